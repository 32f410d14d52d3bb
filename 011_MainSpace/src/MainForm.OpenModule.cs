/*
 * Handles clicks on menu items that open windows. A few item names are handled directly: exit, the
 * password dialog, shortcut customization and the lock-setting confirmation. Every other item is
 * looked up by its MergeIndex in the rights list, and that record's limit mode ("Alone" or
 * "Simple") is enforced against the open tabs. The record's DLL and class names are then used to
 * create and execute an ICommand. Each MDI window gets a tab in tabStrip_Nav whose Tag holds the
 * right ID, and NowMdiHaveID, NowMdiHaveSimple and NowMdiHaveAlone all read those tags back.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
namespace MainSpace
{
    public partial class MainForm : Office2007Form,IInterAction
    {
        #region 构造函数及参数设置
        //响应需要生成窗口的菜单项的单击事件,实例化生成子窗口
        private void menuItem_Click(Object sender, EventArgs e)
        {
            ToolStripMenuItem o = (ToolStripMenuItem)sender;
            if (o.Name == "menuItem_Exit")
            {
                Application.Exit();
                return;
            }
            if (o.Name == "menuItem_ExamBlankSettingUI")
            {
                Frm_ChangePassword CP = new Frm_ChangePassword();
                CP.ShowDialog(); 
                return;
            }
            if (o.Name == "menuItem_ShortCustomize")
            {
                Frm_ButtonsTool.Item_ShortCoustomizeClick(FrmButtons);
                MessageBoxEx.Show("快捷按钮设置已更新！");
                return;
            }
            if (o.Name == "tbnLockSetting" && o.Name.EndsWith("Setting"))//设置屏幕锁定
            {
                // The lock form opens in setting mode. Cancelling stops here, while OK falls
                // through to the normal rights lookup for this item.
                Frm_屏幕锁定 lockForm = new Frm_屏幕锁定(true);
                if (lockForm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }
            //不能同时打开的窗口
            if ((o.MergeIndex == 322 && this.NowMdiHaveID(184)) || (o.MergeIndex == 184 && this.NowMdiHaveID(322)))
            {
                MessageBox.Show("该窗口与已打开的窗口不能同时打开，请先关闭已打开的窗口！");
                return;
            }
            // This pair is checked in both directions, like the one above, so whichever of the two
            // windows is opened second is refused.
            if ((o.MergeIndex == 323 && this.NowMdiHaveID(242)) || (o.MergeIndex == 242 && this.NowMdiHaveID(323)))
            {
                MessageBox.Show("该窗口与已打开的窗口冲突，请先关闭相关窗口！");
                return;
            }

            //获取名称属性和FormName界面窗口的窗口，进行实例化生成窗口MDI
            Parameters.os_Right addRight = (Parameters.os_Right)Functions.GetRight();
            // The menu item's MergeIndex carries the right ID used to find its record in the
            // rights list.
            int index = Functions.GetRightIndex(addRight, o.MergeIndex);
            Parameters.o_Right MyRight = addRight.objs[index];
            global_Set.sCurrentWindowName = MyRight.系统功能;
            // The buttons tool is shown before any of the limit checks below, so it still appears
            // when a later check returns early.
            if (MyRight.是否显示按钮 == 1)
            {
                Frm_ButtonsTool buttonsTool = new Frm_ButtonsTool(FrmButtons);
                buttonsTool.Show();
            }
            string sClass = MyRight.DLL名称 + "." + MyRight.程序访问名称;

            //特殊行为的功能
            if (MyRight.多窗口限制 == "Alone" && this.NowMdiHaveSimple())
            {
                // NowMdiHaveSimple matches both "Simple" and "Alone" tabs, so an Alone window
                // opens only when no limited window is open.
                MessageBoxEx.Show("请先关闭已打开的窗口！");
                return;
            }
            if (MyRight.多窗口限制 == "Simple")
            {
                // A Simple window is never opened twice. The existing tab is found by its text,
                // matched against the function name, and selected, and the MDI child with the same
                // text is activated; then the method returns.
                if (this.NowMdiHaveID(MyRight.权限ID))//已有窗口
                {
                    for (int i = 0; i < this.tabStrip_Nav.Tabs.Count; i++)
                    {
                        if (this.tabStrip_Nav.Tabs[i].Text == MyRight.系统功能)
                        {
                            this.tabStrip_Nav.SelectedTab = this.tabStrip_Nav.Tabs[i];
                            foreach (Form subFormInstance in this.MdiChildren)
                            {
                                if (subFormInstance.Text == this.tabStrip_Nav.Tabs[i].Text)
                                {
                                    subFormInstance.Activate();
                                    global_Set.sCurrentWindowName = this.tabStrip_Nav.Tabs[i].Text;
                                    break;
                                }
                            }
                        }
                    }
                    return;
                }
                // A Simple window is also blocked while any Alone window is open.
                if (this.NowMdiHaveAlone())
                {
                    MessageBox.Show("已有独立窗口打开，请先关闭！");
                    return;
                }
            }

            //以免权限菜单没有配置
            if (MyRight.DLL名称.Length <= 0 || MyRight.程序访问名称.Length <= 0)
            {
                return;
            }
            // The instance is built from the configured DLL name and class name and cast to
            // ICommand; a null result is reported as a failure to create the window.
            ICommand cmd = (ICommand)Functions.CreateInstance(MyRight.DLL名称, MyRight.程序访问名称);
            if (cmd == null)
            {
                MessageBox.Show("无法创建窗口：" + sClass);
                return;
            }
            ControlParameters ctlparams = new ControlParameters();
            // When the function is already open, getNextCaption appends a number, so a second copy
            // of the same window gets a caption such as "报卡信息2".
            ctlparams.Caption = getNextCaption(MyRight.系统功能.Trim());
            ctlparams.FunctionName = MyRight.附加信息;
            ctlparams.isMdiWindow = (MyRight.是否MDI窗口 == 1);
            ctlparams.isModalWindow = (MyRight.是否模式窗口 == 1);
            cmd.Execute(this, ctlparams);
            // Only MDI windows get a tab, so non-MDI windows are invisible to the NowMdiHave
            // checks.
            if (!ctlparams.isMdiWindow)
            {
                return;
            }

            TabItem tabItem = new TabItem();
            tabItem.Text = ctlparams.Caption;
            Image.GetThumbnailImageAbort callback = new Image.GetThumbnailImageAbort(ThumbnailCallback);
            string thumbs = MyRight.按钮图片;
            if (thumbs == "" || thumbs == "none")
            {
                // An empty picture setting or "none" falls back to Images/Default.png, resolved as
                // a relative path.
                thumbs = System.IO.Path.Combine("Images", "Default.png");
            }
            System.Drawing.Image image = new Bitmap(thumbs);
            if (image != null)
            {
                tabItem.Image = image.GetThumbnailImage(48, 48, callback, IntPtr.Zero);
            }
            tabItem.MouseDown += new MouseEventHandler(tabItem_MouseDown);
            // The right ID is stored in the tab's Tag. NowMdiHaveID parses it as an int, and the
            // other two checks pass it as a string to getFormLimitStr.
            tabItem.Tag = MyRight.权限ID;
            this.tabStrip_Nav.Tabs.Add(tabItem);
            this.tabStrip_Nav.SelectedTab = tabItem;
        }

        //响应形如"报卡信息"  "报卡信息2"  "报卡信息3"的窗口名集合
        private string getNextCaption(string sOldCaption)
        {
            int NowValue;
            int MaxValue = 0;
            // MaxValue records the highest number in use: 1 for an exact match, otherwise the
            // trailing digit. Example: with open children "报卡信息" and "报卡信息2", the exact match sets
            // 1 and the suffix gives 2, so the result is "报卡信息3". If nothing matches, the caption
            // is returned unchanged.
            foreach (Form subFormInstance in this.MdiChildren)
            {
                string sCaption = subFormInstance.Text;
                if (sCaption == sOldCaption)
                {
                    if (MaxValue < 1)
                    {
                        MaxValue = 1;
                    }
                    continue;
                }
                // The length check protects the Substring call. Only a single trailing character
                // is read as the number, so a caption like "报卡信息10" is not counted.
                if (sCaption.Length > 0 && sCaption.Substring(0, sCaption.Length - 1) == sOldCaption)
                {
                    if (int.TryParse(sCaption.Substring(sCaption.Length - 1, 1), out NowValue) && NowValue >= MaxValue)
                    {
                        MaxValue = NowValue;
                    }
                }
            }
            if (MaxValue == 0)
            {
                return sOldCaption;
            }
            else
            {
                return sOldCaption + (MaxValue + 1).ToString();
            }

        }
        /// <summary>
        /// The toolbar buttons are recomputed each time a child control is added to or removed from
        /// the MDI client.
        /// </summary>
        private void MDIClient_ControlAdded(object sender, ControlEventArgs e)
        {
            SetToolButtons();
        }
        private void MDIClient_ControlRemoved(object sender, ControlEventArgs e)
        {
            SetToolButtons();
        }
        /// <summary>
        /// GetThumbnailImage requires this abort delegate; returning false lets the thumbnail be
        /// made without interruption.
        /// </summary>
        public bool ThumbnailCallback()
        {
            return false;
        }
        //当前窗口唯一 
        private bool NowMdiHaveID(int RightID)
        {
            if (this.tabStrip_Nav.Tabs.Count < 1)
                return false;
            for (int i = 0; i < this.tabStrip_Nav.Tabs.Count; i++)
            {
                // Every tab Tag must be numeric, because int.Parse is applied to each one.
                int ModuleID = int.Parse(this.tabStrip_Nav.Tabs[i].Tag.ToString());

                if (ModuleID == RightID)
                {
                  return true;
                }
            }
            return false;
        }
        //简单窗口
        private bool NowMdiHaveSimple()
        {
            if (this.tabStrip_Nav.Tabs.Count < 1)
                return false;
            // The limit string for each open tab is looked up through db_Right by the right ID
            // held in the tab's Tag.
            Parameters.db_Right dbRight = new Parameters.db_Right();
            for (int i = 0; i < this.tabStrip_Nav.Tabs.Count; i++)
            {
                string sName = dbRight.getFormLimitStr(this.tabStrip_Nav.Tabs[i].Tag.ToString());

                if (sName == "Simple" || sName == "Alone")
                {
                    return true;
                }
            }
            return false;
        }
        private bool NowMdiHaveAlone()
        {
            if (this.tabStrip_Nav.Tabs.Count < 1)
                return false;
            Parameters.db_Right dbRight = new Parameters.db_Right();
            for (int i = 0; i < this.tabStrip_Nav.Tabs.Count; i++)
            {
                string sName = dbRight.getFormLimitStr(this.tabStrip_Nav.Tabs[i].Tag.ToString());

                if (sName == "Alone")
                {
                    return true;
                }
            }
            return false;
        }
        #endregion
    }
}
