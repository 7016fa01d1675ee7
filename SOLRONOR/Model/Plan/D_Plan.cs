namespace SOLRONOR.Model.Plan
{
    /// <summary>
    /// 计划（工程）实体。基础信息字段从 D_Plan 取时为编号，从 V_Plan 取时为名称
    /// </summary>
    public class D_Plan
    {
        /// <summary>
        /// 计划编号
        /// </summary>
        public string Plan_Code { get; set; } = "";
        /// <summary>
        /// 工程名称
        /// </summary>
        public string Plan_Name { get; set; } = "";
        /// <summary>
        /// 收货单位
        /// </summary>
        public string Plan_Accept { get; set; } = "";
        /// <summary>
        /// 强度等级
        /// </summary>
        public string Plan_Strength { get; set; } = "";
        /// <summary>
        /// 抗渗等级
        /// </summary>
        public string Plan_Impervious { get; set; } = "";
        /// <summary>
        /// 现场坍落度
        /// </summary>
        public string Plan_Slump { get; set; } = "";
        /// <summary>
        /// 浇筑方式
        /// </summary>
        public string Plan_ConcreteWay { get; set; } = "";
        /// <summary>
        /// 浇筑部位
        /// </summary>
        public string Plan_ConcretePlace { get; set; } = "";
        /// <summary>
        /// 计算方式：01 重量，02 金额，03 时间（V_Plan 中为名称）
        /// </summary>
        public string Plan_CountWay { get; set; } = "";
        /// <summary>
        /// 计划重量
        /// </summary>
        public decimal Plan_Num { get; set; }
        /// <summary>
        /// 计划余重
        /// </summary>
        public decimal Plan_SpareNum { get; set; }
        /// <summary>
        /// 计划金额
        /// </summary>
        public decimal Plan_Money { get; set; }
        /// <summary>
        /// 计划余额
        /// </summary>
        public decimal Plan_SpareMoney { get; set; }
        /// <summary>
        /// 计划开始时间
        /// </summary>
        public string Begin_Time { get; set; } = "";
        /// <summary>
        /// 计划截止时间
        /// </summary>
        public string End_Time { get; set; } = "";
        /// <summary>
        /// 计划方量
        /// </summary>
        public string Remark { get; set; } = "";
    }
}
