/*
 * Supplies bill types for a picker and applies field settings from D_Element to form controls. It
 * sets a caption's text and the visibility of the caption, its input and an extra control. It also
 * reports whether a field keeps its last value, working out the field from a control's name.
 */
using System;
using System.Data;
using SOLRONOR.DAL;

namespace SOLRONOR.BLL.Weight
{
    /// <summary>
    /// 称重业务：磅单类型（表 D_Type），字段设置（表 D_Element）用于窗体上的控件
    /// </summary>
    public partial class WeightBLL
    {
        /// <summary>
        /// 磅单类型：Name, Code；第一行为空行（名称、编号均为空串），其后按编号排列
        /// </summary>
        public static DataSet SelectType()
        {
            // The union adds a blank row, and its empty code sorts before every nonempty code, so
            // the blank row comes first.
            return DbHelper.Query("select '' as Name, '' as Code union select Name, Code from D_Type order by Code");
        }

        /// <summary>
        /// 按字段设置（D_Element）设置标题控件的文字，并按是否显示设置标题、输入框和附带控件（按钮、图片、单位）的显示；
        /// 没有设置的字段不变
        /// </summary>
        public void element(string key, System.Windows.Forms.Control caption, System.Windows.Forms.Control input = null, System.Windows.Forms.Control extra = null)
        {
            DataRow r = ElementRow(key);
            if (r == null)
                return;
            bool visible = Convert.ToBoolean(r["Visible"]);
            caption.Text = r["Name"].ToString();
            caption.Visible = visible;
            // The optional controls follow the caption's visibility, so hiding a field hides its
            // input and its extra control together.
            if (input != null)
                input.Visible = visible;
            if (extra != null)
                extra.Visible = visible;
        }

        /// <summary>
        /// 控件 name（如 Txt_Item、Txt_CarCode1、FloatTxt_Tare、Com_Type）对应的字段是否保留上次的值：
        /// 去掉前缀（第一个“_”及其前面）和第二页控件名末尾的“1”即为字段设置（D_Element）的字段
        /// </summary>
        public bool retretainflag(string name)
        {
            // For example, Txt_CarCode1 becomes CarCode1 and then CarCode, and FloatTxt_Tare
            // becomes Tare. A name with no '_' is used whole, because IndexOf returns -1. Any key
            // ending in "1" loses that digit.
            string key = name.Substring(name.IndexOf('_') + 1);
            if (key.EndsWith("1"))
                key = key.Substring(0, key.Length - 1);
            DataTable dt = DbHelper.Query("select Retain from D_Element where Code = @p0", key).Tables[0];
            // No settings row for the field means false.
            return dt.Rows.Count > 0 && Convert.ToBoolean(dt.Rows[0]["Retain"]);
        }
    }
}
