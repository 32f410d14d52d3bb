/*
 * Lists stock-initialization inbound tickets from y_Piao_In in two tile ListViews, one per
 * initialization method (方式A and 方式B), and lets the user create, open, delete and un-audit them.
 * Opening or creating a ticket builds an editor form for that method (Frm_InLib_EditNew or
 * Frm_InLib_INI_B), hosts it inside panel_编辑窗口容器, marks editable tickets busy and disables the
 * list buttons. When that panel's Visible turns false, VisibleChanged calls Close_库存初始化票, which
 * releases the busy mark, refreshes the lists, re-enables the buttons and resets _state_窗口票状态. The
 * open path must therefore set _state_窗口票状态 before the panel is shown, because the close path
 * reads it afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;

namespace Stock
{
    public partial class Frm_InLib_INI : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Read once in Frm_InLib_Load and checked only by do_反审核一张票, so a change to the operator's
        /// rights is not seen until the form loads again.
        /// </summary>
        private bool _IsHave单据反审核权 = false;
        /// <summary>
        /// The same busy key is passed to every TestBusy_票, SetBusy_票 and CancelBusy_票 call on this
        /// form, so busy checks here compare against tickets marked under this key.
        /// </summary>
        Parameters.My_System.BusyState_功能 _myBusyState = Parameters.My_System.BusyState_功能.商品采购;  //检查忙状态用的

        /// <summary>
        /// 子窗口_初始化入库单
        /// </summary>
        private Frm_InLib_EditNew _FrmInLibEditNew;
        /// <summary>
        /// 子窗口_分批次库存初始化单
        /// </summary>
        private Frm_InLib_INI_B _Frm_INI_B;
        /// <summary>
        /// Set by the open and new paths before Open_库存初始化票 runs, and read by Close_库存初始化票 to
        /// decide whether the lists need refreshing; it goes back to 未设置 once the editor closes.
        /// </summary>
        private State_窗口票状态 _state_窗口票状态 = State_窗口票状态.未设置;

        /// <summary>
        /// Open_库存初始化票 refuses 未设置, and for 方式B it turns a 新增票 request into 修改票 once the ticket has
        /// been created in the database.
        /// </summary>
        private enum State_窗口票状态
        {
            /// <summary>
            /// 未设置
            /// </summary>
            未设置,
            /// <summary>
            /// 新增票
            /// </summary>
            新增票,
            /// <summary>
            /// 用来打开已经生成的未审核票
            /// </summary>
            修改票,
            /// <summary>
            /// 用来以只读方式打开已审核的票
            /// </summary>
            只读票
        }

        #region 窗体代码
        public Frm_InLib_INI()
        {
            InitializeComponent();
            // The size and position set below replace the designer's 951x517 client size as soon
            // as the form is constructed.
            this.SetAll_双缓存();
            this.Width = 200;
            this.Height = 50;
            this.Left = 1;
            this.Top = 100;
        }

        private void Frm_InLib_Load(object sender, EventArgs e)
        {
            // Set before any image is added, so both ticket pictures go in at 32-bit depth rather
            // than the designer's 8-bit setting.
            imageListMain.ColorDepth = ColorDepth.Depth32Bit;
            Image image = CommonBiz.GetImageResource("Pic_入库票.png");
            // Images are keyed by the ticket-status strings, so Add_初始化票 can use 票状态 directly as
            // ImageKey; a ticket with any other status gets no image.
            imageListMain.Images.Add(Parameters.CaiGou.采购入库.票状态_新增票, image);
            image = CommonBiz.GetImageResource("Pic_入库票1.png");
            imageListMain.Images.Add(Parameters.CaiGou.采购入库.票状态_已审核, image);

            _IsHave单据反审核权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight(BaseSet.RightName_功能.单据反审核, BaseSet.RightName_子功能.商品入库_初始化库存单_反审核单据);

            // Both lists are filled first; if FunctionName matches neither case below, the two
            // halves stay side by side at 50% each.
            refresh_List(lstv_方式A);
            refresh_List(lstv_方式B);
            //只有一种功能时，只显示对应的界面
            if (FunctionName == BaseSet.RightName_功能.分区库存初始化)
            {
                refresh_List(lstv_方式A);
                // Moving the visible panel to column 0 and spanning both 50% columns lets it fill
                // the whole width while the other panel is hidden.
                tabPanel_框架.SetColumn(panel_left, 0);
                tabPanel_框架.SetColumnSpan(panel_left, 2);
                panel_right.Visible = false;
            }
            if (FunctionName == BaseSet.RightName_功能.多仓库批次初始化)
            {
                refresh_List(lstv_方式B);
                tabPanel_框架.SetColumn(panel_right, 0);
                tabPanel_框架.SetColumnSpan(panel_right, 2);
                panel_left.Visible = false;
            }
        }
        #endregion

        #region 数据查询、添加、删除
        /// <summary>
        /// 按初始化方式查询所有库存初始化票_显示到列表中
        /// </summary>
        /// <param name="lstv"></param>
        private void refresh_List(ListView lstv)
        {
            string sql = "";

            lstv.Items.Clear();
            // Defaults to method A; only a ListView whose Name contains "lstv_方式B" gets the method
            // B filter, so the result depends on the control's name rather than on which list
            // object is passed.
            sql = "select * from y_Piao_In where 入库方式=" + ((int)Parameters.Enum_库存初始化方式.库存初始化方式A).ToString();
            if (lstv.Name.Contains("lstv_方式B"))
            {
                sql = "select * from y_Piao_In where 入库方式=" + ((int)Parameters.Enum_库存初始化方式.库存初始化方式B).ToString();
            }

            // Restricts to one warehouse only when chain mode is on and a non-zero limit is set;
            // e.g. LimitLibID 3 in chain mode adds " and 仓库ID = 3" before the ordering clause.
            if (global_Set.LimitLibID != 0 && global_Set.is_连锁模式 == true)
            {
                sql += " and 仓库ID = " + global_Set.LimitLibID.ToString();
            }
            sql += " order by 入库票ID";

            Parameters.os_Piao_In os_piao_In = Parameters.biz_Piao_In.Query_osByCond(sql);
            // The list was already cleared above, so a null query result leaves it empty.
            if (os_piao_In == null)
            {
                return;
            }
            // 查询完毕，紧接着显示到List_Items中
            for (int i = 0; i < os_piao_In.objs.Length; i++)
            {
                Add_初始化票(os_piao_In.objs[i], lstv);
            }
        }

        private void Add_初始化票(Parameters.o_Piao_In oPiaoIn, ListView lstv)
        {
            string group = "";
            // The warehouse name becomes the first tile line; when no warehouse row is found for
            // 仓库ID, the tile is labelled 批量初始化 instead.
            int 仓库ID = oPiaoIn.仓库ID;
            Parameters.o_Lib o;
            o = Parameters.biz_Lib.Query_oByID(仓库ID.ToString());
            if (o != null)
            {
                group = "仓库：" + o.仓库名称;
            }
            else
            {
                group = "批量初始化";
            }
            //开始添加到List_Item中
            string[] temp = new string[5];
            temp[0] = group;
            temp[1] = "";
            temp[2] = "票号：" + oPiaoIn.票号;
            temp[3] = "";
            // Amount is formatted with two decimals, e.g. 1234.5 shows as "1234.50".
            temp[4] = "品种数：" + oPiaoIn.品种数.ToString() + "  金额：" + oPiaoIn.入库金额.ToString("0.00");
            var add1 = new ListViewItem(temp);
            // The Tag snapshot supplies the ticket ID for open, delete and un-audit, which all
            // re-read the ticket by that ID before acting on its status.
            add1.Tag = oPiaoIn;

            // 按票状态设置图片
            add1.ImageKey = oPiaoIn.票状态;
            // 按票状态设置分组
            add1.Group = oPiaoIn.票状态 == Parameters.CaiGou.采购入库.票状态_新增票 ? lstv.Groups[0] : lstv.Groups[1];

            // The group choice relies on the designer's group order: index 0 ("direct") collects
            // 票状态_新增票 tickets and index 1 ("tiles") every other status.
            lstv.Items.Add(add1);
        }
        private void btn_删除_Click(object sender, EventArgs e)
        {
            btn_删除票(lstv_方式A);
        }
        private void btn_删除2_Click(object sender, EventArgs e)
        {
            btn_删除票(lstv_方式B);
        }
        private void btn_删除票(ListView lstv)
        {
            ListViewItem tmpItem;
            int tmp_入库票ID = 0;
            Parameters.o_Piao_In tmp_oPiao_In = null;
            string result;
            // An empty list returns silently, while a non-empty list with no selection gets a
            // message; MultiSelect is off, so more than one selection cannot occur.
            if (lstv.Items.Count < 1)
            {
                return;
            }
            if (lstv.SelectedItems.Count != 1)
            {
                MessageBox.Show("未找到选中的入库票");
                return;
            }
            tmpItem = lstv.SelectedItems[0];
            if (tmpItem.Tag == null)
            {
                MessageBox.Show("该行数据已经损坏", "操作取消",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // First rejects on the cached status, so an already audited ticket is refused without
            // a database round trip.
            if (((Parameters.o_Piao_In)tmpItem.Tag).票状态 != Parameters.CaiGou.采购入库.票状态_新增票)
            {
                MessageBox.Show("票据已经审核不能删除", "操作取消",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (DialogResult.Cancel ==
                    MessageBox.Show("本操作将删除选中的入库票，是否继续？", "操作提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
            {
                return;
            }
            tmp_入库票ID = ((Parameters.o_Piao_In)tmpItem.Tag).入库票ID;
            // Re-reading by ID catches a ticket that was audited after the list was last
            // refreshed.
            tmp_oPiao_In = Parameters.biz_Piao_In.Query_oByID(tmp_入库票ID.ToString());
            if (tmp_oPiao_In != null && tmp_oPiao_In.票状态 != Parameters.CaiGou.采购入库.票状态_新增票)
            {
                MessageBox.Show("票据已经审核不能删除", "操作取消",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A ticket currently held busy, e.g. open in an editor, is not deleted.
            if (Parameters.My_System.忙状态控制.TestBusy_票(_myBusyState, tmp_入库票ID) == true)
            {
                MessageBox.Show("票据正在被使用，操作取消.", "操作取消"
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // An empty string means the delete succeeded; any other text is shown as the reason
            // and the list is left as it was.
            result = Parameters.CaiGou.采购入库.Delete_PiaoSoldalix_采购入库(tmp_入库票ID.ToString());
            if (result != "")
            {
                MessageBox.Show(result, "操作取消",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Only the list the delete came from is refreshed.
            refresh_List(lstv);
        }
        #endregion


        #region 打开相关函数
        /// <summary>
        /// The open button, a double-click and Enter on either list all route to Open_一张票, each
        /// pairing a list with its own initialization method.
        /// </summary>
        private void btn_打开_Click(object sender, EventArgs e)
        {
            Open_一张票(lstv_方式A, Parameters.Enum_库存初始化方式.库存初始化方式A);
        }

        private void btn_打开2_Click(object sender, EventArgs e)
        {
            Open_一张票(lstv_方式B, Parameters.Enum_库存初始化方式.库存初始化方式B);
        }

        private void lstv_方式A_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Open_一张票(lstv_方式A, Parameters.Enum_库存初始化方式.库存初始化方式A);
        }

        private void lstv_方式B_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Open_一张票(lstv_方式B, Parameters.Enum_库存初始化方式.库存初始化方式B);
        }

        private void lstv_方式A_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Open_一张票(lstv_方式A, Parameters.Enum_库存初始化方式.库存初始化方式A);
            }
        }

        private void lstv_方式B_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Open_一张票(lstv_方式B, Parameters.Enum_库存初始化方式.库存初始化方式B);
            }
        }

        /// <summary>
        /// 打开一张选中的票
        /// </summary>
        private void Open_一张票(ListView lstv, Parameters.Enum_库存初始化方式 enum_库库存初始化方式)
        {
            Parameters.o_Piao_In oPiaoIn;
            if (lstv.Items.Count < 1)
            {
                return;
            }
            if (lstv.SelectedItems.Count < 1)
            {
                return;
            }
            // Only the Tag's ID is used; the ticket is then reloaded so the status decision uses
            // current data rather than the list snapshot.
            oPiaoIn = (Parameters.o_Piao_In)lstv.SelectedItems[0].Tag;
            int tmp_入库票ID = oPiaoIn.入库票ID;
            oPiaoIn = Parameters.biz_Piao_In.Query_oByID(tmp_入库票ID.ToString());
            if (oPiaoIn == null)
            {
                // The row no longer matches a stored ticket, so the list is reloaded to drop it.
                MessageBox.Show("该行数据已经损坏.");
                refresh_List(lstv);
                return;
            }
            if (oPiaoIn.票状态 == Parameters.CaiGou.采购入库.票状态_新增票)
            {
                int id = 0;
                // The ref id receives the busy ticket's ID, which the message shows.
                if (Parameters.My_System.忙状态控制.TestBusy_票(_myBusyState, oPiaoIn.入库票ID, ref id) == true)
                {
                    MessageBox.Show("票据【ID=" + id.ToString() + "】正在被使用，请勿打开.");
                    return;
                }
                _state_窗口票状态 = State_窗口票状态.修改票;
                Open_库存初始化票(State_窗口票状态.修改票, oPiaoIn, enum_库库存初始化方式);
            }
            else if (oPiaoIn.票状态 == Parameters.CaiGou.采购入库.票状态_已审核)
            {
                _state_窗口票状态 = State_窗口票状态.只读票;
                Open_库存初始化票(State_窗口票状态.只读票, oPiaoIn, enum_库库存初始化方式);
            }
        }
        #endregion

        #region 新增票相关
        /// <summary>
        /// 启动新增票的子窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_新票_Click(object sender, EventArgs e)
        {
            //增加重复商品规则设置窗口
            if (!new Parameters.db_Goods().is_已存在_库存初始化单或新商品入库单())
            {
                // The duplicate-goods rule dialog is shown only while no initialization or
                // new-goods inbound ticket exists yet, and only from the 方式A new button.
                FrmD_商品重复规则 FrmD = new FrmD_商品重复规则();
                FrmD.ShowDialog();
            }
            _state_窗口票状态 = State_窗口票状态.新增票;
            Open_库存初始化票(State_窗口票状态.新增票, null, Parameters.Enum_库存初始化方式.库存初始化方式A);
            lstv_方式A.Focus();
        }
        private void btn_新票2_Click(object sender, EventArgs e)
        {
            _state_窗口票状态 = State_窗口票状态.新增票;
            Open_库存初始化票(State_窗口票状态.新增票, null, Parameters.Enum_库存初始化方式.库存初始化方式B);
            lstv_方式B.Focus();
        }

        /// <summary>
        /// 打开库存初始化票的编辑窗口
        /// </summary>
        /// <param name="tmp_PiaoIn">要打开的票，新增票时为null</param>
        private void Open_库存初始化票(State_窗口票状态 state_窗口票状态, Parameters.o_Piao_In tmp_PiaoIn, Parameters.Enum_库存初始化方式 enum_库库存初始化方式)
        {
            if (state_窗口票状态 == State_窗口票状态.未设置)
            {
                MessageBox.Show("窗口状态未设置.");
                return;
            }
            string windowState = ""; // 窗口状态
            if (state_窗口票状态 == State_窗口票状态.新增票)
            {
                windowState = "新增状态";
                // For method B the ticket is created before the editor opens: with goods types
                // present, the chooser dialog returns its ID; with none, a confirmed call to
                // New_入库单_库存初始化方式B creates one and returns the ID through the ref argument.
                if (enum_库库存初始化方式 == Parameters.Enum_库存初始化方式.库存初始化方式B)
                {
                    int tmp_PiaoInID = 0;
                    Parameters.os_GoodsType o = Parameters.biz_GoodsType.QueryAll();
                    if (o != null)
                    {
                        FrmD_InLib_INI_ChooseGoods frmD_商品分类选择窗口 = new FrmD_InLib_INI_ChooseGoods();
                        if (frmD_商品分类选择窗口.ShowDialog() == DialogResult.OK)
                        {
                            tmp_PiaoInID = frmD_商品分类选择窗口._int_入库票ID;
                        }
                        else
                        {
                            // Cancelling the chooser aborts without opening an editor.
                            return;
                        }
                    }
                    else
                    {
                        if (MessageBox.Show("创建总库存初始化书后将只能操作方式B界面的商品", "初始化入库单", MessageBoxButtons.OKCancel) != DialogResult.OK)
                        {
                            return;
                        }

                        // An empty return string means the ticket was created and tmp_PiaoInID now
                        // holds its ID.
                        string tmp = Parameters.CaiGou.采购入库.New_入库单_库存初始化方式B("供应商", ref tmp_PiaoInID);
                        if (tmp != "")
                        {
                            MessageBox.Show(tmp);
                            return;
                        }
                    }
                    tmp_PiaoIn = Parameters.biz_Piao_In.Query_oByID(tmp_PiaoInID.ToString());
                    if (tmp_PiaoIn == null)
                    {
                        MessageBox.Show("未找到新建的票据，ID=" + tmp_PiaoInID);
                        return;
                    }
                    windowState = "修改状态";
                    // From here the new 方式B ticket follows the edit path and is marked busy, while
                    // the _state_窗口票状态 field keeps 新增票, so the lists still refresh on close.
                    state_窗口票状态 = State_窗口票状态.修改票;
                }
            }
            if (state_窗口票状态 == State_窗口票状态.修改票)
            {
                if (tmp_PiaoIn == null)
                {
                    return;
                }
                // Only editable tickets are marked busy; read-only tickets skip this, yet
                // Close_库存初始化票 still calls CancelBusy_票 for every close.
                if (!Parameters.My_System.忙状态控制.SetBusy_票(_myBusyState, tmp_PiaoIn.入库票ID))
                {
                    MessageBox.Show("忙状态设定失败，无法打开票据.");
                    return;
                }
                windowState = "修改状态";
            }
            else if (state_窗口票状态 == State_窗口票状态.只读票)
            {
                if (tmp_PiaoIn == null)
                {
                    return;
                }
                windowState = "只读状态";
            }

            // The panel is docked to Fill before the child form is built: under Mono a child form
            // docked into the 1x1 bordered panel recurses in its layout.
            this.Cursor = Cursors.WaitCursor;
            panel_编辑窗口容器.Dock = DockStyle.Fill;
            panel_编辑窗口容器.Width = 1;
            panel_编辑窗口容器.Height = 1;
            // Mono lays the 1x1 container out around the docked editor without end, so its layout
            // waits until it is docked to Fill again.
            panel_编辑窗口容器.SuspendLayout();
            // Removes any editor left from a previous open so the container holds only the one
            // built below.
            panel_编辑窗口容器.Controls.Clear();//先清空容器中已有的
            // VisibleChanged fires here too, but its handler acts only when the panel becomes
            // hidden.
            panel_编辑窗口容器.Visible = true;

            if (enum_库库存初始化方式 == Parameters.Enum_库存初始化方式.库存初始化方式A)
            {
                _FrmInLibEditNew = new Frm_InLib_EditNew();
                // A Form must have TopLevel set to false before it can be added to another
                // control's Controls collection.
                _FrmInLibEditNew.TopLevel = false;
                _FrmInLibEditNew._PiaoType = "";
                _FrmInLibEditNew._WindowState = windowState;
                // A new method A ticket gets an empty ID string, which the editor receives as is.
                _FrmInLibEditNew._PiaoInID = tmp_PiaoIn != null ? tmp_PiaoIn.入库票ID.ToString() : "";
                _FrmInLibEditNew._enum_库存初始化方式 = enum_库库存初始化方式;
                _FrmInLibEditNew.Show();
                panel_编辑窗口容器.Controls.Add(_FrmInLibEditNew);
                _FrmInLibEditNew.Dock = DockStyle.Fill;
            }
            else if (enum_库库存初始化方式 == Parameters.Enum_库存初始化方式.库存初始化方式B)
            {
                _Frm_INI_B = new Frm_InLib_INI_B();
                _Frm_INI_B.TopLevel = false;
                _Frm_INI_B._WindowState = windowState;
                _Frm_INI_B._PiaoInID = tmp_PiaoIn != null ? tmp_PiaoIn.入库票ID.ToString() : "";
                _Frm_INI_B.Show();
                panel_编辑窗口容器.Controls.Add(_Frm_INI_B);
                _Frm_INI_B.Dock = DockStyle.Fill;
            }
            // Disables the new, open and delete buttons and hides panel_Top while an editor is
            // open; setButtonsEnabled(true) in Close_库存初始化票 restores them.
            setButtonsEnabled(false);
            panel_编辑窗口容器.Dock = DockStyle.Fill;
            panel_编辑窗口容器.ResumeLayout();
            this.Cursor = Cursors.Default;
            panel_编辑窗口容器.Focus();
        }

        /// <summary>
        /// 关闭_初始化票 刷新状态
        /// 关闭了入库票编辑窗口后，恢复本窗口的功能状态
        /// </summary>
        private void Close_库存初始化票()
        {
            //取消忙状态
            if (Parameters.My_System.忙状态控制.CancelBusy_票(_myBusyState) == false)
            {
                // Returning here skips the refresh and the state reset, so the buttons stay
                // disabled and panel_Top stays hidden.
                MessageBox.Show("忙状态设定失败.");
                return;
            }

            //只读票不需要刷新List
            if (_state_窗口票状态 != State_窗口票状态.只读票)
            {
                // Both lists are refreshed because the editor may have added, changed or audited a
                // ticket on either side.
                refresh_List(lstv_方式A);
                refresh_List(lstv_方式B);
            }
            setButtonsEnabled(true);
            // Clearing the state and both editor references lets the next open start from 未设置.
            _state_窗口票状态 = State_窗口票状态.未设置;
            _FrmInLibEditNew = null;
            _Frm_INI_B = null;
        }

        private void Frm_InLib_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Each open editor is asked to close; if the panel is still visible afterwards,
            // closing of this form is cancelled so the editor's ticket is not abandoned.
            if (panel_编辑窗口容器.Visible)
            {
                if (_FrmInLibEditNew != null)
                {
                    _FrmInLibEditNew.Close();
                }

                if (_Frm_INI_B != null)
                {
                    _Frm_INI_B.Close();
                }

                if (_Frm_INI_B != null || _FrmInLibEditNew != null)
                {
                    if (panel_编辑窗口容器.Visible)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }
        #endregion

        private void panel_入库票编辑窗口的父容器_VisibleChanged(object sender, EventArgs e)
        {
            // Hiding the panel is the single trigger that ends an editing session here.
            if (!panel_编辑窗口容器.Visible)
            {
                Close_库存初始化票();
            }
        }

        private void setButtonsEnabled(bool isEnabled)
        {
            // The 反审核 buttons are not among those toggled.
            btn_新票.Enabled = isEnabled;
            btn_打开.Enabled = isEnabled;
            btn_删除.Enabled = isEnabled;
            btn_新票2.Enabled = isEnabled;
            btn_打开2.Enabled = isEnabled;
            btn_删除2.Enabled = isEnabled;
            panel_Top.Visible = isEnabled;
        }

        #region 反审核票

        private void btn_反审核B_Click(object sender, EventArgs e)
        {
            do_反审核一张票(lstv_方式B);
        }

        private void btn_反审核A_Click(object sender, EventArgs e)
        {
            do_反审核一张票(lstv_方式A);
        }

        private void do_反审核一张票(ListView lstv)
        {
            Parameters.o_Piao_In tmp_oPiaoIn;
            if (lstv.Items.Count < 1)
            {
                return;
            }
            if (lstv.SelectedItems.Count < 1)
            {
                return;
            }
            // Permission is checked after the list checks and before the confirmation prompt, so a
            // user without the right never sees the prompt.
            if (!_IsHave单据反审核权)
            {
                MessageBox.Show("该用户没有单据反审核权.");
                return;
            }
            if (MessageBox.Show("确定要反审核选中的票据吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            tmp_oPiaoIn = (Parameters.o_Piao_In)lstv.SelectedItems[0].Tag;
            int tmp_入库票ID = tmp_oPiaoIn.入库票ID;
            // Re-read so the status test below sees the stored status rather than the list
            // snapshot.
            tmp_oPiaoIn = Parameters.biz_Piao_In.Query_oByID(tmp_入库票ID.ToString());

            if (tmp_oPiaoIn == null)
            {
                MessageBox.Show("该行数据已经损坏.");
                refresh_List(lstv);
                return;
            }
            // Only 票状态_已审核 tickets can be un-audited; any other status is reported and nothing
            // changes.
            if (tmp_oPiaoIn.票状态 != Parameters.CaiGou.采购入库.票状态_已审核)
            {
                MessageBox.Show("票据状态为：" + tmp_oPiaoIn.票状态);
                return;
            }
            int id = tmp_oPiaoIn.入库票ID;
            // An empty string means success and the list is reloaded; otherwise the returned text
            // is shown and the list is left untouched.
            string strCheck = Parameters.CaiGou.采购入库.UnAuditing_采购入库_采购退货(id.ToString());
            if (strCheck == "")
            {
                refresh_List(lstv);
            }
            else
            {
                MessageBox.Show(strCheck + "，操作取消.");
            }
        }

        #endregion
    }
}
