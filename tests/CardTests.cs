/*
 * Drives the card-management window as a user would and checks both the window and the D_Card
 * table. Each test reseeds its own H5 rows, opens the window from the main menu, and changes
 * controls and clicks buttons inside App.Run, so the window's handlers run on the UI thread and
 * each message box or D_Operate picker the step opens is answered. App.Run rethrows an exception
 * from a step, so a step that simply finishes also shows that no handler threw. The program and
 * its database are started once and shared by all tests, so these tests touch only H5 rows and
 * undo any setting they change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SOLRONOR.DAL;
using SOLRONOR.StaticMain;
using Xunit;
using WinControl = System.Windows.Forms.Control;

namespace SOLRONOR.Tests
{
    /// <summary>
    /// 卡号管理 (CardInfo) opened from the main menu, on its own rows: cards and base data with codes
    /// starting "H5".
    /// </summary>
    public class CardTests
    {
        /// <summary>
        /// Base data "H5..1" (甲) in each of the nine categories, "H5..2" (乙) in three; card H5-01
        /// (京H5001, 出厂, all nine 甲 fields, tare 10.5, enabled) and H5-02 (京H5002, 进厂, disabled).
        /// </summary>
        private static void Seed()
        {
            // Reading App.Main starts the program the first time, which creates the fresh database
            // that the statements below need; the value itself is not used.
            App.Main.GetType();
            // Deleting first makes every test begin from the same rows, whatever an earlier test
            // saved or deleted; rows with other codes are not touched.
            DbHelper.Execute("delete from D_Card where Card like 'H5%'");
            DbHelper.Execute("delete from D_Base where code like 'H5%'");
            // The Type codes are the categories behind the lookup buttons; as the titles in the
            // lookup test show, they go in Fields order: 01 for Item, then 07 to 14 for Specs
            // through Spare.
            DbHelper.Execute("insert into D_Base (code, Name, Type) values ('H5I1', 'H5货名甲', '01'), ('H5I2', 'H5货名乙', '01'),"
                + " ('H5S1', 'H5规格甲', '07'), ('H5S2', 'H5规格乙', '07'), ('H5P1', 'H5地点甲', '08'), ('H5N1', 'H5发货甲', '09'),"
                + " ('H5A1', 'H5收货甲', '10'), ('H5C1', 'H5运输甲', '11'), ('H5M1', 'H5型号甲', '12'), ('H5D1', 'H5司机甲', '13'),"
                + " ('H5R1', 'H5备注甲', '14'), ('H5R2', 'H5备注乙', '14')");
            // Values are positional: card, plate, type ('02' is shown as 出厂, '01' as 进厂), the nine
            // codes in Fields order, tare, then state. H5-02 has empty codes, a tare of 0 and is
            // disabled.
            DbHelper.Execute("insert into D_Card values ('H5-01', '京H5001', '02', 'H5I1', 'H5S1', 'H5P1', 'H5N1', 'H5A1', 'H5C1',"
                + " 'H5M1', 'H5D1', 'H5R1', 10.5, 1), ('H5-02', '京H5002', '01', '', '', '', '', '', '', '', '', '', 0, 0)");
        }

        private static void With(Action<Form> body)
        {
            Seed();
            // Seeding comes first, so the grid loads when the window opens and already lists the
            // H5 cards.
            VehicleUi.With("Menu_CardInfo", "CardInfo", body);
        }

        private static WinControl Box(Form win, string name)
        {
            return VehicleUi.Field<WinControl>(win, name);
        }

        private static DataGridView Grid(Form win)
        {
            return VehicleUi.Field<DataGridView>(win, "Gv_IDInfo");
        }

        private static DataRow Card(string card)
        {
            DataTable dt = DbHelper.Query("select * from D_Card where Card = @p0", card).Tables[0];
            // Null when no row matches, which the delete and refusal tests assert directly.
            return dt.Rows.Count == 0 ? null : dt.Rows[0];
        }

        /// <summary>
        /// Types a card number and a plate and clicks 保存; returns the message boxes' texts.
        /// </summary>
        private static List<string> Save(Form win, string card, string plate, Action before = null)
        {
            // All steps run as one App.Run, so the returned texts are every message box that the
            // typing and the click produced.
            return App.Run(() =>
            {
                // The card number goes first because setting it loads that card or clears the
                // fields; a plate or lookup typed before it would be wiped, so before runs after
                // it and the plate is set last.
                Box(win, "Txt_Card").Text = card;
                if (before != null)
                    before();
                Box(win, "Txt_CarCode").Text = plate;
                VehicleUi.Click(win, "Btn_Save");
            });
        }

        /// <summary>
        /// In the D_Operate picker: chooses the row with that name and clicks 确定.
        /// </summary>
        private static Dictionary<string, Action<Form>> Pick(string name)
        {
            // Only the first D_Operate form each App.Run meets gets this action, so a step may
            // open one picker with it.
            return VehicleUi.Dialog("D_Operate", d =>
            {
                VehicleUi.Select(VehicleUi.Field<DataGridView>(d, "Gv_Operate"), "Col_Name", name);
                VehicleUi.Click(d, "Btn_Save");
            });
        }

        /// <summary>
        /// Order of the lookup buttons (Btn_ plus name), of their text boxes and of the D_Card code
        /// columns, all used by position in the tests below.
        /// </summary>
        private static readonly string[] Fields = { "Item", "Specs", "Place", "Send", "Accept", "Carry", "Model", "Driver", "Spare" };

        [Fact]
        public void ListShowsCardsByNameUnderTheFieldCaptions()
        {
            With(win =>
            {
                // Rows are located by card number because the grid also lists cards that other
                // tests save.
                List<string> cards = VehicleUi.Column(Grid(win), "Col_Card");
                int i = cards.IndexOf("H5-01");
                Assert.Equal("出厂", VehicleUi.Column(Grid(win), "Col_Type")[i]);
                Assert.Equal("H5货名甲", VehicleUi.Column(Grid(win), "Col_Item")[i]);
                Assert.Equal("10.5", VehicleUi.Column(Grid(win), "Col_Tare")[i]);
                // Column text is compared as shown, so the tare 10.5 reads "10.5" and the disabled
                // state reads "False".
                Assert.Equal("False", VehicleUi.Column(Grid(win), "Col_State")[cards.IndexOf("H5-02")]);
                Assert.Equal("卡号", VehicleUi.Ui(() => Grid(win).Columns["Col_Card"].HeaderText));
                Assert.Equal("卡号", VehicleUi.Ui(() => Box(win, "Lab_Card").Text));
                Assert.Equal("货名", VehicleUi.Ui(() => Box(win, "Lab_Item").Text));
                Assert.Equal("皮重", VehicleUi.Ui(() => Box(win, "Lab_Tare").Text));
            });
        }

        [Fact]
        public void RunLogEntryOpensOnLoadAndClosesOnExit()
        {
            // Opened without With because the test needs the window again after it has closed.
            Seed();
            Form win = VehicleUi.Open("Menu_CardInfo", "CardInfo");
            // My_RunCode is the window's DL_Run key, written on load with the window's caption as
            // Name.
            string id = VehicleUi.Field<string>(win, "My_RunCode");
            Assert.Equal("卡号管理", DbHelper.Query("select Name from DL_Run where ID = @p0", id).Tables[0].Rows[0][0]);
            App.Run(() => VehicleUi.Click(win, "Btn_Close"));
            Assert.DoesNotContain(win, MainFrm.FrmMain.MdiChildren);
            // A DateTime instead of DBNull shows that closing the window stamped the end time.
            Assert.IsType<DateTime>(DbHelper.Query("select End_Time from DL_Run where ID = @p0", id).Tables[0].Rows[0][0]);
        }

        [Fact]
        public void TypingACardNumberLoadsThatCardAndAPartialOneClearsTheFields()
        {
            With(win =>
            {
                // Setting Text inside App.Run fires the window's change handler on the UI thread,
                // which loads the matching card.
                App.Run(() => Box(win, "Txt_Card").Text = "H5-01");
                Assert.Equal("京H5001", VehicleUi.Text(win, "Txt_CarCode"));
                Assert.Equal("H5司机甲", VehicleUi.Text(win, "Txt_Driver"));
                Assert.Equal("出厂", VehicleUi.Ui(() => Box(win, "Com_Type").Text));
                Assert.Equal("10.5", VehicleUi.Text(win, "FloatTxt_Tare"));
                // Deleting the last character leaves a number no card has: the fields are cleared.
                App.Run(() => Box(win, "Txt_Card").Text = "H5-0");
                Assert.Equal("", VehicleUi.Text(win, "Txt_CarCode"));
                Assert.Equal("", VehicleUi.Text(win, "Txt_Item"));
                Assert.Equal("0", VehicleUi.Text(win, "FloatTxt_Tare"));
                Assert.Equal("H5-0", VehicleUi.Text(win, "Txt_Card"));
                // A tare begun with "." or "-" is no number yet: nothing reads it until it is one.
                App.Run(() => Box(win, "FloatTxt_Tare").Text = ".");
                App.Run(() => Box(win, "FloatTxt_Tare").Text = "-");
                // Loading a card after the "." and "-" entries finishing without an exception is
                // the check, since App.Run would rethrow one; the unchecked box is H5-02's
                // disabled state.
                App.Run(() => Box(win, "Txt_Card").Text = "H5-02");
                Assert.False(VehicleUi.Ui(() => ((CheckBox)Box(win, "Cbx_State")).Checked));
            });
        }

        [Fact]
        public void GridDoubleClickOpensTheCardForEditing()
        {
            With(win =>
            {
                App.Run(() =>
                {
                    int row = VehicleUi.Select(Grid(win), "Col_Card", "H5-01");
                    // Column 0 with the selected row's index, as a real double-click on that row
                    // would report.
                    VehicleUi.Raise(Grid(win), "OnCellDoubleClick", new DataGridViewCellEventArgs(0, row));
                });
                Assert.Equal("H5-01", VehicleUi.Text(win, "Txt_Card"));
                Assert.Equal("H5备注甲", VehicleUi.Text(win, "Txt_Spare"));
                // Editing locks the card number and turns off Save, so the card can only be
                // updated.
                Assert.False(VehicleUi.Ui(() => Box(win, "Txt_Card").Enabled));
                Assert.False(VehicleUi.Ui(() => VehicleUi.Field<ToolStripItem>(win, "Btn_Save").Enabled));
            });
        }

        [Fact]
        public void EachLookupButtonPicksFromItsCategoryAndSaveWritesTheCodes()
        {
            With(win =>
            {
                List<string> titles = new List<string>();
                // All nine buttons run in one step; each opens a modal D_Operate picker, and the
                // dialog action below works each new picker in turn.
                App.Run(() =>
                {
                    Box(win, "Txt_Card").Text = "H5-10";
                    foreach (string f in Fields)
                        VehicleUi.Click(win, "Btn_" + f);
                }, VehicleUi.Dialog("D_Operate", d =>
                {
                    titles.Add(d.Text);
                    DataGridView grid = VehicleUi.Field<DataGridView>(d, "Gv_Operate");
                    // Several names may carry the H5 prefix; taking the one ending in 甲 gives the
                    // codes seeded as ...1.
                    VehicleUi.Select(grid, "Col_Name", VehicleUi.Column(grid, "Col_Name").First(n => n.StartsWith("H5") && n.EndsWith("甲")));
                    VehicleUi.Click(d, "Btn_Save");
                }));
                // The picker titles in button order prove each button opens its own category.
                Assert.Equal(new[] { "货名信息", "规格信息", "地点信息", "发货单位信息", "收货单位信息", "运输单位信息", "型号信息", "司机信息", "备注信息" }, titles);
                // The boxes show names, while the saved row must hold the codes asserted below.
                Assert.Equal("H5运输甲", VehicleUi.Text(win, "Txt_Carry"));
                Save(win, "H5-10", "京H5010");
                DataRow row = Card("H5-10");
                // D_Card stores each lookup as the D_Base code, not as the name shown in the box.
                Assert.Equal(new[] { "H5I1", "H5S1", "H5P1", "H5N1", "H5A1", "H5C1", "H5M1", "H5D1", "H5R1" }, Fields.Select(f => row[f]));
            });
        }

        [Fact]
        public void LookupEnterAndLeaveTakeAKnownNameOrTheEntryChosenInTheFilteredPicker()
        {
            With(win =>
            {
                List<string> shown = null;
                App.Run(() =>
                {
                    Box(win, "Txt_Card").Text = "H5-11";
                    Box(win, "Txt_Place").Text = "H5地点甲";
                    // An exact known name is taken without a picker; the partial name for Specs
                    // opens one, answered by Pick.
                    VehicleUi.Raise(Box(win, "Txt_Place"), "OnKeyDown", new KeyEventArgs(Keys.Enter));
                    Box(win, "Txt_Specs").Text = "规格乙";
                    VehicleUi.Raise(Box(win, "Txt_Specs"), "OnKeyDown", new KeyEventArgs(Keys.Enter));
                }, Pick("H5规格乙"));
                App.Run(() =>
                {
                    Box(win, "Txt_Spare").Text = "备注乙";
                    // Leaving the box with a partial name opens the picker as Enter does, filtered
                    // by what was typed.
                    VehicleUi.Raise(Box(win, "Txt_Spare"), "OnLeave", EventArgs.Empty);
                }, VehicleUi.Dialog("D_Operate", d =>
                {
                    shown = VehicleUi.Column(VehicleUi.Field<DataGridView>(d, "Gv_Operate"), "Col_Name");
                    // Reuses Pick's action on this dialog after recording which names the filter
                    // left.
                    Pick("H5备注乙")["D_Operate"](d);
                }));
                // Only the entry containing the typed text is listed.
                Assert.Equal(new[] { "H5备注乙" }, shown);
                Assert.Equal("H5规格乙", VehicleUi.Text(win, "Txt_Specs"));
                App.Run(() =>
                {
                    Box(win, "Txt_CarCode").Text = "京H5011";
                    VehicleUi.Click(win, "Btn_Save");
                });
                DataRow row = Card("H5-11");
                Assert.Equal("H5P1", row["Place"]);
                Assert.Equal("H5S2", row["Specs"]);
                Assert.Equal("H5R2", row["Spare"]);
            });
        }

        [Fact]
        public void PlateKeypadFillsThePlate()
        {
            With(win =>
            {
                App.Run(() => VehicleUi.Click(win, "Btn_CarCode"), VehicleUi.Dialog("CarCode_Add", d =>
                {
                    // Keys of the CarCode_Add keypad, clicked in order; the asserted plate is what
                    // this sequence gives.
                    foreach (string key in new[] { "bnt51", "bnt1", "bnt51", "bnt92", "bnt93", "bnt91" })
                        VehicleUi.Click(d, key);
                    VehicleUi.Click(d, "Btn_Save");
                }));
                Assert.Equal("京A120", VehicleUi.Text(win, "Txt_CarCode"));
            });
        }

        [Fact]
        public void SaveAddsTheCardEnabledAndClearsTheForm()
        {
            With(win =>
            {
                Assert.Equal(new[] { "保存成功！" }, Save(win, "H5-13", "京H5013"));
                DataRow row = Card("H5-13");
                Assert.Equal("京H5013", row["CarCode"]);
                Assert.Equal("01", row["Type"]);
                // A new card with an untouched form saves type 01, tare 0 (read back as a decimal)
                // and enabled.
                Assert.Equal(0m, row["Tare"]);
                Assert.Equal(true, row["State"]);
                // After saving the form is cleared, and the grid, reloaded, lists the new card.
                Assert.Equal("", VehicleUi.Text(win, "Txt_Card"));
                Assert.Contains("H5-13", VehicleUi.Column(Grid(win), "Col_Card"));
            });
        }

        [Fact]
        public void SaveRefusesAnEmptyCardNumberOrPlate()
        {
            With(win =>
            {
                // Each refusal shows one message and writes no row, for an empty card number and
                // then for an empty plate.
                Assert.Equal(new[] { "请输入卡号" }, Save(win, "", "京H5014"));
                Assert.Equal(new[] { "请输入车号" }, Save(win, "H5-14", ""));
                Assert.Null(Card("H5-14"));
            });
        }

        [Fact]
        public void SaveWritesNoCodeLeftFromTheCardSavedBefore()
        {
            With(win =>
            {
                App.Run(() =>
                {
                    Box(win, "Txt_Card").Text = "H5-15";
                    VehicleUi.Click(win, "Btn_Driver");
                }, Pick("H5司机甲"));
                // The second save gets no driver: the code picked for H5-15 must not carry over to
                // the next card, though its name box is cleared.
                Save(win, "H5-15", "京H5015");
                Save(win, "H5-16", "京H5016");
                Assert.Equal("H5D1", Card("H5-15")["Driver"]);
                Assert.Equal("", Card("H5-16")["Driver"]);
            });
        }

        [Fact]
        public void UpdateWritesTheBoxesBackAsCodes()
        {
            With(win =>
            {
                List<string> texts = App.Run(() =>
                {
                    // Typing the card number loads H5-01, so the edits below change the loaded
                    // values.
                    Box(win, "Txt_Card").Text = "H5-01";
                    Box(win, "Txt_Item").Text = "H5货名乙";
                    Box(win, "Txt_Spare").Text = "";
                    Box(win, "FloatTxt_Tare").Text = "11";
                    ((ComboBox)Box(win, "Com_Type")).SelectedIndex = 0;
                    VehicleUi.Click(win, "Btn_Update");
                });
                Assert.Equal(new[] { "修改成功！" }, texts);
                DataRow row = Card("H5-01");
                // The typed name is turned back into its code; Driver, left as loaded, keeps H5D1,
                // and the emptied Spare saves "".
                Assert.Equal("H5I2", row["Item"]);
                Assert.Equal("H5D1", row["Driver"]);
                Assert.Equal("", row["Spare"]);
                Assert.Equal("01", row["Type"]);
                // Index 0 of the type list saves "01", and the text "11" saves as the decimal 11.
                Assert.Equal(11m, row["Tare"]);
                Assert.Equal("", VehicleUi.Text(win, "Txt_Card"));
            });
        }

        [Fact]
        public void DeleteAsksFirst()
        {
            With(win =>
            {
                Assert.Equal(new[] { "是否删除选中信息？" }, App.Run(() =>
                {
                    Box(win, "Txt_Card").Text = "H5-02";
                    VehicleUi.Click(win, "Btn_Delete");
                }, DialogResult.No));
                Assert.NotNull(Card("H5-02"));
                Assert.Equal(new[] { "是否删除选中信息？", "删除成功！" }, App.Run(() =>
                {
                    Box(win, "Txt_Card").Text = "H5-02";
                    VehicleUi.Click(win, "Btn_Delete");
                }, DialogResult.Yes));
                Assert.Null(Card("H5-02"));
                Assert.DoesNotContain("H5-02", VehicleUi.Column(Grid(win), "Col_Card"));
            });
        }

        [Fact]
        public void ResetClearsTheFormButKeepsARetainedField()
        {
            // Set before the window opens, and reset in finally, because D_Element is shared by
            // all tests that run after this one.
            DbHelper.Execute("update D_Element set Retain = 1 where Code = 'Item'");
            try
            {
                With(win =>
                {
                    App.Run(() =>
                    {
                        int row = VehicleUi.Select(Grid(win), "Col_Card", "H5-02");
                        VehicleUi.Raise(Grid(win), "OnCellDoubleClick", new DataGridViewCellEventArgs(0, row));
                        Box(win, "Txt_Item").Text = "H5货名甲";
                        // The card is opened by double-click first, so Fresh must also undo
                        // editing mode, as the last assertion checks.
                        VehicleUi.Click(win, "Btn_Fresh");
                    });
                    Assert.Equal("", VehicleUi.Text(win, "Txt_Card"));
                    Assert.Equal("", VehicleUi.Text(win, "Txt_CarCode"));
                    // Item is the retained field, so its text survives Fresh while the other boxes
                    // are cleared.
                    Assert.Equal("H5货名甲", VehicleUi.Text(win, "Txt_Item"));
                    // Fresh turns the state box back on even though the loaded card H5-02 was
                    // disabled.
                    Assert.True(VehicleUi.Ui(() => ((CheckBox)Box(win, "Cbx_State")).Checked));
                    Assert.True(VehicleUi.Ui(() => Box(win, "Txt_Card").Enabled && VehicleUi.Field<ToolStripItem>(win, "Btn_Save").Enabled));
                });
            }
            finally
            {
                DbHelper.Execute("update D_Element set Retain = 0 where Code = 'Item'");
            }
        }
    }
}
