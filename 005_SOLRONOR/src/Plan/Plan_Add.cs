using System;
using System.Windows.Forms;
using SOLRONOR.Control.DataGridView;

namespace SOLRONOR.Plan
{
    /// <summary>
    /// 追加查询：列出一个计划的追加记录
    /// </summary>
    public class Plan_Add : Form
    {
        private ToolStrip toolStrip1;
        private ToolStripButton Btn_Exit;
        private MyDataGridView Dgv;
        private DataGridViewTextBoxColumn Col_Code;
        private DataGridViewTextBoxColumn Col_Name;
        private DataGridViewTextBoxColumn Col_Number;
        private DataGridViewTextBoxColumn Col_Oper;
        private DataGridViewTextBoxColumn Col_Time;

        /// <summary>
        /// 计划编号
        /// </summary>
        private string _plancode = "";
        public string plancode
        {
            get { return _plancode; }
            set { _plancode = value; }
        }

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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Btn_Exit = new System.Windows.Forms.ToolStripButton();
            this.Dgv = new SOLRONOR.Control.DataGridView.MyDataGridView();
            this.Col_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Oper = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_Exit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(584, 32);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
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
            // Dgv
            // 
            this.Dgv.AllowUserToAddRows = false;
            this.Dgv.AllowUserToDeleteRows = false;
            this.Dgv.AutoGenerateColumns = false;
            this.Dgv.BackgroundColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.Dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_Code,
            this.Col_Name,
            this.Col_Number,
            this.Col_Oper,
            this.Col_Time});
            this.Dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dgv.EnterNextRow = true;
            this.Dgv.Location = new System.Drawing.Point(0, 32);
            this.Dgv.MultiSelect = false;
            this.Dgv.Name = "Dgv";
            this.Dgv.ReadOnly = true;
            this.Dgv.RowCode = true;
            this.Dgv.RowTemplate.Height = 23;
            this.Dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Dgv.Size = new System.Drawing.Size(584, 318);
            this.Dgv.TabIndex = 0;
            this.Dgv.Total = false;
            this.Dgv.TotalText = "";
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
            // Col_Number
            // 
            this.Col_Number.DataPropertyName = "Number";
            this.Col_Number.HeaderText = "追加量";
            this.Col_Number.Name = "Col_Number";
            this.Col_Number.ReadOnly = true;
            // 
            // Col_Oper
            // 
            this.Col_Oper.DataPropertyName = "Oper";
            this.Col_Oper.HeaderText = "操作员";
            this.Col_Oper.Name = "Col_Oper";
            this.Col_Oper.ReadOnly = true;
            // 
            // Col_Time
            // 
            this.Col_Time.DataPropertyName = "Add_Time";
            this.Col_Time.HeaderText = "追加时间";
            this.Col_Time.Name = "Col_Time";
            this.Col_Time.ReadOnly = true;
            this.Col_Time.Width = 140;
            // 
            // Plan_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 350);
            this.Controls.Add(this.Dgv);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Plan_Add";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "追加查询";
            this.Load += new System.EventHandler(this.Plan_Add_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public Plan_Add()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 绑定计划 plancode 的追加记录
        /// </summary>
        private void Plan_Add_Load(object sender, EventArgs e)
        {
            Dgv.DataSource = SOLRONOR.BLL.Plan.Plan.SelectAdd(plancode).Tables[0];
        }

        private void Btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
