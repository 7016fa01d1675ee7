/*
 * This partial class runs the per-mode behaviour of the OperData weighing-record form: add,
 * modify, check, uncheck, void, unvoid and reprint. Each *Load method logs the form title through
 * DL_Run.Insert into My_RunCode and sets button2's label, which BasicBind and CheckSpare later
 * read to know the mode. Each action method fills the shared Weight model and checks the check and
 * used status strings. It then calls one BLL.MyLog.OperData operation and treats only a "0101"
 * result as success. On success it writes the maintenance entry from GetMaintenance (DL_MainItem)
 * and a Modify entry, and for plan-linked records it calls PlanBLL.upSpare with the Pway and spare
 * values left by CheckSpare.
 */
using System;
using System.Windows.Forms;
using SOLRONOR.BLL.Weight;

namespace SOLRONOR.MyLog
{
    public partial class OperData : Form
    {
        #region 控件自动匹配
        /// <summary>
        /// 控件自动匹配，绑定
        /// </summary>
        private void AddElement()
        {
            // One WeightBLL instance binds every field key to a label, an input control and, where
            // one is given, a button; keys such as "CarCode" or "Gross" appear twice because each
            // of the two tabs has its own control for the same field.
            WeightBLL Bll = new WeightBLL();

            Bll.element("CarCode", Lab_CarCode, Txt_CarCode, Btn_CarCode);
            Bll.element("CarCode", Lab_CarCode1, Txt_CarCode1, Btn_CarCode1);
            Bll.element("Card", Lab_Card, Txt_Card);
            Bll.element("Item", Lab_Item, Txt_Item, Btn_Item);
            Bll.element("Specs", Lab_Specs, Txt_Specs, Btn_Specs);

            Bll.element("Place", Lab_Place, Txt_Place, Btn_Place);
            Bll.element("Place", Lab_Place1, Txt_Place1, Btn_Place1);
            
            Bll.element("Send", Lab_Send, Txt_Send, Btn_Send);
            Bll.element("Accept", Lab_Accept, Txt_Accept, Btn_Accept);
            Bll.element("Strength", Lab_Strength, Txt_Strength, Btn_Strength);
            Bll.element("Impervious", Lab_Impervious, Txt_Impervious, Btn_Impervious);
            Bll.element("Slump", Lab_Slump, Txt_Slump, Btn_Slump);

            Bll.element("ConcreteWay", Lab_ConcreteWay, Txt_ConcreteWay, Btn_ConcreteWay);
            Bll.element("ConcretePlace", Lab_ConcretePlace, Txt_ConcretePlace, Btn_ConcretePlace);

            Bll.element("Plan_Code", Lab_Plan_Name, Txt_Plan_Name, Btn_Plan_Name);
            
            Bll.element("Carry", Lab_Carry, Txt_Carry, Btn_Carry);
            Bll.element("Carry", Lab_Carry1, Txt_Carry1, Btn_Carry1);
            // Numeric fields are bound to FloatTxt controls and are given no button.
            Bll.element("Cube", Lab_Cube, FloatTxt_Cube);
            Bll.element("Cube", Lab_Cube1, FloatTxt_Cube1);
            
            Bll.element("Model", Lab_Model, Txt_Model, Btn_Model);

            Bll.element("Driver", Lab_Driver, Txt_Driver, Btn_Driver);

            Bll.element("Spare", Lab_Spare, Txt_Spare, Btn_Spare);
            Bll.element("Spare", Lab_Spare1, Txt_Spare1, Btn_Spare1);
            Bll.element("Gross", Lab_Gross, FloatTxt_Gross);
            Bll.element("Gross", Lab_Gross1, FloatTxt_Gross1);
            Bll.element("Tare", Lab_Tare, FloatTxt_Tare);
            Bll.element("Tare", Lab_Tare1, FloatTxt_Tare1);
            Bll.element("Net", Lab_Net, FloatTxt_Net);
            Bll.element("Net", Lab_Net1, FloatTxt_Net1);
            Bll.element("EndNet", Lab_EndNet, FloatTxt_EndNet);
            Bll.element("EndNet", Lab_EndNet1, FloatTxt_EndNet1);
            Bll.element("Price", Lab_Price, FloatTxt_Price);
            Bll.element("Price", Lab_Price1, FloatTxt_Price1);
            Bll.element("Money", Lab_Money, FloatTxt_Money);
            Bll.element("Money", Lab_Money1, FloatTxt_Money1);

            Bll.element("DeductWei", Lab_DeductWei, FloatTxt_DeductWei);
            Bll.element("DeductWei", Lab_DeductWei1, FloatTxt_DeductWei1);
            // DeductRate and ImpurityRate are the only bindings here that pass an extra label as a
            // fourth argument.
            Bll.element("DeductRate", Lab_DeductRate, FloatTxt_DeductRate,label16);
            Bll.element("DeductRate", Lab_DeductRate1, FloatTxt_DeductRate1,label5);

            Bll.element("Impurity", Lab_Impurity, FloatTxt_Impurity);
            Bll.element("Impurity", Lab_Impurity1, FloatTxt_Impurity1);
            Bll.element("InhereWei", Lab_InhereWei, FloatTxt_InhereWei);
            Bll.element("InhereWei", Lab_InhereWei1, FloatTxt_InhereWei1);
            Bll.element("DifferWei", Lab_DifferWei, FloatTxt_DifferWei);
            Bll.element("DifferWei", Lab_DifferWei1, FloatTxt_DifferWei1);
            Bll.element("ImpurityRate", Lab_ImpurityRate, FloatTxt_ImpurityRate, label17);
            Bll.element("ImpurityRate", Lab_ImpurityRate1, FloatTxt_ImpurityRate1, label6);
        }
        #endregion

        #region 序号最大值
        /// <summary>
        /// 获取序号
        /// </summary>
        private void SelMax()
        {
            // The code shown in label2 is what BasicBind uses as the record code when judgedata is
            // "0".
            label2.Text = new WeightBLL().CodeFun();
        }
        #endregion

        #region 添加,修改窗体控制
        /// <summary>
        /// 添加页面初始化
        /// </summary>
        private void AddLoad()
        {
            // Add mode shows the generated code in label2 and hides textBox1, because new records
            // take their code from label2 and not from user input.
            My_RunCode = BLL.MyLog.DL_Run.Insert(this.Text);
            label1.Visible = true;
            label2.Visible = true;
            textBox1.Visible = false;
            button3.Text = "刷新";
            button2.Text = "添加";
        }
        /// <summary>
        /// 修改页面初始化
        /// </summary>
        private void AlterLoad()
        {
            // Modify mode hides label2 and shows textBox1 prefilled with receivedata, so the
            // record is addressed by an existing code that BasicBind checks against D_Saver.
            My_RunCode = BLL.MyLog.DL_Run.Insert(this.Text);
            label1.Visible = true;

            label2.Visible = false;
            textBox1.Visible = true;
            textBox1.Text = receivedata;
            button2.Text = "修改";
        }
        #endregion

        #region 添加，修改
        /// <summary>
        /// 添加数据
        /// </summary>
        private void AddData()
        {
            #region 添加数据
            // BasicBind builds Weight from the controls and has already shown a warning when it
            // returns false, so nothing else is done in that case.
            if (BasicBind())
            {
                // The maintenance entry is built before the insert but is only saved once AddData
                // returns "0101".
                GetMaintenance();
                if (BLL.MyLog.OperData.AddData(Weight) == "0101")
                {
                    BLL.MyLog.OperData.AddMaintenance(DL_MainItem);
                    BLL.MyLog.OperData.Modify(Weight, ID, 1);
                    // The plan's remaining amount is only updated when a plan is selected; Pway
                    // and spare are whatever the last CheckSpare call left, which for the concrete
                    // tab is the call made inside BasicBind.
                    if (!string.IsNullOrEmpty(Txt_Plan_Name.Text.Trim()))
                    {
                        BLL.Weight.PlanBLL.upSpare(Pway, Txt_Plan_Name.Tag.ToString().Trim(), spare);
                    }
                    BaseClass.Function.Message("添加成功！");
                    // Add mode clears the controls and stays open for the next entry, while every
                    // other mode closes the form after success.
                    ClearBind();
                }
            }
            #endregion
        }

        /// <summary>
        /// 修改数据
        /// </summary>
        private void AlterData()
        {
            // A maintenance entry and a Modify call with flag 0 are written before validation and
            // before the update runs; after a successful update both are written again with flag
            // 1.
            GetMaintenance();
            BLL.MyLog.OperData.AddMaintenance(DL_MainItem);
            BLL.MyLog.OperData.Modify(Weight, ID, 0);
            #region 修改数据
            if (BasicBind())
            {
                // Only records that are unchecked and not voided may be edited; check and used
                // hold status text and are compared literally.
                if (check == "未审核" && used == "未作废")
                {
                    if (BLL.MyLog.OperData.UpdateData(Weight) == "0101")
                    {
                        GetMaintenance();
                        BLL.MyLog.OperData.AddMaintenance(DL_MainItem);
                        BLL.MyLog.OperData.Modify(Weight, ID, 1);
                        BaseClass.Function.Message("修改成功！");
                        Close();
                    }
                    else
                    {
                        // Any result other than "0101" from UpdateData leads to Delete and
                        // DeleteModify being called with ID.
                        BLL.MyLog.OperData.Delete(ID);
                        BLL.MyLog.OperData.DeleteModify(ID);
                    }
                }
                else
                {
                    BaseClass.Function.MessageWarning("已审核或已作废的数据不能修改！");
                }
            }
            #endregion
        }
        #endregion            

        #region 序号变化
        /// <summary>
        /// 序号该是时绑定数据
        /// </summary>
        /// <param name="Code">序号</param>
        private void CodeChange(string Code)
        {
            // A fresh model carrying only Code is filled by reference from the store, then
            // BasicData copies it into the controls, so no values from the previously shown record
            // remain.
            Weight = new Model.Weight.WeightModel();
            Weight.Code = Code;
            BLL.MyLog.OperData.CodeChange(ref Weight);
            button2.Enabled = true;
            #region 绑定数据
            BasicData(Weight);
            #endregion
        }
        #endregion

        #region 获取所有数据
        /// <summary>
        /// 修改审核，打印页时序号改变获取数据
        /// </summary>
        /// <param name="Code">序号</param>
        private void GetData(string Code)
        {
            // A code that is empty after trimming leaves Weight null instead of loading anything.
            // For example, a textBox1 holding only spaces passes the IsNullOrEmpty test in the
            // callers, trims to "", sets Weight to null here, and then fails their Code != ""
            // test, so they show a warning.
            if (Code != string.Empty)
            {
                Weight = new Model.Weight.WeightModel();
                Weight.Code = Code;
                BLL.MyLog.OperData.GetData(ref Weight);
                button2.Enabled = true;
            }
            else
            {
                Weight = null;
            }
        }
        #endregion

        #region 审核，反审核，作废，打印窗体初始化
        /// <summary>
        /// 审核窗体初始化
        /// </summary>
        private void OnCheckLoad()
        {
            // The status-change and reprint modes share one setup: label2 is hidden, textBox1 gets
            // receivedata, and groupBox1 is disabled so the loaded fields cannot be edited.
            My_RunCode = BLL.MyLog.DL_Run.Insert(this.Text);
            label2.Visible = false;
            textBox1.Text = receivedata;
            button2.Text = "审核";
            groupBox1.Enabled = false;
        }
        /// <summary>
        /// 反审核窗体初始化
        /// </summary>
        private void UnCheckLoad()
        {
            My_RunCode = BLL.MyLog.DL_Run.Insert(this.Text);
            label2.Visible = false;
            textBox1.Text = receivedata;
            button2.Text = "反审核";
            groupBox1.Enabled = false;
        }
        /// <summary>
        /// 作废窗体初始化
        /// </summary>
        private void OnUsedLoad()
        {
            My_RunCode = BLL.MyLog.DL_Run.Insert(this.Text);
            label2.Visible = false;
            textBox1.Text = receivedata;
            button2.Text = "作废";
            groupBox1.Enabled = false;
        }
        /// <summary>
        /// 反作废窗体初始化
        /// </summary>
        private void UnUsedLoad()
        {
            My_RunCode = BLL.MyLog.DL_Run.Insert(this.Text);
            label2.Visible = false;
            textBox1.Text = receivedata;
            button2.Text = "反作废";
            groupBox1.Enabled = false;
        }

        /// <summary>
        /// 补打窗体初始化
        /// </summary>
        private void PrintLoad()
        {
            My_RunCode = BLL.MyLog.DL_Run.Insert(this.Text);
            label2.Visible = false;
            textBox1.Text = receivedata;
            button2.Text = "打印";
            groupBox1.Enabled = false;
        }
        #endregion

        #region 审核，反审核，作废，打印实现
        /// <summary>
        /// 审核实现
        /// </summary>
        private void OnCheckData()
        {
            // All status actions follow the same order: require a code, reload the record's status
            // by code, build the maintenance entry, test the allowed transition, then run the
            // operation.
            if (string.IsNullOrEmpty(textBox1.Text))
            {
                BaseClass.Function.MessageWarning("请先输入要审核的信息！");
            }
            else
            {
                GetData(textBox1.Text.Trim());//获取审核状态信息

                string Code = textBox1.Text.Trim();
                GetMaintenance();
                // Allowed transitions: check needs 未作废 and 未审核; uncheck needs 未作废 and 已审核; void
                // needs 未作废 and 未审核; unvoid needs 已作废 and 未审核.
                if (Code != "" && used == "未作废" && check == "未审核")
                {
                    // When UpdateCheck returns something other than "0101", no message is shown
                    // and the form stays open.
                    if (BLL.MyLog.OperData.UpdateCheck(Code) == "0101")
                    {
                        BLL.MyLog.OperData.AddMaintenance(DL_MainItem);
                        BLL.MyLog.OperData.Modify(Weight, ID, 1);
                        BaseClass.Function.Message("审核成功！");
                        Close();
                    }
                }
                else
                {
                    BaseClass.Function.MessageWarning("已审核或已作废的数据不能审核！");
                }
            }
        }
        /// <summary>
        /// 反审核实现
        /// </summary>
        private void UnCheckData()
        {
            if (string.IsNullOrEmpty(textBox1.Text))
            {
                BaseClass.Function.MessageWarning("请先输入要反审核的信息！");
            }
            else
            {

                GetData(textBox1.Text.Trim());//获取审核状态信息

                string Code = textBox1.Text.Trim();
                GetMaintenance();
                // Uncheck is the only transition that needs the record to be already checked.
                if (Code != "" && used == "未作废" && check == "已审核")
                {
                    if (BLL.MyLog.OperData.UnCheck(Code) == "0101")
                    {
                        BLL.MyLog.OperData.AddMaintenance(DL_MainItem);
                        BLL.MyLog.OperData.Modify(Weight, ID, 1);
                        BaseClass.Function.Message("反审核成功！");
                        Close();
                    }
                }
                else
                {
                    BaseClass.Function.MessageWarning("未审核或已作废的数据不能反审核！");
                }
            }
        }
        /// <summary>
        /// 作废实现
        /// </summary>
        private void OnUsedData()
        {

            if (string.IsNullOrEmpty(textBox1.Text))
            {
                BaseClass.Function.MessageWarning("请先输入要作废的信息！");
            }
            else
            {
                // For plan-linked records, CheckSpare runs first in 作废 mode and adds this record's
                // weight or money back to the plan's remainder; if it fails, the method returns
                // before the record is even loaded.
                if (!string.IsNullOrEmpty(Txt_Plan_Name.Text.Trim()))
                {
                   
                    if (!CheckSpare()) return;
                }
                GetData(textBox1.Text.Trim());//获取审核状态信息

                string Code = textBox1.Text.Trim();
                GetMaintenance();
                if (Code != "" && used == "未作废" && check == "未审核")
                {
                    if (BLL.MyLog.OperData.OnUsed(Code) == "0101")
                    {
                        BLL.MyLog.OperData.AddMaintenance(DL_MainItem);
                        BLL.MyLog.OperData.Modify(Weight, ID, 1);
                        if (!string.IsNullOrEmpty(Txt_Plan_Name.Text.Trim()))
                        {
                            // Here spare holds the plan's remaining amount plus this record's
                            // EndNet or Money, as CheckSpare computed it in 作废 mode.
                            BLL.Weight.PlanBLL.upSpare(Pway, Txt_Plan_Name.Tag.ToString().Trim(), spare);
                        }

                        BaseClass.Function.Message("作废成功！");
                        Close();
                    }
                }
                else
                {
                    BaseClass.Function.MessageWarning("已审核或已作废的数据不能作废！");
                }
            }
        }
        /// <summary>
        /// 反作废实现
        /// </summary>
        private void UnUsedData()
        {
            if (string.IsNullOrEmpty(textBox1.Text))
            {
                BaseClass.Function.MessageWarning("请先输入要反作废的信息！");
            }
            else
            {
                if (!string.IsNullOrEmpty(Txt_Plan_Name.Text.Trim()))
                {

                    // In 反作废 mode CheckSpare subtracts the record's amount again. For example,
                    // with 50 remaining and an EndNet of 30, spare becomes 20; with an EndNet of
                    // 60 it would be -10, and unvoiding is refused.
                    if (!CheckSpare()) return;
                }
                GetData(textBox1.Text.Trim());//获取审核状态信息

                string Code = textBox1.Text.Trim();
                GetMaintenance();
                // Unvoiding needs a voided record that is still unchecked.
                if (Code != "" && used == "已作废" && check == "未审核")
                {
                    if (BLL.MyLog.OperData.UnUsed(Code) == "0101")
                    {

                        BLL.MyLog.OperData.AddMaintenance(DL_MainItem);
                        BLL.MyLog.OperData.Modify(Weight, ID, 1);
                        if (!string.IsNullOrEmpty(Txt_Plan_Name.Text.Trim()))
                        {
                            BLL.Weight.PlanBLL.upSpare(Pway, Txt_Plan_Name.Tag.ToString().Trim(), spare);
                        }
                        BaseClass.Function.Message("反作废成功！");
                        Close();
                    }
                }
                else
                {
                    BaseClass.Function.MessageWarning("已审核或未作废的数据不能反作废！");
                }
            }
        }
        /// <summary>
        /// 打印实现
        /// </summary>
        private void PrintData()
        {
            // Reprint checks neither check nor used status; it only needs a code.
            if (string.IsNullOrEmpty(textBox1.Text))
            {
                BaseClass.Function.MessageWarning("请先输入要补打的信息！");
            }
            else
            {
                GetData(textBox1.Text.Trim());
                Print.BillPrint.BillPrint billPrint = new Print.BillPrint.BillPrint();
                // billflag is set to true before Print is called with the trimmed code.
                billPrint.billflag = true;//补打
                billPrint.Print(textBox1.Text.Trim());
            }
        }
        #endregion
    }
}
