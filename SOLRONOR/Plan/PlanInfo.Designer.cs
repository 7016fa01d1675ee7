namespace SOLRONOR.Plan
{
    partial class PlanInfo
    {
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lab_Plan2 = new System.Windows.Forms.Label();
            this.lab_EndDate = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lab_CountWay = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Btn_Add = new System.Windows.Forms.ToolStripButton();
            this.Btn_Edit = new System.Windows.Forms.ToolStripButton();
            this.Btn_Used = new System.Windows.Forms.ToolStripButton();
            this.Btn_NoUsed = new System.Windows.Forms.ToolStripButton();
            this.Btn_Search = new System.Windows.Forms.ToolStripButton();
            this.Btn_Fresh = new System.Windows.Forms.ToolStripButton();
            this.Btn_Exit = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Btn_ConcretePlace = new System.Windows.Forms.Button();
            this.Txt_ConcretePlace = new SOLRONOR.Control.TextBox.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Btn_Impervious = new System.Windows.Forms.Button();
            this.Txt_Impervious = new SOLRONOR.Control.TextBox.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Btn_Slump = new System.Windows.Forms.Button();
            this.Txt_Slump = new SOLRONOR.Control.TextBox.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.DPK_EndTime = new System.Windows.Forms.DateTimePicker();
            this.DPK_BeginTime = new System.Windows.Forms.DateTimePicker();
            this.Btn_SuperAdd = new System.Windows.Forms.Button();
            this.Txt_SuperAdd = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.Lab_SuperAdd = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.Txt_Code = new SOLRONOR.Control.TextBox.TextBox();
            this.Btn_Accept = new System.Windows.Forms.Button();
            this.Btn_Strength = new System.Windows.Forms.Button();
            this.Btn_ConcreteWay = new System.Windows.Forms.Button();
            this.DPK_EndDate = new System.Windows.Forms.DateTimePicker();
            this.DPK_BeginDate = new System.Windows.Forms.DateTimePicker();
            this.lab_BeginDate = new System.Windows.Forms.Label();
            this.Txt_Plan2 = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.Txt_Strength = new SOLRONOR.Control.TextBox.TextBox();
            this.Txt_Name = new SOLRONOR.Control.TextBox.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.com_CountWay = new SOLRONOR.Control.MyComboBox.MyComboBox();
            this.Txt_Accept = new SOLRONOR.Control.TextBox.TextBox();
            this.Txt_ConcreteWay = new SOLRONOR.Control.TextBox.TextBox();
            this.Txt_Plan1 = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lab_Plan1 = new System.Windows.Forms.Label();
            this.Dgv = new SOLRONOR.Control.DataGridView.MyDataGridView();
            this.Col_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Used = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Col_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Strength = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Impervious = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Accept = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Slump = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_ConcretePlace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_ConcreteWay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_CountWay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_SpareNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Money = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_SpareMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_BeginTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_EndTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Txt_Remark = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // lab_Plan2
            // 
            this.lab_Plan2.AutoSize = true;
            this.lab_Plan2.Location = new System.Drawing.Point(344, 141);
            this.lab_Plan2.Name = "lab_Plan2";
            this.lab_Plan2.Size = new System.Drawing.Size(65, 12);
            this.lab_Plan2.TabIndex = 0;
            this.lab_Plan2.Text = "计划余重：";
            // 
            // lab_EndDate
            // 
            this.lab_EndDate.AutoSize = true;
            this.lab_EndDate.Location = new System.Drawing.Point(320, 141);
            this.lab_EndDate.Name = "lab_EndDate";
            this.lab_EndDate.Size = new System.Drawing.Size(89, 12);
            this.lab_EndDate.TabIndex = 2;
            this.lab_EndDate.Text = "计划截止时间：";
            this.lab_EndDate.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(34, 170);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "计划方量：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(344, 83);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "收货单位：";
            // 
            // lab_CountWay
            // 
            this.lab_CountWay.AutoSize = true;
            this.lab_CountWay.Location = new System.Drawing.Point(344, 28);
            this.lab_CountWay.Name = "lab_CountWay";
            this.lab_CountWay.Size = new System.Drawing.Size(65, 12);
            this.lab_CountWay.TabIndex = 8;
            this.lab_CountWay.Text = "计算方式：";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_Add,
            this.Btn_Edit,
            this.Btn_Used,
            this.Btn_NoUsed,
            this.Btn_Search,
            this.Btn_Fresh,
            this.Btn_Exit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(644, 32);
            this.toolStrip1.TabIndex = 12;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Btn_Add
            // 
            this.Btn_Add.Image = global::SOLRONOR.Properties.Resources.Btn_Add;
            this.Btn_Add.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Btn_Add.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Add.Name = "Btn_Add";
            this.Btn_Add.Size = new System.Drawing.Size(60, 29);
            this.Btn_Add.Text = "添加";
            this.Btn_Add.Click += new System.EventHandler(this.Btn_Add_Click);
            // 
            // Btn_Edit
            // 
            this.Btn_Edit.Image = global::SOLRONOR.Properties.Resources.Btn_Edit;
            this.Btn_Edit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Btn_Edit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Edit.Name = "Btn_Edit";
            this.Btn_Edit.Size = new System.Drawing.Size(60, 29);
            this.Btn_Edit.Text = "修改";
            this.Btn_Edit.Click += new System.EventHandler(this.Btn_Edit_Click);
            // 
            // Btn_Used
            // 
            this.Btn_Used.Image = global::SOLRONOR.Properties.Resources.Btn_IsUsed;
            this.Btn_Used.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Btn_Used.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Used.Name = "Btn_Used";
            this.Btn_Used.Size = new System.Drawing.Size(60, 29);
            this.Btn_Used.Text = "作废";
            this.Btn_Used.Click += new System.EventHandler(this.Btn_Used_Click);
            // 
            // Btn_NoUsed
            // 
            this.Btn_NoUsed.Image = global::SOLRONOR.Properties.Resources.But_ReName;
            this.Btn_NoUsed.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Btn_NoUsed.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_NoUsed.Name = "Btn_NoUsed";
            this.Btn_NoUsed.Size = new System.Drawing.Size(72, 29);
            this.Btn_NoUsed.Text = "反作废";
            this.Btn_NoUsed.Click += new System.EventHandler(this.Btn_NoUsed_Click);
            // 
            // Btn_Search
            // 
            this.Btn_Search.Image = global::SOLRONOR.Properties.Resources.Btn_Search;
            this.Btn_Search.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Btn_Search.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Search.Name = "Btn_Search";
            this.Btn_Search.Size = new System.Drawing.Size(84, 29);
            this.Btn_Search.Text = "追加查询";
            this.Btn_Search.Click += new System.EventHandler(this.Btn_Search_Click);
            // 
            // Btn_Fresh
            // 
            this.Btn_Fresh.Image = global::SOLRONOR.Properties.Resources.Btn_Fresh;
            this.Btn_Fresh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Btn_Fresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Fresh.Name = "Btn_Fresh";
            this.Btn_Fresh.Size = new System.Drawing.Size(60, 29);
            this.Btn_Fresh.Text = "刷新";
            this.Btn_Fresh.Click += new System.EventHandler(this.Btn_Fresh_Click);
            // 
            // Btn_Exit
            // 
            this.Btn_Exit.Image = global::SOLRONOR.Properties.Resources.Btn_Close;
            this.Btn_Exit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Btn_Exit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Exit.Name = "Btn_Exit";
            this.Btn_Exit.Size = new System.Drawing.Size(60, 29);
            this.Btn_Exit.Text = "退出";
            this.Btn_Exit.Click += new System.EventHandler(this.Btn_Exit_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Txt_Remark);
            this.groupBox1.Controls.Add(this.Btn_ConcretePlace);
            this.groupBox1.Controls.Add(this.Txt_ConcretePlace);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.Btn_Impervious);
            this.groupBox1.Controls.Add(this.Txt_Impervious);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.Btn_Slump);
            this.groupBox1.Controls.Add(this.Txt_Slump);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.DPK_EndTime);
            this.groupBox1.Controls.Add(this.DPK_BeginTime);
            this.groupBox1.Controls.Add(this.Btn_SuperAdd);
            this.groupBox1.Controls.Add(this.Txt_SuperAdd);
            this.groupBox1.Controls.Add(this.Lab_SuperAdd);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.Txt_Code);
            this.groupBox1.Controls.Add(this.Btn_Accept);
            this.groupBox1.Controls.Add(this.Btn_Strength);
            this.groupBox1.Controls.Add(this.Btn_ConcreteWay);
            this.groupBox1.Controls.Add(this.DPK_EndDate);
            this.groupBox1.Controls.Add(this.DPK_BeginDate);
            this.groupBox1.Controls.Add(this.lab_BeginDate);
            this.groupBox1.Controls.Add(this.Txt_Plan2);
            this.groupBox1.Controls.Add(this.Txt_Strength);
            this.groupBox1.Controls.Add(this.Txt_Name);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.com_CountWay);
            this.groupBox1.Controls.Add(this.Txt_Accept);
            this.groupBox1.Controls.Add(this.Txt_ConcreteWay);
            this.groupBox1.Controls.Add(this.Txt_Plan1);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.lab_EndDate);
            this.groupBox1.Controls.Add(this.lab_CountWay);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.lab_Plan2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.lab_Plan1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 32);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(644, 224);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "计划信息";
            // 
            // Btn_ConcretePlace
            // 
            this.Btn_ConcretePlace.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_ConcretePlace.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_ConcretePlace.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_ConcretePlace.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_ConcretePlace.Location = new System.Drawing.Point(550, 107);
            this.Btn_ConcretePlace.Name = "Btn_ConcretePlace";
            this.Btn_ConcretePlace.Size = new System.Drawing.Size(23, 24);
            this.Btn_ConcretePlace.TabIndex = 74;
            this.Btn_ConcretePlace.UseVisualStyleBackColor = true;
            this.Btn_ConcretePlace.Click += new System.EventHandler(this.Btn_ConcretePlace_Click);
            // 
            // Txt_ConcretePlace
            // 
            this.Txt_ConcretePlace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_ConcretePlace.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_ConcretePlace.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_ConcretePlace.Location = new System.Drawing.Point(405, 107);
            this.Txt_ConcretePlace.Name = "Txt_ConcretePlace";
            this.Txt_ConcretePlace.Size = new System.Drawing.Size(145, 23);
            this.Txt_ConcretePlace.TabIndex = 73;
            this.Txt_ConcretePlace.TableFlag = true;
            this.Txt_ConcretePlace.Tag = "";
            this.Txt_ConcretePlace.Upper = false;
            this.Txt_ConcretePlace.DoubleClick += new System.EventHandler(this.Txt_ConcretePlace_DoubleClick);
            this.Txt_ConcretePlace.Leave += new System.EventHandler(this.Txt_ConcretePlace_Leave);
            this.Txt_ConcretePlace.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_ConcretePlace_KeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(344, 112);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 72;
            this.label8.Text = "浇筑部位：";
            // 
            // Btn_Impervious
            // 
            this.Btn_Impervious.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_Impervious.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Impervious.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Impervious.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_Impervious.Location = new System.Drawing.Point(550, 165);
            this.Btn_Impervious.Name = "Btn_Impervious";
            this.Btn_Impervious.Size = new System.Drawing.Size(23, 24);
            this.Btn_Impervious.TabIndex = 71;
            this.Btn_Impervious.UseVisualStyleBackColor = true;
            this.Btn_Impervious.Click += new System.EventHandler(this.Btn_Impervious_Click);
            // 
            // Txt_Impervious
            // 
            this.Txt_Impervious.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Impervious.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Impervious.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Impervious.Location = new System.Drawing.Point(405, 165);
            this.Txt_Impervious.Name = "Txt_Impervious";
            this.Txt_Impervious.Size = new System.Drawing.Size(145, 23);
            this.Txt_Impervious.TabIndex = 70;
            this.Txt_Impervious.TableFlag = true;
            this.Txt_Impervious.Tag = "";
            this.Txt_Impervious.Upper = false;
            this.Txt_Impervious.DoubleClick += new System.EventHandler(this.Txt_Impervious_DoubleClick);
            this.Txt_Impervious.Leave += new System.EventHandler(this.Txt_Impervious_Leave);
            this.Txt_Impervious.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Impervious_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(344, 170);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 69;
            this.label1.Text = "抗渗等级：";
            // 
            // Btn_Slump
            // 
            this.Btn_Slump.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_Slump.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Slump.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Slump.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_Slump.Location = new System.Drawing.Point(242, 107);
            this.Btn_Slump.Name = "Btn_Slump";
            this.Btn_Slump.Size = new System.Drawing.Size(23, 24);
            this.Btn_Slump.TabIndex = 68;
            this.Btn_Slump.UseVisualStyleBackColor = true;
            this.Btn_Slump.Click += new System.EventHandler(this.Btn_Slump_Click);
            // 
            // Txt_Slump
            // 
            this.Txt_Slump.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Slump.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Slump.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Slump.Location = new System.Drawing.Point(97, 107);
            this.Txt_Slump.Name = "Txt_Slump";
            this.Txt_Slump.Size = new System.Drawing.Size(145, 23);
            this.Txt_Slump.TabIndex = 67;
            this.Txt_Slump.TableFlag = true;
            this.Txt_Slump.Tag = "";
            this.Txt_Slump.Upper = false;
            this.Txt_Slump.DoubleClick += new System.EventHandler(this.Txt_Slump_DoubleClick);
            this.Txt_Slump.Leave += new System.EventHandler(this.Txt_Slump_Leave);
            this.Txt_Slump.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Slump_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 112);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 66;
            this.label2.Text = "现场坍落度：";
            // 
            // DPK_EndTime
            // 
            this.DPK_EndTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.DPK_EndTime.Location = new System.Drawing.Point(489, 137);
            this.DPK_EndTime.Name = "DPK_EndTime";
            this.DPK_EndTime.ShowUpDown = true;
            this.DPK_EndTime.Size = new System.Drawing.Size(75, 21);
            this.DPK_EndTime.TabIndex = 65;
            // 
            // DPK_BeginTime
            // 
            this.DPK_BeginTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.DPK_BeginTime.Location = new System.Drawing.Point(181, 137);
            this.DPK_BeginTime.Name = "DPK_BeginTime";
            this.DPK_BeginTime.ShowUpDown = true;
            this.DPK_BeginTime.Size = new System.Drawing.Size(76, 21);
            this.DPK_BeginTime.TabIndex = 64;
            // 
            // Btn_SuperAdd
            // 
            this.Btn_SuperAdd.Location = new System.Drawing.Point(242, 191);
            this.Btn_SuperAdd.Name = "Btn_SuperAdd";
            this.Btn_SuperAdd.Size = new System.Drawing.Size(42, 28);
            this.Btn_SuperAdd.TabIndex = 63;
            this.Btn_SuperAdd.Text = "追加";
            this.Btn_SuperAdd.UseVisualStyleBackColor = true;
            this.Btn_SuperAdd.Click += new System.EventHandler(this.Btn_SuperAdd_Click);
            // 
            // Txt_SuperAdd
            // 
            this.Txt_SuperAdd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_SuperAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_SuperAdd.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_SuperAdd.Location = new System.Drawing.Point(97, 193);
            this.Txt_SuperAdd.Name = "Txt_SuperAdd";
            this.Txt_SuperAdd.Size = new System.Drawing.Size(145, 23);
            this.Txt_SuperAdd.TabIndex = 62;
            this.Txt_SuperAdd.TableFlag = true;
            this.Txt_SuperAdd.Tag = "";
            this.Txt_SuperAdd.Text = "0";
            this.Txt_SuperAdd.Upper = false;
            // 
            // Lab_SuperAdd
            // 
            this.Lab_SuperAdd.AutoSize = true;
            this.Lab_SuperAdd.Location = new System.Drawing.Point(34, 199);
            this.Lab_SuperAdd.Name = "Lab_SuperAdd";
            this.Lab_SuperAdd.Size = new System.Drawing.Size(65, 12);
            this.Lab_SuperAdd.TabIndex = 61;
            this.Lab_SuperAdd.Text = "追加重量：";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(242, 22);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(23, 23);
            this.button1.TabIndex = 60;
            this.button1.Text = ">>";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Txt_Code
            // 
            this.Txt_Code.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Code.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Code.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Code.Location = new System.Drawing.Point(97, 22);
            this.Txt_Code.Name = "Txt_Code";
            this.Txt_Code.Size = new System.Drawing.Size(145, 23);
            this.Txt_Code.TabIndex = 59;
            this.Txt_Code.TableFlag = false;
            this.Txt_Code.Tag = "";
            this.Txt_Code.Upper = false;
            this.Txt_Code.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Code_KeyDown);
            // 
            // Btn_Accept
            // 
            this.Btn_Accept.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_Accept.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Accept.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Accept.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_Accept.Location = new System.Drawing.Point(550, 78);
            this.Btn_Accept.Name = "Btn_Accept";
            this.Btn_Accept.Size = new System.Drawing.Size(23, 24);
            this.Btn_Accept.TabIndex = 58;
            this.Btn_Accept.UseVisualStyleBackColor = true;
            this.Btn_Accept.Click += new System.EventHandler(this.Btn_Accept_Click);
            // 
            // Btn_Strength
            // 
            this.Btn_Strength.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_Strength.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Strength.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Strength.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_Strength.Location = new System.Drawing.Point(550, 50);
            this.Btn_Strength.Name = "Btn_Strength";
            this.Btn_Strength.Size = new System.Drawing.Size(23, 24);
            this.Btn_Strength.TabIndex = 57;
            this.Btn_Strength.UseVisualStyleBackColor = true;
            this.Btn_Strength.Click += new System.EventHandler(this.Btn_Strength_Click);
            // 
            // Btn_ConcreteWay
            // 
            this.Btn_ConcreteWay.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_ConcreteWay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_ConcreteWay.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_ConcreteWay.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_ConcreteWay.Location = new System.Drawing.Point(242, 78);
            this.Btn_ConcreteWay.Name = "Btn_ConcreteWay";
            this.Btn_ConcreteWay.Size = new System.Drawing.Size(23, 24);
            this.Btn_ConcreteWay.TabIndex = 56;
            this.Btn_ConcreteWay.UseVisualStyleBackColor = true;
            this.Btn_ConcreteWay.Click += new System.EventHandler(this.Btn_ConcreteWay_Click);
            // 
            // DPK_EndDate
            // 
            this.DPK_EndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DPK_EndDate.Location = new System.Drawing.Point(405, 137);
            this.DPK_EndDate.Name = "DPK_EndDate";
            this.DPK_EndDate.Size = new System.Drawing.Size(85, 21);
            this.DPK_EndDate.TabIndex = 21;
            this.DPK_EndDate.Visible = false;
            // 
            // DPK_BeginDate
            // 
            this.DPK_BeginDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DPK_BeginDate.Location = new System.Drawing.Point(97, 137);
            this.DPK_BeginDate.Name = "DPK_BeginDate";
            this.DPK_BeginDate.Size = new System.Drawing.Size(85, 21);
            this.DPK_BeginDate.TabIndex = 28;
            this.DPK_BeginDate.Visible = false;
            // 
            // lab_BeginDate
            // 
            this.lab_BeginDate.AutoSize = true;
            this.lab_BeginDate.Location = new System.Drawing.Point(11, 140);
            this.lab_BeginDate.Name = "lab_BeginDate";
            this.lab_BeginDate.Size = new System.Drawing.Size(89, 12);
            this.lab_BeginDate.TabIndex = 27;
            this.lab_BeginDate.Text = "计划开始时间：";
            this.lab_BeginDate.Visible = false;
            // 
            // Txt_Plan2
            // 
            this.Txt_Plan2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Plan2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Plan2.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Plan2.Location = new System.Drawing.Point(405, 136);
            this.Txt_Plan2.Name = "Txt_Plan2";
            this.Txt_Plan2.ReadOnly = true;
            this.Txt_Plan2.Size = new System.Drawing.Size(145, 23);
            this.Txt_Plan2.TabIndex = 26;
            this.Txt_Plan2.TableFlag = true;
            this.Txt_Plan2.Tag = "";
            this.Txt_Plan2.Text = "0";
            this.Txt_Plan2.Upper = false;
            // 
            // Txt_Strength
            // 
            this.Txt_Strength.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Strength.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Strength.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Strength.Location = new System.Drawing.Point(405, 50);
            this.Txt_Strength.Name = "Txt_Strength";
            this.Txt_Strength.Size = new System.Drawing.Size(145, 23);
            this.Txt_Strength.TabIndex = 25;
            this.Txt_Strength.TableFlag = true;
            this.Txt_Strength.Tag = "";
            this.Txt_Strength.Upper = false;
            this.Txt_Strength.DoubleClick += new System.EventHandler(this.Txt_Strength_DoubleClick);
            this.Txt_Strength.Leave += new System.EventHandler(this.Txt_Strength_Leave);
            this.Txt_Strength.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Strength_KeyDown);
            // 
            // Txt_Name
            // 
            this.Txt_Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Name.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Name.Location = new System.Drawing.Point(97, 50);
            this.Txt_Name.Name = "Txt_Name";
            this.Txt_Name.Size = new System.Drawing.Size(145, 23);
            this.Txt_Name.TabIndex = 24;
            this.Txt_Name.TableFlag = true;
            this.Txt_Name.Tag = "";
            this.Txt_Name.Upper = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(34, 55);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 23;
            this.label5.Text = "工程名称";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(344, 55);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 22;
            this.label6.Text = "强度等级：";
            // 
            // com_CountWay
            // 
            this.com_CountWay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.com_CountWay.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.com_CountWay.FormattingEnabled = true;
            this.com_CountWay.Location = new System.Drawing.Point(405, 21);
            this.com_CountWay.Name = "com_CountWay";
            this.com_CountWay.Size = new System.Drawing.Size(145, 24);
            this.com_CountWay.TabIndex = 20;
            this.com_CountWay.text = null;
            this.com_CountWay.value = null;
            this.com_CountWay.SelectedIndexChanged += new System.EventHandler(this.com_CountWay_SelectedIndexChanged);
            // 
            // Txt_Accept
            // 
            this.Txt_Accept.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Accept.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Accept.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Accept.Location = new System.Drawing.Point(405, 78);
            this.Txt_Accept.Name = "Txt_Accept";
            this.Txt_Accept.Size = new System.Drawing.Size(145, 23);
            this.Txt_Accept.TabIndex = 15;
            this.Txt_Accept.TableFlag = true;
            this.Txt_Accept.Tag = "";
            this.Txt_Accept.Upper = false;
            this.Txt_Accept.DoubleClick += new System.EventHandler(this.Txt_Accept_DoubleClick);
            this.Txt_Accept.Leave += new System.EventHandler(this.Txt_Accept_Leave);
            this.Txt_Accept.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Accept_KeyDown);
            // 
            // Txt_ConcreteWay
            // 
            this.Txt_ConcreteWay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_ConcreteWay.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_ConcreteWay.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_ConcreteWay.Location = new System.Drawing.Point(97, 78);
            this.Txt_ConcreteWay.Name = "Txt_ConcreteWay";
            this.Txt_ConcreteWay.Size = new System.Drawing.Size(145, 23);
            this.Txt_ConcreteWay.TabIndex = 14;
            this.Txt_ConcreteWay.TableFlag = true;
            this.Txt_ConcreteWay.Tag = "";
            this.Txt_ConcreteWay.Upper = false;
            this.Txt_ConcreteWay.DoubleClick += new System.EventHandler(this.Txt_ConcreteWay_DoubleClick);
            this.Txt_ConcreteWay.Leave += new System.EventHandler(this.Txt_ConcreteWay_Leave);
            this.Txt_ConcreteWay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_ConcreteWay_KeyDown);
            // 
            // Txt_Plan1
            // 
            this.Txt_Plan1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Plan1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Plan1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Plan1.Location = new System.Drawing.Point(97, 136);
            this.Txt_Plan1.Name = "Txt_Plan1";
            this.Txt_Plan1.Size = new System.Drawing.Size(145, 23);
            this.Txt_Plan1.TabIndex = 13;
            this.Txt_Plan1.TableFlag = true;
            this.Txt_Plan1.Tag = "";
            this.Txt_Plan1.Text = "0";
            this.Txt_Plan1.Upper = false;
            this.Txt_Plan1.Leave += new System.EventHandler(this.Txt_Plan1_Leave);
            this.Txt_Plan1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Txt_Plan1_KeyUp);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(34, 28);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "计划编号：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(34, 83);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 10;
            this.label9.Text = "浇筑方式：";
            // 
            // lab_Plan1
            // 
            this.lab_Plan1.AutoSize = true;
            this.lab_Plan1.Location = new System.Drawing.Point(34, 141);
            this.lab_Plan1.Name = "lab_Plan1";
            this.lab_Plan1.Size = new System.Drawing.Size(65, 12);
            this.lab_Plan1.TabIndex = 8;
            this.lab_Plan1.Text = "计划重量：";
            // 
            // Dgv
            // 
            this.Dgv.AllowUserToAddRows = false;
            this.Dgv.AllowUserToDeleteRows = false;
            this.Dgv.BackgroundColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_ID,
            this.Col_Used,
            this.Col_Code,
            this.Col_Name,
            this.Col_Strength,
            this.Col_Impervious,
            this.Col_Accept,
            this.Col_Slump,
            this.Col_ConcretePlace,
            this.Col_ConcreteWay,
            this.Col_CountWay,
            this.Col_Num,
            this.Col_SpareNum,
            this.Col_Money,
            this.Col_SpareMoney,
            this.Col_BeginTime,
            this.Col_EndTime,
            this.Col_Remark});
            this.Dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dgv.EnterNextRow = true;
            this.Dgv.Location = new System.Drawing.Point(0, 256);
            this.Dgv.Name = "Dgv";
            this.Dgv.ReadOnly = true;
            this.Dgv.RowCode = true;
            this.Dgv.RowTemplate.Height = 23;
            this.Dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Dgv.Size = new System.Drawing.Size(644, 310);
            this.Dgv.TabIndex = 13;
            this.Dgv.Total = false;
            this.Dgv.TotalText = "";
            this.Dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv_CellClick);
            this.Dgv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv_CellDoubleClick);
            // 
            // Col_ID
            // 
            this.Col_ID.DataPropertyName = "ID";
            this.Col_ID.HeaderText = "ID";
            this.Col_ID.Name = "Col_ID";
            this.Col_ID.ReadOnly = true;
            this.Col_ID.Visible = false;
            // 
            // Col_Used
            // 
            this.Col_Used.DataPropertyName = "Plan_Used";
            this.Col_Used.HeaderText = "作废";
            this.Col_Used.Name = "Col_Used";
            this.Col_Used.ReadOnly = true;
            this.Col_Used.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col_Used.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col_Used.Visible = false;
            // 
            // Col_Code
            // 
            this.Col_Code.DataPropertyName = "Plan_Code";
            this.Col_Code.HeaderText = "编号";
            this.Col_Code.Name = "Col_Code";
            this.Col_Code.ReadOnly = true;
            // 
            // Col_Name
            // 
            this.Col_Name.DataPropertyName = "Plan_Name";
            this.Col_Name.HeaderText = "工程名称";
            this.Col_Name.Name = "Col_Name";
            this.Col_Name.ReadOnly = true;
            // 
            // Col_Strength
            // 
            this.Col_Strength.DataPropertyName = "Plan_Strength";
            this.Col_Strength.HeaderText = "强度等级";
            this.Col_Strength.Name = "Col_Strength";
            this.Col_Strength.ReadOnly = true;
            // 
            // Col_Impervious
            // 
            this.Col_Impervious.DataPropertyName = "Plan_Impervious";
            this.Col_Impervious.HeaderText = "抗渗等级";
            this.Col_Impervious.Name = "Col_Impervious";
            this.Col_Impervious.ReadOnly = true;
            // 
            // Col_Accept
            // 
            this.Col_Accept.DataPropertyName = "Plan_Accept";
            this.Col_Accept.HeaderText = "收货单位";
            this.Col_Accept.Name = "Col_Accept";
            this.Col_Accept.ReadOnly = true;
            // 
            // Col_Slump
            // 
            this.Col_Slump.DataPropertyName = "Plan_Slump";
            this.Col_Slump.HeaderText = "现场坍落度";
            this.Col_Slump.Name = "Col_Slump";
            this.Col_Slump.ReadOnly = true;
            // 
            // Col_ConcretePlace
            // 
            this.Col_ConcretePlace.DataPropertyName = "Plan_ConcretePlace";
            this.Col_ConcretePlace.HeaderText = "浇筑部位";
            this.Col_ConcretePlace.Name = "Col_ConcretePlace";
            this.Col_ConcretePlace.ReadOnly = true;
            // 
            // Col_ConcreteWay
            // 
            this.Col_ConcreteWay.DataPropertyName = "Plan_ConcreteWay";
            this.Col_ConcreteWay.HeaderText = "浇筑方式";
            this.Col_ConcreteWay.Name = "Col_ConcreteWay";
            this.Col_ConcreteWay.ReadOnly = true;
            // 
            // Col_CountWay
            // 
            this.Col_CountWay.DataPropertyName = "Plan_CountWay";
            this.Col_CountWay.HeaderText = "计算方式";
            this.Col_CountWay.Name = "Col_CountWay";
            this.Col_CountWay.ReadOnly = true;
            // 
            // Col_Num
            // 
            this.Col_Num.DataPropertyName = "Plan_Num";
            this.Col_Num.HeaderText = "计划总量";
            this.Col_Num.Name = "Col_Num";
            this.Col_Num.ReadOnly = true;
            // 
            // Col_SpareNum
            // 
            this.Col_SpareNum.DataPropertyName = "Plan_SpareNum";
            this.Col_SpareNum.HeaderText = "剩余重量";
            this.Col_SpareNum.Name = "Col_SpareNum";
            this.Col_SpareNum.ReadOnly = true;
            // 
            // Col_Money
            // 
            this.Col_Money.DataPropertyName = "Plan_Money";
            this.Col_Money.HeaderText = "计划金额";
            this.Col_Money.Name = "Col_Money";
            this.Col_Money.ReadOnly = true;
            // 
            // Col_SpareMoney
            // 
            this.Col_SpareMoney.DataPropertyName = "Plan_SpareMoney";
            this.Col_SpareMoney.HeaderText = "剩余金额";
            this.Col_SpareMoney.Name = "Col_SpareMoney";
            this.Col_SpareMoney.ReadOnly = true;
            // 
            // Col_BeginTime
            // 
            this.Col_BeginTime.DataPropertyName = "Begin_Time";
            this.Col_BeginTime.HeaderText = "开始时间";
            this.Col_BeginTime.Name = "Col_BeginTime";
            this.Col_BeginTime.ReadOnly = true;
            // 
            // Col_EndTime
            // 
            this.Col_EndTime.DataPropertyName = "End_Time";
            this.Col_EndTime.HeaderText = "结束时间";
            this.Col_EndTime.Name = "Col_EndTime";
            this.Col_EndTime.ReadOnly = true;
            // 
            // Col_Remark
            // 
            this.Col_Remark.DataPropertyName = "Remark";
            this.Col_Remark.HeaderText = "备注";
            this.Col_Remark.Name = "Col_Remark";
            this.Col_Remark.ReadOnly = true;
            // 
            // Txt_Remark
            // 
            this.Txt_Remark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Remark.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Remark.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Remark.Location = new System.Drawing.Point(97, 166);
            this.Txt_Remark.Name = "Txt_Remark";
            this.Txt_Remark.Size = new System.Drawing.Size(145, 23);
            this.Txt_Remark.TabIndex = 75;
            this.Txt_Remark.TableFlag = true;
            this.Txt_Remark.Tag = "";
            this.Txt_Remark.Text = "0";
            this.Txt_Remark.Upper = false;
            // 
            // PlanInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(644, 566);
            this.Controls.Add(this.Dgv);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "PlanInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "计划管理";
            this.Shown += new System.EventHandler(this.PlanInfo_Shown);
            this.Load += new System.EventHandler(this.PlanInfo_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lab_Plan2;
        private System.Windows.Forms.Label lab_EndDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lab_CountWay;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Btn_Fresh;
        private System.Windows.Forms.ToolStripButton Btn_Exit;
        private SOLRONOR.Control.DataGridView.MyDataGridView Dgv;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lab_Plan1;
        private SOLRONOR.Control.TextBox.TextBox Txt_Accept;
        private SOLRONOR.Control.TextBox.TextBox Txt_ConcreteWay;
        private SOLRONOR.Control.TextBox.FloatTextBox Txt_Plan1;
        private SOLRONOR.Control.MyComboBox.MyComboBox com_CountWay;
        private System.Windows.Forms.DateTimePicker DPK_EndDate;
        private SOLRONOR.Control.TextBox.TextBox Txt_Strength;
        private SOLRONOR.Control.TextBox.TextBox Txt_Name;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private SOLRONOR.Control.TextBox.FloatTextBox Txt_Plan2;
        private System.Windows.Forms.DateTimePicker DPK_BeginDate;
        private System.Windows.Forms.Label lab_BeginDate;
        private System.Windows.Forms.Button Btn_Accept;
        private System.Windows.Forms.Button Btn_Strength;
        private System.Windows.Forms.Button Btn_ConcreteWay;
        private System.Windows.Forms.ToolStripButton Btn_Add;
        private System.Windows.Forms.ToolStripButton Btn_Edit;
        private SOLRONOR.Control.TextBox.TextBox Txt_Code;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ToolStripButton Btn_Used;
        private System.Windows.Forms.ToolStripButton Btn_NoUsed;
        private SOLRONOR.Control.TextBox.FloatTextBox Txt_SuperAdd;
        private System.Windows.Forms.Label Lab_SuperAdd;
        private System.Windows.Forms.Button Btn_SuperAdd;
        private System.Windows.Forms.DateTimePicker DPK_BeginTime;
        private System.Windows.Forms.DateTimePicker DPK_EndTime;
        private System.Windows.Forms.Button Btn_Slump;
        private SOLRONOR.Control.TextBox.TextBox Txt_Slump;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button Btn_Impervious;
        private SOLRONOR.Control.TextBox.TextBox Txt_Impervious;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button Btn_ConcretePlace;
        private SOLRONOR.Control.TextBox.TextBox Txt_ConcretePlace;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_ID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Col_Used;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Strength;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Impervious;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Accept;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Slump;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_ConcretePlace;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_ConcreteWay;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_CountWay;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Num;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_SpareNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Money;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_SpareMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_BeginTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_EndTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Remark;
        private System.Windows.Forms.ToolStripButton Btn_Search;
        private SOLRONOR.Control.TextBox.FloatTextBox Txt_Remark;
    }
}
