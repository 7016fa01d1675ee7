using System;
using SOLRONOR.DAL;

namespace SOLRONOR.BLL.PublicFun
{
    /// <summary>
    /// 公用函数：检查记录是否存在，写操作的结果
    /// </summary>
    public static partial class PublicFun
    {
        /// <summary>
        /// 写操作的结果：有记录受影响时为"0101"，否则为"0102"
        /// </summary>
        public static string Result(int rows)
        {
            return rows > 0 ? "0101" : "0102";
        }

        /// <summary>
        /// 有满足条件的记录（select count(*) from Table where KeyField=KeyValue）时返回true。
        /// KeyField 原样放入条件，可带前置条件（如 "1=1 and Plan_Used=0 and Plan_Code"）；flag 为保留参数
        /// </summary>
        public static bool CheckKey(string Table, string KeyField, string KeyValue, long flag = 0)
        {
            object count = DbHelper.Query("select count(*) from " + Table + " where " + KeyField + "=@p0", KeyValue).Tables[0].Rows[0][0];
            return Convert.ToInt64(count) > 0;
        }
    }
}
