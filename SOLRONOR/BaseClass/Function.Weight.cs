/*
 * Shows an error message box and plays wav files without blocking the caller.
 */
using System.Media;
using System.Threading;
using System.Windows.Forms;

namespace SOLRONOR.BaseClass
{
    public static partial class Function
    {
        /// <summary>
        /// 错误提示
        /// </summary>
        public static void MessageError(string msg)
        {
            MessageBox.Show(msg, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 播放语音文件（wav）：在后台线程上播放，不等待放完；文件不存在或没有声卡时不播放，也不影响称重
        /// </summary>
        public static void playSound(string path)
        {
            // The sound plays synchronously on its own thread, so the caller returns at once; any
            // exception, such as one from a missing file, is swallowed there.
            Thread play = new Thread(delegate ()
            {
                try
                {
                    using (SoundPlayer player = new SoundPlayer(path))
                    {
                        player.PlaySync();
                    }
                }
                catch
                {
                }
            });
            // A background thread does not keep the process alive when the program exits.
            play.IsBackground = true;
            play.Start();
        }
    }
}
