/*
 * Builds the main window's menu bar from permission rows and handles the draggable function
 * buttons on its panels. Init_MenuStrip queries the top-level menu rows and passes each one to
 * LoadChildMenu, which recursively adds children down to level three, filtering them by user
 * priority and an enabled flag. tsi_Click cuts the trailing access-key group from a clicked item's
 * caption. The button mouse handlers share state stored on each MyButton (isRoule, isClickRoule,
 * tempPunsh): entering either shows a balloon description or undocks the button, pressing records
 * the grab point, moving drags it, and leaving redocks it. A long run of static helpers each
 * forwards a single property read, property write or library call.
 */
using System;
using System.Diagnostics;

using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using Common;
using Frame;
using Parameters;

using DevComponents.DotNetBar;
using System.Security.Permissions;
using RightManage;
using System.IO;
using System.Data;

namespace MainSpace
{
    /// <summary>
    /// 主窗口
    /// </summary>
    public partial class MainForm : DevComponents.DotNetBar.Office2007Form, Frame.IInterAction
    {
        #region 变量
        /// <summary>
        /// 用户名
        /// </summary>
        string txbUserID = "";
        /// <summary>
        /// 密码
        /// </summary>
        string txbPassword = "";
        #endregion

        #region 属性
        /// <summary>
        /// Holds panel1 through panel21 in that order, filled by the constructor, so index k refers
        /// to panel k+1 and valid indexes run from 0 to 20.
        /// </summary>
        List<Panel> panelList;
        Size startsize;
        /// <summary>
        /// 当前正处于新建或调出的窗口
        /// </summary>
        ChildBaseForm currentWorkChildWindow;
        List<ChildBaseForm> openForms;
        System.Windows.Forms.Timer timer;
        System.Windows.Forms.Timer autoUpdateTimer;
        /// <summary>
        /// 当前选中功能
        /// </summary>
        o_Right currentSelectORight;
        #endregion
        /// <summary>
        /// 消息处理事件对象
        /// </summary>
        public event EventHandler<EventArgs> OnMessage;

        #region MainForm()
        /// <summary>
        /// 主窗口。
        /// </summary>
        public MainForm()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();

            // This runs after InitializeComponent because the designer creates panel1 to panel21
            // there; adding them earlier would store nulls.
            panelList = new List<Panel>();
            panelList.Add(panel1);
            panelList.Add(panel2);
            panelList.Add(panel3);
            panelList.Add(panel4);
            panelList.Add(panel5);
            panelList.Add(panel6);
            panelList.Add(panel7);
            panelList.Add(panel8);
            panelList.Add(panel9);
            panelList.Add(panel10);
            panelList.Add(panel11);
            panelList.Add(panel12);
            panelList.Add(panel13);
            panelList.Add(panel14);
            panelList.Add(panel15);
            panelList.Add(panel16);
            panelList.Add(panel17);
            panelList.Add(panel18);
            panelList.Add(panel19);
            panelList.Add(panel20);
            panelList.Add(panel21);
        }
        #endregion

        /// <summary>
        /// Created only by Click_TSI when it is called with the name tsi新建; until then this field
        /// and the other tsi fields below are null.
        /// </summary>
        ToolStripMenuItem tsi新建;

        ToolStripMenuItem tsi系统;

        /// <summary>
        /// The 文本 and 图片 items get captions with (&amp;letter) access keys, which tsi_Click removes
        /// from the text when the item is clicked.
        /// </summary>
        ToolStripMenuItem tsi文本;
        ToolStripMenuItem tsi文本_新建;
        ToolStripMenuItem tsi文本_failed内容;
        ToolStripMenuItem tsi文本_success内容;

        ToolStripMenuItem tsi图片;
        ToolStripMenuItem tsi图片_新建;
        ToolStripMenuItem tsi图片_新建_完整版;
        ToolStripMenuItem tsi图片_简洁版;
        ToolStripMenuItem tsi图片_下标版;
        ToolStripMenuItem tsi图片_预_得业务;
        ToolStripMenuItem tsi图片_预_得价格;


        ToolStripMenuItem tsi原料;

        ToolStripProgressBar myProgressBar;//状态栏进度条控件
        /// <summary>
        /// Shared by the mouse handlers: MyButton_MouseEnter sets a button's description text on
        /// it, while MouseMove, MouseDown and MouseLeave clear the text on the button's parent
        /// panel.
        /// </summary>
        private DevComponents.DotNetBar.BalloonTip balloonTip;

        #region Init_MenuStrip
        /// <summary>
        /// 初始化菜单
        /// </summary>
        void Init_MenuStrip()
        {
            // Clearing first means that calling Init_MenuStrip again rebuilds the menu instead of
            // appending a second copy of every entry.
            this.menuStrip.Items.Clear();
            

            // Click_TSI builds items only for the exact name tsi新建; for the name passed here it
            // returns at once.
            Click_TSI("tsi" + "功能", new EventHandler(tsi_Click));
            // The three preset components are used as red, green and blue; Color.FromArgb throws
            // ArgumentException if any of them is outside 0 to 255.
            menuStrip.BackColor = Color.FromArgb(Parameters.My_System.preColorSet.color1, Parameters.My_System.preColorSet.color2, Parameters.My_System.preColorSet.color3);
            // Top-level rows use the parent key _0 at level 1; child rows are looked up with an
            // underscore followed by the parent's n_right_sn.
            DataRow[] r = biz_Right.QueryMenuByParent("_0", 1);
            o_Right o;
            int barComIndex;
            int count = 0;
            for (int dr_i = 0; dr_i < r.Length; dr_i++)
            {
                o = biz_Right.Select_oByID(r[dr_i]["n_right_sn"].ToString());
                // Rows with no matching right object are skipped, and count is not increased for
                // them. Unlike LoadChildMenu, top-level entries are not filtered by user priority
                // or by the enabled flag.
                if (o == null) continue;
                // Items.Count minus count equals the number of items that were on the strip before
                // the loop, so every new item goes in at that same index, ahead of the items
                // inserted earlier. The strip was cleared, so that index is 0: rows A, B, C end up
                // displayed as C, B, A.
                barComIndex = menuStrip.Items.Count - count;
                menuStrip.Items.Insert(barComIndex, new ToolStripMenuItem(o.菜单名称));
                count++;
                (menuStrip.Items[barComIndex] as ToolStripMenuItem).ForeColor = Control.DefaultForeColor;
                // Children start at level 2. LoadChildMenu stops after level 3, so the menu is at
                // most three levels deep.
                LoadChildMenu((menuStrip.Items[barComIndex] as ToolStripMenuItem), "_" + r[dr_i]["n_right_sn"], 2);
            }
        }

        /// <summary>
        /// 递归载入菜单
        /// </summary>
        /// <param name="parenttsi"></param>
        /// <param name="parentID"></param>
        /// <returns></returns>
        private void LoadChildMenu(ToolStripMenuItem parenttsi, string parentID, int GenenCount)
        {
            // Depth guard: levels 2 and 3 are loaded, and a call with 4 returns at once. This also
            // ends the recursion even if the data holds deeper rows or rows that point back to an
            // ancestor.
            if (GenenCount > 3)//菜单层级
            {
                return;
            }

            DataRow[] r = biz_Right.QueryMenuByParent(parentID, GenenCount);
            o_Right o;
            ToolStripMenuItem tsi;
            for (int dr_i = 0; dr_i < r.Length; dr_i++)
            {
                o = biz_Right.Select_oByID(r[dr_i]["n_right_sn"].ToString());
                if (o == null) continue;

                // Hides items whose n_right_seq is greater than the logged-in user's priority. For
                // example, seq 5 with priority 3 is skipped, while seq 3 is shown.
                if (Frame.DataType.strToInt(r[dr_i]["n_right_seq"].ToString()) > Parameters.My_System.UserPriority) continue;

                // Items whose 是否可用 is 0 are left out, and so are all of their descendants, because
                // the recursive call below is never reached for them.
                if (o.是否可用 == 0) continue;

                // Each kept item gets the default control text color, the same as the top-level
                // items.
                tsi = new ToolStripMenuItem(o.菜单名称);
                tsi.ForeColor = Control.DefaultForeColor;
                Click_TSI("tsi" + r[dr_i]["n_right_sn"], new EventHandler(tsi_Click));
                parenttsi.DropDownItems.Add(tsi);
                // Recurses with the child's own key one level deeper, so the new item becomes the
                // parent of its own query results.
                LoadChildMenu(tsi, "_" + r[dr_i]["n_right_sn"], GenenCount + 1);
            }
        }

        /// <summary>
        /// 用于菜单实例化对象并绑定至对象事件
        /// </summary>
        /// <param name="name"></param>
        /// <param name="ev"></param>
        void Click_TSI(string name, EventHandler ev)
        {
            // Only the exact name tsi新建 builds anything; every other name returns with nothing
            // changed. When it matches, each item is created anew with the same handler, replacing
            // any instances these fields held before.
            if (name == "tsi新建")
            {
                tsi新建 = new ToolStripMenuItem("新建(&N)");
                tsi新建.Click += ev;
                tsi系统 = new ToolStripMenuItem("系统(&S)");
                tsi系统.Click += ev;

                tsi文本 = new ToolStripMenuItem("文本(&B)");
                tsi文本.Click += ev;
                tsi文本_新建 = new ToolStripMenuItem("新建(&N)");
                tsi文本_新建.Click += ev;
                tsi文本_failed内容 = new ToolStripMenuItem("failed弹出内容(&T)");
                tsi文本_failed内容.Click += ev;
                tsi文本_success内容 = new ToolStripMenuItem("success成功内容(&I)");
                tsi文本_success内容.Click += ev;
                tsi图片 = new ToolStripMenuItem("图片(&W)");
                tsi图片.Click += ev;

                tsi图片_新建 = new ToolStripMenuItem("新建(&N)");
                tsi图片_新建.Click += ev;

                tsi图片_新建_完整版 = new ToolStripMenuItem("产品名称新建(&T)");
                tsi图片_新建_完整版.Click += ev;

                tsi图片_简洁版 = new ToolStripMenuItem("简洁版(&L)");
                tsi图片_简洁版.Click += ev;

                tsi图片_下标版 = new ToolStripMenuItem("下标版(&T)");
                tsi图片_下标版.Click += ev;

                tsi图片_预_得业务 = new ToolStripMenuItem("预-得业务(&Y)");
                tsi图片_预_得业务.Click += ev;

                tsi图片_预_得价格 = new ToolStripMenuItem("预-得价格(&J)");
                tsi图片_预_得价格.Click += ev;


                tsi原料 = new ToolStripMenuItem("原料(&Y)");
                tsi原料.Click += ev;

            }
        }
        #endregion

        #region tsi_Click 菜单事件处理，调用相应功能
        /// <summary>
        /// On every click this clears the current work child window, then shortens the clicked
        /// item's caption by cutting a trailing access-key group. Example: 新建(&amp;N) has (&amp; at
        /// index 2 and its first ) at the last index, 5, so the text becomes 新建.
        /// </summary>
        private void tsi_Click(object sender, EventArgs e)
        {
            currentWorkChildWindow = null;

            ToolStripItem item = (ToolStripItem)sender;
            // Empty text stops here, which also keeps the Substring(0, 1) below from throwing.
            if (item.Text == "") return;
            // Captions that begin with & are left unchanged.
            if (item.Text.Substring(0, 1) == "&") return;
            if (item.Text.IndexOf("(&") != -1)
            {
                // IndexOf finds the first ), so the cut happens only when that first ) is the last
                // character; a caption such as a)b(&C) keeps its full text.
                if (item.Text.IndexOf(")") == item.Text.Length - 1)
                {
                    // This changes the item's Text for good, so a later click finds no (& and
                    // leaves the caption alone.
                    item.Text = item.Text.Substring(0, item.Text.IndexOf("(&"));
                }
            }
        }
        #endregion

        #region SetButtonImage_ReSetAppearance(MyButton myButton)

        #region 取得按钮对应的图片
        /// <summary>
        /// Picks an icon for the button by its name from the Image folder under the application's
        /// startup path, then lays the button out with the image on top and the text below.
        /// </summary>
        private void SetButtonImage_ReSetAppearance(MyButton myButton)
        {
            Image image = null;
            //取得按钮对应的图片
            string imageName = "";
            // Several names share product.png, and any name not listed falls through to other.png,
            // so every branch sets a non-empty file name.
            switch (myButton.Name)
            {
                case "o_Right_00000044":
                    imageName = "error" + ".png";
                    break;
                case "o_Right_00000045":
                    imageName = "product" + ".png";
                    break;
                case "o_Right_00000046":
                    imageName = "p_Create_jianjiebankuai" + ".png";
                    break;
                case "o_Right_00000047":
                    imageName = "p_Update_update" + ".png";
                    break;
                case "o_Right_00000048":
                    imageName = "product" + ".png";
                    break;
                case "o_Right_00000049":
                    imageName = "p_test_fabric_t1" + ".png";
                    break;
                case "o_Right_00000050":
                    imageName = "s_test_yuan_t1" + ".png";
                    break;
                case "o_Right_00000051":
                    imageName = "o_test_product_t1" + ".png";
                    break;
                case "o_Right_00000052":
                    imageName = "product" + ".png";
                    break;
                case "o_Right_00000053":
                    imageName = "p_update_changemeng_t1" + ".png";
                    break;
                case "o_Right_00000054":
                    imageName = "product" + ".png";
                    break;
                case "o_Right_00000055":
                    imageName = "p_update_new" + ".png";
                    break;
                case "o_Right_00000056":
                    imageName = "s_update_yuan_t1" + ".png";
                    break;
                case "o_Right_00000057":
                    imageName = "price_new_t1" + ".png";
                    break;
                case "o_Right_00000058":
                    imageName = "price_confirm_t1" + ".png";
                    break;
                case "o_Right_00000059":
                    imageName = "success" + ".png";
                    break;
                case "o_Right_00000060":
                    imageName = "price_other_t1" + ".png";
                    break;
                default://其他用
                    imageName = "other" + ".png";
                    break;
            }
            if (imageName != "")
            {
                string imageStr = Application.StartupPath + "\\Image\\" + imageName;
                // A missing file leaves image as null, instead of letting Image.FromFile throw
                // FileNotFoundException.
                if (!File.Exists(imageStr))
                {
                    image = null;
                }
                else
                {
                    // Image.FromFile keeps the file open for as long as the image is in use.
                    image = Image.FromFile(imageStr);
                }
            }
            if (image == null)
            {
                // A zero ImageSize is used when no image file was found, so only the text is laid
                // out.
                myButton.ImageSize = new Size(0, 0);
            }
            else
            {
                myButton.Image = image;
                // Images that were found are shown at 60 by 60 pixels.
                myButton.ImageSize = new Size(60, 60);
            }
            //设置按钮外观和布局
            myButton.ImageAlign = ContentAlignment.TopCenter;
            myButton.TextAlign = ContentAlignment.BottomCenter;

        }
        #endregion
        #endregion

        #region 控件事件

        #region MyButton_MouseEnter(object sender, EventArgs e) 鼠标进入按钮
        /// <summary>
        /// Shows the first sentence of the button's description as a balloon, or, when there is no
        /// such sentence, prepares the button for dragging.
        /// </summary>
        void MyButton_MouseEnter(object sender, EventArgs e)
        {
            MyButton mb = (sender as MyButton);
            // Buttons whose ButtonRightNumber fails MyMaterialRoule.ExistsRight get neither a
            // balloon nor the drag setup.
            if (MyMaterialRoule.ExistsRight(mb.ButtonRightNumber) == false)
            {
                return;
            }

            // labelNumber indexes biz_Right.oSelectedList, and the search is for the full-width
            // stop 。 in that entry's 功能说明.
            int index = Parameters.biz_Right.oSelectedList[mb.labelNumber].功能说明.IndexOf("。");
            // Only a stop after the first character counts. A result of -1 (no stop) or 0
            // (description starts with the stop) falls through to the drag setup below. Example:
            // 新建产品。用于录入 has the stop at index 4, so the balloon shows 新建产品。, five characters.
            if (index > 0)
            { 
                toolTip_功能.RemoveAll();
                // DefaultFont is set on the BalloonTip type, so it changes the default for every
                // balloon, not only this button's.
                DevComponents.DotNetBar.BalloonTip.DefaultFont = new System.Drawing.Font("微软雅黑", 12);
                balloonTip.SetBalloonCaption((sender as MyButton), "");
                balloonTip.SetBalloonText((sender as MyButton), Parameters.biz_Right.oSelectedList[mb.labelNumber].功能说明.Substring(0, index+1).ToString());
                return;
            }
            ((sender as MyButton).Parent as Panel).Dock = DockStyle.None;
            (sender as MyButton).Dock = DockStyle.None;
            (sender as MyButton).isRoule = true;
            (sender as MyButton).BringToFront();
        }
        #endregion

        #region MyButton_MouseUp(object sender, MouseEventArgs e) 鼠标松开按钮
        /// <summary>
        /// Restores the arrow cursor that MyButton_MouseDown changed to a hand.
        /// </summary>
        void MyButton_MouseUp(object sender, MouseEventArgs e)
        {
            Cursor = Cursors.Arrow;
        }
        #endregion

        #region MyButton_MouseHover(object sender, EventArgs e) 鼠标停止在活动按钮
        void MyButton_MouseHover(object sender, EventArgs e)
        {

        }
        #endregion

        #region MyButton_MouseMove(object sender, MouseEventArgs e) 鼠标在活动按钮移动
        /// <summary>
        /// Clears the balloon text on the parent panel, then moves the button while isClickRoule is
        /// set.
        /// </summary>
        void MyButton_MouseMove(object sender, MouseEventArgs e)
        {
            balloonTip.SetBalloonText(((sender as MyButton).Parent as Panel), "");
            MyButton myButton = (sender as MyButton);
            
            // Changes to Location show up only while the button is undocked, which
            // MyButton_MouseEnter arranges when there is no balloon text to show.
            if (myButton.isClickRoule == true)
            {
                // e.Location is relative to the button, so adding its offset from the grab point
                // tempPunsh keeps that point under the cursor. Example: a button at (100, 50)
                // grabbed at (10, 10), with the mouse now at (15, 12) inside it, moves to (105,
                // 52), and the next event measures from there.
                myButton.Location = new Point(myButton.Location.X + e.Location.X - myButton.tempPunsh.X,
                                               myButton.Location.Y + e.Location.Y - myButton.tempPunsh.Y);
            }
        }
        #endregion

        #region MyButton_MouseDown(object sender, MouseEventArgs e) 鼠标在按钮上按下
        void MyButton_MouseDown(object sender, MouseEventArgs e)
        {
            // The cursor turns to a hand for every mouse button, including the right one, because
            // this runs before the right-button check.
            Cursor = Cursors.Hand;

            MyButton myButton = (sender as MyButton);
            // Right clicks return before any drag state is recorded, so they never start a move.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                return;
            }
            toolTip_功能.RemoveAll();
            balloonTip.SetBalloonText(((sender as MyButton).Parent as Panel), "");
            // Marks the drag as started and stores the press point in button coordinates;
            // MyButton_MouseMove reads both values.
            myButton.isClickRoule = true;
            myButton.tempPunsh = e.Location;
        }
        #endregion

        #region MyButton_MouseLeave(object sender, EventArgs e)离开按钮与活动窗口
        void MyButton_MouseLeave(object sender, EventArgs e)
        {
            balloonTip.SetBalloonText(((sender as MyButton).Parent as Panel), "");
            toolTip_功能.RemoveAll();
            //获得按钮路径
            MyButton myButton = (sender as MyButton);
            // Leaving the button ends the hover state and redocks it, which also snaps a dragged
            // button back into its panel.
            RecoverParent_FromButtonEvent(myButton);
        }

        /// <summary>
        /// 恢复按钮的父容器
        /// </summary>
        /// <param name="myButton"></param>
        private void RecoverParent_FromButtonEvent(MyButton myButton)
        {
            // The biz_Right.oSelectedList entry for this labelNumber holds the panel. When that
            // panel is null, neither the panel nor the button is redocked, but isRoule is still
            // cleared.
            if (Parameters.biz_Right.oSelectedList[(int)myButton.labelNumber].panel != null)
            {
                (Parameters.biz_Right.oSelectedList[(int)myButton.labelNumber].panel).Dock = DockStyle.Fill;
                // Dock Fill hands size and location back to the layout, undoing any offset set
                // while dragging.
                myButton.Dock = DockStyle.Fill;
            }
            myButton.isRoule = false;
        }
        #endregion

        #region contextMenuStrip_button(int k, Point mousePoint)	按钮右键工作区菜单
        /// <summary>
        /// 显示功能说明
        /// </summary>
        /// <param name="k">标记</param>
        private void contextMenuStrip_button(int k, Point mousePoint)
        {
        }

        #region contextMenuStrip15(string 功能说明)	显示功能说明
        /// <summary>
        /// Builds a single menu item that shows a function description, sized from 内容长度 and cut to
        /// 1.8 times that many characters.
        /// </summary>
        private ToolStripMenuItem contextMenuStrip15(string 功能说明)
        {
            ToolStripMenuItem отменаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();

            отменаToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(205)))), ((int)(((byte)(227)))));
            отменаToolStripMenuItem.Font = new System.Drawing.Font("微软雅黑", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            отменаToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            отменаToolStripMenuItem.Name = "отменаToolStripMenuItem";
            отменаToolStripMenuItem.Overflow = System.Windows.Forms.ToolStripItemOverflow.AsNeeded;
            int i = 内容长度;
            // The width grows by 30 per unit of 内容长度, plus 15; for example, 内容长度 10 gives a 315 by
            // 36 item.
            отменаToolStripMenuItem.Size = new System.Drawing.Size(i * 30 + 15, 36);
            отменаToolStripMenuItem.Tag = 32;

            string str = 功能说明;
            // Example: with 内容长度 10 the limit is 18, so a 25-character description becomes its
            // first 18 characters plus ..., while an 18-character one is kept whole. The cast
            // truncates, so 内容长度 7 gives a limit of 12.6 but a cut at 12.
            if (功能说明.Length > 内容长度 * 1.8)
            {
                //截取成1.8行的字数
                str = 功能说明.Substring(0, (int)(内容长度 * 1.8)) + "...";
                отменаToolStripMenuItem.Text = str;
                return отменаToolStripMenuItem;
            }
            отменаToolStripMenuItem.Text = str;
            return отменаToolStripMenuItem;
        }
        #endregion
        #endregion

        #endregion

        #region 辅助方法
        /// <summary>
        /// Every helper in this region is a static one-line wrapper that forwards to a single
        /// property, event or method and adds no checks, so null arguments and out-of-range values
        /// behave exactly as they do in the wrapped call.
        /// </summary>
        internal static void AddClick(Control control, EventHandler handler)
        {
            control.Click += handler;
        }

        internal static void AddMouseEnter(Control control, EventHandler handler)
        {
            control.MouseEnter += handler;
        }

        internal static void SetParent(Control control, Control parent)
        {
            control.Parent = parent;
        }

        /// <summary>
        /// Runs the same query that Init_MenuStrip and LoadChildMenu use (parent key _0 at level 1
        /// for the top level) and returns the rows typed as object.
        /// </summary>
        internal static object GetMenuRows(string parentID, int level)
        {
            return Parameters.biz_Right.QueryMenuByParent(parentID, level);
        }

        internal static object GetCostAccountingText()
        {
            return Frame.global_Set.str_成本核算;
        }

        internal static string GetItemText(ToolStripItem item)
        {
            return item.Text;
        }

        internal static int GetMenuLevel(o_Right right)
        {
            return right.菜单层次;
        }

        internal static void SetButtonText(MyButton button, string text)
        {
            button.ButtonText = text;
        }

        internal static object GetLinkedFunctionID(o_Right right)
        {
            return right.关联功能ID;
        }

        internal static void SetLabelClickHandler(MyButton button, EventHandler handler)
        {
            button.labelClickHanderl = handler;
        }

        internal static void SetIsRoule(MyButton button, bool value)
        {
            button.isRoule = value;
        }

        internal static int GetButtonX(o_Right right)
        {
            return right.按钮坐标_X;
        }

        internal static int GetButtonY(o_Right right)
        {
            return right.按钮坐标_Y;
        }

        internal static void AddMouseMove(Control control, MouseEventHandler handler)
        {
            control.MouseMove += handler;
        }

        internal static void AddMouseDown(Control control, MouseEventHandler handler)
        {
            control.MouseDown += handler;
        }

        internal static void AddMouseUp(Control control, MouseEventHandler handler)
        {
            control.MouseUp += handler;
        }

        internal static bool GetIsRoule(MyButton button)
        {
            return button.isRoule;
        }

        internal static void AddMouseHover(Control control, EventHandler handler)
        {
            control.MouseHover += handler;
        }

        internal static object GetFunctionDescription(o_Right right)
        {
            return right.功能说明;
        }

        /// <summary>
        /// Returns -1 when value is absent and 0 when value is empty.
        /// </summary>
        internal static int IndexOfText(string text, string value)
        {
            return text.IndexOf(value);
        }

        /// <summary>
        /// Throws ArgumentOutOfRangeException when start plus length runs past the end of text.
        /// </summary>
        internal static string SubstringOf(string text, int start, int length)
        {
            return text.Substring(start, length);
        }

        internal static void SetBalloonCaption(DevComponents.DotNetBar.BalloonTip tip, Control control, string caption)
        {
            tip.SetBalloonCaption(control, caption);
        }

        internal static string SubstringFrom(string text, int start)
        {
            return text.Substring(start);
        }

        /// <summary>
        /// Replaces every occurrence; an empty oldValue throws ArgumentException.
        /// </summary>
        internal static string ReplaceText(string text, string oldValue, string newValue)
        {
            return text.Replace(oldValue, newValue);
        }

        internal static void SetBalloonText(DevComponents.DotNetBar.BalloonTip tip, Control control, string text)
        {
            tip.SetBalloonText(control, text);
        }

        internal static void SetButtonImage(MyButton button, Image image)
        {
            button.Image = image;
        }

        internal static object GetButtonStyle(o_Right right)
        {
            return right.按钮样式;
        }

        internal static void SetButtonImageSize(MyButton button, Size size)
        {
            button.ImageSize = size;
        }

        internal static void SetWidth(Control control, int width)
        {
            control.Width = width;
        }

        internal static void SetHeight(Control control, int height)
        {
            control.Height = height;
        }

        internal static void SetButtonImageAlign(MyButton button, ContentAlignment alignment)
        {
            button.ImageAlign = alignment;
        }

        internal static void SetButtonTextAlign(MyButton button, ContentAlignment alignment)
        {
            button.TextAlign = alignment;
        }

        internal static string TrimText(string text)
        {
            return text.Trim();
        }

        internal static void BringControlToFront(Control control)
        {
            control.BringToFront();
        }

        internal static MouseButtons GetMouseButton(MouseEventArgs e)
        {
            return e.Button;
        }

        internal static bool GetIsClickRoule(MyButton button)
        {
            return button.isClickRoule;
        }

        internal static object GetTag(Control control)
        {
            return control.Tag;
        }

        internal static void SetDropDownVisible(ToolStripDropDown dropDown, bool visible)
        {
            dropDown.Visible = visible;
        }

        /// <summary>
        /// Converts a point from the control's client coordinates to screen coordinates, which is
        /// the form ShowDropDown below expects.
        /// </summary>
        internal static Point ToScreen(Control control, Point point)
        {
            return control.PointToScreen(point);
        }

        internal static Point GetLocation(Control control)
        {
            return control.Location;
        }

        internal static int GetWidth(Control control)
        {
            return control.Width;
        }

        internal static void AddVisibleChanged(Control control, EventHandler handler)
        {
            control.VisibleChanged += handler;
        }

        internal static int GetHeight(Control control)
        {
            return control.Height;
        }

        internal static Control GetParent(Control control)
        {
            return control.Parent;
        }

        /// <summary>
        /// ToolStripDropDown.Show(Point) takes screen coordinates.
        /// </summary>
        internal static void ShowDropDown(ToolStripDropDown dropDown, Point point)
        {
            dropDown.Show(point);
        }

        internal static bool IsDropDownVisible(ToolStripDropDown dropDown)
        {
            return dropDown.Visible;
        }

        /// <summary>
        /// Adjacent separators produce empty strings in the result.
        /// </summary>
        internal static string[] SplitText(string text, char[] separators)
        {
            return text.Split(separators);
        }

        internal static void SetItemEnabled(ToolStripItem item, bool enabled)
        {
            item.Enabled = enabled;
        }

        internal static void SetItemBackColor(ToolStripItem item, Color color)
        {
            item.BackColor = color;
        }

        /// <summary>
        /// Returns -1 when the character is absent.
        /// </summary>
        internal static int LastIndexOfChar(string text, char value)
        {
            return text.LastIndexOf(value);
        }

        internal static object SelectRightByID(db_Right db, string id)
        {
            return db.Select_oByID(id);
        }

        internal static bool MapRights(os_Right rights, DataSet ds)
        {
            return rights.Mapping(ds);
        }

        /// <summary>
        /// Blocks until the form is closed, then returns its DialogResult.
        /// </summary>
        internal static DialogResult ShowFormDialog(Form form)
        {
            return form.ShowDialog();
        }

        internal static void ShowMessage(string message)
        {
            Common.CommonFunction.MessageBox(message);
        }

        internal static int GetMergeIndex(ToolStripItem item)
        {
            return item.MergeIndex;
        }

        internal static int GetRightIndex(os_Right rights, int number)
        {
            return rights.GetIndex(number);
        }

        internal static object GetSystemFunction(o_Right right)
        {
            return right.系统功能;
        }

        internal static object GetProgramAccessName(o_Right right)
        {
            return right.程序访问名称;
        }

        internal static object GetDllName(o_Right right)
        {
            return right.DLL名称;
        }

        internal static object GetMultiWindowLimit(o_Right right)
        {
            return right.多窗口限制;
        }

        internal static TabItem GetTab(TabsCollection tabs, int index)
        {
            return tabs[index];
        }

        internal static string GetTabText(TabItem tab)
        {
            return tab.Text;
        }

        internal static void SetSelectedTab(TabStrip tabStrip, TabItem tab)
        {
            tabStrip.SelectedTab = tab;
        }

        internal static Form[] GetMdiChildren(Form form)
        {
            return form.MdiChildren;
        }

        internal static void ActivateForm(Form form)
        {
            form.Activate();
        }

        internal static int GetCollectionCount(CollectionBase collection)
        {
            return collection.Count;
        }

        internal static object GetCommand(string dllName, string accessName)
        {
            return Frame.CommandGenerator.GetCommand(dllName, accessName);
        }

        internal static object GetExtraInfo(o_Right right)
        {
            return right.附加信息;
        }

        internal static int GetIsMdiWindow(o_Right right)
        {
            return right.是否MDI窗口;
        }

        internal static int GetIsModalWindow(o_Right right)
        {
            return right.是否模式窗口;
        }

        internal static void ExecuteCommand(Frame.ICommand command, object sender, Frame.ControlParameters parameters)
        {
            command.Execute(sender, parameters);
        }

        internal static Image GetThumbnail(Image image, int width, int height, Image.GetThumbnailImageAbort callback, IntPtr callbackData)
        {
            return image.GetThumbnailImage(width, height, callback, callbackData);
        }

        internal static object GetTabTag(TabItem tab)
        {
            return tab.Tag;
        }

        internal static object GetFormLimitString(db_Right db, string id)
        {
            return db.getFormLimitStr(id);
        }

        /// <summary>
        /// int.Parse throws FormatException for non-numeric text and OverflowException for values
        /// outside the int range.
        /// </summary>
        internal static int ParseInt(string text)
        {
            return int.Parse(text);
        }

        internal static object RightString(string text, int length)
        {
            return Frame.MyString.RightStr(text, length);
        }

        internal static int StringToInt(string text)
        {
            return Frame.DataType.strToInt(text);
        }

        internal static bool IsControlDisposed(Control control)
        {
            return control.IsDisposed;
        }

        /// <summary>
        /// Throws ArgumentOutOfRangeException for an index outside 0 to Count - 1.
        /// </summary>
        internal static void RemoveAtIndex(CollectionBase collection, int index)
        {
            collection.RemoveAt(index);
        }

        internal static IEnumerator GetCollectionEnumerator(CollectionBase collection)
        {
            return collection.GetEnumerator();
        }

        internal static string GetTabName(TabItem tab)
        {
            return tab.Name;
        }

        internal static Rectangle GetCloseButtonBounds(TabItem tab)
        {
            return tab.CloseButtonBounds;
        }

        internal static int GetMouseX(MouseEventArgs e)
        {
            return e.X;
        }

        internal static int GetMouseY(MouseEventArgs e)
        {
            return e.Y;
        }

        internal static bool IsControlVisible(Control control)
        {
            return control.Visible;
        }

        internal static Size GetClientSize(Form form)
        {
            return form.ClientSize;
        }

        internal static void SetFormSize(Form form, Size size)
        {
            form.Size = size;
        }

        internal static int GetControlWidth(Control control)
        {
            return control.Width;
        }

        internal static int GetLeft(Control control)
        {
            return control.Left;
        }

        /// <summary>
        /// Height in pixels of a standard window title bar, taken from the system settings.
        /// </summary>
        internal static int GetCaptionHeight()
        {
            return SystemInformation.CaptionHeight;
        }

        internal static int GetTop(Control control)
        {
            return control.Top;
        }

        internal static DialogResult ShowMessageBox(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return System.Windows.Forms.MessageBox.Show(text, caption, buttons, icon);
        }

        /// <summary>
        /// When given a FormClosing event's arguments, passing true keeps the form open.
        /// </summary>
        internal static void SetCancel(CancelEventArgs e, bool cancel)
        {
            e.Cancel = cancel;
        }

        internal static bool ClearAllBusyStates()
        {
            return Parameters.My_System.忙状态控制.ClearAll_忙状态();
        }

        internal static object GetMachineSerialNumber()
        {
            return Safety.Get_本机序列号();
        }

        internal static bool LogoutComputer(string serialNumber)
        {
            return Parameters.biz_ComputerLogin.ComputerLogout(serialNumber);
        }

        internal static void WriteAppLog(string message, bool flag)
        {
            Frame.SaveLog.Write_App(message, flag);
        }

        internal static bool SaveRegistryValue(string root, string path, string name, string value)
        {
            return Frame.CommonX.SaveReg(root, path, name, value);
        }

        internal static object GetPrintCompanyName()
        {
            return Frame.global_Set.printCompanyName;
        }

        internal static void SetRibbonWindowState(Office2007RibbonForm form, FormWindowState state)
        {
            form.WindowState = state;
        }

        internal static object LoadRegistryValue(string root, string path, string name, string defaultValue)
        {
            return Frame.CommonX.LoadReg(root, path, name, defaultValue);
        }

        internal static void PerformItemClick(PopupItemControl control)
        {
            control.PerformClick();
        }

        /// <summary>
        /// Strict comparison: two equal times give false.
        /// </summary>
        internal static bool IsEarlier(DateTime first, DateTime second)
        {
            return first < second;
        }

        /// <summary>
        /// RunWorkerAsync throws InvalidOperationException if the worker is already busy.
        /// </summary>
        internal static void StartWorker(BackgroundWorker worker)
        {
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Process.Start can return null when no new process is started, for example when an
        /// existing process is reused.
        /// </summary>
        internal static object StartProcess(string fileName)
        {
            return Process.Start(fileName);
        }

        internal static void ArrangeMdi(Form form, MdiLayout layout)
        {
            form.LayoutMdi(layout);
        }

        internal static object CheckServerLogin()
        {
            return Frame.ServerRegCheck.IsAllow_Login_服务器登录验证();
        }

        /// <summary>
        /// Blocks the calling thread; on the UI thread the window stops repainting and responding
        /// for that time.
        /// </summary>
        internal static void SleepFor(int milliseconds)
        {
            System.Threading.Thread.Sleep(milliseconds);
        }

        /// <summary>
        /// Application.DoEvents processes pending window messages, so other event handlers on this
        /// form can run before it returns.
        /// </summary>
        internal static void ProcessEvents()
        {
            Application.DoEvents();
        }

        internal static bool CheckFenverelCode()
        {
            return Frame.fenverel_Code.fenverelCode();
        }

        internal static bool TestRegistrationCode(Frm_UseReg form)
        {
            return form.test_code();
        }

        internal static int TestInstallDate(Frm_UseReg form)
        {
            return form.testInstallDateOk();
        }
        #endregion
    }
}
