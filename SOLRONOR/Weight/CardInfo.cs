/*
 * Maintains card records: the grid lists every card, and the panel above edits one of them. Typing
 * a card number, or double-clicking a grid row, runs Txt_Card_TextChanged, which looks the card up
 * through CardBLL and fills the edit boxes. Each lookup field turns the typed text into a code,
 * either through WeightBLL.SelectName or through the D_Operate picker, and stores that code in the
 * shared Values model. Save, Update and Delete send their data through CardBLL, then reload the
 * grid with data() and reset the boxes with fresh(). Load must run AddField once before data().
 * The run-log entry it opens is closed in FormClosed.
 */
using System;
using System.Windows.Forms;
using SOLRONOR.BLL.Weight;
using SOLRONOR.Model.Weight;
using System.Data.SqlClient;
using SOLRONOR.Model.Record;
using SOLRONOR.Record;

namespace SOLRONOR.Weight
{
    public partial class CardInfo : Form
    {
        /// <summary>
        /// The run-log entry opened in Load; passed to the run log when the form closes.
        /// </summary>
        private string My_RunCode = "";
        /// <summary>
        /// Shared working record that Save and Update send to CardBLL. The lookup handlers, the
        /// tare and state handlers and fresh() each write their own fields into it, and nothing
        /// recreates it, so values from earlier edits stay until something overwrites them.
        /// </summary>
        WeightModel Values = new WeightModel();
        /// <summary>
        /// Scratch model that WeightBLL.SelectName fills on a match; every lookup handler reads
        /// Name and Code from it straight after the call.
        /// </summary>
        D_BaseModel D_BaseItem = new D_BaseModel();

        
        public CardInfo()
        {
            InitializeComponent();
            // Binds the type list with Name as the shown text and Code as the value, which Save
            // and Update read back through SelectedValue.
            Com_Type.DataBindings(WeightBLL.SelectType(), "Name", "Code");
            // Removes the first bound item, so index 0, which fresh() selects, is whatever item
            // comes first after this removal.
            Com_Type.Items.RemoveAt(0);
        }

        private void CardInfo_Load(object sender, EventArgs e)
        {
            // Must run before data() and only once, because AddField maps each grid header through
            // ColElement using the header text the designer set, and a second pass would map the
            // already mapped text.
            AddField();  //动态添加控件 从项目内设置中获取动态内容

            // Columns are fixed by the designer, so only fields with a matching DataPropertyName
            // show in the grid.
            data(); //绑定数据

            // The returned code is kept so that CardInfo_FormClosed can update the same run-log
            // entry.
            My_RunCode = SOLRONOR.BLL.MyLog.DL_Run.Insert(this.Text);
        }

        #region 卡号信息
        /// <summary>
        /// Reloads the whole card table from CardBLL.SelectALL. Save, Update and Delete call it
        /// after each action so the grid reflects the database.
        /// </summary>
        public void data()//绑定数据库卡号数据
        {
            Gv_IDInfo.AutoGenerateColumns = false;
            // Only the first table of the returned DataSet is shown.
            Gv_IDInfo.DataSource = CardBLL.SelectALL().Tables[0];
        }

        /// <summary>
        /// This also fires when Txt_Card_TextChanged loads a card's tare, so Values.Float.Tare
        /// follows the loaded record as well as typed input.
        /// </summary>
        private void FloatTxt_Tare_TextChanged(object sender, EventArgs e)
        {
            // Fires on every keystroke, so the text must parse as a decimal. An empty box, such as
            // after fresh() clears it, reads "0": the FloatTextBox sets an empty text to "0".
            Values.Float.Tare = System.Convert.ToDecimal(FloatTxt_Tare.Text);
        }

        private bool _selectcard;
        /// <summary>
        /// Holds the result of the last card lookup. Only Txt_Card_TextChanged sets and reads it.
        /// </summary>
        private bool selectcard
        {
            get { return _selectcard; }
            set { _selectcard = value; }
        }
        /// <summary>
        /// Runs on every change to the card box, whether typed, set by a grid double-click, or
        /// cleared by fresh(0), so each keystroke queries the database. A hit fills the boxes; a
        /// miss clears the non-retained fields but keeps the typed number.
        /// </summary>
        private void Txt_Card_TextChanged(object sender, EventArgs e)
        {
            // A fresh model for each call, so a failed lookup cannot leave fields from an earlier
            // card in SW.
            WeightModel SW = new WeightModel();
            SW.Txt.Card = Txt_Card.Text;
            selectcard = CardBLL.SelectCard(Txt_Card.Text, SW);
            if (selectcard)
            {
                try
                {
                    // Only the boxes are set here, not Values. Update rebuilds the lookup codes
                    // from box text, while Save uses what the lookup handlers last put in Values.
                    Txt_Accept.Text = SW.Txt.Accept;
                    Txt_CarCode.Text = SW.Txt.CarCode;
                    Txt_Carry.Text = SW.Txt.Carry;
                    Txt_Driver.Text = SW.Txt.Driver;
                    Txt_Item.Text = SW.Txt.Item;
                    Txt_Model.Text = SW.Txt.Model;
                    Txt_Place.Text = SW.Txt.Place;
                    Txt_Send.Text = SW.Txt.Send;
                    Txt_Spare.Text = SW.Txt.Spare;
                    Txt_Specs.Text = SW.Txt.Specs;
                    // Sets the combo's Text rather than its selection, so the loaded type takes
                    // effect only if it matches an item's shown text.
                    Com_Type.Text = SW.Txt.Type;
                    // Setting the tare text fires FloatTxt_Tare_TextChanged, which copies the
                    // number into Values.Float.Tare.
                    FloatTxt_Tare.Text = SW.Float.Tare.ToString();
                    // A change here fires Cbx_State_CheckedChanged, which updates
                    // Values.StateFun.State.
                    Cbx_State.Checked = SW.StateFun.State;
                }
                catch (Exception ex)
                { 
                   // Any exception while filling the boxes stops the remaining assignments and is
                   // shown to the user, so some boxes may keep their old values.
                   MessageBox.Show (ex.Message,"信息提示",MessageBoxButtons.OK ,MessageBoxIcon.Asterisk );
                }
            }
            else
            {
                // Passing 1 keeps Txt_Card's text. Clearing it here would re-enter this handler
                // and erase the number the user is still typing.
                fresh(1);
            }
        }
        #endregion

        /// <summary>
        /// Also fires when the box is changed in code, for example by a loaded card or by fresh()
        /// resetting it to checked, so Values always follows the checkbox.
        /// </summary>
        private void Cbx_State_CheckedChanged(object sender, EventArgs e)
        {
            Values.StateFun.State = Cbx_State.Checked;
        }

        #region 项目
        /// <summary>
        /// Opens the picker filtered to "Item" with no search text. Whatever Sname and SCode hold
        /// when the dialog closes become the box text, the box Tag and the stored code.
        /// </summary>
        private void Btn_Item_Click(object sender, EventArgs e)
        {
            D_Operate Form = new D_Operate();
            Form.flag = "Item";
            Form.ShowDialog();

            Txt_Item.Text = Form.Sname;
            Txt_Item.Tag = Form.SCode;
            // The code goes through Tag, so a picker result with no SCode leaves Tag null before
            // ToString runs.
            Values.Txt.Item = Txt_Item.Tag.ToString();
        }

        /// <summary>
        /// Same as Btn_Item_Click; a double-click on the box is a second way to open the picker.
        /// </summary>
        private void Txt_Item_DoubleClick(object sender, EventArgs e)
        {
            D_Operate Form = new D_Operate();
            Form.flag = "Item";
            Form.ShowDialog();

            Txt_Item.Text = Form.Sname;
            Txt_Item.Tag = Form.SCode;
            Values.Txt.Item = Txt_Item.Tag.ToString();
        }

        private bool _selectname;
        /// <summary>
        /// Shared by every lookup handler on the form. It only carries the last SelectName result
        /// from the call to the test that follows it.
        /// </summary>
        public bool selectname
        {
            get { return _selectname; }
            set { _selectname = value; }
        }
        /// <summary>
        /// Return runs an exact-name lookup. On a match the box shows the stored name and Values
        /// takes its code. Otherwise the picker opens with the typed text as its search.
        /// </summary>
        private void Txt_Item_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The first argument names which base list ("Item", "Specs", and so on) to search.
                // On a match D_BaseItem is filled.
                selectname = WeightBLL.SelectName("Item", Txt_Item.Text, D_BaseItem);
                if (selectname)
                {
                    // The match path updates Text and Values but not Tag, so Tag may still hold a
                    // code from an earlier picker choice.
                    Txt_Item.Text = D_BaseItem.Name;
                    Values.Txt.Item = D_BaseItem.Code;
                }
                else
                {
                    //仅为打开查询窗体 不为任何添加代码
                    D_Operate Form = new D_Operate();
                    Form.flag = "Item";
                    // Sflag carries the unmatched text into the picker so it can start from that
                    // search.
                    Form.Sflag = Txt_Item.Text;
                    Form.ShowDialog();
                    Txt_Item.Text = Form.Sname;
                    Txt_Item.Tag = Form.SCode;
                    Values.Txt.Item = Txt_Item.Tag.ToString();
                }
            }
        }

        /// <summary>
        /// Runs the same lookup when focus leaves the box, so text typed without pressing Return is
        /// still resolved to a code.
        /// </summary>
        private void Txt_Item_Leave(object sender, EventArgs e)
        {
            selectname = WeightBLL.SelectName("Item", Txt_Item.Text, D_BaseItem);
            // On a miss the picker opens only for non-empty text. Leaving an empty box changes
            // nothing and keeps any code already in Values.Txt.Item.
            if (selectname)
            {
                Txt_Item.Text = D_BaseItem.Name;
                Values.Txt.Item = D_BaseItem.Code;
            }
            else if (Txt_Item.Text != "")
            {
                //仅为打开查询窗体 不为任何添加代码
                D_Operate Form = new D_Operate();
                Form.flag = "Item";
                Form.Sflag = Txt_Item.Text;
                Form.ShowDialog();
                Txt_Item.Text = Form.Sname;
                Txt_Item.Tag = Form.SCode;
                Values.Txt.Item = Txt_Item.Tag.ToString();
            }
        }
        #endregion

        #region 规格
        /// <summary>
        /// Picker for "Specs". It works like Btn_Item_Click, with the result written to Txt_Specs,
        /// its Tag and Values.Txt.Specs.
        /// </summary>
        private void Btn_Specs_Click(object sender, EventArgs e)
        {
            D_Operate Form = new D_Operate();
            Form.flag = "Specs";
            Form.ShowDialog();

            Txt_Specs.Text = Form.Sname;
            Txt_Specs.Tag = Form.SCode;
            Values.Txt.Specs = Txt_Specs.Tag.ToString();
        }

        /// <summary>
        /// A double-click opens the same "Specs" picker as the button.
        /// </summary>
        private void Txt_Specs_DoubleClick(object sender, EventArgs e)
        {
            D_Operate Form = new D_Operate();
            Form.flag = "Specs";
            Form.ShowDialog();

            Txt_Specs.Text = Form.Sname;
            Txt_Specs.Tag = Form.SCode;
            Values.Txt.Specs  = Txt_Specs.Tag.ToString();
        }

        /// <summary>
        /// Return resolves Specs by exact name, or opens the picker seeded with the typed text.
        /// </summary>
        private void Txt_Specs_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                selectname = WeightBLL.SelectName("Specs", Txt_Specs.Text, D_BaseItem);
                if (selectname)
                {
                    Txt_Specs.Text = D_BaseItem.Name;
                    Values.Txt.Specs = D_BaseItem.Code;
                }
                else
                {
                    //仅为打开查询窗体 不为任何添加代码
                    D_Operate Form = new D_Operate();
                    Form.flag = "Specs";
                    Form.Sflag = Txt_Specs.Text;
                    Form.ShowDialog();
                    Txt_Specs.Text = Form.Sname;
                    Txt_Specs.Tag = Form.SCode;
                    Values.Txt.Specs = Txt_Specs.Tag.ToString();
                }
            }
        }

        /// <summary>
        /// Resolves Specs when focus leaves. The picker appears only for unmatched, non-empty text.
        /// </summary>
        private void Txt_Specs_Leave(object sender, EventArgs e)
        {
            selectname = WeightBLL.SelectName("Specs", Txt_Specs.Text, D_BaseItem);
            if (selectname)
            {
                Txt_Specs.Text = D_BaseItem.Name;
                Values.Txt.Specs = D_BaseItem.Code;
            }
            else if (Txt_Specs.Text != "")
            {
                //仅为打开查询窗体 不为任何添加代码
                D_Operate Form = new D_Operate();
                Form.flag = "Specs";
                Form.Sflag = Txt_Specs.Text;
                Form.ShowDialog();
                Txt_Specs.Text = Form.Sname;
                Txt_Specs.Tag = Form.SCode;                
                Values.Txt.Specs = Txt_Specs.Tag.ToString();
            }
        }
        #endregion

        #region 产地
        /// <summary>
        /// Picker for "Place", feeding Txt_Place and Values.Txt.Place.
        /// </summary>
        private void Btn_Place_Click(object sender, EventArgs e)
        {
            D_Operate Form = new D_Operate();
            Form.flag = "Place";
            Form.ShowDialog();

            Txt_Place.Text = Form.Sname;
            Txt_Place.Tag = Form.SCode;
            Values.Txt.Place = Txt_Place.Tag.ToString();
        }

        /// <summary>
        /// A double-click opens the same "Place" picker as the button.
        /// </summary>
        private void Txt_Place_DoubleClick(object sender, EventArgs e)
        {
            D_Operate Form = new D_Operate();
            Form.flag = "Place";
            Form.ShowDialog();

            Txt_Place.Text = Form.Sname;
            Txt_Place.Tag = Form.SCode;
            Values.Txt.Place = Txt_Place.Tag.ToString();
        }

        /// <summary>
        /// Return on Place tries the exact name first, then falls back to the picker with the typed
        /// text.
        /// </summary>
        private void Txt_Place_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                selectname = WeightBLL.SelectName("Place", Txt_Place.Text, D_BaseItem);
                if (selectname)
                {
                    Txt_Place.Text = D_BaseItem.Name;
                    Values.Txt.Place = D_BaseItem.Code;
                }
                else
                {
                    //仅为打开查询窗体 不为任何添加代码
                    D_Operate Form = new D_Operate();
                    Form.flag = "Place";
                    Form.Sflag = Txt_Place.Text;
                    Form.ShowDialog();
                    Txt_Place.Text = Form.Sname;
                    Txt_Place.Tag = Form.SCode;
                    Values.Txt.Place = Txt_Place.Tag.ToString();
                }
            }
        }

        /// <summary>
        /// Leaving Place resolves it as above, but an empty box is left untouched.
        /// </summary>
        private void Txt_Place_Leave(object sender, EventArgs e)
        {
            selectname = WeightBLL.SelectName("Place", Txt_Place.Text, D_BaseItem);
            if (selectname)
            {
                Txt_Place.Text = D_BaseItem.Name;
                Values.Txt.Place = D_BaseItem.Code;
            }
            else if (Txt_Place.Text != "")
            {
                //仅为打开查询窗体 不为任何添加代码
                D_Operate Form = new D_Operate();
                Form.flag = "Place";
                Form.Sflag = Txt_Place.Text;
                Form.ShowDialog();
                Txt_Place.Text = Form.Sname;
                Txt_Place.Tag = Form.SCode;
                Values.Txt.Place = Txt_Place.Tag.ToString();
            }
        }
        #endregion

        #region 送货单位
        /// <summary>
        /// Picker for "Send", feeding Txt_Send and Values.Txt.Send.
        /// </summary>
        private void Btn_Send_Click(object sender, EventArgs e)
        {
            D_Operate Form = new D_Operate();
            Form.flag = "Send";
            Form.ShowDialog();

            Txt_Send.Text = Form.Sname;
            Txt_Send.Tag = Form.SCode;
            Values.Txt.Send = Txt_Send.Tag.ToString();
        }

        /// <summary>
        /// A double-click opens the same "Send" picker as the button.
        /// </summary>
        private void Txt_Send_DoubleClick(object sender, EventArgs e)
        {
            D_Operate Form = new D_Operate();
            Form.flag = "Send";
            Form.ShowDialog();

            Txt_Send.Text = Form.Sname;
            Txt_Send.Tag = Form.SCode;
            Values.Txt.Send = Txt_Send.Tag.ToString();
        }

        /// <summary>
        /// Return on Send tries the exact name first, then falls back to the picker with the typed
        /// text.
        /// </summary>
        private void Txt_Send_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                selectname = WeightBLL.SelectName("Send", Txt_Send.Text, D_BaseItem);
                if (selectname)
                {
                    Txt_Send.Text = D_BaseItem.Name;
                    Values.Txt.Send = D_BaseItem.Code;
                }
                else
                {
                    //仅为打开查询窗体 不为任何添加代码
                    D_Operate Form = new D_Operate();
                    Form.flag = "Send";
                    Form.Sflag = Txt_Send.Text;
                    Form.ShowDialog();
                    Txt_Send.Text = Form.Sname;
                    Txt_Send.Tag = Form.SCode;
                    Values.Txt.Send = Txt_Send.Tag.ToString();
                }
            }
        }

        /// <summary>
        /// Leaving Send resolves it as above, but an empty box is left untouched.
        /// </summary>
        private void Txt_Send_Leave(object sender, EventArgs e)
        {
            selectname = WeightBLL.SelectName("Send", Txt_Send.Text, D_BaseItem);
            if (selectname)
            {
                Txt_Send.Text = D_BaseItem.Name;
                Values.Txt.Send = D_BaseItem.Code;
            }
            else if (Txt_Send.Text != "")
            {
                //仅为打开查询窗体 不为任何添加代码
                D_Operate Form = new D_Operate();
                Form.flag = "Send";
                Form.Sflag = Txt_Send.Text;
                Form.ShowDialog();
                Txt_Send.Text = Form.Sname;
                Txt_Send.Tag = Form.SCode;
                Values.Txt.Send = Txt_Send.Tag.ToString();
               
            }
        }
        #endregion

        #region 收货单位
        /// <summary>
        /// Picker for "Accept", feeding Txt_Accept and Values.Txt.Accept.
        /// </summary>
        private void Btn_Accept_Click(object sender, EventArgs e)
        {
            D_Operate Form = new D_Operate();
            Form.flag = "Accept";
            Form.ShowDialog();

            Txt_Accept.Text = Form.Sname;
            Txt_Accept.Tag = Form.SCode;
            Values.Txt.Accept = Txt_Accept.Tag.ToString();
        }

        /// <summary>
        /// A double-click opens the same "Accept" picker as the button.
        /// </summary>
        private void Txt_Accept_DoubleClick(object sender, EventArgs e)
        {
            D_Operate Form = new D_Operate();
            Form.flag = "Accept";
            Form.ShowDialog();

            Txt_Accept.Text = Form.Sname;
            Txt_Accept.Tag = Form.SCode;
            Values.Txt.Accept = Txt_Accept.Tag.ToString();
        }

        /// <summary>
        /// Return on Accept tries the exact name first, then falls back to the picker with the
        /// typed text.
        /// </summary>
        private void Txt_Accept_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                selectname = WeightBLL.SelectName("Accept", Txt_Accept.Text, D_BaseItem);
                if (selectname)
                {
                    Txt_Accept.Text = D_BaseItem.Name;
                    Values.Txt.Accept = D_BaseItem.Code;
                }
                else
                {
                    //仅为打开查询窗体 不为任何添加代码
                    D_Operate Form = new D_Operate();
                    Form.flag = "Accept";
                    Form.Sflag = Txt_Accept.Text;
                    Form.ShowDialog();
                    Txt_Accept.Text = Form.Sname;
                    Txt_Accept.Tag = Form.SCode;
                    Values.Txt.Accept = Txt_Accept.Tag.ToString();
                }
            }
        }

        /// <summary>
        /// Leaving Accept resolves it as above, but an empty box is left untouched.
        /// </summary>
        private void Txt_Accept_Leave(object sender, EventArgs e)
        {
            selectname = WeightBLL.SelectName("Accept", Txt_Accept.Text, D_BaseItem);
            if (selectname)
            {
                Txt_Accept.Text = D_BaseItem.Name;
                Values.Txt.Accept = D_BaseItem.Code;
            }
            else if (Txt_Accept.Text != "")
            {
                //仅为打开查询窗体 不为任何添加代码
                D_Operate Form = new D_Operate();
                Form.flag = "Accept";
                Form.Sflag = Txt_Accept.Text;
                Form.ShowDialog();
                Txt_Accept.Text = Form.Sname;
                Txt_Accept.Tag = Form.SCode;
                Values.Txt.Accept = Txt_Accept.Tag.ToString();
            }
        }
        #endregion

        #region 承运人
        /// <summary>
        /// Picker for "Carry", feeding Txt_Carry and Values.Txt.Carry.
        /// </summary>
        private void Btn_Carry_Click(object sender, EventArgs e)
        {
            D_Operate Form = new D_Operate();
            Form.flag = "Carry";
            Form.ShowDialog();

            Txt_Carry.Text = Form.Sname;
            Txt_Carry.Tag = Form.SCode;
            Values.Txt.Carry = Txt_Carry.Tag.ToString();
        }

        /// <summary>
        /// A double-click opens the same "Carry" picker as the button.
        /// </summary>
        private void Txt_Carry_DoubleClick(object sender, EventArgs e)
        {
            D_Operate Form = new D_Operate();
            Form.flag = "Carry";
            Form.ShowDialog();

            Txt_Carry.Text = Form.Sname;
            Txt_Carry.Tag = Form.SCode;
            Values.Txt.Carry = Txt_Carry.Tag.ToString();
        }

        /// <summary>
        /// Return on Carry tries the exact name first, then falls back to the picker with the typed
        /// text.
        /// </summary>
        private void Txt_Carry_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                selectname = WeightBLL.SelectName("Carry", Txt_Carry.Text, D_BaseItem);
                if (selectname)
                {
                    Txt_Carry.Text = D_BaseItem.Name;
                    Values.Txt.Carry = D_BaseItem.Code;
                }
                else
                {
                    //仅为打开查询窗体 不为任何添加代码
                    D_Operate Form = new D_Operate();
                    Form.flag = "Carry";
                    Form.Sflag = Txt_Carry.Text;
                    Form.ShowDialog();
                    Txt_Carry.Text = Form.Sname;
                    Txt_Carry.Tag = Form.SCode;
                    Values.Txt.Carry = Txt_Carry.Tag.ToString();
                }
            }
        }

        /// <summary>
        /// Leaving Carry resolves it as above, but an empty box is left untouched.
        /// </summary>
        private void Txt_Carry_Leave(object sender, EventArgs e)
        {
            selectname = WeightBLL.SelectName("Carry", Txt_Carry.Text, D_BaseItem);
            if (selectname)
            {
                Txt_Carry.Text = D_BaseItem.Name;
                Values.Txt.Carry = D_BaseItem.Code;
            }
            else if (Txt_Carry.Text != "")
            {
                //仅为打开查询窗体 不为任何添加代码
                D_Operate Form = new D_Operate();
                Form.flag = "Carry";
                Form.Sflag = Txt_Carry.Text;
                Form.ShowDialog();
                Txt_Carry.Text = Form.Sname;
                Txt_Carry.Tag = Form.SCode;
                Values.Txt.Carry = Txt_Carry.Tag.ToString();
            }
        }
        #endregion

        #region 车辆型号
        /// <summary>
        /// Picker for "Model", feeding Txt_Model and Values.Txt.Model.
        /// </summary>
        private void Btn_Model_Click(object sender, EventArgs e)
        {
            D_Operate Form = new D_Operate();
            Form.flag = "Model";
            Form.ShowDialog();

            Txt_Model.Text = Form.Sname;
            Txt_Model.Tag = Form.SCode;
            Values.Txt.Model = Txt_Model.Tag.ToString();
        }

        /// <summary>
        /// A double-click opens the same "Model" picker as the button.
        /// </summary>
        private void Txt_Model_DoubleClick(object sender, EventArgs e)
        {
            D_Operate Form = new D_Operate();
            Form.flag = "Model";
            Form.ShowDialog();

            Txt_Model.Text = Form.Sname;
            Txt_Model.Tag = Form.SCode;
            Values.Txt.Model = Txt_Model.Tag.ToString();
        }

        /// <summary>
        /// Return on Model tries the exact name first, then falls back to the picker with the typed
        /// text.
        /// </summary>
        private void Txt_Model_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                selectname = WeightBLL.SelectName("Model", Txt_Model.Text, D_BaseItem);
                if (selectname)
                {
                    Txt_Model.Text = D_BaseItem.Name;
                    Values.Txt.Model = D_BaseItem.Code;
                }
                else
                {
                    //仅为打开查询窗体 不为任何添加代码
                    D_Operate Form = new D_Operate();
                    Form.flag = "Model";
                    Form.Sflag = Txt_Model.Text;
                    Form.ShowDialog();
                    Txt_Model.Text = Form.Sname;
                    Txt_Model.Tag = Form.SCode;
                    Values.Txt.Model = Txt_Model.Tag.ToString();
                }
            }
        }

        /// <summary>
        /// Leaving Model resolves it as above, but an empty box is left untouched.
        /// </summary>
        private void Txt_Model_Leave(object sender, EventArgs e)
        {
            selectname = WeightBLL.SelectName("Model", Txt_Model.Text, D_BaseItem);
            if (selectname)
            {
                Txt_Model.Text = D_BaseItem.Name;
                Values.Txt.Model = D_BaseItem.Code;
            }
            else if (Txt_Model.Text != "")
            {
                //仅为打开查询窗体 不为任何添加代码
                D_Operate Form = new D_Operate();
                Form.flag = "Model";
                Form.Sflag = Txt_Model.Text;
                Form.ShowDialog();
                Txt_Model.Text = Form.Sname;
                Txt_Model.Tag = Form.SCode;
                Values.Txt.Model = Txt_Model.Tag.ToString();
            }
        }
        #endregion

        #region 司机
        /// <summary>
        /// Picker for "Driver", feeding Txt_Driver and Values.Txt.Driver.
        /// </summary>
        private void Btn_Driver_Click(object sender, EventArgs e)
        {
            D_Operate Form = new D_Operate();
            Form.flag = "Driver";
            Form.ShowDialog();

            Txt_Driver.Text = Form.Sname;
            Txt_Driver.Tag = Form.SCode;
            Values.Txt.Driver = Txt_Driver.Tag.ToString();
        }

        /// <summary>
        /// A double-click opens the same "Driver" picker as the button.
        /// </summary>
        private void Txt_Driver_DoubleClick(object sender, EventArgs e)
        {
            D_Operate Form = new D_Operate();
            Form.flag = "Driver";
            Form.ShowDialog();

            Txt_Driver.Text = Form.Sname;
            Txt_Driver.Tag = Form.SCode;
            Values.Txt.Driver = Txt_Driver.Tag.ToString();
        }

        /// <summary>
        /// Return on Driver tries the exact name first, then falls back to the picker with the
        /// typed text.
        /// </summary>
        private void Txt_Driver_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                selectname = WeightBLL.SelectName("Driver", Txt_Driver.Text, D_BaseItem);
                if (selectname)
                {
                    Txt_Driver.Text = D_BaseItem.Name;
                    Values.Txt.Driver = D_BaseItem.Code;
                }
                else
                {
                    //仅为打开查询窗体 不为任何添加代码
                    D_Operate Form = new D_Operate();
                    Form.flag = "Driver";
                    Form.Sflag = Txt_Driver.Text;
                    Form.ShowDialog();
                    Txt_Driver.Text = Form.Sname;
                    Txt_Driver.Tag = Form.SCode;
                    Values.Txt.Driver = Txt_Driver.Tag.ToString();
                }
            }
        }

        /// <summary>
        /// Leaving Driver resolves it as above, but an empty box is left untouched.
        /// </summary>
        private void Txt_Driver_Leave(object sender, EventArgs e)
        {
            selectname = WeightBLL.SelectName("Driver", Txt_Driver.Text, D_BaseItem);
            if (selectname)
            {
                Txt_Driver.Text = D_BaseItem.Name;
                Values.Txt.Driver = D_BaseItem.Code;
            }
            else if (Txt_Driver.Text != "")
            {
                //仅为打开查询窗体 不为任何添加代码
                D_Operate Form = new D_Operate();
                Form.flag = "Driver";
                Form.Sflag = Txt_Driver.Text;
                Form.ShowDialog();
                Txt_Driver.Text = Form.Sname;
                Txt_Driver.Tag = Form.SCode;
                Values.Txt.Driver = Txt_Driver.Tag.ToString();
            }
        }
        #endregion

        #region 备用
        /// <summary>
        /// Picker for "Spare", feeding Txt_Spare and Values.Txt.Spare.
        /// </summary>
        private void Btn_Spare_Click(object sender, EventArgs e)
        {
            D_Operate Form = new D_Operate();
            Form.flag = "Spare";
            Form.ShowDialog();

            Txt_Spare.Text = Form.Sname;
            Txt_Spare.Tag = Form.SCode;
            Values.Txt.Spare = Txt_Spare.Tag.ToString();
        }

        /// <summary>
        /// A double-click opens the same "Spare" picker as the button.
        /// </summary>
        private void Txt_Spare_DoubleClick(object sender, EventArgs e)
        {
            D_Operate Form = new D_Operate();
            Form.flag = "Spare";
            Form.ShowDialog();

            Txt_Spare.Text = Form.Sname;
            Txt_Spare.Tag = Form.SCode;
            Values.Txt.Spare = Txt_Spare.Tag.ToString();
        }

        /// <summary>
        /// Return on Spare tries the exact name first, then falls back to the picker with the typed
        /// text.
        /// </summary>
        private void Txt_Spare_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                selectname = WeightBLL.SelectName("Spare", Txt_Spare.Text, D_BaseItem);
                if (selectname)
                {
                    Txt_Spare.Text = D_BaseItem.Name;
                    Values.Txt.Spare = D_BaseItem.Code;
                }
                else
                {
                    //仅为打开查询窗体 不为任何添加代码
                    D_Operate Form = new D_Operate();
                    Form.flag = "Spare";
                    Form.Sflag = Txt_Spare.Text;
                    Form.ShowDialog();
                    Txt_Spare.Text = Form.Sname;
                    Txt_Spare.Tag = Form.SCode;
                    Values.Txt.Spare = Txt_Spare.Tag.ToString();
                }
            }
        }

        /// <summary>
        /// Leaving Spare resolves it as above, but an empty box is left untouched.
        /// </summary>
        private void Txt_Spare_Leave(object sender, EventArgs e)
        {
            selectname = WeightBLL.SelectName("Spare", Txt_Spare.Text, D_BaseItem);
            if (selectname)
            {
                Txt_Spare.Text = D_BaseItem.Name;
                Values.Txt.Spare = D_BaseItem.Code;
            }
            else if (Txt_Spare.Text != "")
            {
                //仅为打开查询窗体 不为任何添加代码
                D_Operate Form = new D_Operate();
                Form.flag = "Spare";
                Form.Sflag = Txt_Spare.Text;
                Form.ShowDialog();
                Txt_Spare.Text = Form.Sname;
                Txt_Spare.Tag = Form.SCode;
                Values.Txt.Spare = Txt_Spare.Tag.ToString();
            }
        }

        #endregion

        #region 车号
        /// <summary>
        /// The car number comes from the CarCode_Add dialog rather than the D_Operate picker. Box
        /// and Values get the same text, with no separate code.
        /// </summary>
        private void Btn_CarCode_Click(object sender, EventArgs e)
        {
            CarCode_Add CCA = new CarCode_Add();
            CCA.ShowDialog();
            // The box's MaxLength of 7 limits only typing; text assigned here is not cut to that
            // length.
            Txt_CarCode.Text = CCA.CarCode ;
            Values.Txt.CarCode = Txt_CarCode.Text;
        }

        /// <summary>
        /// A double-click opens the same CarCode_Add dialog as the button.
        /// </summary>
        private void Txt_CarCode_DoubleClick(object sender, EventArgs e)
        {
            CarCode_Add CCA = new CarCode_Add();
            CCA.ShowDialog();
            Txt_CarCode.Text = CCA.CarCode;
            Values.Txt.CarCode = Txt_CarCode.Text;
        }
        #endregion

        #region 列表双击 显示
        private void Gv_IDInfo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int i = e.RowIndex;

            // A header double-click gives RowIndex -1 and changes nothing.
            if (i >= 0)
            {
                DataGridViewCellCollection cells = Gv_IDInfo.Rows[i].Cells;
                // Setting the card text fires Txt_Card_TextChanged, which loads the whole record
                // into the edit boxes.
                Txt_Card.Text = cells["Col_Card"].Value.ToString();

                // Once a card is loaded, Save and the card box are disabled, so the record can
                // only be updated or deleted. fresh() turns both back on.
                Btn_Save.Enabled = false;
                Txt_Card.Enabled = false;
            }
        }
        #endregion
              
        #region 刷新
       
        /// <summary>
        /// A full reset: clears the card number and every field not set to be kept.
        /// </summary>
        private void Btn_Fresh_Click(object sender, EventArgs e)
        {
            fresh(0);
        }
        #endregion

        #region 修改
       
        /// <summary>
        /// Collects every field from the boxes and writes the card through CardBLL.Update. The grid
        /// reloads and the boxes reset whether or not the update succeeded.
        /// </summary>
        private void Btn_Update_Click(object sender, EventArgs e)
        {
            CardBLL CB = new CardBLL();
            // The card number is the record being updated. After a grid double-click the box is
            // disabled, so it still holds the loaded number.
            Values.Txt.Card = Txt_Card.Text;
            // Uses the combo's bound Code value, not its shown name.
            Values.Txt.Type =Com_Type.SelectedValue.ToString ( );
            // Each lookup code is rebuilt from the box text through Back_Code, so boxes filled by
            // a card load, which bypass Values, are still sent.
            Values.Txt.Item = CB.Back_Code(Txt_Item.Text);
            Values.Txt.Specs = CB.Back_Code(Txt_Specs.Text);
            Values.Txt.Place = CB.Back_Code(Txt_Place.Text);
            Values.Txt.Send = CB.Back_Code(Txt_Send.Text);
            Values.Txt.Accept = CB.Back_Code(Txt_Accept.Text);
            Values.Txt.Carry = CB.Back_Code(Txt_Carry.Text);
            Values.Txt.Model = CB.Back_Code(Txt_Model.Text);
            Values.Txt.Driver = CB.Back_Code(Txt_Driver.Text);
            Values.Txt.Spare = CB.Back_Code(Txt_Spare.Text);
            Values.Txt.CarCode = Txt_CarCode.Text;
            // Parses the tare box text again instead of relying on the value last stored by its
            // TextChanged handler.
            Values.Float.Tare = System.Convert.ToDecimal(FloatTxt_Tare.Text);
            Values.StateFun.State = Cbx_State.Checked;

            // Only success gets a message; a false result falls straight through to the reload and
            // reset.
            if (CardBLL.Update(Values))
            {
                MessageBox.Show("修改成功！", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Reload before reset, so the grid shows the changed row once the boxes are cleared.
            data();
            fresh(0);

            return;

        }
        #endregion     

        #region 删除

        /// <summary>
        /// Deletes the card whose number is in the card box, after a Yes/No prompt.
        /// </summary>
        private void Btn_Delete_Click(object sender, EventArgs e)
        {
            // With an empty card box there is no prompt, but the grid still reloads and the boxes
            // still reset.
            if (Txt_Card.Text != "")
            {
                // No is the default button, so pressing Enter on the prompt does not delete.
                if (MessageBox.Show("是否删除选中信息？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    if (CardBLL.Delete(Txt_Card.Text))
                    {
                        MessageBox.Show("删除成功！", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }

            // Runs whether the delete was confirmed, declined or skipped.
            data();
            fresh(0);

            return;
        }
        #endregion

        #region 事件集
        /// <summary>
        /// 控件添加
        /// </summary>
        public void AddField()
        {
            // Each element call configures the label, input and optional button for one field key.
            // Card and Tare have no picker button.
            WeightBLL WB = new WeightBLL();

            WB.element("Card", Lab_Card, Txt_Card );
            WB.element("CarCode", Lab_CarCode, Txt_CarCode, Btn_CarCode);
            WB.element("Item", Lab_Item, Txt_Item, Btn_Item);
            WB.element("Specs", Lab_Specs, Txt_Specs, Btn_Specs);
            WB.element("Place", Lab_Place, Txt_Place, Btn_Place);
            WB.element("Send", Lab_Send, Txt_Send, Btn_Send);
            WB.element("Accept", Lab_Accept, Txt_Accept, Btn_Accept);
            WB.element("Carry", Lab_Carry, Txt_Carry, Btn_Carry);
            WB.element("Model", Lab_Model, Txt_Model, Btn_Model);
            WB.element("Driver", Lab_Driver, Txt_Driver, Btn_Driver);
            WB.element("Spare", Lab_Spare, Txt_Spare, Btn_Spare);
            WB.element("Tare", Lab_Tare, FloatTxt_Tare);

            //动态改变 DataGridView的 列标题 和 根据设置隐藏列
            foreach (DataGridViewColumn  dgvc in Gv_IDInfo.Columns)
            {
                // The designer set each header to its field key, which ColElement turns into the
                // shown header text.
                dgvc.HeaderText = WB.ColElement(dgvc.HeaderText);
                // An empty mapped header hides the column, so a field with no configured title
                // never shows in the grid.
                if (dgvc.HeaderText == "")
                    dgvc.Visible = false;
            }          

        }

        /// <summary>
        /// 字段同步
        /// </summary>
        public void fresh(int clear)
        {
            //绑定下拉框，编辑赋值
            WeightBLL WBLL = new WeightBLL();
            // For each control, retretainflag is asked by control name whether to keep its value.
            // Only fields not kept are reset.
            if (!WBLL.retretainflag(Com_Type.Name))
            {
                Com_Type.SelectedIndex = 0;
            }

            //文本
            if (!WBLL.retretainflag(Txt_Accept.Name))
            {
                Txt_Accept.Text = "";
                Values.Txt.Accept = "";
            } if (!WBLL.retretainflag(Txt_CarCode.Name))
            {
                // Only the box is cleared here; Values.Txt.CarCode is overwritten from the box
                // when Save or Update runs.
                Txt_CarCode.Text = "";
            } if (!WBLL.retretainflag(Txt_Carry.Name))
            {
                Txt_Carry.Text = "";
                Values.Txt.Carry = "";
            }
            if (!WBLL.retretainflag(Txt_Driver.Name))
            {
                Txt_Driver.Text = "";
                Values.Txt.Driver = "";
            }
            if (!WBLL.retretainflag(Txt_Item.Name))
            {
                Txt_Item.Text = "";
                Values.Txt.Item = "";
            }
            if (!WBLL.retretainflag(Txt_Model.Name))
            {
                Txt_Model.Text = "";
                Values.Txt.Model = "";
            }
            if (!WBLL.retretainflag(Txt_Place.Name))
            {
                Txt_Place.Text = "";
                Values.Txt.Place = "";
            }
            if (!WBLL.retretainflag(Txt_Send.Name))
            {
                Txt_Send.Text = "";
                Values.Txt.Send = "";
            }
            if (!WBLL.retretainflag(Txt_Spare.Name))
            {
                Txt_Spare.Text = "";
                Values.Txt.Spare = "";
            }
            if (!WBLL.retretainflag(Txt_Specs.Name))
            {
                Txt_Specs.Text = "";
                Values.Txt.Specs = "";
            }
            if (!WBLL.retretainflag(FloatTxt_Tare.Name))
            {
                // The FloatTextBox turns the empty text into "0", which its TextChanged handler parses.
                FloatTxt_Tare.Text ="";
            }
            

            // Only 0 clears the card number. Txt_Card_TextChanged passes 1 so the number being
            // typed survives. When the box held text, clearing it re-enters Txt_Card_TextChanged
            // with an empty number.
            if (clear == 0)
            {
                Txt_Card.Text = "";
            }

            // Every reset returns the form to entry mode: enabled state checked, Save available,
            // card box editable. This undoes what a grid double-click disabled.
            Cbx_State.Checked = true;
            Btn_Save.Enabled = true;
            Txt_Card.Enabled = true;
        }

        #endregion

        #region 保存
        /// <summary>
        /// Saves a new card after checking that the card number and the car number are both filled.
        /// The grid reloads at the end whatever the outcome.
        /// </summary>
        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // Set before validation, so Values.Txt.Card holds the typed number even when the save
            // is refused.
            Values.Txt.Card = Txt_Card.Text;

            // Checks run in order: the card number first, then the car number. Only the first
            // missing one is reported.
            if (Txt_Card.Text != "")
            {
                if (Txt_CarCode.Text != "")
                {
                    Values.Txt.Type = Com_Type.SelectedValue.ToString();
                    Values.Txt.CarCode = Txt_CarCode.Text;
                    Values.StateFun.State = Cbx_State.Checked;

                    // Lookup codes and tare come from Values as the lookup, tare and state
                    // handlers left them; only type, car number and state are read from the form
                    // here.
                    CardBLL.Save_Card(Values);
                    // Reset before the message, so the boxes are already cleared for the next card
                    // while the message is showing.
                    fresh(0);
                    MessageBox.Show("保存成功！", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("请输入车号", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                MessageBox.Show("请输入卡号", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Runs after a failed check too, so a refused save still refreshes the grid.
            data();
        }
        #endregion     
         
        #region 关闭
        /// <summary>
        /// Closing goes through the normal form close, which raises FormClosed and updates the run
        /// log.
        /// </summary>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        private void CardInfo_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Updates the run-log entry opened in CardInfo_Load, using the code saved there.
            SOLRONOR.BLL.MyLog.DL_Run.Update(My_RunCode);
        }
    }
}
