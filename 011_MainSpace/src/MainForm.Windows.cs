/*
 * Keeps a tab strip in step with this form's MDI child windows, matching tabs to children only by
 * caption text, and lets tab clicks activate or close those children. The resize and move handlers
 * size FrmButtons and write the usable content area into Frame.global_Set.MainFormContent. Tab
 * clicks and the close button also record the current window caption in
 * Frame.global_Set.sCurrentWindowName. Closing can ask for confirmation, clears busy states, logs
 * the machine out and saves a setting. Showing the form starts background workers. Menu handlers
 * open the about and register dialogs, launch the calculator and arrange child windows.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Frame;

using DevComponents.DotNetBar;

using RightManage;

namespace MainSpace
{
    public partial class MainForm : Office2007Form, IInterAction
    {
        #region 设置工具栏按钮

        /// <summary>
        /// Removes every tab except "导航栏" that has no MDI child with the same Text, and selects the
        /// tab matching the active child. Example: with tabs [导航栏, A, B] and only child A open, tab
        /// B is removed and A stays.
        /// </summary>
        private void SetToolButtons()
        {           
            string sCaption2;
            bool blIsData = false;
            for (int i = 0; i <= tabStrip_Nav.Tabs.Count - 1; i++)
            {
                sCaption2 = tabStrip_Nav.Tabs[i].Text;
                // A tab matching the active child is never removed below, because that child is in
                // MdiChildren with the same caption.
                if (this.ActiveMdiChild != null && this.ActiveMdiChild.Text == sCaption2)
                {
                    tabStrip_Nav.SelectedTab = tabStrip_Nav.Tabs[i];
                }
                if (sCaption2 == "导航栏")
                {
                    continue;
                }
                blIsData = true;
                // The first child whose caption equals the tab text marks the tab as still in use
                // and ends the scan.
                for (int j = 0; j < this.MdiChildren.Length; j++)
                {
                    if (this.MdiChildren[j].IsDisposed)
                    {
                        MessageBox.Show(this.MdiChildren[j].Text);
                    }
                    if (this.MdiChildren[j].Text == sCaption2)
                    {
                        blIsData = false;
                        break;
                    }
                }
                if (blIsData)
                {
                    // After RemoveAt the next tab shifts into index i, so i is stepped back to
                    // avoid skipping it; the loop bound re-reads Tabs.Count each pass.
                    tabStrip_Nav.Tabs.RemoveAt(i);
                    i--;
                }
            }
            
        }

        #endregion        

        #region 窗体事件

        /// <summary>
        /// Mirrors child activation onto the tab strip; with no active child nothing changes.
        /// </summary>
        private void MainForm_MdiChildActivate(object sender, EventArgs e)
        {
            if (this.ActiveMdiChild == null)
            {
                return;
            }
            // When FrmButtons is active, the loop does not break, so the last tab captioned "窗口选择"
            // ends up selected.
            if (this.ActiveMdiChild == FrmButtons && tabStrip_Nav.Tabs.Count > 0)
            {
                foreach (TabItem c_tab in tabStrip_Nav.Tabs)
                {
                    if (c_tab.Text == "窗口选择")
                    {
                        tabStrip_Nav.SelectedTab = c_tab;
                    }
                }
                return;
            }
            foreach (TabItem c_tab in tabStrip_Nav.Tabs)
            {
                if (this.ActiveMdiChild.Text == c_tab.Text)
                {
                    tabStrip_Nav.SelectedTab = c_tab;
                    break;
                }
            }
        }    
        
        /// <summary>
        /// 导航栏 only brings FrmButtons forward. A click inside the close-button bounds closes the
        /// first child with the tab's caption; any other click activates it.
        /// </summary>
        private void tabItem_MouseDown(object sender, MouseEventArgs e)
        {
            int i;

            TabItem current = (TabItem)sender;

            //首页
            if (current.Text == "导航栏")
            {                    
                FrmButtons.Activate();                    
                return;
            }
            System.Drawing.Rectangle toolbtnPanel = current.CloseButtonBounds;

            // If no child matches the caption, the close click does nothing.
            if (toolbtnPanel.Contains(e.X, e.Y))
            {
                for (i = 0; i <= this.MdiChildren.Length - 1; i++)
                {
                    if (this.MdiChildren[i].Text == current.Text)
                    {
                        // The stored window name is cleared before Close, and FrmButtons is then
                        // activated.
                        Frame.global_Set.sCurrentWindowName = "";
                        this.MdiChildren[i].Close();
                        this.FrmButtons.Activate();
                        return;
                    }
                }
                return;
            }

            for (i = 0; i <= this.MdiChildren.Length - 1; i++)
            {
                if (current.Text == this.MdiChildren[i].Text)
                {
                    Frame.global_Set.sCurrentWindowName = current.Text;
                    // Exceptions from Activate are swallowed, so sCurrentWindowName keeps the new
                    // caption even if activation fails.
                    try
                    {
                        this.MdiChildren[i].Activate();
                    }
                    catch
                    {
                    }
                    break;
                }
            }
        }
      
        #endregion   

        #region 主窗体位置

        private void MainForm_LocationChanged(object sender, System.EventArgs e)
        {
            SetGlobalSize();

        }

        /// <summary>
        /// FrmButtons gets the full form width and the height left after the toolbar panel, status
        /// bar and, when visible, the menu. Example: form height 800, toolbar 100, status 25, menu
        /// 24 gives 651.
        /// </summary>
        private void MainForm_SizeChanged(object sender, EventArgs e)
        {

            
            int H;
            Size mysize=new Size(0,0);
            
            if (this.m_MainMenu.Visible)
            {
                mysize = this.Size;
                H = mysize.Height - tabPanel_ToolBar.Height - bar_Status.Height - m_MainMenu.Height;
            }
            else
            {
                mysize=this.Size ;
                H=mysize.Height -tabPanel_ToolBar.Height -bar_Status.Height;
            }

            this.FrmButtons.Size = new Size(this.Size.Width, H);                                 
            SetGlobalSize();
        }

        /// <summary>
        /// X centres the form width on the primary screen and offsets it by the form's X; example:
        /// screen 1920, form 1600 at X 0 gives 160. Height matches the FrmButtons height set on
        /// resize.
        /// </summary>
        private void SetGlobalSize()
        {
            Frame.global_Set.MainFormContent.X = (Screen.PrimaryScreen.Bounds.Width - this.Size.Width) / 2 + this.Location.X;
            // ClientSize.Height - ClientRectangle.Height is zero for a form, so Y comes down to
            // the caption height plus the menu and toolbar heights plus 6.
            Frame.global_Set.MainFormContent.Y = SystemInformation.CaptionHeight + this.m_MainMenu.Height + tabPanel_ToolBar.Height + this.ClientSize.Height - this.ClientRectangle.Height + 6;
            Frame.global_Set.MainFormContent.Width = this.Size.Width;

            if (this.m_MainMenu.Visible)
            {             
                Frame.global_Set.MainFormContent.Height = this.Size.Height - tabPanel_ToolBar.Height - bar_Status.Height - m_MainMenu.Height;
            }
            else
            {
                // With the menu hidden, Y is recomputed without the menu height, replacing the
                // value set above.
                Frame.global_Set.MainFormContent.Y = SystemInformation.CaptionHeight + tabPanel_ToolBar.Height + this.ClientSize.Height - this.ClientRectangle.Height + 6;
                Frame.global_Set.MainFormContent.Height = this.Size.Height - tabPanel_ToolBar.Height - bar_Status.Height;
            }
        }



        #endregion

        #region 主窗体关闭

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only when _is_提示退出 is set; choosing Cancel sets e.Cancel and skips every remaining
            // step.
            if ((_is_提示退出))
            {
                if (MessageBox.Show("确认退出吗！","",MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
            }
            // This machine's busy states are cleared only when the database is not Access. A
            // failed clear is reported but does not stop the exit.
            if (!Frame.global_Set.isAccessDatabase)
            {
                if (!Parameters.My_System.忙状态控制.ClearAll_忙状态())
                {
                    MessageBox.Show("断电保存状态失败，请联系技术支持" + Frame.global_Set.ComputerNum.ToString());
                }

                string isUpdateSQLState;
                isUpdateSQLState = Safety.Get_本机序列号();

                // With this machine's serial the machine is logged out and the method returns
                // early, so the 商品选择模式 setting below is not saved on that exit.
                if (!string.IsNullOrEmpty(isUpdateSQLState))
                {
                    Parameters.biz_ComputerLogin.ComputerLogout(isUpdateSQLState);
                    return;
                }
            }
            // Reached with an Access database or when the serial is empty; stores the current
            // 商品选择模式 value under "Setting".
            Frame.CommonX.SaveReg("Setting", "商品选择模式", "商品选择模式", Frame.global_Set.type_商品选择模式);
        }


        #endregion

        #region 主窗体启动

        /// <summary>
        /// Runs when the form is first shown: adds the company name in brackets to the caption when
        /// one is set, then maximizes the form.
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            if (Frame.global_Set.printCompanyName != "")
            {
                this.Text = this.Text + " [" + Frame.global_Set.printCompanyName + "]";
            }
            
            this.WindowState = FormWindowState.Maximized;
            this.Visible = true;

            // Any non-empty result from LoadReg triggers a programmatic click on
            // FrmButtons.btn_Help.
            if (Frame.CommonX.LoadReg("Params.dat", "JPushBaidu", "KEY", "0") != "")         
            {           
                FrmButtons.btn_Help.PerformClick();

            }

            // The promotion worker starts only when the stored suppression date is today or
            // earlier.
            if (Frame.global_Set.dt_宣传信息不显示 <= System.DateTime.Now.Date)
            {
                backgroundWorker_宣传.RunWorkerAsync();
            }

            // The cloud-service worker starts only when the stored IP method string equals the
            // name of 通过新海账号.
            if (Frame.global_Set.str_IP获取方式 == Frame.Type_IP获取方式.通过新海账号.ToString())
            {
                backgroundWorker_云服务.RunWorkerAsync();
            }
        }

        #endregion

        #region 系统菜单事件

        /// <summary>
        /// Builds the version label from empty: an Access database adds the T3 or H2 suffix, or
        /// neither, a non-Access database adds "--前端通用", and "--云服务端" is always appended. Example:
        /// Access with H2 gives "--数据中心--云服务端".
        /// </summary>
        private void menu_About_Click(object sender, System.EventArgs e)
        {
            this.FrmAbout.lbVerType.Text = "";
            if (Frame.global_Set.isAccessDatabase)
            {
                if (Frame.global_Set.en_版本名称 == Frame.en_软件版本.T3)
                {
                    this.FrmAbout.lbVerType.Text = this.FrmAbout.lbVerType.Text + "--补卡打印";
                }
                if (Frame.global_Set.en_版本名称 == Frame.en_软件版本.H2)
                {
                    this.FrmAbout.lbVerType.Text = this.FrmAbout.lbVerType.Text + "--数据中心";
                }
            }
            else
            {
                this.FrmAbout.lbVerType.Text = this.FrmAbout.lbVerType.Text + "--前端通用";
            }
            this.FrmAbout.lbVerType.Text = this.FrmAbout.lbVerType.Text + "--云服务端";
            this.FrmAbout.ShowDialog();
        }

        private void menu_Register_Click(object sender, System.EventArgs e)
        {
            this.FrmReg.ShowDialog();
        }

        /// <summary>
        /// Passes "calc" to Process.Start, which launches the calculator found on the system path.
        /// </summary>
        private void menu_Calculator_Click(object sender, System.EventArgs e)
        {
           System.Diagnostics.Process.Start("calc");
        }


        /// <summary>
        /// Arranges the MDI children in a cascade.
        /// </summary>
        private void menu_Windows1_Click(object sender, System.EventArgs e)
        {
            this.LayoutMdi(MdiLayout.Cascade);
        }

        /// <summary>
        /// Arranges the MDI children side by side.
        /// </summary>
        private void menu_Windows2_Click(object sender, System.EventArgs e)
        {
            this.LayoutMdi(MdiLayout.TileVertical);
        }

        /// <summary>
        /// Arranges the MDI children one above the other.
        /// </summary>
        private void menu_Windows3_Click(object sender, System.EventArgs e)
        {
            this.LayoutMdi(MdiLayout.TileHorizontal);
        }

        #endregion
       
    }
}
