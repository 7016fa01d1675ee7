/*
 * Event handlers and setup routines for a weighing form that has two tabs of entry fields; the
 * form's controls and shared fields live in other parts of this partial class. Lookup boxes for
 * carrier, model, driver and spare share one pattern: WeightBLL.SelectName tries to resolve the
 * typed text into the shared D_BaseItem and the shared selectname flag, and if nothing matches, a
 * D_Operate picker opens with the text as its filter and its Sname/SCode are copied back. For
 * tab-dependent pairs, index 0 of TC_Weight addresses the plain control and the other tab
 * addresses the control suffixed with 1, and the resolved code is kept in the box's Tag. addfield
 * sets up labels and grid headers, fresh clears the form between weighings, and
 * mycomm_Steady_Event reacts to scale readings by driving the road gates.
 */
using System;
using System.Windows.Forms;
using System.IO;
using SOLRONOR.BLL;
using SOLRONOR.BLL.Weight;
using SOLRONOR.Model.Weight;
using SOLRONOR.BLL.User;
using AxOSDLib;
using SOLRONOR.DAL;
using VideoCom;
using SOLRONOR.BaseClass;
using SOLRONOR.Properties;
using System.Data.OleDb;
using System.Management;

namespace SOLRONOR.Weight
{
    public partial class V_C_Weight : Form
    {
        /// <summary>
        /// Resolves the carrier name when focus leaves the box on the current tab: a match writes
        /// the base item's Name and Code, and otherwise the picker opens prefilled with the typed
        /// text.
        /// </summary>
        private void Txt_Carry_Leave(object sender, EventArgs e)
        {
            // The ternary picks Txt_Carry on tab 0 and Txt_Carry1 on any other tab, and the same
            // choice is repeated below so the result goes back to the box that was read.
            selectname = WeightBLL.SelectName("Carry", (TC_Weight.SelectedIndex == 0 ? Txt_Carry : Txt_Carry1).Text, D_BaseItem);
            // selectname and D_BaseItem are form-level state, so this branch reads the values
            // SelectName has just filled in, not anything left from an earlier lookup.
            if (selectname)
            {
                if (TC_Weight.SelectedIndex == 0)
                {
                    Txt_Carry.Text = D_BaseItem.Name;
                    Txt_Carry.Tag = D_BaseItem.Code;
                }
                else
                {
                    Txt_Carry1.Text = D_BaseItem.Name;
                    Txt_Carry1.Tag = D_BaseItem.Code;
                }
            }
            else
            {
                // An empty box with no match is left as it is, so leaving a blank field never
                // opens the picker.
                if ((TC_Weight.SelectedIndex == 0 ? Txt_Carry : Txt_Carry1).Text != "")
                {
                    D_Operate D_Operate = new D_Operate();
                    D_Operate.flag = "Carry";
                    D_Operate.Sflag = (TC_Weight.SelectedIndex == 0 ? Txt_Carry : Txt_Carry1).Text;
                    D_Operate.ShowDialog();
                    // Whatever the dialog exposes in Sname and SCode replaces the text and tag
                    // once it closes, including when no row was chosen.
                    if (TC_Weight.SelectedIndex == 0)
                    {
                        Txt_Carry.Text = D_Operate.Sname;
                        Txt_Carry.Tag = D_Operate.SCode;
                    }
                    else
                    {
                        Txt_Carry1.Text = D_Operate.Sname;
                        Txt_Carry1.Tag = D_Operate.SCode;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the model picker with no search text (Sflag is not set), then overwrites
        /// Txt_Model's text and tag with the dialog's Sname and SCode.
        /// </summary>
        private void Btn_Model_Click(object sender, EventArgs e)
        {
            D_Operate D_Operate = new D_Operate();
            D_Operate.flag = "Model";
            D_Operate.ShowDialog();
            Txt_Model.Text = D_Operate.Sname;
            Txt_Model.Tag = D_Operate.SCode;
        }

        /// <summary>
        /// Double-clicking the box does the same as the button: an unfiltered picker whose result
        /// replaces the box's text and tag.
        /// </summary>
        private void Txt_Model_DoubleClick(object sender, EventArgs e)
        {
            D_Operate D_Operate = new D_Operate();
            D_Operate.flag = "Model";
            D_Operate.ShowDialog();
            Txt_Model.Text = D_Operate.Sname;
            Txt_Model.Tag = D_Operate.SCode;
        }

        /// <summary>
        /// On Enter, resolves the typed model; unlike the Leave handler, there is no empty-text
        /// check, so Enter on a blank box with no match still opens the picker.
        /// </summary>
        private void Txt_Model_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // A successful lookup turns whatever was typed into the stored name, and the code
                // goes into Tag.
                selectname = WeightBLL.SelectName("Model", Txt_Model.Text, D_BaseItem);
                if (selectname)
                {
                    Txt_Model.Text = D_BaseItem.Name;
                    Txt_Model.Tag = D_BaseItem.Code;
                }
                else
                {
                    // The typed text goes in as the picker's filter (Sflag), so the dialog starts
                    // from what the user entered.
                    D_Operate D_Operate = new D_Operate();
                    D_Operate.flag = "Model";
                    D_Operate.Sflag = Txt_Model.Text;
                    D_Operate.ShowDialog();
                    Txt_Model.Text = D_Operate.Sname;
                    Txt_Model.Tag = D_Operate.SCode;
                }
            }
        }

        /// <summary>
        /// Runs the same lookup when focus leaves the model box; the picker opens only for text
        /// that is not empty and did not match.
        /// </summary>
        private void Txt_Model_Leave(object sender, EventArgs e)
        {
            selectname = WeightBLL.SelectName("Model", Txt_Model.Text, D_BaseItem);
            if (selectname)
            {
                Txt_Model.Text = D_BaseItem.Name;
                Txt_Model.Tag = D_BaseItem.Code;
            }
            else
            {
                // Without this check, tabbing through an empty model box with no match would open
                // the picker every time.
                if (Txt_Model.Text != "")
                {
                    D_Operate D_Operate = new D_Operate();
                    D_Operate.flag = "Model";
                    D_Operate.Sflag = Txt_Model.Text;
                    D_Operate.ShowDialog();
                    Txt_Model.Text = D_Operate.Sname;
                    Txt_Model.Tag = D_Operate.SCode;
                }
            }
        }

        /// <summary>
        /// Driver picker without a filter, with the result copied into Txt_Driver's text and tag.
        /// </summary>
        private void Btn_Driver_Click(object sender, EventArgs e)
        {
            D_Operate D_Operate = new D_Operate();
            D_Operate.flag = "Driver";
            D_Operate.ShowDialog();
            Txt_Driver.Text = D_Operate.Sname;
            Txt_Driver.Tag = D_Operate.SCode;
        }

        private void Txt_Driver_DoubleClick(object sender, EventArgs e)
        {
            D_Operate D_Operate = new D_Operate();
            D_Operate.flag = "Driver";
            D_Operate.ShowDialog();
            Txt_Driver.Text = D_Operate.Sname;
            Txt_Driver.Tag = D_Operate.SCode;
        }

        /// <summary>
        /// Enter resolves the driver, falling back to a filtered picker whenever there is no match,
        /// even for empty text.
        /// </summary>
        private void Txt_Driver_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                selectname = WeightBLL.SelectName("Driver", Txt_Driver.Text, D_BaseItem);
                if (selectname)
                {
                    Txt_Driver.Text = D_BaseItem.Name;
                    Txt_Driver.Tag = D_BaseItem.Code;
                }
                else
                {
                    D_Operate D_Operate = new D_Operate();
                    D_Operate.flag = "Driver";
                    D_Operate.Sflag = Txt_Driver.Text;
                    D_Operate.ShowDialog();
                    Txt_Driver.Text = D_Operate.Sname;
                    Txt_Driver.Tag = D_Operate.SCode;
                }
            }
        }

        /// <summary>
        /// Same resolution on focus loss, opening the picker only for non-empty text that did not
        /// match.
        /// </summary>
        private void Txt_Driver_Leave(object sender, EventArgs e)
        {
            selectname = WeightBLL.SelectName("Driver", Txt_Driver.Text, D_BaseItem);
            if (selectname)
            {
                Txt_Driver.Text = D_BaseItem.Name;
                Txt_Driver.Tag = D_BaseItem.Code;
            }
            else
            {
                if (Txt_Driver.Text != "")
                {
                    D_Operate D_Operate = new D_Operate();
                    D_Operate.flag = "Driver";
                    D_Operate.Sflag = Txt_Driver.Text;
                    D_Operate.ShowDialog();
                    Txt_Driver.Text = D_Operate.Sname;
                    Txt_Driver.Tag = D_Operate.SCode;
                }
            }
        }

        /// <summary>
        /// Spare-field picker opened from the button; the result goes to the box on the active tab.
        /// </summary>
        private void Btn_Spare_Click(object sender, EventArgs e)
        {
            D_Operate D_Operate = new D_Operate();
            D_Operate.flag = "Spare";
            D_Operate.ShowDialog();
            // Tab 0 writes Txt_Spare, and any other tab index writes Txt_Spare1.
            if (TC_Weight.SelectedIndex == 0)
            {
                Txt_Spare.Text = D_Operate.Sname;
                Txt_Spare.Tag = D_Operate.SCode;
            }
            else
            {
                Txt_Spare1.Text = D_Operate.Sname;
                Txt_Spare1.Tag = D_Operate.SCode;
            }
        }

        /// <summary>
        /// Double-click on the spare box behaves the same as the button, with the same routing by
        /// tab.
        /// </summary>
        private void Txt_Spare_DoubleClick(object sender, EventArgs e)
        {
            D_Operate D_Operate = new D_Operate();
            D_Operate.flag = "Spare";
            D_Operate.ShowDialog();
            if (TC_Weight.SelectedIndex == 0)
            {
                Txt_Spare.Text = D_Operate.Sname;
                Txt_Spare.Tag = D_Operate.SCode;
            }
            else
            {
                Txt_Spare1.Text = D_Operate.Sname;
                Txt_Spare1.Tag = D_Operate.SCode;
            }
        }

        /// <summary>
        /// Enter resolves the spare field on the active tab and falls back to a filtered picker on
        /// no match, without checking for empty text.
        /// </summary>
        private void Txt_Spare_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The lookup reads the selected tab's box, and the result goes back to it.
                selectname = WeightBLL.SelectName("Spare", (TC_Weight.SelectedIndex == 0 ? Txt_Spare : Txt_Spare1).Text, D_BaseItem);
                if (selectname)
                {
                    if (TC_Weight.SelectedIndex == 0)
                    {
                        Txt_Spare.Text = D_BaseItem.Name;
                        Txt_Spare.Tag = D_BaseItem.Code;

                    }
                    else
                    {
                        Txt_Spare1.Text = D_BaseItem.Name;
                        Txt_Spare1.Tag = D_BaseItem.Code;
                    }
                }
                else
                {
                    // The picker's filter comes from the same tab-selected box the lookup read, so
                    // the two stay consistent.
                    D_Operate D_Operate = new D_Operate();
                    D_Operate.flag = "Spare";
                    D_Operate.Sflag = (TC_Weight.SelectedIndex == 0 ? Txt_Spare : Txt_Spare1).Text;
                    D_Operate.ShowDialog();
                    if (TC_Weight.SelectedIndex == 0)
                    {
                        Txt_Spare.Text = D_Operate.Sname;
                        Txt_Spare.Tag = D_Operate.SCode;
                    }
                    else
                    {
                        Txt_Spare1.Text = D_Operate.Sname;
                        Txt_Spare1.Tag = D_Operate.SCode;
                    }
                }
            }
        }

        /// <summary>
        /// Resolves the spare field on the active tab when focus leaves it, using the same lookup
        /// and picker fallback as Enter.
        /// </summary>
        private void Txt_Spare_Leave(object sender, EventArgs e)
        {
            selectname = WeightBLL.SelectName("Spare", (TC_Weight.SelectedIndex == 0 ? Txt_Spare : Txt_Spare1).Text, D_BaseItem);
            if (selectname)
            {
                if (TC_Weight.SelectedIndex == 0)
                {
                    Txt_Spare.Text = D_BaseItem.Name;
                    Txt_Spare.Tag = D_BaseItem.Code;

                }
                else
                {
                    Txt_Spare1.Text = D_BaseItem.Name;
                    Txt_Spare1.Tag = D_BaseItem.Code;
                }
            }
            else
            {
                // Only non-empty text on the active tab's box triggers the picker when the lookup
                // fails.
                if ((TC_Weight.SelectedIndex == 0 ? Txt_Spare : Txt_Spare1).Text != "")
                {
                    D_Operate D_Operate = new D_Operate();
                    D_Operate.flag = "Spare";
                    D_Operate.Sflag = (TC_Weight.SelectedIndex == 0 ? Txt_Spare : Txt_Spare1).Text;
                    D_Operate.ShowDialog();
                    if (TC_Weight.SelectedIndex == 0)
                    {
                        Txt_Spare.Text = D_Operate.Sname;
                        Txt_Spare.Tag = D_Operate.SCode;
                    }
                    else
                    {
                        Txt_Spare1.Text = D_Operate.Sname;
                        Txt_Spare1.Tag = D_Operate.SCode;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the vehicle-number dialog and copies its CarCode into the active tab's box; only
        /// Text is set, and the box's Tag is not touched.
        /// </summary>
        private void Btn_CarCode_Click(object sender, EventArgs e)
        {
            Record.CarCode_Add CarCode_Add = new Record.CarCode_Add();
            CarCode_Add.ShowDialog();
            // Two separate checks rather than if/else: an index other than 0 or 1 writes to
            // neither box.
            if (TC_Weight.SelectedIndex == 0)
            {
                Txt_CarCode.Text = CarCode_Add.CarCode;
            }
            if (TC_Weight.SelectedIndex == 1)
            {
                Txt_CarCode1.Text = CarCode_Add.CarCode;
            }
        }

        /// <summary>
        /// Double-click path with the same dialog and the same routing by tab index as the button.
        /// </summary>
        private void Txt_CarCode_DoubleClick(object sender, EventArgs e)
        {
            Record.CarCode_Add CarCode_Add = new Record.CarCode_Add();
            CarCode_Add.ShowDialog();
            if (TC_Weight.SelectedIndex == 0)
            {
                Txt_CarCode.Text = CarCode_Add.CarCode;
            }
            if (TC_Weight.SelectedIndex == 1)
            {
                Txt_CarCode1.Text = CarCode_Add.CarCode;
            }
        }

        /// <summary>
        /// Hands each field key and its controls to WeightBLL.element, then rewrites the grid
        /// headers; both tabs' controls are registered under the same key so they are configured
        /// alike.
        /// </summary>
        public void addfield()
        {
            WeightBLL WeightBLL = new WeightBLL();
            // Each call passes a key plus a label, an input control and, for lookup fields, its
            // button; numeric fields pass no button.
            WeightBLL.element("CarCode", Lab_CarCode, Txt_CarCode, Btn_CarCode);
            WeightBLL.element("CarCode", Lab_CarCode1, Txt_CarCode1, Btn_CarCode1);
            WeightBLL.element("Card", Lab_Card, Txt_Card, Pb_IdCard);
            WeightBLL.element("Item", Lab_Item, Txt_Item, Btn_Item);
            WeightBLL.element("Specs", Lab_Specs, Txt_Specs, Btn_Specs);
            WeightBLL.element("Place", Lab_Place, Txt_Place, Btn_Place);
            WeightBLL.element("Place", Lab_Place1, Txt_Place1, Btn_Place1);
            WeightBLL.element("Send", Lab_Send, Txt_Send, Btn_Send);
            WeightBLL.element("Accept", Lab_Accept, Txt_Accept, Btn_Accept);
            WeightBLL.element("Strength", Lab_Strength, Txt_Strength, Btn_Strength);
            WeightBLL.element("Impervious", Lab_Impervious, Txt_Impervious, Btn_Impervious);
            WeightBLL.element("Slump", Lab_Slump, Txt_Slump, Btn_Slump);
            WeightBLL.element("ConcreteWay", Lab_ConcreteWay, Txt_ConcreteWay, Btn_ConcreteWay);
            WeightBLL.element("ConcretePlace", Lab_ConcretePlace, Txt_ConcretePlace, Btn_ConcretePlace);

            // The key here is Plan_Code even though the controls are the Plan_Name label, box and
            // button.
            WeightBLL.element("Plan_Code", Lab_Plan_Name, Txt_Plan_Name, Btn_Plan_Name);

            WeightBLL.element("Carry", Lab_Carry, Txt_Carry, Btn_Carry);
            WeightBLL.element("Carry", Lab_Carry1, Txt_Carry1, Btn_Carry1);
            WeightBLL.element("Cube", Lab_Cube, FloatTxt_Cube);
            WeightBLL.element("Cube", Lab_Cube1, FloatTxt_Cube1);
            WeightBLL.element("Model", Lab_Model, Txt_Model, Btn_Model);

            WeightBLL.element("Driver", Lab_Driver, Txt_Driver, Btn_Driver);
            WeightBLL.element("Spare", Lab_Spare, Txt_Spare, Btn_Spare);
            WeightBLL.element("Spare", Lab_Spare1, Txt_Spare1, Btn_Spare1);

            WeightBLL.element("Gross", Lab_Gross, FloatTxt_Gross);
            WeightBLL.element("Gross", Lab_Gross1, FloatTxt_Gross1);
            WeightBLL.element("Tare", Lab_Tare, FloatTxt_Tare);
            WeightBLL.element("Tare", Lab_Tare1, FloatTxt_Tare1);
            WeightBLL.element("Net", Lab_Net, FloatTxt_Net);
            WeightBLL.element("Net", Lab_Net1, FloatTxt_Net1);
            WeightBLL.element("EndNet", Lab_EndNet, FloatTxt_EndNet);
            WeightBLL.element("EndNet", Lab_EndNet1, FloatTxt_EndNet1);

            WeightBLL.element("Price", Lab_Price, FloatTxt_Price);
            WeightBLL.element("Price", Lab_Price1, FloatTxt_Price1);
            WeightBLL.element("Money", Lab_Money, FloatTxt_Money);
            WeightBLL.element("Money", Lab_Money1, FloatTxt_Money1);

            WeightBLL.element("DeductWei", Lab_DeductWei, FloatTxt_DeductWei);
            WeightBLL.element("DeductWei", Lab_DeductWei1, FloatTxt_DeductWei1);
            // Rate fields pass a fourth control, a plain label, that sits next to the input.
            WeightBLL.element("DeductRate", Lab_DeductRate, FloatTxt_DeductRate, label16);
            WeightBLL.element("DeductRate", Lab_DeductRate1, FloatTxt_DeductRate1, label5);
            WeightBLL.element("Impurity", Lab_Impurity, FloatTxt_Impurity);
            WeightBLL.element("Impurity", Lab_Impurity1, FloatTxt_Impurity1);
            WeightBLL.element("InhereWei", Lab_InhereWei, FloatTxt_InhereWei);
            WeightBLL.element("InhereWei", Lab_InhereWei1, FloatTxt_InhereWei1);
            WeightBLL.element("DifferWei", Lab_DifferWei, FloatTxt_DifferWei);
            WeightBLL.element("DifferWei", Lab_DifferWei1, FloatTxt_DifferWei1);
            WeightBLL.element("ImpurityRate", Lab_ImpurityRate, FloatTxt_ImpurityRate, label17);
            WeightBLL.element("ImpurityRate", Lab_ImpurityRate1, FloatTxt_ImpurityRate1, label6);

            // Each column's current header text is the input to ColElement and is then replaced by
            // its result.
            foreach (DataGridViewColumn dgvc in Gv_Weight.Columns)
            {
                dgvc.HeaderText = WeightBLL.ColElement(dgvc.HeaderText);
                // An empty string back from ColElement hides the column, so columns with no
                // configured header text are not shown.
                if (dgvc.HeaderText == "") dgvc.Visible = false;
            }
        }

        /// <summary>
        /// Resets the form for the next weighing. The ch argument is not read.
        /// </summary>
        public void fresh(int ch)
        {
            // Uses new BLL and model instances rather than any kept on the form.
            WeightBLL WeightBLL = new WeightBLL();
            WeightModel WeightModel = new WeightModel();
            // A new record code from CodeFun is shown on both tabs so they always show the same
            // number.
            Lab_Code.Text = WeightBLL.CodeFun();
            Lab_Code1.Text = Lab_Code.Text;
                // retretainflag is asked by control name; when it returns false the field is
                // cleared and its Tag reset to 0, and when it returns true the value stays for the
                // next vehicle.
                if (!WeightBLL.retretainflag(Txt_CarCode.Name))
                {
                    Txt_CarCode.Text = "";
                    Txt_CarCode.Tag = 0;
                }
                // The second tab's vehicle box has its own retain check, unlike the place, carrier
                // and spare pairs below.
                if (!WeightBLL.retretainflag(Txt_CarCode1.Name))
                {
                    Txt_CarCode1.Text = "";
                    Txt_CarCode1.Tag = 0;
                }

            if (!WeightBLL.retretainflag(Txt_Item.Name))
            {
                Txt_Item.Text = "";
                Txt_Item.Tag = 0;
            }

            // Clearing the spec also clears Txt_Scube1, so the two are reset together.
            if (!WeightBLL.retretainflag(Txt_Specs.Name))
            {
                Txt_Specs.Text = "";
                Txt_Specs.Tag = 0;
                Txt_Scube1.Text = "";
            }

            // Only Txt_Place's flag is checked, and it decides for Txt_Place1 too, so both tabs
            // keep or lose the place together.
            if (!WeightBLL.retretainflag(Txt_Place.Name))
            {
                Txt_Place.Text = "";
                Txt_Place.Tag = 0;
                Txt_Place1.Text = "";
                Txt_Place1.Tag = 0;
            }

            if (!WeightBLL.retretainflag(Txt_Send.Name))
            {
                Txt_Send.Text = "";
                Txt_Send.Tag = 0;
            }

            if (!WeightBLL.retretainflag(Txt_Accept.Name))
            {
                Txt_Accept.Text = "";
                Txt_Accept.Tag = 0;
            }

            if (!WeightBLL.retretainflag(Txt_Driver.Name))
            {
                Txt_Driver.Text = "";
                Txt_Driver.Tag = 0;
            }

            // The carrier pair and, below, the spare pair follow the same rule: the first tab's
            // flag governs both boxes.
            if (!WeightBLL.retretainflag(Txt_Carry.Name))
            {
                Txt_Carry.Text = "";
                Txt_Carry.Tag = 0;
                Txt_Carry1.Text = "";
                Txt_Carry1.Tag = 0;
            }

            if (!WeightBLL.retretainflag(Txt_Model.Name))
            {
                Txt_Model.Text = "";
                Txt_Model.Tag = 0;
            }

            if (!WeightBLL.retretainflag(Txt_Spare.Name))
            {
                Txt_Spare.Text = "";
                Txt_Spare.Tag = 0;
                Txt_Spare1.Text = "";
                Txt_Spare1.Tag = 0;
            }

            if (!WeightBLL.retretainflag(Txt_Plan_Name.Name))
            {
                Txt_Plan_Name.Text = "";
                Txt_Plan_Name.Tag = 0;
            }

            // Clearing the strength also clears Txt_Scube, tying that box to the strength field as
            // Txt_Scube1 is tied to the spec.
            if (!WeightBLL.retretainflag(Txt_Strength.Name))
            {
                Txt_Strength.Text = "";
                Txt_Strength.Tag = 0;
                Txt_Scube.Text = "";
            }

            if (!WeightBLL.retretainflag(Txt_Impervious.Name))
            {
                Txt_Impervious.Text = "";
                Txt_Impervious.Tag = 0;
            }

            if (!WeightBLL.retretainflag(Txt_Slump.Name))
            {
                Txt_Slump.Text = "";
                Txt_Slump.Tag = 0;
            }

            if (!WeightBLL.retretainflag(Txt_ConcreteWay.Name))
            {
                Txt_ConcreteWay.Text = "";
                Txt_ConcreteWay.Tag = 0;
            }
            
            if (!WeightBLL.retretainflag(Txt_ConcretePlace.Name))
            {
                Txt_ConcretePlace.Text = "";
                Txt_ConcretePlace.Tag = 0;
            }

            // Numeric fields are always reset to "0" on both tabs; they have no retain check.
            FloatTxt_Gross.Text = "0";
            FloatTxt_Gross1.Text = "0";
            WeightModel.Float.Gross = 0;

            FloatTxt_Tare.Text = "0";
            FloatTxt_Tare1.Text = "0";
            WeightModel.Float.Tare = 0;

            FloatTxt_Net.Text = "0";
            FloatTxt_Net1.Text = "0";
            WeightModel.Float.Net = 0;

            FloatTxt_EndNet.Text = "0";
            FloatTxt_EndNet1.Text = "0";
            WeightModel.Float.EndNet = 0;

            FloatTxt_DeductWei.Text = "0";
            FloatTxt_DeductWei1.Text = "0";
            WeightModel.Float.DeductWei = 0;
            FloatTxt_DeductRate.Text = "0";
            FloatTxt_DeductRate1.Text = "0";
            WeightModel.Float.DeductRate = 0;
            FloatTxt_Impurity.Text = "0";
            FloatTxt_Impurity1.Text = "0";
            WeightModel.Float.Impurity = 0;
            FloatTxt_ImpurityRate.Text = "0";
            FloatTxt_ImpurityRate1.Text = "0";
            WeightModel.Float.ImpurityRate = 0;

            FloatTxt_Price.Text = "0";
            FloatTxt_Money.Text = "0";
            FloatTxt_Price1.Text = "0";
            FloatTxt_Money1.Text = "0";
            FloatTxt_Cube.Text = "0";
            FloatTxt_Cube1.Text = "0";
            FloatTxt_DifferWei.Text = "0";
            FloatTxt_InhereWei.Text = "0";
            FloatTxt_DifferWei1.Text = "0";
            FloatTxt_InhereWei1.Text = "0";

            // Resets the per-weighing flags so the next reading starts with no selection, no gross
            // or tare captured, and no vehicle number or picture recorded.
            retselectflag = false;
            rettareflag = false;
            retgrossflag = false;
            CarCode = false;
            Txt_Card.Text = "";
            BCarPic = false;
            BCarNum = false;

            // Manual entry of money, gross and tare is re-enabled on both tabs for the next
            // record.
            FloatTxt_Money.Enabled = true;
            FloatTxt_Gross.Enabled = true;
            FloatTxt_Tare.Enabled = true;

            FloatTxt_Money1.Enabled = true;
            FloatTxt_Gross1.Enabled = true;
            FloatTxt_Tare1.Enabled = true;
            // The total cube boxes reset to "0.00" rather than "0".
            FloatTxt_T_Cube.Text = "0.00";
            FloatTxt_T_Cube1.Text = "0.00";
            // button1 is enabled when the grid has rows; nothing here disables it when the grid is
            // empty.
            if (Gv_Weight.Rows.Count != 0)
            {
                button1.Enabled = true;
            }
        }
        #region 按钮事件

        /// <summary>
        /// Printing needs the role power named by the button's Tag, which must therefore be set,
        /// since ToString on a null Tag throws.
        /// </summary>
        private void Btn_Print_Click(object sender, EventArgs e)
        {
            // Without the power, a message is shown and the method returns before anything is
            // saved.
            if (!RoleBLL.CheckRolePower(Btn_Print.Tag.ToString().Trim()))
            {
                MessageBox.Show("无此权限", "称重提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The bill prints only if Save(1) reports success, and it prints the record identified
            // by CurveCode.
            if (Save(1))
            {
                SOLRONOR.Print.BillPrint.BillPrint rp = new SOLRONOR.Print.BillPrint.BillPrint();
                rp.Print(CurveCode);
            }
        }

        /// <summary>
        /// Opens the plan picker, stores its Sname/SCode in the plan box, and then loads the rest
        /// of the plan's details.
        /// </summary>
        private void Btn_Plan_Click(object sender, EventArgs e)
        {
            Plan Plan = new Weight.Plan();
            Plan.ShowDialog();
            Txt_Plan_Name.Text = Plan.Sname;
            Txt_Plan_Name.Tag = Plan.SCode;

            // GetPlanInfo runs after the box has been filled, so it sees the newly chosen plan.
            GetPlanInfo();
        }

        /// <summary>
        /// Double-click path, the same as the button.
        /// </summary>
        private void Txt_Plan_DoubleClick(object sender, EventArgs e)
        {
            Plan Plan = new Weight.Plan();
            Plan.ShowDialog();
            Txt_Plan_Name.Text = Plan.Sname;
            Txt_Plan_Name.Tag = Plan.SCode;

            GetPlanInfo();
        }

        /// <summary>
        /// Leaving the plan box reloads the plan details without opening the picker.
        /// </summary>
        private void Txt_Plan_Leave(object sender, EventArgs e)
        {
            GetPlanInfo();
        }

        /// <summary>
        /// Enter does the same as Leave: a reload only, with no picker.
        /// </summary>
        private void Txt_Plan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                GetPlanInfo();
            }
        }
        #endregion

        /// <summary>
        /// Called on a steady scale reading; it opens or closes nothing directly but sets the gate
        /// flags on mycomm and swaps the gate images, using thresholds read from the INI file on
        /// every call.
        /// </summary>
        private void mycomm_Steady_Event(bool value)
        {
            string DetectStart, FullBalance, WorkMode1, WorkMode2;
            // The reading is taken once here for the checks in the try block; the check after it
            // reads mycomm.Value again.
            string str = mycomm.Value;
            // DetectStart is the lower weight threshold and FullBalance the upper one; both, and
            // the two work modes, are read fresh from the INI on each event.
            DetectStart = inout.IniReadValue("Meter", "DetectStart");
            FullBalance = inout.IniReadValue("Meter", "FullBalance");
            WorkMode1 = inout.IniReadValue("RoadSluice", "WorkMode1");
            WorkMode2 = inout.IniReadValue("RoadSluice", "WorkMode2");
            try
            {
                // Gate handling on load needs three things: the INI Enable key set to true, the
                // form's RoadSluice field true, and the event's value true.
                if (bool.Parse(inout.IniReadValue("RoadSluice", "Enable")))
                {
                    if (RoadSluice)
                    {
                        if (value)
                        {
                            // The comparisons are strict: with DetectStart 200 and FullBalance
                            // 60000, a reading of 15000 passes, while a reading of exactly 200 or
                            // exactly 60000 matches neither this branch nor the overweight branch.
                            if (decimal.Parse(str) > decimal.Parse(DetectStart) && decimal.Parse(str) < decimal.Parse(FullBalance))
                            {
                                // Gates are changed and the picture saved only when both infrared
                                // flags are false.
                                if (!mycomm.Infrared1 && !mycomm.Infrared2)
                                {
                                    // Work modes "0" and "2" both let this gate's flag be set to
                                    // false and its image changed; any other mode leaves the gate
                                    // alone.
                                    if (WorkMode1 == "0" || WorkMode1 == "2")
                                    {
                                        mycomm.RoadSluice1 = false;
                                        PB_RoadSluice1.BackgroundImage = Resources.T_M_DaoZha1;
                                    }
                                    if (WorkMode2 == "0" || WorkMode2 == "2")
                                    {
                                        mycomm.RoadSluice2 = false;
                                        PB_RoadSluice2.BackgroundImage = Resources.T_M_DaoZha1;
                                    }
                                    // savepicW runs only in this in-range branch, after the gates
                                    // have been updated.
                                    savepicW();
                                }
                            }
                            else if (decimal.Parse(str) > decimal.Parse(FullBalance))
                            {
                                // A reading above FullBalance plays the overweight sound and shows
                                // a message box, and the gates are not touched.
                                Function.playSound(Directory.GetCurrentDirectory() + "\\voice\\重量过大.wav");
                                MessageBox.Show("重量过大！", "数据提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                    }
                }
            }
            catch (System.Exception)
            {
                // A failed parse here, such as a missing or non-boolean Enable or a non-numeric
                // reading, ends the handler, so the low-weight check below does not run either.
                return;
            }

            // This check runs whether or not gate handling was enabled above; with DetectStart
            // 200, a reading of 150 with both infrared flags false sets the gates allowed by their
            // work modes. Parsing here is outside the try block.
            if (float.Parse(mycomm.Value) < float.Parse(DetectStart))
            {
                if (!mycomm.Infrared1 && !mycomm.Infrared2)
                {
                    if (WorkMode1 == "0" || WorkMode1 == "2")
                    {
                        mycomm.RoadSluice1 = false;
                        PB_RoadSluice1.BackgroundImage = Resources.T_M_DaoZha1;
                    }
                    if (WorkMode2 == "0" || WorkMode2 == "2")
                    {
                        mycomm.RoadSluice2 = false;
                        PB_RoadSluice2.BackgroundImage = Resources.T_M_DaoZha1;
                    }
                }
            }
        }
    }
}
