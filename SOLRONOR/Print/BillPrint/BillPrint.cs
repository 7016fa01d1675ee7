/*
 * Looks up one weighing bill by its code and takes the bill type, net weight, net weight after
 * deduction and money from the first row. It then reads the print settings for that bill type and
 * writes the unit, the uppercase amount columns and the title back into that same row. Finally it
 * points the shared Report.MyReport at a .fr3 template under the Bill folder of the current
 * directory, binds the "Bill" table and prints. The preview flag comes from the settings, and
 * billflag must be set before Print is called because it decides the title form.
 */
using System;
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
    public class BillPrint
    {
        #region 变量
        #region 单据变量

        //打印标志.
        public bool billflag = false;
        #endregion
        #endregion

        #region 函数


        /// <summary>
        /// 打印单据.
        /// </summary>
        /// <param name="BillCode"></param>
        public void Print(string BillCode)
        {
            // Only the first table of the returned DataSet is read, and only its first row is used
            // below.
            DataSet BillSet = SOLRONOR.BLL.SysInfo.BillInfoBLL.BillPrint(BillCode, "Bill");
            // A bill code with no matching row ends the call without any message.
            if (BillSet.Tables[0].Rows.Count < 1)
            {
                return;
            }
            else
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
                DataRow r = BillSet.Tables[0].Rows[0];
                // Columns are matched by Caption, not ColumnName. Any value whose caption is
                // absent stays an empty string.
                foreach (DataColumn c in BillSet.Tables[0].Columns)
                {
                    switch (c.Caption)
                    {
                        case "Type":
                            strBillType = r[c.ColumnName].ToString().Trim();
                            break;
                        case "Net":
                            strNet = r[c.ColumnName].ToString().Trim();
                            break;
                        case "EndNet":
                            strEndNet = r[c.ColumnName].ToString().Trim();
                            break;
                        case "Money":
                            strMoney = r[c.ColumnName].ToString().Trim();
                            break;
                    }
                }

                //获得打印参数
                DataSet setSet = SOLRONOR.BLL.SysInfo.BillInfoBLL.PrintParam(strBillType);
                // Print settings are keyed by bill type, so a type with no settings row stops here
                // with a prompt.
                if (setSet.Tables[0].Rows.Count < 1)
                {
                    MessageBox.Show("请设置对应单据!", "系统提示");
                    return;
                }
                DataRow setR = setSet.Tables[0].Rows[0];
                strPrintTitle = setR["PrintTitle"].ToString();  //打印标题.
                strBillName = setR["BillName"].ToString().Trim(); //报表名称.

                iPreview = 0;//图片是否预览
                // Preview stays 0 when the column is null or parses as false. It becomes 1 only
                // when the text parses as true.
                if (setR["Preview"] != DBNull.Value)
                {
                    if (bool.Parse(setR["Preview"].ToString().Trim())) iPreview = 1;
                }

                #region 数据处理包括字符大小写等问题 修正＊.

                // This second pass has to follow the first, because the uppercase columns are
                // built from the net and money strings read there. The values are written into the
                // bound row so the report shows them.
                foreach (DataColumn c in BillSet.Tables[0].Columns)
                {
                    switch (c.Caption)
                    {
                        case "Unit":
                            r[c.ColumnName] = m_Unit;
                            break;
                        case "NetUpper":
                            // The uppercase net weight is built from the net weight text together
                            // with the configured unit.
                            r[c.ColumnName] = Function.NetUpper(strNet, m_Unit);

                            break;
                        case "EndNetUpper":
                            r[c.ColumnName] = Function.NetUpper(strEndNet, m_Unit);
                            break;
                        case "MoneyUpper":
                            r[c.ColumnName] = Function.ConvertSum(strMoney);
                            break;
                        case "Title":
                            // With PrintTitle "T", the title is "T磅单". With billflag true and
                            // PrintMend "M", it is "T磅单 M".
                            if (!billflag)
                                r[c.ColumnName] = strPrintTitle + "磅单";
                            else r[c.ColumnName] = strPrintTitle + "磅单" + " " + ini.IniReadValue("Bill", "PrintMend");
                            break;
                    }
                }
                #endregion

                //打印报表
                Report.MyReport.ClearReport();
                // The path depends on the process working directory. For example, BillName "A"
                // gives "<cwd>\Bill\A.fr3".
                Report.MyReport.FileName = Directory.GetCurrentDirectory() + "\\Bill\\" +
                strBillName + ".fr3";

                // LoadReport returns false if any step of binding or loading throws, and that
                // leads to the failure prompt.
                if (Report.MyReport.LoadReport(BillSet, "Bill"))
                {
                    Report.MyReport.PrintReport(iPreview);
                }
                else
                {
                    MessageBox.Show("单据加载失败!", "系统提示");
                }
            }
            return;

        }

        #endregion
    }
}
