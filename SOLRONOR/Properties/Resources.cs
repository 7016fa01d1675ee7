/*
 * Supplies every image and the icon as new objects built in code, not loaded from stored data.
 * Each bitmap property calls Blank for a fresh 24×24 bitmap. logo writes a one-image .ico into
 * memory and builds an Icon from it. Because each get builds a new object, two reads never share
 * an instance, and the caller keeps what it receives.
 */
using System.Drawing;
using System.IO;

namespace SOLRONOR.Properties
{
    /// <summary>
    /// 程序资源：按钮和图片用空白占位图，程序图标为空白图标。每次读取都返回新的对象
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// 空白（透明）图片
        /// </summary>
        private static Bitmap Blank()
        {
            // The Bitmap(int, int) constructor uses the 32bpp ARGB format. Nothing is cached, so
            // each call allocates a new bitmap.
            return new Bitmap(24, 24);
        }

        /// <summary>
        /// The designer assigns these to ToolStripButton.Image, so each button holds its own bitmap
        /// instance.
        /// </summary>
        internal static Bitmap Btn_Add { get { return Blank(); } }
        internal static Bitmap Btn_Check { get { return Blank(); } }
        internal static Bitmap Btn_Close { get { return Blank(); } }
        internal static Bitmap Btn_Delete { get { return Blank(); } }
        internal static Bitmap Btn_Edit { get { return Blank(); } }
        internal static Bitmap Btn_Fresh { get { return Blank(); } }
        internal static Bitmap Btn_IsCheck { get { return Blank(); } }
        internal static Bitmap Btn_IsUsed { get { return Blank(); } }
        internal static Bitmap Btn_Preview1 { get { return Blank(); } }
        internal static Bitmap Btn_Print { get { return Blank(); } }
        internal static Bitmap Btn_Save { get { return Blank(); } }
        internal static Bitmap Btn_Search { get { return Blank(); } }
        internal static Bitmap Btn_start { get { return Blank(); } }
        internal static Bitmap But_ReName { get { return Blank(); } }
        internal static Bitmap T_M_CarCode { get { return Blank(); } }
        internal static Bitmap T_M_DaoZha1 { get { return Blank(); } }
        internal static Bitmap T_M_DaoZha2 { get { return Blank(); } }
        internal static Bitmap T_M_IDCard { get { return Blank(); } }
        internal static Bitmap dl { get { return Blank(); } }

        /// <summary>
        /// 程序图标（16×16 空白，32位色）
        /// </summary>
        internal static Icon logo
        {
            get
            {
                // The stream is left open because the returned Icon is built from it.
                MemoryStream ico = new MemoryStream();
                BinaryWriter w = new BinaryWriter(ico);
                // ICONDIR：保留、类型1（图标）、1个图像
                w.Write((short)0); w.Write((short)1); w.Write((short)1);
                // ICONDIRENTRY：宽、高、颜色数、保留、平面数、位数、数据长度、数据偏移
                w.Write((byte)16); w.Write((byte)16); w.Write((byte)0); w.Write((byte)0);
                // The data length is 40 + 16*16*4 + 16*4 = 40 + 1024 + 64 = 1128 bytes: the
                // header, the 32-bit pixels, and the mask, whose 16 bits per row are padded to 4
                // bytes. The offset 22 is the 6-byte ICONDIR plus the 16-byte entry.
                w.Write((short)1); w.Write((short)32); w.Write(40 + 16 * 16 * 4 + 16 * 4); w.Write(22);
                // BITMAPINFOHEADER：高度为图像与掩码之和
                w.Write(40); w.Write(16); w.Write(32); w.Write((short)1); w.Write((short)32);
                // These six zero ints fill the 40-byte header: BI_RGB (no compression), then image
                // size, both resolutions and both colour counts.
                w.Write(0); w.Write(0); w.Write(0); w.Write(0); w.Write(0); w.Write(0);
                // 全透明像素和全零掩码
                w.Write(new byte[16 * 16 * 4 + 16 * 4]);
                // Flush so every written byte is in the MemoryStream before it is read.
                w.Flush();
                // Rewind so Icon starts reading at the ICONDIR; at the end of the stream it would
                // find nothing.
                ico.Position = 0;
                return new Icon(ico);
            }
        }
    }
}
