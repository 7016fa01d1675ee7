/*
 * Loads, clears and recomputes the weighing-record boxes of the operator-record detail form. The
 * form has two tabs, each with its own set of boxes: concrete (Table_Type1, index 0) and brick
 * (Table_Type2, whose boxes mostly carry a "1" suffix). BasicData and GetTag copy a WeightModel
 * into box Text and Tag values, and ClearBind resets both tabs to seed values. The calculation
 * chain runs GrossTare for net, then GetEndNet for actual net, which calls GetScube for volume,
 * then GetMoney for the amount. Each step acts only on the currently selected tab, so the tab must
 * be selected before any of them runs. GetPlanCode fills the concrete fields from plan records,
 * and GetMaintenance builds a DL_Maintenance record that shares a fresh ID with Weight.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
//获取硬件信息
using System.Management;
using SOLRONOR.BLL.PublicFun;
using SOLRONOR.Model.User;
using SOLRONOR.Model.Weight;
using SOLRONOR.Model.SysInfo;
using SOLRONOR.Model.MyLog;
using SOLRONOR.Model.Plan;
using SOLRONOR.BaseClass;
namespace SOLRONOR.MyLog {
    /// <summary>
    /// 操作员记录详细界面
    /// </summary>
    public partial class OperData : System.Windows.Forms.Form {
        /// <summary>
        /// 把磅单各项填入各框
        /// </summary>
        private void BasicData(WeightModel Weight) {
            // Here Txt.Type holds the type name (CodeChange fills names), so it is mapped to its
            // code through D_Type; GetTag gets the record from GetData, which holds codes.
            string Type = PublicFun.GetKey("Code", "D_Type", "Name", Weight.Txt.Type);
            // A type code other than "02" or "01" selects no tab and fills no boxes, but the
            // verify and void label below is still updated.
            if (Type == "02") //预拌混凝土
            {
                // Tab 0 holds the concrete fields; the tab is selected before filling so the later
                // recompute methods, which branch on the selected tab, read this tab.
                this.TC_Weight.SelectedIndex = 0;
                // Selecting tab 0 also raises TC_Weight_SelectedIndexChanged if the tab changes,
                // which clears Txt_CarCode1. That is why the plate box is written only after the
                // switch.
                this.Txt_CarCode.Text = Weight.Txt.CarCode;
                // Txt_Plan_Name shows the plan code here, not a plan name. GetPlanCode later reads
                // the code from the Tag that GetTag sets.
                this.Txt_Plan_Name.Text = Weight.Txt.Plan_Code;
                this.Txt_Accept.Text = Weight.Txt.Accept;
                this.Txt_Driver.Text = Weight.Txt.Driver;
                this.Txt_Strength.Text = Weight.Txt.Strength;
                this.Txt_Impervious.Text = Weight.Txt.Impervious;
                this.Txt_Slump.Text = Weight.Txt.Slump;
                this.Txt_Place1.Text = Weight.Txt.Place;
                this.Txt_Carry1.Text = Weight.Txt.Carry;
                this.Txt_Spare1.Text = Weight.Txt.Spare;
                this.Txt_ConcreteWay.Text = Weight.Txt.ConcreteWay;
                this.Txt_ConcretePlace.Text = Weight.Txt.ConcretePlace;
                // Numeric fields are written with decimal.ToString(), so the later
                // Convert.ToDecimal reads in this file parse them back with the same current
                // culture.
                this.FloatTxt_Cube.Text = Weight.Float.Cube.ToString();
                this.FloatTxt_InhereWei.Text = Weight.Float.InhereWei.ToString();
                this.FloatTxt_DifferWei.Text = Weight.Float.DifferWei.ToString();
                this.Txt_Driver.Text = Weight.Txt.Driver;
                this.Txt_Card.Text = Weight.Txt.Card;
                this.Txt_Plan_Name.Text = Weight.Txt.Plan_Code;
                this.FloatTxt_Gross.Text = Weight.Float.Gross.ToString();
                this.FloatTxt_Tare.Text = Weight.Float.Tare.ToString();
                this.FloatTxt_Net.Text = Weight.Float.Net.ToString();
                this.FloatTxt_EndNet.Text = Weight.Float.EndNet.ToString();
                this.FloatTxt_Impurity.Text = Weight.Float.Impurity.ToString();
                this.FloatTxt_ImpurityRate.Text = Weight.Float.ImpurityRate.ToString();
                this.FloatTxt_DeductWei.Text = Weight.Float.DeductWei.ToString();
                this.FloatTxt_DeductRate.Text = Weight.Float.DeductRate.ToString();
                this.FloatTxt_Price.Text = Weight.Float.Price.ToString();
                this.FloatTxt_Money.Text = Weight.Float.Money.ToString();
            }
            if (Type == "01") //砖瓦类
            {
                // Table_Type2 holds the brick fields: the "1"-suffixed plate and number boxes, and
                // the unsuffixed Txt_Place, Txt_Carry and Txt_Spare (their "1" twins are on the
                // concrete tab).
                this.TC_Weight.SelectedTab = Table_Type2;
                // The switch to Table_Type2 just above clears Txt_CarCode through
                // TC_Weight_SelectedIndexChanged, so only the brick plate box keeps a value.
                this.Txt_CarCode1.Text = Weight.Txt.CarCode;
                this.Txt_Plan_Name.Text = Weight.Txt.Plan_Code;
                this.Txt_Item.Text = Weight.Txt.Item;
                this.Txt_Specs.Text = Weight.Txt.Specs;
                this.Txt_Place.Text = Weight.Txt.Place;
                this.Txt_Send.Text = Weight.Txt.Send;
                this.Txt_Carry.Text = Weight.Txt.Carry;
                this.Txt_Model.Text = Weight.Txt.Model;
                this.Txt_Spare.Text = Weight.Txt.Spare;
                this.FloatTxt_Cube1.Text = Weight.Float.Cube.ToString();
                this.FloatTxt_InhereWei1.Text = Weight.Float.InhereWei.ToString();
                this.FloatTxt_DifferWei1.Text = Weight.Float.DifferWei.ToString();
                this.Txt_Spare.Text = Weight.Txt.Spare;
                this.FloatTxt_Gross1.Text = Weight.Float.Gross.ToString();
                this.FloatTxt_Tare1.Text = Weight.Float.Tare.ToString();
                this.FloatTxt_Net1.Text = Weight.Float.Net.ToString();
                this.FloatTxt_EndNet1.Text = Weight.Float.EndNet.ToString();
                this.FloatTxt_Impurity1.Text = Weight.Float.Impurity.ToString();
                this.FloatTxt_ImpurityRate1.Text = Weight.Float.ImpurityRate.ToString();
                this.FloatTxt_DeductWei1.Text = Weight.Float.DeductWei.ToString();
                this.FloatTxt_DeductRate1.Text = Weight.Float.DeductRate.ToString();
                this.FloatTxt_Price1.Text = Weight.Float.Price.ToString();
                this.FloatTxt_Money1.Text = Weight.Float.Money.ToString();
            }
            // check and used are form fields, not locals, so the status text stays available after
            // this method returns.
            if (Weight.StateFun.Verify) {
                check = "已审核";
            } else {
                check = "未审核";
            }
            if (Weight.StateFun.Used) {
                used = "已作废";
            } else {
                used = "未作废";
            }
            this.label3.Text = check + " 　" + used;
            this.label3.ForeColor = System.Drawing.Color.Red;
        }
        /// <summary>
        /// Stores the record's codes in the box Tags, while the Texts hold display names. Unlike
        /// BasicData, it compares Txt.Type directly with the codes "02" and "01".
        /// </summary>
        private void GetTag(WeightModel Weight) {
            // The concrete-field Tags are set only for type "02". For any other type they keep
            // whatever ClearBind or an earlier record left.
            if (Weight.Txt.Type == "02") {
                this.TC_Weight.SelectedIndex = 0;
                this.Txt_Plan_Name.Tag = Weight.Txt.Plan_Code;
                this.Txt_Accept.Tag = Weight.Txt.Accept;
                this.Txt_Driver.Tag = Weight.Txt.Driver;
                this.Txt_Strength.Tag = Weight.Txt.Strength;
                this.Txt_Impervious.Tag = Weight.Txt.Impervious;
                this.Txt_Slump.Tag = Weight.Txt.Slump;
                this.Txt_Place1.Tag = Weight.Txt.Place;
                this.Txt_Carry1.Tag = Weight.Txt.Carry;
                this.Txt_Spare1.Tag = Weight.Txt.Spare;
                this.Txt_ConcreteWay.Tag = Weight.Txt.ConcreteWay;
                this.Txt_ConcretePlace.Tag = Weight.Txt.ConcretePlace;
            }
            if (Weight.Txt.Type == "01")
                this.TC_Weight.SelectedTab = Table_Type2;
            // Everything from here down runs for every type, so the brick-tab Tags are filled even
            // on a concrete record.
            this.Txt_Item.Tag = Weight.Txt.Item;
            this.Txt_Specs.Tag = Weight.Txt.Specs;
            this.Txt_Place.Tag = Weight.Txt.Place;
            this.Txt_Send.Tag = Weight.Txt.Send;
            this.Txt_Carry.Tag = Weight.Txt.Carry;
            this.Txt_Model.Tag = Weight.Txt.Model;
            this.Txt_Spare.Tag = Weight.Txt.Spare;
            // The two handlers are called directly with null sender and args, after all Tags are
            // set, so they run against the new record's codes.
            this.Txt_Strength_TextChanged(null, null);
            this.Txt_Specs_TextChanged(null, null);
        }
        private void GetMaintenance() {
            // Each call makes a new maintenance record. The ID from
            // PublicFun.MaxId("DL_Maintenance") goes to both Weight and the record, linking the
            // two.
            this.DL_MainItem = new DL_Maintenance();
            this.ID = PublicFun.MaxId("DL_Maintenance");
            this.Weight.ID = this.ID;
            this.DL_MainItem.ID = this.ID;
            // An existing Weight.Code is kept. Otherwise the code comes from label2, or from
            // textBox1 when label2 is blank. After ClearBind has replaced Weight and emptied
            // label2, it comes from textBox1.
            if (string.IsNullOrEmpty(this.Weight.Code)) {
                if (string.IsNullOrEmpty(this.label2.Text.Trim())) {
                    this.Weight.Code = this.textBox1.Text.Trim();
                } else {
                    this.Weight.Code = this.label2.Text.Trim();
                }
            }
            this.DL_MainItem.SaverCode = this.Weight.Code;
            // The operator code and table number come from the LUser values, and WorkCode comes
            // from the form's Workcode field, so both must be set before this runs.
            this.DL_MainItem.OperCode = LUser.Code;
            this.DL_MainItem.TableNum = LUser.TableNum;
            this.DL_MainItem.WorkCode = Workcode;
        }
        /// <summary>
        /// 重车-空车=净车
        /// </summary>
        private void GrossTare() {
            // Net is recomputed only while both gross and tare are nonzero. A record weighed once
            // keeps its current Net box.
            decimal Net;
            if (this.TC_Weight.SelectedTab == Table_Type1) {
                if (Convert.ToDecimal(this.FloatTxt_Gross.Text) != 0 && Convert.ToDecimal(this.FloatTxt_Tare.Text) != 0) {
                    Net = PublicFun.NetFun(Convert.ToDecimal(this.FloatTxt_Gross.Text.Trim()), Convert.ToDecimal(this.FloatTxt_Tare.Text.Trim()));
                    // The raw net is rounded to C_NumItem.NetDigit places using the NetRound mode
                    // before it is shown.
                    Net = PublicFun.NumDig(Net, this.C_NumItem.NetDigit, this.C_NumItem.NetRound);
                    this.FloatTxt_Net.Text = Net.ToString();
                }
            }
            if (this.TC_Weight.SelectedTab == Table_Type2) {
                if (Convert.ToDecimal(this.FloatTxt_Gross1.Text) != 0 && Convert.ToDecimal(this.FloatTxt_Tare1.Text) != 0) {
                    Net = PublicFun.NetFun(Convert.ToDecimal(this.FloatTxt_Gross1.Text.Trim()), Convert.ToDecimal(this.FloatTxt_Tare1.Text.Trim()));
                    Net = PublicFun.NumDig(Net, this.C_NumItem.NetDigit, this.C_NumItem.NetRound);
                    this.FloatTxt_Net1.Text = Net.ToString();
                }
            }
        }
        /// <summary>
        /// 净重-扣杂量=实际净量
        /// </summary>
        private void GetEndNet() {
            // Actual net is derived from net, deduction weight and impurity according to
            // DataFormat.EndNetMode, then rounded with the EndNet settings.
            decimal deductWei, Impurity, EndNet;
            // Only the selected tab's boxes are read and written. The other tab's EndNet keeps its
            // old value.
            if (this.TC_Weight.SelectedTab == Table_Type1) {
                // These boxes must hold numbers; ClearBind seeds them with "0", and the "" it puts
                // in FloatTxt_Net becomes "0" in the FloatTextBox.
                deductWei = Convert.ToDecimal(this.FloatTxt_DeductWei.Text);
                Impurity = Convert.ToDecimal(this.FloatTxt_Impurity.Text);
                EndNet = PublicFun.EndNetFun(DataFormat.EndNetMode, Convert.ToDecimal(this.FloatTxt_Net.Text), deductWei, Impurity);
                EndNet = PublicFun.NumDig(EndNet, this.C_NumItem.EndNetDigit, this.C_NumItem.EndNetRound);
                this.FloatTxt_EndNet.Text = EndNet.ToString();
            }
            if (this.TC_Weight.SelectedTab == Table_Type2) {
                deductWei = Convert.ToDecimal(this.FloatTxt_DeductWei1.Text);
                Impurity = Convert.ToDecimal(this.FloatTxt_Impurity1.Text);
                EndNet = PublicFun.EndNetFun(DataFormat.EndNetMode, Convert.ToDecimal(this.FloatTxt_Net1.Text), deductWei, Impurity);
                EndNet = PublicFun.NumDig(EndNet, this.C_NumItem.EndNetDigit, this.C_NumItem.EndNetRound);
                this.FloatTxt_EndNet1.Text = EndNet.ToString();
                // On the brick tab the difference is also refreshed, as expected quantity minus
                // actual net, but only when an expected quantity is entered. For example,
                // InhereWei1 30 and EndNet1 28.5 give DifferWei1 1.5. The concrete tab does not do
                // this here.
                if (Convert.ToDecimal(this.FloatTxt_InhereWei1.Text.Trim()) != 0) {
                    decimal D_Value = Convert.ToDecimal(this.FloatTxt_InhereWei1.Text.Trim()) - Convert.ToDecimal(this.FloatTxt_EndNet1.Text.Trim());
                    this.FloatTxt_DifferWei1.Text = D_Value.ToString();
                }
            }
            // Volume is derived from the new net or actual net, so it must be recomputed after
            // EndNet and never before it.
            this.GetScube();//获取体积
        }
        /// <summary>
        /// 按金额计算方式计算金额
        /// </summary>
        private void GetMoney() {
            // Only the price goes through CheckFloat. Net, actual net and volume use
            // Convert.ToDecimal, so those boxes must already hold numbers.
            decimal price, net, endNet, cube, money;
            if (this.TC_Weight.SelectedTab == Table_Type1) {
                price = this.CheckFloat(this.FloatTxt_Price.Text);
                net = Convert.ToDecimal(this.FloatTxt_Net.Text);
                endNet = Convert.ToDecimal(this.FloatTxt_EndNet.Text);
                cube = Convert.ToDecimal(this.FloatTxt_Cube.Text.Trim());
                // DataFormat.MoneyMode decides whether net, actual net or volume is priced; all four are
                // passed so any mode works. A price that is not (yet) a number, such as ".", counts
                // as 0.
                money = PublicFun.MoneyFun(DataFormat.MoneyMode, net, endNet, price, cube);
                // Rounding uses the MoneyDigit and MoneyRound settings, separate from the weight
                // and volume settings.
                money = PublicFun.NumDig(money, this.C_NumItem.MoneyDigit, this.C_NumItem.MoneyRound);
                this.FloatTxt_Money.Text = money.ToString();
            }
            // The brick tab repeats the same calculation on its "1" boxes, with the same MoneyMode
            // and rounding.
            if (this.TC_Weight.SelectedTab == Table_Type2) {
                price = this.CheckFloat(this.FloatTxt_Price1.Text);
                net = Convert.ToDecimal(this.FloatTxt_Net1.Text);
                endNet = Convert.ToDecimal(this.FloatTxt_EndNet1.Text);
                cube = Convert.ToDecimal(this.FloatTxt_Cube1.Text.Trim());
                money = PublicFun.MoneyFun(DataFormat.MoneyMode, net, endNet, price, cube);
                money = PublicFun.NumDig(money, this.C_NumItem.MoneyDigit, this.C_NumItem.MoneyRound);
                this.FloatTxt_Money1.Text = money.ToString();
            }
        }
        /// <summary>
        /// 方量:（0：实际净量/密度；其他：净量/密度）
        /// </summary>
        private void GetScube() {
            // Txt_Scube and Txt_Scube1 hold a density that divides the weight. A density of 0
            // skips the division and sets the volume to "0" instead.
            decimal cube;
            if (this.TC_Weight.SelectedTab == Table_Type1) {
                if (Convert.ToDecimal(this.Txt_Scube.Text.Trim()) != 0) {
                    // CubeWay 0 divides actual net; any other value divides plain net. For
                    // example, EndNet 24 and density 2.4 give a volume of 10 before rounding with
                    // CubeDigit and CubeRound.
                    if (DataFormat.CubeWay == 0)//实际净量
                    {
                        cube = Convert.ToDecimal(this.FloatTxt_EndNet.Text.Trim()) / Convert.ToDecimal(this.Txt_Scube.Text.Trim());
                        cube = PublicFun.NumDig(cube, this.C_NumItem.CubeDigit, this.C_NumItem.CubeRound);
                        this.FloatTxt_Cube.Text = cube.ToString();
                    }
                    else//净量
                    {
                        cube = Convert.ToDecimal(this.FloatTxt_Net.Text.Trim()) / Convert.ToDecimal(this.Txt_Scube.Text.Trim());
                        cube = PublicFun.NumDig(cube, this.C_NumItem.CubeDigit, this.C_NumItem.CubeRound);
                        this.FloatTxt_Cube.Text = cube.ToString();
                    }
                } else this.FloatTxt_Cube.Text = "0";
            }
            // The brick tab uses its own density box, Txt_Scube1, but the same CubeWay and
            // rounding settings.
            if (this.TC_Weight.SelectedTab == Table_Type2) {
                if (Convert.ToDecimal(this.Txt_Scube1.Text.Trim()) != 0) {
                    if (DataFormat.CubeWay == 0)//实际净量
                    {
                        cube = Convert.ToDecimal(this.FloatTxt_EndNet1.Text.Trim()) / Convert.ToDecimal(this.Txt_Scube1.Text.Trim());
                        cube = PublicFun.NumDig(cube, this.C_NumItem.CubeDigit, this.C_NumItem.CubeRound);
                        this.FloatTxt_Cube1.Text = cube.ToString();
                    }
                    else//净量
                    {
                        cube = Convert.ToDecimal(this.FloatTxt_Net1.Text.Trim()) / Convert.ToDecimal(this.Txt_Scube1.Text.Trim());
                        cube = PublicFun.NumDig(cube, this.C_NumItem.CubeDigit, this.C_NumItem.CubeRound);
                        this.FloatTxt_Cube1.Text = cube.ToString();
                    }
                } else this.FloatTxt_Cube1.Text = "0";
            }
        }
        /// <summary>
        /// Resets both tabs so a new record can be entered, then replaces Weight with an empty
        /// WeightModel.
        /// </summary>
        private void ClearBind() {
            this.label2.Text = "";
            // label2 is emptied before SelMax runs.
            this.SelMax();
            this.Txt_Accept.Text = "";
            this.Txt_CarCode.Text = "";
            this.Txt_Carry.Text = "";
            this.Txt_Carry1.Text = "";
            this.Txt_Item.Text = "";
            this.Txt_Driver.Text = "";
            this.Txt_Place.Text = "";
            this.Txt_Place1.Text = "";
            this.Txt_Send.Text = "";
            this.Txt_Specs.Text = "";
            this.Txt_Model.Text = "";
            this.Txt_Spare.Text = "";
            this.Txt_Spare1.Text = "";
            this.Txt_Card.Text = "";
            this.Txt_Driver.Text = "";
            this.Txt_CarCode1.Text = "";
            this.Txt_Strength.Text = "";
            this.Txt_Slump.Text = "";
            this.Txt_Impervious.Text = "";
            this.Txt_ConcreteWay.Text = "";
            this.Txt_ConcretePlace.Text = "";
            // The Tags are cleared before the two TextChanged handlers are called below, so those
            // handlers see empty codes.
            this.Txt_Accept.Tag = "";
            this.Txt_Carry.Tag = "";
            this.Txt_Item.Tag = "";
            this.Txt_Driver.Tag = "";
            this.Txt_Place.Tag = "";
            this.Txt_Send.Tag = "";
            this.Txt_Specs.Tag = "";
            this.Txt_Model.Tag = "";
            this.Txt_Spare.Tag = "";
            this.Txt_Driver.Tag = "";
            this.Txt_Strength.Tag = "";
            this.Txt_Slump.Tag = "";
            this.Txt_Impervious.Tag = "";
            this.Txt_ConcreteWay.Tag = "";
            this.Txt_ConcretePlace.Tag = "";
            this.Txt_Place1.Tag = "";
            this.Txt_Carry1.Tag = "";
            this.Txt_Spare1.Tag = "";
            this.Txt_Plan_Name.Tag = "";
            this.Txt_Strength_TextChanged(null, null);
            this.Txt_Specs_TextChanged(null, null);
            // The plan name Text is cleared only after the handlers have run.
            this.Txt_Plan_Name.Text = "";
            //初始值
            this.FloatTxt_DeductRate.Text = "0";
            this.FloatTxt_DeductWei.Text = "0";
            this.FloatTxt_Gross.Text = "0";
            this.FloatTxt_Tare.Text = "0";
            this.FloatTxt_Impurity.Text = "0";
            this.FloatTxt_ImpurityRate.Text = "0";
            this.FloatTxt_Cube.Text = "0";
            this.FloatTxt_DifferWei.Text = "0";
            this.FloatTxt_InhereWei.Text = "0";
            // Money, Net and Price are reset to "" rather than "0", while every other number box
            // gets "0".
            this.FloatTxt_Money.Text = "";
            this.FloatTxt_Net.Text = "";
            this.FloatTxt_EndNet.Text = "0";
            this.FloatTxt_Price.Text = "";
            this.FloatTxt_DeductRate1.Text = "0";
            this.FloatTxt_DeductWei1.Text = "0";
            this.FloatTxt_Gross1.Text = "0";
            this.FloatTxt_Tare1.Text = "0";
            this.FloatTxt_Impurity1.Text = "0";
            this.FloatTxt_ImpurityRate1.Text = "0";
            this.FloatTxt_Cube1.Text = "0";
            this.FloatTxt_DifferWei1.Text = "0";
            this.FloatTxt_InhereWei1.Text = "0";
            this.FloatTxt_Money1.Text = "";
            this.FloatTxt_Net1.Text = "";
            this.FloatTxt_EndNet1.Text = "0";
            this.FloatTxt_Price1.Text = "";
            // A fresh WeightModel has no Code, so a later GetMaintenance takes the code from
            // label2 or textBox1.
            this.Weight = new WeightModel();
        }
        /// <summary>
        /// Returns 0 for null, empty, or any text that decimal.TryParse rejects in the current
        /// culture, such as "." or "12a". For example, "3.5" returns 3.5.
        /// </summary>
        public decimal CheckFloat(string str) {
            decimal Float;
            if (str == null || str == "") {
                Float = 0;
            }
            if (!decimal.TryParse(str, out Float)) {
                Float = 0;
            }
            return Float;
        }
        /// <summary>
        /// 获取工程编码
        /// </summary>
        private void GetPlanCode() {
            // Runs only when a plan name is shown. The lookups below use the plan code held in the
            // Tag, not the displayed Text.
            if (!string.IsNullOrEmpty(this.Txt_Plan_Name.Text.Trim())) {
                // Only plans with Plan_Used=0 are accepted. Otherwise a warning is shown and none
                // of the boxes change.
                if (!PublicFun.CheckKey("D_Plan", "1=1 and Plan_Used=0 and Plan_Code", this.Txt_Plan_Name.Tag.ToString().Trim())) {
                    Function.MessageWarning("该工程不存在或已经作废！");
                    return;
                }
                // The Tag is rewritten with the code as stored in D_Plan, and the next two lookups
                // use that code.
                this.Txt_Plan_Name.Tag = PublicFun.GetKey("Plan_Code", "D_Plan", "1=1 and Plan_Used=0 and Plan_Code", this.Txt_Plan_Name.Tag.ToString().Trim());
                //工程方量
                D_Plan Plan_Item = new D_Plan();
                // GetPlan fills Plan_Item by reference. Its values become the Tags, the codes
                // behind the concrete fields.
                Plan_Item.Plan_Code = this.Txt_Plan_Name.Tag.ToString().Trim();
                //按工程代码编号获取工程表
                SOLRONOR.BLL.Plan.Plan.GetPlan(ref Plan_Item);
                //验牌点标识
                this.Txt_Accept.Tag = Plan_Item.Plan_Accept;
                //混凝土属性
                this.Txt_Strength.Tag = Plan_Item.Plan_Strength;
                // Impervious, slump, pouring method and pouring place follow the same pattern: the
                // plan record supplies each Tag.
                this.Txt_Impervious.Tag = Plan_Item.Plan_Impervious;
                this.Txt_Slump.Tag = Plan_Item.Plan_Slump;
                this.Txt_ConcreteWay.Tag = Plan_Item.Plan_ConcreteWay;
                this.Txt_ConcretePlace.Tag = Plan_Item.Plan_ConcretePlace;
                //工程名字
                D_Plan V_PlanItem = new D_Plan();
                // GetV_Plan is called with the same code. Its values go into the Texts, so the
                // shown text and the Tag of each field can differ.
                V_PlanItem.Plan_Code = this.Txt_Plan_Name.Tag.ToString().Trim();
                //按工程代码编号获取工程方量表
                SOLRONOR.BLL.Plan.Plan.GetV_Plan(ref V_PlanItem);
                //验牌点标识
                this.Txt_Accept.Text = V_PlanItem.Plan_Accept;
                //混凝土属性
                this.Txt_Strength.Text = V_PlanItem.Plan_Strength;
                // Impervious, slump, pouring method and pouring place take their display text from
                // V_PlanItem.
                this.Txt_Impervious.Text = V_PlanItem.Plan_Impervious;
                this.Txt_Slump.Text = V_PlanItem.Plan_Slump;
                this.Txt_ConcreteWay.Text = V_PlanItem.Plan_ConcreteWay;
                this.Txt_ConcretePlace.Text = V_PlanItem.Plan_ConcretePlace;
                //应收方量
                this.FloatTxt_InhereWei.Text = V_PlanItem.Remark;
                // The concrete tab is selected so the remaining-quantity check and any later
                // calculations act on the concrete boxes.
                this.TC_Weight.SelectedIndex = 0;
                this.CheckSpare();//验证工程余量
            }
        }
        /// <summary>
        /// 核对工程信息:Txt_Plan_Name.Text
        /// </summary>
        private void Validate_PlanCode() {
            D_Plan Plan_Item = new D_Plan();
            Plan_Item.Plan_Code = this.Txt_Plan_Name.Text.Trim();
            SOLRONOR.BLL.Plan.Plan.GetV_Plan(ref Plan_Item);
        }
        /// <summary>
        /// 计算余方量(还方量-实际进量)
        /// </summary>
        private void FloatTxt_InhereWei_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e) {
            if (this.TC_Weight.SelectedTab == Table_Type1) {
                if (Convert.ToDecimal(this.FloatTxt_EndNet.Text.Trim()) > 0) {
                }
            }
            // On the brick tab, each key press refreshes the difference once actual net is
            // positive. For example, typing 30 with EndNet1 28.5 sets DifferWei1 to 1.5.
            if (this.TC_Weight.SelectedTab == Table_Type2) {
                if (Convert.ToDecimal(this.FloatTxt_EndNet1.Text.Trim()) > 0) {
                    decimal D_Value = Convert.ToDecimal(this.FloatTxt_InhereWei1.Text.Trim()) - Convert.ToDecimal(this.FloatTxt_EndNet1.Text.Trim());
                    this.FloatTxt_DifferWei1.Text = D_Value.ToString();
                }
            }
        }
        /// <summary>
        /// 清除另一页的车号
        /// </summary>
        private void TC_Weight_SelectedIndexChanged(object sender, System.EventArgs e) {
            // Switching tabs blanks the plate box of the tab just left, so only one tab holds a
            // plate. This also fires when code sets SelectedTab or SelectedIndex, as BasicData
            // does.
            if (this.TC_Weight.SelectedTab == Table_Type1)//混凝土
                this.Txt_CarCode1.Text = "";
            if (this.TC_Weight.SelectedTab == Table_Type2)//砖瓦
                this.Txt_CarCode.Text = "";
        }
    }
}
