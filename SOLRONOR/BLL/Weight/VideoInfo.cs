/*
 * Wraps the VCStream capture-card calls as static methods that pass their arguments straight
 * through and return the SDK's result unchanged. Nothing is stored between calls, so the order in
 * which the SDK is initialised, channels are opened and started, snapshots and recordings are
 * taken, and everything is released is left entirely to the callers.
 */
using System;
using VideoCom;

namespace SOLRONOR.BLL.Weight
{
    /// <summary>
    /// 视频采集卡操作
    /// </summary>
    public class VideoInfo
    {
        /// <summary>
        /// 初始化视频采集卡SDK
        /// </summary>
        public static bool VCStream_VCAInitSdk(IntPtr hWndMain, int displayType, bool b)
        {
            // The bool result is returned as-is and no error detail is kept, so callers only learn
            // success or failure.
            return VCStream.VCAInitSdk(hWndMain, displayType, b);
        }

        /// <summary>
        /// 初始化视频设备
        /// </summary>
        public static bool VCStream_VCAInitVidDev(int displayType)
        {
            return VCStream.VCAInitVidDev(displayType);
        }

        /// <summary>
        /// 打开通道，预览到指定窗口
        /// </summary>
        public static bool VCStream_VCAOpenDevice(int channel, IntPtr hWndPreview)
        {
            // The preview goes to whatever window handle is given, such as a control's Handle.
            return VCStream.VCAOpenDevice(channel, hWndPreview);
        }

        /// <summary>
        /// 开始预览
        /// </summary>
        public static bool VCStream_VCAStartVideoPreview(int channel)
        {
            return VCStream.VCAStartVideoPreview(channel);
        }

        /// <summary>
        /// 刷新预览窗口
        /// </summary>
        public static void VCStream_VCAUpdateVideoPreview(int channel, IntPtr hWnd)
        {
            // Any result of the SDK call is discarded, so a failed refresh is not reported to the
            // caller.
            VCStream.VCAUpdateVideoPreview(channel, hWnd);
        }

        /// <summary>
        /// 刷新叠加窗口
        /// </summary>
        public static void VCStream_VCAUpdateOverlayWnd(IntPtr hWndMain)
        {
            // As with the preview refresh, nothing comes back to the caller.
            VCStream.VCAUpdateOverlayWnd(hWndMain);
        }

        /// <summary>
        /// 抓拍，保存为JPG文件
        /// </summary>
        public static bool VCStream_VCASaveAsJpegFile(int channel, string path, int quality)
        {
            // quality is passed on unchecked, so its valid range is whatever the SDK accepts.
            return VCStream.VCASaveAsJpegFile(channel, path, quality);
        }

        /// <summary>
        /// 释放视频采集卡SDK
        /// </summary>
        public static void VCStream_VCAUnInitSdk()
        {
            VCStream.VCAUnInitSdk();
        }

        /// <summary>
        /// 设置录像质量
        /// </summary>
        public static void VCStream_VCASetXVIDQuality(int channel, int quality, int mode)
        {
            // Returns nothing, so a rejected quality or mode setting is not reported here.
            VCStream.VCASetXVIDQuality(channel, quality, mode);
        }

        /// <summary>
        /// 设置录像压缩模式
        /// </summary>
        public static void VCStream_VCASetXVIDCompressMode(int channel, int mode)
        {
            VCStream.VCASetXVIDCompressMode(channel, mode);
        }

        /// <summary>
        /// 开始录像
        /// </summary>
        public static bool VCStream_VCAStartVideoCapture(int channel, int type, int mode, string aviPath)
        {
            // The channel, type, mode and output path reach the SDK untouched, and only its bool
            // result comes back.
            return VCStream.VCAStartVideoCapture(channel, type, mode, aviPath);
        }
    }
}
