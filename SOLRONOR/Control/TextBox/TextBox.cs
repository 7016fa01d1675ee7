/*
 * Extends the text box with optional Enter-to-next-control navigation and optional uppercasing of
 * typed characters, both applied in key handlers.
 */
using System.Windows.Forms;

namespace SOLRONOR.Control.TextBox
{
    /// <summary>
    /// 文本框：TableFlag 为true时回车跳到下一个控件，Upper 为true时输入的字母转为大写
    /// </summary>
    public class TextBox : System.Windows.Forms.TextBox
    {
        /// <summary>
        /// 回车跳到下一个控件
        /// </summary>
        public bool TableFlag { get; set; }

        /// <summary>
        /// 输入转大写
        /// </summary>
        public bool Upper { get; set; }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // The base call runs first, so a KeyDown handler that sets Handled stops the jump; the
            // move goes forward through tab stops, into containers, and wraps at the end.
            base.OnKeyDown(e);
            if (TableFlag && e.KeyCode == Keys.Enter && !e.Handled && FindForm() != null)
                FindForm().SelectNextControl(this, true, true, true, true);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (Upper)
                e.KeyChar = char.ToUpper(e.KeyChar);
            base.OnKeyPress(e);
        }
    }
}
