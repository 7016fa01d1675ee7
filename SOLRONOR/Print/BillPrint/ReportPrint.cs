/*
 * Prints a summary report from a DataSet supplied by the caller, using the shared SummaryReport
 * instance. The template is "<name>报表.fr3" in the Bill folder of the working directory, and the
 * DataSet's "Bill1" table is bound. If loading fails, a prompt is shown.
 */
using System.Data;
using System.Windows.Forms;
using SOLRONOR.BLL.PublicFun;
using SOLRONOR.BLL.SysInfo;
using SOLRONOR.Model;
using SOLRONOR.BaseClass;
using System.Drawing.Printing;

using System.IO;
namespace SOLRONOR.Print.BillPrint
{
    public class ReportPrint
    {
        /// <summary>
        /// 打印单据.
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="len"></param>
        /// <param name="name"></param>
        public void Print(DataSet ds, long len, string name)
        {
            IniFile ini = new IniFile(FilePath.Config);
            string strBillType = "";    //单据类型.
            string strNet = "";    //净重.
            string strEndNet = "";    //扣杂后净重.
            string strMoney = "";    //金额.
            string strPrintTitle = ""; //打印标题.
            string strBillName = "";    //报表名.

            string m_Unit = ini.IniReadValue("Meter", "Unit");
            int iPreview = 0; //是否预览.

            //打印报表
            SummaryReport.MyReport.ClearReport();
            // For example, name "X" gives "<cwd>\Bill\X报表.fr3".
            SummaryReport.MyReport.FileName = Directory.GetCurrentDirectory() + "\\Bill\\" +
            name + "报表" + ".fr3";

            // The DataSet must contain a table named "Bill1". Otherwise the load fails and the
            // prompt appears.
            if (SummaryReport.MyReport.LoadSummaryReport(ds, "Bill1"))
            {
                // Passes a fixed 1, where bill printing passes the preview flag read from the
                // settings.
                SummaryReport.MyReport.PrintSummaryReport(1);
            }
            else
            {
                MessageBox.Show("报表加载失败!", "系统提示");
            }
        }
    }
}
