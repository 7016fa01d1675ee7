/*
 * Maintains vehicle records: each has a code, a plate, a stored tare weight and a driver. Load
 * fills the grid with enabled vehicles from D_CarCode.SelectByUsed and opens a run-log entry that
 * FormClosed updates. Clicking a row copies it into the edit fields through BindBasicText, sets
 * Id, and locks the code and plate fields; ClearBind reverses this and resets Id to 0. Add and
 * Save build a D_CarCodeModel through BindBasicItem, while Delete and Disable use Id directly, and
 * each treats the data layer's "0101" return as success before reloading the grid. The driver is
 * typed or picked by name, but the value saved is a driver code kept in Txt_Driver.Tag, filled
 * either by a name lookup or by the D_Operate picker.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SOLRONOR.BaseClass;
using SOLRONOR.BLL.PublicFun;
using SOLRONOR.BLL.Record;
using SOLRONOR.Control.DataGridView;
using SOLRONOR.Control.TextBox;
using SOLRONOR.Model.Record;
using SOLRONOR.BLL.MyLog;
using SOLRONOR.Weight;
using SOLRONOR.BLL.Weight;

namespace SOLRONOR.Record
{
    /// <summary>
    /// Vehicle list screen. Id is nonzero only after a grid row is clicked, and Save, Delete and
    /// Disable all depend on that.
    /// </summary>
    public class Record_CarCode_Manage : Form
    {
        private ToolStrip toolStrip1;
        private ToolStripButton Btn_Add;
        private ToolStripButton Btn_Save;
        private ToolStripButton Btn_Del;
        private ToolStripButton Btn_Fresh;
        private ToolStripButton Btn_Exit;
        private Label lab_Code;
        private SOLRONOR.Control.TextBox.TextBox Tb_Code;
        private SOLRONOR.Control.TextBox.TextBox Tb_CarCode;
        private Label lab_CarCode;
        private Label lab_Tare;
        private Label lab_Driver;
        private MyDataGridView Dgv_CarCode;
        private Button Btn_CarCodeAdd;
        private ToolStripButton Btn_Used;
        private ToolStripButton Btn_NoUsed;
        private FloatTextBox Tb_Tare;
        private GroupBox groupBox1;
        private SOLRONOR.Control.TextBox.TextBox Txt_Driver;
        private Button Btn_Driver;
        /// <summary>
        /// Col_ID and Col_Driver are hidden, but BindBasicText still reads them by column Name, so
        /// renaming either column in the designer breaks row binding.
        /// </summary>
        private DataGridViewTextBoxColumn Col_ID;
        private DataGridViewTextBoxColumn Col_Code;
        private DataGridViewTextBoxColumn Col_CarCode;
        private DataGridViewTextBoxColumn Col_Tare;
        private DataGridViewTextBoxColumn Col_CDriver;
        private DataGridViewTextBoxColumn Col_Driver;

        /// <summary>
        /// Every reload passes this flag, so the grid only ever lists enabled vehicles.
        /// </summary>
        private bool used = true;//显示启用状态记录

        /// <summary>
        /// Set from the hidden ID column by BindBasicText and reset to 0 by ClearBind;
        /// BindBasicItem copies it into Item.ID, which is how Save tells an existing row from an
        /// unsaved form.
        /// </summary>
        private Int64 Id = 0;//编辑记录的ID

        private String My_RunCode = "";//运行记录的编号

        /// <summary>
        /// Rebuilt from the text boxes by BindBasicItem right before each insert or update, so
        /// values from earlier operations are never sent; ClearBind replaces it with a new, empty
        /// model.
        /// </summary>
        private D_CarCodeModel Item;//当前编辑的信息
        /// <summary>
        /// Reused across driver lookups: it is passed to WeightBLL.SelectName, and the handlers
        /// read Name and Code from it once a match is reported.
        /// </summary>
        private D_BaseModel D_BaseItem= new D_BaseModel();

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose (disposing is true),
            // and only if it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Btn_Add = new System.Windows.Forms.ToolStripButton();
            this.Btn_Save = new System.Windows.Forms.ToolStripButton();
            this.Btn_Del = new System.Windows.Forms.ToolStripButton();
            this.Btn_Fresh = new System.Windows.Forms.ToolStripButton();
            this.Btn_Used = new System.Windows.Forms.ToolStripButton();
            this.Btn_NoUsed = new System.Windows.Forms.ToolStripButton();
            this.Btn_Exit = new System.Windows.Forms.ToolStripButton();
            this.lab_Code = new System.Windows.Forms.Label();
            this.lab_CarCode = new System.Windows.Forms.Label();
            this.lab_Tare = new System.Windows.Forms.Label();
            this.lab_Driver = new System.Windows.Forms.Label();
            this.Dgv_CarCode = new SOLRONOR.Control.DataGridView.MyDataGridView();
            this.Tb_CarCode = new SOLRONOR.Control.TextBox.TextBox();
            this.Tb_Code = new SOLRONOR.Control.TextBox.TextBox();
            this.Btn_CarCodeAdd = new System.Windows.Forms.Button();
            this.Tb_Tare = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Txt_Driver = new SOLRONOR.Control.TextBox.TextBox();
            this.Btn_Driver = new System.Windows.Forms.Button();
            this.Col_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_CarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Tare = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_CDriver = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Driver = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_CarCode)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_Add,
            this.Btn_Save,
            this.Btn_Del,
            this.Btn_Fresh,
            this.Btn_Used,
            this.Btn_NoUsed,
            this.Btn_Exit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(559, 32);
            this.toolStrip1.TabIndex = 14;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Btn_Add
            // 
            this.Btn_Add.Image = global::SOLRONOR.Properties.Resources.Btn_Add;
            this.Btn_Add.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Btn_Add.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Add.Name = "Btn_Add";
            this.Btn_Add.Size = new System.Drawing.Size(58, 29);
            this.Btn_Add.Text = "添加";
            this.Btn_Add.Click += new System.EventHandler(this.Btn_Add_Click);
            // 
            // Btn_Save
            // 
            this.Btn_Save.Image = global::SOLRONOR.Properties.Resources.Btn_Save;
            this.Btn_Save.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Btn_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(58, 29);
            this.Btn_Save.Text = "修改";
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_Del
            // 
            this.Btn_Del.Image = global::SOLRONOR.Properties.Resources.Btn_Delete;
            this.Btn_Del.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Btn_Del.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Del.Name = "Btn_Del";
            this.Btn_Del.Size = new System.Drawing.Size(58, 29);
            this.Btn_Del.Text = "删除";
            this.Btn_Del.Click += new System.EventHandler(this.Btn_Del_Click);
            // 
            // Btn_Fresh
            // 
            this.Btn_Fresh.Image = global::SOLRONOR.Properties.Resources.Btn_Fresh;
            this.Btn_Fresh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Btn_Fresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Fresh.Name = "Btn_Fresh";
            this.Btn_Fresh.Size = new System.Drawing.Size(58, 29);
            this.Btn_Fresh.Text = "刷新";
            this.Btn_Fresh.Click += new System.EventHandler(this.Btn_Fresh_Click);
            // 
            // Btn_Used
            // 
            this.Btn_Used.Image = global::SOLRONOR.Properties.Resources.Btn_start;
            this.Btn_Used.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Btn_Used.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Used.Name = "Btn_Used";
            this.Btn_Used.Size = new System.Drawing.Size(58, 29);
            this.Btn_Used.Text = "停用";
            this.Btn_Used.Click += new System.EventHandler(this.Btn_Used_Click);
            // 
            // Btn_NoUsed
            // 
            this.Btn_NoUsed.Image = global::SOLRONOR.Properties.Resources.Btn_Edit;
            this.Btn_NoUsed.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Btn_NoUsed.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_NoUsed.Name = "Btn_NoUsed";
            this.Btn_NoUsed.Size = new System.Drawing.Size(58, 29);
            this.Btn_NoUsed.Text = "启用";
            this.Btn_NoUsed.Click += new System.EventHandler(this.Btn_NoUsed_Click);
            // 
            // Btn_Exit
            // 
            this.Btn_Exit.Image = global::SOLRONOR.Properties.Resources.Btn_Close;
            this.Btn_Exit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Btn_Exit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Exit.Name = "Btn_Exit";
            this.Btn_Exit.Size = new System.Drawing.Size(58, 29);
            this.Btn_Exit.Text = "退出";
            this.Btn_Exit.Click += new System.EventHandler(this.Btn_Exit_Click);
            // 
            // lab_Code
            // 
            this.lab_Code.AutoSize = true;
            this.lab_Code.Location = new System.Drawing.Point(54, 25);
            this.lab_Code.Name = "lab_Code";
            this.lab_Code.Size = new System.Drawing.Size(41, 12);
            this.lab_Code.TabIndex = 15;
            this.lab_Code.Text = "编号：";
            // 
            // lab_CarCode
            // 
            this.lab_CarCode.AutoSize = true;
            this.lab_CarCode.Location = new System.Drawing.Point(293, 25);
            this.lab_CarCode.Name = "lab_CarCode";
            this.lab_CarCode.Size = new System.Drawing.Size(41, 12);
            this.lab_CarCode.TabIndex = 17;
            this.lab_CarCode.Text = "车号：";
            // 
            // lab_Tare
            // 
            this.lab_Tare.AutoSize = true;
            this.lab_Tare.Location = new System.Drawing.Point(30, 60);
            this.lab_Tare.Name = "lab_Tare";
            this.lab_Tare.Size = new System.Drawing.Size(65, 12);
            this.lab_Tare.TabIndex = 19;
            this.lab_Tare.Text = "预存皮重：";
            // 
            // lab_Driver
            // 
            this.lab_Driver.AutoSize = true;
            this.lab_Driver.Location = new System.Drawing.Point(293, 60);
            this.lab_Driver.Name = "lab_Driver";
            this.lab_Driver.Size = new System.Drawing.Size(41, 12);
            this.lab_Driver.TabIndex = 21;
            this.lab_Driver.Text = "司机：";
            // 
            // Dgv_CarCode
            // 
            this.Dgv_CarCode.AllowUserToAddRows = false;
            this.Dgv_CarCode.AllowUserToDeleteRows = false;
            this.Dgv_CarCode.BackgroundColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgv_CarCode.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Dgv_CarCode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Dgv_CarCode.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_ID,
            this.Col_Code,
            this.Col_CarCode,
            this.Col_Tare,
            this.Col_CDriver,
            this.Col_Driver});
            this.Dgv_CarCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dgv_CarCode.EnterNextRow = true;
            this.Dgv_CarCode.Location = new System.Drawing.Point(0, 125);
            this.Dgv_CarCode.MultiSelect = false;
            this.Dgv_CarCode.Name = "Dgv_CarCode";
            this.Dgv_CarCode.ReadOnly = true;
            this.Dgv_CarCode.RowCode = true;
            this.Dgv_CarCode.RowTemplate.Height = 23;
            this.Dgv_CarCode.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Dgv_CarCode.Size = new System.Drawing.Size(559, 318);
            this.Dgv_CarCode.TabIndex = 23;
            this.Dgv_CarCode.Total = false;
            this.Dgv_CarCode.TotalText = "";
            this.Dgv_CarCode.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv_CarCode_CellClick);
            // 
            // Tb_CarCode
            // 
            this.Tb_CarCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tb_CarCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Tb_CarCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Tb_CarCode.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Tb_CarCode.Location = new System.Drawing.Point(331, 20);
            this.Tb_CarCode.MaxLength = 7;
            this.Tb_CarCode.Name = "Tb_CarCode";
            this.Tb_CarCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Tb_CarCode.Size = new System.Drawing.Size(113, 23);
            this.Tb_CarCode.TabIndex = 1;
            this.Tb_CarCode.TableFlag = true;
            this.Tb_CarCode.Tag = "";
            this.Tb_CarCode.Upper = false;
            // 
            // Tb_Code
            // 
            this.Tb_Code.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tb_Code.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Tb_Code.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Tb_Code.Location = new System.Drawing.Point(96, 20);
            this.Tb_Code.Name = "Tb_Code";
            this.Tb_Code.Size = new System.Drawing.Size(100, 23);
            this.Tb_Code.TabIndex = 0;
            this.Tb_Code.TableFlag = true;
            this.Tb_Code.Tag = "";
            this.Tb_Code.Upper = false;
            // 
            // Btn_CarCodeAdd
            // 
            this.Btn_CarCodeAdd.Location = new System.Drawing.Point(442, 20);
            this.Btn_CarCodeAdd.Name = "Btn_CarCodeAdd";
            this.Btn_CarCodeAdd.Size = new System.Drawing.Size(25, 24);
            this.Btn_CarCodeAdd.TabIndex = 4;
            this.Btn_CarCodeAdd.Text = "..";
            this.Btn_CarCodeAdd.UseVisualStyleBackColor = true;
            this.Btn_CarCodeAdd.Click += new System.EventHandler(this.Btn_CarCodeAdd_Click);
            // 
            // Tb_Tare
            // 
            this.Tb_Tare.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tb_Tare.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Tb_Tare.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Tb_Tare.Location = new System.Drawing.Point(96, 54);
            this.Tb_Tare.Name = "Tb_Tare";
            this.Tb_Tare.Size = new System.Drawing.Size(100, 23);
            this.Tb_Tare.TabIndex = 2;
            this.Tb_Tare.TableFlag = true;
            this.Tb_Tare.Tag = "";
            this.Tb_Tare.Text = "0";
            this.Tb_Tare.Upper = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Txt_Driver);
            this.groupBox1.Controls.Add(this.Btn_Driver);
            this.groupBox1.Controls.Add(this.Tb_CarCode);
            this.groupBox1.Controls.Add(this.lab_Code);
            this.groupBox1.Controls.Add(this.Tb_Tare);
            this.groupBox1.Controls.Add(this.Tb_Code);
            this.groupBox1.Controls.Add(this.Btn_CarCodeAdd);
            this.groupBox1.Controls.Add(this.lab_CarCode);
            this.groupBox1.Controls.Add(this.lab_Tare);
            this.groupBox1.Controls.Add(this.lab_Driver);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 32);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(559, 93);
            this.groupBox1.TabIndex = 26;
            this.groupBox1.TabStop = false;
            // 
            // Txt_Driver
            // 
            this.Txt_Driver.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Driver.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Driver.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Driver.Location = new System.Drawing.Point(331, 55);
            this.Txt_Driver.Name = "Txt_Driver";
            this.Txt_Driver.Size = new System.Drawing.Size(113, 23);
            this.Txt_Driver.TabIndex = 1008;
            this.Txt_Driver.TableFlag = false;
            this.Txt_Driver.Tag = "";
            this.Txt_Driver.Upper = false;
            this.Txt_Driver.DoubleClick += new System.EventHandler(this.Txt_Driver_DoubleClick);
            this.Txt_Driver.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Driver_KeyDown);
            this.Txt_Driver.Leave += new System.EventHandler(this.Txt_Driver_Leave);
            // 
            // Btn_Driver
            // 
            this.Btn_Driver.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_Driver.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Driver.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Driver.Location = new System.Drawing.Point(443, 55);
            this.Btn_Driver.Name = "Btn_Driver";
            this.Btn_Driver.Size = new System.Drawing.Size(22, 23);
            this.Btn_Driver.TabIndex = 1009;
            this.Btn_Driver.UseVisualStyleBackColor = true;
            this.Btn_Driver.Click += new System.EventHandler(this.Btn_Driver_Click);
            // 
            // Col_ID
            // 
            this.Col_ID.DataPropertyName = "ID";
            this.Col_ID.HeaderText = "ID";
            this.Col_ID.Name = "Col_ID";
            this.Col_ID.ReadOnly = true;
            this.Col_ID.Visible = false;
            // 
            // Col_Code
            // 
            this.Col_Code.DataPropertyName = "Code";
            this.Col_Code.HeaderText = "编号";
            this.Col_Code.Name = "Col_Code";
            this.Col_Code.ReadOnly = true;
            // 
            // Col_CarCode
            // 
            this.Col_CarCode.DataPropertyName = "CarCode";
            this.Col_CarCode.HeaderText = "车号";
            this.Col_CarCode.Name = "Col_CarCode";
            this.Col_CarCode.ReadOnly = true;
            // 
            // Col_Tare
            // 
            this.Col_Tare.DataPropertyName = "Tare";
            this.Col_Tare.HeaderText = "预存皮重";
            this.Col_Tare.Name = "Col_Tare";
            this.Col_Tare.ReadOnly = true;
            // 
            // Col_CDriver
            // 
            this.Col_CDriver.DataPropertyName = "CDriver";
            this.Col_CDriver.HeaderText = "司机";
            this.Col_CDriver.Name = "Col_CDriver";
            this.Col_CDriver.ReadOnly = true;
            // 
            // Col_Driver
            // 
            this.Col_Driver.DataPropertyName = "Driver";
            this.Col_Driver.HeaderText = "司机编号";
            this.Col_Driver.Name = "Col_Driver";
            this.Col_Driver.ReadOnly = true;
            this.Col_Driver.Visible = false;
            // 
            // Record_CarCode_Manage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(559, 443);
            this.Controls.Add(this.Dgv_CarCode);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Record_CarCode_Manage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "车辆管理";
            this.Load += new System.EventHandler(this.Record_CarCode_Manage_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Record_CarCode_Manage_FormClosed);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_CarCode)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public Record_CarCode_Manage()
        {
            // Creates the controls and wires every event handler below, so it must run before the
            // form is shown.
            InitializeComponent();
        }

        #region 窗体加载

        private void Record_CarCode_Manage_Load(object sender, EventArgs e)
        {
            BindDGV(used);
            // The run-log code returned here is kept so FormClosed can close the same log entry.
            My_RunCode = SOLRONOR.BLL.MyLog.DL_Run.Insert(this.Text);
        }

        #endregion

        #region 添加车牌号

        private void Btn_CarCodeAdd_Click(object sender, EventArgs e)
        {
            CarCode_Add carCodeAdd = new CarCode_Add();
            // ShowDialog blocks until the dialog closes, so the next line reads its final CarCode.
            // The plate field is overwritten however the dialog was closed.
            carCodeAdd.ShowDialog();
            // The plate field is replaced with whatever value the dialog exposes after it closes.
            Tb_CarCode.Text = carCodeAdd.CarCode;
        }

        #endregion

        #region 添加

        private void Btn_Add_Click(object sender, EventArgs e)
        {
            // The Add button has two roles. After a row click the code fields are read-only, so
            // the first press only clears the form. A press on an editable form validates the
            // input and inserts a record.
            if (Tb_Code.ReadOnly)
            {
                ClearBind();
            }
            else
            {
                // Checks run in order: code empty, plate empty, code taken, plate taken. Only the
                // first failure is reported and focused; for example, with both fields blank, only
                // the code warning appears.
                if (String.IsNullOrEmpty(Tb_Code.Text.Trim()))
                {
                    Function.MessageWarning("编号不能为空！");
                    Tb_Code.Focus();
                }
                else if (String.IsNullOrEmpty(Tb_CarCode.Text.Trim()))
                {
                    Function.MessageWarning("车号不能为空！");
                    Tb_CarCode.Focus();
                }
                else if (D_CarCode.ValidateCode(Tb_Code.Text.Trim()))
                {
                    // A true result from ValidateCode is treated as the code already being in use.
                    Function.MessageWarning("编号已存在！");
                    Tb_Code.Focus();
                }
                else if (PublicFun.CheckKey("D_CarCode", "CarCode", Tb_CarCode.Text.Trim()))
                {
                    Function.MessageWarning("车号已存在！");
                    Tb_CarCode.Focus();
                }
                else
                {
                    // Id is 0 here, because the fields become editable only through ClearBind (or
                    // at startup), and ClearBind zeroes Id. A non-numeric tare makes BindBasicItem
                    // throw before Insert is called.
                    BindBasicItem();
                    // "0101" is the success code from the data layer. On any other return the form
                    // stays as it is and no message is shown.
                    if (D_CarCode.Insert(Item) == "0101")
                    {
                        Function.Message("添加成功！");
                        // The form is cleared before the reload, so the next Add starts from
                        // blank, editable fields.
                        ClearBind();
                        BindDGV(used);
                    }
                }
            }
        }

        #endregion

        #region 点击单元格绑定文本框

        private void Dgv_CarCode_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking a header gives RowIndex -1, which must not be bound to the text boxes.
            if (e.RowIndex < 0 || e.RowIndex >= Dgv_CarCode.Rows.Count)
            {
                return;
            }
            BindBasicText(e.RowIndex);
            // Code and plate are locked once an existing record is shown, so only tare and driver
            // can be changed through Save.
            Tb_Code.ReadOnly = true;
            Tb_CarCode.ReadOnly = true;
            // Hides the plate-picker button, so the locked plate cannot be replaced through the
            // dialog while a saved row is shown.
            Btn_CarCodeAdd.Visible = false;
        }

        #endregion

        #region 修改

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // Item is built before the check because Item.ID comes from Id. After clicking a row
            // with ID 12, Item.ID is 12 and Update runs. After Refresh it is 0 and the warning
            // appears instead.
            BindBasicItem();
            // An ID of 0 means no row has been picked since the last clear, so there is nothing to
            // update.
            if (Item.ID == 0)
            {
                Function.MessageWarning("该条信息不存在，请先添加！");
            }
            else
            {
                // On success only the grid reloads. The fields and Id stay bound, so repeated
                // Saves keep updating the same record.
                if (D_CarCode.Update(Item) == "0101")
                {
                    Function.Message("修改成功！");
                    BindDGV(used);
                }
            }
        }

        #endregion

        #region 删除

        private void Btn_Del_Click(object sender, EventArgs e)
        {
            // A row must be selected first. Then the plate in Tb_CarCode must not appear in the
            // CarCode column of D_Saver, or the delete is refused.
            if (Id == 0)
            {
                Function.MessageWarning("请先选中一行！");
            }
            else if (PublicFun.CheckKey("D_Saver", "CarCode", Tb_CarCode.Text.Trim()))
            {
                Function.MessageWarning("该数据正被使用，不能删除！");
            }
            else 
            {
                // Confirmation is asked only after both checks pass. Declining leaves the fields
                // and Id unchanged.
                if (Function.MessageYesNo("确定要删除该数据？"))
                {
                    // The record is deleted by Id, not by the code or plate text.
                    if (D_CarCode.Delete(Id) == "0101")
                    {
                        Function.Message("删除成功！");
                        ClearBind();
                        BindDGV(used);
                    }
                }
            }
        }

        #endregion

        #region 刷新

        private void Btn_Fresh_Click(object sender, EventArgs e)
        {
            // Clearing first resets Id, so after a refresh no stale row stays selected for Save,
            // Delete or Disable.
            ClearBind();
            BindDGV(used);
        }

        /// <summary>
        /// 停用
        /// </summary>
        private void Btn_Used_Click(object sender, EventArgs e)
        {
            // Passing false marks the record disabled. The list reloads with used = true, so the
            // vehicle drops out of view.
            Boolean isUsed = false;
            if (Id == 0)
            {
                Function.MessageWarning("请先选中要停用的信息！");
            }
            else if (D_CarCode.Update_Used(Id,isUsed) == "0101")
            {
                // No message is shown either way. On success the form is cleared because the
                // disabled vehicle is no longer in the reloaded list.
                ClearBind();
                BindDGV(used);
            }
        }

        #endregion

        #region 启用

        private void Btn_NoUsed_Click(object sender, EventArgs e)
        {
            // Re-enabling is done in a separate dialog. The list is reloaded afterward so any
            // re-enabled vehicles reappear.
            CarCode_IsUsed carCode_IsUsed = new CarCode_IsUsed();
            carCode_IsUsed.ShowDialog();
            // The reload runs however the dialog was closed. The edit fields and Id are not
            // cleared, so a row bound before stays bound.
            BindDGV(used);
        }

        #endregion

        #region 关闭页面

        private void Record_CarCode_Manage_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closes the log entry opened in Load, using the code that was stored then.
            SOLRONOR.BLL.MyLog.DL_Run.Update(My_RunCode);
        }
        private void Btn_Exit_Click(object sender, EventArgs e)
        {
            // Close raises FormClosed, so the run-log update happens both here and when the window
            // is closed any other way.
            this.Close();
        }

        #endregion

        #region 页面数据

        /// <summary>
        /// 绑定页面数据
        /// </summary>
        private void BindDGV(Boolean used)
        {
            // Only the first table of the returned DataSet is bound. Its columns map to the grid
            // through the DataPropertyName values ID, Code, CarCode, Tare, CDriver and Driver. The
            // parameter hides the field of the same name, but every caller passes that field.
            Dgv_CarCode.DataSource = D_CarCode.SelectByUsed(used).Tables[0];
        }

        #endregion

        #region 文本框的绑定

        /// <summary>
        /// 绑定文本框
        /// </summary>
        /// <param name="Row">单元格行</param>
        private void BindBasicText(Int32 Row)
        {
            // ID and driver code come from hidden columns. The driver name is shown, and the
            // driver code goes into Tag for the next save.
            Id = Convert.ToInt64(Dgv_CarCode.Rows[Row].Cells["Col_ID"].Value);
            // Cells are found by column Name, not header text. Each value goes through ToString
            // into the matching field.
            Tb_Code.Text = Dgv_CarCode.Rows[Row].Cells["Col_Code"].Value.ToString();
            Tb_CarCode.Text = Dgv_CarCode.Rows[Row].Cells["Col_CarCode"].Value.ToString();
            Tb_Tare.Text = Dgv_CarCode.Rows[Row].Cells["Col_Tare"].Value.ToString();
            Txt_Driver.Text = Dgv_CarCode.Rows[Row].Cells["Col_CDriver"].Value.ToString();
            Txt_Driver.Tag = Dgv_CarCode.Rows[Row].Cells["Col_Driver"].Value.ToString();
        }

        /// <summary>
        /// 实例化当前记录
        /// </summary>
        private void BindBasicItem()
        {
            Item = new D_CarCodeModel();
            Item.ID = Id;
            Item.Code = Tb_Code.Text.Trim();
            // The plate arrives upper-cased and at most 7 characters long, because of the text
            // box's CharacterCasing and MaxLength settings.
            Item.CarCode = Tb_CarCode.Text.Trim();
            // Convert.ToDecimal throws on empty or non-numeric text. ClearBind resets this field
            // to "0" so a fresh form still converts.
            Item.Tare =Convert.ToDecimal(Tb_Tare.Text.Trim());
            // The driver code is read from the text box Tag, not its visible text. Tag must never
            // be null; ClearBind and the pickers always set it.
            Item.Driver = Txt_Driver.Tag.ToString().Trim();
        }

        /// <summary>
        /// 清空绑定
        /// </summary>
        private void ClearBind()
        {
            // Unlocking these fields is what switches Btn_Add back from clearing to inserting.
            Tb_Code.ReadOnly = false;
            Tb_CarCode.ReadOnly = false;
            Btn_CarCodeAdd.Visible = true;
            Tb_Code.Text = "";
            Tb_CarCode.Text = "";
            Tb_Tare.Text = "0";
            Txt_Driver.Text = "";
            Txt_Driver.Tag = "";
            // Resetting Id to 0 makes Save, Delete and Disable refuse to act until a row is chosen
            // again.
            Id = 0;
            Item = new D_CarCodeModel();
        }

        #endregion

        #region 司机

        //选择司机
        private void Btn_Driver_Click(object sender, EventArgs e)
        {
            // The flag value "Driver" is set before ShowDialog; the keyboard and double-click
            // paths below set the same value.
            D_Operate d_Operate = new D_Operate();
            d_Operate.flag = "Driver";
            d_Operate.ShowDialog();
            // Name is shown and code is stored in Tag. Both are taken from the picker after it
            // closes.
            Txt_Driver.Text = d_Operate.Sname;
            Txt_Driver.Tag = d_Operate.SCode;
        }
        //双击选择司机
        private void Txt_Driver_DoubleClick(object sender, EventArgs e)
        {
            // Same as the button path, except the picker is disposed, and only after its Sname and
            // SCode have been read.
            D_Operate d_Operate = new D_Operate();
            d_Operate.flag = "Driver";
            d_Operate.ShowDialog();
            Txt_Driver.Text = d_Operate.Sname;
            Txt_Driver.Tag = d_Operate.SCode;
            d_Operate.Dispose();
        }
        //在输入框中按回车键查找
        private void Txt_Driver_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter triggers a lookup. Every other key passes through unchanged.
            if (e.KeyCode == Keys.Enter)
            {
                // On Enter, the typed text is looked up as a driver name. A match fills in both
                // the name and the code. Otherwise the picker opens, prefilled with the typed
                // text.
                if (WeightBLL.SelectName("Driver", Txt_Driver.Text, D_BaseItem))
                {
                    Txt_Driver.Text = D_BaseItem.Name;
                    Txt_Driver.Tag = D_BaseItem.Code;
                }
                else
                {
                    D_Operate driver = new D_Operate();
                    driver.flag = "Driver";
                    // Sflag carries the unmatched typed text into the picker.
                    driver.Sflag = Txt_Driver.Text;
                    driver.ShowDialog();
                    Txt_Driver.Text = driver.Sname;
                    Txt_Driver.Tag = driver.SCode;
                }
            }
        }
        //失去焦点
        private void Txt_Driver_Leave(object sender, EventArgs e)
        {
            // Leaving the box with text that matches no driver opens the picker, prefilled with
            // the typed text, as Enter does. Empty text with no match is left as it is.
            if (WeightBLL.SelectName("Driver", Txt_Driver.Text, D_BaseItem))
            {
                Txt_Driver.Text = D_BaseItem.Name;
                Txt_Driver.Tag = D_BaseItem.Code;
            }
            else if (Txt_Driver.Text != "")
            {
                // This branch needs non-empty text. If the name box is emptied and no driver
                // matches, neither branch runs and Tag keeps the earlier driver code, so a later
                // Save still sends it.
                D_Operate driver = new D_Operate();
                driver.flag = "Driver";
                driver.Sflag = Txt_Driver.Text;
                driver.ShowDialog();
                Txt_Driver.Text = driver.Sname;
                Txt_Driver.Tag = driver.SCode;
            }
        }

        #endregion
    }
}
