/*
 * A picker form that builds a vehicle code in the vehicle textbox from clicks on a grid of
 * buttons, and hands the trimmed result back through the CarCode property. The Chinese-character
 * buttons each start a new code by replacing the whole textbox contents. The letter and digit
 * buttons each append one character, but only while the text is shorter than seven characters. The
 * textbox can also be edited from the keyboard, so typing and button clicks work on the same text.
 * The 确定 button copies the trimmed text into CarCode and closes the form. The 取消 button empties
 * the textbox and closes without touching CarCode, so a caller reads CarCode once the form has
 * closed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SOLRONOR.Record
{
    /// <summary>
    /// Summary description for CarCode_Add.
    /// </summary>
    public class CarCode_Add : System.Windows.Forms.Form
    {
        /// <summary>
        /// Parent of every visible control on the form; InitializeComponent adds the buttons,
        /// textbox and label to it rather than to the form directly.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Key buttons. What a key enters comes from its Text property, not its name, and the
        /// handlers split the keys by number. Each of bnt1 to bnt31 replaces the whole code with
        /// its text. Each of bnt51 to bnt70, bnt81 to bnt86 and bnt91 to bnt100 appends its text,
        /// subject to the seven-character limit.
        /// </summary>
        private System.Windows.Forms.Button bnt99;
        private System.Windows.Forms.Button bnt98;
        private System.Windows.Forms.Button bnt97;
        private System.Windows.Forms.Button bnt96;
        private System.Windows.Forms.Button bnt95;
        private System.Windows.Forms.Button bnt94;
        private System.Windows.Forms.Button bnt93;
        private System.Windows.Forms.Button bnt92;
        private System.Windows.Forms.Button bnt91;
        private System.Windows.Forms.Button bnt59;
        private System.Windows.Forms.Button bnt58;
        private System.Windows.Forms.Button bnt57;
        private System.Windows.Forms.Button bnt56;
        private System.Windows.Forms.Button bnt55;
        private System.Windows.Forms.Button bnt54;
        private System.Windows.Forms.Button bnt53;
        private System.Windows.Forms.Button bnt52;
        private System.Windows.Forms.Button bnt31;
        private System.Windows.Forms.Button bnt29;
        private System.Windows.Forms.Button bnt28;
        private System.Windows.Forms.Button bnt27;
        private System.Windows.Forms.Button bnt26;
        private System.Windows.Forms.Button bnt25;
        private System.Windows.Forms.Button bnt24;
        private System.Windows.Forms.Button bnt23;
        private System.Windows.Forms.Button bnt22;
        private System.Windows.Forms.Button bnt21;
        private System.Windows.Forms.Button bnt69;
        private System.Windows.Forms.Button bnt68;
        private System.Windows.Forms.Button bnt67;
        private System.Windows.Forms.Button bnt66;
        private System.Windows.Forms.Button bnt65;
        private System.Windows.Forms.Button bnt64;
        private System.Windows.Forms.Button bnt63;
        private System.Windows.Forms.Button bnt62;
        private System.Windows.Forms.Button bnt51;
        private System.Windows.Forms.Button bnt19;
        private System.Windows.Forms.Button bnt18;
        private System.Windows.Forms.Button bnt17;
        private System.Windows.Forms.Button bnt16;
        private System.Windows.Forms.Button bnt15;
        private System.Windows.Forms.Button bnt14;
        private System.Windows.Forms.Button bnt13;
        private System.Windows.Forms.Button bnt12;
        private System.Windows.Forms.Button bnt11;
        private System.Windows.Forms.Button bnt9;
        private System.Windows.Forms.Button bnt8;
        private System.Windows.Forms.Button bnt7;
        private System.Windows.Forms.Button bnt6;
        private System.Windows.Forms.Button bnt5;
        private System.Windows.Forms.Button bnt4;
        private System.Windows.Forms.Button bnt3;
        private System.Windows.Forms.Button bnt2;
        private System.Windows.Forms.Button bnt1;
        private System.Windows.Forms.Button bnt86;
        private System.Windows.Forms.Button bnt85;
        private System.Windows.Forms.Button bnt84;
        private System.Windows.Forms.Button bnt83;
        private System.Windows.Forms.Button bnt82;
        private System.Windows.Forms.Button bnt81;
        private System.Windows.Forms.Button bnt61;
        private System.Windows.Forms.Button bnt60;
        private System.Windows.Forms.Button bnt70;
        private System.Windows.Forms.Button bnt10;
        private System.Windows.Forms.Button bnt20;
        private System.Windows.Forms.Button bnt30;
        private System.Windows.Forms.Button bnt100;
        /// <summary>
        /// Cancel key (text 取消); it clears the textbox and closes the form, leaving CarCode as it
        /// was.
        /// </summary>
        private System.Windows.Forms.Button Btn_Clear;
        /// <summary>
        /// Confirm key (text 确定); it is the only path that copies the textbox into CarCode.
        /// </summary>
        private System.Windows.Forms.Button Btn_Save;
        /// <summary>
        /// Working buffer for the code being built. Its MaxLength of 7 only limits what the user
        /// types, because WinForms does not apply MaxLength to text assigned from code. That is why
        /// each append handler checks the length itself.
        /// </summary>
        private System.Windows.Forms.TextBox vehicle;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Backing field for CarCode. It is null until Btn_Save_Click runs or a caller assigns the
        /// property.
        /// </summary>
        private string _CarCode;

        /// <summary>
        /// InitializeComponent has to run first, since it creates every control and wires the Click
        /// handlers. The form icon is then set from the project's resources.
        /// </summary>
        public CarCode_Add()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            this.Icon = SOLRONOR.Properties.Resources.logo;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                // components is never assigned in InitializeComponent, so it stays null and this
                // check keeps Dispose from throwing. The child controls are disposed by
                // base.Dispose through the form's Controls collection.
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Btn_Clear = new System.Windows.Forms.Button();
            this.Btn_Save = new System.Windows.Forms.Button();
            this.vehicle = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.bnt86 = new System.Windows.Forms.Button();
            this.bnt85 = new System.Windows.Forms.Button();
            this.bnt84 = new System.Windows.Forms.Button();
            this.bnt83 = new System.Windows.Forms.Button();
            this.bnt82 = new System.Windows.Forms.Button();
            this.bnt81 = new System.Windows.Forms.Button();
            this.bnt61 = new System.Windows.Forms.Button();
            this.bnt60 = new System.Windows.Forms.Button();
            this.bnt70 = new System.Windows.Forms.Button();
            this.bnt10 = new System.Windows.Forms.Button();
            this.bnt20 = new System.Windows.Forms.Button();
            this.bnt30 = new System.Windows.Forms.Button();
            this.bnt100 = new System.Windows.Forms.Button();
            this.bnt59 = new System.Windows.Forms.Button();
            this.bnt58 = new System.Windows.Forms.Button();
            this.bnt57 = new System.Windows.Forms.Button();
            this.bnt56 = new System.Windows.Forms.Button();
            this.bnt55 = new System.Windows.Forms.Button();
            this.bnt54 = new System.Windows.Forms.Button();
            this.bnt53 = new System.Windows.Forms.Button();
            this.bnt52 = new System.Windows.Forms.Button();
            this.bnt31 = new System.Windows.Forms.Button();
            this.bnt29 = new System.Windows.Forms.Button();
            this.bnt28 = new System.Windows.Forms.Button();
            this.bnt27 = new System.Windows.Forms.Button();
            this.bnt26 = new System.Windows.Forms.Button();
            this.bnt25 = new System.Windows.Forms.Button();
            this.bnt24 = new System.Windows.Forms.Button();
            this.bnt23 = new System.Windows.Forms.Button();
            this.bnt22 = new System.Windows.Forms.Button();
            this.bnt21 = new System.Windows.Forms.Button();
            this.bnt69 = new System.Windows.Forms.Button();
            this.bnt68 = new System.Windows.Forms.Button();
            this.bnt67 = new System.Windows.Forms.Button();
            this.bnt66 = new System.Windows.Forms.Button();
            this.bnt65 = new System.Windows.Forms.Button();
            this.bnt64 = new System.Windows.Forms.Button();
            this.bnt63 = new System.Windows.Forms.Button();
            this.bnt62 = new System.Windows.Forms.Button();
            this.bnt51 = new System.Windows.Forms.Button();
            this.bnt19 = new System.Windows.Forms.Button();
            this.bnt18 = new System.Windows.Forms.Button();
            this.bnt17 = new System.Windows.Forms.Button();
            this.bnt16 = new System.Windows.Forms.Button();
            this.bnt15 = new System.Windows.Forms.Button();
            this.bnt14 = new System.Windows.Forms.Button();
            this.bnt13 = new System.Windows.Forms.Button();
            this.bnt12 = new System.Windows.Forms.Button();
            this.bnt11 = new System.Windows.Forms.Button();
            this.bnt9 = new System.Windows.Forms.Button();
            this.bnt8 = new System.Windows.Forms.Button();
            this.bnt7 = new System.Windows.Forms.Button();
            this.bnt6 = new System.Windows.Forms.Button();
            this.bnt5 = new System.Windows.Forms.Button();
            this.bnt4 = new System.Windows.Forms.Button();
            this.bnt3 = new System.Windows.Forms.Button();
            this.bnt2 = new System.Windows.Forms.Button();
            this.bnt1 = new System.Windows.Forms.Button();
            this.bnt99 = new System.Windows.Forms.Button();
            this.bnt98 = new System.Windows.Forms.Button();
            this.bnt97 = new System.Windows.Forms.Button();
            this.bnt96 = new System.Windows.Forms.Button();
            this.bnt95 = new System.Windows.Forms.Button();
            this.bnt94 = new System.Windows.Forms.Button();
            this.bnt93 = new System.Windows.Forms.Button();
            this.bnt92 = new System.Windows.Forms.Button();
            this.bnt91 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Btn_Clear);
            this.groupBox1.Controls.Add(this.Btn_Save);
            this.groupBox1.Controls.Add(this.vehicle);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.bnt86);
            this.groupBox1.Controls.Add(this.bnt85);
            this.groupBox1.Controls.Add(this.bnt84);
            this.groupBox1.Controls.Add(this.bnt83);
            this.groupBox1.Controls.Add(this.bnt82);
            this.groupBox1.Controls.Add(this.bnt81);
            this.groupBox1.Controls.Add(this.bnt61);
            this.groupBox1.Controls.Add(this.bnt60);
            this.groupBox1.Controls.Add(this.bnt70);
            this.groupBox1.Controls.Add(this.bnt10);
            this.groupBox1.Controls.Add(this.bnt20);
            this.groupBox1.Controls.Add(this.bnt30);
            this.groupBox1.Controls.Add(this.bnt100);
            this.groupBox1.Controls.Add(this.bnt59);
            this.groupBox1.Controls.Add(this.bnt58);
            this.groupBox1.Controls.Add(this.bnt57);
            this.groupBox1.Controls.Add(this.bnt56);
            this.groupBox1.Controls.Add(this.bnt55);
            this.groupBox1.Controls.Add(this.bnt54);
            this.groupBox1.Controls.Add(this.bnt53);
            this.groupBox1.Controls.Add(this.bnt52);
            this.groupBox1.Controls.Add(this.bnt31);
            this.groupBox1.Controls.Add(this.bnt29);
            this.groupBox1.Controls.Add(this.bnt28);
            this.groupBox1.Controls.Add(this.bnt27);
            this.groupBox1.Controls.Add(this.bnt26);
            this.groupBox1.Controls.Add(this.bnt25);
            this.groupBox1.Controls.Add(this.bnt24);
            this.groupBox1.Controls.Add(this.bnt23);
            this.groupBox1.Controls.Add(this.bnt22);
            this.groupBox1.Controls.Add(this.bnt21);
            this.groupBox1.Controls.Add(this.bnt69);
            this.groupBox1.Controls.Add(this.bnt68);
            this.groupBox1.Controls.Add(this.bnt67);
            this.groupBox1.Controls.Add(this.bnt66);
            this.groupBox1.Controls.Add(this.bnt65);
            this.groupBox1.Controls.Add(this.bnt64);
            this.groupBox1.Controls.Add(this.bnt63);
            this.groupBox1.Controls.Add(this.bnt62);
            this.groupBox1.Controls.Add(this.bnt51);
            this.groupBox1.Controls.Add(this.bnt19);
            this.groupBox1.Controls.Add(this.bnt18);
            this.groupBox1.Controls.Add(this.bnt17);
            this.groupBox1.Controls.Add(this.bnt16);
            this.groupBox1.Controls.Add(this.bnt15);
            this.groupBox1.Controls.Add(this.bnt14);
            this.groupBox1.Controls.Add(this.bnt13);
            this.groupBox1.Controls.Add(this.bnt12);
            this.groupBox1.Controls.Add(this.bnt11);
            this.groupBox1.Controls.Add(this.bnt9);
            this.groupBox1.Controls.Add(this.bnt8);
            this.groupBox1.Controls.Add(this.bnt7);
            this.groupBox1.Controls.Add(this.bnt6);
            this.groupBox1.Controls.Add(this.bnt5);
            this.groupBox1.Controls.Add(this.bnt4);
            this.groupBox1.Controls.Add(this.bnt3);
            this.groupBox1.Controls.Add(this.bnt2);
            this.groupBox1.Controls.Add(this.bnt1);
            this.groupBox1.Controls.Add(this.bnt99);
            this.groupBox1.Controls.Add(this.bnt98);
            this.groupBox1.Controls.Add(this.bnt97);
            this.groupBox1.Controls.Add(this.bnt96);
            this.groupBox1.Controls.Add(this.bnt95);
            this.groupBox1.Controls.Add(this.bnt94);
            this.groupBox1.Controls.Add(this.bnt93);
            this.groupBox1.Controls.Add(this.bnt92);
            this.groupBox1.Controls.Add(this.bnt91);
            this.groupBox1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(3, -4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(391, 331);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // Btn_Clear
            // 
            this.Btn_Clear.Location = new System.Drawing.Point(323, 291);
            this.Btn_Clear.Name = "Btn_Clear";
            this.Btn_Clear.Size = new System.Drawing.Size(57, 34);
            this.Btn_Clear.TabIndex = 71;
            this.Btn_Clear.Text = "取消";
            this.Btn_Clear.UseVisualStyleBackColor = true;
            this.Btn_Clear.Click += new System.EventHandler(this.Btn_Clear_Click);
            // 
            // Btn_Save
            // 
            this.Btn_Save.Location = new System.Drawing.Point(257, 290);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(60, 35);
            this.Btn_Save.TabIndex = 69;
            this.Btn_Save.Text = "确定";
            this.Btn_Save.UseVisualStyleBackColor = true;
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // vehicle
            // 
            this.vehicle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.vehicle.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vehicle.ForeColor = System.Drawing.SystemColors.InfoText;
            this.vehicle.Location = new System.Drawing.Point(86, 296);
            this.vehicle.MaxLength = 7;
            this.vehicle.Name = "vehicle";
            this.vehicle.Size = new System.Drawing.Size(146, 26);
            this.vehicle.TabIndex = 68;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(9, 299);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 16);
            this.label1.TabIndex = 67;
            this.label1.Text = "所选车号";
            // 
            // bnt86
            // 
            this.bnt86.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt86.Location = new System.Drawing.Point(195, 213);
            this.bnt86.Name = "bnt86";
            this.bnt86.Size = new System.Drawing.Size(37, 32);
            this.bnt86.TabIndex = 66;
            this.bnt86.Text = "Z";
            this.bnt86.UseVisualStyleBackColor = true;
            this.bnt86.Click += new System.EventHandler(this.bnt86_Click);
            // 
            // bnt85
            // 
            this.bnt85.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt85.Location = new System.Drawing.Point(158, 213);
            this.bnt85.Name = "bnt85";
            this.bnt85.Size = new System.Drawing.Size(37, 32);
            this.bnt85.TabIndex = 65;
            this.bnt85.Text = "Y";
            this.bnt85.UseVisualStyleBackColor = true;
            this.bnt85.Click += new System.EventHandler(this.bnt85_Click);
            // 
            // bnt84
            // 
            this.bnt84.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt84.Location = new System.Drawing.Point(121, 213);
            this.bnt84.Name = "bnt84";
            this.bnt84.Size = new System.Drawing.Size(37, 32);
            this.bnt84.TabIndex = 64;
            this.bnt84.Text = "X";
            this.bnt84.UseVisualStyleBackColor = true;
            this.bnt84.Click += new System.EventHandler(this.bnt84_Click);
            // 
            // bnt83
            // 
            this.bnt83.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt83.Location = new System.Drawing.Point(84, 213);
            this.bnt83.Name = "bnt83";
            this.bnt83.Size = new System.Drawing.Size(37, 32);
            this.bnt83.TabIndex = 63;
            this.bnt83.Text = "W";
            this.bnt83.UseVisualStyleBackColor = true;
            this.bnt83.Click += new System.EventHandler(this.bnt83_Click);
            // 
            // bnt82
            // 
            this.bnt82.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt82.Location = new System.Drawing.Point(47, 213);
            this.bnt82.Name = "bnt82";
            this.bnt82.Size = new System.Drawing.Size(37, 32);
            this.bnt82.TabIndex = 62;
            this.bnt82.Text = "V";
            this.bnt82.UseVisualStyleBackColor = true;
            this.bnt82.Click += new System.EventHandler(this.bnt82_Click);
            // 
            // bnt81
            // 
            this.bnt81.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt81.Location = new System.Drawing.Point(10, 213);
            this.bnt81.Name = "bnt81";
            this.bnt81.Size = new System.Drawing.Size(37, 32);
            this.bnt81.TabIndex = 61;
            this.bnt81.Text = "U";
            this.bnt81.UseVisualStyleBackColor = true;
            this.bnt81.Click += new System.EventHandler(this.bnt81_Click);
            // 
            // bnt61
            // 
            this.bnt61.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt61.Location = new System.Drawing.Point(10, 181);
            this.bnt61.Name = "bnt61";
            this.bnt61.Size = new System.Drawing.Size(37, 32);
            this.bnt61.TabIndex = 60;
            this.bnt61.Text = "K";
            this.bnt61.UseVisualStyleBackColor = true;
            this.bnt61.Click += new System.EventHandler(this.bnt61_Click);
            // 
            // bnt60
            // 
            this.bnt60.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt60.Location = new System.Drawing.Point(344, 149);
            this.bnt60.Name = "bnt60";
            this.bnt60.Size = new System.Drawing.Size(37, 32);
            this.bnt60.TabIndex = 59;
            this.bnt60.Text = "J";
            this.bnt60.UseVisualStyleBackColor = true;
            this.bnt60.Click += new System.EventHandler(this.bnt60_Click);
            // 
            // bnt70
            // 
            this.bnt70.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt70.Location = new System.Drawing.Point(344, 181);
            this.bnt70.Name = "bnt70";
            this.bnt70.Size = new System.Drawing.Size(37, 32);
            this.bnt70.TabIndex = 58;
            this.bnt70.Text = "T";
            this.bnt70.UseVisualStyleBackColor = true;
            this.bnt70.Click += new System.EventHandler(this.bnt70_Click);
            // 
            // bnt10
            // 
            this.bnt10.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt10.Location = new System.Drawing.Point(344, 15);
            this.bnt10.Name = "bnt10";
            this.bnt10.Size = new System.Drawing.Size(37, 32);
            this.bnt10.TabIndex = 57;
            this.bnt10.Text = "晋";
            this.bnt10.UseVisualStyleBackColor = true;
            this.bnt10.Click += new System.EventHandler(this.bnt10_Click);
            // 
            // bnt20
            // 
            this.bnt20.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt20.Location = new System.Drawing.Point(344, 48);
            this.bnt20.Name = "bnt20";
            this.bnt20.Size = new System.Drawing.Size(37, 32);
            this.bnt20.TabIndex = 56;
            this.bnt20.Text = "云";
            this.bnt20.UseVisualStyleBackColor = true;
            this.bnt20.Click += new System.EventHandler(this.bnt20_Click);
            // 
            // bnt30
            // 
            this.bnt30.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt30.Location = new System.Drawing.Point(344, 80);
            this.bnt30.Name = "bnt30";
            this.bnt30.Size = new System.Drawing.Size(37, 32);
            this.bnt30.TabIndex = 55;
            this.bnt30.Text = "新";
            this.bnt30.UseVisualStyleBackColor = true;
            this.bnt30.Click += new System.EventHandler(this.bnt30_Click);
            // 
            // bnt100
            // 
            this.bnt100.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt100.Location = new System.Drawing.Point(343, 251);
            this.bnt100.Name = "bnt100";
            this.bnt100.Size = new System.Drawing.Size(37, 32);
            this.bnt100.TabIndex = 54;
            this.bnt100.Text = "9";
            this.bnt100.UseVisualStyleBackColor = true;
            this.bnt100.Click += new System.EventHandler(this.bnt100_Click);
            // 
            // bnt59
            // 
            this.bnt59.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt59.Location = new System.Drawing.Point(307, 149);
            this.bnt59.Name = "bnt59";
            this.bnt59.Size = new System.Drawing.Size(37, 32);
            this.bnt59.TabIndex = 53;
            this.bnt59.Text = "I";
            this.bnt59.UseVisualStyleBackColor = true;
            this.bnt59.Click += new System.EventHandler(this.bnt59_Click);
            // 
            // bnt58
            // 
            this.bnt58.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt58.Location = new System.Drawing.Point(269, 149);
            this.bnt58.Name = "bnt58";
            this.bnt58.Size = new System.Drawing.Size(37, 32);
            this.bnt58.TabIndex = 52;
            this.bnt58.Text = "H";
            this.bnt58.UseVisualStyleBackColor = true;
            this.bnt58.Click += new System.EventHandler(this.bnt58_Click);
            // 
            // bnt57
            // 
            this.bnt57.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt57.Location = new System.Drawing.Point(232, 149);
            this.bnt57.Name = "bnt57";
            this.bnt57.Size = new System.Drawing.Size(37, 32);
            this.bnt57.TabIndex = 51;
            this.bnt57.Text = "G";
            this.bnt57.UseVisualStyleBackColor = true;
            this.bnt57.Click += new System.EventHandler(this.bnt57_Click);
            // 
            // bnt56
            // 
            this.bnt56.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt56.Location = new System.Drawing.Point(195, 149);
            this.bnt56.Name = "bnt56";
            this.bnt56.Size = new System.Drawing.Size(37, 32);
            this.bnt56.TabIndex = 50;
            this.bnt56.Text = "F";
            this.bnt56.UseVisualStyleBackColor = true;
            this.bnt56.Click += new System.EventHandler(this.bnt56_Click);
            // 
            // bnt55
            // 
            this.bnt55.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt55.Location = new System.Drawing.Point(158, 149);
            this.bnt55.Name = "bnt55";
            this.bnt55.Size = new System.Drawing.Size(37, 32);
            this.bnt55.TabIndex = 49;
            this.bnt55.Text = "E";
            this.bnt55.UseVisualStyleBackColor = true;
            this.bnt55.Click += new System.EventHandler(this.bnt55_Click);
            // 
            // bnt54
            // 
            this.bnt54.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt54.Location = new System.Drawing.Point(121, 149);
            this.bnt54.Name = "bnt54";
            this.bnt54.Size = new System.Drawing.Size(37, 32);
            this.bnt54.TabIndex = 48;
            this.bnt54.Text = "D";
            this.bnt54.UseVisualStyleBackColor = true;
            this.bnt54.Click += new System.EventHandler(this.bnt54_Click);
            // 
            // bnt53
            // 
            this.bnt53.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt53.Location = new System.Drawing.Point(84, 149);
            this.bnt53.Name = "bnt53";
            this.bnt53.Size = new System.Drawing.Size(37, 32);
            this.bnt53.TabIndex = 47;
            this.bnt53.Text = "C";
            this.bnt53.UseVisualStyleBackColor = true;
            this.bnt53.Click += new System.EventHandler(this.bnt53_Click);
            // 
            // bnt52
            // 
            this.bnt52.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt52.Location = new System.Drawing.Point(47, 149);
            this.bnt52.Name = "bnt52";
            this.bnt52.Size = new System.Drawing.Size(37, 32);
            this.bnt52.TabIndex = 46;
            this.bnt52.Text = "B";
            this.bnt52.UseVisualStyleBackColor = true;
            this.bnt52.Click += new System.EventHandler(this.bnt52_Click);
            // 
            // bnt31
            // 
            this.bnt31.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt31.Location = new System.Drawing.Point(10, 112);
            this.bnt31.Name = "bnt31";
            this.bnt31.Size = new System.Drawing.Size(37, 32);
            this.bnt31.TabIndex = 45;
            this.bnt31.Text = "藏";
            this.bnt31.UseVisualStyleBackColor = true;
            this.bnt31.Click += new System.EventHandler(this.bnt31_Click);
            // 
            // bnt29
            // 
            this.bnt29.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt29.Location = new System.Drawing.Point(307, 80);
            this.bnt29.Name = "bnt29";
            this.bnt29.Size = new System.Drawing.Size(37, 32);
            this.bnt29.TabIndex = 44;
            this.bnt29.Text = "青";
            this.bnt29.UseVisualStyleBackColor = true;
            this.bnt29.Click += new System.EventHandler(this.bnt29_Click);
            // 
            // bnt28
            // 
            this.bnt28.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt28.Location = new System.Drawing.Point(269, 80);
            this.bnt28.Name = "bnt28";
            this.bnt28.Size = new System.Drawing.Size(37, 32);
            this.bnt28.TabIndex = 43;
            this.bnt28.Text = "蒙";
            this.bnt28.UseVisualStyleBackColor = true;
            this.bnt28.Click += new System.EventHandler(this.bnt28_Click);
            // 
            // bnt27
            // 
            this.bnt27.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt27.Location = new System.Drawing.Point(232, 80);
            this.bnt27.Name = "bnt27";
            this.bnt27.Size = new System.Drawing.Size(37, 32);
            this.bnt27.TabIndex = 42;
            this.bnt27.Text = "琼";
            this.bnt27.UseVisualStyleBackColor = true;
            this.bnt27.Click += new System.EventHandler(this.bnt27_Click);
            // 
            // bnt26
            // 
            this.bnt26.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt26.Location = new System.Drawing.Point(195, 80);
            this.bnt26.Name = "bnt26";
            this.bnt26.Size = new System.Drawing.Size(37, 32);
            this.bnt26.TabIndex = 41;
            this.bnt26.Text = "陕";
            this.bnt26.UseVisualStyleBackColor = true;
            this.bnt26.Click += new System.EventHandler(this.bnt26_Click);
            // 
            // bnt25
            // 
            this.bnt25.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt25.Location = new System.Drawing.Point(158, 80);
            this.bnt25.Name = "bnt25";
            this.bnt25.Size = new System.Drawing.Size(37, 32);
            this.bnt25.TabIndex = 40;
            this.bnt25.Text = "甘";
            this.bnt25.UseVisualStyleBackColor = true;
            this.bnt25.Click += new System.EventHandler(this.bnt25_Click);
            // 
            // bnt24
            // 
            this.bnt24.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt24.Location = new System.Drawing.Point(121, 80);
            this.bnt24.Name = "bnt24";
            this.bnt24.Size = new System.Drawing.Size(37, 32);
            this.bnt24.TabIndex = 39;
            this.bnt24.Text = "宁";
            this.bnt24.UseVisualStyleBackColor = true;
            this.bnt24.Click += new System.EventHandler(this.bnt24_Click);
            // 
            // bnt23
            // 
            this.bnt23.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt23.Location = new System.Drawing.Point(83, 80);
            this.bnt23.Name = "bnt23";
            this.bnt23.Size = new System.Drawing.Size(37, 32);
            this.bnt23.TabIndex = 38;
            this.bnt23.Text = "渝";
            this.bnt23.UseVisualStyleBackColor = true;
            this.bnt23.Click += new System.EventHandler(this.bnt23_Click);
            // 
            // bnt22
            // 
            this.bnt22.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt22.Location = new System.Drawing.Point(47, 80);
            this.bnt22.Name = "bnt22";
            this.bnt22.Size = new System.Drawing.Size(37, 32);
            this.bnt22.TabIndex = 37;
            this.bnt22.Text = "川";
            this.bnt22.UseVisualStyleBackColor = true;
            this.bnt22.Click += new System.EventHandler(this.bnt22_Click);
            // 
            // bnt21
            // 
            this.bnt21.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt21.Location = new System.Drawing.Point(10, 80);
            this.bnt21.Name = "bnt21";
            this.bnt21.Size = new System.Drawing.Size(37, 32);
            this.bnt21.TabIndex = 36;
            this.bnt21.Text = "贵";
            this.bnt21.UseVisualStyleBackColor = true;
            this.bnt21.Click += new System.EventHandler(this.bnt21_Click);
            // 
            // bnt69
            // 
            this.bnt69.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt69.Location = new System.Drawing.Point(307, 181);
            this.bnt69.Name = "bnt69";
            this.bnt69.Size = new System.Drawing.Size(37, 32);
            this.bnt69.TabIndex = 35;
            this.bnt69.Text = "S";
            this.bnt69.UseVisualStyleBackColor = true;
            this.bnt69.Click += new System.EventHandler(this.bnt69_Click);
            // 
            // bnt68
            // 
            this.bnt68.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt68.Location = new System.Drawing.Point(269, 181);
            this.bnt68.Name = "bnt68";
            this.bnt68.Size = new System.Drawing.Size(37, 32);
            this.bnt68.TabIndex = 34;
            this.bnt68.Text = "R";
            this.bnt68.UseVisualStyleBackColor = true;
            this.bnt68.Click += new System.EventHandler(this.bnt68_Click);
            // 
            // bnt67
            // 
            this.bnt67.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt67.Location = new System.Drawing.Point(232, 181);
            this.bnt67.Name = "bnt67";
            this.bnt67.Size = new System.Drawing.Size(37, 32);
            this.bnt67.TabIndex = 33;
            this.bnt67.Text = "Q";
            this.bnt67.UseVisualStyleBackColor = true;
            this.bnt67.Click += new System.EventHandler(this.bnt67_Click);
            // 
            // bnt66
            // 
            this.bnt66.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt66.Location = new System.Drawing.Point(195, 181);
            this.bnt66.Name = "bnt66";
            this.bnt66.Size = new System.Drawing.Size(37, 32);
            this.bnt66.TabIndex = 32;
            this.bnt66.Text = "P";
            this.bnt66.UseVisualStyleBackColor = true;
            this.bnt66.Click += new System.EventHandler(this.bnt66_Click);
            // 
            // bnt65
            // 
            this.bnt65.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt65.Location = new System.Drawing.Point(158, 181);
            this.bnt65.Name = "bnt65";
            this.bnt65.Size = new System.Drawing.Size(37, 32);
            this.bnt65.TabIndex = 31;
            this.bnt65.Text = "O";
            this.bnt65.UseVisualStyleBackColor = true;
            this.bnt65.Click += new System.EventHandler(this.bnt65_Click);
            // 
            // bnt64
            // 
            this.bnt64.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt64.Location = new System.Drawing.Point(121, 181);
            this.bnt64.Name = "bnt64";
            this.bnt64.Size = new System.Drawing.Size(37, 32);
            this.bnt64.TabIndex = 30;
            this.bnt64.Text = "N";
            this.bnt64.UseVisualStyleBackColor = true;
            this.bnt64.Click += new System.EventHandler(this.bnt64_Click);
            // 
            // bnt63
            // 
            this.bnt63.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt63.Location = new System.Drawing.Point(84, 181);
            this.bnt63.Name = "bnt63";
            this.bnt63.Size = new System.Drawing.Size(37, 32);
            this.bnt63.TabIndex = 29;
            this.bnt63.Text = "M";
            this.bnt63.UseVisualStyleBackColor = true;
            this.bnt63.Click += new System.EventHandler(this.bnt63_Click);
            // 
            // bnt62
            // 
            this.bnt62.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt62.Location = new System.Drawing.Point(47, 181);
            this.bnt62.Name = "bnt62";
            this.bnt62.Size = new System.Drawing.Size(37, 32);
            this.bnt62.TabIndex = 28;
            this.bnt62.Text = "L";
            this.bnt62.UseVisualStyleBackColor = true;
            this.bnt62.Click += new System.EventHandler(this.bnt62_Click);
            // 
            // bnt51
            // 
            this.bnt51.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt51.Location = new System.Drawing.Point(10, 149);
            this.bnt51.Name = "bnt51";
            this.bnt51.Size = new System.Drawing.Size(37, 32);
            this.bnt51.TabIndex = 27;
            this.bnt51.Text = "A";
            this.bnt51.UseVisualStyleBackColor = true;
            this.bnt51.Click += new System.EventHandler(this.bnt51_Click);
            // 
            // bnt19
            // 
            this.bnt19.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt19.Location = new System.Drawing.Point(307, 48);
            this.bnt19.Name = "bnt19";
            this.bnt19.Size = new System.Drawing.Size(37, 32);
            this.bnt19.TabIndex = 26;
            this.bnt19.Text = "桂";
            this.bnt19.UseVisualStyleBackColor = true;
            this.bnt19.Click += new System.EventHandler(this.bnt19_Click);
            // 
            // bnt18
            // 
            this.bnt18.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt18.Location = new System.Drawing.Point(269, 48);
            this.bnt18.Name = "bnt18";
            this.bnt18.Size = new System.Drawing.Size(37, 32);
            this.bnt18.TabIndex = 25;
            this.bnt18.Text = "粤";
            this.bnt18.UseVisualStyleBackColor = true;
            this.bnt18.Click += new System.EventHandler(this.bnt18_Click);
            // 
            // bnt17
            // 
            this.bnt17.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt17.Location = new System.Drawing.Point(232, 48);
            this.bnt17.Name = "bnt17";
            this.bnt17.Size = new System.Drawing.Size(37, 32);
            this.bnt17.TabIndex = 24;
            this.bnt17.Text = "赣";
            this.bnt17.UseVisualStyleBackColor = true;
            this.bnt17.Click += new System.EventHandler(this.bnt17_Click);
            // 
            // bnt16
            // 
            this.bnt16.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt16.Location = new System.Drawing.Point(195, 48);
            this.bnt16.Name = "bnt16";
            this.bnt16.Size = new System.Drawing.Size(37, 32);
            this.bnt16.TabIndex = 23;
            this.bnt16.Text = "闽";
            this.bnt16.UseVisualStyleBackColor = true;
            this.bnt16.Click += new System.EventHandler(this.bnt16_Click);
            // 
            // bnt15
            // 
            this.bnt15.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt15.Location = new System.Drawing.Point(158, 48);
            this.bnt15.Name = "bnt15";
            this.bnt15.Size = new System.Drawing.Size(37, 32);
            this.bnt15.TabIndex = 22;
            this.bnt15.Text = "浙";
            this.bnt15.UseVisualStyleBackColor = true;
            this.bnt15.Click += new System.EventHandler(this.bnt15_Click);
            // 
            // bnt14
            // 
            this.bnt14.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt14.Location = new System.Drawing.Point(121, 48);
            this.bnt14.Name = "bnt14";
            this.bnt14.Size = new System.Drawing.Size(37, 32);
            this.bnt14.TabIndex = 21;
            this.bnt14.Text = "苏";
            this.bnt14.UseVisualStyleBackColor = true;
            this.bnt14.Click += new System.EventHandler(this.bnt14_Click);
            // 
            // bnt13
            // 
            this.bnt13.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt13.Location = new System.Drawing.Point(84, 48);
            this.bnt13.Name = "bnt13";
            this.bnt13.Size = new System.Drawing.Size(37, 32);
            this.bnt13.TabIndex = 20;
            this.bnt13.Text = "辽";
            this.bnt13.UseVisualStyleBackColor = true;
            this.bnt13.Click += new System.EventHandler(this.bnt13_Click);
            // 
            // bnt12
            // 
            this.bnt12.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt12.Location = new System.Drawing.Point(47, 48);
            this.bnt12.Name = "bnt12";
            this.bnt12.Size = new System.Drawing.Size(37, 32);
            this.bnt12.TabIndex = 19;
            this.bnt12.Text = "豫";
            this.bnt12.UseVisualStyleBackColor = true;
            this.bnt12.Click += new System.EventHandler(this.bnt12_Click);
            // 
            // bnt11
            // 
            this.bnt11.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt11.Location = new System.Drawing.Point(10, 48);
            this.bnt11.Name = "bnt11";
            this.bnt11.Size = new System.Drawing.Size(37, 32);
            this.bnt11.TabIndex = 18;
            this.bnt11.Text = "黑";
            this.bnt11.UseVisualStyleBackColor = true;
            this.bnt11.Click += new System.EventHandler(this.bnt11_Click);
            // 
            // bnt9
            // 
            this.bnt9.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt9.Location = new System.Drawing.Point(307, 15);
            this.bnt9.Name = "bnt9";
            this.bnt9.Size = new System.Drawing.Size(37, 32);
            this.bnt9.TabIndex = 17;
            this.bnt9.Text = "湘";
            this.bnt9.UseVisualStyleBackColor = true;
            this.bnt9.Click += new System.EventHandler(this.bnt9_Click);
            // 
            // bnt8
            // 
            this.bnt8.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt8.Location = new System.Drawing.Point(269, 15);
            this.bnt8.Name = "bnt8";
            this.bnt8.Size = new System.Drawing.Size(37, 32);
            this.bnt8.TabIndex = 16;
            this.bnt8.Text = "鄂";
            this.bnt8.Click += new System.EventHandler(this.bnt8_Click);
            // 
            // bnt7
            // 
            this.bnt7.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt7.Location = new System.Drawing.Point(232, 15);
            this.bnt7.Name = "bnt7";
            this.bnt7.Size = new System.Drawing.Size(37, 32);
            this.bnt7.TabIndex = 15;
            this.bnt7.Text = "皖";
            this.bnt7.UseVisualStyleBackColor = true;
            this.bnt7.Click += new System.EventHandler(this.bnt7_Click);
            // 
            // bnt6
            // 
            this.bnt6.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt6.Location = new System.Drawing.Point(195, 15);
            this.bnt6.Name = "bnt6";
            this.bnt6.Size = new System.Drawing.Size(37, 32);
            this.bnt6.TabIndex = 14;
            this.bnt6.Text = "鲁";
            this.bnt6.UseVisualStyleBackColor = true;
            this.bnt6.Click += new System.EventHandler(this.bnt6_Click);
            // 
            // bnt5
            // 
            this.bnt5.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt5.Location = new System.Drawing.Point(158, 15);
            this.bnt5.Name = "bnt5";
            this.bnt5.Size = new System.Drawing.Size(37, 32);
            this.bnt5.TabIndex = 13;
            this.bnt5.Text = "冀";
            this.bnt5.UseVisualStyleBackColor = true;
            this.bnt5.Click += new System.EventHandler(this.bnt5_Click);
            // 
            // bnt4
            // 
            this.bnt4.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt4.Location = new System.Drawing.Point(121, 15);
            this.bnt4.Name = "bnt4";
            this.bnt4.Size = new System.Drawing.Size(37, 32);
            this.bnt4.TabIndex = 12;
            this.bnt4.Text = "吉";
            this.bnt4.UseVisualStyleBackColor = true;
            this.bnt4.Click += new System.EventHandler(this.bnt4_Click);
            // 
            // bnt3
            // 
            this.bnt3.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt3.Location = new System.Drawing.Point(84, 15);
            this.bnt3.Name = "bnt3";
            this.bnt3.Size = new System.Drawing.Size(37, 32);
            this.bnt3.TabIndex = 11;
            this.bnt3.Text = "沪";
            this.bnt3.UseVisualStyleBackColor = true;
            this.bnt3.Click += new System.EventHandler(this.bnt3_Click);
            // 
            // bnt2
            // 
            this.bnt2.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt2.Location = new System.Drawing.Point(47, 15);
            this.bnt2.Name = "bnt2";
            this.bnt2.Size = new System.Drawing.Size(37, 32);
            this.bnt2.TabIndex = 10;
            this.bnt2.Text = "津";
            this.bnt2.UseVisualStyleBackColor = true;
            this.bnt2.Click += new System.EventHandler(this.bnt2_Click);
            // 
            // bnt1
            // 
            this.bnt1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt1.Location = new System.Drawing.Point(10, 15);
            this.bnt1.Name = "bnt1";
            this.bnt1.Size = new System.Drawing.Size(37, 32);
            this.bnt1.TabIndex = 9;
            this.bnt1.Text = "京";
            this.bnt1.UseVisualStyleBackColor = true;
            this.bnt1.Click += new System.EventHandler(this.bnt1_Click);
            // 
            // bnt99
            // 
            this.bnt99.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt99.Location = new System.Drawing.Point(306, 251);
            this.bnt99.Name = "bnt99";
            this.bnt99.Size = new System.Drawing.Size(37, 32);
            this.bnt99.TabIndex = 8;
            this.bnt99.Text = "8";
            this.bnt99.UseVisualStyleBackColor = true;
            this.bnt99.Click += new System.EventHandler(this.bnt99_Click);
            // 
            // bnt98
            // 
            this.bnt98.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt98.Location = new System.Drawing.Point(269, 251);
            this.bnt98.Name = "bnt98";
            this.bnt98.Size = new System.Drawing.Size(37, 32);
            this.bnt98.TabIndex = 7;
            this.bnt98.Text = "7";
            this.bnt98.UseVisualStyleBackColor = true;
            this.bnt98.Click += new System.EventHandler(this.bnt98_Click);
            // 
            // bnt97
            // 
            this.bnt97.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt97.Location = new System.Drawing.Point(232, 251);
            this.bnt97.Name = "bnt97";
            this.bnt97.Size = new System.Drawing.Size(37, 32);
            this.bnt97.TabIndex = 6;
            this.bnt97.Text = "6";
            this.bnt97.UseVisualStyleBackColor = true;
            this.bnt97.Click += new System.EventHandler(this.bnt97_Click);
            // 
            // bnt96
            // 
            this.bnt96.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt96.Location = new System.Drawing.Point(195, 251);
            this.bnt96.Name = "bnt96";
            this.bnt96.Size = new System.Drawing.Size(37, 32);
            this.bnt96.TabIndex = 5;
            this.bnt96.Text = "5";
            this.bnt96.UseVisualStyleBackColor = true;
            this.bnt96.Click += new System.EventHandler(this.bnt96_Click);
            // 
            // bnt95
            // 
            this.bnt95.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt95.Location = new System.Drawing.Point(158, 251);
            this.bnt95.Name = "bnt95";
            this.bnt95.Size = new System.Drawing.Size(37, 32);
            this.bnt95.TabIndex = 4;
            this.bnt95.Text = "4";
            this.bnt95.UseVisualStyleBackColor = true;
            this.bnt95.Click += new System.EventHandler(this.bnt95_Click);
            // 
            // bnt94
            // 
            this.bnt94.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt94.Location = new System.Drawing.Point(121, 251);
            this.bnt94.Name = "bnt94";
            this.bnt94.Size = new System.Drawing.Size(37, 32);
            this.bnt94.TabIndex = 3;
            this.bnt94.Text = "3";
            this.bnt94.UseVisualStyleBackColor = true;
            this.bnt94.Click += new System.EventHandler(this.bnt94_Click);
            // 
            // bnt93
            // 
            this.bnt93.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt93.Location = new System.Drawing.Point(84, 251);
            this.bnt93.Name = "bnt93";
            this.bnt93.Size = new System.Drawing.Size(37, 32);
            this.bnt93.TabIndex = 2;
            this.bnt93.Text = "2";
            this.bnt93.UseVisualStyleBackColor = true;
            this.bnt93.Click += new System.EventHandler(this.bnt93_Click);
            // 
            // bnt92
            // 
            this.bnt92.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt92.Location = new System.Drawing.Point(47, 251);
            this.bnt92.Name = "bnt92";
            this.bnt92.Size = new System.Drawing.Size(37, 32);
            this.bnt92.TabIndex = 1;
            this.bnt92.Text = "1";
            this.bnt92.UseVisualStyleBackColor = true;
            this.bnt92.Click += new System.EventHandler(this.bnt92_Click);
            // 
            // bnt91
            // 
            this.bnt91.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bnt91.Location = new System.Drawing.Point(10, 251);
            this.bnt91.Name = "bnt91";
            this.bnt91.Size = new System.Drawing.Size(37, 32);
            this.bnt91.TabIndex = 0;
            this.bnt91.Text = "0";
            this.bnt91.UseVisualStyleBackColor = true;
            this.bnt91.Click += new System.EventHandler(this.bnt91_Click);
            // 
            // CarCode_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(399, 332);
            this.Controls.Add(this.groupBox1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CarCode_Add";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择车号";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// 车号
        /// </summary>
        public string CarCode
        {
            // A plain pass-through with no validation. Any string, including null or one longer
            // than seven characters, can be stored through the setter.
            get { return _CarCode; }
            set { _CarCode = value; }
        }

        /// <summary>
        /// Trim strips any leading or trailing spaces the user typed by hand; the buttons never add
        /// spaces. An empty textbox gives CarCode an empty string, not null. Neither this handler
        /// nor the cancel handler sets DialogResult, so a caller tells the two outcomes apart by
        /// reading CarCode.
        /// </summary>
        private void Btn_Save_Click(object sender, EventArgs e)
        {            
            this.CarCode = this.vehicle.Text.Trim();
            // Hide removes the window from view before Close runs; CarCode has already been set by
            // then, so it can be read after the form closes.
            this.Hide();
            this.Close();
        }

        /// <summary>
        /// Only the textbox is reset here. If this instance was confirmed earlier and shown again,
        /// the CarCode from that earlier confirm survives a cancel; otherwise CarCode stays null.
        /// </summary>
        private void Btn_Clear_Click(object sender, EventArgs e)
        {
            this.vehicle.Text = "";
            this.Hide();
            this.Close();
        }

        #region 车号添加
        /// <summary>
        /// Each Chinese-character key assigns its text instead of appending it. This discards
        /// whatever was entered before, and there is no length check. For example, with "京A123" in
        /// the box, pressing 沪 leaves just "沪", and building then restarts from that one character.
        /// </summary>
        private void bnt1_Click(object sender, EventArgs e)
        {
            this.vehicle.Text = this.bnt1.Text;
        }
        private void bnt2_Click(object sender, EventArgs e)
        {
            this.vehicle.Text = this.bnt2.Text;
        }
        private void bnt3_Click(object sender, EventArgs e)
        {
            this.vehicle.Text = this.bnt3.Text;
        }
        private void bnt4_Click(object sender, EventArgs e)
        {
            this.vehicle.Text = this.bnt4.Text;
        }
        private void bnt5_Click(object sender, EventArgs e)
        {
            this.vehicle.Text = this.bnt5.Text;
        }
        private void bnt6_Click(object sender, EventArgs e)
        {
            this.vehicle.Text = this.bnt6.Text;
        }
        private void bnt7_Click(object sender, EventArgs e)
        {
            this.vehicle.Text = this.bnt7.Text;
        }
        private void bnt8_Click(object sender, EventArgs e)
        {
            this.vehicle.Text = this.bnt8.Text;
        }
        private void bnt9_Click(object sender, EventArgs e)
        {
            this.vehicle.Text = this.bnt9.Text;
        }
        private void bnt10_Click(object sender, EventArgs e)
        {
            this.vehicle.Text = this.bnt10.Text;
        }
        private void bnt11_Click(object sender, EventArgs e)
        {
            this.vehicle.Text = this.bnt11.Text;
        }
        private void bnt12_Click(object sender, EventArgs e)
        {
            this.vehicle.Text = this.bnt12.Text;
        }
        private void bnt13_Click(object sender, EventArgs e)
        {
            this.vehicle.Text = this.bnt13.Text;
        }
        private void bnt14_Click(object sender, EventArgs e)
        {
            this.vehicle.Text = this.bnt14.Text;
        }
        private void bnt15_Click(object sender, EventArgs e)
        {
            this.vehicle.Text = this.bnt15.Text;
        }
        private void bnt16_Click(object sender, EventArgs e)
        {
            this.vehicle.Text = this.bnt16.Text;
        }
        private void bnt17_Click(object sender, EventArgs e)
        {
            this.vehicle.Text = this.bnt17.Text;
        }
        private void bnt18_Click(object sender, EventArgs e)
        {
            this.vehicle.Text = this.bnt18.Text;
        }
        private void bnt19_Click(object sender, EventArgs e)
        {
            this.vehicle.Text = this.bnt19.Text;
        }
        private void bnt20_Click(object sender, EventArgs e)
        {
            this.vehicle.Text = this.bnt20.Text;
        }
        private void bnt21_Click(object sender, EventArgs e)
        {
            this.vehicle.Text = this.bnt21.Text;
        }
        private void bnt22_Click(object sender, EventArgs e)
        {
            this.vehicle.Text = this.bnt22.Text;
        }
        private void bnt23_Click(object sender, EventArgs e)
        {
            this.vehicle.Text = this.bnt23.Text;
        }
        private void bnt24_Click(object sender, EventArgs e)
        {
            this.vehicle.Text = this.bnt24.Text;
        }
        private void bnt25_Click(object sender, EventArgs e)
        {
            this.vehicle.Text = this.bnt25.Text;
        }
        private void bnt26_Click(object sender, EventArgs e)
        {
            this.vehicle.Text = this.bnt26.Text;
        }
        private void bnt27_Click(object sender, EventArgs e)
        {
            this.vehicle.Text = this.bnt27.Text;
        }
        private void bnt28_Click(object sender, EventArgs e)
        {
            this.vehicle.Text = this.bnt28.Text;
        }
        private void bnt29_Click(object sender, EventArgs e)
        {
            this.vehicle.Text = this.bnt29.Text;
        }
        private void bnt30_Click(object sender, EventArgs e)
        {
            this.vehicle.Text = this.bnt30.Text;
        }
        private void bnt31_Click(object sender, EventArgs e)
        {
            this.vehicle.Text = this.bnt31.Text;
        }
        /// <summary>
        /// Each append key adds its text only while the box holds fewer than seven characters. For
        /// example, "京A1234" has length 6, so pressing 5 gives "京A12345" (length 7), and any
        /// further append key does nothing. Text typed from the keyboard counts toward the same
        /// limit.
        /// </summary>
        private void bnt51_Click(object sender, EventArgs e)
        {
            // The limit counts characters of any kind, so a leading Chinese character uses one of
            // the seven places. That leaves six places for letters and digits after it.
            if (this.vehicle.Text.Length < 7)
            {
                this.vehicle.Text += this.bnt51.Text;
            }
        }
        private void bnt52_Click(object sender, EventArgs e)
        {
            if (this.vehicle.Text.Length < 7)
            {
                this.vehicle.Text += this.bnt52.Text;
            }
        }
        private void bnt53_Click(object sender, EventArgs e)
        {
            if (this.vehicle.Text.Length < 7)
            {
                this.vehicle.Text += this.bnt53.Text;
            }
        }
        private void bnt54_Click(object sender, EventArgs e)
        {
            if (this.vehicle.Text.Length < 7)
            {
                this.vehicle.Text += this.bnt54.Text;
            }
        }
        private void bnt55_Click(object sender, EventArgs e)
        {
            if (this.vehicle.Text.Length < 7)
            {
                this.vehicle.Text += this.bnt55.Text;
            }
        }
        private void bnt56_Click(object sender, EventArgs e)
        {
            if (this.vehicle.Text.Length < 7)
            {
                this.vehicle.Text += this.bnt56.Text;
            }
        }
        private void bnt57_Click(object sender, EventArgs e)
        {
            if (this.vehicle.Text.Length < 7)
            {
                this.vehicle.Text += this.bnt57.Text;
            }
        }
        private void bnt58_Click(object sender, EventArgs e)
        {
            if (this.vehicle.Text.Length < 7)
            {
                this.vehicle.Text += this.bnt58.Text;
            }
        }
        private void bnt59_Click(object sender, EventArgs e)
        {
            if (this.vehicle.Text.Length < 7)
            {
                this.vehicle.Text += this.bnt59.Text;
            }
        }
        /// <summary>
        /// bnt60 sits at the end of the A–J row, though its number continues the series that starts
        /// at bnt51. Its behaviour is the same as the other append keys.
        /// </summary>
        private void bnt60_Click(object sender, EventArgs e)
        {
            if (this.vehicle.Text.Length < 7)
            {
                this.vehicle.Text += this.bnt60.Text;
            }
        }
        private void bnt61_Click(object sender, EventArgs e)
        {
            if (this.vehicle.Text.Length < 7)
            {
                this.vehicle.Text += this.bnt61.Text;
            }
        }
        private void bnt62_Click(object sender, EventArgs e)
        {
            if (this.vehicle.Text.Length < 7)
            {
                this.vehicle.Text += this.bnt62.Text;
            }
        }
        private void bnt63_Click(object sender, EventArgs e)
        {
            if (this.vehicle.Text.Length < 7)
            {
                this.vehicle.Text += this.bnt63.Text;
            }
        }
        private void bnt64_Click(object sender, EventArgs e)
        {
            if (this.vehicle.Text.Length < 7)
            {
                this.vehicle.Text += this.bnt64.Text;
            }
        }
        private void bnt65_Click(object sender, EventArgs e)
        {
            if (this.vehicle.Text.Length < 7)
            {
                this.vehicle.Text += this.bnt65.Text;
            }
        }
        private void bnt66_Click(object sender, EventArgs e)
        {
            if (this.vehicle.Text.Length < 7)
            {
                this.vehicle.Text += this.bnt66.Text;
            }
        }
        private void bnt67_Click(object sender, EventArgs e)
        {
            if (this.vehicle.Text.Length < 7)
            {
                this.vehicle.Text += this.bnt67.Text;
            }
        }
        private void bnt68_Click(object sender, EventArgs e)
        {
            if (this.vehicle.Text.Length < 7)
            {
                this.vehicle.Text += this.bnt68.Text;
            }
        }
        private void bnt69_Click(object sender, EventArgs e)
        {
            if (this.vehicle.Text.Length < 7)
            {
                this.vehicle.Text += this.bnt69.Text;
            }
        }
        /// <summary>
        /// bnt70 (text T) ends the second letter row; the remaining letters, U to Z, are on bnt81
        /// to bnt86 below.
        /// </summary>
        private void bnt70_Click(object sender, EventArgs e)
        {
            if (this.vehicle.Text.Length < 7)
            {
                this.vehicle.Text += this.bnt70.Text;
            }
        }
        /// <summary>
        /// Keys bnt81 to bnt86 carry U to Z. Together with bnt51 to bnt70 they cover the 26 letters
        /// A to Z, and every one of them appends under the same length check.
        /// </summary>
        private void bnt81_Click(object sender, EventArgs e)
        {
            if (this.vehicle.Text.Length < 7)
            {
                this.vehicle.Text += this.bnt81.Text;
            }
        }
        private void bnt82_Click(object sender, EventArgs e)
        {
            if (this.vehicle.Text.Length < 7)
            {
                this.vehicle.Text += this.bnt82.Text;
            }
        }
        private void bnt83_Click(object sender, EventArgs e)
        {
            if (this.vehicle.Text.Length < 7)
            {
                this.vehicle.Text += this.bnt83.Text;
            }
        }
        private void bnt84_Click(object sender, EventArgs e)
        {
            if (this.vehicle.Text.Length < 7)
            {
                this.vehicle.Text += this.bnt84.Text;
            }
        }
        private void bnt85_Click(object sender, EventArgs e)
        {
            if (this.vehicle.Text.Length < 7)
            {
                this.vehicle.Text += this.bnt85.Text;
            }
        }
        private void bnt86_Click(object sender, EventArgs e)
        {
            if (this.vehicle.Text.Length < 7)
            {
                this.vehicle.Text += this.bnt86.Text;
            }
        }
        /// <summary>
        /// The digit keys are numbered one past their digit: bnt91 enters 0, and so on up to
        /// bnt100, which enters 9.
        /// </summary>
        private void bnt91_Click(object sender, EventArgs e)
        {
            if (this.vehicle.Text.Length < 7)
            {
                this.vehicle.Text += this.bnt91.Text;
            }
        }
        private void bnt92_Click(object sender, EventArgs e)
        {
            if (this.vehicle.Text.Length < 7)
            {
                this.vehicle.Text += this.bnt92.Text;
            }
        }
        private void bnt93_Click(object sender, EventArgs e)
        {
            if (this.vehicle.Text.Length < 7)
            {
                this.vehicle.Text += this.bnt93.Text;
            }
        }
        private void bnt94_Click(object sender, EventArgs e)
        {
            if (this.vehicle.Text.Length < 7)
            {
                this.vehicle.Text += this.bnt94.Text;
            }
        }
        private void bnt95_Click(object sender, EventArgs e)
        {
            if (this.vehicle.Text.Length < 7)
            {
                this.vehicle.Text += this.bnt95.Text;
            }
        }
        private void bnt96_Click(object sender, EventArgs e)
        {
            if (this.vehicle.Text.Length < 7)
            {
                this.vehicle.Text += this.bnt96.Text;
            }
        }
        private void bnt97_Click(object sender, EventArgs e)
        {
            if (this.vehicle.Text.Length < 7)
            {
                this.vehicle.Text += this.bnt97.Text;
            }
        }
        private void bnt98_Click(object sender, EventArgs e)
        {
            if (this.vehicle.Text.Length < 7)
            {
                this.vehicle.Text += this.bnt98.Text;
            }
        }
        private void bnt99_Click(object sender, EventArgs e)
        {
            if (this.vehicle.Text.Length < 7)
            {
                this.vehicle.Text += this.bnt99.Text;
            }
        }
        /// <summary>
        /// As with every append key, a press at length 7 is ignored with no message, and the
        /// textbox is left unchanged.
        /// </summary>
        private void bnt100_Click(object sender, EventArgs e)
        {
            if (this.vehicle.Text.Length < 7)
            {
                this.vehicle.Text += this.bnt100.Text;
            }
        }
        #endregion

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }
    }
}
