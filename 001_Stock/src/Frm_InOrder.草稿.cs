/*
 * Handles the draft and approved lists of the inbound purchase-order form: deleting selected
 * drafts, clearing all drafts, starting a new order and viewing an approved order read-only. Most
 * actions first check which view is active (large icons in a list view, or a grid). They then
 * re-read the order by its ID from the database, check its status and whether another user has it
 * busy, and only then delete or open it. When a stored order no longer matches its list, some
 * handlers refresh the draft, approved and completed lists together. Double-click and Enter on a
 * list reuse the button handlers through PerformClick.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Parameters;
using DataQuery;
using Frame;
using Common;

namespace Stock
{
    public partial class Frm_InOrder : FrmBaseFrame
    {
        /*---------------------------------------------------------------------------
		 * 显示  订单图标列表  或者  订单列表
		 *-------------------------------------------------------------------------*/
        //操作：删除草稿
        private void btn_删除草稿_Click(object sender, EventArgs e)
        {
            // Counts successful deletions; in icon view the draft list is refreshed only when this
            // is above zero.
            int DraftCount = 0;  //已删除的草稿订单个数
            Parameters.o_Piao_In_Order o_订单信息 = null;
            int ID = 0;   // 订单系统编号
            string ErrorInfo = "";  //删除操作返回的错误信息
            // Receives from TestBusy_票 the number of the user holding the order, and is reset to 0
            // before each check.
            int _UsedNum = 0;
            //-------------------------------------检查状态
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                // With nothing listed or nothing selected, the handler returns silently before
                // asking for confirmation.
                if (lstv_草稿.Items.Count < 1) return;
                if (lstv_草稿.SelectedItems.Count < 1) return;
            }
            else
            {
                if (dgv_订单草稿.RowCount < 1) return;
                if (dgv_订单草稿.SelectedRows.Count < 1) return;
            }

            if (MessageBox.Show("点击\"确定\"将删除选中的草稿订单,\r\n点击\"取消\"将取消操作；\r\n请确认删除的操作！", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                // Every selected item is processed, and a failure shows a message and moves to the
                // next item, so one bad order does not stop the rest.
                foreach (ListViewItem it in lstv_草稿.SelectedItems)
                {
                    if (it.Tag == null)
                    {
                        MessageBox.Show("系统用户还没有选择订单");
                        continue;
                    }
                    // Only the ID is taken from the Tag; the order is read again from the database
                    // because the list may be out of date.
                    ID = ((Parameters.o_Piao_In_Order)it.Tag).订单票ID;
                    o_订单信息 = Parameters.biz_Piao_In_Order.Query_oByID(ID.ToString());
                    // Only an order that still exists and still has status "草稿" may be deleted.
                    if (o_订单信息 == null || o_订单信息.状态 != "草稿")
                    {
                        MessageBox.Show("请重启程序");
                        continue;
                    }

                    _UsedNum = 0;
                    // An order reported busy is skipped, and the message names the holding user's
                    // number.
                    if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.采购订单, ID, ref _UsedNum) == true)
                    {
                        MessageBox.Show("编号为" + o_订单信息.票号 + " 的订单正在由用户" + _UsedNum + "操作，请稍等重试！");
                        continue;
                    }

                    // Delete_采购订单 returns an empty string on success; any other text is shown as
                    // the error.
                    ErrorInfo = Parameters.CaiGou.采购订单.Delete_采购订单(ID.ToString());
                    if (ErrorInfo != "")
                    {
                        MessageBox.Show(ErrorInfo, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        continue;
                    }
                    DraftCount++;
                }

                // For example, 3 selected drafts with 1 busy give DraftCount 2, so the list is
                // refreshed once after the loop.
                if (DraftCount > 0) refresh_List草稿();
            }
            else
            {
                // Grid view deletes only the first selected row and returns at the first failed
                // check instead of continuing.
                ID = Convert.ToInt32(dgv_订单草稿.SelectedRows[0].Cells["订单票ID"].Value.ToString());
                o_订单信息 = Parameters.biz_Piao_In_Order.Query_oByID(ID.ToString());
                if (o_订单信息 == null || o_订单信息.状态 != "草稿")
                {
                    MessageBox.Show("请重启程序");
                    return;
                }

                //-------------------------------------检查状态   
                _UsedNum = 0;
                if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.采购订单, ID, ref _UsedNum) == true)
                {
                    MessageBox.Show("编号为" + o_订单信息.票号 + " 的订单正在由用户" + _UsedNum + "操作，请稍等重试！");
                    return;
                }

                //否则，删除订单
                ErrorInfo = Parameters.CaiGou.采购订单.Delete_采购订单(ID.ToString());
                if (ErrorInfo != "")
                {
                    MessageBox.Show(ErrorInfo, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                refresh_List草稿();
            }
        }

        /// <summary>
        /// Tries to delete every item in lstv_草稿, whichever view is active, and reports how many
        /// drafts were not deleted.
        /// </summary>
        private void btn_清空草稿_Click(object sender, EventArgs e)
        {
            // _AllCount counts every item visited and DraftCount counts deletions; their
            // difference is reported as failures.
            int DraftCount, _AllCount, ID = 0, _FailCount;
            Parameters.o_Piao_In_Order o_订单信息 = null;
            string ErrorInfo = "";  //删除操作返回的错误信息

            //---------------------------------检查状态
            if (lstv_草稿.Items.Count < 1) return;

            if (MessageBox.Show("点击\"是\"将清空订单草稿库中的订单,\r\n点击\"否\"将取消操作； \r\n请确认清空订单草稿库！", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            DraftCount = 0;
            _AllCount = 0;
            foreach (ListViewItem it in lstv_草稿.Items)
            {
                _AllCount++;
                if (it.Tag == null)
                {
                    MessageBox.Show("订单" + it.Text + "的信息不完整", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    continue;
                }
                ID = ((Parameters.o_Piao_In_Order)it.Tag).订单票ID;
                //01、检查：订单不存在时，只刷新列表
                //02、检查：订单是否还是草稿？不是草稿，只刷新列表；
                o_订单信息 = Parameters.biz_Piao_In_Order.Query_oByID(ID.ToString());
                // An order that is missing or no longer a draft is skipped and all three lists are
                // refreshed; it counts toward the failures.
                if (o_订单信息 == null || o_订单信息.状态 != "草稿")
                {
                    refresh_List草稿();
                    refresh_List已审核();
                    refresh_List已完成();
                    continue;
                }

                //03、检查：订单是否正在编辑，正在编辑，则跳过；
                if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.采购订单, ID) == true)
                {
                    // Busy orders are skipped without a message, because this overload of
                    // TestBusy_票 returns no user number.
                    continue;
                }

                //04、删除数据
                //05、没有完成删除操作，显示提示信息。
                ErrorInfo = Parameters.CaiGou.采购订单.Delete_采购订单(ID.ToString());
                if (ErrorInfo != "")
                {
                    MessageBox.Show(ErrorInfo, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    continue;
                }
                DraftCount++;
            }

            //打印操作结果
            if (DraftCount < 1)
            {
                // When nothing was deleted, the handler returns without refreshing the list.
                MessageBox.Show("没有删除任何草稿订单！");
                return;
            }
            // For example, 5 items with 3 deleted give _FailCount = 2.
            _FailCount = _AllCount - DraftCount;
            if (_FailCount > 0)
            {
                MessageBox.Show("有" + _FailCount.ToString() + "张草稿订单没有删除");
            }
            refresh_List草稿();
        }

        private void btn_新票_Click(object sender, EventArgs e)
        {
            // The point is half the list's size plus an offset of 14 and 34 in list coordinates,
            // so a 400×300 list gives (214, 184); it is then converted to screen coordinates.
            _ClosePoint = new Point(14 + lstv_草稿.Size.Width / 2, 34 + lstv_草稿.Size.Height / 2);
            _ClosePoint = lstv_草稿.PointToScreen(_ClosePoint);

            // A new order is opened with no order object.
            Open_订单票(State_窗口票状态.新增, null);

            // Clears the selection in whichever view is active.
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                lstv_草稿.SelectedItems.Clear();
            }
            else
            {
                dgv_订单草稿.ClearSelection();
            }
        }

        private void lstv_草稿_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Opening a draft is delegated to the open-draft button, so double-click and Enter
            // share its checks.
            btn_打开草稿.PerformClick();
        }

        private void lstv_草稿_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btn_打开草稿.PerformClick();
            }
        }

        /************************************************
         * 已经审核列表
         * 
         * ***********************************************/
        //查看已审核订单
        private void btn_查看已审核_Click(object sender, EventArgs e)
        {
            int _UsedNum = 0;
            string ID = "";
            Parameters.o_Piao_In_Order o_订单信息 = null;

            //检查点位置
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (lstv_已审核.Items.Count < 1) return;
                if (lstv_已审核.SelectedItems.Count < 1) return;
                // The user's stored mouse position is converted to screen coordinates and kept in
                // _ClosePoint.
                _ClosePoint = lstv_草稿.PointToScreen(_UserMousePostion);
            }
            else
            {
                if (dgv_订单审核.RowCount < 1) return;
                if (dgv_订单审核.SelectedRows.Count < 1) return;
                _ClosePoint = dgv_订单审核.PointToScreen(_UserMousePostion);
            }


            //查询
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                // In icon view the first selected item's Tag supplies the ID; the grid reads it
                // from the "订单票ID" cell.
                o_订单信息 = (Parameters.o_Piao_In_Order)lstv_已审核.SelectedItems[0].Tag;
                ID = o_订单信息.订单票ID.ToString();
            }
            else
            {
                ID = dgv_订单审核.SelectedRows[0].Cells["订单票ID"].Value.ToString();
            }

            // The order is read again so that its status is the current one, not the one the list
            // was built with.
            o_订单信息 = Parameters.biz_Piao_In_Order.Query_oByID(ID);

            //空订单
            if (o_订单信息 == null)
            {
                MessageBox.Show("该订单在数据库中不存在,请刷新列表或者重新查询列表中的订单");
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }
            else if (o_订单信息.状态 != "已审核")
            {
                // An order whose status is no longer "已审核" is not opened; the message shows its
                // current status and all lists are refreshed.
                MessageBox.Show("订单的状态为:" + o_订单信息.状态);
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }

            _UsedNum = 0;
            // A busy order is not opened; the message names the user number holding it.
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.采购订单, o_订单信息.订单票ID, ref _UsedNum) == true)
            {
                MessageBox.Show("订单正在由用户" + _UsedNum + "操作，请稍等重试！");
                return;
            }

            // The order opens read-only, and afterwards only the list view's selection is cleared.
            Open_订单票(State_窗口票状态.只读, o_订单信息);
            lstv_已审核.SelectedItems.Clear();
        }

        private void lstv_已审核_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btn_查看已审核.PerformClick();
        }

        //键盘控制
        private void lstv_已审核_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) btn_查看已审核.PerformClick();
        }

        //选中 已审核票 时动态显示票账信息
        private void lstv_已审核_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any selection shows the ticket details and an empty selection hides them; the
            // floating window is updated only if it is already visible.
            if (lstv_已审核.SelectedItems.Count >= 1)
                do_选中已审核票(true);   //显示详细信息
            else
                do_选中已审核票(false);      //隐藏详细信息

            if (_FrmD_浮窗显示票账信息.Visible == true)
                do_浮窗显示票账信息();
        }
    }
}
