/*
 * Builds the path of the configuration file that DbHelper reads, placed in the program's startup
 * folder.
 */
using System.Windows.Forms;

namespace SOLRONOR.BaseClass
{
    /// <summary>
    /// 程序用到的文件路径
    /// </summary>
    public static class FilePath
    {
        /// <summary>
        /// 配置文件（程序目录下的Config.dll）
        /// </summary>
        public static string Config
        {
            get { return Application.StartupPath + "\\Config.dll"; }
        }
    }
}
