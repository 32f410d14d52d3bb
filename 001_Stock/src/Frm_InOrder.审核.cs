/*
 * Runs the approval buttons for inbound purchase orders on this form, moving an order's 状态 between
 * "草稿", "已审核" and "已完成". Each handler takes the selected order from the icon list's item Tag or
 * from the grid's "订单票ID" cell, depending on _Global_窗体样式. It then reloads the order by ID through
 * biz_Piao_In_Order.Query_oByID and checks its current status and busy flag before saving. Each
 * save goes through biz_Piao_In_Order.Modify, and the affected lists are refreshed afterwards.
 * Un-approval keeps its checks in checkCode_反审核, which runs once before and once after the
 * confirmation prompt.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Common;
using Parameters;
using Parameters.My_System;

namespace Stock
{
    public partial class Frm_InOrder : FrmBaseFrame
    {
        #region 按钮
        /// <summary>
        /// 审核按钮
        /// </summary>
        private void btn_审核_Click(object sender, EventArgs e)
        {
            // Approve moves one draft order to "已审核"; it works only from the drafts tab and with
            // exactly one selected order.
            string str_订单ID = "";
            o_Piao_In_Order o_订单 = null;
            DataTable dt_库存检查 = null;
            int int_忙标识 = 0;
            if (tab_订单.SelectedTab != tab_草稿)
            {
                MessageBox.Show("请选择草稿单据");
                return;
            }
            #region 检查
            // In icon view the selection comes from lstv_草稿, otherwise from dgv_订单草稿; both views
            // reject zero or multiple selections.
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (lstv_草稿.Items.Count < 1 || lstv_草稿.SelectedIndices.Count < 1)
                {
                    MessageBox.Show("没有草稿单据");
                    return;
                }
                if (lstv_草稿.SelectedIndices.Count > 1)
                {
                    MessageBox.Show("一次只能审核一单");
                    return;
                }
                o_订单 = (o_Piao_In_Order)lstv_草稿.SelectedItems[0].Tag;
                str_订单ID = o_订单.订单票ID.ToString();
            }
            else
            {
                if (dgv_订单草稿.Rows.Count < 1 || dgv_订单草稿.SelectedRows.Count < 1)
                {
                    MessageBox.Show("没有草稿单据");
                    return;
                }
                if (dgv_订单草稿.SelectedRows.Count > 1)
                {
                    MessageBox.Show("一次只能审核一单");
                    return;
                }
                str_订单ID = dgv_订单草稿.SelectedRows[0].Cells["订单票ID"].Value.ToString();
            }
            // The selected item only supplies the ID; the order is reloaded so the status check
            // below sees the stored state rather than the list's copy. The lists are refreshed
            // when the order is missing or no longer a draft.
            o_订单 = Parameters.biz_Piao_In_Order.Query_oByID(str_订单ID);
            if (o_订单 == null)
            {
                MessageBox.Show("订单无效");
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }
            if (o_订单.状态 != "草稿")
            {
                MessageBox.Show("订单状态为：" + o_订单.状态);
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }

            // TestBusy_票 returning true means the order is marked busy for 采购入库; the ref argument
            // receives the number shown in the message.
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.采购入库, o_订单.订单票ID, ref int_忙标识))
            {
                MessageBox.Show("入库单【" + int_忙标识 + "】正在审核，请稍等！");
                return;
            }
            #endregion
            #region 这里判断库存，并进行审核操作
            DateTime dt_开始 = o_订单.录入日期;
            // An order date equal to DateTime.MinValue is treated as never set, so approval
            // stops.
            if (dt_开始.Date == DateTime.MinValue)
            {
                MessageBox.Show("订单日期无效");
                return;
            }
            // A warehouse ID of zero or less stops approval with the permission message.
            if (o_订单.仓库ID <= 0)
            {
                MessageBox.Show("你没有处理该仓库该类票据的权限\r更多信息请查看仓库管理员");
                return;
            }
            // Any row returned by the uniqueness check lists goods that already have stock. The
            // rows are shown in a dialog that does not ask a question, and approval stops whatever
            // the user does there.
            dt_库存检查 = Parameters.CaiGou.采购订单.Check_采购订单单品唯一性(o_订单.订单票ID.ToString());
            if (dt_库存检查 != null && dt_库存检查.Rows.Count > 0)
            {
                FrmD_整单提示 frm_整单提示 = new FrmD_整单提示();
                frm_整单提示._dt = dt_库存检查;
                frm_整单提示._str_提示 = "采购物资，已有以下物资有库存";
                frm_整单提示._is_询问 = false;
                frm_整单提示.ShowDialog();
                return;
            }

            if (DialogResult.Cancel == MessageBox.Show("是否进行审核", "", MessageBoxButtons.OKCancel))
            {
                return;
            }
            // The status changes only after every check and the confirmation. On a successful
            // Modify the drafts list, the approved list and the approved-order receipt list are
            // refreshed.
            o_订单.状态 = "已审核";
            if (Parameters.biz_Piao_In_Order.Modify(o_订单))
            {
                refresh_List草稿();
                refresh_List已审核();
                ReFresh_list审核订单对应入库单();
            }
            else
            {
                MessageBox.Show("审核失败");
            }
            #endregion
        }
        /// <summary>
        /// 反审核
        /// </summary>
        private void btn_反审核_Click(object sender, EventArgs e)
        {
            // Un-approval returns an approved order to "草稿". With no selection it returns without
            // a message, and it does not check which tab is active.
            string str_订单ID = "";
            o_Piao_In_Order o_订单 = null;
            string str_反审核结果 = "";
            #region 检查
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (lstv_已审核.Items.Count < 1 || lstv_已审核.SelectedIndices.Count < 1)
                {
                    return;
                }
                _ClosePoint = lstv_已审核.PointToClient(_UserMousePostion);
                o_订单 = (o_Piao_In_Order)lstv_已审核.SelectedItems[0].Tag;
                str_订单ID = o_订单.订单票ID.ToString();
            }
            else
            {
                if (dgv_订单审核.Rows.Count < 1 || dgv_订单审核.SelectedRows.Count < 1)
                {
                    return;
                }
                _ClosePoint = dgv_订单审核.PointToClient(_UserMousePostion);
                str_订单ID = dgv_订单审核.SelectedRows[0].Cells["订单票ID"].Value.ToString();
            }
            o_订单 = Parameters.biz_Piao_In_Order.Query_oByID(str_订单ID);
            if (o_订单 == null)
            {
                MessageBox.Show("订单无效");
                return;
            }
            // A non-empty result from checkCode_反审核 is the error message to show; an empty string
            // means un-approval may go ahead.
            str_反审核结果 = checkCode_反审核(o_订单.订单票ID);
            if (str_反审核结果 != "")
            {
                MessageBox.Show(str_反审核结果);
                return;
            }
            #endregion

            if (DialogResult.Cancel == MessageBox.Show("是否进行反审核？！", "", MessageBoxButtons.OKCancel))
            {
                return;
            }
            // The checks run again after the prompt, so a status change, busy flag or receipt that
            // appears while the dialog is open still blocks the save.
            str_反审核结果 = checkCode_反审核(o_订单.订单票ID);
            if (str_反审核结果 != "")
            {
                MessageBox.Show(str_反审核结果);
                return;
            }
            o_订单.状态 = "草稿";
            if (Parameters.biz_Piao_In_Order.Modify(o_订单))
            {
                refresh_List草稿();
                refresh_List已审核();
                ReFresh_list审核订单对应入库单();
            }
            else
            {
                MessageBox.Show("反审核失败");
            }
        }

        /// <summary>
        /// Returns "" when the order exists, is "已审核", is not busy and has no receipt in
        /// JinChuCunTongJi; otherwise it returns the message to show. When the order is missing or
        /// its status has changed, all four lists are refreshed first.
        /// </summary>
        private string checkCode_反审核(int int_订单票ID)
        {
            o_Piao_In_Order o_订单 = Parameters.biz_Piao_In_Order.Query_oByID(int_订单票ID.ToString());
            if (o_订单 == null)
            {
                refresh_List草稿();
                refresh_List已审核();
                ReFresh_list审核订单对应入库单();
                refresh_List已完成();
                return "该订单无效！";
            }
            if (o_订单.状态 != "已审核")
            {
                refresh_List草稿();
                refresh_List已审核();
                ReFresh_list审核订单对应入库单();
                refresh_List已完成();
                return "订单状态为：" + o_订单.状态;
            }
            int int_id = 0;
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.采购入库, o_订单.订单票ID, ref int_id))
            {
                return "入库单【" + int_id + "】正在审核，请稍等！";
            }
            else
            {
                // Rows whose 入库订单ID equals this order's ID are receipts made from it. A non-null
                // result from Query_os入库 blocks un-approval until those receipts are deleted.
                string str_sql = "SELECT * FROM JinChuCunTongJi WHERE 入库订单ID=" + o_订单.订单票ID.ToString();
                os_Piao_In os_单据 = Query_os入库(str_sql);
                if (os_单据 != null)
                {
                    return "该订单已制作入库单，请先删除入库单之后才可以反审核！";
                }
            }
            return "";
        }
        /// <summary>
        /// 完成按钮
        /// </summary>
        private void btn_完成_Click(object sender, EventArgs e)
        {
            #region 检查
            //该函数用来将已完成的单据完全失效
        
            string str_订单ID = "";
            o_Piao_In_Order o_订单 = null;
            // Complete moves one approved order to "已完成" and requires the approved tab. Unlike
            // approve, it does not reject multiple selections; it takes the first selected item or
            // row.
            if (tab_订单.SelectedTab != tab_已审核)
            {
                MessageBox.Show("请选择已审核单据");
                return;
            }
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (lstv_已审核.Items.Count < 1 || lstv_已审核.SelectedIndices.Count < 1)
                {
                    MessageBox.Show("没有选择单据");
                    return;
                }
                o_订单 = (o_Piao_In_Order)lstv_已审核.SelectedItems[0].Tag;
                str_订单ID = o_订单.订单票ID.ToString();
            }
            else
            {
                if (dgv_订单审核.Rows.Count < 1 || dgv_订单审核.SelectedRows.Count < 1)
                {
                    MessageBox.Show("没有选择单据");
                    return;
                }
                str_订单ID = dgv_订单审核.SelectedRows[0].Cells["订单票ID"].Value.ToString();
            }
            // Confirmation comes before the reload here, so the status and busy checks that follow
            // use state read after the user answered.
            if (DialogResult.Cancel == MessageBox.Show("是否完成？", "", MessageBoxButtons.OKCancel))
            {
                return;
            }
            o_订单 = Parameters.biz_Piao_In_Order.Query_oByID(str_订单ID);
            if (o_订单 == null)
            {
                MessageBox.Show("订单无效");
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }
            if (o_订单.状态 != "已审核")
            {
                MessageBox.Show("订单状态为：" + o_订单.状态);
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }

            int int_单据编号 = 0;
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.采购入库, o_订单.订单票ID, ref int_单据编号))
            {
                MessageBox.Show("入库单【"+int_单据编号+"】正在审核，请稍等！");
                return;
            }
            #endregion

            // On success the approved and completed lists and both of their receipt lists are
            // refreshed. The drafts list is left alone because the order was not a draft.
            o_订单.状态 = "已完成";
            if (Parameters.biz_Piao_In_Order.Modify(o_订单))
            {
                refresh_List已审核();
                ReFresh_list审核订单对应入库单();
                refresh_List已完成();
                Refresh_list完成订单对应入库单();
            }
            else
            {
                MessageBox.Show("操作失败");
            }
        }
        #endregion
    }
}
