namespace SOLRONOR.Model.Weight
{
    /// <summary>
    /// 称重信息实体：单号、编号，以及文本、数值、状态三部分
    /// </summary>
    public class WeightModel
    {
        /// <summary>
        /// 单号
        /// </summary>
        public string Code { get; set; } = "";
        /// <summary>
        /// 编号（日志、维护记录的ID）
        /// </summary>
        public long ID { get; set; }
        /// <summary>
        /// 文本信息（编号或名称）
        /// </summary>
        public TxtInfo Txt { get; set; }
        /// <summary>
        /// 数值信息（重量、金额、方量）
        /// </summary>
        public FloatInfo Float { get; set; }
        /// <summary>
        /// 状态信息（时间、操作员、磅台、图片、审核、作废）
        /// </summary>
        public StateInfo StateFun { get; set; }

        public WeightModel()
        {
            Txt = new TxtInfo();
            Float = new FloatInfo();
            StateFun = new StateInfo();
        }

        /// <summary>
        /// 文本信息
        /// </summary>
        public class TxtInfo
        {
            /// <summary>
            /// 类型（"02"出厂，"01"进厂）
            /// </summary>
            public string Type { get; set; } = "";
            /// <summary>
            /// 车号
            /// </summary>
            public string CarCode { get; set; } = "";
            /// <summary>
            /// 卡号
            /// </summary>
            public string Card { get; set; } = "";
            /// <summary>
            /// 工程（计划）编号
            /// </summary>
            public string Plan_Code { get; set; } = "";
            /// <summary>
            /// 货名
            /// </summary>
            public string Item { get; set; } = "";
            /// <summary>
            /// 规格
            /// </summary>
            public string Specs { get; set; } = "";
            /// <summary>
            /// 强度等级
            /// </summary>
            public string Strength { get; set; } = "";
            /// <summary>
            /// 抗渗等级
            /// </summary>
            public string Impervious { get; set; } = "";
            /// <summary>
            /// 现场坍落度
            /// </summary>
            public string Slump { get; set; } = "";
            /// <summary>
            /// 浇筑方式
            /// </summary>
            public string ConcreteWay { get; set; } = "";
            /// <summary>
            /// 浇筑部位
            /// </summary>
            public string ConcretePlace { get; set; } = "";
            /// <summary>
            /// 地点
            /// </summary>
            public string Place { get; set; } = "";
            /// <summary>
            /// 发货单位
            /// </summary>
            public string Send { get; set; } = "";
            /// <summary>
            /// 收货单位
            /// </summary>
            public string Accept { get; set; } = "";
            /// <summary>
            /// 运输单位
            /// </summary>
            public string Carry { get; set; } = "";
            /// <summary>
            /// 型号
            /// </summary>
            public string Model { get; set; } = "";
            /// <summary>
            /// 司机
            /// </summary>
            public string Driver { get; set; } = "";
            /// <summary>
            /// 备注
            /// </summary>
            public string Spare { get; set; } = "";
        }

        /// <summary>
        /// 数值信息
        /// </summary>
        public class FloatInfo
        {
            /// <summary>
            /// 毛重
            /// </summary>
            public decimal Gross { get; set; }
            /// <summary>
            /// 皮重
            /// </summary>
            public decimal Tare { get; set; }
            /// <summary>
            /// 净重
            /// </summary>
            public decimal Net { get; set; }
            /// <summary>
            /// 实际净重（扣重、扣杂后）
            /// </summary>
            public decimal EndNet { get; set; }
            /// <summary>
            /// 单价
            /// </summary>
            public decimal Price { get; set; }
            /// <summary>
            /// 金额
            /// </summary>
            public decimal Money { get; set; }
            /// <summary>
            /// 杂质
            /// </summary>
            public decimal Impurity { get; set; }
            /// <summary>
            /// 杂质率（%）
            /// </summary>
            public decimal ImpurityRate { get; set; }
            /// <summary>
            /// 扣重
            /// </summary>
            public decimal DeductWei { get; set; }
            /// <summary>
            /// 扣重率（%）
            /// </summary>
            public decimal DeductRate { get; set; }
            /// <summary>
            /// 折方
            /// </summary>
            public decimal Cube { get; set; }
            /// <summary>
            /// 累计方量
            /// </summary>
            public decimal T_Cube { get; set; }
            /// <summary>
            /// 累计车数
            /// </summary>
            public decimal T_Count { get; set; }
            /// <summary>
            /// 原发重量
            /// </summary>
            public decimal InhereWei { get; set; }
            /// <summary>
            /// 差重（原发重量-实际净重）
            /// </summary>
            public decimal DifferWei { get; set; }

            /// <summary>
            /// 由重量求占净重的百分比，同 PublicFun.Rate
            /// </summary>
            public decimal Rate(decimal net, decimal wei)
            {
                return SOLRONOR.BLL.PublicFun.PublicFun.Rate(net, wei);
            }

            /// <summary>
            /// 由百分比求重量，同 PublicFun.Wei
            /// </summary>
            public decimal Wei(decimal net, decimal rate)
            {
                return SOLRONOR.BLL.PublicFun.PublicFun.Wei(net, rate);
            }

            /// <summary>
            /// 按小数位数和取舍方式处理数值，同 PublicFun.NumDig
            /// </summary>
            public decimal NumDig(decimal value, int digit, int round)
            {
                return SOLRONOR.BLL.PublicFun.PublicFun.NumDig(value, digit, round);
            }
        }

        /// <summary>
        /// 状态信息
        /// </summary>
        public class StateInfo
        {
            /// <summary>
            /// 毛重时间
            /// </summary>
            public string G_Time { get; set; } = "";
            /// <summary>
            /// 皮重时间
            /// </summary>
            public string T_Time { get; set; } = "";
            /// <summary>
            /// 净重（完成）时间
            /// </summary>
            public string N_Time { get; set; } = "";
            /// <summary>
            /// 毛重操作员
            /// </summary>
            public string G_Oper { get; set; } = "";
            /// <summary>
            /// 皮重操作员
            /// </summary>
            public string T_Oper { get; set; } = "";
            /// <summary>
            /// 毛重磅台号
            /// </summary>
            public string G_Table { get; set; } = "";
            /// <summary>
            /// 皮重磅台号
            /// </summary>
            public string T_Table { get; set; } = "";
            /// <summary>
            /// 修改人
            /// </summary>
            public string Updata_Oper { get; set; } = "";
            /// <summary>
            /// 修改时间
            /// </summary>
            public string Updata_Time { get; set; } = "";
            /// <summary>
            /// 状态（称重完成；卡号启用）
            /// </summary>
            public bool State { get; set; }
            /// <summary>
            /// 已审核
            /// </summary>
            public bool Verify { get; set; }
            /// <summary>
            /// 已作废
            /// </summary>
            public bool Used { get; set; }
            /// <summary>
            /// 抓拍图片质量
            /// </summary>
            public int imagequality { get; set; }
            /// <summary>
            /// 毛重图片1
            /// </summary>
            public byte[] G_Image1 { get; set; }
            /// <summary>
            /// 毛重图片2
            /// </summary>
            public byte[] G_Image2 { get; set; }
            /// <summary>
            /// 毛重图片3
            /// </summary>
            public byte[] G_Image3 { get; set; }
            /// <summary>
            /// 毛重图片4
            /// </summary>
            public byte[] G_Image4 { get; set; }
            /// <summary>
            /// 皮重图片1
            /// </summary>
            public byte[] T_Image1 { get; set; }
            /// <summary>
            /// 皮重图片2
            /// </summary>
            public byte[] T_Image2 { get; set; }
            /// <summary>
            /// 皮重图片3
            /// </summary>
            public byte[] T_Image3 { get; set; }
            /// <summary>
            /// 皮重图片4
            /// </summary>
            public byte[] T_Image4 { get; set; }
            /// <summary>
            /// 过磅图片
            /// </summary>
            public byte[] Image1 { get; set; }
        }
    }
}
