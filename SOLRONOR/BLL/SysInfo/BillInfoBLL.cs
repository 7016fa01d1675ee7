/*
 * Supplies what a bill printout needs: the weigh record for a bill code, and the print title,
 * report name and preview flag for a bill type.
 */
using System.Data;
using SOLRONOR.DAL;

namespace SOLRONOR.BLL.SysInfo
{
    /// <summary>
    /// 单据打印数据
    /// </summary>
    public static class BillInfoBLL
    {
        /// <summary>
        /// 按单号取磅单数据（表名为tableName），另带打印时填写的Unit、NetUpper、EndNetUpper、MoneyUpper、Title列.
        /// </summary>
        public static DataSet BillPrint(string billCode, string tableName)
        {
            // The empty extra columns give the report fields that are filled at print time. The
            // query always reads D_Saver, and tableName is used only to rename the result table.
            DataSet ds = DbHelper.Query("select *, '' as Unit, '' as NetUpper, '' as EndNetUpper, '' as MoneyUpper, '' as Title"
                + " from D_Saver where Code=@p0", billCode);
            ds.Tables[0].TableName = tableName;
            return ds;
        }

        /// <summary>
        /// 取单据类型的打印参数：PrintTitle（打印标题）、BillName（报表名）、Preview（是否预览）.
        /// </summary>
        public static DataSet PrintParam(string billType)
        {
            return DbHelper.Query("select PrintTitle, BillName, Preview from D_Print where Type=@p0", billType);
        }
    }
}
