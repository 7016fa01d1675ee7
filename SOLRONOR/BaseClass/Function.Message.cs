/*
 * Shows modal message boxes that share one caption and differ only in icon and buttons; the yes/no
 * prompt reports the user's choice.
 */
using System.Windows.Forms;

namespace SOLRONOR.BaseClass
{
    /// <summary>
    /// 公用函数：提示框
    /// </summary>
    public static partial class Function
    {
        /// <summary>
        /// 信息提示
        /// </summary>
        public static void Message(string msg)
        {
            MessageBox.Show(msg, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 警告提示
        /// </summary>
        public static void MessageWarning(string msg)
        {
            MessageBox.Show(msg, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// 询问提示（默认“否”），选“是”时返回true
        /// </summary>
        public static bool MessageYesNo(string msg)
        {
            // Button2 makes No the default, so pressing Enter answers No; any result other than
            // Yes returns false.
            return MessageBox.Show(msg, "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
        }
    }
}
