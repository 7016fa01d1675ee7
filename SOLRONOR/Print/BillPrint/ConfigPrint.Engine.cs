/*
 * The constructor creates the report and a user dataset and wires the dataset's first, next,
 * prior, end-of-data and value callbacks to this class's m_ds handlers. The print methods prepare
 * the report, then preview it or print it.
 */
namespace SOLRONOR.Print.BillPrint
{
    public partial class FastReport
    {
        /// <summary>
        /// 创建报表和用户数据集，挂接数据集的取数事件.
        /// </summary>
        public FastReport()
        {
            report = new global::FastReport.TfrxReportClass();
            m_ds = new global::FastReport.TfrxUserDataSetClass();
            m_ds.OnFirst += new global::FastReport.IfrxUserDataSetEvents_OnFirstEventHandler(m_ds_OnFirst);
            m_ds.OnNext += new global::FastReport.IfrxUserDataSetEvents_OnNextEventHandler(m_ds_OnNext);
            m_ds.OnPrior += new global::FastReport.IfrxUserDataSetEvents_OnPriorEventHandler(m_ds_OnPrior);
            m_ds.OnCheckEOF += new global::FastReport.IfrxUserDataSetEvents_OnCheckEOFEventHandler(m_ds_OnCheckEOF);
            m_ds.OnGetValue += new global::FastReport.IfrxUserDataSetEvents_OnGetValueEventHandler(m_ds_OnGetValue);
        }

        /// <summary>
        /// 打印单据：1 预览，0 直接打印.
        /// </summary>
        public void PrintReport(int iPreview)
        {
            // The report is prepared before either path, so preview and print use the same
            // prepared pages.
            report.PrepareReport(true);
            // Any value other than 1 prints directly.
            if (iPreview == 1)
                report.ShowPreparedReport();
            else
                report.PrintReport();
        }

        /// <summary>
        /// 打印报表：1 预览，0 直接打印.
        /// </summary>
        public void PrintSummaryReport(int iPreview)
        {
            // Summary reports take the same path as single bills.
            PrintReport(iPreview);
        }
    }
}
