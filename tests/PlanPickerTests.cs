/*
 * Drives the plan picker through its dialog hooks. Pick seeds the H4 rows and registers the test's
 * action for the picker window, plus an optional one for the plan management window the picker can
 * open. It then shows the picker modally inside App.Run and returns it once closed. Each test
 * reads the grid or clicks inside its action, and asserts afterwards on captured lists or on Sname
 * and SCode.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SOLRONOR.BLL.PublicFun;
using Xunit;
using WinControl = System.Windows.Forms.Control;

namespace SOLRONOR.Tests
{
    /// <summary>
    /// The plan picker SOLRONOR.Weight.Plan, opened as the weighing window and data maintenance open it
    /// (new, ShowDialog, then Sname and SCode read back).
    /// </summary>
    public class PlanPickerTests
    {
        /// <summary>
        /// Opens the picker on the H4 rows, runs act inside it (and inner inside a PlanInfo it opens);
        /// returns the closed picker.
        /// </summary>
        private static SOLRONOR.Weight.Plan Pick(Action<Form> act, Action<Form> inner = null)
        {
            // Reseeding first means every test sees the same four H4 plans, whatever earlier tests
            // changed.
            PlanUi.Seed();
            // The handlers are keyed by window name; the picker itself is "Plan", so act runs once
            // that window is showing, and inner runs only if a "PlanInfo" window appears.
            Dictionary<string, Action<Form>> dialogs = VehicleUi.Dialog("Plan", act);
            if (inner != null)
                dialogs.Add("PlanInfo", inner);
            SOLRONOR.Weight.Plan picker = null;
            // picker is assigned inside the lambda but read after App.Run, so the test relies on
            // App.Run finishing the modal dialog before it returns.
            App.Run(() =>
            {
                picker = new SOLRONOR.Weight.Plan();
                picker.ShowDialog();
            }, dialogs);
            return picker;
        }

        private static List<string> Codes(Form d)
        {
            // Reads the plan codes currently shown, so a test can compare the list before and
            // after filtering.
            return VehicleUi.Column(VehicleUi.Field<DataGridView>(d, "Dgv_Plan"), "Col_PlanCode");
        }

        [Fact]
        public void ListsActivePlansUnderTheFieldCaptions()
        {
            List<string> codes = null, strengths = null;
            string header = null;
            Pick(d =>
            {
                DataGridView grid = VehicleUi.Field<DataGridView>(d, "Dgv_Plan");
                header = grid.Columns["Col_Strength"].HeaderText;
                codes = Codes(d);
                strengths = VehicleUi.Column(grid, "Col_Strength");
                d.Close();
            });
            // H4-X is voided in the seed, so its absence shows only active plans are listed;
            // H4-W's strength column shows the D_Base name H4C30 for its stored code H4S1.
            Assert.Equal("强度等级", header);
            Assert.Contains("H4-T", codes);
            Assert.DoesNotContain("H4-X", codes);
            Assert.Equal("H4C30", strengths[codes.IndexOf("H4-W")]);
        }

        [Fact]
        public void SearchFiltersByCodeOrName()
        {
            List<string> typed = null, byButton = null;
            Pick(d =>
            {
                // Typing a name alone filters the list: only H4工程M matches, leaving just H4-M.
                VehicleUi.Field<WinControl>(d, "Txt_Rem").Text = "H4工程M";
                typed = Codes(d);
                // A lower-case code followed by the search button still finds H4-T, so matching
                // ignores case.
                VehicleUi.Field<WinControl>(d, "Txt_Rem").Text = "h4-t";
                VehicleUi.Click(d, "Btn_Rem");
                byButton = Codes(d);
                d.Close();
            });
            Assert.Equal(new[] { "H4-M" }, typed);
            Assert.Equal(new[] { "H4-T" }, byButton);
        }

        [Fact]
        public void RefreshClearsTheSearchAndListsAll()
        {
            string text = null;
            List<string> codes = null;
            Pick(d =>
            {
                VehicleUi.Field<WinControl>(d, "Txt_Rem").Text = "H4工程M";
                // Refresh both empties the search box and brings back rows the filter had hidden,
                // such as H4-W.
                VehicleUi.Click(d, "Btn_Fresh");
                text = VehicleUi.Field<WinControl>(d, "Txt_Rem").Text;
                codes = Codes(d);
                d.Close();
            });
            Assert.Equal("", text);
            Assert.Contains("H4-W", codes);
        }

        [Fact]
        public void DoubleClickHandsBackNameAndCode()
        {
            SOLRONOR.Weight.Plan picker = Pick(d =>
            {
                DataGridView grid = VehicleUi.Field<DataGridView>(d, "Dgv_Plan");
                int row = VehicleUi.Select(grid, "Col_PlanCode", "H4-M");
                // No Close call follows, so the double-click handler itself closes the picker
                // after setting the results.
                VehicleUi.Raise(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, row));
            });
            Assert.Equal("H4工程M", picker.Sname);
            Assert.Equal("H4-M", picker.SCode);
        }

        [Fact]
        public void OkHandsBackNameAndCodeOfAnActivePlan()
        {
            SOLRONOR.Weight.Plan picker = Pick(d =>
            {
                // Btn_Save confirms the selection; H4-W is active (Plan_Used 0), so the key check
                // below passes.
                VehicleUi.Select(VehicleUi.Field<DataGridView>(d, "Dgv_Plan"), "Col_PlanCode", "H4-W");
                VehicleUi.Click(d, "Btn_Save");
            });
            Assert.Equal("H4工程W", picker.Sname);
            Assert.Equal("H4-W", picker.SCode);
            // The callers' next check, on the code they put in the box's Tag.
            Assert.True(PublicFun.CheckKey("D_Plan", "1=1 and Plan_Used=0 and Plan_Code", picker.SCode));
        }

        [Fact]
        public void AddPlanOpensPlanManagementAndListsTheNewPlan()
        {
            List<string> codes = null;
            Pick(d =>
            {
                // Btn_Add opens the plan management window, where inner saves H4-A and exits;
                // codes is read after that, so the picker must reload its list when that window
                // returns.
                VehicleUi.Click(d, "Btn_Add");
                codes = Codes(d);
                d.Close();
            }, p =>
            {
                PlanUi.Set(p, "Txt_Code", "H4-A");
                PlanUi.Set(p, "Txt_Name", "H4工程A");
                VehicleUi.Click(p, "Btn_Add");
                VehicleUi.Click(p, "Btn_Exit");
            });
            Assert.Contains("H4-A", codes);
        }

        [Fact]
        public void ExitHandsBackNothing()
        {
            // Exit leaves both results as empty strings, not null.
            SOLRONOR.Weight.Plan picker = Pick(d => VehicleUi.Click(d, "toolStripButton2"));
            Assert.Equal("", picker.Sname);
            Assert.Equal("", picker.SCode);
        }
    }
}
