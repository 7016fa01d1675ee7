/*
 * Wraps the plate-recognition engine in a Windows Forms control. Every property and method
 * forwards to one engine instance that is created with the control, so values set through the
 * setters and results read from Plate, ImageWidth and ImageHeight all go through that one object.
 * BeginInit, EndInit and OcxState give designer-generated code the members it expects from an
 * ActiveX host. The two init calls do nothing, and OcxState is only stored.
 */
namespace AxISPICRECLib {
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// The plate-recognition control on the weighing window. An ActiveX host can't be made here, so
    /// this is a plain control that hands each call to the recognition engine behind it.
    /// </summary>
    public class AxISPICREC : Control, ISupportInitialize {
        
        /// <summary>
        /// Created with the control and never reassigned, so every member below talks to the same
        /// engine instance.
        /// </summary>
        private ISPICRECLib._DISPICREC ocx = new ISPICRECLib.ISPICRECEngine();
        
        public AxHost.State OcxState { get; set; }
        
        public void BeginInit() {
        }
        
        public void EndInit() {
        }
        
        public string Plate {
            get { return ocx.Plate; }
        }
        
        public int RecoTime {
            set { ocx.RecoTime = value; }
        }
        
        /// <summary>
        /// The four Reco bounds are write-only and are passed straight through; the control does
        /// not check their order or range.
        /// </summary>
        public int RecoLeft {
            set { ocx.RecoLeft = value; }
        }
        
        public int RecoTop {
            set { ocx.RecoTop = value; }
        }
        
        public int RecoRight {
            set { ocx.RecoRight = value; }
        }
        
        public int RecoBottom {
            set { ocx.RecoBottom = value; }
        }
        
        public int ImageWidth {
            get { return ocx.ImageWidth; }
        }
        
        public int ImageHeight {
            get { return ocx.ImageHeight; }
        }
        
        public float FontSize {
            set { ocx.FontSize = value; }
        }
        
        public int FontColor {
            set { ocx.FontColor = value; }
        }
        
        public int FontBackColor {
            set { ocx.FontBackColor = value; }
        }
        
        /// <summary>
        /// The engine's bool result is returned unchanged, and no error detail is kept, so callers
        /// can only learn whether the call succeeded.
        /// </summary>
        public virtual bool Load(string pszFileName) {
            return ocx.Load(pszFileName);
        }
        
        public virtual bool Recognize(int nFlag) {
            return ocx.Recognize(nFlag);
        }
        
        public virtual bool WriteString(int x, int y, string str) {
            return ocx.WriteString(x, y, str);
        }
        
        public virtual bool ExportImage(int nFrame, string pszFileName, int nImgType) {
            return ocx.ExportImage(nFrame, pszFileName, nImgType);
        }
        
        public virtual bool SavePlateImage(string pszFileName, int nImgType) {
            return ocx.SavePlateImage(pszFileName, nImgType);
        }
    }
}
