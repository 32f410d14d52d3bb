/*
 * Handles the draft and approved tabs of the sales order main form: deleting selected drafts,
 * emptying the draft box, starting a new order and opening an approved order read-only. Each
 * action first re-reads the order by its ID through biz_Piao_Out_Order.Query_oByID and checks that
 * its 状态 still matches the tab. It then asks 忙状态控制.TestBusy_票 whether another screen holds the
 * ticket before acting. Deletion goes through 销售订单.Delete_PiaoSoldalix_销售订单, where an empty
 * returned string means success, and the affected lists are redrawn afterwards. _Global_窗体样式
 * selects between the list view and grid paths, and double-click or Enter on a list view forwards
 * to the matching button through PerformClick.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using DevComponents.DotNetBar;
using Parameters;
using Common;

namespace Stock
{
    /// <summary>
    /// 订单主界面
    /// </summary>
    public partial class Frm_OutOrder : Frame.FrmBaseFrame
    {
        #region 草稿
        /// <summary>
        /// 删除订单草稿票
        /// </summary>
        private void btn_删除草稿_Click(object sender, EventArgs e)
        {
            int ZBiao货票参与者业务流水;
            o_Piao_Out_Order xx订单票 = null;
            int intBusyTicket = 0;
            string strError;
            // In icon mode every selected list item is deleted in one pass; in grid mode only the
            // first selected row is handled.
            if (this._Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (this.lstv_草稿.Items.Count < 1)
                {
                    return;
                }
                if (this.lstv_草稿.SelectedItems.Count < 1)
                {
                    return;
                }
                DialogResult DR = MessageBox.Show("该操作不可逆转，您真的要删除选中的草稿吗？", "说明", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (DR == DialogResult.Cancel)
                {
                    return;
                }
                int intDeleted = 0;
                //获取选中列表中的Tag
                foreach (ListViewItem lstvSelectItem in this.lstv_草稿.SelectedItems)
                {
                    if (lstvSelectItem.Tag == null)
                    {
                        MessageBox.Show("该草稿没有订单编号！");
                        continue;
                    }
                    // The item Tag holds the order ticket ID, and Convert.ToInt32 throws if it
                    // cannot be parsed as a number.
                    ZBiao货票参与者业务流水 = Convert.ToInt32(lstvSelectItem.Tag);
                    xx订单票 = biz_Piao_Out_Order.Query_oByID(ZBiao货票参与者业务流水.ToString());
                    // The order is re-read from the store so that a draft removed or moved on
                    // since the list was drawn is not deleted; such an item gets a message and the
                    // loop continues with the rest.
                    if (xx订单票 == null || xx订单票.状态 != "草稿")
                    {
                        MessageBox.Show("没有找到该草稿，该订单可能已被删除！");
                        continue;
                    }
                    // When another screen holds the ticket, intBusyTicket receives that screen's
                    // number for the message and this item is skipped.
                    if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.销售订单, ZBiao货票参与者业务流水, ref intBusyTicket))
                    {
                        MessageBox.Show("订单 " + xx订单票.票号 + " 正被 " + intBusyTicket.ToString() + " 号界面占用，不能删除草稿");
                        continue;
                    }
                    strError = Parameters.XiaoShou.销售订单.Delete_PiaoSoldalix_销售订单(ZBiao货票参与者业务流水.ToString());
                    // An empty string from the delete means success; any other text is the error
                    // shown to the user.
                    if (strError == "")
                    {
                        intDeleted++;
                    }
                    else
                    {
                        MessageBox.Show(strError, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                // The list is redrawn only when something was deleted. For example, with three
                // items selected and one busy, intDeleted ends at 2 and the list refreshes.
                if (intDeleted > 0)
                {
                    this.refresh_List草稿();
                }
            }
            else
            {
                if (this.dgv_订单草稿.RowCount < 1)
                {
                    return;
                }
                if (this.dgv_订单草稿.SelectedRows.Count < 1)
                {
                    return;
                }
                DialogResult DR = MessageBox.Show("该操作不可逆转，您真的要删除选中的草稿吗？", "说明", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (DR == DialogResult.Cancel)
                {
                    return;
                }
                // Only the first selected row is used, and its ID is read as text from the named
                // column and then parsed.
                ZBiao货票参与者业务流水 = Convert.ToInt32(this.dgv_订单草稿.SelectedRows[0].Cells["订单草稿_订单票ID"].Value.ToString());
                xx订单票 = biz_Piao_Out_Order.Query_oByID(ZBiao货票参与者业务流水.ToString());
                if (xx订单票 == null || xx订单票.状态 != "草稿")
                {
                    MessageBox.Show("没有找到该草稿，该订单可能已被删除！");
                    return;
                }
                if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.销售订单, ZBiao货票参与者业务流水, ref intBusyTicket))
                {
                    MessageBox.Show("订单 " + xx订单票.票号 + " 正被 " + intBusyTicket.ToString() + " 号界面占用，不能删除草稿");
                    return;
                }
                strError = Parameters.XiaoShou.销售订单.Delete_PiaoSoldalix_销售订单(ZBiao货票参与者业务流水.ToString());
                // On failure the method returns without refreshing, so the grid keeps showing the
                // draft.
                if (strError != "")
                {
                    MessageBox.Show(strError, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                //刷新票列表
                this.refresh_List草稿();
            }
        }
        /// <summary>
        /// 清空订单草稿箱
        /// </summary>
        private void btn_清空草稿_Click(object sender, EventArgs e)
        {
            // This handler walks the lstv_草稿 items whatever the window style is.
            if (this.lstv_草稿.Items.Count < 1)
            {
                return;
            }
            DialogResult DR = MessageBox.Show("该操作不可逆转，您真的要清空草稿箱吗？", "说明", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (DR == DialogResult.Cancel)
            {
                return;
            }
            int intDeleted = 0;
            int intTotal = 0;
            //清空草稿箱
            foreach (ListViewItem lstvTAG in this.lstv_草稿.Items)
            {
                intTotal++;
                if (lstvTAG.Tag == null)
                {
                    MessageBox.Show("没有找到草稿 " + lstvTAG.Text + " 的订单编号", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    continue;
                }
                int ZBiao货票参与者业务流水 = Convert.ToInt32(lstvTAG.Tag);
                o_Piao_Out_Order DBPiao = biz_Piao_Out_Order.Query_oByID(ZBiao货票参与者业务流水.ToString());
                // An item that is no longer a draft triggers a refresh of all three lists and
                // counts as not deleted.
                if (DBPiao == null || DBPiao.状态 != "草稿")
                {
                    this.refresh_List草稿();
                    this.refresh_List已审核();
                    this.refresh_List已完成();
                    continue;
                }
                // This overload gives no screen number, so busy drafts are skipped without a
                // message and show up only in the final count.
                if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.销售订单, ZBiao货票参与者业务流水))
                {
                    continue;
                }
                string strError = Parameters.XiaoShou.销售订单.Delete_PiaoSoldalix_销售订单(ZBiao货票参与者业务流水.ToString());
                if (strError == "")
                {
                    intDeleted++;
                }
                else
                {
                    MessageBox.Show(strError, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            // When nothing was deleted, the method returns before any refresh.
            if (intDeleted < 1)
            {
                MessageBox.Show("没有删除任何草稿");
                return;
            }
            // QX counts the items left behind. With 5 items and 3 deleted, QX is 2 and the message
            // reports 2 tickets not deleted.
            int QX = intTotal - intDeleted;
            if (QX > 0)
            {
                MessageBox.Show("不能清空，一共有 " + QX.ToString() + " 封票没有被删除");
            }
            this.refresh_List草稿();
        }
        private void btn_新票_Click(object sender, EventArgs e)
        {
            // _ClosePoint is set near the centre of the draft list and converted to screen
            // coordinates before the ticket window opens. A 400×300 list gives the client point
            // (214, 184).
            this._ClosePoint = new Point(14 + this.lstv_草稿.Size.Width / 2, 34 + this.lstv_草稿.Size.Height / 2);
            this._ClosePoint = this.lstv_草稿.PointToScreen(this._ClosePoint);
            // Opens an empty ticket in 新增 state with no order object, then returns focus to the
            // draft list.
            this.Open_订单票(State_窗口票状态.新增, null);
            this.lstv_草稿.Focus();
        }
        private void lstv_草稿_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-click reuses the open-draft button's handler.
            this.btn_打开草稿.PerformClick();
        }
        private void lstv_草稿_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btn_打开草稿.PerformClick();
            }
        }
        #endregion

        #region 已审核
        private void btn_查看已审核_Click(object sender, EventArgs e)
        {
            // Every branch that does not assign a real ID returns first, so the query below always
            // receives a selected ID rather than -1.
            int xxxiid = -1;
            //查看已审核
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (this.lstv_已审核.Items.Count < 1)
                {
                    return;
                }
                if (!(this.lstv_已审核.SelectedItems.Count >= 1))
                {
                    return;
                }
                else
                {
                    // _ClosePoint comes from the last recorded mouse position, converted through
                    // the draft list in icon mode and through the grid in grid mode.
                    this._ClosePoint = this.lstv_草稿.PointToScreen(_UserMousePostion);
                    xxxiid = Convert.ToInt32(this.lstv_已审核.SelectedItems[0].Tag);
                }
            }
            else
            {
                if (this.dgv_订单审核.RowCount < 1)
                {
                    return;
                }
                if (!(this.dgv_订单审核.SelectedRows.Count >= 1))
                {
                    return;
                }
                else
                {
                    this._ClosePoint = this.dgv_订单审核.PointToScreen(_UserMousePostion);
                    xxxiid = Convert.ToInt32(this.dgv_订单审核.SelectedRows[0].Cells["订单审核_订单票ID"].Value.ToString());
                }
            }
            //显示订单票
            o_Piao_Out_Order RECS_Out_Order = biz_Piao_Out_Order.Query_oByID(xxxiid.ToString());
            // A missing order refreshes all three lists so the view matches the store again.
            if (RECS_Out_Order == null)
            {
                MessageBox.Show("系统中没有找到该订单");
                //刷新票列表
                this.refresh_List草稿();
                this.refresh_List已审核();
                this.refresh_List已完成();
                return;
            }
            // An order whose state is no longer 已审核 is reported with its new state, and the lists
            // are refreshed instead of opening it.
            if (RECS_Out_Order.状态 != "已审核")
            {
                MessageBox.Show("该订单的状态已变为 " + RECS_Out_Order.状态);
                this.refresh_List草稿();
                this.refresh_List已审核();
                this.refresh_List已完成();
                return;
            }
            int intBusyTicket = 0;
            // When another screen holds this order, the window is not opened and the message names
            // that screen's number.
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.销售订单, xxxiid, ref intBusyTicket))
            {
                //发生忙状态冲突
                MessageBox.Show("该订单正被 " + intBusyTicket.ToString() + " 号界面占用");
                return;
            }
            // The already loaded order object is passed in and opened in 只读 state.
            this.Open_订单票(State_窗口票状态.只读, RECS_Out_Order);
            this.lstv_已审核.Focus();
        }
        private void lstv_已审核_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.btn_查看已审核.PerformClick();
        }
        private void lstv_已审核_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btn_查看已审核.PerformClick();
            }
        }
        private void lstv_已审核_SelectedIndexChanged(object sender, EventArgs e)
        {
            // do_选中已审核票 receives whether at least one approved item is selected.
            if (!(this.lstv_已审核.SelectedItems.Count >= 1))
            {
                do_选中已审核票(false);
            }
            else
            {
                do_选中已审核票(true);
            }
            // The floating ticket-info window is updated only while it is visible.
            if (this._FrmD_浮窗显示票账信息.Visible)
            {
                do_浮窗显示票账信息();
            }
        }
        #endregion
    }
}
