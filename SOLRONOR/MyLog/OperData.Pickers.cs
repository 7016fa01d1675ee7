/*
 * Resolves the lookup fields of the OperData form, where each box shows a name in Text and keeps
 * the matching code in Tag. Pressing Enter or leaving a box first tries an exact match through
 * WeightBLL.SelectName. On a true result, the name and code are read from the shared D_BaseItem.
 * On a miss, a modal D_Operate pick dialog opens with the typed text as a filter, and its Sname
 * and SCode are copied back. Buttons and double-clicks open the same dialog with no filter. Place,
 * freight and remark results go to a box chosen by the selected TC_Weight tab, specs also refresh
 * Txt_Scube1 and GetScube, and the plan field relies on GetPlanCode.
 */
using System;
using System.Windows.Forms;

using SOLRONOR.BLL;
using SOLRONOR.BLL.MyLog;
using SOLRONOR.BLL.PublicFun;
using SOLRONOR.BLL.Weight;


namespace SOLRONOR.MyLog
{

    public partial class OperData : System.Windows.Forms.Form
    {
        #region 操作事件

        #region 规格

        /// <summary>
        /// Only Enter does anything here. A match fills Text and Tag from D_BaseItem and then
        /// re-runs the TextChanged handler. A miss opens the filtered dialog and copies back its
        /// name, code and Scube. In both cases GetScube runs last, so it sees the boxes already
        /// filled.
        /// </summary>
        private void Txt_Specs_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                // The text is trimmed, so " A1 " is looked up as "A1"; the Leave handler passes it
                // untrimmed. The result goes into the form-wide selectname field, which every
                // lookup in this file overwrites.
                selectname = WeightBLL.SelectName("Specs", this.Txt_Specs.Text.Trim(), this.D_BaseItem);
                if (selectname == true)
                {

                    // Assigning Text raises Txt_Specs_TextChanged, which reads Tag. At that moment
                    // Tag still holds the previous code, so the handler runs again once Tag is set.
                    this.Txt_Specs.Text = D_BaseItem.Name;
                    this.Txt_Specs.Tag = D_BaseItem.Code;
                    Txt_Specs_TextChanged(sender, e);

                }
                else
                {
                    // The dialog gets the lookup kind through flag and the typed text through
                    // Sflag. ShowDialog blocks until the dialog closes, so the reads below see its
                    // final Sname, SCode and Scube.
                    SOLRONOR.Weight.D_Operate fm = new Weight.D_Operate();
                    fm.flag = "Specs";
                    fm.Sflag = this.Txt_Specs.Text.Trim();
                    fm.ShowDialog();

                    // Assigning Text raises TextChanged while Tag still holds the old code, so
                    // Txt_Scube1 is first filled from the old code. It is then overwritten with
                    // fm.Scube two lines below, before GetScube runs.
                    this.Txt_Specs.Text = fm.Sname;
                    this.Txt_Specs.Tag = fm.SCode;

                    this.Txt_Scube1.Text = fm.Scube.ToString();
                    // The dialog is disposed only after every value needed from it has been read.
                    fm.Dispose();

                }
                // Runs on both branches, so the derived value is recomputed even when the dialog
                // returned nothing new.
                GetScube();

            }
        }


        /// <summary>
        /// Does the same resolution as the Enter handler, but on focus loss and without trimming.
        /// When there is no match and the box is empty, no dialog opens and Tag keeps its previous
        /// code. GetScube still runs in every case, including a blank box.
        /// </summary>
        private void Txt_Specs_Leave(object sender, System.EventArgs e)
        {
            selectname = WeightBLL.SelectName("Specs", this.Txt_Specs.Text, this.D_BaseItem);
            if (selectname == true)
            {

                // On a match, the name replaces what was typed, and Tag takes the code that
                // Txt_Specs_TextChanged reads in the next call.
                this.Txt_Specs.Text = D_BaseItem.Name;
                this.Txt_Specs.Tag = D_BaseItem.Code;
                Txt_Specs_TextChanged(sender, e);
            }
            else if (this.Txt_Specs.Text != "")
            {
                // Reached only for non-empty text that failed the exact match, such as a partial
                // name. Leaving a blank box therefore never opens the dialog.
                SOLRONOR.Weight.D_Operate fm = new Weight.D_Operate();
                fm.flag = "Specs";
                fm.Sflag = this.Txt_Specs.Text;
                fm.ShowDialog();

                this.Txt_Specs.Text = fm.Sname;
                this.Txt_Specs.Tag = fm.SCode;

                this.Txt_Scube1.Text = fm.Scube.ToString();

            }
            GetScube();

        }
        /// <summary>
        /// Looks up the Rank column of D_Base for the code in Tag and shows it in Txt_Scube1, then
        /// calls GetScube. It reads Tag rather than Text, so its result is right only once Tag
        /// holds the new code, which is why the handlers above call it again after setting Tag.
        /// </summary>
        private void Txt_Specs_TextChanged(object sender, System.EventArgs e)
        {
            // Tag is turned into a string and trimmed before it is used as the code key, so a
            // stored " 01 " is queried as "01".
            this.Txt_Scube1.Text = PublicFun.GetKey("Rank", "D_Base", "code", this.Txt_Specs.Tag.ToString().Trim());
            GetScube();
        }


        #endregion


        #region 存放地点

        /// <summary>
        /// The storage place has two boxes, one per weighing tab. The sand tab writes Txt_Place, and
        /// every other tab writes Txt_Place1. The same rule applies to freight company and remark.
        /// </summary>
        private void Btn_Place_Click(object sender, System.EventArgs e)
        {
            // No Sflag is set, so the dialog opens without a filter. The chosen box takes whatever
            // Sname and SCode hold once the dialog closes.
            SOLRONOR.Weight.D_Operate fm = new Weight.D_Operate();
            fm.flag = "Place";
            fm.ShowDialog();
            // The target box follows the tab selected in TC_Weight, not the control that raised
            // the event.
            if (TC_Weight.SelectedTab == Table_Type2)
            {
                this.Txt_Place.Text = fm.Sname;
                this.Txt_Place.Tag = fm.SCode;
            }
            else
            {
                this.Txt_Place1.Text = fm.Sname;
                this.Txt_Place1.Tag = fm.SCode;

            }
        }

        /// <summary>
        /// Does the same as Btn_Place_Click, so a double-click on either place box gives an
        /// unfiltered pick routed by the selected tab.
        /// </summary>
        private void Txt_Place_DoubleClick(object sender, System.EventArgs e)
        {
            SOLRONOR.Weight.D_Operate fm = new Weight.D_Operate();
            fm.flag = "Place";
            fm.ShowDialog();
            if (TC_Weight.SelectedTab == Table_Type2)
            {
                this.Txt_Place.Text = fm.Sname;
                this.Txt_Place.Tag = fm.SCode;
            }
            else
            {
                this.Txt_Place1.Text = fm.Sname;
                this.Txt_Place1.Tag = fm.SCode;

            }

        }


        /// <summary>
        /// Enter on the storage place field does an exact lookup first and opens the pick dialog
        /// only when there is no match. The lookup reads the box that raised the event, and the
        /// result is routed by the active tab.
        /// </summary>
        private void Txt_Place_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                // Casting sender to Control lets this single handler read Text from whichever
                // place box it is attached to.
                selectname = WeightBLL.SelectName("Place", ((System.Windows.Forms.Control)sender).Text.Trim(), this.D_BaseItem);
                if (selectname == true)
                {
                    // The match is routed by tab in the same way as the dialog result below, so
                    // both paths fill the same box.
                    if (TC_Weight.SelectedTab == Table_Type2)
                    {
                        this.Txt_Place.Text = D_BaseItem.Name;
                        this.Txt_Place.Tag = D_BaseItem.Code;
                    }
                    else
                    {
                        this.Txt_Place1.Text = D_BaseItem.Name;
                        this.Txt_Place1.Tag = D_BaseItem.Code;

                    }
                }
                else
                {
                    SOLRONOR.Weight.D_Operate fm = new Weight.D_Operate();
                    fm.flag = "Place";
                    // The trimmed text from the sending box becomes the dialog filter.
                    fm.Sflag = ((System.Windows.Forms.Control)sender).Text.Trim();
                    fm.ShowDialog();
                    if (TC_Weight.SelectedTab == Table_Type2)
                    {
                        this.Txt_Place.Text = fm.Sname;
                        this.Txt_Place.Tag = fm.SCode;
                    }
                    else
                    {
                        this.Txt_Place1.Text = fm.Sname;
                        this.Txt_Place1.Tag = fm.SCode;

                    }
                }

            }
        }
        /// <summary>
        /// The focus-loss version of Txt_Place_KeyDown. It uses the sender's text untrimmed and
        /// routes a match by tab. A non-empty miss opens the filtered dialog, and an empty box
        /// leaves both place boxes as they were.
        /// </summary>
        private void Txt_Place_Leave(object sender, System.EventArgs e)
        {
            selectname = WeightBLL.SelectName("Place", ((System.Windows.Forms.Control)sender).Text, this.D_BaseItem);
            if (selectname == true)
            {
                if (TC_Weight.SelectedTab == Table_Type2)
                {
                    this.Txt_Place.Text = D_BaseItem.Name;
                    this.Txt_Place.Tag = D_BaseItem.Code;
                }
                else
                {
                    this.Txt_Place1.Text = D_BaseItem.Name;
                    this.Txt_Place1.Tag = D_BaseItem.Code;

                }

            }
            else if (((System.Windows.Forms.Control)sender).Text != "")
            {
                SOLRONOR.Weight.D_Operate fm = new Weight.D_Operate();
                fm.flag = "Place";
                // Unlike the Enter path, the filter keeps any leading or trailing spaces the user
                // typed.
                fm.Sflag = ((System.Windows.Forms.Control)sender).Text;
                fm.ShowDialog();
                if (TC_Weight.SelectedTab == Table_Type2)
                {
                    this.Txt_Place.Text = fm.Sname;
                    this.Txt_Place.Tag = fm.SCode;
                }
                else
                {
                    this.Txt_Place1.Text = fm.Sname;
                    this.Txt_Place1.Tag = fm.SCode;

                }

            }
        }
        #endregion

        #region 发货单位
        /// <summary>
        /// The Send field has a single box, so there is no tab routing. Text and Tag take the
        /// dialog's Sname and SCode directly.
        /// </summary>
        private void Btn_Send_Click(object sender, System.EventArgs e)
        {
            SOLRONOR.Weight.D_Operate fm = new Weight.D_Operate();
            fm.flag = "Send";
            fm.ShowDialog();
            this.Txt_Send.Text = fm.Sname;
            this.Txt_Send.Tag = fm.SCode;
        }

        /// <summary>
        /// Same behaviour as Btn_Send_Click, so the button and a double-click on the box give the
        /// same result.
        /// </summary>
        private void Txt_Send_DoubleClick(object sender, System.EventArgs e)
        {
            SOLRONOR.Weight.D_Operate fm = new Weight.D_Operate();
            fm.flag = "Send";
            fm.ShowDialog();
            this.Txt_Send.Text = fm.Sname;
            this.Txt_Send.Tag = fm.SCode;

        }

        /// <summary>
        /// Enter does an exact match on the trimmed text and falls back to a dialog filtered by
        /// that text. Unlike the specs field, nothing else on the form is refreshed afterwards.
        /// </summary>
        private void Txt_Send_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                selectname = WeightBLL.SelectName("Send", this.Txt_Send.Text.Trim(), this.D_BaseItem);
                if (selectname == true)
                {

                    this.Txt_Send.Text = D_BaseItem.Name;
                    this.Txt_Send.Tag = D_BaseItem.Code;

                }
                else
                {
                    // The dialog is not disposed here; its Sname and SCode are read straight after
                    // ShowDialog returns.
                    SOLRONOR.Weight.D_Operate fm = new Weight.D_Operate();
                    fm.flag = "Send";
                    fm.Sflag = this.Txt_Send.Text.Trim();
                    fm.ShowDialog();

                    this.Txt_Send.Text = fm.Sname;
                    this.Txt_Send.Tag = fm.SCode;
                }

            }
        }


        /// <summary>
        /// Follows the Enter logic with untrimmed text. Only non-empty text that fails the match
        /// opens the dialog, and an empty box keeps its old Tag.
        /// </summary>
        private void Txt_Send_Leave(object sender, System.EventArgs e)
        {
            selectname = WeightBLL.SelectName("Send", this.Txt_Send.Text, this.D_BaseItem);
            if (selectname == true)
            {

                this.Txt_Send.Text = D_BaseItem.Name;
                this.Txt_Send.Tag = D_BaseItem.Code;
            }
            else if (this.Txt_Send.Text != "")
            {
                SOLRONOR.Weight.D_Operate fm = new Weight.D_Operate();
                fm.flag = "Send";
                fm.Sflag = this.Txt_Send.Text;
                fm.ShowDialog();

                this.Txt_Send.Text = fm.Sname;
                this.Txt_Send.Tag = fm.SCode;
            }
        }
        #endregion

        #region 接货单位
        /// <summary>
        /// Uses the same single-box pattern as the Send field, with the lookup kind "Accept" and
        /// the Txt_Accept box.
        /// </summary>
        private void Btn_Accept_Click(object sender, System.EventArgs e)
        {
            SOLRONOR.Weight.D_Operate fm = new Weight.D_Operate();
            fm.flag = "Accept";
            fm.ShowDialog();
            this.Txt_Accept.Text = fm.Sname;
            this.Txt_Accept.Tag = fm.SCode;

        }

        /// <summary>
        /// Same as Btn_Accept_Click, so either gesture opens the unfiltered Accept pick.
        /// </summary>
        private void Txt_Accept_DoubleClick(object sender, System.EventArgs e)
        {
            SOLRONOR.Weight.D_Operate fm = new Weight.D_Operate();
            fm.flag = "Accept";
            fm.ShowDialog();
            this.Txt_Accept.Text = fm.Sname;
            this.Txt_Accept.Tag = fm.SCode;

        }

        /// <summary>
        /// Enter resolves the trimmed text by exact match, or falls back to the filtered dialog,
        /// and writes the result to Txt_Accept.
        /// </summary>
        private void Txt_Accept_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                selectname = WeightBLL.SelectName("Accept", this.Txt_Accept.Text.Trim(), this.D_BaseItem);
                if (selectname == true)
                {

                    this.Txt_Accept.Text = D_BaseItem.Name;
                    this.Txt_Accept.Tag = D_BaseItem.Code;

                }
                else
                {
                    SOLRONOR.Weight.D_Operate fm = new Weight.D_Operate();
                    fm.flag = "Accept";
                    fm.Sflag = this.Txt_Accept.Text.Trim();
                    fm.ShowDialog();

                    this.Txt_Accept.Text = fm.Sname;
                    this.Txt_Accept.Tag = fm.SCode;
                }

            }
        }


        /// <summary>
        /// On focus loss the text is untrimmed, and a blank box neither matches nor opens the
        /// dialog.
        /// </summary>
        private void Txt_Accept_Leave(object sender, System.EventArgs e)
        {
            selectname = WeightBLL.SelectName("Accept", this.Txt_Accept.Text, this.D_BaseItem);
            if (selectname == true)
            {

                this.Txt_Accept.Text = D_BaseItem.Name;
                this.Txt_Accept.Tag = D_BaseItem.Code;
            }
            else if (this.Txt_Accept.Text != "")
            {
                SOLRONOR.Weight.D_Operate fm = new Weight.D_Operate();
                fm.flag = "Accept";
                fm.Sflag = this.Txt_Accept.Text;
                fm.ShowDialog();

                this.Txt_Accept.Text = fm.Sname;
                this.Txt_Accept.Tag = fm.SCode;
            }
        }
        #endregion

        #region 运费单位

        /// <summary>
        /// The freight company picks are routed by tab like the storage place: the sand tab writes
        /// Txt_Carry, and every other tab writes Txt_Carry1.
        /// </summary>
        private void Btn_Carry_Click(object sender, System.EventArgs e)
        {
            SOLRONOR.Weight.D_Operate fm = new Weight.D_Operate();
            fm.flag = "Carry";
            fm.ShowDialog();
            // The target box is chosen by TC_Weight's selected tab at the moment the dialog
            // closes.
            if (TC_Weight.SelectedTab == Table_Type2)
            {
                this.Txt_Carry.Text = fm.Sname;
                this.Txt_Carry.Tag = fm.SCode;
            }
            else
            {
                this.Txt_Carry1.Text = fm.Sname;
                this.Txt_Carry1.Tag = fm.SCode;

            }
        }


        /// <summary>
        /// Same routed, unfiltered pick as Btn_Carry_Click.
        /// </summary>
        private void Txt_Carry_DoubleClick(object sender, System.EventArgs e)
        {
            SOLRONOR.Weight.D_Operate fm = new Weight.D_Operate();
            fm.flag = "Carry";
            fm.ShowDialog();
            if (TC_Weight.SelectedTab == Table_Type2)
            {
                this.Txt_Carry.Text = fm.Sname;
                this.Txt_Carry.Tag = fm.SCode;
            }
            else
            {
                this.Txt_Carry1.Text = fm.Sname;
                this.Txt_Carry1.Tag = fm.SCode;

            }

        }
        /// <summary>
        /// Works like Txt_Place_KeyDown with the kind "Carry": it reads the sending box's trimmed
        /// text, and both the match and the dialog result are routed by tab.
        /// </summary>
        private void Txt_Carry_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                // Reading from sender lets Txt_Carry and Txt_Carry1 share this handler.
                selectname = WeightBLL.SelectName("Carry", ((System.Windows.Forms.Control)sender).Text.Trim(), this.D_BaseItem);
                if (selectname == true)
                {
                    if (TC_Weight.SelectedTab == Table_Type2)
                    {
                        this.Txt_Carry.Text = D_BaseItem.Name;
                        this.Txt_Carry.Tag = D_BaseItem.Code;
                    }
                    else
                    {
                        this.Txt_Carry1.Text = D_BaseItem.Name;
                        this.Txt_Carry1.Tag = D_BaseItem.Code;

                    }

                }
                else
                {
                    SOLRONOR.Weight.D_Operate fm = new Weight.D_Operate();
                    fm.flag = "Carry";
                    fm.Sflag = ((System.Windows.Forms.Control)sender).Text.Trim();
                    fm.ShowDialog();
                    if (TC_Weight.SelectedTab == Table_Type2)
                    {
                        this.Txt_Carry.Text = fm.Sname;
                        this.Txt_Carry.Tag = fm.SCode;
                    }
                    else
                    {
                        this.Txt_Carry1.Text = fm.Sname;
                        this.Txt_Carry1.Tag = fm.SCode;

                    }

                }

            }
        }
        /// <summary>
        /// On focus loss the sender's text is untrimmed, a match is routed by tab, and only a
        /// non-empty miss opens the dialog filtered by that text.
        /// </summary>
        private void Txt_Carry_Leave(object sender, System.EventArgs e)
        {
            selectname = WeightBLL.SelectName("Carry", ((System.Windows.Forms.Control)sender).Text, this.D_BaseItem);
            if (selectname == true)
            {
                if (TC_Weight.SelectedTab == Table_Type2)
                {
                    this.Txt_Carry.Text = D_BaseItem.Name;
                    this.Txt_Carry.Tag = D_BaseItem.Code;
                }
                else
                {
                    this.Txt_Carry1.Text = D_BaseItem.Name;
                    this.Txt_Carry1.Tag = D_BaseItem.Code;

                }

            }
            else if (((System.Windows.Forms.Control)sender).Text != "")
            {
                SOLRONOR.Weight.D_Operate fm = new Weight.D_Operate();
                fm.flag = "Carry";
                fm.Sflag = ((System.Windows.Forms.Control)sender).Text;
                fm.ShowDialog();
                if (TC_Weight.SelectedTab == Table_Type2)
                {
                    this.Txt_Carry.Text = fm.Sname;
                    this.Txt_Carry.Tag = fm.SCode;
                }
                else
                {
                    this.Txt_Carry1.Text = fm.Sname;
                    this.Txt_Carry1.Tag = fm.SCode;

                }


            }
        }
        #endregion

        #region 车型

        /// <summary>
        /// Model is a single-box field, so the dialog's Sname and SCode go straight to Txt_Model.
        /// </summary>
        private void Btn_Model_Click(object sender, System.EventArgs e)
        {
            SOLRONOR.Weight.D_Operate fm = new Weight.D_Operate();
            fm.flag = "Model";
            fm.ShowDialog();
            this.Txt_Model.Text = fm.Sname;
            this.Txt_Model.Tag = fm.SCode;

        }

        /// <summary>
        /// Same as Btn_Model_Click.
        /// </summary>
        private void Txt_Model_DoubleClick(object sender, System.EventArgs e)
        {
            SOLRONOR.Weight.D_Operate fm = new Weight.D_Operate();
            fm.flag = "Model";
            fm.ShowDialog();
            this.Txt_Model.Text = fm.Sname;
            this.Txt_Model.Tag = fm.SCode;

        }


        /// <summary>
        /// Enter does an exact match on the trimmed text. On a miss it opens the Model dialog
        /// filtered by that text and copies back its name and code.
        /// </summary>
        private void Txt_Model_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                selectname = WeightBLL.SelectName("Model", this.Txt_Model.Text.Trim(), this.D_BaseItem);
                if (selectname == true)
                {

                    this.Txt_Model.Text = D_BaseItem.Name;
                    this.Txt_Model.Tag = D_BaseItem.Code;
                }
                else
                {
                    SOLRONOR.Weight.D_Operate fm = new Weight.D_Operate();
                    fm.flag = "Model";
                    fm.Sflag = this.Txt_Model.Text.Trim();
                    fm.ShowDialog();

                    this.Txt_Model.Text = fm.Sname;
                    this.Txt_Model.Tag = fm.SCode;

                }
            }
        }


        /// <summary>
        /// The untrimmed text is looked up. An empty box that does not match is left alone, keeping
        /// whatever code Tag already had.
        /// </summary>
        private void Txt_Model_Leave(object sender, System.EventArgs e)
        {
            selectname = WeightBLL.SelectName("Model", this.Txt_Model.Text, this.D_BaseItem);
            if (selectname == true)
            {

                this.Txt_Model.Text = D_BaseItem.Name;
                this.Txt_Model.Tag = D_BaseItem.Code;
            }
            else if (this.Txt_Model.Text != "")
            {
                SOLRONOR.Weight.D_Operate fm = new Weight.D_Operate();
                fm.flag = "Model";
                fm.Sflag = this.Txt_Model.Text;
                fm.ShowDialog();

                this.Txt_Model.Text = fm.Sname;
                this.Txt_Model.Tag = fm.SCode;


            }
        }
        #endregion

        #region 司机

        /// <summary>
        /// Driver is a single-box field with the same unfiltered pick as Model and Send.
        /// </summary>
        private void Btn_Driver_Click(object sender, System.EventArgs e)
        {
            SOLRONOR.Weight.D_Operate fm = new Weight.D_Operate();
            fm.flag = "Driver";
            fm.ShowDialog();
            this.Txt_Driver.Text = fm.Sname;
            this.Txt_Driver.Tag = fm.SCode;

        }

        /// <summary>
        /// Same as Btn_Driver_Click.
        /// </summary>
        private void Txt_Driver_DoubleClick(object sender, System.EventArgs e)
        {
            SOLRONOR.Weight.D_Operate fm = new Weight.D_Operate();
            fm.flag = "Driver";
            fm.ShowDialog();
            this.Txt_Driver.Text = fm.Sname;
            this.Txt_Driver.Tag = fm.SCode;

        }


        /// <summary>
        /// Enter resolves the trimmed driver text by exact match, or through the filtered dialog on
        /// a miss.
        /// </summary>
        private void Txt_Driver_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                selectname = WeightBLL.SelectName("Driver", this.Txt_Driver.Text.Trim(), this.D_BaseItem);
                if (selectname == true)
                {

                    this.Txt_Driver.Text = D_BaseItem.Name;
                    this.Txt_Driver.Tag = D_BaseItem.Code;
                }
                else
                {
                    SOLRONOR.Weight.D_Operate fm = new Weight.D_Operate();
                    fm.flag = "Driver";
                    fm.Sflag = this.Txt_Driver.Text.Trim();
                    fm.ShowDialog();

                    this.Txt_Driver.Text = fm.Sname;
                    this.Txt_Driver.Tag = fm.SCode;
                }

            }
        }


        /// <summary>
        /// On focus loss the text is untrimmed, and a blank box that does not match opens no
        /// dialog.
        /// </summary>
        private void Txt_Driver_Leave(object sender, System.EventArgs e)
        {
            selectname = WeightBLL.SelectName("Driver", this.Txt_Driver.Text, this.D_BaseItem);
            if (selectname == true)
            {

                this.Txt_Driver.Text = D_BaseItem.Name;
                this.Txt_Driver.Tag = D_BaseItem.Code;
            }
            else if (this.Txt_Driver.Text != "")
            {
                SOLRONOR.Weight.D_Operate fm = new Weight.D_Operate();
                fm.flag = "Driver";
                fm.Sflag = this.Txt_Driver.Text;
                fm.ShowDialog();

                this.Txt_Driver.Text = fm.Sname;
                this.Txt_Driver.Tag = fm.SCode;


            }


        }
        #endregion

        #region 备注

        /// <summary>
        /// The remark picks are routed by tab: the sand tab writes Txt_Spare, and every other tab
        /// writes Txt_Spare1.
        /// </summary>
        private void Btn_Spare_Click(object sender, System.EventArgs e)
        {
            SOLRONOR.Weight.D_Operate fm = new Weight.D_Operate();
            fm.flag = "Spare";
            fm.ShowDialog();
            // The selected tab chooses between Txt_Spare and Txt_Spare1, as it does for place and
            // freight.
            if (TC_Weight.SelectedTab == Table_Type2)
            {
                this.Txt_Spare.Text = fm.Sname;
                this.Txt_Spare.Tag = fm.SCode;
            }
            else
            {
                this.Txt_Spare1.Text = fm.Sname;
                this.Txt_Spare1.Tag = fm.SCode;
            }
        }
        /// <summary>
        /// Same routed, unfiltered pick as Btn_Spare_Click.
        /// </summary>
        private void Txt_Spare_DoubleClick(object sender, System.EventArgs e)
        {
            SOLRONOR.Weight.D_Operate fm = new Weight.D_Operate();
            fm.flag = "Spare";
            fm.ShowDialog();
            if (TC_Weight.SelectedTab == Table_Type2)
            {
                this.Txt_Spare.Text = fm.Sname;
                this.Txt_Spare.Tag = fm.SCode;
            }
            else
            {
                this.Txt_Spare1.Text = fm.Sname;
                this.Txt_Spare1.Tag = fm.SCode;

            }

        }


        /// <summary>
        /// The trimmed text is read from sender, so Txt_Spare and Txt_Spare1 can share this
        /// handler. Both the match and the dialog result are routed by tab.
        /// </summary>
        private void Txt_Spare_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                selectname = WeightBLL.SelectName("Spare", ((System.Windows.Forms.Control)sender).Text.Trim(), this.D_BaseItem);
                if (selectname == true)
                {
                    if (TC_Weight.SelectedTab == Table_Type2)
                    {
                        this.Txt_Spare.Text = D_BaseItem.Name;
                        this.Txt_Spare.Tag = D_BaseItem.Code;
                    }
                    else
                    {
                        this.Txt_Spare1.Text = D_BaseItem.Name;
                        this.Txt_Spare1.Tag = D_BaseItem.Code;
                    }

                }
                else
                {
                    SOLRONOR.Weight.D_Operate fm = new Weight.D_Operate();
                    fm.flag = "Spare";
                    fm.Sflag = ((System.Windows.Forms.Control)sender).Text.Trim();
                    fm.ShowDialog();
                    if (TC_Weight.SelectedTab == Table_Type2)
                    {

                        this.Txt_Spare.Text = fm.Sname;
                        this.Txt_Spare.Tag = fm.SCode;
                    }
                    else
                    {
                        this.Txt_Spare1.Text = fm.Sname;
                        this.Txt_Spare1.Tag = fm.SCode;
                    }
                }
            }
        }


        /// <summary>
        /// On focus loss the sender's text is untrimmed, and only a non-empty miss opens the remark
        /// dialog.
        /// </summary>
        private void Txt_Spare_Leave(object sender, System.EventArgs e)
        {
            selectname = WeightBLL.SelectName("Spare", ((System.Windows.Forms.Control)sender).Text, this.D_BaseItem);
            if (selectname == true)
            {
                if (TC_Weight.SelectedTab == Table_Type2)
                {
                    this.Txt_Spare.Text = D_BaseItem.Name;
                    this.Txt_Spare.Tag = D_BaseItem.Code;
                }
                else
                {
                    this.Txt_Spare1.Text = D_BaseItem.Name;
                    this.Txt_Spare1.Tag = D_BaseItem.Code;
                }

            }
            else if (((System.Windows.Forms.Control)sender).Text != "")
            {
                SOLRONOR.Weight.D_Operate fm = new Weight.D_Operate();
                fm.flag = "Spare";
                fm.Sflag = ((System.Windows.Forms.Control)sender).Text;
                fm.ShowDialog();
                if (TC_Weight.SelectedTab == Table_Type2)
                {
                    this.Txt_Spare.Text = fm.Sname;
                    this.Txt_Spare.Tag = fm.SCode;
                }
                else
                {
                    this.Txt_Spare1.Text = fm.Sname;
                    this.Txt_Spare1.Tag = fm.SCode;

                }

            }
        }
        #endregion


        #region 计划方案
        /// <summary>
        /// Uses the Plan dialog instead of D_Operate, with no filter. Tag and Text are filled
        /// before GetPlanCode runs, so that call sees the new selection.
        /// </summary>
        private void Btn_Plan_Name_Click(object sender, System.EventArgs e)
        {
            SOLRONOR.Weight.Plan plan = new Weight.Plan();
            plan.ShowDialog();
            this.Txt_Plan_Name.Tag = plan.SCode;
            this.Txt_Plan_Name.Text = plan.Sname;
            GetPlanCode();

        }


        /// <summary>
        /// Sets Text before Tag, the reverse of Btn_Plan_Name_Click, and then calls GetPlanCode.
        /// </summary>
        private void Txt_Plan_Name_DoubleClick(object sender, System.EventArgs e)
        {
            SOLRONOR.Weight.Plan plan = new Weight.Plan();
            plan.ShowDialog();
            this.Txt_Plan_Name.Text = plan.Sname;
            this.Txt_Plan_Name.Tag = plan.SCode;
            GetPlanCode();
        }
        /// <summary>
        /// This field makes no SelectName call. On Enter, resolving the typed text is left to
        /// GetPlanCode.
        /// </summary>
        private void Txt_Plan_Name_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                GetPlanCode();
            }
        }
        /// <summary>
        /// Leaving the box always calls GetPlanCode, whether or not the text changed.
        /// </summary>
        private void Txt_Plan_Name_Leave(object sender, System.EventArgs e)
        {
            GetPlanCode();
        }
        #endregion

        #endregion

        /// <summary>
        /// Passes My_RunCode to DL_Run.Update after the form has closed.
        /// </summary>
        private void OperData_FormClosed(object sender, FormClosedEventArgs e)
        {
            DL_Run.Update(My_RunCode);
        }


        /// <summary>
        /// Calls AddElement before SelMax.
        /// </summary>
        private void InitializeLoad()
        {
            AddElement();
            SelMax();

        }
    }
}
