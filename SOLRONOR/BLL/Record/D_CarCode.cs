/*
 * Data access for vehicles in D_CarCode. It has one listing query joined to D_Base for driver
 * names, a code-existence check, and write methods that each turn DbHelper's affected-row count
 * into Result's code. Insert always stores a new vehicle as enabled, Update leaves Used alone, and
 * Update_Used changes only that flag.
 */
using System.Data;
using SOLRONOR.DAL;
using static SOLRONOR.BLL.PublicFun.PublicFun;
using SOLRONOR.Model.Record;

namespace SOLRONOR.BLL.Record
{
    /// <summary>
    /// 车辆信息（表 D_CarCode）。写操作成功返回"0101"，失败返回"0102"
    /// </summary>
    public static class D_CarCode
    {
        /// <summary>
        /// 按启用状态列出车辆：ID, Code, CarCode, Tare, CDriver（司机名称）, Driver（司机编号）
        /// </summary>
        public static DataSet SelectByUsed(bool used)
        {
            // The left join keeps vehicles whose driver code has no D_Base row, and ifnull turns
            // their missing name into an empty string instead of null.
            return DbHelper.Query("select c.ID, c.Code, c.CarCode, c.Tare, ifnull(b.Name, '') as CDriver, c.Driver from D_CarCode c"
                + " left join D_Base b on b.code = c.Driver where c.Used = @p0 order by c.Code", used);
        }

        /// <summary>
        /// 编号已存在时返回true
        /// </summary>
        public static bool ValidateCode(string code)
        {
            // Checks Code across all vehicles, enabled or not.
            return PublicFun.PublicFun.CheckKey("D_CarCode", "Code", code);
        }

        /// <summary>
        /// 添加车辆（启用状态）
        /// </summary>
        public static string Insert(D_CarCodeModel item)
        {
            return Result(DbHelper.Execute("insert into D_CarCode (Code, CarCode, Tare, Driver, Used) values (@p0, @p1, @p2, @p3, 1)",
                item.Code, item.CarCode, item.Tare, item.Driver));
        }

        /// <summary>
        /// 按ID修改车辆
        /// </summary>
        public static string Update(D_CarCodeModel item)
        {
            // The model's ID selects the row. An ID that matches nothing affects zero rows, so the
            // method returns the failure code.
            return Result(DbHelper.Execute("update D_CarCode set Code = @p0, CarCode = @p1, Tare = @p2, Driver = @p3 where ID = @p4",
                item.Code, item.CarCode, item.Tare, item.Driver, item.ID));
        }

        /// <summary>
        /// 按ID删除车辆
        /// </summary>
        public static string Delete(long id)
        {
            return Result(DbHelper.Execute("delete from D_CarCode where ID = @p0", id));
        }

        /// <summary>
        /// 按ID启用（true）或停用（false）车辆
        /// </summary>
        public static string Update_Used(long id, bool used)
        {
            // Only the Used flag changes here; the vehicle's other columns stay as they are.
            return Result(DbHelper.Execute("update D_CarCode set Used = @p0 where ID = @p1", used, id));
        }
    }
}
