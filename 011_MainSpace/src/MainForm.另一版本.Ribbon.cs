using System;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using System.Threading;
using System.Diagnostics;
using DevComponents.DotNetBar;
using Common;
namespace MainSpace
{
    /// <summary>
    /// 窗体Form1
    /// 导入IInterAction接口
    /// </summary>
    public partial class MainForm : DevComponents.DotNetBar.Office2007Form, Frame.IInterAction
    {
        #region 变量声明

        // 这是一个Timer
        private System.Windows.Forms.Timer 计时器;
        int 计数器 = 0;

        /// <summary>
        /// 获取商品用窗口
        /// 商品选择对话框
        /// </summary>
        private FrmD_SelectGoodsX _myFrmD_SelectGoodsX;

        #endregion
        public void Frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 关闭            
            this.Close();
        }

        private void button9_Click(object sender, EventArgs e)
        {
            this.计时器.Enabled = false;
            Thread.Sleep(1000);
            this._myFrmD_SelectGoodsX._Do_恢复窗口参数初始值();
            this._myFrmD_SelectGoodsX._Refresh_商品树();
            this.计时器.Enabled = true;
        }

        private void AdminFrm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Q
                && e.Shift
                && this.商品条码文字框.Focused == true)
            {
                if (e.Control) this.button9_Click(null, null);
                Debug.WriteLine(string.Concat(sender, e, this.button9));
            }
            if (e.Alt)
                foreach (Control item_Control in this.Controls)
                {
                    if (item_Control is Frame.MyButton)
                    {
                        string keyText = e.KeyCode.ToString();
                        if (keyText.Length > 1 && (item_Control as Frame.MyButton).ButtonText.Equals(new string(keyText[1], 1)))
                        {
                            Frm_FormClosing(null, null);
                            return;
                        }
                    }
                }
        }

        /// <summary>
        /// 调用判断用户名和密码是否正确的函数
        /// 传入当前form1
        /// </summary>
        public MainForm(Frame.Parameter P)
        {
            this.p = P;

            this.InitializeComponent();

            //调用其他form
            new Frame.Parameter(this).接收主程序发送的参数();

            #region 获取服务器时间//////////////////////////////////////

            DateTime dt = new DateTime();

            dt = Frame.WebService_API.NewSea_GetServiceInfo(p.MyName).服务结束时间;

            if (App_Config.B_是否加密)
            {
                if (dt > App_Config.服务器到期时间) this.statusBar1_时间标签.ForeColor = Color.Red;
                else this.statusBar1_时间标签.ForeColor = Color.Blue;
                this.statusBar1_时间标签.Text = string.Concat(dt);

                if (this.环境 == Frame.四环境.缓存超级市场版本1_管理员)
                {
                    this.statusBar1_时间标签.Text = String.Format("{0}-{1}", dt, Frame.WebService_API.NewSea_GetServiceInfo("1232").服务结束时间);
                }
            }
            this.timerLable.Text = string.Format("软件版本{0}", Assembly.GetExecutingAssembly().GetName().Version.ToString());
            #endregion//////////////////////////////////////////////////////////

            // 定时刷新用的计时器
            this.计时器 = new System.Windows.Forms.Timer();
            //委托         
            this.计时器.Tick += new EventHandler(本人_每秒定时数据刷新程序);
            this.计时器.Start();

            this.__检测服务剩余期限();

            this.Style = (eDotNetBarStyle)Frame.ItemsSetting.myfiguration.settingForUI.skinType;

#if ! DEBUG 
            Assembly nC = Assembly.GetExecutingAssembly();
            this.Text = String.Format("{0}{1}", ((AssemblyTrademarkAttribute)nC.GetCustomAttributes(typeof(AssemblyTrademarkAttribute), false)[0]).Trademark, ((AssemblyTitleAttribute)nC.GetCustomAttributes(typeof(AssemblyTitleAttribute), false)[0]).Title);
#else
            Assembly nC = Assembly.GetExecutingAssembly();
            this.Text = String.Format("{0}{1} V{2}", ((AssemblyTrademarkAttribute)nC.GetCustomAttributes(typeof(AssemblyTrademarkAttribute), false)[0]).Trademark, ((AssemblyTitleAttribute)nC.GetCustomAttributes(typeof(AssemblyTitleAttribute), false)[0]).Title, nC.GetName().Version.ToString());
#endif

        }

        public DevComponents.DotNetBar.EralyTipDlg DotNetBarCenter; //软件厂商生产信息提示框
        public void __检查弹出生产厂商信息()
        {
            this.qsdengji2.Dispose();
            #region ------------新品发布--------------

            //生产厂商信息提示框
            if (Common.Abouts.gongSiPropertyDic["type_"].ToString() == "000001" || Common.Abouts.gongSiPropertyDic["type_"].ToString() == "000000")
            {
                if (Math.Abs(DateTime.Now.Ticks - long.Parse(Common.Abouts.gongSiPropertyDic["Time"].Substring(36))) < 10000000000)
                {
                    DotNetBarCenter = new DevComponents.DotNetBar.EralyTipDlg();
                    DotNetBarCenter.MessageText = "http://shop.example \n" + Common.Abouts.gongSiPropertyDic["不带HTML标记的广告语"];
                    DotNetBarCenter.HyperlinkText = "http://shop.example";
                    DotNetBarCenter.Hyperlink += new DevComponents.DotNetBar.EralyTipDlg.HyperlinkClickEventHandler(this.Dotnetb_Hyperlink);
                    DotNetBarCenter.Show("超市管理软件新品发布", 6000, new Point(this.Location.X + 80, this.Location.Y + 400));
                    DotNetBarCenter.Disposed += new EventHandler(this.DotNetBarCenter_Disposed);
                }
            }

            #endregion
        }

        void DotNetBarCenter_Disposed(object sender, EventArgs e)
        {
            try { this.DotNetBarCenter.Dispose(); }
            catch { }
        }

        public void Dotnetb_Hyperlink(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://member1.taobao.com/member/advert_update.htm");
        }

        public void Frm_KeyDown(System.Object sender, KeyEventArgs e)
        {
            switch (e.KeyCode) //Keys枚举
            {
                case Keys.Tab:
                    break;
                default:
                    break;
            }
        }

        #region 主框架上是否删除退出程序键//

        public void Q退出软件ToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            this.Close(); //关闭窗口

            Application.Exit(); //退出整个程序           
        }
        #endregion

        #region 设计ToolStripMenuItem菜单栏里的按钮//

        private Color getColor()
        {
            ColorDialog dlg = new ColorDialog();
            if (dlg.ShowDialog() == DialogResult.OK) return dlg.Color;
            return Color.FromArgb(204, 205, 207);
        }

        public void visual2005ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StyleManager.ManagerStyle = eStyle.Office2007Blue;
            this.Style = (eDotNetBarStyle)Frame.ItemsSetting.myfiguration.settingForUI.skinType;
            //--菜单
            this.ribbonControl1.Style = (eDotNetBarStyle)Frame.ItemsSetting.myfiguration.settingForUI.skinType;
            //--状态栏
            statusBar1.BackColor = Color.FromKnownColor(KnownColor.LightCyan);
            //--工具栏--bar
            bar1.BackColor = Color.FromKnownColor(KnownColor.LightSteelBlue);
        }
        public void visual2003ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            StyleManager.Style = eStyle.Office2007Blue;
            //--菜单
            this.Style = (eDotNetBarStyle)Frame.ItemsSetting.myfiguration.settingForUI.skinType;
            //--状态栏
            statusBar1.BackColor = Color.FromKnownColor(KnownColor.LightCyan);
            //--工具栏--bar
            bar1.BackColor = Color.FromKnownColor(KnownColor.LightSteelBlue);
        }

        public void auoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StyleManager.Style = eStyle.Office2007Silver;
            //--菜单
            this.Style = (eDotNetBarStyle)Frame.ItemsSetting.myfiguration.settingForUI.skinType;
            //--状态栏
            statusBar1.BackColor = Color.FromKnownColor(KnownColor.Window);
            //--工具栏--bar
            bar1.BackColor = Color.FromKnownColor(KnownColor.Window);
        }

        private void toolStripMenuItem28_Click(object sender, EventArgs e)
        {
            miscrosoft_OfficeToolStripMenuItem.Checked = false;
            this.StyleManager.MetroColorGeneratorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(Color.White, Color.FromArgb(0x00A8B4));
            this.StyleManager.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorParameters(Color.White, Color.FromArgb(((105)), ((105)), ((105))));
            this.StyleManager.Style = eStyle.Metro;
            Frame.ItemsSetting.myfiguration.settingForUI.skinType = (int)eDotNetBarStyle.Metro;
            if (Frame.ItemsSetting.ESetting.save(Frame.ItemsSetting.ESetting.constructSetting(Frame.ItemsSetting.myfiguration.settingForUI), Frame.ItemsSetting.Frm_Setting_Admin.location) == 1)
                this.toolStripStatusLabel1.Text = "Metro风格";
        }

        private void toolStripMenuItem26_Click(object sender, EventArgs e)
        {
            miscrosoft_OfficeToolStripMenuItem.Checked = true;
            this.StyleManager.MetroColorGeneratorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(Color.White, Color.FromArgb(0x1E4EA6));//注意StyleManage
            this.StyleManager.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorParameters(Color.White, Color.FromArgb(((61)), ((110)), ((180))));
            this.StyleManager.Style = eStyle.Office2007Blue;
            Frame.ItemsSetting.myfiguration.settingForUI.skinType = 2;
            if (Frame.ItemsSetting.ESetting.save(Frame.ItemsSetting.ESetting.constructSetting(Frame.ItemsSetting.myfiguration.settingForUI), Frame.ItemsSetting.Frm_Setting_Admin.location) == 1)
                this.toolStripStatusLabel1.Text = "Blue风格";
        }

        private void toolStripMenuItem27_Click(object sender, EventArgs e)
        {
            miscrosoft_OfficeToolStripMenuItem.Checked = true;
            this.StyleManager.MetroColorGeneratorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(Color.White, Color.FromArgb(0x26A0DA));
            this.StyleManager.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorParameters(Color.White, Color.FromArgb(((117)), ((191)), ((230))));
            this.StyleManager.Style = eStyle.Office2007Blue;
            Frame.ItemsSetting.myfiguration.settingForUI.skinType = (int)eDotNetBarStyle.VS2005;
            if (Frame.ItemsSetting.ESetting.save(Frame.ItemsSetting.ESetting.constructSetting(Frame.ItemsSetting.myfiguration.settingForUI), Frame.ItemsSetting.Frm_Setting_Admin.location) == 1)
                this.toolStripStatusLabel1.Text = "VS2005风格";
        }

        private void toolStripMenuItem30_Click(object sender, EventArgs e)
        {
            miscrosoft_OfficeToolStripMenuItem.Checked = true;
            this.StyleManager.Style = eStyle.Office2007Silver;
            this.StyleManager.MetroColorGeneratorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(Color.White, Color.FromArgb(((237))));
            this.StyleManager.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorParameters(Color.White, Color.FromArgb(((105)), ((105)), ((105))));
            this.StyleManager.Style = eStyle.Office2007Blue;
            Frame.ItemsSetting.myfiguration.settingForUI.skinType = 2;
            if (Frame.ItemsSetting.ESetting.save(Frame.ItemsSetting.ESetting.constructSetting(Frame.ItemsSetting.myfiguration.settingForUI), Frame.ItemsSetting.Frm_Setting_Admin.location) == 1)
                this.toolStripStatusLabel1.Text = "Blue风格";
        }

        #endregion

        ToolStripMenuItem s1 = new ToolStripMenuItem();
        ToolStripMenuItem s2 = new ToolStripMenuItem();
        void 时间事件(Object sender, EventArgs e)
        {
            first_form_load();
        }

        #region 初始化部分
        public bool first_form_load()
        {
            #region 处理窗体属性//
            try
            {
                this.Status1.BackColor = Color.FromKnownColor(KnownColor.LightCyan);
                this.toolStripStatusLabel1.ForeColor = Color.FromKnownColor(KnownColor.DarkBlue);

                this.ribbonBar_System.BackColor = Color.FromKnownColor(KnownColor.LightSteelBlue);
            }
            catch { }

            #endregion

            //---工具栏----图片按钮
            this.GiveUpReceivingGoodsButton.Image = DBLogistics.TuPainxAndLogUi.EapirUploadImag.GiveUpReceivingGoodsImage;
            this.SelectVendorButton.Image = DBLogistics.TuPainxAndLogUi.EapirUploadImag.SelectVendorImage;
            this.ModifyCostButton.Image = DBLogistics.TuPainxAndLogUi.EapirUploadImag.ModifyCostImage;
            this.btn_completeReceivingGoods.Image = DBLogistics.TuPainxAndLogUi.EapirUploadImag.BusinessClosingImage;
            this.withdrawalAndDestoryGoodsButton.Image = DBLogistics.TuPainxAndLogUi.EapirUploadImag.WithdrawalAndDestoryImage;
            this.btn_loading.Image = Properties.Resources.LoadingSale;
            this.btn_Changeusername.Image = Properties.Resources.ChangeCashier;
            this.SendGoodsbutton.Image = Properties.Resources.EnterSale;
            this.ChangeOrderButton.Image = Properties.Resources.ChangeFolio;
            this.CancelOrderbutton.Image = Properties.Resources.CancelOrder;
            this.ReturnOrderbutton.Image = Properties.Resources.ReturnOrder;
            this.OpenDraweButton.Image = Properties.Resources.OpenTheDrawer;
            this.SealupTodaybutton.Image = Properties.Resources.CloseNow;
            this.PrintTodbutton.Image = Properties.Resources.PrintInvoices;
            this.SingleProductDiscountButton.Image = Common.图片.Image.ButtonImageDic["SingleProductDiscountButton"];
            this.btn_LodingKehu.Image = Common.图片.Image.ButtonImageDic["btn_LodingKehu"];
            return true;
        }
        #endregion

        void createMenuItem(string[] parent, FileInfo[] child, ContextMenuStrip contextMenu)
        {
            this.contextMenuStrip1 = contextMenu;
            PropertyInfo p = this.contextMenuStrip1.GetType().GetProperty("DefaultDropDownDirection", BindingFlags.NonPublic | BindingFlags.Instance);
            p.SetValue(contextMenu, ToolStripDropDownDirection.BelowRight, null);

            foreach (string item in parent)
            {
                contextMenu.Items.Add(item).Name = item;
            }

            foreach (FileInfo item in child)
            {
                this.contextMenuStrip1.Items[item.Directory.Name].Visible = true;

                ToolStripMenuItem temp = new ToolStripMenuItem();
                temp.Name = item.Directory.ToString();
                temp.Size = new Size(138, 22);
                temp.Text = item.Name;
                temp.Click += (s, e) => Process.Start(item.FullName);
                ((ToolStripMenuItem)this.contextMenuStrip1.Items[item.Directory.Name]).DropDownItems.Add(temp);
            }
        }

        #region 工具条上的按钮（进销存）//

        //退出系统        
        private void button1_Click(object sender, EventArgs e)
        {
            this.退出系统行为();
        }

        private void 退出系统行为()
        {
            this.Q退出软件ToolStripMenuItem_Click(null, null);
        }

        #endregion

        #region 工具条上的按钮（超市管理）//

        //退出系统        
        private void button3_Click(object sender, EventArgs e)
        {
            Q退出软件ToolStripMenuItem_Click(sender, e);
        }

        #endregion

        #region 检测时间
        //检查期限的函数
        /// <summary>
        /// 控制软件的使用期限////////////////////////////////////////////////////
        /// </summary>
        private void __检测服务剩余期限()
        {
            if (Frame.ServerRent.Web1.OverPlusTime.ShijianRuanjian(p.MyName) == true)
            {

                Debug.WriteLine("服务已正常续费!");
            }
            else
            {
                this.button70.Enabled = false;
            }
            this.C超市管理ToolStripMenuItem.Enabled = false;
        }

        /// <summary>
        /// 拖动显示//////////////////////////////////////
        /// </summary>
        #region 拖动窗体
        private bool 鼠标按绝对值后或处于非最大 = false;
        private Point 穿越鼠标是否大于零时;
        private void Form_Main_MouseDown(object sender, MouseEventArgs e)
        {
            this.穿越鼠标是否大于零时 = new Point(e.X, e.Y);
            this.鼠标按绝对值后或处于非最大 = true;
        }
        private void Form_Main_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.鼠标按绝对值后或处于非最大)
            {
                Point mouseSet = Control.MousePosition;
                mouseSet.Offset(-this.穿越鼠标是否大于零时.X, -this.穿越鼠标是否大于零时.Y);
                this.Location = mouseSet;
            }
        }
        private void Form_Main_MouseUp(object sender, MouseEventArgs e)
        {
            this.鼠标按绝对值后或处于非最大 = false;
        }
        #endregion

        public Frame.Parameter P
        {
            get
            {
                return this.p;
            }
            set
            {
                this.p = value;
            }
        }
    }
}
#endregion
