namespace SOLRONOR.Weight
{
    partial class V_C_Weight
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(V_C_Weight));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Lab_RoadSluice2 = new System.Windows.Forms.Label();
            this.Lab_RoadSluice1 = new System.Windows.Forms.Label();
            this.PB_RoadSluice2 = new System.Windows.Forms.PictureBox();
            this.PB_RoadSluice1 = new System.Windows.Forms.PictureBox();
            this.Gb_W_Info = new System.Windows.Forms.GroupBox();
            this.label3 = new SOLRONOR.Control.Label.Label();
            this.Lab_Company = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.axOsd3 = new AxOSDLib.AxOsd();
            this.gB_picture = new System.Windows.Forms.GroupBox();
            this.axOsd1 = new AxOSDLib.AxOsd();
            this.pB_Video3 = new System.Windows.Forms.PictureBox();
            this.pB_Video1 = new System.Windows.Forms.PictureBox();
            this.pB_Video4 = new System.Windows.Forms.PictureBox();
            this.pB_Video2 = new System.Windows.Forms.PictureBox();
            this.axOsd2 = new AxOSDLib.AxOsd();
            this.axOsd4 = new AxOSDLib.AxOsd();
            this.mycomm = new MyComm.MyComm();
            this.Auto_Picture = new System.Windows.Forms.Timer(this.components);
            this.Curve_Time = new System.Windows.Forms.Timer(this.components);
            this.Weight_Oper = new System.Windows.Forms.GroupBox();
            this.Btn_Curve = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.Btn_Fresh = new System.Windows.Forms.Button();
            this.Btn_Print = new System.Windows.Forms.Button();
            this.Btn_Save = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.Weight_Info = new System.Windows.Forms.GroupBox();
            this.TC_Weight = new System.Windows.Forms.TabControl();
            this.Table_Type1 = new System.Windows.Forms.TabPage();
            this.Txt_Scube = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.Lab_Carry = new System.Windows.Forms.Label();
            this.Btn_Carry = new System.Windows.Forms.Button();
            this.Txt_Carry = new SOLRONOR.Control.TextBox.TextBox();
            this.FloatTxt_Cube = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.Lab_Cube = new System.Windows.Forms.Label();
            this.Txt_Driver = new SOLRONOR.Control.TextBox.TextBox();
            this.FloatTxt_InhereWei = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.Btn_Driver = new System.Windows.Forms.Button();
            this.Lab_InhereWei = new System.Windows.Forms.Label();
            this.Lab_Driver = new System.Windows.Forms.Label();
            this.FloatTxt_Gross = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.FloatTxt_Net = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.FloatTxt_Price = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.Lab_Impurity = new System.Windows.Forms.Label();
            this.FloatTxt_DeductWei = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.Lab_DeductWei = new System.Windows.Forms.Label();
            this.FloatTxt_Impurity = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.Lab_Price = new System.Windows.Forms.Label();
            this.Lab_Gross = new System.Windows.Forms.Label();
            this.Lab_Net = new System.Windows.Forms.Label();
            this.Btn_Place = new System.Windows.Forms.Button();
            this.Lab_Place = new System.Windows.Forms.Label();
            this.Btn_Spare = new System.Windows.Forms.Button();
            this.Lab_Spare = new System.Windows.Forms.Label();
            this.Txt_Place = new SOLRONOR.Control.TextBox.TextBox();
            this.Txt_Spare = new SOLRONOR.Control.TextBox.TextBox();
            this.Pb_IdCard = new System.Windows.Forms.PictureBox();
            this.FloatTxt_T_Cube = new System.Windows.Forms.Label();
            this.Txt_T_Cube = new System.Windows.Forms.Label();
            this.gB_Curve = new System.Windows.Forms.GroupBox();
            this.pB_Curve = new System.Windows.Forms.PictureBox();
            this.axISPICREC1 = new AxISPICRECLib.AxISPICREC();
            this.Txt_Card = new SOLRONOR.Control.TextBox.TextBox();
            this.Btn_Slump = new System.Windows.Forms.Button();
            this.Lab_Slump = new System.Windows.Forms.Label();
            this.Txt_Slump = new SOLRONOR.Control.TextBox.TextBox();
            this.Btn_ConcretePlace = new System.Windows.Forms.Button();
            this.Lab_ConcretePlace = new System.Windows.Forms.Label();
            this.Txt_ConcretePlace = new SOLRONOR.Control.TextBox.TextBox();
            this.Btn_ConcreteWay = new System.Windows.Forms.Button();
            this.Lab_ConcreteWay = new System.Windows.Forms.Label();
            this.Txt_ConcreteWay = new SOLRONOR.Control.TextBox.TextBox();
            this.Btn_Impervious = new System.Windows.Forms.Button();
            this.Lab_Impervious = new System.Windows.Forms.Label();
            this.Txt_Impervious = new SOLRONOR.Control.TextBox.TextBox();
            this.Btn_Strength = new System.Windows.Forms.Button();
            this.Lab_Strength = new System.Windows.Forms.Label();
            this.Txt_Strength = new SOLRONOR.Control.TextBox.TextBox();
            this.Txt_Accept = new SOLRONOR.Control.TextBox.TextBox();
            this.Lab_Accept = new System.Windows.Forms.Label();
            this.Btn_Accept = new System.Windows.Forms.Button();
            this.FloatTxt_DifferWei = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.Lab_DifferWei = new System.Windows.Forms.Label();
            this.Btn_Plan_Name = new System.Windows.Forms.Button();
            this.Lab_Plan_Name = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.Txt_Plan_Name = new SOLRONOR.Control.TextBox.TextBox();
            this.Lab_CarCode = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.Lab_Card = new System.Windows.Forms.Label();
            this.FloatTxt_Tare = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Lab_Code = new System.Windows.Forms.Label();
            this.FloatTxt_EndNet = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.Lab_ImpurityRate = new System.Windows.Forms.Label();
            this.Lab_DeductRate = new System.Windows.Forms.Label();
            this.FloatTxt_Money = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.Txt_CarCode = new SOLRONOR.Control.TextBox.TextBox();
            this.FloatTxt_DeductRate = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.Lab_Money = new System.Windows.Forms.Label();
            this.FloatTxt_ImpurityRate = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.Btn_CarCode = new System.Windows.Forms.Button();
            this.Lab_EndNet = new System.Windows.Forms.Label();
            this.Lab_Tare = new System.Windows.Forms.Label();
            this.Table_Type2 = new System.Windows.Forms.TabPage();
            this.Lab_Carry1 = new System.Windows.Forms.Label();
            this.Btn_Carry1 = new System.Windows.Forms.Button();
            this.Txt_Carry1 = new SOLRONOR.Control.TextBox.TextBox();
            this.Btn_Place1 = new System.Windows.Forms.Button();
            this.Lab_Place1 = new System.Windows.Forms.Label();
            this.Btn_Spare1 = new System.Windows.Forms.Button();
            this.Lab_Spare1 = new System.Windows.Forms.Label();
            this.Txt_Place1 = new SOLRONOR.Control.TextBox.TextBox();
            this.Txt_Spare1 = new SOLRONOR.Control.TextBox.TextBox();
            this.FloatTxt_T_Cube1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.FloatTxt_DeductRate1 = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.FloatTxt_ImpurityRate1 = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.Txt_Scube1 = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.FloatTxt_InhereWei1 = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.Lab_InhereWei1 = new System.Windows.Forms.Label();
            this.Lab_Cube1 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.Lab_Code1 = new System.Windows.Forms.Label();
            this.Lab_DifferWei1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.Lab_ImpurityRate1 = new System.Windows.Forms.Label();
            this.Lab_DeductRate1 = new System.Windows.Forms.Label();
            this.Lab_Impurity1 = new System.Windows.Forms.Label();
            this.Lab_DeductWei1 = new System.Windows.Forms.Label();
            this.Lab_Money1 = new System.Windows.Forms.Label();
            this.Lab_Price1 = new System.Windows.Forms.Label();
            this.Lab_EndNet1 = new System.Windows.Forms.Label();
            this.Lab_Gross1 = new System.Windows.Forms.Label();
            this.Lab_Net1 = new System.Windows.Forms.Label();
            this.Lab_Tare1 = new System.Windows.Forms.Label();
            this.Lab_CarCode1 = new System.Windows.Forms.Label();
            this.Btn_CarCode1 = new System.Windows.Forms.Button();
            this.Lab_Model = new System.Windows.Forms.Label();
            this.Lab_Item = new System.Windows.Forms.Label();
            this.Btn_Model = new System.Windows.Forms.Button();
            this.Lab_Specs = new System.Windows.Forms.Label();
            this.Btn_Item = new System.Windows.Forms.Button();
            this.Lab_Send = new System.Windows.Forms.Label();
            this.Btn_Specs = new System.Windows.Forms.Button();
            this.Btn_Send = new System.Windows.Forms.Button();
            this.FloatTxt_Cube1 = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.FloatTxt_DifferWei1 = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.FloatTxt_Gross1 = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.FloatTxt_Tare1 = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.FloatTxt_Net1 = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.FloatTxt_EndNet1 = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.FloatTxt_Price1 = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.FloatTxt_Money1 = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.FloatTxt_DeductWei1 = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.FloatTxt_Impurity1 = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.Txt_CarCode1 = new SOLRONOR.Control.TextBox.TextBox();
            this.Txt_Send = new SOLRONOR.Control.TextBox.TextBox();
            this.Txt_Model = new SOLRONOR.Control.TextBox.TextBox();
            this.Txt_Specs = new SOLRONOR.Control.TextBox.TextBox();
            this.Txt_Item = new SOLRONOR.Control.TextBox.TextBox();
            this.timer_control = new System.Windows.Forms.Timer(this.components);
            this.timer_Down = new System.Windows.Forms.Timer(this.components);
            this.Timer_Car = new System.Windows.Forms.Timer(this.components);
            this.Gv_Weight = new SOLRONOR.Control.DataGridView.MyDataGridView();
            this.Col_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_CarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Specs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Strength = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Impervious = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Slump = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_ConcreteWay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_ConcretePlace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Place = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Gross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Tare = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Send = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Accept = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Carry = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_G_Oper = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_T_Oper = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Model = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Driver = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Spare = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_G_Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_T_Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Plan_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Cube = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_InhereWei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_DifferWei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Card = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.PB_RoadSluice2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_RoadSluice1)).BeginInit();
            this.Gb_W_Info.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axOsd3)).BeginInit();
            this.gB_picture.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axOsd1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Video3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Video1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Video4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Video2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axOsd2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axOsd4)).BeginInit();
            this.Weight_Oper.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.Weight_Info.SuspendLayout();
            this.TC_Weight.SuspendLayout();
            this.Table_Type1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_IdCard)).BeginInit();
            this.gB_Curve.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Curve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axISPICREC1)).BeginInit();
            this.Table_Type2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gv_Weight)).BeginInit();
            this.SuspendLayout();
            // 
            // Lab_RoadSluice2
            // 
            this.Lab_RoadSluice2.AutoSize = true;
            this.Lab_RoadSluice2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_RoadSluice2.Location = new System.Drawing.Point(69, 66);
            this.Lab_RoadSluice2.Name = "Lab_RoadSluice2";
            this.Lab_RoadSluice2.Size = new System.Drawing.Size(41, 12);
            this.Lab_RoadSluice2.TabIndex = 1017;
            this.Lab_RoadSluice2.Text = "道闸二";
            // 
            // Lab_RoadSluice1
            // 
            this.Lab_RoadSluice1.AutoSize = true;
            this.Lab_RoadSluice1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_RoadSluice1.Location = new System.Drawing.Point(11, 66);
            this.Lab_RoadSluice1.Name = "Lab_RoadSluice1";
            this.Lab_RoadSluice1.Size = new System.Drawing.Size(41, 12);
            this.Lab_RoadSluice1.TabIndex = 1016;
            this.Lab_RoadSluice1.Text = "道闸一";
            // 
            // PB_RoadSluice2
            // 
            this.PB_RoadSluice2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PB_RoadSluice2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PB_RoadSluice2.Location = new System.Drawing.Point(63, 15);
            this.PB_RoadSluice2.Name = "PB_RoadSluice2";
            this.PB_RoadSluice2.Size = new System.Drawing.Size(51, 47);
            this.PB_RoadSluice2.TabIndex = 1015;
            this.PB_RoadSluice2.TabStop = false;
            this.PB_RoadSluice2.Click += new System.EventHandler(this.PB_RoadSluice2_Click);
            // 
            // PB_RoadSluice1
            // 
            this.PB_RoadSluice1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PB_RoadSluice1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PB_RoadSluice1.Location = new System.Drawing.Point(3, 15);
            this.PB_RoadSluice1.Name = "PB_RoadSluice1";
            this.PB_RoadSluice1.Size = new System.Drawing.Size(54, 47);
            this.PB_RoadSluice1.TabIndex = 1014;
            this.PB_RoadSluice1.TabStop = false;
            this.PB_RoadSluice1.Click += new System.EventHandler(this.PB_RoadSluice1_Click);
            // 
            // Gb_W_Info
            // 
            this.Gb_W_Info.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Gb_W_Info.BackColor = System.Drawing.SystemColors.Control;
            this.Gb_W_Info.Controls.Add(this.label3);
            this.Gb_W_Info.Controls.Add(this.Lab_Company);
            this.Gb_W_Info.Controls.Add(this.groupBox2);
            this.Gb_W_Info.Controls.Add(this.mycomm);
            this.Gb_W_Info.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Gb_W_Info.Location = new System.Drawing.Point(1, 9);
            this.Gb_W_Info.Name = "Gb_W_Info";
            this.Gb_W_Info.Size = new System.Drawing.Size(1017, 97);
            this.Gb_W_Info.TabIndex = 122;
            this.Gb_W_Info.TabStop = false;
            this.Gb_W_Info.Tag = "VideoWeight";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label3.Location = new System.Drawing.Point(12, 23);
            this.label3.LScale = 0F;
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 14);
            this.label3.TabIndex = 1017;
            this.label3.Text = "上磅";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.label3.TScale = 0F;
            this.label3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.label3_MouseClick);
            // 
            // Lab_Company
            // 
            this.Lab_Company.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)  
            | System.Windows.Forms.AnchorStyles.Right));
            this.Lab_Company.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Company.Location = new System.Drawing.Point(463, 14);
            this.Lab_Company.Name = "Lab_Company";
            this.Lab_Company.Size = new System.Drawing.Size(492, 73);
            this.Lab_Company.TabIndex = 1021;
            this.Lab_Company.Text = "Lab_Companyd";
            this.Lab_Company.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.PB_RoadSluice1);
            this.groupBox2.Controls.Add(this.Lab_RoadSluice2);
            this.groupBox2.Controls.Add(this.groupBox1);
            this.groupBox2.Controls.Add(this.Lab_RoadSluice1);
            this.groupBox2.Controls.Add(this.PB_RoadSluice2);
            this.groupBox2.Location = new System.Drawing.Point(339, 9);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(118, 82);
            this.groupBox2.TabIndex = 1018;
            this.groupBox2.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox1.Controls.Add(this.axOsd3);
            this.groupBox1.Controls.Add(this.gB_picture);
            this.groupBox1.Controls.Add(this.axOsd2);
            this.groupBox1.Controls.Add(this.axOsd4);
            this.groupBox1.Location = new System.Drawing.Point(6, 101);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(216, 268);
            this.groupBox1.TabIndex = 1035;
            this.groupBox1.TabStop = false;
            this.groupBox1.Visible = false;
            // 
            // axOsd3
            // 
            this.axOsd3.Enabled = true;
            this.axOsd3.Location = new System.Drawing.Point(2, 208);
            this.axOsd3.Name = "axOsd3";
            this.axOsd3.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axOsd3.OcxState")));
            this.axOsd3.Size = new System.Drawing.Size(270, 200);
            this.axOsd3.TabIndex = 1030;
            this.axOsd3.Visible = false;
            // 
            // gB_picture
            // 
            this.gB_picture.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.gB_picture.Controls.Add(this.axOsd1);
            this.gB_picture.Controls.Add(this.pB_Video3);
            this.gB_picture.Controls.Add(this.pB_Video1);
            this.gB_picture.Controls.Add(this.pB_Video4);
            this.gB_picture.Controls.Add(this.pB_Video2);
            this.gB_picture.Location = new System.Drawing.Point(-164, 160);
            this.gB_picture.Name = "gB_picture";
            this.gB_picture.Size = new System.Drawing.Size(545, 249);
            this.gB_picture.TabIndex = 1032;
            this.gB_picture.TabStop = false;
            this.gB_picture.Visible = false;
            // 
            // axOsd1
            // 
            this.axOsd1.Enabled = true;
            this.axOsd1.Location = new System.Drawing.Point(0, 0);
            this.axOsd1.Name = "axOsd1";
            this.axOsd1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axOsd1.OcxState")));
            this.axOsd1.Size = new System.Drawing.Size(540, 287);
            this.axOsd1.TabIndex = 1028;
            // 
            // pB_Video3
            // 
            this.pB_Video3.Image = global::SOLRONOR.Properties.Resources.dl;
            this.pB_Video3.Location = new System.Drawing.Point(2, 208);
            this.pB_Video3.Name = "pB_Video3";
            this.pB_Video3.Size = new System.Drawing.Size(270, 200);
            this.pB_Video3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Video3.TabIndex = 1026;
            this.pB_Video3.TabStop = false;
            this.pB_Video3.Visible = false;
            // 
            // pB_Video1
            // 
            this.pB_Video1.Image = global::SOLRONOR.Properties.Resources.T_M_CarCode;
            this.pB_Video1.Location = new System.Drawing.Point(4, 106);
            this.pB_Video1.Name = "pB_Video1";
            this.pB_Video1.Size = new System.Drawing.Size(540, 325);
            this.pB_Video1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Video1.TabIndex = 1013;
            this.pB_Video1.TabStop = false;
            // 
            // pB_Video4
            // 
            this.pB_Video4.Image = global::SOLRONOR.Properties.Resources.dl;
            this.pB_Video4.Location = new System.Drawing.Point(272, 208);
            this.pB_Video4.Name = "pB_Video4";
            this.pB_Video4.Size = new System.Drawing.Size(270, 200);
            this.pB_Video4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Video4.TabIndex = 1027;
            this.pB_Video4.TabStop = false;
            this.pB_Video4.Visible = false;
            // 
            // pB_Video2
            // 
            this.pB_Video2.Image = global::SOLRONOR.Properties.Resources.dl;
            this.pB_Video2.Location = new System.Drawing.Point(272, 135);
            this.pB_Video2.Name = "pB_Video2";
            this.pB_Video2.Size = new System.Drawing.Size(270, 73);
            this.pB_Video2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pB_Video2.TabIndex = 1025;
            this.pB_Video2.TabStop = false;
            this.pB_Video2.Visible = false;
            // 
            // axOsd2
            // 
            this.axOsd2.Enabled = true;
            this.axOsd2.Location = new System.Drawing.Point(272, 145);
            this.axOsd2.Name = "axOsd2";
            this.axOsd2.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axOsd2.OcxState")));
            this.axOsd2.Size = new System.Drawing.Size(270, 63);
            this.axOsd2.TabIndex = 1029;
            this.axOsd2.Visible = false;
            // 
            // axOsd4
            // 
            this.axOsd4.Enabled = true;
            this.axOsd4.Location = new System.Drawing.Point(272, 208);
            this.axOsd4.Name = "axOsd4";
            this.axOsd4.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axOsd4.OcxState")));
            this.axOsd4.Size = new System.Drawing.Size(270, 200);
            this.axOsd4.TabIndex = 1031;
            this.axOsd4.Visible = false;
            // 
            // mycomm
            // 
            this.mycomm.BackColor = System.Drawing.SystemColors.Control;
            this.mycomm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mycomm.CardValue = "";
            this.mycomm.ConvertType = 0;
            this.mycomm.ForeColor = System.Drawing.SystemColors.ControlText;
            this.mycomm.Infrared1 = false;
            this.mycomm.Infrared2 = false;
            this.mycomm.InfraredState = false;
            this.mycomm.Location = new System.Drawing.Point(6, 14);
            this.mycomm.Name = "mycomm";
            this.mycomm.Point = 0;
            this.mycomm.RoadSluice1 = false;
            this.mycomm.RoadSluice2 = false;
            this.mycomm.Size = new System.Drawing.Size(325, 80);
            this.mycomm.StartPoint = 0F;
            this.mycomm.TabIndex = 1022;
            this.mycomm.Unit = "kg";
            this.mycomm.Card_Event += new MyComm.MyComm.CardEvent(this.mycomm_Card_Event);
            this.mycomm.weight += new MyComm.MyComm.Weight(this.mycomm_weight);
            this.mycomm.Steady_Event += new MyComm.MyComm.SteadyEvent(this.mycomm_Steady_Event);
            // 
            // Auto_Picture
            // 
            this.Auto_Picture.Interval = 1000;
            this.Auto_Picture.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Curve_Time
            // 
            this.Curve_Time.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // Weight_Oper
            // 
            this.Weight_Oper.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.Weight_Oper.Controls.Add(this.Btn_Curve);
            this.Weight_Oper.Controls.Add(this.button1);
            this.Weight_Oper.Controls.Add(this.Btn_Fresh);
            this.Weight_Oper.Controls.Add(this.Btn_Print);
            this.Weight_Oper.Controls.Add(this.Btn_Save);
            this.Weight_Oper.Location = new System.Drawing.Point(799, 136);
            this.Weight_Oper.Name = "Weight_Oper";
            this.Weight_Oper.Size = new System.Drawing.Size(143, 254);
            this.Weight_Oper.TabIndex = 1034;
            this.Weight_Oper.TabStop = false;
            // 
            // Btn_Curve
            // 
            this.Btn_Curve.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_Curve.Location = new System.Drawing.Point(124, 159);
            this.Btn_Curve.Name = "Btn_Curve";
            this.Btn_Curve.Size = new System.Drawing.Size(93, 69);
            this.Btn_Curve.TabIndex = 1014;
            this.Btn_Curve.Text = "显示曲线图";
            this.Btn_Curve.UseVisualStyleBackColor = true;
            this.Btn_Curve.Visible = false;
            this.Btn_Curve.Click += new System.EventHandler(this.Btn_Curve_Click);
            // 
            // button1
            // 
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.Enabled = false;
            this.button1.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.Location = new System.Drawing.Point(25, 231);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(93, 69);
            this.button1.TabIndex = 31;
            this.button1.Text = "显示图片";
            this.button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Btn_Fresh
            // 
            this.Btn_Fresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_Fresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Fresh.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_Fresh.Image = global::SOLRONOR.Properties.Resources.Btn_Fresh;
            this.Btn_Fresh.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_Fresh.Location = new System.Drawing.Point(25, 168);
            this.Btn_Fresh.Name = "Btn_Fresh";
            this.Btn_Fresh.Size = new System.Drawing.Size(93, 69);
            this.Btn_Fresh.TabIndex = 30;
            this.Btn_Fresh.Text = "刷新";
            this.Btn_Fresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Fresh.UseVisualStyleBackColor = true;
            this.Btn_Fresh.Click += new System.EventHandler(this.Btn_Fresh_Click);
            // 
            // Btn_Print
            // 
            this.Btn_Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_Print.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Print.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_Print.Image = global::SOLRONOR.Properties.Resources.Btn_Print;
            this.Btn_Print.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_Print.Location = new System.Drawing.Point(25, 94);
            this.Btn_Print.Name = "Btn_Print";
            this.Btn_Print.Size = new System.Drawing.Size(93, 69);
            this.Btn_Print.TabIndex = 29;
            this.Btn_Print.Tag = "BillPrint";
            this.Btn_Print.Text = "打印";
            this.Btn_Print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Print.UseVisualStyleBackColor = true;
            this.Btn_Print.Click += new System.EventHandler(this.Btn_Print_Click);
            // 
            // Btn_Save
            // 
            this.Btn_Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Btn_Save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Save.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_Save.Image = global::SOLRONOR.Properties.Resources.Btn_Add;
            this.Btn_Save.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_Save.Location = new System.Drawing.Point(25, 22);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Btn_Save.Size = new System.Drawing.Size(93, 69);
            this.Btn_Save.TabIndex = 27;
            this.Btn_Save.Tag = "BillSave";
            this.Btn_Save.Text = "存盘";
            this.Btn_Save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Save.UseVisualStyleBackColor = true;
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.Weight_Oper);
            this.groupBox4.Controls.Add(this.Gb_W_Info);
            this.groupBox4.Controls.Add(this.Weight_Info);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox4.Location = new System.Drawing.Point(0, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(1030, 432);
            this.groupBox4.TabIndex = 1035;
            this.groupBox4.TabStop = false;
            // 
            // Weight_Info
            // 
            this.Weight_Info.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Weight_Info.Controls.Add(this.TC_Weight);
            this.Weight_Info.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Weight_Info.Location = new System.Drawing.Point(2, 99);
            this.Weight_Info.Name = "Weight_Info";
            this.Weight_Info.Size = new System.Drawing.Size(791, 332);
            this.Weight_Info.TabIndex = 1012;
            this.Weight_Info.TabStop = false;
            // 
            // TC_Weight
            // 
            this.TC_Weight.Controls.Add(this.Table_Type1);
            this.TC_Weight.Controls.Add(this.Table_Type2);
            this.TC_Weight.Location = new System.Drawing.Point(4, 5);
            this.TC_Weight.Name = "TC_Weight";
            this.TC_Weight.SelectedIndex = 0;
            this.TC_Weight.Size = new System.Drawing.Size(781, 327);
            this.TC_Weight.TabIndex = 1025;
            this.TC_Weight.SelectedIndexChanged += new System.EventHandler(this.TC_Weight_SelectedIndexChanged);
            // 
            // Table_Type1
            // 
            this.Table_Type1.Controls.Add(this.Txt_Scube);
            this.Table_Type1.Controls.Add(this.Lab_Carry);
            this.Table_Type1.Controls.Add(this.Btn_Carry);
            this.Table_Type1.Controls.Add(this.Txt_Carry);
            this.Table_Type1.Controls.Add(this.FloatTxt_Cube);
            this.Table_Type1.Controls.Add(this.Lab_Cube);
            this.Table_Type1.Controls.Add(this.Txt_Driver);
            this.Table_Type1.Controls.Add(this.FloatTxt_InhereWei);
            this.Table_Type1.Controls.Add(this.Btn_Driver);
            this.Table_Type1.Controls.Add(this.Lab_InhereWei);
            this.Table_Type1.Controls.Add(this.Lab_Driver);
            this.Table_Type1.Controls.Add(this.FloatTxt_Gross);
            this.Table_Type1.Controls.Add(this.FloatTxt_Net);
            this.Table_Type1.Controls.Add(this.FloatTxt_Price);
            this.Table_Type1.Controls.Add(this.Lab_Impurity);
            this.Table_Type1.Controls.Add(this.FloatTxt_DeductWei);
            this.Table_Type1.Controls.Add(this.Lab_DeductWei);
            this.Table_Type1.Controls.Add(this.FloatTxt_Impurity);
            this.Table_Type1.Controls.Add(this.Lab_Price);
            this.Table_Type1.Controls.Add(this.Lab_Gross);
            this.Table_Type1.Controls.Add(this.Lab_Net);
            this.Table_Type1.Controls.Add(this.Btn_Place);
            this.Table_Type1.Controls.Add(this.Lab_Place);
            this.Table_Type1.Controls.Add(this.Btn_Spare);
            this.Table_Type1.Controls.Add(this.Lab_Spare);
            this.Table_Type1.Controls.Add(this.Txt_Place);
            this.Table_Type1.Controls.Add(this.Txt_Spare);
            this.Table_Type1.Controls.Add(this.Pb_IdCard);
            this.Table_Type1.Controls.Add(this.FloatTxt_T_Cube);
            this.Table_Type1.Controls.Add(this.Txt_T_Cube);
            this.Table_Type1.Controls.Add(this.gB_Curve);
            this.Table_Type1.Controls.Add(this.Txt_Card);
            this.Table_Type1.Controls.Add(this.Btn_Slump);
            this.Table_Type1.Controls.Add(this.Lab_Slump);
            this.Table_Type1.Controls.Add(this.Txt_Slump);
            this.Table_Type1.Controls.Add(this.Btn_ConcretePlace);
            this.Table_Type1.Controls.Add(this.Lab_ConcretePlace);
            this.Table_Type1.Controls.Add(this.Txt_ConcretePlace);
            this.Table_Type1.Controls.Add(this.Btn_ConcreteWay);
            this.Table_Type1.Controls.Add(this.Lab_ConcreteWay);
            this.Table_Type1.Controls.Add(this.Txt_ConcreteWay);
            this.Table_Type1.Controls.Add(this.Btn_Impervious);
            this.Table_Type1.Controls.Add(this.Lab_Impervious);
            this.Table_Type1.Controls.Add(this.Txt_Impervious);
            this.Table_Type1.Controls.Add(this.Btn_Strength);
            this.Table_Type1.Controls.Add(this.Lab_Strength);
            this.Table_Type1.Controls.Add(this.Txt_Strength);
            this.Table_Type1.Controls.Add(this.Txt_Accept);
            this.Table_Type1.Controls.Add(this.Lab_Accept);
            this.Table_Type1.Controls.Add(this.Btn_Accept);
            this.Table_Type1.Controls.Add(this.FloatTxt_DifferWei);
            this.Table_Type1.Controls.Add(this.Lab_DifferWei);
            this.Table_Type1.Controls.Add(this.Btn_Plan_Name);
            this.Table_Type1.Controls.Add(this.Lab_Plan_Name);
            this.Table_Type1.Controls.Add(this.label16);
            this.Table_Type1.Controls.Add(this.Txt_Plan_Name);
            this.Table_Type1.Controls.Add(this.Lab_CarCode);
            this.Table_Type1.Controls.Add(this.label17);
            this.Table_Type1.Controls.Add(this.Lab_Card);
            this.Table_Type1.Controls.Add(this.FloatTxt_Tare);
            this.Table_Type1.Controls.Add(this.label1);
            this.Table_Type1.Controls.Add(this.Lab_Code);
            this.Table_Type1.Controls.Add(this.FloatTxt_EndNet);
            this.Table_Type1.Controls.Add(this.Lab_ImpurityRate);
            this.Table_Type1.Controls.Add(this.Lab_DeductRate);
            this.Table_Type1.Controls.Add(this.FloatTxt_Money);
            this.Table_Type1.Controls.Add(this.Txt_CarCode);
            this.Table_Type1.Controls.Add(this.FloatTxt_DeductRate);
            this.Table_Type1.Controls.Add(this.Lab_Money);
            this.Table_Type1.Controls.Add(this.FloatTxt_ImpurityRate);
            this.Table_Type1.Controls.Add(this.Btn_CarCode);
            this.Table_Type1.Controls.Add(this.Lab_EndNet);
            this.Table_Type1.Controls.Add(this.Lab_Tare);
            this.Table_Type1.Location = new System.Drawing.Point(4, 21);
            this.Table_Type1.Name = "Table_Type1";
            this.Table_Type1.Padding = new System.Windows.Forms.Padding(3);
            this.Table_Type1.Size = new System.Drawing.Size(773, 302);
            this.Table_Type1.TabIndex = 0;
            this.Table_Type1.Text = "出厂";
            this.Table_Type1.UseVisualStyleBackColor = true;
            // 
            // Txt_Scube
            // 
            this.Txt_Scube.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Scube.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Scube.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Scube.Location = new System.Drawing.Point(495, 204);
            this.Txt_Scube.Name = "Txt_Scube";
            this.Txt_Scube.Size = new System.Drawing.Size(32, 23);
            this.Txt_Scube.TabIndex = 1040;
            this.Txt_Scube.TableFlag = true;
            this.Txt_Scube.Tag = "";
            this.Txt_Scube.Text = "0";
            this.Txt_Scube.Upper = false;
            this.Txt_Scube.Visible = false;
            // 
            // Lab_Carry
            // 
            this.Lab_Carry.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Carry.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Carry.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lab_Carry.Location = new System.Drawing.Point(301, 266);
            this.Lab_Carry.Name = "Lab_Carry";
            this.Lab_Carry.Size = new System.Drawing.Size(79, 20);
            this.Lab_Carry.TabIndex = 1048;
            this.Lab_Carry.Text = "label8";
            this.Lab_Carry.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_Carry
            // 
            this.Btn_Carry.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_Carry.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Carry.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Carry.Location = new System.Drawing.Point(495, 265);
            this.Btn_Carry.Name = "Btn_Carry";
            this.Btn_Carry.Size = new System.Drawing.Size(22, 23);
            this.Btn_Carry.TabIndex = 1046;
            this.Btn_Carry.UseVisualStyleBackColor = true;
            this.Btn_Carry.Click += new System.EventHandler(this.Btn_Carry_Click);
            // 
            // Txt_Carry
            // 
            this.Txt_Carry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Carry.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Carry.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Carry.Location = new System.Drawing.Point(383, 265);
            this.Txt_Carry.Name = "Txt_Carry";
            this.Txt_Carry.Size = new System.Drawing.Size(113, 23);
            this.Txt_Carry.TabIndex = 1045;
            this.Txt_Carry.TableFlag = false;
            this.Txt_Carry.Tag = "";
            this.Txt_Carry.Upper = false;
            this.Txt_Carry.DoubleClick += new System.EventHandler(this.Txt_Carry_DoubleClick);
            this.Txt_Carry.Leave += new System.EventHandler(this.Txt_Carry_Leave);
            this.Txt_Carry.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Carry_KeyDown);
            // 
            // FloatTxt_Cube
            // 
            this.FloatTxt_Cube.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_Cube.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_Cube.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.FloatTxt_Cube.Location = new System.Drawing.Point(383, 204);
            this.FloatTxt_Cube.Name = "FloatTxt_Cube";
            this.FloatTxt_Cube.Size = new System.Drawing.Size(113, 23);
            this.FloatTxt_Cube.TabIndex = 1024;
            this.FloatTxt_Cube.TableFlag = true;
            this.FloatTxt_Cube.Tag = "";
            this.FloatTxt_Cube.Text = "0";
            this.FloatTxt_Cube.Upper = false;
            // 
            // Lab_Cube
            // 
            this.Lab_Cube.AutoSize = true;
            this.Lab_Cube.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Cube.Location = new System.Drawing.Point(345, 209);
            this.Lab_Cube.Name = "Lab_Cube";
            this.Lab_Cube.Size = new System.Drawing.Size(35, 14);
            this.Lab_Cube.TabIndex = 1023;
            this.Lab_Cube.Text = "折方";
            this.Lab_Cube.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Txt_Driver
            // 
            this.Txt_Driver.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Driver.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Driver.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Driver.Location = new System.Drawing.Point(383, 234);
            this.Txt_Driver.Name = "Txt_Driver";
            this.Txt_Driver.Size = new System.Drawing.Size(113, 23);
            this.Txt_Driver.TabIndex = 1005;
            this.Txt_Driver.TableFlag = false;
            this.Txt_Driver.Tag = "";
            this.Txt_Driver.Upper = false;
            this.Txt_Driver.DoubleClick += new System.EventHandler(this.Txt_Driver_DoubleClick);
            this.Txt_Driver.Leave += new System.EventHandler(this.Txt_Driver_Leave);
            this.Txt_Driver.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Driver_KeyDown);
            // 
            // FloatTxt_InhereWei
            // 
            this.FloatTxt_InhereWei.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_InhereWei.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_InhereWei.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.FloatTxt_InhereWei.Location = new System.Drawing.Point(383, 116);
            this.FloatTxt_InhereWei.Name = "FloatTxt_InhereWei";
            this.FloatTxt_InhereWei.ReadOnly = true;
            this.FloatTxt_InhereWei.Size = new System.Drawing.Size(113, 23);
            this.FloatTxt_InhereWei.TabIndex = 1021;
            this.FloatTxt_InhereWei.TableFlag = true;
            this.FloatTxt_InhereWei.Tag = "";
            this.FloatTxt_InhereWei.Text = "0";
            this.FloatTxt_InhereWei.Upper = false;
            this.FloatTxt_InhereWei.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FloatTxt_InhereWei_KeyUp);
            // 
            // Btn_Driver
            // 
            this.Btn_Driver.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_Driver.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Driver.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Driver.Location = new System.Drawing.Point(495, 234);
            this.Btn_Driver.Name = "Btn_Driver";
            this.Btn_Driver.Size = new System.Drawing.Size(22, 23);
            this.Btn_Driver.TabIndex = 1007;
            this.Btn_Driver.UseVisualStyleBackColor = true;
            this.Btn_Driver.Click += new System.EventHandler(this.Btn_Driver_Click);
            // 
            // Lab_InhereWei
            // 
            this.Lab_InhereWei.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_InhereWei.Location = new System.Drawing.Point(303, 118);
            this.Lab_InhereWei.Name = "Lab_InhereWei";
            this.Lab_InhereWei.Size = new System.Drawing.Size(77, 19);
            this.Lab_InhereWei.TabIndex = 1017;
            this.Lab_InhereWei.Text = "label4";
            this.Lab_InhereWei.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lab_Driver
            // 
            this.Lab_Driver.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Driver.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Driver.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lab_Driver.Location = new System.Drawing.Point(299, 235);
            this.Lab_Driver.Name = "Lab_Driver";
            this.Lab_Driver.Size = new System.Drawing.Size(81, 20);
            this.Lab_Driver.TabIndex = 1003;
            this.Lab_Driver.Text = "Label20";
            this.Lab_Driver.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FloatTxt_Gross
            // 
            this.FloatTxt_Gross.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_Gross.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_Gross.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.FloatTxt_Gross.Location = new System.Drawing.Point(383, 25);
            this.FloatTxt_Gross.Name = "FloatTxt_Gross";
            this.FloatTxt_Gross.ReadOnly = true;
            this.FloatTxt_Gross.Size = new System.Drawing.Size(113, 23);
            this.FloatTxt_Gross.TabIndex = 17;
            this.FloatTxt_Gross.TableFlag = true;
            this.FloatTxt_Gross.Tag = "";
            this.FloatTxt_Gross.Text = "0";
            this.FloatTxt_Gross.Upper = false;
            this.FloatTxt_Gross.DoubleClick += new System.EventHandler(this.FloatTxt_Gross_DoubleClick);
            // 
            // FloatTxt_Net
            // 
            this.FloatTxt_Net.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_Net.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_Net.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.FloatTxt_Net.Location = new System.Drawing.Point(384, 55);
            this.FloatTxt_Net.Name = "FloatTxt_Net";
            this.FloatTxt_Net.ReadOnly = true;
            this.FloatTxt_Net.Size = new System.Drawing.Size(112, 23);
            this.FloatTxt_Net.TabIndex = 19;
            this.FloatTxt_Net.TableFlag = true;
            this.FloatTxt_Net.Tag = "";
            this.FloatTxt_Net.Text = "0";
            this.FloatTxt_Net.Upper = false;
            // 
            // FloatTxt_Price
            // 
            this.FloatTxt_Price.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_Price.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_Price.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.FloatTxt_Price.Location = new System.Drawing.Point(383, 146);
            this.FloatTxt_Price.Name = "FloatTxt_Price";
            this.FloatTxt_Price.Size = new System.Drawing.Size(113, 23);
            this.FloatTxt_Price.TabIndex = 21;
            this.FloatTxt_Price.TableFlag = true;
            this.FloatTxt_Price.Tag = "";
            this.FloatTxt_Price.Text = "0";
            this.FloatTxt_Price.Upper = false;
            this.FloatTxt_Price.TextChanged += new System.EventHandler(this.FloatTxt_Price_TextChanged);
            // 
            // Lab_Impurity
            // 
            this.Lab_Impurity.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Impurity.Location = new System.Drawing.Point(332, 89);
            this.Lab_Impurity.Name = "Lab_Impurity";
            this.Lab_Impurity.Size = new System.Drawing.Size(49, 20);
            this.Lab_Impurity.TabIndex = 47;
            this.Lab_Impurity.Text = "Label18";
            this.Lab_Impurity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FloatTxt_DeductWei
            // 
            this.FloatTxt_DeductWei.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_DeductWei.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_DeductWei.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.FloatTxt_DeductWei.Location = new System.Drawing.Point(383, 175);
            this.FloatTxt_DeductWei.Name = "FloatTxt_DeductWei";
            this.FloatTxt_DeductWei.Size = new System.Drawing.Size(113, 23);
            this.FloatTxt_DeductWei.TabIndex = 23;
            this.FloatTxt_DeductWei.TableFlag = true;
            this.FloatTxt_DeductWei.Tag = "";
            this.FloatTxt_DeductWei.Text = "0";
            this.FloatTxt_DeductWei.Upper = false;
            this.FloatTxt_DeductWei.TextChanged += new System.EventHandler(this.FloatTxt_DeductWei_TextChanged);
            // 
            // Lab_DeductWei
            // 
            this.Lab_DeductWei.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_DeductWei.Location = new System.Drawing.Point(328, 178);
            this.Lab_DeductWei.Name = "Lab_DeductWei";
            this.Lab_DeductWei.Size = new System.Drawing.Size(53, 23);
            this.Lab_DeductWei.TabIndex = 46;
            this.Lab_DeductWei.Text = "Label16";
            this.Lab_DeductWei.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FloatTxt_Impurity
            // 
            this.FloatTxt_Impurity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_Impurity.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_Impurity.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.FloatTxt_Impurity.Location = new System.Drawing.Point(383, 86);
            this.FloatTxt_Impurity.Name = "FloatTxt_Impurity";
            this.FloatTxt_Impurity.Size = new System.Drawing.Size(113, 23);
            this.FloatTxt_Impurity.TabIndex = 25;
            this.FloatTxt_Impurity.TableFlag = true;
            this.FloatTxt_Impurity.Tag = "";
            this.FloatTxt_Impurity.Text = "0";
            this.FloatTxt_Impurity.Upper = false;
            this.FloatTxt_Impurity.TextChanged += new System.EventHandler(this.FloatTxt_Impurity_TextChanged);
            // 
            // Lab_Price
            // 
            this.Lab_Price.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Price.Location = new System.Drawing.Point(293, 147);
            this.Lab_Price.Name = "Lab_Price";
            this.Lab_Price.Size = new System.Drawing.Size(89, 20);
            this.Lab_Price.TabIndex = 44;
            this.Lab_Price.Text = "Label14";
            this.Lab_Price.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lab_Gross
            // 
            this.Lab_Gross.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Gross.Location = new System.Drawing.Point(293, 26);
            this.Lab_Gross.Name = "Lab_Gross";
            this.Lab_Gross.Size = new System.Drawing.Size(89, 20);
            this.Lab_Gross.TabIndex = 40;
            this.Lab_Gross.Text = "Label10";
            this.Lab_Gross.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lab_Net
            // 
            this.Lab_Net.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Net.Location = new System.Drawing.Point(294, 57);
            this.Lab_Net.Name = "Lab_Net";
            this.Lab_Net.Size = new System.Drawing.Size(89, 20);
            this.Lab_Net.TabIndex = 42;
            this.Lab_Net.Text = "Label12";
            this.Lab_Net.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_Place
            // 
            this.Btn_Place.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_Place.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Place.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Place.Location = new System.Drawing.Point(714, 235);
            this.Btn_Place.Name = "Btn_Place";
            this.Btn_Place.Size = new System.Drawing.Size(22, 23);
            this.Btn_Place.TabIndex = 1044;
            this.Btn_Place.UseVisualStyleBackColor = true;
            this.Btn_Place.Click += new System.EventHandler(this.Btn_Place_Click);
            // 
            // Lab_Place
            // 
            this.Lab_Place.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Place.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Place.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lab_Place.Location = new System.Drawing.Point(520, 235);
            this.Lab_Place.Name = "Lab_Place";
            this.Lab_Place.Size = new System.Drawing.Size(79, 20);
            this.Lab_Place.TabIndex = 1047;
            this.Lab_Place.Text = "label5";
            this.Lab_Place.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_Spare
            // 
            this.Btn_Spare.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_Spare.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Spare.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Spare.Location = new System.Drawing.Point(713, 207);
            this.Btn_Spare.Name = "Btn_Spare";
            this.Btn_Spare.Size = new System.Drawing.Size(22, 23);
            this.Btn_Spare.TabIndex = 1051;
            this.Btn_Spare.UseVisualStyleBackColor = true;
            this.Btn_Spare.Click += new System.EventHandler(this.Btn_Spare_Click);
            // 
            // Lab_Spare
            // 
            this.Lab_Spare.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Spare.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Spare.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lab_Spare.Location = new System.Drawing.Point(522, 207);
            this.Lab_Spare.Name = "Lab_Spare";
            this.Lab_Spare.Size = new System.Drawing.Size(79, 20);
            this.Lab_Spare.TabIndex = 1049;
            this.Lab_Spare.Text = "Label21";
            this.Lab_Spare.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Txt_Place
            // 
            this.Txt_Place.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Place.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Place.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Place.Location = new System.Drawing.Point(602, 235);
            this.Txt_Place.Name = "Txt_Place";
            this.Txt_Place.Size = new System.Drawing.Size(113, 23);
            this.Txt_Place.TabIndex = 1043;
            this.Txt_Place.TableFlag = false;
            this.Txt_Place.Tag = "";
            this.Txt_Place.Upper = false;
            this.Txt_Place.DoubleClick += new System.EventHandler(this.Txt_Place_DoubleClick);
            this.Txt_Place.Leave += new System.EventHandler(this.Txt_Place_Leave);
            this.Txt_Place.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Place_KeyDown);
            // 
            // Txt_Spare
            // 
            this.Txt_Spare.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Spare.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Spare.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Spare.Location = new System.Drawing.Point(602, 207);
            this.Txt_Spare.Name = "Txt_Spare";
            this.Txt_Spare.Size = new System.Drawing.Size(112, 23);
            this.Txt_Spare.TabIndex = 1050;
            this.Txt_Spare.TableFlag = false;
            this.Txt_Spare.Tag = "";
            this.Txt_Spare.Upper = false;
            this.Txt_Spare.DoubleClick += new System.EventHandler(this.Txt_Spare_DoubleClick);
            this.Txt_Spare.Leave += new System.EventHandler(this.Txt_Spare_Leave);
            this.Txt_Spare.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Spare_KeyDown);
            // 
            // Pb_IdCard
            // 
            this.Pb_IdCard.Image = global::SOLRONOR.Properties.Resources.T_M_IDCard;
            this.Pb_IdCard.InitialImage = null;
            this.Pb_IdCard.Location = new System.Drawing.Point(260, 57);
            this.Pb_IdCard.Name = "Pb_IdCard";
            this.Pb_IdCard.Size = new System.Drawing.Size(33, 33);
            this.Pb_IdCard.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pb_IdCard.TabIndex = 1012;
            this.Pb_IdCard.TabStop = false;
            // 
            // FloatTxt_T_Cube
            // 
            this.FloatTxt_T_Cube.BackColor = System.Drawing.Color.Transparent;
            this.FloatTxt_T_Cube.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FloatTxt_T_Cube.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.FloatTxt_T_Cube.Location = new System.Drawing.Point(409, 265);
            this.FloatTxt_T_Cube.Name = "FloatTxt_T_Cube";
            this.FloatTxt_T_Cube.Size = new System.Drawing.Size(112, 20);
            this.FloatTxt_T_Cube.TabIndex = 1042;
            this.FloatTxt_T_Cube.Text = "0.00";
            this.FloatTxt_T_Cube.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.FloatTxt_T_Cube.Visible = false;
            // 
            // Txt_T_Cube
            // 
            this.Txt_T_Cube.BackColor = System.Drawing.Color.Transparent;
            this.Txt_T_Cube.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Txt_T_Cube.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Txt_T_Cube.Location = new System.Drawing.Point(316, 265);
            this.Txt_T_Cube.Name = "Txt_T_Cube";
            this.Txt_T_Cube.Size = new System.Drawing.Size(87, 20);
            this.Txt_T_Cube.TabIndex = 1041;
            this.Txt_T_Cube.Text = "累计折方";
            this.Txt_T_Cube.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Txt_T_Cube.Visible = false;
            // 
            // gB_Curve
            // 
            this.gB_Curve.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.gB_Curve.Controls.Add(this.pB_Curve);
            this.gB_Curve.Controls.Add(this.axISPICREC1);
            this.gB_Curve.Location = new System.Drawing.Point(176, 291);
            this.gB_Curve.Name = "gB_Curve";
            this.gB_Curve.Size = new System.Drawing.Size(531, 287);
            this.gB_Curve.TabIndex = 1036;
            this.gB_Curve.TabStop = false;
            this.gB_Curve.Visible = false;
            // 
            // pB_Curve
            // 
            this.pB_Curve.Location = new System.Drawing.Point(-1, 71);
            this.pB_Curve.Name = "pB_Curve";
            this.pB_Curve.Size = new System.Drawing.Size(540, 355);
            this.pB_Curve.TabIndex = 0;
            this.pB_Curve.TabStop = false;
            this.pB_Curve.Visible = false;
            // 
            // axISPICREC1
            // 
            this.axISPICREC1.Enabled = true;
            this.axISPICREC1.Location = new System.Drawing.Point(2, 71);
            this.axISPICREC1.Name = "axISPICREC1";
            this.axISPICREC1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axISPICREC1.OcxState")));
            this.axISPICREC1.Size = new System.Drawing.Size(540, 337);
            this.axISPICREC1.TabIndex = 1;
            // 
            // Txt_Card
            // 
            this.Txt_Card.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Card.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Card.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Card.Location = new System.Drawing.Point(99, 60);
            this.Txt_Card.Name = "Txt_Card";
            this.Txt_Card.Size = new System.Drawing.Size(161, 23);
            this.Txt_Card.TabIndex = 1011;
            this.Txt_Card.TableFlag = true;
            this.Txt_Card.Tag = "";
            this.Txt_Card.Upper = false;
            // 
            // Btn_Slump
            // 
            this.Btn_Slump.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_Slump.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Slump.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Slump.Location = new System.Drawing.Point(258, 265);
            this.Btn_Slump.Name = "Btn_Slump";
            this.Btn_Slump.Size = new System.Drawing.Size(22, 23);
            this.Btn_Slump.TabIndex = 1039;
            this.Btn_Slump.UseVisualStyleBackColor = true;
            this.Btn_Slump.Click += new System.EventHandler(this.Btn_Slump_Click);
            // 
            // Lab_Slump
            // 
            this.Lab_Slump.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Slump.Location = new System.Drawing.Point(23, 270);
            this.Lab_Slump.Name = "Lab_Slump";
            this.Lab_Slump.Size = new System.Drawing.Size(72, 20);
            this.Lab_Slump.TabIndex = 1038;
            this.Lab_Slump.Text = "现场坍落度";
            this.Lab_Slump.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Txt_Slump
            // 
            this.Txt_Slump.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Slump.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Slump.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Slump.Location = new System.Drawing.Point(99, 265);
            this.Txt_Slump.Name = "Txt_Slump";
            this.Txt_Slump.Size = new System.Drawing.Size(161, 23);
            this.Txt_Slump.TabIndex = 1037;
            this.Txt_Slump.TableFlag = false;
            this.Txt_Slump.Tag = "";
            this.Txt_Slump.Upper = false;
            this.Txt_Slump.DoubleClick += new System.EventHandler(this.Txt_Slump_DoubleClick);
            this.Txt_Slump.Leave += new System.EventHandler(this.Txt_Slump_Leave);
            this.Txt_Slump.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Slump_KeyDown);
            // 
            // Btn_ConcretePlace
            // 
            this.Btn_ConcretePlace.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_ConcretePlace.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_ConcretePlace.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_ConcretePlace.Location = new System.Drawing.Point(258, 236);
            this.Btn_ConcretePlace.Name = "Btn_ConcretePlace";
            this.Btn_ConcretePlace.Size = new System.Drawing.Size(22, 23);
            this.Btn_ConcretePlace.TabIndex = 1036;
            this.Btn_ConcretePlace.UseVisualStyleBackColor = true;
            this.Btn_ConcretePlace.Click += new System.EventHandler(this.Btn_ConcretePlace_Click);
            // 
            // Lab_ConcretePlace
            // 
            this.Lab_ConcretePlace.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_ConcretePlace.Location = new System.Drawing.Point(23, 237);
            this.Lab_ConcretePlace.Name = "Lab_ConcretePlace";
            this.Lab_ConcretePlace.Size = new System.Drawing.Size(72, 20);
            this.Lab_ConcretePlace.TabIndex = 1035;
            this.Lab_ConcretePlace.Text = "浇筑部位";
            this.Lab_ConcretePlace.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Txt_ConcretePlace
            // 
            this.Txt_ConcretePlace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_ConcretePlace.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_ConcretePlace.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_ConcretePlace.Location = new System.Drawing.Point(99, 236);
            this.Txt_ConcretePlace.Name = "Txt_ConcretePlace";
            this.Txt_ConcretePlace.Size = new System.Drawing.Size(161, 23);
            this.Txt_ConcretePlace.TabIndex = 1034;
            this.Txt_ConcretePlace.TableFlag = false;
            this.Txt_ConcretePlace.Tag = "";
            this.Txt_ConcretePlace.Upper = false;
            this.Txt_ConcretePlace.DoubleClick += new System.EventHandler(this.Txt_ConcretePlace_DoubleClick);
            this.Txt_ConcretePlace.Leave += new System.EventHandler(this.Txt_ConcretePlace_Leave);
            this.Txt_ConcretePlace.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_ConcretePlace_KeyDown);
            // 
            // Btn_ConcreteWay
            // 
            this.Btn_ConcreteWay.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_ConcreteWay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_ConcreteWay.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_ConcreteWay.Location = new System.Drawing.Point(259, 177);
            this.Btn_ConcreteWay.Name = "Btn_ConcreteWay";
            this.Btn_ConcreteWay.Size = new System.Drawing.Size(22, 23);
            this.Btn_ConcreteWay.TabIndex = 1033;
            this.Btn_ConcreteWay.UseVisualStyleBackColor = true;
            this.Btn_ConcreteWay.Click += new System.EventHandler(this.Btn_ConcreteWay_Click);
            // 
            // Lab_ConcreteWay
            // 
            this.Lab_ConcreteWay.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_ConcreteWay.Location = new System.Drawing.Point(24, 179);
            this.Lab_ConcreteWay.Name = "Lab_ConcreteWay";
            this.Lab_ConcreteWay.Size = new System.Drawing.Size(72, 20);
            this.Lab_ConcreteWay.TabIndex = 1032;
            this.Lab_ConcreteWay.Text = "浇筑方式";
            this.Lab_ConcreteWay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Txt_ConcreteWay
            // 
            this.Txt_ConcreteWay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_ConcreteWay.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_ConcreteWay.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_ConcreteWay.Location = new System.Drawing.Point(99, 177);
            this.Txt_ConcreteWay.Name = "Txt_ConcreteWay";
            this.Txt_ConcreteWay.Size = new System.Drawing.Size(161, 23);
            this.Txt_ConcreteWay.TabIndex = 1031;
            this.Txt_ConcreteWay.TableFlag = false;
            this.Txt_ConcreteWay.Tag = "";
            this.Txt_ConcreteWay.Upper = false;
            this.Txt_ConcreteWay.DoubleClick += new System.EventHandler(this.Txt_ConcreteWay_DoubleClick);
            this.Txt_ConcreteWay.Leave += new System.EventHandler(this.Txt_ConcreteWay_Leave);
            this.Txt_ConcreteWay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_ConcreteWay_KeyDown);
            // 
            // Btn_Impervious
            // 
            this.Btn_Impervious.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_Impervious.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Impervious.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Impervious.Location = new System.Drawing.Point(259, 149);
            this.Btn_Impervious.Name = "Btn_Impervious";
            this.Btn_Impervious.Size = new System.Drawing.Size(22, 23);
            this.Btn_Impervious.TabIndex = 1030;
            this.Btn_Impervious.UseVisualStyleBackColor = true;
            this.Btn_Impervious.Click += new System.EventHandler(this.Btn_Impervious_Click);
            // 
            // Lab_Impervious
            // 
            this.Lab_Impervious.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Impervious.Location = new System.Drawing.Point(25, 151);
            this.Lab_Impervious.Name = "Lab_Impervious";
            this.Lab_Impervious.Size = new System.Drawing.Size(72, 20);
            this.Lab_Impervious.TabIndex = 1029;
            this.Lab_Impervious.Text = "抗渗等级";
            this.Lab_Impervious.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Txt_Impervious
            // 
            this.Txt_Impervious.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Impervious.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Impervious.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Impervious.Location = new System.Drawing.Point(99, 149);
            this.Txt_Impervious.Name = "Txt_Impervious";
            this.Txt_Impervious.Size = new System.Drawing.Size(161, 23);
            this.Txt_Impervious.TabIndex = 1028;
            this.Txt_Impervious.TableFlag = false;
            this.Txt_Impervious.Tag = "";
            this.Txt_Impervious.Upper = false;
            this.Txt_Impervious.DoubleClick += new System.EventHandler(this.Txt_Impervious_DoubleClick);
            this.Txt_Impervious.Leave += new System.EventHandler(this.Txt_Impervious_Leave);
            this.Txt_Impervious.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Impervious_KeyDown);
            // 
            // Btn_Strength
            // 
            this.Btn_Strength.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_Strength.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Strength.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Strength.Location = new System.Drawing.Point(259, 120);
            this.Btn_Strength.Name = "Btn_Strength";
            this.Btn_Strength.Size = new System.Drawing.Size(22, 23);
            this.Btn_Strength.TabIndex = 1027;
            this.Btn_Strength.UseVisualStyleBackColor = true;
            this.Btn_Strength.Click += new System.EventHandler(this.Btn_Strength_Click);
            // 
            // Lab_Strength
            // 
            this.Lab_Strength.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Strength.Location = new System.Drawing.Point(24, 122);
            this.Lab_Strength.Name = "Lab_Strength";
            this.Lab_Strength.Size = new System.Drawing.Size(72, 20);
            this.Lab_Strength.TabIndex = 1026;
            this.Lab_Strength.Text = "强度等级";
            this.Lab_Strength.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Txt_Strength
            // 
            this.Txt_Strength.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Strength.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Strength.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Strength.Location = new System.Drawing.Point(99, 120);
            this.Txt_Strength.Name = "Txt_Strength";
            this.Txt_Strength.Size = new System.Drawing.Size(161, 23);
            this.Txt_Strength.TabIndex = 1025;
            this.Txt_Strength.TableFlag = false;
            this.Txt_Strength.Tag = "";
            this.Txt_Strength.Upper = false;
            this.Txt_Strength.DoubleClick += new System.EventHandler(this.Txt_Strength_DoubleClick);
            this.Txt_Strength.Leave += new System.EventHandler(this.Txt_Strength_Leave);
            this.Txt_Strength.TextChanged += new System.EventHandler(this.Txt_Strength_TextChanged);
            this.Txt_Strength.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Strength_KeyDown);
            // 
            // Txt_Accept
            // 
            this.Txt_Accept.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Accept.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Accept.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Accept.Location = new System.Drawing.Point(99, 206);
            this.Txt_Accept.Name = "Txt_Accept";
            this.Txt_Accept.Size = new System.Drawing.Size(162, 23);
            this.Txt_Accept.TabIndex = 11;
            this.Txt_Accept.TableFlag = false;
            this.Txt_Accept.Tag = "";
            this.Txt_Accept.Upper = false;
            this.Txt_Accept.DoubleClick += new System.EventHandler(this.Txt_Accept_DoubleClick);
            this.Txt_Accept.Leave += new System.EventHandler(this.Txt_Accept_Leave);
            this.Txt_Accept.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Accept_KeyDown);
            // 
            // Lab_Accept
            // 
            this.Lab_Accept.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Accept.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Accept.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lab_Accept.Location = new System.Drawing.Point(18, 207);
            this.Lab_Accept.Name = "Lab_Accept";
            this.Lab_Accept.Size = new System.Drawing.Size(77, 20);
            this.Lab_Accept.TabIndex = 37;
            this.Lab_Accept.Text = "label7";
            this.Lab_Accept.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_Accept
            // 
            this.Btn_Accept.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_Accept.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Accept.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Accept.Location = new System.Drawing.Point(259, 206);
            this.Btn_Accept.Name = "Btn_Accept";
            this.Btn_Accept.Size = new System.Drawing.Size(22, 23);
            this.Btn_Accept.TabIndex = 12;
            this.Btn_Accept.UseVisualStyleBackColor = true;
            this.Btn_Accept.Click += new System.EventHandler(this.Btn_Accept_Click);
            // 
            // FloatTxt_DifferWei
            // 
            this.FloatTxt_DifferWei.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_DifferWei.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_DifferWei.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.FloatTxt_DifferWei.Location = new System.Drawing.Point(602, 118);
            this.FloatTxt_DifferWei.Name = "FloatTxt_DifferWei";
            this.FloatTxt_DifferWei.ReadOnly = true;
            this.FloatTxt_DifferWei.Size = new System.Drawing.Size(113, 23);
            this.FloatTxt_DifferWei.TabIndex = 1022;
            this.FloatTxt_DifferWei.TableFlag = true;
            this.FloatTxt_DifferWei.Tag = "";
            this.FloatTxt_DifferWei.Text = "0";
            this.FloatTxt_DifferWei.Upper = false;
            // 
            // Lab_DifferWei
            // 
            this.Lab_DifferWei.AutoSize = true;
            this.Lab_DifferWei.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_DifferWei.Location = new System.Drawing.Point(552, 123);
            this.Lab_DifferWei.Name = "Lab_DifferWei";
            this.Lab_DifferWei.Size = new System.Drawing.Size(49, 14);
            this.Lab_DifferWei.TabIndex = 1019;
            this.Lab_DifferWei.Text = "label5";
            this.Lab_DifferWei.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_Plan_Name
            // 
            this.Btn_Plan_Name.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_Plan_Name.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Plan_Name.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Plan_Name.Location = new System.Drawing.Point(259, 90);
            this.Btn_Plan_Name.Name = "Btn_Plan_Name";
            this.Btn_Plan_Name.Size = new System.Drawing.Size(22, 23);
            this.Btn_Plan_Name.TabIndex = 1016;
            this.Btn_Plan_Name.UseVisualStyleBackColor = true;
            this.Btn_Plan_Name.Click += new System.EventHandler(this.Btn_Plan_Click);
            // 
            // Lab_Plan_Name
            // 
            this.Lab_Plan_Name.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Plan_Name.Location = new System.Drawing.Point(24, 92);
            this.Lab_Plan_Name.Name = "Lab_Plan_Name";
            this.Lab_Plan_Name.Size = new System.Drawing.Size(72, 20);
            this.Lab_Plan_Name.TabIndex = 1015;
            this.Lab_Plan_Name.Text = "工程名称";
            this.Lab_Plan_Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new System.Drawing.Point(716, 179);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(19, 19);
            this.label16.TabIndex = 50;
            this.label16.Text = "%";
            // 
            // Txt_Plan_Name
            // 
            this.Txt_Plan_Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Plan_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Plan_Name.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Plan_Name.Location = new System.Drawing.Point(99, 90);
            this.Txt_Plan_Name.Name = "Txt_Plan_Name";
            this.Txt_Plan_Name.Size = new System.Drawing.Size(161, 23);
            this.Txt_Plan_Name.TabIndex = 1014;
            this.Txt_Plan_Name.TableFlag = false;
            this.Txt_Plan_Name.Tag = "";
            this.Txt_Plan_Name.Upper = false;
            this.Txt_Plan_Name.DoubleClick += new System.EventHandler(this.Txt_Plan_DoubleClick);
            this.Txt_Plan_Name.Leave += new System.EventHandler(this.Txt_Plan_Leave);
            this.Txt_Plan_Name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Plan_KeyDown);
            // 
            // Lab_CarCode
            // 
            this.Lab_CarCode.BackColor = System.Drawing.Color.Transparent;
            this.Lab_CarCode.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_CarCode.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lab_CarCode.Location = new System.Drawing.Point(19, 31);
            this.Lab_CarCode.Name = "Lab_CarCode";
            this.Lab_CarCode.Size = new System.Drawing.Size(77, 20);
            this.Lab_CarCode.TabIndex = 32;
            this.Lab_CarCode.Tag = "";
            this.Lab_CarCode.Text = "车号";
            this.Lab_CarCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.Location = new System.Drawing.Point(716, 90);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(19, 19);
            this.label17.TabIndex = 51;
            this.label17.Text = "%";
            // 
            // Lab_Card
            // 
            this.Lab_Card.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Card.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Card.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lab_Card.Location = new System.Drawing.Point(60, 67);
            this.Lab_Card.Name = "Lab_Card";
            this.Lab_Card.Size = new System.Drawing.Size(35, 14);
            this.Lab_Card.TabIndex = 1010;
            this.Lab_Card.Text = "卡号";
            // 
            // FloatTxt_Tare
            // 
            this.FloatTxt_Tare.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_Tare.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_Tare.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.FloatTxt_Tare.Location = new System.Drawing.Point(602, 27);
            this.FloatTxt_Tare.Name = "FloatTxt_Tare";
            this.FloatTxt_Tare.ReadOnly = true;
            this.FloatTxt_Tare.Size = new System.Drawing.Size(113, 23);
            this.FloatTxt_Tare.TabIndex = 18;
            this.FloatTxt_Tare.TableFlag = true;
            this.FloatTxt_Tare.Tag = "";
            this.FloatTxt_Tare.Text = "0";
            this.FloatTxt_Tare.Upper = false;
            this.FloatTxt_Tare.DoubleClick += new System.EventHandler(this.FloatTxt_Tare_DoubleClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(55, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 14);
            this.label1.TabIndex = 1002;
            this.label1.Text = "序号:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lab_Code
            // 
            this.Lab_Code.AutoSize = true;
            this.Lab_Code.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Code.Location = new System.Drawing.Point(105, 6);
            this.Lab_Code.Name = "Lab_Code";
            this.Lab_Code.Size = new System.Drawing.Size(35, 14);
            this.Lab_Code.TabIndex = 1001;
            this.Lab_Code.Text = "序号";
            this.Lab_Code.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FloatTxt_EndNet
            // 
            this.FloatTxt_EndNet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_EndNet.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_EndNet.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.FloatTxt_EndNet.Location = new System.Drawing.Point(602, 57);
            this.FloatTxt_EndNet.Name = "FloatTxt_EndNet";
            this.FloatTxt_EndNet.ReadOnly = true;
            this.FloatTxt_EndNet.Size = new System.Drawing.Size(113, 23);
            this.FloatTxt_EndNet.TabIndex = 20;
            this.FloatTxt_EndNet.TableFlag = true;
            this.FloatTxt_EndNet.Tag = "";
            this.FloatTxt_EndNet.Text = "0";
            this.FloatTxt_EndNet.Upper = false;
            // 
            // Lab_ImpurityRate
            // 
            this.Lab_ImpurityRate.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_ImpurityRate.Location = new System.Drawing.Point(527, 91);
            this.Lab_ImpurityRate.Name = "Lab_ImpurityRate";
            this.Lab_ImpurityRate.Size = new System.Drawing.Size(72, 20);
            this.Lab_ImpurityRate.TabIndex = 49;
            this.Lab_ImpurityRate.Text = "Label19";
            this.Lab_ImpurityRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lab_DeductRate
            // 
            this.Lab_DeductRate.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_DeductRate.Location = new System.Drawing.Point(524, 180);
            this.Lab_DeductRate.Name = "Lab_DeductRate";
            this.Lab_DeductRate.Size = new System.Drawing.Size(76, 20);
            this.Lab_DeductRate.TabIndex = 48;
            this.Lab_DeductRate.Text = "Label17";
            this.Lab_DeductRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FloatTxt_Money
            // 
            this.FloatTxt_Money.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_Money.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_Money.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.FloatTxt_Money.Location = new System.Drawing.Point(602, 148);
            this.FloatTxt_Money.Name = "FloatTxt_Money";
            this.FloatTxt_Money.ReadOnly = true;
            this.FloatTxt_Money.Size = new System.Drawing.Size(113, 23);
            this.FloatTxt_Money.TabIndex = 22;
            this.FloatTxt_Money.TableFlag = true;
            this.FloatTxt_Money.Tag = "";
            this.FloatTxt_Money.Text = "0";
            this.FloatTxt_Money.Upper = false;
            // 
            // Txt_CarCode
            // 
            this.Txt_CarCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_CarCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Txt_CarCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_CarCode.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_CarCode.Location = new System.Drawing.Point(99, 30);
            this.Txt_CarCode.MaxLength = 7;
            this.Txt_CarCode.Name = "Txt_CarCode";
            this.Txt_CarCode.Size = new System.Drawing.Size(162, 23);
            this.Txt_CarCode.TabIndex = 1;
            this.Txt_CarCode.TableFlag = true;
            this.Txt_CarCode.Tag = "";
            this.Txt_CarCode.Upper = false;
            this.Txt_CarCode.DoubleClick += new System.EventHandler(this.Txt_CarCode_DoubleClick);
            this.Txt_CarCode.Leave += new System.EventHandler(this.Txt_CarCode_Leave);
            this.Txt_CarCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_CarCode_KeyDown);
            // 
            // FloatTxt_DeductRate
            // 
            this.FloatTxt_DeductRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_DeductRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_DeductRate.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.FloatTxt_DeductRate.Location = new System.Drawing.Point(602, 177);
            this.FloatTxt_DeductRate.Name = "FloatTxt_DeductRate";
            this.FloatTxt_DeductRate.Size = new System.Drawing.Size(113, 23);
            this.FloatTxt_DeductRate.TabIndex = 24;
            this.FloatTxt_DeductRate.TableFlag = true;
            this.FloatTxt_DeductRate.Tag = "";
            this.FloatTxt_DeductRate.Text = "0";
            this.FloatTxt_DeductRate.Upper = false;
            this.FloatTxt_DeductRate.TextChanged += new System.EventHandler(this.FloatTxt_DeductRate_TextChanged);
            // 
            // Lab_Money
            // 
            this.Lab_Money.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Money.Location = new System.Drawing.Point(512, 149);
            this.Lab_Money.Name = "Lab_Money";
            this.Lab_Money.Size = new System.Drawing.Size(89, 20);
            this.Lab_Money.TabIndex = 45;
            this.Lab_Money.Text = "Label15";
            this.Lab_Money.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FloatTxt_ImpurityRate
            // 
            this.FloatTxt_ImpurityRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_ImpurityRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_ImpurityRate.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.FloatTxt_ImpurityRate.Location = new System.Drawing.Point(602, 88);
            this.FloatTxt_ImpurityRate.Name = "FloatTxt_ImpurityRate";
            this.FloatTxt_ImpurityRate.Size = new System.Drawing.Size(113, 23);
            this.FloatTxt_ImpurityRate.TabIndex = 26;
            this.FloatTxt_ImpurityRate.TableFlag = true;
            this.FloatTxt_ImpurityRate.Tag = "";
            this.FloatTxt_ImpurityRate.Text = "0";
            this.FloatTxt_ImpurityRate.Upper = false;
            this.FloatTxt_ImpurityRate.TextChanged += new System.EventHandler(this.FloatTxt_ImpurityRate_TextChanged);
            // 
            // Btn_CarCode
            // 
            this.Btn_CarCode.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_CarCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_CarCode.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_CarCode.Location = new System.Drawing.Point(260, 30);
            this.Btn_CarCode.Name = "Btn_CarCode";
            this.Btn_CarCode.Size = new System.Drawing.Size(22, 24);
            this.Btn_CarCode.TabIndex = 2;
            this.Btn_CarCode.UseVisualStyleBackColor = true;
            this.Btn_CarCode.Click += new System.EventHandler(this.Btn_CarCode_Click);
            // 
            // Lab_EndNet
            // 
            this.Lab_EndNet.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_EndNet.Location = new System.Drawing.Point(512, 59);
            this.Lab_EndNet.Name = "Lab_EndNet";
            this.Lab_EndNet.Size = new System.Drawing.Size(89, 20);
            this.Lab_EndNet.TabIndex = 43;
            this.Lab_EndNet.Text = "Label13";
            this.Lab_EndNet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lab_Tare
            // 
            this.Lab_Tare.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Tare.Location = new System.Drawing.Point(512, 28);
            this.Lab_Tare.Name = "Lab_Tare";
            this.Lab_Tare.Size = new System.Drawing.Size(89, 20);
            this.Lab_Tare.TabIndex = 41;
            this.Lab_Tare.Text = "Label11";
            this.Lab_Tare.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Table_Type2
            // 
            this.Table_Type2.Controls.Add(this.Lab_Carry1);
            this.Table_Type2.Controls.Add(this.Btn_Carry1);
            this.Table_Type2.Controls.Add(this.Txt_Carry1);
            this.Table_Type2.Controls.Add(this.Btn_Place1);
            this.Table_Type2.Controls.Add(this.Lab_Place1);
            this.Table_Type2.Controls.Add(this.Btn_Spare1);
            this.Table_Type2.Controls.Add(this.Lab_Spare1);
            this.Table_Type2.Controls.Add(this.Txt_Place1);
            this.Table_Type2.Controls.Add(this.Txt_Spare1);
            this.Table_Type2.Controls.Add(this.FloatTxt_T_Cube1);
            this.Table_Type2.Controls.Add(this.label2);
            this.Table_Type2.Controls.Add(this.FloatTxt_DeductRate1);
            this.Table_Type2.Controls.Add(this.FloatTxt_ImpurityRate1);
            this.Table_Type2.Controls.Add(this.Txt_Scube1);
            this.Table_Type2.Controls.Add(this.FloatTxt_InhereWei1);
            this.Table_Type2.Controls.Add(this.Lab_InhereWei1);
            this.Table_Type2.Controls.Add(this.Lab_Cube1);
            this.Table_Type2.Controls.Add(this.label19);
            this.Table_Type2.Controls.Add(this.Lab_Code1);
            this.Table_Type2.Controls.Add(this.Lab_DifferWei1);
            this.Table_Type2.Controls.Add(this.label5);
            this.Table_Type2.Controls.Add(this.label6);
            this.Table_Type2.Controls.Add(this.Lab_ImpurityRate1);
            this.Table_Type2.Controls.Add(this.Lab_DeductRate1);
            this.Table_Type2.Controls.Add(this.Lab_Impurity1);
            this.Table_Type2.Controls.Add(this.Lab_DeductWei1);
            this.Table_Type2.Controls.Add(this.Lab_Money1);
            this.Table_Type2.Controls.Add(this.Lab_Price1);
            this.Table_Type2.Controls.Add(this.Lab_EndNet1);
            this.Table_Type2.Controls.Add(this.Lab_Gross1);
            this.Table_Type2.Controls.Add(this.Lab_Net1);
            this.Table_Type2.Controls.Add(this.Lab_Tare1);
            this.Table_Type2.Controls.Add(this.Lab_CarCode1);
            this.Table_Type2.Controls.Add(this.Btn_CarCode1);
            this.Table_Type2.Controls.Add(this.Lab_Model);
            this.Table_Type2.Controls.Add(this.Lab_Item);
            this.Table_Type2.Controls.Add(this.Btn_Model);
            this.Table_Type2.Controls.Add(this.Lab_Specs);
            this.Table_Type2.Controls.Add(this.Btn_Item);
            this.Table_Type2.Controls.Add(this.Lab_Send);
            this.Table_Type2.Controls.Add(this.Btn_Specs);
            this.Table_Type2.Controls.Add(this.Btn_Send);
            this.Table_Type2.Controls.Add(this.FloatTxt_Cube1);
            this.Table_Type2.Controls.Add(this.FloatTxt_DifferWei1);
            this.Table_Type2.Controls.Add(this.FloatTxt_Gross1);
            this.Table_Type2.Controls.Add(this.FloatTxt_Tare1);
            this.Table_Type2.Controls.Add(this.FloatTxt_Net1);
            this.Table_Type2.Controls.Add(this.FloatTxt_EndNet1);
            this.Table_Type2.Controls.Add(this.FloatTxt_Price1);
            this.Table_Type2.Controls.Add(this.FloatTxt_Money1);
            this.Table_Type2.Controls.Add(this.FloatTxt_DeductWei1);
            this.Table_Type2.Controls.Add(this.FloatTxt_Impurity1);
            this.Table_Type2.Controls.Add(this.Txt_CarCode1);
            this.Table_Type2.Controls.Add(this.Txt_Send);
            this.Table_Type2.Controls.Add(this.Txt_Model);
            this.Table_Type2.Controls.Add(this.Txt_Specs);
            this.Table_Type2.Controls.Add(this.Txt_Item);
            this.Table_Type2.Location = new System.Drawing.Point(4, 21);
            this.Table_Type2.Name = "Table_Type2";
            this.Table_Type2.Padding = new System.Windows.Forms.Padding(3);
            this.Table_Type2.Size = new System.Drawing.Size(773, 302);
            this.Table_Type2.TabIndex = 1;
            this.Table_Type2.Text = "进厂";
            this.Table_Type2.UseVisualStyleBackColor = true;
            // 
            // Lab_Carry1
            // 
            this.Lab_Carry1.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Carry1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Carry1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lab_Carry1.Location = new System.Drawing.Point(5, 179);
            this.Lab_Carry1.Name = "Lab_Carry1";
            this.Lab_Carry1.Size = new System.Drawing.Size(79, 20);
            this.Lab_Carry1.TabIndex = 1061;
            this.Lab_Carry1.Text = "label8";
            this.Lab_Carry1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_Carry1
            // 
            this.Btn_Carry1.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_Carry1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Carry1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Carry1.Location = new System.Drawing.Point(248, 178);
            this.Btn_Carry1.Name = "Btn_Carry1";
            this.Btn_Carry1.Size = new System.Drawing.Size(22, 23);
            this.Btn_Carry1.TabIndex = 1059;
            this.Btn_Carry1.UseVisualStyleBackColor = true;
            this.Btn_Carry1.Click += new System.EventHandler(this.Btn_Carry_Click);
            // 
            // Txt_Carry1
            // 
            this.Txt_Carry1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Carry1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Carry1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Carry1.Location = new System.Drawing.Point(87, 178);
            this.Txt_Carry1.Name = "Txt_Carry1";
            this.Txt_Carry1.Size = new System.Drawing.Size(162, 23);
            this.Txt_Carry1.TabIndex = 1058;
            this.Txt_Carry1.TableFlag = false;
            this.Txt_Carry1.Tag = "";
            this.Txt_Carry1.Upper = false;
            this.Txt_Carry1.DoubleClick += new System.EventHandler(this.Txt_Carry_DoubleClick);
            this.Txt_Carry1.Leave += new System.EventHandler(this.Txt_Carry_Leave);
            this.Txt_Carry1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Carry_KeyDown);
            // 
            // Btn_Place1
            // 
            this.Btn_Place1.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_Place1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Place1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Place1.Location = new System.Drawing.Point(248, 239);
            this.Btn_Place1.Name = "Btn_Place1";
            this.Btn_Place1.Size = new System.Drawing.Size(22, 23);
            this.Btn_Place1.TabIndex = 1057;
            this.Btn_Place1.UseVisualStyleBackColor = true;
            this.Btn_Place1.Click += new System.EventHandler(this.Btn_Place_Click);
            // 
            // Lab_Place1
            // 
            this.Lab_Place1.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Place1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Place1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lab_Place1.Location = new System.Drawing.Point(5, 239);
            this.Lab_Place1.Name = "Lab_Place1";
            this.Lab_Place1.Size = new System.Drawing.Size(79, 20);
            this.Lab_Place1.TabIndex = 1060;
            this.Lab_Place1.Text = "label5";
            this.Lab_Place1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_Spare1
            // 
            this.Btn_Spare1.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_Spare1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Spare1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Spare1.Location = new System.Drawing.Point(248, 209);
            this.Btn_Spare1.Name = "Btn_Spare1";
            this.Btn_Spare1.Size = new System.Drawing.Size(22, 23);
            this.Btn_Spare1.TabIndex = 1064;
            this.Btn_Spare1.UseVisualStyleBackColor = true;
            this.Btn_Spare1.Click += new System.EventHandler(this.Btn_Spare_Click);
            // 
            // Lab_Spare1
            // 
            this.Lab_Spare1.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Spare1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Spare1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lab_Spare1.Location = new System.Drawing.Point(7, 209);
            this.Lab_Spare1.Name = "Lab_Spare1";
            this.Lab_Spare1.Size = new System.Drawing.Size(79, 20);
            this.Lab_Spare1.TabIndex = 1062;
            this.Lab_Spare1.Text = "Label21";
            this.Lab_Spare1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Txt_Place1
            // 
            this.Txt_Place1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Place1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Place1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Place1.Location = new System.Drawing.Point(87, 239);
            this.Txt_Place1.Name = "Txt_Place1";
            this.Txt_Place1.Size = new System.Drawing.Size(162, 23);
            this.Txt_Place1.TabIndex = 1056;
            this.Txt_Place1.TableFlag = false;
            this.Txt_Place1.Tag = "";
            this.Txt_Place1.Upper = false;
            this.Txt_Place1.DoubleClick += new System.EventHandler(this.Txt_Place_DoubleClick);
            this.Txt_Place1.Leave += new System.EventHandler(this.Txt_Place_Leave);
            this.Txt_Place1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Place_KeyDown);
            // 
            // Txt_Spare1
            // 
            this.Txt_Spare1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Spare1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Spare1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Spare1.Location = new System.Drawing.Point(87, 209);
            this.Txt_Spare1.Name = "Txt_Spare1";
            this.Txt_Spare1.Size = new System.Drawing.Size(162, 23);
            this.Txt_Spare1.TabIndex = 1063;
            this.Txt_Spare1.TableFlag = false;
            this.Txt_Spare1.Tag = "";
            this.Txt_Spare1.Upper = false;
            this.Txt_Spare1.DoubleClick += new System.EventHandler(this.Txt_Spare_DoubleClick);
            this.Txt_Spare1.Leave += new System.EventHandler(this.Txt_Spare_Leave);
            this.Txt_Spare1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Spare_KeyDown);
            // 
            // FloatTxt_T_Cube1
            // 
            this.FloatTxt_T_Cube1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FloatTxt_T_Cube1.Location = new System.Drawing.Point(630, 203);
            this.FloatTxt_T_Cube1.Name = "FloatTxt_T_Cube1";
            this.FloatTxt_T_Cube1.Size = new System.Drawing.Size(100, 23);
            this.FloatTxt_T_Cube1.TabIndex = 1055;
            this.FloatTxt_T_Cube1.Text = "0.00";
            this.FloatTxt_T_Cube1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(555, 204);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 23);
            this.label2.TabIndex = 1054;
            this.label2.Text = "累计折方";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FloatTxt_DeductRate1
            // 
            this.FloatTxt_DeductRate1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_DeductRate1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_DeductRate1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.FloatTxt_DeductRate1.Location = new System.Drawing.Point(614, 174);
            this.FloatTxt_DeductRate1.Name = "FloatTxt_DeductRate1";
            this.FloatTxt_DeductRate1.Size = new System.Drawing.Size(116, 23);
            this.FloatTxt_DeductRate1.TabIndex = 1030;
            this.FloatTxt_DeductRate1.TableFlag = true;
            this.FloatTxt_DeductRate1.Tag = "";
            this.FloatTxt_DeductRate1.Text = "0";
            this.FloatTxt_DeductRate1.Upper = false;
            this.FloatTxt_DeductRate1.TextChanged += new System.EventHandler(this.FloatTxt_DeductRate_TextChanged);
            // 
            // FloatTxt_ImpurityRate1
            // 
            this.FloatTxt_ImpurityRate1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_ImpurityRate1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_ImpurityRate1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.FloatTxt_ImpurityRate1.Location = new System.Drawing.Point(614, 85);
            this.FloatTxt_ImpurityRate1.Name = "FloatTxt_ImpurityRate1";
            this.FloatTxt_ImpurityRate1.Size = new System.Drawing.Size(116, 23);
            this.FloatTxt_ImpurityRate1.TabIndex = 1032;
            this.FloatTxt_ImpurityRate1.TableFlag = true;
            this.FloatTxt_ImpurityRate1.Tag = "";
            this.FloatTxt_ImpurityRate1.Text = "0";
            this.FloatTxt_ImpurityRate1.Upper = false;
            this.FloatTxt_ImpurityRate1.TextChanged += new System.EventHandler(this.FloatTxt_ImpurityRate_TextChanged);
            // 
            // Txt_Scube1
            // 
            this.Txt_Scube1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Scube1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Scube1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Scube1.Location = new System.Drawing.Point(517, 204);
            this.Txt_Scube1.Name = "Txt_Scube1";
            this.Txt_Scube1.Size = new System.Drawing.Size(32, 23);
            this.Txt_Scube1.TabIndex = 1053;
            this.Txt_Scube1.TableFlag = true;
            this.Txt_Scube1.Tag = "";
            this.Txt_Scube1.Text = "0";
            this.Txt_Scube1.Upper = false;
            this.Txt_Scube1.Visible = false;
            // 
            // FloatTxt_InhereWei1
            // 
            this.FloatTxt_InhereWei1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_InhereWei1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_InhereWei1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.FloatTxt_InhereWei1.Location = new System.Drawing.Point(390, 116);
            this.FloatTxt_InhereWei1.Name = "FloatTxt_InhereWei1";
            this.FloatTxt_InhereWei1.Size = new System.Drawing.Size(128, 23);
            this.FloatTxt_InhereWei1.TabIndex = 1052;
            this.FloatTxt_InhereWei1.TableFlag = true;
            this.FloatTxt_InhereWei1.Tag = "";
            this.FloatTxt_InhereWei1.Text = "0";
            this.FloatTxt_InhereWei1.Upper = false;
            this.FloatTxt_InhereWei1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FloatTxt_InhereWei_KeyUp);
            // 
            // Lab_InhereWei1
            // 
            this.Lab_InhereWei1.AutoSize = true;
            this.Lab_InhereWei1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_InhereWei1.Location = new System.Drawing.Point(339, 121);
            this.Lab_InhereWei1.Name = "Lab_InhereWei1";
            this.Lab_InhereWei1.Size = new System.Drawing.Size(49, 14);
            this.Lab_InhereWei1.TabIndex = 1051;
            this.Lab_InhereWei1.Text = "label4";
            this.Lab_InhereWei1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lab_Cube1
            // 
            this.Lab_Cube1.AutoSize = true;
            this.Lab_Cube1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Cube1.Location = new System.Drawing.Point(351, 209);
            this.Lab_Cube1.Name = "Lab_Cube1";
            this.Lab_Cube1.Size = new System.Drawing.Size(35, 14);
            this.Lab_Cube1.TabIndex = 1049;
            this.Lab_Cube1.Text = "折方";
            this.Lab_Cube1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.Location = new System.Drawing.Point(46, 7);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(42, 14);
            this.label19.TabIndex = 1048;
            this.label19.Text = "序号:";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lab_Code1
            // 
            this.Lab_Code1.AutoSize = true;
            this.Lab_Code1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Code1.Location = new System.Drawing.Point(96, 7);
            this.Lab_Code1.Name = "Lab_Code1";
            this.Lab_Code1.Size = new System.Drawing.Size(35, 14);
            this.Lab_Code1.TabIndex = 1047;
            this.Lab_Code1.Text = "序号";
            this.Lab_Code1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lab_DifferWei1
            // 
            this.Lab_DifferWei1.AutoSize = true;
            this.Lab_DifferWei1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_DifferWei1.Location = new System.Drawing.Point(564, 119);
            this.Lab_DifferWei1.Name = "Lab_DifferWei1";
            this.Lab_DifferWei1.Size = new System.Drawing.Size(49, 14);
            this.Lab_DifferWei1.TabIndex = 1045;
            this.Lab_DifferWei1.Text = "label5";
            this.Lab_DifferWei1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(729, 177);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(19, 19);
            this.label5.TabIndex = 1043;
            this.label5.Text = "%";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(729, 86);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(19, 19);
            this.label6.TabIndex = 1044;
            this.label6.Text = "%";
            // 
            // Lab_ImpurityRate1
            // 
            this.Lab_ImpurityRate1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_ImpurityRate1.Location = new System.Drawing.Point(539, 86);
            this.Lab_ImpurityRate1.Name = "Lab_ImpurityRate1";
            this.Lab_ImpurityRate1.Size = new System.Drawing.Size(72, 20);
            this.Lab_ImpurityRate1.TabIndex = 1042;
            this.Lab_ImpurityRate1.Text = "Label19";
            this.Lab_ImpurityRate1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lab_DeductRate1
            // 
            this.Lab_DeductRate1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_DeductRate1.Location = new System.Drawing.Point(536, 174);
            this.Lab_DeductRate1.Name = "Lab_DeductRate1";
            this.Lab_DeductRate1.Size = new System.Drawing.Size(76, 20);
            this.Lab_DeductRate1.TabIndex = 1041;
            this.Lab_DeductRate1.Text = "Label17";
            this.Lab_DeductRate1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lab_Impurity1
            // 
            this.Lab_Impurity1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Impurity1.Location = new System.Drawing.Point(339, 89);
            this.Lab_Impurity1.Name = "Lab_Impurity1";
            this.Lab_Impurity1.Size = new System.Drawing.Size(49, 20);
            this.Lab_Impurity1.TabIndex = 1040;
            this.Lab_Impurity1.Text = "Label18";
            this.Lab_Impurity1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lab_DeductWei1
            // 
            this.Lab_DeductWei1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_DeductWei1.Location = new System.Drawing.Point(334, 177);
            this.Lab_DeductWei1.Name = "Lab_DeductWei1";
            this.Lab_DeductWei1.Size = new System.Drawing.Size(53, 23);
            this.Lab_DeductWei1.TabIndex = 1039;
            this.Lab_DeductWei1.Text = "Label16";
            this.Lab_DeductWei1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lab_Money1
            // 
            this.Lab_Money1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Money1.Location = new System.Drawing.Point(524, 144);
            this.Lab_Money1.Name = "Lab_Money1";
            this.Lab_Money1.Size = new System.Drawing.Size(89, 20);
            this.Lab_Money1.TabIndex = 1038;
            this.Lab_Money1.Text = "Label15";
            this.Lab_Money1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lab_Price1
            // 
            this.Lab_Price1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Price1.Location = new System.Drawing.Point(300, 146);
            this.Lab_Price1.Name = "Lab_Price1";
            this.Lab_Price1.Size = new System.Drawing.Size(89, 20);
            this.Lab_Price1.TabIndex = 1037;
            this.Lab_Price1.Text = "Label14";
            this.Lab_Price1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lab_EndNet1
            // 
            this.Lab_EndNet1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_EndNet1.Location = new System.Drawing.Point(524, 58);
            this.Lab_EndNet1.Name = "Lab_EndNet1";
            this.Lab_EndNet1.Size = new System.Drawing.Size(89, 20);
            this.Lab_EndNet1.TabIndex = 1036;
            this.Lab_EndNet1.Text = "Label13";
            this.Lab_EndNet1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lab_Gross1
            // 
            this.Lab_Gross1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Gross1.Location = new System.Drawing.Point(300, 28);
            this.Lab_Gross1.Name = "Lab_Gross1";
            this.Lab_Gross1.Size = new System.Drawing.Size(89, 20);
            this.Lab_Gross1.TabIndex = 1033;
            this.Lab_Gross1.Text = "Label10";
            this.Lab_Gross1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lab_Net1
            // 
            this.Lab_Net1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Net1.Location = new System.Drawing.Point(300, 59);
            this.Lab_Net1.Name = "Lab_Net1";
            this.Lab_Net1.Size = new System.Drawing.Size(89, 20);
            this.Lab_Net1.TabIndex = 1035;
            this.Lab_Net1.Text = "Label12";
            this.Lab_Net1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lab_Tare1
            // 
            this.Lab_Tare1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Tare1.Location = new System.Drawing.Point(524, 26);
            this.Lab_Tare1.Name = "Lab_Tare1";
            this.Lab_Tare1.Size = new System.Drawing.Size(89, 20);
            this.Lab_Tare1.TabIndex = 1034;
            this.Lab_Tare1.Text = "Label11";
            this.Lab_Tare1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lab_CarCode1
            // 
            this.Lab_CarCode1.BackColor = System.Drawing.Color.Transparent;
            this.Lab_CarCode1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_CarCode1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lab_CarCode1.Location = new System.Drawing.Point(7, 28);
            this.Lab_CarCode1.Name = "Lab_CarCode1";
            this.Lab_CarCode1.Size = new System.Drawing.Size(77, 20);
            this.Lab_CarCode1.TabIndex = 1011;
            this.Lab_CarCode1.Tag = "";
            this.Lab_CarCode1.Text = "车号";
            this.Lab_CarCode1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_CarCode1
            // 
            this.Btn_CarCode1.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_CarCode1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_CarCode1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_CarCode1.Location = new System.Drawing.Point(248, 27);
            this.Btn_CarCode1.Name = "Btn_CarCode1";
            this.Btn_CarCode1.Size = new System.Drawing.Size(22, 24);
            this.Btn_CarCode1.TabIndex = 1010;
            this.Btn_CarCode1.UseVisualStyleBackColor = true;
            this.Btn_CarCode1.Click += new System.EventHandler(this.Btn_CarCode_Click);
            // 
            // Lab_Model
            // 
            this.Lab_Model.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Model.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Model.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lab_Model.Location = new System.Drawing.Point(5, 147);
            this.Lab_Model.Name = "Lab_Model";
            this.Lab_Model.Size = new System.Drawing.Size(79, 20);
            this.Lab_Model.TabIndex = 39;
            this.Lab_Model.Text = "Label9";
            this.Lab_Model.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lab_Item
            // 
            this.Lab_Item.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Item.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Item.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lab_Item.Location = new System.Drawing.Point(5, 57);
            this.Lab_Item.Name = "Lab_Item";
            this.Lab_Item.Size = new System.Drawing.Size(79, 20);
            this.Lab_Item.TabIndex = 33;
            this.Lab_Item.Text = "label3";
            this.Lab_Item.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_Model
            // 
            this.Btn_Model.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_Model.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Model.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Model.Location = new System.Drawing.Point(248, 147);
            this.Btn_Model.Name = "Btn_Model";
            this.Btn_Model.Size = new System.Drawing.Size(22, 23);
            this.Btn_Model.TabIndex = 16;
            this.Btn_Model.UseVisualStyleBackColor = true;
            this.Btn_Model.Click += new System.EventHandler(this.Btn_Model_Click);
            // 
            // Lab_Specs
            // 
            this.Lab_Specs.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Specs.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Specs.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lab_Specs.Location = new System.Drawing.Point(5, 88);
            this.Lab_Specs.Name = "Lab_Specs";
            this.Lab_Specs.Size = new System.Drawing.Size(79, 20);
            this.Lab_Specs.TabIndex = 34;
            this.Lab_Specs.Text = "label4";
            this.Lab_Specs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_Item
            // 
            this.Btn_Item.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_Item.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Item.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Item.Location = new System.Drawing.Point(248, 56);
            this.Btn_Item.Name = "Btn_Item";
            this.Btn_Item.Size = new System.Drawing.Size(22, 23);
            this.Btn_Item.TabIndex = 4;
            this.Btn_Item.UseVisualStyleBackColor = true;
            this.Btn_Item.Click += new System.EventHandler(this.Btn_Item_Click);
            // 
            // Lab_Send
            // 
            this.Lab_Send.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Send.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Send.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lab_Send.Location = new System.Drawing.Point(5, 117);
            this.Lab_Send.Name = "Lab_Send";
            this.Lab_Send.Size = new System.Drawing.Size(79, 20);
            this.Lab_Send.TabIndex = 36;
            this.Lab_Send.Text = "label6";
            this.Lab_Send.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_Specs
            // 
            this.Btn_Specs.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_Specs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Specs.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Specs.Location = new System.Drawing.Point(248, 86);
            this.Btn_Specs.Name = "Btn_Specs";
            this.Btn_Specs.Size = new System.Drawing.Size(22, 23);
            this.Btn_Specs.TabIndex = 6;
            this.Btn_Specs.UseVisualStyleBackColor = true;
            this.Btn_Specs.Click += new System.EventHandler(this.Btn_Specs_Click);
            // 
            // Btn_Send
            // 
            this.Btn_Send.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_Send.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Send.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Send.Location = new System.Drawing.Point(248, 116);
            this.Btn_Send.Name = "Btn_Send";
            this.Btn_Send.Size = new System.Drawing.Size(22, 23);
            this.Btn_Send.TabIndex = 10;
            this.Btn_Send.UseVisualStyleBackColor = true;
            this.Btn_Send.Click += new System.EventHandler(this.Btn_Send_Click);
            // 
            // FloatTxt_Cube1
            // 
            this.FloatTxt_Cube1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_Cube1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_Cube1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.FloatTxt_Cube1.Location = new System.Drawing.Point(389, 204);
            this.FloatTxt_Cube1.Name = "FloatTxt_Cube1";
            this.FloatTxt_Cube1.Size = new System.Drawing.Size(129, 23);
            this.FloatTxt_Cube1.TabIndex = 1050;
            this.FloatTxt_Cube1.TableFlag = true;
            this.FloatTxt_Cube1.Tag = "";
            this.FloatTxt_Cube1.Text = "0";
            this.FloatTxt_Cube1.Upper = false;
            // 
            // FloatTxt_DifferWei1
            // 
            this.FloatTxt_DifferWei1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_DifferWei1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_DifferWei1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.FloatTxt_DifferWei1.Location = new System.Drawing.Point(614, 114);
            this.FloatTxt_DifferWei1.Name = "FloatTxt_DifferWei1";
            this.FloatTxt_DifferWei1.ReadOnly = true;
            this.FloatTxt_DifferWei1.Size = new System.Drawing.Size(116, 23);
            this.FloatTxt_DifferWei1.TabIndex = 1046;
            this.FloatTxt_DifferWei1.TableFlag = true;
            this.FloatTxt_DifferWei1.Tag = "";
            this.FloatTxt_DifferWei1.Text = "0";
            this.FloatTxt_DifferWei1.Upper = false;
            // 
            // FloatTxt_Gross1
            // 
            this.FloatTxt_Gross1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_Gross1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_Gross1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.FloatTxt_Gross1.Location = new System.Drawing.Point(390, 27);
            this.FloatTxt_Gross1.Name = "FloatTxt_Gross1";
            this.FloatTxt_Gross1.ReadOnly = true;
            this.FloatTxt_Gross1.Size = new System.Drawing.Size(128, 23);
            this.FloatTxt_Gross1.TabIndex = 1023;
            this.FloatTxt_Gross1.TableFlag = true;
            this.FloatTxt_Gross1.Tag = "";
            this.FloatTxt_Gross1.Text = "0";
            this.FloatTxt_Gross1.Upper = false;
            this.FloatTxt_Gross1.DoubleClick += new System.EventHandler(this.FloatTxt_Gross_DoubleClick);
            // 
            // FloatTxt_Tare1
            // 
            this.FloatTxt_Tare1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_Tare1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_Tare1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.FloatTxt_Tare1.Location = new System.Drawing.Point(614, 25);
            this.FloatTxt_Tare1.Name = "FloatTxt_Tare1";
            this.FloatTxt_Tare1.ReadOnly = true;
            this.FloatTxt_Tare1.Size = new System.Drawing.Size(116, 23);
            this.FloatTxt_Tare1.TabIndex = 1024;
            this.FloatTxt_Tare1.TableFlag = true;
            this.FloatTxt_Tare1.Tag = "";
            this.FloatTxt_Tare1.Text = "0";
            this.FloatTxt_Tare1.Upper = false;
            this.FloatTxt_Tare1.DoubleClick += new System.EventHandler(this.FloatTxt_Tare_DoubleClick);
            // 
            // FloatTxt_Net1
            // 
            this.FloatTxt_Net1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_Net1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_Net1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.FloatTxt_Net1.Location = new System.Drawing.Point(390, 57);
            this.FloatTxt_Net1.Name = "FloatTxt_Net1";
            this.FloatTxt_Net1.ReadOnly = true;
            this.FloatTxt_Net1.Size = new System.Drawing.Size(128, 23);
            this.FloatTxt_Net1.TabIndex = 1025;
            this.FloatTxt_Net1.TableFlag = true;
            this.FloatTxt_Net1.Tag = "";
            this.FloatTxt_Net1.Text = "0";
            this.FloatTxt_Net1.Upper = false;
            // 
            // FloatTxt_EndNet1
            // 
            this.FloatTxt_EndNet1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_EndNet1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_EndNet1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.FloatTxt_EndNet1.Location = new System.Drawing.Point(614, 56);
            this.FloatTxt_EndNet1.Name = "FloatTxt_EndNet1";
            this.FloatTxt_EndNet1.ReadOnly = true;
            this.FloatTxt_EndNet1.Size = new System.Drawing.Size(116, 23);
            this.FloatTxt_EndNet1.TabIndex = 1026;
            this.FloatTxt_EndNet1.TableFlag = true;
            this.FloatTxt_EndNet1.Tag = "";
            this.FloatTxt_EndNet1.Text = "0";
            this.FloatTxt_EndNet1.Upper = false;
            // 
            // FloatTxt_Price1
            // 
            this.FloatTxt_Price1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_Price1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_Price1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.FloatTxt_Price1.Location = new System.Drawing.Point(390, 145);
            this.FloatTxt_Price1.Name = "FloatTxt_Price1";
            this.FloatTxt_Price1.Size = new System.Drawing.Size(128, 23);
            this.FloatTxt_Price1.TabIndex = 1027;
            this.FloatTxt_Price1.TableFlag = true;
            this.FloatTxt_Price1.Tag = "";
            this.FloatTxt_Price1.Text = "0";
            this.FloatTxt_Price1.Upper = false;
            this.FloatTxt_Price1.TextChanged += new System.EventHandler(this.FloatTxt_Price_TextChanged);
            // 
            // FloatTxt_Money1
            // 
            this.FloatTxt_Money1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_Money1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_Money1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.FloatTxt_Money1.Location = new System.Drawing.Point(614, 143);
            this.FloatTxt_Money1.Name = "FloatTxt_Money1";
            this.FloatTxt_Money1.ReadOnly = true;
            this.FloatTxt_Money1.Size = new System.Drawing.Size(116, 23);
            this.FloatTxt_Money1.TabIndex = 1028;
            this.FloatTxt_Money1.TableFlag = true;
            this.FloatTxt_Money1.Tag = "";
            this.FloatTxt_Money1.Text = "0";
            this.FloatTxt_Money1.Upper = false;
            // 
            // FloatTxt_DeductWei1
            // 
            this.FloatTxt_DeductWei1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_DeductWei1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_DeductWei1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.FloatTxt_DeductWei1.Location = new System.Drawing.Point(389, 174);
            this.FloatTxt_DeductWei1.Name = "FloatTxt_DeductWei1";
            this.FloatTxt_DeductWei1.Size = new System.Drawing.Size(129, 23);
            this.FloatTxt_DeductWei1.TabIndex = 1029;
            this.FloatTxt_DeductWei1.TableFlag = true;
            this.FloatTxt_DeductWei1.Tag = "";
            this.FloatTxt_DeductWei1.Text = "0";
            this.FloatTxt_DeductWei1.Upper = false;
            this.FloatTxt_DeductWei1.TextChanged += new System.EventHandler(this.FloatTxt_DeductWei_TextChanged);
            // 
            // FloatTxt_Impurity1
            // 
            this.FloatTxt_Impurity1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_Impurity1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_Impurity1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.FloatTxt_Impurity1.Location = new System.Drawing.Point(390, 86);
            this.FloatTxt_Impurity1.Name = "FloatTxt_Impurity1";
            this.FloatTxt_Impurity1.Size = new System.Drawing.Size(128, 23);
            this.FloatTxt_Impurity1.TabIndex = 1031;
            this.FloatTxt_Impurity1.TableFlag = true;
            this.FloatTxt_Impurity1.Tag = "";
            this.FloatTxt_Impurity1.Text = "0";
            this.FloatTxt_Impurity1.Upper = false;
            this.FloatTxt_Impurity1.TextChanged += new System.EventHandler(this.FloatTxt_Impurity_TextChanged);
            // 
            // Txt_CarCode1
            // 
            this.Txt_CarCode1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_CarCode1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Txt_CarCode1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_CarCode1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_CarCode1.Location = new System.Drawing.Point(87, 27);
            this.Txt_CarCode1.MaxLength = 7;
            this.Txt_CarCode1.Name = "Txt_CarCode1";
            this.Txt_CarCode1.Size = new System.Drawing.Size(162, 23);
            this.Txt_CarCode1.TabIndex = 1009;
            this.Txt_CarCode1.TableFlag = true;
            this.Txt_CarCode1.Tag = "";
            this.Txt_CarCode1.Upper = false;
            this.Txt_CarCode1.DoubleClick += new System.EventHandler(this.Txt_CarCode_DoubleClick);
            this.Txt_CarCode1.Leave += new System.EventHandler(this.Txt_CarCode1_Leave);
            this.Txt_CarCode1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_CarCode_KeyDown);
            // 
            // Txt_Send
            // 
            this.Txt_Send.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Send.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Send.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Send.Location = new System.Drawing.Point(87, 116);
            this.Txt_Send.Name = "Txt_Send";
            this.Txt_Send.Size = new System.Drawing.Size(162, 23);
            this.Txt_Send.TabIndex = 9;
            this.Txt_Send.TableFlag = false;
            this.Txt_Send.Tag = "";
            this.Txt_Send.Upper = false;
            this.Txt_Send.DoubleClick += new System.EventHandler(this.Txt_Send_DoubleClick);
            this.Txt_Send.Leave += new System.EventHandler(this.Txt_Send_Leave);
            this.Txt_Send.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Send_KeyDown);
            // 
            // Txt_Model
            // 
            this.Txt_Model.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Model.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Model.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Model.Location = new System.Drawing.Point(87, 147);
            this.Txt_Model.Name = "Txt_Model";
            this.Txt_Model.Size = new System.Drawing.Size(162, 23);
            this.Txt_Model.TabIndex = 15;
            this.Txt_Model.TableFlag = false;
            this.Txt_Model.Tag = "";
            this.Txt_Model.Upper = false;
            this.Txt_Model.DoubleClick += new System.EventHandler(this.Txt_Model_DoubleClick);
            this.Txt_Model.Leave += new System.EventHandler(this.Txt_Model_Leave);
            this.Txt_Model.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Model_KeyDown);
            // 
            // Txt_Specs
            // 
            this.Txt_Specs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Specs.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Specs.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Specs.Location = new System.Drawing.Point(87, 86);
            this.Txt_Specs.Name = "Txt_Specs";
            this.Txt_Specs.Size = new System.Drawing.Size(162, 23);
            this.Txt_Specs.TabIndex = 5;
            this.Txt_Specs.TableFlag = false;
            this.Txt_Specs.Tag = "";
            this.Txt_Specs.Upper = false;
            this.Txt_Specs.DoubleClick += new System.EventHandler(this.Txt_Specs_DoubleClick);
            this.Txt_Specs.Leave += new System.EventHandler(this.Txt_Specs_Leave);
            this.Txt_Specs.TextChanged += new System.EventHandler(this.Txt_Specs_TextChanged);
            this.Txt_Specs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Specs_KeyDown);
            // 
            // Txt_Item
            // 
            this.Txt_Item.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Item.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Item.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Item.Location = new System.Drawing.Point(87, 56);
            this.Txt_Item.Name = "Txt_Item";
            this.Txt_Item.Size = new System.Drawing.Size(162, 23);
            this.Txt_Item.TabIndex = 3;
            this.Txt_Item.TableFlag = false;
            this.Txt_Item.Tag = "";
            this.Txt_Item.Upper = false;
            this.Txt_Item.DoubleClick += new System.EventHandler(this.Txt_Item_DoubleClick);
            this.Txt_Item.Leave += new System.EventHandler(this.Txt_Item_Leave);
            this.Txt_Item.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Item_KeyDown);
            // 
            // timer_control
            // 
            this.timer_control.Tick += new System.EventHandler(this.timer_control_Tick);
            // 
            // timer_Down
            // 
            this.timer_Down.Tick += new System.EventHandler(this.timer_Down_Tick);
            // 
            // Timer_Car
            // 
            this.Timer_Car.Interval = 10000;
            this.Timer_Car.Tick += new System.EventHandler(this.Timer_Car_Tick);
            // 
            // Gv_Weight
            // 
            this.Gv_Weight.AllowUserToAddRows = false;
            this.Gv_Weight.AllowUserToDeleteRows = false;
            this.Gv_Weight.BackgroundColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Gv_Weight.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Gv_Weight.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Gv_Weight.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_Code,
            this.Col_CarCode,
            this.Col_Type,
            this.Col_Item,
            this.Col_Specs,
            this.Col_Strength,
            this.Col_Impervious,
            this.Col_Slump,
            this.Col_ConcreteWay,
            this.Col_ConcretePlace,
            this.Col_Place,
            this.Col_Gross,
            this.Col_Tare,
            this.Col_Send,
            this.Col_Accept,
            this.Col_Carry,
            this.Col_G_Oper,
            this.Col_T_Oper,
            this.Col_Model,
            this.Col_Driver,
            this.Col_Spare,
            this.Col_G_Time,
            this.Col_T_Time,
            this.Col_Plan_Code,
            this.Col_Cube,
            this.Col_InhereWei,
            this.Col_DifferWei,
            this.Col_Card});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Gv_Weight.DefaultCellStyle = dataGridViewCellStyle2;
            this.Gv_Weight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Gv_Weight.EnterNextRow = true;
            this.Gv_Weight.Location = new System.Drawing.Point(0, 432);
            this.Gv_Weight.Name = "Gv_Weight";
            this.Gv_Weight.ReadOnly = true;
            this.Gv_Weight.RowCode = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Gv_Weight.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.Gv_Weight.RowTemplate.Height = 23;
            this.Gv_Weight.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Gv_Weight.Size = new System.Drawing.Size(1030, 311);
            this.Gv_Weight.TabIndex = 1000;
            this.Gv_Weight.Total = false;
            this.Gv_Weight.TotalText = "";
            this.Gv_Weight.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Gv_Weight_CellDoubleClick);
            // 
            // Col_Code
            // 
            this.Col_Code.DataPropertyName = "Code";
            this.Col_Code.HeaderText = "Code";
            this.Col_Code.Name = "Col_Code";
            this.Col_Code.ReadOnly = true;
            // 
            // Col_CarCode
            // 
            this.Col_CarCode.DataPropertyName = "CarCode";
            this.Col_CarCode.HeaderText = "CarCode";
            this.Col_CarCode.Name = "Col_CarCode";
            this.Col_CarCode.ReadOnly = true;
            // 
            // Col_Type
            // 
            this.Col_Type.DataPropertyName = "Type";
            this.Col_Type.HeaderText = "Type";
            this.Col_Type.Name = "Col_Type";
            this.Col_Type.ReadOnly = true;
            // 
            // Col_Item
            // 
            this.Col_Item.DataPropertyName = "Item";
            this.Col_Item.HeaderText = "Item";
            this.Col_Item.Name = "Col_Item";
            this.Col_Item.ReadOnly = true;
            // 
            // Col_Specs
            // 
            this.Col_Specs.DataPropertyName = "Specs";
            this.Col_Specs.HeaderText = "Specs";
            this.Col_Specs.Name = "Col_Specs";
            this.Col_Specs.ReadOnly = true;
            // 
            // Col_Strength
            // 
            this.Col_Strength.DataPropertyName = "Strength";
            this.Col_Strength.HeaderText = "Strength";
            this.Col_Strength.Name = "Col_Strength";
            this.Col_Strength.ReadOnly = true;
            // 
            // Col_Impervious
            // 
            this.Col_Impervious.DataPropertyName = "Impervious";
            this.Col_Impervious.HeaderText = "Impervious";
            this.Col_Impervious.Name = "Col_Impervious";
            this.Col_Impervious.ReadOnly = true;
            // 
            // Col_Slump
            // 
            this.Col_Slump.DataPropertyName = "Slump";
            this.Col_Slump.HeaderText = "Slump";
            this.Col_Slump.Name = "Col_Slump";
            this.Col_Slump.ReadOnly = true;
            // 
            // Col_ConcreteWay
            // 
            this.Col_ConcreteWay.DataPropertyName = "ConcreteWay";
            this.Col_ConcreteWay.HeaderText = "ConcreteWay";
            this.Col_ConcreteWay.Name = "Col_ConcreteWay";
            this.Col_ConcreteWay.ReadOnly = true;
            // 
            // Col_ConcretePlace
            // 
            this.Col_ConcretePlace.DataPropertyName = "ConcretePlace";
            this.Col_ConcretePlace.HeaderText = "ConcretePlace";
            this.Col_ConcretePlace.Name = "Col_ConcretePlace";
            this.Col_ConcretePlace.ReadOnly = true;
            // 
            // Col_Place
            // 
            this.Col_Place.DataPropertyName = "Place";
            this.Col_Place.HeaderText = "Place";
            this.Col_Place.Name = "Col_Place";
            this.Col_Place.ReadOnly = true;
            // 
            // Col_Gross
            // 
            this.Col_Gross.DataPropertyName = "Gross";
            this.Col_Gross.HeaderText = "Gross";
            this.Col_Gross.Name = "Col_Gross";
            this.Col_Gross.ReadOnly = true;
            // 
            // Col_Tare
            // 
            this.Col_Tare.DataPropertyName = "Tare";
            this.Col_Tare.HeaderText = "Tare";
            this.Col_Tare.Name = "Col_Tare";
            this.Col_Tare.ReadOnly = true;
            // 
            // Col_Send
            // 
            this.Col_Send.DataPropertyName = "Send";
            this.Col_Send.HeaderText = "Send";
            this.Col_Send.Name = "Col_Send";
            this.Col_Send.ReadOnly = true;
            // 
            // Col_Accept
            // 
            this.Col_Accept.DataPropertyName = "Accept";
            this.Col_Accept.HeaderText = "Accept";
            this.Col_Accept.Name = "Col_Accept";
            this.Col_Accept.ReadOnly = true;
            // 
            // Col_Carry
            // 
            this.Col_Carry.DataPropertyName = "Carry";
            this.Col_Carry.HeaderText = "Carry";
            this.Col_Carry.Name = "Col_Carry";
            this.Col_Carry.ReadOnly = true;
            // 
            // Col_G_Oper
            // 
            this.Col_G_Oper.DataPropertyName = "G_Oper";
            this.Col_G_Oper.HeaderText = "G_Oper";
            this.Col_G_Oper.Name = "Col_G_Oper";
            this.Col_G_Oper.ReadOnly = true;
            // 
            // Col_T_Oper
            // 
            this.Col_T_Oper.DataPropertyName = "T_Oper";
            this.Col_T_Oper.HeaderText = "T_Oper";
            this.Col_T_Oper.Name = "Col_T_Oper";
            this.Col_T_Oper.ReadOnly = true;
            // 
            // Col_Model
            // 
            this.Col_Model.DataPropertyName = "Model";
            this.Col_Model.HeaderText = "Model";
            this.Col_Model.Name = "Col_Model";
            this.Col_Model.ReadOnly = true;
            // 
            // Col_Driver
            // 
            this.Col_Driver.DataPropertyName = "Driver";
            this.Col_Driver.HeaderText = "Driver";
            this.Col_Driver.Name = "Col_Driver";
            this.Col_Driver.ReadOnly = true;
            // 
            // Col_Spare
            // 
            this.Col_Spare.DataPropertyName = "Spare";
            this.Col_Spare.HeaderText = "Spare";
            this.Col_Spare.Name = "Col_Spare";
            this.Col_Spare.ReadOnly = true;
            // 
            // Col_G_Time
            // 
            this.Col_G_Time.DataPropertyName = "G_Time";
            this.Col_G_Time.HeaderText = "G_Time";
            this.Col_G_Time.Name = "Col_G_Time";
            this.Col_G_Time.ReadOnly = true;
            // 
            // Col_T_Time
            // 
            this.Col_T_Time.DataPropertyName = "T_Time";
            this.Col_T_Time.HeaderText = "T_Time";
            this.Col_T_Time.Name = "Col_T_Time";
            this.Col_T_Time.ReadOnly = true;
            // 
            // Col_Plan_Code
            // 
            this.Col_Plan_Code.DataPropertyName = "Plan_Code";
            this.Col_Plan_Code.HeaderText = "Plan_Code";
            this.Col_Plan_Code.Name = "Col_Plan_Code";
            this.Col_Plan_Code.ReadOnly = true;
            // 
            // Col_Cube
            // 
            this.Col_Cube.DataPropertyName = "Cube";
            this.Col_Cube.HeaderText = "Cube";
            this.Col_Cube.Name = "Col_Cube";
            this.Col_Cube.ReadOnly = true;
            // 
            // Col_InhereWei
            // 
            this.Col_InhereWei.DataPropertyName = "InhereWei";
            this.Col_InhereWei.HeaderText = "InhereWei";
            this.Col_InhereWei.Name = "Col_InhereWei";
            this.Col_InhereWei.ReadOnly = true;
            // 
            // Col_DifferWei
            // 
            this.Col_DifferWei.DataPropertyName = "DifferWei";
            this.Col_DifferWei.HeaderText = "DifferWei";
            this.Col_DifferWei.Name = "Col_DifferWei";
            this.Col_DifferWei.ReadOnly = true;
            // 
            // Col_Card
            // 
            this.Col_Card.DataPropertyName = "Card";
            this.Col_Card.HeaderText = "Card";
            this.Col_Card.Name = "Col_Card";
            this.Col_Card.ReadOnly = true;
            // 
            // V_C_Weight
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ClientSize = new System.Drawing.Size(1030, 743);
            this.Controls.Add(this.Gv_Weight);
            this.Controls.Add(this.groupBox4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(998, 699);
            this.Name = "V_C_Weight";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "";
            this.Text = "车辆过磅";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.V_C_Weight_FormClosed);
            this.Resize += new System.EventHandler(this.V_C_Weight_Resize);
            this.Move += new System.EventHandler(this.V_C_Weight_Move);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.V_C_Weight_FormClosing);
            this.Load += new System.EventHandler(this.V_C_Weight_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PB_RoadSluice2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_RoadSluice1)).EndInit();
            this.Gb_W_Info.ResumeLayout(false);
            this.Gb_W_Info.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axOsd3)).EndInit();
            this.gB_picture.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axOsd1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Video3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Video1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Video4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_Video2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axOsd2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axOsd4)).EndInit();
            this.Weight_Oper.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.Weight_Info.ResumeLayout(false);
            this.TC_Weight.ResumeLayout(false);
            this.Table_Type1.ResumeLayout(false);
            this.Table_Type1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_IdCard)).EndInit();
            this.gB_Curve.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pB_Curve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axISPICREC1)).EndInit();
            this.Table_Type2.ResumeLayout(false);
            this.Table_Type2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gv_Weight)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
