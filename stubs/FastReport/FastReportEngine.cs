// Stand-in for the FastReport report engine (a COM server), which can't run here.
// It reads the template (.fr3, XML: pages, bands, memos), pulls the rows of each selected user
// dataset through its events (OnFirst, then OnCheckEOF, OnGetValue per field and OnNext per row),
// fills the memos' [DataSet."Field"] fields (a band with DataSetName once per row, other bands once
// with the first row) and writes the result as a text file next to the template:
// Bill\出厂单.fr3 gives Bill\出厂单.txt. Preview (ShowPreparedReport) writes that file and shows its
// text in a plain window; print (PrintReport) writes the file only (no printer here).
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

namespace FastReport
{
    public delegate void IfrxUserDataSetEvents_OnFirstEventHandler();

    public delegate void IfrxUserDataSetEvents_OnNextEventHandler();

    public delegate void IfrxUserDataSetEvents_OnPriorEventHandler();

    public delegate void IfrxUserDataSetEvents_OnCheckEOFEventHandler(out bool IsEOF);

    public delegate void IfrxUserDataSetEvents_OnGetValueEventHandler(object VarName, out object Value);

    /// <summary>
    /// A dataset whose rows the program hands over through events.
    /// </summary>
    public class TfrxUserDataSetClass
    {
        public string Name { get; set; }

        /// <summary>
        /// Field names, one per line.
        /// </summary>
        public string Fields { get; set; }

        public event IfrxUserDataSetEvents_OnFirstEventHandler OnFirst;
        public event IfrxUserDataSetEvents_OnNextEventHandler OnNext;
        public event IfrxUserDataSetEvents_OnPriorEventHandler OnPrior;
        public event IfrxUserDataSetEvents_OnCheckEOFEventHandler OnCheckEOF;
        public event IfrxUserDataSetEvents_OnGetValueEventHandler OnGetValue;

        internal List<Dictionary<string, object>> ReadRows()
        {
            List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();
            OnFirst();
            while (true)
            {
                bool eof;
                OnCheckEOF(out eof);
                if (eof)
                    break;
                Dictionary<string, object> row = new Dictionary<string, object>();
                foreach (string field in Fields.Split(new[] { '\n' }, System.StringSplitOptions.RemoveEmptyEntries))
                {
                    object value;
                    OnGetValue(field, out value);
                    row[field] = value;
                }
                rows.Add(row);
                OnNext();
            }
            return rows;
        }
    }

    public class TfrxResources
    {
        /// <summary>
        /// Reads the language file (it must be XML); the text output needs no translation.
        /// </summary>
        public void LoadLanguageResourcesFromFile(string FileName)
        {
            new XmlDocument().Load(TfrxReportClass.LocalPath(FileName));
        }
    }

    public class TfrxReportClass
    {
        private readonly List<TfrxUserDataSetClass> datasets = new List<TfrxUserDataSetClass>();
        private readonly TfrxResources resources = new TfrxResources();
        private XmlDocument template;
        private string templateFile;
        private string prepared;

        public TfrxResources Resources
        {
            get { return resources; }
        }

        internal static string LocalPath(string file)
        {
            return file.Replace('\\', Path.DirectorySeparatorChar);
        }

        public void SelectDataset(bool Selected, TfrxUserDataSetClass DataSet)
        {
            datasets.Remove(DataSet);
            if (Selected)
                datasets.Add(DataSet);
        }

        /// <summary>
        /// Throws when the file is missing or not a template.
        /// </summary>
        public bool LoadReportFromFile(string FileName)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(LocalPath(FileName));
            template = doc;
            templateFile = LocalPath(FileName);
            return true;
        }

        public void ClearReport()
        {
            template = null;
            templateFile = null;
            prepared = null;
        }

        public bool PrepareReport(bool ClearLastReport)
        {
            Dictionary<string, List<Dictionary<string, object>>> data = new Dictionary<string, List<Dictionary<string, object>>>();
            foreach (TfrxUserDataSetClass ds in datasets)
                data[ds.Name] = ds.ReadRows();

            StringBuilder text = new StringBuilder();
            foreach (XmlElement page in template.GetElementsByTagName("TfrxReportPage"))
            {
                foreach (XmlNode band in page.ChildNodes)
                {
                    XmlElement b = band as XmlElement;
                    if (b == null)
                        continue;
                    string dataSetName = b.GetAttribute("DataSetName");
                    if (dataSetName != "" && data.ContainsKey(dataSetName))
                    {
                        foreach (Dictionary<string, object> row in data[dataSetName])
                            WriteBand(text, b, data, dataSetName, row);
                    }
                    else
                        WriteBand(text, b, data, null, null);
                }
            }
            prepared = text.ToString();
            return true;
        }

        private static void WriteBand(StringBuilder text, XmlElement band, Dictionary<string, List<Dictionary<string, object>>> data,
            string rowSet, Dictionary<string, object> row)
        {
            foreach (XmlElement memo in band.GetElementsByTagName("TfrxMemoView"))
            {
                string line = Regex.Replace(memo.GetAttribute("Text"), "\\[([^\\[\\].\"]+)\\.\"([^\"]+)\"\\]", m =>
                {
                    string set = m.Groups[1].Value;
                    Dictionary<string, object> values = set == rowSet ? row
                        : data.ContainsKey(set) && data[set].Count > 0 ? data[set][0] : null;
                    if (values == null || !values.ContainsKey(m.Groups[2].Value))
                        return "";
                    return System.Convert.ToString(values[m.Groups[2].Value]);
                });
                text.Append(line.Replace("\r\n", "\n").Replace("\n", "\r\n")).Append("\r\n");
            }
        }

        private string WriteOutput()
        {
            File.WriteAllText(Path.ChangeExtension(templateFile, ".txt"), prepared, Encoding.UTF8);
            return prepared;
        }

        /// <summary>
        /// Preview: writes the output file and shows its text in a window.
        /// </summary>
        public void ShowPreparedReport()
        {
            Form preview = new Form();
            preview.Name = "frxPreviewForm";
            preview.Text = "预览 - " + Path.GetFileNameWithoutExtension(templateFile);
            preview.Size = new Size(640, 480);
            TextBox box = new TextBox();
            box.Name = "frxPreviewText";
            box.Multiline = true;
            box.ReadOnly = true;
            box.ScrollBars = ScrollBars.Both;
            box.Dock = DockStyle.Fill;
            box.Text = WriteOutput();
            preview.Controls.Add(box);
            preview.Show();
        }

        /// <summary>
        /// Print: the output file is the printout.
        /// </summary>
        public void PrintReport()
        {
            WriteOutput();
        }
    }
}
