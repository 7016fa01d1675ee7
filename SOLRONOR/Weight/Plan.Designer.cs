namespace SOLRONOR.Weight
{
    partial class Plan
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Btn_Save = new System.Windows.Forms.ToolStripButton();
            this.Btn_Add = new System.Windows.Forms.ToolStripButton();
            this.Btn_Fresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Btn_Rem = new System.Windows.Forms.Button();
            this.Txt_Rem = new SOLRONOR.Control.TextBox.TextBox();
            this.Lab_Select = new System.Windows.Forms.Label();
            this.Dgv_Plan = new SOLRONOR.Control.DataGridView.MyDataGridView();
            this.Col_PlanCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_ConcretePlace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Strength = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Impervious = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Slump = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Accept = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_ConcreteWay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_Plan)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_Save,
            this.Btn_Add,
            this.Btn_Fresh,
            this.toolStripButton2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(496, 32);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Btn_Save
            // 
            this.Btn_Save.Image = global::SOLRONOR.Properties.Resources.Btn_Check;
            this.Btn_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(60, 29);
            this.Btn_Save.Text = "确定";
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_Add
            // 
            this.Btn_Add.Image = global::SOLRONOR.Properties.Resources.Btn_Add;
            this.Btn_Add.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Add.Name = "Btn_Add";
            this.Btn_Add.Size = new System.Drawing.Size(84, 29);
            this.Btn_Add.Text = "添加计划";
            this.Btn_Add.Click += new System.EventHandler(this.Btn_Add_Click);
            // 
            // Btn_Fresh
            // 
            this.Btn_Fresh.Image = global::SOLRONOR.Properties.Resources.Btn_Fresh;
            this.Btn_Fresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Fresh.Name = "Btn_Fresh";
            this.Btn_Fresh.Size = new System.Drawing.Size(60, 29);
            this.Btn_Fresh.Text = "刷新";
            this.Btn_Fresh.Click += new System.EventHandler(this.Btn_Fresh_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::SOLRONOR.Properties.Resources.Btn_Close;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(60, 29);
            this.toolStripButton2.Text = "退出";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Btn_Rem);
            this.groupBox1.Controls.Add(this.Txt_Rem);
            this.groupBox1.Controls.Add(this.Lab_Select);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 32);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(496, 46);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // Btn_Rem
            // 
            this.Btn_Rem.Location = new System.Drawing.Point(179, 14);
            this.Btn_Rem.Name = "Btn_Rem";
            this.Btn_Rem.Size = new System.Drawing.Size(57, 21);
            this.Btn_Rem.TabIndex = 6;
            this.Btn_Rem.Text = "搜索";
            this.Btn_Rem.UseVisualStyleBackColor = true;
            this.Btn_Rem.Click += new System.EventHandler(this.Btn_Rem_Click);
            // 
            // Txt_Rem
            // 
            this.Txt_Rem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Rem.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Rem.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Rem.Location = new System.Drawing.Point(51, 13);
            this.Txt_Rem.Name = "Txt_Rem";
            this.Txt_Rem.Size = new System.Drawing.Size(122, 23);
            this.Txt_Rem.TabIndex = 1;
            this.Txt_Rem.TableFlag = true;
            this.Txt_Rem.Tag = "";
            this.Txt_Rem.Upper = false;
            this.Txt_Rem.TextChanged += new System.EventHandler(this.Txt_Rem_TextChanged);
            // 
            // Lab_Select
            // 
            this.Lab_Select.AutoSize = true;
            this.Lab_Select.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Select.Location = new System.Drawing.Point(6, 17);
            this.Lab_Select.Name = "Lab_Select";
            this.Lab_Select.Size = new System.Drawing.Size(49, 14);
            this.Lab_Select.TabIndex = 0;
            this.Lab_Select.Text = "查询：";
            // 
            // Dgv_Plan
            // 
            this.Dgv_Plan.AllowUserToAddRows = false;
            this.Dgv_Plan.AllowUserToDeleteRows = false;
            this.Dgv_Plan.BackgroundColor = System.Drawing.SystemColors.GradientActiveCaption;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgv_Plan.ColumnHeadersDefaultCellStyle = headerStyle;
            this.Dgv_Plan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Dgv_Plan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_PlanCode,
            this.Col_Name,
            this.Col_ConcretePlace,
            this.Col_Strength,
            this.Col_Impervious,
            this.Col_Slump,
            this.Col_Accept,
            this.Col_ConcreteWay});
            this.Dgv_Plan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dgv_Plan.EnterNextRow = true;
            this.Dgv_Plan.Location = new System.Drawing.Point(0, 78);
            this.Dgv_Plan.Name = "Dgv_Plan";
            this.Dgv_Plan.RowCode = false;
            this.Dgv_Plan.RowHeadersWidth = 20;
            this.Dgv_Plan.RowTemplate.Height = 23;
            this.Dgv_Plan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Dgv_Plan.Size = new System.Drawing.Size(496, 395);
            this.Dgv_Plan.TabIndex = 3;
            this.Dgv_Plan.Total = false;
            this.Dgv_Plan.TotalText = "";
            this.Dgv_Plan.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv_Plan_CellDoubleClick);
            // 
            // Col_PlanCode
            // 
            this.Col_PlanCode.DataPropertyName = "Plan_Code";
            this.Col_PlanCode.HeaderText = "Plan_Code";
            this.Col_PlanCode.Name = "Col_PlanCode";
            // 
            // Col_Name
            // 
            this.Col_Name.DataPropertyName = "Plan_Name";
            this.Col_Name.HeaderText = "Plan_Name";
            this.Col_Name.Name = "Col_Name";
            // 
            // Col_ConcretePlace
            // 
            this.Col_ConcretePlace.DataPropertyName = "Plan_ConcretePlace";
            this.Col_ConcretePlace.HeaderText = "ConcretePlace";
            this.Col_ConcretePlace.Name = "Col_ConcretePlace";
            // 
            // Col_Strength
            // 
            this.Col_Strength.DataPropertyName = "Plan_Strength";
            this.Col_Strength.HeaderText = "Strength";
            this.Col_Strength.Name = "Col_Strength";
            // 
            // Col_Impervious
            // 
            this.Col_Impervious.DataPropertyName = "Plan_Impervious";
            this.Col_Impervious.HeaderText = "Impervious";
            this.Col_Impervious.Name = "Col_Impervious";
            // 
            // Col_Slump
            // 
            this.Col_Slump.DataPropertyName = "Plan_Slump";
            this.Col_Slump.HeaderText = "Slump";
            this.Col_Slump.Name = "Col_Slump";
            // 
            // Col_Accept
            // 
            this.Col_Accept.DataPropertyName = "Plan_Accept";
            this.Col_Accept.HeaderText = "Accept";
            this.Col_Accept.Name = "Col_Accept";
            // 
            // Col_ConcreteWay
            // 
            this.Col_ConcreteWay.DataPropertyName = "Plan_ConcreteWay";
            this.Col_ConcreteWay.HeaderText = "ConcreteWay";
            this.Col_ConcreteWay.Name = "Col_ConcreteWay";
            // 
            // Plan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(496, 473);
            this.Controls.Add(this.Dgv_Plan);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Plan";
            this.Text = "计划";
            this.Load += new System.EventHandler(this.Plan_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_Plan)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Btn_Save;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton Btn_Add;
        private System.Windows.Forms.GroupBox groupBox1;
        private SOLRONOR.Control.TextBox.TextBox Txt_Rem;
        private System.Windows.Forms.Label Lab_Select;
        private System.Windows.Forms.Button Btn_Rem;
        private SOLRONOR.Control.DataGridView.MyDataGridView Dgv_Plan;
        private System.Windows.Forms.ToolStripButton Btn_Fresh;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_PlanCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_ConcretePlace;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Strength;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Impervious;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Slump;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Accept;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_ConcreteWay;
    }
}
