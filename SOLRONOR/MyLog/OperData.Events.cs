/*
 * Event handlers for a record form that runs in one of seven modes chosen by judgedata before it
 * is shown. OperData_Load sets the title and Workcode for the mode, runs that mode's setup, and
 * then loads the record whose number is in textBox1. button2 sends the mode's action to its
 * matching method. The weight and deduction boxes recompute each other and the money as the user
 * types. The lookup boxes fill their Text with a name and their Tag with a code, either from
 * WeightBLL.SelectName through the shared D_BaseItem or from a D_Operate picker.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using SOLRONOR.Properties;
using SOLRONOR.Model;
using SOLRONOR.BLL;
using SOLRONOR.BLL.PublicFun;
using SOLRONOR.BLL.Weight;
using SOLRONOR.Model.SysInfo;
using SOLRONOR.Model.Record;
using SOLRONOR.BLL.SysInfo;
using SOLRONOR.BLL.Record;
using SOLRONOR.Search;
using SOLRONOR.Weight;
using SOLRONOR.BaseClass;
using SOLRONOR.Control;
using SOLRONOR.Record;
using SOLRONOR.Model.Weight;

namespace SOLRONOR.MyLog
{
	public partial class OperData : System.Windows.Forms.Form
	{


		#region 声明

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Read in the constructor for the "systemload"/"Type" key, which decides whether the first
		/// weighing tab is kept.
		/// </summary>
		private IniFile ini = new IniFile(FilePath.Config); 
		/// <summary>
		/// Filled by DataFormatBLL.DataShow in OperData_Load, after InitializeLoad and before the
		/// mode setup runs.
		/// </summary>
		private C_DataFormat DataFormat = new C_DataFormat();
		/// <summary>
		/// Filled in OperData_Load; the deduction handlers take its DeductRateDigit/DeductRateRound
		/// and DeductWeightDigit/DeductWeightRound as the digits and rounding passed to
		/// PublicFun.NumDig.
		/// </summary>
		private C_NumDigit C_NumItem = new C_NumDigit();
		/// <summary>
		/// Shared scratch record: each WeightBLL.SelectName call below overwrites its Name and
		/// Code, and the handler copies them straight into its box. Its contents therefore belong
		/// only to the most recent lookup.
		/// </summary>
		private D_BaseModel D_BaseItem = new D_BaseModel();
		private string Pway = "";
		private decimal spare = 0;
		private long ID = 0;       //记录已存的单据号
		/// <summary>
		/// Set once per load from judgedata, for example "003" for mode "0". It stays "" when
		/// judgedata matches none of the seven cases.
		/// </summary>
		private string Workcode = "";
		private bool _selectname = false;     //判断是否是查询相关名称    true：是   false：否
		private string check = "";
		private string used = "";
		private string _judgedata = "";
		private string My_RunCode = "";
		private string _receivedata = "";

		/// <summary>
		/// Mode switch read by both OperData_Load and button2_Click, so it must be set before the
		/// form loads. Only "0" through "6" are handled; any other value leaves the title and
		/// Workcode unchanged and makes button2 do nothing.
		/// </summary>
		public string judgedata
		{
			get { return _judgedata; }
			set { _judgedata=value; }
		}

		/// <summary>
		/// When it holds a non-empty value at load time, the number box becomes read-only and the
		/// search/refresh button is hidden, so the form stays on the number it was given.
		/// </summary>
		public string receivedata
		{
			get { return _receivedata; }
			set { _receivedata=value; }
		}

		/// <summary>
		/// Holds the result of the last SelectName call made by a lookup handler; every lookup
		/// overwrites it.
		/// </summary>
		public bool selectname
		{
            get { return _selectname; }
            set { _selectname = value; }
		}
		#endregion
        
		/// <summary>
		/// Loads the tab captions, selects the first tab and then, depending on the config, drops
		/// the first tab. The selection is made before the removal.
		/// </summary>
		public OperData()
		{
            
			InitializeComponent();

            this.Icon = Resources.logo;
            // Table_Type1 takes the D_Type name for code "02" and Table_Type2 the one for code
            // "01".
            this.Table_Type1.Text = PublicFun.GetKey("Name","D_Type","Code","02");
            this.Table_Type2.Text = PublicFun.GetKey("Name","D_Type","Code","01");
            this.TC_Weight.SelectedIndex = 0;
            // When the config type is 1, the first weighing page is removed, so the page that was
            // second becomes index 0. The handlers therefore check TC_Weight.SelectedTab, not the
            // index. int.Parse throws if the "Type" value is missing or not numeric.
            if (int.Parse(ini.IniReadValue("systemload", "Type")) == 1)  //站级
            {
                this.TC_Weight.TabPages.RemoveAt(0);
            }
            
		}

		#region 加载窗口

		/// <summary>
		/// Order matters: the read-only lock, then InitializeLoad, then the format and digit
		/// settings, then the mode setup, then the record load.
		/// </summary>
		private void OperData_Load(object sender, System.EventArgs e)
		{
			// A null or empty receivedata leaves textBox1 editable and button3 visible.
			if (receivedata !="" && receivedata !=null)
			{
				button3.Visible = false;
				textBox1.ReadOnly = true;
			}
			
			// Runs before the format and digit settings are loaded and before the mode setup.
			InitializeLoad();
			DataFormatBLL.DataShow(DataFormat);
			NumDigitBLL.DataShow(C_NumItem);
			// Each case sets the caption, runs that mode's setup and records the mode's Workcode;
			// the setup runs before Workcode is assigned.
			switch (judgedata)
			{
				case "0":
					this.Text = "添加数据";
					AddLoad();
					Workcode = "003";
					break;
				case "1":
					this.Text = "修改数据";
					AlterLoad();
					Workcode = "002";
					break;
				case "2":
					this.Text = "审核数据";
					OnCheckLoad();
					Workcode = "005";
					break;
				case "3":
					this.Text = "反审核数据";
					UnCheckLoad();
					Workcode = "006";
					break;
				case "4":
					this.Text = "作废数据";
					OnUsedLoad();
					Workcode = "007";
					break;
				case "5":
					this.Text = "反作废数据";
					UnUsedLoad();
					Workcode = "001";
					break;
				case "6":
					this.Text = "补打数据";
					PrintLoad();
					Workcode = "004";
					break;
			}

			// The record is loaded only after the mode setup has run, so CodeChange and GetData
			// fill the boxes the mode has prepared. An empty number skips loading entirely.
			if (textBox1.Text != "")
			{

				CodeChange(textBox1.Text.Trim());
                GetData(textBox1.Text.Trim());
                GetTag(this.Weight);
			}
		}

		#endregion

		#region 按钮操作

		/// <summary>
		/// Giving the button focus first raises the Leave event of the box being edited, so its
		/// lookup finishes before the mode action reads the fields. The action is chosen by the
		/// same judgedata values as in OperData_Load.
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e)
		{
			button2.Focus();
			switch(judgedata)
			{
				case "0":
					AddData();
					break;
				case "1":
					AlterData();
					break;
				case "2":
					OnCheckData();
					break;
				case "3":
					UnCheckData();
					break;
				case "4":
					OnUsedData();
					break;
				case "5":
					UnUsedData();
					break;
				case "6":
					PrintData();
					break;
			}
		}

		/// <summary>
		/// Closes the form without running any mode action.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// One button with two roles, chosen by its current caption: "查询" searches or loads a
		/// number, and "刷新" clears the bound fields. The two checks are separate, so only the
		/// branch matching the caption at click time runs.
		/// </summary>
		private void button3_Click(object sender, System.EventArgs e)
		{
			if (button3.Text == "查询")
			{
                        // With no number typed, this form is closed and the search-conditions
                        // dialog is shown modally in its place.
                        if (textBox1.Text.Trim() == "")
                        {
                            Search.Search_Conditions Search = new Search_Conditions();
                            this.Close();
                            this.Hide();
                            Search.ShowDialog();
                        }
                        else
                        {
                            // The number is loaded only if it exists as a Code in D_Saver.
                            // Otherwise a warning is shown and the text is selected so it can be
                            // retyped.
                            if (PublicFun.CheckKey("D_Saver", "Code", textBox1.Text.Trim()))
                            {
                                CodeChange(textBox1.Text.Trim());
                                GetData(textBox1.Text.Trim());
                                GetTag(this.Weight);
                            }
                            else
                            {
                                Function.MessageWarning("该编号不存在！");
                                textBox1.SelectAll();
                                textBox1.Focus();
                            }
                        }
            }

            if (button3.Text == "刷新")
            {
                ClearBind();
            }
		}

        /// <summary>
        /// The Focused checks make only typing in the gross box trigger a recalculation; a box
        /// filled by code while another control has focus does not. Both tabs' gross boxes are
        /// tested, so this handler serves whichever one the user is in. Each weight handler runs
        /// GrossTare, GetEndNet and GetMoney in this order.
        /// </summary>
        private void FloatTxt_Gross_TextChanged(object sender, EventArgs e)
        {
            if (FloatTxt_Gross.Focused)
            {
                GrossTare();
                GetEndNet();
                GetMoney();
            }
            if (FloatTxt_Gross1.Focused)
            {
                GrossTare();
                GetEndNet();
                GetMoney();
            }
        }

        /// <summary>
        /// Same guard and recalculation order as the gross handler, applied to the tare boxes of
        /// both tabs.
        /// </summary>
        private void FloatTxt_Tare_TextChanged(object sender, EventArgs e)
        {
            if (FloatTxt_Tare.Focused)
            {
                GrossTare();
                GetEndNet();
                GetMoney();
            }
            if (FloatTxt_Tare1.Focused)
            {
                GrossTare();
                GetEndNet();
                GetMoney();
            }
        }

        /// <summary>
        /// Turns a typed deduction weight into a deduction rate with PublicFun.Rate on the net
        /// weight, rounded by the rate digit settings. The rate is written whether or not the
        /// weight box has focus. The rate handler below writes a weight back only when the rate box
        /// itself has focus, so a rate set here is not turned back into a weight.
        /// </summary>
        private void FloatTxt_DeductWei_TextChanged(object sender, EventArgs e)
        {
            decimal dNet;
            decimal dRate;
            decimal dWei;
            // The selected tab chooses the set of boxes: no suffix on Table_Type1, "1" suffix on
            // Table_Type2.
            // Convert.ToDecimal throws on empty or non-numeric text, so the net and weight boxes
            // must hold a number.
            if (TC_Weight.SelectedTab == Table_Type1)
            {
                dNet = System.Convert.ToDecimal(FloatTxt_Net.Text);
                dWei = System.Convert.ToDecimal(FloatTxt_DeductWei.Text);
                // The raw rate from PublicFun.Rate is rounded with the configured digit count and
                // rounding mode before it is shown.
                dRate = PublicFun.Rate(dNet, dWei);
                dRate = PublicFun.NumDig(dRate, C_NumItem.DeductRateDigit, C_NumItem.DeductRateRound);
                FloatTxt_DeductRate.Text = dRate.ToString();
            }
            if (TC_Weight.SelectedTab == Table_Type2)
            {
                dNet = System.Convert.ToDecimal(FloatTxt_Net1.Text);
                dWei = System.Convert.ToDecimal(FloatTxt_DeductWei1.Text);
                dRate = PublicFun.Rate(dNet, dWei);
                dRate = PublicFun.NumDig(dRate, C_NumItem.DeductRateDigit, C_NumItem.DeductRateRound);
                FloatTxt_DeductRate1.Text = dRate.ToString();
            }
            // End net and money are refreshed after the rate update. They are also refreshed when
            // the selected tab is neither of the two, in which case no rate is written.
            GetEndNet();
            GetMoney();
        }

        /// <summary>
        /// Reverse of the deduction-weight handler: PublicFun.Wei turns net and rate into a
        /// deduction weight, rounded by the weight digit settings.
        /// </summary>
        private void FloatTxt_DeductRate_TextChanged(object sender, EventArgs e)
        {
            decimal dNet;
            decimal dRate;
            decimal dWei;
            if (TC_Weight.SelectedTab == Table_Type1)
            {
                dNet = System.Convert.ToDecimal(FloatTxt_Net.Text);
                dRate = System.Convert.ToDecimal(FloatTxt_DeductRate.Text);
                dWei = PublicFun.Wei(dNet, dRate);
                dWei = PublicFun.NumDig(dWei, C_NumItem.DeductWeightDigit, C_NumItem.DeductWeightRound);
                // The computed weight is stored only while the user is typing in the rate box.
                // When the rate was written by the deduction-weight handler, the box does not have
                // focus and the typed weight is kept.
                if (FloatTxt_DeductRate.Focused)
                {
                    FloatTxt_DeductWei.Text = dWei.ToString();
                }
            }
            if (TC_Weight.SelectedTab == Table_Type2)
            {
                dNet = System.Convert.ToDecimal(FloatTxt_Net1.Text);
                dRate = System.Convert.ToDecimal(FloatTxt_DeductRate1.Text);
                dWei = PublicFun.Wei(dNet, dRate);
                dWei = PublicFun.NumDig(dWei, C_NumItem.DeductWeightDigit, C_NumItem.DeductWeightRound);
                if (FloatTxt_DeductRate1.Focused)
                {
                    FloatTxt_DeductWei1.Text = dWei.ToString();
                }
            }
            GetEndNet();
            GetMoney();
        }

        /// <summary>
        /// Same pattern as the deduction weight, for impurity. The impurity rate is rounded with
        /// the same DeductRate digit and rounding settings as the deduction rate.
        /// </summary>
        private void FloatTxt_Impurity_TextChanged(object sender, EventArgs e)
        {
            decimal dNet;
            decimal dRate;
            decimal dWei;
            if (TC_Weight.SelectedTab == Table_Type1)
            {
                dNet = System.Convert.ToDecimal(FloatTxt_Net.Text);
                dWei = System.Convert.ToDecimal(FloatTxt_Impurity.Text);
                dRate = PublicFun.Rate(dNet, dWei);
                dRate = PublicFun.NumDig(dRate, C_NumItem.DeductRateDigit, C_NumItem.DeductRateRound);
                FloatTxt_ImpurityRate.Text = dRate.ToString();
            }
            if (TC_Weight.SelectedTab == Table_Type2)
            {
                dNet = System.Convert.ToDecimal(FloatTxt_Net1.Text);
                dWei = System.Convert.ToDecimal(FloatTxt_Impurity1.Text);
                dRate = PublicFun.Rate(dNet, dWei);
                dRate = PublicFun.NumDig(dRate, C_NumItem.DeductRateDigit, C_NumItem.DeductRateRound);
                FloatTxt_ImpurityRate1.Text = dRate.ToString();
            }
            GetEndNet();
            GetMoney();
        }

        /// <summary>
        /// Same pattern as the deduction rate, for impurity. The weight is written back only while
        /// the impurity-rate box has focus, and it is rounded with the DeductWeight settings.
        /// </summary>
        private void FloatTxt_ImpurityRate_TextChanged(object sender, EventArgs e)
        {
            decimal dNet;
            decimal dRate;
            decimal dWei;
            if (TC_Weight.SelectedTab == Table_Type1)
            {
                dNet = System.Convert.ToDecimal(FloatTxt_Net.Text);
                dRate = System.Convert.ToDecimal(FloatTxt_ImpurityRate.Text);
                dWei = PublicFun.Wei(dNet, dRate);
                dWei = PublicFun.NumDig(dWei, C_NumItem.DeductWeightDigit, C_NumItem.DeductWeightRound);
                if (FloatTxt_ImpurityRate.Focused)
                {
                    FloatTxt_Impurity.Text = dWei.ToString();
                }
            }
            if (TC_Weight.SelectedTab == Table_Type2)
            {
                dNet = System.Convert.ToDecimal(FloatTxt_Net1.Text);
                dRate = System.Convert.ToDecimal(FloatTxt_ImpurityRate1.Text);
                dWei = PublicFun.Wei(dNet, dRate);
                dWei = PublicFun.NumDig(dWei, C_NumItem.DeductWeightDigit, C_NumItem.DeductWeightRound);
                if (FloatTxt_ImpurityRate1.Focused)
                {
                    FloatTxt_Impurity1.Text = dWei.ToString();
                }
            }
            GetEndNet();
            GetMoney();
        }

        /// <summary>
        /// Price affects only the money, so the weights are not recomputed here.
        /// </summary>
        private void FloatTxt_Price_TextChanged(object sender, EventArgs e)
        {
            GetMoney();
        }



		#endregion

        #region 快捷键操作

		/// <summary>
		/// Pressing Enter loads the typed number the same way as the search button, but without the
		/// D_Saver existence check. GetTag is called only when Weight is not null.
		/// </summary>
		private void textBox1_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				CodeChange(textBox1.Text.Trim());
				GetData(textBox1.Text.Trim());
				if (this.Weight != null) GetTag(this.Weight);
			}
		}

		#endregion

        #region 车号
		/// <summary>
		/// Opens the car-code dialog modally and copies its CarCode into the car box of the
		/// selected tab. The dialog's result is not checked, so whatever CarCode holds after it
		/// closes is used.
		/// </summary>
		private void Btn_CarCode_Click(object sender, System.EventArgs e)
		{
			CarCode_Add carcode = new CarCode_Add();
			carcode.ShowDialog();
            if (TC_Weight.SelectedTab == Table_Type1)
            {
                Txt_CarCode.Text = carcode.CarCode;
            }
            if (TC_Weight.SelectedTab == Table_Type2)
            {
                Txt_CarCode1.Text = carcode.CarCode;
            }
			
		}

		/// <summary>
		/// Double-clicking the car box does the same as the car-code button.
		/// </summary>
		private void Txt_CarCode_DoubleClick(object sender, System.EventArgs e)
		{
			CarCode_Add carcode = new CarCode_Add();
			carcode.ShowDialog();
            if (TC_Weight.SelectedTab == Table_Type1)
            {
                Txt_CarCode.Text = carcode.CarCode;
            }
            if (TC_Weight.SelectedTab == Table_Type2)
            {
                Txt_CarCode1.Text = carcode.CarCode;
            }
			
		}
		#endregion
        #region 工程项目
		/// <summary>
		/// Every lookup field follows this pattern: D_Operate is opened with a flag naming the base
		/// table, and after it closes Text gets Sname and Tag gets SCode. Tag is where the code is
		/// kept, and Text is only the name shown. The dialog result is not checked.
		/// </summary>
		private void Btn_Item_Click(object sender, System.EventArgs e)
		{
			D_Operate fm = new D_Operate();
			fm.flag="Item";
			fm.ShowDialog();
			this.Txt_Item.Text = fm.Sname;
            this.Txt_Item.Tag = fm.SCode;  
		}

		/// <summary>
		/// Double-clicking the box does the same as its button.
		/// </summary>
		private void Txt_Item_DoubleClick(object sender, System.EventArgs e)
		{
			D_Operate fm = new D_Operate();
			fm.flag="Item";
			fm.ShowDialog();
			this.Txt_Item.Text = fm.Sname;
            this.Txt_Item.Tag = fm.SCode;  
		}

		/// <summary>
		/// Enter first tries an exact match through WeightBLL.SelectName. If there is none, the
		/// picker opens with Sflag set to the typed text so the list can start from it.
		/// </summary>
		private void Txt_Item_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
                // This lookup trims the typed text; the Leave handler below passes it untrimmed.
                selectname = WeightBLL.SelectName("Item", this.Txt_Item.Text.Trim(), D_BaseItem);
				if (selectname)
				{
					this.Txt_Item.Text = D_BaseItem.Name;
                    this.Txt_Item.Tag = D_BaseItem.Code;  
				}
				else
				{
					D_Operate fm = new D_Operate();
					fm.flag="Item";
					fm.Sflag = this.Txt_Item.Text.Trim();
					fm.ShowDialog();
					this.Txt_Item.Text = fm.Sname;
                    this.Txt_Item.Tag = fm.SCode; 
				}
			}
		}

		/// <summary>
		/// Same as Enter, except that empty text skips the picker, so the user can leave the field
		/// blank. In that case Text and Tag keep their current values.
		/// </summary>
		private void Txt_Item_Leave(object sender, System.EventArgs e)
		{
            selectname = WeightBLL.SelectName("Item", this.Txt_Item.Text, D_BaseItem);
			if (selectname)
			{
				this.Txt_Item.Text = D_BaseItem.Name;
                this.Txt_Item.Tag = D_BaseItem.Code; 
			}
			else if(this.Txt_Item.Text != "")
			{
				D_Operate fm = new D_Operate();
				fm.flag="Item";
				fm.Sflag = this.Txt_Item.Text ;
				fm.ShowDialog();
				this.Txt_Item.Text = fm.Sname;
                this.Txt_Item.Tag = fm.SCode; 
			}
		}
		#endregion
        #region 强度等级
		/// <summary>
		/// Besides name and code, strength carries a cube value: fm.Scube goes into Txt_Scube, and
		/// then GetScube runs.
		/// </summary>
		private void Btn_Strength_Click(object sender, System.EventArgs e)
		{
			D_Operate fm = new D_Operate();
			fm.flag="Strength";
			fm.ShowDialog();
			this.Txt_Strength.Text = fm.Sname;
            this.Txt_Strength.Tag = fm.SCode;
			this.Txt_Scube.Text = fm.Scube.ToString();
            GetScube();
		}

		/// <summary>
		/// Double-clicking the box does the same as the strength button.
		/// </summary>
		private void Txt_Strength_DoubleClick(object sender, System.EventArgs e)
		{
			D_Operate fm = new D_Operate();
			fm.flag="Strength";
			fm.ShowDialog();
			this.Txt_Strength.Text = fm.Sname;
            this.Txt_Strength.Tag = fm.SCode; 
			this.Txt_Scube.Text = fm.Scube.ToString();
            GetScube();
		}

		/// <summary>
		/// When the name matches, the TextChanged handler is called again after Tag is set, so
		/// Txt_Scube is reloaded from D_Base for the new code. When the picker is used, its Scube
		/// is copied directly. GetScube runs after either branch.
		/// </summary>
		private void Txt_Strength_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				selectname = WeightBLL.SelectName("Strength", this.Txt_Strength.Text, D_BaseItem);
				if (selectname)
				{
					this.Txt_Strength.Text = D_BaseItem.Name;
                    this.Txt_Strength.Tag = D_BaseItem.Code; 
                    Txt_Strength_TextChanged(sender, e);
                }
				else
				{
					D_Operate fm = new D_Operate();
					fm.flag="Strength";
					fm.Sflag = this.Txt_Strength.Text;
					fm.ShowDialog();
					this.Txt_Strength.Text = fm.Sname;
                    this.Txt_Strength.Tag = fm.SCode; 
					this.Txt_Scube.Text = fm.Scube.ToString();
				}
                GetScube();
			}
		}

		/// <summary>
		/// Like the Enter handler, but empty text skips the picker. GetScube still runs for empty
		/// text.
		/// </summary>
		private void Txt_Strength_Leave(object sender, System.EventArgs e)
		{
            selectname = WeightBLL.SelectName("Strength", this.Txt_Strength.Text, D_BaseItem);
			if (selectname)
			{
				this.Txt_Strength.Text = D_BaseItem.Name;
                this.Txt_Strength.Tag = D_BaseItem.Code; 
                Txt_Strength_TextChanged(sender, e);
			}
            else if (this.Txt_Strength.Text != "")
			{
				D_Operate fm = new D_Operate();
				fm.flag="Strength";
				fm.Sflag = this.Txt_Strength.Text;
				fm.ShowDialog();
                this.Txt_Strength.Text = fm.Sname;
                this.Txt_Strength.Tag = fm.SCode; 
				this.Txt_Scube.Text = fm.Scube.ToString();
			}
            GetScube();
		}

		private void Txt_Strength_TextChanged(object sender, System.EventArgs e)
		{
            // Txt_Scube is reloaded from D_Base Rank using the current Tag. Tag must not be null
            // here, or ToString throws. The handlers set Text before Tag, so they run this again
            // once the new code is in Tag.
            this.Txt_Scube.Text = PublicFun.GetKey("Rank", "D_Base", "code", this.Txt_Strength.Tag.ToString().Trim());
            GetScube();
		}
		#endregion
        #region 抗渗等级
		/// <summary>
		/// Impervious grade lookup; it follows the Item pattern and sets only Text and Tag.
		/// </summary>
		private void Btn_Impervious_Click(object sender, System.EventArgs e)
		{
			D_Operate fm = new D_Operate();
			fm.flag="Impervious";
			fm.ShowDialog();
			this.Txt_Impervious.Text = fm.Sname;
            this.Txt_Impervious.Tag = fm.SCode; 
		}

		/// <summary>
		/// Double-clicking the box does the same as its button.
		/// </summary>
		private void Txt_Impervious_DoubleClick(object sender, System.EventArgs e)
		{
			D_Operate fm = new D_Operate();
			fm.flag="Impervious";
			fm.ShowDialog();
			this.Txt_Impervious.Text = fm.Sname;
            this.Txt_Impervious.Tag = fm.SCode;
		}

		/// <summary>
		/// Exact match first; otherwise the picker opens filtered by the typed text. Empty text
		/// still opens the picker on Enter.
		/// </summary>
		private void Txt_Impervious_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				selectname = WeightBLL.SelectName("Impervious", this.Txt_Impervious.Text, D_BaseItem);
				if (selectname)
				{
					this.Txt_Impervious.Text = D_BaseItem.Name;
                    this.Txt_Impervious.Tag = D_BaseItem.Code; 
				}
				else
				{
					D_Operate fm = new D_Operate();
					fm.flag="Impervious";
                    fm.Sflag = this.Txt_Impervious.Text;
					fm.ShowDialog();
					this.Txt_Impervious.Text = fm.Sname;
                    this.Txt_Impervious.Tag = fm.SCode; 
				}
			}
		}

		/// <summary>
		/// On leave, an unmatched non-empty name opens the picker, and empty text is left as it is.
		/// </summary>
		private void Txt_Impervious_Leave(object sender, System.EventArgs e)
		{
			selectname = WeightBLL.SelectName("Impervious", this.Txt_Impervious.Text, D_BaseItem);
			if (selectname)
			{
				this.Txt_Impervious.Text = D_BaseItem.Name;
                this.Txt_Impervious.Tag = D_BaseItem.Code; 
			}
		    else if(this.Txt_Impervious.Text != "")
			{
				D_Operate fm = new D_Operate();
				fm.flag="Impervious";
				fm.Sflag = this.Txt_Impervious.Text;
				fm.ShowDialog();
				this.Txt_Impervious.Text = fm.Sname;
                this.Txt_Impervious.Tag = fm.SCode; 
			}
		}
		#endregion
        #region 浇注方式
		/// <summary>
		/// Pouring-method lookup; it follows the Item pattern and sets only Text and Tag.
		/// </summary>
		private void Btn_ConcreteWay_Click(object sender, System.EventArgs e)
		{
			D_Operate fm = new D_Operate();
			fm.flag="ConcreteWay";
			fm.ShowDialog();
			this.Txt_ConcreteWay.Text = fm.Sname;
            this.Txt_ConcreteWay.Tag = fm.SCode; 
		}

		private void Txt_ConcreteWay_DoubleClick(object sender, System.EventArgs e)
		{
			D_Operate fm = new D_Operate();
			fm.flag="ConcreteWay";
			fm.ShowDialog();
			this.Txt_ConcreteWay.Text = fm.Sname;
            this.Txt_ConcreteWay.Tag = fm.SCode; 
		}

		/// <summary>
		/// Exact match first; otherwise the picker opens with the typed text as Sflag.
		/// </summary>
		private void Txt_ConcreteWay_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
                selectname = WeightBLL.SelectName("ConcreteWay", this.Txt_ConcreteWay.Text, D_BaseItem);
				if (selectname)
				{
					this.Txt_ConcreteWay.Text = D_BaseItem.Name;
                    this.Txt_ConcreteWay.Tag = D_BaseItem.Code; 
                }
				else
				{
					D_Operate fm = new D_Operate();
					fm.flag="ConcreteWay";
					fm.Sflag = this.Txt_ConcreteWay.Text;
					fm.ShowDialog();
					this.Txt_ConcreteWay.Text = fm.Sname;
                    this.Txt_ConcreteWay.Tag = fm.SCode; 
				}
			}
		}

		/// <summary>
		/// On leave, empty text skips the picker.
		/// </summary>
		private void Txt_ConcreteWay_Leave(object sender, System.EventArgs e)
		{
            selectname = WeightBLL.SelectName("ConcreteWay", this.Txt_ConcreteWay.Text, D_BaseItem);
			if (selectname)
			{
				this.Txt_ConcreteWay.Text = D_BaseItem.Name;
                this.Txt_ConcreteWay.Tag = D_BaseItem.Code; 
			}
			else if (this.Txt_ConcreteWay.Text != "")
			{
				D_Operate fm = new D_Operate();
				fm.flag="ConcreteWay";
				fm.Sflag = this.Txt_ConcreteWay.Text;
				fm.ShowDialog();
				this.Txt_ConcreteWay.Text = fm.Sname;
                this.Txt_ConcreteWay.Tag = fm.SCode; 
			}
		}
		#endregion
        #region 浇注地点
		/// <summary>
		/// Pouring-place lookup; it follows the Item pattern and sets only Text and Tag.
		/// </summary>
		private void Btn_ConcretePlace_Click(object sender, System.EventArgs e)
		{
			D_Operate fm = new D_Operate();
			fm.flag="ConcretePlace";
			fm.ShowDialog();
            this.Txt_ConcretePlace.Text = fm.Sname;
            this.Txt_ConcretePlace.Tag = fm.SCode; 
		}

		private void Txt_ConcretePlace_DoubleClick(object sender, System.EventArgs e)
		{
			D_Operate fm = new D_Operate();
			fm.flag="ConcretePlace";
			fm.ShowDialog();
			this.Txt_ConcretePlace.Text = fm.Sname;
            this.Txt_ConcretePlace.Tag = fm.SCode; 
		}

		/// <summary>
		/// Exact match first; otherwise the picker opens with the typed text as Sflag.
		/// </summary>
		private void Txt_ConcretePlace_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
                selectname = WeightBLL.SelectName("ConcretePlace", this.Txt_ConcretePlace.Text, D_BaseItem);
				if (selectname)
				{
                    this.Txt_ConcretePlace.Text = D_BaseItem.Name;
                    this.Txt_ConcretePlace.Tag = D_BaseItem.Code; 
                }
				else
				{
					D_Operate fm = new D_Operate();
					fm.flag="ConcretePlace";
					fm.Sflag = this.Txt_ConcretePlace.Text;
					fm.ShowDialog();
                    this.Txt_ConcretePlace.Text = fm.Sname;
                    this.Txt_ConcretePlace.Tag = fm.SCode; 
				}
			}
		}

		/// <summary>
		/// On leave, empty text skips the picker.
		/// </summary>
		private void Txt_ConcretePlace_Leave(object sender, System.EventArgs e)
		{
            selectname = WeightBLL.SelectName("ConcretePlace", this.Txt_ConcretePlace.Text, D_BaseItem);
			if (selectname)
			{
                this.Txt_ConcretePlace.Text = D_BaseItem.Name;
                this.Txt_ConcretePlace.Tag = D_BaseItem.Code; 
			}
			else if (this.Txt_ConcretePlace.Text != "")
			{
				D_Operate fm = new D_Operate();
				fm.flag="ConcretePlace";
				fm.Sflag = this.Txt_ConcretePlace.Text;
				fm.ShowDialog();
                this.Txt_ConcretePlace.Text = fm.Sname;
                this.Txt_ConcretePlace.Tag = fm.SCode; 
			}
		}
		#endregion
        #region 坍落度
		/// <summary>
		/// Slump lookup; it follows the Item pattern and sets only Text and Tag.
		/// </summary>
		private void Btn_Slump_Click(object sender, System.EventArgs e)
		{
			D_Operate fm = new D_Operate();
			fm.flag="Slump";
			fm.ShowDialog();
			this.Txt_Slump.Text = fm.Sname;
            this.Txt_Slump.Tag = fm.SCode; 
		}

		private void Txt_Slump_DoubleClick(object sender, System.EventArgs e)
		{
			D_Operate fm = new D_Operate();
			fm.flag="Slump";
			fm.ShowDialog();
			this.Txt_Slump.Text = fm.Sname;
            this.Txt_Slump.Tag = fm.SCode; 
		}

		/// <summary>
		/// Exact match first; otherwise the picker opens with the typed text as Sflag.
		/// </summary>
		private void Txt_Slump_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
                selectname = WeightBLL.SelectName("Slump", this.Txt_Slump.Text, D_BaseItem);
				if (selectname)
				{
					this.Txt_Slump.Text = D_BaseItem.Name;
                    this.Txt_Slump.Tag = D_BaseItem.Code; 
				}
				else
				{
					D_Operate fm = new D_Operate();
					fm.flag="Slump";
					fm.Sflag = this.Txt_Slump.Text;
					fm.ShowDialog();
					this.Txt_Slump.Text = fm.Sname;
                    this.Txt_Slump.Tag = fm.SCode; 
				}
			}
		}

		/// <summary>
		/// On leave, empty text skips the picker.
		/// </summary>
		private void Txt_Slump_Leave(object sender, System.EventArgs e)
		{
            selectname = WeightBLL.SelectName("Slump", this.Txt_Slump.Text, D_BaseItem);
			if (selectname)
			{
				this.Txt_Slump.Text = D_BaseItem.Name;
                this.Txt_Slump.Tag = D_BaseItem.Code; 
			}
			else if(this.Txt_Slump.Text != "")
			{
				D_Operate fm = new D_Operate();
				fm.flag="Slump";
				fm.Sflag = this.Txt_Slump.Text;
				fm.ShowDialog();
				this.Txt_Slump.Text = fm.Sname;
                this.Txt_Slump.Tag = fm.SCode; 
			}
		}
        #endregion
        #region 隔条规格
        /// <summary>
        /// Like strength, but the spec's Scube goes into the second cube box, Txt_Scube1, before
        /// GetScube runs.
        /// </summary>
        private void Btn_Specs_Click(object sender, System.EventArgs e)
        {
            D_Operate fm = new D_Operate();
            fm.flag = "Specs";
            fm.ShowDialog();
            this.Txt_Specs.Text = fm.Sname;
            this.Txt_Specs.Tag = fm.SCode;
            this.Txt_Scube1.Text = fm.Scube.ToString();
            GetScube();
        }

        /// <summary>
        /// Double-clicking the box does the same as the spec button.
        /// </summary>
        private void Txt_Specs_DoubleClick(object sender, System.EventArgs e)
        {
            D_Operate fm = new D_Operate();
            fm.flag = "Specs";
            fm.ShowDialog();
            this.Txt_Specs.Text = fm.Sname;
            this.Txt_Specs.Tag = fm.SCode;
            this.Txt_Scube1.Text = fm.Scube.ToString();
            GetScube();
        }
        #endregion


	}
}
