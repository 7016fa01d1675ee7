namespace SOLRONOR.Weight
{
    partial class CardInfo
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CardInfo));
            this.Btn_Spare = new System.Windows.Forms.Button();
            this.Btn_Driver = new System.Windows.Forms.Button();
            this.Lab_Spare = new System.Windows.Forms.Label();
            this.Lab_Driver = new System.Windows.Forms.Label();
            this.Btn_Model = new System.Windows.Forms.Button();
            this.Lab_Model = new System.Windows.Forms.Label();
            this.Lab_Carry = new System.Windows.Forms.Label();
            this.Btn_Carry = new System.Windows.Forms.Button();
            this.Btn_Accept = new System.Windows.Forms.Button();
            this.Btn_Send = new System.Windows.Forms.Button();
            this.Btn_Place = new System.Windows.Forms.Button();
            this.Btn_Specs = new System.Windows.Forms.Button();
            this.Btn_Item = new System.Windows.Forms.Button();
            this.Btn_CarCode = new System.Windows.Forms.Button();
            this.Lab_Accept = new System.Windows.Forms.Label();
            this.Lab_Send = new System.Windows.Forms.Label();
            this.Lab_Place = new System.Windows.Forms.Label();
            this.Lab_Specs = new System.Windows.Forms.Label();
            this.Lab_Item = new System.Windows.Forms.Label();
            this.Lab_CarCode = new System.Windows.Forms.Label();
            this.Lab_Type = new System.Windows.Forms.Label();
            this.Lab_Tare = new System.Windows.Forms.Label();
            this.Cbx_State = new System.Windows.Forms.CheckBox();
            this.Lab_Card = new System.Windows.Forms.Label();
            this.ToolStrip = new System.Windows.Forms.ToolStrip();
            this.Btn_Save = new System.Windows.Forms.ToolStripButton();
            this.Btn_Update = new System.Windows.Forms.ToolStripButton();
            this.Btn_Fresh = new System.Windows.Forms.ToolStripButton();
            this.Btn_Delete = new System.Windows.Forms.ToolStripButton();
            this.Btn_Close = new System.Windows.Forms.ToolStripButton();
            this.Weight_Info = new System.Windows.Forms.GroupBox();
            this.Txt_Card = new SOLRONOR.Control.TextBox.TextBox();
            this.FloatTxt_Tare = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.Txt_CarCode = new SOLRONOR.Control.TextBox.TextBox();
            this.Txt_Item = new SOLRONOR.Control.TextBox.TextBox();
            this.Txt_Spare = new SOLRONOR.Control.TextBox.TextBox();
            this.Txt_Specs = new SOLRONOR.Control.TextBox.TextBox();
            this.Txt_Driver = new SOLRONOR.Control.TextBox.TextBox();
            this.Txt_Place = new SOLRONOR.Control.TextBox.TextBox();
            this.Txt_Send = new SOLRONOR.Control.TextBox.TextBox();
            this.Txt_Accept = new SOLRONOR.Control.TextBox.TextBox();
            this.Com_Type = new SOLRONOR.Control.MyComboBox.MyComboBox();
            this.Txt_Model = new SOLRONOR.Control.TextBox.TextBox();
            this.Txt_Carry = new SOLRONOR.Control.TextBox.TextBox();
            this.Gv_IDInfo = new SOLRONOR.Control.DataGridView.MyDataGridView();
            this.Col_Card = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_CarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Specs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Tare = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Send = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Accept = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Carry = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Model = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Driver = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Spare = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_State = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ToolStrip.SuspendLayout();
            this.Weight_Info.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gv_IDInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // Btn_Spare
            // 
            this.Btn_Spare.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_Spare.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Spare.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Spare.Location = new System.Drawing.Point(583, 164);
            this.Btn_Spare.Name = "Btn_Spare";
            this.Btn_Spare.Size = new System.Drawing.Size(23, 23);
            this.Btn_Spare.TabIndex = 1040;
            this.Btn_Spare.UseVisualStyleBackColor = true;
            this.Btn_Spare.Click += new System.EventHandler(this.Btn_Spare_Click);
            // 
            // Btn_Driver
            // 
            this.Btn_Driver.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_Driver.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Driver.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Driver.Location = new System.Drawing.Point(583, 134);
            this.Btn_Driver.Name = "Btn_Driver";
            this.Btn_Driver.Size = new System.Drawing.Size(23, 23);
            this.Btn_Driver.TabIndex = 1039;
            this.Btn_Driver.UseVisualStyleBackColor = true;
            this.Btn_Driver.Click += new System.EventHandler(this.Btn_Driver_Click);
            // 
            // Lab_Spare
            // 
            this.Lab_Spare.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Spare.Location = new System.Drawing.Point(360, 164);
            this.Lab_Spare.Name = "Lab_Spare";
            this.Lab_Spare.Size = new System.Drawing.Size(54, 23);
            this.Lab_Spare.TabIndex = 1036;
            this.Lab_Spare.Text = "Label21";
            this.Lab_Spare.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lab_Driver
            // 
            this.Lab_Driver.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Driver.Location = new System.Drawing.Point(360, 136);
            this.Lab_Driver.Name = "Lab_Driver";
            this.Lab_Driver.Size = new System.Drawing.Size(53, 20);
            this.Lab_Driver.TabIndex = 1035;
            this.Lab_Driver.Text = "Label20";
            this.Lab_Driver.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_Model
            // 
            this.Btn_Model.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_Model.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Model.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Model.Location = new System.Drawing.Point(583, 102);
            this.Btn_Model.Name = "Btn_Model";
            this.Btn_Model.Size = new System.Drawing.Size(23, 23);
            this.Btn_Model.TabIndex = 1025;
            this.Btn_Model.UseVisualStyleBackColor = true;
            this.Btn_Model.Click += new System.EventHandler(this.Btn_Model_Click);
            // 
            // Lab_Model
            // 
            this.Lab_Model.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Model.Location = new System.Drawing.Point(360, 106);
            this.Lab_Model.Name = "Lab_Model";
            this.Lab_Model.Size = new System.Drawing.Size(53, 20);
            this.Lab_Model.TabIndex = 1034;
            this.Lab_Model.Text = "Label9";
            this.Lab_Model.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lab_Carry
            // 
            this.Lab_Carry.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Carry.Location = new System.Drawing.Point(51, 202);
            this.Lab_Carry.Name = "Lab_Carry";
            this.Lab_Carry.Size = new System.Drawing.Size(77, 20);
            this.Lab_Carry.TabIndex = 1033;
            this.Lab_Carry.Text = "label8";
            this.Lab_Carry.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_Carry
            // 
            this.Btn_Carry.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_Carry.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Carry.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Carry.Location = new System.Drawing.Point(298, 199);
            this.Btn_Carry.Name = "Btn_Carry";
            this.Btn_Carry.Size = new System.Drawing.Size(23, 23);
            this.Btn_Carry.TabIndex = 1023;
            this.Btn_Carry.UseVisualStyleBackColor = true;
            this.Btn_Carry.Click += new System.EventHandler(this.Btn_Carry_Click);
            // 
            // Btn_Accept
            // 
            this.Btn_Accept.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_Accept.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Accept.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Accept.Location = new System.Drawing.Point(298, 169);
            this.Btn_Accept.Name = "Btn_Accept";
            this.Btn_Accept.Size = new System.Drawing.Size(23, 23);
            this.Btn_Accept.TabIndex = 1021;
            this.Btn_Accept.UseVisualStyleBackColor = true;
            this.Btn_Accept.Click += new System.EventHandler(this.Btn_Accept_Click);
            // 
            // Btn_Send
            // 
            this.Btn_Send.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_Send.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Send.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Send.Location = new System.Drawing.Point(298, 139);
            this.Btn_Send.Name = "Btn_Send";
            this.Btn_Send.Size = new System.Drawing.Size(23, 23);
            this.Btn_Send.TabIndex = 1019;
            this.Btn_Send.UseVisualStyleBackColor = true;
            this.Btn_Send.Click += new System.EventHandler(this.Btn_Send_Click);
            // 
            // Btn_Place
            // 
            this.Btn_Place.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_Place.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Place.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Place.Location = new System.Drawing.Point(583, 72);
            this.Btn_Place.Name = "Btn_Place";
            this.Btn_Place.Size = new System.Drawing.Size(23, 23);
            this.Btn_Place.TabIndex = 1017;
            this.Btn_Place.UseVisualStyleBackColor = true;
            this.Btn_Place.Click += new System.EventHandler(this.Btn_Place_Click);
            // 
            // Btn_Specs
            // 
            this.Btn_Specs.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_Specs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Specs.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Specs.Location = new System.Drawing.Point(298, 105);
            this.Btn_Specs.Name = "Btn_Specs";
            this.Btn_Specs.Size = new System.Drawing.Size(23, 23);
            this.Btn_Specs.TabIndex = 1015;
            this.Btn_Specs.UseVisualStyleBackColor = true;
            this.Btn_Specs.Click += new System.EventHandler(this.Btn_Specs_Click);
            // 
            // Btn_Item
            // 
            this.Btn_Item.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_Item.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Item.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Item.Location = new System.Drawing.Point(298, 72);
            this.Btn_Item.Name = "Btn_Item";
            this.Btn_Item.Size = new System.Drawing.Size(23, 23);
            this.Btn_Item.TabIndex = 1013;
            this.Btn_Item.UseVisualStyleBackColor = true;
            this.Btn_Item.Click += new System.EventHandler(this.Btn_Item_Click);
            // 
            // Btn_CarCode
            // 
            this.Btn_CarCode.BackgroundImage = global::SOLRONOR.Properties.Resources.Btn_Preview1;
            this.Btn_CarCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_CarCode.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_CarCode.Location = new System.Drawing.Point(583, 42);
            this.Btn_CarCode.Name = "Btn_CarCode";
            this.Btn_CarCode.Size = new System.Drawing.Size(23, 24);
            this.Btn_CarCode.TabIndex = 1011;
            this.Btn_CarCode.UseVisualStyleBackColor = true;
            this.Btn_CarCode.Click += new System.EventHandler(this.Btn_CarCode_Click);
            // 
            // Lab_Accept
            // 
            this.Lab_Accept.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Accept.Location = new System.Drawing.Point(49, 170);
            this.Lab_Accept.Name = "Lab_Accept";
            this.Lab_Accept.Size = new System.Drawing.Size(79, 20);
            this.Lab_Accept.TabIndex = 1032;
            this.Lab_Accept.Text = "label7";
            this.Lab_Accept.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lab_Send
            // 
            this.Lab_Send.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Send.Location = new System.Drawing.Point(58, 138);
            this.Lab_Send.Name = "Lab_Send";
            this.Lab_Send.Size = new System.Drawing.Size(70, 20);
            this.Lab_Send.TabIndex = 1031;
            this.Lab_Send.Text = "label6";
            this.Lab_Send.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lab_Place
            // 
            this.Lab_Place.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Place.Location = new System.Drawing.Point(360, 75);
            this.Lab_Place.Name = "Lab_Place";
            this.Lab_Place.Size = new System.Drawing.Size(53, 20);
            this.Lab_Place.TabIndex = 1030;
            this.Lab_Place.Text = "label5";
            this.Lab_Place.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lab_Specs
            // 
            this.Lab_Specs.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Specs.Location = new System.Drawing.Point(77, 108);
            this.Lab_Specs.Name = "Lab_Specs";
            this.Lab_Specs.Size = new System.Drawing.Size(51, 20);
            this.Lab_Specs.TabIndex = 1029;
            this.Lab_Specs.Text = "label4";
            this.Lab_Specs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lab_Item
            // 
            this.Lab_Item.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Item.Location = new System.Drawing.Point(79, 73);
            this.Lab_Item.Name = "Lab_Item";
            this.Lab_Item.Size = new System.Drawing.Size(49, 20);
            this.Lab_Item.TabIndex = 1028;
            this.Lab_Item.Text = "label3";
            this.Lab_Item.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lab_CarCode
            // 
            this.Lab_CarCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_CarCode.Location = new System.Drawing.Point(360, 42);
            this.Lab_CarCode.Name = "Lab_CarCode";
            this.Lab_CarCode.Size = new System.Drawing.Size(53, 20);
            this.Lab_CarCode.TabIndex = 1027;
            this.Lab_CarCode.Text = "Label2";
            this.Lab_CarCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lab_Type
            // 
            this.Lab_Type.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Type.Location = new System.Drawing.Point(79, 16);
            this.Lab_Type.Name = "Lab_Type";
            this.Lab_Type.Size = new System.Drawing.Size(49, 20);
            this.Lab_Type.TabIndex = 1026;
            this.Lab_Type.Text = "类型";
            this.Lab_Type.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lab_Tare
            // 
            this.Lab_Tare.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Tare.Location = new System.Drawing.Point(362, 14);
            this.Lab_Tare.Name = "Lab_Tare";
            this.Lab_Tare.Size = new System.Drawing.Size(52, 20);
            this.Lab_Tare.TabIndex = 1042;
            this.Lab_Tare.Text = "Label10";
            this.Lab_Tare.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Cbx_State
            // 
            this.Cbx_State.AutoSize = true;
            this.Cbx_State.Checked = true;
            this.Cbx_State.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Cbx_State.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Cbx_State.Location = new System.Drawing.Point(420, 193);
            this.Cbx_State.Name = "Cbx_State";
            this.Cbx_State.Size = new System.Drawing.Size(72, 16);
            this.Cbx_State.TabIndex = 1043;
            this.Cbx_State.Text = "是否启用";
            this.Cbx_State.UseVisualStyleBackColor = true;
            this.Cbx_State.CheckedChanged += new System.EventHandler(this.Cbx_State_CheckedChanged);
            // 
            // Lab_Card
            // 
            this.Lab_Card.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Card.Location = new System.Drawing.Point(79, 46);
            this.Lab_Card.Name = "Lab_Card";
            this.Lab_Card.Size = new System.Drawing.Size(49, 20);
            this.Lab_Card.TabIndex = 1044;
            this.Lab_Card.Text = "label1";
            this.Lab_Card.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ToolStrip
            // 
            this.ToolStrip.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_Save,
            this.Btn_Update,
            this.Btn_Fresh,
            this.Btn_Delete,
            this.Btn_Close});
            this.ToolStrip.Location = new System.Drawing.Point(0, 0);
            this.ToolStrip.Name = "ToolStrip";
            this.ToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.ToolStrip.Size = new System.Drawing.Size(650, 32);
            this.ToolStrip.TabIndex = 1050;
            this.ToolStrip.Text = "toolStrip1";
            // 
            // Btn_Save
            // 
            this.Btn_Save.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_Save.Image = global::SOLRONOR.Properties.Resources.Btn_Save;
            this.Btn_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(58, 29);
            this.Btn_Save.Text = "保存";
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_Update
            // 
            this.Btn_Update.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_Update.Image = global::SOLRONOR.Properties.Resources.Btn_Edit;
            this.Btn_Update.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Btn_Update.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Update.Name = "Btn_Update";
            this.Btn_Update.Size = new System.Drawing.Size(58, 29);
            this.Btn_Update.Tag = "";
            this.Btn_Update.Text = "修改";
            this.Btn_Update.ToolTipText = "修改";
            this.Btn_Update.Click += new System.EventHandler(this.Btn_Update_Click);
            // 
            // Btn_Fresh
            // 
            this.Btn_Fresh.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_Fresh.Image = global::SOLRONOR.Properties.Resources.Btn_Fresh;
            this.Btn_Fresh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Btn_Fresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Fresh.Name = "Btn_Fresh";
            this.Btn_Fresh.Size = new System.Drawing.Size(58, 29);
            this.Btn_Fresh.Text = "刷新";
            this.Btn_Fresh.Click += new System.EventHandler(this.Btn_Fresh_Click);
            // 
            // Btn_Delete
            // 
            this.Btn_Delete.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_Delete.Image = global::SOLRONOR.Properties.Resources.Btn_Delete;
            this.Btn_Delete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Delete.Name = "Btn_Delete";
            this.Btn_Delete.Size = new System.Drawing.Size(58, 29);
            this.Btn_Delete.Text = "删除";
            this.Btn_Delete.Click += new System.EventHandler(this.Btn_Delete_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.Image = global::SOLRONOR.Properties.Resources.Btn_Close;
            this.Btn_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(58, 29);
            this.Btn_Close.Text = "退出";
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Weight_Info
            // 
            this.Weight_Info.Controls.Add(this.Lab_Type);
            this.Weight_Info.Controls.Add(this.Lab_CarCode);
            this.Weight_Info.Controls.Add(this.Txt_Card);
            this.Weight_Info.Controls.Add(this.Lab_Item);
            this.Weight_Info.Controls.Add(this.Lab_Card);
            this.Weight_Info.Controls.Add(this.Lab_Specs);
            this.Weight_Info.Controls.Add(this.Cbx_State);
            this.Weight_Info.Controls.Add(this.Lab_Place);
            this.Weight_Info.Controls.Add(this.Lab_Tare);
            this.Weight_Info.Controls.Add(this.Lab_Send);
            this.Weight_Info.Controls.Add(this.FloatTxt_Tare);
            this.Weight_Info.Controls.Add(this.Lab_Accept);
            this.Weight_Info.Controls.Add(this.Btn_Spare);
            this.Weight_Info.Controls.Add(this.Txt_CarCode);
            this.Weight_Info.Controls.Add(this.Btn_Driver);
            this.Weight_Info.Controls.Add(this.Txt_Item);
            this.Weight_Info.Controls.Add(this.Txt_Spare);
            this.Weight_Info.Controls.Add(this.Txt_Specs);
            this.Weight_Info.Controls.Add(this.Txt_Driver);
            this.Weight_Info.Controls.Add(this.Txt_Place);
            this.Weight_Info.Controls.Add(this.Lab_Spare);
            this.Weight_Info.Controls.Add(this.Txt_Send);
            this.Weight_Info.Controls.Add(this.Lab_Driver);
            this.Weight_Info.Controls.Add(this.Txt_Accept);
            this.Weight_Info.Controls.Add(this.Btn_Model);
            this.Weight_Info.Controls.Add(this.Com_Type);
            this.Weight_Info.Controls.Add(this.Lab_Model);
            this.Weight_Info.Controls.Add(this.Btn_CarCode);
            this.Weight_Info.Controls.Add(this.Lab_Carry);
            this.Weight_Info.Controls.Add(this.Btn_Item);
            this.Weight_Info.Controls.Add(this.Txt_Model);
            this.Weight_Info.Controls.Add(this.Btn_Specs);
            this.Weight_Info.Controls.Add(this.Txt_Carry);
            this.Weight_Info.Controls.Add(this.Btn_Place);
            this.Weight_Info.Controls.Add(this.Btn_Carry);
            this.Weight_Info.Controls.Add(this.Btn_Send);
            this.Weight_Info.Controls.Add(this.Btn_Accept);
            this.Weight_Info.Dock = System.Windows.Forms.DockStyle.Top;
            this.Weight_Info.Location = new System.Drawing.Point(0, 32);
            this.Weight_Info.Name = "Weight_Info";
            this.Weight_Info.Size = new System.Drawing.Size(650, 233);
            this.Weight_Info.TabIndex = 1051;
            this.Weight_Info.TabStop = false;
            this.Weight_Info.Text = "详细信息";
            // 
            // Txt_Card
            // 
            this.Txt_Card.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Card.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Card.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Card.Location = new System.Drawing.Point(135, 43);
            this.Txt_Card.Name = "Txt_Card";
            this.Txt_Card.Size = new System.Drawing.Size(163, 23);
            this.Txt_Card.TabIndex = 1045;
            this.Txt_Card.TableFlag = true;
            this.Txt_Card.Tag = "";
            this.Txt_Card.Upper = false;
            this.Txt_Card.TextChanged += new System.EventHandler(this.Txt_Card_TextChanged);
            // 
            // FloatTxt_Tare
            // 
            this.FloatTxt_Tare.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloatTxt_Tare.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FloatTxt_Tare.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.FloatTxt_Tare.Location = new System.Drawing.Point(420, 11);
            this.FloatTxt_Tare.Name = "FloatTxt_Tare";
            this.FloatTxt_Tare.Size = new System.Drawing.Size(163, 23);
            this.FloatTxt_Tare.TabIndex = 1041;
            this.FloatTxt_Tare.TableFlag = true;
            this.FloatTxt_Tare.Tag = "";
            this.FloatTxt_Tare.Text = "0";
            this.FloatTxt_Tare.Upper = false;
            this.FloatTxt_Tare.TextChanged += new System.EventHandler(this.FloatTxt_Tare_TextChanged);
            // 
            // Txt_CarCode
            // 
            this.Txt_CarCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_CarCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Txt_CarCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_CarCode.ImeMode = System.Windows.Forms.ImeMode.On;
            this.Txt_CarCode.Location = new System.Drawing.Point(420, 42);
            this.Txt_CarCode.MaxLength = 7;
            this.Txt_CarCode.Name = "Txt_CarCode";
            this.Txt_CarCode.Size = new System.Drawing.Size(163, 23);
            this.Txt_CarCode.TabIndex = 1010;
            this.Txt_CarCode.TableFlag = false;
            this.Txt_CarCode.Tag = "";
            this.Txt_CarCode.Upper = false;
            this.Txt_CarCode.DoubleClick += new System.EventHandler(this.Txt_CarCode_DoubleClick);
            // 
            // Txt_Item
            // 
            this.Txt_Item.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Item.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Item.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Item.Location = new System.Drawing.Point(135, 72);
            this.Txt_Item.Name = "Txt_Item";
            this.Txt_Item.Size = new System.Drawing.Size(163, 23);
            this.Txt_Item.TabIndex = 1012;
            this.Txt_Item.TableFlag = false;
            this.Txt_Item.Tag = "";
            this.Txt_Item.Upper = false;
            this.Txt_Item.DoubleClick += new System.EventHandler(this.Txt_Item_DoubleClick);
            this.Txt_Item.Leave += new System.EventHandler(this.Txt_Item_Leave);
            this.Txt_Item.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Item_KeyDown);
            // 
            // Txt_Spare
            // 
            this.Txt_Spare.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Spare.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Spare.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Spare.Location = new System.Drawing.Point(420, 164);
            this.Txt_Spare.Name = "Txt_Spare";
            this.Txt_Spare.Size = new System.Drawing.Size(163, 23);
            this.Txt_Spare.TabIndex = 1038;
            this.Txt_Spare.TableFlag = false;
            this.Txt_Spare.Tag = "";
            this.Txt_Spare.Upper = false;
            this.Txt_Spare.DoubleClick += new System.EventHandler(this.Txt_Spare_DoubleClick);
            this.Txt_Spare.Leave += new System.EventHandler(this.Txt_Spare_Leave);
            this.Txt_Spare.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Spare_KeyDown);
            // 
            // Txt_Specs
            // 
            this.Txt_Specs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Specs.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Specs.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Specs.Location = new System.Drawing.Point(135, 105);
            this.Txt_Specs.Name = "Txt_Specs";
            this.Txt_Specs.Size = new System.Drawing.Size(163, 23);
            this.Txt_Specs.TabIndex = 1014;
            this.Txt_Specs.TableFlag = false;
            this.Txt_Specs.Tag = "";
            this.Txt_Specs.Upper = false;
            this.Txt_Specs.DoubleClick += new System.EventHandler(this.Txt_Specs_DoubleClick);
            this.Txt_Specs.Leave += new System.EventHandler(this.Txt_Specs_Leave);
            this.Txt_Specs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Specs_KeyDown);
            // 
            // Txt_Driver
            // 
            this.Txt_Driver.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Driver.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Driver.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Driver.Location = new System.Drawing.Point(420, 134);
            this.Txt_Driver.Name = "Txt_Driver";
            this.Txt_Driver.Size = new System.Drawing.Size(163, 23);
            this.Txt_Driver.TabIndex = 1037;
            this.Txt_Driver.TableFlag = false;
            this.Txt_Driver.Tag = "";
            this.Txt_Driver.Upper = false;
            this.Txt_Driver.DoubleClick += new System.EventHandler(this.Txt_Driver_DoubleClick);
            this.Txt_Driver.Leave += new System.EventHandler(this.Txt_Driver_Leave);
            this.Txt_Driver.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Driver_KeyDown);
            // 
            // Txt_Place
            // 
            this.Txt_Place.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Place.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Place.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Place.Location = new System.Drawing.Point(420, 72);
            this.Txt_Place.Name = "Txt_Place";
            this.Txt_Place.Size = new System.Drawing.Size(163, 23);
            this.Txt_Place.TabIndex = 1016;
            this.Txt_Place.TableFlag = false;
            this.Txt_Place.Tag = "";
            this.Txt_Place.Upper = false;
            this.Txt_Place.DoubleClick += new System.EventHandler(this.Txt_Place_DoubleClick);
            this.Txt_Place.Leave += new System.EventHandler(this.Txt_Place_Leave);
            this.Txt_Place.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Place_KeyDown);
            // 
            // Txt_Send
            // 
            this.Txt_Send.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Send.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Send.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Send.Location = new System.Drawing.Point(135, 139);
            this.Txt_Send.Name = "Txt_Send";
            this.Txt_Send.Size = new System.Drawing.Size(163, 23);
            this.Txt_Send.TabIndex = 1018;
            this.Txt_Send.TableFlag = false;
            this.Txt_Send.Tag = "";
            this.Txt_Send.Upper = false;
            this.Txt_Send.DoubleClick += new System.EventHandler(this.Txt_Send_DoubleClick);
            this.Txt_Send.Leave += new System.EventHandler(this.Txt_Send_Leave);
            this.Txt_Send.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Send_KeyDown);
            // 
            // Txt_Accept
            // 
            this.Txt_Accept.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Accept.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Accept.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Accept.Location = new System.Drawing.Point(135, 169);
            this.Txt_Accept.Name = "Txt_Accept";
            this.Txt_Accept.Size = new System.Drawing.Size(163, 23);
            this.Txt_Accept.TabIndex = 1020;
            this.Txt_Accept.TableFlag = false;
            this.Txt_Accept.Tag = "";
            this.Txt_Accept.Upper = false;
            this.Txt_Accept.DoubleClick += new System.EventHandler(this.Txt_Accept_DoubleClick);
            this.Txt_Accept.Leave += new System.EventHandler(this.Txt_Accept_Leave);
            this.Txt_Accept.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Accept_KeyDown);
            // 
            // Com_Type
            // 
            this.Com_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Com_Type.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Com_Type.FormattingEnabled = true;
            this.Com_Type.Location = new System.Drawing.Point(135, 14);
            this.Com_Type.Name = "Com_Type";
            this.Com_Type.Size = new System.Drawing.Size(163, 22);
            this.Com_Type.TabIndex = 1009;
            this.Com_Type.text = null;
            this.Com_Type.value = null;
            // 
            // Txt_Model
            // 
            this.Txt_Model.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Model.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Model.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Model.Location = new System.Drawing.Point(420, 102);
            this.Txt_Model.Name = "Txt_Model";
            this.Txt_Model.Size = new System.Drawing.Size(163, 23);
            this.Txt_Model.TabIndex = 1024;
            this.Txt_Model.TableFlag = false;
            this.Txt_Model.Tag = "";
            this.Txt_Model.Upper = false;
            this.Txt_Model.DoubleClick += new System.EventHandler(this.Txt_Model_DoubleClick);
            this.Txt_Model.Leave += new System.EventHandler(this.Txt_Model_Leave);
            this.Txt_Model.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Model_KeyDown);
            // 
            // Txt_Carry
            // 
            this.Txt_Carry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Carry.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Carry.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Carry.Location = new System.Drawing.Point(135, 199);
            this.Txt_Carry.Name = "Txt_Carry";
            this.Txt_Carry.Size = new System.Drawing.Size(163, 23);
            this.Txt_Carry.TabIndex = 1022;
            this.Txt_Carry.TableFlag = false;
            this.Txt_Carry.Tag = "";
            this.Txt_Carry.Upper = false;
            this.Txt_Carry.DoubleClick += new System.EventHandler(this.Txt_Carry_DoubleClick);
            this.Txt_Carry.Leave += new System.EventHandler(this.Txt_Carry_Leave);
            this.Txt_Carry.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Carry_KeyDown);
            // 
            // Gv_IDInfo
            // 
            this.Gv_IDInfo.AllowUserToAddRows = false;
            this.Gv_IDInfo.AllowUserToDeleteRows = false;
            this.Gv_IDInfo.BackgroundColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Gv_IDInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Gv_IDInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Gv_IDInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_Card,
            this.Col_CarCode,
            this.Col_Type,
            this.Col_Item,
            this.Col_Specs,
            this.Col_Tare,
            this.Col_Send,
            this.Col_Accept,
            this.Col_Carry,
            this.Col_Model,
            this.Col_Driver,
            this.Col_Spare,
            this.Col_State});
            this.Gv_IDInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Gv_IDInfo.EnterNextRow = true;
            this.Gv_IDInfo.Location = new System.Drawing.Point(0, 265);
            this.Gv_IDInfo.Name = "Gv_IDInfo";
            this.Gv_IDInfo.ReadOnly = true;
            this.Gv_IDInfo.RowCode = false;
            this.Gv_IDInfo.RowHeadersWidth = 20;
            this.Gv_IDInfo.RowTemplate.Height = 23;
            this.Gv_IDInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Gv_IDInfo.Size = new System.Drawing.Size(650, 180);
            this.Gv_IDInfo.TabIndex = 0;
            this.Gv_IDInfo.Total = false;
            this.Gv_IDInfo.TotalText = "";
            this.Gv_IDInfo.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Gv_IDInfo_CellDoubleClick);
            // 
            // Col_Card
            // 
            this.Col_Card.DataPropertyName = "Card";
            this.Col_Card.HeaderText = "Card";
            this.Col_Card.Name = "Col_Card";
            this.Col_Card.ReadOnly = true;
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
            // Col_State
            // 
            this.Col_State.DataPropertyName = "State";
            this.Col_State.HeaderText = "State";
            this.Col_State.Name = "Col_State";
            this.Col_State.ReadOnly = true;
            this.Col_State.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col_State.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col_State.Width = 80;
            // 
            // CardInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(650, 445);
            this.Controls.Add(this.Gv_IDInfo);
            this.Controls.Add(this.Weight_Info);
            this.Controls.Add(this.ToolStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CardInfo";
            this.Text = "卡号管理";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CardInfo_FormClosed);
            this.Load += new System.EventHandler(this.CardInfo_Load);
            this.ToolStrip.ResumeLayout(false);
            this.ToolStrip.PerformLayout();
            this.Weight_Info.ResumeLayout(false);
            this.Weight_Info.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gv_IDInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private SOLRONOR.Control.DataGridView.MyDataGridView Gv_IDInfo;
        private System.Windows.Forms.Button Btn_Spare;
        private System.Windows.Forms.Button Btn_Driver;
        private SOLRONOR.Control.TextBox.TextBox Txt_Spare;
        private SOLRONOR.Control.TextBox.TextBox Txt_Driver;
        private System.Windows.Forms.Label Lab_Spare;
        private System.Windows.Forms.Label Lab_Driver;
        private System.Windows.Forms.Button Btn_Model;
        private System.Windows.Forms.Label Lab_Model;
        private System.Windows.Forms.Label Lab_Carry;
        private SOLRONOR.Control.TextBox.TextBox Txt_Model;
        private SOLRONOR.Control.TextBox.TextBox Txt_Carry;
        private System.Windows.Forms.Button Btn_Carry;
        private System.Windows.Forms.Button Btn_Accept;
        private System.Windows.Forms.Button Btn_Send;
        private System.Windows.Forms.Button Btn_Place;
        private System.Windows.Forms.Button Btn_Specs;
        private System.Windows.Forms.Button Btn_Item;
        private System.Windows.Forms.Button Btn_CarCode;
        private SOLRONOR.Control.MyComboBox.MyComboBox Com_Type;
        private SOLRONOR.Control.TextBox.TextBox Txt_Accept;
        private SOLRONOR.Control.TextBox.TextBox Txt_Send;
        private SOLRONOR.Control.TextBox.TextBox Txt_Place;
        private SOLRONOR.Control.TextBox.TextBox Txt_Specs;
        private SOLRONOR.Control.TextBox.TextBox Txt_Item;
        private SOLRONOR.Control.TextBox.TextBox Txt_CarCode;
        private System.Windows.Forms.Label Lab_Accept;
        private System.Windows.Forms.Label Lab_Send;
        private System.Windows.Forms.Label Lab_Place;
        private System.Windows.Forms.Label Lab_Specs;
        private System.Windows.Forms.Label Lab_Item;
        private System.Windows.Forms.Label Lab_CarCode;
        private System.Windows.Forms.Label Lab_Type;
        private System.Windows.Forms.Label Lab_Tare;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_Tare;
        private System.Windows.Forms.CheckBox Cbx_State;
        private System.Windows.Forms.Label Lab_Card;
        private SOLRONOR.Control.TextBox.TextBox Txt_Card;
        private System.Windows.Forms.ToolStrip ToolStrip;
        private System.Windows.Forms.ToolStripButton Btn_Save;
        private System.Windows.Forms.ToolStripButton Btn_Update;
        private System.Windows.Forms.ToolStripButton Btn_Fresh;
        private System.Windows.Forms.ToolStripButton Btn_Delete;
        private System.Windows.Forms.GroupBox Weight_Info;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Card;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_CarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Item;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Specs;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Tare;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Send;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Accept;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Carry;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Model;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Driver;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Spare;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Col_State;
        private System.Windows.Forms.ToolStripButton Btn_Close;
    }
}
