/*
 * Drives the vehicle window through its own controls. VehicleUi seeds drivers, vehicles and one
 * weighing row, all coded with the H3 prefix, and opens the window from the main menu. It reaches
 * private fields by reflection and raises their protected On… methods as a user's clicks and keys
 * would. App.Run carries out each action, and its returned message texts are what the tests
 * compare. Most tests go through With, which reseeds before opening and closes the window
 * afterwards, so no test depends on rows another left. Reads of control state go through Ui, which
 * runs them on the main window's thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SOLRONOR.DAL;
using SOLRONOR.StaticMain;
using Xunit;
using WinControl = System.Windows.Forms.Control;

namespace SOLRONOR.Tests
{
    /// <summary>
    /// What all the window tests share: a window opened from the main menu, a user's clicks and keys on
    /// its controls and dialogs; and the vehicle tests' own rows (codes starting "H3") and 车辆管理.
    /// </summary>
    internal static class VehicleUi
    {
        /// <summary>
        /// Two drivers and two vehicles: H3-01 (京H3001, enabled, driver 甲, weighed once) and
        /// H3-02 (京H3002, disabled).
        /// </summary>
        public static void Seed()
        {
            // The value is discarded; App.Main is read before any DbHelper call, as the weighing
            // helpers also do.
            App.Main.GetType();
            // Deleting by prefix first lets Seed run again before every test, while rows with
            // other prefixes are left alone.
            DbHelper.Execute("delete from D_CarCode where Code like 'H3%'");
            DbHelper.Execute("delete from D_Base where code like 'H3%'");
            DbHelper.Execute("delete from D_Saver where Code like 'H3%'");
            DbHelper.Execute("insert into D_Base (code, Name, Type) values ('H3D1', 'H3司机甲', '13'), ('H3D2', 'H3司机乙', '13')");
            // H3-01 carries tare 12.5, driver code H3D1 and Used 1. H3-02 has no driver and Used
            // 0, so only H3-01 is listed when the window opens.
            DbHelper.Execute("insert into D_CarCode (Code, CarCode, Tare, Driver, Used) values"
                + " ('H3-01', '京H3001', 12.5, 'H3D1', 1), ('H3-02', '京H3002', 0, '', 0)");
            // This weighing row uses plate 京H3001, which is what makes the delete test's refusal
            // for H3-01 happen.
            DbHelper.Execute("insert into D_Saver (Code, CarCode) values ('H3S1', '京H3001')");
        }

        /// <summary>
        /// The owner's field of that name, also one its base class declares.
        /// </summary>
        public static T Field<T>(object owner, string name)
        {
            // Instance with both Public and NonPublic finds fields of any visibility, but only
            // those declared on the type being asked.
            const BindingFlags any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
            Type type = owner.GetType();
            // Walks up the base classes because GetField does not return private fields declared
            // on a base class. If no type in the chain has the field, type becomes null and the
            // next GetField call throws NullReferenceException.
            while (type.GetField(name, any) == null)
                type = type.BaseType;
            // The cast throws InvalidCastException when the value is not a T.
            return (T)type.GetField(name, any).GetValue(owner);
        }

        /// <summary>
        /// Raises a control's event as the user's action would, through its protected On... method.
        /// </summary>
        public static void Raise(object control, string method, EventArgs e)
        {
            // The overload is chosen by the runtime type of e, so a KeyEventArgs finds
            // OnKeyDown(KeyEventArgs) and EventArgs.Empty finds OnClick(EventArgs). Protected
            // methods inherited from Control are found too. When no method matches, GetMethod
            // returns null and the Invoke throws.
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
        }

        public static void Click(object owner, string name)
        {
            // Menu and toolbar items and buttons are the only kinds handled; any other field fails
            // the Button cast.
            object item = Field<object>(owner, name);
            if (item is ToolStripItem)
                ((ToolStripItem)item).PerformClick();
            else
                ((Button)item).PerformClick();
        }

        public static T Ui<T>(Func<T> get)
        {
            // Invoke runs get on the thread that owns the main window and waits for its result, so
            // control properties are read on their own thread.
            return (T)App.Main.Invoke(get);
        }

        /// <summary>
        /// A dialog's action for App.Run: act runs in the dialog named name while it is open.
        /// </summary>
        public static Dictionary<string, Action<Form>> Dialog(string name, Action<Form> act)
        {
            return new Dictionary<string, Action<Form>> { { name, act } };
        }

        /// <summary>
        /// Clicks the main window's menu entry and returns the window named form that it opened.
        /// </summary>
        public static Form Open(string menu, string form)
        {
            Form win = null;
            App.Run(() =>
            {
                // PerformClick raises the menu entry's Click. First throws if no MDI child with
                // that name opened, which is how a failed open surfaces.
                App.Main.MainMenuStrip.Items[menu].PerformClick();
                win = MainFrm.FrmMain.MdiChildren.First(f => f.Name == form);
            });
            return win;
        }

        /// <summary>
        /// Opens the window from the menu, runs the test body on it and closes it (also when opening failed).
        /// </summary>
        public static void With(string menu, string form, Action<Form> body)
        {
            // The finally closes every MDI child with that name, so a window left open by a
            // failing assertion does not carry into the next test.
            try { body(Open(menu, form)); }
            finally { App.Run(() => MainFrm.FrmMain.MdiChildren.Where(f => f.Name == form).ToList().ForEach(f => f.Close())); }
        }

        /// <summary>
        /// Seeds the rows (then runs sql, if given), opens 车辆管理, runs the test body and closes it.
        /// </summary>
        public static void With(Action<Form> body, string sql = null)
        {
            // Seed runs before sql, so the extra statement changes freshly seeded rows, as the
            // delete test does when it marks H3-02 used.
            Seed();
            if (sql != null)
                DbHelper.Execute(sql);
            With("Menu_CarCode", "Record_CarCode_Manage", body);
        }

        /// <summary>
        /// The values of one column in the rows a grid shows.
        /// </summary>
        public static List<string> Column(DataGridView grid, string column)
        {
            // Every row is read on the UI thread; Convert.ToString turns a null cell value into an
            // empty string.
            return Ui(() => grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToList());
        }

        /// <summary>
        /// Makes the row whose column holds value the current one (as a click on it does).
        /// </summary>
        public static int Select(DataGridView grid, string column, string value)
        {
            // First throws when no row holds value, so a missing entry fails the test here.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[column].Value) == value);
            // CurrentCell must be a visible cell, so the first visible one is used; setting it
            // makes that row current.
            grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            return row.Index;
        }

        /// <summary>
        /// Clicks the vehicle with that plate in 车辆管理's grid.
        /// </summary>
        public static void Pick(Form win, string plate)
        {
            DataGridView grid = Field<DataGridView>(win, "Dgv_CarCode");
            int row = Select(grid, "Col_CarCode", plate);
            // Selecting alone does not raise CellClick, so the click is raised for column 1 of
            // that row to run the handlers that fill the boxes.
            Raise(grid, "OnCellClick", new DataGridViewCellEventArgs(1, row));
        }

        public static string Text(Form win, string box)
        {
            return Ui(() => Field<System.Windows.Forms.TextBox>(win, box).Text);
        }

        public static DataRow Vehicle(string code)
        {
            // Read straight from D_CarCode, not from the window, so tests see what was stored;
            // null means no vehicle has that code.
            DataTable dt = DbHelper.Query("select * from D_CarCode where Code = @p0", code).Tables[0];
            return dt.Rows.Count == 0 ? null : dt.Rows[0];
        }
    }

    public class VehicleTests
    {
        [Fact]
        public void ListShowsEnabledVehiclesWithDriverName()
        {
            // Only enabled vehicles are listed, and the driver column shows the name from D_Base
            // rather than the stored code H3D1.
            VehicleUi.With(win =>
            {
                DataGridView grid = VehicleUi.Field<DataGridView>(win, "Dgv_CarCode");
                List<string> plates = VehicleUi.Column(grid, "Col_CarCode");
                Assert.Contains("京H3001", plates);
                Assert.DoesNotContain("京H3002", plates);
                // IndexOf lines up the two columns because both lists come from the same rows in
                // the same order.
                Assert.Equal("H3司机甲", VehicleUi.Column(grid, "Col_CDriver")[plates.IndexOf("京H3001")]);
            });
        }

        [Fact]
        public void RunLogEntryOpensOnLoadAndClosesOnClose()
        {
            // Opened without With: no rows are seeded and the test closes the window itself, so it
            // can check the log row both before and after closing.
            Form win = VehicleUi.Open("Menu_CarCode", "Record_CarCode_Manage");
            // My_RunCode holds the ID of the DL_Run row written when the window opened. That row
            // records the window name and operator 001, and its End_Time stays null until Close
            // fills it with a DateTime.
            string id = VehicleUi.Field<string>(win, "My_RunCode");
            DataRow row = DbHelper.Query("select * from DL_Run where ID = @p0", id).Tables[0].Rows[0];
            Assert.Equal("车辆管理", row["Name"]);
            Assert.Equal("001", row["Oper"]);
            Assert.Equal(DBNull.Value, row["End_Time"]);
            App.Run(() => win.Close());
            Assert.IsType<DateTime>(DbHelper.Query("select End_Time from DL_Run where ID = @p0", id).Tables[0].Rows[0][0]);
        }

        [Fact]
        public void PickedRowFillsBoxesAndLocksCodeAndPlate()
        {
            VehicleUi.With(win =>
            {
                // Picking fills the boxes from the row: tare 12.5 as text, the driver's name in
                // Txt_Driver with its code H3D1 in Tag, and the plate box turns read-only.
                App.Run(() => VehicleUi.Pick(win, "京H3001"));
                Assert.Equal("H3-01", VehicleUi.Text(win, "Tb_Code"));
                Assert.Equal("12.5", VehicleUi.Text(win, "Tb_Tare"));
                Assert.Equal("H3司机甲", VehicleUi.Text(win, "Txt_Driver"));
                Assert.Equal("H3D1", VehicleUi.Ui(() => VehicleUi.Field<WinControl>(win, "Txt_Driver").Tag));
                Assert.True(VehicleUi.Ui(() => VehicleUi.Field<System.Windows.Forms.TextBox>(win, "Tb_CarCode").ReadOnly));
            });
        }

        [Fact]
        public void AddSavesVehicleAndClearsTheForm()
        {
            VehicleUi.With(win =>
            {
                // Tag carries the driver code that gets stored (Driver H3D2 below); Text only
                // carries the name shown.
                List<string> texts = App.Run(() =>
                {
                    VehicleUi.Field<WinControl>(win, "Tb_Code").Text = "H3-03";
                    VehicleUi.Field<WinControl>(win, "Tb_CarCode").Text = "京H3003";
                    VehicleUi.Field<WinControl>(win, "Tb_Tare").Text = "8.75";
                    WinControl driver = VehicleUi.Field<WinControl>(win, "Txt_Driver");
                    driver.Text = "H3司机乙";
                    driver.Tag = "H3D2";
                    VehicleUi.Click(win, "Btn_Add");
                });
                // A successful add gives exactly one message, stores tare 8.75 as a decimal and
                // Used as true, empties the code box and lists the new plate in the grid.
                Assert.Equal(new[] { "添加成功！" }, texts);
                DataRow row = VehicleUi.Vehicle("H3-03");
                Assert.Equal("京H3003", row["CarCode"]);
                Assert.Equal(8.75m, row["Tare"]);
                Assert.Equal("H3D2", row["Driver"]);
                Assert.Equal(true, row["Used"]);
                Assert.Equal("", VehicleUi.Text(win, "Tb_Code"));
                Assert.Contains("京H3003", VehicleUi.Column(VehicleUi.Field<DataGridView>(win, "Dgv_CarCode"), "Col_CarCode"));
            });
        }

        [Fact]
        public void AddRefusesEmptyCodeEmptyPlateTakenCodeAndTakenPlate()
        {
            VehicleUi.With(win =>
            {
                // Each pair is one try as code and plate: empty code, empty plate, code H3-02
                // already taken, and plate 京H3002 already taken. Every try gives its own message,
                // and none of them stores H3-09.
                string[][] tries = { new[] { "", "京H3009" }, new[] { "H3-09", "" }, new[] { "H3-02", "京H3009" }, new[] { "H3-09", "京H3002" } };
                List<string> texts = new List<string>();
                foreach (string[] t in tries)
                {
                    // App.Run is called once per try, so the messages line up with the tries in
                    // order.
                    texts.AddRange(App.Run(() =>
                    {
                        VehicleUi.Field<WinControl>(win, "Tb_Code").Text = t[0];
                        VehicleUi.Field<WinControl>(win, "Tb_CarCode").Text = t[1];
                        VehicleUi.Click(win, "Btn_Add");
                    }));
                }
                Assert.Equal(new[] { "编号不能为空！", "车号不能为空！", "编号已存在！", "车号已存在！" }, texts);
                Assert.Null(VehicleUi.Vehicle("H3-09"));
            });
        }

        [Fact]
        public void ModifySavesTareAndDriverOfPickedVehicleOnly()
        {
            VehicleUi.With(win =>
            {
                // Saving with nothing picked is refused before any change is made.
                Assert.Equal(new[] { "该条信息不存在，请先添加！" }, App.Run(() => VehicleUi.Click(win, "Btn_Save")));
                List<string> texts = App.Run(() =>
                {
                    VehicleUi.Pick(win, "京H3001");
                    VehicleUi.Field<WinControl>(win, "Tb_Tare").Text = "13";
                    // Only the Tag changes for the driver, yet the grid then shows the name for
                    // H3D2, so the list is rebuilt from the stored rows after the save.
                    VehicleUi.Field<WinControl>(win, "Txt_Driver").Tag = "H3D2";
                    VehicleUi.Click(win, "Btn_Save");
                });
                Assert.Equal(new[] { "修改成功！" }, texts);
                DataRow row = VehicleUi.Vehicle("H3-01");
                Assert.Equal(13m, row["Tare"]);
                Assert.Equal("H3D2", row["Driver"]);
                Assert.Contains("H3司机乙", VehicleUi.Column(VehicleUi.Field<DataGridView>(win, "Dgv_CarCode"), "Col_CDriver"));
            });
        }

        [Fact]
        public void DeleteAsksFirstAndRefusesAPlateThatWasWeighed()
        {
            // The extra sql marks H3-02 used so it is listed and can be picked. Unlike H3-01 it
            // has no weighing row.
            VehicleUi.With(win =>
            {
                // Four cases in order: nothing picked, a plate that has a weighing row, a confirm
                // answered No that keeps H3-02, and the same confirm answered Yes that deletes it.
                Assert.Equal(new[] { "请先选中一行！" }, App.Run(() => VehicleUi.Click(win, "Btn_Del")));
                Assert.Equal(new[] { "该数据正被使用，不能删除！" }, App.Run(() =>
                {
                    VehicleUi.Pick(win, "京H3001");
                    VehicleUi.Click(win, "Btn_Del");
                }));
                Assert.Equal(new[] { "确定要删除该数据？" }, App.Run(() =>
                {
                    VehicleUi.Pick(win, "京H3002");
                    VehicleUi.Click(win, "Btn_Del");
                }, DialogResult.No));
                Assert.NotNull(VehicleUi.Vehicle("H3-02"));
                Assert.Equal(new[] { "确定要删除该数据？", "删除成功！" },
                    App.Run(() => VehicleUi.Click(win, "Btn_Del"), DialogResult.Yes));
                Assert.Null(VehicleUi.Vehicle("H3-02"));
                Assert.NotNull(VehicleUi.Vehicle("H3-01"));
                // After the delete the plate box is empty and the private Id field is back to 0L.
                Assert.Equal(new object[] { "", 0L }, new object[] { VehicleUi.Text(win, "Tb_CarCode"), VehicleUi.Field<long>(win, "Id") });
                Assert.DoesNotContain("京H3002", VehicleUi.Column(VehicleUi.Field<DataGridView>(win, "Dgv_CarCode"), "Col_CarCode"));
            }, "update D_CarCode set Used = 1 where Code = 'H3-02'");
        }

        [Fact]
        public void RefreshClearsBoxesAndReloads()
        {
            VehicleUi.With(win =>
            {
                // Picking first means the refresh must also undo the pick: the code box empties,
                // tare falls back to "0" and the code box is no longer read-only.
                App.Run(() => VehicleUi.Pick(win, "京H3001"));
                // H3-02 is enabled straight in the table, so only the reload on Btn_Fresh can
                // bring it into the grid.
                DbHelper.Execute("update D_CarCode set Used = 1 where Code = 'H3-02'");
                App.Run(() => VehicleUi.Click(win, "Btn_Fresh"));
                Assert.Equal("", VehicleUi.Text(win, "Tb_Code"));
                Assert.Equal("0", VehicleUi.Text(win, "Tb_Tare"));
                Assert.False(VehicleUi.Ui(() => VehicleUi.Field<System.Windows.Forms.TextBox>(win, "Tb_Code").ReadOnly));
                Assert.Contains("京H3002", VehicleUi.Column(VehicleUi.Field<DataGridView>(win, "Dgv_CarCode"), "Col_CarCode"));
            });
        }

        [Fact]
        public void DisableDropsPickedVehicleFromList()
        {
            VehicleUi.With(win =>
            {
                // Disabling needs a pick. Once something is picked it runs with no message, stores
                // Used as false, drops the plate from the grid and empties the boxes.
                Assert.Equal(new[] { "请先选中要停用的信息！" }, App.Run(() => VehicleUi.Click(win, "Btn_Used")));
                Assert.Empty(App.Run(() =>
                {
                    VehicleUi.Pick(win, "京H3001");
                    VehicleUi.Click(win, "Btn_Used");
                }));
                Assert.Equal(false, VehicleUi.Vehicle("H3-01")["Used"]);
                Assert.DoesNotContain("京H3001", VehicleUi.Column(VehicleUi.Field<DataGridView>(win, "Dgv_CarCode"), "Col_CarCode"));
                Assert.Equal("", VehicleUi.Text(win, "Tb_Code"));
            });
        }

        [Fact]
        public void EnableListsDisabledVehiclesAndReenablesTheChosenOne()
        {
            List<string> listed = null, after = null;
            VehicleUi.With(win =>
            {
                // The dialog lists only disabled vehicles. Enabling one removes it from the
                // dialog's grid at once, and after Btn_Exit the window's own grid lists it again.
                App.Run(() => VehicleUi.Click(win, "Btn_NoUsed"), VehicleUi.Dialog("CarCode_IsUsed", d =>
                {
                    DataGridView grid = VehicleUi.Field<DataGridView>(d, "Dgv_CarCode");
                    listed = VehicleUi.Column(grid, "Col_CarCode");
                    VehicleUi.Select(grid, "Col_CarCode", "京H3002");
                    VehicleUi.Click(d, "Btn_Used");
                    after = VehicleUi.Column(grid, "Col_CarCode");
                    VehicleUi.Click(d, "Btn_Exit");
                }));
                Assert.Contains("京H3002", listed);
                Assert.DoesNotContain("京H3001", listed);
                Assert.DoesNotContain("京H3002", after);
                Assert.Equal(true, VehicleUi.Vehicle("H3-02")["Used"]);
                Assert.Contains("京H3002", VehicleUi.Column(VehicleUi.Field<DataGridView>(win, "Dgv_CarCode"), "Col_CarCode"));
            });
        }

        [Fact]
        public void PlateKeypadFillsPlateAndCancelLeavesItEmpty()
        {
            VehicleUi.With(win =>
            {
                App.Run(() => VehicleUi.Click(win, "Btn_CarCodeAdd"), VehicleUi.Dialog("CarCode_Add", d =>
                {
                    // These six keys followed by Btn_Save must put 京A120 into the window's plate
                    // box.
                    foreach (string key in new[] { "bnt51", "bnt1", "bnt51", "bnt92", "bnt93", "bnt91" })
                        VehicleUi.Click(d, key);
                    VehicleUi.Click(d, "Btn_Save");
                }));
                Assert.Equal("京A120", VehicleUi.Text(win, "Tb_CarCode"));
                App.Run(() => VehicleUi.Click(win, "Btn_CarCodeAdd"), VehicleUi.Dialog("CarCode_Add", d =>
                {
                    // Btn_Clear after a key closes the keypad with the plate box left empty.
                    VehicleUi.Click(d, "bnt1");
                    VehicleUi.Click(d, "Btn_Clear");
                }));
                Assert.Equal("", VehicleUi.Text(win, "Tb_CarCode"));
            });
        }

        [Fact]
        public void DriverButtonAndDoubleClickPickFromTheDriverList()
        {
            VehicleUi.With(win =>
            {
                // The picker returns both the name and its code, and the code lands in Tag.
                App.Run(() => VehicleUi.Click(win, "Btn_Driver"), VehicleUi.Dialog("D_Operate", d =>
                {
                    VehicleUi.Select(VehicleUi.Field<DataGridView>(d, "Gv_Operate"), "Col_Name", "H3司机乙");
                    VehicleUi.Click(d, "Btn_Save");
                }));
                Assert.Equal("H3司机乙", VehicleUi.Text(win, "Txt_Driver"));
                Assert.Equal("H3D2", VehicleUi.Ui(() => VehicleUi.Field<WinControl>(win, "Txt_Driver").Tag));
                // Leaving the picker with 退出 picks nothing, so the box is blanked.
                App.Run(() => VehicleUi.Raise(VehicleUi.Field<WinControl>(win, "Txt_Driver"), "OnDoubleClick", EventArgs.Empty),
                    VehicleUi.Dialog("D_Operate", d => VehicleUi.Click(d, "Btn_Close")));
                Assert.Equal("", VehicleUi.Text(win, "Txt_Driver"));
            });
        }

        [Fact]
        public void DriverEnterTakesAKnownNameAndOpensThePickerFilteredOtherwise()
        {
            List<string> shown = null;
            VehicleUi.With(win =>
            {
                WinControl driver = VehicleUi.Field<WinControl>(win, "Txt_Driver");
                App.Run(() =>
                {
                    // A name that matches a driver exactly is taken on Enter without opening the
                    // picker. shown stays null because the dialog action never ran.
                    driver.Text = "H3司机甲";
                    VehicleUi.Raise(driver, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                }, VehicleUi.Dialog("D_Operate", d => { shown = new List<string>(); d.Close(); }));
                Assert.Null(shown);
                Assert.Equal("H3D1", VehicleUi.Ui(() => driver.Tag));
                App.Run(() =>
                {
                    // A partial name opens the picker filtered on it. Only H3司机乙 is listed, and
                    // saving fills both the name and the Tag.
                    driver.Text = "司机乙";
                    VehicleUi.Raise(driver, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                }, VehicleUi.Dialog("D_Operate", d =>
                {
                    shown = VehicleUi.Column(VehicleUi.Field<DataGridView>(d, "Gv_Operate"), "Col_Name");
                    VehicleUi.Click(d, "Btn_Save");
                }));
                Assert.Equal(new[] { "H3司机乙" }, shown);
                Assert.Equal("H3司机乙", VehicleUi.Text(win, "Txt_Driver"));
                Assert.Equal("H3D2", VehicleUi.Ui(() => driver.Tag));
            });
        }

        [Fact]
        public void DriverLeaveTakesAKnownNameAndOpensThePickerFilteredOtherwise()
        {
            List<string> shown = null;
            VehicleUi.With(win =>
            {
                WinControl driver = VehicleUi.Field<WinControl>(win, "Txt_Driver");
                App.Run(() =>
                {
                    // OnLeave does the same lookup as Enter: an exact name sets the Tag and no
                    // dialog opens.
                    driver.Text = "H3司机乙";
                    VehicleUi.Raise(driver, "OnLeave", EventArgs.Empty);
                });
                Assert.Equal("H3D2", VehicleUi.Ui(() => driver.Tag));
                App.Run(() =>
                {
                    // "3司机甲" matches no name exactly, so the picker opens filtered down to the
                    // single row that contains it.
                    driver.Text = "3司机甲";
                    VehicleUi.Raise(driver, "OnLeave", EventArgs.Empty);
                }, VehicleUi.Dialog("D_Operate", d =>
                {
                    shown = VehicleUi.Column(VehicleUi.Field<DataGridView>(d, "Gv_Operate"), "Col_Name");
                    VehicleUi.Click(d, "Btn_Save");
                }));
                Assert.Equal(new[] { "H3司机甲" }, shown);
                Assert.Equal("H3司机甲", VehicleUi.Text(win, "Txt_Driver"));
                Assert.Equal("H3D1", VehicleUi.Ui(() => driver.Tag));
            });
        }
    }
}
