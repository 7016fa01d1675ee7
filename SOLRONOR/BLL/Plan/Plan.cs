/*
 * Reads and writes plans in D_Plan, reading through the V_Plan view when names are wanted instead
 * of codes, and logs plan additions in DL_PlanAdd. Values lays out the 16 plan fields in @p0 to
 * @p15 order for both AddData and UpdateData. Fill copies one row into a D_Plan for both GetV_Plan
 * and GetPlan. GetSql builds a detail query as plain text with quoted literals instead of
 * parameters, so the caller gets no separate value list.
 */
using System;
using System.Data;
using SOLRONOR.DAL;
using static SOLRONOR.BLL.PublicFun.PublicFun;
using SOLRONOR.Model.Plan;
using SOLRONOR.Model.User;

namespace SOLRONOR.BLL.Plan
{
    /// <summary>
    /// 计划管理（表 D_Plan，带名称的视图 V_Plan，计算方式 D_CountWay，追加记录 DL_PlanAdd）。
    /// 写操作成功返回"0101"，失败返回"0102"
    /// </summary>
    public static class Plan
    {
        /// <summary>
        /// 全部计划（含作废的），基础信息和计算方式为名称
        /// </summary>
        public static DataSet SelectAll()
        {
            return DbHelper.Query("select * from V_Plan order by Plan_Code");
        }

        /// <summary>
        /// 作废的计划
        /// </summary>
        public static DataSet SelectIsUsed()
        {
            // Same view and order as SelectAll, narrowed to voided plans.
            return DbHelper.Query("select * from V_Plan where Plan_Used = 1 order by Plan_Code");
        }

        /// <summary>
        /// 计算方式：Code, Name，按重量、金额、时间的顺序
        /// </summary>
        public static DataSet SelectCountWay()
        {
            return DbHelper.Query("select Code, Name from D_CountWay order by Code");
        }

        /// <summary>
        /// 按 Plan_Code 从 table 取计划填入 item；没有该计划时 item 不变
        /// </summary>
        private static void Fill(string table, D_Plan item)
        {
            // table is spliced into the SQL, and within this class it is only V_Plan or D_Plan,
            // which both carry the Plan_ columns read below.
            DataTable dt = DbHelper.Query("select * from " + table + " where Plan_Code = @p0", item.Plan_Code).Tables[0];
            // An unknown Plan_Code returns without touching item or raising an error.
            if (dt.Rows.Count == 0)
                return;
            DataRow row = dt.Rows[0];
            // Convert.ToString maps DBNull to an empty string, so null text columns read back as
            // "".
            item.Plan_Name = Convert.ToString(row["Plan_Name"]);
            item.Plan_Accept = Convert.ToString(row["Plan_Accept"]);
            item.Plan_Strength = Convert.ToString(row["Plan_Strength"]);
            item.Plan_Impervious = Convert.ToString(row["Plan_Impervious"]);
            item.Plan_Slump = Convert.ToString(row["Plan_Slump"]);
            item.Plan_ConcreteWay = Convert.ToString(row["Plan_ConcreteWay"]);
            item.Plan_ConcretePlace = Convert.ToString(row["Plan_ConcretePlace"]);
            item.Plan_CountWay = Convert.ToString(row["Plan_CountWay"]);
            // The four amounts use Convert.ToDecimal, which throws on DBNull, so these columns
            // must hold values when a row is read.
            item.Plan_Num = Convert.ToDecimal(row["Plan_Num"]);
            item.Plan_SpareNum = Convert.ToDecimal(row["Plan_SpareNum"]);
            item.Plan_Money = Convert.ToDecimal(row["Plan_Money"]);
            item.Plan_SpareMoney = Convert.ToDecimal(row["Plan_SpareMoney"]);
            item.Begin_Time = Convert.ToString(row["Begin_Time"]);
            item.End_Time = Convert.ToString(row["End_Time"]);
            item.Remark = Convert.ToString(row["Remark"]);
        }

        /// <summary>
        /// 按 Plan_Code 取计划，基础信息和计算方式为名称（用于显示）
        /// </summary>
        public static void GetV_Plan(ref D_Plan item)
        {
            Fill("V_Plan", item);
        }

        /// <summary>
        /// 按 Plan_Code 取计划，基础信息和计算方式为编号
        /// </summary>
        public static void GetPlan(ref D_Plan item)
        {
            Fill("D_Plan", item);
        }

        /// <summary>
        /// 计划的各字段值，依次对应 @p0 到 @p15
        /// </summary>
        private static object[] Values(D_Plan item)
        {
            // Plan_Code is @p0 and the rest follow in insert-column order. For example, @p9 is
            // Plan_Num and @p15 is Remark; reordering this array shifts every placeholder in
            // AddData and UpdateData.
            return new object[] { item.Plan_Code, item.Plan_Name, item.Plan_Accept, item.Plan_Strength, item.Plan_Impervious, item.Plan_Slump,
                item.Plan_ConcreteWay, item.Plan_ConcretePlace, item.Plan_CountWay, item.Plan_Num, item.Plan_SpareNum, item.Plan_Money,
                item.Plan_SpareMoney, item.Begin_Time, item.End_Time, item.Remark };
        }

        /// <summary>
        /// 添加计划（未作废）
        /// </summary>
        public static string AddData(D_Plan item)
        {
            // Plan_Used is the literal 0, not a parameter, so every plan added here starts as not
            // voided.
            return Result(DbHelper.Execute("insert into D_Plan (Plan_Code, Plan_Name, Plan_Accept, Plan_Strength, Plan_Impervious, Plan_Slump,"
                + " Plan_ConcreteWay, Plan_ConcretePlace, Plan_CountWay, Plan_Num, Plan_SpareNum, Plan_Money, Plan_SpareMoney,"
                + " Begin_Time, End_Time, Remark, Plan_Used) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, 0)",
                Values(item)));
        }

        /// <summary>
        /// 按 Plan_Code 修改计划
        /// </summary>
        public static string UpdateData(D_Plan item)
        {
            // @p0 only selects the row. Plan_Used is not in the set list, so an update leaves a
            // plan's voided state as it was.
            return Result(DbHelper.Execute("update D_Plan set Plan_Name = @p1, Plan_Accept = @p2, Plan_Strength = @p3, Plan_Impervious = @p4,"
                + " Plan_Slump = @p5, Plan_ConcreteWay = @p6, Plan_ConcretePlace = @p7, Plan_CountWay = @p8, Plan_Num = @p9, Plan_SpareNum = @p10,"
                + " Plan_Money = @p11, Plan_SpareMoney = @p12, Begin_Time = @p13, End_Time = @p14, Remark = @p15 where Plan_Code = @p0",
                Values(item)));
        }

        /// <summary>
        /// 作废（used=1）或反作废（used=0）计划
        /// </summary>
        public static string Update_Used(string Plan_Code, int used)
        {
            // The parameter order is the reverse of the column order in the text: used binds to
            // @p0 and Plan_Code to @p1. The value of used is written as given.
            return Result(DbHelper.Execute("update D_Plan set Plan_Used = @p0 where Plan_Code = @p1", used, Plan_Code));
        }

        /// <summary>
        /// 记录一次追加（计划编号、工程名称、追加量、操作员、时间）
        /// </summary>
        public static string Add_Plan(string Plan_Code, string Plan_Name, decimal Number)
        {
            // The operator is read from LUser.Code at call time, and the time from DateTime.Now.
            return Result(DbHelper.Execute("insert into DL_PlanAdd (Plan_Code, Plan_Name, Number, Oper, Add_Time) values (@p0, @p1, @p2, @p3, @p4)",
                Plan_Code, Plan_Name, Number, LUser.Code, DateTime.Now));
        }

        /// <summary>
        /// 计划的称重详单查询语句：该计划的称重记录，浇筑部位、强度等级、抗渗等级、坍落度、浇筑方式不为空时还须名称相同
        /// </summary>
        public static string GetSql(string Plan_Code, string ConcretePlace, string Strength, string Impervious, string Slump, string ConcreteWay)
        {
            // The left joins keep slips whose D_Base or D_Plan rows are missing. However, any
            // non-empty filter below compares the joined Name, which excludes such slips.
            string sql = "select s.Code as 编号, s.CarCode as 车号, p.Plan_Name as 工程名称, cp.Name as 浇筑部位, st.Name as 强度等级,"
                + " im.Name as 抗渗等级, sl.Name as 现场坍落度, cw.Name as 浇筑方式, s.Gross as 毛重, s.Tare as 皮重, s.Net as 净重,"
                + " s.EndNet as 实际净重, s.Cube as 折方, s.Money as 金额, s.G_Time as 毛重时间, s.T_Time as 皮重时间"
                + " from D_Saver s left join D_Plan p on p.Plan_Code = s.Plan_Code"
                + " left join D_Base cp on cp.code = s.ConcretePlace left join D_Base st on st.code = s.Strength"
                + " left join D_Base im on im.code = s.Impervious left join D_Base sl on sl.code = s.Slump"
                + " left join D_Base cw on cw.code = s.ConcreteWay"
                + " where s.Plan_Code = " + Text(Plan_Code);
            // Each filter is added only for a non-empty value, so "" means no restriction. A null
            // argument passes the test, reaches Text and fails on Replace.
            if (ConcretePlace != "") sql += " and cp.Name = " + Text(ConcretePlace);
            if (Strength != "") sql += " and st.Name = " + Text(Strength);
            if (Impervious != "") sql += " and im.Name = " + Text(Impervious);
            if (Slump != "") sql += " and sl.Name = " + Text(Slump);
            if (ConcreteWay != "") sql += " and cw.Name = " + Text(ConcreteWay);
            return sql + " order by s.Code";
        }

        /// <summary>
        /// 文本常量（单引号加倍）
        /// </summary>
        private static string Text(string value)
        {
            // Doubling each single quote keeps the value inside the literal; for example, a'b
            // becomes 'a''b'.
            return "'" + value.Replace("'", "''") + "'";
        }
    }
}
