/*
 * Lets the user pick a plan from a grid filled by PlanBLL, narrow it by text, or add a new plan
 * through the PlanInfo dialog. A caller may preset Sname before showing the form to start with a
 * filtered list. Confirming a row, by double-click or the confirm button, copies its name and code
 * into Sname and SCode and closes the form, so the caller reads them after the form closes.
 * Closing any other way leaves both properties as they were.
 */
using System;
using System.Windows.Forms;
using SOLRONOR.Control.DataGridView;
using SOLRONOR.BLL.Weight;

namespace SOLRONOR.Weight
{
    /// <summary>
    /// 计划选择页面
    /// </summary>
    public partial class Plan : Form
    {
        /// <summary>
        /// 计划名称
        /// </summary>
        private string _Sname = "";
        /// <summary>
        /// Read on load as the initial filter, then overwritten with the chosen row's Col_Name
        /// value when a row is confirmed.
        /// </summary>
        public string Sname
        {
            get { return _Sname; }
            set { _Sname = value; }
        }
        /// <summary>
        /// 计划编号
        /// </summary>
        private string _SCode = "";

        /// <summary>
        /// Holds the chosen row's Col_PlanCode value after confirmation; empty by default.
        /// </summary>
        public string SCode
        {
            get { return _SCode; }
            set { _SCode = value; }
        }
        /// <summary>
        /// 搜索标记
        /// </summary>
        private string _flag = "";
        public string flag
        {
            get { return _flag; }
            set { _flag = value; }
        }

        public Plan()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 计划页面加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Plan_Load(object sender, EventArgs e)
        {            

            // Header texts are translated once here; calling addfield again would pass already
            // translated headers back in as lookup keys.
            addfield();

            if (Sname == "")
            {
                Dgv_Plan.DataSource = PlanBLL.SelectALL().Tables[0];
            }
            else
            {
                Dgv_Plan.DataSource = PlanBLL.SelectData(Sname).Tables[0]; //BLL的静态方法调用

                // A preset name that matches nothing falls back to the full list, so the user
                // still has plans to choose from.
                if (Dgv_Plan.Rows.Count == 0)
                {
                    Dgv_Plan.DataSource = PlanBLL.SelectALL().Tables[0];
                }
            }
        }
        /// <summary>
        /// 数据绑定
        /// </summary>
        public void BindData()
        {
            Dgv_Plan.DataSource = PlanBLL.SelectALL().Tables[0];
        }

        /// <summary>
        /// 添加Dgv_Plan列
        /// </summary>
        public void addfield()
        {
            WeightBLL WB = new WeightBLL();

            foreach (DataGridViewColumn dgvc in Dgv_Plan.Columns)
            {
                // The designer header texts, such as "Plan_Code", act as keys; an empty result
                // from ColElement hides that column.
                dgvc.HeaderText = WB.ColElement(dgvc.HeaderText);
                if (dgvc.HeaderText == "") dgvc.Visible = false;
            }

        }
        #region 方法
        /// <summary>
        /// 计划列表双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Dgv_Plan_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // With no rows, or on a header (row -1), there is nothing to select, so the dialog stays open.
            if (Dgv_Plan.Rows.Count == 0 || e.RowIndex < 0)
                return;
            // The row is taken from the current cell rather than e.RowIndex; both values are set
            // before Close so the caller can read them.
            Sname = Dgv_Plan.Rows[Dgv_Plan.CurrentCellAddress.Y].Cells["Col_Name"].Value.ToString();
            SCode = Dgv_Plan.Rows[Dgv_Plan.CurrentCellAddress.Y].Cells["Col_PlanCode"].Value.ToString();
            this.Close();
        }
        /// <summary>
        /// 文本改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Txt_Rem_TextChanged(object sender, EventArgs e)
        {
            if (Txt_Rem.Text != "")
            {
                // Runs a query on every keystroke, so the grid tracks the box as the user types.
                Dgv_Plan.DataSource = PlanBLL.SelectData(Txt_Rem.Text).Tables[0];  //模糊查询 即搜索出所有含有输入条件的数据
            }
            else
            {
                // An emptied box restores the unfiltered list through the refresh handler.
                this.Btn_Fresh_Click(sender, e);
            }
        }
    
        #endregion
        #region 事件
        /// <summary>
        /// 刷新按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Fresh_Click(object sender, EventArgs e)
        {
            Dgv_Plan.DataSource = PlanBLL.SelectALL().Tables[0];
            // Clearing the search text keeps the box in step with the unfiltered grid.
            Txt_Rem.Text = "";
        }
        /// <summary>
        /// 退出按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Closes without touching Sname or SCode, which the caller can treat as no selection.
            this.Close();
        }
        /// <summary>
        /// 搜索按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Rem_Click(object sender, EventArgs e)
        {
            // Repeats the same query as typing does, for a user who prefers to press the button.
            if (Txt_Rem.Text != "")
            {
                Dgv_Plan.DataSource = PlanBLL.SelectData(Txt_Rem.Text).Tables[0];  //模糊查询 即搜索出所有含有输入条件的数据
            }
            else
            {
                this.Btn_Fresh_Click(sender, e);
            }
        }
        /// <summary>
        /// 确定按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // Unlike the double-click path there is no header check; any existing row under the
            // current cell is confirmed.
            if (Dgv_Plan.Rows.Count == 0)
                return;

            Sname = Dgv_Plan.Rows[Dgv_Plan.CurrentCellAddress.Y].Cells["Col_Name"].Value.ToString();
            SCode = Dgv_Plan.Rows[Dgv_Plan.CurrentCellAddress.Y].Cells["Col_PlanCode"].Value.ToString();
            this.Close();
        }

        /// <summary>
        /// 添加计划按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Add_Click(object sender, EventArgs e)
        {
            SOLRONOR.Plan.PlanInfo plan = new SOLRONOR.Plan.PlanInfo();
            // ShowDialog blocks until PlanInfo closes, so the reload below sees any plan it added;
            // the search text is left as is.
            plan.ShowDialog();
            plan.Dispose();

            Dgv_Plan.DataSource = PlanBLL.SelectALL().Tables[0];           
        }
        #endregion



    }
}
