namespace SOLRONOR.Model.SysInfo
{
    /// <summary>
    /// 数据格式实体（Config.dll [DataFormat]）
    /// </summary>
    public class C_DataFormat
    {
        /// <summary>
        /// 金额计算方式：0净重×单价，1实际净重×单价，2方量×单价
        /// </summary>
        public int MoneyMode { get; set; }
        /// <summary>
        /// 实际净重计算方式：0不扣（等于净重），1净重-扣重-杂质
        /// </summary>
        public int EndNetMode { get; set; }
        /// <summary>
        /// 方量计算方式：0实际净重/密度，其他净重/密度
        /// </summary>
        public int CubeWay { get; set; }
    }
}
