/*
 * Handles one weighing on this form: reading stable gross and tare values from the scale, working
 * out the figures derived from them, and saving the record. The two double-click handlers each
 * store one rounded reading in the current tab and set retgrossflag or rettareflag. Save reads
 * those flags, together with retselectflag and CarCode, to choose the insert, update or one-step
 * store. It calls GetData to turn the tab's boxes into a fresh Values model before each
 * WeightBLL.Save_Data call. After a successful save it saves pictures and video, draws down the
 * plan, reloads the grid, may raise a barrier gate, and plays a sound.
 */
using System;
using System.Windows.Forms;
using ISPICRECLib;
using AxOSDLib;
using System.Threading;
using System.IO;
using SOLRONOR.BLL;
using SOLRONOR.Model;
using SOLRONOR.Control;
using System.Management;
using SOLRONOR;


namespace SOLRONOR.Weight
{
    public partial class V_C_Weight : Form
    {
        /// <summary>
        /// 采集数据
        /// </summary>
        private void GetData()
        {
            // Looks up the running plan totals using the Values left over from the previous
            // weighing, so this call has to come before Values is replaced below.
            decimal count = 0;
            // Plan, strength, slump and concrete place are passed as their Tag codes, but item,
            // specs and send are passed as their displayed Text.
            if (SOLRONOR.BLL.Weight.WeightBLL.SelectT_Cube(Txt_Plan_Name.Tag.ToString(), Txt_Strength.Tag.ToString(), Txt_Slump.Tag.ToString(), Txt_ConcretePlace.Tag.ToString(), Txt_Item.Text, Txt_Specs.Text, Txt_Send.Text, TC_Weight.SelectedIndex, Values))
            {
                // The stored running cube total is shown on the tab's screen box, and each tab's
                // branch below reads it back from there.
                (TC_Weight.SelectedIndex == 0 ? FloatTxt_T_Cube : FloatTxt_T_Cube1).Text = Values.Float.T_Cube.ToString();
                // count keeps the stored load count so the tab-0 branch can add one to it. For
                // example, a stored T_Count of 4 becomes 5 when this load has a positive net.
                count = Values.Float.T_Count;
            }

            // Every field the branches below do not set keeps the model's default, and the two
            // tabs fill different subsets.
            Values = new SOLRONOR.Model.Weight.WeightModel();

            // Tab 0 saves with type code "02". Its text fields are read from each box's Tag code,
            // not its displayed text.
            if (TC_Weight.SelectedIndex == 0)
            {
                Values.Code = Lab_Code.Text;
                Values.Txt.CarCode = Txt_CarCode.Text;
                Values.Txt.Type = "02";
                Values.Txt.Strength = Txt_Strength.Tag.ToString().Trim();
                Values.Txt.Impervious = Txt_Impervious.Tag.ToString().Trim();
                Values.Txt.Slump = Txt_Slump.Tag.ToString().Trim();
                Values.Txt.ConcreteWay = Txt_ConcreteWay.Tag.ToString().Trim();
                Values.Txt.Accept = Txt_Accept.Tag.ToString().Trim();
                Values.Txt.Spare = Txt_Spare.Tag.ToString().Trim();
                Values.Txt.Carry = Txt_Carry.Tag.ToString().Trim();
                Values.Txt.Place = Txt_Place.Tag.ToString().Trim();
                Values.Txt.ConcretePlace = Txt_ConcretePlace.Tag.ToString().Trim();
                Values.Txt.Driver = Txt_Driver.Tag.ToString().Trim();
                // Convert.ToDecimal throws FormatException on empty or non-numeric text, so every
                // numeric box on the tab must hold a number. Callers in Save outside a try block
                // let the exception propagate.
                Values.Float.Cube = Convert.ToDecimal(FloatTxt_Cube.Text.Trim());
                Values.Float.InhereWei = Convert.ToDecimal(FloatTxt_InhereWei.Text.Trim());
                Values.Float.DifferWei = Convert.ToDecimal(FloatTxt_DifferWei.Text.Trim());
                Values.Txt.Plan_Code = Txt_Plan_Name.Tag.ToString().Trim();
                Values.Float.Gross = Convert.ToDecimal(FloatTxt_Gross.Text.Trim());
                Values.Float.Tare = Convert.ToDecimal(FloatTxt_Tare.Text.Trim());
                Values.Float.Net = Convert.ToDecimal(FloatTxt_Net.Text.Trim());
                Values.Float.EndNet = Convert.ToDecimal(FloatTxt_EndNet.Text.Trim());
                Values.Float.Price = Convert.ToDecimal(FloatTxt_Price.Text.Trim());
                Values.Float.Money = Convert.ToDecimal(FloatTxt_Money.Text.Trim());
                Values.Float.Impurity = Convert.ToDecimal(FloatTxt_Impurity.Text.Trim());
                Values.Float.ImpurityRate = Convert.ToDecimal(FloatTxt_ImpurityRate.Text.Trim());
                Values.Float.DeductWei = Convert.ToDecimal(FloatTxt_DeductWei.Text.Trim());
                Values.Float.DeductRate = Convert.ToDecimal(FloatTxt_DeductRate.Text.Trim());
                // The new running total is the total shown on screen plus this load. For example,
                // a box total of 12.5 and a Cube of 3 give 15.5.
                Values.Float.T_Cube = Convert.ToDecimal(FloatTxt_T_Cube.Text) + Convert.ToDecimal(FloatTxt_Cube.Text);
                // T_Count is raised only for a positive net. Otherwise it keeps the default of the
                // new model rather than the old count.
                if (Convert.ToDecimal(FloatTxt_Net.Text) > 0)
                {
                    Values.Float.T_Count = ++count;
                }
            }

            // Tab 1 saves with type code "01" and never sets T_Count. Accept and Driver are read
            // from the same Txt_Accept and Txt_Driver boxes that tab 0 uses.
            if (TC_Weight.SelectedIndex == 1)
            {
                Values.Code = Lab_Code1.Text;
                Values.Txt.CarCode = Txt_CarCode1.Text;
                Values.Txt.Type = "01";
                Values.Txt.Item = Txt_Item.Tag.ToString().Trim();
                Values.Txt.Specs = Txt_Specs.Tag.ToString().Trim();
                Values.Txt.Place = Txt_Place1.Tag.ToString().Trim();
                Values.Txt.Send = Txt_Send.Tag.ToString().Trim();
                Values.Txt.Accept = Txt_Accept.Tag.ToString().Trim();
                Values.Txt.Model = Txt_Model.Tag.ToString().Trim();
                Values.Txt.Driver = Txt_Driver.Tag.ToString().Trim();
                Values.Txt.Spare = Txt_Spare1.Tag.ToString().Trim();
                Values.Txt.Carry = Txt_Carry1.Tag.ToString().Trim();
                Values.Float.Cube = Convert.ToDecimal(FloatTxt_Cube1.Text.Trim());
                Values.Float.InhereWei = Convert.ToDecimal(FloatTxt_InhereWei1.Text.Trim());
                Values.Float.DifferWei = Convert.ToDecimal(FloatTxt_DifferWei1.Text.Trim());
                Values.Float.Gross = Convert.ToDecimal(FloatTxt_Gross1.Text.Trim());
                Values.Float.Tare = Convert.ToDecimal(FloatTxt_Tare1.Text.Trim());
                Values.Float.Net = Convert.ToDecimal(FloatTxt_Net1.Text.Trim());
                Values.Float.EndNet = Convert.ToDecimal(FloatTxt_EndNet1.Text.Trim());
                Values.Float.Price = Convert.ToDecimal(FloatTxt_Price1.Text.Trim());
                Values.Float.Money = Convert.ToDecimal(FloatTxt_Money1.Text.Trim());
                Values.Float.Impurity = Convert.ToDecimal(FloatTxt_Impurity1.Text.Trim());
                Values.Float.ImpurityRate = Convert.ToDecimal(FloatTxt_ImpurityRate1.Text.Trim());
                Values.Float.DeductWei = Convert.ToDecimal(FloatTxt_DeductWei1.Text.Trim());
                Values.Float.DeductRate = Convert.ToDecimal(FloatTxt_DeductRate1.Text.Trim());
                // This is the same running-total sum as tab 0, using tab 1's boxes. For example,
                // 40 plus 8.2 gives 48.2.
                Values.Float.T_Cube = Convert.ToDecimal(FloatTxt_T_Cube1.Text) + Convert.ToDecimal(FloatTxt_Cube1.Text);
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="gate">保存后抬起的道闸：1 或 2</param>
        /// <returns></returns>
        private bool Save(Int32 gate)
        {
            // The permission key is the Save button's Tag. A denied check returns before anything
            // is read or written.
            if (!SOLRONOR.BLL.User.RoleBLL.CheckRolePower(Btn_Save.Tag.ToString().Trim()))
            {
                MessageBox.Show("无此权限", "称重提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // The infrared checks gate the whole save: with either beam blocked, the else branch
            // plays a prompt and returns false.
            if ((!mycomm.Infrared1) && (!mycomm.Infrared2))
            {
                SOLRONOR.BLL.Weight.CardBLL cardBll = new SOLRONOR.BLL.Weight.CardBLL();
                // The config file is opened here but read only after a successful save, for the
                // gate settings and the success sound.
                BLL.PublicFun.IniFile config = new SOLRONOR.BLL.PublicFun.IniFile(BaseClass.FilePath.Config);
                
                if (Txt_Plan_Name.Text != "")
                {
                    // The plan's Tag code must match a D_Plan row with Plan_Used=0. Otherwise the
                    // save stops with a warning.
                    if (!SOLRONOR.BLL.PublicFun.PublicFun.CheckKey("D_Plan", "1=1 and Plan_Used=0 and Plan_Code", Txt_Plan_Name.Tag.ToString()))
                    {
                        SOLRONOR.BaseClass.Function.MessageWarning("该工程不存在或已经作废！");
                        return false;
                    }

                    // TagGetData must succeed; it sets PlanCountWay and PlanSpare, which the plan's
                    // spare quantity takes once the record is saved.
                    if (!TagGetData()) return false;
                }
                
                //保存录入数据

                if (TC_Weight.SelectedIndex == 0) CurveCode = Lab_Code.Text;
                // CurveCode takes the current tab's record code before any branch saves.
                if (TC_Weight.SelectedIndex == 1) CurveCode = Lab_Code1.Text;
                // An empty card box takes the manual path, which needs a car number on the current
                // tab. The card path below does not check the car number.
                if (Txt_Card.Text.Trim() == "")//车辆无码
                {
                    if (TC_Weight.SelectedIndex == 0)
                    {
                        if (Txt_CarCode.Text == "")
                        {
                            MessageBox.Show("请输入车号！", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
                    }
                    if (TC_Weight.SelectedIndex == 1)
                    {
                        if (Txt_CarCode1.Text == "")
                        {
                            MessageBox.Show("请输入车号！", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
                    }
                    // retgrosstareflag is true only when exactly one of gross or tare was
                    // captured. Neither or both falls to the "incomplete data" branch.
                    if (retgrosstareflag())//皮毛重已称数据
                    {
                        // CarCode false means the vehicle's stored tare was not taken, so a first
                        // or second weighing follows; true stores the record complete in one step.
                        if (CarCode == false)//未使用车号新增
                        {
                            // retselectflag false means no open record exists for this vehicle, so
                            // a new row is inserted with whichever weight was captured.
                            if (retselectflag == false)//0重量中有任意两个0的新增
                            {
                                if (retgrossflag == true)//毛重不等于0
                                {
                                    // GetData runs before the timestamp is set because it replaces
                                    // Values, which would discard an earlier G_Time.
                                    GetData();

                                    Values.StateFun.G_Time = DateTime.Now.ToString();

                                    // The operation name "InsertSaverM" picks the gross insert.
                                    // Pictures and then video are stored against the same Values.
                                    SOLRONOR.BLL.Weight.WeightBLL.Save_Data("InsertSaverM", retselectflag, Values);
                                    savepicM();
                                    SOLRONOR.BLL.Weight.WeightBLL.Save_Video("insertM", retselectflag, Values);//补写视频样品
                                }
                                else if (rettareflag == true)//皮重不等于0
                                {
                                    // A tare-only first weighing uses the "P" names for data,
                                    // pictures and video, and stamps T_Time instead of G_Time.
                                    GetData();

                                    Values.StateFun.T_Time = DateTime.Now.ToString();

                                    SOLRONOR.BLL.Weight.WeightBLL.Save_Data("InsertSaverP", retselectflag, Values);
                                    savepicP();
                                    SOLRONOR.BLL.Weight.WeightBLL.Save_Video("insertP", retselectflag, Values);//补写视频样品
                                }
                                else
                                {
                                    MessageBox.Show("数据错误，请重新输入！", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return false;
                                }
                            }
                            else
                            {
                                // With retselectflag true an earlier weighing is open, so this
                                // save completes it as an update and stamps the net time too.
                                if (TC_Weight.SelectedIndex == 0)
                                {
                                    // On tab 0 the net must be strictly positive. A zero or
                                    // negative net stops the save with a message.
                                    if (Convert.ToDecimal(FloatTxt_Net.Text) > 0)
                                    {
                                        // A disabled gross box marks the gross as already stored,
                                        // so this save completes the tare side with
                                        // "UpdateSaverP".
                                        if (FloatTxt_Gross.Enabled == false)
                                        {
                                            GetData();

                                            Values.StateFun.T_Time = DateTime.Now.ToString();
                                            Values.StateFun.N_Time = DateTime.Now.ToString();

                                            SOLRONOR.BLL.Weight.WeightBLL.Save_Data("UpdateSaverP", retselectflag, Values);
                                            savepicP();
                                            SOLRONOR.BLL.Weight.WeightBLL.Save_Video("updateP", retselectflag, Values);//补写视频样品
                                        }
                                        else if (FloatTxt_Tare.Enabled == false)
                                        {
                                            // A disabled tare box marks the tare as already
                                            // stored, so the gross side completes with
                                            // "UpdateSaverM".
                                            GetData();

                                            Values.StateFun.G_Time = DateTime.Now.ToString();
                                            Values.StateFun.N_Time = DateTime.Now.ToString();

                                            SOLRONOR.BLL.Weight.WeightBLL.Save_Data("UpdateSaverM", retselectflag, Values);
                                            savepicM();
                                            SOLRONOR.BLL.Weight.WeightBLL.Save_Video("updateM", retselectflag, Values);//补写视频样品
                                        }
                                        else
                                        {
                                            // If both boxes are still enabled, the code cannot
                                            // tell which side is being completed, so it saves
                                            // nothing.
                                            MessageBox.Show("数据错误，请重新输入！", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            return false;
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show("净重不能为零或负数，请重新输入！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        return false;
                                    }
                                }
                                if (TC_Weight.SelectedIndex == 1)
                                {
                                    // Tab 1 accepts a net of exactly zero, because the test is >=
                                    // 0, even though the message shown on failure mentions zero.
                                    if (Convert.ToDecimal(FloatTxt_Net1.Text) >= 0)
                                    {
                                        if (FloatTxt_Gross1.Enabled == false)
                                        {
                                            // These are the same completion rules as tab 0, but
                                            // they read tab 1's gross and tare boxes.
                                            GetData();

                                            Values.StateFun.T_Time = DateTime.Now.ToString();
                                            Values.StateFun.N_Time = DateTime.Now.ToString();

                                            SOLRONOR.BLL.Weight.WeightBLL.Save_Data("UpdateSaverP", retselectflag, Values);
                                            savepicP();
                                            SOLRONOR.BLL.Weight.WeightBLL.Save_Video("updateP", retselectflag, Values);//补写视频样品
                                        }
                                        else if (FloatTxt_Tare1.Enabled == false)
                                        {
                                            GetData();

                                            Values.StateFun.G_Time = DateTime.Now.ToString();
                                            Values.StateFun.N_Time = DateTime.Now.ToString();

                                            SOLRONOR.BLL.Weight.WeightBLL.Save_Data("UpdateSaverM", retselectflag, Values);
                                            savepicM();
                                            SOLRONOR.BLL.Weight.WeightBLL.Save_Video("updateM", retselectflag, Values);//补写视频样品
                                        }
                                        else
                                        {
                                            MessageBox.Show("数据错误，请重新输入！", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            return false;
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show("净重不能为零或负数，请重新输入！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        return false;
                                    }
                                }
                            }
                        }
                        else
                        {
                            try
                            {
                                // When CarCode is true the whole record is stored in one step. The
                                // try block also catches conversion errors raised inside GetData.
                                GetData();

                                // Gross, tare and net times are stamped separately, so they may
                                // differ by the clock's tick between calls.
                                Values.StateFun.G_Time = DateTime.Now.ToString();
                                Values.StateFun.T_Time = DateTime.Now.ToString();
                                Values.StateFun.N_Time = DateTime.Now.ToString();

                                // "yucun" goes through the two-argument Save_Data overload, which
                                // takes no retselectflag.
                                SOLRONOR.BLL.Weight.WeightBLL.Save_Data("yucun", Values);
                                savepicM();
                                SOLRONOR.BLL.Weight.WeightBLL.Save_Video("insertM", retselectflag, Values);//补写视频样品
                            }
                            catch (Exception)
                            {
                                // Any exception in this block, whether from parsing, saving,
                                // pictures or video, is reported as a data error and the save
                                // fails.
                                MessageBox.Show("数据错误，请重新输入！", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return false;
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("数据不全，请重新输入重量！", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Both capture flags are cleared, so the operator must capture again. For
                        // example, with gross and tare both captured, both reset to false.
                        retgrossflag = false;
                        rettareflag = false;
                        return false;
                    }
                }
                else//车辆有码
                {
                    try
                    {
                        // GetData fills Values from the current tab. The lines below then
                        // overwrite car number, record code and tare from tab 0's boxes, whichever
                        // tab is selected.
                        GetData();
                        Values.Txt.CarCode = Txt_CarCode.Text;
                        Values.Code = Lab_Code.Text;
                        Values.Float.Tare = Convert.ToDecimal(FloatTxt_Tare.Text);
                        // Back_Code takes each box's displayed text and replaces the value GetData
                        // read from the Tag. Place, Carry and Spare come from tab 0's boxes.
                        Values.Txt.Item = cardBll.Back_Code(Txt_Item.Text);
                        Values.Txt.Specs = cardBll.Back_Code(Txt_Specs.Text);
                        Values.Txt.Place = cardBll.Back_Code(Txt_Place.Text);
                        Values.Txt.Send = cardBll.Back_Code(Txt_Send.Text);
                        Values.Txt.Accept = cardBll.Back_Code(Txt_Accept.Text);
                        Values.Txt.Carry = cardBll.Back_Code(Txt_Carry.Text);
                        Values.Txt.Model = cardBll.Back_Code(Txt_Model.Text);
                        Values.Txt.Driver = cardBll.Back_Code(Txt_Driver.Text);
                        Values.Txt.Spare = cardBll.Back_Code(Txt_Spare.Text);
                        // The card number is stored only on this path. The manual paths leave Card
                        // at the model default.
                        Values.Txt.Card = Txt_Card.Text;
                        SOLRONOR.BLL.Weight.WeightBLL.Save_Data("IdCard", Values);
                        savepicM();
                        SOLRONOR.BLL.Weight.WeightBLL.Save_Video("insertM", retselectflag, Values);//补写视频样品
                    }
                    catch (Exception ex)
                    {
                        // Here the exception's own message is shown, unlike the one-step path,
                        // which shows a fixed text.
                        MessageBox.Show(ex.Message, "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
                // The plan draw-down, refresh, grid reload and the log flag run only after a
                // successful save; every failure returned earlier.
                if (Txt_Plan_Name.Text != "")
                    SOLRONOR.BLL.Weight.PlanBLL.upSpare(PlanCountWay, Txt_Plan_Name.Tag.ToString().Trim(), PlanSpare);//暗扣
                // These steps are reached only after one of the save branches completed. fresh(0)
                // runs before Data() reloads the list.
                fresh(0);
                Data();
                // The flag is set after the reload so the log entry follows the completed save.
                WeightLog = true;//称重后记录称重日志
                // bool.Parse accepts only "True" or "False", ignoring case and surrounding spaces.
                // Any other Enable value throws here, after the data is already saved.
                if (bool.Parse(config.IniReadValue("RoadSluice", "Enable")))//如果是道闸
                {
                    // Work modes "0" and "2" let a save raise gate 1. Gate 1 only opens when the
                    // caller passes 1.
                    if (config.IniReadValue("RoadSluice", "WorkMode1") == "0" ||
                        config.IniReadValue("RoadSluice", "WorkMode1") == "2")
                    {
                        if (gate == 1)
                        {
                            // Setting RoadSluice1 on the comm object is what raises gate 1. The
                            // picture box switches to the open-gate image to match.
                            mycomm.RoadSluice1 = true;//起闸打开
                            PB_RoadSluice1.BackgroundImage = SOLRONOR.Properties.Resources.T_M_DaoZha2;
                        }
                    }
                    if (config.IniReadValue("RoadSluice", "WorkMode2") == "0" ||
                        config.IniReadValue("RoadSluice", "WorkMode2") == "2")
                    {
                        if (gate == 2)
                        {
                            mycomm.RoadSluice2 = true;
                            PB_RoadSluice2.BackgroundImage = SOLRONOR.Properties.Resources.T_M_DaoZha2;
                        }
                    }
                    // RoadSluice is cleared whenever gates are enabled, even if neither gate's
                    // mode or number matched.
                    RoadSluice = false;
                }
                
                // The success sound file name comes from the Voice section, SoundName0, under the
                // voice folder of the current directory.
                SOLRONOR.BaseClass.Function.playSound(Directory.GetCurrentDirectory() + "\\voice\\" + config.IniReadValue("Voice", "SoundName0"));

            }
            else
            {
                // The offside prompt reads its sound name through inout, the same Config.dll.
                SOLRONOR.BaseClass.Function.playSound(Directory.GetCurrentDirectory() + "\\voice\\" + inout.IniReadValue("Voice", "SoundName1"));
                // The offside message is shown after its sound starts, and nothing was saved.
                MessageBox.Show("车辆越位！", "红外提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // The method returns true only after a save branch and the follow-up steps ran without
            // returning early.
            return true;
        }

        /// <summary>
        /// 保存按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Save_Click(object sender, EventArgs e)
        {
           
            // The save button always asks for gate 2, and the result is ignored because failures
            // have already shown their own message.
            Save(2);
        }

        /// <summary>
        /// 数据采集判断
        /// </summary>
        /// <returns></returns>
        private bool retgrosstareflag()
        {
            // The result is true when the flags differ. For example, gross true and tare false
            // give true; both false or both true give false.
            bool retut = false;
            if (retgrossflag == rettareflag) retut = false;
            else retut = true;
            return retut;
        }

        /// <summary>
        /// 采集毛重
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FloatTxt_Gross_DoubleClick(object sender, EventArgs e)
        {
            // A capture is accepted only on a steady reading.
            if (mycomm.Steady)//稳定
            {
                // With an infrared beam blocked the double-click does nothing and shows no
                // message.
                if ((!mycomm.Infrared1) && (!mycomm.Infrared2))
                {
                    // Both bounds are exclusive. A reading at or below DetectStart also gets the
                    // "overflow" sound and message, not only one at or above FullBalance.
                    if (Convert.ToDecimal(mycomm.Value) > Convert.ToDecimal(DetectStart)
                        && Convert.ToDecimal(mycomm.Value) < Convert.ToDecimal(FullBalance))//起称精度量程
                    {
                        // The raw reading is rounded with the gross digit and rounding settings
                        // before it is shown and stored.
                        decimal value = BLL.PublicFun.PublicFun.NumDig(Convert.ToDecimal(mycomm.Value), NumDigit.GrossDigit, NumDigit.GrossRound);
                        if (TC_Weight.SelectedIndex == 0)
                        {
                            FloatTxt_Gross.Text = value.ToString();
                            // Setting the flag is what lets Save treat this as a captured gross.
                            // Net() then recalculates the tab-0 figures from the new value.
                            retgrossflag = true;
                            Net();
                        }
                        if (TC_Weight.SelectedIndex == 1)
                        {
                            FloatTxt_Gross1.Text = value.ToString();
                            retgrossflag = true;
                            Net1();
                        }

                        // weight is set before the thread starts so that SoundWei can announce
                        // this value. The thread field is replaced on every capture.
                        weight = "";
                        weight = value.ToString();
                        thread = new Thread(SoundWei);
                        thread.Start();
                        // flagWei records which weight was captured last.
                        flagWei = "G_Curve";
                    }
                    else
                    {
                        SOLRONOR.BaseClass.Function.playSound(Directory.GetCurrentDirectory() + "\\voice\\重量过大.wav");
                        MessageBox.Show("重量溢出！", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            else
            {
                SOLRONOR.BaseClass.Function.playSound(Directory.GetCurrentDirectory() + "\\voice\\重量不稳.wav");
                MessageBox.Show("重量不稳定！", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 采集皮重
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FloatTxt_Tare_DoubleClick(object sender, EventArgs e)
        {
            if (mycomm.Steady)//稳定
            {
                if ((!mycomm.Infrared1) && (!mycomm.Infrared2))
                {
                    if (Convert.ToDecimal(mycomm.Value) > Convert.ToDecimal(DetectStart)
                        && Convert.ToDecimal(mycomm.Value) < Convert.ToDecimal(FullBalance))//起称精度量程
                    {
                        // Tare rounding uses its own digit and rounding settings, which may differ
                        // from gross.
                        decimal value = BLL.PublicFun.PublicFun.NumDig(Convert.ToDecimal(mycomm.Value), NumDigit.TareDigit, NumDigit.TareRound);

                        if (TC_Weight.SelectedIndex == 0)
                        {
                            FloatTxt_Tare.Text = value.ToString();
                            // rettareflag feeds retgrosstareflag in Save, so capturing both sides
                            // before saving makes Save reject the data.
                            rettareflag = true;
                            Net();
                        }
                        if (TC_Weight.SelectedIndex == 1)
                        {
                            FloatTxt_Tare1.Text = value.ToString();
                            rettareflag = true;
                            Net1();
                        }

                        weight = "";
                        weight = value.ToString();
                        thread = new Thread(SoundWei);
                        thread.Start();
                        // This marks tare as the most recently captured side.
                        flagWei = "T_Curve";
                    }
                    else
                    {
                        SOLRONOR.BaseClass.Function.playSound(Directory.GetCurrentDirectory() + "\\voice\\重量过大.wav");
                        MessageBox.Show("重量溢出！", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            else
            {
                SOLRONOR.BaseClass.Function.playSound(Directory.GetCurrentDirectory() + "\\voice\\重量不稳.wav");
                // The tare path plays the same unsteady sound as gross but shows its own message
                // text.
                MessageBox.Show("数据不稳定！", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 双击重量列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Gv_Weight_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The form is reset first, even when the header row was clicked.
            fresh(0);
            int i = e.RowIndex;
            // A header click gives RowIndex -1, which is skipped.
            if (i >= 0)
            {
                DataGridViewCellCollection cells = Gv_Weight.Rows[i].Cells;
                // The grid shows the type's name, and GetKey maps it back to its D_Type code to
                // pick the tab.
                string type = SOLRONOR.BLL.PublicFun.PublicFun.GetKey("Code", "D_Type", "Name", cells["Col_Type"].Value.ToString(), 0);
                if (type == "02")
                {
                    TC_Weight.SelectedIndex = 0;
                    Txt_CarCode.Text = cells["Col_CarCode"].Value.ToString();
                    // Calling the Leave handler directly loads the vehicle's data as if the
                    // operator had typed the number and left the box.
                    Txt_CarCode_Leave(sender, e);
                }
                if (type == "01")
                {
                    TC_Weight.SelectedIndex = 1;
                    Txt_CarCode1.Text = cells["Col_CarCode"].Value.ToString();
                    // Any type code other than "01" or "02" leaves both tabs as fresh(0) set them.
                    Txt_CarCode1_Leave(sender, e);
                }
            }
        }

        /// <summary>
        /// 扣杂后重计算
        /// </summary>
        private void GetEndNet()
        {
            decimal deductWei, impurity, EndNet;
            if (TC_Weight.SelectedIndex == 0)
            {
                deductWei = Convert.ToDecimal(FloatTxt_DeductWei.Text);
                impurity = Convert.ToDecimal(FloatTxt_Impurity.Text);
                // EndNetMode selects how EndNetFun combines net, deduct weight and impurity. The
                // result is then rounded with the end-net settings.
                EndNet = BLL.PublicFun.PublicFun.EndNetFun(EndNetMode, Convert.ToDecimal(FloatTxt_Net.Text), deductWei, impurity);
                EndNet = BLL.PublicFun.PublicFun.NumDig(EndNet, NumDigit.EndNetDigit, NumDigit.EndNetRound);
                // Only a positive result is written. A zero or negative one leaves the box's
                // previous value in place.
                if (EndNet > 0) FloatTxt_EndNet.Text = EndNet.ToString();
                // The cube is recalculated only on tab 0. Tab 1 instead updates the weight
                // difference and reruns the specs handler.
                GetScube();
            }
            if (TC_Weight.SelectedIndex == 1)
            {
                deductWei = Convert.ToDecimal(FloatTxt_DeductWei1.Text);
                impurity = Convert.ToDecimal(FloatTxt_Impurity1.Text);
                EndNet = BLL.PublicFun.PublicFun.EndNetFun(EndNetMode, Convert.ToDecimal(FloatTxt_Net1.Text), deductWei, impurity);
                EndNet = BLL.PublicFun.PublicFun.NumDig(EndNet, NumDigit.EndNetDigit, NumDigit.EndNetRound);
                if (EndNet > 0) FloatTxt_EndNet1.Text = EndNet.ToString();

                if (Convert.ToDecimal(FloatTxt_InhereWei1.Text.Trim()) != 0)
                {
                    // The difference is the inherent weight minus the end net now in the box. For
                    // example, 30 minus 28.5 gives 1.5.
                    decimal s = Convert.ToDecimal(FloatTxt_InhereWei1.Text.Trim()) - Convert.ToDecimal(FloatTxt_EndNet1.Text.Trim());
                    FloatTxt_DifferWei1.Text = s.ToString();

                }
                // The specs handler is called with null sender and args, so it must not rely on
                // them.
                Txt_Specs_TextChanged(null, null);
            }
        }

        private void FloatTxt_Price_TextChanged(object sender, EventArgs e)
        {
            // Any change to the price text recalculates the money for the current tab.
            GetMoney();
        }

        /// <summary>
        /// 金额计算
        /// </summary>
        private void GetMoney()
        {
            decimal xnet, xendnet, xprice, xcube;
            if (TC_Weight.SelectedIndex == 0)
            {
                xnet = Convert.ToDecimal(FloatTxt_Net.Text.Trim());
                xendnet = Convert.ToDecimal(FloatTxt_EndNet.Text.Trim());
                xprice = Convert.ToDecimal(FloatTxt_Price.Text.Trim());
                xcube = Convert.ToDecimal(FloatTxt_Cube.Text.Trim());               
                
                // MoneyMode selects which quantities MoneyFun uses, from net, end net and cube.
                // All four are passed every time.
                decimal xMoney = BLL.PublicFun.PublicFun.MoneyFun(MoneyMode, xnet, xendnet, xprice, xcube);                

                xMoney = BLL.PublicFun.PublicFun.NumDig(xMoney, NumDigit.MoneyDigit, NumDigit.MoneyRound);
                FloatTxt_Money.Text = xMoney.ToString();
                // The money box is disabled once it is calculated, so it cannot be edited by hand.
                FloatTxt_Money.Enabled = false;
            }
            if (TC_Weight.SelectedIndex == 1)
            {
                xnet = Convert.ToDecimal(FloatTxt_Net1.Text.Trim());
                xendnet = Convert.ToDecimal(FloatTxt_EndNet1.Text.Trim());

                xprice = Convert.ToDecimal(FloatTxt_Price1.Text.Trim());
                xcube = Convert.ToDecimal(FloatTxt_Cube1.Text.Trim());
                
                decimal xMoney = BLL.PublicFun.PublicFun.MoneyFun(MoneyMode, xnet, xendnet, xprice, xcube);

                xMoney = BLL.PublicFun.PublicFun.NumDig(xMoney, NumDigit.MoneyDigit, NumDigit.MoneyRound);
                FloatTxt_Money1.Text = xMoney.ToString();
                FloatTxt_Money1.Enabled = false;
            }
        }

        /// <summary>
        /// 方量计算
        /// </summary>
        private void GetScube()
        {
            decimal xCube;
            if (TC_Weight.SelectedIndex == 0)
            {
                // A zero unit value writes "0" instead of dividing. Decimal division by zero would
                // throw.
                if (Convert.ToDecimal(Txt_Scube.Text.Trim()) != 0)
                {
                    // CubeWay 0 divides the end net, not the raw net, by the unit value. Any other
                    // CubeWay uses the raw net.
                    if (CubeWay == 0)//按净重
                    {
                        xCube = Convert.ToDecimal(FloatTxt_EndNet.Text.Trim()) / Convert.ToDecimal(Txt_Scube.Text.Trim());
                        // Tab 0 rounds with the cube digit and rounding settings, unlike tab 1.
                        xCube = BLL.PublicFun.PublicFun.NumDig(xCube, NumDigit.CubeDigit, NumDigit.CubeRound);
                        FloatTxt_Cube.Text = xCube.ToString();
                    }
                    else
                    {
                        xCube = Convert.ToDecimal(FloatTxt_Net.Text.Trim()) / Convert.ToDecimal(Txt_Scube.Text.Trim());
                        xCube = BLL.PublicFun.PublicFun.NumDig(xCube, NumDigit.CubeDigit, NumDigit.CubeRound);
                        FloatTxt_Cube.Text = xCube.ToString();
                    }
                }
                else FloatTxt_Cube.Text = "0";
            }
            if (TC_Weight.SelectedIndex == 1)
            {
                if (Convert.ToDecimal(Txt_Scube1.Text.Trim()) != 0)
                {
                    if (CubeWay == 0)//按净重
                    {
                        xCube = Convert.ToDecimal(FloatTxt_EndNet1.Text.Trim()) / Convert.ToDecimal(Txt_Scube1.Text.Trim());
                        // Tab 1 truncates to one decimal. For example, 25 / 2.4 = 10.4166… becomes
                        // 10.4, and negatives truncate toward zero.
                        xCube = Math.Truncate(xCube * 10) / 10;
                        FloatTxt_Cube1.Text = xCube.ToString();
                    }
                    else
                    {
                        xCube = Convert.ToDecimal(FloatTxt_Net1.Text.Trim()) / Convert.ToDecimal(Txt_Scube1.Text.Trim());
                        xCube = Math.Truncate(xCube * 10) / 10;
                        FloatTxt_Cube1.Text = xCube.ToString();
                    }
                }
                else FloatTxt_Cube1.Text = "0";
            }
        }

        /// <summary>
        /// 弹出货物选择界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Item_Click(object sender, EventArgs e)
        {
            // The dialog is told, through flag "Item", which list to show.
            D_Operate m_Select = new D_Operate();
            m_Select.flag = "Item";
            m_Select.ShowDialog();
            // Sname and SCode are copied whatever the dialog ended with. The Tag is what GetData
            // later reads as the item on tab 1.
            Txt_Item.Text = m_Select.Sname;
            Txt_Item.Tag = m_Select.SCode;
        }


    }
}
