/*
 * Provides the form for creating, viewing, editing, topping up and voiding plans, each of which is
 * measured by weight, money or time. The grid on the lower half lists every plan, and clicking a
 * row loads it into the upper panel in two passes: TxtGetData fills the visible names and
 * TagGetData fills the codes behind them. The six lookup fields (strength, concrete way, receiving
 * unit, concrete place, slump, impervious grade) each keep a display name in Text and a code in
 * Tag, and the shared planItem object collects those Tags when GetPlanData runs before every save.
 * Txt_Code.ReadOnly serves as the mode switch: false means a new plan is being entered, and true
 * means an existing plan is loaded. The selected index of com_CountWay decides which inputs are
 * shown and which plan fields are read or written.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace SOLRONOR.Plan
{
    /// <summary>
    /// 计划管理
    /// </summary>
    public partial class PlanInfo : Form
    {
        public PlanInfo()
        {
            InitializeComponent();
        }

        #region ---计划管理主体信息----

        private Model.Weight.WeightModel Values = new Model.Weight.WeightModel();
        /// <summary>
        /// Scratch record shared by all six lookup fields; each Enter or Leave lookup passes it to
        /// SelectName and then reads Name and Code back from it.
        /// </summary>
        private Model.Record.D_BaseModel D_BaseItem = new Model.Record.D_BaseModel();
        private bool _selectname = false;
        /// <summary>
        /// Holds only the result of the most recent SelectName call, whichever field made it; every
        /// lookup handler overwrites it before reading it.
        /// </summary>
        public bool selectname
        {
            get { return this._selectname; }
            set { this._selectname = value; }
        }
        /// <summary>
        /// 加载窗体，设置计划基本信息
        /// </summary>
        private void PlanInfo_Load(object sender, EventArgs e)
        {
            // Clear runs before DgvBind, so the count-way items are reloaded and the panel is
            // reset to new-plan mode before the grid is filled.
            Clear();
            DgvBind();
        }

        /// <summary>
        /// 加载DataGridView 控件的数据源
        /// </summary>
        private void DgvBind() 
        {
            // Rebinds the grid to the first table returned by SelectAll, replacing any earlier
            // rows, then colours the voided ones.
            Dgv.DataSource = BLL.Plan.Plan.SelectAll().Tables[0];
            if (Dgv.Rows.Count > 0) 
            {
                for (int i = 0; i < Dgv.Rows.Count; i++)
                {
                    // Col_Used is bound to Plan_Used and is a check box column, so its formatted
                    // value is a bool; every row where it is true is drawn in red.
                    if ((bool)Dgv.Rows[i].Cells["Col_Used"].FormattedValue)
                    {
                        Dgv.Rows[i].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                    }
                }
            }
        }

        /// <summary>
        /// 清空
        /// </summary>
        private void Clear() 
        {
            // Puts the form back into new-plan mode: the code and planned amount become editable,
            // and top-ups stay locked until a row is clicked.
            Txt_Code.ReadOnly = false;
            Txt_Plan1.ReadOnly = false;
            Txt_SuperAdd.ReadOnly = true;
            Btn_SuperAdd.Enabled = false;
            // The combo box is refilled from SelectCountWay on every Clear, so a change to that
            // table shows up after a refresh; each item pairs a Name for display with a Code that
            // GetPlanData saves.
            com_CountWay.Items.Clear();
            foreach (DataRow row in BLL.Plan.Plan.SelectCountWay().Tables[0].Rows)
            {
                com_CountWay.Items.Add(row["Name"], row["Code"]);
            }
            // Index 0 is the first row from SelectCountWay; the rest of the form treats index 0 as
            // weight, 1 as money and 2 as time, so the order of those rows matters.
            com_CountWay.SelectedIndex = 0;
            Txt_Code.Text = "";
            Txt_Name.Text = "";
            Txt_Strength.Text = "";
            Txt_ConcreteWay.Text = "";
            Txt_Accept.Text = "";
            Txt_Slump.Text = "";
            Txt_Impervious.Text = "";
            Txt_ConcretePlace.Text = "";
               Txt_Plan1.Text = "";
               Txt_Plan2.Text = "";
            Txt_Remark.Text = "";

            // Tags are reset along with the text, because GetPlanData saves the Tag of each lookup
            // field; a field that was never picked is saved as an empty string.
            Txt_Name.Tag = "";
            Txt_Strength.Tag = "";
            Txt_ConcreteWay.Tag = "";
            Txt_Accept.Tag = "";
            Txt_Slump.Tag = "";
            Txt_Impervious.Tag = "";
            Txt_ConcretePlace.Tag = "";
            Txt_SuperAdd.Text = "";

            // All four pickers start at the current date and time, so a new time plan begins and
            // ends now until the user changes them.
            DPK_BeginDate.Text = DateTime.Now.ToShortDateString();
            DPK_BeginTime.Text = DateTime.Now.ToLongTimeString();
            DPK_EndDate.Text = DateTime.Now.ToShortDateString();
            DPK_EndTime.Text = DateTime.Now.ToLongTimeString();
        }

        /// <summary>
        /// 刷新
        /// </summary>
        private void Btn_Fresh_Click(object sender, EventArgs e)
        {
            // Refresh reruns the whole load, so it also discards any half-entered plan and returns
            // the form to new-plan mode.
            PlanInfo_Load(sender, e);
        }

        /// <summary>
        /// 退出按钮
        /// </summary>
        private void Btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        

        /// <summary>
        ///  选择不同的“计算方式”
        /// </summary>
        private void com_CountWay_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 (weight) and index 1 (money) share one layout and differ only in label text;
            // index 2 (time) hides the amount boxes and shows the date and time pickers. The
            // amount boxes are emptied on each change, so switching the mode discards any typed
            // amount.
            if (com_CountWay.SelectedIndex == 0)//重量计量
            {
                lab_Plan1.Visible = true;
                lab_Plan2.Visible = true;
                Txt_Plan1.Visible = true;
                Txt_Plan2.Visible = true; 
                lab_BeginDate.Visible = false;
                lab_EndDate.Visible = false;
                DPK_BeginDate.Visible = false;
                DPK_EndDate.Visible = false;
                DPK_BeginTime.Visible = false;
                DPK_EndTime.Visible = false;
                lab_Plan1.Text = "计划重量：";
                lab_Plan2.Text = "计划余重：";
                Txt_Plan1.Text ="";
                Txt_Plan2.Text = "";
                Lab_SuperAdd.Text = "追加重量：";
            }
            // Same controls as weight mode; only the labels change to amount and balance wording.
            if (com_CountWay.SelectedIndex == 1)//金额计量
            {
                lab_Plan1.Visible = true;
                lab_Plan2.Visible = true;
                Txt_Plan1.Visible = true;
                Txt_Plan2.Visible = true; 
                lab_BeginDate.Visible = false;
                lab_EndDate.Visible = false;
                DPK_BeginDate.Visible = false;
                DPK_EndDate.Visible = false;
                DPK_BeginTime.Visible = false;
                DPK_EndTime.Visible = false;
                lab_Plan1.Text = "计划金额";
                lab_Plan2.Text = "计划余额";
                Txt_Plan1.Text = "";
                Txt_Plan2.Text = "";
                Lab_SuperAdd.Text = "追加金额：";
            }
            // Time plans hide Txt_Plan1 and Txt_Plan2, and GetPlanData then builds Begin_Time and
            // End_Time from the pickers instead of reading amounts.
            if (com_CountWay.SelectedIndex == 2)//时间计量
            {
                lab_Plan1.Visible = false;
                lab_Plan2.Visible = false;
                Txt_Plan1.Visible = false;
                Txt_Plan2.Visible = false; 
                lab_BeginDate.Visible = true;
                lab_EndDate.Visible = true;
                DPK_BeginDate.Visible = true;
                DPK_EndDate.Visible = true;
                DPK_BeginTime.Visible = true;
                DPK_EndTime.Visible = true;  
                Txt_Plan1.Text = "";
                Txt_Plan2.Text = "";
            }
        }

        /// <summary>
        /// Working plan object shared by the load, save and top-up paths; TxtGetData, TagGetData,
        /// Btn_Add_Click, Btn_Edit_Click and Btn_SuperAdd_Click each replace it with a new
        /// instance, and GetPlanData writes into whichever instance is current.
        /// </summary>
        Model.Plan.D_Plan planItem;
        /// <summary>
        /// DataGridView单元格点击 > 用于调捡显示修改的数据
        /// </summary>
        private void Dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The bounds check drops clicks on the header row, where RowIndex is -1.
            if (e.RowIndex >= 0 && e.RowIndex < this.Dgv.Rows.Count)
            {
                // Locking the code marks the form as holding an existing plan, so a later press of
                // Add clears the form instead of inserting a record with this code.
                Txt_Code.ReadOnly = true;
                Txt_Code.Text = Dgv.Rows[e.RowIndex].Cells["Col_Code"].Value.ToString();               
                
                 // The planned total is locked once a plan is loaded; it then changes only through
                 // Btn_SuperAdd_Click, which also writes a top-up record.
                 Txt_Plan1.ReadOnly = true;
                
                // Order matters: TxtGetData fills the display names from the view, then TagGetData
                // puts the matching codes into each Tag. GetPlanData saves those Tags, not the
                // visible text.
                TxtGetData();
                TagGetData();
                                
                // Top-ups are enabled only for weight and money plans; the index tested here is
                // the one that TxtGetData set from the loaded plan's count way.
                if (com_CountWay.SelectedIndex == 0 || com_CountWay.SelectedIndex == 1)
                {
                    Txt_SuperAdd.ReadOnly = false;
                    Btn_SuperAdd.Enabled = true;
                }
                else
                {
                    Txt_SuperAdd.ReadOnly = true;
                    Btn_SuperAdd.Enabled = false;
                }              
                
            }
        }

        /// <summary>
        /// 在Txt_xxxxx_Code编辑框按下回车时搜索该Code对应的数据
        /// </summary>
        private void Txt_Code_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter loads the plan with the typed code but leaves Txt_Code editable and
            // top-ups disabled, so the form stays in new-plan mode even though its fields are
            // filled.
            if (e.KeyCode == Keys.Enter)
            {
                TxtGetData();
                TagGetData();
                               
            }
        }
        /// <summary>
        /// 通过 Code 文本框 读取信息 TXT
        /// </summary>
        private void TxtGetData()
        {
            // Reads the display form of the plan through GetV_Plan, keyed by the trimmed code, and
            // copies the readable names into each text box.
            planItem = new SOLRONOR.Model.Plan.D_Plan();
            planItem.Plan_Code = Txt_Code.Text.Trim();

            SOLRONOR.BLL.Plan.Plan.GetV_Plan(ref planItem);

            Txt_Accept.Text = planItem.Plan_Accept;
            Txt_Name.Text = planItem.Plan_Name;
            Txt_ConcreteWay.Text = planItem.Plan_ConcreteWay;
            Txt_Strength.Text = planItem.Plan_Strength;
            Txt_Slump.Text = planItem.Plan_Slump;
            Txt_Impervious.Text = planItem.Plan_Impervious;
            Txt_ConcretePlace.Text = planItem.Plan_ConcretePlace;
            Txt_Remark.Text = planItem.Remark;

            // When the plan comes back with no count way, the combo box, the amounts and the
            // pickers keep their current values; only the text fields above are overwritten.
            if (!string.IsNullOrEmpty(planItem.Plan_CountWay))
            {

                // The index checks below follow this Text assignment. For example, if the plan's
                // count way is the second item, index 1 is selected and the money fields
                // Plan_Money and Plan_SpareMoney fill the two boxes.
                com_CountWay.Text = planItem.Plan_CountWay;

                if (com_CountWay.SelectedIndex == 0)//重量计量
                {
                    Txt_Plan1.Text = planItem.Plan_Num.ToString();
                    Txt_Plan2.Text = planItem.Plan_SpareNum.ToString();
                }
                if (com_CountWay.SelectedIndex == 1)//金额计量
                {   
                    Txt_Plan1.Text = planItem.Plan_Money.ToString();
                    Txt_Plan2.Text = planItem.Plan_SpareMoney.ToString();
                }
                if (com_CountWay.SelectedIndex == 2)//时间计量
                {
                    
                    // Begin_Time and End_Time are stored as strings; each one is parsed with
                    // Convert.ToDateTime and split into a date part for the date pickers and a
                    // time part for the time pickers.
                    DPK_BeginDate.Text = Convert.ToDateTime(planItem.Begin_Time).ToShortDateString();
                    DPK_EndDate.Text = Convert.ToDateTime(planItem.End_Time).ToShortDateString();
                    DPK_BeginTime.Text = Convert.ToDateTime(planItem.Begin_Time).ToLongTimeString();
                    DPK_EndTime.Text = Convert.ToDateTime(planItem.End_Time).ToLongTimeString();
                }

            }

        }
        /// <summary>
        /// 通过 Code 文本框 读取信息 TAG
        /// </summary>
        private void TagGetData()
        {
            // Reloads the same code through GetPlan rather than GetV_Plan and keeps only the
            // values that go into Tags; these are what GetPlanData writes back on save.
            planItem = new SOLRONOR.Model.Plan.D_Plan();
            planItem.Plan_Code = Txt_Code.Text.Trim();
            SOLRONOR.BLL.Plan.Plan.GetPlan(ref planItem);

            // Txt_Name also gets a Tag, but GetPlanData saves the name from Txt_Name.Text.
            Txt_Accept.Tag = planItem.Plan_Accept;
            Txt_Name.Tag = planItem.Plan_Name;
            Txt_ConcreteWay.Tag = planItem.Plan_ConcreteWay;
            Txt_Strength.Tag = planItem.Plan_Strength;
            Txt_Impervious.Tag = planItem.Plan_Impervious;
            Txt_ConcretePlace.Tag = planItem.Plan_ConcretePlace;
            Txt_Slump.Tag = planItem.Plan_Slump;
        }

        /// <summary>
        /// 将页面上的数据读取给 planItem 内存对象
        /// </summary>
        private void GetPlanData() 
        {
            // Precondition: planItem is already assigned, since every caller creates a new D_Plan
            // just before calling this method.
            planItem.Plan_Code = Txt_Code.Text.Trim();
            planItem.Plan_Name = Txt_Name.Text.Trim();            
            // The lookup fields are saved from their Tags (codes), not from the visible names; a
            // name typed by hand and never resolved through a lookup leaves the Tag unchanged.
            planItem.Plan_ConcreteWay = Txt_ConcreteWay.Tag.ToString().Trim();
            planItem.Plan_Accept = Txt_Accept.Tag.ToString().Trim();
            planItem.Plan_Strength = Txt_Strength.Tag.ToString().Trim();
            planItem.Plan_Impervious = Txt_Impervious.Tag.ToString().Trim();
            planItem.Plan_Slump = Txt_Slump.Tag.ToString().Trim();            
            planItem.Plan_ConcretePlace = Txt_ConcretePlace.Tag.ToString().Trim();    
            // Saves the Code half of the selected combo item, which is the value that was added
            // with each name in Clear.
            planItem.Plan_CountWay = com_CountWay.SelectedValue.ToString().Trim();

            if (com_CountWay.SelectedIndex == 0)//重量计量
            {
                // Convert.ToDecimal needs both amount boxes to hold numbers. Weight and money
                // plans save an empty Begin_Time and End_Time.
                planItem.Plan_Num = Convert.ToDecimal(Txt_Plan1.Text.Trim());
                planItem.Plan_SpareNum = Convert.ToDecimal(Txt_Plan2.Text.Trim());
                planItem.Begin_Time = "";
                planItem.End_Time = "";
            }
            if (com_CountWay.SelectedIndex == 1)//金额计量
            {
                planItem.Plan_Money = Convert.ToDecimal(Txt_Plan1.Text.Trim());
                planItem.Plan_SpareMoney = Convert.ToDecimal(Txt_Plan2.Text.Trim());
                planItem.Begin_Time = "";
                planItem.End_Time = "";
            }
            if (com_CountWay.SelectedIndex == 2)//时间计量
            {
                // A time plan is saved as the date picker text, one space, and then the time
                // picker text, for both the start and the end.
                planItem.Begin_Time = DPK_BeginDate.Text.Trim() + " " + DPK_BeginTime.Text.Trim();
                planItem.End_Time = DPK_EndDate.Text.Trim()+ " " + DPK_EndTime.Text.Trim();
               
            }                  
            planItem.Remark = Txt_Remark.Text.Trim();            
        }

        /// <summary>
        /// 强度等级，双击弹出可检索列表
        /// </summary>
        private void Txt_Strength_DoubleClick(object sender, EventArgs e)
        {
            // Opens the lookup dialog unfiltered for strength grades and copies back the chosen
            // name into Text and its code into Tag. The dialog is modal, so the copy happens only
            // after it closes.
            SOLRONOR.Weight.D_Operate frm = new SOLRONOR.Weight.D_Operate();
            frm.flag = "Strength";
            frm.ShowDialog();
            Txt_Strength.Text = frm.Sname;
            Txt_Strength.Tag = frm.SCode;            
        }
        private void Txt_Strength_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter first tries a direct lookup of the typed text; only when that fails does
                // it open the dialog, pre-filtered by passing the typed text as Sflag.
                selectname = SOLRONOR.BLL.Weight.WeightBLL.SelectName("Strength", Txt_Strength.Text, D_BaseItem);
                if (selectname)
                {
                    Txt_Strength.Text = D_BaseItem.Name;
                    Txt_Strength.Tag = D_BaseItem.Code;
                }
                else
                {
                    SOLRONOR.Weight.D_Operate frm = new SOLRONOR.Weight.D_Operate();
                    frm.flag = "Strength";
                    frm.Sflag = Txt_Strength.Text;
                    frm.ShowDialog();
                    Txt_Strength.Text = frm.Sname;
                    Txt_Strength.Tag = frm.SCode;
                }
            }
        }
        private void Txt_Strength_Leave(object sender, EventArgs e)
        {
            // Leave repeats the Enter lookup so that a value typed without pressing Enter still
            // gets its code into Tag.
            selectname = SOLRONOR.BLL.Weight.WeightBLL.SelectName("Strength", Txt_Strength.Text, D_BaseItem);
            if (selectname)
            {
                Txt_Strength.Text = D_BaseItem.Name;
                Txt_Strength.Tag = D_BaseItem.Code;
            }
            else
            {
                // An empty box is left empty on Leave instead of opening the dialog, so the user
                // can tab past an unused field.
                if (Txt_Strength.Text != "")
                {
                    SOLRONOR.Weight.D_Operate frm = new SOLRONOR.Weight.D_Operate();
                    frm.flag = "Strength";
                    frm.Sflag = Txt_Strength.Text;
                    frm.ShowDialog();
                    Txt_Strength.Text = frm.Sname;
                    Txt_Strength.Tag = frm.SCode;
                }
            }
        }
        /// <summary>
        /// Same as the double-click: the button opens the unfiltered strength list.
        /// </summary>
        private void Btn_Strength_Click(object sender, EventArgs e)
        {
            SOLRONOR.Weight.D_Operate frm = new SOLRONOR.Weight.D_Operate();
            frm.flag = "Strength";
            frm.ShowDialog();
            Txt_Strength.Text = frm.Sname;
            Txt_Strength.Tag = frm.SCode;
        }

        /// <summary>
        /// 浇筑方式，双击弹出可检索列表
        /// </summary>
        private void Txt_ConcreteWay_DoubleClick(object sender, EventArgs e)
        {
            // Concrete-way handlers follow the same pattern as strength: the dialog on
            // double-click or button, and a direct lookup then a filtered dialog on Enter or
            // Leave, all with the flag ConcreteWay.
            SOLRONOR.Weight.D_Operate frm = new SOLRONOR.Weight.D_Operate();
            frm.flag = "ConcreteWay";
            frm.ShowDialog();
            Txt_ConcreteWay.Text = frm.Sname;
            Txt_ConcreteWay.Tag = frm.SCode;            
        }
        private void Txt_ConcreteWay_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                selectname = SOLRONOR.BLL.Weight.WeightBLL.SelectName("ConcreteWay", Txt_ConcreteWay.Text, D_BaseItem);
                if (selectname)
                {
                    Txt_ConcreteWay.Text = D_BaseItem.Name;
                    Txt_ConcreteWay.Tag = D_BaseItem.Code;
                }
                else
                {
                    SOLRONOR.Weight.D_Operate frm = new SOLRONOR.Weight.D_Operate();
                    frm.flag = "ConcreteWay";
                    frm.Sflag = Txt_ConcreteWay.Text;
                    frm.ShowDialog();
                    Txt_ConcreteWay.Text = frm.Sname;
                    Txt_ConcreteWay.Tag = frm.SCode;
                }
            }
        }
        private void Txt_ConcreteWay_Leave(object sender, EventArgs e)
        {
            selectname = SOLRONOR.BLL.Weight.WeightBLL.SelectName("ConcreteWay", Txt_ConcreteWay.Text, D_BaseItem);
            if (selectname)
            {
                Txt_ConcreteWay.Text = D_BaseItem.Name;
                Txt_ConcreteWay.Tag = D_BaseItem.Code;
            }
            else
            {
                if (Txt_ConcreteWay.Text != "")
                {
                    SOLRONOR.Weight.D_Operate frm = new SOLRONOR.Weight.D_Operate();
                    frm.flag = "ConcreteWay";
                    frm.Sflag = Txt_ConcreteWay.Text;
                    frm.ShowDialog();
                    Txt_ConcreteWay.Text = frm.Sname;
                    Txt_ConcreteWay.Tag = frm.SCode;
                }
            }
        }
        private void Btn_ConcreteWay_Click(object sender, EventArgs e)
        {
            SOLRONOR.Weight.D_Operate frm = new SOLRONOR.Weight.D_Operate();
            frm.flag = "ConcreteWay";
            frm.ShowDialog();
            Txt_ConcreteWay.Text = frm.Sname;
            Txt_ConcreteWay.Tag = frm.SCode;
        }

        /// <summary>
        /// 收货单位，双击弹出可检索列表
        /// </summary>
        private void Txt_Accept_DoubleClick(object sender, EventArgs e)
        {
            // Receiving-unit handlers use the same lookup pattern with the flag Accept.
            SOLRONOR.Weight.D_Operate frm = new SOLRONOR.Weight.D_Operate();
            frm.flag = "Accept";
            frm.ShowDialog();
            Txt_Accept.Text = frm.Sname;
            Txt_Accept.Tag = frm.SCode;
        }
        private void Btn_Accept_Click(object sender, EventArgs e)
        {
            SOLRONOR.Weight.D_Operate frm = new SOLRONOR.Weight.D_Operate();
            frm.flag = "Accept";
            frm.ShowDialog();
            Txt_Accept.Text = frm.Sname;
            Txt_Accept.Tag = frm.SCode;
        }
        private void Txt_Accept_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                selectname = SOLRONOR.BLL.Weight.WeightBLL.SelectName("Accept", Txt_Accept.Text, D_BaseItem);
                if (selectname)
                {
                    Txt_Accept.Text = D_BaseItem.Name;
                    Txt_Accept.Tag = D_BaseItem.Code;
                }
                else
                {
                    SOLRONOR.Weight.D_Operate frm = new SOLRONOR.Weight.D_Operate();
                    frm.flag = "Accept";
                    frm.Sflag = Txt_Accept.Text;
                    frm.ShowDialog();
                    Txt_Accept.Text = frm.Sname;
                    Txt_Accept.Tag = frm.SCode;
                }
            }
        }
        private void Txt_Accept_Leave(object sender, EventArgs e)
        {
            selectname = SOLRONOR.BLL.Weight.WeightBLL.SelectName("Accept", Txt_Accept.Text, D_BaseItem);
            if (selectname)
            {
                Txt_Accept.Text = D_BaseItem.Name;
                Txt_Accept.Tag = D_BaseItem.Code;
            }
            else
            {
                if (Txt_Accept.Text != "")
                {
                    SOLRONOR.Weight.D_Operate frm = new SOLRONOR.Weight.D_Operate();
                    frm.flag = "Accept";
                    frm.Sflag = Txt_Accept.Text;
                    frm.ShowDialog();
                    Txt_Accept.Text = frm.Sname;
                    Txt_Accept.Tag = frm.SCode;
                }
            }
        }

        /// <summary>
        /// 浇筑部位，双击弹出可检索列表
        /// </summary>
        private void Btn_ConcretePlace_Click(object sender, EventArgs e)
        {
            // Concrete-place handlers use the same lookup pattern with the flag ConcretePlace.
            SOLRONOR.Weight.D_Operate frm = new SOLRONOR.Weight.D_Operate();
            frm.flag = "ConcretePlace";
            frm.ShowDialog();
            Txt_ConcretePlace.Text = frm.Sname;
            Txt_ConcretePlace.Tag = frm.SCode;           
        }

        private void Txt_ConcretePlace_DoubleClick(object sender, EventArgs e)
        {
            SOLRONOR.Weight.D_Operate frm = new SOLRONOR.Weight.D_Operate();
            frm.flag = "ConcretePlace";
            frm.ShowDialog();
            Txt_ConcretePlace.Text = frm.Sname;
            Txt_ConcretePlace.Tag = frm.SCode;
        }
        private void Txt_ConcretePlace_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                selectname = SOLRONOR.BLL.Weight.WeightBLL.SelectName("ConcretePlace", Txt_ConcretePlace.Text, D_BaseItem);
                if (selectname)
                {
                    Txt_ConcretePlace.Text = D_BaseItem.Name;
                    Txt_ConcretePlace.Tag = D_BaseItem.Code;
                }
                else
                {
                    SOLRONOR.Weight.D_Operate frm = new SOLRONOR.Weight.D_Operate();
                    frm.flag = "ConcretePlace";
                    frm.Sflag = Txt_ConcretePlace.Text;
                    frm.ShowDialog();
                    Txt_ConcretePlace.Text = frm.Sname;
                    Txt_ConcretePlace.Tag = frm.SCode;
                }
            }
        }
        private void Txt_ConcretePlace_Leave(object sender, EventArgs e)
        {
            selectname = SOLRONOR.BLL.Weight.WeightBLL.SelectName("ConcretePlace", Txt_ConcretePlace.Text, D_BaseItem);
            if (selectname)
            {
                Txt_ConcretePlace.Text = D_BaseItem.Name;
                Txt_ConcretePlace.Tag = D_BaseItem.Code;
            }
            else
            {
                if (Txt_ConcretePlace.Text != "")
                {
                    SOLRONOR.Weight.D_Operate frm = new SOLRONOR.Weight.D_Operate();
                    frm.flag = "ConcretePlace";
                    frm.Sflag = Txt_ConcretePlace.Text;
                    frm.ShowDialog();
                    Txt_ConcretePlace.Text = frm.Sname;
                    Txt_ConcretePlace.Tag = frm.SCode;
                }
            }
        }

        /// <summary>
        /// 坍落度范围，双击弹出可检索列表
        /// </summary>
        private void Btn_Slump_Click(object sender, EventArgs e)
        {
            // Slump handlers use the same lookup pattern with the flag Slump.
            SOLRONOR.Weight.D_Operate frm = new SOLRONOR.Weight.D_Operate();
            frm.flag = "Slump";
            frm.ShowDialog();
            Txt_Slump.Text = frm.Sname;
            Txt_Slump.Tag = frm.SCode;            
        }
        private void Txt_Slump_DoubleClick(object sender, EventArgs e)
        {
            SOLRONOR.Weight.D_Operate frm = new SOLRONOR.Weight.D_Operate();
            frm.flag = "Slump";
            frm.ShowDialog();
            Txt_Slump.Text = frm.Sname;
            Txt_Slump.Tag = frm.SCode;
        }
        private void Txt_Slump_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                selectname = SOLRONOR.BLL.Weight.WeightBLL.SelectName("Slump", Txt_Slump.Text, D_BaseItem);
                if (selectname)
                {
                    Txt_Slump.Text = D_BaseItem.Name;
                    Txt_Slump.Tag = D_BaseItem.Code;
                }
                else
                {
                    SOLRONOR.Weight.D_Operate frm = new SOLRONOR.Weight.D_Operate();
                    frm.flag = "Slump";
                    frm.Sflag = Txt_Slump.Text;
                    frm.ShowDialog();
                    Txt_Slump.Text = frm.Sname;
                    Txt_Slump.Tag = frm.SCode;
                }
            }
        }
        private void Txt_Slump_Leave(object sender, EventArgs e)
        {
            selectname = SOLRONOR.BLL.Weight.WeightBLL.SelectName("Slump", Txt_Slump.Text, D_BaseItem);
            if (selectname)
            {
                Txt_Slump.Text = D_BaseItem.Name;
                Txt_Slump.Tag = D_BaseItem.Code;
            }
            else
            {
                if (Txt_Slump.Text != "")
                {
                    SOLRONOR.Weight.D_Operate frm = new SOLRONOR.Weight.D_Operate();
                    frm.flag = "Slump";
                    frm.Sflag = Txt_Slump.Text;
                    frm.ShowDialog();
                    Txt_Slump.Text = frm.Sname;
                    Txt_Slump.Tag = frm.SCode;
                }
            }
        }

        /// <summary>
        /// 抗渗等级，双击弹出可检索列表
        /// </summary>
        private void Btn_Impervious_Click(object sender, EventArgs e)
        {
            // Impervious-grade handlers use the same lookup pattern with the flag Impervious.
            SOLRONOR.Weight.D_Operate frm = new SOLRONOR.Weight.D_Operate();
            frm.flag = "Impervious";
            frm.ShowDialog();
            Txt_Impervious.Text = frm.Sname;
            Txt_Impervious.Tag = frm.SCode;
        }

        private void Txt_Impervious_DoubleClick(object sender, EventArgs e)
        {
            SOLRONOR.Weight.D_Operate frm = new SOLRONOR.Weight.D_Operate();
            frm.flag = "Impervious";
            frm.ShowDialog();
            Txt_Impervious.Text = frm.Sname;
            Txt_Impervious.Tag = frm.SCode;
        }
        private void Txt_Impervious_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                selectname = SOLRONOR.BLL.Weight.WeightBLL.SelectName("Impervious", Txt_Impervious.Text, D_BaseItem);
                if (selectname)
                {
                    Txt_Impervious.Text = D_BaseItem.Name;
                    Txt_Impervious.Tag = D_BaseItem.Code;
                }
                else
                {
                    SOLRONOR.Weight.D_Operate frm = new SOLRONOR.Weight.D_Operate();
                    frm.flag = "Impervious";
                    frm.Sflag = Txt_Impervious.Text;
                    frm.ShowDialog();
                    Txt_Impervious.Text = frm.Sname;
                    Txt_Impervious.Tag = frm.SCode;
                }
            }
        }
        private void Txt_Impervious_Leave(object sender, EventArgs e)
        {
            selectname = SOLRONOR.BLL.Weight.WeightBLL.SelectName("Impervious", Txt_Impervious.Text, D_BaseItem);
            if (selectname)
            {
                Txt_Impervious.Text = D_BaseItem.Name;
                Txt_Impervious.Tag = D_BaseItem.Code;
            }
            else
            {
                if (Txt_Impervious.Text != "")
                {
                    SOLRONOR.Weight.D_Operate frm = new SOLRONOR.Weight.D_Operate();
                    frm.flag = "Impervious";
                    frm.Sflag = Txt_Impervious.Text;
                    frm.ShowDialog();
                    Txt_Impervious.Text = frm.Sname;
                    Txt_Impervious.Tag = frm.SCode;
                }
            }
        }

        /// <summary>
        /// 计划方量 离开事件
        /// </summary>
        private void Txt_Plan1_Leave(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// 添加时需要判断  1.不能为空的判断 2.不能重复的判断
        /// </summary>
        private void Btn_Add_Click(object sender, EventArgs e)
        {
            // Add has two roles. When a plan is loaded (code locked), the first press only resets
            // the form for a new entry; the next press, with the code editable, validates and
            // inserts.
            if (Txt_Code.ReadOnly)
            {
                Txt_Code.ReadOnly = false;
                Txt_Plan1.ReadOnly = false;
                Txt_SuperAdd.ReadOnly = true;
                Btn_SuperAdd.Enabled = false;
                Clear();
                return;
            }
            else
            {
                // A fresh object is created here so that no value from a previously loaded plan
                // carries into the insert.
                planItem = new SOLRONOR.Model.Plan.D_Plan();

                if (string.IsNullOrEmpty(Txt_Code.Text.Trim()))
                {
                    BaseClass.Function.MessageWarning("编号不能为空！");
                    Txt_Code.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(Txt_Name.Text.Trim()))
                {
                    BaseClass.Function.MessageWarning("工程名称不能为空！");
                    Txt_Name.Focus();
                    return;
                }

                // CheckKey is true when D_Plan already has a row with this Plan_Code, so a
                // duplicate code is rejected before anything is written.
                if (SOLRONOR.BLL.PublicFun.PublicFun.CheckKey("D_Plan", "Plan_Code", Txt_Code.Text.Trim()))
                {
                    BaseClass.Function.MessageWarning("该编号已经存在！");
                    Txt_Code.Focus();
                    return;
                }

                // The form is cleared and the grid rebound only when AddData returns 0101; any
                // other result leaves the entered values on screen.
                GetPlanData();
                if (SOLRONOR.BLL.Plan.Plan.AddData(planItem) == "0101")
                {
                    BaseClass.Function.Message("添加成功！");
                    Clear();
                    DgvBind();
                }
            }
        }
        /// <summary>
        /// 修改操作
        /// </summary>
        private void Btn_Edit_Click(object sender, EventArgs e)
        {
            // Edit needs only a code; it saves whatever is on the form under that code, so the
            // plan should have been loaded first for its Tags to be filled.
            if (string.IsNullOrEmpty(Txt_Code.Text.Trim()))
            {
                BaseClass.Function.MessageWarning("请先选中要修改的一条记录！");
                return;
            }

            // The update is built from the form alone; fields that GetPlanData does not set for
            // the current mode stay at the D_Plan defaults.
            planItem = new SOLRONOR.Model.Plan.D_Plan();
            GetPlanData();

            if (SOLRONOR.BLL.Plan.Plan.UpdateData(planItem) == "0101")
            {
                BaseClass.Function.Message("修改成功！");
                DgvBind();
            }
        }

        /// <summary>
        /// 双击详单查询
        /// </summary>
        private void Dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            
                // The first click of a double-click has already run Dgv_CellClick, so the text
                // boxes hold the clicked row when the query is built.
                SOLRONOR.Search.Search_Info frm = new SOLRONOR.Search.Search_Info();
                // The detail query is built from the visible names in the text boxes, not from the
                // Tag codes used when saving.
                frm.Sql = SOLRONOR.BLL.Plan.Plan.GetSql(Txt_Code.Text.Trim(), Txt_ConcretePlace.Text.Trim(), Txt_Strength.Text.Trim(), Txt_Impervious.Text.Trim(),
                    Txt_Slump.Text.Trim(), Txt_ConcreteWay.Text.Trim());
                frm.Title = "[工程"+ Txt_Name.Text.Trim() + "]详单";

                // The detail window is shown as a maximized MDI child of the main form only when
                // HaveOpened returns true for its name.
                if (SOLRONOR.StaticMain.MainFrm.HaveOpened(frm.Name))
                {
                    frm.MinimizeBox = false;
                    frm.MdiParent = SOLRONOR.StaticMain.MainFrm.FrmMain;
                    frm.WindowState = FormWindowState.Maximized;
                    frm.Activated += new EventHandler(SOLRONOR.StaticMain.MainFrm.Child_Activated);
                    frm.Show();
                }  
        }
        

        /// <summary>
        /// 计划详单查询 > 把 SQL保存到 Search_Info中用于详细查询
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {           
            // The >> button opens the same detail query as a grid double-click, but first checks
            // that a code was entered and exists in D_Plan.
            if (string.IsNullOrEmpty(Txt_Code.Text.Trim()))
            {
                BaseClass.Function.MessageWarning("请先填入要查看的计划号！");
                Txt_Code.Focus(); return;
            }
            if (!SOLRONOR.BLL.PublicFun.PublicFun.CheckKey("D_Plan", "Plan_Code", Txt_Code.Text.Trim()))
            {
                BaseClass.Function.MessageWarning("该编号不存在！");
                Txt_Code.Focus();
                return;
            }
            else
            {
                SOLRONOR.Search.Search_Info frm = new SOLRONOR.Search.Search_Info();
                frm.Sql = SOLRONOR.BLL.Plan.Plan.GetSql(Txt_Code.Text.Trim(), Txt_ConcretePlace.Text.Trim(), Txt_Strength.Text.Trim(), Txt_Impervious.Text.Trim(),
                    Txt_Slump.Text.Trim(), Txt_ConcreteWay.Text.Trim());
                // This title has a different format from the one used by the grid double-click.
                frm.Title = Txt_Name.Text.Trim() + "工程详单";

                if (SOLRONOR.StaticMain.MainFrm.HaveOpened(frm.Name))
                {
                    frm.MinimizeBox = false;
                    frm.MdiParent = SOLRONOR.StaticMain.MainFrm.FrmMain;
                    frm.WindowState = FormWindowState.Maximized;
                    frm.Activated += new EventHandler(SOLRONOR.StaticMain.MainFrm.Child_Activated);
                    frm.Show();
                }              
                return;                
            }

        }

        /// <summary>
        /// 作废操作
        /// </summary>
        private void Btn_Used_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(Txt_Code.Text.Trim()))
            {
                BaseClass.Function.MessageWarning("请先选中要作废的一条记录！");
                return;
            }

            // Voiding passes the code and the flag 1 to Update_Used; after a 0101 result the grid
            // is rebound, so the row turns red.
            if (SOLRONOR.BLL.Plan.Plan.Update_Used(Txt_Code.Text.Trim(), 1) == "0101")
            {
                BaseClass.Function.MessageWarning("作废成功！");
                DgvBind();
            }
        }

        /// <summary>
        /// 再次进行窗口操作时显示状态
        /// </summary>
        private void PlanInfo_Shown(object sender, EventArgs e)
        {
            // Applies the same red colouring of voided rows as DgvBind, this time when the form is
            // first shown.
            if (Dgv.Rows.Count > 0)
            {
                for (int i = 0; i < Dgv.Rows.Count; i++)
                {
                    if ((bool)Dgv.Rows[i].Cells["Col_Used"].FormattedValue)
                    {
                        Dgv.Rows[i].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                    }
                }
            }
        }
        /// <summary>
        /// 反作废操作
        /// </summary>
        private void Btn_NoUsed_Click(object sender, EventArgs e)
        {
            // Un-voiding happens in the Plan_IsUsed dialog; the grid is rebound after that modal
            // dialog closes, so any rows it restored lose their red colour.
            SOLRONOR.Plan.Plan_IsUsed frm = new Plan_IsUsed();
            frm.ShowDialog();
            DgvBind();
        }

        /// <summary>
        /// 计划重量，当 txt_Plan1 文本框输入值的时候，txt_Plan2也应该显示
        /// </summary>
        private void Txt_Plan1_KeyUp(object sender, KeyEventArgs e)
        {
            // While a plan is typed, the remaining amount follows the planned amount keystroke by
            // keystroke; typing 50 sets the remaining box to 50 as well.
            Txt_Plan2.Text = Txt_Plan1.Text;
        }
        /// <summary>
        /// 追加一个计划（计划再次需要操作进行补充）
        /// </summary>
        private void Btn_SuperAdd_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(Txt_Code.Text.Trim()))
            {
                BaseClass.Function.MessageWarning("请先选中要追加的一条记录！");
                return;
            }
            // Time plans have no amount to top up, so only weight and money plans get past this
            // point.
            if (com_CountWay.SelectedIndex == 2)
            {
                BaseClass.Function.MessageWarning("时间计划不能追加，请重新选择结束时间即可！");
                return;
            }

            // Each value must parse as a decimal; a top-up that does not is refused.
            decimal Number_Old = Convert.ToDecimal(Txt_Plan1.Text.Trim());
            decimal SpareNumber_Old = Convert.ToDecimal(Txt_Plan2.Text.Trim());
            decimal Number;
            if (!decimal.TryParse(Txt_SuperAdd.Text.Trim(), out Number))
            {
                BaseClass.Function.MessageWarning("追加数量必须是数字！");
                return;
            }
            // The top-up raises the total and the remaining amount by the same value. For example,
            // total 100, remaining 40 and a top-up of 20 give total 120 and remaining 60; a
            // negative entry lowers both.
            decimal Number_New = Number_Old + Number;
            decimal SpareNumber_New = SpareNumber_Old + Number;

            // The new values go into the boxes before GetPlanData runs, because GetPlanData reads
            // the amounts from those boxes.
            Txt_Plan1.Text = Number_New.ToString();
            Txt_Plan2.Text = SpareNumber_New.ToString();

            planItem = new SOLRONOR.Model.Plan.D_Plan();
            GetPlanData();
            // The plan row is updated first; Add_Plan records the top-up amount only when that
            // update returns 0101.
            if (SOLRONOR.BLL.Plan.Plan.UpdateData(planItem) == "0101")
            {
                SOLRONOR.BLL.Plan.Plan.Add_Plan(Txt_Code.Text.Trim(), Txt_Name.Text.Trim(), Number);
                BaseClass.Function.Message("追加成功！");
                DgvBind();
            }
        }

        /// <summary>
        /// 追加列表查询
        /// </summary>
        private void Btn_Search_Click(object sender, EventArgs e)
        {
            // Shows the top-up history for the code currently in Txt_Code.
            if (string.IsNullOrEmpty(Txt_Code.Text.Trim()))
            {
                BaseClass.Function.MessageWarning("请先选中要追加查询的一条记录！");
                return;
            }

            // Lists the top-ups recorded by Add_Plan for this plan code.
            SOLRONOR.Plan.Plan_Add frm = new Plan_Add();
            // The code is passed before ShowDialog so that the dialog has it when it opens.
            frm.plancode = Txt_Code.Text.Trim();
            frm.ShowDialog();
        }
        #endregion
    }
}
