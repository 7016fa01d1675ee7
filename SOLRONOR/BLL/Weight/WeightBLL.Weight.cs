/*
 * Reads and writes weighing records in D_Saver, captured images in D_SaverImage and per-reading
 * logs in DL_Weight, binding values as DbHelper's @pN parameters. Save_Data inserts a record at
 * the first weighing and updates it at the second, or inserts it complete in one step; State
 * becomes true once both Gross and Tare are non-zero. ShowSql builds a display query that swaps
 * stored codes for names under the same column names, so Fill can copy rows from either that query
 * or a plain select. BaseFields drives ShowSql, Fill and Fields, so every entry must be both a
 * D_Saver column and a WeightModel.TxtInfo property.
 */
using System;
using System.Collections.Generic;
using System.Data;
using SOLRONOR.DAL;
using SOLRONOR.Model.Record;
using SOLRONOR.Model.User;
using SOLRONOR.Model.Weight;

namespace SOLRONOR.BLL.Weight
{
    /// <summary>
    /// 称重业务：过磅记录（表 D_Saver）、抓拍图片（表 D_SaverImage）、称重日志（表 DL_Weight）。
    /// 一条过磅记录先存第一次重量（毛重或皮重），第二次过磅时补全；毛重和皮重都有时为完成（State=1）
    /// </summary>
    public partial class WeightBLL
    {
        /// <summary>
        /// 存放基础信息编号的字段（显示时换成名称）
        /// </summary>
        internal static readonly string[] BaseFields = { "Item", "Specs", "Strength", "Impervious", "Slump", "ConcreteWay",
            "ConcretePlace", "Place", "Send", "Accept", "Carry", "Model", "Driver", "Spare" };

        /// <summary>
        /// 过磅记录的显示查询：类型、基础信息、工程、司磅员换成名称
        /// </summary>
        private static string ShowSql()
        {
            // Each name comes from a correlated subquery inside ifnull, so an unmatched code shows
            // as an empty string, while the two operator columns fall back to the stored code
            // instead.
            string sql = "select s.Code, s.CarCode, s.Card, ifnull((select Name from D_Type where Code = s.Type), '') as Type,"
                + " ifnull((select Plan_Name from D_Plan where Plan_Code = s.Plan_Code), '') as Plan_Code";
            foreach (string field in BaseFields)
                sql += ", ifnull((select Name from D_Base where code = s." + field + "), '') as " + field;
            return sql + ", s.Gross, s.Tare, s.Net, s.EndNet, s.Price, s.Money, s.Cube, s.InhereWei, s.DifferWei, s.G_Time, s.T_Time,"
                + " ifnull((select Name from D_User where Code = s.G_Oper), s.G_Oper) as G_Oper,"
                + " ifnull((select Name from D_User where Code = s.T_Oper), s.T_Oper) as T_Oper from D_Saver s";
        }

        /// <summary>
        /// 未完成（只称了一次）且未作废的过磅记录，显示名称
        /// </summary>
        public DataSet SelectALL()
        {
            return DbHelper.Query(ShowSql() + " where s.State = 0 and s.Used = 0 order by s.Code");
        }

        /// <summary>
        /// 车号的未完成记录（第一次过磅存下的），取各项的编号；找到时返回true
        /// </summary>
        public bool SelectByCarCode(string CarCode, WeightModel model)
        {
            // When a car has several open records, order by Code desc limit 1 takes the one with
            // the highest Code; select * leaves the base fields as codes, unlike SelectCarCode.
            DataTable dt = DbHelper.Query("select * from D_Saver where CarCode = @p0 and State = 0 and Used = 0 order by Code desc limit 1", CarCode).Tables[0];
            if (dt.Rows.Count == 0)
                return false;
            Fill(dt.Rows[0], model);
            return true;
        }

        /// <summary>
        /// 车号的未完成记录，取单号、各项的名称和重量；找到时返回true
        /// </summary>
        public bool SelectCarCode(string CarCode, WeightModel model)
        {
            // Picks the same row as SelectByCarCode, but model.Txt receives names; Fields writes
            // Txt back unchanged, so the lookup that filled the model decides whether codes or
            // names reach a later save.
            DataTable dt = DbHelper.Query(ShowSql() + " where s.CarCode = @p0 and s.State = 0 and s.Used = 0 order by s.Code desc limit 1", CarCode).Tables[0];
            if (dt.Rows.Count == 0)
                return false;
            Fill(dt.Rows[0], model);
            return true;
        }

        /// <summary>
        /// 把记录的单号、文本和重量填入实体
        /// </summary>
        private static void Fill(DataRow dr, WeightModel model)
        {
            model.Code = dr["Code"].ToString();
            model.Txt.CarCode = dr["CarCode"].ToString();
            model.Txt.Type = dr["Type"].ToString();
            model.Txt.Card = dr["Card"].ToString();
            model.Txt.Plan_Code = dr["Plan_Code"].ToString();
            foreach (string field in BaseFields)
                typeof(WeightModel.TxtInfo).GetProperty(field).SetValue(model.Txt, dr[field].ToString(), null);
            // A NULL in any of these columns makes Convert.ToDecimal throw, so they must hold
            // numbers.
            model.Float.Gross = Convert.ToDecimal(dr["Gross"]);
            model.Float.Tare = Convert.ToDecimal(dr["Tare"]);
            model.Float.Net = Convert.ToDecimal(dr["Net"]);
            model.Float.EndNet = Convert.ToDecimal(dr["EndNet"]);
            model.Float.Price = Convert.ToDecimal(dr["Price"]);
            model.Float.Money = Convert.ToDecimal(dr["Money"]);
            model.Float.Cube = Convert.ToDecimal(dr["Cube"]);
            model.Float.InhereWei = Convert.ToDecimal(dr["InhereWei"]);
            model.Float.DifferWei = Convert.ToDecimal(dr["DifferWei"]);
        }

        /// <summary>
        /// 卡号存在并且启用时返回true
        /// </summary>
        public bool SelectState(string Card)
        {
            return PublicFun.PublicFun.CheckKey("D_Card", "State = 1 and Card", Card);
        }

        /// <summary>
        /// 按卡号把车号、各项名称和皮重填入实体，同 CardBLL.SelectCard；找到时返回true
        /// </summary>
        public bool SelectCard(string Card, WeightModel model)
        {
            return CardBLL.SelectCard(Card, model);
        }

        /// <summary>
        /// 车辆信息（表 D_CarCode，启用的）：车号、司机编号和名称、预存皮重；找到时返回true
        /// </summary>
        public bool SelectCarCode1(string CarCode, D_CarCodeModel model)
        {
            // The left join keeps a car whose driver code has no D_Base row, with CDriver left
            // empty; in this table Used = 1 selects enabled cars.
            DataTable dt = DbHelper.Query("select c.CarCode, c.Driver, ifnull(b.Name, '') as CDriver, c.Tare from D_CarCode c"
                + " left join D_Base b on b.code = c.Driver where c.CarCode = @p0 and c.Used = 1", CarCode).Tables[0];
            if (dt.Rows.Count == 0)
                return false;
            model.CarCode = dt.Rows[0]["CarCode"].ToString();
            model.Driver = dt.Rows[0]["Driver"].ToString();
            model.CDriver = dt.Rows[0]["CDriver"].ToString();
            model.Tare = Convert.ToDecimal(dt.Rows[0]["Tare"]);
            return true;
        }

        /// <summary>
        /// 累计方量和车数：同一工程、强度等级、坍落度、浇筑部位（出厂，TabIndex 0），或同一货名、规格、发货单位
        /// （进厂，TabIndex 1）最近完成的一条记录的 T_Cube、T_Count。各项可给编号或名称；找到时返回true
        /// </summary>
        public static bool SelectT_Cube(string Plan, string Strength, string Slump, string ConcretePlace, string Item, string Specs,
            string Send, int TabIndex, WeightModel model)
        {
            // Only completed, non-voided records of the chosen type count; any TabIndex other than
            // 0 takes the second branch with type "01".
            string sql = "select T_Cube, T_Count from D_Saver s where State = 1 and Used = 0 and Type = @p0";
            object[] values;
            if (TabIndex == 0)
            {
                // Parameter numbers must line up with values: @p0 type, @p1 the plan's code or its
                // D_Plan name, @p2 to @p4 strength, slump and pour location.
                sql += " and (Plan_Code = @p1 or (select Plan_Name from D_Plan where Plan_Code = s.Plan_Code) = @p1)"
                    + Match("Strength", 2) + Match("Slump", 3) + Match("ConcretePlace", 4);
                values = new object[] { "02", Plan, Strength, Slump, ConcretePlace };
            }
            else
            {
                sql += Match("Item", 1) + Match("Specs", 2) + Match("Send", 3);
                values = new object[] { "01", Item, Specs, Send };
            }
            // The totals are read from the single most recent completed record by N_Time; they are
            // not summed over all matches.
            DataTable dt = DbHelper.Query(sql + " order by N_Time desc limit 1", values).Tables[0];
            if (dt.Rows.Count == 0)
                return false;
            model.Float.T_Cube = Convert.ToDecimal(dt.Rows[0]["T_Cube"]);
            model.Float.T_Count = Convert.ToDecimal(dt.Rows[0]["T_Count"]);
            return true;
        }

        /// <summary>
        /// 条件：基础信息字段的编号或名称等于第 p 个参数
        /// </summary>
        private static string Match(string field, int p)
        {
            // Example: Match("Slump", 3) gives " and (Slump = @p3 or (select Name from D_Base
            // where code = s.Slump) = @p3)", so the caller may pass either a code or a name.
            return " and (" + field + " = @p" + p + " or (select Name from D_Base where code = s." + field + ") = @p" + p + ")";
        }

        /// <summary>
        /// 保存过磅记录。Statement：InsertSaverM/InsertSaverP 第一次过磅（毛重/皮重）新增；UpdateSaverM/UpdateSaverP
        /// 第二次过磅补毛重/皮重并完成；yucun 预存皮重的车一次完成；IdCard 刷卡过磅一次完成。
        /// 司磅员和磅台取当前操作员；update 为保留参数（由 Statement 区分新增和修改）
        /// </summary>
        public static bool Save_Data(string Statement, bool update, WeightModel model)
        {
            Dictionary<string, object> fields = Fields(model);
            // yucun and IdCard set both flags, so one call stamps time, operator and table for
            // both sides.
            bool gross = Statement == "InsertSaverM" || Statement == "UpdateSaverM" || Statement == "yucun" || Statement == "IdCard";
            bool tare = Statement == "InsertSaverP" || Statement == "UpdateSaverP" || Statement == "yucun" || Statement == "IdCard";
            if (Statement == "IdCard")
            {
                // IdCard stamps all three times with one current-time string, which Time later
                // parses back into a DateTime.
                model.StateFun.G_Time = DateTime.Now.ToString();
                model.StateFun.T_Time = model.StateFun.G_Time;
                model.StateFun.N_Time = model.StateFun.G_Time;
            }
            if (gross)
            {
                // An empty time string is stored as NULL.
                fields["G_Time"] = Time(model.StateFun.G_Time);
                fields["G_Oper"] = LUser.Code;
                fields["G_Table"] = LUser.TableNum;
            }
            if (tare)
            {
                fields["T_Time"] = Time(model.StateFun.T_Time);
                fields["T_Oper"] = LUser.Code;
                fields["T_Table"] = LUser.TableNum;
            }
            // An empty N_Time is left out of the fields, so an update keeps whatever value is
            // already stored.
            if (model.StateFun.N_Time != "")
                fields["N_Time"] = Time(model.StateFun.N_Time);
            // Stored as a bool: Gross 30 with Tare 0 after InsertSaverM gives false (open); adding
            // Tare 12 through UpdateSaverP gives true.
            fields["State"] = model.Float.Gross != 0 && model.Float.Tare != 0;

            // Values follow the dictionary's key order, the same order Keys uses below, so
            // parameter i lines up with the i-th field.
            List<object> values = new List<object>(fields.Values);
            string sql;
            if (Statement.StartsWith("Update"))
            {
                sql = "update D_Saver set ";
                int i = 0;
                // Fields take @p0 to @p(n-1) and the Code filter takes @pn, matched by appending
                // model.Code last: "CarCode = @p0, Type = @p1, ... where Code = @pn".
                foreach (string field in fields.Keys)
                    sql += (i > 0 ? ", " : "") + field + " = @p" + i++;
                sql += " where Code = @p" + i;
                values.Add(model.Code);
            }
            else
            {
                // Code takes @p0 and shifts the fields to @p1..@pn, which is why model.Code is
                // inserted at index 0.
                sql = "insert into D_Saver (Code, " + string.Join(", ", fields.Keys) + ") values (@p0";
                for (int i = 1; i <= fields.Count; i++)
                    sql += ", @p" + i;
                sql += ")";
                values.Insert(0, model.Code);
            }
            // True when a row changed; an update whose Code matches no row returns false.
            return DbHelper.Execute(sql, values.ToArray()) > 0;
        }

        /// <summary>
        /// 保存一次完成的过磅记录（yucun 预存皮重、IdCard 刷卡）
        /// </summary>
        public static bool Save_Data(string Statement, WeightModel model)
        {
            return Save_Data(Statement, false, model);
        }

        /// <summary>
        /// 记录的文本（编号）和数值字段
        /// </summary>
        private static Dictionary<string, object> Fields(WeightModel model)
        {
            // The order of insertion here fixes the column and parameter order that Save_Data
            // generates.
            Dictionary<string, object> fields = new Dictionary<string, object>();
            fields["CarCode"] = model.Txt.CarCode;
            fields["Type"] = model.Txt.Type;
            fields["Card"] = model.Txt.Card;
            fields["Plan_Code"] = model.Txt.Plan_Code;
            foreach (string field in BaseFields)
                fields[field] = typeof(WeightModel.TxtInfo).GetProperty(field).GetValue(model.Txt, null);
            // Each name must be both a FloatInfo property and a D_Saver column; otherwise
            // GetProperty returns null and the call throws.
            foreach (string field in new[] { "Gross", "Tare", "Net", "EndNet", "Price", "Money", "Impurity", "ImpurityRate", "DeductWei",
                "DeductRate", "Cube", "T_Cube", "T_Count", "InhereWei", "DifferWei" })
                fields[field] = typeof(WeightModel.FloatInfo).GetProperty(field).GetValue(model.Float, null);
            return fields;
        }

        /// <summary>
        /// 时间文本换成时间（空为NULL）
        /// </summary>
        internal static object Time(string time)
        {
            // Non-empty text must parse as a date, or Convert.ToDateTime throws.
            return time == "" ? (object)DBNull.Value : Convert.ToDateTime(time);
        }

        /// <summary>
        /// 保存抓拍图片：insertM/updateM 存毛重图片，insertP/updateP 存皮重图片（每条记录一行）；update 为保留参数
        /// </summary>
        public static bool Save_Video(string Statement, bool update, WeightModel model)
        {
            // Any Statement ending in M writes the G columns; every other value writes the T
            // columns.
            string mark = Statement.EndsWith("M") ? "G" : "T";
            // Makes sure the row exists before the update: whichever side is saved first creates
            // it, and the other side later fills only its own four columns.
            DbHelper.Execute("insert or ignore into D_SaverImage (Code) values (@p0)", model.Code);
            object[] images = mark == "G"
                ? new object[] { model.StateFun.G_Image1, model.StateFun.G_Image2, model.StateFun.G_Image3, model.StateFun.G_Image4, model.Code }
                : new object[] { model.StateFun.T_Image1, model.StateFun.T_Image2, model.StateFun.T_Image3, model.StateFun.T_Image4, model.Code };
            // The prefix picks the column set; the four images bind to @p0–@p3 and Code binds to
            // @p4.
            return DbHelper.Execute("update D_SaverImage set " + mark + "_Image1 = @p0, " + mark + "_Image2 = @p1, " + mark + "_Image3 = @p2, "
                + mark + "_Image4 = @p3 where Code = @p4", images) > 0;
        }

        /// <summary>
        /// 读单号的抓拍图片到实体（实体的单号设为 Code）；Mark 为 M 时有毛重图片、为 P 时有皮重图片返回true
        /// </summary>
        public bool SelectImage(string Code, WeightModel model, string Mark)
        {
            model.Code = Code;
            string mark = ShowImage(model);
            // ShowImage returns "G" whenever G_Image1 exists, even when T images are present too,
            // so the P case tests T_Image1 directly.
            return (Mark == "M" && mark == "G") || (Mark == "P" && model.StateFun.T_Image1 != null);
        }

        /// <summary>
        /// 读实体单号的抓拍图片到实体：有毛重图片返回"G"，只有皮重图片返回"T"，没有返回空串
        /// </summary>
        public string ShowImage(WeightModel model)
        {
            DataTable dt = DbHelper.Query("select * from D_SaverImage where Code = @p0", model.Code).Tables[0];
            if (dt.Rows.Count == 0)
                return "";
            DataRow dr = dt.Rows[0];
            // as byte[] turns a NULL column into null instead of throwing.
            model.StateFun.G_Image1 = dr["G_Image1"] as byte[];
            model.StateFun.G_Image2 = dr["G_Image2"] as byte[];
            model.StateFun.G_Image3 = dr["G_Image3"] as byte[];
            model.StateFun.G_Image4 = dr["G_Image4"] as byte[];
            model.StateFun.T_Image1 = dr["T_Image1"] as byte[];
            model.StateFun.T_Image2 = dr["T_Image2"] as byte[];
            model.StateFun.T_Image3 = dr["T_Image3"] as byte[];
            model.StateFun.T_Image4 = dr["T_Image4"] as byte[];
            // Only the first image of each side decides the result.
            if (model.StateFun.G_Image1 != null)
                return "G";
            return model.StateFun.T_Image1 != null ? "T" : "";
        }

        /// <summary>
        /// 视频通道登记（视频采集卡初始化以后调用）：本系统不保存视频通道设置，不做处理
        /// </summary>
        public void setvideo(int channel, string tablename, WeightModel model)
        {
        }

        /// <summary>
        /// 称重日志：车在磅上时记下一次重量（表 DL_Weight，ID 取 model.ID）
        /// </summary>
        public bool WeightLog(WeightModel model, float weight, string time)
        {
            // The float reading is converted to decimal before binding, and an empty time is
            // stored as NULL.
            return DbHelper.Execute("insert into DL_Weight (ID, Weight, Time) values (@p0, @p1, @p2)", model.ID, (decimal)weight, Time(time)) > 0;
        }
    }
}
