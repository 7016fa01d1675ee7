namespace SOLRONOR.Model.MyLog
{
    /// <summary>
    /// 数据维护记录实体：哪张磅单、谁在哪个磅台做了哪种维护
    /// </summary>
    public class DL_Maintenance
    {
        /// <summary>
        /// 编号
        /// </summary>
        public long ID { get; set; }
        /// <summary>
        /// 磅单号
        /// </summary>
        public string SaverCode { get; set; } = "";
        /// <summary>
        /// 操作员编号
        /// </summary>
        public string OperCode { get; set; } = "";
        /// <summary>
        /// 磅台号
        /// </summary>
        public string TableNum { get; set; } = "";
        /// <summary>
        /// 维护类型（001反作废 002修改 003添加 004补打 005审核 006反审核 007作废）
        /// </summary>
        public string WorkCode { get; set; } = "";
    }
}
