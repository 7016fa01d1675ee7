/*
 * Drives one weighing station: a card swipe fills the record fields, two clicks toggle the barrier
 * gates, and deduction and impurity boxes are kept in step with their rates. Camera snapshots are
 * written to JPEG files under the data folder. They are read back into byte arrays on
 * Values.StateFun, and bytetoimage later turns those arrays back into pictures. Two timers share
 * the scale reading in mycomm.Value: timer1_Tick takes one gate snapshot per vehicle, and
 * timer2_Tick plots the reading on pB_Curve using pointList, drawPoints, X and Num, which
 * mycomm_weight resets. Plan selection runs TagGetData before TxtGetData, so a plan that fails its
 * quantity, money or date limit leaves the visible fields unfilled.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

using SOLRONOR.Model;
using SOLRONOR.Model.Plan;
using SOLRONOR.Model.Weight;
using SOLRONOR.BLL;
using SOLRONOR.BLL.PublicFun;
using SOLRONOR.BLL.Weight;
using SOLRONOR.BaseClass;
using SOLRONOR.Properties;
using SOLRONOR.Control.DataGridView;

namespace SOLRONOR.Weight
{
    public partial class V_C_Weight : Form
    {
        #region 刷卡

        /// <summary>
        /// Nothing happens unless CardEnable is set. The Card argument only appears in the
        /// not-found message; the number that is looked up comes from mycomm.CardValue.
        /// </summary>
        private void mycomm_Card_Event(string Card)
        {
            string card = mycomm.CardValue;
            if (CardEnable)
            {

                // Txt_Card takes the card when SelectState accepts it. Otherwise it is cleared, so
                // the lookup below finds no card instead of one the box held before.
                if (WeightBLL.SelectState(card))
                {
                    Txt_Card.Text = card;
                }
                else
                {
                    Txt_Card.Text = "";
                }
                // SelectCard fills model_C with the stored record's text and tare fields, and its
                // result is kept in selectcard for the rest of the form.
                WeightModel model_C = new WeightModel();

                model_C.Txt.Card = Txt_Card.Text;

                selectcard = WeightBLL.SelectCard(Txt_Card.Text, model_C);
                if (selectcard)
                {
                    try
                    {
                        Txt_CarCode.Text = model_C.Txt.CarCode;
                        Txt_Item.Text = model_C.Txt.Item;
                        Txt_Specs.Text = model_C.Txt.Specs;
                        Txt_Place.Text = model_C.Txt.Place;
                        Txt_Send.Text = model_C.Txt.Send;
                        Txt_Accept.Text = model_C.Txt.Accept;
                        Txt_Carry.Text = model_C.Txt.Carry;
                        Txt_Model.Text = model_C.Txt.Model;
                        Txt_Driver.Text = model_C.Txt.Driver;
                        Txt_Spare.Text = model_C.Txt.Spare;
                        // Showing the tare also stamps T_Time on Values.StateFun with the current
                        // time as text, before the confirmation sound plays.
                        FloatTxt_Tare.Text = model_C.Float.Tare.ToString();
                        Values.StateFun.T_Time = DateTime.Now.ToString();
                        // The sound file name comes from the SoundName3 key of the Voice section
                        // of the ini file and is looked up in the voice folder under the current
                        // directory.
                        Function.playSound(Directory.GetCurrentDirectory() + "\\voice\\" + inout.IniReadValue("Voice", "SoundName3"));
                    }
                    catch (Exception ex)
                    {
                        // An exception while filling the fields is only reported, and the
                        // WeightType step below still runs on whatever was filled.
                        Function.MessageError(ex.Message);
                    }
                }
                else
                {
                    // An unknown card resets the form with fresh(0) and returns, so the WeightType
                    // step below is skipped and nothing is weighed or saved.
                    fresh(0);
                    MessageBox.Show("无此卡号！" + Card, "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Function.playSound(Directory.GetCurrentDirectory() + "\\voice\\" + inout.IniReadValue("Voice", "SoundName2"));
                    return;
                }

                // WeightType 1 takes the gross, computes the net and saves; 3 does the same but
                // leaves saving to the operator; 2 and any other value only fill the fields. The
                // handlers get null sender and args, so they must not use them.
                switch (WeightType)
                {
                    case 1:
                        FloatTxt_Gross_DoubleClick(null, null);
                        Net();
                        Btn_Save_Click(null, null);
                        break;
                    case 2:
                        break;
                    case 3:
                        FloatTxt_Gross_DoubleClick(null, null);
                        Net();
                        break;
                }
            }
        }
        #endregion

        private void V_C_Weight_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        private void PB_RoadSluice1_Click(object sender, EventArgs e)
        {
            // When RoadSluice1 is set, any manual gate click first clears RoadSluice.
            if (RoadSluice1)//判断是否动态打印以后可操作道闸
            {
                RoadSluice = false;
            }
            // Each click flips mycomm.RoadSluice1 and swaps the picture between the two gate
            // images that mark its two states.
            if (!mycomm.RoadSluice1)
            {
                mycomm.RoadSluice1 = true;

                PB_RoadSluice1.BackgroundImage = Resources.T_M_DaoZha2;
                // Opening the gate while the reading is above 100 also clears RoadSluice.
                // decimal.Parse throws if the reading is not numeric text.
                if (mycomm.Value != null)
                {
                    if (decimal.Parse(mycomm.Value) > 100)
                    {
                        RoadSluice = false;
                    }
                }
            }
            else
            {
                mycomm.RoadSluice1 = false;
                PB_RoadSluice1.BackgroundImage = Resources.T_M_DaoZha1;
            }
        }

        private void PB_RoadSluice2_Click(object sender, EventArgs e)
        {

            // Gate 2 repeats the gate 1 logic on mycomm.RoadSluice2, and it also tests the
            // RoadSluice1 flag.
            if (RoadSluice1)//判断是否动态打印以后可操作道闸
            {
                RoadSluice = false;
            }
            if (!mycomm.RoadSluice2)
            {
                mycomm.RoadSluice2 = true;

                PB_RoadSluice2.BackgroundImage = Resources.T_M_DaoZha2;
                if (mycomm.Value != null)
                {
                    if (decimal.Parse(mycomm.Value) > 100)
                    {
                        RoadSluice = false;
                    }
                }
            }
            else
            {
                mycomm.RoadSluice2 = false;
                PB_RoadSluice2.BackgroundImage = Resources.T_M_DaoZha1;
            }
        }

        private void mycomm_weight(float Value)
        {
            // While WeightLog is false, each reading above DetectStart writes a log row and starts
            // a new curve. While WeightLog is true, the flag and flagWei are cleared and the curve
            // restarts without a row being written.
            if (!WeightLog)
            {
                if (Value > float.Parse(DetectStart))
                {


                    // The row ID comes from PublicFun.MaxId on DL_Weight and is set on Values
                    // before WeightLog stores it.
                    Values.ID = PublicFun.MaxId("DL_Weight");
                    WeightBLL.WeightLog(Values, Value, DateTime.Now.ToString());
                    // A fresh grid replaces the picture that timer2_Tick draws into. pointList
                    // gets one slot per pixel column, and X and Num start over so the next plotted
                    // point lands at column 0.
                    pB_Curve.Image = GetCurrentCurve();
                    pointList = new Point[this.pB_Curve.Width];
                    drawPoints = new Point[1];
                    this.X = 0;
                    Num = 1;
                }

            }
            if (WeightLog)
            {
                flagWei = "";
                WeightLog = false;
                pointList = new Point[this.pB_Curve.Width];
                drawPoints = new Point[1];
                this.X = 0;
                Num = 1;
            }
        }

        #region  净重计算

        private void FloatTxt_DeductWei_TextChanged(object sender, EventArgs e)
        {
            // Values is replaced here, so anything it held before, such as StateFun images, is
            // gone after this handler runs.
            Values = new WeightModel();
            // Tab 0 uses the plain boxes and tab 1 the boxes ending in 1; on any other tab only
            // the end net and money are recomputed. Convert.ToDecimal throws on empty or
            // non-numeric text.
            if (TC_Weight.SelectedIndex == 0)
            {
                Values.Float.Net = Convert.ToDecimal(FloatTxt_Net.Text);
                Values.Float.DeductWei = Convert.ToDecimal(FloatTxt_DeductWei.Text);
                // The rate is derived from net and deduction weight, then rounded with the
                // deduction-rate digit and rounding settings.
                decimal Rate = Values.Float.Rate(Values.Float.Net, Values.Float.DeductWei);
                Rate = Values.Float.NumDig(Rate, NumDigit.DeductRateDigit, NumDigit.DeductRateRound);
                FloatTxt_DeductRate.Text = Rate.ToString();
            }
            if (TC_Weight.SelectedIndex == 1)
            {
                Values.Float.Net = Convert.ToDecimal(FloatTxt_Net1.Text);
                Values.Float.DeductWei = Convert.ToDecimal(FloatTxt_DeductWei1.Text);
                decimal Rate = Values.Float.Rate(Values.Float.Net, Values.Float.DeductWei);
                Rate = Values.Float.NumDig(Rate, NumDigit.DeductRateDigit, NumDigit.DeductRateRound);
                FloatTxt_DeductRate1.Text = Rate.ToString();
            }

            // The end net is recomputed before the money, after the rate box has been written.
            GetEndNet();
            GetMoney();
        }

        private void FloatTxt_DeductRate_TextChanged(object sender, EventArgs e)
        {
            Values = new WeightModel();
            if (TC_Weight.SelectedIndex == 0)
            {
                Values.Float.Net = Convert.ToDecimal(FloatTxt_Net.Text);
                Values.Float.DeductRate = Convert.ToDecimal(FloatTxt_DeductRate.Text);
                // This is the reverse direction: the deduction weight is derived from net and rate
                // and rounded with the deduction-weight settings.
                decimal Wei = Values.Float.Wei(Values.Float.Net, Values.Float.DeductRate);
                Wei = Values.Float.NumDig(Wei, NumDigit.DeductWeightDigit, NumDigit.DeductWeightRound);
                // The weight box is written only while the rate box has focus, so a rate written
                // by code, such as by FloatTxt_DeductWei_TextChanged, does not send a rounded
                // weight back over the one the user typed.
                if (FloatTxt_DeductRate.Focused)
                {
                    FloatTxt_DeductWei.Text = Wei.ToString();
                }
            }
            if (TC_Weight.SelectedIndex == 1)
            {
                Values.Float.Net = Convert.ToDecimal(FloatTxt_Net1.Text);
                Values.Float.DeductRate = Convert.ToDecimal(FloatTxt_DeductRate1.Text);
                decimal Wei = Values.Float.Wei(Values.Float.Net, Values.Float.DeductRate);
                Wei = Values.Float.NumDig(Wei, NumDigit.DeductWeightDigit, NumDigit.DeductWeightRound);
                if (FloatTxt_DeductRate1.Focused)
                {
                    FloatTxt_DeductWei1.Text = Wei.ToString();
                }
            }
            GetEndNet();
            GetMoney();
        }

        private void FloatTxt_Impurity_TextChanged(object sender, EventArgs e)
        {
            Values = new WeightModel();
            if (TC_Weight.SelectedIndex == 0)
            {
                Values.Float.Net = Convert.ToDecimal(FloatTxt_Net.Text);
                Values.Float.Impurity = Convert.ToDecimal(FloatTxt_Impurity.Text);
                // Impurity uses the same Rate and NumDig helpers and the same deduction-rate
                // rounding settings as the deduction weight.
                decimal Rate = Values.Float.Rate(Values.Float.Net, Values.Float.Impurity);
                Rate = Values.Float.NumDig(Rate, NumDigit.DeductRateDigit, NumDigit.DeductRateRound);
                FloatTxt_ImpurityRate.Text = Rate.ToString();
            }
            if (TC_Weight.SelectedIndex == 1)
            {
                Values.Float.Net = Convert.ToDecimal(FloatTxt_Net1.Text);
                Values.Float.Impurity = Convert.ToDecimal(FloatTxt_Impurity1.Text);
                decimal Rate = Values.Float.Rate(Values.Float.Net, Values.Float.Impurity);
                Rate = Values.Float.NumDig(Rate, NumDigit.DeductRateDigit, NumDigit.DeductRateRound);
                FloatTxt_ImpurityRate1.Text = Rate.ToString();
            }
            GetEndNet();
            GetMoney();
        }

        private void FloatTxt_ImpurityRate_TextChanged(object sender, EventArgs e)
        {
            Values = new WeightModel();
            if (TC_Weight.SelectedIndex == 0)
            {
                Values.Float.Net = Convert.ToDecimal(FloatTxt_Net.Text);
                Values.Float.ImpurityRate = Convert.ToDecimal(FloatTxt_ImpurityRate.Text);
                decimal Wei = Values.Float.Wei(Values.Float.Net, Values.Float.ImpurityRate);
                Wei = Values.Float.NumDig(Wei, NumDigit.DeductWeightDigit, NumDigit.DeductWeightRound);
                // As with the deduction rate, the impurity weight is written only while its rate
                // box has focus.
                if (FloatTxt_ImpurityRate.Focused)
                {
                    FloatTxt_Impurity.Text = Wei.ToString();
                }
            }
            if (TC_Weight.SelectedIndex == 1)
            {
                Values.Float.Net = Convert.ToDecimal(FloatTxt_Net1.Text);
                Values.Float.ImpurityRate = Convert.ToDecimal(FloatTxt_ImpurityRate1.Text);
                decimal Wei = Values.Float.Wei(Values.Float.Net, Values.Float.ImpurityRate);
                Wei = Values.Float.NumDig(Wei, NumDigit.DeductWeightDigit, NumDigit.DeductWeightRound);
                if (FloatTxt_ImpurityRate1.Focused)
                {
                    FloatTxt_Impurity1.Text = Wei.ToString();
                }
            }
            GetEndNet();
            GetMoney();
        }
        #endregion
        private void button1_Click(object sender, EventArgs e)
        {
            // The button caption holds the mode. The monitor caption clears all eight gross and
            // tare image slots and hides the pictures; the other caption loads them.
            if (button1.Text == "显示监控")
            {
                Values.StateFun.G_Image1 = null;
                Values.StateFun.G_Image2 = null;
                Values.StateFun.G_Image3 = null;
                Values.StateFun.G_Image4 = null;
                Values.StateFun.T_Image1 = null;
                Values.StateFun.T_Image2 = null;
                Values.StateFun.T_Image3 = null;
                Values.StateFun.T_Image4 = null;
                gB_picture.Visible = false;
                button1.Text = "显示图片";
            }
            else
            {
                button1.Text = "显示监控";
                // With an empty grid the caption still changes, but the picture group stays
                // hidden.
                if (Gv_Weight.Rows.Count == 0) return;
                picture();
                gB_picture.Visible = true;
            }
            // Both branches hide the curve group and reset its button, so the curve and the
            // pictures are never shown together.
            this.gB_Curve.Visible = false;
            Btn_Curve.Text = "显示曲线图";
        }

        private void picture()
        {
            // The mark becomes P when the tare is non-zero and M when the gross is non-zero, and M
            // wins when both are. The test compares text with the literal 0, so a box showing 0.00
            // counts as non-zero.
            string mark = "";
            if (FloatTxt_Tare.Text != "0")
            {
                mark = "P";
            }
            if (FloatTxt_Gross.Text != "0")
            {
                mark = "M";
            }
            Values = new WeightModel();
            // SelectImage looks up the images by Lab_Code and mark into a new Values. Display
            // still prefers tare when the tare is non-zero: with tare 12.5 and gross 30 the mark
            // is M, yet the tare slots are shown.
            bool load = WeightBLL.SelectImage(Lab_Code.Text, Values, mark);
            if (load)//先找本地图片
            {
                if (FloatTxt_Tare.Text != "0")//先找皮重内存图片，在找毛重
                {
                    pB_Video1.Image = bytetoimage(Values.StateFun.T_Image1);
                    pB_Video2.Image = bytetoimage(Values.StateFun.T_Image2);
                    pB_Video3.Image = bytetoimage(Values.StateFun.T_Image3);
                    pB_Video4.Image = bytetoimage(Values.StateFun.T_Image4);
                }
                else if (FloatTxt_Gross.Text != "0")
                {
                    pB_Video1.Image = bytetoimage(Values.StateFun.G_Image1);
                    pB_Video2.Image = bytetoimage(Values.StateFun.G_Image2);
                    pB_Video3.Image = bytetoimage(Values.StateFun.G_Image3);
                    pB_Video4.Image = bytetoimage(Values.StateFun.G_Image4);
                }
            }
            else
            {
                // ShowImage returns G or T to choose the slot set. Any other result leaves the
                // four picture boxes as they were.
                string mark2 = WeightBLL.ShowImage(Values);
                //拿服务器数据
                if (mark2 == "G")//先找毛重内存图片，在找皮重
                {
                    pB_Video1.Image = bytetoimage(Values.StateFun.G_Image1);
                    pB_Video2.Image = bytetoimage(Values.StateFun.G_Image2);
                    pB_Video3.Image = bytetoimage(Values.StateFun.G_Image3);
                    pB_Video4.Image = bytetoimage(Values.StateFun.G_Image4);
                }
                else if (mark2 == "T")
                {
                    pB_Video1.Image = bytetoimage(Values.StateFun.T_Image1);
                    pB_Video2.Image = bytetoimage(Values.StateFun.T_Image2);
                    pB_Video3.Image = bytetoimage(Values.StateFun.T_Image3);
                    pB_Video4.Image = bytetoimage(Values.StateFun.T_Image4);
                }

            }
        }
        /// <summary>
        /// 保存图片M
        /// </summary>
        private void savepicM()
        {
            // Channel 0 is saved as data\M1.jpg at Values.StateFun.imagequality. On success the
            // bytes go to G_Image1 and imagetobyte deletes the file; on failure the slot is set to
            // null.
            bool b = VideoInfo.VCStream_VCASaveAsJpegFile(0, Directory.GetCurrentDirectory() + "\\data\\M1.jpg", Values.StateFun.imagequality);
            if (b)
            {
                Values.StateFun.G_Image1 = imagetobyte(Directory.GetCurrentDirectory() + "\\data\\M1.jpg");
            }
            else
            {
                Values.StateFun.G_Image1 = null;
            }
            // The plate pictures are taken from Carcode.jpg and CarNum.jpg only when BCarPic or
            // BCarNum is set. These files must exist then, or FileStream throws, and imagetobyte
            // deletes them after reading. G_Image4 is not set here.
            if (BCarPic)

                Values.StateFun.G_Image2 = imagetobyte(Directory.GetCurrentDirectory() + "\\data\\Carcode.jpg");
            else
                Values.StateFun.G_Image2 = null;
            if (BCarNum)

                Values.StateFun.G_Image3 = imagetobyte(Directory.GetCurrentDirectory() + "\\data\\CarNum.jpg");
            else
                Values.StateFun.G_Image3 = null;
        }
        /// <summary>
        /// 保存图片P
        /// </summary>
        private void savepicP()
        {
            // This mirrors savepicM for the tare slots T_Image1 to T_Image3, using P1.jpg.
            bool b = VideoInfo.VCStream_VCASaveAsJpegFile(0, Directory.GetCurrentDirectory() + "\\data\\P1.jpg", Values.StateFun.imagequality);
            if (b)
            {
                Values.StateFun.T_Image1 = imagetobyte(Directory.GetCurrentDirectory() + "\\data\\P1.jpg");
            }
            else
            {
                Values.StateFun.T_Image1 = null;
            }
            if (BCarPic)

                Values.StateFun.T_Image2 = imagetobyte(Directory.GetCurrentDirectory() + "\\data\\Carcode.jpg");
            else
                Values.StateFun.T_Image2 = null;
            if (BCarNum)

                Values.StateFun.T_Image3 = imagetobyte(Directory.GetCurrentDirectory() + "\\data\\CarNum.jpg");
            else
                Values.StateFun.T_Image3 = null;
        }
        /// <summary>
        /// 保存图片W--静态开闸抓拍图片
        /// </summary>
        private void savepicW()
        {
            // Only Image1 is filled, from W1.jpg; timer1_Tick calls this once per vehicle.
            bool b = VideoInfo.VCStream_VCASaveAsJpegFile(0, Directory.GetCurrentDirectory() + "\\data\\W1.jpg", Values.StateFun.imagequality);
            if (b)
            {
                Values.StateFun.Image1 = imagetobyte(Directory.GetCurrentDirectory() + "\\data\\W1.jpg");
            }
            else
            {
                Values.StateFun.Image1 = null;
            }
        }

        private System.Drawing.Image bytetoimage(byte[] bytedata)
        {
            // A null array returns the Resources.dl placeholder rather than null, so the picture
            // boxes never end up empty.
            System.Drawing.Image Img = Resources.dl;
            if (bytedata != null)
            {
                MemoryStream ms = new MemoryStream(bytedata);
                // The image is copied, so it stays usable once the stream is closed.
                using (System.Drawing.Image read = System.Drawing.Image.FromStream(ms))
                    Img = new System.Drawing.Bitmap(read);
                ms.Close();
                ms.Dispose();
            }
            return Img;
        }


        #region 摄像头1

        private void sdkvideo(string tablename)
        {
            // The SDK display type comes from the systemload section of the ini file; int.Parse
            // throws if it is missing or not numeric. GetVideo runs whether or not initialisation
            // succeeded.
            vc4000bReady = VideoInfo.VCStream_VCAInitSdk(this.Handle, int.Parse(inout.IniReadValue("systemload", "displaytype")), true);

            GetVideo();
            if (!vc4000bReady)
            {
                MessageBox.Show("视频初始失败，请检查相关硬件设备！", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            else
                WeightBLL.setvideo(0, tablename, Values);

        }

        private void GetVideo()
        {
            // The calls must run in this order: the device is initialised, channel 0 is opened on
            // the axOsd1 window, its preview is started, and then the preview is refreshed.
            VideoInfo.VCStream_VCAInitVidDev(int.Parse(inout.IniReadValue("systemload", "displaytype")));
            VideoInfo.VCStream_VCAOpenDevice(0, axOsd1.Handle);
            VideoInfo.VCStream_VCAStartVideoPreview(0);
            VideoInfo.VCStream_VCAUpdateVideoPreview(0, axOsd1.Handle);
        }


        public byte[] imagetobyte(string path)
        {
            // The whole file is read with one Read call into an array of the file's length.
            FileStream fs = new System.IO.FileStream(path, FileMode.Open, FileAccess.Read);
            Byte[] bytes = new Byte[fs.Length];
            fs.Read(bytes, 0, bytes.Length);
            fs.Close();
            fs.Dispose();
            // The file is deleted after reading, so each snapshot path is used once; calling again
            // on the same path throws FileNotFoundException until a new capture writes it.
            while (File.Exists(path))
            {
                File.Delete(path);
            }
            return bytes;
        }



        #endregion


        private void V_C_Weight_Move(object sender, EventArgs e)
        {
            // The overlay and preview are refreshed so the video follows the form, and pB_Video1
            // is sized to match axOsd1. Unlike Resize, this does not check vc4000bReady.
            VideoInfo.VCStream_VCAUpdateOverlayWnd(this.Handle);
            VideoInfo.VCStream_VCAUpdateVideoPreview(0, axOsd1.Handle);
            pB_Video1.Size = axOsd1.Size;
        }

        private void V_C_Weight_Resize(object sender, EventArgs e)
        {
            if (vc4000bReady)
            {
                VideoInfo.VCStream_VCAUpdateOverlayWnd(this.Handle);
                VideoInfo.VCStream_VCAUpdateVideoPreview(0, axOsd1.Handle);
            }
        }
        /// <summary>
        /// Takes one gate snapshot per vehicle. The weight has to stay above DetectStart for 5
        /// ticks, and snapArmed then blocks further captures until the weight falls below DetectStart.
        /// A reading exactly equal to DetectStart neither counts toward the 5 ticks nor re-arms the
        /// capture.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The threshold is read from the ini file on every tick as a decimal. It hides the
            // DetectStart member that mycomm_weight and timer2_Tick parse.
            decimal DetectStart = decimal.Parse(inout.IniReadValue("Meter", "DetectStart"));
            if (mycomm.Value == null) return;
            if (string.IsNullOrEmpty(mycomm.Value)) return;
            if (mycomm.Value != null)
            {
                // With a threshold of 200, five ticks at 500 reach snapCount 5, capture once and
                // disarm. snapCount keeps its value when the weight dips while armed, so ticks
                // above the threshold add up across dips until five are reached.
                if (decimal.Parse(mycomm.Value) > DetectStart)
                {
                    if (snapArmed)
                    {
                        snapCount++;
                        if (snapCount == 5)
                        {
                            snapCount = 0;
                            savepicW();
                            snapArmed = false;
                        }
                    }
                }
                if (decimal.Parse(mycomm.Value) < DetectStart)
                {
                    snapArmed = true;
                }

            }

        }

        private void pB_Curve_Paint(object sender, PaintEventArgs e)
        {

        }

        private void pB_Curve_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click reports the weight at the clicked height: pixels up from the bottom
            // times CurveY. With a full balance of 100 t and a height of 200, CurveY is 500, so a
            // click at Y 150 gives 50 × 500 = 25000, shown as 25 tonnes.
            if (e.Button == MouseButtons.Right)
            {
                this.Invalidate();
                if (mycomm.Unit == "t")
                {
                    MessageBox.Show("重量达到：" + Convert.ToSingle(CurveY() * (this.pB_Curve.Height - e.Y)) / 1000 + "吨。");
                }
                else
                {
                    MessageBox.Show("重量达到：" + Convert.ToSingle(CurveY() * (this.pB_Curve.Height - e.Y)) + "千克。");
                }
                this.Invalidate();
            }
        }

        public Image GetCurrentCurve()
        {
            // The new bitmap is kept in currentImage. Nested rectangles from the origin, stepped
            // by 10 pixels, leave green grid lines every 10 pixels on black.
            currentImage = new Bitmap(this.pB_Curve.Width, this.pB_Curve.Height);
            Graphics g = Graphics.FromImage(currentImage);
            g.Clear(Color.Black);

            for (int i = 0; i <= this.pB_Curve.Width + 10; i += 10)
            {
                for (int j = this.pB_Curve.Height; j >= 0; j -= 10)
                {
                    g.DrawRectangle(Pens.Green, new Rectangle(0, 0, i, j));
                }
            }
            g.Dispose();
            return currentImage;
        }
        public int CurveY()
        {
            // CurveY is the weight per pixel in kilograms, using integer division. A full balance
            // of 60 t on a height of 300 gives 60000 / 300 = 200.
            int a;
            if (mycomm.Unit == "t")
            {
                a = Convert.ToInt32(float.Parse(FullBalance) * 1000) / pB_Curve.Size.Height;
            }
            else
            {
                // In kilograms, a full balance below the height gives 0. The divisions in
                // timer2_Tick then throw DivideByZeroException, which their catch turns into
                // skipping the tick.
                a = Convert.ToInt32(FullBalance) / pB_Curve.Size.Height;
            }
            return a;
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // The curve is drawn both on the control and into its image, so a repaint keeps the
            // line. Nothing is drawn while mycomm.Steady is set.
            image = this.pB_Curve.Image;
            if (mycomm.Value == null) return;
            if (mycomm.Value != null)
            {
                using (Graphics mg = Graphics.FromImage(image))
                using (Graphics graphics = pB_Curve.CreateGraphics())
                if (!mycomm.Steady)
                {
                    // drawPoints is rebuilt with Num slots on each tick. They are copied from
                    // pointList only when a new point is added.
                    drawPoints = new Point[Num];
                    if (decimal.Parse(mycomm.Value) < decimal.Parse(DetectStart))
                    {
                        tempPoint.Y = pB_Curve.Height;
                    }

                    if (decimal.Parse(mycomm.Value) > decimal.Parse(DetectStart))
                    {
                        // A point is added only when the reading has moved more than one pixel's
                        // weight from Wei, the last plotted reading. Each point advances X by one
                        // column, whatever time has passed.
                        if (Math.Abs(float.Parse(mycomm.Value) - Wei) > CurveY())
                        {
                            if (mycomm.Unit == "t")
                            {
                                tempPoint = new Point();
                                try
                                {
                                    // Tonnes are converted to kilograms before dividing by CurveY.
                                    // With a reading of 25.5 and CurveY 200, 25500 / 200 = 127, so
                                    // Y is the height minus 127.
                                    tempPoint.Y = pB_Curve.Height - System.Convert.ToInt32(float.Parse(mycomm.Value) * 1000) / CurveY();
                                }
                                catch (Exception ex)
                                {
                                    return;
                                }
                            }
                            else
                            {
                                try
                                {
                                    tempPoint.Y = pB_Curve.Height - System.Convert.ToInt32(mycomm.Value) / CurveY();
                                }
                                catch (Exception ex)
                                {
                                    return;
                                }
                            }
                            tempPoint.X = X;
                            pointList[X] = tempPoint;
                            Wei = float.Parse(mycomm.Value);
                            for (int i = 0; i < Num; i++)
                            {
                                drawPoints[i] = pointList[i];
                            }
                            X++;
                            Num++;
                        }
                    }
                    // With a single point, DrawLines throws ArgumentException, and the catch ends
                    // the tick.
                    try
                    {
                        graphics.DrawLines(Pens.Red, drawPoints);
                        mg.DrawLines(Pens.Red, drawPoints);
                    }
                    catch (Exception ex)
                    {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// The caption holds the state. Both branches hide the picture group and reset button1 to
        /// its picture caption.
        /// </summary>
        private void Btn_Curve_Click(object sender, EventArgs e)
        {
            if (Btn_Curve.Text == "显示曲线图")
            {
                Btn_Curve.Text = "关闭曲线图";
                gB_Curve.Visible = true;
            }
            else
            {
                gB_Curve.Visible = false;
                Btn_Curve.Text = "显示曲线图";
            }
            gB_picture.Visible = false;
            button1.Text = "显示图片";
        }
        private void GetPlanInfo()
        {
            // The name box is tested for text, but the plan code is taken from its Tag, and
            // CheckKey accepts only rows with Plan_Used 0. A null Tag throws
            // NullReferenceException.
            if (!string.IsNullOrEmpty(Txt_Plan_Name.Text.Trim()))
            {
                if (!PublicFun.CheckKey("D_Plan", "1=1 and Plan_Used=0 and Plan_Code", Txt_Plan_Name.Tag.ToString().Trim()))
                {
                    Function.MessageWarning("该工程不存在或已经作废！");
                    Txt_Plan_Name.Focus();
                }
                else
                {
                    // The limit check runs before the fields are filled, and a plan past its
                    // limit fills none.
                    if (TagGetData())
                        TxtGetData();
                }
            }
        }

        /// <summary>
        /// Fills the visible fields from GetV_Plan. TagGetData puts the GetPlan values in the Tags,
        /// not the Text.
        /// </summary>
        private void TxtGetData()
        {
            D_Plan model = new D_Plan();
            model.Plan_Code = Txt_Plan_Name.Tag.ToString().Trim();
            BLL.Plan.Plan.GetV_Plan(ref model);
            Txt_Accept.Text = model.Plan_Accept;
            Txt_Strength.Text = model.Plan_Strength;
            Txt_Impervious.Text = model.Plan_Impervious;
            Txt_Slump.Text = model.Plan_Slump;
            Txt_ConcreteWay.Text = model.Plan_ConcreteWay;
            Txt_ConcretePlace.Text = model.Plan_ConcretePlace;
            // Remark holds the remaining plan quantity, and after filling, the first weighing tab
            // is selected.
            FloatTxt_InhereWei.Text = model.Remark;//剩余工程
            TC_Weight.SelectedIndex = 0;
        }

        private bool TagGetData()
        {
            bool pass = true;
            // PlanCountWay and PlanSpare are reset first, so a plan with an empty or unknown count
            // way passes with an empty PlanCountWay and a PlanSpare of 0.
            PlanCountWay = "";
            PlanSpare = 0;
            D_Plan model = new D_Plan();
            model.Plan_Code = Txt_Plan_Name.Tag.ToString().Trim();
            // The GetPlan values go into the Tags. TxtGetData later fills the Text from GetV_Plan.
            BLL.Plan.Plan.GetPlan(ref model);

            Txt_Accept.Tag = model.Plan_Accept;
            Txt_Strength.Tag = model.Plan_Strength;
            Txt_Impervious.Tag = model.Plan_Impervious;
            Txt_Slump.Tag = model.Plan_Slump;
            Txt_ConcreteWay.Tag = model.Plan_ConcreteWay;
            Txt_ConcretePlace.Tag = model.Plan_ConcretePlace;
            if (!string.IsNullOrEmpty(model.Plan_CountWay))
            {
                if (model.Plan_CountWay == "01")
                {
                    #region 车方量

                    PlanCountWay = model.Plan_CountWay;
                    // Cubic is the amount by which the final net exceeds the remaining quantity.
                    // With a remaining 50 and a final net of 52, Cubic is 2: a warning appears and
                    // PlanSpare is set to -2. With a final net of 45, PlanSpare is 5.
                    decimal Cubic = decimal.Parse(FloatTxt_EndNet.Text) - model.Plan_SpareNum;
                    PlanSpare = 0 - Cubic;
                    if (Cubic > 0)
                    {
                        Error = "剩余工程重量[" + model.Plan_SpareNum + "]，"
                            + "超出工程重量[" + Cubic.ToString() + "]！";

                        Function.MessageWarning(Error);
                        return pass = false;
                    }
                    #endregion
                }
                if (model.Plan_CountWay == "02")
                {
                    #region 金额计算
                    PlanCountWay = model.Plan_CountWay;
                    // Same rule applied to money. PlanSpare holds the money left after this load.
                    decimal Money = decimal.Parse(FloatTxt_Money.Text) - model.Plan_SpareMoney;
                    PlanSpare = 0 - Money;
                    if (Money > 0)
                    {
                        Error = "剩余工程金额[" + model.Plan_SpareMoney + "]，"
                 + "超出工程金额[" + Money.ToString() + "]！";
                        Function.MessageWarning(Error);
                        return pass = false;
                    }
                    #endregion
                }
                if (model.Plan_CountWay == "03")
                {
                    #region 时间计算

                    PlanCountWay = model.Plan_CountWay;
                    // Count way 03 checks only the date window; both ends count as inside, and
                    // PlanSpare stays 0. Convert.ToDateTime throws on text it cannot parse.
                    DateTime Begin = Convert.ToDateTime(model.Begin_Time);
                    DateTime End = Convert.ToDateTime(model.End_Time);

                    if (DateTime.Now > End || DateTime.Now < Begin)
                    {
                        Error = "该工程已过期！";
                        Function.MessageWarning(Error);
                        return pass = false;
                    }
                    #endregion
                }

            }
            return pass;
        }

    }
}
