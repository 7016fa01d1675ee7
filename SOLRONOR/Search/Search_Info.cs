/*
 * Shows the result of any query in a read-only grid. The caller sets Sql, Values and Title before
 * showing the form. Load then runs DbHelper.Query with Sql and Values and binds the first table.
 * The grid defines no columns, so its columns come from whatever the query returns.
 */
using System;
using System.Windows.Forms;
using SOLRONOR.Control.DataGridView;
using SOLRONOR.DAL;

namespace SOLRONOR.Search
{
    /// <summary>
    /// 详单：执行查询语句 Sql，以 Title 为标题列出结果
    /// </summary>
    public class Search_Info : Form
    {
        private ToolStrip toolStrip1;
        private ToolStripButton Btn_Exit;
        private MyDataGridView Dgv;

        /// <summary>
        /// 查询语句
        /// </summary>
        private string _Sql = "";
        public string Sql
        {
            get { return _Sql; }
            set { _Sql = value; }
        }
        /// <summary>
        /// 查询语句的参数值（依次对应 @p0、@p1……）
        /// </summary>
        public object[] Values = new object[0];
        /// <summary>
        /// 详单标题（即窗体标题）
        /// </summary>
        private string _Title = "";
        public string Title
        {
            get { return _Title; }
            // Setting Title changes the caption at once, replacing the designer's "详单".
            set { _Title = value; this.Text = value; }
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
            this.toolStrip1.Size = new System.Drawing.Size(784, 32);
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
            this.Dgv.BackgroundColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.Dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dgv.EnterNextRow = true;
            this.Dgv.Location = new System.Drawing.Point(0, 32);
            this.Dgv.MultiSelect = false;
            this.Dgv.Name = "Dgv";
            this.Dgv.ReadOnly = true;
            this.Dgv.RowCode = true;
            this.Dgv.RowTemplate.Height = 23;
            this.Dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Dgv.Size = new System.Drawing.Size(784, 430);
            this.Dgv.TabIndex = 0;
            this.Dgv.Total = false;
            this.Dgv.TotalText = "";
            // 
            // Search_Info
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 462);
            this.Controls.Add(this.Dgv);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Search_Info";
            this.Text = "详单";
            this.Load += new System.EventHandler(this.Search_Info_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public Search_Info()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 列出 Sql 的结果
        /// </summary>
        private void Search_Info_Load(object sender, EventArgs e)
        {
            // Sql and Values are read only here, when the form first loads, so changing them after
            // it is shown does not refresh the grid.
            Dgv.DataSource = DbHelper.Query(Sql, Values).Tables[0];
        }

        private void Btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
