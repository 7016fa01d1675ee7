/**
 * 公共操作窗口
 * 编号名称操作窗口
 * 2012.11.27
 * */
using System;
using System.Data;
using System.Windows.Forms;
using SOLRONOR.BLL;
using System.Data.SqlClient;

namespace SOLRONOR.Weight
{
    public partial class D_Operate : Form
    {
        /// <summary>
        /// _Sname and _Scode receive the Name and Code of the chosen row. The caller reads them
        /// back through Sname and SCode after the dialog closes, and both stay empty strings if
        /// nothing was chosen.
        /// </summary>
        private string _Sname="";
        private string _Scode="";
        /// <summary>
        /// A non-empty _Sflag is used as a preset search term when the form loads. An empty value
        /// lists every record.
        /// </summary>
        private string _Sflag = "";
        SOLRONOR.BLL.Weight.WeightBLL WB = new SOLRONOR.BLL.Weight.WeightBLL();
        public D_Operate()
        {
            InitializeComponent();
        }
        #region 传入和传出的数据

        /// <summary>
        /// info holds the record-type key passed to every WeightBLL call, so flag must be set
        /// before the form is shown, because Load reads it.
        /// </summary>
        private string info = null;     //传入类型

        public string flag
        {
            set{
                info = value;
            }
            get{
                return info;
            }
        }
        public string Sname
        {
            set{
                _Sname = value;
            }
            get{
                return _Sname;
            }
        }
        public string SCode
        {
            set{
                _Scode = value;
            }
            get{
                return _Scode;
            }
        }
        public string Sflag
        {
            set
            {
                _Sflag = value;

            }
            get
            {
                return _Sflag;
            }
        }

        /// <summary>
        /// _Scube is filled only when flag is "Strength" or "Specs", from the row's 折方比 cell. For
        /// other types it stays 0.
        /// </summary>
        private decimal _Scube;
        public decimal Scube
        {
            set
            {
                _Scube = value;
            }
            get
            {
                return _Scube;
            }
        }
        #endregion
        /**
         * 公共操作窗口加载
         * */
        private void D_Operate_Load(object sender, EventArgs e)
        {
            // Col_Code is given the fixed key "Code", while Col_Name is given flag itself, so the
            // name column depends on the record type.
            WB.element("Code",Col_Code);
            WB.element(flag, Col_Name);

            this.Text = SOLRONOR.BLL.Weight.WeightBLL.Add_Name(flag) + "信息";
            Btn_Info.Text = SOLRONOR.BLL.Weight.WeightBLL.Add_Name(flag) + "信息";
            // When the preset search in Sflag matches no rows, the full list from Data_Operate is
            // loaded instead, so a preset never leaves the grid empty.
            if (Sflag == "")
            {
                Gv_Operate.DataSource = SOLRONOR.BLL.Weight.WeightBLL.Data_Operate(flag).Tables[0];
            }
            else
            {
                Gv_Operate.DataSource = SOLRONOR.BLL.Weight.WeightBLL.SelectData(flag, Sflag).Tables[0];
                if(Gv_Operate.Rows.Count==0)
                {
                    Gv_Operate.DataSource = SOLRONOR.BLL.Weight.WeightBLL.Data_Operate(flag).Tables[0];
                }
            }
            // Only these two types are read for a 折方比 value on selection.
            if (flag == "Strength" || flag == "Specs")
                Gv_Operate.Columns["Col_Name"].Width = 250;

            Txt_Select.Focus();
        }
        #region 搜索
        /**
         * 搜索按钮
         * */
        private void Btn_Rem_Click(object sender, EventArgs e)
        {
            if (Txt_Select.Text != "")
            {
                Gv_Operate.DataSource = SOLRONOR.BLL.Weight.WeightBLL.SelectData(flag, Txt_Select.Text).Tables[0];
            }
            else
            {
                Btn_Fresh_Click(sender, e);
            }
        }
        #endregion

        #region 操作
        /**
         * 选择操作并关闭
         * */
        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // With an empty grid, Sname, SCode and Scube keep their values and the form stays
            // open.
            if (Gv_Operate.Rows.Count == 0) return;
            int index = Gv_Operate.CurrentRow.Index;
            Sname = Gv_Operate.Rows[index].Cells["Col_Name"].Value.ToString();
            SCode = Gv_Operate.Rows[index].Cells["Col_Code"].Value.ToString();
            if (flag == "Strength" || flag == "Specs")
                Scube = Convert.ToDecimal(Gv_Operate.Rows[index].Cells["折方比"].Value.ToString());
            // Closing the form is how the result is handed back to the caller.
            Close();
        }

        /**
         * 添加信息
         * */
        private void Btn_Info_Click(object sender, EventArgs e)
        {
            // The permission key is Btn_Info.Tag, set to "Base" in the designer.
            if (!SOLRONOR.BLL.User.RoleBLL.CheckRolePower(Btn_Info.Tag.ToString().Trim()))
            {
                MessageBox.Show("无此权限", "添加提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            SOLRONOR.Record.Record_BaseInfo frm = new SOLRONOR.Record.Record_BaseInfo();
            // After the modal add dialog closes, the grid reloads the full list so a new record
            // appears. This drops any search filter, although Txt_Select keeps its text.
            frm.Scode = SOLRONOR.BLL.Weight.WeightBLL.Data_Add(flag);
            frm.ShowDialog();
            frm.Dispose();
            Gv_Operate.DataSource = SOLRONOR.BLL.Weight.WeightBLL.Data_Operate(flag).Tables[0];

        }

        /**
         * 双击表格事件
         * */
        private void Gv_Operate_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex below 0 is a header double-click and is ignored.
            if (Gv_Operate.Rows.Count == 0 || e.RowIndex < 0)
                return;
            // The row is taken from CurrentCellAddress.Y, the row of the current cell, not from
            // e.RowIndex.
            Sname = Gv_Operate.Rows[Gv_Operate.CurrentCellAddress.Y].Cells["Col_Name"].Value.ToString();
            SCode = Gv_Operate.Rows[Gv_Operate.CurrentCellAddress.Y].Cells["Col_Code"].Value.ToString();
            if (flag == "Strength" || flag == "Specs")
                Scube = Convert.ToDecimal(Gv_Operate.Rows[Gv_Operate.CurrentCellAddress.Y].Cells["折方比"].Value.ToString());
            Close();
        }

        /**
         * 刷新
         * */
        private void Btn_Fresh_Click(object sender, EventArgs e)
        {
            // If the box held text, clearing it raises TextChanged, which calls this method again.
            // So with a non-empty box, Data_Operate runs twice.
            Txt_Select.Text = "";
            Gv_Operate.DataSource = SOLRONOR.BLL.Weight.WeightBLL.Data_Operate(flag).Tables[0];
        }

        /**
         * 关闭
         * */
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
        /**
         * 选择值同时搜索
         * */
        private void Txt_Select_TextChanged(object sender, EventArgs e)
        {
            // Every edit re-queries the grid, and an emptied box restores the full list.
            if (Txt_Select.Text != "")
            {
                Gv_Operate.DataSource = SOLRONOR.BLL.Weight.WeightBLL.SelectData(flag, Txt_Select.Text).Tables[0];
            }
            else
            {
                Btn_Fresh_Click(sender, e);
            }
        }

        /**
         * 回车选择
         * */
        private void D_Operate_KeyDown(object sender, KeyEventArgs e)
        {
            // Because KeyPreview is true, Enter pressed anywhere, including the search box, moves
            // focus to the grid and selects the current row just as 确定 does.
            if (e.KeyCode == Keys.Enter)
            {
                Gv_Operate.Focus();
                Btn_Save_Click(sender, e);
            }
        }
    }
}
