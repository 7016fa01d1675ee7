/*
 * A numeric text box built on this namespace's own TextBox: key presses are limited to digits, one
 * decimal point and a leading minus sign; empty text resets to "0", and TextChanged reaches
 * subscribers only when the text parses as a decimal.
 */
using System;
using System.Windows.Forms;

namespace SOLRONOR.Control.TextBox
{
    /// <summary>
    /// 数值文本框：只接受数字、小数点和负号；内容为空时置为"0"，只在内容是一个数时引发TextChanged
    /// </summary>
    public class FloatTextBox : TextBox
    {
        public FloatTextBox()
        {
            Text = "0";
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            // Example: with "12.5" a second '.' is rejected; '-' is accepted only with the caret
            // at position 0 and no minus already present. Control keys such as Backspace pass.
            if (!char.IsControl(c) && !char.IsDigit(c)
                && !(c == '.' && Text.IndexOf('.') < 0)
                && !(c == '-' && SelectionStart == 0 && Text.IndexOf('-') < 0))
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (Text.Trim() == "")
            {
                // 置"0"会再次引发本事件，处理程序只看到"0"
                Text = "0";
                SelectAll();
                return;
            }
            // 输入中的"-"、"."还不是数，不通知处理程序
            decimal value;
            if (!decimal.TryParse(Text, out value))
                return;
            base.OnTextChanged(e);
        }
    }
}
