/*
 * Maintains card records that bind a card number to a vehicle, bill details, a tare and a state
 * flag. Reads go through the V_Card view, which shows names, while writes go to D_Card, which
 * stores codes. Update and Save_Card share one parameter array from Values, so the @p numbers in
 * both statements must follow the order that array builds.
 */
using System;
using System.Data;
using SOLRONOR.DAL;
using SOLRONOR.Model.Weight;

namespace SOLRONOR.BLL.Weight
{
    /// <summary>
    /// 卡号信息（表 D_Card，带名称的视图 V_Card）
    /// </summary>
    public class CardBLL
    {
        /// <summary>
        /// 全部卡号（名称显示）：Card, CarCode, Type, Item, Specs, Place, Send, Accept, Carry, Model, Driver, Spare, Tare, State
        /// </summary>
        public static DataSet SelectALL()
        {
            return DbHelper.Query("select * from V_Card order by Card");
        }

        /// <summary>
        /// 按卡号查找，找到时把名称（类型为类型名称）、皮重和状态填入 model 并返回true
        /// </summary>
        public static bool SelectCard(string card, WeightModel model)
        {
            // If the view returns several rows for one card, only the first is used.
            DataTable dt = DbHelper.Query("select * from V_Card where Card = @p0", card).Tables[0];
            if (dt.Rows.Count == 0)
                return false;
            DataRow row = dt.Rows[0];
            model.Txt.CarCode = row["CarCode"].ToString();
            model.Txt.Type = row["Type"].ToString();
            model.Txt.Item = row["Item"].ToString();
            model.Txt.Specs = row["Specs"].ToString();
            model.Txt.Place = row["Place"].ToString();
            model.Txt.Send = row["Send"].ToString();
            model.Txt.Accept = row["Accept"].ToString();
            model.Txt.Carry = row["Carry"].ToString();
            model.Txt.Model = row["Model"].ToString();
            model.Txt.Driver = row["Driver"].ToString();
            model.Txt.Spare = row["Spare"].ToString();
            // Convert.ToDecimal and Convert.ToBoolean throw on a null Tare or State, so such a row
            // raises an exception instead of returning false.
            model.Float.Tare = Convert.ToDecimal(row["Tare"]);
            model.StateFun.State = Convert.ToBoolean(row["State"]);
            return true;
        }

        /// <summary>
        /// 基础信息名称对应的编号（不分类别，取编号最小的一条）；没有时返回空串
        /// </summary>
        public string Back_Code(string name)
        {
            // A name can appear in several categories, so the lowest code among all matches is
            // taken.
            DataTable dt = DbHelper.Query("select code from D_Base where Name = @p0 order by code limit 1", name).Tables[0];
            return dt.Rows.Count == 0 ? "" : dt.Rows[0]["code"].ToString();
        }

        /// <summary>
        /// 按卡号修改卡号信息（类型及各项为编号）
        /// </summary>
        public static bool Update(WeightModel model)
        {
            // Card is @p0, the first element of Values, and it selects the row, so the card number
            // itself cannot be changed here; zero affected rows gives false.
            return DbHelper.Execute("update D_Card set CarCode = @p1, Type = @p2, Item = @p3, Specs = @p4, Place = @p5, Send = @p6,"
                + " Accept = @p7, Carry = @p8, Model = @p9, Driver = @p10, Spare = @p11, Tare = @p12, State = @p13 where Card = @p0",
                Values(model)) > 0;
        }

        /// <summary>
        /// 按卡号删除
        /// </summary>
        public static bool Delete(string card)
        {
            return DbHelper.Execute("delete from D_Card where Card = @p0", card) > 0;
        }

        /// <summary>
        /// 添加卡号信息（类型及各项为编号）
        /// </summary>
        public static bool Save_Card(WeightModel model)
        {
            return DbHelper.Execute("insert into D_Card (Card, CarCode, Type, Item, Specs, Place, Send, Accept, Carry, Model, Driver, Spare,"
                + " Tare, State) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13)", Values(model)) > 0;
        }

        /// <summary>
        /// 卡号表各列的值，依次为 @p0..@p13
        /// </summary>
        private static object[] Values(WeightModel model)
        {
            // Index i fills @pi in both statements; for example, index 0 is Card, index 12 is Tare
            // and index 13 is State.
            return new object[] { model.Txt.Card, model.Txt.CarCode, model.Txt.Type, model.Txt.Item, model.Txt.Specs, model.Txt.Place,
                model.Txt.Send, model.Txt.Accept, model.Txt.Carry, model.Txt.Model, model.Txt.Driver, model.Txt.Spare,
                model.Float.Tare, model.StateFun.State };
        }
    }
}
