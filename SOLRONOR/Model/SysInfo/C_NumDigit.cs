namespace SOLRONOR.Model.SysInfo
{
    /// <summary>
    /// 小数位实体：各数值的小数位数（Digit）与是否四舍五入（Round：1四舍五入，0直接舍去）
    /// </summary>
    public class C_NumDigit
    {
        /// <summary>
        /// 毛重小数位
        /// </summary>
        public int GrossDigit { get; set; }
        /// <summary>
        /// 毛重取舍
        /// </summary>
        public int GrossRound { get; set; }
        /// <summary>
        /// 皮重小数位
        /// </summary>
        public int TareDigit { get; set; }
        /// <summary>
        /// 皮重取舍
        /// </summary>
        public int TareRound { get; set; }
        /// <summary>
        /// 净重小数位
        /// </summary>
        public int NetDigit { get; set; }
        /// <summary>
        /// 净重取舍
        /// </summary>
        public int NetRound { get; set; }
        /// <summary>
        /// 实际净重小数位
        /// </summary>
        public int EndNetDigit { get; set; }
        /// <summary>
        /// 实际净重取舍
        /// </summary>
        public int EndNetRound { get; set; }
        /// <summary>
        /// 金额小数位
        /// </summary>
        public int MoneyDigit { get; set; }
        /// <summary>
        /// 金额取舍
        /// </summary>
        public int MoneyRound { get; set; }
        /// <summary>
        /// 方量小数位
        /// </summary>
        public int CubeDigit { get; set; }
        /// <summary>
        /// 方量取舍
        /// </summary>
        public int CubeRound { get; set; }
        /// <summary>
        /// 扣重率（杂质率）小数位
        /// </summary>
        public int DeductRateDigit { get; set; }
        /// <summary>
        /// 扣重率（杂质率）取舍
        /// </summary>
        public int DeductRateRound { get; set; }
        /// <summary>
        /// 扣重（杂质）小数位
        /// </summary>
        public int DeductWeightDigit { get; set; }
        /// <summary>
        /// 扣重（杂质）取舍
        /// </summary>
        public int DeductWeightRound { get; set; }
    }
}
