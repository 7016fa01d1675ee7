/*
 * Lists the voided plans returned by Plan.SelectIsUsed in a read-only, single-select grid whose
 * columns bind to Plan_Code, Plan_Name and Plan_CountWay. Restoring passes the selected plan code
 * and 0 to Plan.Update_Used, then reloads the grid so the restored plan drops out.
 */
using System;
using System.Windows.Forms;
using SOLRONOR.BaseClass;
using SOLRONOR.Control.DataGridView;

namespace SOLRONOR.Plan
{
    /// <summary>
    /// 反作废：列出作废的计划，恢复选中的一个
    /// </summary>
    public class Plan_IsUsed : Form
    {
        private ToolStrip toolStrip1;
        private ToolStripButton Btn_NoUsed;
        private ToolStripButton Btn_Exit;
        private MyDataGridView Dgv;
        private DataGridViewTextBoxColumn Col_Code;
        private DataGridViewTextBoxColumn Col_Name;
        private DataGridViewTextBoxColumn Col_CountWay;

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
            this.Btn_NoUsed = new System.Windows.Forms.ToolStripButton();
            this.Btn_Exit = new System.Windows.Forms.ToolStripButton();
            this.Dgv = new SOLRONOR.Control.DataGridView.MyDataGridView();
            this.Col_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_CountWay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_NoUsed,
            this.Btn_Exit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(524, 32);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Btn_NoUsed
            // 
            this.Btn_NoUsed.Image = global::SOLRONOR.Properties.Resources.But_ReName;
            this.Btn_NoUsed.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Btn_NoUsed.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_NoUsed.Name = "Btn_NoUsed";
            this.Btn_NoUsed.Size = new System.Drawing.Size(70, 29);
            this.Btn_NoUsed.Text = "反作废";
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
            // Dgv
            // 
            this.Dgv.AllowUserToAddRows = false;
            this.Dgv.AllowUserToDeleteRows = false;
            this.Dgv.AutoGenerateColumns = false;
            this.Dgv.BackgroundColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.Dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_Code,
            this.Col_Name,
            this.Col_CountWay});
            this.Dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dgv.EnterNextRow = true;
            this.Dgv.Location = new System.Drawing.Point(0, 32);
            this.Dgv.MultiSelect = false;
            this.Dgv.Name = "Dgv";
            this.Dgv.ReadOnly = true;
            this.Dgv.RowCode = true;
            this.Dgv.RowTemplate.Height = 23;
            this.Dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Dgv.Size = new System.Drawing.Size(524, 318);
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
            this.Col_Name.Width = 200;
            // 
            // Col_CountWay
            // 
            this.Col_CountWay.DataPropertyName = "Plan_CountWay";
            this.Col_CountWay.HeaderText = "计算方式";
            this.Col_CountWay.Name = "Col_CountWay";
            this.Col_CountWay.ReadOnly = true;
            // 
            // Plan_IsUsed
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 350);
            this.Controls.Add(this.Dgv);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Plan_IsUsed";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "作废计划";
            this.Load += new System.EventHandler(this.Plan_IsUsed_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public Plan_IsUsed()
        {
            InitializeComponent();
        }

        private void Plan_IsUsed_Load(object sender, EventArgs e)
        {
            BindDGV();
        }

        /// <summary>
        /// 绑定作废的计划
        /// </summary>
        private void BindDGV()
        {
            // Binds the first table of the result; the grid shows only its three bound columns.
            Dgv.DataSource = SOLRONOR.BLL.Plan.Plan.SelectIsUsed().Tables[0];
        }

        #region 反作废

        private void Btn_NoUsed_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid is empty or nothing is selected.
            if (Dgv.CurrentRow == null)
            {
                Function.MessageWarning("请先选中要反作废的计划！");
            }
            else if (SOLRONOR.BLL.Plan.Plan.Update_Used(Dgv.CurrentRow.Cells["Col_Code"].Value.ToString(), 0) == "0101")
            {
                // The grid reloads only when Update_Used returns "0101". Any other result leaves
                // the grid unchanged and shows no message.
                BindDGV();
            }
        }

        #endregion

        private void Btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
