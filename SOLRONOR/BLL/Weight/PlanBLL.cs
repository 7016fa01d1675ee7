/*
 * Lists unvoided plans from V_Plan for selection. It also writes a plan's remaining amount back to
 * D_Plan, choosing the column by the plan's counting method.
 */
using System.Data;
using SOLRONOR.DAL;

namespace SOLRONOR.BLL.Weight
{
    /// <summary>
    /// 称重用的计划：选择计划（未作废的），扣减计划余量
    /// </summary>
    public static class PlanBLL
    {
        /// <summary>
        /// The query ends in a where clause, so callers can append " and ..." conditions or an
        /// order by directly.
        /// </summary>
        private const string PlanSql = "select Plan_Code, Plan_Name, Plan_ConcretePlace, Plan_Strength, Plan_Impervious, Plan_Slump,"
            + " Plan_Accept, Plan_ConcreteWay from V_Plan where Plan_Used = 0";

        /// <summary>
        /// 全部未作废的计划（基础信息为名称）
        /// </summary>
        public static DataSet SelectALL()
        {
            return DbHelper.Query(PlanSql + " order by Plan_Code");
        }

        /// <summary>
        /// 编号或工程名称包含 text 的未作废计划
        /// </summary>
        public static DataSet SelectData(string text)
        {
            // One parameter is used for both likes. For example, text "A1" matches codes or names
            // that contain A1 anywhere, and any '%' or '_' in text also acts as a wildcard.
            return DbHelper.Query(PlanSql + " and (Plan_Code like @p0 or Plan_Name like @p0) order by Plan_Code", "%" + text + "%");
        }

        /// <summary>
        /// 写入计划的新余量 spare：计算方式 01 为计划余重，02 为计划余额；其他（03 时间计划或没有计划）不变
        /// </summary>
        public static void upSpare(string CountWay, string Plan_Code, decimal spare)
        {
            // The caller computes the new value and this method only stores it; a CountWay other
            // than "01" or "02" writes nothing.
            if (CountWay == "01")
                DbHelper.Execute("update D_Plan set Plan_SpareNum = @p0 where Plan_Code = @p1", spare, Plan_Code);
            if (CountWay == "02")
                DbHelper.Execute("update D_Plan set Plan_SpareMoney = @p0 where Plan_Code = @p1", spare, Plan_Code);
        }
    }
}
