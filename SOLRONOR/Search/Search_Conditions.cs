/*
 * Collects a date range and a car number, and gets the query text and its parameter values from
 * OperData.GetSql. It passes both, with a title, to a Search_Info opened as a child of the main
 * form, then closes itself.
 */
using System;
using System.Windows.Forms;

namespace SOLRONOR.Search
{
    /// <summary>
    /// 磅单查询条件：按日期（称重时间）和车号查磅单，结果在 Search_Info 中列出
    /// </summary>
    public partial class Search_Conditions : Form
    {
        public Search_Conditions()
        {
            InitializeComponent();
            this.Icon = SOLRONOR.Properties.Resources.logo;
        }

        /// <summary>
        /// 查询：把条件交给 Search_Info（以子窗体打开），关闭本窗体
        /// </summary>
        private void Btn_Search_Click(object sender, EventArgs e)
        {
            Search_Info frm = new Search_Info();
            object[] values;
            // The time parts are dropped with .Date. GetSql returns the SQL and fills values,
            // which Search_Info later hands to DbHelper.Query.
            frm.Sql = SOLRONOR.BLL.MyLog.OperData.GetSql(Dtp_Begin.Value.Date, Dtp_End.Value.Date, Txt_CarCode.Text.Trim(), out values);
            frm.Values = values;
            frm.Title = Dtp_Begin.Value.ToString("yyyy-MM-dd") + "至" + Dtp_End.Value.ToString("yyyy-MM-dd") + "磅单";
            frm.MinimizeBox = false;
            // Sql, Values and Title are set before OpenChild because Search_Info runs its query in
            // Load.
            SOLRONOR.StaticMain.MainFrm.OpenChild(frm);
            Close();
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
