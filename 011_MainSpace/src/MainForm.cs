/*
 * Main MDI window of the program, built on the DotNetBar Office2007Form and holding designer
 * controls for menus, status bar, navigation tabs, timers and background workers. Reload_整个界面
 * rebuilds the interface for the current operator. It loads the named rights file and re-reads
 * rights. It then clears and refills the main menu from that operator's rights, hooks the MDI
 * client's child add and remove events, and shows the buttons form behind the other children. It
 * also adds a hidden settings tab the first time it runs. The constructor builds the designer
 * controls and turns off cross-thread checks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using DevComponents.DotNetBar;

using Frame;
using Common;

namespace MainSpace
{
    public partial class MainForm : Office2007Form, Frame.IInterAction
    {
        /// <summary>
        /// 注册信息窗口
        /// </summary>
        public Frm_UseReg FrmReg;

        private FrmD_SelectGoodsX _frmD_SelectGoodsX;
        private Frm_About FrmAbout = new Frm_About();
        /// <summary>
        /// Created once with the form, so each call to Reload_整个界面 re-parents and re-shows this
        /// same instance rather than a new one.
        /// </summary>
        private Frm_AllButtons FrmButtons = new Frm_AllButtons();
        private bool _play = false;

        Parameters.db_Right dbright = new Parameters.db_Right();

        private Dictionary<string, ContextMenuStrip> menuDictionary = new Dictionary<string, ContextMenuStrip>();

        private bool isRelative;

        private bool _is_提示退出 = true;
        private string str_标题 = "";
        private string str_网址 = "";
        private DateTime dt_宣传日期 = DateTime.MinValue;
        private Frame.ServerRent.Web1.o_Service _RentInfo;

        private IContainer components;
        private ToolStripMenuItem menu_Windows;
        private ToolStripMenuItem menu_Windows1;
        private ToolStripMenuItem menu_Windows2;
        private ToolStripMenuItem menu_Windows3;
        private ToolStripMenuItem menu_Help;
        private ToolStripMenuItem menu_Calculator;
        private ToolStripMenuItem menu_Register;
        private ToolStripMenuItem menu_About;
        private System.Windows.Forms.Timer tim_Action;
        private MenuStrip m_MainMenu;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator1;
        private ButtonX btn_库存;
        private ButtonX btn_应付;
        private ButtonX btn_应收;
        private ButtonX btn_资金;
        private LabelX labelX1;
        private Bar bar_Status;
        private LabelItem labelItem_日期;
        private LabelItem labelItem_操作员;
        private LabelItem labelItem_数据库;
        private LabelItem labelItem_提示信息;
        private StyleManager styleManagerMain;
        private PanelEx tabPanel_ToolBar;
        private PanelEx panelEx2;
        private System.Windows.Forms.Timer tim_TestDog;
        private LabelItem labelItem_公司;
        private ContextMenuStrip menu_导航;
        private ToolStripMenuItem MenuItem_Close;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private PanelEx panelEx1;
        private PanelEx panel_TabBg;
        private DevComponents.DotNetBar.TabStrip tabStrip_Nav;
        private LabelX lb_About;
        private BalloonTip balloonTip1;
        private BackgroundWorker backgroundWorker_云服务;
        private System.Windows.Forms.Timer timer_定时执行云备份;
        private BackgroundWorker backgroundWorker_宣传;

        #region ---------------- "重载整个界面"函数
        /// <summary>
        /// 重载菜单
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Reload_整个界面(string rightFileName)
        {
            // A missing rights file only shows a message and returns, leaving the current menu and
            // the stored rights path unchanged.
            if (!File.Exists(rightFileName))
            {
                MessageBox.Show("权限文件不存在！");
                return;
            }

            Frame.global_Set.xml_RightFile = rightFileName;
            Parameters.db_Right db_right = new Parameters.db_Right();
            db_right.ReadRight_重新读文件();
            string str = Frame.global_Set.sNowOperatorID;
            // An empty operator ID ends the program; the message then ends with nothing after the
            // colon.
            if (str == "")
            {
                MessageBox.Show("工号无效：" + str);
                // Application.Exit asks forms to close and then returns, so the return below is
                // what stops the rest of this method from running.
                Application.Exit();
                return;
            }

            this.MainMenuStrip = m_MainMenu;
            // Clearing first keeps repeated reloads from stacking duplicate top-level menus.
            m_MainMenu.Items.Clear();
            Parameters.biz_Right.os_NowOperatorRights = Parameters.biz_Right.QueryAllByOperator(Frame.global_Set.sNowOperatorID);
            Load_menu(m_MainMenu, Frame.global_Set.sNowOperatorID, "");
            // Every top-level item is cast to ToolStripMenuItem, so Load_menu must add only such
            // items here; a separator at this level would throw InvalidCastException.
            for (int i = 0; i < m_MainMenu.Items.Count; i++)
            {
                FormatMenu((ToolStripMenuItem)m_MainMenu.Items[i]);
            }

            foreach (Control control in Controls)
            {
                if (control.GetType() == typeof(MdiClient))
                {
                    // Removing before adding keeps exactly one subscription across repeated
                    // reloads; removing a handler that was never attached does nothing.
                    control.ControlAdded -= new ControlEventHandler(MDIClient_ControlAdded);
                    control.ControlRemoved -= new ControlEventHandler(MDIClient_ControlRemoved);
                    control.ControlAdded += new ControlEventHandler(MDIClient_ControlAdded);
                    control.ControlRemoved += new ControlEventHandler(MDIClient_ControlRemoved);
                    break;
                }
            }

            FrmButtons.MdiParent = this;
            FrmButtons.FrmMain = this;
            FrmButtons.Left = 0;
            FrmButtons.Top = 0;
            // The size handler is called with null sender and arguments before Show, so it must
            // not use either of them.
            MainForm_SizeChanged(null, null);
            FrmButtons.Show();
            // Sending it to the back keeps the buttons form beneath every other MDI child.
            FrmButtons.SendToBack();

            // Only the tab creation below is skipped on later reloads; the menu and buttons form
            // above are rebuilt every time.
            if (tabStrip_Nav.Tabs["设置qwer"] != null)
            {
                return;
            }

            DevComponents.DotNetBar.TabItem tabItem = new DevComponents.DotNetBar.TabItem();
            tabItem.Name = "设置qwer";
            tabItem.Text = "设置";
            // The image path is relative, so it resolves against the current working directory; a
            // missing file throws FileNotFoundException.
            tabItem.Image = Image.FromFile("gear.png");
            tabItem.Visible = false;
            tabItem.Tooltip = "设置";
            tabItem.MouseDown += new MouseEventHandler(tabItem_MouseDown);
            tabStrip_Nav.Tabs.Add(tabItem);
        }
        #endregion

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public MainForm()
        {
            InitializeComponent();
            // This static switch applies to every control in the process and lets other threads
            // touch controls without the InvalidOperationException raised under a debugger.
            Control.CheckForIllegalCrossThreadCalls = false;
            this.EnableGlass = false;
        }
    }
}
