/*
 * A ComboBox whose items pair display text with a value. The nested ItemCollection stores
 * ComboItem objects in the base Items list, which shows each one through ToString; the hiding
 * SelectedValue reads the value back from the selected ComboItem, and DataBindings rebuilds the
 * list from a table's rows.
 */
using System.Data;

namespace SOLRONOR.Control.MyComboBox
{
    /// <summary>
    /// 下拉框：每项有显示文本和值（Items.Add(text, value)），SelectedValue 取选中项的值，
    /// DataBindings 把数据集第一张表的行逐条加为项（不设 DataSource）
    /// </summary>
    public class MyComboBox : System.Windows.Forms.ComboBox
    {
        private ItemCollection items;

        public MyComboBox()
        {
            // Created in the constructor so Items is never null.
            items = new ItemCollection(this);
        }

        /// <summary>
        /// 显示文本的字段名（DataBindings 设置）
        /// </summary>
        public string text { get; set; }

        /// <summary>
        /// 值的字段名（DataBindings 设置）
        /// </summary>
        public string value { get; set; }

        /// <summary>
        /// 下拉项
        /// </summary>
        public new ItemCollection Items
        {
            get { return items; }
        }

        /// <summary>
        /// 选中项的值，没有选中时为null
        /// </summary>
        public new object SelectedValue
        {
            get
            {
                // as returns null when nothing is selected or the item was added as something
                // other than a ComboItem.
                ComboItem item = SelectedItem as ComboItem;
                return item == null ? null : item.Value;
            }
        }

        /// <summary>
        /// 用数据集第一张表的行（textField 显示，valueField 为值）重建下拉项，并选中第一项
        /// </summary>
        public new void DataBindings(DataSet ds, string textField, string valueField)
        {
            text = textField;
            value = valueField;
            // Clearing first makes a repeated call replace the list rather than append to it.
            Items.Clear();
            foreach (DataRow row in ds.Tables[0].Rows)
                Items.Add(row[textField], row[valueField]);
            if (Items.Count > 0)
                SelectedIndex = 0;
        }

        /// <summary>
        /// 下拉项：显示文本和值
        /// </summary>
        public class ComboItem
        {
            public object Text { get; set; }
            public object Value { get; set; }

            public override string ToString()
            {
                return Text == null ? "" : Text.ToString();
            }
        }

        /// <summary>
        /// 下拉项集合
        /// </summary>
        public class ItemCollection
        {
            private System.Windows.Forms.ComboBox owner;

            public ItemCollection(System.Windows.Forms.ComboBox owner)
            {
                this.owner = owner;
            }

            public int Count
            {
                get { return owner.Items.Count; }
            }

            /// <summary>
            /// 加一项：text 显示，value 为值
            /// </summary>
            public int Add(object text, object value)
            {
                // Returns the index that the base list assigned to the new item.
                return owner.Items.Add(new ComboItem { Text = text, Value = value });
            }

            public void RemoveAt(int index)
            {
                owner.Items.RemoveAt(index);
            }

            public void Clear()
            {
                owner.Items.Clear();
            }
        }
    }
}
