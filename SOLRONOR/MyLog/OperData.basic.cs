/*
 * Builds the Weight model from the form's controls and checks it, and checks the selected plan's
 * remaining quota. BasicBind finds the record code, checks the car number for the active tab (on
 * the concrete tab it also calls CheckSpare), copies the tab's controls into Weight, rejects
 * records with no weights or a negative effective weight, and stamps the times for the current
 * mode. CheckSpare reads the plan's counting way into Pway and, depending on button2's label,
 * computes the remaining weight or money into spare, or checks the plan's date window. Both report
 * problems through a warning message and return false.
 */
using System;
using System.Windows.Forms;
using SOLRONOR.BLL.Weight;

namespace SOLRONOR.MyLog
{
    public partial class OperData : Form
    {
        #region 获取数据，判断数据

        #region 判断基础数据  BasicBind 【主表】
        /// <summary>
        /// 判断基础数据
        /// </summary>
        /// <returns></returns>
        private bool BasicBind()
        {
            // Each failing check shows its warning and returns false at once, so Weight can be
            // left partly filled.
            bool State = true;
            #region 生成计量记录信息实体模型，判断必填字段
            // A new model is created on every call so nothing carries over from an earlier record.
            Weight = new Model.Weight.WeightModel();

            #region 计量ID
            // When judgedata is "0", the code comes from label2, the value generated by SelMax;
            // otherwise the typed code must be non-empty and must already exist in D_Saver.Code.
            if (judgedata == "0")
            {
                Weight.Code = label2.Text.Trim();//序号
            }
            else
            {
                Weight.Code = textBox1.Text.Trim();//序号
                #region 判断序号
                if (State && string.IsNullOrEmpty(Weight.Code))
                {
                    BaseClass.Function.MessageWarning("请填写序号！");
                    textBox1.Focus();
                    return State = false;
                }
                if (State)
                {
                    if (!BLL.PublicFun.PublicFun.CheckKey("D_Saver", "Code", Weight.Code))
                    {
                        BaseClass.Function.MessageWarning("该序号不存在！");
                        textBox1.SelectAll();
                        textBox1.Focus();
                        return State = false;
                    }
                }
                #endregion
            }
            #endregion

            #region 类型，发货单位，车号，混凝土方量，入空重量，差异重量，司机，卡号，强度等级，验收单位，工点
            // Only the concrete tab (Table_Type1) runs the plan quota check here; the
            // sand-and-gravel tab only requires a car number.
            if (TC_Weight.SelectedTab == Table_Type1)//砼
            {
                #region 车号
                if (State && string.IsNullOrEmpty(Txt_CarCode.Text.Trim()))
                {
                    BaseClass.Function.MessageWarning("车号不能为空！");
                    return State = false;
                }
                // CheckSpare returns true when no plan is selected, so this only blocks records
                // that are linked to a plan.
                if (!CheckSpare())
                {
                   return State = false;
                }
                
                #endregion
            }
            #endregion

            #region 类型，发货单位，车号，砂石
            if (TC_Weight.SelectedTab == Table_Type2)//砂石
            {
                #region 车号
                if (State && string.IsNullOrEmpty(Txt_CarCode1.Text.Trim()))
                {
                    BaseClass.Function.MessageWarning("车号不能为空！");
                    return State = false;
                }
                #endregion
            }
            #endregion
                       

            if (State)
            {
                // The selected tab decides which set of controls is read and the Type code: "02"
                // for Table_Type1 and "01" for Table_Type2. Text fields take the control's Tag,
                // not its visible Text, and numeric fields go through CheckFloat.
                if (TC_Weight.SelectedTab == Table_Type1)
                {
                    #region 商混
                    Weight.Txt.Type = "02";//类型（商砼/砂石）
                    Weight.Txt.CarCode = Txt_CarCode.Text.Trim();//车号
                    Weight.Txt.Accept = Txt_Accept.Tag.ToString().Trim();//验收单位

                    Weight.Float.Cube = CheckFloat(FloatTxt_Cube.Text.Trim());//混凝土方量
                    Weight.Float.InhereWei = CheckFloat(FloatTxt_InhereWei.Text.Trim());//入空重量
                    Weight.Float.DifferWei = CheckFloat(FloatTxt_DifferWei.Text.Trim());//差异重量

                    Weight.Txt.Driver = Txt_Driver.Tag.ToString().Trim();//司机
                    Weight.Txt.Card = Txt_Card.Text.Trim();//卡号
                    Weight.Txt.Strength = Txt_Strength.Tag.ToString().Trim();//强度等级
                    Weight.Txt.Place = Txt_Place1.Tag.ToString().Trim();//工点
                    Weight.Txt.Carry = Txt_Carry1.Tag.ToString().Trim();//混凝土运输方
                    Weight.Txt.Spare = Txt_Spare1.Tag.ToString().Trim();//备注

                    Weight.Txt.Impervious = Txt_Impervious.Tag.ToString().Trim();//抗渗
                    Weight.Txt.Slump = Txt_Slump.Tag.ToString().Trim();//坍落度
                    Weight.Txt.ConcreteWay = Txt_ConcreteWay.Tag.ToString().Trim();//水灰比
                    Weight.Txt.ConcretePlace = Txt_ConcretePlace.Tag.ToString().Trim();//砼浇部位

                    Weight.Txt.Plan_Code = Txt_Plan_Name.Tag.ToString().Trim();//工程信息

                    Weight.Float.Gross = CheckFloat(FloatTxt_Gross.Text.Trim());//毛重
                    Weight.Float.Tare = CheckFloat(FloatTxt_Tare.Text.Trim());//皮重
                    Weight.Float.Net = CheckFloat(FloatTxt_Net.Text.Trim());//净重
                    Weight.Float.EndNet = CheckFloat(FloatTxt_EndNet.Text.Trim());//有效重量


                    Weight.Float.Impurity = CheckFloat(FloatTxt_Impurity.Text.Trim());//杂物
                    Weight.Float.ImpurityRate = CheckFloat(FloatTxt_ImpurityRate.Text.Trim());//杂物率

                    Weight.Float.DeductWei = CheckFloat(FloatTxt_DeductWei.Text.Trim());//扣除重量
                    Weight.Float.DeductRate = CheckFloat(FloatTxt_DeductRate.Text.Trim());//扣除率

                    // Price and money go through CheckFloat like the other numbers, so text that is
                    // not a number counts as 0.
                    Weight.Float.Price = CheckFloat(FloatTxt_Price.Text.Trim());//单价
                    Weight.Float.Money = CheckFloat(FloatTxt_Money.Text.Trim());//金额

                    // The gross and tare operator and station are both set to the logged-in user's
                    // Code and TableNum.
                    Weight.StateFun.G_Oper = Model.User.LUser.Code;
                    Weight.StateFun.T_Oper = Model.User.LUser.Code;
                    Weight.StateFun.G_Table = Model.User.LUser.TableNum;
                    Weight.StateFun.T_Table = Model.User.LUser.TableNum;
                    #endregion
                }
                if (TC_Weight.SelectedTab == Table_Type2)
                {
                    #region 砂石
                    Weight.Txt.Type = "01";//类型（商砼/砂石）
                    Weight.Txt.CarCode = Txt_CarCode1.Text.Trim();//车号
                    Weight.Txt.Item = Txt_Item.Tag.ToString().Trim();//物资名称
                    Weight.Txt.Specs = Txt_Specs.Tag.ToString().Trim();//物资规格
                    Weight.Txt.Place = Txt_Place.Tag.ToString().Trim();//地点
                    Weight.Txt.Send = Txt_Send.Tag.ToString().Trim();//发货单位
                    Weight.Txt.Carry = Txt_Carry.Tag.ToString().Trim();//运输方
                    Weight.Txt.Model = Txt_Model.Tag.ToString().Trim();//型号
                    Weight.Float.Cube = CheckFloat(FloatTxt_Cube1.Text.Trim());//方量
                    Weight.Float.InhereWei = CheckFloat(FloatTxt_InhereWei1.Text.Trim());//入空重量
                    Weight.Float.DifferWei = CheckFloat(FloatTxt_DifferWei1.Text.Trim());//差异重量

                    Weight.Txt.Spare = Txt_Spare.Tag.ToString().Trim();//备注

                    Weight.Float.Gross = CheckFloat(FloatTxt_Gross1.Text.Trim());//毛重
                    Weight.Float.Tare = CheckFloat(FloatTxt_Tare1.Text.Trim());//皮重
                    Weight.Float.Net = CheckFloat(FloatTxt_Net1.Text.Trim());//净重
                    Weight.Float.EndNet = CheckFloat(FloatTxt_EndNet1.Text.Trim());//有效重量


                    Weight.Float.Impurity = CheckFloat(FloatTxt_Impurity1.Text.Trim());//杂物
                    Weight.Float.ImpurityRate = CheckFloat(FloatTxt_ImpurityRate1.Text.Trim());//杂物率

                    Weight.Float.DeductWei = CheckFloat(FloatTxt_DeductWei1.Text.Trim());//扣除重量
                    Weight.Float.DeductRate = CheckFloat(FloatTxt_DeductRate1.Text.Trim());//扣除率

                    Weight.Float.Price = CheckFloat(FloatTxt_Price1.Text.Trim());//单价
                    Weight.Float.Money = CheckFloat(FloatTxt_Money1.Text.Trim());//金额

                    Weight.StateFun.G_Oper = Model.User.LUser.Code;
                    Weight.StateFun.T_Oper = Model.User.LUser.Code;
                    Weight.StateFun.G_Table = Model.User.LUser.TableNum;
                    Weight.StateFun.T_Table = Model.User.LUser.TableNum;
                    #endregion
                }
                // Only records where both weights are zero are rejected; for example, gross 0 with
                // tare 12 passes this check.
                if (Weight.Float.Gross == 0 && Weight.Float.Tare == 0)
                {
                    BaseClass.Function.MessageWarning("数据不全！");
                    return State = false;
                }
                // EndNet is read from its field, not computed here; a field showing -5 (for
                // example, tare 40 over gross 35) is rejected.
                if (Weight.Float.EndNet<0)
                {
                    BaseClass.Function.MessageWarning("皮重大于毛重，数据错误！");
                    return State = false;
                }

                //==  解决 不在称上添加数据时  状态的问题
                if (Weight.Float.Gross != 0 && Weight.Float.Tare != 0) Weight.StateFun.State = true;
                // Add mode stamps the gross, tare and net times with the current local time as a
                // string; modify mode records the updating user and time instead, and other labels
                // change neither.
                if (button2.Text == "添加")
                {
                    Weight.StateFun.G_Time = DateTime.Now.ToString();
                    Weight.StateFun.T_Time = DateTime.Now.ToString();
                    Weight.StateFun.N_Time = DateTime.Now.ToString();
                }
                if (button2.Text == "修改")
                {
                    Weight.StateFun.Updata_Oper = Model.User.LUser.Code;
                    Weight.StateFun.Updata_Time = DateTime.Now.ToString();
                }

            }           
            #endregion
            return State;
        }
        #endregion

        #region 验证工程余量
        /// <summary>
        /// Returns false with a warning when the selected plan is missing or voided, would be
        /// overdrawn, or is outside its date window; as side effects it sets Pway and, in counting
        /// ways "01" and "02", also spare.
        /// </summary>
        private bool CheckSpare()
        {
            bool State = true;
            if (!string.IsNullOrEmpty(Txt_Plan_Name.Text.Trim()))
            {
                // The plan is looked up by Txt_Plan_Name.Tag, and Plan_Used=0 in the condition
                // makes a voided plan fail the check in the same way as a missing one.
                if (!BLL.PublicFun.PublicFun.CheckKey("D_Plan", "1=1 and Plan_Used=0 and Plan_Code", Convert.ToString(Txt_Plan_Name.Tag)))
                {
                    BaseClass.Function.MessageWarning("该工程不存在或已经作废！");
                    Txt_Plan_Name.Focus();
                    return State = false;
                }
            // Pway is kept in a field because the callers later pass it to PlanBLL.upSpare; any
            // value other than "01", "02" or "03" skips all quota checks and returns true.
            Pway = BLL.PublicFun.PublicFun.GetKey("Plan_CountWay", "D_Plan", "Plan_Code", Convert.ToString(Txt_Plan_Name.Tag));
            if (Pway == "01")
            {
                decimal old = Convert.ToDecimal(BLL.PublicFun.PublicFun.GetKey("Plan_SpareNum", "D_Plan", "Plan_Code", Convert.ToString(Txt_Plan_Name.Tag)));
                // Weight mode example: with Plan_SpareNum 100 and an EndNet of 30, adding gives
                // spare 70; with an EndNet of 120 spare is -20, and the warning reports an excess
                // of 120 - 100 = 20. In 作废 mode the amount is added back instead.
                if (button2.Text == "添加" || button2.Text == "反作废") spare = old - Convert.ToDecimal(FloatTxt_EndNet.Text.Trim());
                if (button2.Text == "作废") spare = old + Convert.ToDecimal(FloatTxt_EndNet.Text.Trim());
                if (spare < 0)
                {
                    decimal excess = Convert.ToDecimal(FloatTxt_EndNet.Text.Trim()) - old;
                    BaseClass.Function.MessageWarning("已经超出工程重量[" + excess + "]，不能" + button2.Text.Trim() + "！");
                    return State = false;
                }
            }
            if (Pway == "02")
            {
                // Money mode does the same arithmetic using Plan_SpareMoney and FloatTxt_Money in
                // place of the weight fields.
                decimal old = Convert.ToDecimal(BLL.PublicFun.PublicFun.GetKey("Plan_SpareMoney", "D_Plan", "Plan_Code", Convert.ToString(Txt_Plan_Name.Tag)));
                if (button2.Text == "添加" || button2.Text == "反作废") spare = old - Convert.ToDecimal(FloatTxt_Money.Text.Trim());
                if (button2.Text == "作废") spare = old + Convert.ToDecimal(FloatTxt_Money.Text.Trim());
                if (spare < 0)
                {
                    decimal excess = Convert.ToDecimal(FloatTxt_Money.Text.Trim()) - old;
                    BaseClass.Function.MessageWarning("已经超出工程金额[" + excess + "]，不能" + button2.Text.Trim() + "！");
                    return State = false;
                }
            }
            if (Pway == "03")
            {
                // Date mode leaves spare unchanged and fails only when the current time is before
                // Begin_Time or after End_Time.
                DateTime dtime = Convert.ToDateTime(BLL.PublicFun.PublicFun.GetKey("Begin_Time", "D_Plan", "Plan_Code", Convert.ToString(Txt_Plan_Name.Tag)));
                DateTime etime = Convert.ToDateTime(BLL.PublicFun.PublicFun.GetKey("End_Time", "D_Plan", "Plan_Code", Convert.ToString(Txt_Plan_Name.Tag)));
                if (DateTime.Now > etime || DateTime.Now < dtime)
                {
                    BaseClass.Function.MessageWarning("该工程已经过期，不能" + button2.Text.Trim() + "！");
                    return State = false;
                }
            }
            }
            return State;
        }

        #endregion
        #endregion
    }
}
