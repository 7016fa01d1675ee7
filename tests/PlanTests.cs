/*
 * Seeds its own H4 rows and drives the plan management window (PlanInfo, opened from Menu_Plan)
 * through its buttons, grid and boxes. It then checks both the window and the D_Plan and
 * DL_PlanAdd rows it writes. PlanUi holds the shared parts: Seed rebuilds the H4 data, With seeds
 * and then opens the window for a test body, and small helpers read the grid, boxes, tags and
 * saved plan rows. Actions on the window run inside App.Run, and tests compare its returned list
 * with the message texts they expect. Dialogs the window opens are answered by handlers registered
 * with VehicleUi.Dialog under the dialog's window name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SOLRONOR.DAL;
using SOLRONOR.StaticMain;
using Xunit;
using WinControl = System.Windows.Forms.Control;

namespace SOLRONOR.Tests
{
    /// <summary>
    /// What the plan tests and the plan picker tests share: their own rows (codes starting "H4") and
    /// 计划管理 opened from the main menu. Plans: H4-W weight 100 (40 left), H4-M money 500, H4-T time,
    /// H4-X voided; weighings H4S1 (H4-W), H4S2 (H4-M), H4S3 (H4-W at another strength); one top-up each
    /// for H4-W and H4-M.
    /// </summary>
    internal static class PlanUi
    {
        /// <summary>
        /// The picker tests call this too, so changing a seed value can break asserts in both
        /// files.
        /// </summary>
        public static void Seed()
        {
            // The value is discarded; the line only makes sure App.Main has been read before the
            // first database statement runs.
            App.Main.GetType();
            // Deleting every H4-prefixed row in all four tables lets the inserts below, and codes
            // that tests add such as H4-N or H4-A, start from nothing on each run instead of
            // colliding with leftovers.
            DbHelper.Execute("delete from D_Plan where Plan_Code like 'H4%'");
            DbHelper.Execute("delete from D_Base where code like 'H4%'");
            DbHelper.Execute("delete from D_Saver where Code like 'H4%'");
            DbHelper.Execute("delete from DL_PlanAdd where Plan_Code like 'H4%'");
            // Type groups the rows by lookup category; the lookup test pairs Strength with H4S2
            // (02), Impervious with H4I1 (03), ConcreteWay with H4W1 (04), ConcretePlace with H4P1
            // (05), Slump with H4L1 (06) and Accept with H4A1 (10).
            DbHelper.Execute("insert into D_Base (code, Name, Type) values ('H4S1', 'H4C30', '02'), ('H4S2', 'H4C40', '02'),"
                + " ('H4I1', 'H4P6', '03'), ('H4W1', 'H4泵送', '04'), ('H4P1', 'H4基础', '05'), ('H4L1', 'H4坍180', '06'), ('H4A1', 'H4收货甲', '10')");
            // Plans store lookup codes, not names; Plan_CountWay 01, 02, 03 appears as weight,
            // money and time, and Plan_Used 1 marks H4-X voided. H4-W has a total of 100 with 40
            // left and remark 30, H4-M has 500 money with all 500 left, and H4-T only has a
            // period.
            DbHelper.Execute("insert into D_Plan (Plan_Code, Plan_Name, Plan_Accept, Plan_Strength, Plan_Impervious, Plan_Slump, Plan_ConcreteWay,"
                + " Plan_ConcretePlace, Plan_CountWay, Plan_Num, Plan_SpareNum, Plan_Money, Plan_SpareMoney, Begin_Time, End_Time, Remark, Plan_Used) values"
                + " ('H4-W', 'H4工程W', 'H4A1', 'H4S1', 'H4I1', 'H4L1', 'H4W1', 'H4P1', '01', 100, 40, 0, 0, '', '', '30', 0),"
                + " ('H4-M', 'H4工程M', '', 'H4S2', '', '', '', '', '02', 0, 0, 500, 500, '', '', '0', 0),"
                + " ('H4-T', 'H4工程T', '', '', '', '', '', '', '03', 0, 0, 0, 0, '2024-01-02 08:00:00', '2030-12-31 18:30:00', '0', 0),"
                + " ('H4-X', 'H4工程X', '', '', '', '', '', '', '01', 10, 10, 0, 0, '', '', '0', 1)");
            // Weighings link to a plan by Plan_Code; H4S3 is on H4-W but at strength H4S2, which
            // the report test uses to show that only H4S1 is listed.
            DbHelper.Execute("insert into D_Saver (Code, CarCode, Plan_Code, Strength, Impervious, Slump, ConcreteWay, ConcretePlace) values"
                + " ('H4S1', '京H4001', 'H4-W', 'H4S1', 'H4I1', 'H4L1', 'H4W1', 'H4P1'), ('H4S2', '京H4002', 'H4-M', 'H4S2', '', '', '', ''),"
                + " ('H4S3', '京H4003', 'H4-W', 'H4S2', 'H4I1', 'H4L1', 'H4W1', 'H4P1')");
            // One top-up row per plan, 10 for H4-W and 20 for H4-M, gives the history dialog
            // something to list.
            DbHelper.Execute("insert into DL_PlanAdd (Plan_Code, Plan_Name, Number) values ('H4-W', 'H4工程W', 10), ('H4-M', 'H4工程M', 20)");
        }

        public static void With(Action<Form> body)
        {
            Seed();
            VehicleUi.With("Menu_Plan", "PlanInfo", body);
        }

        public static DataGridView Grid(Form win)
        {
            // Dgv is the list in PlanInfo; the picker's grid is a separate field, Dgv_Plan.
            return VehicleUi.Field<DataGridView>(win, "Dgv");
        }

        /// <summary>
        /// Clicks the plan's row in the list (on the UI thread).
        /// </summary>
        public static void Load(Form win, string code)
        {
            // Select makes the row with that code current and returns its index; raising
            // OnCellClick on it then runs the same handler a mouse click would, which fills the
            // form from that plan.
            int row = VehicleUi.Select(Grid(win), "Col_Code", code);
            VehicleUi.Raise(Grid(win), "OnCellClick", new DataGridViewCellEventArgs(2, row));
        }

        public static void Set(Form win, string box, string text)
        {
            // Setting Text directly raises TextChanged but no key events, so tests that need a
            // KeyUp or KeyDown handler raise it themselves.
            VehicleUi.Field<WinControl>(win, box).Text = text;
        }

        public static object Tag(Form win, string box)
        {
            // Lookup boxes show a name in Text and keep the D_Base code in Tag; this reads the
            // code.
            return VehicleUi.Ui(() => VehicleUi.Field<WinControl>(win, box).Tag);
        }

        public static bool Red(Form win, string code)
        {
            // First throws when no row has the code. Color equality also compares the known-color
            // name, so only a foreground set to Color.Red itself counts; an equal value built from
            // ARGB numbers would not match.
            return VehicleUi.Ui(() => Grid(win).Rows.Cast<DataGridViewRow>()
                .First(r => Convert.ToString(r.Cells["Col_Code"].Value) == code).DefaultCellStyle.ForeColor == Color.Red);
        }

        public static DataRow Plan(string code)
        {
            // The code is passed as parameter @p0, not spliced into the SQL. Returning null for a
            // missing plan lets the refusal test show that nothing was saved.
            DataTable dt = DbHelper.Query("select * from D_Plan where Plan_Code = @p0", code).Tables[0];
            return dt.Rows.Count == 0 ? null : dt.Rows[0];
        }
    }

    public class PlanTests
    {
        [Fact]
        public void MenuOpensThePlanListWithNamesAndVoidedRowsRed()
        {
            PlanUi.With(win =>
            {
                // The grid shows names for stored codes: H4-W's strength H4S1 appears as H4C30 and
                // its count way 01 as 重量计量. H4-X, voided, is painted red, while active H4-W is
                // not.
                List<string> codes = VehicleUi.Column(PlanUi.Grid(win), "Col_Code");
                int w = codes.IndexOf("H4-W");
                Assert.Equal("H4C30", VehicleUi.Column(PlanUi.Grid(win), "Col_Strength")[w]);
                Assert.Equal("重量计量", VehicleUi.Column(PlanUi.Grid(win), "Col_CountWay")[w]);
                Assert.True(PlanUi.Red(win, "H4-X"));
                Assert.False(PlanUi.Red(win, "H4-W"));
            });
        }

        [Fact]
        public void CountWayChoosesTheWeightMoneyOrTimeBoxes()
        {
            PlanUi.With(win =>
            {
                ComboBox way = VehicleUi.Field<ComboBox>(win, "com_CountWay");
                // The item order matches the saved codes: index 0, 1 and 2 are stored as 01, 02
                // and 03, as the add and load tests show.
                Assert.Equal(new[] { "重量计量", "金额计量", "时间计量" }, VehicleUi.Ui(() => way.Items.Cast<object>().Select(i => i.ToString()).ToArray()));
                // Money relabels the plan boxes; time then hides the amount box and shows the
                // end-date picker instead.
                App.Run(() => way.SelectedIndex = 1);
                Assert.Equal("计划金额", VehicleUi.Ui(() => VehicleUi.Field<WinControl>(win, "lab_Plan1").Text));
                Assert.Equal("追加金额：", VehicleUi.Ui(() => VehicleUi.Field<WinControl>(win, "Lab_SuperAdd").Text));
                App.Run(() => way.SelectedIndex = 2);
                Assert.False(VehicleUi.Ui(() => VehicleUi.Field<WinControl>(win, "Txt_Plan1").Visible));
                Assert.True(VehicleUi.Ui(() => VehicleUi.Field<WinControl>(win, "DPK_EndDate").Visible));
            });
        }

        [Fact]
        public void RowClickAndEnterInTheCodeBoxLoadAPlan()
        {
            PlanUi.With(win =>
            {
                // Loading shows names in the lookup boxes and keeps codes in their tags; the total
                // 100, remainder 40 and remark 30 come straight from the seed row.
                App.Run(() => PlanUi.Load(win, "H4-W"));
                Assert.Equal("H4工程W", VehicleUi.Text(win, "Txt_Name"));
                Assert.Equal("H4坍180", VehicleUi.Text(win, "Txt_Slump"));
                Assert.Equal("H4L1", PlanUi.Tag(win, "Txt_Slump"));
                Assert.Equal("H4S1", PlanUi.Tag(win, "Txt_Strength"));
                Assert.Equal("100", VehicleUi.Text(win, "Txt_Plan1"));
                Assert.Equal("40", VehicleUi.Text(win, "Txt_Plan2"));
                Assert.Equal("30", VehicleUi.Text(win, "Txt_Remark"));
                // After a load the code box is read-only, and top-up is enabled for this weight
                // plan.
                Assert.True(VehicleUi.Ui(() => VehicleUi.Field<System.Windows.Forms.TextBox>(win, "Txt_Code").ReadOnly));
                Assert.True(VehicleUi.Ui(() => VehicleUi.Field<WinControl>(win, "Btn_SuperAdd").Enabled));

                App.Run(() =>
                {
                    // Add first clears the loaded plan and frees the code box. Enter there then
                    // loads the typed code, here time plan H4-T: its 03 count way selects index 2,
                    // and its stored begin date and end time fill the pickers.
                    VehicleUi.Click(win, "Btn_Add");
                    WinControl code = VehicleUi.Field<WinControl>(win, "Txt_Code");
                    code.Text = "H4-T";
                    VehicleUi.Raise(code, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                });
                Assert.Equal("H4工程T", VehicleUi.Text(win, "Txt_Name"));
                Assert.Equal(2, VehicleUi.Ui(() => VehicleUi.Field<ComboBox>(win, "com_CountWay").SelectedIndex));
                Assert.Equal(new DateTime(2024, 1, 2), VehicleUi.Ui(() => VehicleUi.Field<DateTimePicker>(win, "DPK_BeginDate").Value.Date));
                Assert.Equal(new TimeSpan(18, 30, 0), VehicleUi.Ui(() => VehicleUi.Field<DateTimePicker>(win, "DPK_EndTime").Value.TimeOfDay));
            });
        }

        [Fact]
        public void TheSixLookupBoxesPickFromTheirCategory()
        {
            PlanUi.With(win =>
            {
                // Each entry holds a box suffix, the D_Base code to choose in the picker, and the
                // name the box must then show; button and text box names are built from the
                // suffix.
                string[][] boxes = { new[] { "Strength", "H4S2", "H4C40" }, new[] { "Impervious", "H4I1", "H4P6" }, new[] { "ConcreteWay", "H4W1", "H4泵送" },
                    new[] { "ConcretePlace", "H4P1", "H4基础" }, new[] { "Slump", "H4L1", "H4坍180" }, new[] { "Accept", "H4A1", "H4收货甲" } };
                foreach (string[] b in boxes)
                {
                    // The D_Operate handler picks the row by code and confirms it with Btn_Save.
                    App.Run(() => VehicleUi.Click(win, "Btn_" + b[0]), VehicleUi.Dialog("D_Operate", d =>
                    {
                        VehicleUi.Select(VehicleUi.Field<DataGridView>(d, "Gv_Operate"), "Col_Code", b[1]);
                        VehicleUi.Click(d, "Btn_Save");
                    }));
                    Assert.Equal(b[2], VehicleUi.Text(win, "Txt_" + b[0]));
                    Assert.Equal(b[1], PlanUi.Tag(win, "Txt_" + b[0]));
                }
                // Enter on a known name takes it without opening the picker.
                bool opened = false;
                App.Run(() =>
                {
                    WinControl strength = VehicleUi.Field<WinControl>(win, "Txt_Strength");
                    strength.Text = "H4C30";
                    VehicleUi.Raise(strength, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                }, VehicleUi.Dialog("D_Operate", d => { opened = true; d.Close(); }));
                // The handler only records that the picker appeared, so opened staying false shows
                // that the exact name H4C30 was matched directly to its code.
                Assert.False(opened);
                Assert.Equal("H4S1", PlanUi.Tag(win, "Txt_Strength"));
                // Leaving a box with a name that matches none opens the picker filtered by it.
                List<string> shown = null;
                App.Run(() =>
                {
                    WinControl slump = VehicleUi.Field<WinControl>(win, "Txt_Slump");
                    // 坍180 is part of H4坍180 but equals no full name, so leaving the box opens the
                    // picker filtered down to that one row.
                    slump.Text = "坍180";
                    VehicleUi.Raise(slump, "OnLeave", EventArgs.Empty);
                }, VehicleUi.Dialog("D_Operate", d =>
                {
                    shown = VehicleUi.Column(VehicleUi.Field<DataGridView>(d, "Gv_Operate"), "Col_Name");
                    VehicleUi.Click(d, "Btn_Save");
                }));
                Assert.Equal(new[] { "H4坍180" }, shown);
                // Confirming in the filtered picker sets the tag to H4L1.
                Assert.Equal("H4L1", PlanUi.Tag(win, "Txt_Slump"));
            });
        }

        [Fact]
        public void AddSavesANewPlanWithoutTheLoadedPlansValues()
        {
            PlanUi.With(win =>
            {
                List<string> texts = App.Run(() =>
                {
                    PlanUi.Load(win, "H4-W");
                    // With a plan loaded, the first click only clears the form.
                    VehicleUi.Click(win, "Btn_Add");
                    // The new plan gets only a code, a name and a total; the lookups stay empty,
                    // showing the cleared form kept nothing of H4-W.
                    PlanUi.Set(win, "Txt_Code", "H4-N");
                    PlanUi.Set(win, "Txt_Name", "H4工程N");
                    PlanUi.Set(win, "Txt_Plan1", "80");
                    // Setting Text raises no key event, so KeyUp is raised by hand to let the
                    // total's handler run as it would after typing; the saved remainder then
                    // equals the total, 80 and 80.
                    VehicleUi.Raise(VehicleUi.Field<WinControl>(win, "Txt_Plan1"), "OnKeyUp", new KeyEventArgs(Keys.D0));
                    VehicleUi.Click(win, "Btn_Add");
                });
                // A single message shows the first Add click, which only cleared the form, showed
                // none.
                Assert.Equal(new[] { "添加成功！" }, texts);
                DataRow row = PlanUi.Plan("H4-N");
                Assert.Equal("H4工程N", row["Plan_Name"]);
                Assert.Equal("01", row["Plan_CountWay"]);
                Assert.Equal(80m, row["Plan_Num"]);
                Assert.Equal(80m, row["Plan_SpareNum"]);
                Assert.Equal(false, row["Plan_Used"]);
                // H4-W had all of these set; empty strings here mean none of them were carried
                // into H4-N.
                foreach (string field in new[] { "Plan_Strength", "Plan_Slump", "Plan_Impervious", "Plan_ConcretePlace", "Plan_Accept" })
                    Assert.Equal("", row[field]);
                // After a successful add the code box is emptied and the list is reread with the
                // new plan.
                Assert.Equal("", VehicleUi.Text(win, "Txt_Code"));
                Assert.Contains("H4-N", VehicleUi.Column(PlanUi.Grid(win), "Col_Code"));
            });
        }

        [Fact]
        public void AddRefusesEmptyCodeEmptyNameAndTakenCode()
        {
            PlanUi.With(win =>
            {
                List<string> texts = new List<string>();
                // Three attempts, in order: no code, no name, and a code already in D_Plan; each
                // yields its own message and writes nothing.
                foreach (string[] t in new[] { new[] { "", "H4工程Y" }, new[] { "H4-Y", "" }, new[] { "H4-W", "H4工程Y" } })
                {
                    texts.AddRange(App.Run(() =>
                    {
                        PlanUi.Set(win, "Txt_Code", t[0]);
                        PlanUi.Set(win, "Txt_Name", t[1]);
                        VehicleUi.Click(win, "Btn_Add");
                    }));
                }
                Assert.Equal(new[] { "编号不能为空！", "工程名称不能为空！", "该编号已经存在！" }, texts);
                Assert.Null(PlanUi.Plan("H4-Y"));
                // H4-W keeps its seeded name, so the duplicate attempt did not overwrite it.
                Assert.Equal("H4工程W", PlanUi.Plan("H4-W")["Plan_Name"]);
            });
        }

        [Fact]
        public void AddATimePlanStoresItsPeriod()
        {
            PlanUi.With(win =>
            {
                App.Run(() =>
                {
                    // Time mode; only the end date and end time are set, each on its own picker.
                    VehicleUi.Field<ComboBox>(win, "com_CountWay").SelectedIndex = 2;
                    PlanUi.Set(win, "Txt_Code", "H4-P");
                    PlanUi.Set(win, "Txt_Name", "H4工程P");
                    VehicleUi.Field<DateTimePicker>(win, "DPK_EndDate").Value = new DateTime(2031, 5, 6);
                    VehicleUi.Field<DateTimePicker>(win, "DPK_EndTime").Value = new DateTime(2031, 5, 6, 17, 0, 0);
                    VehicleUi.Click(win, "Btn_Add");
                });
                DataRow row = PlanUi.Plan("H4-P");
                Assert.Equal("03", row["Plan_CountWay"]);
                // End_Time joins the date from DPK_EndDate with the time from DPK_EndTime, giving
                // 17:00 on the chosen day; the begin picker was left alone and is saved as today.
                Assert.Equal(new DateTime(2031, 5, 6, 17, 0, 0), Convert.ToDateTime(row["End_Time"]));
                Assert.Equal(DateTime.Today, Convert.ToDateTime(row["Begin_Time"]).Date);
            });
        }

        [Fact]
        public void EditSavesTheLoadedPlan()
        {
            PlanUi.With(win =>
            {
                // Edit with nothing loaded refuses and saves nothing.
                List<string> texts = App.Run(() => VehicleUi.Click(win, "Btn_Edit"));
                texts.AddRange(App.Run(() =>
                {
                    PlanUi.Load(win, "H4-W");
                    PlanUi.Set(win, "Txt_Name", "H4工程W2");
                    VehicleUi.Click(win, "Btn_Edit");
                }));
                Assert.Equal(new[] { "请先选中要修改的一条记录！", "修改成功！" }, texts);
                DataRow row = PlanUi.Plan("H4-W");
                Assert.Equal("H4工程W2", row["Plan_Name"]);
                // Only the name changed; the strength and the remainder of 40 are saved back
                // unchanged.
                Assert.Equal("H4S1", row["Plan_Strength"]);
                Assert.Equal(40m, row["Plan_SpareNum"]);
            });
        }

        [Fact]
        public void VoidMarksThePlanAndPaintsItRed()
        {
            PlanUi.With(win =>
            {
                List<string> texts = App.Run(() =>
                {
                    PlanUi.Load(win, "H4-M");
                    // Voiding sets Plan_Used and repaints the row red in the list.
                    VehicleUi.Click(win, "Btn_Used");
                });
                Assert.Equal(new[] { "作废成功！" }, texts);
                Assert.Equal(true, PlanUi.Plan("H4-M")["Plan_Used"]);
                Assert.True(PlanUi.Red(win, "H4-M"));
            });
        }

        [Fact]
        public void RestoreListsVoidedPlansAndRestoresTheChosenOne()
        {
            List<string> listed = null, after = null;
            PlanUi.With(win =>
            {
                // Btn_NoUsed on the main window opens Plan_IsUsed; the button of the same name
                // inside that dialog restores the selected plan.
                App.Run(() => VehicleUi.Click(win, "Btn_NoUsed"), VehicleUi.Dialog("Plan_IsUsed", d =>
                {
                    DataGridView grid = VehicleUi.Field<DataGridView>(d, "Dgv");
                    listed = VehicleUi.Column(grid, "Col_Code");
                    VehicleUi.Select(grid, "Col_Code", "H4-X");
                    VehicleUi.Click(d, "Btn_NoUsed");
                    after = VehicleUi.Column(grid, "Col_Code");
                    VehicleUi.Click(d, "Btn_Exit");
                }));
                // The dialog lists only voided plans, so H4-X appears and active H4-W does not.
                // Once restored, H4-X drops out of the dialog list, its Plan_Used is cleared and
                // the main list no longer paints it red.
                Assert.Contains("H4-X", listed);
                Assert.DoesNotContain("H4-W", listed);
                Assert.DoesNotContain("H4-X", after);
                Assert.Equal(false, PlanUi.Plan("H4-X")["Plan_Used"]);
                Assert.False(PlanUi.Red(win, "H4-X"));
            });
        }

        [Fact]
        public void TopUpRaisesTotalAndRemainderOfWeightAndMoneyPlansAndRefusesTimePlans()
        {
            PlanUi.With(win =>
            {
                List<string> texts = new List<string>();
                // Each top-up raises both total and remainder by the amount: H4-W's 100 and 40
                // plus 25 give 125 and 65, and H4-M's 500 and 500 plus 100 give 600 and 600.
                foreach (string[] t in new[] { new[] { "H4-W", "25" }, new[] { "H4-M", "100" } })
                {
                    texts.AddRange(App.Run(() =>
                    {
                        PlanUi.Load(win, t[0]);
                        PlanUi.Set(win, "Txt_SuperAdd", t[1]);
                        VehicleUi.Click(win, "Btn_SuperAdd");
                    }));
                }
                Assert.Equal(new[] { "追加成功！", "追加成功！" }, texts);
                Assert.Equal(125m, PlanUi.Plan("H4-W")["Plan_Num"]);
                Assert.Equal(65m, PlanUi.Plan("H4-W")["Plan_SpareNum"]);
                Assert.Equal(600m, PlanUi.Plan("H4-M")["Plan_Money"]);
                Assert.Equal(600m, PlanUi.Plan("H4-M")["Plan_SpareMoney"]);
                // The newest DL_PlanAdd row for H4-W, by descending ID, records the 25 and
                // operator 001.
                DataRow log = DbHelper.Query("select * from DL_PlanAdd where Plan_Code = 'H4-W' order by ID desc").Tables[0].Rows[0];
                Assert.Equal(25m, log["Number"]);
                Assert.Equal("001", log["Oper"]);

                // A time plan leaves 追加 disabled; its handler refuses it too.
                bool enabled = true;
                texts = App.Run(() =>
                {
                    PlanUi.Load(win, "H4-T");
                    enabled = VehicleUi.Field<WinControl>(win, "Btn_SuperAdd").Enabled;
                    // The disabled button cannot be clicked, so the private handler is called by
                    // reflection with a null sender to reach its own time-plan check.
                    win.GetType().GetMethod("Btn_SuperAdd_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(win, new object[] { null, EventArgs.Empty });
                });
                Assert.False(enabled);
                Assert.Equal(new[] { "时间计划不能追加，请重新选择结束时间即可！" }, texts);
            });
        }

        [Fact]
        public void TopUpHistoryListsThePlansTopUps()
        {
            List<string> codes = null, numbers = null;
            PlanUi.With(win =>
            {
                // The history is read in the Search_Info dialog; with the one seeded top-up of 10
                // for H4-W, it lists one row.
                App.Run(() =>
                {
                    PlanUi.Load(win, "H4-W");
                    VehicleUi.Click(win, "Btn_Search");
                }, VehicleUi.Dialog("Search_Info", d =>
                {
                    codes = VehicleUi.Column(VehicleUi.Field<DataGridView>(d, "Dgv"), "编号");
                    numbers = VehicleUi.Column(VehicleUi.Field<DataGridView>(d, "Dgv"), "追加量");
                    VehicleUi.Click(d, "Btn_Exit");
                }));
            });
            Assert.Equal(new[] { "H4-W" }, codes);
            Assert.Equal(10m, Convert.ToDecimal(numbers[0]));
        }

        [Fact]
        public void WeighingsReportOpensAsAChildByButtonAndDoubleClick()
        {
            PlanUi.With(win =>
            {
                // The button and the grid double-click open the same report as an MDI child, each
                // with its own title.
                string[] titles = { "H4工程W工程详单", "[工程H4工程W]详单" };
                for (int i = 0; i < 2; i++)
                {
                    Form report = null;
                    App.Run(() =>
                    {
                        PlanUi.Load(win, "H4-W");
                        if (i == 0)
                            VehicleUi.Click(win, "button1");
                        else
                            VehicleUi.Raise(PlanUi.Grid(win), "OnCellDoubleClick", new DataGridViewCellEventArgs(2, PlanUi.Grid(win).CurrentRow.Index));
                        // The report is found by name among the main form's MDI children; First
                        // throws if none opened.
                        report = MainFrm.FrmMain.MdiChildren.First(f => f.Name == "Search_Info");
                    });
                    // Closing the report in finally means the second pass finds the report it
                    // opened itself, not one left over from the first.
                    try
                    {
                        Assert.Equal(titles[i], VehicleUi.Ui(() => report.Text));
                        // The plan's weighings at the plan's strength and place.
                        Assert.Equal(new[] { "H4S1" }, VehicleUi.Column(VehicleUi.Field<DataGridView>(report, "Dgv"), "编号"));
                    }
                    finally { App.Run(() => report.Close()); }
                }
                List<string> texts = App.Run(() =>
                {
                    // After clearing, the unknown code H4-Q in the box makes the report button
                    // refuse with a message.
                    VehicleUi.Click(win, "Btn_Add");
                    PlanUi.Set(win, "Txt_Code", "H4-Q");
                    VehicleUi.Click(win, "button1");
                });
                Assert.Equal(new[] { "该编号不存在！" }, texts);
            });
        }

        [Fact]
        public void RefreshClearsTheFormAndRereadsTheList()
        {
            PlanUi.With(win =>
            {
                App.Run(() => PlanUi.Load(win, "H4-W"));
                // This row is inserted straight into D_Plan behind the window, so only a reread of
                // the list can show it.
                DbHelper.Execute("insert into D_Plan (Plan_Code, Plan_Name, Plan_CountWay) values ('H4-R', 'H4工程R', '01')");
                App.Run(() => VehicleUi.Click(win, "Btn_Fresh"));
                Assert.Equal("", VehicleUi.Text(win, "Txt_Name"));
                // Refresh clears the loaded values as well as rereading the list.
                Assert.Equal("", VehicleUi.Text(win, "Txt_Slump"));
                Assert.Contains("H4-R", VehicleUi.Column(PlanUi.Grid(win), "Col_Code"));
            });
        }

        [Fact]
        public void ExitClosesTheWindow()
        {
            PlanUi.Seed();
            // Opened with VehicleUi.Open rather than With, because the test closes the window
            // itself and then checks it is gone from the main form's MDI children.
            Form win = VehicleUi.Open("Menu_Plan", "PlanInfo");
            App.Run(() => VehicleUi.Click(win, "Btn_Exit"));
            Assert.DoesNotContain(VehicleUi.Ui(() => MainFrm.FrmMain.MdiChildren), f => f.Name == "PlanInfo");
        }
    }
}
