// Stand-in for the video capture card's SDK (a native Windows library), which can't run here.
// There is no card: preview and overlay calls do nothing, a snapshot writes a blank placeholder JPEG,
// and recording starts and stops without writing anything.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace VideoCom
{
    public static class VCStream
    {
        public static bool VCAInitSdk(IntPtr hWndMain, int displayType, bool b) { return true; }
        public static bool VCAInitVidDev(int displayType) { return true; }
        public static bool VCAOpenDevice(int channel, IntPtr hWndPreview) { return true; }
        public static bool VCAStartVideoPreview(int channel) { return true; }
        public static void VCAUpdateVideoPreview(int channel, IntPtr hWnd) { }
        public static void VCAUpdateOverlayWnd(IntPtr hWndMain) { }
        public static void VCAUnInitSdk() { }
        public static void VCASetXVIDQuality(int channel, int quality, int mode) { }
        public static void VCASetXVIDCompressMode(int channel, int mode) { }
        public static bool VCAStartVideoCapture(int channel, int type, int mode, string aviPath) { return true; }

        /// <summary>Writes a blank 720x576 frame as a JPEG; false when the file can't be written.</summary>
        public static bool VCASaveAsJpegFile(int channel, string path, int quality)
        {
            try
            {
                using (Bitmap frame = new Bitmap(720, 576))
                using (Graphics g = Graphics.FromImage(frame))
                using (FileStream file = new FileStream(path, FileMode.Create))
                {
                    g.Clear(Color.Gray);
                    frame.Save(file, ImageFormat.Jpeg);
                }
                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }
    }
}
