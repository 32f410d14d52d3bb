/*
 * Drives the approved-orders part of the outbound order form: it sets which buttons work when an
 * approved order is selected, builds an outbound sheet from an approved sales order, opens sheets
 * already made from an order, deletes approved orders and filters the list by customer. The
 * selection is read from either a list view or a grid, depending on _Global_窗体样式, so the paired
 * branches must stay in step. Before acting, handlers reload the record by ID and check the busy
 * flag through My_System.忙状态控制.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Frame;
using Parameters;
using Common;

namespace Stock
{
    public partial class Frm_OutOrder : FrmBaseFrame
    {
        /// <summary>
        /// Enables the four selection-dependent buttons only when is_选中票 is true, then reloads the
        /// outbound sheets shown for the selected approved order.
        /// </summary>
        void do_选中已审核票(bool is_选中票)
        {
            if (is_选中票)
            {
                btn_完成.Enabled = true;
                btn_查看已审核.Enabled = true;
                btn_删除已审核.Enabled = true;
                btn_新入库票.Enabled = true;
            }
            else
            {
                btn_完成.Enabled = false;
                btn_查看已审核.Enabled = false;
                btn_删除已审核.Enabled = false;
                btn_新入库票.Enabled = false;
            }
            // The reverse-approval button depends only on the permission flag, not on whether
            // anything is selected.
            btn_反审核.Enabled = _isHave_单据反审核权;

            ReFresh_list审核订单对应出库单();
        }

        /// <summary>
        /// Builds an outbound sheet from the selected approved order through Mod_订单.do_从销售订单生成销售单
        /// and opens it for editing.
        /// </summary>
        private void btn_新入库票_Click(object sender, EventArgs e)
        {
            int o票状态;
            switch (_Global_窗体样式)
            {
                case enum_窗体样式_大图标或列表.大图标:
                    if (lstv_已审核.SelectedItems.Count < 1)
                    {
                        MessageBox.Show("没有审核订单可以删除");
                        return;
                    }
                    // In list view the order ID is kept in the item's Tag; in grid view it is read
                    // from the 订单审核_订单票ID cell.
                    o票状态 = Convert.ToInt32(lstv_已审核.SelectedItems[0].Tag);
                    break;
                default:
                    if (dgv_订单审核.SelectedRows.Count < 1)
                    {
                        MessageBox.Show("没有审核订单可以删除");
                        return;
                    }
                    o票状态 = Convert.ToInt32(dgv_订单审核.SelectedRows[0].Cells["订单审核_订单票ID"].Value.ToString());
                    break;
            }
            // 审核订单单号
            Parameters.o_Piao_Out_Order iPiaoIn_Order;
            // The order is reloaded by ID so that an order removed since the list was filled is
            // caught by the null check below.
            iPiaoIn_Order = biz_Piao_Out_Order.Query_oByID(o票状态.ToString());
            if (iPiaoIn_Order == null)
            {
                MessageBox.Show("请先选择审核订单，再进行操作!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            o_Piao_Out mPiaoIn_Order = null;
            // A false result ends the handler with no message here; a true result that still
            // yields no sheet is reported just below.
            if (Mod_订单.do_从销售订单生成销售单(iPiaoIn_Order, out mPiaoIn_Order) == false)
            {
                return;
            }
            if (mPiaoIn_Order == null)
            {
                MessageBox.Show("未能从订单生成出库单!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            switch (_Global_窗体样式)
            {
                case enum_窗体样式_大图标或列表.大图标:
                    // _ClosePoint is the control's centre shifted by 14 and 34, turned into screen
                    // coordinates; for a 400×300 list the client point is (214, 184).
                    _ClosePoint = new Point(14 + (this.lstv_出库单_审核订单.Width / 2), 34 + (this.lstv_出库单_审核订单.Height / 2));
                    _ClosePoint = lstv_出库单_审核订单.PointToScreen(_ClosePoint);
                    break;
                default:
                    _ClosePoint = new Point(14 + (this.dgv_订单生成销售单.Width / 2), 34 + (this.dgv_订单生成销售单.Height / 2));
                    _ClosePoint = dgv_订单生成销售单.PointToScreen(_ClosePoint);
                    break;
            }

            // The new sheet is stored in _oPiaoOut before the sheet window opens.
            _oPiaoOut = mPiaoIn_Order;
            Open_出库单(State_窗口票状态.修改, mPiaoIn_Order);
        }

        /// <summary>
        /// Opens the outbound sheet selected under the approved order, for editing if the current
        /// operator created it and read-only otherwise.
        /// </summary>
        private void btn_打开入库单_Click(object sender, EventArgs e)
        {
            int o;
            Parameters.o_Piao_Out p票号;
            switch (_Global_窗体样式)
            {
                case enum_窗体样式_大图标或列表.大图标:
                    if (lstv_出库单_审核订单.Items.Count < 1 || lstv_出库单_审核订单.SelectedItems.Count < 1)
                    {
                        return;
                    }
                    // Here _ClosePoint comes from the last recorded mouse position rather than
                    // from the control's centre.
                    _ClosePoint = lstv_出库单_审核订单.PointToScreen(_UserMousePostion);
                    o = Convert.ToInt32(lstv_出库单_审核订单.SelectedItems[0].Tag);
                    break;
                default:
                    if (dgv_订单生成销售单.Rows.Count < 1 || dgv_订单生成销售单.SelectedRows.Count < 1)
                    {
                        return;
                    }
                    _ClosePoint = dgv_订单生成销售单.PointToScreen(_UserMousePostion);
                    o = Convert.ToInt32(dgv_订单生成销售单.SelectedRows[0].Cells["订单生成销售单_销售票ID"].Value.ToString());
                    break;
            }

            p票号 = biz_Piao_Out.Query_oByID(o.ToString());

            // If the sheet has gone, the list is refreshed so that the stale row disappears.
            if (p票号 == null)
            {
                MessageBox.Show("没有对应的订单!");
                ReFresh_list审核订单对应出库单();
                return;
            }

            int bool出库单忙 = 0;

            // A true result means the sheet is busy; the int filled through ref is shown in the
            // message.
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.销售出库, o, ref bool出库单忙) == true)
            {
                MessageBox.Show("单据忙(" + bool出库单忙 + ")，请稍后再试!");
                return;
            }

            // Ownership is decided by comparing the stored operator name with the logged-in
            // operator's name.
            if (p票号.操作员 == Frame.global_Set.sNowOperatorName)
            {
                Open_出库单(State_窗口票状态.修改, p票号);
                //如果正确打开出库单，则刷新列表
                ReFresh_list审核订单对应出库单();
                return;
            }

            // Sheets of other operators open read-only, and the list is not refreshed on this
            // path.
            Open_出库单(State_窗口票状态.只读, p票号);
        }

        private void lstv_出库单_审核订单_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click and the Enter key both go through the open button's handler.
            btn_打开入库单.PerformClick();
        }

        private void lstv_出库单_审核订单_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) //如果按回车；
            {
                btn_打开入库单.PerformClick();
            }
        }

        /// <summary>
        /// Deletes the selected approved order, reading only the list view, after these checks: no
        /// generated sheets, an ID in Tag, the record still exists, the current operator owns it,
        /// it is not busy and the user confirms.
        /// </summary>
        private void btn_删除已审核_Click(object sender, EventArgs e)
        {
            if (lstv_已审核.Items.Count < 1 || lstv_已审核.SelectedItems.Count < 1)
            {
                return;
            }
            // This relies on the outbound list already being filled for the selected order, as
            // do_选中已审核票 does.
            if (lstv_出库单_审核订单.Items.Count > 0)
            {
                MessageBox.Show("该订单已生成出库单，不能删除!");
                return;
            }
            ListViewItem obj = lstv_已审核.SelectedItems[0];
            if (obj.Tag == null)
            {
                MessageBox.Show("订单" + obj.Text + "没有内码，不能删除!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            int o票状态 = Convert.ToInt32(obj.Tag);
            Parameters.o_Piao_Out_Order o = biz_Piao_Out_Order.Query_oByID(o票状态.ToString());

            // All three lists are reloaded so that the vanished order stops showing.
            if (o == null)
            {
                MessageBox.Show("没有对应的订单!");
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }
            string s操作员姓名;
            s操作员姓名 = o.操作员;
            if (s操作员姓名 != Frame.global_Set.sNowOperatorName)
            {
                MessageBox.Show("非本操作员所开订单，不得删除。开单人：" + s操作员姓名);
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }
            int bool订单忙 = 0;
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.销售订单, o票状态, ref bool订单忙) == true)
            {
                MessageBox.Show("单据忙(" + bool订单忙 + ")，请稍后再试!");
                return;
            }

            if (MessageBox.Show("确实要删除选中的订单吗?", "确认删除", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            string sErr;
            sErr = Parameters.XiaoShou.销售订单.Delete_PiaoSoldalix_销售订单(o票状态.ToString());
            // An empty string means success; any other text is the error to show.
            if (sErr != "")
            {
                MessageBox.Show(sErr, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return;
            }
            // After a successful delete only the approved list is reloaded.
            refresh_List已审核();
        }

        /// <summary>
        /// Toggles the customer filter: with an empty box it picks a customer, otherwise it clears
        /// one, and both paths reload the approved list.
        /// </summary>
        private void btn_顾客_Click(object sender, EventArgs e)
        {
            if (txt_顾客.Text == "")
            {
                FrmD_ChooseCustomer frm = new FrmD_ChooseCustomer();
                // Cancelling the chooser leaves the filter as it was and reloads nothing.
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                txt_顾客.Tag = frm.oCustomer;
                txt_顾客.Text = frm.oCustomer.顾客名称;
                // The button caption shows "X" while a customer is set and "#" while none is.
                btn_顾客.Text = "X";
                refresh_List已审核();
            }
            else
            {
                txt_顾客.Text = "";
                txt_顾客.Tag = null;
                btn_顾客.Text = "#";
                refresh_List已审核();
            }
        }
    }
}
