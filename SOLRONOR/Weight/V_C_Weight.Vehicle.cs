/*
 * Event handlers and helpers for the vehicle weighing form. When the operator leaves the plate box
 * (or presses Enter), the matching tab's handler looks up the plate's plan and fills the form. If
 * no plan is found, it falls back to the vehicle's own record, and it also fetches the plan's
 * total volume. Timers watch the scale reading in `mycomm` and the ini settings read through
 * `inout`: they raise the road gates when an infrared sensor is blocked, and they lower them on
 * worker threads kept in `thread` and `th` once the scale is empty. A third timer photographs a
 * vehicle that is on the scale and has no plate yet, then runs plate recognition. `SoundWei`
 * speaks the current weight from recorded clips, and `SaveVideo` starts recording on the
 * configured capture cards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Threading;

using SOLRONOR.BLL.Weight;
using SOLRONOR.BLL.Record;
using SOLRONOR.Model.Weight;
using SOLRONOR.BaseClass;
using Values;
using SOLRONOR.Model.Record;

namespace SOLRONOR.Weight
{
    /// <summary>
    /// 功能：计重主界面 采取工地车辆磅
    /// </summary>
    public partial class V_C_Weight : Form
    {
        /// <summary>
        /// 根据车牌号获得计划基本信息
        /// </summary>
        private void Txt_CarCode_Leave(object sender, EventArgs e)
        {
            //判断是否已刷卡
            if (Txt_Card.Text == "")
            {
                //1.获取数据
                WeightModel model = new WeightModel();
                // `dmodel` is only read in the fallback branch, when `SelectByCarCode` finds no
                // plan for the plate.
                D_CarCodeModel dmodel = new D_CarCodeModel();
                model.Txt.CarCode = Txt_CarCode.Text;
                //判断车牌是否存在
                retselectflag = WeightBLL.SelectByCarCode(model.Txt.CarCode, model);
                // `retselectflag` is a form field, so its value stays set after this handler and
                // shows whether the last plate lookup on either tab found a plan.
                if (retselectflag)
                {
                    try
                    {
                        //得到计划的编号                        
                        Txt_Plan_Name.Tag = model.Txt.Plan_Code;
                        // Each box's Tag gets the value from the `SelectByCarCode` lookup, and its
                        // Text gets the value from the separate `SelectCarCode` lookup below, so
                        // Tag and Text can hold different data for the same field.
                        Txt_Strength.Tag = model.Txt.Strength;
                        Txt_Impervious.Tag = model.Txt.Impervious;
                        Txt_Slump.Tag = model.Txt.Slump;
                        Txt_Accept.Tag = model.Txt.Accept;
                        Txt_Place.Tag = model.Txt.Place;
                        Txt_Spare.Tag = model.Txt.Spare;
                        Txt_Carry.Tag = model.Txt.Carry;
                        Txt_ConcreteWay.Tag = model.Txt.ConcreteWay;
                        Txt_ConcretePlace.Tag = model.Txt.ConcretePlace;
                        Txt_Driver.Tag = model.Txt.Driver;
                    }
                    catch (Exception se) { Function.MessageError(se.Message); }
                    //2.赋值
                    WeightModel modelT = new WeightModel();
                    // A fresh model is used so the fields left in `model` by the first lookup
                    // don't leak into the displayed values.
                    modelT.Txt.CarCode = Txt_CarCode.Text;
                    // The return value is not checked; if this lookup finds nothing, `modelT`
                    // keeps its defaults and those defaults are still written into the boxes.
                    WeightBLL.SelectCarCode(modelT.Txt.CarCode, modelT);
                    try
                    {
                        Lab_Code.Text = modelT.Code;
                        Txt_Strength.Text = modelT.Txt.Strength;
                        Txt_Impervious.Text = modelT.Txt.Impervious;
                        Txt_Slump.Text = modelT.Txt.Slump;
                        Txt_Accept.Text = modelT.Txt.Accept;
                        Txt_Place.Text = modelT.Txt.Place;
                        Txt_Spare.Text = modelT.Txt.Spare;
                        Txt_Carry.Text = modelT.Txt.Carry;
                        Txt_ConcreteWay.Text = modelT.Txt.ConcreteWay;
                        Txt_ConcretePlace.Text = modelT.Txt.ConcretePlace;
                        Txt_Driver.Text = modelT.Txt.Driver;

                        // The numeric fields are turned into text with `ToString()`, so the
                        // decimal separator follows the current culture.
                        FloatTxt_Cube.Text = modelT.Float.Cube.ToString();
                        FloatTxt_InhereWei.Text = modelT.Float.InhereWei.ToString();
                        FloatTxt_DifferWei.Text = modelT.Float.DifferWei.ToString();
                        Txt_Plan_Name.Text = modelT.Txt.Plan_Code;
                        // At most one of the two boxes is filled and locked. A non-zero gross
                        // wins, and the tare is only looked at when the gross is zero. For
                        // example, gross 0 and tare 15.2 fills and locks the tare box only.
                        if (modelT.Float.Gross != 0)
                        {
                            FloatTxt_Gross.Text = modelT.Float.Gross.ToString();
                            FloatTxt_Gross.Enabled = false;
                        }
                        else if (modelT.Float.Tare != 0)
                        {
                            FloatTxt_Tare.Text = modelT.Float.Tare.ToString();
                            FloatTxt_Tare.Enabled = false;
                        }
                    }
                    catch (Exception se) { Function.MessageError(se.Message); }
                }
                else if (WeightBLL.SelectCarCode1(model.Txt.CarCode, dmodel))
                {
                    // When no plan matches, the lookup falls back to the vehicle's own record.
                    // Here only the stored tare is used, and its box is locked, with CarCode set,
                    // only when that tare is non-zero.
                    try
                    {

                        Txt_CarCode.Text = dmodel.CarCode;
                        Txt_Driver.Tag = dmodel.Driver;
                        Txt_Driver.Text = dmodel.CDriver;//司机
                        FloatTxt_Tare.Text = dmodel.Tare.ToString();
                        // `Enabled` is true only for a zero tare, so the operator can type a tare
                        // that the vehicle record lacks.
                        FloatTxt_Tare.Enabled = dmodel.Tare == 0;
                        // The time is stamped whenever the vehicle record is found, even if the
                        // stored tare is zero.
                        StateFun.T_Time = DateTime.Now.ToString();
                        // `CarCode` is only ever set to true here; nothing in these handlers sets
                        // it back to false.
                        if (dmodel.Tare != 0) CarCode = true;
                    }
                    catch (Exception se) { Function.MessageError(se.Message); }
                }

                //获取总方量
                if (Txt_Plan_Name.Text.Trim() != "")
                {
                    // The total-volume query gets fields from both tabs, plus the tab index, and
                    // writes its result into `model.Float.T_Cube`. On this tab it runs only when a
                    // plan code is showing.
                    if (WeightBLL.SelectT_Cube(Txt_Plan_Name.Text, Txt_Strength.Text, Txt_Slump.Text, Txt_ConcretePlace.Text, Txt_Item.Text, Txt_Specs.Text, Txt_Send.Text, TC_Weight.SelectedIndex, model))
                        FloatTxt_T_Cube.Text = model.Float.T_Cube.ToString();
                }
            }
        }

        /// <summary>
        /// 根据车牌号获得计划基本信息
        /// </summary>
        private void Txt_CarCode1_Leave(object sender, EventArgs e)
        {
            //判断是否已刷卡
            if (Txt_Card.Text == "")
            {
                //1.获取数据
                WeightModel model = new WeightModel();
                // Same flow as the first tab, but the two lookups swap roles. `SelectCarCode`
                // decides whether a plan exists and fills the Text values, while `SelectByCarCode`
                // fills the Tags afterwards.
                D_CarCodeModel dmodel = new D_CarCodeModel();
                model.Txt.CarCode = Txt_CarCode1.Text;
                //判断车牌是否存在
                retselectflag = WeightBLL.SelectCarCode(model.Txt.CarCode, model);
                if (retselectflag)
                {
                    //2.赋值
                    try
                    {
                        // On the second tab, Text is filled from SelectCarCode before the Tags are
                        // filled from the second lookup, which is the reverse order of the first
                        // tab; the mix code's 折方比 is therefore looked up again once its Tag is set.
                        Lab_Code1.Text = model.Code;
                        // `Txt_Accept` and `Txt_Driver` are shared with the first tab, so this
                        // overwrites whatever that tab put there.
                        Txt_Item.Text = model.Txt.Item;
                        Txt_Place1.Text = model.Txt.Place;
                        Txt_Model.Text = model.Txt.Model;
                        Txt_Accept.Text = model.Txt.Accept;
                        Txt_Carry1.Text = model.Txt.Carry;
                        Txt_Send.Text = model.Txt.Send;
                        Txt_Specs.Text = model.Txt.Specs;
                        Txt_Spare1.Text = model.Txt.Spare;
                        Txt_Driver.Text = model.Txt.Driver;

                        FloatTxt_Cube1.Text = model.Float.Cube.ToString();
                        FloatTxt_InhereWei1.Text = model.Float.InhereWei.ToString();
                        FloatTxt_DifferWei1.Text = model.Float.DifferWei.ToString();
                        // The plan code goes into the shared `Txt_Plan_Name` box, which the
                        // total-volume query at the end of this handler reads.
                        Txt_Plan_Name.Text = model.Txt.Plan_Code;
                        // The same gross-before-tare rule as the first tab, applied to this tab's
                        // boxes.
                        if (model.Float.Gross != 0)
                        {
                            FloatTxt_Gross1.Text = model.Float.Gross.ToString();
                            FloatTxt_Gross1.Enabled = false;
                        }
                        else if (model.Float.Tare != 0)
                        {
                            FloatTxt_Tare1.Text = model.Float.Tare.ToString();
                            FloatTxt_Tare1.Enabled = false;
                        }
                    }
                    catch (Exception se) { Function.MessageError(se.Message); }
                    // The lookup key is the plate just entered, stored in `model.Txt.CarCode`; the
                    // plan details land in the fresh `modelT`.
                    WeightModel modelT = new WeightModel();
                    model.Txt.CarCode = Txt_CarCode1.Text;
                    WeightBLL.SelectByCarCode(model.Txt.CarCode, modelT);
                    try
                    {
                        Txt_Item.Tag = modelT.Txt.Item;
                        Txt_Place1.Tag = modelT.Txt.Place;
                        Txt_Model.Tag = modelT.Txt.Model;
                        Txt_Accept.Tag = modelT.Txt.Accept;
                        Txt_Carry1.Tag = modelT.Txt.Carry;
                        Txt_Send.Tag = modelT.Txt.Send;
                        Txt_Specs.Tag = modelT.Txt.Specs;
                        // The Specs change handler runs before the Spare and Driver tags are
                        // updated, so at that moment those two still hold their previous tags.
                        Txt_Specs_TextChanged(sender, e);
                        Txt_Spare1.Tag = modelT.Txt.Spare;
                        Txt_Driver.Tag = modelT.Txt.Driver;
                    }

                    catch (Exception se) { Function.MessageError(se.Message); }
                }
                else if (WeightBLL.SelectCarCode1(model.Txt.CarCode, dmodel))
                {
                    try
                    {

                        // Unlike the first tab, this fallback leaves the driver boxes untouched
                        // and only fills the plate and tare.
                        Txt_CarCode1.Text = dmodel.CarCode;
                        FloatTxt_Tare1.Text = dmodel.Tare.ToString();
                        FloatTxt_Tare1.Enabled = dmodel.Tare == 0;
                        StateFun.T_Time = DateTime.Now.ToString();
                        if (dmodel.Tare != 0) CarCode = true;

                    }
                    catch (Exception se) { Function.MessageError(se.Message); }
                }
                //获取总方量
                if (WeightBLL.SelectT_Cube(Txt_Plan_Name.Text, Txt_Strength.Text, Txt_Slump.Text, Txt_ConcretePlace.Text, Txt_Item.Text, Txt_Specs.Text, Txt_Send.Text, TC_Weight.SelectedIndex, model))
                    FloatTxt_T_Cube1.Text = model.Float.T_Cube.ToString();

            }
        }

        /// <summary>
        /// 回车查询车牌信息
        /// </summary>
        private void Txt_CarCode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter runs the same lookup as leaving the plate box, chosen by the active tab. Index
            // 0 is the first tab and index 1 the second; any other index does nothing.
            if (e.KeyCode == Keys.Enter)
            {
                if (TC_Weight.SelectedIndex == 0) Txt_CarCode_Leave(sender, e);
                if (TC_Weight.SelectedIndex == 1) Txt_CarCode1_Leave(sender, e);
            }
        }

        /// <summary>
        /// 语音播报
        /// </summary>
        public void SoundWei()
        {
            // Spoken weight is built digit by digit from the `weight` string, taken once here so a
            // new capture can't change it mid-way. It first finds the decimal point. With no
            // point, wplace stays at the full length, so every character is treated as part of
            // the integer.
            string weight = this.weight;
            bool havepoint = false;
            int wlen = weight.Length;
            int wplace = wlen;
            // Only the first "." is searched for. For "123", `wplace` stays 3 and `havepoint`
            // stays false.
            for (int i = 0; i < wlen; i++)
            {
                if (weight.Substring(i, 1) == ".")
                {
                    wplace = i;
                    havepoint = true;
                    break;
                }
            }
            //播报整数
            for (int i = 0; i < wplace; i++)
            {
                // `wplace - i` is the position of this digit counted from the units digit, which
                // is position 1. In "3050", `wplace` is 4, so '3' is at position 4 and '5' at
                // position 2.
                string witem = weight.Substring(i, 1);
                // A zero ten-thousands digit under higher digits is spoken as 万 alone, so
                // "100000" plays 1 拾 万.
                if (witem == "0" && wplace - i == 5)
                {
                    Function.playSound(Directory.GetCurrentDirectory() + "\\voice\\万.wav");
                    Thread.Sleep(400);
                    continue;
                }
                //判断是否可以省略该0
                if (i >= 1)
                {
                    // A zero right after another zero is skipped, so a run of zeros is spoken as
                    // one "0". Traced: "1005" plays 1 千 0 5, and "3050" plays 3 千 0 5 拾 0. The
                    // position-5 check above runs first, so 万 still plays inside a run of zeros.
                    if ((weight.Substring(i, 1) == "0") && (weight.Substring(i - 1, 1) == "0"))
                    {
                        continue;
                    }
                }
                // Any character other than 0–9 plays no digit clip. Each `Thread.Sleep` pauses the
                // calling thread between clips, for 300 ms after most digits and 400 ms after 3.
                switch (witem)
                {
                    case "0":
                        Function.playSound(Directory.GetCurrentDirectory() + "\\voice\\0.wav");
                        Thread.Sleep(300);
                        break;
                    case "1":
                        Function.playSound(Directory.GetCurrentDirectory() + "\\voice\\1.wav");
                        Thread.Sleep(300);
                        break;
                    case "2":
                        Function.playSound(Directory.GetCurrentDirectory() + "\\voice\\2.wav");
                        Thread.Sleep(300);
                        break;
                    case "3":
                        Function.playSound(Directory.GetCurrentDirectory() + "\\voice\\3.wav");
                        Thread.Sleep(400);
                        break;
                    case "4":
                        Function.playSound(Directory.GetCurrentDirectory() + "\\voice\\4.wav");                        
                        Thread.Sleep(300);
                        break;
                    case "5":
                        Function.playSound(Directory.GetCurrentDirectory() + "\\voice\\5.wav");
                        Thread.Sleep(300);
                        break;
                    case "6":
                        Function.playSound(Directory.GetCurrentDirectory() + "\\voice\\6.wav");
                        Thread.Sleep(300);
                        break;
                    case "7":
                        Function.playSound(Directory.GetCurrentDirectory() + "\\voice\\7.wav");
                        Thread.Sleep(300);
                        break;
                    case "8":
                        Function.playSound(Directory.GetCurrentDirectory() + "\\voice\\8.wav");
                        Thread.Sleep(300);
                        break;
                    case "9":
                        Function.playSound(Directory.GetCurrentDirectory() + "\\voice\\9.wav");
                        Thread.Sleep(300);
                        break;
                }
                // Place words follow only non-zero digits, so a zero is spoken without 千, 百 or 拾.
                if (witem != "0")
                {
                    // Positions 7 and 3 both play 百.wav, and positions 6 and 2 both play 拾.wav;
                    // 万 follows at position 5 (above for a zero digit). Position 1 adds nothing.
                    // Digits beyond position 7 get no place word at all.
                    switch (wplace - i)
                    {
                        case 7://百万
                            Function.playSound(Directory.GetCurrentDirectory() + "\\voice\\百.wav");
                            Thread.Sleep(400);
                            break;
                        case 6://拾万
                            Function.playSound(Directory.GetCurrentDirectory()+"\\voice\\拾.wav");
                            Thread.Sleep(400);
                            break;
                        case 5://万
                            Function.playSound(Directory.GetCurrentDirectory() + "\\voice\\万.wav");
                            Thread.Sleep(400);
                            break;
                        case 4://千
                            Function.playSound(Directory.GetCurrentDirectory() + "\\voice\\千.wav");
                            Thread.Sleep(400);
                            break;
                        case 3://百
                            Function.playSound(Directory.GetCurrentDirectory() + "\\voice\\百.wav");
                            Thread.Sleep(400);
                            break;
                        case 2://拾
                            Function.playSound(Directory.GetCurrentDirectory() + "\\voice\\拾.wav");
                            Thread.Sleep(400);
                            break;
                        case 1://个
                            break;
                    }
                }

            }
            //播报小数
            if (havepoint)
            {
                // After 点 the decimal digits are read one by one with no place words. Traced:
                // "12.50" plays 1 拾 2 点 5 0.
                Function.playSound(Directory.GetCurrentDirectory() + "\\voice\\点.wav");
                Thread.Sleep(300);
                for (int i = wplace + 1; i < wlen; i++)
                {
                    string witem = weight.Substring(i, 1);
                    //判断是否可以省略该0
                    if (i >= 1)
                    {
                        // For the first decimal digit the previous character is the point itself,
                        // so that digit is never skipped. "1.00" plays 1 点 0, with the second zero
                        // dropped.
                        if ((weight.Substring(i, 1) == "0") && (weight.Substring(i - 1, 1) == "0"))
                        {
                            continue;
                        }
                    }
                    switch (witem)
                    {
                        case "0":
                            Function.playSound(Directory.GetCurrentDirectory() + "\\voice\\0.wav");
                            Thread.Sleep(300);
                            break;
                        case "1":
                            Function.playSound(Directory.GetCurrentDirectory() + "\\voice\\1.wav");
                            Thread.Sleep(300);
                            break;
                        case "2":
                            Function.playSound(Directory.GetCurrentDirectory() + "\\voice\\2.wav");
                            Thread.Sleep(300);
                            break;
                        case "3":
                            Function.playSound(Directory.GetCurrentDirectory() + "\\voice\\3.wav");
                            Thread.Sleep(400);
                            break;
                        case "4":
                            Function.playSound(Directory.GetCurrentDirectory() + "\\voice\\4.wav");
                            Thread.Sleep(300);
                            break;
                        case "5":
                            Function.playSound(Directory.GetCurrentDirectory() + "\\voice\\5.wav");
                            Thread.Sleep(300);
                            break;
                        case "6":
                            Function.playSound(Directory.GetCurrentDirectory() + "\\voice\\6.wav");
                            Thread.Sleep(300);
                            break;
                        case "7":
                            Function.playSound(Directory.GetCurrentDirectory() + "\\voice\\7.wav");
                            Thread.Sleep(300);
                            break;
                        case "8":
                            Function.playSound(Directory.GetCurrentDirectory() + "\\voice\\8.wav");
                            Thread.Sleep(300);
                            break;
                        case "9":
                            Function.playSound(Directory.GetCurrentDirectory() + "\\voice\\9.wav");
                            Thread.Sleep(300);
                            break;
                    }
                }
            }
            // The unit clip depends on `mycomm.Unit`: "t" plays 吨, and any other value plays 千克.
            // No pause follows this last clip.
            if (mycomm.Unit == "t")
            {
                Function.playSound(Directory.GetCurrentDirectory() + "\\voice\\吨.wav");
            }
            else
            {
                Function.playSound(Directory.GetCurrentDirectory() + "\\voice\\千克.wav");
            }
        }

        /// <summary>
        /// 语音播报
        /// </summary>
        private void label3_MouseClick(object sender, MouseEventArgs e)
        {
            // Only a left click replays the "please drive onto the scale" prompt.
            if (e.Button == MouseButtons.Left)
            {
                Function.playSound(Directory.GetCurrentDirectory() + "\\voice\\请上磅.wav");
            }
        }

        /// <summary>
        /// 车上磅操作 计重主界面
        /// </summary>
        private void timer_control_Tick(object sender, EventArgs e)
        {
            //道闸运行方式
            string mode1 = inout.IniReadValue("RoadSluice", "WorkMode1");
            // Both gate modes and the Enable switch are read from the ini file on every tick, so
            // edits to the file take effect without a restart.
            string mode2 = inout.IniReadValue("RoadSluice", "WorkMode2");
            try
            {
                // `bool.Parse` accepts only "true" or "false", in any letter case. Other text
                // throws, and the catch passes the exception on.
                if (bool.Parse(inout.IniReadValue("RoadSluice", "Enable")))
                {
                    // A gate is raised only when its infrared sensor is triggered, its mode is "0"
                    // or "2", and it is currently down. For any other mode this tick leaves that
                    // gate alone.
                    if (mycomm.Infrared1)
                    {
                        if (mode1 == "0" || mode1 == "2")
                        {
                            if (!mycomm.RoadSluice1)
                            {
                                mycomm.RoadSluice1 = true;//升起                            
                                PB_RoadSluice1.BackgroundImage = Properties.Resources.T_M_DaoZha2;
                            }
                        }
                    }
                    if (mycomm.Infrared2)
                    {
                        if (mode2 == "0" || mode2 == "2")
                        {
                            if (!mycomm.RoadSluice2)
                            {
                                mycomm.RoadSluice2 = true;
                                // The picture swap mirrors the new gate state; the matching swap
                                // back happens on the UI thread in the lowering methods.
                                PB_RoadSluice2.BackgroundImage = Properties.Resources.T_M_DaoZha2;
                            }
                        }
                    }
                }
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// 差值重量计算
        /// </summary>
        private void FloatTxt_InhereWei_KeyUp(object sender, KeyEventArgs e)
        {
            // Nothing is computed for the first tab.
            if (TC_Weight.SelectedIndex == 0)
            {
            }
            if (TC_Weight.SelectedIndex == 1)
            {
                // The difference is computed only after a final net weight exists. For example,
                // inherent weight 20 and net 18.5 give a difference of 1.5.
                if (Convert.ToDecimal(FloatTxt_EndNet1.Text.Trim()) > 0)
                {
                    decimal diffweight = Convert.ToDecimal(FloatTxt_InhereWei1.Text.Trim()) - Convert.ToDecimal(FloatTxt_EndNet1.Text.Trim());
                    FloatTxt_DifferWei1.Text = diffweight.ToString();
                }
            }
        }

        /// <summary>
        /// 车下磅操作 计重主界面
        /// </summary>
        private void timer_Down_Tick(object sender, EventArgs e)
        {            
            //道闸运行方式
            string mode1 = inout.IniReadValue("RoadSluice", "WorkMode1");
            string mode2 = inout.IniReadValue("RoadSluice", "WorkMode2");
            try
            {
                if (bool.Parse(inout.IniReadValue("RoadSluice", "Enable")))
                {
                    // No reading at all is treated like an empty scale: `RoadSluice` is set and
                    // each gate may be lowered.
                    if (mycomm.Value == null)
                    {
                        RoadSluice = true;
                        if (!mycomm.Infrared1)
                        {
                            if (mode1 == "0" || mode1 == "2")
                            {
                                if (mycomm.RoadSluice1)
                                {
                                    // A new lowering thread starts only if none is alive. Timer
                                    // ticks during the 7000 ms wait would otherwise start one
                                    // thread per tick for the same gate.
                                    if (thread == null || !thread.IsAlive)//判断当前线程为空或不运行的时候执行
                                    {
                                        thread = new Thread(RoadSluice1_Down);
                                        thread.Start();//线程执行，防止线程重复执行
                                    }
                                }
                            }
                        }
                        if (!mycomm.Infrared2)
                        {
                            if (mode2 == "0" || mode2 == "2")
                            {
                                if (mycomm.RoadSluice2)
                                {
                                    // `th` guards gate 2 the same way that `thread` guards gate 1,
                                    // so the two gates can lower at the same time.
                                    if (th == null || !th.IsAlive)
                                    {
                                        th = new Thread(RoadSluice2_Down);
                                        th.Start();
                                    }
                                }
                            }
                        }
                    }
                    if (mycomm.Value != null)
                    {
                        // A reading below 30, in the scale's own unit, counts as an empty scale
                        // and takes the same path as the null case above. `decimal.Parse` throws
                        // on text that isn't a number.
                        if (decimal.Parse(mycomm.Value) < 30)
                        {
                            RoadSluice = true;
                            // A gate is lowered only when its infrared sensor is clear, its mode
                            // is "0" or "2", and it is still up.
                            if (!mycomm.Infrared1)
                            {
                                if (mode1 == "0" || mode1 == "2")
                                {
                                    if (mycomm.RoadSluice1)
                                    {
                                        if (thread == null || !thread.IsAlive)//判断当前线程为空或不运行的时候执行
                                        {
                                            thread = new Thread(RoadSluice1_Down);
                                            thread.Start();//线程执行，防止线程重复执行
                                        }
                                    }
                                }
                            }
                            if (!mycomm.Infrared2)
                            {
                                if (mode2 == "0" || mode2 == "2")
                                {
                                    if (mycomm.RoadSluice2)
                                    {
                                        if (th == null || !th.IsAlive)
                                        {
                                            th = new Thread(RoadSluice2_Down);
                                            th.Start();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex) { throw ex; }
            }

        /// <summary>
        /// 道闸1线程处理
        /// </summary>
        public void RoadSluice1_Down()
        {            
            // The gate is held up for 7000 ms after the lowering is triggered, and only then
            // reported as down. This wait runs on a worker thread so the UI timer keeps ticking;
            // the gate and its picture then change on the UI thread, unless the window is closed.
            Thread.Sleep(7000);
            // `BeginInvoke` queues the update on the UI thread without waiting for it, so this
            // worker thread ends right after queuing it.
            if (IsHandleCreated) BeginInvoke((MethodInvoker)delegate
            {
                mycomm.RoadSluice1 = false;//落下
                PB_RoadSluice1.BackgroundImage = Properties.Resources.T_M_DaoZha1;
            });
        }

        /// <summary>
        /// 道闸2线程处理
        /// </summary>
        public void RoadSluice2_Down()
        {            
            // Gate 2 follows the same 7000 ms wait and UI-thread update as gate 1.
            Thread.Sleep(7000);
            if (IsHandleCreated) BeginInvoke((MethodInvoker)delegate
            {
                mycomm.RoadSluice2 = false;//落下
                PB_RoadSluice2.BackgroundImage = Properties.Resources.T_M_DaoZha1;            
            });
        }

        /// <summary>
        /// 退出关闭计重无人值守系统
        /// </summary>
        private void V_C_Weight_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The scale connection is closed first, then the video SDK is released.
            mycomm.Close();
            SOLRONOR.BLL.Weight.VideoInfo.VCStream_VCAUnInitSdk();
        
        }

        /// <summary>
        /// 计重类型改变
        /// </summary>
        private void Com_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// 视频录像
        /// </summary>
        private void SaveVideo()
        {
            // Recording starts if at least one of the four cards has its ini value set to "0".
            // Each card is then checked again below and recorded on its own.
            if (inout.IniReadValue("Vedio", "Icard1") == "0" || inout.IniReadValue("Vedio", "Icard2") == "0"
                || inout.IniReadValue("Vedio", "Icard3") == "0" || inout.IniReadValue("Vedio", "Icard4") == "0")
            {
                //视频录像
                string time;
                // The folder name is the date plus hour, minute and second. Two recordings within
                // the same second therefore share one folder, and the date part follows the
                // current culture's short date format.
                time = DateTime.Now.ToShortDateString() + " " + DateTime.Now.Hour + "时" + DateTime.Now.Minute + "分" + DateTime.Now.Second + "秒";
                string file;
                file = inout.IniReadValue("Vedio", "FileName");
                // With no folder set in the ini file, recordings go under "data" in the current
                // working directory.
                if (string.IsNullOrEmpty(file))
                {
                    file = Directory.GetCurrentDirectory() + @"\data";
                }
                // `CreateDirectory` also creates any missing parent folders and does nothing if
                // the folder already exists.
                Directory.CreateDirectory(file + @"\" + time);

                if (inout.IniReadValue("Vedio", "Icard1") == "0")
                {
                    // Card 1 is channel 0, card 2 channel 1, and so on; each channel writes its
                    // own numbered .avi into the shared folder.
                    SOLRONOR.BLL.Weight.VideoInfo.VCStream_VCASetXVIDQuality(0, 7, 1);//视频质量
                    SOLRONOR.BLL.Weight.VideoInfo.VCStream_VCASetXVIDCompressMode(0, 1);//压缩模式
                    bool bret1 = SOLRONOR.BLL.Weight.VideoInfo.VCStream_VCAStartVideoCapture(0, 2, 2, file + @"\" + time + @"\视频1.avi");
                    // A failed start only shows a warning; the remaining cards are still tried.
                    if (!bret1)
                    {
                        Function.MessageWarning("视频1录像失败！");
                    }
                }
                if (inout.IniReadValue("Vedio", "Icard2") == "0")
                {
                    SOLRONOR.BLL.Weight.VideoInfo.VCStream_VCASetXVIDQuality(1, 7, 1);//视频质量
                    SOLRONOR.BLL.Weight.VideoInfo.VCStream_VCASetXVIDCompressMode(1, 1);//压缩模式
                    // This channel passes 0 as the third argument, where the other three channels
                    // pass 2.
                    bool bret2 = SOLRONOR.BLL.Weight.VideoInfo.VCStream_VCAStartVideoCapture(1, 2, 0, file + @"\" + time + @"\视频2.avi");
                    if (!bret2)
                    {
                        Function.MessageWarning("视频2录像失败！");
                    }
                }
                if (inout.IniReadValue("Vedio", "Icard3") == "0")
                {
                    SOLRONOR.BLL.Weight.VideoInfo.VCStream_VCASetXVIDQuality(2, 7, 1);//视频质量
                    SOLRONOR.BLL.Weight.VideoInfo.VCStream_VCASetXVIDCompressMode(2, 1);//压缩模式
                    bool bret3 = SOLRONOR.BLL.Weight.VideoInfo.VCStream_VCAStartVideoCapture(2, 2, 2, file + @"\" + time + @"\视频3.avi");
                    if (!bret3)
                    {
                        Function.MessageWarning("视频3录像失败！");
                    }
                }
                if (inout.IniReadValue("Vedio", "Icard4") == "0")
                {
                    SOLRONOR.BLL.Weight.VideoInfo.VCStream_VCASetXVIDQuality(3, 7, 1);//视频质量
                    SOLRONOR.BLL.Weight.VideoInfo.VCStream_VCASetXVIDCompressMode(3, 1);//压缩模式
                    bool bret4 = SOLRONOR.BLL.Weight.VideoInfo.VCStream_VCAStartVideoCapture(3, 2, 2, file + @"\" + time + @"\视频4.avi");
                    if (!bret4)
                    {
                        Function.MessageWarning("视频4录像失败！");
                    }
                }
            }
        }

        /// <summary>
        /// 获取车牌号
        /// </summary>
        private void GetCar()
        {            
            // Nothing happens until `vc4000bReady` is set.
            if (vc4000bReady)
            {
                //获取车牌
                SOLRONOR.BLL.Weight.VideoInfo.VCStream_VCAUpdateOverlayWnd(this.Handle);
                SOLRONOR.BLL.Weight.VideoInfo.VCStream_VCAUpdateVideoPreview(0, axOsd1.Handle);
                // Channel 0's frame is written to Car.jpg, replacing the previous snapshot.
                bool bret = SOLRONOR.BLL.Weight.VideoInfo.VCStream_VCASaveAsJpegFile(0, Directory.GetCurrentDirectory() + @"\data\Car.jpg", StateFun.imagequality);
                if (bret)
                {
                    //不加这句会有错误信息：位图的像素格式为Format1bppIndexed而该方法不支持该格式
                    byte[] Lbyte = imagetobyte(Directory.GetCurrentDirectory() + @"\data\Car.jpg"); //先将图片转成byte[]
                    var TheImage = bytetoimage(Lbyte);   //再将二进制转成Image
                    // The snapshot is redrawn at exactly 720×576 and saved over the same Car.jpg
                    // before it is loaded for recognition.
                    ChangePicToSaveMethod(TheImage, 720, 576, Directory.GetCurrentDirectory() + @"\data\Car.jpg");
                    //车牌识别 
                    axISPICREC1.Load(Directory.GetCurrentDirectory() + @"\data\Car.jpg");
                }
                // These settings and the recognition call run even if the snapshot failed, so
                // recognition then works on whatever image the control last loaded. The search
                // area is the image inset 10 px on each side; for a 720×576 image that is 10–710
                // across and 10–566 down.
                axISPICREC1.RecoTime = 10000;
                axISPICREC1.RecoLeft = 10;
                axISPICREC1.RecoTop = 10;
                axISPICREC1.RecoRight = axISPICREC1.ImageWidth - 10;
                axISPICREC1.RecoBottom = axISPICREC1.ImageHeight - 10;
                if (axISPICREC1.Recognize(1))
                {
                    // A recognised plate fills the first tab's plate box. Because `Timer_Car_Tick`
                    // only captures while that box is blank, this stops further captures.
                    Txt_CarCode.Text = axISPICREC1.Plate;

                    axISPICREC1.FontSize = 20.0f;
                    axISPICREC1.FontColor = 0;
                    axISPICREC1.FontBackColor = -1;
                    // The plate text is drawn onto the image before it is exported, so the saved
                    // full picture carries it.
                    axISPICREC1.WriteString(10, 10, "imagesoft  " + axISPICREC1.Plate);
                    //保存
                    if (File.Exists(Directory.GetCurrentDirectory() + @"\data\Carcode.jpg"))
                        File.Delete(Directory.GetCurrentDirectory() + @"\data\Carcode.jpg");
                    // The old files are deleted before export. `BCarPic` and `BCarNum` keep the
                    // results of the two saves.
                    BCarPic = axISPICREC1.ExportImage(1, Directory.GetCurrentDirectory() + @"\data\Carcode.jpg", 1);
                    if (File.Exists(Directory.GetCurrentDirectory() + @"\data\CarNum.jpg"))
                        File.Delete(Directory.GetCurrentDirectory() + @"\data\CarNum.jpg");
                    BCarNum = axISPICREC1.SavePlateImage(Directory.GetCurrentDirectory() + @"\data\CarNum.jpg", 1);
                }
            }
          
        }

        /// <summary>
        /// 获取车辆图片
        /// </summary>
        private void Timer_Car_Tick(object sender, EventArgs e)
        {
            if (mycomm.Value == null)
                return;
            // While the reading is above `DetectStart` and the first tab's plate box is blank,
            // every tick takes a new snapshot and tries recognition again.
            if (mycomm.Value != null)
            {
                //车辆进入检测区域自动保存车辆图片     
                if (decimal.Parse(mycomm.Value) > decimal.Parse(DetectStart))
                    if (string.IsNullOrEmpty(Txt_CarCode.Text.Trim()))
                        GetCar();
            }
        }        

        /// <summary>
        /// 保存图片
        /// </summary>
        /// <param name="TheImage"></param>
        /// <param name="TheWidth"></param>
        /// <param name="TheHeight"></param>
        /// <param name="path"></param>
        public void ChangePicToSaveMethod(object TheImage, int TheWidth, int TheHeight, string path)
        {

            // `newpic`, `savepic`, `width`, `height`, `k1` and `k2` are form fields, so they hold
            // the last call's values afterwards.
            newpic = new Bitmap((Image)TheImage);
            width = newpic.Width;
            height = newpic.Height;
            k1 = (float)width / (float)TheWidth;
            k2 = (float)height / (float)TheHeight;
            // Dividing both sides by the larger ratio fits the image inside the target box while
            // keeping its shape. For 1440×900 into 720×576, k1 = 2 and k2 ≈ 1.56, so the fitted
            // size is 720×450.
            if (k1 > k2)
            {
                width = (int)(width / k1);
                height = (int)(height / k1);
            }
            else
            {
                width = (int)(width / k2);
                height = (int)(height / k2);
            }
            // The saved bitmap is always exactly `TheWidth`×`TheHeight`, stretched from the
            // source; the fitted `width` and `height` stay in their fields.
            savepic = new Bitmap(newpic, TheWidth, TheHeight);
            savepic.Save(path);
            // Both bitmaps are disposed only if `Save` succeeds; if it throws, neither is disposed
            // here.
            newpic.Dispose();
            savepic.Dispose();
        }

        /// <summary>
        /// 计重类型改变
        /// </summary>
        private void TC_Weight_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching tabs clears the other tab's plate box, so only the active tab keeps a
            // plate.
            if (TC_Weight.SelectedIndex == 0) Txt_CarCode1.Text = "";
            if (TC_Weight.SelectedIndex == 1) Txt_CarCode.Text = "";
        }
    }
}
