namespace SOLRONOR.Model.Record
{
    /// <summary>
    /// 车辆信息实体
    /// </summary>
    public class D_CarCodeModel
    {
        /// <summary>
        /// 记录ID
        /// </summary>
        public long ID { get; set; }
        /// <summary>
        /// 编号
        /// </summary>
        public string Code { get; set; } = "";
        /// <summary>
        /// 车号
        /// </summary>
        public string CarCode { get; set; } = "";
        /// <summary>
        /// 预存皮重
        /// </summary>
        public decimal Tare { get; set; }
        /// <summary>
        /// 司机编号
        /// </summary>
        public string Driver { get; set; } = "";
        /// <summary>
        /// 司机名称
        /// </summary>
        public string CDriver { get; set; } = "";
    }
}
