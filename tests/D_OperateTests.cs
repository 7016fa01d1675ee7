/*
 * These tests drive the base-data picker through the real window, not by calling its methods.
 * InPicker clicks Btn_Driver inside App.Run and passes each dialog to the callback registered
 * under its form name. App.Run then returns every message-box text raised along the way. Names
 * reads the Col_Name column of Gv_Operate, and most assertions check that list. Two tests skip the
 * button: one constructs D_Operate with a flag, and one constructs Record_BaseInfo with a Scode.
 * The last add test removes role 01's Base power and puts the row back in finally, so later tests
 * still have it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SOLRONOR.DAL;
using SOLRONOR.Weight;
using Xunit;
using WinControl = System.Windows.Forms.Control;

namespace SOLRONOR.Tests
{
    /// <summary>
    /// The base-data picker D_Operate, as 车辆管理's driver button opens it, and the Record_BaseInfo
    /// dialog it opens to add an entry.
    /// </summary>
    public class D_OperateTests
    {
        /// <summary>
        /// Opens 车辆管理, clicks its driver button, runs act inside the picker (and inner inside a
        /// Record_BaseInfo the picker opens), and returns the message boxes' texts.
        /// </summary>
        private static List<string> InPicker(Action<Form> act, Action<Form> inner = null)
        {
            // The map is keyed by form name. Record_BaseInfo gets a handler only when inner is
            // given, which covers the dialog that the picker's Btn_Info opens.
            Dictionary<string, Action<Form>> dialogs = VehicleUi.Dialog("D_Operate", act);
            if (inner != null)
                dialogs.Add("Record_BaseInfo", inner);
            List<string> texts = null;
            // The button is clicked inside App.Run, so the modal picker it opens is handled by the
            // registered callbacks. The collected texts leave the lambda through the captured
            // variable.
            VehicleUi.With(win => texts = App.Run(() => VehicleUi.Click(win, "Btn_Driver"), dialogs));
            return texts;
        }

        private static List<string> Names(Form d)
        {
            // Returns the names in grid order, so the Equal assertions also check that no other
            // rows are listed.
            return VehicleUi.Column(VehicleUi.Field<DataGridView>(d, "Gv_Operate"), "Col_Name");
        }

        [Fact]
        public void ListsTheCategoryUnderItsCaptions()
        {
            string title = null, code = null, name = null;
            List<string> names = null;
            InPicker(d =>
            {
                title = d.Text;
                DataGridView grid = VehicleUi.Field<DataGridView>(d, "Gv_Operate");
                code = grid.Columns["Col_Code"].HeaderText;
                name = grid.Columns["Col_Name"].HeaderText;
                names = Names(d);
                d.Close();
            });
            // For the driver category, the picker's caption is 司机信息 and the name column is headed
            // 司机.
            Assert.Equal("司机信息", title);
            Assert.Equal("编号", code);
            Assert.Equal("司机", name);
            // Contains is used because the category may hold rows besides the two H3 drivers.
            Assert.Contains("H3司机甲", names);
            Assert.Contains("H3司机乙", names);
        }

        [Fact]
        public void SearchFiltersByNameOrCode()
        {
            List<string> typed = null, byCode = null;
            InPicker(d =>
            {
                WinControl search = d.Controls.Find("Txt_Select", true)[0];
                // Setting Text alone already narrows the grid, with no button pressed: part of a
                // name, 司机乙, leaves only H3司机乙.
                search.Text = "司机乙";
                typed = Names(d);
                // The lower-case h3d1 still finds code H3D1, which is H3司机甲, so the code match
                // ignores case.
                search.Text = "h3d1";
                VehicleUi.Click(d, "Btn_Rem");
                byCode = Names(d);
                d.Close();
            });
            Assert.Equal(new[] { "H3司机乙" }, typed);
            Assert.Equal(new[] { "H3司机甲" }, byCode);
        }

        [Fact]
        public void RefreshClearsTheSearchAndListsAll()
        {
            string text = null;
            List<string> names = null;
            InPicker(d =>
            {
                d.Controls.Find("Txt_Select", true)[0].Text = "司机乙";
                // Btn_Fresh empties the search box and lists the whole category again.
                VehicleUi.Click(d, "Btn_Fresh");
                text = d.Controls.Find("Txt_Select", true)[0].Text;
                names = Names(d);
                d.Close();
            });
            Assert.Equal("", text);
            Assert.Contains("H3司机甲", names);
        }

        [Fact]
        public void EnterOrDoubleClickChoosesTheRowWithItsRatio()
        {
            // This test builds the pickers itself, so it seeds directly. The H3C30 row of type 02
            // has Rank 2.4, which the picker hands back as Scube.
            VehicleUi.Seed();
            DbHelper.Execute("insert into D_Base (code, Name, Type, Rank) values ('H3C30', 'H3C30', '02', 2.4)");
            D_Operate strength = null, driver = null;
            App.Run(() =>
            {
                // The flag picks the category. Both fields are assigned before their ShowDialog,
                // so the callback can tell the two forms apart by reference.
                strength = new D_Operate { flag = "Strength" };
                strength.ShowDialog();
                driver = new D_Operate { flag = "Driver" };
                driver.ShowDialog();
            }, new Dictionary<string, Action<Form>>
            {
                { "D_Operate", d =>
                    {
                        DataGridView grid = VehicleUi.Field<DataGridView>(d, "Gv_Operate");
                        if (d == strength)
                        {
                            VehicleUi.Select(grid, "Col_Code", "H3C30");
                            // Enter on the form takes the row chosen by Select; the driver branch
                            // picks by double-clicking cell 0 instead.
                            VehicleUi.Raise(d, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                        }
                        else
                        {
                            int row = VehicleUi.Select(grid, "Col_Code", "H3D2");
                            VehicleUi.Raise(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, row));
                        }
                    }
                }
            });
            // The choices are read after both dialogs have closed: the code, and the ratio 2.4 as
            // a decimal.
            Assert.Equal("H3C30", strength.SCode);
            Assert.Equal(2.4m, strength.Scube);
            Assert.Equal("H3司机乙", driver.Sname);
            Assert.Equal("H3D2", driver.SCode);
        }

        [Fact]
        public void AddsAnEntryThroughBaseInfoOnlyWithTheBasePower()
        {
            string category = null;
            List<string> names = null;
            List<string> texts = InPicker(d =>
            {
                // The inner callback saves H3D3 and exits, so the names read afterwards show that
                // the picker relists after the dialog closes.
                VehicleUi.Click(d, "Btn_Info");
                names = Names(d);
                d.Close();
            }, b =>
            {
                category = b.Controls.Find("Lab_TypeName", true)[0].Text;
                b.Controls.Find("Tb_Code", true)[0].Text = "H3D3";
                b.Controls.Find("Tb_Name", true)[0].Text = "H3司机丙";
                VehicleUi.Click(b, "Btn_Save");
                VehicleUi.Click(b, "Btn_Exit");
            });
            Assert.Equal(new[] { "添加成功！" }, texts);
            Assert.Equal("司机", category);
            Assert.Contains("H3司机丙", names);
            // An entry added from the driver picker is stored with Type 13.
            Assert.Equal("13", DbHelper.Query("select Type from D_Base where code = 'H3D3'").Tables[0].Rows[0][0]);

            // With the Base power gone, Btn_Info only shows 无此权限. The inner close is registered in
            // case the dialog opens anyway.
            DbHelper.Execute("delete from D_RolePower where RoleCode = '01' and Power = 'Base'");
            try
            {
                texts = InPicker(d => { VehicleUi.Click(d, "Btn_Info"); d.Close(); }, b => b.Close());
                Assert.Equal(new[] { "无此权限" }, texts);
            }
            finally { DbHelper.Execute("insert into D_RolePower values ('01', 'Base')"); }
        }

        [Fact]
        public void BaseInfoRefusesEmptyCodeEmptyNameAndTakenCodeAndKeepsTheRatio()
        {
            VehicleUi.Seed();
            bool ratioShown = false;
            // Opened directly with Scode 07, so the entry's Type comes from Scode. The four saves
            // try an empty code, an empty name, the existing code H3D1, and then a valid entry, in
            // the order of the expected texts.
            List<string> texts = App.Run(() => new SOLRONOR.Record.Record_BaseInfo { Scode = "07" }.ShowDialog(), new Dictionary<string, Action<Form>>
            {
                { "Record_BaseInfo", b =>
                    {
                        // Tb_Rank is visible for this category, and the 1.5 typed on every try
                        // ends up as Rank 1.5 on the saved row.
                        ratioShown = b.Controls.Find("Tb_Rank", true)[0].Visible;
                        foreach (string[] t in new[] { new[] { "", "H3规格" }, new[] { "H3G1", "" }, new[] { "H3D1", "H3规格" }, new[] { "H3G1", "H3规格" } })
                        {
                            b.Controls.Find("Tb_Code", true)[0].Text = t[0];
                            b.Controls.Find("Tb_Name", true)[0].Text = t[1];
                            b.Controls.Find("Tb_Rank", true)[0].Text = "1.5";
                            VehicleUi.Click(b, "Btn_Save");
                        }
                        b.Close();
                    }
                }
            });
            Assert.True(ratioShown);
            Assert.Equal(new[] { "编号不能为空！", "名称不能为空！", "编号已存在！", "添加成功！" }, texts);
            DataRow row = DbHelper.Query("select * from D_Base where code = 'H3G1'").Tables[0].Rows[0];
            Assert.Equal("07", row["Type"]);
            Assert.Equal(1.5m, row["Rank"]);
        }
    }
}
