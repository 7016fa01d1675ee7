using System.Windows.Forms;
using SOLRONOR.BLL.Weight;
using SOLRONOR.Control.Button;
using SOLRONOR.Control.TextBox;
using SOLRONOR.Model.MyLog;
using SOLRONOR.Model.Weight;
using SOLRONOR.MyUtility;

namespace SOLRONOR.MyLog
{
    public partial class OperData : Form
    {
        #region Field

        /// <summary>
        /// Weighing record that this window's fields show and edit.
        /// </summary>
        private WeightModel Weight;
        private DL_Maintenance DL_MainItem;
        /// <summary>
        /// Business-logic object for weighing data.
        /// </summary>
        WeightBLL BLL;
        #endregion
    }
}
