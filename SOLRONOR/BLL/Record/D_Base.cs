/*
 * Adds a base-information row under a category code and turns DbHelper's affected-row count into
 * the shared Result code.
 */
using SOLRONOR.DAL;
using static SOLRONOR.BLL.PublicFun.PublicFun;

namespace SOLRONOR.BLL.Record
{
    /// <summary>
    /// 基础信息（表 D_Base）。写操作成功返回"0101"，失败返回"0102"
    /// </summary>
    public static class D_Base
    {
        /// <summary>
        /// 在类别编号为 type 的类别中添加一条基础信息；rank 为折方比
        /// </summary>
        public static string Insert(string type, string code, string name, decimal rank)
        {
            return Result(DbHelper.Execute("insert into D_Base (code, Name, Type, Rank) values (@p0, @p1, @p2, @p3)", code, name, type, rank));
        }
    }
}
