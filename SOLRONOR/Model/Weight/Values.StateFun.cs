namespace Values
{
    /// <summary>
    /// 称重状态公用值（静态）
    /// </summary>
    public static class StateFun
    {
        /// <summary>
        /// 皮重时间
        /// </summary>
        public static string T_Time = "";
        /// <summary>
        /// 抓拍图片质量
        /// </summary>
        public static int imagequality;
    }
}
