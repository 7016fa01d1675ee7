/*
 * Adds one entry to D_Base under the category whose code the caller puts in Scode before the form
 * loads. Load looks up that category's Name and Flag in D_BaseType and titles the form from the
 * name. It shows the 折方比 box only when Flag is "Strength" or "Specs". Save checks that code and
 * name are non-empty and that the code is new, then inserts. On "0101" it clears the boxes and
 * stays open for the next entry.
 */
using System;
using System.Windows.Forms;
using SOLRONOR.BaseClass;
using SOLRONOR.BLL.PublicFun;
using SOLRONOR.BLL.Record;
using SOLRONOR.Control.TextBox;

namespace SOLRONOR.Record
{
    /// <summary>
    /// 添加基础信息：在 Scode（类别编号）指定的类别中添加编号、名称（强度等级和规格另有折方比）
    /// </summary>
    public class Record_BaseInfo : Form
    {
        private ToolStrip toolStrip1;
        private ToolStripButton Btn_Save;
        private ToolStripButton Btn_Exit;
        private GroupBox groupBox1;
        private Label lab_Type;
        private Label Lab_TypeName;
        private Label lab_Code;
        private SOLRONOR.Control.TextBox.TextBox Tb_Code;
        private Label lab_Name;
        private SOLRONOR.Control.TextBox.TextBox Tb_Name;
        private Label lab_Rank;
        private FloatTextBox Tb_Rank;

        /// <summary>
        /// This stays empty until the caller sets Scode. Load and Save both use it, so it must be
        /// set before the form is shown.
        /// </summary>
        private string _Scode = "";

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
            this.Btn_Save = new System.Windows.Forms.ToolStripButton();
            this.Btn_Exit = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lab_Type = new System.Windows.Forms.Label();
            this.Lab_TypeName = new System.Windows.Forms.Label();
            this.lab_Code = new System.Windows.Forms.Label();
            this.Tb_Code = new SOLRONOR.Control.TextBox.TextBox();
            this.lab_Name = new System.Windows.Forms.Label();
            this.Tb_Name = new SOLRONOR.Control.TextBox.TextBox();
            this.lab_Rank = new System.Windows.Forms.Label();
            this.Tb_Rank = new SOLRONOR.Control.TextBox.FloatTextBox();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_Save,
            this.Btn_Exit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(300, 32);
            this.toolStrip1.TabIndex = 10;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Btn_Save
            // 
            this.Btn_Save.Image = global::SOLRONOR.Properties.Resources.Btn_Save;
            this.Btn_Save.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Btn_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(58, 29);
            this.Btn_Save.Text = "保存";
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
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
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lab_Type);
            this.groupBox1.Controls.Add(this.Lab_TypeName);
            this.groupBox1.Controls.Add(this.lab_Code);
            this.groupBox1.Controls.Add(this.Tb_Code);
            this.groupBox1.Controls.Add(this.lab_Name);
            this.groupBox1.Controls.Add(this.Tb_Name);
            this.groupBox1.Controls.Add(this.lab_Rank);
            this.groupBox1.Controls.Add(this.Tb_Rank);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 32);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(300, 158);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // lab_Type
            // 
            this.lab_Type.AutoSize = true;
            this.lab_Type.Location = new System.Drawing.Point(40, 25);
            this.lab_Type.Name = "lab_Type";
            this.lab_Type.Size = new System.Drawing.Size(41, 12);
            this.lab_Type.Text = "类别：";
            // 
            // Lab_TypeName
            // 
            this.Lab_TypeName.AutoSize = true;
            this.Lab_TypeName.Location = new System.Drawing.Point(94, 25);
            this.Lab_TypeName.Name = "Lab_TypeName";
            this.Lab_TypeName.Size = new System.Drawing.Size(0, 12);
            // 
            // lab_Code
            // 
            this.lab_Code.AutoSize = true;
            this.lab_Code.Location = new System.Drawing.Point(40, 57);
            this.lab_Code.Name = "lab_Code";
            this.lab_Code.Size = new System.Drawing.Size(41, 12);
            this.lab_Code.Text = "编号：";
            // 
            // Tb_Code
            // 
            this.Tb_Code.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tb_Code.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Tb_Code.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Tb_Code.Location = new System.Drawing.Point(94, 52);
            this.Tb_Code.Name = "Tb_Code";
            this.Tb_Code.Size = new System.Drawing.Size(160, 23);
            this.Tb_Code.TabIndex = 0;
            this.Tb_Code.TableFlag = true;
            this.Tb_Code.Tag = "";
            this.Tb_Code.Upper = false;
            // 
            // lab_Name
            // 
            this.lab_Name.AutoSize = true;
            this.lab_Name.Location = new System.Drawing.Point(40, 89);
            this.lab_Name.Name = "lab_Name";
            this.lab_Name.Size = new System.Drawing.Size(41, 12);
            this.lab_Name.Text = "名称：";
            // 
            // Tb_Name
            // 
            this.Tb_Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tb_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Tb_Name.ImeMode = System.Windows.Forms.ImeMode.On;
            this.Tb_Name.Location = new System.Drawing.Point(94, 84);
            this.Tb_Name.Name = "Tb_Name";
            this.Tb_Name.Size = new System.Drawing.Size(160, 23);
            this.Tb_Name.TabIndex = 1;
            this.Tb_Name.TableFlag = true;
            this.Tb_Name.Tag = "";
            this.Tb_Name.Upper = false;
            // 
            // lab_Rank
            // 
            this.lab_Rank.AutoSize = true;
            this.lab_Rank.Location = new System.Drawing.Point(28, 121);
            this.lab_Rank.Name = "lab_Rank";
            this.lab_Rank.Size = new System.Drawing.Size(53, 12);
            this.lab_Rank.Text = "折方比：";
            this.lab_Rank.Visible = false;
            // 
            // Tb_Rank
            // 
            this.Tb_Rank.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tb_Rank.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Tb_Rank.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Tb_Rank.Location = new System.Drawing.Point(94, 116);
            this.Tb_Rank.Name = "Tb_Rank";
            this.Tb_Rank.Size = new System.Drawing.Size(160, 23);
            this.Tb_Rank.TabIndex = 2;
            this.Tb_Rank.TableFlag = true;
            this.Tb_Rank.Tag = "";
            this.Tb_Rank.Text = "0";
            this.Tb_Rank.Upper = false;
            this.Tb_Rank.Visible = false;
            // 
            // Record_BaseInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 190);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Record_BaseInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "基础信息";
            this.Load += new System.EventHandler(this.Record_BaseInfo_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public Record_BaseInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 类别编号（WeightBLL.Data_Add 返回的）
        /// </summary>
        public string Scode
        {
            set { _Scode = value; }
            get { return _Scode; }
        }

        #region 窗体加载

        private void Record_BaseInfo_Load(object sender, EventArgs e)
        {
            Lab_TypeName.Text = PublicFun.GetKey("Name", "D_BaseType", "Code", Scode);
            // The form title comes from the looked-up category name, for example "<Name>信息".
            this.Text = Lab_TypeName.Text + "信息";
            // 强度等级和规格有折方比
            string flag = PublicFun.GetKey("Flag", "D_BaseType", "Code", Scode);
            // When the box is hidden, Tb_Rank keeps its "0", so Save still passes a decimal for
            // the ratio.
            lab_Rank.Visible = Tb_Rank.Visible = flag == "Strength" || flag == "Specs";
        }

        #endregion

        #region 保存

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // The checks run in order and stop at the first failure, putting focus on the box to
            // correct.
            if (String.IsNullOrEmpty(Tb_Code.Text.Trim()))
            {
                Function.MessageWarning("编号不能为空！");
                Tb_Code.Focus();
            }
            else if (String.IsNullOrEmpty(Tb_Name.Text.Trim()))
            {
                Function.MessageWarning("名称不能为空！");
                Tb_Name.Focus();
            }
            else if (PublicFun.CheckKey("D_Base", "code", Tb_Code.Text.Trim()))
            {
                // No category is passed to CheckKey, so a code already used in any category counts
                // as taken.
                Function.MessageWarning("编号已存在！");
                Tb_Code.Focus();
            }
            else if (D_Base.Insert(Scode, Tb_Code.Text.Trim(), Tb_Name.Text.Trim(), Convert.ToDecimal(Tb_Rank.Text.Trim())) == "0101")
            {
                // A result other than "0101" leaves the typed values in place and shows no message
                // here.
                Function.Message("添加成功！");
                Tb_Code.Text = "";
                Tb_Name.Text = "";
                // This resets to "0", not empty, so the next Convert.ToDecimal again receives a
                // number.
                Tb_Rank.Text = "0";
                Tb_Code.Focus();
            }
        }

        #endregion

        #region 退出

        private void Btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
