/*
 * Shared helpers for lookups and weighing arithmetic. GetKey and MaxId each run one query through
 * DbHelper. The rest are pure decimal calculations that take mode flags and digit settings as
 * arguments instead of reading them.
 */
using System;
using System.Data;
using SOLRONOR.DAL;

namespace SOLRONOR.BLL.PublicFun
{
    /// <summary>
    /// 公用函数：查值、取编号与称重计算
    /// </summary>
    public static partial class PublicFun
    {
        /// <summary>
        /// 按条件取一个字段的值（select Field from Table where KeyField=KeyValue），没有记录时返回空串。
        /// KeyField 原样放入条件，可带前置条件（如 "1=1 and Plan_Used=0 and Plan_Code"）；flag 为保留参数
        /// </summary>
        public static string GetKey(string Field, string Table, string KeyField, string KeyValue, long flag = 0)
        {
            DataSet ds = DbHelper.Query("select " + Field + " from " + Table + " where " + KeyField + "=@p0", KeyValue);
            // No row gives an empty string, and so does a DBNull value through ToString, so
            // callers cannot tell a missing row from a null or empty value.
            if (ds.Tables[0].Rows.Count == 0)
                return "";
            return ds.Tables[0].Rows[0][0].ToString();
        }

        /// <summary>
        /// 取表的下一个编号（最大ID+1，空表为1）
        /// </summary>
        public static long MaxId(string Table)
        {
            object max = DbHelper.Query("select max(ID) from " + Table).Tables[0].Rows[0][0];
            // max(ID) over an empty table is NULL, which arrives as DBNull.
            if (max == DBNull.Value)
                return 1;
            return Convert.ToInt64(max) + 1;
        }

        /// <summary>
        /// 净重=毛重-皮重
        /// </summary>
        public static decimal NetFun(decimal Gross, decimal Tare)
        {
            return Gross - Tare;
        }

        /// <summary>
        /// 按小数位数取舍：Round 为0时直接舍去多余的小数，否则四舍五入
        /// </summary>
        public static decimal NumDig(decimal Value, int Digit, int Round)
        {
            if (Round == 0)
            {
                decimal p = 1;
                // p becomes 10 to the power Digit. For example, Value 12.345 with Digit 2 gives
                // 1234.5, which truncates to 1234, so the result is 12.34. Truncate moves toward
                // zero, so -12.345 gives -12.34.
                for (int i = 0; i < Digit; i++)
                    p *= 10;
                return decimal.Truncate(Value * p) / p;
            }
            // AwayFromZero rounds halves outward: 12.345 to 2 digits is 12.35 and -12.345 is
            // -12.35, while the default to-even rounding would give 12.34.
            return Math.Round(Value, Digit, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// 实际净重：EndNetMode 为0时不扣（等于净重），否则净重-扣重-杂质
        /// </summary>
        public static decimal EndNetFun(int EndNetMode, decimal Net, decimal DeductWei, decimal Impurity)
        {
            if (EndNetMode == 0)
                return Net;
            return Net - DeductWei - Impurity;
        }

        /// <summary>
        /// 金额：MoneyMode 为0按净重，2按方量，其他按实际净重，乘以单价
        /// </summary>
        public static decimal MoneyFun(int MoneyMode, decimal Net, decimal EndNet, decimal Price, decimal Cube)
        {
            switch (MoneyMode)
            {
                // Mode 1, and any value other than 0 or 2, falls to the default branch and prices
                // the final net weight.
                case 0:
                    return Net * Price;
                case 2:
                    return Cube * Price;
                default:
                    return EndNet * Price;
            }
        }

        /// <summary>
        /// 比率(%)=重量/净重×100，净重为0时为0
        /// </summary>
        public static decimal Rate(decimal Net, decimal Wei)
        {
            // For example, Net 20 and Wei 1 give 1/20×100 = 5 (%).
            if (Net == 0)
                return 0;
            return Wei / Net * 100;
        }

        /// <summary>
        /// 重量=净重×比率(%)/100
        /// </summary>
        public static decimal Wei(decimal Net, decimal Rate)
        {
            return Net * Rate / 100;
        }
    }
}
