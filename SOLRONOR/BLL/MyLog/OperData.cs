/*
 * Moves weighing slips between WeightModel objects and the D_Saver table, and keeps maintenance
 * records and before/after copies of slips in DL_Maintenance and DL_Modify. Every write is built
 * from the same three pieces: the column list Columns, the value array from Values and the
 * placeholders from Params. Those three must keep the same order and length, which is 44 items.
 * Reads go through Fill, which copies one row into the model either with names looked up in
 * D_Type, D_Plan and D_Base (CodeChange) or with raw codes (GetData). GetSql only builds a query
 * and its values for a caller to run.
 */
using System;
using System.Data;
using SOLRONOR.DAL;
using static SOLRONOR.BLL.PublicFun.PublicFun;
using static SOLRONOR.BLL.Weight.WeightBLL;
using SOLRONOR.Model.MyLog;
using SOLRONOR.Model.Weight;

namespace SOLRONOR.BLL.MyLog
{
    /// <summary>
    /// 数据维护：手工添加、修改、审核、作废磅单（表 D_Saver），维护记录（表 DL_Maintenance）和
    /// 修改前后的磅单（表 DL_Modify）。写操作成功返回"0101"，失败返回"0102"
    /// </summary>
    public static class OperData
    {
        /// <summary>
        /// 磅单各列，与 Values 的顺序一致
        /// </summary>
        private const string Columns = "Code, Type, CarCode, Card, Plan_Code, Item, Specs, Strength, Impervious, Slump, ConcreteWay, ConcretePlace, "
            + "Place, Send, Accept, Carry, Model, Driver, Spare, Gross, Tare, Net, EndNet, Price, Money, Impurity, ImpurityRate, "
            + "DeductWei, DeductRate, Cube, InhereWei, DifferWei, G_Oper, T_Oper, G_Table, T_Table, G_Time, T_Time, N_Time, "
            + "State, Verify, Used, Updata_Oper, Updata_Time";

        /// <summary>
        /// 磅单各列的值
        /// </summary>
        private static object[] Values(WeightModel w)
        {
            // The order must match Columns one for one: index 0 is Code and 43 is Updata_Time.
            // UpdateData relies on these positions, for example @p19 is Gross and @p39 is State.
            return new object[] { w.Code, w.Txt.Type, w.Txt.CarCode, w.Txt.Card, w.Txt.Plan_Code, w.Txt.Item, w.Txt.Specs, w.Txt.Strength,
                w.Txt.Impervious, w.Txt.Slump, w.Txt.ConcreteWay, w.Txt.ConcretePlace, w.Txt.Place, w.Txt.Send, w.Txt.Accept, w.Txt.Carry,
                w.Txt.Model, w.Txt.Driver, w.Txt.Spare, w.Float.Gross, w.Float.Tare, w.Float.Net, w.Float.EndNet, w.Float.Price, w.Float.Money,
                w.Float.Impurity, w.Float.ImpurityRate, w.Float.DeductWei, w.Float.DeductRate, w.Float.Cube, w.Float.InhereWei, w.Float.DifferWei,
                w.StateFun.G_Oper, w.StateFun.T_Oper, w.StateFun.G_Table, w.StateFun.T_Table, Time(w.StateFun.G_Time), Time(w.StateFun.T_Time),
                Time(w.StateFun.N_Time), w.StateFun.State, w.StateFun.Verify, w.StateFun.Used, w.StateFun.Updata_Oper, Time(w.StateFun.Updata_Time) };
        }

        /// <summary>
        /// 参数占位符 @p(from) 到 @p(from+count-1)
        /// </summary>
        private static string Params(int from, int count)
        {
            // Example: Params(2, 3) gives "@p2, @p3, @p4", and a count of 0 gives an empty string.
            string[] p = new string[count];
            for (int i = 0; i < count; i++)
                p[i] = "@p" + (from + i);
            return string.Join(", ", p);
        }

        /// <summary>
        /// 添加磅单
        /// </summary>
        public static string AddData(WeightModel w)
        {
            object[] values = Values(w);
            // Params(0, 44) yields @p0 to @p43, one placeholder per entry of Values, in Columns
            // order.
            return Result(DbHelper.Execute("insert into D_Saver (" + Columns + ") values (" + Params(0, values.Length) + ")", values));
        }

        /// <summary>
        /// 按单号修改磅单：各项信息、司磅员、磅台、状态和修改人、修改时间（称重时间、审核、作废不变）
        /// </summary>
        public static string UpdateData(WeightModel w)
        {
            // Binds the whole Values array, so each @p number is a position in it. @p36 to @p38
            // (the weighing times) and @p40 and @p41 (Verify, Used) are passed but not set, which
            // keeps those columns unchanged. Changing Columns means renumbering these
            // placeholders.
            return Result(DbHelper.Execute("update D_Saver set Type=@p1, CarCode=@p2, Card=@p3, Plan_Code=@p4, Item=@p5, Specs=@p6, Strength=@p7, "
                + "Impervious=@p8, Slump=@p9, ConcreteWay=@p10, ConcretePlace=@p11, Place=@p12, Send=@p13, Accept=@p14, Carry=@p15, Model=@p16, "
                + "Driver=@p17, Spare=@p18, Gross=@p19, Tare=@p20, Net=@p21, EndNet=@p22, Price=@p23, Money=@p24, Impurity=@p25, ImpurityRate=@p26, "
                + "DeductWei=@p27, DeductRate=@p28, Cube=@p29, InhereWei=@p30, DifferWei=@p31, G_Oper=@p32, T_Oper=@p33, G_Table=@p34, T_Table=@p35, "
                + "State=@p39, Updata_Oper=@p42, Updata_Time=@p43 where Code=@p0", Values(w)));
        }

        /// <summary>
        /// 添加维护记录（记下当前时间）
        /// </summary>
        public static void AddMaintenance(DL_Maintenance m)
        {
            // The time comes from DateTime.Now at the moment of the insert, not from m.
            DbHelper.Execute("insert into DL_Maintenance (ID, SaverCode, OperCode, TableNum, WorkCode, Time) values (@p0, @p1, @p2, @p3, @p4, @p5)",
                m.ID, m.SaverCode, m.OperCode, m.TableNum, m.WorkCode, DateTime.Now);
        }

        /// <summary>
        /// 记下维护记录 ID 的磅单：flag 为0是维护前，1是维护后
        /// </summary>
        public static void Modify(WeightModel w, long ID, int flag)
        {
            object[] values = Values(w);
            // Two leading slots hold ID and Flag, and the 44 slip values follow, shifted by two.
            // Code therefore lands at @p2, and the placeholders run @p0 to @p45, matching "ID,
            // Flag, " + Columns.
            object[] all = new object[values.Length + 2];
            all[0] = ID;
            all[1] = flag;
            values.CopyTo(all, 2);
            DbHelper.Execute("insert into DL_Modify (ID, Flag, " + Columns + ") values (" + Params(0, all.Length) + ")", all);
        }

        /// <summary>
        /// 删除维护记录
        /// </summary>
        public static void Delete(long ID)
        {
            // Removes only the maintenance record; slips saved under the same ID are removed by
            // DeleteModify.
            DbHelper.Execute("delete from DL_Maintenance where ID=@p0", ID);
        }

        /// <summary>
        /// 删除维护记录 ID 记下的磅单
        /// </summary>
        public static void DeleteModify(long ID)
        {
            // Deletes every row with this ID, so the Flag 0 and Flag 1 copies go together.
            DbHelper.Execute("delete from DL_Modify where ID=@p0", ID);
        }

        /// <summary>
        /// 按单号取磅单，类型、工程和各基础信息为名称
        /// </summary>
        public static void CodeChange(ref WeightModel w)
        {
            // Each name comes from a correlated subquery aliased as the column name plus "Name",
            // such as TypeName or, for each BaseFields entry f, fName. These aliases are what Fill
            // reads when its suffix is "Name".
            string sql = "select s.*, (select Name from D_Type where Code=s.Type) as TypeName, "
                + "(select Plan_Name from D_Plan where Plan_Code=s.Plan_Code) as Plan_CodeName";
            // BaseFields entries are pasted in as column names, so each must be a D_Saver column
            // and also a property of WeightModel.TxtInfo for Fill.
            foreach (string f in BaseFields)
                sql += ", (select Name from D_Base where code=s." + f + ") as " + f + "Name";
            DataTable dt = DbHelper.Query(sql + " from D_Saver s where s.Code=@p0", w.Code).Tables[0];
            // If no slip has this code, w stays as it was and no error is raised.
            if (dt.Rows.Count == 0)
                return;
            Fill(dt.Rows[0], w, "Name");
        }

        /// <summary>
        /// 按单号取磅单，各项为编号
        /// </summary>
        public static void GetData(ref WeightModel w)
        {
            // Type and Plan_Code are re-aliased as TypeName and Plan_CodeName so Fill reads the
            // same column names as after CodeChange, here getting codes instead of names.
            DataTable dt = DbHelper.Query("select s.*, s.Type as TypeName, s.Plan_Code as Plan_CodeName"
                + " from D_Saver s where s.Code=@p0", w.Code).Tables[0];
            if (dt.Rows.Count == 0)
                return;
            Fill(dt.Rows[0], w, "");
        }

        /// <summary>
        /// 把磅单的一行填入实体；suffix 为"Name"时类型、工程和基础信息取名称列
        /// </summary>
        private static void Fill(DataRow r, WeightModel w, string suffix)
        {
            // ToString turns a DBNull cell into "", so missing text fields become empty strings,
            // not null.
            w.Txt.Type = r["TypeName"].ToString();
            w.Txt.Plan_Code = r["Plan_CodeName"].ToString();
            w.Txt.CarCode = r["CarCode"].ToString();
            w.Txt.Card = r["Card"].ToString();
            // Sets each TxtInfo property named in BaseFields by reflection from column f + suffix.
            // An unknown name makes GetProperty return null, and SetValue on that throws.
            foreach (string f in BaseFields)
                typeof(WeightModel.TxtInfo).GetProperty(f).SetValue(w.Txt, r[f + suffix].ToString(), null);
            // Dec maps a null amount to 0, so a slip without a tare reads back as Tare = 0.
            w.Float.Gross = Dec(r["Gross"]);
            w.Float.Tare = Dec(r["Tare"]);
            w.Float.Net = Dec(r["Net"]);
            w.Float.EndNet = Dec(r["EndNet"]);
            w.Float.Price = Dec(r["Price"]);
            w.Float.Money = Dec(r["Money"]);
            w.Float.Impurity = Dec(r["Impurity"]);
            w.Float.ImpurityRate = Dec(r["ImpurityRate"]);
            w.Float.DeductWei = Dec(r["DeductWei"]);
            w.Float.DeductRate = Dec(r["DeductRate"]);
            w.Float.Cube = Dec(r["Cube"]);
            w.Float.InhereWei = Dec(r["InhereWei"]);
            w.Float.DifferWei = Dec(r["DifferWei"]);
            w.StateFun.G_Oper = r["G_Oper"].ToString();
            w.StateFun.T_Oper = r["T_Oper"].ToString();
            w.StateFun.G_Table = r["G_Table"].ToString();
            w.StateFun.T_Table = r["T_Table"].ToString();
            w.StateFun.G_Time = r["G_Time"].ToString();
            w.StateFun.T_Time = r["T_Time"].ToString();
            w.StateFun.N_Time = r["N_Time"].ToString();
            w.StateFun.Updata_Oper = r["Updata_Oper"].ToString();
            w.StateFun.Updata_Time = r["Updata_Time"].ToString();
            w.StateFun.State = Bool(r["State"]);
            w.StateFun.Verify = Bool(r["Verify"]);
            w.StateFun.Used = Bool(r["Used"]);
        }

        private static decimal Dec(object v)
        {
            // DBNull is tested first because Convert.ToDecimal throws on it.
            return v == DBNull.Value ? 0 : Convert.ToDecimal(v);
        }

        private static bool Bool(object v)
        {
            // The && short-circuits, so Convert.ToBoolean never sees DBNull and a null flag reads
            // as false.
            return v != DBNull.Value && Convert.ToBoolean(v);
        }

        /// <summary>
        /// 查询磅单的语句（Search_Info 执行）：称重日期（毛重时间，没有时为皮重时间）在 begin 到 end 之间（含 end 当天），
        /// 车号包含 carCode；values 为语句的参数值
        /// </summary>
        public static string GetSql(DateTime begin, DateTime end, string carCode, out object[] values)
        {
            // The weighing time is the gross time, or the tare time when gross is null, so a slip
            // with only a tare still falls in the range.
            string time = "ifnull(s.G_Time, s.T_Time)";
            string sql = "select s.Code as 编号, t.Name as 类型, s.CarCode as 车号, p.Plan_Name as 工程名称, s.Gross as 毛重, s.Tare as 皮重,"
                + " s.Net as 净重, s.EndNet as 实际净重, s.Money as 金额, s.G_Time as 毛重时间, s.T_Time as 皮重时间, s.Verify as 审核, s.Used as 作废"
                + " from D_Saver s left join D_Type t on t.Code = s.Type left join D_Plan p on p.Plan_Code = s.Plan_Code"
                + " where " + time + " >= @p0 and " + time + " < @p1";
            // Both bounds are cut to yyyy-MM-dd, and end is moved one day on and paired with a
            // strict <. A slip timed late on the end day is therefore still below the next day's
            // date and kept. Any time part of begin is dropped.
            values = new object[] { begin.ToString("yyyy-MM-dd"), end.AddDays(1).ToString("yyyy-MM-dd") };
            // Only "" skips the car-number filter; any other value is wrapped in % so it may match
            // anywhere in CarCode.
            if (carCode != "")
            {
                sql += " and s.CarCode like @p2";
                // A three-item array replaces the two-item one so that @p2 has a value.
                values = new object[] { values[0], values[1], "%" + carCode + "%" };
            }
            return sql + " order by s.Code";
        }

        /// <summary>
        /// 设置磅单的审核（Verify）或作废（Used）状态
        /// </summary>
        private static string SetState(string column, bool value, string Code)
        {
            // column is spliced into the statement, and this class passes only Verify or Used.
            // value binds to @p0 and Code to @p1.
            return Result(DbHelper.Execute("update D_Saver set " + column + "=@p0 where Code=@p1", value, Code));
        }

        /// <summary>
        /// 审核
        /// </summary>
        public static string UpdateCheck(string Code)
        {
            return SetState("Verify", true, Code);
        }

        /// <summary>
        /// 反审核
        /// </summary>
        public static string UnCheck(string Code)
        {
            return SetState("Verify", false, Code);
        }

        /// <summary>
        /// 作废
        /// </summary>
        public static string OnUsed(string Code)
        {
            return SetState("Used", true, Code);
        }

        /// <summary>
        /// 反作废
        /// </summary>
        public static string UnUsed(string Code)
        {
            return SetState("Used", false, Code);
        }
    }
}
