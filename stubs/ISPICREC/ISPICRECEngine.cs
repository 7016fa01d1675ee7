// Stand-in for the plate-recognition engine (the ISPICREC OCX), which can't run here.
// It loads the image it is given and draws text on it, but reads no plate: Recognize finds none.
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace ISPICRECLib
{
    public class ISPICRECEngine : _DISPICREC
    {
        private Bitmap image;
        private float fontSize = 9f;
        private int fontColor;

        public string Plate { get { return ""; } }
        public int RecoTime { set { } }
        public int RecoLeft { set { } }
        public int RecoTop { set { } }
        public int RecoRight { set { } }
        public int RecoBottom { set { } }
        public int ImageWidth { get { return image == null ? 0 : image.Width; } }
        public int ImageHeight { get { return image == null ? 0 : image.Height; } }
        public float FontSize { set { fontSize = value; } }
        public int FontColor { set { fontColor = value; } }
        public int FontBackColor { set { } }

        public bool Load(string pszFileName)
        {
            if (!File.Exists(pszFileName))
                return false;
            using (Image file = Image.FromFile(pszFileName))
                image = new Bitmap(file);
            return true;
        }

        public bool Recognize(int nFlag)
        {
            return false;
        }

        public float GetTrust(int nIndex)
        {
            return 0f;
        }

        public bool SavePlateImage(string pszFileName, int nImgType)
        {
            return false;
        }

        public bool Init()
        {
            return true;
        }

        public bool ExportImage(int nFrame, string pszFileName, int nImgType)
        {
            if (image == null)
                return false;
            image.Save(pszFileName, ImageFormat.Jpeg);
            return true;
        }

        public bool LoadBuf(int pImage, int nWidth, int nHeight, int nStride, int nBitCount)
        {
            return false;
        }

        public bool WriteString(int x, int y, string str)
        {
            if (image == null)
                return false;
            using (Graphics g = Graphics.FromImage(image))
            using (Font font = new Font(FontFamily.GenericSansSerif, fontSize))
            using (Brush brush = new SolidBrush(ColorTranslator.FromWin32(fontColor)))
                g.DrawString(str, font, brush, x, y);
            return true;
        }

        public void RotateImage(int nRotateType)
        {
        }

        public void ZoomImage(double fZoom)
        {
        }

        public void AboutBox()
        {
        }
    }
}
