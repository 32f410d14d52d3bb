/*
 * Shows an outbound sales ticket in an editor form embedded in panel_编辑窗口容器, and closes it again.
 * Open_已审核的票 takes the ticket id from dgv_审核 or lstv_已收款 and reloads the ticket. It then checks
 * that the status equals GetString(12986) and that no other user holds the ticket busy, and calls
 * Open_销售票 in read-only state. Open_销售票 docks a child Frm_OutLib_Edit in the panel and disables
 * the list buttons. When the panel becomes invisible, Close_销售票 releases the busy lock, reloads
 * the saved ticket, refreshes the lists, plays the close animation and clears the fields shared by
 * all these methods.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using DataQuery;
using RightManage;
using Common;
using Finance;

namespace Stock
{
    public partial class Frm_OutLib : FrmBaseFrame 
    {

        #region 自定义程序块

        /// <summary>
        /// 打开已审核的票(查看其详细信息)
        /// </summary>
        private void Open_已审核的票()
        {
            int out_id;
            int busyUserId;

            // The view style picks the source: the detail style reads the current row of dgv_审核,
            // and any other style reads the first selected item of lstv_已收款, whose Tag holds the
            // id.
            if (str_样式 == 详细信息ToolStripMenuItem.Text)
            {
                if (dgv_审核.CurrentRow == null) return;
                // int.Parse throws if the cell value is not an integer. _ClosePoint keeps the
                // click position on screen, and Close_销售票 passes it to Play关闭动画 when it does not
                // replace it.
                out_id = int.Parse(dgv_审核.CurrentRow.Cells[GetString(50050)].Value.ToString());
                _ClosePoint = dgv_审核.PointToScreen(_UserMousePostion);
            }
            else
            {
                if (lstv_已收款.Items.Count < 1)
                {
                    return;
                }
                if (lstv_已收款.SelectedItems.Count < 1)
                {
                    return;
                }
                out_id = int.Parse(lstv_已收款.SelectedItems[0].Tag.ToString());
                _ClosePoint = lstv_已收款.PointToScreen(_UserMousePostion);
            }

            // The ticket is reloaded from the data store, so a ticket deleted or changed since the
            // list was drawn is caught here. Both lists are then refreshed to drop the stale
            // entry.
            _oPiaoOut = (Parameters.o_Piao_Out)DataQuery.DataQuery.o_Piao_Out_Load_by_ID(out_id.ToString());
            if (_oPiaoOut == null)
            {
                Frm_Alert.Alert(GetString(6790));
                refresh_List草稿();
                refresh_List已入库();
                return;
            }

            // Only tickets whose status equals GetString(12986) open here. For any other status,
            // the alert shows the actual status.
            if (_oPiaoOut.out_bill_status != GetString(12986))
            {
                Frm_Alert.Alert(GetString(1798) + _oPiaoOut.out_bill_status);
                refresh_List草稿();
                refresh_List已入库();
                return;
            }

            busyUserId = 0;
            // TestBusy_票 returns true when another session holds the ticket and fills busyUserId
            // with that user for the alert.
            if (Parameters.My_System.忙状态控制.TestBusy_票(_myBusyState, _oPiaoOut.Id, ref busyUserId))
            {
                Frm_Alert.Alert(string.Concat(GetString(1806), busyUserId, GetString(1828)));
                return;
            }

            // In read-only state, Open_销售票 takes no busy lock; only 修改票 claims one.
            _state_窗口票状态 = State_窗口票状态.只读票;

            this.Open_销售票(_state_窗口票状态);
        }
        /// <summary>
        /// 打开销售票
        /// 显示票供用户编辑和查看
        /// </summary>
        private void Open_销售票(State_窗口票状态 state_窗口票状态)
        {
            int out_billID;
            if (state_窗口票状态 == State_窗口票状态.未设置)
            {
                Frm_Alert.Alert(GetString(6876));
                return;
            }
            // Every state except 新增票 needs a loaded _oPiaoOut; otherwise the method returns
            // without an alert.
            if (state_窗口票状态 != State_窗口票状态.新增票 && _oPiaoOut == null)
            {
                return;
            }
            if (state_窗口票状态 == State_窗口票状态.修改票)
            {
                // Edit mode claims the busy lock on the ticket before building the editor. If the
                // claim fails, nothing is shown. Close_销售票 releases the lock with 解除忙状态.
                if (!_myBusyState.设置忙状态(_oPiaoOut.Id))
                {
                    Frm_Alert.Alert(GetString(4798));
                    return;
                }
            }

            this.Cursor = Cursors.WaitCursor;

            #region ~
            // The panel is undocked and shrunk to 1x1 while the editor is built and shown, and is
            // docked Fill again at the end.
            panel_编辑窗口容器.Dock = System.Windows.Forms.DockStyle.None;
            panel_编辑窗口容器.Width = 1;
            panel_编辑窗口容器.Height = 1;
            panel_编辑窗口容器.Controls.Clear();
            panel_编辑窗口容器.Visible = true;

            // The parameterless editor stays for 新增票. The states 修改票, 复制销售票 and 新增整单退货票 pass the
            // id with false, and 只读票 passes it with true. out_billID is 0 when no ticket is
            // loaded.
            _FrmOutLibEdit = new Frm_OutLib_Edit();

            if (_oPiaoOut == null)
            {
                out_billID = 0;
            }
            else
            {
                out_billID = _oPiaoOut.Id;
            }

            if (state_窗口票状态 == State_窗口票状态.修改票)
            {
                _FrmOutLibEdit = new Frm_OutLib_Edit(out_billID, false);
            }
            else if (state_窗口票状态 == State_窗口票状态.复制销售票)
            {
                _FrmOutLibEdit = new Frm_OutLib_Edit(out_billID, false);
            }
            else if (state_窗口票状态 == State_窗口票状态.新增整单退货票)
            {
                _FrmOutLibEdit = new Frm_OutLib_Edit(out_billID, false);
            }

            if (state_窗口票状态 == State_窗口票状态.只读票)
            {
                _FrmOutLibEdit = new Frm_OutLib_Edit(out_billID, true);
            }

            // A Form must have TopLevel set to false before it can be added as a child control of
            // the panel; WinForms rejects a top-level form.
            _FrmOutLibEdit.TopLevel = false;
            _FrmOutLibEdit._strOutLibType = FunctionName;
            _FrmOutLibEdit.Show();

            panel_编辑窗口容器.Controls.Add(_FrmOutLibEdit);
            _FrmOutLibEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            // The list buttons and panel_Top stay disabled while the editor is open, until
            // Close_销售票 calls setButtonsEnabled(true).
            setButtonsEnabled(false);
            panel_编辑窗口容器.Dock = System.Windows.Forms.DockStyle.Fill;

            this.Cursor = Cursors.Default;
            panel_编辑窗口容器.BringToFront();
            #endregion
        }
        /// <summary>
        /// 根据isEnabled来设置按钮的可用状态
        /// </summary>
        private void setButtonsEnabled(bool isEnabled)
        {
           btn_整单退货.Enabled = isEnabled;
           btn_查看.Enabled = isEnabled;
           btn_删除.Enabled = isEnabled;
           btn_打开.Enabled = isEnabled;
           btn_新票.Enabled = isEnabled;
           panel_Top.Visible = isEnabled;
        }
        /// <summary>
        /// 关闭销售票
        /// </summary>
        private void Close_销售票()
        {
            bool is_关闭动画;
            System.Windows.Forms.ListViewItem item_草稿;

            // If the busy state cannot be released, the method stops after the alert, and the
            // buttons and shared fields stay as they are.
            if (!_myBusyState.解除忙状态())
            {
                Frm_Alert.Alert(GetString(50070));
                return;
            }

            setButtonsEnabled(true);
            is_关闭动画 = false;

            if (_FrmOutLibEdit != null)
            {
                // These editor flags switch the state to 新增票 or 修改票, so the refresh steps below
                // treat the result that way, and is_关闭动画 later selects the draft item.
                if (_FrmOutLibEdit._is_直接新单_关闭动画)
                {
                    _state_窗口票状态 = State_窗口票状态.新增票;
                }

                if (_FrmOutLibEdit._is_直接调单_关闭动画)
                {
                    _state_窗口票状态 = State_窗口票状态.修改票;
                }

                if (_FrmOutLibEdit._is_直接新单_关闭动画 || _FrmOutLibEdit._is_直接调单_关闭动画)
                {
                    is_关闭动画 = true;
                }

                // For an unsaved editor, the draft list is refreshed and there is nothing to
                // reload. Otherwise the ticket is reloaded by the editor's id to get its saved
                // status.
                if (_FrmOutLibEdit._state_PiaoOut.State == Enum_State.未保存)
                {
                    refresh_List草稿();
                    _oPiaoOut = null;
                }
                else
                {
                    _oPiaoOut = (Parameters.o_Piao_Out)DataQuery.DataQuery.o_Piao_Out_Load_by_ID(_FrmOutLibEdit._state_PiaoOut.Id.ToString());
                }
            }

            // A missing ticket, or an empty status or bill id, counts as nothing to show: the
            // fields are cleared and no animation plays.
            if (_oPiaoOut == null || _oPiaoOut.out_bill_status == "" || _oPiaoOut.out_bill_id == "")
            {
                ClearAll_出库票窗口打开操作所使用的变量();
                if (is_关闭动画)
                {
                    refresh_List草稿();
                }
                return;
            }

            setPiaoDate(_oPiaoOut);

            if (_state_窗口票状态 == State_窗口票状态.修改票)
            {
                // For an edited ticket, only its own row in the draft list is updated.
                Update_List草稿(_oPiaoOut.Id);
            }

            if (_state_窗口票状态 == State_窗口票状态.新增票
                || _state_窗口票状态 == State_窗口票状态.新增整单退货票
                || _state_窗口票状态 == State_窗口票状态.复制销售票)
            {
                // A new, copied or return ticket saved with a status other than GetString(12986)
                // is a draft, so the whole draft list is reloaded to include it.
                if (_oPiaoOut.out_bill_status != GetString(12986) && _oPiaoOut.out_bill_id != "")
                {
                    refresh_List草稿();
                }
            }

            // A ticket that reached GetString(12986) from an editable state moves from the drafts
            // to lstv_已收款, so both lists are refreshed.
            if (_state_窗口票状态 != State_窗口票状态.只读票 && _oPiaoOut.out_bill_status == GetString(12986))
            {
                refresh_List草稿();
                refresh_List已入库();
            }

            if (is_关闭动画 && _oPiaoOut.out_bill_status != GetString(12986))
            {
                item_草稿 = return_草稿项(_oPiaoOut.Id);

                if (item_草稿 != null)
                {
                    item_草稿.Selected = true;
                    item_草稿.Focused = true;
                    item_草稿.EnsureVisible();
                    // The target is the item position plus half the list size, converted to screen
                    // coordinates. For example, an item at (10,20) in a 400x300 list gives
                    // (210,170) before PointToScreen.
                    _ClosePoint = new System.Drawing.Point(item_草稿.Position.X + lstv_草稿.Size.Width / 2, item_草稿.Position.Y + lstv_草稿.Size.Height / 2);
                    _ClosePoint = lstv_草稿.PointToScreen(_ClosePoint);
                }
            }

            if (_oPiaoOut.out_bill_status == GetString(12986) && _state_窗口票状态 != State_窗口票状态.只读票)
            {
                // The target uses a fixed offset of 14,34 plus half the list size; a 400x300 list
                // gives (214,184).
                _ClosePoint = new System.Drawing.Point(14 + lstv_已收款.Size.Width / 2, 34 + lstv_已收款.Size.Height / 2);
                _ClosePoint = lstv_已收款.PointToScreen(_ClosePoint);
            }

            // The shared fields are cleared before the animation plays; _ClosePoint is not
            // cleared.
            ClearAll_出库票窗口打开操作所使用的变量();
            Play关闭动画(_ClosePoint);
        }


        /// <summary>
        /// 根据票的ID查草稿箱中对应的项
        /// </summary>
        private ListViewItem return_草稿项(int int_销售票ID)
        {
            // An empty list or an id below 1 returns null without scanning. Each Tag is parsed as
            // an int, and the first match is returned.
            if (lstv_草稿.Items.Count <= 0 || int_销售票ID < 1)
            {
                return null;
            }

            int temp_int;
            foreach (ListViewItem item in lstv_草稿.Items)
            {
                temp_int = int.Parse(item.Tag.ToString());
                if (temp_int == int_销售票ID)
                {
                    return item;
                }
            }
            return null;
        }
        #region 窗口默认事件处理程序
        private void Frm_OutLib_FormClosing(object sender, FormClosingEventArgs e)
        {    
            if (panel_编辑窗口容器.Visible)
            {
                if (_FrmOutLibEdit != null)
                {
                    _FrmOutLibEdit.Close();
                    // If the panel is still visible after the editor is asked to close, form
                    // closing is cancelled so the open ticket is not left behind.
                    if (panel_编辑窗口容器.Visible)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// 用panel_编辑窗口容器的可见性来控制关闭销售票
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_出库票编辑窗口的父容器_VisibleChanged(object sender, EventArgs e)
        {
            // Only the change to hidden triggers the close; showing the panel in Open_销售票 also
            // raises this event but is ignored.
            if (!panel_编辑窗口容器.Visible)
            {
                Close_销售票();
            }
        }
        /// <summary>
        /// 清理所有的出库票的打开时所使用的变量
        /// </summary>
        private void ClearAll_出库票窗口打开操作所使用的变量()
        {
            // Setting the state to 未设置 makes Open_销售票 refuse to open until a real state is set.
            _oPiaoOut = null;
            _FrmOutLibEdit = null;
            _state_窗口票状态 = State_窗口票状态.未设置;
        }
        #endregion
        #endregion
    }
}
