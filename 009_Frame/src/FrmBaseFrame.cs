/*
 * Provides a base window that child forms derive from. It builds a caption bar with close and
 * navigation buttons above a main panel, scales the font to the screen DPI on load, and opens
 * itself as a modal, MDI-child or maximised window when Execute is called. When NativeConfig is
 * enabled, construction registers Ctrl+O and Ctrl+E hot keys on the window handle, and WndProc
 * routes them to the navigation editor or to the focus setter. Shown fills the navigation context
 * menu from the groups stored for the current form, and FormClosed reports a closed window to
 * Native. Navigation state lives in the static NativeConfig and the Native instance, so it is
 * shared across forms.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Imaging;

namespace Frame
{
    public class FrmBaseFrame : Form, ICommand
    {

        #region 基类全局变量定义区
        protected String FunctionName; //是那个菜单发开的子窗口
        public ControlParameters InParameters; //外部输入的窗口参数
        public Panel base_Panel; //子窗口指定的主要容器
        /// <summary>
        /// Screen scale factor. It stays -1 until the first ZoomInit call measures it, and it is
        /// static, so all forms reuse that single measurement.
        /// </summary>
        static float zoomProportion=-1;
        /// <summary>
        /// Set once this form's font has been scaled, so ZoomInit does not shrink the same form
        /// twice.
        /// </summary>
        public bool hasZoom;


        #endregion



        #region 构造函数
        public FrmBaseFrame()
        {
            FunctionName = "";

            this.SetAll_双缓存();
            InitializeComponent();

            // Skipped in the designer because load_配置文件 reads the window handle and registers
            // system hot keys.
            if (!DesignMode)
            {
                 load_配置文件();
            }

        }
        #endregion

        #region 基类激发的事件

        protected override void OnLoad(EventArgs e)
        {
            // Scaling runs before base.OnLoad so that Load event handlers already see the adjusted
            // font.
            ZoomInit(this);
            base.OnLoad(e);
        }


        public static void ZoomInit(Form frm)
        {
            // The DPI is read only once, from the screen device context (hwnd zero). At 96 DPI the
            // factor is 1; at 144 DPI it is 1.5.
            if (zoomProportion<0)
            {
                using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
                {
                    float dpiX = g.DpiX;
                    float dpiY = g.DpiY;
                    zoomProportion = dpiX / 96;
                }
            }

            // Forms that are not FrmBaseFrame carry no flag, so they are scaled again on each
            // call.
            if (frm is FrmBaseFrame)
            {
                FrmBaseFrame baseFrm = (FrmBaseFrame)frm;
                if (baseFrm.hasZoom)
                    return;
                else
                    baseFrm.hasZoom = true;
            }
            // Automatic scaling is turned off and the point size is divided by the factor. At 144
            // DPI a 10.5 pt font becomes 7 pt, which draws at the same pixel size as 10.5 pt does
            // at 96 DPI.
            frm.AutoScaleMode = AutoScaleMode.None;
            frm.Font = new Font(frm.Font.FontFamily, frm.Font.SizeInPoints / zoomProportion);

        }


        #endregion

        #region 接口类成员的实现（继承至ICommand）

        public void Execute(Object obj_MainForm, ControlParameters Parameters)
        {
            InParameters = Parameters;
            // Only a non-modal MDI request makes the main form the MDI parent, and obj_MainForm
            // must then be a Form or the cast throws.
            if ((Parameters.isMdiWindow == true) && (Parameters.isModalWindow != true))
            {
                this.MdiParent = ((Form)obj_MainForm);
            }

            // An empty caption keeps the form's current Text.
            if ((Parameters.Caption != ""))
            {
                this.Text = Parameters.Caption;
            }

            FunctionName = Parameters.FunctionName;

            // A modal window returns after ShowDialog closes. It is never maximised, and it is
            // never made an MDI child above.
            if ((Parameters.isModalWindow == true))
            {
                this.ShowDialog();
                return;
            }

            // Non-modal windows are shown maximised, and Execute returns immediately.
            WindowState = FormWindowState.Maximized;
            Show();

        }
        #endregion



        #region 基类行为



        /// <summary>
        /// Double-buffers the form itself through SetStyle. It then walks the child controls and
        /// sets each one's DoubleBuffered property by reflection, because that property is not
        /// public on Control.
        /// </summary>
        protected void SetAll_双缓存()
        {
            this.DoubleBuffered = true;
            SetStyle(ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);

            _PropertyInfo = this.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

            foreach (Control c in this.Controls)
            {
                _PropertyInfo.SetValue(c, true, null);
                if ((c.HasChildren))
                {
                    SearchControl(c);
                }
            }
        }

        /// <summary>
        /// Recursive step of the same walk; it relies on _PropertyInfo having been fetched by
        /// SetAll_双缓存 first.
        /// </summary>
        private void SearchControl(Control Ctrl)
        {
            foreach (Control c in Ctrl.Controls)
            {
                _PropertyInfo.SetValue(c, true, null);
                if ((c.HasChildren))
                {
                    SearchControl(c);
                }
            }
        }


        /// <summary>
        /// Cached reflection handle for DoubleBuffered, shared by both walking methods.
        /// </summary>
        private System.Reflection.PropertyInfo _PropertyInfo;


        private void btn_Close_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }


        private void lb_Caption_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A right-button double-click inside the caption's top-left 10 by 10 pixels opens a
            // debug window, but only while global_Set.int_SQL执行标记 is 2. The window is given this
            // form's full type name.
            if (e.X < 10 && e.Y < 10 && e.Button == MouseButtons.Right && global_Set.int_SQL执行标记 == 2)
            {
                Frm_调试信息 frm_调试 = new Frm_调试信息(this.GetType().FullName);
                frm_调试.Show();
            }
        }

        /// <summary>定位功能：子窗口把表格定位到 val 所指的行（基类没有表格，什么也不做）。</summary>
        protected virtual void SetDgvLine(string val)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container owns MenuMain_导航, so disposing it releases that menu before
            // Form disposes the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }









        #endregion

        #region gybase

        private System.ComponentModel.IContainer components;
        private ContextMenuStrip MenuMain_导航;
        private ToolStripSeparator toolstrip_导航菜单;
        protected DevComponents.DotNetBar.BalloonTip balloonTipBase;
        protected DevComponents.DotNetBar.PanelEx panel_Top;
        protected System.Windows.Forms.Panel panel_Close;
        protected DevComponents.DotNetBar.ButtonX btn_导航;
        protected DevComponents.DotNetBar.ButtonX btn_Close;
        public System.Windows.Forms.Label lb_Caption;
        protected DevComponents.DotNetBar.PanelEx panel_Main;
        private System.Windows.Forms.Panel panel_基类布局1;
        private System.Windows.Forms.Panel panel_基类布局2;
        private System.Windows.Forms.Panel panel_基类布局6;
        private System.Windows.Forms.Panel panel_基类布局3;
        private System.Windows.Forms.Panel panel_基类布局5;
        private System.Windows.Forms.Panel panel_基类布局4;
        /// <summary>
        /// Designer layout: panel_Top is a 40-pixel strip docked at the top that holds the caption,
        /// the close button and the hidden navigation button, each padded by small docked spacer
        /// panels. panel_Main fills the remaining area.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.MenuMain_导航 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolstrip_导航菜单 = new System.Windows.Forms.ToolStripSeparator();
            this.balloonTipBase = new DevComponents.DotNetBar.BalloonTip();
            this.panel_Top = new DevComponents.DotNetBar.PanelEx();
            this.panel_基类布局1 = new System.Windows.Forms.Panel();
            this.btn_导航 = new DevComponents.DotNetBar.ButtonX();
            this.panel_基类布局6 = new System.Windows.Forms.Panel();
            this.panel_基类布局3 = new System.Windows.Forms.Panel();
            this.panel_Close = new System.Windows.Forms.Panel();
            this.btn_Close = new DevComponents.DotNetBar.ButtonX();
            this.panel_基类布局5 = new System.Windows.Forms.Panel();
            this.panel_基类布局4 = new System.Windows.Forms.Panel();
            this.panel_基类布局2 = new System.Windows.Forms.Panel();
            this.lb_Caption = new System.Windows.Forms.Label();
            this.panel_Main = new DevComponents.DotNetBar.PanelEx();
            this.MenuMain_导航.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_基类布局1.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.SuspendLayout();
            //
            //MenuMain_导航
            //
            this.MenuMain_导航.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolstrip_导航菜单});
            this.MenuMain_导航.Name = "MenuMain_导航";
            this.MenuMain_导航.Size = new System.Drawing.Size(61, 10);
            //
            //toolstrip_导航菜单
            //
            this.toolstrip_导航菜单.Name = "toolstrip_导航菜单";
            this.toolstrip_导航菜单.Size = new System.Drawing.Size(57, 6);
            //
            //balloonTipBase
            //
            this.balloonTipBase.AlertAnimation = DevComponents.DotNetBar.eAlertAnimation.LeftToRight;
            this.balloonTipBase.DefaultBalloonWidth = 200;
            this.balloonTipBase.ShowBalloonOnFocus = true;
            this.balloonTipBase.ShowCloseButton = false;
            //
            //panel_Top
            //
            this.panel_Top.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_Top.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_Top.Controls.Add(this.panel_基类布局1);
            this.panel_Top.Controls.Add(this.panel_Close);
            this.panel_Top.Controls.Add(this.lb_Caption);
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.Location = new System.Drawing.Point(0, 0);
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(547, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Top.TabIndex = 10;
            //
            //panel_基类布局1
            //
            this.panel_基类布局1.Controls.Add(this.btn_导航);
            this.panel_基类布局1.Controls.Add(this.panel_基类布局6);
            this.panel_基类布局1.Controls.Add(this.panel_基类布局3);
            this.panel_基类布局1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_基类布局1.Location = new System.Drawing.Point(423, 0);
            this.panel_基类布局1.Name = "panel_基类布局1";
            this.panel_基类布局1.Size = new System.Drawing.Size(34, 40);
            this.panel_基类布局1.TabIndex = 9;
            this.panel_基类布局1.Visible = false;
            //
            //btn_导航
            //
            this.btn_导航.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_导航.ContextMenuStrip = this.MenuMain_导航;
            this.btn_导航.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_导航.Location = new System.Drawing.Point(0, 9);
            this.btn_导航.Name = "btn_导航";
            this.btn_导航.Size = new System.Drawing.Size(34, 26);
            this.btn_导航.TabIndex = 8;
            this.btn_导航.Text = "导航";
            this.btn_导航.Visible = false;
            this.btn_导航.Click += new System.EventHandler(this.btn_导航_Click);
            //
            //panel_基类布局6
            //
            this.panel_基类布局6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_基类布局6.Location = new System.Drawing.Point(0, 35);
            this.panel_基类布局6.Name = "panel_基类布局6";
            this.panel_基类布局6.Size = new System.Drawing.Size(34, 5);
            this.panel_基类布局6.TabIndex = 2;
            //
            //panel_基类布局3
            //
            this.panel_基类布局3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_基类布局3.Location = new System.Drawing.Point(0, 0);
            this.panel_基类布局3.Name = "panel_基类布局3";
            this.panel_基类布局3.Size = new System.Drawing.Size(34, 9);
            this.panel_基类布局3.TabIndex = 1;
            //
            //panel_Close
            //
            this.panel_Close.BackColor = System.Drawing.Color.Transparent;
            this.panel_Close.Controls.Add(this.btn_Close);
            this.panel_Close.Controls.Add(this.panel_基类布局5);
            this.panel_Close.Controls.Add(this.panel_基类布局4);
            this.panel_Close.Controls.Add(this.panel_基类布局2);
            this.panel_Close.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_Close.Location = new System.Drawing.Point(457, 0);
            this.panel_Close.Name = "panel_Close";
            this.panel_Close.Size = new System.Drawing.Size(90, 40);
            this.panel_Close.TabIndex = 8;
            //
            //btn_Close
            //
            this.btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Close.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Close.Location = new System.Drawing.Point(0, 9);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(82, 26);
            this.btn_Close.TabIndex = 7;
            this.btn_Close.Text = "关闭";
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            //
            //panel_基类布局5
            //
            this.panel_基类布局5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_基类布局5.Location = new System.Drawing.Point(82, 9);
            this.panel_基类布局5.Name = "panel_基类布局5";
            this.panel_基类布局5.Size = new System.Drawing.Size(8, 26);
            this.panel_基类布局5.TabIndex = 2;
            //
            //panel_基类布局4
            //
            this.panel_基类布局4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_基类布局4.Location = new System.Drawing.Point(0, 35);
            this.panel_基类布局4.Name = "panel_基类布局4";
            this.panel_基类布局4.Size = new System.Drawing.Size(90, 5);
            this.panel_基类布局4.TabIndex = 1;
            //
            //panel_基类布局2
            //
            this.panel_基类布局2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_基类布局2.Location = new System.Drawing.Point(0, 0);
            this.panel_基类布局2.Name = "panel_基类布局2";
            this.panel_基类布局2.Size = new System.Drawing.Size(90, 9);
            this.panel_基类布局2.TabIndex = 0;
            //
            //lb_Caption
            //
            this.lb_Caption.BackColor = System.Drawing.Color.Transparent;
            this.lb_Caption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_Caption.Font = new System.Drawing.Font("Microsoft YaHei UI", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(134));
            this.lb_Caption.Location = new System.Drawing.Point(0, 0);
            this.lb_Caption.Name = "lb_Caption";
            this.lb_Caption.Size = new System.Drawing.Size(547, 40);
            this.lb_Caption.TabIndex = 0;
            this.lb_Caption.Text = "基类窗口";
            this.lb_Caption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_Caption.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lb_Caption_MouseDoubleClick);
            //
            //panel_Main
            //
            this.panel_Main.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_Main.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Main.Location = new System.Drawing.Point(0, 40);
            this.panel_Main.Name = "panel_Main";
            this.panel_Main.Size = new System.Drawing.Size(547, 234);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 11;
            //
            //FrmBaseFrame
            //
            this.ClientSize = new System.Drawing.Size(547, 274);
            this.Controls.Add(this.panel_Main);
            this.Controls.Add(this.panel_Top);
            this.Font = new System.Drawing.Font("Microsoft YaHei UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(134));
            this.Name = "FrmBaseFrame";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmBaseFrame";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmBaseFrame_FormClosed);
            this.Shown += new System.EventHandler(this.FrmBaseFrame_Shown);
            this.MenuMain_导航.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_基类布局1.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region 导航

        private void load_配置文件()
        {
            // Does nothing unless navigation is enabled. Reading this.Handle below forces the
            // window handle to be created during construction.
            if(!NativeConfig.is_启用)
                return;
            if (FrmD_NativeBuilder.getInsance() != null)
            {
                // KeyPreview is turned on only when a builder window already exists.
                this.KeyPreview = true;
            }
            // Hot key ids 100 and 110 must match the cases in ProcessHotkey.
            HotKey.Do_设定热键(this.Handle, KeyModifiers.Control, Keys.O, 100);//Ctrl+O
            HotKey.Do_设定热键(this.Handle, KeyModifiers.Control, Keys.E, 110);//Ctrl+E

            NativeConfig.Load_配置文件();

        }
        private void ProcessHotkey(Message m)
        {
           IntPtr state = m.WParam;
           // The hot key id arrives in WParam. It is turned into text and parsed back into an int,
           // then matched against the registered ids; any other id is ignored.
           int myID = DataType.strToInt(state.ToString());
           switch (myID)
           {
               case 100: 
                   {this.show_导航编辑();return;}
               case 110:
                   { this.set_当前控件(); break; }
           }
        }

        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case 17:  //WM_QUERYENDSESSION
                    // Returning 1 lets the Windows session end without this form holding it up;
                    // the base handler is not called.
                    m.Result = (IntPtr)1;
                    return; 
                case 786: //WM_HOTKEY
                    {
                        // Hot key messages are consumed here and never reach Form.
                        this.ProcessHotkey(m); 
                        return; 
                    } 
            }

            base.WndProc(ref m);
        }


        void FrmBaseFrame_FormClosed(object sender, FormClosedEventArgs e)
        {
            FrmBaseFrame_FormClosed_导航();
        }

        /// <summary>
        /// 弹出导航提示框
        /// </summary>
        private void show_导航编辑()
        {
            try
            {
                Control Ctl = null;
                String moudle_type;
                String moudle_formTitle;
                // With a fixed menu, the form, type and title remembered in NativeConfig are
                // reused. Otherwise the form that owns the focused control is used and stored back
                // into NativeConfig for later calls.
                if (NativeConfig.is_确定菜单)
                {
                    Ctl = NativeConfig.currentFormControl;
                    moudle_type = NativeConfig.moudle_type;
                    moudle_formTitle = NativeConfig.moudle_formTitle;
                }
                else
                {
                    Control c1 = NativeConfig.GetFocusedControl();
                    if(c1==null)
                    {
                        MessageBox.Show("控件焦点无法找到！");
                        return;
                    }

                    Ctl = c1.FindForm();
                    moudle_type = Ctl.GetType().ToString();
                    moudle_formTitle = NativeConfig.getFormTitle(Ctl);

                    NativeConfig.moudle_type = moudle_type;
                    NativeConfig.moudle_formTitle = moudle_formTitle;
                    NativeConfig.currentFormControl = Ctl;
                }

                // The builder is obtained for the chosen form and kept above other windows. Any
                // exception in this method is shown in a message box.
                FrmD_NativeBuilder frm_自建菜单 = FrmD_NativeBuilder.getInstance(moudle_formTitle, moudle_type, Ctl);
                frm_自建菜单.TopMost = true;
                frm_自建菜单.Show();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }


        }




        /// <summary>
        /// 系统导航调用的函数
        /// </summary>
        private void set_当前控件()
        {
            // Only with a fixed menu: passes the currently focused control to the existing builder
            // window.
            if (NativeConfig.is_确定菜单)
            {
                Control c1 = NativeConfig.GetFocusedControl();
                FrmD_NativeBuilder.getInsance().setFoucus(c1);
            }
        }

        private void btn_导航_Click(object sender, EventArgs e)
        {
            // The button text doubles as state. "导航" opens the group menu below the button; any
            // other text ("确定" while a run is active) stops Native and restores the label.
            if ((btn_导航.Text == "导航"))
            {
                MenuMain_导航.Show(btn_导航, 0, btn_导航.Height);
                return;
            }
            else
            {
                btn_导航.Text = "导航";
                Native.getInstance().stop();
                return;
            }

        }

        private void FrmBaseFrame_Shown(object sender, EventArgs e)
        {
            FrmBaseFrame_Shown_导航();

        }
        void FrmBaseFrame_Shown_导航()
        {
            // Runs after first display. If the current form's key has menu groups, the button is
            // shown and the menu is rebuilt with one item per group key, each named and labelled
            // by that key.
            if (!NativeConfig.is_启用)
                return;

            NativeConfig.getFormTitle(this);

            Control c = NativeConfig.getCurrentForm(btn_Close);
            if (c != null)
            {
                String key = NativeConfig.getKey(c);

                if (NativeConfig.getInstance().isHaveMenu(key))
                {
                    btn_导航.Visible = true;
                    this.MenuMain_导航.Items.Clear();

                    List<String> groups = NativeConfig.getInstance().getMenutItems(key);
                    #region 启动加载菜单
                    foreach (String group_key in groups)
                    {
                        ToolStripMenuItem toolstripItem = new ToolStripMenuItem();
                        toolstripItem.Name = group_key;
                        toolstripItem.Text = group_key;
                        toolstripItem.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
                        this.MenuMain_导航.Items.Add(toolstripItem);
                    }
                    #endregion
                }
            }

            // Native is told about the new form whether or not it has menu groups.
            Native.getInstance().startNewForm(NativeConfig.getKey(NativeConfig.getCurrentForm(btn_Close)), NativeConfig.getFormTitle(this), NativeConfig.getCurrentForm(btn_Close));

            // With a fixed menu, the editor opens automatically, except on the navigation window
            // and the MDI main window.
            if (!NativeConfig.is_确定菜单)
                return;
            if (this.GetType().Equals(typeof(Frm_导航)))
                return;
            if (this.GetType().Equals(typeof(FrmMDI_Main)))
                return;
            show_导航编辑();

        }



        void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem toolStripMenuItem = (ToolStripMenuItem)sender;
            // Starts a navigation run for the clicked group and switches the button to "确定".
            // finishCallBack, registered here, sets the label back to "导航".
            native = Native.getInstance();
            native.callBack=new finishCallBack(this.finishCallBack);
            native.start(NativeConfig.getKey(NativeConfig.getCurrentForm(btn_Close)), toolStripMenuItem.Text, NativeConfig.getCurrentForm(btn_Close));
            btn_导航.Text = "确定";
        }

        public void finishCallBack()
        {
                   btn_导航.Text = "导航";
        }

        void FrmBaseFrame_FormClosed_导航()
        {
            if (NativeConfig.is_启用)
            {
                // Reports the form that owns the focused control, which is not necessarily this
                // form. If nothing has focus, Native is not told.
                Control c = NativeConfig.GetFocusedControl();
                if (c == null)
                    return;
                Native.getInstance().set_突然关闭窗口(c.FindForm());
            }

        }


        #endregion




        #region 扩展
   
        #endregion

        /// <summary>
        /// Native instance kept from the most recent menu-item click.
        /// </summary>
        Native native;
    }

}
