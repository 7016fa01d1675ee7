/*
 * Checks ticket and report printing and the helpers that spell weights and sums in capitals. Each
 * print test first asserts App.Main is non-null, stores D_Saver rows through DbHelper, runs the
 * print inside App.Run and compares the message texts it returns. The report test also compares
 * the text written under the Bill folder with the open preview form.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SOLRONOR.BaseClass;
using SOLRONOR.DAL;
using SOLRONOR.Print.BillPrint;
using Xunit;

namespace SOLRONOR.Tests
{
    public class PrintTests
    {
        private const string Insert = "insert or replace into D_Saver (Code, CarCode, Type, Gross, Tare, Net, EndNet, Price, Money) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)";

        // The report stand-in writes its output next to the template: Bill\<name>.txt in the working folder.
        private static string Output(string name)
        {
            string file = Path.Combine(Directory.GetCurrentDirectory(), "Bill", name + ".txt");
            // Deleting first means a file left by an earlier run cannot make the later comparison
            // pass.
            File.Delete(file);
            return file;
        }

        [Fact]
        public void TicketWithoutTemplateWarns()
        {
            Assert.NotNull(App.Main);
            // Registers print type 'hp' with a template the test expects cannot be loaded, so
            // Print must give the load-failure text as its only message.
            DbHelper.Execute("insert or replace into D_Print values ('hp', 'HP', 'HP无此单', 0)");
            DbHelper.Execute(Insert, "HP0003", "苏AHP003", "hp", 30m, 18m, 12m, 12m, 0m, 0m);

            Assert.Equal(new[] { "单据加载失败!" }, App.Run(() => new BillPrint().Print("HP0003")));
        }

        [Fact]
        public void SummaryReportPreviewsEveryRow()
        {
            Assert.NotNull(App.Main);
            DbHelper.Execute(Insert, "HP0011", "苏AHP011", "01", 20m, 8m, 12m, 12m, 0m, 0m);
            DbHelper.Execute(Insert, "HP0012", "苏AHP012", "01", 25m, 9m, 16m, 16m, 0m, 0m);
            DataSet ds = DbHelper.Query("select Code, CarCode, Gross, Tare, Net from D_Saver where Code in ('HP0011', 'HP0012') order by Code");
            ds.Tables[0].TableName = "Bill1";
            string file = Output("称重报表");

            Assert.Empty(App.Run(() => new ReportPrint().Print(ds, 2, "称重")));

            string shown = null;
            App.Run(() =>
            {
                // Single fails unless exactly one form named frxPreviewForm is open.
                Form preview = Application.OpenForms.Cast<Form>().Single(f => f.Name == "frxPreviewForm");
                shown = preview.Controls["frxPreviewText"].Text;
                preview.Close();
            });
            Assert.Equal(File.ReadAllText(file), shown);
            Assert.Contains("称重报表", shown);
            Assert.Contains("HP0011    苏AHP011    20    8    12", shown);
            Assert.Contains("HP0012    苏AHP012    25    9    16", shown);
        }

        /// <summary>
        /// A value in t below one is spelled in kilograms (0.5 t gives 伍佰公斤), while 12 t stays in
        /// tonnes.
        /// </summary>
        [Theory]
        [InlineData("10005", "kg", "壹万零伍公斤")]
        [InlineData("100010000", "kg", "壹亿零壹万公斤")]
        [InlineData("0.5", "t", "伍佰公斤")]
        [InlineData("12", "t", "壹拾贰吨")]
        public void WeightInCapitals(string net, string unit, string upper)
        {
            Assert.Equal(upper, Function.NetUpper(net, unit));
        }

        [Theory]
        [InlineData("100", "壹佰元整")]
        [InlineData("1005.07", "壹仟零伍元零柒分")]
        [InlineData("0.4", "肆角")]
        [InlineData("0", "零元整")]
        public void MoneyInCapitals(string money, string upper)
        {
            Assert.Equal(upper, Function.ConvertSum(money));
        }
    }
}
