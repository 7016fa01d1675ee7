/*
 * Fills the weighing form's lookup text boxes, each showing a name in Text and keeping the
 * matching code in Tag. Most fields follow one pattern. A button click or double-click opens
 * D_Operate for that field's category with no filter. Pressing Enter or leaving the box first
 * calls BLL.Weight.WeightBLL.SelectName on the typed text; a match copies D_BaseItem's Name and
 * Code back, and no match opens D_Operate prefiltered with the typed text. The selectname field
 * and D_BaseItem are shared by every lookup here and are overwritten on each call. The strength
 * and Specs fields also refresh Txt_Scube or Txt_Scube1 and then call GetScube, while the place
 * and carrier fields send results to one of two boxes chosen by TC_Weight's selected tab.
 */
using System;
using System.Windows.Forms;

namespace SOLRONOR.Weight
{
    public partial class V_C_Weight : Form
    {
        #region 项目

        /// <summary>
        /// Double-clicking opens the goods picker with no filter. The box takes the chosen name,
        /// and its Tag takes the chosen code.
        /// </summary>
        private void Txt_Item_DoubleClick(object sender, EventArgs e)
        {
            // ShowDialog is modal, so the Sname and SCode read below are whatever the picker holds
            // when it closes; this handler then disposes the dialog itself.
            D_Operate dop = new D_Operate();
            dop.flag = "Item";
            dop.ShowDialog();
            this.Txt_Item.Text = dop.Sname;
            this.Txt_Item.Tag = dop.SCode;
            dop.Dispose();
        }

        /// <summary>
        /// Only Enter is acted on. The typed text is matched for the "Item" category first, and the
        /// picker opens only when that fails, even if the box is empty.
        /// </summary>
        private void Txt_Item_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // selectname is a form field, not a local, so it only ever holds the most recent
                // lookup result from any handler in this file. D_BaseItem is the object passed in,
                // and its Name and Code are read back only after a true result.
                selectname = BLL.Weight.WeightBLL.SelectName("Item", this.Txt_Item.Text, D_BaseItem);
                if (selectname)
                {
                    this.Txt_Item.Text = D_BaseItem.Name;
                    this.Txt_Item.Tag = D_BaseItem.Code;
                }
                else
                {
                    D_Operate dop = new D_Operate();
                    dop.flag = "Item";
                    // Sflag carries the unmatched typed text into the picker, unlike the
                    // double-click path, which leaves it unset and opens the full list.
                    dop.Sflag = this.Txt_Item.Text;
                    dop.ShowDialog();
                    // Text and Tag are overwritten from the picker however it was closed, so the
                    // typed text is replaced by whatever Sname holds at that point.
                    this.Txt_Item.Text = dop.Sname;
                    this.Txt_Item.Tag = dop.SCode;
                }
            }
        }

        /// <summary>
        /// Focus leaving the box runs the same match as Enter. On a miss, the picker opens only if
        /// the box has text, so an empty box left with no match keeps its empty Text and its
        /// previous Tag.
        /// </summary>
        private void Txt_Item_Leave(object sender, EventArgs e)
        {
            selectname = BLL.Weight.WeightBLL.SelectName("Item", this.Txt_Item.Text, D_BaseItem);
            if (selectname)
            {
                this.Txt_Item.Text = D_BaseItem.Name;
                this.Txt_Item.Tag = D_BaseItem.Code;
            }
            else
            {
                // Example: the user clears the box and tabs away. If SelectName finds nothing for
                // the empty string, no dialog appears and Tag still holds the earlier code, out of
                // step with the blank Text.
                if (this.Txt_Item.Text != "")
                {
                    D_Operate dop = new D_Operate();
                    dop.flag = "Item";
                    dop.Sflag = this.Txt_Item.Text;
                    dop.ShowDialog();
                    this.Txt_Item.Text = dop.Sname;
                    this.Txt_Item.Tag = dop.SCode;
                }
            }
        }
        #endregion

        #region 强度等级

        /// <summary>
        /// Picker for the strength category. Besides the name and code, it returns Scube, which
        /// goes into Txt_Scube before GetScube runs.
        /// </summary>
        private void Btn_Strength_Click(object sender, EventArgs e)
        {
            D_Operate dop = new D_Operate();
            dop.flag = "Strength";
            dop.ShowDialog();
            // Assigning Text runs Txt_Strength_TextChanged while Tag still holds the old code, so
            // Txt_Scube first gets the value for that old code; the Scube assignment two
            // statements below comes later and replaces it with the picker's value.
            this.Txt_Strength.Text = dop.Sname;
            this.Txt_Strength.Tag = dop.SCode;
            this.Txt_Scube.Text = dop.Scube.ToString();
            // GetScube comes last so it sees the final Txt_Scube value and not the one set by the
            // earlier TextChanged run.
            GetScube();
        }

        /// <summary>
        /// Same steps and ordering as the strength button, started by double-clicking the box; no
        /// Sflag is passed, so the picker opens unfiltered.
        /// </summary>
        private void Txt_Strength_DoubleClick(object sender, EventArgs e)
        {
            D_Operate dop = new D_Operate();
            dop.flag = "Strength";
            dop.ShowDialog();
            this.Txt_Strength.Text = dop.Sname;
            this.Txt_Strength.Tag = dop.SCode;
            this.Txt_Scube.Text = dop.Scube.ToString();
            GetScube();
        }

        /// <summary>
        /// On Enter, both branches end in the shared GetScube call after the if, so on a match
        /// GetScube runs more than once: inside each TextChanged run and again after the if.
        /// </summary>
        private void Txt_Strength_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // A true result means D_BaseItem now holds the matched strength entry, whose Name
                // and Code are written back next.
                selectname = BLL.Weight.WeightBLL.SelectName("Strength", this.Txt_Strength.Text, D_BaseItem);
                if (selectname)
                {
                    // On a match, only Text and Tag are set here. Txt_Scube changes through
                    // TextChanged, run again once Tag holds the new code.
                    this.Txt_Strength.Text = D_BaseItem.Name;
                    this.Txt_Strength.Tag = D_BaseItem.Code;
                    Txt_Strength_TextChanged(sender, e);
                }
                else
                {
                    // On a miss, Txt_Scube comes from the picker's Scube rather than from the
                    // GetKey lookup in TextChanged. It is written after Text and Tag for the same
                    // reason as in the button handler.
                    D_Operate dop = new D_Operate();
                    dop.flag = "Strength";
                    dop.Sflag = this.Txt_Strength.Text;
                    dop.ShowDialog();
                    this.Txt_Strength.Text = dop.Sname;
                    this.Txt_Strength.Tag = dop.SCode;
                    this.Txt_Scube.Text = dop.Scube.ToString();
                }
                GetScube();
            }
        }

        /// <summary>
        /// Mirrors the Enter handler with two differences: an empty, unmatched box opens no picker,
        /// and GetScube is still called at the end even when nothing in the box changed.
        /// </summary>
        private void Txt_Strength_Leave(object sender, EventArgs e)
        {
            selectname = BLL.Weight.WeightBLL.SelectName("Strength", this.Txt_Strength.Text, D_BaseItem);
            if (selectname)
            {
                this.Txt_Strength.Text = D_BaseItem.Name;
                this.Txt_Strength.Tag = D_BaseItem.Code;
                Txt_Strength_TextChanged(sender, e);
            }
            else
            {
                // Only non-empty text reaches the picker; with empty text, Text, Tag and Txt_Scube
                // are all left as they were before GetScube runs.
                if (this.Txt_Strength.Text != "")
                {
                    D_Operate dop = new D_Operate();
                    dop.flag = "Strength";
                    dop.Sflag = this.Txt_Strength.Text;
                    dop.ShowDialog();
                    this.Txt_Strength.Text = dop.Sname;
                    this.Txt_Strength.Tag = dop.SCode;
                    this.Txt_Scube.Text = dop.Scube.ToString();
                }
            }
            GetScube();
        }

        /// <summary>
        /// The lookup key is the Tag's string with surrounding spaces trimmed, so a code stored as
        /// "12 " is looked up as "12". Text plays no part in the lookup and only triggers it.
        /// </summary>
        private void Txt_Strength_TextChanged(object sender, EventArgs e)
        {
            // This runs whenever the name text changes, including assignments made by the other
            // handlers. It reads the Tag as it stands at that moment. Every handler assigns Text
            // before Tag, so a match calls it again once the new code is stored.
            this.Txt_Scube.Text = BLL.PublicFun.PublicFun.GetKey("Rank", "D_Base", "code", this.Txt_Strength.Tag.ToString().Trim(), 0);
            // GetScube runs here too, so every Text assignment to Txt_Strength triggers it,
            // including the one made before the handlers update Tag.
            GetScube();
        }
        #endregion

        #region 抗渗等级
        /// <summary>
        /// This field and those that follow until Specs set only Text and Tag; in this file no
        /// other box is refreshed from them and GetScube is not called.
        /// </summary>
        private void Btn_Impervious_Click(object sender, EventArgs e)
        {
            D_Operate dop = new D_Operate();
            dop.flag = "Impervious";
            dop.ShowDialog();
            this.Txt_Impervious.Text = dop.Sname;
            this.Txt_Impervious.Tag = dop.SCode;
        }

        /// <summary>
        /// Double-click does the same as the button: it opens an unfiltered picker for "Impervious"
        /// and copies back the chosen name and code.
        /// </summary>
        private void Txt_Impervious_DoubleClick(object sender, EventArgs e)
        {
            D_Operate dop = new D_Operate();
            dop.flag = "Impervious";
            dop.ShowDialog();
            this.Txt_Impervious.Text = dop.Sname;
            this.Txt_Impervious.Tag = dop.SCode;
        }

        /// <summary>
        /// Enter matches the typed text for the "Impervious" category. A miss opens the picker
        /// prefiltered with that text, even when the box is empty.
        /// </summary>
        private void Txt_Impervious_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                selectname = BLL.Weight.WeightBLL.SelectName("Impervious", this.Txt_Impervious.Text, D_BaseItem);
                if (selectname)
                {
                    this.Txt_Impervious.Text = D_BaseItem.Name;
                    this.Txt_Impervious.Tag = D_BaseItem.Code;
                }
                else
                {
                    D_Operate dop = new D_Operate();
                    dop.flag = "Impervious";
                    dop.Sflag = this.Txt_Impervious.Text;
                    dop.ShowDialog();
                    this.Txt_Impervious.Text = dop.Sname;
                    this.Txt_Impervious.Tag = dop.SCode;
                }
            }
        }

        /// <summary>
        /// Leaving the box runs the same match, but an empty box with no match is left untouched
        /// and no dialog opens.
        /// </summary>
        private void Txt_Impervious_Leave(object sender, EventArgs e)
        {
            selectname = BLL.Weight.WeightBLL.SelectName("Impervious", this.Txt_Impervious.Text, D_BaseItem);
            if (selectname)
            {
                this.Txt_Impervious.Text = D_BaseItem.Name;
                this.Txt_Impervious.Tag = D_BaseItem.Code;
            }
            else
            {
                if (this.Txt_Impervious.Text != "")
                {
                    D_Operate dop = new D_Operate();
                    dop.flag = "Impervious";
                    dop.Sflag = this.Txt_Impervious.Text;
                    dop.ShowDialog();
                    this.Txt_Impervious.Text = dop.Sname;
                    this.Txt_Impervious.Tag = dop.SCode;
                }
            }
        }
        #endregion

        #region 施工方式

        /// <summary>
        /// Button for the "ConcreteWay" category: an unfiltered picker whose chosen name and code
        /// replace the box's Text and Tag.
        /// </summary>
        private void Btn_ConcreteWay_Click(object sender, EventArgs e)
        {
            D_Operate dop = new D_Operate();
            dop.flag = "ConcreteWay";
            dop.ShowDialog();
            this.Txt_ConcreteWay.Text = dop.Sname;
            this.Txt_ConcreteWay.Tag = dop.SCode;
        }

        /// <summary>
        /// Double-click path, identical to the button; Sflag is not set.
        /// </summary>
        private void Txt_ConcreteWay_DoubleClick(object sender, EventArgs e)
        {
            D_Operate dop = new D_Operate();
            dop.flag = "ConcreteWay";
            dop.ShowDialog();
            this.Txt_ConcreteWay.Text = dop.Sname;
            this.Txt_ConcreteWay.Tag = dop.SCode;
        }

        /// <summary>
        /// Enter lookup for "ConcreteWay": a hit copies D_BaseItem's Name and Code, and a miss
        /// opens the picker filtered by the typed text.
        /// </summary>
        private void Txt_ConcreteWay_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                selectname = BLL.Weight.WeightBLL.SelectName("ConcreteWay", this.Txt_ConcreteWay.Text, D_BaseItem);
                if (selectname)
                {
                    this.Txt_ConcreteWay.Text = D_BaseItem.Name;
                    this.Txt_ConcreteWay.Tag = D_BaseItem.Code;
                }
                else
                {
                    D_Operate dop = new D_Operate();
                    dop.flag = "ConcreteWay";
                    dop.Sflag = this.Txt_ConcreteWay.Text;
                    dop.ShowDialog();
                    this.Txt_ConcreteWay.Text = dop.Sname;
                    this.Txt_ConcreteWay.Tag = dop.SCode;
                }
            }
        }

        /// <summary>
        /// On leaving, a non-empty unmatched entry sends the user to the picker, while an empty one
        /// is left as is.
        /// </summary>
        private void Txt_ConcreteWay_Leave(object sender, EventArgs e)
        {
            selectname = BLL.Weight.WeightBLL.SelectName("ConcreteWay", this.Txt_ConcreteWay.Text, D_BaseItem);
            if (selectname)
            {
                this.Txt_ConcreteWay.Text = D_BaseItem.Name;
                this.Txt_ConcreteWay.Tag = D_BaseItem.Code;
            }
            else
            {
                if (this.Txt_ConcreteWay.Text != "")
                {
                    D_Operate dop = new D_Operate();
                    dop.flag = "ConcreteWay";
                    dop.Sflag = this.Txt_ConcreteWay.Text;
                    dop.ShowDialog();
                    this.Txt_ConcreteWay.Text = dop.Sname;
                    this.Txt_ConcreteWay.Tag = dop.SCode;
                }
            }
        }
        #endregion

        #region 浇筑部位

        /// <summary>
        /// Button for the "ConcretePlace" category: opens the picker unfiltered and copies the
        /// chosen name and code back.
        /// </summary>
        private void Btn_ConcretePlace_Click(object sender, EventArgs e)
        {
            D_Operate dop = new D_Operate();
            dop.flag = "ConcretePlace";
            dop.ShowDialog();
            this.Txt_ConcretePlace.Text = dop.Sname;
            this.Txt_ConcretePlace.Tag = dop.SCode;
        }

        /// <summary>
        /// Same as the button, triggered by double-clicking the box.
        /// </summary>
        private void Txt_ConcretePlace_DoubleClick(object sender, EventArgs e)
        {
            D_Operate dop = new D_Operate();
            dop.flag = "ConcretePlace";
            dop.ShowDialog();
            this.Txt_ConcretePlace.Text = dop.Sname;
            this.Txt_ConcretePlace.Tag = dop.SCode;
        }

        /// <summary>
        /// Enter tries a direct match on the typed text first, and opens the filtered picker only
        /// when SelectName returns false.
        /// </summary>
        private void Txt_ConcretePlace_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                selectname = BLL.Weight.WeightBLL.SelectName("ConcretePlace", this.Txt_ConcretePlace.Text, D_BaseItem);
                if (selectname)
                {
                    this.Txt_ConcretePlace.Text = D_BaseItem.Name;
                    this.Txt_ConcretePlace.Tag = D_BaseItem.Code;
                }
                else
                {
                    D_Operate dop = new D_Operate();
                    dop.flag = "ConcretePlace";
                    dop.Sflag = this.Txt_ConcretePlace.Text;
                    dop.ShowDialog();
                    this.Txt_ConcretePlace.Text = dop.Sname;
                    this.Txt_ConcretePlace.Tag = dop.SCode;
                }
            }
        }

        /// <summary>
        /// Focus-loss variant of the Enter lookup; the empty-text check keeps an empty box from
        /// opening a dialog.
        /// </summary>
        private void Txt_ConcretePlace_Leave(object sender, EventArgs e)
        {
            selectname = BLL.Weight.WeightBLL.SelectName("ConcretePlace", this.Txt_ConcretePlace.Text, D_BaseItem);
            if (selectname)
            {
                this.Txt_ConcretePlace.Text = D_BaseItem.Name;
                this.Txt_ConcretePlace.Tag = D_BaseItem.Code;
            }
            else
            {
                if (this.Txt_ConcretePlace.Text != "")
                {
                    D_Operate dop = new D_Operate();
                    dop.flag = "ConcretePlace";
                    dop.Sflag = this.Txt_ConcretePlace.Text;
                    dop.ShowDialog();
                    this.Txt_ConcretePlace.Text = dop.Sname;
                    this.Txt_ConcretePlace.Tag = dop.SCode;
                }
            }
        }
        #endregion

        #region 坍落度

        /// <summary>
        /// Button for the "Slump" category, an unfiltered picker whose result replaces both Text
        /// and Tag.
        /// </summary>
        private void Btn_Slump_Click(object sender, EventArgs e)
        {
            D_Operate dop = new D_Operate();
            dop.flag = "Slump";
            dop.ShowDialog();
            this.Txt_Slump.Text = dop.Sname;
            this.Txt_Slump.Tag = dop.SCode;
        }

        /// <summary>
        /// Double-click path for the slump box, with the same steps as the button.
        /// </summary>
        private void Txt_Slump_DoubleClick(object sender, EventArgs e)
        {
            D_Operate dop = new D_Operate();
            dop.flag = "Slump";
            dop.ShowDialog();
            this.Txt_Slump.Text = dop.Sname;
            this.Txt_Slump.Tag = dop.SCode;
        }

        /// <summary>
        /// Enter lookup for "Slump": on a match the text is normalised to D_BaseItem.Name, and on a
        /// miss the picker opens with the typed text as its filter.
        /// </summary>
        private void Txt_Slump_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                selectname = BLL.Weight.WeightBLL.SelectName("Slump", this.Txt_Slump.Text, D_BaseItem);
                if (selectname)
                {
                    this.Txt_Slump.Text = D_BaseItem.Name;
                    this.Txt_Slump.Tag = D_BaseItem.Code;
                }
                else
                {
                    D_Operate dop = new D_Operate();
                    dop.flag = "Slump";
                    dop.Sflag = this.Txt_Slump.Text;
                    dop.ShowDialog();
                    this.Txt_Slump.Text = dop.Sname;
                    this.Txt_Slump.Tag = dop.SCode;
                }
            }
        }

        /// <summary>
        /// On leaving, a matched entry is normalised the same way, and an empty unmatched box stays
        /// empty with its old Tag.
        /// </summary>
        private void Txt_Slump_Leave(object sender, EventArgs e)
        {
            selectname = BLL.Weight.WeightBLL.SelectName("Slump", this.Txt_Slump.Text, D_BaseItem);
            if (selectname)
            {
                this.Txt_Slump.Text = D_BaseItem.Name;
                this.Txt_Slump.Tag = D_BaseItem.Code;
            }
            else
            {
                if (this.Txt_Slump.Text != "")
                {
                    D_Operate dop = new D_Operate();
                    dop.flag = "Slump";
                    dop.Sflag = this.Txt_Slump.Text;
                    dop.ShowDialog();
                    this.Txt_Slump.Text = dop.Sname;
                    this.Txt_Slump.Tag = dop.SCode;
                }
            }
        }
        #endregion

        #region 配比编号
        /// <summary>
        /// Works like the strength button, but the picker's Scube goes into Txt_Scube1 instead of
        /// Txt_Scube before GetScube runs.
        /// </summary>
        private void Btn_Specs_Click(object sender, EventArgs e)
        {
            D_Operate dop = new D_Operate();
            dop.flag = "Specs";
            dop.ShowDialog();
            // As with strength, this Text assignment runs Txt_Specs_TextChanged against the old
            // Tag; the Txt_Scube1 assignment below comes after it and replaces what it wrote.
            this.Txt_Specs.Text = dop.Sname;
            this.Txt_Specs.Tag = dop.SCode;
            this.Txt_Scube1.Text = dop.Scube.ToString();
            GetScube();
        }

        /// <summary>
        /// Double-click path with the same ordering: Text, then Tag, then Txt_Scube1, then
        /// GetScube.
        /// </summary>
        private void Txt_Specs_DoubleClick(object sender, EventArgs e)
        {
            D_Operate dop = new D_Operate();
            dop.flag = "Specs";
            dop.ShowDialog();
            this.Txt_Specs.Text = dop.Sname;
            this.Txt_Specs.Tag = dop.SCode;
            this.Txt_Scube1.Text = dop.Scube.ToString();
            GetScube();
        }

        private void Txt_Specs_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // On a direct match, Txt_Scube1 is left to TextChanged, run again once Tag is
                // set, and GetScube below still runs.
                selectname = BLL.Weight.WeightBLL.SelectName("Specs", this.Txt_Specs.Text, D_BaseItem);
                if (selectname)
                {
                    this.Txt_Specs.Text = D_BaseItem.Name;
                    this.Txt_Specs.Tag = D_BaseItem.Code;
                    Txt_Specs_TextChanged(sender, e);
                }
                else
                {
                    // On a miss, Txt_Scube1 takes the picker's Scube directly, written after Tag
                    // so the stale value from the TextChanged run is overwritten.
                    D_Operate dop = new D_Operate();
                    dop.flag = "Specs";
                    dop.Sflag = this.Txt_Specs.Text;
                    dop.ShowDialog();
                    this.Txt_Specs.Text = dop.Sname;
                    this.Txt_Specs.Tag = dop.SCode;
                    this.Txt_Scube1.Text = dop.Scube.ToString();
                }
                GetScube();
            }
        }

        /// <summary>
        /// Leaving the box mirrors the Enter handler, except that an empty unmatched box opens no
        /// picker; GetScube still runs at the end in every case.
        /// </summary>
        private void Txt_Specs_Leave(object sender, EventArgs e)
        {
            selectname = BLL.Weight.WeightBLL.SelectName("Specs", this.Txt_Specs.Text, D_BaseItem);
            if (selectname)
            {
                this.Txt_Specs.Text = D_BaseItem.Name;
                this.Txt_Specs.Tag = D_BaseItem.Code;
                Txt_Specs_TextChanged(sender, e);
            }
            else
            {
                if (this.Txt_Specs.Text != "")
                {
                    D_Operate dop = new D_Operate();
                    dop.flag = "Specs";
                    dop.Sflag = this.Txt_Specs.Text;
                    dop.ShowDialog();
                    this.Txt_Specs.Text = dop.Sname;
                    this.Txt_Specs.Tag = dop.SCode;
                    this.Txt_Scube1.Text = dop.Scube.ToString();
                }
            }
            GetScube();
        }

        private void Txt_Specs_TextChanged(object sender, EventArgs e)
        {
            // Same rule as the strength field: this fires on each Text assignment, and a match
            // calls it again once the caller has stored the new code.
            this.Txt_Scube1.Text = BLL.PublicFun.PublicFun.GetKey("Rank", "D_Base", "code", this.Txt_Specs.Tag.ToString().Trim(), 0);
            // GetScube therefore also runs on every Text change of Txt_Specs, whether typed or
            // assigned by the handlers above.
            GetScube();
        }
        #endregion

        #region 使用部位

        /// <summary>
        /// One button serves both tabs: SelectedIndex 0 sends the result to Txt_Place, and any
        /// other index sends it to Txt_Place1. Example: with the second tab active (index 1), the
        /// chosen name and code land in Txt_Place1.
        /// </summary>
        private void Btn_Place_Click(object sender, EventArgs e)
        {
            D_Operate dop = new D_Operate();
            dop.flag = "Place";
            dop.ShowDialog();
            if (this.TC_Weight.SelectedIndex == 0)
            {
                this.Txt_Place.Text = dop.Sname;
                this.Txt_Place.Tag = dop.SCode;
            }
            else
            {
                this.Txt_Place1.Text = dop.Sname;
                this.Txt_Place1.Tag = dop.SCode;
            }
        }

        /// <summary>
        /// sender is not used; the target box is chosen by the active tab, so the result goes to
        /// the active tab's box whichever box was double-clicked.
        /// </summary>
        private void Txt_Place_DoubleClick(object sender, EventArgs e)
        {
            D_Operate dop = new D_Operate();
            dop.flag = "Place";
            dop.ShowDialog();
            if (this.TC_Weight.SelectedIndex == 0)
            {
                this.Txt_Place.Text = dop.Sname;
                this.Txt_Place.Tag = dop.SCode;
            }
            else
            {
                this.Txt_Place1.Text = dop.Sname;
                this.Txt_Place1.Tag = dop.SCode;
            }
        }

        private void Txt_Place_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The lookup uses the text of the active tab's box, and the result goes to Txt_Place or
                // Txt_Place1 depending on the active tab.
                selectname = BLL.Weight.WeightBLL.SelectName("Place", (this.TC_Weight.SelectedIndex == 0 ? this.Txt_Place : this.Txt_Place1).Text, D_BaseItem);
                if (selectname)
                {
                    if (this.TC_Weight.SelectedIndex == 0)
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
                    // On a miss, the picker is prefiltered with the same active-tab box text that
                    // the failed lookup used.
                    D_Operate dop = new D_Operate();
                    dop.flag = "Place";
                    dop.Sflag = (this.TC_Weight.SelectedIndex == 0 ? this.Txt_Place : this.Txt_Place1).Text;
                    dop.ShowDialog();
                    if (this.TC_Weight.SelectedIndex == 0)
                    {
                        this.Txt_Place.Text = dop.Sname;
                        this.Txt_Place.Tag = dop.SCode;
                    }
                    else
                    {
                        this.Txt_Place1.Text = dop.Sname;
                        this.Txt_Place1.Tag = dop.SCode;
                    }
                }
            }
        }

        private void Txt_Place_Leave(object sender, EventArgs e)
        {
            // The match is tested against the text of the selected tab's box, and the result goes
            // back to that box.
            selectname = BLL.Weight.WeightBLL.SelectName("Place", (this.TC_Weight.SelectedIndex == 0 ? this.Txt_Place : this.Txt_Place1).Text, D_BaseItem);
            if (selectname)
            {
                if (this.TC_Weight.SelectedIndex == 0)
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
                // Only the active tab's box is tested for empty text; the other tab's box is
                // neither read nor changed.
                if ((this.TC_Weight.SelectedIndex == 0 ? this.Txt_Place : this.Txt_Place1).Text != "")
                {
                    D_Operate dop = new D_Operate();
                    dop.flag = "Place";
                    dop.Sflag = (this.TC_Weight.SelectedIndex == 0 ? this.Txt_Place : this.Txt_Place1).Text;
                    dop.ShowDialog();
                    if (this.TC_Weight.SelectedIndex == 0)
                    {
                        this.Txt_Place.Text = dop.Sname;
                        this.Txt_Place.Tag = dop.SCode;
                    }
                    else
                    {
                        this.Txt_Place1.Text = dop.Sname;
                        this.Txt_Place1.Tag = dop.SCode;
                    }
                }
            }
        }

        #endregion

        #region 发送者

        /// <summary>
        /// Button for the "Send" category; the chosen name and code replace the box's Text and Tag.
        /// </summary>
        private void Btn_Send_Click(object sender, EventArgs e)
        {
            D_Operate dop = new D_Operate();
            dop.flag = "Send";
            dop.ShowDialog();
            this.Txt_Send.Text = dop.Sname;
            this.Txt_Send.Tag = dop.SCode;
        }

        /// <summary>
        /// Double-click path, identical to the button, with no filter passed.
        /// </summary>
        private void Txt_Send_DoubleClick(object sender, EventArgs e)
        {
            D_Operate dop = new D_Operate();
            dop.flag = "Send";
            dop.ShowDialog();
            this.Txt_Send.Text = dop.Sname;
            this.Txt_Send.Tag = dop.SCode;
        }

        /// <summary>
        /// Enter lookup for "Send": a match copies D_BaseItem into the box, and a miss opens the
        /// picker filtered by the typed text, even if it is empty.
        /// </summary>
        private void Txt_Send_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                selectname = BLL.Weight.WeightBLL.SelectName("Send", this.Txt_Send.Text, D_BaseItem);
                if (selectname)
                {
                    this.Txt_Send.Text = D_BaseItem.Name;
                    this.Txt_Send.Tag = D_BaseItem.Code;
                }
                else
                {
                    D_Operate dop = new D_Operate();
                    dop.flag = "Send";
                    dop.Sflag = this.Txt_Send.Text;
                    dop.ShowDialog();
                    this.Txt_Send.Text = dop.Sname;
                    this.Txt_Send.Tag = dop.SCode;
                }
            }
        }

        /// <summary>
        /// On leaving, an unmatched non-empty entry opens the picker, while an empty box is left
        /// with its previous Tag.
        /// </summary>
        private void Txt_Send_Leave(object sender, EventArgs e)
        {
            selectname = BLL.Weight.WeightBLL.SelectName("Send", this.Txt_Send.Text, D_BaseItem);
            if (selectname)
            {
                this.Txt_Send.Text = D_BaseItem.Name;
                this.Txt_Send.Tag = D_BaseItem.Code;
            }
            else
            {
                if (this.Txt_Send.Text != "")
                {
                    D_Operate dop = new D_Operate();
                    dop.flag = "Send";
                    dop.Sflag = this.Txt_Send.Text;
                    dop.ShowDialog();
                    this.Txt_Send.Text = dop.Sname;
                    this.Txt_Send.Tag = dop.SCode;
                }
            }
        }

        #endregion

        #region 接收者

        /// <summary>
        /// Button for the "Accept" category: opens the picker unfiltered and writes its Sname and
        /// SCode into the box.
        /// </summary>
        private void Btn_Accept_Click(object sender, EventArgs e)
        {
            D_Operate dop = new D_Operate();
            dop.flag = "Accept";
            dop.ShowDialog();
            this.Txt_Accept.Text = dop.Sname;
            this.Txt_Accept.Tag = dop.SCode;
        }

        /// <summary>
        /// Same as the button, started by double-clicking the box.
        /// </summary>
        private void Txt_Accept_DoubleClick(object sender, EventArgs e)
        {
            D_Operate dop = new D_Operate();
            dop.flag = "Accept";
            dop.ShowDialog();
            this.Txt_Accept.Text = dop.Sname;
            this.Txt_Accept.Tag = dop.SCode;
        }

        /// <summary>
        /// Enter first tries SelectName for "Accept"; only on failure does the picker open with the
        /// typed text as Sflag.
        /// </summary>
        private void Txt_Accept_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                selectname = BLL.Weight.WeightBLL.SelectName("Accept", this.Txt_Accept.Text, D_BaseItem);
                if (selectname)
                {
                    this.Txt_Accept.Text = D_BaseItem.Name;
                    this.Txt_Accept.Tag = D_BaseItem.Code;
                }
                else
                {
                    D_Operate dop = new D_Operate();
                    dop.flag = "Accept";
                    dop.Sflag = this.Txt_Accept.Text;
                    dop.ShowDialog();
                    this.Txt_Accept.Text = dop.Sname;
                    this.Txt_Accept.Tag = dop.SCode;
                }
            }
        }

        /// <summary>
        /// Focus-loss version of the Enter lookup, skipping the picker when the box is empty.
        /// </summary>
        private void Txt_Accept_Leave(object sender, EventArgs e)
        {
            selectname = BLL.Weight.WeightBLL.SelectName("Accept", this.Txt_Accept.Text, D_BaseItem);
            if (selectname)
            {
                this.Txt_Accept.Text = D_BaseItem.Name;
                this.Txt_Accept.Tag = D_BaseItem.Code;
            }
            else
            {
                if (this.Txt_Accept.Text != "")
                {
                    D_Operate dop = new D_Operate();
                    dop.flag = "Accept";
                    dop.Sflag = this.Txt_Accept.Text;
                    dop.ShowDialog();
                    this.Txt_Accept.Text = dop.Sname;
                    this.Txt_Accept.Tag = dop.SCode;
                }
            }
        }

        #endregion

        #region 运输单位

        /// <summary>
        /// Like the place button: SelectedIndex 0 writes Txt_Carry, and any other index writes
        /// Txt_Carry1.
        /// </summary>
        private void Btn_Carry_Click(object sender, EventArgs e)
        {
            D_Operate dop = new D_Operate();
            dop.flag = "Carry";
            dop.ShowDialog();
            if (this.TC_Weight.SelectedIndex == 0)
            {
                this.Txt_Carry.Text = dop.Sname;
                this.Txt_Carry.Tag = dop.SCode;
            }
            else
            {
                this.Txt_Carry1.Text = dop.Sname;
                this.Txt_Carry1.Tag = dop.SCode;
            }
        }

        /// <summary>
        /// sender is ignored here too, so double-clicking either carrier box fills the box on the
        /// active tab.
        /// </summary>
        private void Txt_Carry_DoubleClick(object sender, EventArgs e)
        {
            D_Operate dop = new D_Operate();
            dop.flag = "Carry";
            dop.ShowDialog();
            if (this.TC_Weight.SelectedIndex == 0)
            {
                this.Txt_Carry.Text = dop.Sname;
                this.Txt_Carry.Tag = dop.SCode;
            }
            else
            {
                this.Txt_Carry1.Text = dop.Sname;
                this.Txt_Carry1.Tag = dop.SCode;
            }
        }

        /// <summary>
        /// Only Enter is handled; both the lookup text and the destination box follow TC_Weight's
        /// selected tab, as in the place field.
        /// </summary>
        private void Txt_Carry_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The search text is the active tab's box. On tabs other than 0, the matched name
                // and code go into Txt_Carry1.
                selectname = BLL.Weight.WeightBLL.SelectName("Carry", (this.TC_Weight.SelectedIndex == 0 ? this.Txt_Carry : this.Txt_Carry1).Text, D_BaseItem);
                // When SelectName returns true, D_BaseItem holds the match, and SelectedIndex
                // picks which carrier box takes its Name and Code.
                if (selectname)
                {
                    if (this.TC_Weight.SelectedIndex == 0)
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
                    // The picker filter comes from the current tab's box, and the result lands on
                    // that box.
                    D_Operate dop = new D_Operate();
                    dop.flag = "Carry";
                    dop.Sflag = (this.TC_Weight.SelectedIndex == 0 ? this.Txt_Carry : this.Txt_Carry1).Text;
                    dop.ShowDialog();
                    if (this.TC_Weight.SelectedIndex == 0)
                    {
                        this.Txt_Carry.Text = dop.Sname;
                        this.Txt_Carry.Tag = dop.SCode;
                    }
                    else
                    {
                        this.Txt_Carry1.Text = dop.Sname;
                        this.Txt_Carry1.Tag = dop.SCode;
                    }
                }
            }
        }
        #endregion
    }
}
