/*
 * Sets up the main MDI window when it loads and keeps its menus and child windows tidy.
 * MainForm_Load fills the title, status bar, toolbar images and About/registration labels from
 * global_Set, the database connection and config files, and stores this form and its toolbar
 * buttons in global_Set for other code to reach. FormatMenu recursively strips useless separators
 * and empty submenus from a menu tree. MenuItem_Close_Click closes the active child window only
 * when its Name is "true".
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using DevComponents.DotNetBar;

using Frame;
using Parameters;
using ItemsSetting;

namespace MainSpace
{
    /// <summary>
    /// 主窗体
    /// </summary>
    public partial class MainForm : DevComponents.DotNetBar.Office2007Form, IInterAction
    {
        /// <summary>
        /// 主窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_Load(object sender, EventArgs e)
        {
            #region 检测程序通信是否正常（一般没什么用）
            // 1000 * 60 * 20 ms gives the timer a 20-minute period.
            tim_TestDog.Interval = 1000 * 60 * 20;		
            tim_TestDog.Enabled = true;
            #endregion

            #region Menu菜单
            m_MainMenu.Visible = false;
            #endregion

            #region 序列号相关
            FrmAbout.lb_regist.Text = FrmReg.lb_Version.Text;
            FrmAbout.lb_ver.Text = global_Set.sSoftVersion;
            #endregion

            #region 主窗体Text
            // Default title, replaced below when the warehouse variant flag is set.
            this.Text = "管理系统";
            if (global_Set.is_仓库软件)
            {
                this.Text = "仓库管理系统";
                // The icon is loaded from the application start folder, so a missing 仓库.ico makes
                // the Icon constructor throw and stops the rest of the load.
                System.Drawing.Icon icon = new System.Drawing.Icon(global_Set.AppStartPath + "\\仓库.ico");
                this.Icon = icon;
            }
            Reload_整个界面(global_Set.xml_RightFile);
            #endregion

            #region 登录后，立即更新主界面底部的用户信息
            labelItem_操作员.Text = "操作员：" + global_Set.sNowOperatorName;
            labelItem_日期.Text = DateTime.Now.ToString("yyyy-MM-dd");
            #endregion

            #region 更新主窗体底部状态栏
            // The default name stays unless an Access database is used and en_版本名称 is J or H. For
            // example, Access with J gives "版本:经销加盟型" plus the version; any other enum value keeps
            // "线网版".
            string sVersionName = "线网版";
            if (global_Set.isAccessDatabase)
            {
                if (global_Set.en_版本名称 == en_软件版本.J)//经销加盟型
                {
                    sVersionName = "经销加盟型";
                }
                if (global_Set.en_版本名称 == en_软件版本.H)//经销授权型
                {
                    sVersionName = "经销授权型";
                }
            }
            labelItem_数据库.Text = "版本:" + sVersionName + global_Set.sSoftVersion;

            // User count and default warehouse are added only for non-Access databases.
            if (!global_Set.isAccessDatabase)
            {
                labelItem_数据库.Text = labelItem_数据库.Text + "; 用户数:" + FrameDBOperate.GetUserCount().ToString();

                #region 仓库
                // Only a positive default warehouse ID triggers the lookup, and a null result adds
                // nothing.
                if (FrameDBOperate.GetDefaultLibID() > 0)
                {
                    int libID = FrameDBOperate.GetDefaultLibID();
                    Parameters.o_Lib oLib = (Parameters.o_Lib)FrameDBOperate.GetLibByID(libID.ToString());
                    if (oLib != null)
                    {
                        labelItem_数据库.Text = labelItem_数据库.Text + "; 仓库:[" + oLib.仓库名称 + "]";
                    }
                }
                #endregion
            }

            // The account name read here goes in parentheses at the very end of the status text.
            string sAccountName = ConfigSave.ReadFromFile("数据配置文件.xml", "UserSettings", "AccountName");
            labelItem_数据库.Text = labelItem_数据库.Text + "; 数据库:";

            Frame.Database.DBConnect dbConnect = Frame.Database.base_db.dbFunction;
            // The stored mode string is compared with the enum member's name. In host-name mode
            // the server and instance are added only when non-empty; otherwise "(local)\" is used
            // whatever conMsg holds. A full result might read "版本:线网版X; 用户数:5;
            // 数据库:SRV\INST\db(acct)".
            if (global_Set.str_IP获取方式 == Type_IP获取方式.通过主机名称.ToString())
            {
                if (dbConnect.conMsg.sServerName.Length > 0)
                {
                    labelItem_数据库.Text = labelItem_数据库.Text + dbConnect.conMsg.sServerName + "\\";
                }
                if (dbConnect.conMsg.str_实例名或端口号.Length > 0)
                {
                    labelItem_数据库.Text = labelItem_数据库.Text + dbConnect.conMsg.str_实例名或端口号 + "\\";
                }
            }
            else
            {
                labelItem_数据库.Text = labelItem_数据库.Text + "(local)\\";
            }
            labelItem_数据库.Text = labelItem_数据库.Text + dbConnect.conMsg.sIniDataBase + "(" + sAccountName + ")";
            // The tooltip repeats the full text, which may be too long to show in the status bar.
            labelItem_数据库.Tooltip = labelItem_数据库.Text;
            #endregion

            #region 卡号相关
            string sCardNum = global_Set.str_用户卡号;
            // Only an exact empty string falls back to the operator ID. A null card number takes
            // the else branch, so the label shows just "卡号：" and null is logged.
            if (sCardNum == "")
            {
                SaveLog._UserCardNumber = global_Set.sNowOperatorID;
            }
            else
            {
                labelItem_提示信息.Text = "卡号：" + sCardNum;
                SaveLog._UserCardNumber = sCardNum;
            }
            #endregion

            #region 权限管理
            // Other code reaches this form through global_Set.IInteraction after this point.
            global_Set.IInteraction = this;	
            #endregion

            #region 软件主题颜色
            if (global_Set.is_仓库软件)
            {
                this.panel_TabBg.Style.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject("Background");
            }
            #endregion

            #region 工具栏图片
            btn_库存.Image = (Image)Properties.Resources.ResourceManager.GetObject("库存");
            // Hover and pressed states share the same image object.
            Image bm = (Image)Properties.Resources.ResourceManager.GetObject("库存_Hover");
            btn_库存.HoverImage = bm;
            btn_库存.PressedImage = bm;
            btn_资金.Image = (Image)Properties.Resources.ResourceManager.GetObject("资金");
            bm = (Image)Properties.Resources.ResourceManager.GetObject("资金_Hover");
            btn_资金.HoverImage = bm;
            btn_资金.PressedImage = bm;
            btn_应收.Image = (Image)Properties.Resources.ResourceManager.GetObject("应收");
            bm = (Image)Properties.Resources.ResourceManager.GetObject("应收_Hover");
            btn_应收.HoverImage = bm;
            btn_应收.PressedImage = bm;
            btn_应付.Image = (Image)Properties.Resources.ResourceManager.GetObject("应付");
            bm = (Image)Properties.Resources.ResourceManager.GetObject("应付_Hover");
            btn_应付.HoverImage = bm;
            btn_应付.PressedImage = bm;
            #endregion

            #region 给各个控件赋值
            // Buttons are published to global_Set before InitButtons runs.
            Frame.global_Set.Ctrl_库存 = btn_库存;
            Frame.global_Set.Ctrl_现金 = btn_资金;
            Frame.global_Set.Ctrl_应收 = btn_应收;
            Frame.global_Set.Ctrl_应付 = btn_应付;
            #endregion

            #region 工具栏按钮布局
            FrmButtons.InitButtons();
            #endregion

            #region 表格使用
            if (global_Set.uCount != null)
            {
                // When uCount is null the flag keeps whatever value it already had.
                global_Set.IsHave_表格工具使用权 = FrameDBOperate.BytesAreEqualValue(global_Set.uCount, "表格存储器", "表格工具");//软件验证相关
            }
            #endregion

            #region 网址相关
            string sNoLinkFile = global_Set.AppStartPath + "\\NoLink.dat";
            // The mere presence of NoLink.dat hides the link-related labels on this form, the
            // registration form and the About form.
            if (File.Exists(sNoLinkFile))
            {
                labelItem_公司.Visible = false;
                FrmReg.lb_Link.Visible = false;
                FrmAbout.lb_网址文字.Visible = false;
                FrmAbout.lb_host.Visible = false;
            }
            #endregion
        }

        /// <summary>
        /// 格式化菜单
        /// </summary>
        /// <param name="menus">菜单</param>
        private void FormatMenu(ToolStripMenuItem menus)
        {
            #region 格式化菜单
            ToolStripMenuItem menu = null;
            int i = 0;
            // After any removal i resets to 0 and the scan restarts, because removing shifts later
            // indexes.
            while (i < menus.DropDownItems.Count)
            {
                menu = null;
                // The exact type is compared, so subclasses of ToolStripMenuItem are not treated
                // as submenus here.
                if (menus.DropDownItems[i].GetType().Equals(typeof(ToolStripMenuItem)))
                {
                    menu = (ToolStripMenuItem)menus.DropDownItems[i];
                }

                //子菜单全部为分割栏时，删除该菜单
                if ((menu != null) && (menu.DropDownItems.Count > 0))
                {
                    int separatorCount = 0;
                    for (int j = 0; j < menu.DropDownItems.Count; j++)
                    {
                        if (menu.DropDownItems[j].GetType().Equals(typeof(ToolStripSeparator)))
                        {
                            separatorCount++;
                        }
                    }
                    // A submenu that holds only separators is removed from its parent. A submenu
                    // with no items at all is skipped by the Count > 0 check and kept.
                    if (menu.DropDownItems.Count == separatorCount)
                    {
                        menus.DropDownItems.RemoveAt(i);
                        i = 0;
                        continue;
                    }
                }

                // Trace for [A, Sep, Sep, B, Sep]: at i=1 two separators are adjacent, so index 1
                // is removed and the scan restarts. The trailing Sep is removed later, leaving [A,
                // Sep, B]. A leading separator is never removed.
                if (i == menus.DropDownItems.Count - 1)
                {
                    //最后一个是分割栏时，删除该分割栏
                    if (menus.DropDownItems[i].GetType().Equals(typeof(ToolStripSeparator)))
                    {
                        menus.DropDownItems.RemoveAt(i);
                        i = 0;
                        continue;
                    }
                }
                else
                {
                    //连续两个分割栏时，删除前一个
                    if (menus.DropDownItems[i].GetType().Equals(typeof(ToolStripSeparator))
                        && menus.DropDownItems[i + 1].GetType().Equals(typeof(ToolStripSeparator)))
                    {
                        menus.DropDownItems.RemoveAt(i);
                        i = 0;
                        continue;
                    }
                }

                if ((menu != null) && (menu.DropDownItems.Count > 0))
                {
                    // Submenus are formatted each time the scan passes them, including again after
                    // a restart.
                    FormatMenu(menu);
                }
                i++;
            }
            #endregion
        }

        private void MenuItem_Close_Click(object sender, EventArgs e)
        {
            #region 关闭当前子窗体
            if (this.ActiveMdiChild != null)
            {
                // Active children whose Name is anything other than "true" are left open.
                if (this.ActiveMdiChild.Name == "true")
                {
                    this.ActiveMdiChild.Close();
                }
            }
            #endregion
        }
    }
}
