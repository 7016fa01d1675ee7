/*
 * A DataGridView that, when RowCode is set and row headers are visible, paints each row's number,
 * starting at 1, centred in the row header.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SOLRONOR.Control.DataGridView
{
    /// <summary>
    /// 表格：RowCode 为true时在行标题上显示行号
    /// </summary>
    public class MyDataGridView : System.Windows.Forms.DataGridView
    {
        /// <summary>
        /// 回车跳到下一行（DataGridView 的默认行为）
        /// </summary>
        public bool EnterNextRow { get; set; }

        /// <summary>
        /// 显示行号
        /// </summary>
        public bool RowCode { get; set; }

        /// <summary>
        /// 显示合计行
        /// </summary>
        public bool Total { get; set; }

        /// <summary>
        /// 合计行的标题
        /// </summary>
        public string TotalText { get; set; } = "";

        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            // Base painting runs first, so the number is drawn over the finished header;
            // e.RowIndex 0 shows as 1.
            base.OnRowPostPaint(e);
            if (RowCode && RowHeadersVisible)
            {
                Rectangle header = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, RowHeadersWidth, e.RowBounds.Height);
                TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), Font, header, ForeColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
            }
        }
    }
}
