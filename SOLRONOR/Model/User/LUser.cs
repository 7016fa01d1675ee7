namespace SOLRONOR.Model.User
{
    /// <summary>
    /// 当前操作员
    /// </summary>
    public class LUser
    {
        /// <summary>
        /// 操作员编号
        /// </summary>
        public static string Code = "";
        /// <summary>
        /// 磅台号
        /// </summary>
        public static string TableNum = "";
    }
}
