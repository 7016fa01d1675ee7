/*
 * These tests drive 数据维护 in every mode from 0 to 6 through the main menu, as a user would, then
 * check the database tables directly. Open clicks the menu entry inside App.Run and hands the
 * window and any dialogs it opens to callbacks by form name; it returns the message-box texts.
 * Seed resets the OD base rows and plan OD-PL before each test and can add one ticket, so the
 * expected numbers start from known values. Type and Enter fill boxes, Lookup loads a ticket, and
 * Spare, Ticket and Work read back the plan balance, a ticket row and its logged work codes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SOLRONOR.DAL;
using SOLRONOR.StaticMain;
using Xunit;
using WinControl = System.Windows.Forms.Control;

namespace SOLRONOR.Tests
{
    /// <summary>
    /// 数据维护 (OperData): each mode opened from the main menu, driven like a user. Own rows start "OD".
    /// </summary>
    public class OperDataTests
    {
        /// <summary>
        /// Base entries (strength ODC30 with ratio 2.5, driver, place), the plan OD-PL (by weight, 100 left)
        /// and, given a code, a concrete ticket 苏A+code: gross 30, tare 10, price 2, driver and strength as
        /// codes, approved/voided as given.
        /// </summary>
        private static void Seed(string code = null, bool verify = false, bool used = false, string plan = "")
        {
            // App.Main is evaluated before any rows are written; the type it returns is discarded.
            App.Main.GetType();
            // The three base rows are strength type 02 with ratio 2.5, driver type 13, and place
            // type 08, matching what the pickers list for each box.
            DbHelper.Execute("delete from D_Base where code like 'OD%'");
            DbHelper.Execute("insert into D_Base (code, Name, Type, Rank) values ('OD-C30', 'ODC30', '02', 2.5), ('OD-D1', 'OD司机', '13', 0),"
                + " ('OD-P1', 'OD地点', '08', 0)");
            DbHelper.Execute("delete from D_Plan where Plan_Code = 'OD-PL'");
            // The plan starts with 100 in both Plan_Num and Plan_SpareNum. Later tests expect 70
            // after a net of 30 is drawn, 120 after a void returns 20, and a refusal when a net of
            // 120 is 20 over the balance.
            DbHelper.Execute("insert into D_Plan (Plan_Code, Plan_Name, Plan_Strength, Plan_CountWay, Plan_Num, Plan_SpareNum, Remark, Plan_Used)"
                + " values ('OD-PL', 'OD工程', 'OD-C30', '01', 100, 100, '0', 0)");
            if (code == null)
                return;
            DbHelper.Execute("delete from D_Saver where Code = @p0", code);
            // Every seeded ticket has net 20 = 30 − 10 and money 40 = 20 × 2, and its three
            // weighing times share @p3. The plate is 苏A followed by the ticket code.
            DbHelper.Execute("insert into D_Saver (Code, Type, CarCode, Driver, Strength, Plan_Code, Gross, Tare, Net, EndNet, Price, Money, Cube,"
                + " G_Time, T_Time, N_Time, G_Oper, T_Oper, State, Verify, Used) values (@p0, '02', @p1, 'OD-D1', 'OD-C30', @p2, 30, 10, 20, 20, 2, 40, 8,"
                + " @p3, @p3, @p3, '002', '002', 1, @p4, @p5)", code, "苏A" + code, plan, DateTime.Now, verify, used);
        }

        /// <summary>
        /// Clicks the 数据维护 menu entry of mode judge and runs act in the window (and the acts of the
        /// further dialogs it opens); returns the message boxes' texts.
        /// </summary>
        private static List<string> Open(string judge, Action<Form> act, Dictionary<string, Action<Form>> more = null)
        {
            // The caller's dictionary, if given, is changed in place: the window's own handler is
            // stored under OperData, overwriting any entry there.
            Dictionary<string, Action<Form>> dialogs = more ?? new Dictionary<string, Action<Form>>();
            dialogs["OperData"] = act;
            // The mode is chosen by the menu item's name suffix, so Open("4") clicks
            // Menu_OperData4.
            return App.Run(() => ((ToolStripMenuItem)App.Main.MainMenuStrip.Items["Menu_OperData"]).DropDownItems["Menu_OperData" + judge].PerformClick(),
                dialogs);
        }

        /// <summary>
        /// Types text into the box (which has the focus, as when a user types).
        /// </summary>
        private static void Type(Form f, string name, string text)
        {
            VehicleUi.Field<WinControl>(f, name).Focus();
            VehicleUi.Field<WinControl>(f, name).Text = text;
        }

        private static void Enter(Form f, string name, string text)
        {
            Type(f, name, text);
            // The Enter key is raised after typing so that a typed name is resolved to its code in
            // the box's Tag, as Txt_Driver becomes OD-D1.
            VehicleUi.Raise(VehicleUi.Field<WinControl>(f, name), "OnKeyDown", new KeyEventArgs(Keys.Enter));
        }

        /// <summary>
        /// Types the ticket number and presses 查询.
        /// </summary>
        private static void Lookup(Form f, string code)
        {
            // The number box is set without focus. The same button3 clears all boxes in mode 0,
            // and with an empty number it opens the search conditions.
            VehicleUi.Field<WinControl>(f, "textBox1").Text = code;
            VehicleUi.Click(f, "button3");
        }

        private static decimal Spare()
        {
            return (decimal)DbHelper.Query("select Plan_SpareNum from D_Plan where Plan_Code = 'OD-PL'").Tables[0].Rows[0][0];
        }

        private static DataRow Ticket(string code)
        {
            // Rows[0] throws if the code has no row, so a missing ticket fails the test at this
            // point.
            return DbHelper.Query("select * from D_Saver where Code = @p0", code).Tables[0].Rows[0];
        }

        private static List<string> Work(string code)
        {
            // Ordering by ID returns the work codes in the order they were logged.
            return DbHelper.Query("select WorkCode from DL_Maintenance where SaverCode = @p0 order by ID", code).Tables[0].Rows
                .Cast<DataRow>().Select(r => r[0].ToString()).ToList();
        }

        [Fact]
        public void AddRefusesMissingPlateEmptyWeightsAndNegativeNetThenSavesANumberedTicket()
        {
            Seed();
            string number = null, next = null;
            List<string> texts = Open("0", f =>
            {
                // The number is read before saving, because a successful save advances label2 to
                // the next one.
                number = VehicleUi.Field<WinControl>(f, "label2").Text;
                // Each failed save adds one text: first with no plate, then with a plate but no
                // weights, then with tare 30 above gross 10. Only the last save, with valid
                // weights, succeeds.
                VehicleUi.Click(f, "button2");
                Type(f, "Txt_CarCode", "苏AOD01");
                VehicleUi.Click(f, "button2");
                Type(f, "FloatTxt_Gross", "10");
                Type(f, "FloatTxt_Tare", "30");
                VehicleUi.Click(f, "button2");
                Type(f, "FloatTxt_Gross", "30");
                Type(f, "FloatTxt_Tare", "10");
                Type(f, "FloatTxt_Price", "2");
                Enter(f, "Txt_Driver", "OD司机");
                VehicleUi.Click(f, "button2");
                next = VehicleUi.Field<WinControl>(f, "label2").Text;
                Assert.Equal("", VehicleUi.Field<WinControl>(f, "Txt_CarCode").Text);
                f.Close();
            });
            Assert.Equal(new[] { "车号不能为空！", "数据不全！", "皮重大于毛重，数据错误！", "添加成功！" }, texts);
            DataRow t = Ticket(number);
            // The expected Money of 40 is the net of 20 times the typed price of 2. G_Oper is 001
            // here, whereas the seeded tickets use 002.
            Assert.Equal(new object[] { "02", "苏AOD01", "OD-D1", 30m, 10m, 20m, 20m, 40m, "001", true, false, false },
                new[] { "Type", "CarCode", "Driver", "Gross", "Tare", "Net", "EndNet", "Money", "G_Oper", "State", "Verify", "Used" }.Select(c => t[c]));
            // The first eight characters are kept and the rest counts up in four digits; a number
            // ending 0007 would be followed by one ending 0008.
            Assert.Equal(number.Substring(0, 8) + (int.Parse(number.Substring(8)) + 1).ToString("0000"), next);
            // A single add logs work code 003 and only an after-image, with Flag 1 read back as a
            // long.
            Assert.Equal(new[] { "003" }, Work(number));
            Assert.Equal(1L, DbHelper.Query("select Flag from DL_Modify where Code = @p0", number).Tables[0].Rows[0][0]);
        }

        [Fact]
        public void APriceThatIsNotANumberCountsAsNoPriceInTheMoneyAndTheSavedTicket()
        {
            Seed();
            string number = null, money = null;
            List<string> texts = Open("0", f =>
            {
                number = VehicleUi.Field<WinControl>(f, "label2").Text;
                Type(f, "Txt_CarCode", "苏AOD09");
                Type(f, "FloatTxt_Gross", "30");
                Type(f, "FloatTxt_Tare", "10");
                // A price of "." makes the money box show 0, and the ticket is saved with Price
                // and Money both 0.
                Type(f, "FloatTxt_Price", ".");
                money = VehicleUi.Field<WinControl>(f, "FloatTxt_Money").Text;
                VehicleUi.Click(f, "button2");
                f.Close();
            });
            Assert.Equal("0", money);
            Assert.Equal(new[] { "添加成功！" }, texts);
            Assert.Equal(new object[] { 0m, 0m }, new[] { "Price", "Money" }.Select(c => Ticket(number)[c]));
        }

        [Fact]
        public void StationModeShowsOnlyTheSandPageAndComputesAndSavesItsTicket()
        {
            Seed();
            // Config.dll next to the main assembly is edited as text. Switching the line-start
            // Type=0 to Type=1 starts the window in station mode, and finally writes the old text
            // back even if the run throws.
            string config = Path.Combine(Path.GetDirectoryName(typeof(MainFrm).Assembly.Location), "Config.dll");
            string ini = File.ReadAllText(config);
            string number = null, net = null;
            List<string> texts;
            File.WriteAllText(config, ini.Replace("\nType=0", "\nType=1"));
            try
            {
                texts = Open("0", f =>
                {
                    number = VehicleUi.Field<WinControl>(f, "label2").Text;
                    // In station mode the sand page's boxes, with suffix 1, take the input; net 20
                    // = 30 − 10, and the ticket is saved with Type 01.
                    Type(f, "Txt_CarCode1", "苏AOD08");
                    Type(f, "FloatTxt_Gross1", "30");
                    Type(f, "FloatTxt_Tare1", "10");
                    net = VehicleUi.Field<WinControl>(f, "FloatTxt_Net1").Text;
                    VehicleUi.Click(f, "button2");
                    f.Close();
                });
            }
            finally
            {
                File.WriteAllText(config, ini);
            }
            Assert.Equal("20", net);
            Assert.Equal(new[] { "添加成功！" }, texts);
            Assert.Equal(new object[] { "01", "苏AOD08", 20m }, new[] { "Type", "CarCode", "EndNet" }.Select(c => Ticket(number)[c]));
        }

        [Fact]
        public void LookupLoadsNamesCodesStatusAndRatioAndRefusesAnUnknownNumber()
        {
            // The unknown OD9999 adds the only message. Loading OD0101 shows names in place of the
            // stored codes and keeps the driver's code in Tag. It also shows the strength's ratio
            // 2.5 taken from its base row, the ticket's cube of 8, and the approval and void
            // status in label3.
            Seed("OD0101", verify: true);
            Dictionary<string, object> seen = new Dictionary<string, object>();
            List<string> texts = Open("1", f =>
            {
                Lookup(f, "OD9999");
                Lookup(f, "OD0101");
                foreach (string name in new[] { "Txt_CarCode", "Txt_Driver", "Txt_Strength", "Txt_Scube", "FloatTxt_Cube", "label3" })
                    seen[name] = VehicleUi.Field<WinControl>(f, name).Text;
                seen["tag"] = VehicleUi.Field<WinControl>(f, "Txt_Driver").Tag;
                f.Close();
            });
            Assert.Equal(new[] { "该编号不存在！" }, texts);
            Assert.Equal("苏AOD0101", seen["Txt_CarCode"]);
            Assert.Equal("OD司机", seen["Txt_Driver"]);
            Assert.Equal("OD-D1", seen["tag"]);
            Assert.Equal("ODC30", seen["Txt_Strength"]);
            Assert.Equal("2.5", seen["Txt_Scube"]);
            Assert.Equal("8", seen["FloatTxt_Cube"]);
            Assert.Equal("已审核 　未作废", seen["label3"]);
        }

        [Fact]
        public void EditSavesAndLogsBeforeAndAfterButRefusesApprovedOrVoidedTickets()
        {
            Seed("OD0201");
            // OD0202 is marked voided, so its edit is refused and its gross stays 30.
            Seed("OD0202", used: true);
            List<string> texts = Open("1", f =>
            {
                Lookup(f, "OD0202");
                VehicleUi.Click(f, "button2");
                Lookup(f, "OD0201");
                // Gross 35 gives net 25 and money 50 at price 2. The log then holds Flag 0 with
                // the old gross of 30 and Flag 1 with the new 35.
                Type(f, "FloatTxt_Gross", "35");
                VehicleUi.Click(f, "button2");
            });
            Assert.Equal(new[] { "已审核或已作废的数据不能修改！", "修改成功！" }, texts);
            DataRow t = Ticket("OD0201");
            Assert.Equal(new object[] { 35m, 25m, 50m, "OD-D1", "OD-C30", "001" },
                new[] { "Gross", "Net", "Money", "Driver", "Strength", "Updata_Oper" }.Select(c => t[c]));
            Assert.Equal(30m, Ticket("OD0202")["Gross"]);
            Assert.Equal(new[] { "002", "002" }, Work("OD0201"));
            DataTable log = DbHelper.Query("select Flag, Gross from DL_Modify where Code = 'OD0201' order by ID, Flag").Tables[0];
            Assert.Equal(new object[] { 0L, 30m, 1L, 35m }, log.Rows.Cast<DataRow>().SelectMany(r => r.ItemArray));
        }

        [Fact]
        public void ApproveAndUnapproveChangeTheStateOnceAndLogIt()
        {
            Seed("OD0301");
            List<string> texts = new List<string>();
            // The modes run approve, approve again, unapprove, unapprove again. Only the two
            // successes log work, 005 and 006, and the ticket ends unapproved. The window is
            // closed only when it is still shown after the click.
            foreach (string mode in new[] { "2", "2", "3", "3" })
                texts.AddRange(Open(mode, f =>
                {
                    Lookup(f, "OD0301");
                    VehicleUi.Click(f, "button2");
                    if (f.Visible)
                        f.Close();
                }));
            Assert.Equal(new[] { "审核成功！", "已审核或已作废的数据不能审核！", "反审核成功！", "未审核或已作废的数据不能反审核！" }, texts);
            Assert.False((bool)Ticket("OD0301")["Verify"]);
            Assert.Equal(new[] { "005", "006" }, Work("OD0301"));
        }

        [Fact]
        public void AddWithAPickedPlanRefusesMoreThanItsBalanceAndDrawsItDown()
        {
            Seed();
            string number = null;
            object[] seen = null;
            List<string> texts = Open("0", f =>
            {
                number = VehicleUi.Field<WinControl>(f, "label2").Text;
                // Btn_Plan_Name opens the Plan dialog. The double-click on OD-PL fills the plan
                // box, with its code in Tag, and also the plan's strength as name and code.
                VehicleUi.Click(f, "Btn_Plan_Name");
                seen = new object[] { VehicleUi.Field<WinControl>(f, "Txt_Plan_Name").Text, VehicleUi.Field<WinControl>(f, "Txt_Plan_Name").Tag, VehicleUi.Field<WinControl>(f, "Txt_Strength").Text, VehicleUi.Field<WinControl>(f, "Txt_Strength").Tag };
                Type(f, "Txt_CarCode", "苏AOD03");
                // A net of 120 = 130 − 10 exceeds the balance of 100 by the 20 shown in the
                // message. Gross 40 then gives a net of 30, which saves and leaves a balance of
                // 70.
                Type(f, "FloatTxt_Gross", "130");
                Type(f, "FloatTxt_Tare", "10");
                VehicleUi.Click(f, "button2");
                Type(f, "FloatTxt_Gross", "40");
                VehicleUi.Click(f, "button2");
                f.Close();
            }, new Dictionary<string, Action<Form>>
            {
                { "Plan", d =>
                    {
                        DataGridView grid = VehicleUi.Field<DataGridView>(d, "Dgv_Plan");
                        VehicleUi.Raise(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, VehicleUi.Select(grid, "Col_PlanCode", "OD-PL")));
                    }
                }
            });
            Assert.Equal(new object[] { "OD工程", "OD-PL", "ODC30", "OD-C30" }, seen);
            Assert.Equal(new[] { "已经超出工程重量[20]，不能添加！", "添加成功！" }, texts);
            Assert.Equal("OD-PL", Ticket(number)["Plan_Code"]);
            Assert.Equal(70m, Spare());
        }

        [Fact]
        public void VoidAndUnvoidChangeTheStateReturnAndTakeThePlanBalanceAndLogIt()
        {
            Seed("OD0401", plan: "OD-PL");
            List<string> texts = new List<string>();
            List<decimal> spare = new List<decimal>();
            // Voiding returns the ticket's net of 20 to the plan (100 to 120). The second void is
            // refused and leaves the balance alone. Unvoiding takes the 20 back (120 to 100) and
            // logs 001, after the void's 007.
            foreach (string mode in new[] { "4", "4", "5" })
            {
                texts.AddRange(Open(mode, f =>
                {
                    Lookup(f, "OD0401");
                    VehicleUi.Click(f, "button2");
                    if (f.Visible)
                        f.Close();
                }));
                spare.Add(Spare());
            }
            Assert.Equal(new[] { "作废成功！", "已审核或已作废的数据不能作废！", "反作废成功！" }, texts);
            Assert.Equal(new[] { 120m, 120m, 100m }, spare);
            Assert.False((bool)Ticket("OD0401")["Used"]);
            Assert.Equal(new[] { "007", "001" }, Work("OD0401"));
        }

        [Fact]
        public void VoidingASandTicketLookedUpAfterAPlannedOneLeavesThePlanBalance()
        {
            Seed("OD0402", plan: "OD-PL");
            Seed("OD0403");
            // A type 01 sand ticket without a plan is looked up after a planned one. Voiding it
            // leaves the balance at 100, so the earlier lookup's plan is not credited.
            DbHelper.Execute("update D_Saver set Type = '01' where Code = 'OD0403'");
            List<string> texts = Open("4", f =>
            {
                Lookup(f, "OD0402");
                Lookup(f, "OD0403");
                VehicleUi.Click(f, "button2");
            });
            Assert.Equal(new[] { "作废成功！" }, texts);
            Assert.True((bool)Ticket("OD0403")["Used"]);
            Assert.Equal(100m, Spare());
        }

        [Fact]
        public void SearchWithoutANumberOpensTheConditionsThatListTheTickets()
        {
            Seed("OD0701");
            List<string> codes = null;
            // Pressing 查询 with an empty number opens Search_Conditions. Its part-plate filter
            // AOD07 lists the matching tickets in a Search_Info child of the main window, which is
            // read in a second App.Run and then closed.
            Open("1", f => VehicleUi.Click(f, "button3"), new Dictionary<string, Action<Form>>
            {
                { "Search_Conditions", d =>
                    {
                        VehicleUi.Field<WinControl>(d, "Txt_CarCode").Text = "AOD07";
                        VehicleUi.Click(d, "Btn_Search");
                    }
                }
            });
            App.Run(() =>
            {
                Form info = MainFrm.FrmMain.MdiChildren.Single(m => m.Name == "Search_Info");
                codes = VehicleUi.Column(VehicleUi.Field<DataGridView>(info, "Dgv"), "编号");
                info.Close();
            });
            Assert.Equal(new[] { "OD0701" }, codes);
        }

        [Fact]
        public void ReprintWritesTheTicketThroughTheReport()
        {
            Seed("OD0601");
            // The old report file is deleted first, so the text checked below can only come from
            // this reprint; the reprint shows no message box.
            string file = Path.Combine(Directory.GetCurrentDirectory(), "Bill", "出厂单.txt");
            File.Delete(file);
            List<string> texts = Open("6", f =>
            {
                Lookup(f, "OD0601");
                VehicleUi.Click(f, "button2");
                f.Close();
            });
            Assert.Empty(texts);
            Assert.Contains("车号：苏AOD0601", File.ReadAllText(file));
            Assert.Contains("磅单 补打", File.ReadAllText(file));
        }

        [Fact]
        public void RefreshClearsBoxesAndCodesAndCancelEndsTheRunLog()
        {
            Seed();
            string run = null;
            object picked = null;
            object[] seen = null;
            Open("0", f =>
            {
                // My_RunCode holds the DL_Run row's ID. After button1 the row has End_Time set and
                // the name 添加数据.
                run = VehicleUi.Field<string>(f, "My_RunCode");
                Type(f, "Txt_CarCode", "苏AOD02");
                Type(f, "FloatTxt_Gross", "30");
                Enter(f, "Txt_Place1", "OD地点");
                picked = VehicleUi.Field<WinControl>(f, "Txt_Place1").Tag;
                // Besides emptying the text boxes, button3 resets the gross box to "0" and clears
                // the place's Tag.
                VehicleUi.Click(f, "button3");
                seen = new object[] { VehicleUi.Field<WinControl>(f, "Txt_CarCode").Text, VehicleUi.Field<WinControl>(f, "FloatTxt_Gross").Text, VehicleUi.Field<WinControl>(f, "Txt_Place1").Text, VehicleUi.Field<WinControl>(f, "Txt_Place1").Tag };
                VehicleUi.Click(f, "button1");
            });
            Assert.Equal("OD-P1", picked);
            Assert.Equal(new object[] { "", "0", "", "" }, seen);
            DataRow r = DbHelper.Query("select Name, End_Time from DL_Run where ID = @p0", run).Tables[0].Rows[0];
            Assert.Equal("添加数据", r["Name"]);
            Assert.IsType<DateTime>(r["End_Time"]);
        }

        [Fact]
        public void WeightMoneyVolumeAndRatesFollowTyping()
        {
            Seed();
            string[] concrete = null, sand = null;
            Open("0", f =>
            {
                Enter(f, "Txt_Strength", "ODC30");
                Type(f, "FloatTxt_Gross", "40");
                Type(f, "FloatTxt_Tare", "15");
                Type(f, "FloatTxt_Price", "3");
                // With ratio 2.5, gross 40, tare 15 and price 3, the expected values give net 25,
                // money 75 and cube 10, which is 25 ÷ 2.5.
                concrete = new[] { "Txt_Scube", "FloatTxt_Net", "FloatTxt_EndNet", "FloatTxt_Money", "FloatTxt_Cube" }.Select(n => VehicleUi.Field<WinControl>(f, n).Text).ToArray();
                ((TabControl)VehicleUi.Field<WinControl>(f, "TC_Weight")).SelectedIndex = 1;
                Type(f, "FloatTxt_Gross1", "50");
                Type(f, "FloatTxt_Tare1", "10");
                Type(f, "FloatTxt_DeductRate1", "10");
                Type(f, "FloatTxt_Impurity1", "2");
                // With gross 50 and tare 10 (net 40), a deduct rate of 10 gives 4.0. An impurity
                // of 2 is shown as a rate of 5.00, and the end net is 34.0 = 40 − 4 − 2.
                sand = new[] { "FloatTxt_Net1", "FloatTxt_DeductWei1", "FloatTxt_ImpurityRate1", "FloatTxt_EndNet1" }.Select(n => VehicleUi.Field<WinControl>(f, n).Text).ToArray();
                f.Close();
            });
            Assert.Equal(new[] { "2.5", "25", "25", "75", "10" }, concrete);
            Assert.Equal(new[] { "40", "4.0", "5.00", "34.0" }, sand);
        }

        [Fact]
        public void PickerAndPlateKeypadFillTheBoxes()
        {
            Seed();
            object[] seen = null;
            Open("0", f =>
            {
                // Enter in the driver picker returns OD-D1's name and code. The six keypad clicks
                // and Btn_Save are expected to write 京A120 into the plate box.
                VehicleUi.Click(f, "Btn_Driver");
                VehicleUi.Click(f, "Btn_CarCode");
                seen = new object[] { VehicleUi.Field<WinControl>(f, "Txt_Driver").Text, VehicleUi.Field<WinControl>(f, "Txt_Driver").Tag, VehicleUi.Field<WinControl>(f, "Txt_CarCode").Text };
                f.Close();
            }, new Dictionary<string, Action<Form>>
            {
                { "D_Operate", d =>
                    {
                        VehicleUi.Select(VehicleUi.Field<DataGridView>(d, "Gv_Operate"), "Col_Code", "OD-D1");
                        VehicleUi.Raise(d, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                    }
                },
                { "CarCode_Add", d =>
                    {
                        foreach (string key in new[] { "bnt51", "bnt1", "bnt51", "bnt92", "bnt93", "bnt91" })
                            VehicleUi.Click(d, key);
                        VehicleUi.Click(d, "Btn_Save");
                    }
                }
            });
            Assert.Equal(new object[] { "OD司机", "OD-D1", "京A120" }, seen);
        }

        [Fact]
        public void LeavingABoxWithUnmatchedTextOpensThePickerOnThatTextAndThePickFillsIt()
        {
            Seed();
            List<object> seen = new List<object>();
            Open("0", f =>
            {
                // Each box gets a code rather than a name, and focus then moves to Txt_Card. That
                // opens D_Operate with the typed text in Sflag, and picking that row puts the name
                // in Text and the code in Tag; the strength pick also fills the ratio 2.5.
                foreach (string[] typed in new[] { new[] { "Txt_Strength", "OD-C30" }, new[] { "Txt_Driver", "OD-D1" }, new[] { "Txt_Place1", "OD-P1" } })
                {
                    Type(f, typed[0], typed[1]);
                    VehicleUi.Field<WinControl>(f, "Txt_Card").Focus();
                    seen.Add(VehicleUi.Field<WinControl>(f, typed[0]).Text);
                    seen.Add(VehicleUi.Field<WinControl>(f, typed[0]).Tag);
                }
                seen.Add(VehicleUi.Field<WinControl>(f, "Txt_Scube").Text);
                f.Close();
            }, VehicleUi.Dialog("D_Operate", d =>
            {
                VehicleUi.Select(VehicleUi.Field<DataGridView>(d, "Gv_Operate"), "Col_Code", ((SOLRONOR.Weight.D_Operate)d).Sflag);
                VehicleUi.Raise(d, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            }));
            Assert.Equal(new object[] { "ODC30", "OD-C30", "OD司机", "OD-D1", "OD地点", "OD-P1", "2.5" }, seen);
        }
    }
}
