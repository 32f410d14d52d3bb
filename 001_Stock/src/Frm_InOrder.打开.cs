/*
 * Lets a user send a completed purchase order back to approved, and hosts the order and receipt
 * editors inside one panel of this form. btn_反完成_Click takes the selected order from the grid or
 * the list view, depending on the view style. It then re-reads the order by ID, checks its state
 * and busy locks, saves only the 状态 field and refreshes the lists. Open_订单票 and Open_入库单 share the
 * panel, _state_窗口票状态 and the current-ticket fields, and each sets the other editor field to null.
 * Close_订单票 releases the order busy lock and picks which lists to refresh from the ticket the
 * editor hands back.
 */
using System;
using System.Windows.Forms;
using Parameters;
using Stock;
using Common;
using DataQuery;
using DevComponents.DotNetBar;

namespace Stock
{
    public partial class Frm_InOrder : Frame.FrmBaseFrame
    {
        private ButtonX btn_新票;
        private Panel panel_编辑窗口容器;
        /// <summary>
        /// After an Open call only one of these two editors is referenced; Close_订单票 reads
        /// _oPiaoInOrderA from the order editor when it is set.
        /// </summary>
        private Frm_InOrder_Edit _FrmInOrderEdit;
        private Frm_InLib_Edit _FrmInLibEdit;
        /// <summary>
        /// Holds the mode of the most recent Open call; Close_订单票 reads it to choose which lists to
        /// refresh.
        /// </summary>
        private State_窗口票状态 _state_窗口票状态;
        private o_Piao_In_Order _oPiaoInOrder = null;
        private o_Piao_In _oPiaoIn = null;

        /// <summary>
        /// Works only from the 完成 tab and needs OK in the confirmation box. It refuses when the
        /// stored order is missing, is not 已完成, or is held busy.
        /// </summary>
        private void btn_反完成_Click(object sender, EventArgs e)
        {
            if (tab_订单.SelectedTab != tab_完成)
            {
                MessageBox.Show("请在已完成页中操作");
                return;
            }

            string _order = "";
            o_Piao_In_Order piaoInOrder = null;
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.详细信息)
            {
                if (dgv_订单完成.Rows.Count < 1 || dgv_订单完成.SelectedRows.Count < 1)
                {
                    MessageBox.Show("请选择订单");
                    return;
                }
                // In detail view the ID comes from the grid's 订单票ID cell. Otherwise it comes from
                // the ticket object kept in the selected item's Tag.
                _order = dgv_订单完成.SelectedRows[0].Cells["订单票ID"].Value.ToString();
            }
            else
            {
                if (lstv_已完成.Items.Count < 1 || lstv_已完成.SelectedItems.Count < 1)
                {
                    MessageBox.Show("请选择订单");
                    return;
                }
                piaoInOrder = (o_Piao_In_Order)lstv_已完成.SelectedItems[0].Tag;
                _order = piaoInOrder.订单票ID.ToString();
            }

            if (MessageBox.Show("确认" + "【加快速度】" + "?", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel) { return; }

            // Re-reads the order by ID so the state check below uses stored data rather than the
            // grid row or Tag object.
            piaoInOrder = Parameters.biz_Piao_In_Order.Query_oByID(_order);
            if (piaoInOrder == null)
            {
                MessageBox.Show("订单不存在");
                // All three lists are refreshed so the view matches the stored data before
                // returning.
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }
            if (piaoInOrder.状态 != "已完成")
            {
                MessageBox.Show("订单状态为:" + piaoInOrder.状态);
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }

            int _count = 0;
            // TestBusy_票 fills _count through ref; a true result blocks the change and the message
            // shows that count.
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.采购订单, piaoInOrder.订单票ID, ref _count))
            {
                MessageBox.Show("以下[" + _count + "]个忙单位禁止操作");
                return;
            }

            piaoInOrder.状态 = "已审核";
            // Only the 状态 column is passed to Modify; on failure the lists are not refreshed.
            if (!Parameters.biz_Piao_In_Order.Modify(piaoInOrder, "状态"))
            {
                MessageBox.Show("操作失败");
                return;
            }

            // The order moves from the completed lists to the approved ones, so both lists and
            // their linked receipt lists are refreshed.
            refresh_List已审核();
            ReFresh_list审核订单对应入库单();
            refresh_List已完成();
            Refresh_list完成订单对应入库单();
        }
        /// <summary>
        /// Opens an order ticket in the embedded panel: new (新增, no ticket), read-only or for
        /// editing. An unset state is refused. In 修改 mode the ticket is locked as busy before the
        /// editor opens.
        /// </summary>
        private void Open_订单票(State_窗口票状态 state_窗口票状态, o_Piao_In_Order oPiaoInOrder)
        {
            if (state_窗口票状态 == State_窗口票状态.未设置)
            {
                MessageBox.Show("不能以该状态打开单据");
                return;
            }
            // These fields are set before the null and busy checks, so an early return below still
            // leaves them changed.
            _state_窗口票状态 = state_窗口票状态;
            _oPiaoInOrder = oPiaoInOrder;
            if (state_窗口票状态 == State_窗口票状态.修改)
            {
                if (oPiaoInOrder == null) { return; }
                // If the lock cannot be taken, the method returns before the panel is touched and
                // the current view stays as it is.
                if (!Parameters.My_System.忙状态控制.SetBusy_票(Parameters.My_System.BusyState_功能.采购订单, oPiaoInOrder.订单票ID))
                {
                    MessageBox.Show("单据正在被使用");
                    return;
                }
            }
            else if (state_窗口票状态 == State_窗口票状态.只读)
            {
                if (oPiaoInOrder == null) { return; }
            }

            this.Cursor = Cursors.WaitCursor;
            // The panel is undocked and shrunk to 1x1 while its content is replaced, and is docked
            // to Fill again only after the new editor is added.
            panel_编辑窗口容器.Width = 1;
            panel_编辑窗口容器.Height = 1;
            panel_编辑窗口容器.Dock = DockStyle.None;
            panel_编辑窗口容器.Controls.Clear();
            panel_编辑窗口容器.Visible = true;
            _FrmInLibEdit = null;
            _FrmInOrderEdit = new Frm_InOrder_Edit();
            // TopLevel must be false for a Form to be placed in another control's Controls
            // collection.
            _FrmInOrderEdit.TopLevel = false;
            _FrmInOrderEdit._WindowState = state_窗口票状态.ToString();
            // A 新增 call passes null, so the editor receives an empty ID.
            _FrmInOrderEdit._PiaoInOrderID = oPiaoInOrder == null ? "" : oPiaoInOrder.订单票ID.ToString();
            _FrmInOrderEdit.Show();

            panel_编辑窗口容器.Controls.Add(_FrmInOrderEdit);
            _FrmInOrderEdit.Dock = DockStyle.Fill;
            panel_Top.Visible = false;
            panel_编辑窗口容器.Dock = DockStyle.Fill;
            this.Cursor = Cursors.Default;
            // The new-ticket button stays disabled while the order editor is open; Close_订单票
            // enables it again.
            btn_新票.Enabled = false;
            panel_编辑窗口容器.Refresh();
        }
        private void Close_订单票()
        {
            // CancelBusy_票 gets only the function, not a ticket ID; a failure is reported but
            // closing continues.
            if (!Parameters.My_System.忙状态控制.CancelBusy_票(Parameters.My_System.BusyState_功能.采购订单))
            {
                MessageBox.Show("释放忙状态失败");
            }
            btn_新票.Enabled = true;
            this.panel_Top.Visible = true;
            if (_FrmInOrderEdit != null)
            {
                // The editor's _oPiaoInOrderA replaces the ticket passed in, so the refresh choice
                // follows the state after editing.
                _oPiaoInOrder = _FrmInOrderEdit._oPiaoInOrderA;
            }
            // With no ticket, an empty 票号 or an empty 状态, only the draft list is refreshed.
            if (_oPiaoInOrder == null || _oPiaoInOrder.票号 == "" || _oPiaoInOrder.状态 == "")
            {
                refresh_List草稿();
                ClearAll_入库票窗口打开操作所使用的变量();
                return;
            }

            if (_oPiaoInOrder.状态 == "草稿")
            {
                refresh_List草稿();
            }
            else if (_oPiaoInOrder.状态 == "已审核")
            {
                // _state_窗口票状态 still holds the mode the editor was opened in (新增 for a new order).
                if (_state_窗口票状态 == State_窗口票状态.新增)
                {
                    refresh_List已审核();
                    ClearAll_入库票窗口打开操作所使用的变量();
                    return;
                }
                // For example, a ticket opened in 修改 and now 已审核 refreshes both the draft and
                // approved lists, while 只读 falls through with no refresh.
                if (_state_窗口票状态 != State_窗口票状态.只读)
                {
                    refresh_List草稿();
                    refresh_List已审核();
                    ClearAll_入库票窗口打开操作所使用的变量();
                    return;
                }
            }
            ClearAll_入库票窗口打开操作所使用的变量();
            // Only the fall-through path moves the cursor: drafts, read-only approved tickets and
            // any other state.
            Cursor.Position = _ClosePoint;
        }
        

        /// <summary>
        /// Refuses 新增. It takes the receipt busy lock only for a 草稿 ticket opened in 修改, so
        /// read-only and non-draft receipts open without a lock.
        /// </summary>
        private void Open_入库单(State_窗口票状态 state_窗口票状态, o_Piao_In oPiaoIn)
        {
            if (state_窗口票状态 == State_窗口票状态.新增)
            {
                MessageBox.Show("不能以该状态打开单据");
                return;
            }
            _state_窗口票状态 = state_窗口票状态;
            _oPiaoIn = oPiaoIn;
            if (state_窗口票状态 == State_窗口票状态.修改 || state_窗口票状态 == State_窗口票状态.只读)
            {
                if (_oPiaoIn == null) { return; }
                if (_oPiaoIn.票状态 == "草稿" && state_窗口票状态 == State_窗口票状态.修改)
                {
                    if (!Parameters.My_System.忙状态控制.SetBusy_票(Parameters.My_System.BusyState_功能.采购入库, _oPiaoIn.入库票ID))
                    {
                        MessageBox.Show("单据正在被使用");
                        return;
                    }
                }
            }

            this.Cursor = Cursors.WaitCursor;
            panel_编辑窗口容器.Width = 1;
            panel_编辑窗口容器.Height = 1;
            panel_编辑窗口容器.Dock = DockStyle.None;
            panel_编辑窗口容器.Controls.Clear();
            panel_编辑窗口容器.Visible = true;
            _FrmInOrderEdit = null;
            _FrmInLibEdit = new Frm_InLib_Edit();
            _FrmInLibEdit.TopLevel = false;
            // The ticket type is fixed to 采购入库, the same function the busy lock above uses.
            _FrmInLibEdit._PiaoType = "采购入库";
            _FrmInLibEdit._WindowState = state_窗口票状态.ToString();
            _FrmInLibEdit._PiaoInID = _oPiaoIn == null ? "" : _oPiaoIn.入库票ID.ToString();
            _FrmInLibEdit.Show();

            panel_编辑窗口容器.Controls.Add(_FrmInLibEdit);
            _FrmInLibEdit.Dock = DockStyle.Fill;
            panel_Top.Visible = false;
            panel_编辑窗口容器.Dock = DockStyle.Fill;
            this.Cursor = Cursors.Default;
            panel_编辑窗口容器.Refresh();
        }
    }
}
