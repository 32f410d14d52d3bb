/*
 * Handles the approved-purchase-order part of the stock-in form: showing its action buttons,
 * creating a stock-in ticket from a selected order, opening the stock-in tickets linked to an
 * order, withdrawing approval, and filtering the list by supplier. The selection is read from the
 * list view or the grid, depending on _Global_窗体样式. Either way, the chosen ID is queried again
 * before acting, so a row that has since changed or been deleted is caught. Busy checks through
 * My_System.忙状态控制 stop an action while another user is editing the same ticket.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Parameters;
using DevComponents.DotNetBar;
using Frame;
using Common;
using DataQuery;
using RightManage;
using DevComponents.DotNetBar.Controls;

namespace Stock
{
    public partial class Frm_InOrder //采购单审核入库单 按订单（20100906）改写为按供应商批量生成入库票
        : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Shows the four order buttons only when an approved order is selected, and always reloads
        /// the linked stock-in list, which the withdraw-approval check depends on.
        /// </summary>
        private void do_选中已审核票(bool is_选中票)
        {
            if (is_选中票)
            {
                btn_完成.Visible = true;
                btn_查看已审核.Visible = true;
                btn_删除已审核.Visible = true;
                btn_新入库票.Visible = true;
            }
            else
            {
                btn_完成.Visible = false;
                btn_查看已审核.Visible = false;
                btn_删除已审核.Visible = false;
                btn_新入库票.Visible = false;
            }

            // Depends only on the approval-withdrawal permission, not on whether a ticket is
            // selected.
            btn_反审核.Visible = _isHave_单据反审核权;

            ReFresh_list审核订单对应入库单();
        }
        private void btn_新入库票_Click(object sender, EventArgs e)
        {
            string sZDH = "";
            Parameters.o_Piao_In_Order oIn = null;
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (lstv_已审核.Items.Count < 1 || lstv_已审核.SelectedItems.Count < 1)
                {
                    MessageBox.Show("请选择订单票！");
                    return;
                }
                oIn = (Parameters.o_Piao_In_Order)lstv_已审核.SelectedItems[0].Tag;
                sZDH = oIn.票号.ToString();
            }
            else
            {
                if (dgv_订单审核.RowCount < 1 || dgv_订单审核.SelectedRows.Count < 1)
                {
                    MessageBox.Show("请选择订单票！");
                    return;
                }
                // In grid view the order ID comes from the 订单票ID cell of the first selected row.
                sZDH = dgv_订单审核.SelectedRows[0].Cells["订单票ID"].Value.ToString();
            }

            // A null result means the order no longer exists in storage, whichever view supplied
            // the ID.
            oIn = Parameters.biz_Piao_In_Order.Query_oByID(sZDH);

            if (oIn == null)
            {
                MessageBox.Show("订单票不能执行新建入库票！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            Parameters.o_Piao_In oP = null;
            // If generation fails, nothing is opened and the form state is left unchanged.
            if (!Mod_订单.do_从采购订单生成入库单(oIn, out oP))
            {
                return;
            }

            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                // Takes the list's centre shifted by 14 and 34. For example, a 200×100 list gives
                // client point (114, 84), which is then converted to screen coordinates.
                _ClosePoint = new Point(14 + lstv_入库单_审核订单.Width / 2,
                34 + lstv_入库单_审核订单.Height / 2);
                _ClosePoint = lstv_入库单_审核订单.PointToScreen(_ClosePoint);
            }
            else
            {
                _ClosePoint = new Point(14 + lstv_入库单_审核订单.Width / 2,
                34 + lstv_入库单_审核订单.Height / 2);
                // In grid view the same offsets are converted relative to dgv_订单生成入库单 instead.
                _ClosePoint = dgv_订单生成入库单.PointToScreen(_ClosePoint);
            }
            // The new ticket is kept in _oPiaoIn and opened as editable.
            _oPiaoIn = oP;
            Open_入库单(State_窗口票状态.修改, oP);

        }
        private void btn_打开入库单_Click(object sender, EventArgs e)
        {
            string sZDH = "";
            Parameters.o_Piao_In oIn = null;
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (lstv_入库单_审核订单.Items.Count < 1)
                    return;
                if (lstv_入库单_审核订单.SelectedItems.Count < 1)
                    return;
                oIn = (Parameters.o_Piao_In)lstv_入库单_审核订单.SelectedItems[0].Tag;
                _ClosePoint = lstv_入库单_审核订单.PointToScreen(_UserMousePostion);
                sZDH = oIn.票号.ToString();
            }
            else
            {
                if (dgv_订单生成入库单.RowCount < 1)
                    return;
                if (dgv_订单生成入库单.SelectedRows.Count < 1)
                    return;
                _ClosePoint = dgv_订单生成入库单.PointToScreen(_UserMousePostion);
                sZDH = dgv_订单生成入库单.SelectedRows[0].Cells["入库票ID"].Value.ToString();
            }

            // If the ticket is gone, the list is refreshed so the stale entry disappears.
            oIn = Parameters.biz_Piao_In.Query_oByID(sZDH);

            if (oIn == null)
            {
                MessageBox.Show("未找到该入库单！");
                ReFresh_list审核订单对应入库单();
                return;
            }

            int iUser = 0;
            // TestBusy_票 returns true when another user holds the ticket and writes that user's
            // number into iUser for the message.
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.采购入库, oIn.入库票ID, ref iUser))
            {
                MessageBox.Show("该票正在被用户：" + iUser + " 修改中，请稍后再试！");
                return;
            }

            // Only a ticket whose 票状态 text equals 修改 opens editable, and the list is reloaded
            // afterwards; every other status opens read-only.
            if (oIn.票状态 == State_窗口票状态.修改.ToString())
            {
                Open_入库单(State_窗口票状态.修改, oIn);
                ReFresh_list审核订单对应入库单();
            }
            else
                Open_入库单(State_窗口票状态.只读, oIn);
        }
        private void lstv_入库单_审核订单_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-click and Enter reuse the button handler, so all checks stay in one place.
            btn_打开入库单.PerformClick();
        }
        private void lstv_入库单_审核订单_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btn_打开入库单.PerformClick();
            }
        }

        private void btn_删除已审核_Click(object sender, EventArgs e)
        {
            if (lstv_已审核.Items.Count < 1)
                return;
            if (lstv_已审核.SelectedItems.Count < 1)
                return;

            //有关联入库票则不允许反审核
            if (lstv_入库单_审核订单.Items.Count > 0)
            {
                MessageBox.Show("该采购单有关联入库票存在，不能反审核该单！");
                return;
            }

            if (MessageBox.Show("确认反审核！", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel) return;

            ListViewItem h = lstv_已审核.SelectedItems[0];
            if (h.Tag == null)
            {
                MessageBox.Show("采购票" + h.Text + "数据无效！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The ID comes from the list item's Tag, but the order is re-read so that its current
            // 状态 is checked.
            int iZDH = ((Parameters.o_Piao_In_Order)h.Tag).订单票ID;
            Parameters.o_Piao_In_Order oIn = Parameters.biz_Piao_In_Order.Query_oByID(iZDH.ToString());
            if (oIn == null)
            {
                MessageBox.Show("不能反审核单据：该单不存在！");
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }
            // Only an order still in 已审核 can be withdrawn. Otherwise all three lists are reloaded
            // so the user sees its real state.
            if (oIn.状态 != "已审核")
            {
                MessageBox.Show("不能反审核单据：" + oIn.状态);
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }

            //检查忙状态
            int i007 = 0;
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.采购订单, oIn.订单票ID, ref i007))
            {
                MessageBox.Show("该票正在被用户：" + i007 + " 修改中，请稍后再试！");
                return;
            }

            // An empty string means success; any other text is shown as the error.
            string sError = UpdataSql_Down_Purchase(iZDH.ToString());
            if (sError != "")
            {
                MessageBox.Show(sError, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            refresh_List已审核();
        }
        private void btn_供应商_Click(object sender, EventArgs e)
        {
            // The button toggles. With no supplier set it picks one; with one set it clears the
            // filter.
            if (txt_供应商.Text == "")
            {
                FrmD_ChooseSupplier oFm = new FrmD_ChooseSupplier();
                // Cancelling the chooser leaves the current filter and list unchanged.
                if (oFm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // The supplier object is kept in Tag; refresh_List已审核 is then called to reload the
                // approved list.
                txt_供应商.Tag = oFm.oSupplier;
                txt_供应商.Text = oFm.oSupplier.名称;
                btn_供应商.Text = "清除供应商";
                refresh_List已审核();
                return;
            }
            txt_供应商.Text = "";
            txt_供应商.Tag = null;
            btn_供应商.Text = "选择供应商";
            refresh_List已审核();
        }
    }
}
