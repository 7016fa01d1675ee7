/*
 * Looks up base information by category flag and applies field settings to grid columns. Every
 * base query is built by BaseSql, which resolves the flag to a category code with a subquery, so
 * flag is always bound as @p0 and any extra value the caller adds is @p1. The D_Element lookups
 * give a field's caption and visibility, and a field with no settings row leaves its column
 * unchanged.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SOLRONOR.DAL;
using SOLRONOR.Model.Record;

namespace SOLRONOR.BLL.Weight
{
    /// <summary>
    /// 称重业务：基础信息（表 D_Base，类别见 D_BaseType）和字段设置（表 D_Element）
    /// </summary>
    public partial class WeightBLL
    {
        /// <summary>
        /// 类别 flag 的基础信息列表的查询语句：Code, Name，强度等级和规格另有“折方比”
        /// </summary>
        private static string BaseSql(string flag)
        {
            // Only the Strength and Specs categories get a third column, captioned 折方比 and taken
            // from Rank; every other flag returns only Code and Name.
            string rank = flag == "Strength" || flag == "Specs" ? ", Rank as \"折方比\"" : "";
            return "select code as Code, Name" + rank + " from D_Base where Type = (select Code from D_BaseType where Flag = @p0)";
        }

        /// <summary>
        /// 在类别 flag 中按名称查找，找到时把名称和编号填入 item 并返回true
        /// </summary>
        public static bool SelectName(string flag, string name, D_BaseModel item)
        {
            // If several rows share the name, only the first one returned is used, because this
            // query has no order by.
            DataTable dt = DbHelper.Query(BaseSql(flag) + " and Name = @p1", flag, name).Tables[0];
            if (dt.Rows.Count == 0)
                return false;
            item.Name = dt.Rows[0]["Name"].ToString();
            item.Code = dt.Rows[0]["Code"].ToString();
            return true;
        }

        /// <summary>
        /// 类别 flag 的全部基础信息
        /// </summary>
        public static DataSet Data_Operate(string flag)
        {
            // A flag that matches no D_BaseType row makes the subquery return nothing, so the
            // result is an empty table.
            return DbHelper.Query(BaseSql(flag) + " order by code", flag);
        }

        /// <summary>
        /// 类别 flag 中编号或名称包含 text 的基础信息
        /// </summary>
        public static DataSet SelectData(string flag, string text)
        {
            // The same pattern is used for code and name; for example, text "12" matches code
            // "012" or any name containing 12.
            return DbHelper.Query(BaseSql(flag) + " and (code like @p1 or Name like @p1) order by code", flag, "%" + text + "%");
        }

        /// <summary>
        /// 类别 flag 的名称
        /// </summary>
        public static string Add_Name(string flag)
        {
            return PublicFun.PublicFun.GetKey("Name", "D_BaseType", "Flag", flag);
        }

        /// <summary>
        /// 类别 flag 的类别编号（添加基础信息时用）
        /// </summary>
        public static string Data_Add(string flag)
        {
            return PublicFun.PublicFun.GetKey("Code", "D_BaseType", "Flag", flag);
        }

        /// <summary>
        /// 按字段设置（D_Element）设置表格列的标题和是否显示；没有设置的字段不变
        /// </summary>
        public void element(string key, DataGridViewColumn column)
        {
            DataRow r = ElementRow(key);
            if (r == null)
                return;
            column.HeaderText = r["Name"].ToString();
            // Convert.ToBoolean throws on a null Visible value.
            column.Visible = Convert.ToBoolean(r["Visible"]);
        }

        /// <summary>
        /// 字段设置（D_Element）中该字段的标题（Name）和是否显示（Visible），没有设置时为 null
        /// </summary>
        private static DataRow ElementRow(string key)
        {
            DataTable dt = DbHelper.Query("select Name, Visible from D_Element where Code = @p0", key).Tables[0];
            // Only the first settings row is used if a field code appears more than once.
            return dt.Rows.Count == 0 ? null : dt.Rows[0];
        }

        /// <summary>
        /// 取列标题（该列设置为不显示时返回空串）
        /// </summary>
        public string ColElement(string key)
        {
            // Hidden fields and fields with no settings both give an empty string, so callers
            // cannot tell them apart.
            DataTable dt = DbHelper.Query("select Name from D_Element where Code = @p0 and Visible = 1", key).Tables[0];
            return dt.Rows.Count == 0 ? "" : dt.Rows[0]["Name"].ToString();
        }
    }
}
