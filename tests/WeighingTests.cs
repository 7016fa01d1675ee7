/*
 * Drives the weighing window while Scale feeds it readings and card swipes. WeighUi opens
 * V_C_Weight from the menu and waits until the window's MyComm shows 0 as steady. It removes the
 * H6-prefixed rows before and after each test. A weighing follows the operator's steps: Weigh sets
 * a reading and waits until it settles, Plate types a plate and leaves the box, a double-click
 * takes the reading into the gross or tare box, and Btn_Save or Btn_Print stores the record. Saver
 * then reads back the newest D_Saver row for the plate. Private fields and protected event methods
 * are reached through VehicleUi's reflection helpers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SOLRONOR.DAL;
using SOLRONOR.StaticMain;
using Xunit;
using WinControl = System.Windows.Forms.Control;

namespace SOLRONOR.Tests
{
    /// <summary>
    /// The weighing window 称重 opened from the main menu, with the scale stand-in sending weights. This part's
    /// rows (removed before and after each test): plates 苏H6…, vehicles and base data coded H6…, cards 0000H6C….
    /// </summary>
    internal static class WeighUi
    {
        public static void Clean()
        {
            // The value is discarded; App.Main is read before the deletes, in the same order as
            // VehicleUi.Seed.
            App.Main.GetType();
            // Each delete goes by prefix: D_Saver by plate, D_CarCode and D_Base by code, and
            // D_Card by card number, so rows that belong to other tests survive.
            DbHelper.Execute("delete from D_Saver where CarCode like '苏H6%'");
            DbHelper.Execute("delete from D_CarCode where Code like 'H6%'");
            DbHelper.Execute("delete from D_Base where code like 'H6%'");
            DbHelper.Execute("delete from D_Card where Card like '0000H6C%'");
        }

        /// <summary>
        /// Opens 称重 from the menu with the scale reading 0 (steady), so no reading of an earlier test is left,
        /// runs body on it, then closes it (also when opening failed).
        /// </summary>
        public static void With(Action<Form> body)
        {
            Clean();
            Scale.Weight("0");
            try
            {
                VehicleUi.With("Menu_Weight", "V_C_Weight", win =>
                {
                    MyComm.MyComm comm = Comm(win);
                    // body starts only once the window's MyComm shows "0" and Steady, so the first
                    // double-click in a test cannot take an older reading.
                    App.Run(() => App.Wait(() => comm.Value == "0" && comm.Steady));
                    body(win);
                });
            }
            finally { Clean(); }
        }

        public static MyComm.MyComm Comm(Form win)
        {
            // The window keeps its port object in the private field mycomm.
            return VehicleUi.Field<MyComm.MyComm>(win, "mycomm");
        }

        /// <summary>
        /// The scale reads w and settles; returns the messages the window gave meanwhile.
        /// </summary>
        public static List<string> Weigh(Form win, string w)
        {
            MyComm.MyComm comm = Comm(win);
            return App.Run(() =>
            {
                Scale.Weight(w);
                // Waiting for both the value and Steady means the window has seen the new reading
                // settle. Any messages it gave meanwhile, such as the over-capacity warning, are
                // what Weigh returns.
                App.Wait(() => comm.Value == w && comm.Steady);
            });
        }

        public static string Text(Form win, string name)
        {
            return VehicleUi.Ui(() => VehicleUi.Field<WinControl>(win, name).Text);
        }

        public static void Set(Form win, string name, string text)
        {
            VehicleUi.Field<WinControl>(win, name).Text = text;
        }

        public static void DoubleClick(Form win, string name)
        {
            VehicleUi.Raise(VehicleUi.Field<WinControl>(win, name), "OnDoubleClick", EventArgs.Empty);
        }

        public static void Leave(Form win, string name)
        {
            VehicleUi.Raise(VehicleUi.Field<WinControl>(win, name), "OnLeave", EventArgs.Empty);
        }

        public static void Key(Form win, string name, Keys key)
        {
            VehicleUi.Raise(VehicleUi.Field<WinControl>(win, name), "OnKeyDown", new KeyEventArgs(key));
        }

        public static void Tab(Form win, int index)
        {
            VehicleUi.Field<TabControl>(win, "TC_Weight").SelectedIndex = index;
        }

        /// <summary>
        /// Types a plate into the tab's plate box and leaves it (the lookup runs), as the operator does.
        /// </summary>
        public static void Plate(Form win, string plate, int tab = 0)
        {
            // Tab 0 and tab 1 each have their own plate box; raising Leave, not setting the text,
            // is what runs the lookup.
            string box = tab == 0 ? "Txt_CarCode" : "Txt_CarCode1";
            Set(win, box, plate);
            Leave(win, box);
        }

        /// <summary>
        /// The newest weighing of the plate.
        /// </summary>
        public static DataRow Saver(string plate)
        {
            // Ordered by Code descending, so the first row is the highest code, which is the
            // newest one given date-based codes like the one Lab_Code shows.
            DataTable dt = DbHelper.Query("select * from D_Saver where CarCode = @p0 order by Code desc", plate).Tables[0];
            return dt.Rows.Count == 0 ? null : dt.Rows[0];
        }

        public static List<string> Grid(Form win)
        {
            return VehicleUi.Column(VehicleUi.Field<DataGridView>(win, "Gv_Weight"), "Col_CarCode");
        }
    }

    public class WeighingTests
    {
        [Fact]
        public void OpenShowsCompanyCaptionsAndCodeAndCloseClosesThePorts()
        {
            MyComm.MyComm comm = null;
            WeighUi.With(win =>
            {
                // On opening, the window fills its captions and grid headers from its settings. It
                // also shows a new code made of today's date and four digits, the same on both
                // tabs.
                Assert.Equal("某某建材有限公司", WeighUi.Text(win, "Lab_Company"));
                Assert.Equal("出厂", WeighUi.Text(win, "Table_Type1"));
                Assert.Equal("进厂", WeighUi.Text(win, "Table_Type2"));
                Assert.Equal("车号", WeighUi.Text(win, "Lab_CarCode1"));
                Assert.Equal("实际净重", WeighUi.Text(win, "Lab_EndNet"));
                Assert.Equal("毛重司磅员", VehicleUi.Ui(() => VehicleUi.Field<DataGridView>(win, "Gv_Weight").Columns["Col_G_Oper"].HeaderText));
                Assert.Matches("^" + DateTime.Now.ToString("yyyyMMdd") + @"\d{4}$", WeighUi.Text(win, "Lab_Code"));
                Assert.Equal(WeighUi.Text(win, "Lab_Code"), WeighUi.Text(win, "Lab_Code1"));
                comm = WeighUi.Comm(win);
            });
            // The ports are checked after With has closed the window: both serial ports of its
            // MyComm must be closed.
            Assert.False(VehicleUi.Field<System.IO.Ports.SerialPort>(comm, "port").IsOpen);
            Assert.False(VehicleUi.Field<System.IO.Ports.SerialPort>(comm, "cardPort").IsOpen);
        }

        [Fact]
        public void MissingPortsGiveTheirMessages()
        {
            // Scale.Start runs first, so the device script has been started once before it is
            // stopped here.
            WeighUi.Clean();
            Scale.Start();
            string device = Path.Combine(Path.GetDirectoryName(typeof(Scale).Assembly.Location), "device.sh");
            Action<string> run = args => Process.Start(new ProcessStartInfo("bash", device + " " + args) { UseShellExecute = false }).WaitForExit();
            run("stop");
            List<string> texts;
            try
            {
                // Opening with neither port present gives two messages, one per port in that
                // order, and the window still opens.
                texts = App.Run(() => App.Main.MainMenuStrip.Items["Menu_Weight"].PerformClick());
            }
            finally
            {
                // Scale's started flag stays true after this stop, so Scale would not start the
                // script again; it is restarted directly here, even when the open threw.
                run("start " + Process.GetCurrentProcess().Id);
                App.Run(() => MainFrm.FrmMain.MdiChildren.First(f => f.Name == "V_C_Weight").Close());
            }
            Assert.Equal(new[] { "系统参数错误，请重新设置！", "刷卡参数错误，请重新设置！" }, texts);
        }

        [Fact]
        public void GrossAndTareTakeOnlyASteadyReadingInRange()
        {
            WeighUi.With(win =>
            {
                // A steady 30000 is taken into the gross box with no message.
                WeighUi.Weigh(win, "30000");
                Assert.Empty(App.Run(() => WeighUi.DoubleClick(win, "FloatTxt_Gross")));
                Assert.Equal("30000", WeighUi.Text(win, "FloatTxt_Gross"));

                // Right after the reading changes it is not steady yet (the message box lets it settle).
                MyComm.MyComm comm = WeighUi.Comm(win);
                // unsteady waits only for the value and not for Steady, so the double-click comes
                // right after the reading changed. Tare and gross word their refusal differently.
                Func<string, string, List<string>> unsteady = (w, box) => App.Run(() =>
                {
                    Scale.Weight(w);
                    App.Wait(() => comm.Value == w);
                    WeighUi.DoubleClick(win, box);
                });
                Assert.Equal(new[] { "数据不稳定！" }, unsteady("12500", "FloatTxt_Tare"));
                Assert.Equal(new[] { "重量不稳定！" }, unsteady("12000", "FloatTxt_Gross"));
                // The refused tare leaves the box at "0".
                Assert.Equal("0", WeighUi.Text(win, "FloatTxt_Tare"));

                WeighUi.Weigh(win, "12000");
                App.Run(() => WeighUi.DoubleClick(win, "FloatTxt_Tare"));
                Assert.Equal("12000", WeighUi.Text(win, "FloatTxt_Tare"));
                // Gross 30000 and tare 12000 give net and final net 18000 (30000 − 12000).
                Assert.Equal("18000", WeighUi.Text(win, "FloatTxt_Net"));
                Assert.Equal("18000", WeighUi.Text(win, "FloatTxt_EndNet"));

                // Above the capacity the steady reading itself warns; below DetectStart nothing is taken either.
                Assert.Equal(new[] { "重量过大！" }, WeighUi.Weigh(win, "120000"));
                // After the 120000 warning a double-click on gross is refused. At 300 a tare
                // double-click is refused the same way, so both boxes keep 30000 and 12000.
                Assert.Equal(new[] { "重量溢出！" }, App.Run(() => WeighUi.DoubleClick(win, "FloatTxt_Gross")));
                WeighUi.Weigh(win, "300");
                Assert.Equal(new[] { "重量溢出！" }, App.Run(() => WeighUi.DoubleClick(win, "FloatTxt_Tare")));
                Assert.Equal("30000", WeighUi.Text(win, "FloatTxt_Gross"));
                Assert.Equal("12000", WeighUi.Text(win, "FloatTxt_Tare"));
            });
        }

        [Fact]
        public void FirstThenSecondWeighingCompletesTheRecord()
        {
            WeighUi.With(win =>
            {
                // First visit, gross only: the record is saved with Type 02 from tab 0, State
                // false, operator 001, a gross time and no tare time. It stays in the open list,
                // and Lab_Code moves on to a new code.
                WeighUi.Weigh(win, "30000");
                Assert.Empty(App.Run(() =>
                {
                    WeighUi.Plate(win, "苏H6001");
                    WeighUi.DoubleClick(win, "FloatTxt_Gross");
                    VehicleUi.Click(win, "Btn_Save");
                }));
                DataRow first = WeighUi.Saver("苏H6001");
                string code = first["Code"].ToString();
                Assert.Equal(new object[] { "02", 30000m, 0m, false, "001", DBNull.Value },
                    new[] { first["Type"], first["Gross"], first["Tare"], first["State"], first["G_Oper"], first["T_Time"] });
                Assert.IsType<DateTime>(first["G_Time"]);
                Assert.Contains("苏H6001", WeighUi.Grid(win));
                Assert.NotEqual(code, WeighUi.Text(win, "Lab_Code"));
                // RoadSluice2 reads true after the first save.
                Assert.True(VehicleUi.Ui(() => WeighUi.Comm(win).RoadSluice2));

                // Second weighing: Enter in the plate box finds the open record and locks its gross.
                WeighUi.Weigh(win, "12000");
                App.Run(() =>
                {
                    WeighUi.Set(win, "Txt_CarCode", "苏H6001");
                    WeighUi.Key(win, "Txt_CarCode", Keys.Enter);
                });
                Assert.Equal(code, WeighUi.Text(win, "Lab_Code"));
                Assert.Equal("30000", WeighUi.Text(win, "FloatTxt_Gross"));
                Assert.False(VehicleUi.Ui(() => VehicleUi.Field<WinControl>(win, "FloatTxt_Gross").Enabled));
                Assert.Empty(App.Run(() =>
                {
                    WeighUi.DoubleClick(win, "FloatTxt_Tare");
                    // Price 2 on net 18000 gives Money 36000 (18000 × 2).
                    WeighUi.Set(win, "FloatTxt_Price", "2");
                    VehicleUi.Click(win, "Btn_Save");
                }));
                DataRow done = WeighUi.Saver("苏H6001");
                Assert.Equal(code, done["Code"]);
                // Completing keeps the same Code, sets State true and N_Time, drops the plate from
                // the open list and resets the gross box to "0".
                Assert.Equal(new object[] { 30000m, 12000m, 18000m, 18000m, 36000m, true },
                    new[] { done["Gross"], done["Tare"], done["Net"], done["EndNet"], done["Money"], done["State"] });
                Assert.IsType<DateTime>(done["N_Time"]);
                Assert.DoesNotContain("苏H6001", WeighUi.Grid(win));
                Assert.Equal("0", WeighUi.Text(win, "FloatTxt_Gross"));
            });
        }

        [Fact]
        public void TruckWithStoredTareIsWeighedInOneStepAndTheNextTruckIsNot()
        {
            WeighUi.With(win =>
            {
                DbHelper.Execute("insert into D_Base (code, Name, Type) values ('H6D1', 'H6司机甲', '13')");
                // The stored vehicle supplies tare 15000 and driver H6D1, so a single gross of
                // 40000 completes the record. Net is 25000 (40000 − 15000), State is true, and
                // both tare and net times are set.
                DbHelper.Execute("insert into D_CarCode (Code, CarCode, Tare, Driver, Used) values ('H6-01', '苏H6002', 15000, 'H6D1', 1)");
                WeighUi.Weigh(win, "40000");
                App.Run(() => WeighUi.Plate(win, "苏H6002"));
                Assert.Equal("15000", WeighUi.Text(win, "FloatTxt_Tare"));
                Assert.Equal("H6司机甲", WeighUi.Text(win, "Txt_Driver"));
                Assert.Empty(App.Run(() =>
                {
                    WeighUi.DoubleClick(win, "FloatTxt_Gross");
                    VehicleUi.Click(win, "Btn_Save");
                }));
                DataRow row = WeighUi.Saver("苏H6002");
                Assert.Equal(new object[] { 40000m, 15000m, 25000m, true, "H6D1" },
                    new[] { row["Gross"], row["Tare"], row["Net"], row["State"], row["Driver"] });
                Assert.IsType<DateTime>(row["T_Time"]);
                Assert.IsType<DateTime>(row["N_Time"]);

                App.Run(() =>
                {
                    // 苏H6003 has no stored vehicle, so the same three steps save a record that is
                    // still open (State false).
                    WeighUi.Plate(win, "苏H6003");
                    WeighUi.DoubleClick(win, "FloatTxt_Gross");
                    VehicleUi.Click(win, "Btn_Save");
                });
                Assert.Equal(false, WeighUi.Saver("苏H6003")["State"]);
            });
        }

        [Fact]
        public void MaterialsTabSavesItsOwnBoxesAndReopensFromTheGrid()
        {
            WeighUi.With(win =>
            {
                // Each entry's Type ties it to its box: 08 to Txt_Place1, 11 to Txt_Carry1, 14 to
                // Txt_Spare1, and 07 with Rank 2.5 to Txt_Specs.
                DbHelper.Execute("insert into D_Base (code, Name, Type) values ('H6P1', 'H6地点甲', '08'), ('H6C1', 'H6运输甲', '11'),"
                    + " ('H6S1', 'H6备注甲', '14')");
                DbHelper.Execute("insert into D_Base (code, Name, Type, Rank) values ('H6G2', 'H6规格甲', '07', 2.5)");
                WeighUi.Weigh(win, "20000");
                App.Run(() =>
                {
                    // Tab 1 has its own boxes, suffixed 1, and its record is saved with Type 01
                    // instead of tab 0's 02.
                    WeighUi.Tab(win, 1);
                    WeighUi.Plate(win, "苏H6004", 1);
                    foreach (string box in new[] { "Txt_Place1:H6地点甲", "Txt_Carry1:H6运输甲", "Txt_Spare1:H6备注甲", "Txt_Specs:H6规格甲" })
                    {
                        WeighUi.Set(win, box.Split(':')[0], box.Split(':')[1]);
                        WeighUi.Key(win, box.Split(':')[0], Keys.Enter);
                    }
                    WeighUi.DoubleClick(win, "FloatTxt_Gross1");
                    VehicleUi.Click(win, "Btn_Save");
                });
                DataRow row = WeighUi.Saver("苏H6004");
                Assert.Equal(new object[] { "01", 20000m, "H6P1", "H6C1", "H6S1" },
                    new[] { row["Type"], row["Gross"], row["Place"], row["Carry"], row["Spare"] });

                App.Run(() =>
                {
                    WeighUi.Tab(win, 0);
                    DataGridView grid = VehicleUi.Field<DataGridView>(win, "Gv_Weight");
                    int i = VehicleUi.Select(grid, "Col_CarCode", "苏H6004");
                    // Double-clicking the row reopens the record on the tab it was saved from. The
                    // base-data codes come back into Tag, and the Specs entry's Rank 2.5 comes
                    // back into Txt_Scube1.
                    VehicleUi.Raise(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(1, i));
                });
                Assert.Equal(1, VehicleUi.Ui(() => VehicleUi.Field<TabControl>(win, "TC_Weight").SelectedIndex));
                Assert.Equal(row["Code"], WeighUi.Text(win, "Lab_Code1"));
                Assert.Equal("H6地点甲", WeighUi.Text(win, "Txt_Place1"));
                Assert.Equal("20000", WeighUi.Text(win, "FloatTxt_Gross1"));
                Assert.Equal("H6P1", VehicleUi.Ui(() => VehicleUi.Field<WinControl>(win, "Txt_Place1").Tag));
                // The reopened mix code brings its own 折方比.
                Assert.Equal(2.5m, decimal.Parse(WeighUi.Text(win, "Txt_Scube1")));
            });
        }

        [Fact]
        public void PlateKeypadFillsThePlateBox()
        {
            WeighUi.With(win =>
            {
                App.Run(() => VehicleUi.Click(win, "Btn_CarCode"), VehicleUi.Dialog("CarCode_Add", d =>
                {
                    foreach (string key in new[] { "bnt51", "bnt1", "bnt51", "bnt92", "bnt93", "bnt91" })
                        VehicleUi.Click(d, key);
                    VehicleUi.Click(d, "Btn_Save");
                }));
                Assert.Equal("京A120", WeighUi.Text(win, "Txt_CarCode"));
            });
        }

        [Fact]
        public void BaseDataBoxesTakeNameAndCode()
        {
            // Field i is seeded with code H6B<i>, name H6<field>, Type i+1 as two digits and Rank
            // i+1. Strength gets H6B1, Type 02, Rank 2, and Specs gets H6B6, Type 07, Rank 7,
            // which are the 2 and 7 checked below.
            string[] fields = { "Item", "Strength", "Impervious", "ConcreteWay", "ConcretePlace", "Slump", "Specs", "Place", "Send",
                "Accept", "Carry", "Model", "Driver", "Spare" };
            WeighUi.With(win =>
            {
                for (int i = 0; i < fields.Length; i++)
                    DbHelper.Execute("insert into D_Base (code, Name, Type, Rank) values (@p0, @p1, @p2, @p3)", "H6B" + i, "H6" + fields[i], (i + 1).ToString("00"), i + 1);
                Dictionary<string, string> tags = new Dictionary<string, string>();
                App.Run(() =>
                {
                    foreach (string field in fields)
                    {
                        WeighUi.Set(win, "Txt_" + field, "H6" + field);
                        // Spare and Specs look up on Leave and the rest on Enter. Each box must
                        // end with the code in Tag and the name kept as its text.
                        if (field == "Spare" || field == "Specs")
                            WeighUi.Leave(win, "Txt_" + field);
                        else
                            WeighUi.Key(win, "Txt_" + field, Keys.Enter);
                        tags[field] = VehicleUi.Field<WinControl>(win, "Txt_" + field).Tag + " " + VehicleUi.Field<WinControl>(win, "Txt_" + field).Text;
                    }
                });
                for (int i = 0; i < fields.Length; i++)
                    Assert.Equal("H6B" + i + " H6" + fields[i], tags[fields[i]]);
                // The 折方比 follows the code just found (Strength by Enter, Specs by Leave).
                Assert.Equal(new[] { 2m, 7m }, new[] { decimal.Parse(WeighUi.Text(win, "Txt_Scube")), decimal.Parse(WeighUi.Text(win, "Txt_Scube1")) });

                // Leaving a box whose text names no entry opens the picker filtered on that text; the pick lands in the box.
                List<int> shown = new List<int>();
                App.Run(() =>
                {
                    foreach (string field in fields)
                    {
                        // The bare field name (e.g. "Item") matches no name exactly, since every
                        // seeded name starts with H6, so each Leave opens the picker.
                        WeighUi.Set(win, "Txt_" + field, field);
                        WeighUi.Leave(win, "Txt_" + field);
                        tags[field] = VehicleUi.Field<WinControl>(win, "Txt_" + field).Tag + " " + VehicleUi.Field<WinControl>(win, "Txt_" + field).Text;
                    }
                }, VehicleUi.Dialog("D_Operate", d =>
                {
                    DataGridView grid = VehicleUi.Field<DataGridView>(d, "Gv_Operate");
                    shown.Add(grid.Rows.Count);
                    // flag must equal the field name for "H6" + flag to find the row, so it tells
                    // which box opened this picker.
                    VehicleUi.Select(grid, "Col_Name", "H6" + ((Weight.D_Operate)d).flag);
                    VehicleUi.Click(d, "Btn_Save");
                }));
                // Each picker showed one row: the filter on the typed text leaves only that
                // field's entry.
                Assert.Equal(Enumerable.Repeat(1, fields.Length), shown);
                for (int i = 0; i < fields.Length; i++)
                    Assert.Equal("H6B" + i + " H6" + fields[i], tags[fields[i]]);
                Assert.Equal(new[] { 2m, 7m }, new[] { decimal.Parse(WeighUi.Text(win, "Txt_Scube")), decimal.Parse(WeighUi.Text(win, "Txt_Scube1")) });
            });
        }

        [Fact]
        public void DeductionsImpurityPriceAndDifferenceWeight()
        {
            WeighUi.With(win =>
            {
                App.Run(() => WeighUi.Tab(win, 1));
                WeighUi.Weigh(win, "20000");
                App.Run(() => WeighUi.DoubleClick(win, "FloatTxt_Gross1"));
                WeighUi.Weigh(win, "10000");
                App.Run(() =>
                {
                    WeighUi.DoubleClick(win, "FloatTxt_Tare1");
                    WeighUi.Set(win, "FloatTxt_DeductWei1", "500");
                    WeighUi.Set(win, "FloatTxt_Impurity1", "100");
                    WeighUi.Set(win, "FloatTxt_Price1", "3");
                    WeighUi.Set(win, "FloatTxt_InhereWei1", "9500");
                    // Setting Text raises no key events, so a KeyUp on FloatTxt_InhereWei1 is
                    // raised to run the calculation on the values just set.
                    VehicleUi.Raise(VehicleUi.Field<WinControl>(win, "FloatTxt_InhereWei1"), "OnKeyUp", new KeyEventArgs(Keys.D0));
                });
                Func<string, decimal> n = box => decimal.Parse(WeighUi.Text(win, box));
                // Gross 20000 and tare 10000 give net 10000. 500 deducted is 5% and 100 impurity
                // is 1%, leaving final net 9400 (10000 − 500 − 100). Money is 28200 (9400 × 3),
                // and the difference is 100 (9500 − 9400).
                Assert.Equal(new[] { 10000m, 5m, 1m, 9400m, 28200m, 100m }, new[] { n("FloatTxt_Net1"), n("FloatTxt_DeductRate1"),
                    n("FloatTxt_ImpurityRate1"), n("FloatTxt_EndNet1"), n("FloatTxt_Money1"), n("FloatTxt_DifferWei1") });
                // Money is computed, and its box is disabled.
                Assert.False(VehicleUi.Ui(() => VehicleUi.Field<WinControl>(win, "FloatTxt_Money1").Enabled));
            });
        }

        [Fact]
        public void RefreshTabSwitchAndMove()
        {
            WeighUi.With(win =>
            {
                App.Run(() =>
                {
                    WeighUi.Set(win, "Txt_CarCode", "苏H6009");
                    WeighUi.Set(win, "FloatTxt_Price", "5");
                    // Refresh empties the plate box and resets the price to "0".
                    VehicleUi.Click(win, "Btn_Fresh");
                });
                Assert.Equal(new[] { "", "0" }, new[] { WeighUi.Text(win, "Txt_CarCode"), WeighUi.Text(win, "FloatTxt_Price") });

                App.Run(() =>
                {
                    WeighUi.Set(win, "Txt_CarCode", "苏H6009");
                    WeighUi.Tab(win, 1);
                });
                // Switching to tab 1 also empties tab 0's plate box.
                Assert.Equal("", WeighUi.Text(win, "Txt_CarCode"));

                App.Run(() =>
                {
                    // The window is set to Normal so Location can move it. After the move, axOsd1
                    // must have the same size as pB_Video1.
                    win.WindowState = FormWindowState.Normal;
                    win.Location = new System.Drawing.Point(win.Left + 7, win.Top + 5);
                });
                Assert.Equal(VehicleUi.Ui(() => VehicleUi.Field<WinControl>(win, "axOsd1").Size),
                    VehicleUi.Ui(() => VehicleUi.Field<WinControl>(win, "pB_Video1").Size));
            });
        }

        [Fact]
        public void TruckOnTheScaleIsLoggedAndSnapped()
        {
            WeighUi.With(win =>
            {
                // Rows with weight 23456 are removed first, so the count of one belongs to this
                // steady reading.
                DbHelper.Execute("delete from DL_Weight where Weight = 23456");
                WeighUi.Weigh(win, "23456");
                Assert.Equal(1L, DbHelper.Query("select count(*) from DL_Weight where Weight = 23456").Tables[0].Rows[0][0]);

                // The steady reading already took a picture; the auto snapshot takes one after five seconds on the scale.
                Func<Model.Weight.WeightModel> values = () => VehicleUi.Field<Model.Weight.WeightModel>(win, "Values");
                // Image1 is cleared and then waited on with the reading unchanged, so the second
                // picture comes from the timed snapshot and not from a new reading.
                Assert.NotNull(VehicleUi.Ui(() => values().StateFun.Image1));
                App.Run(() => values().StateFun.Image1 = null);
                App.Wait(() => VehicleUi.Ui(() => values().StateFun.Image1 != null));
            });
        }

        [Fact]
        public void GatesOpenByClickAndCloseOnASteadyReadingAndWhenTheTruckLeaves()
        {
            WeighUi.With(win =>
            {
                MyComm.MyComm comm = WeighUi.Comm(win);
                // Gate state is read from MyComm's public property of that name, on the UI thread.
                Func<string, bool> gate = name => VehicleUi.Ui(() => (bool)typeof(MyComm.MyComm).GetProperty(name).GetValue(comm));
                Action<string> click = name => App.Run(() => VehicleUi.Raise(VehicleUi.Field<WinControl>(win, name), "OnClick", EventArgs.Empty));

                // Each click toggles a gate. A steady 25000 following 0 closes both gates opened
                // before it.
                click("PB_RoadSluice1");
                Assert.True(gate("RoadSluice1"));
                click("PB_RoadSluice1");
                Assert.False(gate("RoadSluice1"));
                click("PB_RoadSluice1");
                click("PB_RoadSluice2");
                WeighUi.Weigh(win, "25000");
                Assert.False(gate("RoadSluice1"));
                Assert.False(gate("RoadSluice2"));

                // Once reopened, gate 2 stays up at a steady 26000 and drops when the scale is
                // back at 0.
                click("PB_RoadSluice2");
                WeighUi.Weigh(win, "26000");
                Assert.True(gate("RoadSluice2"));
                WeighUi.Weigh(win, "0");
                Assert.False(gate("RoadSluice2"));

                // The truck has left: the gate lowers after its wait, on the window's thread.
                click("PB_RoadSluice2");
                PictureBox picture = VehicleUi.Field<PictureBox>(win, "PB_RoadSluice2");
                bool offThread = false;
                // The handler records whether any image change arrives from a thread other than
                // the one owning the picture box; offThread must stay false.
                App.Run(() => picture.BackgroundImageChanged += (s, e) => offThread |= picture.InvokeRequired);
                // RoadSluice2_Down runs on a thread of its own. Join waits for it, and App.Wait
                // then waits until the gate reads down.
                Thread down = new Thread(((Weight.V_C_Weight)win).RoadSluice2_Down);
                down.Start();
                down.Join();
                App.Wait(() => !gate("RoadSluice2"));
                Assert.False(offThread);
            });
        }

        [Fact]
        public void CurveAndPlateTimersTakeAReadingWithADecimalPoint()
        {
            WeighUi.With(win =>
            {
                MyComm.MyComm comm = WeighUi.Comm(win);
                // An indicator set to two decimals (Meter/Digit=2), as a reading in tonnes has.
                App.Run(() =>
                {
                    // Point 2 sets the indicator to two decimals so "12.34" is the reading. Both
                    // timer handlers are invoked directly with it, and the test passes only if
                    // neither throws.
                    comm.Point = 2;
                    Scale.Weight("12.34");
                    App.Wait(() => comm.Value == "12.34");
                    foreach (string tick in new[] { "timer2_Tick", "Timer_Car_Tick" })
                        win.GetType().GetMethod(tick, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(win, new object[] { null, EventArgs.Empty });
                });
            });
        }

        [Fact]
        public void VoicePromptsPlayWithoutHoldingTheWindow()
        {
            WeighUi.With(win =>
            {
                WeighUi.Weigh(win, "30050");
                Thread speech = null;
                Assert.Empty(App.Run(() =>
                {
                    // The label's mouse click, a sound file that does not exist and the gross take
                    // must all pass with App.Run returning no message.
                    VehicleUi.Raise(VehicleUi.Field<WinControl>(win, "label3"), "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
                    SOLRONOR.BaseClass.Function.playSound(Directory.GetCurrentDirectory() + "\\voice\\无此文件.wav");
                    WeighUi.DoubleClick(win, "FloatTxt_Gross");
                    // The window's thread field is read right after each take, so speech and tare
                    // are the threads started for gross and for tare.
                    speech = VehicleUi.Field<Thread>(win, "thread");
                }));
                // A tare taken while the gross is still spoken: each is spoken as it was taken.
                object failed = null;
                // Exceptions not handled on any thread are recorded, so a failure in either speech
                // thread still fails the test.
                UnhandledExceptionEventHandler seen = (s, e) => failed = e.ExceptionObject;
                AppDomain.CurrentDomain.UnhandledException += seen;
                WeighUi.Weigh(win, "4560");
                Thread tare = null;
                App.Run(() =>
                {
                    WeighUi.DoubleClick(win, "FloatTxt_Tare");
                    tare = VehicleUi.Field<Thread>(win, "thread");
                });
                // Each thread gets up to 10 seconds to finish.
                Assert.True(speech.Join(10000) && tare.Join(10000));
                AppDomain.CurrentDomain.UnhandledException -= seen;
                Assert.Null(failed);
                Assert.Equal("30050", WeighUi.Text(win, "FloatTxt_Gross"));
            });
        }

        /// <summary>
        /// Plans H6-P1 (weight plan, 50000 left, 收货单位 and 强度等级 set), H6-P2 (10000 left), H6-P3 (also 50000 left).
        /// </summary>
        private static void SeedPlans()
        {
            DbHelper.Execute("delete from D_Plan where Plan_Code like 'H6%'");
            // H6K1 and H6G1 are H6-P1's receiver and strength, and H6G1's Rank 2.4 is the 折方比 used
            // for its loads.
            DbHelper.Execute("insert into D_Base (code, Name, Type, Rank) values ('H6K1', 'H6收货甲', '10', 0), ('H6G1', 'H6C30', '02', 2.4)");
            // H6-P1's Remark "120" is what choosing it puts into FloatTxt_InhereWei. Plan_Used 0
            // keeps all three plans usable until one is voided.
            DbHelper.Execute("insert into D_Plan (Plan_Code, Plan_Name, Plan_Accept, Plan_Strength, Plan_CountWay, Plan_SpareNum, Remark, Plan_Used)"
                + " values ('H6-P1', 'H6工程甲', 'H6K1', 'H6G1', '01', 50000, '120', 0), ('H6-P2', 'H6工程乙', '', '', '01', 10000, '0', 0),"
                + " ('H6-P3', 'H6工程丙', '', '', '01', 50000, '0', 0)");
        }

        /// <summary>
        /// Picks the plan in the plan picker that 工程名称's button opens.
        /// </summary>
        private static List<string> ChoosePlan(Form win, string code)
        {
            return App.Run(() => VehicleUi.Click(win, "Btn_Plan_Name"), VehicleUi.Dialog("Plan", d =>
            {
                // The plan is selected and saved in the picker, and any refusal message comes back
                // from App.Run.
                VehicleUi.Select(VehicleUi.Field<DataGridView>(d, "Dgv_Plan"), "Col_PlanCode", code);
                VehicleUi.Click(d, "Btn_Save");
            }));
        }

        private static decimal SpareNum(string code)
        {
            // The balance is read back as decimal; the query throws when the plan is missing.
            return (decimal)DbHelper.Query("select Plan_SpareNum from D_Plan where Plan_Code = @p0", code).Tables[0].Rows[0][0];
        }

        [Fact]
        public void PlanPickerFillsThePlanAndItsConcreteFields()
        {
            WeighUi.With(win =>
            {
                SeedPlans();
                // A plan past its date limit is refused and fills none of its fields.
                DbHelper.Execute("insert into D_Plan (Plan_Code, Plan_Name, Plan_Accept, Plan_CountWay, Begin_Time, End_Time, Remark, Plan_Used)"
                    + " values ('H6-P4', 'H6工程丁', 'H6K1', '03', '2000-01-01', '2000-12-31', '0', 0)");
                // H6-P4's end date is long past, so it is refused and Txt_Accept stays empty.
                Assert.Equal(new[] { "该工程已过期！" }, ChoosePlan(win, "H6-P4"));
                Assert.Equal("", WeighUi.Text(win, "Txt_Accept"));
                ChoosePlan(win, "H6-P1");
                Func<string, string> both = box => VehicleUi.Ui(() => VehicleUi.Field<WinControl>(win, box).Text + "/" + VehicleUi.Field<WinControl>(win, box).Tag);
                // Each box shows text/Tag: the plan name with code H6-P1, the receiver H6K1 and
                // the strength H6G1.
                Assert.Equal(new[] { "H6工程甲/H6-P1", "H6收货甲/H6K1", "H6C30/H6G1" }, new[] { both("Txt_Plan_Name"), both("Txt_Accept"), both("Txt_Strength") });
                Assert.Equal("120", WeighUi.Text(win, "FloatTxt_InhereWei"));
                Assert.Equal(2.4m, decimal.Parse(WeighUi.Text(win, "Txt_Scube")));
            });
        }

        [Fact]
        public void PlanBalanceIsDrawnDownAndAnOverLimitOrVoidedPlanIsRefused()
        {
            WeighUi.With(win =>
            {
                SeedPlans();
                // first saves an open record with gross 30000 on the chosen plan. second takes a
                // tare of 12000 for the plate, saves, and returns the messages.
                Action<string, string> first = (plate, plan) =>
                {
                    WeighUi.Weigh(win, "30000");
                    ChoosePlan(win, plan);
                    App.Run(() =>
                    {
                        WeighUi.Plate(win, plate);
                        WeighUi.DoubleClick(win, "FloatTxt_Gross");
                        VehicleUi.Click(win, "Btn_Save");
                    });
                };
                Func<string, List<string>> second = plate =>
                {
                    WeighUi.Weigh(win, "12000");
                    return App.Run(() =>
                    {
                        WeighUi.Plate(win, plate);
                        WeighUi.DoubleClick(win, "FloatTxt_Tare");
                        VehicleUi.Click(win, "Btn_Save");
                    });
                };
                first("苏H6030", "H6-P1");
                first("苏H6033", "H6-P1");
                first("苏H6031", "H6-P2");
                first("苏H6032", "H6-P3");
                Assert.Equal("H6-P1", WeighUi.Saver("苏H6030")["Plan_Code"]);

                // 18000 kg at 折方比 2.4 is 7500 方; the plan's running totals go on from its last completed load.
                Assert.Empty(second("苏H6030"));
                Assert.Empty(second("苏H6033"));
                // Two completed loads of 18000 draw H6-P1 down from 50000 to 14000 (50000 − 2 ×
                // 18000).
                Assert.Equal(14000m, SpareNum("H6-P1"));
                DataRow done = WeighUi.Saver("苏H6033");
                // For the second load, Cube is 7500 (18000 / 2.4), T_Cube is 15000 over both
                // loads, and T_Count is 2.
                Assert.Equal(new object[] { true, 7500m, 15000m, 2m }, new[] { done["State"], done["Cube"], done["T_Cube"], done["T_Count"] });

                // H6-P2 has 10000 left and the load is 18000, so the save is refused. The message
                // names the remainder 10000 and the excess 8000 (18000 − 10000).
                Assert.Equal(new[] { "剩余工程重量[10000]，超出工程重量[8000]！" }, second("苏H6031"));
                // Gross and tare both taken in one visit: the save is refused and the plan keeps its remainder.
                WeighUi.Weigh(win, "15000");
                ChoosePlan(win, "H6-P2");
                App.Run(() =>
                {
                    WeighUi.Plate(win, "苏H6034");
                    WeighUi.DoubleClick(win, "FloatTxt_Gross");
                });
                Assert.Equal(new[] { "数据不全，请重新输入重量！" }, second("苏H6034"));
                DbHelper.Execute("update D_Plan set Plan_Used = 1 where Plan_Code = 'H6-P3'");
                // Voiding H6-P3 after its first load refuses the second weighing on it.
                Assert.Equal(new[] { "该工程不存在或已经作废！" }, second("苏H6032"));
                // The refused saves leave both records open and both plans' balances unchanged.
                Assert.Equal(new object[] { false, false, 10000m, 50000m }, new object[] { WeighUi.Saver("苏H6031")["State"],
                    WeighUi.Saver("苏H6032")["State"], SpareNum("H6-P2"), SpareNum("H6-P3") });
            });
        }

        [Fact]
        public void KnownCardFillsTheTruckAndSavesItsGrossUnknownCardIsRefused()
        {
            WeighUi.With(win =>
            {
                DbHelper.Execute("insert into D_Base (code, Name, Type) values ('H6I1', 'H6货名甲', '01')");
                // Card 0000H6C001 has State 1 and carries plate, item and tare 14000; 0000H6C002
                // has State 0.
                DbHelper.Execute("insert into D_Card (Card, CarCode, Type, Item, Tare, State) values ('0000H6C001', '苏H6020', '02', 'H6I1', 14000, 1),"
                    + " ('0000H6C002', '苏H6021', '02', '', 0, 0)");
                MyComm.MyComm comm = WeighUi.Comm(win);
                Func<string, List<string>> swipe = card => App.Run(() =>
                {
                    // CardValue is emptied first, so the wait ends only on this swipe's number.
                    // Scale.Card is given "H6C001", and the number the window sees is
                    // "0000H6C001".
                    comm.CardValue = "";
                    Scale.Card(card);
                    App.Wait(() => comm.CardValue != "");
                });
                WeighUi.Weigh(win, "35000");

                // A known card at a steady 35000 completes a record in one swipe with net 21000
                // (35000 − 14000), and the card box is emptied.
                Assert.Empty(swipe("H6C001"));
                DataRow row = WeighUi.Saver("苏H6020");
                Assert.Equal(new object[] { "0000H6C001", 35000m, 14000m, 21000m, "H6I1", true },
                    new[] { row["Card"], row["Gross"], row["Tare"], row["Net"], row["Item"], row["State"] });
                Assert.Equal("", WeighUi.Text(win, "Txt_Card"));

                Assert.Equal(new[] { "无此卡号！0000H6C999" }, swipe("H6C999"));
                // A disabled card is refused also while the box still holds the card before it.
                App.Run(() => WeighUi.Set(win, "Txt_Card", "0000H6C001"));
                Assert.Equal(new[] { "无此卡号！0000H6C002" }, swipe("H6C002"));
                Assert.Null(WeighUi.Saver("苏H6021"));
                // There is still exactly one weighing for 苏H6020, so neither refused swipe saved
                // another.
                Assert.Equal(1L, DbHelper.Query("select count(*) from D_Saver where CarCode = '苏H6020'").Tables[0].Rows[0][0]);
            });
        }

        [Fact]
        public void PrintSavesTheWeighingAndPrintsItsTicket()
        {
            WeighUi.With(win =>
            {
                // The ticket file is deleted first, so the text read below must come from this
                // print.
                string file = Path.Combine(Directory.GetCurrentDirectory(), "Bill", "出厂单.txt");
                File.Delete(file);
                WeighUi.Weigh(win, "30000");
                App.Run(() =>
                {
                    WeighUi.Plate(win, "苏H6010");
                    WeighUi.DoubleClick(win, "FloatTxt_Gross");
                    VehicleUi.Click(win, "Btn_Save");
                });
                WeighUi.Weigh(win, "12000");
                Assert.Empty(App.Run(() =>
                {
                    WeighUi.Plate(win, "苏H6010");
                    WeighUi.DoubleClick(win, "FloatTxt_Tare");
                    WeighUi.Set(win, "FloatTxt_Price", "2");
                    // Btn_Print completes the record and writes the ticket with net 18000 and with
                    // money 36000 (18000 × 2) spelled in capitals.
                    VehicleUi.Click(win, "Btn_Print");
                }));
                Assert.Equal(true, WeighUi.Saver("苏H6010")["State"]);
                string text = File.ReadAllText(file);
                foreach (string part in new[] { "出厂磅单", "车号：苏H6010", "毛重：30000 kg", "净重：18000 kg", "净重大写：壹万捌仟公斤",
                    "金额大写：叁万陆仟元整" })
                    Assert.Contains(part, text);
                // RoadSluice1 reads true after printing.
                Assert.True(VehicleUi.Ui(() => WeighUi.Comm(win).RoadSluice1));

                // A ticket type without print settings: the weighing is saved, the ticket is not printed.
                DataRow setting = DbHelper.Query("select * from D_Print where Type = '01'").Tables[0].Rows[0];
                // The row read just before this delete is kept so finally can put it back for
                // later tests.
                DbHelper.Execute("delete from D_Print where Type = '01'");
                try
                {
                    Assert.Equal(new[] { "请设置对应单据!" }, App.Run(() =>
                    {
                        WeighUi.Tab(win, 1);
                        WeighUi.Plate(win, "苏H6011", 1);
                        WeighUi.DoubleClick(win, "FloatTxt_Tare1");
                        VehicleUi.Click(win, "Btn_Print");
                    }));
                }
                finally
                {
                    // ItemArray gives the four columns back in table order as @p0…@p3.
                    DbHelper.Execute("insert into D_Print values (@p0, @p1, @p2, @p3)", setting.ItemArray);
                }
                // Tare 12000 stored for 苏H6011 shows the weighing was saved even though its ticket
                // was refused.
                Assert.Equal(12000m, WeighUi.Saver("苏H6011")["Tare"]);
            });
        }
    }
}
