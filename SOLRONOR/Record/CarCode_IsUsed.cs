/*
 * Lists the cars whose used flag is false and lets the user switch the selected one back on. Load
 * calls BindDGV, which fills the grid from D_CarCode.SelectByUsed(false). The 启用 button reads the
 * hidden ID of the current row and calls D_CarCode.Update_Used with true. It rebinds only when the
 * call returns "0101", so a re-enabled car drops out of the list.
 */
using System;
using System.Windows.Forms;
using SOLRONOR.BaseClass;
using SOLRONOR.BLL.Record;
using SOLRONOR.Control.DataGridView;

namespace SOLRONOR.Record
{
    /// <summary>
    /// 启用车辆：列出停用的车辆，启用选中的一辆
    /// </summary>
    public class CarCode_IsUsed : Form
    {
        private ToolStrip toolStrip1;
        private ToolStripButton Btn_Used;
        private ToolStripButton Btn_Exit;
        private MyDataGridView Dgv_CarCode;
        /// <summary>
        /// This column is bound to ID and hidden. Btn_Used_Click reads it by the name "Col_ID", so
        /// renaming the column breaks enabling.
        /// </summary>
        private DataGridViewTextBoxColumn Col_ID;
        private DataGridViewTextBoxColumn Col_Code;
        private DataGridViewTextBoxColumn Col_CarCode;
        private DataGridViewTextBoxColumn Col_Tare;
        private DataGridViewTextBoxColumn Col_CDriver;
        private DataGridViewTextBoxColumn Col_Driver;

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
            this.Btn_Used = new System.Windows.Forms.ToolStripButton();
            this.Btn_Exit = new System.Windows.Forms.ToolStripButton();
            this.Dgv_CarCode = new SOLRONOR.Control.DataGridView.MyDataGridView();
            this.Col_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_CarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Tare = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_CDriver = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Driver = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_CarCode)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_Used,
            this.Btn_Exit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(524, 32);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Btn_Used
            // 
            this.Btn_Used.Image = global::SOLRONOR.Properties.Resources.Btn_Edit;
            this.Btn_Used.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Btn_Used.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Used.Name = "Btn_Used";
            this.Btn_Used.Size = new System.Drawing.Size(58, 29);
            this.Btn_Used.Text = "启用";
            this.Btn_Used.Click += new System.EventHandler(this.Btn_Used_Click);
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
            // Dgv_CarCode
            // 
            this.Dgv_CarCode.AllowUserToAddRows = false;
            this.Dgv_CarCode.AllowUserToDeleteRows = false;
            this.Dgv_CarCode.BackgroundColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.Dgv_CarCode.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_ID,
            this.Col_Code,
            this.Col_CarCode,
            this.Col_Tare,
            this.Col_CDriver,
            this.Col_Driver});
            this.Dgv_CarCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dgv_CarCode.EnterNextRow = true;
            this.Dgv_CarCode.Location = new System.Drawing.Point(0, 32);
            this.Dgv_CarCode.MultiSelect = false;
            this.Dgv_CarCode.Name = "Dgv_CarCode";
            this.Dgv_CarCode.ReadOnly = true;
            this.Dgv_CarCode.RowCode = true;
            this.Dgv_CarCode.RowTemplate.Height = 23;
            this.Dgv_CarCode.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Dgv_CarCode.Size = new System.Drawing.Size(524, 318);
            this.Dgv_CarCode.TabIndex = 0;
            this.Dgv_CarCode.Total = false;
            this.Dgv_CarCode.TotalText = "";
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
            // CarCode_IsUsed
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 350);
            this.Controls.Add(this.Dgv_CarCode);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CarCode_IsUsed";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "启用车辆";
            this.Load += new System.EventHandler(this.CarCode_IsUsed_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_CarCode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public CarCode_IsUsed()
        {
            InitializeComponent();
        }

        private void CarCode_IsUsed_Load(object sender, EventArgs e)
        {
            BindDGV();
        }

        /// <summary>
        /// 绑定停用的车辆
        /// </summary>
        private void BindDGV()
        {
            // Only the first table of the DataSet is shown. Columns match its fields through
            // DataPropertyName.
            Dgv_CarCode.DataSource = D_CarCode.SelectByUsed(false).Tables[0];
        }

        #region 启用

        private void Btn_Used_Click(object sender, EventArgs e)
        {
            // With MultiSelect off and full-row selection, CurrentRow is the single target. It is
            // null when no row is current, for example when the list is empty.
            if (Dgv_CarCode.CurrentRow == null)
            {
                Function.MessageWarning("请先选中要启用的信息！");
            }
            else if (D_CarCode.Update_Used(Convert.ToInt64(Dgv_CarCode.CurrentRow.Cells["Col_ID"].Value), true) == "0101")
            {
                // Any result other than "0101" leaves the grid unchanged, and no message is shown
                // here.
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
