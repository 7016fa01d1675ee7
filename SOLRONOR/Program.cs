/*
 * Looks up the configured operator in D_User before any form opens. If no row is found, a warning
 * is shown and the program ends. Otherwise the operator and scale number are stored in LUser for
 * the rest of the program.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SOLRONOR.BLL.PublicFun;
using SOLRONOR.BaseClass;
using SOLRONOR.DAL;
using SOLRONOR.Model.User;

namespace SOLRONOR
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点：设置当前操作员，打开主窗体
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            IniFile ini = new IniFile(FilePath.Config);
            DataSet ds = DbHelper.Query("select Code from D_User where Code=@p0", ini.IniReadValue("systemload", "User"));
            if (ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("操作员不存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The code comes from the database row, not the ini text.
            LUser.Code = ds.Tables[0].Rows[0]["Code"].ToString();
            LUser.TableNum = ini.IniReadValue("systemload", "TableNum");
            Application.Run(new SOLRONOR.StaticMain.MainFrm());
        }
    }
}
