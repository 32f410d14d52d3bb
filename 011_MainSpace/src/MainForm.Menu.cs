/*
 * Builds the main form's module navigation from the operator's rights. Load_menu takes the
 * top-level entries and adds one nav label to FrmButtons.panel_Nav and one main-menu item for
 * each. Load_next_level_menu fills each item's submenu and adds one button per child to
 * FrmButtons.panel_Main, recursing for deeper levels. Entries are filtered by program name,
 * software version and the shop-feature switch. The button handlers share isRelative and
 * FrmButtons.isEditMode: in edit mode clicks do nothing, and otherwise a left click either goes to
 * rightClick or opens the matching menu item.
 */
#pragma warning disable 1591

namespace MainSpace
{
    #region Using Directives

    using System;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using DevComponents.Editors;
    using Frame;
    using RightManage;
    using Common;
    using Parameters;

    #endregion

    /// <summary>
    /// Windows Form Class
    /// </summary>
    public partial class MainForm : Office2007Form, IInterAction
    {        
        # region Methods

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Load_menu(System.Windows.Forms.MenuStrip mainMenu, string operator_id, string programName)
        {
            //定义操作员的权限ID可返回空值
            os_Right tmpos;
            tmpos = Parameters.biz_Right.QueryMenuByLevel(operator_id, 1, programName);
            // A null or invalid rights result ends loading here, so the menu and panel_Nav stay as
            // they were.
            if (tmpos == null || !tmpos.isValid)
            {
                return;
            }
            // litnum counts only the labels actually placed, starting at 1, so the first label
            // sits at y 55 and the second at y 110. Skipped entries don't advance it, so the
            // labels leave no gaps.
            int litnum = 1;
            System.Windows.Forms.ToolStripMenuItem tmpToolStripMenuItem;

            for (int a = 0; a < tmpos.objs.Length; a++)
            {
                // An exception for one entry is caught below and loses only that entry; litnum is
                // not advanced for it.
                try
                {
                    // Only entries whose parent ID is -1 are handled here; their children come
                    // from Load_next_level_menu.
                    if (tmpos.objs[a].上级菜单ID != -1)
                        continue;

                    o_Right obj;
                    //直接定义，避免报错误[当操作员不存在的时候]
                    obj = tmpos.objs[a];
                    // The label is built before the filters below, so an entry they skip never
                    // reaches panel_Nav.
                    LabelX label = new LabelX();
                    label.Text = obj.菜单标题;
                    label.BackgroundImage = Frame.AllControlQulity.label_back.BackgroundImage;
                    HelpCommand.label_font(label);
                    label.MouseEnter += FrmButtons.btn_Nav_MouseEnter;
                    label.MouseLeave += FrmButtons.btn_Nav_MouseLeave;
                    label.Size = new Size(178, 48);
                    label.Click += FrmButtons.btn_ItemSet_Click;
                    //第一层菜单是固定的。
                    label.Location = new Point(7, 55 * litnum);
                    if (obj.菜单层次 != -1)
                    {
                        if (obj.菜单层次 == 1 || obj.菜单层次 >7)
                        {
                            tmpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem(obj.菜单标题, Frame.AllControlQulity.menu_img.Image,
                                         new EventHandler(menuItem_Click));
                        }
                        else
                        {
                            tmpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem(obj.菜单标题, Frame.AllControlQulity.menu_img.Image,
                                         new EventHandler(menuItem_Click));
                        }
                    }
                    else
                    {
                        tmpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem(obj.菜单标题, Frame.AllControlQulity.menu_img.Image,
                                         new EventHandler(menuItem_Click));
                    }
                    // An entry with a null program name passes every filter below.
                    if (obj.程序访问名称 != null)
                    {
                        if (obj.程序访问名称 == "FrmCustomerSalesUpdate")//暂时无盘点模块
                        {
                            continue;
                        }
                        //不想让普通查询员工看到
                        if (Frame.global_Set.en_版本名称 == en_软件版本.ver_标准版)
                        {
                            if (obj.菜单标题 == Frame.verystring.gys销售数据助手
                                || obj.菜单标题 == Frame.verystring.gys采购数据助手)
                            {
                                continue;
                            }
                        }

                        if (!global_Set.is_启用网店功能)
                        {
                            if (obj.程序访问名称 == "Frm_cjb_ft_测试")
                                continue;

                            if (obj.程序访问名称 == "Frm_AlibabaExcelSum"
                                || obj.程序访问名称 == "Frm_TempSellDownLoad_new"
                                || obj.程序访问名称 == "Frm_TempSellDownLoad")
                                continue;

                            // With shop features off, any program name containing "Sql" is hidden
                            // unless it also contains "MultiShopSql".
                            if (obj.程序访问名称.IndexOf("Sql") >= 0
                                && obj.程序访问名称.IndexOf("MultiShopSql") < 0)
                            {
                                continue;
                            }
                        }

                    }

                    // The right ID is kept in both Tag and MergeIndex of the top-level item.
                    tmpToolStripMenuItem.Tag = obj.权限ID;
                    tmpToolStripMenuItem.MergeIndex = obj.权限ID;

                    // A value of 1 marks an entry with a next level, whose children are loaded
                    // into this item's drop-down before it is added to the menu.
                    if (obj.是否显示菜单 == 1)
                    {//第1层菜单下面有下一层菜单；
                        Load_next_level_menu(tmpToolStripMenuItem, operator_id, obj.权限ID);
                    }

                    label.Text = obj.菜单标题;
                    // The label's Tag holds the program name, while the menu item's Tag holds the
                    // right ID.
                    label.Tag = obj.程序访问名称;

                    FrmButtons.panel_Nav.Controls.Add(label);
                    tmpToolStripMenuItem.Text = obj.菜单标题;

                    mainMenu.Items.Add(tmpToolStripMenuItem);
                    litnum++;
                }
                catch (Exception ex_objLoaoder)
                {

                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Load_next_level_menu(System.Windows.Forms.ToolStripMenuItem menuParent, string operator_id,int menu_parent_id)
        {
            os_Right tempOs;

            System.Windows.Forms.ToolStripMenuItem tmpmenu;
            // Returns without adding anything when the rights query for this parent gives nothing
            // valid.
            tempOs = Parameters.biz_Right.QueryMenuByParent(operator_id, menu_parent_id);
            if (tempOs == null || !tempOs.isValid)
            {
                return;
            }
            for (int a = 0; a < tempOs.objs.Length; a++)
            {
                var menuData = tempOs.objs[a];
                string menuName = menuData.菜单标题;

                
                string img_color = null;
                string interact_text = null;
                Frame.MyButton tmpbtn;
                tmpbtn = new Frame.MyButton();
               
                tmpbtn.Size = new Size(100, 100);
                tmpbtn.FlatStyle = FlatStyle.Flat;
                tmpbtn.MouseDown+=FrmButtons.button_MouseDown;
                tmpbtn.Click += btnTmp_Click;
                tmpbtn.MouseMove += FrmButtons.button_MouseMove;
                tmpbtn.Margin = new System.Windows.Forms.Padding(0);
              
                tmpbtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
                tmpbtn.FlatAppearance.BorderSize = 0;
                tmpbtn.TextAlign = ContentAlignment.MiddleCenter;

                tmpbtn.AutoUpdateUIDuringUserInteraction = true;
                tmpbtn.MouseHover += btnTmp_MouseHover;
                tmpbtn.MouseLeave += btnTmp_MouseLeave;
                tmpbtn.MouseUp += btnTmp_MouseUp;

                tmpbtn.Padding =( new System.Windows.Forms.Padding(0,30,60,5));
                // This 24x24 size replaces the 100x100 set above.
                tmpbtn.Size = new Size(24, 24);
                tmpbtn.Cursor = Cursors.Hand;
                tmpbtn.TextAlign = ContentAlignment.MiddleLeft;
                // A 是否显示按钮 value of 1 gives the "链接1" image; any other value gives "重要问题".
                tmpbtn.Image = menuData.是否显示按钮 == 1?
                    Lib.All_Image_List.UserManualImageList.Images["链接1"] :
                    Lib.All_Image_List.UserManualImageList.Images["重要问题"];
                tmpbtn.Resize_button();

                tmpbtn.Margin=new System.Windows.Forms.Padding(2);

                // With an Access database, children are added only when operator_id equals the
                // numeric text of Type_成本核算.加权平均法. Otherwise the button just built is dropped and
                // no submenu entry is made.
                if (Frame.global_Set.isAccessDatabase && operator_id != ((int)Frame.Type_成本核算.加权平均法).ToString())
                {
                    continue;
                }
                tmpmenu = new System.Windows.Forms.ToolStripMenuItem(menuName, null,
                                        new EventHandler(menuItem_Click));
                tmpmenu.Tag = menuData.权限ID;
                // An empty but non-null program name matches neither branch, so interact_text
                // stays null and the button gets no balloon.
                if (menuData.程序访问名称 != null && menuData.程序访问名称 != "")
                {
                    interact_text = menuData.功能说明;
                    img_color = menuData.按钮样式;

                    if (tmpbtn.Text == "")
                    {
                        tmpbtn.Text = menuName;

                    }

                }
                else if(menuData.程序访问名称==null)
                {//没有功能执行程序的菜单
                    interact_text = menuName;
                    tmpbtn.Text = menuName;
                    // Leaves img_color empty, so the balloon shows the menu name followed by a
                    // bare newline.
                    Load_system_img(menuName, out img_color);
                }

                tmpbtn.Tag = menuData.程序访问名称;

                if (!String.IsNullOrEmpty(interact_text))
                {
                    // The balloon caption puts the description on the first line and the button
                    // style text on the second.
                    balloonTip1.SetBalloonCaption(tmpbtn, interact_text + "\n" + img_color);
                }
                // Each child marked with 1 gets its own submenu, filled by this same method.
                if (menuData.是否显示菜单 == 1)//有下一层菜单
                {
                     Load_next_level_menu(tmpmenu, operator_id,menuData.权限ID);
                }

                // Buttons from every level below the top all go into the same panel_Main.
                FrmButtons.panel_Main.Controls.Add(tmpbtn);
                menuParent.DropDownItems.Add(tmpmenu);
                // menuItem_Click reads the right ID from MergeIndex.
                tmpmenu.MergeIndex = menuData.权限ID;
            }
        }

        /// <summary>
        /// A menu entry without a program has no picture of its own, so its balloon gets no
        /// picture line.
        /// </summary>
        private void Load_system_img(string menuName, out string img_color)
        {
            // An empty string, not null, so the caption concatenation still works.
            img_color = "";
        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnTmp_Click(object sender, EventArgs e)
        {
            // In edit mode the buttons are being arranged, so clicks open nothing.
            if (FrmButtons.isEditMode)
            {
                return;
            }

            try
            {
                MyButton btn = (MyButton)(sender);
                // A Click not raised with MouseEventArgs fails this cast, and the catch below ends
                // it without action.
                var ev = (MouseEventArgs)(e);

                if (ev.Button != System.Windows.Forms.MouseButtons.Left)
                {
                    return;
                }
                // When rightClick returns true, it has dealt with the button, so the menu item is
                // not opened.
                if (rightClick(btn, e))
                {
                    return;
                }
                // The button is mapped back to its menu item so that buttons and menu entries open
                // windows the same way.
                menuItem_Click(CommClass.GetToolStripMenuItemFromButton(btn), e);
            }
            catch { }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnTmp_MouseHover(object sender, EventArgs e)
        {
            // MouseHover fires only after the pointer rests on the button. A press and release
            // before that leaves isRelative false, so MouseUp does nothing.
            this.isRelative = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnTmp_MouseLeave(object sender, EventArgs e)
        {
            this.isRelative = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnTmp_MouseUp(object sender, EventArgs e)
        {
            // rightClick runs on release only when the hover flag is set and edit mode is off.
            if (FrmButtons.isEditMode || !this.isRelative)
            {
                return;
            }

            MyButton btn = (MyButton)sender;
            rightClick(btn,e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void contextMenuStrip1_MouseLeave(object sender, EventArgs e)
        {
            // The strip hides as soon as the pointer leaves it; the sender must be a
            // ContextMenuStrip or the cast throws.
            System.Windows.Forms.ContextMenuStrip menu = (System.Windows.Forms.ContextMenuStrip)sender;
            menu.Visible = false;
        }
    }
}
#pragma warning restore 1591
