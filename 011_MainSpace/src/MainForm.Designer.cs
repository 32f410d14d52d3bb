#pragma warning disable 1591

namespace MainSpace
{
    using System.CodeDom.Compiler;
    using System.Drawing.Text;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Media;
    using System.Timers;
    using System.Xml.Serialization;
    using System.Data.SqlClient;
    using ItemsSetting;
    using Frame;
    using RightManage;
    using Common;
    using DevComponents.DotNetBar;
    using DevComponents.Editors;
    using Parameters;

    public partial class MainForm
    {
        /// <summary>
        /// The main window: the menu (hidden once loaded; the module menus are built from the rights
        /// file), the toolbar with the window tabs and the four quick buttons, and the status bar.
        /// The module windows open as MDI children.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.m_MainMenu = new System.Windows.Forms.MenuStrip();
            this.menu_Windows = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Windows1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Windows2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Windows3 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Calculator = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_Register = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_About = new System.Windows.Forms.ToolStripMenuItem();
            this.tim_Action = new System.Windows.Forms.Timer(this.components);
            this.tim_TestDog = new System.Windows.Forms.Timer(this.components);
            this.timer_定时执行云备份 = new System.Windows.Forms.Timer(this.components);
            this.styleManagerMain = new DevComponents.DotNetBar.StyleManager();
            this.balloonTip1 = new DevComponents.DotNetBar.BalloonTip();
            this.backgroundWorker_云服务 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_宣传 = new System.ComponentModel.BackgroundWorker();
            this.tabPanel_ToolBar = new DevComponents.DotNetBar.PanelEx();
            this.panel_TabBg = new DevComponents.DotNetBar.PanelEx();
            this.tabStrip_Nav = new DevComponents.DotNetBar.TabStrip();
            this.menu_导航 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItem_Close = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.btn_库存 = new DevComponents.DotNetBar.ButtonX();
            this.btn_资金 = new DevComponents.DotNetBar.ButtonX();
            this.btn_应收 = new DevComponents.DotNetBar.ButtonX();
            this.btn_应付 = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.lb_About = new DevComponents.DotNetBar.LabelX();
            this.bar_Status = new DevComponents.DotNetBar.Bar();
            this.labelItem_日期 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem_操作员 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem_数据库 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem_提示信息 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem_公司 = new DevComponents.DotNetBar.LabelItem();
            this.m_MainMenu.SuspendLayout();
            this.tabPanel_ToolBar.SuspendLayout();
            this.panel_TabBg.SuspendLayout();
            this.menu_导航.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            //
            // m_MainMenu
            //
            this.m_MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_Windows,
            this.menu_Help});
            this.m_MainMenu.Location = new System.Drawing.Point(0, 0);
            this.m_MainMenu.MdiWindowListItem = this.menu_Windows;
            this.m_MainMenu.Name = "m_MainMenu";
            this.m_MainMenu.Size = new System.Drawing.Size(1024, 24);
            this.m_MainMenu.TabIndex = 0;
            //
            // menu_Windows
            //
            this.menu_Windows.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_Windows1,
            this.menu_Windows2,
            this.menu_Windows3});
            this.menu_Windows.MergeIndex = -1;
            this.menu_Windows.Name = "menu_Windows";
            this.menu_Windows.Text = "窗口";
            this.menu_Windows1.Name = "menu_Windows1";
            this.menu_Windows1.Text = "层叠";
            this.menu_Windows1.Click += new System.EventHandler(this.menu_Windows1_Click);
            this.menu_Windows2.Name = "menu_Windows2";
            this.menu_Windows2.Text = "垂直平铺";
            this.menu_Windows2.Click += new System.EventHandler(this.menu_Windows2_Click);
            this.menu_Windows3.Name = "menu_Windows3";
            this.menu_Windows3.Text = "水平平铺";
            this.menu_Windows3.Click += new System.EventHandler(this.menu_Windows3_Click);
            //
            // menu_Help
            //
            this.menu_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_Calculator,
            this.toolStripSeparator1,
            this.menu_Register,
            this.toolStripSeparator3,
            this.menu_About});
            this.menu_Help.MergeIndex = -1;
            this.menu_Help.Name = "menu_Help";
            this.menu_Help.Text = "帮助";
            this.menu_Calculator.Name = "menu_Calculator";
            this.menu_Calculator.Text = "计算器";
            this.menu_Calculator.Click += new System.EventHandler(this.menu_Calculator_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.menu_Register.Name = "menu_Register";
            this.menu_Register.Text = "注册";
            this.menu_Register.Click += new System.EventHandler(this.menu_Register_Click);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.menu_About.Name = "menu_About";
            this.menu_About.Text = "关于";
            this.menu_About.Click += new System.EventHandler(this.menu_About_Click);
            //
            // tim_Action
            //
            this.tim_Action.Interval = 1000;
            this.tim_Action.Tick += new System.EventHandler(this.tim_Action_Tick);
            //
            // tim_TestDog
            //
            this.tim_TestDog.Tick += new System.EventHandler(this.tim_TestDog_Tick);
            //
            // balloonTip1
            //
            this.balloonTip1.AutoCloseTimeOut = 10;
            this.balloonTip1.ShowCloseButton = false;
            //
            // backgroundWorker_云服务
            //
            this.backgroundWorker_云服务.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_云服务_DoWork);
            this.backgroundWorker_云服务.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_云服务_RunWorkerCompleted);
            //
            // backgroundWorker_宣传
            //
            this.backgroundWorker_宣传.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_宣传_DoWork);
            this.backgroundWorker_宣传.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_宣传_RunWorkerCompleted);
            //
            // tabPanel_ToolBar
            //
            this.tabPanel_ToolBar.Controls.Add(this.panel_TabBg);
            this.tabPanel_ToolBar.Controls.Add(this.panelEx2);
            this.tabPanel_ToolBar.Controls.Add(this.panelEx1);
            this.tabPanel_ToolBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabPanel_ToolBar.Location = new System.Drawing.Point(0, 24);
            this.tabPanel_ToolBar.Name = "tabPanel_ToolBar";
            this.tabPanel_ToolBar.Size = new System.Drawing.Size(1024, 60);
            this.tabPanel_ToolBar.TabIndex = 1;
            //
            // panel_TabBg
            //
            this.panel_TabBg.Controls.Add(this.tabStrip_Nav);
            this.panel_TabBg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_TabBg.Name = "panel_TabBg";
            this.panel_TabBg.TabIndex = 0;
            //
            // tabStrip_Nav
            //
            this.tabStrip_Nav.ContextMenuStrip = this.menu_导航;
            this.tabStrip_Nav.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabStrip_Nav.Name = "tabStrip_Nav";
            this.tabStrip_Nav.TabIndex = 0;
            //
            // menu_导航
            //
            this.menu_导航.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_Close,
            this.toolStripSeparator2,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4});
            this.menu_导航.Name = "menu_导航";
            this.MenuItem_Close.Name = "MenuItem_Close";
            this.MenuItem_Close.Text = "关闭当前窗口";
            this.MenuItem_Close.Click += new System.EventHandler(this.MenuItem_Close_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Text = "层叠";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.menu_Windows1_Click);
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Text = "垂直平铺";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.menu_Windows2_Click);
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Text = "水平平铺";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.menu_Windows3_Click);
            //
            // panelEx2
            //
            this.panelEx2.Controls.Add(this.btn_应付);
            this.panelEx2.Controls.Add(this.btn_应收);
            this.panelEx2.Controls.Add(this.btn_资金);
            this.panelEx2.Controls.Add(this.btn_库存);
            this.panelEx2.Controls.Add(this.labelX1);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(260, 60);
            this.panelEx2.TabIndex = 1;
            //
            // btn_库存, btn_资金, btn_应收, btn_应付
            //
            this.InitQuickButton(this.btn_库存, "btn_库存", 0, "库存");
            this.InitQuickButton(this.btn_资金, "btn_资金", 1, "资金");
            this.InitQuickButton(this.btn_应收, "btn_应收", 2, "应收");
            this.InitQuickButton(this.btn_应付, "btn_应付", 3, "应付");
            //
            // labelX1
            //
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(4, 60);
            this.labelX1.Text = "";
            //
            // panelEx1
            //
            this.panelEx1.Controls.Add(this.lb_About);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(120, 60);
            this.panelEx1.TabIndex = 2;
            //
            // lb_About
            //
            this.lb_About.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_About.Name = "lb_About";
            this.lb_About.Text = "管理系统";
            this.lb_About.Click += new System.EventHandler(this.menu_About_Click);
            //
            // bar_Status
            //
            this.bar_Status.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar_Status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labelItem_日期,
            this.labelItem_操作员,
            this.labelItem_数据库,
            this.labelItem_提示信息,
            this.labelItem_公司});
            this.bar_Status.Name = "bar_Status";
            this.bar_Status.Size = new System.Drawing.Size(1024, 25);
            this.bar_Status.TabIndex = 3;
            this.labelItem_日期.Name = "labelItem_日期";
            this.labelItem_操作员.Name = "labelItem_操作员";
            this.labelItem_数据库.Name = "labelItem_数据库";
            this.labelItem_提示信息.Name = "labelItem_提示信息";
            this.labelItem_公司.Name = "labelItem_公司";
            this.labelItem_公司.Text = "公司网站";
            this.labelItem_公司.Click += new System.EventHandler(this.labelItem_公司_Click);
            //
            // MainForm
            //
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.tabPanel_ToolBar);
            this.Controls.Add(this.bar_Status);
            this.Controls.Add(this.m_MainMenu);
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.m_MainMenu;
            this.Name = "MainForm";
            this.Text = "管理系统";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.MdiChildActivate += new System.EventHandler(this.MainForm_MdiChildActivate);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.LocationChanged += new System.EventHandler(this.MainForm_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.MainForm_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            this.m_MainMenu.ResumeLayout(false);
            this.m_MainMenu.PerformLayout();
            this.tabPanel_ToolBar.ResumeLayout(false);
            this.panel_TabBg.ResumeLayout(false);
            this.menu_导航.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// One of the four quick buttons on the toolbar (库存, 资金, 应收, 应付), docked from the right.
        /// </summary>
        private void InitQuickButton(ButtonX btn, string name, int tabIndex, string tooltip)
        {
            btn.BackColor = System.Drawing.Color.White;
            btn.Dock = System.Windows.Forms.DockStyle.Right;
            btn.Name = name;
            btn.Size = new System.Drawing.Size(64, 60);
            btn.TabIndex = tabIndex;
            btn.Text = " ";
            btn.Tooltip = tooltip;
            btn.MouseEnter += new System.EventHandler(this.btn_四个按钮_MouseEnter);
            btn.MouseLeave += new System.EventHandler(this.btn_四个按钮_MouseLeave);
            btn.Click += new System.EventHandler(this.btn_四个按钮_Click);
        }
    }
}
#pragma warning restore 1591
