namespace SOLRONOR.Weight
{
    partial class D_Operate
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(D_Operate));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Btn_Save = new System.Windows.Forms.ToolStripButton();
            this.Btn_Info = new System.Windows.Forms.ToolStripButton();
            this.Btn_Fresh = new System.Windows.Forms.ToolStripButton();
            this.Btn_Close = new System.Windows.Forms.ToolStripButton();
            this.Lab_Rem = new System.Windows.Forms.Label();
            this.Btn_Rem = new System.Windows.Forms.Button();
            this.Select_Info = new System.Windows.Forms.GroupBox();
            this.Txt_Select = new SOLRONOR.Control.TextBox.TextBox();
            this.Gv_Operate = new SOLRONOR.Control.DataGridView.MyDataGridView();
            this.Col_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            this.Select_Info.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gv_Operate)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_Save,
            this.Btn_Info,
            this.Btn_Fresh,
            this.Btn_Close});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(524, 32);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Btn_Save
            // 
            this.Btn_Save.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_Save.Image = global::SOLRONOR.Properties.Resources.Btn_IsCheck;
            this.Btn_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(58, 29);
            this.Btn_Save.Text = "确定";
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_Info
            // 
            this.Btn_Info.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_Info.Image = global::SOLRONOR.Properties.Resources.Btn_Add;
            this.Btn_Info.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Info.Name = "Btn_Info";
            this.Btn_Info.Size = new System.Drawing.Size(29, 29);
            this.Btn_Info.Tag = "Base";
            this.Btn_Info.Click += new System.EventHandler(this.Btn_Info_Click);
            // 
            // Btn_Fresh
            // 
            this.Btn_Fresh.Image = global::SOLRONOR.Properties.Resources.Btn_Fresh;
            this.Btn_Fresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Fresh.Name = "Btn_Fresh";
            this.Btn_Fresh.Size = new System.Drawing.Size(58, 29);
            this.Btn_Fresh.Text = "刷新";
            this.Btn_Fresh.Click += new System.EventHandler(this.Btn_Fresh_Click);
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
            // Lab_Rem
            // 
            this.Lab_Rem.AutoSize = true;
            this.Lab_Rem.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Rem.Location = new System.Drawing.Point(6, 17);
            this.Lab_Rem.Name = "Lab_Rem";
            this.Lab_Rem.Size = new System.Drawing.Size(42, 14);
            this.Lab_Rem.TabIndex = 3;
            this.Lab_Rem.Text = "查询:";
            // 
            // Btn_Rem
            // 
            this.Btn_Rem.Location = new System.Drawing.Point(182, 15);
            this.Btn_Rem.Name = "Btn_Rem";
            this.Btn_Rem.Size = new System.Drawing.Size(57, 21);
            this.Btn_Rem.TabIndex = 5;
            this.Btn_Rem.Text = "搜索";
            this.Btn_Rem.UseVisualStyleBackColor = true;
            this.Btn_Rem.Click += new System.EventHandler(this.Btn_Rem_Click);
            // 
            // Select_Info
            // 
            this.Select_Info.Controls.Add(this.Lab_Rem);
            this.Select_Info.Controls.Add(this.Btn_Rem);
            this.Select_Info.Controls.Add(this.Txt_Select);
            this.Select_Info.Dock = System.Windows.Forms.DockStyle.Top;
            this.Select_Info.Location = new System.Drawing.Point(0, 32);
            this.Select_Info.Name = "Select_Info";
            this.Select_Info.Size = new System.Drawing.Size(524, 42);
            this.Select_Info.TabIndex = 6;
            this.Select_Info.TabStop = false;
            // 
            // Txt_Select
            // 
            this.Txt_Select.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Select.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Txt_Select.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Txt_Select.Location = new System.Drawing.Point(54, 13);
            this.Txt_Select.Name = "Txt_Select";
            this.Txt_Select.Size = new System.Drawing.Size(122, 23);
            this.Txt_Select.TabIndex = 0;
            this.Txt_Select.TableFlag = true;
            this.Txt_Select.Tag = "";
            this.Txt_Select.Upper = false;
            this.Txt_Select.TextChanged += new System.EventHandler(this.Txt_Select_TextChanged);
            // 
            // Gv_Operate
            // 
            this.Gv_Operate.AllowUserToAddRows = false;
            this.Gv_Operate.AllowUserToDeleteRows = false;
            this.Gv_Operate.BackgroundColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Gv_Operate.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Gv_Operate.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_Code,
            this.Col_Name});
            this.Gv_Operate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Gv_Operate.EnterNextRow = true;
            this.Gv_Operate.Location = new System.Drawing.Point(0, 74);
            this.Gv_Operate.Name = "Gv_Operate";
            this.Gv_Operate.ReadOnly = true;
            this.Gv_Operate.RowCode = false;
            this.Gv_Operate.RowHeadersWidth = 20;
            this.Gv_Operate.RowTemplate.Height = 23;
            this.Gv_Operate.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Gv_Operate.Size = new System.Drawing.Size(524, 401);
            this.Gv_Operate.TabIndex = 0;
            this.Gv_Operate.Total = false;
            this.Gv_Operate.TotalText = "";
            this.Gv_Operate.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Gv_Operate_CellDoubleClick);
            // 
            // Col_Code
            // 
            this.Col_Code.DataPropertyName = "Code";
            this.Col_Code.FillWeight = 81.21828F;
            this.Col_Code.HeaderText = "编号";
            this.Col_Code.Name = "Col_Code";
            this.Col_Code.ReadOnly = true;
            // 
            // Col_Name
            // 
            this.Col_Name.DataPropertyName = "Name";
            this.Col_Name.FillWeight = 118.7817F;
            this.Col_Name.HeaderText = "名称";
            this.Col_Name.Name = "Col_Name";
            this.Col_Name.ReadOnly = true;
            this.Col_Name.Width = 400;
            // 
            // D_Operate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 475);
            this.Controls.Add(this.Gv_Operate);
            this.Controls.Add(this.Select_Info);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "D_Operate";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.D_Operate_KeyDown);
            this.Load += new System.EventHandler(this.D_Operate_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.Select_Info.ResumeLayout(false);
            this.Select_Info.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gv_Operate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private SOLRONOR.Control.DataGridView.MyDataGridView Gv_Operate;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Btn_Save;
        private System.Windows.Forms.ToolStripButton Btn_Info;
        private System.Windows.Forms.Label Lab_Rem;
        private SOLRONOR.Control.TextBox.TextBox Txt_Select;
        private System.Windows.Forms.Button Btn_Rem;
        private System.Windows.Forms.GroupBox Select_Info;
        private System.Windows.Forms.ToolStripButton Btn_Fresh;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Name;
        private System.Windows.Forms.ToolStripButton Btn_Close;
    }
}
