/*
 * Form side of OperData, combining with its designer half's two weighing tabs, holding a
 * WeightModel and a DL_Maintenance record.
 */
using System.Windows.Forms;
using SOLRONOR.BLL.Weight;
using SOLRONOR.Control.TextBox;
using SOLRONOR.Model.MyLog;
using SOLRONOR.Model.Weight;

namespace SOLRONOR.MyLog
{
    public partial class OperData : Form
    {
        #region Field

        private WeightModel Weight;
        private DL_Maintenance DL_MainItem;
        #endregion
    }
}
