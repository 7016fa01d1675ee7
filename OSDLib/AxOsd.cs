using System.ComponentModel;
using System.Windows.Forms;

namespace AxOSDLib
{
    /// <summary>
    /// The OSD surface that the weighing window shows video on. It is a plain control, since an
    /// ActiveX host can't be made here; the video SDK only needs its Handle and Size.
    /// </summary>
    public class AxOsd : Control, ISupportInitialize
    {
        public AxHost.State OcxState { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
