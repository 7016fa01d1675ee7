/*
 * Builds today's next bill number from the highest existing one in D_Saver.
 */
using System;
using SOLRONOR.DAL;

namespace SOLRONOR.BLL.Weight
{
    /// <summary>
    /// 称重业务：磅单号
    /// </summary>
    public partial class WeightBLL
    {
        /// <summary>
        /// 下一个磅单号：当天日期（yyyyMMdd）加4位流水号，接当天磅单（表 D_Saver）的最大号
        /// </summary>
        public string CodeFun()
        {
            string day = DateTime.Now.ToString("yyyyMMdd");
            // The glob keeps only codes that are exactly the day plus four digits, so other codes
            // that start with the date do not affect the max.
            object max = DbHelper.Query("select max(Code) from D_Saver where Code glob @p0", day + "[0-9][0-9][0-9][0-9]").Tables[0].Rows[0][0];
            // The last four digits are read after the 8-character day; for example, a max ending
            // in 0042 gives 43, and with no bill today the number starts at 1.
            int next = max == DBNull.Value ? 1 : int.Parse(max.ToString().Substring(8)) + 1;
            return day + next.ToString("0000");
        }
    }
}
