namespace SOLRONOR.Control.Label
{
    /// <summary>
    /// 标签：带两个比例值
    /// </summary>
    public class Label : System.Windows.Forms.Label
    {
        /// <summary>
        /// 比例值L
        /// </summary>
        public float LScale { get; set; }

        /// <summary>
        /// 比例值T
        /// </summary>
        public float TScale { get; set; }
    }
}
