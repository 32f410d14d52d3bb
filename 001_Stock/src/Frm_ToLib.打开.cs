/*
 * Lets the user create, edit or view stock-transfer tickets from the form's two lists and filter
 * the processed list by date. The MouseUp handlers record the client-area click point in
 * _UserMousePostion, which the open and view buttons turn into a screen point in _ClosePoint. Each
 * button sets _oPiaoTo and _state_窗口票状态 and then calls Open_调库票, which builds a fresh
 * Frm_ToLib_Edit, embeds it in panel_编辑窗口容器 and disables the list buttons. setPiaoDate calls
 * setDate only for certain combinations of chain mode, window state, ticket status and warehouse.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using Parameters;

namespace Stock
{
    public partial class Frm_ToLib : FrmBaseFrame
    {
        #region 列表控制
        #region ListView事件控制
        private void lstv_已入库_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click goes through the view handler, so it gets the same empty-list and
            // no-selection guards and opens the ticket read-only.
            btn_查看_Click(btn_查看, System.EventArgs.Empty);
        }

        //需要把用户鼠标放置到ListView的鼠标位置单独记录下来,因为在子窗口返回时回指向焦点位置
        //但由于焦点位置有时会被初始化,需要提供初始化中定位时用到的数据
        private void lstv_草稿_MouseUp(object sender, MouseEventArgs e)
        {
            // These are client coordinates of the list; btn_打开_Click converts them with
            // PointToScreen when it opens a ticket.
            _UserMousePostion.X = e.Location.X;
            _UserMousePostion.Y = e.Location.Y;
        }

        private void lstv_已调库_MouseUp(object sender, MouseEventArgs e)
        {
            _UserMousePostion.X = e.Location.X;
            _UserMousePostion.Y = e.Location.Y;
        }
        #endregion 
        #region 单集的过滤和更新
        //分别是草稿票的,已入库的票
        private void rb_日期_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rbtn = (RadioButton)sender;

            // CheckedChanged fires on the button being unchecked as well as the one being checked,
            // so this return keeps one switch from refreshing the list twice.
            if (rbtn.Checked == false)
                return;

            // The date picker and its step buttons are usable only while the specific-date option
            // is selected.
            btn_指定日期加.Enabled = dtp_日期.Enabled = btn_指定日期减.Enabled = rb_指定日期.Checked;

            refresh_List已入库();
        }

        private void dtp_日期_ValueChanged(object sender, EventArgs e)
        {
            refresh_List已入库();

        }
  
        #endregion

        #endregion 
        #region 按钮控制  
        private void btn_指定日期减_Click(object sender, EventArgs e)
        {
            // An empty picker has no date to step from, so the button does nothing.
            if (dtp_日期.IsEmpty)
                return;

            // No refresh is called here; dtp_日期_ValueChanged is the handler that reloads the list.
            dtp_日期.Value = dtp_日期.Value.AddDays(-1);
        }

        private void btn_指定日期加_Click(object sender, EventArgs e)
        {
            if (dtp_日期.IsEmpty)
                return;

            dtp_日期.Value = dtp_日期.Value.AddDays(1);
        }
        private void btn_新票_Click(object sender, EventArgs e)
        {
            // This is the centre of the draft list plus a fixed offset. A 400x300 list gives (214,
            // 184), which the next line turns into screen coordinates.
            _ClosePoint = new Point(14 + lstv_草稿.Width / 2, 34 + lstv_草稿.Height / 2);   //在窗口中间
            _ClosePoint = lstv_草稿.PointToScreen(_ClosePoint);
            _state_窗口票状态 = Type_票状态.新增票;
            Open_调库票(_state_窗口票状态);
            lstv_草稿.Focus();
        }

        private void btn_打开_Click(object sender, EventArgs e)
        {
            if (lstv_草稿.Items.Count < 1)
                return;

            if (lstv_草稿.SelectedItems.Count < 1)              //如果没有选择仓库
                return;

            _ClosePoint = lstv_草稿.PointToScreen(_UserMousePostion);
            _oPiaoTo = (o_Piao_To)lstv_草稿.SelectedItems[0].Tag;
            // The ticket is read again by ID because the object in the item's Tag may be stale;
            // null means it has been removed since the list was filled.
            _oPiaoTo = biz_Piao_To.Query_oByID(_oPiaoTo.调库票ID.ToString());

            if (_oPiaoTo == null)
            {
                MessageBox.Show("该调库票已不存在");
                refresh_List草稿();
                refresh_List已入库();
                return;
            }

            // In chain mode on a non-Access database, a ticket coming into this shop's warehouse
            // is blocked while it is still a draft. A ticket going out to another warehouse is
            // blocked once it is 已出库. Outside that mode only 已出库 tickets are blocked.
            if (global_Set.isAccessDatabase == false && global_Set.is_连锁模式)
            {
                #region 从第三方库入当前仓库
                if (_oPiaoTo.到仓库ID == global_Set._LimitLibID)
                {
                    if (_oPiaoTo.票状态 == "草稿")
                    {
                        MessageBox.Show("该调库票当前状态不能在本店编辑");
                        refresh_List草稿();
                        refresh_List已入库();
                        return;
                    }
                }
                #endregion
                #region 往第三方调库时
                else if (_oPiaoTo.票状态 == "已出库")
                {
                    MessageBox.Show("该调库票当前状态不能在本店编辑");
                    refresh_List草稿();
                    refresh_List已入库();
                    return;
                }
                #endregion
            }
            else if (_oPiaoTo.票状态 == "已出库")
            {
                MessageBox.Show("已出库的调库票不能编辑");
                refresh_List草稿();
                refresh_List已入库();
                return;
            }

            int oID = 0;
            // A true result means another machine holds the ticket, and oID is filled with that
            // machine's number for the message.
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.调库, _oPiaoTo.调库票ID, ref oID) == true)
            {                                                           //如果票据被其它用户正在编辑中
                MessageBox.Show(string.Format("该调库票正被【{0}】号机编辑", oID));
                return;
            }

            _state_窗口票状态 = Type_票状态.修改票;
            Open_调库票(_state_窗口票状态);
        }

        private void btn_查看_Click(object sender, EventArgs e)
        {
            if (lstv_已调库.Items.Count < 1)
                return;

            if (lstv_已调库.SelectedItems.Count < 1)              //如果没有选择仓库
                return;

            _ClosePoint = lstv_已调库.PointToScreen(_UserMousePostion);
            _oPiaoTo = (o_Piao_To)lstv_已调库.SelectedItems[0].Tag;
            _state_窗口票状态 = Type_票状态.只读票;
            Open_调库票(_state_窗口票状态);

        }
        #endregion

        #region 打开调库票
        private void Open_调库票(Type_票状态 state_窗口票状态)
        {
            // A state of 0 means no state was chosen, so nothing is opened.
            if (state_窗口票状态 == 0)
                return;

            if (state_窗口票状态 != Type_票状态.新增票 && _oPiaoTo == null)
                return;

            #region 显示调库票窗口,退出窗口
            string buttonPreWords = "";
            // A new editor is built on every call, and _FrmToLibEdit is replaced before the cancel
            // and busy checks below can still return.
            _FrmToLibEdit = new Frm_ToLib_Edit();
            if (state_窗口票状态 == Type_票状态.新增票)
            {
                buttonPreWords = "New";
                FrmD_ChooseLibTo FrmChooseLibTo = new FrmD_ChooseLibTo();
                // A cancelled warehouse choice returns before the panel is touched, so the lists
                // stay visible.
                if (FrmChooseLibTo.ShowDialog() == DialogResult.Cancel)
                    return; //如果用户在下拉框中选择取消,则退出
                _FrmToLibEdit._oLibFrom = FrmChooseLibTo._oLibFrom;
                _FrmToLibEdit._oLibTo = FrmChooseLibTo._oLibTo;
            }
            else if (state_窗口票状态 == Type_票状态.修改票)
            {
                buttonPreWords = "Edit";
                // This claims the ticket for this machine; a false result means the claim failed
                // and the editor is not shown.
                if (Parameters.My_System.忙状态控制.SetBusy_票(Parameters.My_System.BusyState_功能.调库, _oPiaoTo.调库票ID) == false)
                {
                    MessageBox.Show("该调库票正在被使用");
                    return;
                }
            }
            else if (state_窗口票状态 == Type_票状态.只读票) //如果是只读状态
            {
                buttonPreWords = "View";
            }

            // The panel is undocked and cleared before the new editor is added, then docked to
            // fill the form again afterwards.
            panel_编辑窗口容器.Dock = DockStyle.None;
            panel_编辑窗口容器.Controls.Clear();//清除范围
            panel_编辑窗口容器.Visible = true;
            #endregion

            #region 初始化调库票窗口
            _FrmToLibEdit._WindowState = buttonPreWords;
            // A new ticket has no _oPiaoTo, so the editor gets an empty ID.
            _FrmToLibEdit._PiaoToID = _oPiaoTo != null ? _oPiaoTo.调库票ID.ToString() : "";
            _FrmToLibEdit.Show();//显示
            panel_编辑窗口容器.Controls.Add(_FrmToLibEdit);//添加容器
            // The list buttons and the top panel stay disabled while the embedded editor is open.
            setButtonsEnabled(false);
            _FrmToLibEdit.Dock = DockStyle.Fill;
            panel_编辑窗口容器.Dock = DockStyle.Fill;
            panel_编辑窗口容器.Focus();
            #endregion
        }
        #endregion
        #region 其它方法
        #region 对按钮,表格控制
        private void setButtonsEnabled(bool isEnabled)
        {
            btn_新票.Enabled
                = btn_打开.Enabled
                = btn_删除.Enabled
                = btn_清空.Enabled
                = btn_查看.Enabled
                = isEnabled;
            panel_Top.Enabled = isEnabled; 
        }
        #endregion 
        #region 窗口初始化时票类容器控制
        /// <summary>
        /// setDate runs only for particular cases. In chain mode with a warehouse limit, a new or
        /// edited draft bound for the limited warehouse qualifies, and so does an edited 已出库 ticket
        /// sent from it. Otherwise, any state except read-only qualifies when the ticket is 已出库.
        /// For example, an edited draft going to a different warehouse in chain mode gets no
        /// setDate call.
        /// </summary>
        private void setPiaoDate(o_Piao_To oPiaoTo)//窗口台头容器控制
        {
            if (oPiaoTo == null)
                return;

            if (global_Set._LimitLibID > 0 && global_Set.is_连锁模式)
            {
                if (_state_窗口票状态 == Type_票状态.新增票
                    && oPiaoTo.票状态 == "草稿"
                    && oPiaoTo.到仓库ID == global_Set._LimitLibID)
                {
                    setDate(oPiaoTo);
                }

                if (_state_窗口票状态 == Type_票状态.修改票
                    && oPiaoTo.票状态 == "草稿"
                    && oPiaoTo.到仓库ID == global_Set._LimitLibID)
                {
                    setDate(oPiaoTo);
                }

                if (_state_窗口票状态 == Type_票状态.修改票
                    && oPiaoTo.票状态 == "已出库"
                    && oPiaoTo.从仓库ID == global_Set._LimitLibID)
                {
                    setDate(oPiaoTo);
                }
            }
            else if (_state_窗口票状态 != Type_票状态.只读票
                && oPiaoTo.票状态 == "已出库")
            {
                setDate(oPiaoTo);
            }
        }
        #endregion
        #endregion
    }
}
