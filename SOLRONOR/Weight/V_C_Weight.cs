/*
 * Manual weighing form that reads its setup from the INI file held in inout and configures the
 * shared serial component mycomm. On load it first reads barrier and data-format settings, then
 * sets the meter and ID-card reader links from XML parameter tables chosen by the configured
 * device type. After that it binds the weighing grid and loads decimal-place rules. Net and Net1
 * turn the gross and tare text boxes of the two tab pages into a rounded net weight, and both pass
 * a positive result on to GetEndNet. Tare rejection clears the tare box and the tare flag.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Data;
using SOLRONOR.BLL.PublicFun;
using SOLRONOR.BLL.Record;
using SOLRONOR.BLL.SysInfo;
using SOLRONOR.BLL.User;
using SOLRONOR.BLL.Weight;
using SOLRONOR.BaseClass;
using SOLRONOR.Control.DataGridView;
using SOLRONOR.Model.Record;
using SOLRONOR.Model.SysInfo;
using SOLRONOR.Model.User;
using SOLRONOR.Model.Weight;
using SOLRONOR.Control.Label;


namespace SOLRONOR.Weight
{
    /// <summary>
    /// 手动评重
    /// </summary>
    public partial class V_C_Weight : Form
    {
        #region 定义全局变量

        /// <summary>
        /// Single config reader shared by the constructor, RoadSluiceOpen, MeterOpen and CardOpen,
        /// so every setting in this form comes from the same INI file.
        /// </summary>
        IniFile inout = new IniFile(FilePath.Config);
        /// <summary>
        /// 装车，收货；
        /// </summary>
        private string _info;
        private string flagWei = "";
        /// <summary>
        /// Backing fields for the private ret... properties and the public flag, CarCode,
        /// selectcard and selectname properties below; the wrappers add no logic, so writing a
        /// field directly has the same effect as using its property.
        /// </summary>
        private bool _grossflag = false;
        private bool _tareflag = false;
        private bool _selectflag = false;
        private bool _CarCode;
        private bool _card = false;
        private bool _selectname = false;

        private bool RoadSluice = true;
        private bool RoadSluice1 = false;
        private bool WeightLog = false;
        private bool BCarPic = false;
        private bool BCarNum = false;
        /// <summary>
        /// These defaults stay until RoadSluiceOpen reads the config. Every read there sits in one
        /// try, so an exception earlier in that try leaves the later fields at these values, for
        /// example CardEnable stays false.
        /// </summary>
        private string DetectStart = "";
        private string FullBalance = "";
        private int WeightType = 1;
        private int MoneyMode = 1;
        private int EndNetMode = 1;
        private int CodeWay = 1;
        private int CubeWay = 1;
        private bool CardEnable = false;
        /// <summary>
        /// 曲线变量
        /// </summary>
        private string CurveCode = "";
        private Bitmap currentImage = null;
        private Image image = null;
        /// <summary>
        /// Sized in the constructor to one entry per pixel column of pB_Curve, using the box width
        /// at construction time.
        /// </summary>
        private Point[] pointList = null;
        private Point[] drawPoints = null;
        private Point tempPoint;
        private int width = 0, height = 0;
        private Bitmap newpic;
        private Bitmap savepic;
        private decimal PlanSpare = 0;
        private float k1 = 0, k2 = 0;
        private int snapCount = 0;
        private int X = 0;
        private string Error = "";
        private string PlanCountWay = "";
        /// <summary>
        /// 小数位实体
        /// </summary>
        private C_NumDigit NumDigit = new C_NumDigit();
        /// <summary>
        /// 称重信息实体
        /// </summary>
        private WeightModel Values = new WeightModel();
        /// <summary>
        /// 用户实体
        /// </summary>
        private LUser User = new LUser();
        /// <summary>
        /// Data-access object; Data binds the grid to table 0 of its SelectALL result.
        /// </summary>
        private WeightBLL WeightBLL = new WeightBLL();
        private D_BaseModel D_BaseItem = new D_BaseModel();
        VideoInfo Video = new VideoInfo();
        private bool vc4000bReady = false;
        private bool snapArmed = true;
        private float Wei = 0f;
        private int Num = 1;
        private Thread thread = null;
        private string weight = "";
        private Thread th = null;
        #endregion

        #region 控件

        /// <summary>
        /// Bound in Data with AutoGenerateColumns turned off, so it shows only the Col_ columns
        /// declared below.
        /// </summary>
        private SOLRONOR.Control.DataGridView.MyDataGridView Gv_Weight;
        private PictureBox PB_RoadSluice2;
        private PictureBox PB_RoadSluice1;
        private System.Windows.Forms.Label Lab_RoadSluice2;
        private System.Windows.Forms.Label Lab_RoadSluice1;
        private GroupBox Gb_W_Info;
        private GroupBox groupBox2;
        private System.Windows.Forms.Label Lab_Company;
        /// <summary>
        /// Started as the last step of the Load handler, after the meter, card reader and grid have
        /// been set up.
        /// </summary>
        private System.Windows.Forms.Timer Auto_Picture;
        private System.Windows.Forms.Timer Curve_Time;
        private GroupBox Weight_Oper;
        private System.Windows.Forms.Button Btn_Curve;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button Btn_Fresh;
        private System.Windows.Forms.Button Btn_Print;
        private System.Windows.Forms.Button Btn_Save;
        private GroupBox groupBox4;
        private SOLRONOR.Control.Label.Label label3;
        private System.Windows.Forms.Timer timer_control;
        private System.Windows.Forms.Timer timer_Down;
        private GroupBox groupBox1;
        private GroupBox gB_picture;
        private PictureBox pB_Video4;
        private PictureBox pB_Video2;
        private PictureBox pB_Video3;
        private PictureBox pB_Video1;
        private AxOSDLib.AxOsd axOsd4;
        private AxOSDLib.AxOsd axOsd3;
        private AxOSDLib.AxOsd axOsd2;
        private AxOSDLib.AxOsd axOsd1;
        private System.Windows.Forms.Timer Timer_Car;
        private GroupBox Weight_Info;
        /// <summary>
        /// Serial component shared by three setup methods: MeterOpen sets its weighing-port fields,
        /// CardOpen sets its Card-prefixed fields, and RoadSluiceOpen sets its RoadSluice1 and
        /// RoadSluice2 flags from the config.
        /// </summary>
        private MyComm.MyComm mycomm;
        private DataGridViewTextBoxColumn Col_Code;
        private DataGridViewTextBoxColumn Col_CarCode;
        private DataGridViewTextBoxColumn Col_Type;
        private DataGridViewTextBoxColumn Col_Item;
        private DataGridViewTextBoxColumn Col_Specs;
        private DataGridViewTextBoxColumn Col_Strength;
        private DataGridViewTextBoxColumn Col_Impervious;
        private DataGridViewTextBoxColumn Col_Slump;
        private DataGridViewTextBoxColumn Col_ConcreteWay;
        private DataGridViewTextBoxColumn Col_ConcretePlace;
        private DataGridViewTextBoxColumn Col_Place;
        private DataGridViewTextBoxColumn Col_Gross;
        private DataGridViewTextBoxColumn Col_Tare;
        private DataGridViewTextBoxColumn Col_Send;
        private DataGridViewTextBoxColumn Col_Accept;
        private DataGridViewTextBoxColumn Col_Carry;
        private DataGridViewTextBoxColumn Col_G_Oper;
        private DataGridViewTextBoxColumn Col_T_Oper;
        private DataGridViewTextBoxColumn Col_Model;
        private DataGridViewTextBoxColumn Col_Driver;
        private DataGridViewTextBoxColumn Col_Spare;
        private DataGridViewTextBoxColumn Col_G_Time;
        private DataGridViewTextBoxColumn Col_T_Time;
        private DataGridViewTextBoxColumn Col_Plan_Code;
        private DataGridViewTextBoxColumn Col_Cube;
        private DataGridViewTextBoxColumn Col_InhereWei;
        private DataGridViewTextBoxColumn Col_DifferWei;
        private DataGridViewTextBoxColumn Col_Card;
        private TabControl TC_Weight;
        private TabPage Table_Type1;
        private SOLRONOR.Control.TextBox.FloatTextBox Txt_Scube;
        private System.Windows.Forms.Label Lab_Carry;
        private System.Windows.Forms.Button Btn_Carry;
        private SOLRONOR.Control.TextBox.TextBox Txt_Carry;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_Cube;
        private System.Windows.Forms.Label Lab_Cube;
        private SOLRONOR.Control.TextBox.TextBox Txt_Driver;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_InhereWei;
        private System.Windows.Forms.Button Btn_Driver;
        private System.Windows.Forms.Label Lab_InhereWei;
        private System.Windows.Forms.Label Lab_Driver;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_Gross;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_Net;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_Price;
        private System.Windows.Forms.Label Lab_Impurity;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_DeductWei;
        private System.Windows.Forms.Label Lab_DeductWei;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_Impurity;
        private System.Windows.Forms.Label Lab_Price;
        private System.Windows.Forms.Label Lab_Gross;
        private System.Windows.Forms.Label Lab_Net;
        private System.Windows.Forms.Button Btn_Place;
        private System.Windows.Forms.Label Lab_Place;
        private System.Windows.Forms.Button Btn_Spare;
        private System.Windows.Forms.Label Lab_Spare;
        private SOLRONOR.Control.TextBox.TextBox Txt_Place;
        private SOLRONOR.Control.TextBox.TextBox Txt_Spare;
        private PictureBox Pb_IdCard;
        private System.Windows.Forms.Label FloatTxt_T_Cube;
        private System.Windows.Forms.Label Txt_T_Cube;
        private GroupBox gB_Curve;
        private PictureBox pB_Curve;
        private AxISPICRECLib.AxISPICREC axISPICREC1;
        private SOLRONOR.Control.TextBox.TextBox Txt_Card;
        private System.Windows.Forms.Button Btn_Slump;
        private System.Windows.Forms.Label Lab_Slump;
        private SOLRONOR.Control.TextBox.TextBox Txt_Slump;
        private System.Windows.Forms.Button Btn_ConcretePlace;
        private System.Windows.Forms.Label Lab_ConcretePlace;
        private SOLRONOR.Control.TextBox.TextBox Txt_ConcretePlace;
        private System.Windows.Forms.Button Btn_ConcreteWay;
        private System.Windows.Forms.Label Lab_ConcreteWay;
        private SOLRONOR.Control.TextBox.TextBox Txt_ConcreteWay;
        private System.Windows.Forms.Button Btn_Impervious;
        private System.Windows.Forms.Label Lab_Impervious;
        private SOLRONOR.Control.TextBox.TextBox Txt_Impervious;
        private System.Windows.Forms.Button Btn_Strength;
        private System.Windows.Forms.Label Lab_Strength;
        private SOLRONOR.Control.TextBox.TextBox Txt_Strength;
        private SOLRONOR.Control.TextBox.TextBox Txt_Accept;
        private System.Windows.Forms.Label Lab_Accept;
        private System.Windows.Forms.Button Btn_Accept;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_DifferWei;
        private System.Windows.Forms.Label Lab_DifferWei;
        private System.Windows.Forms.Button Btn_Plan_Name;
        private System.Windows.Forms.Label Lab_Plan_Name;
        private System.Windows.Forms.Label label16;
        private SOLRONOR.Control.TextBox.TextBox Txt_Plan_Name;
        private System.Windows.Forms.Label Lab_CarCode;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label Lab_Card;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_Tare;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label Lab_Code;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_EndNet;
        private System.Windows.Forms.Label Lab_ImpurityRate;
        private System.Windows.Forms.Label Lab_DeductRate;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_Money;
        private SOLRONOR.Control.TextBox.TextBox Txt_CarCode;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_DeductRate;
        private System.Windows.Forms.Label Lab_Money;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_ImpurityRate;
        private System.Windows.Forms.Button Btn_CarCode;
        private System.Windows.Forms.Label Lab_EndNet;
        private System.Windows.Forms.Label Lab_Tare;
        private TabPage Table_Type2;
        private System.Windows.Forms.Label FloatTxt_T_Cube1;
        private System.Windows.Forms.Label label2;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_DeductRate1;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_ImpurityRate1;
        private SOLRONOR.Control.TextBox.FloatTextBox Txt_Scube1;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_InhereWei1;
        private System.Windows.Forms.Label Lab_InhereWei1;
        private System.Windows.Forms.Label Lab_Cube1;
        private System.Windows.Forms.Label label19;
        public System.Windows.Forms.Label Lab_Code1;
        private System.Windows.Forms.Label Lab_DifferWei1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label Lab_ImpurityRate1;
        private System.Windows.Forms.Label Lab_DeductRate1;
        private System.Windows.Forms.Label Lab_Impurity1;
        private System.Windows.Forms.Label Lab_DeductWei1;
        private System.Windows.Forms.Label Lab_Money1;
        private System.Windows.Forms.Label Lab_Price1;
        private System.Windows.Forms.Label Lab_EndNet1;
        private System.Windows.Forms.Label Lab_Gross1;
        private System.Windows.Forms.Label Lab_Net1;
        private System.Windows.Forms.Label Lab_Tare1;
        private System.Windows.Forms.Label Lab_CarCode1;
        private System.Windows.Forms.Button Btn_CarCode1;
        private System.Windows.Forms.Label Lab_Model;
        private System.Windows.Forms.Label Lab_Item;
        private System.Windows.Forms.Button Btn_Model;
        private System.Windows.Forms.Label Lab_Specs;
        private System.Windows.Forms.Button Btn_Item;
        private System.Windows.Forms.Label Lab_Send;
        private System.Windows.Forms.Button Btn_Specs;
        private System.Windows.Forms.Button Btn_Send;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_Cube1;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_DifferWei1;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_Gross1;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_Tare1;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_Net1;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_EndNet1;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_Price1;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_Money1;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_DeductWei1;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_Impurity1;
        private SOLRONOR.Control.TextBox.TextBox Txt_CarCode1;
        private SOLRONOR.Control.TextBox.TextBox Txt_Send;
        private SOLRONOR.Control.TextBox.TextBox Txt_Model;
        private SOLRONOR.Control.TextBox.TextBox Txt_Specs;
        private SOLRONOR.Control.TextBox.TextBox Txt_Item;
        private System.Windows.Forms.Label Lab_Carry1;
        private System.Windows.Forms.Button Btn_Carry1;
        private SOLRONOR.Control.TextBox.TextBox Txt_Carry1;
        private System.Windows.Forms.Button Btn_Place1;
        private System.Windows.Forms.Label Lab_Place1;
        private System.Windows.Forms.Button Btn_Spare1;
        private System.Windows.Forms.Label Lab_Spare1;
        private SOLRONOR.Control.TextBox.TextBox Txt_Place1;
        private SOLRONOR.Control.TextBox.TextBox Txt_Spare1;
        #endregion

        #region  属性
        /// <summary>
        /// Plain wrapper over _grossflag. The tare counterpart below is the one Net and Net1 reset
        /// to false when they reject a tare.
        /// </summary>
        private bool retgrossflag
        {
            set
            {
                _grossflag = value;
            }
            get { return _grossflag; }
        }

        private bool rettareflag
        {
            set
            {
                _tareflag = value;
            }
            get { return _tareflag; }
        }

        private bool retselectflag
        {
            set
            {
                _selectflag = value;
            }
            get { return _selectflag; }
        }

        /// <summary>
        /// 查询];收货;收砂石
        /// </summary>
        public string flag
        {
            // Stores the value with no checks, so any string, including null, is kept as given.
            set
            {
                _info = value;
            }
            get { return _info; }
        }

        /// <summary>
        /// 装车项目标示
        /// </summary>
        public bool CarCode
        {
            set
            {
                _CarCode = value;
            }
            get { return _CarCode; }
        }

        /// <summary>
        /// Public wrapper over _card with no side effects.
        /// </summary>
        public bool selectcard
        {
            set
            {
                _card = value;
            }
            get { return _card; }
        }

        public bool selectname
        {
            set
            {
                _selectname = value;
            }
            get { return _selectname; }
        }
        #endregion

        /// <summary>
        /// Builds the controls, names the two tab pages and may drop one, then prepares the curve
        /// buffer and the first curve image before the Load handler runs.
        /// </summary>
        public V_C_Weight()
        {
            InitializeComponent();
            // The first tab page takes its caption from D_Type code "02" and the second from code
            // "01", so the two pages are not in code order.
            this.Table_Type1.Text = PublicFun.GetKey("Name", "D_Type", "Code", "02", 0);
            this.Table_Type2.Text = PublicFun.GetKey("Name", "D_Type", "Code", "01", 0);
            //默认开搅拌站
            this.TC_Weight.SelectedIndex = 0;
            // The systemload Type value has to parse as an integer. There is no catch here, so a
            // parse exception leaves the form unconstructed.
            if (int.Parse(inout.IniReadValue("systemload", "Type")) == 1)
            {
                // RemoveAt(0) drops whatever page sits at index 0. The remaining page then moves
                // to index 0, which keeps the SelectedIndex set above valid.
                this.TC_Weight.TabPages.RemoveAt(0);
            }
            // Allocates one Point per horizontal pixel of the curve box; e.g. a 400-pixel-wide box
            // gives a 400-element array. Resizing the box later does not change this length.
            pointList = new Point[pB_Curve.Width];
            // GetCurrentCurve's result is shown right away, so the curve box has an image before
            // the form loads.
            pB_Curve.Image = GetCurrentCurve();
        }

        #region 相关事件

        #region 窗体的相关事件

        /// <summary>
        /// 窗体初始化事件；
        /// </summary>
        private void V_C_Weight_Load(object sender, EventArgs e)
        {
            // RoadSluiceOpen runs first because it reads CardEnable and the data-format modes from the
            // config. The Load handler checks CardEnable below, and the later steps depend on
            // these values.
            RoadSluiceOpen();
            // Meter setup runs only when the INI file exists and reports bad parameters through a
            // message box instead of throwing.
            MeterOpen();
            // The card reader port is opened here whether or not CardEnable is set. The CardEnable
            // check further down only hides or disables the card controls.
            CardOpen();
            addfield();
            Data();
            // Same fresh-then-bind pair the refresh button uses, although here the grid is bound
            // first.
            fresh(0);
            // Loads the decimal-place and rounding rules into NumDigit, which Net and Net1 pass to
            // PublicFun.NumDig. Weights computed before this point use the object's initial
            // values.
            NumDigitBLL.DataShow(NumDigit);
            // Expects a BaseInfo row with Id=1. Its Company column supplies the caption at the top
            // of the form.
            System.Data.DataRow dr = BaseInfoBLL.SelectAll(" where Id=1").Tables[0].Rows[0];
            this.Lab_Company.Text = dr["Company"].ToString();
            // With the card feature switched off, the reader picture is hidden and the card box
            // cannot be edited, so card numbers cannot be entered on this form.
            if (!CardEnable)
            {
                Pb_IdCard.Visible = false;
                Txt_Card.Enabled = false;
            }
            Auto_Picture.Start();
        }
        #endregion

        #region 窗体操作的方法
        /// <summary>
        /// 打开身份证阅读器
        /// </summary>
        public void CardOpen()
        {
            // Reads reader profiles from CardParam.dll as an XML DataSet, picks the row whose
            // reader type matches the INI CardType, and copies its framing and serial settings
            // into mycomm before opening the card port.
            DataSet ds1 = new DataSet();
            ds1.ReadXml(Application.StartupPath + "\\CardParam.dll");
            // Defaults to the first profile. If no row matches CardType, for example when the INI
            // names a type absent from the file, row 0's settings are used without any warning.
            int j = 0;
            string Condition = inout.IniReadValue("IdCard", "CardType");
            // Stops at the first matching row, so if a type appears more than once only its
            // earliest row is used.
            for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
            {
                if (Condition == ds1.Tables[0].Rows[i]["读卡器类型"].ToString())
                {
                    j = i;
                    break;
                }
            }
            // Any parse failure or error from OpenCard shows one generic message. Settings
            // assigned before the failing line remain on mycomm.
            try
            {
                mycomm.CardBeginChar = int.Parse(ds1.Tables[0].Rows[j]["数据起始字符"].ToString());
                mycomm.CardBeginSite = int.Parse(ds1.Tables[0].Rows[j]["数据开始位"].ToString());
                mycomm.CardEndSite = int.Parse(ds1.Tables[0].Rows[j]["数据结束位"].ToString());
                // A direction value of 0 selects left-side extraction and any other integer
                // selects right-side extraction.
                if (int.Parse(ds1.Tables[0].Rows[j]["数据取数方向"].ToString()) == 0)
                {
                    mycomm.CardOrderMode = MyComm.MyComm.Enum_OrderMode.左取数;
                }
                else
                {
                    mycomm.CardOrderMode = MyComm.MyComm.Enum_OrderMode.右取数;
                }
                mycomm.CardDataBits = int.Parse(ds1.Tables[0].Rows[j]["数据位"].ToString());
                mycomm.CardParit = int.Parse(ds1.Tables[0].Rows[j]["奇偶校验"].ToString());
                mycomm.CardStopbits = int.Parse(ds1.Tables[0].Rows[j]["停止位"].ToString());
                // Port name and baud rate come from the INI IdCard section, not from the XML
                // profile, so one profile can serve readers on different ports.
                mycomm.CardPortName = inout.IniReadValue("IdCard", "Serial");
                mycomm.CardBaudRate = int.Parse(inout.IniReadValue("IdCard", "BaudRate"));
                mycomm.OpenCard();
            }
            catch (Exception)
            {
                Function.MessageError("刷卡参数错误，请重新设置！");
            }
            // Sits after the try/catch, so the DataSet is released whether the port opened or not.
            ds1.Dispose();
        }

        /// <summary>
        /// 打开称重表指示灯
        /// </summary>
        public void MeterOpen()
        {
            // When the INI file is missing, none of the meter settings are applied and mycomm.Open
            // is never called.
            if (inout.ExistIniFile())
            {
                DataSet ds1 = new DataSet();
                // Same profile lookup as CardOpen but over Meter.dll, keyed by the INI MeterType.
                // An unmatched type again falls back to row 0.
                ds1.ReadXml(Application.StartupPath + "\\Meter.dll");
                int j = 0;
                string Condition = inout.IniReadValue("Meter", "MeterType");
                for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
                {
                    if (Condition == ds1.Tables[0].Rows[i]["仪表类型"].ToString())
                    {
                        j = i;
                        break;
                    }
                }
                try
                {
                    mycomm.SteadyDelay = 100;
                    mycomm.BeginChar = int.Parse(ds1.Tables[0].Rows[j]["数据起始字符"].ToString());
                    mycomm.BeginSite = int.Parse(ds1.Tables[0].Rows[j]["数据开始位"].ToString());
                    mycomm.EndSite = int.Parse(ds1.Tables[0].Rows[j]["数据结束位"].ToString());
                    // Data format type, along with the start character and the start and end
                    // positions, comes from the XML profile. Port, baud, unit and digits come from
                    // the INI instead.
                    mycomm.ConvertType = int.Parse(ds1.Tables[0].Rows[j]["数据格式类型"].ToString());
                    // 0 means left-side extraction and any other value means right-side, as in
                    // CardOpen.
                    if (int.Parse(ds1.Tables[0].Rows[j]["数据取数方向"].ToString()) == 0)
                    {
                        mycomm.OrderMode = MyComm.MyComm.Enum_OrderMode.左取数;
                    }
                    else
                    {
                        mycomm.OrderMode = MyComm.MyComm.Enum_OrderMode.右取数;
                    }
                    mycomm.BaudRate = int.Parse(inout.IniReadValue("Meter", "BaudRate"));
                    mycomm.DataBits = int.Parse(ds1.Tables[0].Rows[j]["数据位"].ToString());
                    mycomm.Parit = int.Parse(ds1.Tables[0].Rows[j]["奇偶校验"].ToString());
                    mycomm.Stopbits = int.Parse(ds1.Tables[0].Rows[j]["停止位"].ToString());
                    mycomm.PortName = inout.IniReadValue("Meter", "Serial");
                    mycomm.Unit = inout.IniReadValue("Meter", "Unit");
                    // Digit has to parse as an integer. A bad value jumps to the catch, and Open
                    // below is then not called.
                    mycomm.Point = int.Parse(inout.IniReadValue("Meter", "Digit"));
                    // Infrared state comes from the separate Infrared section and must be exactly
                    // a bool string, true or false in any letter case.
                    mycomm.InfraredState = bool.Parse(inout.IniReadValue("Infrared", "Enable"));
                    // Opens the port only after every field above is set, so a parse failure on
                    // any earlier line leaves the meter closed.
                    mycomm.Open();
                    ds1.Dispose();
                }
                catch
                {
                    Function.MessageError("系统参数错误，请重新设置！");
                }
            }
        }

        /// <summary>
        /// 打开道闸
        /// </summary>
        public void RoadSluiceOpen()
        {
            try
            {
                // With barriers enabled, the work modes and initial barrier states are applied.
                // With them disabled, every barrier control is hidden. The data-format reads after
                // this branch run in both cases.
                if (bool.Parse(inout.IniReadValue("RoadSluice", "Enable")))
                {
                    // A work mode of "0" disables the matching barrier picture box. Any other
                    // value leaves it enabled.
                    if (inout.IniReadValue("RoadSluice", "WorkMode1") == "0")
                    {
                        PB_RoadSluice1.Enabled = false;
                    }
                    if (inout.IniReadValue("RoadSluice", "WorkMode2") == "0")
                    {
                        PB_RoadSluice2.Enabled = false;
                    }
                    // A stored value of 1 marks barrier 1 as set on mycomm and shows the DaoZha2
                    // image. Any other value clears it and shows DaoZha1 only when neither
                    // infrared flag is set, so with an infrared beam reported active the barrier
                    // flag and image are left unchanged.
                    if (int.Parse(inout.IniReadValue("RoadSluice", "RoadSluice1")) == 1)
                    {
                        mycomm.RoadSluice1 = true;
                        PB_RoadSluice1.BackgroundImage = Properties.Resources.T_M_DaoZha2;
                    }
                    else
                    {
                        if (!mycomm.Infrared1 && !mycomm.Infrared2)
                        {
                            mycomm.RoadSluice1 = false;
                            PB_RoadSluice1.BackgroundImage = Properties.Resources.T_M_DaoZha1;
                        }
                    }

                    // Same rule as barrier 1, applied to the second barrier from its own key.
                    if (int.Parse(inout.IniReadValue("RoadSluice", "RoadSluice2")) == 1)
                    {
                        mycomm.RoadSluice2 = true;
                        PB_RoadSluice2.BackgroundImage = Properties.Resources.T_M_DaoZha2;
                    }
                    else
                    {
                        if (!mycomm.Infrared1 && !mycomm.Infrared2)
                        {
                            mycomm.RoadSluice2 = false;
                            PB_RoadSluice2.BackgroundImage = Properties.Resources.T_M_DaoZha1;
                        }
                    }
                }
                else
                {
                    PB_RoadSluice1.Visible = false;
                    PB_RoadSluice2.Visible = false;
                    groupBox2.Visible = false;
                    Lab_RoadSluice1.Visible = false;
                    Lab_RoadSluice2.Visible = false;
                }

                // These reads sit after the if/else, so they run whether or not barriers are
                // enabled. They are still inside the try, though, so an exception in the barrier
                // section skips all of them.
                DetectStart = inout.IniReadValue("Meter", "DetectStart");
                FullBalance = inout.IniReadValue("Meter", "FullBalance");
                // CardEnable is set only here. The Load handler checks it right after these setup
                // calls to decide whether the card controls stay usable.
                CardEnable = bool.Parse(inout.IniReadValue("IdCard", "Enable"));
                WeightType = int.Parse(inout.IniReadValue("IdCard", "WeightType"));

                MoneyMode = int.Parse(inout.IniReadValue("DataFormat", "MoneyMode"));
                EndNetMode = int.Parse(inout.IniReadValue("DataFormat", "EndNetMode"));
                CodeWay = int.Parse(inout.IniReadValue("DataFormat", "CodeWay"));
                CubeWay = int.Parse(inout.IniReadValue("DataFormat", "CubeWay"));
            }
            catch
            {
                
                Function.MessageError("系统参数错误，请重新设置！");
            }
        }

        /// <summary>
        /// 计算净重
        /// </summary>
        public void Net()
        {
            // Runs the calculation only when both gross and tare are nonzero. With either one
            // zero, only GetScube at the end runs. Both boxes must hold text that
            // Convert.ToDecimal accepts.
            if (Convert.ToDecimal(FloatTxt_Gross.Text.Trim()) != 0 && Convert.ToDecimal(FloatTxt_Tare.Text.Trim()) != 0)
            {
                // A tare equal to or heavier than the gross reaches the error branch.
                if (Convert.ToDecimal(FloatTxt_Gross.Text) > Convert.ToDecimal(FloatTxt_Tare.Text))
                {
                    // PublicFun.NetFun produces the raw net, and NumDig then rounds it with the
                    // net digit count and rounding mode loaded in the Load handler.
                    decimal ret = PublicFun.NetFun(Convert.ToDecimal(FloatTxt_Gross.Text), Convert.ToDecimal(FloatTxt_Tare.Text));
                    ret = PublicFun.NumDig(ret, NumDigit.NetDigit, NumDigit.NetRound);
                    // If the rounded net is not positive, the net box keeps its old text,
                    // GetEndNet is skipped, and no message appears.
                    if (ret > 0)
                    {
                        FloatTxt_Net.Text = ret.ToString();
                        // Re-reads the value just written, so GetEndNet runs only when the
                        // displayed text parses as a positive number.
                        if (Convert.ToDecimal(FloatTxt_Net.Text) > 0)
                        {
                            GetEndNet();
                        }
                    }
                }
                else
                {
                    // After the warning, the tare box is cleared and the tare flag reset, so the
                    // tare must be captured again before a net can be produced.
                    MessageBox.Show("净重不能为零或负数！", "数据错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    FloatTxt_Tare.Text = "";
                    rettareflag = false;
                }
            }
            // Runs on every call, including when gross or tare is zero or the tare was just
            // rejected.
            GetScube();
        }

        /// <summary>
        /// 装车是计算净重
        /// </summary>
        public void Net1()
        {
            // Loading-tab version of Net using the second page's boxes. It ends without calling
            // GetScube.
            if (Convert.ToDecimal(FloatTxt_Gross1.Text.Trim()) != 0 && Convert.ToDecimal(FloatTxt_Tare1.Text.Trim()) != 0)
            {
                // Uses >=, unlike Net's >. Gross equal to tare, e.g. 12 and 12, reaches NetFun
                // with no warning, and the message only appears when tare is strictly heavier.
                if (Convert.ToDecimal(FloatTxt_Gross1.Text) >= Convert.ToDecimal(FloatTxt_Tare1.Text))
                {
                    decimal ret = PublicFun.NetFun(Convert.ToDecimal(FloatTxt_Gross1.Text), Convert.ToDecimal(FloatTxt_Tare1.Text));
                    ret = PublicFun.NumDig(ret, NumDigit.NetDigit, NumDigit.NetRound);
                    if (ret > 0)
                    {
                        // Net1 calls the same GetEndNet as Net, so both tabs share that follow-up
                        // step.
                        FloatTxt_Net1.Text = ret.ToString();
                        if (Convert.ToDecimal(FloatTxt_Net1.Text) > 0)
                        {
                            GetEndNet();
                        }
                    }
                }
                else
                {
                    MessageBox.Show("净重不能为零或负数！", "数据错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Clears only the second page's tare box but resets the same shared tare flag
                    // that Net uses.
                    FloatTxt_Tare1.Text = "";
                    rettareflag = false;
                }
            }
        }
        #endregion

        #region 控件的业务事件

        /// <summary>
        /// 加载数据到表格
        /// </summary>
        public void Data()
        {
            // Turning off automatic columns before setting DataSource keeps the designer-declared
            // columns as the only ones shown.
            this.Gv_Weight.AutoGenerateColumns = false;
            // Replaces the whole data source with a fresh query each call, so the grid always
            // shows the current SelectALL result.
            this.Gv_Weight.DataSource = WeightBLL.SelectALL().Tables[0];
        }



        /// <summary>
        /// 刷新按钮
        /// </summary>
        private void Btn_Fresh_Click(object sender, EventArgs e)
        {
            // Calls fresh(0) and then rebinds the grid, so the refresh button reloads the data
            // through the same two calls the Load handler makes.
            fresh(0);
            Data();
        }


        #endregion

        #endregion
    }
}
