/*
 * Wraps a FastReport report object and a user dataset whose handlers walk a DataTable row by row
 * through the shared cursor nItem. LoadReport and LoadSummaryReport follow the same steps: clear
 * the report, bind the named table's column names as fields, select the dataset, load the template
 * at FileName and, under a Chinese culture, load Chinese.xml. FileName must be set before either
 * load call. Report and SummaryReport each hold their own instance, so bill and summary printing
 * keep separate tables and cursors.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SOLRONOR.BLL.PublicFun;
using SOLRONOR.Model;
using System.Threading;

namespace SOLRONOR.Print.BillPrint
{
    public partial class FastReport
    {
        protected global::FastReport.TfrxReportClass report;
        global::FastReport.TfrxUserDataSetClass m_ds;
        /// <summary>
        /// Zero-based row index into m_ChildTable. The first, next and prior handlers move it.
        /// </summary>
        private int nItem;

        DataTable m_ChildTable;

        string filename;

        public string FileName
        {
            get { return filename; }
            set { filename = value; }
        }

        private Thread td;

        private void m_ds_OnFirst()
        {
            nItem = 0;
        }

        private void m_ds_OnNext()
        {
            nItem++;
        }

        private void m_ds_OnPrior()
        {
            nItem--;
        }

        private void m_ds_OnCheckEOF(out bool eof)
        {
            // With 3 rows, nItem values 0 to 2 are readable and 3 reports end of data.
            eof = nItem >= m_ChildTable.Rows.Count;
        }

        private void m_ds_OnGetValue(object VarName, out object Val)
        {
            // The requested field name is used as the column name in the current row.
            Val = m_ChildTable.Rows[nItem][VarName.ToString()];

            // Decimal values are handed on as double. Every other type passes through unchanged.
            if (Val is decimal)
            {
                Val = (double)((decimal)Val);
            }
        }

        public bool LoadReport(DataSet ds, string tablename)
        {
            bool bLoadSuccess = false;
            try
            {
                ClearReport();

                this.m_ChildTable = ds.Tables[tablename];

                string str = null;
                // Builds a newline-separated field list. For example, columns Net and Money give
                // "Net\nMoney\n".
                foreach (DataColumn column in this.m_ChildTable.Columns)
                    str = str + column.ColumnName + "\n";

                // The dataset takes the table's name, such as "Bill" or "Bill1".
                this.m_ds.Name = this.m_ChildTable.TableName;
                this.m_ds.Fields = str;

                // The dataset is selected before the template file is loaded.
                this.report.SelectDataset(true, this.m_ds);
                this.report.LoadReportFromFile(filename);

                // Success is set before the language step, so an exception while loading
                // Chinese.xml still reaches the catch and returns false.
                bLoadSuccess = true;
                // Only the culture names "zh-CN" and "zh-CHS" trigger the Chinese resources.
                if (System.Globalization.CultureInfo.CurrentCulture.ToString() == "zh-CN" ||
                     System.Globalization.CultureInfo.CurrentCulture.ToString() == "zh-CHS")
                {
                    this.report.Resources.LoadLanguageResourcesFromFile(Application.StartupPath + "\\Chinese.xml");
                }
            }
            catch (Exception e)
            {
                bLoadSuccess = false;
            }
            return bLoadSuccess;
        }

        /// <summary>
        /// Has the same steps as LoadReport. It is used through the SummaryReport instance.
        /// </summary>
        public bool LoadSummaryReport(DataSet ds, string tablename)
        {
            bool bLoadSuccess = false;
            try
            {
                ClearReport();

                this.m_ChildTable = ds.Tables[tablename];
                string str = null;
                foreach (DataColumn column in this.m_ChildTable.Columns)
                    str = str + column.ColumnName + "\n";

                this.m_ds.Name = this.m_ChildTable.TableName;
                this.m_ds.Fields = str;

                this.report.SelectDataset(true, this.m_ds);
                this.report.LoadReportFromFile(filename);

                bLoadSuccess = true;
                if (System.Globalization.CultureInfo.CurrentCulture.ToString() == "zh-CN" ||
                     System.Globalization.CultureInfo.CurrentCulture.ToString() == "zh-CHS")
                {
                    this.report.Resources.LoadLanguageResourcesFromFile(Application.StartupPath + "\\Chinese.xml");
                }
            }
            catch (Exception e)
            {
                bLoadSuccess = false;
            }
            return bLoadSuccess;
        }

        /// <summary>
        /// Any exception from the report becomes a false return instead of propagating.
        /// </summary>
        public bool ClearReport()
        {
            try
            {
                report.ClearReport();
                return true;
            }
            catch
            {
                return false;
            }
        }
    }

    public static class Report
    {
        /// <summary>
        /// One shared instance serves bill printing, so its table and cursor persist between calls.
        /// </summary>
        public static FastReport MyReport = new FastReport();

    }

    public static class SummaryReport
    {
        public static FastReport MyReport = new FastReport();

    }

}
