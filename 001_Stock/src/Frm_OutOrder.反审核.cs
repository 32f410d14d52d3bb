/*
 * Reverses completion and approval of outbound orders on this form, and opens an order in an
 * embedded edit form. Each button handler reads the selected order ID from either the large-icon
 * list view or the grid, reloads the order, runs a check method, asks for confirmation, runs the
 * same check again, then writes the new status and refreshes the affected lists. The check methods
 * reload the order, require one exact status and ask the shared busy-lock controller whether the
 * sales-order function holds a lock on it. On failure they refresh lists and return a message; an
 * empty string means the action may go ahead. Opening takes that same lock for the modify and
 * read-only states before it swaps the editor into the panel.
 */
using System;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using RightManage;
using System.Data;
using Finance;
using System.Runtime.CompilerServices;
namespace Stock
{
    public partial class Frm_OutOrder : Frame.FrmBaseFrame
    {
        #region 检查票是否忙中

        /// <summary>
        /// Returns an empty string only when the order still exists, has status 已审核 and is not
        /// locked; otherwise it refreshes the draft, approved and completed lists and returns the
        /// reason. TestBusy_票 fills Code through ref, and that lock code is shown in the message.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string chkeckCode_完成(int int_订单票ID)
        {
            Parameters.o_Piao_Out_Order oPiaoOutOrder = biz_Piao_Out_Order.Query_oByID(int_订单票ID.ToString());
            int Code;
            if (oPiaoOutOrder == null)
            {
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return "此票已不存在，请刷新列表！！！";
            }
            if (oPiaoOutOrder.状态 != "已审核")
            {
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return "此票已被其他人修改过，票状态已改动，请重新打开此票据！！！" + oPiaoOutOrder.状态;
            }
            // Code starts at 0 before the ref call; a true result from TestBusy_票 means another
            // session holds the lock on this order.
            Code = 0;
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.销售订单, oPiaoOutOrder.订单票ID, ref Code))
            {
                return "此票已被锁定,锁定码：" + Code + " ,请确保没有其他用户正在操作此票，如果没有其他用户正在操作，请重启整个系统！！！";
            }
            return "";
        }
        #endregion
        /// <summary>
        /// Moves a completed order back to 已审核 status.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_反完成_Click(object sender, EventArgs e)
        {

            int int_订单票ID; //单号
            // Only the completion tab is allowed, because the ID is read from the completed list
            // or grid.
            if (tab_订单.SelectedTab != tab_完成)
            {
                MessageBox.Show("请在已完成页中选择要反完成的票据！");
                return;
            }
            int_订单票ID = -1;
            #region 获取ID
            // The ID comes from the selected item's Tag in icon view, or from the 订单票ID column of
            // the bound DataRowView in grid view.
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                //取lstv_已完成中被选中的项
                if (lstv_已完成.Items.Count < 1 || lstv_已完成.SelectedItems.Count < 1)
                {
                    MessageBox.Show("请选择要反完成的票据！");
                    return;
                }
                int_订单票ID = System.Convert.ToInt32(lstv_已完成.SelectedItems[0].Tag);
            }
            else
            {
                if (dgv_订单完成.Rows.Count < 1 || dgv_订单完成.SelectedRows.Count < 1)
                {
                    MessageBox.Show("请选择要反完成的票据！");
                    return;
                }
                int_订单票ID = System.Convert.ToInt32(((DataRowView)dgv_订单完成.SelectedRows[0].DataBoundItem)["订单票ID"].ToString());
            }
            #endregion
            string string_单据错误 = "";
            // A fresh query gives Modify the current record rather than a cached copy.
            Parameters.o_Piao_Out_Order oPiaoOutOrder = biz_Piao_Out_Order.Query_oByID(int_订单票ID.ToString());
            if (oPiaoOutOrder == null)
            {
                MessageBox.Show("找不到此票，票号：" + int_订单票ID);
                return;
            }
            //检查是否可以反完成
            string_单据错误 = checkCode_反完成(oPiaoOutOrder.订单票ID);
            if (string_单据错误 != "")
            {
                MessageBox.Show(string_单据错误);
                return;
            }
            // The check runs both before and after the dialog, because the dialog can stay open
            // while another user changes the status or locks the order.
            if (MessageBox.Show("确定要反完成吗?", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;
            //防止反完成中途改变
            string_单据错误 = checkCode_反完成(oPiaoOutOrder.订单票ID);
            if (string_单据错误 != "")
            {
                MessageBox.Show(string_单据错误);
                return;
            }

            //开始写入数据库
            oPiaoOutOrder.状态 = "已审核";
            if (biz_Piao_Out_Order.Modify(oPiaoOutOrder))
            {
                // Both the approved and completed lists and their linked outbound-slip lists are
                // refreshed, since the order moves from one tab to the other.
                refresh_List已审核();
                ReFresh_list审核订单对应出库单();
                refresh_List已完成();
                Refresh_list完成订单对应出库单();
            }
            else
            {
                MessageBox.Show("反完成失败！！！");
            }
        }

        /// <summary>
        /// Same checks as chkeckCode_完成, except the required status is 已完成 and failures also
        /// refresh the completed order's outbound-slip list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string checkCode_反完成(int int_订单票ID)
        {
            Parameters.o_Piao_Out_Order oPiaoOutOrder = biz_Piao_Out_Order.Query_oByID(int_订单票ID.ToString());
            int Code;
            if (oPiaoOutOrder == null)
            {
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                Refresh_list完成订单对应出库单();
                return "此票已不存在，请刷新列表！！！";
            }
            if (oPiaoOutOrder.状态 != "已完成")
            {
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                Refresh_list完成订单对应出库单();
                return "此票已被其他人修改过，票状态已改动，请重新打开此票据！！！" + oPiaoOutOrder.状态;
            }
            Code = 0;
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.销售订单, oPiaoOutOrder.订单票ID, ref Code))
            {
                return "此票已被锁定,锁定码：" + Code + " ,请确保没有其他用户正在操作此票，如果没有其他用户正在操作，请重启整个系统！！！";
            }
            return "";
        }
        #region 反审核
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_反审核_Click(object sender, EventArgs e)
        {

            int int_订单票ID; //单号
            // Permission is checked for module 出库订单 and action 反审核 before anything is read from
            // the selection.
            bool bool_有权限 = biz_Right.os_NowOperatorRights.HaveRight("出库订单", "反审核");
            if (!bool_有权限)
            {
                MessageBox.Show("您没有反审核的权限！");
                return;
            }
            int_订单票ID = -1;
            #region 获取ID
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                //取lstv_已审核中被选中的项
                if (lstv_已审核.Items.Count < 1) return;
                if (lstv_已审核.SelectedItems.Count < 1) return;
                // Stores the user's mouse position converted to this control's client coordinates.
                _ClosePoint = lstv_已审核.PointToClient(_UserMousePostion);
                int_订单票ID = System.Convert.ToInt32(lstv_已审核.SelectedItems[0].Tag);
            }
            else
            {
                if (dgv_订单审核.Rows.Count < 1) return;
                if (dgv_订单审核.SelectedRows.Count < 1) return;
                _ClosePoint = dgv_订单审核.PointToClient(_UserMousePostion);
                // In grid view the ID is read from the 订单ID column of the bound row.
                int_订单票ID = System.Convert.ToInt32(((DataRowView)dgv_订单审核.SelectedRows[0].DataBoundItem)["订单ID"].ToString());
            }
            #endregion
            string string_单据错误 = "";
            Parameters.o_Piao_Out_Order oPiaoOutOrder = biz_Piao_Out_Order.Query_oByID(int_订单票ID.ToString());
            if (oPiaoOutOrder == null)
            {
                MessageBox.Show("找不到此票，票号：" + int_订单票ID);
                return;
            }
            //检查是否可以反审核
            string_单据错误 = checkCode_反审核(oPiaoOutOrder.订单票ID);
            if (string_单据错误 != "")
            {
                MessageBox.Show(string_单据错误);
                return;
            }
            if (MessageBox.Show("确定要反审核吗?", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;
            //防止反审核中途改变
            string_单据错误 = checkCode_反审核(oPiaoOutOrder.订单票ID);
            if (string_单据错误 != "")
            {
                MessageBox.Show(string_单据错误);
                return;
            }

            // Reversing approval sets the status to 草稿, so the draft list, approved list and
            // approved orders' outbound slips are refreshed.
            oPiaoOutOrder.状态 = "草稿";
            if (biz_Piao_Out_Order.Modify(oPiaoOutOrder))
            {
                refresh_List草稿();
                refresh_List已审核();
                ReFresh_list审核订单对应出库单();
            }
            else
            {
                MessageBox.Show("反审核失败！！！");
            }
        }
        /// <summary>
        /// Adds one rule to the existing, 已审核 status and lock checks: the order must not yet have
        /// any outbound slip generated from it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string checkCode_反审核(int int_订单票ID)
        {
            Parameters.o_Piao_Out_Order oPiaoOutOrder = biz_Piao_Out_Order.Query_oByID(int_订单票ID.ToString());
            int Code;
            string string_来源票号;
            Parameters.os_Piao_Out c;
            if (oPiaoOutOrder == null)
            {
                refresh_List草稿();
                refresh_List已审核();
                ReFresh_list审核订单对应出库单();
                refresh_List已完成();
                return "此票已不存在，请刷新列表！！！";
            }
            if (oPiaoOutOrder.状态 != "已审核")
            {
                refresh_List草稿();
                refresh_List已审核();
                ReFresh_list审核订单对应出库单();
                refresh_List已完成();
                return "此票已被其他人修改过，票状态已改动，请重新打开此票据！！！" + oPiaoOutOrder.状态;
            }
            Code = 0;
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.销售订单, oPiaoOutOrder.订单票ID, ref Code))
            {
                return "此票已被锁定,锁定码：" + Code + " ,请确保没有其他用户正在操作此票，如果没有其他用户正在操作，请重启整个系统！！！";
            }
            string_来源票号 = "出库订单" + oPiaoOutOrder.订单票ID.ToString();
            // For order 15 the condition is "where 订单票ID=15"; a non-null result means an outbound
            // slip already references the order, so it cannot go back to draft.
            c = biz_Piao_Out.Query_osByCond("where 订单票ID=" + oPiaoOutOrder.订单票ID.ToString());
            if (c != null)
            {
                return "此票已完成，关联本票的出库单已被其他用户生成";
            }
            return "";

        }
        #endregion

        #region 打开票
        /// <summary>
        /// Hosts a new order edit form inside panel_编辑窗口容器 and hides the list area.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Open_订单票(State_窗口票状态 state_窗口票状态, Parameters.o_Piao_Out_Order oPiaoOutOrder)
        {
            // The 未设置 state is rejected before any field is changed.
            if (state_窗口票状态 == State_窗口票状态.未设置)
            {
                MessageBox.Show("请选择要打开的票据！");
                return;
            }
            // These fields are assigned before the lock attempt, so they keep the new values even
            // when locking fails and the method returns.
            _state_窗口票状态 = state_窗口票状态;
            _oPiaoOutOrder = oPiaoOutOrder;
            // Only 修改 and 只读 take the busy lock, and they require a non-null order; other states
            // open without a lock, and a null order gives an empty _PiaoOutID.
            if (state_窗口票状态 == State_窗口票状态.修改 || state_窗口票状态 == State_窗口票状态.只读)
            {
                if (oPiaoOutOrder == null) { return; }
                if (!Parameters.My_System.忙状态控制.SetBusy_票(Parameters.My_System.BusyState_功能.销售订单, oPiaoOutOrder.订单票ID))
                {
                    MessageBox.Show("此票已被锁定中,请确保没有其他用户正在操作此票，如果没有其他用户正在操作，请重启整个系统！！！");
                    return;
                }
            }
            Cursor = Cursors.WaitCursor;
            // The panel is shrunk to 1x1 and undocked while its controls are cleared and the
            // editor is added, then docked to Fill.
            panel_编辑窗口容器.Width = 1;
            panel_编辑窗口容器.Height = 1;
            panel_编辑窗口容器.Dock = DockStyle.None;
            panel_编辑窗口容器.Controls.Clear();
            panel_编辑窗口容器.Visible = true;
            _FrmOutLibEdit = null;
            // Making the form non-top-level lets it be added as a child control of the panel;
            // _FrmOutLibEdit is cleared so only this editor is referenced.
            _FrmOutOrderEdit = new Frm_OutOrder_Edit();
            _FrmOutOrderEdit.TopLevel = false;
            // The state is passed to the editor as the enum member's name string.
            _FrmOutOrderEdit._WindowState = state_窗口票状态.ToString();
            _FrmOutOrderEdit._PiaoOutID = (oPiaoOutOrder != null ? oPiaoOutOrder.订单票ID.ToString() : "");
            _FrmOutOrderEdit.Show();
            panel_编辑窗口容器.Controls.Add(_FrmOutOrderEdit);
            _FrmOutOrderEdit.Dock = DockStyle.Fill;
            // The top panel is hidden and the new-ticket button disabled while the editor covers
            // the form.
            panel_Top.Visible = false;
            panel_编辑窗口容器.Dock = DockStyle.Fill;
            Cursor = Cursors.Default;
            btn_新票.Enabled = false;
            panel_编辑窗口容器.BringToFront();

        }
        #endregion

    }
}
