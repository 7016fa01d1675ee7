namespace SOLRONOR.MyLog
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;

    using SOLRONOR.MyComm;
    using SOLRONOR.BLL.Weight;
    using SOLRONOR.Model.Weight;

    public partial class OperData : Form
    {
        private void InitializeComponent()
        {
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.TC_Weight = new System.Windows.Forms.TabControl();
            this.Table_Type1 = new System.Windows.Forms.TabPage();
            this.Txt_Place1 = new SOLRONOR.Control.TextBox.TextBox();
            this.Btn_Place1 = new System.Windows.Forms.Button();
            this.Lab_Place1 = new System.Windows.Forms.Label();
            this.Lab_Carry1 = new System.Windows.Forms.Label();
            this.Txt_Spare1 = new SOLRONOR.Control.TextBox.TextBox();
            this.Txt_Carry1 = new SOLRONOR.Control.TextBox.TextBox();
            this.Btn_Carry1 = new System.Windows.Forms.Button();
            this.Btn_Spare1 = new System.Windows.Forms.Button();
            this.Lab_Spare1 = new System.Windows.Forms.Label();
            this.Txt_Scube = new SOLRONOR.Control.TextBox.FloatTextBox();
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
            this.FloatTxt_Cube = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.Txt_Accept = new SOLRONOR.Control.TextBox.TextBox();
            this.Lab_Accept = new System.Windows.Forms.Label();
            this.Lab_Cube = new System.Windows.Forms.Label();
            this.Btn_Accept = new System.Windows.Forms.Button();
            this.FloatTxt_DifferWei = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.Txt_Driver = new SOLRONOR.Control.TextBox.TextBox();
            this.FloatTxt_InhereWei = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.Btn_Driver = new System.Windows.Forms.Button();
            this.Lab_DifferWei = new System.Windows.Forms.Label();
            this.Lab_InhereWei = new System.Windows.Forms.Label();
            this.Btn_Plan_Name = new System.Windows.Forms.Button();
            this.Lab_Driver = new System.Windows.Forms.Label();
            this.Lab_Plan_Name = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.Txt_Plan_Name = new SOLRONOR.Control.TextBox.TextBox();
            this.Lab_CarCode = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.FloatTxt_Gross = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.Lab_Card = new System.Windows.Forms.Label();
            this.FloatTxt_Tare = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.FloatTxt_Net = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.FloatTxt_EndNet = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.Lab_ImpurityRate = new System.Windows.Forms.Label();
            this.FloatTxt_Price = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.Lab_DeductRate = new System.Windows.Forms.Label();
            this.FloatTxt_Money = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.Lab_Impurity = new System.Windows.Forms.Label();
            this.FloatTxt_DeductWei = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.Txt_CarCode = new SOLRONOR.Control.TextBox.TextBox();
            this.Lab_DeductWei = new System.Windows.Forms.Label();
            this.FloatTxt_DeductRate = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.Lab_Money = new System.Windows.Forms.Label();
            this.FloatTxt_Impurity = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.Lab_Price = new System.Windows.Forms.Label();
            this.FloatTxt_ImpurityRate = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.Btn_CarCode = new System.Windows.Forms.Button();
            this.Lab_EndNet = new System.Windows.Forms.Label();
            this.Lab_Gross = new System.Windows.Forms.Label();
            this.Lab_Net = new System.Windows.Forms.Label();
            this.Lab_Tare = new System.Windows.Forms.Label();
            this.Table_Type2 = new System.Windows.Forms.TabPage();
            this.Txt_Scube1 = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.FloatTxt_InhereWei1 = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.Lab_InhereWei1 = new System.Windows.Forms.Label();
            this.FloatTxt_Cube1 = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.Lab_Cube1 = new System.Windows.Forms.Label();
            this.FloatTxt_DifferWei1 = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.Lab_DifferWei1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.FloatTxt_Gross1 = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.FloatTxt_Tare1 = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.FloatTxt_Net1 = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.FloatTxt_EndNet1 = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.Lab_ImpurityRate1 = new System.Windows.Forms.Label();
            this.FloatTxt_Price1 = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.Lab_DeductRate1 = new System.Windows.Forms.Label();
            this.FloatTxt_Money1 = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.Lab_Impurity1 = new System.Windows.Forms.Label();
            this.FloatTxt_DeductWei1 = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.Lab_DeductWei1 = new System.Windows.Forms.Label();
            this.FloatTxt_DeductRate1 = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.Lab_Money1 = new System.Windows.Forms.Label();
            this.FloatTxt_Impurity1 = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.Lab_Price1 = new System.Windows.Forms.Label();
            this.FloatTxt_ImpurityRate1 = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.Lab_EndNet1 = new System.Windows.Forms.Label();
            this.Lab_Gross1 = new System.Windows.Forms.Label();
            this.Lab_Net1 = new System.Windows.Forms.Label();
            this.Lab_Tare1 = new System.Windows.Forms.Label();
            this.Lab_CarCode1 = new System.Windows.Forms.Label();
            this.Txt_CarCode1 = new SOLRONOR.Control.TextBox.TextBox();
            this.Btn_CarCode1 = new System.Windows.Forms.Button();
            this.Txt_Send = new SOLRONOR.Control.TextBox.TextBox();
            this.Txt_Place = new SOLRONOR.Control.TextBox.TextBox();
            this.Btn_Place = new System.Windows.Forms.Button();
            this.Txt_Model = new SOLRONOR.Control.TextBox.TextBox();
            this.Lab_Place = new System.Windows.Forms.Label();
            this.Lab_Model = new System.Windows.Forms.Label();
            this.Lab_Item = new System.Windows.Forms.Label();
            this.Btn_Model = new System.Windows.Forms.Button();
            this.Lab_Carry = new System.Windows.Forms.Label();
            this.Lab_Specs = new System.Windows.Forms.Label();
            this.Txt_Spare = new SOLRONOR.Control.TextBox.TextBox();
            this.Txt_Carry = new SOLRONOR.Control.TextBox.TextBox();
            this.Btn_Carry = new System.Windows.Forms.Button();
            this.Btn_Item = new System.Windows.Forms.Button();
            this.Lab_Send = new System.Windows.Forms.Label();
            this.Txt_Specs = new SOLRONOR.Control.TextBox.TextBox();
            this.Btn_Spare = new System.Windows.Forms.Button();
            this.Btn_Specs = new System.Windows.Forms.Button();
            this.Txt_Item = new SOLRONOR.Control.TextBox.TextBox();
            this.Btn_Send = new System.Windows.Forms.Button();
            this.Lab_Spare = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.TC_Weight.SuspendLayout();
            this.Table_Type1.SuspendLayout();
            this.Table_Type2.SuspendLayout();
            this.SuspendLayout();
            //
            //button2
            //
            this.button2.Location = new System.Drawing.Point(231, 455);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(62, 36);
            this.button2.TabIndex = 1;
            this.button2.Text = "添加";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            //
            //button1
            //
            this.button1.Location = new System.Drawing.Point(367, 455);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(62, 36);
            this.button1.TabIndex = 0;
            this.button1.Text = "取消";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            //
            //button3
            //
            this.button3.Location = new System.Drawing.Point(314, 8);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(61, 34);
            this.button3.TabIndex = 2;
            this.button3.Text = "查询";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            //
            //textBox1
            //
            this.textBox1.Location = new System.Drawing.Point(109, 14);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(193, 21);
            this.textBox1.TabIndex = 3;
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            //
            //label1
            //
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(76, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "序号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //label2
            //
            this.label2.Location = new System.Drawing.Point(110, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(187, 36);
            this.label2.TabIndex = 103;
            this.label2.Text = "序号";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //label3
            //
            this.label3.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(386, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(278, 36);
            this.label3.TabIndex = 105;
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //groupBox1
            //
            this.groupBox1.Controls.Add(this.TC_Weight);
            this.groupBox1.Location = new System.Drawing.Point(8, 44);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(656, 398);
            this.groupBox1.TabIndex = 104;
            this.groupBox1.TabStop = false;

            //
            //TC_Weight
            //

            this.TC_Weight.Controls.Add(this.Table_Type1);
            this.TC_Weight.Controls.Add(this.Table_Type2);
            this.TC_Weight.Location = new System.Drawing.Point(2, 7);
            this.TC_Weight.Name = "TC_Weight";
            this.TC_Weight.SelectedIndex = 0;
            this.TC_Weight.Size = new System.Drawing.Size(638, 391);
            this.TC_Weight.TabIndex = 1026;
            this.TC_Weight.SelectedIndexChanged += new System.EventHandler(this.TC_Weight_SelectedIndexChanged);
            //
            //Table_Type1
            //
            this.Table_Type1.Controls.Add(this.Txt_Place1);
            this.Table_Type1.Controls.Add(this.Btn_Place1);
            this.Table_Type1.Controls.Add(this.Lab_Place1);
            this.Table_Type1.Controls.Add(this.Lab_Carry1);
            this.Table_Type1.Controls.Add(this.Txt_Spare1);
            this.Table_Type1.Controls.Add(this.Txt_Carry1);
            this.Table_Type1.Controls.Add(this.Btn_Carry1);
            this.Table_Type1.Controls.Add(this.Btn_Spare1);
            this.Table_Type1.Controls.Add(this.Lab_Spare1);
            this.Table_Type1.Controls.Add(this.Txt_Scube);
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
            this.Table_Type1.Controls.Add(this.FloatTxt_Cube);
            this.Table_Type1.Controls.Add(this.Txt_Accept);
            this.Table_Type1.Controls.Add(this.Lab_Accept);
            this.Table_Type1.Controls.Add(this.Lab_Cube);
            this.Table_Type1.Controls.Add(this.Btn_Accept);
            this.Table_Type1.Controls.Add(this.FloatTxt_DifferWei);
            this.Table_Type1.Controls.Add(this.Txt_Driver);
            this.Table_Type1.Controls.Add(this.FloatTxt_InhereWei);
            this.Table_Type1.Controls.Add(this.Btn_Driver);
            this.Table_Type1.Controls.Add(this.Lab_DifferWei);
            this.Table_Type1.Controls.Add(this.Lab_InhereWei);
            this.Table_Type1.Controls.Add(this.Btn_Plan_Name);
            this.Table_Type1.Controls.Add(this.Lab_Driver);
            this.Table_Type1.Controls.Add(this.Lab_Plan_Name);
            this.Table_Type1.Controls.Add(this.label16);
            this.Table_Type1.Controls.Add(this.Txt_Plan_Name);
            this.Table_Type1.Controls.Add(this.Lab_CarCode);
            this.Table_Type1.Controls.Add(this.label17);
            this.Table_Type1.Controls.Add(this.FloatTxt_Gross);
            this.Table_Type1.Controls.Add(this.Lab_Card);
            this.Table_Type1.Controls.Add(this.FloatTxt_Tare);
            this.Table_Type1.Controls.Add(this.FloatTxt_Net);
            this.Table_Type1.Controls.Add(this.FloatTxt_EndNet);
            this.Table_Type1.Controls.Add(this.Lab_ImpurityRate);
            this.Table_Type1.Controls.Add(this.FloatTxt_Price);
            this.Table_Type1.Controls.Add(this.Lab_DeductRate);
            this.Table_Type1.Controls.Add(this.FloatTxt_Money);
            this.Table_Type1.Controls.Add(this.Lab_Impurity);
            this.Table_Type1.Controls.Add(this.FloatTxt_DeductWei);
            this.Table_Type1.Controls.Add(this.Txt_CarCode);
            this.Table_Type1.Controls.Add(this.Lab_DeductWei);
            this.Table_Type1.Controls.Add(this.FloatTxt_DeductRate);
            this.Table_Type1.Controls.Add(this.Lab_Money);
            this.Table_Type1.Controls.Add(this.FloatTxt_Impurity);
            this.Table_Type1.Controls.Add(this.Lab_Price);
            this.Table_Type1.Controls.Add(this.FloatTxt_ImpurityRate);
            this.Table_Type1.Controls.Add(this.Btn_CarCode);
            this.Table_Type1.Controls.Add(this.Lab_EndNet);
            this.Table_Type1.Controls.Add(this.Lab_Gross);
            this.Table_Type1.Controls.Add(this.Lab_Net);
            this.Table_Type1.Controls.Add(this.Lab_Tare);
            this.Table_Type1.Location = new System.Drawing.Point(4, 21);
            this.Table_Type1.Name = "Table_Type1";
            this.Table_Type1.Padding = new System.Windows.Forms.Padding(3);
            this.Table_Type1.Size = new System.Drawing.Size(630, 366);
            this.Table_Type1.TabIndex = 0;
            this.Table_Type1.Text = "出厂";
            this.Table_Type1.UseVisualStyleBackColor = true;
            //
            //Txt_Place1
            //
            this.Txt_Place1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Place1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Place1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Place1.Location = new System.Drawing.Point(391, 341);
            this.Txt_Place1.Name = "Txt_Place1";
            this.Txt_Place1.Size = new System.Drawing.Size(129, 23);
            this.Txt_Place1.TabIndex = 1041;
            this.Txt_Place1.TableFlag = false;
            this.Txt_Place1.Tag = "";
            this.Txt_Place1.Upper = false;
            this.Txt_Place1.DoubleClick += new System.EventHandler(this.Txt_Place_DoubleClick);
            this.Txt_Place1.Leave += new System.EventHandler(this.Txt_Place_Leave);
            this.Txt_Place1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Place_KeyDown);
            //
            //Btn_Place1
            //
            this.Btn_Place1.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_Place1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Place1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Place1.Location = new System.Drawing.Point(519, 341);
            this.Btn_Place1.Name = "Btn_Place1";
            this.Btn_Place1.Size = new System.Drawing.Size(22, 23);
            this.Btn_Place1.TabIndex = 1042;
            this.Btn_Place1.UseVisualStyleBackColor = true;
            this.Btn_Place1.Click += new System.EventHandler(this.Btn_Place_Click);
            //
            //Lab_Place1
            //
            this.Lab_Place1.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Place1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Place1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lab_Place1.Location = new System.Drawing.Point(310, 341);
            this.Lab_Place1.Name = "Lab_Place1";
            this.Lab_Place1.Size = new System.Drawing.Size(79, 20);
            this.Lab_Place1.TabIndex = 1045;
            this.Lab_Place1.Text = "label5";
            this.Lab_Place1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Lab_Carry1
            //
            this.Lab_Carry1.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Carry1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Carry1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lab_Carry1.Location = new System.Drawing.Point(1, 337);
            this.Lab_Carry1.Name = "Lab_Carry1";
            this.Lab_Carry1.Size = new System.Drawing.Size(79, 20);
            this.Lab_Carry1.TabIndex = 1046;
            this.Lab_Carry1.Text = "label8";
            this.Lab_Carry1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Txt_Spare1
            //
            this.Txt_Spare1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Spare1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Spare1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Spare1.Location = new System.Drawing.Point(391, 312);
            this.Txt_Spare1.Name = "Txt_Spare1";
            this.Txt_Spare1.Size = new System.Drawing.Size(129, 23);
            this.Txt_Spare1.TabIndex = 1048;
            this.Txt_Spare1.TableFlag = false;
            this.Txt_Spare1.Tag = "";
            this.Txt_Spare1.Upper = false;
            this.Txt_Spare1.DoubleClick += new System.EventHandler(this.Txt_Spare_DoubleClick);
            this.Txt_Spare1.Leave += new System.EventHandler(this.Txt_Spare_Leave);
            this.Txt_Spare1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Spare_KeyDown);
            //
            //Txt_Carry1
            //
            this.Txt_Carry1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Carry1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Carry1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Carry1.Location = new System.Drawing.Point(83, 336);
            this.Txt_Carry1.Name = "Txt_Carry1";
            this.Txt_Carry1.Size = new System.Drawing.Size(162, 23);
            this.Txt_Carry1.TabIndex = 1043;
            this.Txt_Carry1.TableFlag = false;
            this.Txt_Carry1.Tag = "";
            this.Txt_Carry1.Upper = false;
            this.Txt_Carry1.DoubleClick += new System.EventHandler(this.Txt_Carry_DoubleClick);
            this.Txt_Carry1.Leave += new System.EventHandler(this.Txt_Carry_Leave);
            this.Txt_Carry1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Carry_KeyDown);
            //
            //Btn_Carry1
            //
            this.Btn_Carry1.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_Carry1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Carry1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Carry1.Location = new System.Drawing.Point(244, 336);
            this.Btn_Carry1.Name = "Btn_Carry1";
            this.Btn_Carry1.Size = new System.Drawing.Size(22, 23);
            this.Btn_Carry1.TabIndex = 1044;
            this.Btn_Carry1.UseVisualStyleBackColor = true;
            this.Btn_Carry1.Click += new System.EventHandler(this.Btn_Carry_Click);
            //
            //Btn_Spare1
            //
            this.Btn_Spare1.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_Spare1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Spare1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Spare1.Location = new System.Drawing.Point(519, 312);
            this.Btn_Spare1.Name = "Btn_Spare1";
            this.Btn_Spare1.Size = new System.Drawing.Size(22, 23);
            this.Btn_Spare1.TabIndex = 1049;
            this.Btn_Spare1.UseVisualStyleBackColor = true;
            this.Btn_Spare1.Click += new System.EventHandler(this.Btn_Spare_Click);
            //
            //Lab_Spare1
            //
            this.Lab_Spare1.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Spare1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Spare1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lab_Spare1.Location = new System.Drawing.Point(310, 312);
            this.Lab_Spare1.Name = "Lab_Spare1";
            this.Lab_Spare1.Size = new System.Drawing.Size(79, 20);
            this.Lab_Spare1.TabIndex = 1047;
            this.Lab_Spare1.Text = "Label21";
            this.Lab_Spare1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Txt_Scube
            //
            this.Txt_Scube.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Scube.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Scube.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Scube.Location = new System.Drawing.Point(244, 307);
            this.Txt_Scube.Name = "Txt_Scube";
            this.Txt_Scube.Size = new System.Drawing.Size(32, 23);
            this.Txt_Scube.TabIndex = 1040;
            this.Txt_Scube.TableFlag = true;
            this.Txt_Scube.Tag = "";
            this.Txt_Scube.Text = "0";
            this.Txt_Scube.Upper = false;
            this.Txt_Scube.Visible = false;
            //
            //Txt_Card
            //
            this.Txt_Card.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Card.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Card.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Card.Location = new System.Drawing.Point(85, 42);
            this.Txt_Card.Name = "Txt_Card";
            this.Txt_Card.Size = new System.Drawing.Size(161, 23);
            this.Txt_Card.TabIndex = 1011;
            this.Txt_Card.TableFlag = true;
            this.Txt_Card.Tag = "";
            this.Txt_Card.Upper = false;
            //
            //Btn_Slump
            //
            this.Btn_Slump.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_Slump.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Slump.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Slump.Location = new System.Drawing.Point(244, 247);
            this.Btn_Slump.Name = "Btn_Slump";
            this.Btn_Slump.Size = new System.Drawing.Size(22, 23);
            this.Btn_Slump.TabIndex = 1039;
            this.Btn_Slump.UseVisualStyleBackColor = true;
            this.Btn_Slump.Click += new System.EventHandler(this.Btn_Slump_Click);
            //
            //Lab_Slump
            //
            this.Lab_Slump.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Slump.Location = new System.Drawing.Point(9, 252);
            this.Lab_Slump.Name = "Lab_Slump";
            this.Lab_Slump.Size = new System.Drawing.Size(72, 20);
            this.Lab_Slump.TabIndex = 1038;
            this.Lab_Slump.Text = "现场坍落度";
            this.Lab_Slump.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Txt_Slump
            //
            this.Txt_Slump.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Slump.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Slump.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Slump.Location = new System.Drawing.Point(85, 247);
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
            //Btn_ConcretePlace
            //
            this.Btn_ConcretePlace.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_ConcretePlace.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_ConcretePlace.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_ConcretePlace.Location = new System.Drawing.Point(244, 218);
            this.Btn_ConcretePlace.Name = "Btn_ConcretePlace";
            this.Btn_ConcretePlace.Size = new System.Drawing.Size(22, 23);
            this.Btn_ConcretePlace.TabIndex = 1036;
            this.Btn_ConcretePlace.UseVisualStyleBackColor = true;
            this.Btn_ConcretePlace.Click += new System.EventHandler(this.Btn_ConcretePlace_Click);
            //
            //Lab_ConcretePlace
            //
            this.Lab_ConcretePlace.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_ConcretePlace.Location = new System.Drawing.Point(9, 219);
            this.Lab_ConcretePlace.Name = "Lab_ConcretePlace";
            this.Lab_ConcretePlace.Size = new System.Drawing.Size(72, 20);
            this.Lab_ConcretePlace.TabIndex = 1035;
            this.Lab_ConcretePlace.Text = "浇筑部位";
            this.Lab_ConcretePlace.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Txt_ConcretePlace
            //
            this.Txt_ConcretePlace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_ConcretePlace.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_ConcretePlace.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_ConcretePlace.Location = new System.Drawing.Point(85, 218);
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
            //Btn_ConcreteWay
            //
            this.Btn_ConcreteWay.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_ConcreteWay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_ConcreteWay.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_ConcreteWay.Location = new System.Drawing.Point(245, 159);
            this.Btn_ConcreteWay.Name = "Btn_ConcreteWay";
            this.Btn_ConcreteWay.Size = new System.Drawing.Size(22, 23);
            this.Btn_ConcreteWay.TabIndex = 1033;
            this.Btn_ConcreteWay.UseVisualStyleBackColor = true;
            this.Btn_ConcreteWay.Click += new System.EventHandler(this.Btn_ConcreteWay_Click);
            //
            //Lab_ConcreteWay
            //
            this.Lab_ConcreteWay.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_ConcreteWay.Location = new System.Drawing.Point(10, 161);
            this.Lab_ConcreteWay.Name = "Lab_ConcreteWay";
            this.Lab_ConcreteWay.Size = new System.Drawing.Size(72, 20);
            this.Lab_ConcreteWay.TabIndex = 1032;
            this.Lab_ConcreteWay.Text = "浇筑方式";
            this.Lab_ConcreteWay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Txt_ConcreteWay
            //
            this.Txt_ConcreteWay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_ConcreteWay.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_ConcreteWay.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_ConcreteWay.Location = new System.Drawing.Point(85, 159);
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
            //Btn_Impervious
            //
            this.Btn_Impervious.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_Impervious.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Impervious.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Impervious.Location = new System.Drawing.Point(245, 131);
            this.Btn_Impervious.Name = "Btn_Impervious";
            this.Btn_Impervious.Size = new System.Drawing.Size(22, 23);
            this.Btn_Impervious.TabIndex = 1030;
            this.Btn_Impervious.UseVisualStyleBackColor = true;
            this.Btn_Impervious.Click += new System.EventHandler(this.Btn_Impervious_Click);
            //
            //Lab_Impervious
            //
            this.Lab_Impervious.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Impervious.Location = new System.Drawing.Point(11, 133);
            this.Lab_Impervious.Name = "Lab_Impervious";
            this.Lab_Impervious.Size = new System.Drawing.Size(72, 20);
            this.Lab_Impervious.TabIndex = 1029;
            this.Lab_Impervious.Text = "抗渗等级";
            this.Lab_Impervious.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Txt_Impervious
            //
            this.Txt_Impervious.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Impervious.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Impervious.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Impervious.Location = new System.Drawing.Point(85, 131);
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
            //Btn_Strength
            //
            this.Btn_Strength.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_Strength.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Strength.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Strength.Location = new System.Drawing.Point(245, 102);
            this.Btn_Strength.Name = "Btn_Strength";
            this.Btn_Strength.Size = new System.Drawing.Size(22, 23);
            this.Btn_Strength.TabIndex = 1027;
            this.Btn_Strength.UseVisualStyleBackColor = true;
            this.Btn_Strength.Click += new System.EventHandler(this.Btn_Strength_Click);
            //
            //Lab_Strength
            //
            this.Lab_Strength.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Strength.Location = new System.Drawing.Point(10, 104);
            this.Lab_Strength.Name = "Lab_Strength";
            this.Lab_Strength.Size = new System.Drawing.Size(72, 20);
            this.Lab_Strength.TabIndex = 1026;
            this.Lab_Strength.Text = "强度等级";
            this.Lab_Strength.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Txt_Strength
            //
            this.Txt_Strength.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Strength.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Strength.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Strength.Location = new System.Drawing.Point(85, 102);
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
            //FloatTxt_Cube
            //
            this.FloatTxt_Cube.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_Cube.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_Cube.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.FloatTxt_Cube.Location = new System.Drawing.Point(84, 307);
            this.FloatTxt_Cube.Name = "FloatTxt_Cube";
            this.FloatTxt_Cube.Size = new System.Drawing.Size(161, 23);
            this.FloatTxt_Cube.TabIndex = 1024;
            this.FloatTxt_Cube.TableFlag = true;
            this.FloatTxt_Cube.Tag = "";
            this.FloatTxt_Cube.Text = "0";
            this.FloatTxt_Cube.Upper = false;
            //
            //Txt_Accept
            //
            this.Txt_Accept.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Accept.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Accept.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Accept.Location = new System.Drawing.Point(85, 188);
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
            //Lab_Accept
            //
            this.Lab_Accept.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Accept.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Accept.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lab_Accept.Location = new System.Drawing.Point(4, 189);
            this.Lab_Accept.Name = "Lab_Accept";
            this.Lab_Accept.Size = new System.Drawing.Size(77, 20);
            this.Lab_Accept.TabIndex = 37;
            this.Lab_Accept.Text = "label7";
            this.Lab_Accept.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Lab_Cube
            //
            this.Lab_Cube.AutoSize = true;
            this.Lab_Cube.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Cube.Location = new System.Drawing.Point(46, 312);
            this.Lab_Cube.Name = "Lab_Cube";
            this.Lab_Cube.Size = new System.Drawing.Size(35, 14);
            this.Lab_Cube.TabIndex = 1023;
            this.Lab_Cube.Text = "折方";
            this.Lab_Cube.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Btn_Accept
            //
            this.Btn_Accept.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_Accept.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Accept.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Accept.Location = new System.Drawing.Point(245, 188);
            this.Btn_Accept.Name = "Btn_Accept";
            this.Btn_Accept.Size = new System.Drawing.Size(22, 23);
            this.Btn_Accept.TabIndex = 12;
            this.Btn_Accept.UseVisualStyleBackColor = true;
            this.Btn_Accept.Click += new System.EventHandler(this.Btn_Accept_Click);
            //
            //FloatTxt_DifferWei
            //
            this.FloatTxt_DifferWei.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_DifferWei.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_DifferWei.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.FloatTxt_DifferWei.Location = new System.Drawing.Point(391, 222);
            this.FloatTxt_DifferWei.Name = "FloatTxt_DifferWei";
            this.FloatTxt_DifferWei.ReadOnly = true;
            this.FloatTxt_DifferWei.Size = new System.Drawing.Size(129, 23);
            this.FloatTxt_DifferWei.TabIndex = 1022;
            this.FloatTxt_DifferWei.TableFlag = true;
            this.FloatTxt_DifferWei.Tag = "";
            this.FloatTxt_DifferWei.Text = "0";
            this.FloatTxt_DifferWei.Upper = false;
            //
            //Txt_Driver
            //
            this.Txt_Driver.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Driver.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Driver.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Driver.Location = new System.Drawing.Point(85, 276);
            this.Txt_Driver.Name = "Txt_Driver";
            this.Txt_Driver.Size = new System.Drawing.Size(162, 23);
            this.Txt_Driver.TabIndex = 1005;
            this.Txt_Driver.TableFlag = false;
            this.Txt_Driver.Tag = "";
            this.Txt_Driver.Upper = false;
            this.Txt_Driver.DoubleClick += new System.EventHandler(this.Txt_Driver_DoubleClick);
            this.Txt_Driver.Leave += new System.EventHandler(this.Txt_Driver_Leave);
            this.Txt_Driver.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Driver_KeyDown);
            //
            //FloatTxt_InhereWei
            //
            this.FloatTxt_InhereWei.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_InhereWei.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_InhereWei.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.FloatTxt_InhereWei.Location = new System.Drawing.Point(391, 193);
            this.FloatTxt_InhereWei.Name = "FloatTxt_InhereWei";
            this.FloatTxt_InhereWei.ReadOnly = true;
            this.FloatTxt_InhereWei.Size = new System.Drawing.Size(129, 23);
            this.FloatTxt_InhereWei.TabIndex = 1021;
            this.FloatTxt_InhereWei.TableFlag = true;
            this.FloatTxt_InhereWei.Tag = "";
            this.FloatTxt_InhereWei.Text = "0";
            this.FloatTxt_InhereWei.Upper = false;
            this.FloatTxt_InhereWei.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FloatTxt_InhereWei_KeyUp);
            //
            //Btn_Driver
            //
            this.Btn_Driver.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_Driver.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Driver.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Driver.Location = new System.Drawing.Point(246, 276);
            this.Btn_Driver.Name = "Btn_Driver";
            this.Btn_Driver.Size = new System.Drawing.Size(22, 23);
            this.Btn_Driver.TabIndex = 1007;
            this.Btn_Driver.UseVisualStyleBackColor = true;
            this.Btn_Driver.Click += new System.EventHandler(this.Btn_Driver_Click);
            //
            //Lab_DifferWei
            //
            this.Lab_DifferWei.AutoSize = true;
            this.Lab_DifferWei.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_DifferWei.Location = new System.Drawing.Point(341, 227);
            this.Lab_DifferWei.Name = "Lab_DifferWei";
            this.Lab_DifferWei.Size = new System.Drawing.Size(49, 14);
            this.Lab_DifferWei.TabIndex = 1019;
            this.Lab_DifferWei.Text = "label5";
            this.Lab_DifferWei.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Lab_InhereWei
            //
            this.Lab_InhereWei.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_InhereWei.Location = new System.Drawing.Point(305, 194);
            this.Lab_InhereWei.Name = "Lab_InhereWei";
            this.Lab_InhereWei.Size = new System.Drawing.Size(85, 22);
            this.Lab_InhereWei.TabIndex = 1017;
            this.Lab_InhereWei.Text = "label4";
            this.Lab_InhereWei.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Btn_Plan_Name
            //
            this.Btn_Plan_Name.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_Plan_Name.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Plan_Name.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Plan_Name.Location = new System.Drawing.Point(245, 72);
            this.Btn_Plan_Name.Name = "Btn_Plan_Name";
            this.Btn_Plan_Name.Size = new System.Drawing.Size(22, 23);
            this.Btn_Plan_Name.TabIndex = 1016;
            this.Btn_Plan_Name.UseVisualStyleBackColor = true;
            this.Btn_Plan_Name.Click += new System.EventHandler(this.Btn_Plan_Name_Click);
            //
            //Lab_Driver
            //
            this.Lab_Driver.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Driver.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Driver.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lab_Driver.Location = new System.Drawing.Point(1, 277);
            this.Lab_Driver.Name = "Lab_Driver";
            this.Lab_Driver.Size = new System.Drawing.Size(81, 20);
            this.Lab_Driver.TabIndex = 1003;
            this.Lab_Driver.Text = "Label20";
            this.Lab_Driver.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Lab_Plan_Name
            //
            this.Lab_Plan_Name.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Plan_Name.Location = new System.Drawing.Point(10, 74);
            this.Lab_Plan_Name.Name = "Lab_Plan_Name";
            this.Lab_Plan_Name.Size = new System.Drawing.Size(72, 20);
            this.Lab_Plan_Name.TabIndex = 1015;
            this.Lab_Plan_Name.Text = "工程名称";
            this.Lab_Plan_Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //label16
            //
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new System.Drawing.Point(600, 166);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(19, 19);
            this.label16.TabIndex = 50;
            this.label16.Text = "%";
            //
            //Txt_Plan_Name
            //
            this.Txt_Plan_Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Plan_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Plan_Name.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Plan_Name.Location = new System.Drawing.Point(85, 72);
            this.Txt_Plan_Name.Name = "Txt_Plan_Name";
            this.Txt_Plan_Name.Size = new System.Drawing.Size(161, 23);
            this.Txt_Plan_Name.TabIndex = 1014;
            this.Txt_Plan_Name.TableFlag = false;
            this.Txt_Plan_Name.Tag = "";
            this.Txt_Plan_Name.Upper = false;
            this.Txt_Plan_Name.DoubleClick += new System.EventHandler(this.Txt_Plan_Name_DoubleClick);
            this.Txt_Plan_Name.Leave += new System.EventHandler(this.Txt_Plan_Name_Leave);
            this.Txt_Plan_Name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Plan_Name_KeyDown);
            //
            //Lab_CarCode
            //
            this.Lab_CarCode.BackColor = System.Drawing.Color.Transparent;
            this.Lab_CarCode.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_CarCode.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lab_CarCode.Location = new System.Drawing.Point(5, 13);
            this.Lab_CarCode.Name = "Lab_CarCode";
            this.Lab_CarCode.Size = new System.Drawing.Size(77, 20);
            this.Lab_CarCode.TabIndex = 32;
            this.Lab_CarCode.Tag = "";
            this.Lab_CarCode.Text = "车号";
            this.Lab_CarCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //label17
            //
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.Location = new System.Drawing.Point(600, 136);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(19, 19);
            this.label17.TabIndex = 51;
            this.label17.Text = "%";
            //
            //FloatTxt_Gross
            //
            this.FloatTxt_Gross.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_Gross.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_Gross.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.FloatTxt_Gross.Location = new System.Drawing.Point(391, 11);
            this.FloatTxt_Gross.Name = "FloatTxt_Gross";
            this.FloatTxt_Gross.Size = new System.Drawing.Size(129, 23);
            this.FloatTxt_Gross.TabIndex = 17;
            this.FloatTxt_Gross.TableFlag = true;
            this.FloatTxt_Gross.Tag = "";
            this.FloatTxt_Gross.Text = "0";
            this.FloatTxt_Gross.Upper = false;
            this.FloatTxt_Gross.TextChanged += new System.EventHandler(this.FloatTxt_Gross_TextChanged);
            //
            //Lab_Card
            //
            this.Lab_Card.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Card.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Card.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lab_Card.Location = new System.Drawing.Point(46, 49);
            this.Lab_Card.Name = "Lab_Card";
            this.Lab_Card.Size = new System.Drawing.Size(35, 14);
            this.Lab_Card.TabIndex = 1010;
            this.Lab_Card.Text = "卡号";
            //
            //FloatTxt_Tare
            //
            this.FloatTxt_Tare.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_Tare.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_Tare.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.FloatTxt_Tare.Location = new System.Drawing.Point(391, 44);
            this.FloatTxt_Tare.Name = "FloatTxt_Tare";
            this.FloatTxt_Tare.Size = new System.Drawing.Size(129, 23);
            this.FloatTxt_Tare.TabIndex = 18;
            this.FloatTxt_Tare.TableFlag = true;
            this.FloatTxt_Tare.Tag = "";
            this.FloatTxt_Tare.Text = "0";
            this.FloatTxt_Tare.Upper = false;
            this.FloatTxt_Tare.TextChanged += new System.EventHandler(this.FloatTxt_Tare_TextChanged);
            //
            //FloatTxt_Net
            //
            this.FloatTxt_Net.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_Net.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_Net.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.FloatTxt_Net.Location = new System.Drawing.Point(391, 73);
            this.FloatTxt_Net.Name = "FloatTxt_Net";
            this.FloatTxt_Net.ReadOnly = true;
            this.FloatTxt_Net.Size = new System.Drawing.Size(129, 23);
            this.FloatTxt_Net.TabIndex = 19;
            this.FloatTxt_Net.TableFlag = true;
            this.FloatTxt_Net.Tag = "";
            this.FloatTxt_Net.Text = "0";
            this.FloatTxt_Net.Upper = false;
            //
            //FloatTxt_EndNet
            //
            this.FloatTxt_EndNet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_EndNet.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_EndNet.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.FloatTxt_EndNet.Location = new System.Drawing.Point(391, 104);
            this.FloatTxt_EndNet.Name = "FloatTxt_EndNet";
            this.FloatTxt_EndNet.ReadOnly = true;
            this.FloatTxt_EndNet.Size = new System.Drawing.Size(129, 23);
            this.FloatTxt_EndNet.TabIndex = 20;
            this.FloatTxt_EndNet.TableFlag = true;
            this.FloatTxt_EndNet.Tag = "";
            this.FloatTxt_EndNet.Text = "0";
            this.FloatTxt_EndNet.Upper = false;
            //
            //Lab_ImpurityRate
            //
            this.Lab_ImpurityRate.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_ImpurityRate.Location = new System.Drawing.Point(462, 135);
            this.Lab_ImpurityRate.Name = "Lab_ImpurityRate";
            this.Lab_ImpurityRate.Size = new System.Drawing.Size(72, 20);
            this.Lab_ImpurityRate.TabIndex = 49;
            this.Lab_ImpurityRate.Text = "Label19";
            this.Lab_ImpurityRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //FloatTxt_Price
            //
            this.FloatTxt_Price.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_Price.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_Price.ImeMode = System.Windows.Forms.ImeMode.On;
            this.FloatTxt_Price.Location = new System.Drawing.Point(391, 252);
            this.FloatTxt_Price.Name = "FloatTxt_Price";
            this.FloatTxt_Price.Size = new System.Drawing.Size(129, 23);
            this.FloatTxt_Price.TabIndex = 21;
            this.FloatTxt_Price.TableFlag = true;
            this.FloatTxt_Price.Tag = "";
            this.FloatTxt_Price.Text = "0";
            this.FloatTxt_Price.Upper = false;
            this.FloatTxt_Price.TextChanged += new System.EventHandler(this.FloatTxt_Price_TextChanged);
            //
            //Lab_DeductRate
            //
            this.Lab_DeductRate.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_DeductRate.Location = new System.Drawing.Point(459, 163);
            this.Lab_DeductRate.Name = "Lab_DeductRate";
            this.Lab_DeductRate.Size = new System.Drawing.Size(76, 20);
            this.Lab_DeductRate.TabIndex = 48;
            this.Lab_DeductRate.Text = "Label17";
            this.Lab_DeductRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //FloatTxt_Money
            //
            this.FloatTxt_Money.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_Money.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_Money.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.FloatTxt_Money.Location = new System.Drawing.Point(391, 282);
            this.FloatTxt_Money.Name = "FloatTxt_Money";
            this.FloatTxt_Money.ReadOnly = true;
            this.FloatTxt_Money.Size = new System.Drawing.Size(129, 23);
            this.FloatTxt_Money.TabIndex = 22;
            this.FloatTxt_Money.TableFlag = true;
            this.FloatTxt_Money.Tag = "";
            this.FloatTxt_Money.Text = "0";
            this.FloatTxt_Money.Upper = false;
            //
            //Lab_Impurity
            //
            this.Lab_Impurity.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Impurity.Location = new System.Drawing.Point(341, 137);
            this.Lab_Impurity.Name = "Lab_Impurity";
            this.Lab_Impurity.Size = new System.Drawing.Size(49, 20);
            this.Lab_Impurity.TabIndex = 47;
            this.Lab_Impurity.Text = "Label18";
            this.Lab_Impurity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //FloatTxt_DeductWei
            //
            this.FloatTxt_DeductWei.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_DeductWei.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_DeductWei.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.FloatTxt_DeductWei.Location = new System.Drawing.Point(392, 163);
            this.FloatTxt_DeductWei.Name = "FloatTxt_DeductWei";
            this.FloatTxt_DeductWei.Size = new System.Drawing.Size(64, 23);
            this.FloatTxt_DeductWei.TabIndex = 23;
            this.FloatTxt_DeductWei.TableFlag = true;
            this.FloatTxt_DeductWei.Tag = "";
            this.FloatTxt_DeductWei.Text = "0";
            this.FloatTxt_DeductWei.Upper = false;
            this.FloatTxt_DeductWei.TextChanged += new System.EventHandler(this.FloatTxt_DeductWei_TextChanged);
            //
            //Txt_CarCode
            //
            this.Txt_CarCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_CarCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Txt_CarCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_CarCode.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_CarCode.Location = new System.Drawing.Point(85, 12);
            this.Txt_CarCode.MaxLength = 7;
            this.Txt_CarCode.Name = "Txt_CarCode";
            this.Txt_CarCode.Size = new System.Drawing.Size(162, 23);
            this.Txt_CarCode.TabIndex = 1;
            this.Txt_CarCode.TableFlag = true;
            this.Txt_CarCode.Tag = "";
            this.Txt_CarCode.Upper = false;
            this.Txt_CarCode.DoubleClick += new System.EventHandler(this.Txt_CarCode_DoubleClick);
            //
            //Lab_DeductWei
            //
            this.Lab_DeductWei.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_DeductWei.Location = new System.Drawing.Point(337, 166);
            this.Lab_DeductWei.Name = "Lab_DeductWei";
            this.Lab_DeductWei.Size = new System.Drawing.Size(53, 23);
            this.Lab_DeductWei.TabIndex = 46;
            this.Lab_DeductWei.Text = "Label16";
            this.Lab_DeductWei.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //FloatTxt_DeductRate
            //
            this.FloatTxt_DeductRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_DeductRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_DeductRate.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.FloatTxt_DeductRate.Location = new System.Drawing.Point(537, 163);
            this.FloatTxt_DeductRate.Name = "FloatTxt_DeductRate";
            this.FloatTxt_DeductRate.Size = new System.Drawing.Size(62, 23);
            this.FloatTxt_DeductRate.TabIndex = 24;
            this.FloatTxt_DeductRate.TableFlag = true;
            this.FloatTxt_DeductRate.Tag = "";
            this.FloatTxt_DeductRate.Text = "0";
            this.FloatTxt_DeductRate.Upper = false;
            this.FloatTxt_DeductRate.TextChanged += new System.EventHandler(this.FloatTxt_DeductRate_TextChanged);
            //
            //Lab_Money
            //
            this.Lab_Money.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Money.Location = new System.Drawing.Point(301, 280);
            this.Lab_Money.Name = "Lab_Money";
            this.Lab_Money.Size = new System.Drawing.Size(89, 20);
            this.Lab_Money.TabIndex = 45;
            this.Lab_Money.Text = "Label15";
            this.Lab_Money.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //FloatTxt_Impurity
            //
            this.FloatTxt_Impurity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_Impurity.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_Impurity.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.FloatTxt_Impurity.Location = new System.Drawing.Point(392, 134);
            this.FloatTxt_Impurity.Name = "FloatTxt_Impurity";
            this.FloatTxt_Impurity.Size = new System.Drawing.Size(64, 23);
            this.FloatTxt_Impurity.TabIndex = 25;
            this.FloatTxt_Impurity.TableFlag = true;
            this.FloatTxt_Impurity.Tag = "";
            this.FloatTxt_Impurity.Text = "0";
            this.FloatTxt_Impurity.Upper = false;
            this.FloatTxt_Impurity.TextChanged += new System.EventHandler(this.FloatTxt_Impurity_TextChanged);
            //
            //Lab_Price
            //
            this.Lab_Price.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Price.Location = new System.Drawing.Point(301, 253);
            this.Lab_Price.Name = "Lab_Price";
            this.Lab_Price.Size = new System.Drawing.Size(89, 20);
            this.Lab_Price.TabIndex = 44;
            this.Lab_Price.Text = "Label14";
            this.Lab_Price.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //FloatTxt_ImpurityRate
            //
            this.FloatTxt_ImpurityRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_ImpurityRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_ImpurityRate.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.FloatTxt_ImpurityRate.Location = new System.Drawing.Point(537, 134);
            this.FloatTxt_ImpurityRate.Name = "FloatTxt_ImpurityRate";
            this.FloatTxt_ImpurityRate.Size = new System.Drawing.Size(62, 23);
            this.FloatTxt_ImpurityRate.TabIndex = 26;
            this.FloatTxt_ImpurityRate.TableFlag = true;
            this.FloatTxt_ImpurityRate.Tag = "";
            this.FloatTxt_ImpurityRate.Text = "0";
            this.FloatTxt_ImpurityRate.Upper = false;
            this.FloatTxt_ImpurityRate.TextChanged += new System.EventHandler(this.FloatTxt_ImpurityRate_TextChanged);
            //
            //Btn_CarCode
            //
            this.Btn_CarCode.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_CarCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_CarCode.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_CarCode.Location = new System.Drawing.Point(246, 12);
            this.Btn_CarCode.Name = "Btn_CarCode";
            this.Btn_CarCode.Size = new System.Drawing.Size(22, 24);
            this.Btn_CarCode.TabIndex = 2;
            this.Btn_CarCode.UseVisualStyleBackColor = true;
            this.Btn_CarCode.Click += new System.EventHandler(this.Btn_CarCode_Click);
            //
            //Lab_EndNet
            //
            this.Lab_EndNet.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_EndNet.Location = new System.Drawing.Point(301, 106);
            this.Lab_EndNet.Name = "Lab_EndNet";
            this.Lab_EndNet.Size = new System.Drawing.Size(89, 20);
            this.Lab_EndNet.TabIndex = 43;
            this.Lab_EndNet.Text = "Label13";
            this.Lab_EndNet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Lab_Gross
            //
            this.Lab_Gross.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Gross.Location = new System.Drawing.Point(301, 12);
            this.Lab_Gross.Name = "Lab_Gross";
            this.Lab_Gross.Size = new System.Drawing.Size(89, 20);
            this.Lab_Gross.TabIndex = 40;
            this.Lab_Gross.Text = "Label10";
            this.Lab_Gross.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Lab_Net
            //
            this.Lab_Net.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Net.Location = new System.Drawing.Point(301, 75);
            this.Lab_Net.Name = "Lab_Net";
            this.Lab_Net.Size = new System.Drawing.Size(89, 20);
            this.Lab_Net.TabIndex = 42;
            this.Lab_Net.Text = "Label12";
            this.Lab_Net.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Lab_Tare
            //
            this.Lab_Tare.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Tare.Location = new System.Drawing.Point(301, 45);
            this.Lab_Tare.Name = "Lab_Tare";
            this.Lab_Tare.Size = new System.Drawing.Size(89, 20);
            this.Lab_Tare.TabIndex = 41;
            this.Lab_Tare.Text = "Label11";
            this.Lab_Tare.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Table_Type2
            //
            this.Table_Type2.Controls.Add(this.Txt_Scube1);
            this.Table_Type2.Controls.Add(this.FloatTxt_InhereWei1);
            this.Table_Type2.Controls.Add(this.Lab_InhereWei1);
            this.Table_Type2.Controls.Add(this.FloatTxt_Cube1);
            this.Table_Type2.Controls.Add(this.Lab_Cube1);
            this.Table_Type2.Controls.Add(this.FloatTxt_DifferWei1);
            this.Table_Type2.Controls.Add(this.Lab_DifferWei1);
            this.Table_Type2.Controls.Add(this.label5);
            this.Table_Type2.Controls.Add(this.label6);
            this.Table_Type2.Controls.Add(this.FloatTxt_Gross1);
            this.Table_Type2.Controls.Add(this.FloatTxt_Tare1);
            this.Table_Type2.Controls.Add(this.FloatTxt_Net1);
            this.Table_Type2.Controls.Add(this.FloatTxt_EndNet1);
            this.Table_Type2.Controls.Add(this.Lab_ImpurityRate1);
            this.Table_Type2.Controls.Add(this.FloatTxt_Price1);
            this.Table_Type2.Controls.Add(this.Lab_DeductRate1);
            this.Table_Type2.Controls.Add(this.FloatTxt_Money1);
            this.Table_Type2.Controls.Add(this.Lab_Impurity1);
            this.Table_Type2.Controls.Add(this.FloatTxt_DeductWei1);
            this.Table_Type2.Controls.Add(this.Lab_DeductWei1);
            this.Table_Type2.Controls.Add(this.FloatTxt_DeductRate1);
            this.Table_Type2.Controls.Add(this.Lab_Money1);
            this.Table_Type2.Controls.Add(this.FloatTxt_Impurity1);
            this.Table_Type2.Controls.Add(this.Lab_Price1);
            this.Table_Type2.Controls.Add(this.FloatTxt_ImpurityRate1);
            this.Table_Type2.Controls.Add(this.Lab_EndNet1);
            this.Table_Type2.Controls.Add(this.Lab_Gross1);
            this.Table_Type2.Controls.Add(this.Lab_Net1);
            this.Table_Type2.Controls.Add(this.Lab_Tare1);
            this.Table_Type2.Controls.Add(this.Lab_CarCode1);
            this.Table_Type2.Controls.Add(this.Txt_CarCode1);
            this.Table_Type2.Controls.Add(this.Btn_CarCode1);
            this.Table_Type2.Controls.Add(this.Txt_Send);
            this.Table_Type2.Controls.Add(this.Txt_Place);
            this.Table_Type2.Controls.Add(this.Btn_Place);
            this.Table_Type2.Controls.Add(this.Txt_Model);
            this.Table_Type2.Controls.Add(this.Lab_Place);
            this.Table_Type2.Controls.Add(this.Lab_Model);
            this.Table_Type2.Controls.Add(this.Lab_Item);
            this.Table_Type2.Controls.Add(this.Btn_Model);
            this.Table_Type2.Controls.Add(this.Lab_Carry);
            this.Table_Type2.Controls.Add(this.Lab_Specs);
            this.Table_Type2.Controls.Add(this.Txt_Spare);
            this.Table_Type2.Controls.Add(this.Txt_Carry);
            this.Table_Type2.Controls.Add(this.Btn_Carry);
            this.Table_Type2.Controls.Add(this.Btn_Item);
            this.Table_Type2.Controls.Add(this.Lab_Send);
            this.Table_Type2.Controls.Add(this.Txt_Specs);
            this.Table_Type2.Controls.Add(this.Btn_Spare);
            this.Table_Type2.Controls.Add(this.Btn_Specs);
            this.Table_Type2.Controls.Add(this.Txt_Item);
            this.Table_Type2.Controls.Add(this.Btn_Send);
            this.Table_Type2.Controls.Add(this.Lab_Spare);
            this.Table_Type2.Location = new System.Drawing.Point(4, 21);
            this.Table_Type2.Name = "Table_Type2";
            this.Table_Type2.Padding = new System.Windows.Forms.Padding(3);
            this.Table_Type2.Size = new System.Drawing.Size(630, 366);
            this.Table_Type2.TabIndex = 1;
            this.Table_Type2.Text = "进厂";
            this.Table_Type2.UseVisualStyleBackColor = true;
            //
            //Txt_Scube1
            //
            this.Txt_Scube1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Scube1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Scube1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Scube1.Location = new System.Drawing.Point(247, 256);
            this.Txt_Scube1.Name = "Txt_Scube1";
            this.Txt_Scube1.Size = new System.Drawing.Size(32, 23);
            this.Txt_Scube1.TabIndex = 1053;
            this.Txt_Scube1.TableFlag = true;
            this.Txt_Scube1.Tag = "";
            this.Txt_Scube1.Text = "0";
            this.Txt_Scube1.Upper = false;
            this.Txt_Scube1.Visible = false;
            //
            //FloatTxt_InhereWei1
            //
            this.FloatTxt_InhereWei1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_InhereWei1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_InhereWei1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.FloatTxt_InhereWei1.Location = new System.Drawing.Point(397, 196);
            this.FloatTxt_InhereWei1.Name = "FloatTxt_InhereWei1";
            this.FloatTxt_InhereWei1.Size = new System.Drawing.Size(136, 23);
            this.FloatTxt_InhereWei1.TabIndex = 1052;
            this.FloatTxt_InhereWei1.TableFlag = true;
            this.FloatTxt_InhereWei1.Tag = "";
            this.FloatTxt_InhereWei1.Text = "0";
            this.FloatTxt_InhereWei1.Upper = false;
            this.FloatTxt_InhereWei1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FloatTxt_InhereWei_KeyUp);
            //
            //Lab_InhereWei1
            //
            this.Lab_InhereWei1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_InhereWei1.Location = new System.Drawing.Point(311, 197);
            this.Lab_InhereWei1.Name = "Lab_InhereWei1";
            this.Lab_InhereWei1.Size = new System.Drawing.Size(85, 18);
            this.Lab_InhereWei1.TabIndex = 1051;
            this.Lab_InhereWei1.Text = "label4";
            this.Lab_InhereWei1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //FloatTxt_Cube1
            //
            this.FloatTxt_Cube1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_Cube1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_Cube1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.FloatTxt_Cube1.Location = new System.Drawing.Point(87, 256);
            this.FloatTxt_Cube1.Name = "FloatTxt_Cube1";
            this.FloatTxt_Cube1.Size = new System.Drawing.Size(161, 23);
            this.FloatTxt_Cube1.TabIndex = 1050;
            this.FloatTxt_Cube1.TableFlag = true;
            this.FloatTxt_Cube1.Tag = "";
            this.FloatTxt_Cube1.Text = "0";
            this.FloatTxt_Cube1.Upper = false;
            //
            //Lab_Cube1
            //
            this.Lab_Cube1.AutoSize = true;
            this.Lab_Cube1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Cube1.Location = new System.Drawing.Point(49, 261);
            this.Lab_Cube1.Name = "Lab_Cube1";
            this.Lab_Cube1.Size = new System.Drawing.Size(35, 14);
            this.Lab_Cube1.TabIndex = 1049;
            this.Lab_Cube1.Text = "折方";
            this.Lab_Cube1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //FloatTxt_DifferWei1
            //
            this.FloatTxt_DifferWei1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_DifferWei1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_DifferWei1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.FloatTxt_DifferWei1.Location = new System.Drawing.Point(397, 225);
            this.FloatTxt_DifferWei1.Name = "FloatTxt_DifferWei1";
            this.FloatTxt_DifferWei1.ReadOnly = true;
            this.FloatTxt_DifferWei1.Size = new System.Drawing.Size(136, 23);
            this.FloatTxt_DifferWei1.TabIndex = 1046;
            this.FloatTxt_DifferWei1.TableFlag = true;
            this.FloatTxt_DifferWei1.Tag = "";
            this.FloatTxt_DifferWei1.Text = "0";
            this.FloatTxt_DifferWei1.Upper = false;
            //
            //Lab_DifferWei1
            //
            this.Lab_DifferWei1.AutoSize = true;
            this.Lab_DifferWei1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_DifferWei1.Location = new System.Drawing.Point(347, 230);
            this.Lab_DifferWei1.Name = "Lab_DifferWei1";
            this.Lab_DifferWei1.Size = new System.Drawing.Size(49, 14);
            this.Lab_DifferWei1.TabIndex = 1045;
            this.Lab_DifferWei1.Text = "label5";
            this.Lab_DifferWei1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //label5
            //
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(603, 170);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(19, 19);
            this.label5.TabIndex = 1043;
            this.label5.Text = "%";
            //
            //label6
            //
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(603, 139);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(19, 19);
            this.label6.TabIndex = 1044;
            this.label6.Text = "%";
            //
            //FloatTxt_Gross1
            //
            this.FloatTxt_Gross1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_Gross1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_Gross1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.FloatTxt_Gross1.Location = new System.Drawing.Point(397, 14);
            this.FloatTxt_Gross1.Name = "FloatTxt_Gross1";
            this.FloatTxt_Gross1.Size = new System.Drawing.Size(136, 23);
            this.FloatTxt_Gross1.TabIndex = 1023;
            this.FloatTxt_Gross1.TableFlag = true;
            this.FloatTxt_Gross1.Tag = "";
            this.FloatTxt_Gross1.Text = "0";
            this.FloatTxt_Gross1.Upper = false;
            this.FloatTxt_Gross1.TextChanged += new System.EventHandler(this.FloatTxt_Gross_TextChanged);
            //
            //FloatTxt_Tare1
            //
            this.FloatTxt_Tare1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_Tare1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_Tare1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.FloatTxt_Tare1.Location = new System.Drawing.Point(397, 47);
            this.FloatTxt_Tare1.Name = "FloatTxt_Tare1";
            this.FloatTxt_Tare1.Size = new System.Drawing.Size(136, 23);
            this.FloatTxt_Tare1.TabIndex = 1024;
            this.FloatTxt_Tare1.TableFlag = true;
            this.FloatTxt_Tare1.Tag = "";
            this.FloatTxt_Tare1.Text = "0";
            this.FloatTxt_Tare1.Upper = false;
            this.FloatTxt_Tare1.TextChanged += new System.EventHandler(this.FloatTxt_Tare_TextChanged);
            //
            //FloatTxt_Net1
            //
            this.FloatTxt_Net1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_Net1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_Net1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.FloatTxt_Net1.Location = new System.Drawing.Point(397, 76);
            this.FloatTxt_Net1.Name = "FloatTxt_Net1";
            this.FloatTxt_Net1.ReadOnly = true;
            this.FloatTxt_Net1.Size = new System.Drawing.Size(136, 23);
            this.FloatTxt_Net1.TabIndex = 1025;
            this.FloatTxt_Net1.TableFlag = true;
            this.FloatTxt_Net1.Tag = "";
            this.FloatTxt_Net1.Text = "0";
            this.FloatTxt_Net1.Upper = false;
            //
            //FloatTxt_EndNet1
            //
            this.FloatTxt_EndNet1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_EndNet1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_EndNet1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.FloatTxt_EndNet1.Location = new System.Drawing.Point(397, 107);
            this.FloatTxt_EndNet1.Name = "FloatTxt_EndNet1";
            this.FloatTxt_EndNet1.ReadOnly = true;
            this.FloatTxt_EndNet1.Size = new System.Drawing.Size(136, 23);
            this.FloatTxt_EndNet1.TabIndex = 1026;
            this.FloatTxt_EndNet1.TableFlag = true;
            this.FloatTxt_EndNet1.Tag = "";
            this.FloatTxt_EndNet1.Text = "0";
            this.FloatTxt_EndNet1.Upper = false;
            //
            //Lab_ImpurityRate1
            //
            this.Lab_ImpurityRate1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_ImpurityRate1.Location = new System.Drawing.Point(465, 138);
            this.Lab_ImpurityRate1.Name = "Lab_ImpurityRate1";
            this.Lab_ImpurityRate1.Size = new System.Drawing.Size(72, 20);
            this.Lab_ImpurityRate1.TabIndex = 1042;
            this.Lab_ImpurityRate1.Text = "Label19";
            this.Lab_ImpurityRate1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //FloatTxt_Price1
            //
            this.FloatTxt_Price1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_Price1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_Price1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.FloatTxt_Price1.Location = new System.Drawing.Point(397, 255);
            this.FloatTxt_Price1.Name = "FloatTxt_Price1";
            this.FloatTxt_Price1.Size = new System.Drawing.Size(136, 23);
            this.FloatTxt_Price1.TabIndex = 1027;
            this.FloatTxt_Price1.TableFlag = true;
            this.FloatTxt_Price1.Tag = "";
            this.FloatTxt_Price1.Text = "0";
            this.FloatTxt_Price1.Upper = false;
            this.FloatTxt_Price1.TextChanged += new System.EventHandler(this.FloatTxt_Price_TextChanged);
            //
            //Lab_DeductRate1
            //
            this.Lab_DeductRate1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_DeductRate1.Location = new System.Drawing.Point(462, 167);
            this.Lab_DeductRate1.Name = "Lab_DeductRate1";
            this.Lab_DeductRate1.Size = new System.Drawing.Size(76, 20);
            this.Lab_DeductRate1.TabIndex = 1041;
            this.Lab_DeductRate1.Text = "Label17";
            this.Lab_DeductRate1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //FloatTxt_Money1
            //
            this.FloatTxt_Money1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_Money1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_Money1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.FloatTxt_Money1.Location = new System.Drawing.Point(397, 285);
            this.FloatTxt_Money1.Name = "FloatTxt_Money1";
            this.FloatTxt_Money1.ReadOnly = true;
            this.FloatTxt_Money1.Size = new System.Drawing.Size(136, 23);
            this.FloatTxt_Money1.TabIndex = 1028;
            this.FloatTxt_Money1.TableFlag = true;
            this.FloatTxt_Money1.Tag = "";
            this.FloatTxt_Money1.Text = "0";
            this.FloatTxt_Money1.Upper = false;
            //
            //Lab_Impurity1
            //
            this.Lab_Impurity1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Impurity1.Location = new System.Drawing.Point(347, 140);
            this.Lab_Impurity1.Name = "Lab_Impurity1";
            this.Lab_Impurity1.Size = new System.Drawing.Size(49, 20);
            this.Lab_Impurity1.TabIndex = 1040;
            this.Lab_Impurity1.Text = "Label18";
            this.Lab_Impurity1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //FloatTxt_DeductWei1
            //
            this.FloatTxt_DeductWei1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_DeductWei1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_DeductWei1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.FloatTxt_DeductWei1.Location = new System.Drawing.Point(397, 167);
            this.FloatTxt_DeductWei1.Name = "FloatTxt_DeductWei1";
            this.FloatTxt_DeductWei1.Size = new System.Drawing.Size(64, 23);
            this.FloatTxt_DeductWei1.TabIndex = 1029;
            this.FloatTxt_DeductWei1.TableFlag = true;
            this.FloatTxt_DeductWei1.Tag = "";
            this.FloatTxt_DeductWei1.Text = "0";
            this.FloatTxt_DeductWei1.Upper = false;
            this.FloatTxt_DeductWei1.TextChanged += new System.EventHandler(this.FloatTxt_DeductWei_TextChanged);
            //
            //Lab_DeductWei1
            //
            this.Lab_DeductWei1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_DeductWei1.Location = new System.Drawing.Point(342, 170);
            this.Lab_DeductWei1.Name = "Lab_DeductWei1";
            this.Lab_DeductWei1.Size = new System.Drawing.Size(53, 23);
            this.Lab_DeductWei1.TabIndex = 1039;
            this.Lab_DeductWei1.Text = "Label16";
            this.Lab_DeductWei1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //FloatTxt_DeductRate1
            //
            this.FloatTxt_DeductRate1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_DeductRate1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_DeductRate1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.FloatTxt_DeductRate1.Location = new System.Drawing.Point(540, 167);
            this.FloatTxt_DeductRate1.Name = "FloatTxt_DeductRate1";
            this.FloatTxt_DeductRate1.Size = new System.Drawing.Size(62, 23);
            this.FloatTxt_DeductRate1.TabIndex = 1030;
            this.FloatTxt_DeductRate1.TableFlag = true;
            this.FloatTxt_DeductRate1.Tag = "";
            this.FloatTxt_DeductRate1.Text = "0";
            this.FloatTxt_DeductRate1.Upper = false;
            this.FloatTxt_DeductRate1.TextChanged += new System.EventHandler(this.FloatTxt_DeductRate_TextChanged);
            //
            //Lab_Money1
            //
            this.Lab_Money1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Money1.Location = new System.Drawing.Point(307, 286);
            this.Lab_Money1.Name = "Lab_Money1";
            this.Lab_Money1.Size = new System.Drawing.Size(89, 20);
            this.Lab_Money1.TabIndex = 1038;
            this.Lab_Money1.Text = "Label15";
            this.Lab_Money1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //FloatTxt_Impurity1
            //
            this.FloatTxt_Impurity1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_Impurity1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_Impurity1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.FloatTxt_Impurity1.Location = new System.Drawing.Point(398, 137);
            this.FloatTxt_Impurity1.Name = "FloatTxt_Impurity1";
            this.FloatTxt_Impurity1.Size = new System.Drawing.Size(64, 23);
            this.FloatTxt_Impurity1.TabIndex = 1031;
            this.FloatTxt_Impurity1.TableFlag = true;
            this.FloatTxt_Impurity1.Tag = "";
            this.FloatTxt_Impurity1.Text = "0";
            this.FloatTxt_Impurity1.Upper = false;
            this.FloatTxt_Impurity1.TextChanged += new System.EventHandler(this.FloatTxt_Impurity_TextChanged);
            //
            //Lab_Price1
            //
            this.Lab_Price1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Price1.Location = new System.Drawing.Point(307, 256);
            this.Lab_Price1.Name = "Lab_Price1";
            this.Lab_Price1.Size = new System.Drawing.Size(89, 20);
            this.Lab_Price1.TabIndex = 1037;
            this.Lab_Price1.Text = "Label14";
            this.Lab_Price1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //FloatTxt_ImpurityRate1
            //
            this.FloatTxt_ImpurityRate1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_ImpurityRate1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_ImpurityRate1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.FloatTxt_ImpurityRate1.Location = new System.Drawing.Point(540, 137);
            this.FloatTxt_ImpurityRate1.Name = "FloatTxt_ImpurityRate1";
            this.FloatTxt_ImpurityRate1.Size = new System.Drawing.Size(62, 23);
            this.FloatTxt_ImpurityRate1.TabIndex = 1032;
            this.FloatTxt_ImpurityRate1.TableFlag = true;
            this.FloatTxt_ImpurityRate1.Tag = "";
            this.FloatTxt_ImpurityRate1.Text = "0";
            this.FloatTxt_ImpurityRate1.Upper = false;
            this.FloatTxt_ImpurityRate1.TextChanged += new System.EventHandler(this.FloatTxt_ImpurityRate_TextChanged);
            //
            //Lab_EndNet1
            //
            this.Lab_EndNet1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_EndNet1.Location = new System.Drawing.Point(307, 109);
            this.Lab_EndNet1.Name = "Lab_EndNet1";
            this.Lab_EndNet1.Size = new System.Drawing.Size(89, 20);
            this.Lab_EndNet1.TabIndex = 1036;
            this.Lab_EndNet1.Text = "Label13";
            this.Lab_EndNet1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Lab_Gross1
            //
            this.Lab_Gross1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Gross1.Location = new System.Drawing.Point(307, 15);
            this.Lab_Gross1.Name = "Lab_Gross1";
            this.Lab_Gross1.Size = new System.Drawing.Size(89, 20);
            this.Lab_Gross1.TabIndex = 1033;
            this.Lab_Gross1.Text = "Label10";
            this.Lab_Gross1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Lab_Net1
            //
            this.Lab_Net1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Net1.Location = new System.Drawing.Point(307, 78);
            this.Lab_Net1.Name = "Lab_Net1";
            this.Lab_Net1.Size = new System.Drawing.Size(89, 20);
            this.Lab_Net1.TabIndex = 1035;
            this.Lab_Net1.Text = "Label12";
            this.Lab_Net1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Lab_Tare1
            //
            this.Lab_Tare1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Tare1.Location = new System.Drawing.Point(307, 48);
            this.Lab_Tare1.Name = "Lab_Tare1";
            this.Lab_Tare1.Size = new System.Drawing.Size(89, 20);
            this.Lab_Tare1.TabIndex = 1034;
            this.Lab_Tare1.Text = "Label11";
            this.Lab_Tare1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Lab_CarCode1
            //
            this.Lab_CarCode1.BackColor = System.Drawing.Color.Transparent;
            this.Lab_CarCode1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_CarCode1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lab_CarCode1.Location = new System.Drawing.Point(7, 15);
            this.Lab_CarCode1.Name = "Lab_CarCode1";
            this.Lab_CarCode1.Size = new System.Drawing.Size(77, 20);
            this.Lab_CarCode1.TabIndex = 1011;
            this.Lab_CarCode1.Tag = "";
            this.Lab_CarCode1.Text = "车号";
            this.Lab_CarCode1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Txt_CarCode1
            //
            this.Txt_CarCode1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_CarCode1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Txt_CarCode1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_CarCode1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_CarCode1.Location = new System.Drawing.Point(87, 14);
            this.Txt_CarCode1.MaxLength = 7;
            this.Txt_CarCode1.Name = "Txt_CarCode1";
            this.Txt_CarCode1.Size = new System.Drawing.Size(162, 23);
            this.Txt_CarCode1.TabIndex = 1009;
            this.Txt_CarCode1.TableFlag = true;
            this.Txt_CarCode1.Tag = "";
            this.Txt_CarCode1.Upper = false;
            this.Txt_CarCode1.DoubleClick += new System.EventHandler(this.Txt_CarCode_DoubleClick);
            //
            //Btn_CarCode1
            //
            this.Btn_CarCode1.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_CarCode1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_CarCode1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_CarCode1.Location = new System.Drawing.Point(248, 14);
            this.Btn_CarCode1.Name = "Btn_CarCode1";
            this.Btn_CarCode1.Size = new System.Drawing.Size(22, 24);
            this.Btn_CarCode1.TabIndex = 1010;
            this.Btn_CarCode1.UseVisualStyleBackColor = true;
            this.Btn_CarCode1.Click += new System.EventHandler(this.Btn_CarCode_Click);
            //
            //Send
            //
            this.Txt_Send.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Send.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Send.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Send.Location = new System.Drawing.Point(87, 103);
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
            //Place
            //
            this.Txt_Place.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Place.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Place.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Place.Location = new System.Drawing.Point(87, 222);
            this.Txt_Place.Name = "Txt_Place";
            this.Txt_Place.Size = new System.Drawing.Size(162, 23);
            this.Txt_Place.TabIndex = 7;
            this.Txt_Place.TableFlag = false;
            this.Txt_Place.Tag = "";
            this.Txt_Place.Upper = false;
            this.Txt_Place.DoubleClick += new System.EventHandler(this.Txt_Place_DoubleClick);
            this.Txt_Place.Leave += new System.EventHandler(this.Txt_Place_Leave);
            this.Txt_Place.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Place_KeyDown);
            //
            //Btn_Place
            //
            this.Btn_Place.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_Place.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Place.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Place.Location = new System.Drawing.Point(248, 222);
            this.Btn_Place.Name = "Btn_Place";
            this.Btn_Place.Size = new System.Drawing.Size(22, 23);
            this.Btn_Place.TabIndex = 8;
            this.Btn_Place.UseVisualStyleBackColor = true;
            this.Btn_Place.Click += new System.EventHandler(this.Btn_Place_Click);
            //
            //Txt_Model
            //
            this.Txt_Model.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Model.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Model.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Model.Location = new System.Drawing.Point(87, 134);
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
            //Lab_Place
            //
            this.Lab_Place.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Place.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Place.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lab_Place.Location = new System.Drawing.Point(5, 223);
            this.Lab_Place.Name = "Lab_Place";
            this.Lab_Place.Size = new System.Drawing.Size(79, 20);
            this.Lab_Place.TabIndex = 35;
            this.Lab_Place.Text = "label5";
            this.Lab_Place.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Lab_Model
            //
            this.Lab_Model.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Model.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Model.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lab_Model.Location = new System.Drawing.Point(5, 134);
            this.Lab_Model.Name = "Lab_Model";
            this.Lab_Model.Size = new System.Drawing.Size(79, 20);
            this.Lab_Model.TabIndex = 39;
            this.Lab_Model.Text = "Label9";
            this.Lab_Model.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Lab_Item
            //
            this.Lab_Item.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Item.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Item.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lab_Item.Location = new System.Drawing.Point(5, 44);
            this.Lab_Item.Name = "Lab_Item";
            this.Lab_Item.Size = new System.Drawing.Size(79, 20);
            this.Lab_Item.TabIndex = 33;
            this.Lab_Item.Text = "label3";
            this.Lab_Item.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Btn_Model
            //
            this.Btn_Model.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_Model.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Model.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Model.Location = new System.Drawing.Point(248, 134);
            this.Btn_Model.Name = "Btn_Model";
            this.Btn_Model.Size = new System.Drawing.Size(22, 23);
            this.Btn_Model.TabIndex = 16;
            this.Btn_Model.UseVisualStyleBackColor = true;
            this.Btn_Model.Click += new System.EventHandler(this.Btn_Model_Click);
            //
            //Lab_Carry
            //
            this.Lab_Carry.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Carry.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Carry.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lab_Carry.Location = new System.Drawing.Point(5, 164);
            this.Lab_Carry.Name = "Lab_Carry";
            this.Lab_Carry.Size = new System.Drawing.Size(79, 20);
            this.Lab_Carry.TabIndex = 38;
            this.Lab_Carry.Text = "label8";
            this.Lab_Carry.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Lab_Specs
            //
            this.Lab_Specs.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Specs.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Specs.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lab_Specs.Location = new System.Drawing.Point(5, 75);
            this.Lab_Specs.Name = "Lab_Specs";
            this.Lab_Specs.Size = new System.Drawing.Size(79, 20);
            this.Lab_Specs.TabIndex = 34;
            this.Lab_Specs.Text = "label4";
            this.Lab_Specs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Txt_Spare
            //
            this.Txt_Spare.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Spare.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Spare.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Spare.Location = new System.Drawing.Point(87, 193);
            this.Txt_Spare.Name = "Txt_Spare";
            this.Txt_Spare.Size = new System.Drawing.Size(162, 23);
            this.Txt_Spare.TabIndex = 1006;
            this.Txt_Spare.TableFlag = false;
            this.Txt_Spare.Tag = "";
            this.Txt_Spare.Upper = false;
            this.Txt_Spare.DoubleClick += new System.EventHandler(this.Txt_Spare_DoubleClick);
            this.Txt_Spare.Leave += new System.EventHandler(this.Txt_Spare_Leave);
            this.Txt_Spare.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Spare_KeyDown);
            //
            //Carry
            //
            this.Txt_Carry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Carry.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Carry.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Carry.Location = new System.Drawing.Point(87, 163);
            this.Txt_Carry.Name = "Txt_Carry";
            this.Txt_Carry.Size = new System.Drawing.Size(162, 23);
            this.Txt_Carry.TabIndex = 13;
            this.Txt_Carry.TableFlag = false;
            this.Txt_Carry.Tag = "";
            this.Txt_Carry.Upper = false;
            this.Txt_Carry.DoubleClick += new System.EventHandler(this.Txt_Carry_DoubleClick);
            this.Txt_Carry.Leave += new System.EventHandler(this.Txt_Carry_Leave);
            this.Txt_Carry.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Carry_KeyDown);
            //
            //Btn_Carry
            //
            this.Btn_Carry.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_Carry.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Carry.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Carry.Location = new System.Drawing.Point(248, 163);
            this.Btn_Carry.Name = "Btn_Carry";
            this.Btn_Carry.Size = new System.Drawing.Size(22, 23);
            this.Btn_Carry.TabIndex = 14;
            this.Btn_Carry.UseVisualStyleBackColor = true;
            this.Btn_Carry.Click += new System.EventHandler(this.Btn_Carry_Click);
            //
            //Btn_Item
            //
            this.Btn_Item.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_Item.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Item.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Item.Location = new System.Drawing.Point(248, 43);
            this.Btn_Item.Name = "Btn_Item";
            this.Btn_Item.Size = new System.Drawing.Size(22, 23);
            this.Btn_Item.TabIndex = 4;
            this.Btn_Item.UseVisualStyleBackColor = true;
            this.Btn_Item.Click += new System.EventHandler(this.Btn_Item_Click);
            //
            //Lab_Send
            //
            this.Lab_Send.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Send.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Send.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lab_Send.Location = new System.Drawing.Point(5, 104);
            this.Lab_Send.Name = "Lab_Send";
            this.Lab_Send.Size = new System.Drawing.Size(79, 20);
            this.Lab_Send.TabIndex = 36;
            this.Lab_Send.Text = "label6";
            this.Lab_Send.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Txt_Specs
            //
            this.Txt_Specs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Specs.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Specs.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Specs.Location = new System.Drawing.Point(87, 73);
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
            //Btn_Spare
            //
            this.Btn_Spare.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_Spare.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Spare.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Spare.Location = new System.Drawing.Point(248, 193);
            this.Btn_Spare.Name = "Btn_Spare";
            this.Btn_Spare.Size = new System.Drawing.Size(22, 23);
            this.Btn_Spare.TabIndex = 1008;
            this.Btn_Spare.UseVisualStyleBackColor = true;
            this.Btn_Spare.Click += new System.EventHandler(this.Btn_Spare_Click);
            //
            //Btn_Specs
            //
            this.Btn_Specs.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_Specs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Specs.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Specs.Location = new System.Drawing.Point(248, 73);
            this.Btn_Specs.Name = "Btn_Specs";
            this.Btn_Specs.Size = new System.Drawing.Size(22, 23);
            this.Btn_Specs.TabIndex = 6;
            this.Btn_Specs.UseVisualStyleBackColor = true;
            this.Btn_Specs.Click += new System.EventHandler(this.Btn_Specs_Click);
            //
            //Txt_Item
            //
            this.Txt_Item.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Item.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Item.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Item.Location = new System.Drawing.Point(87, 43);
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
            //Btn_Send
            //
            this.Btn_Send.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_Send.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Send.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Send.Location = new System.Drawing.Point(248, 103);
            this.Btn_Send.Name = "Btn_Send";
            this.Btn_Send.Size = new System.Drawing.Size(22, 23);
            this.Btn_Send.TabIndex = 10;
            this.Btn_Send.UseVisualStyleBackColor = true;
            this.Btn_Send.Click += new System.EventHandler(this.Btn_Send_Click);
            //
            //Lab_Spare
            //
            this.Lab_Spare.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Spare.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Spare.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lab_Spare.Location = new System.Drawing.Point(5, 194);
            this.Lab_Spare.Name = "Lab_Spare";
            this.Lab_Spare.Size = new System.Drawing.Size(79, 20);
            this.Lab_Spare.TabIndex = 1004;
            this.Lab_Spare.Text = "Label21";
            this.Lab_Spare.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            //
            //OperData
            //

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(659, 505);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OperData";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OperData_FormClosed);
            this.Load += new System.EventHandler(this.OperData_Load);
            this.groupBox1.ResumeLayout(false);
            this.TC_Weight.ResumeLayout(false);
            this.Table_Type1.ResumeLayout(false);
            this.Table_Type1.PerformLayout();
            this.Table_Type2.ResumeLayout(false);
            this.Table_Type2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
