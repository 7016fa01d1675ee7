/*
 * Builds the MDI main window: a status bar showing the operator and scale from LUser, and a menu
 * whose items each create a new form on click and pass it to OpenChild, except the
 * data-maintenance items, which show OperData as a modal dialog. OpenChild asks HaveOpened whether
 * an MDI child with the same Name is open; if one is, that child is activated and the new form is
 * never shown. Every child shown this way writes its title to the status bar when activated. The
 * static methods reach the window only through FrmMain, so it must be constructed before any of
 * them runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SOLRONOR.Model.User;

namespace SOLRONOR.StaticMain
{
    /// <summary>
    /// 主窗体：菜单打开各功能窗体
    /// </summary>
    public class MainFrm : Form
    {
        /// <summary>
        /// 当前主窗体（各子窗体的MdiParent）
        /// </summary>
        public static MainFrm FrmMain;

        private MenuStrip menuStrip1 = new MenuStrip();
        private StatusStrip statusStrip1 = new StatusStrip();
        private ToolStripStatusLabel Lbl_User = new ToolStripStatusLabel();
        private ToolStripStatusLabel Lbl_Child = new ToolStripStatusLabel();

        public MainFrm()
        {
            // Set before anything else, because the click handlers and the static helpers find the
            // window only through this field; a second MainFrm would replace it.
            FrmMain = this;
            this.Name = "MainFrm";
            this.Text = "SOLRONOR 称重管理系统";
            this.IsMdiContainer = true;
            this.Size = new Size(1024, 768);
            this.WindowState = FormWindowState.Maximized;
            this.MainMenuStrip = menuStrip1;
            // LUser is read only once, here, so a later change to it does not update this label.
            Lbl_User.Text = "操作员：" + LUser.Code + "  磅台：" + LUser.TableNum;
            statusStrip1.Items.AddRange(new ToolStripItem[] { Lbl_User, Lbl_Child });
            AddMenu(menuStrip1.Items, "Menu_Weight", "称重").Click += delegate { OpenChild(new SOLRONOR.Weight.V_C_Weight()); };
            AddMenu(menuStrip1.Items, "Menu_Plan", "计划管理").Click += delegate { OpenChild(new SOLRONOR.Plan.PlanInfo()); };
            AddMenu(menuStrip1.Items, "Menu_CarCode", "车辆管理").Click += delegate { OpenChild(new SOLRONOR.Record.Record_CarCode_Manage()); };
            AddMenu(menuStrip1.Items, "Menu_CardInfo", "卡号管理").Click += delegate { OpenChild(new SOLRONOR.Weight.CardInfo()); };
            // 数据维护：每种方式一项（judgedata "0".."6"），单号在窗体中输入，以对话框打开
            ToolStripMenuItem Menu_OperData = AddMenu(menuStrip1.Items, "Menu_OperData", "数据维护");
            string[] operData = { "添加数据", "修改数据", "审核数据", "反审核数据", "作废数据", "反作废数据", "补打数据" };
            for (int i = 0; i < operData.Length; i++)
            {
                // Copied into a local declared inside the loop so each item's handler keeps its
                // own value, "0" to "6"; the for counter is one shared variable, and handlers
                // capturing it would all read 7.
                string judge = i.ToString();
                AddMenu(Menu_OperData.DropDownItems, "Menu_OperData" + judge, operData[i]).Click += delegate
                {
                    using (SOLRONOR.MyLog.OperData frm = new SOLRONOR.MyLog.OperData())
                    {
                        frm.judgedata = judge;
                        frm.receivedata = "";
                        frm.ShowDialog();
                    }
                };
            }
            this.Controls.Add(statusStrip1);
            this.Controls.Add(menuStrip1);
        }

        /// <summary>
        /// 添加一个菜单项
        /// </summary>
        private static ToolStripMenuItem AddMenu(ToolStripItemCollection items, string name, string text)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(text);
            item.Name = name;
            items.Add(item);
            return item;
        }

        /// <summary>
        /// 以子窗体打开（同名窗体只开一个）
        /// </summary>
        public static void OpenChild(Form frm)
        {
            // HaveOpened returns true only when no child with this Name is open; for a duplicate
            // it has already activated the open child, so this new instance is left unshown.
            if (HaveOpened(frm.Name))
            {
                frm.MdiParent = FrmMain;
                frm.WindowState = FormWindowState.Maximized;
                frm.Activated += new EventHandler(Child_Activated);
                frm.Show();
            }
        }

        /// <summary>
        /// 没有打开同名子窗体时返回true；已打开时激活它并返回false
        /// </summary>
        public static bool HaveOpened(string name)
        {
            foreach (Form child in FrmMain.MdiChildren)
            {
                if (child.Name == name)
                {
                    child.Activate();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 子窗体激活时在状态栏显示其标题
        /// </summary>
        public static void Child_Activated(object sender, EventArgs e)
        {
            FrmMain.Lbl_Child.Text = ((Form)sender).Text;
        }
    }
}
