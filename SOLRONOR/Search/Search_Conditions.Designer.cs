namespace SOLRONOR.Search
{
    partial class Search_Conditions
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
            this.Lab_Begin = new System.Windows.Forms.Label();
            this.Dtp_Begin = new System.Windows.Forms.DateTimePicker();
            this.Lab_End = new System.Windows.Forms.Label();
            this.Dtp_End = new System.Windows.Forms.DateTimePicker();
            this.Lab_CarCode = new System.Windows.Forms.Label();
            this.Txt_CarCode = new SOLRONOR.Control.TextBox.TextBox();
            this.Btn_Search = new System.Windows.Forms.Button();
            this.Btn_Close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Lab_Begin
            // 
            this.Lab_Begin.AutoSize = true;
            this.Lab_Begin.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_Begin.Location = new System.Drawing.Point(24, 24);
            this.Lab_Begin.Name = "Lab_Begin";
            this.Lab_Begin.Size = new System.Drawing.Size(53, 12);
            this.Lab_Begin.TabIndex = 0;
            this.Lab_Begin.Text = "开始日期";
            // 
            // Dtp_Begin
            // 
            this.Dtp_Begin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Dtp_Begin.Location = new System.Drawing.Point(92, 20);
            this.Dtp_Begin.Name = "Dtp_Begin";
            this.Dtp_Begin.Size = new System.Drawing.Size(160, 21);
            this.Dtp_Begin.TabIndex = 1;
            // 
            // Lab_End
            // 
            this.Lab_End.AutoSize = true;
            this.Lab_End.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_End.Location = new System.Drawing.Point(24, 58);
            this.Lab_End.Name = "Lab_End";
            this.Lab_End.Size = new System.Drawing.Size(53, 12);
            this.Lab_End.TabIndex = 2;
            this.Lab_End.Text = "结束日期";
            // 
            // Dtp_End
            // 
            this.Dtp_End.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Dtp_End.Location = new System.Drawing.Point(92, 54);
            this.Dtp_End.Name = "Dtp_End";
            this.Dtp_End.Size = new System.Drawing.Size(160, 21);
            this.Dtp_End.TabIndex = 3;
            // 
            // Lab_CarCode
            // 
            this.Lab_CarCode.AutoSize = true;
            this.Lab_CarCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lab_CarCode.Location = new System.Drawing.Point(48, 92);
            this.Lab_CarCode.Name = "Lab_CarCode";
            this.Lab_CarCode.Size = new System.Drawing.Size(29, 12);
            this.Lab_CarCode.TabIndex = 4;
            this.Lab_CarCode.Text = "车号";
            // 
            // Txt_CarCode
            // 
            this.Txt_CarCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Txt_CarCode.Location = new System.Drawing.Point(92, 88);
            this.Txt_CarCode.Name = "Txt_CarCode";
            this.Txt_CarCode.Size = new System.Drawing.Size(160, 21);
            this.Txt_CarCode.TabIndex = 5;
            this.Txt_CarCode.TableFlag = false;
            this.Txt_CarCode.Upper = false;
            // 
            // Btn_Search
            // 
            this.Btn_Search.Location = new System.Drawing.Point(58, 128);
            this.Btn_Search.Name = "Btn_Search";
            this.Btn_Search.Size = new System.Drawing.Size(62, 30);
            this.Btn_Search.TabIndex = 6;
            this.Btn_Search.Text = "查询";
            this.Btn_Search.UseVisualStyleBackColor = true;
            this.Btn_Search.Click += new System.EventHandler(this.Btn_Search_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Close.Location = new System.Drawing.Point(158, 128);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(62, 30);
            this.Btn_Close.TabIndex = 7;
            this.Btn_Close.Text = "取消";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Search_Conditions
            // 
            this.AcceptButton = this.Btn_Search;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Btn_Close;
            this.ClientSize = new System.Drawing.Size(280, 176);
            this.Controls.Add(this.Btn_Close);
            this.Controls.Add(this.Btn_Search);
            this.Controls.Add(this.Txt_CarCode);
            this.Controls.Add(this.Lab_CarCode);
            this.Controls.Add(this.Dtp_End);
            this.Controls.Add(this.Lab_End);
            this.Controls.Add(this.Dtp_Begin);
            this.Controls.Add(this.Lab_Begin);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Search_Conditions";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "磅单查询";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label Lab_Begin;
        private System.Windows.Forms.DateTimePicker Dtp_Begin;
        private System.Windows.Forms.Label Lab_End;
        private System.Windows.Forms.DateTimePicker Dtp_End;
        private System.Windows.Forms.Label Lab_CarCode;
        private SOLRONOR.Control.TextBox.TextBox Txt_CarCode;
        private System.Windows.Forms.Button Btn_Search;
        private System.Windows.Forms.Button Btn_Close;
    }
}
