/*
 * Handles the order-workflow buttons on the outbound order form: opening the outbound slip tied to
 * a completed order, moving a draft order to 已审核, moving an audited order to 已完成, and switching
 * among the three status tabs. Each handler reads the chosen row from a list view or a data grid,
 * depending on _Global_窗体样式. Audit and complete both validate the order, ask for confirmation,
 * then validate again. Only after that second check do they write the 状态 field through
 * biz_Piao_Out_Order.Modify, so a state change or busy lock that appears while the dialog is open
 * is still seen. After each change, the lists for the affected tabs are reloaded.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using Finance;
using Common;
using DataQuery;
using RightManage;
namespace Stock
{
    public partial class Frm_OutOrder : Frame.FrmBaseFrame
    {

        #region 按钮查询 按钮

        /// <summary>
        /// Reloads the completed-order list from the data layer and does nothing else.
        /// </summary>
        private void btn_查询已完成_Click(object sender, EventArgs e)
        {

            refresh_List已完成();
        }

        #endregion 查询按钮
   
        #region 查出库单
         /// <summary>
        /// 查看出库单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_查看入库单_Click(object sender, EventArgs e)
        {
            // Starts at -1, but every path that reaches the query below either returns or assigns
            // a real ID first.
            int i最新单ID = -1;
            Parameters.o_Piao_Out p出库票 = null;

            // In large-icon style the selection lives in lstv_出库单_完成订单, otherwise in the grid
            // dgv_订单对应的销售单; the same two-way split appears in the audit and complete handlers.
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                // 如果列表里没有行
                if (lstv_出库单_完成订单.Items.Count < 1) return;
                if (0 == lstv_出库单_完成订单.SelectedItems.Count) return;      // 没有选择行

                // 右键菜单的作用行
                _ClosePoint = this.lstv_出库单_完成订单.PointToClient(_UserMousePostion);
                // The list item's Tag is taken as the outbound slip ID.
                i最新单ID = Convert.ToInt32(this.lstv_出库单_完成订单.SelectedItems[0].Tag);
            }
            else
            {
                // 如果列表里没有行
                if (dgv_订单对应的销售单.Rows.Count < 1) return;
                if (0 == dgv_订单对应的销售单.SelectedRows.Count) return;      // 没有选择行

                // 右键菜单的作用行
                _ClosePoint = this.dgv_订单对应的销售单.PointToClient(_UserMousePostion);
                // The ID comes from the 订单对应的销售单_销售票ID cell; reading .Value.ToString() requires
                // that cell to be non-null.
                i最新单ID = Convert.ToInt32(this.dgv_订单对应的销售单.SelectedRows[0].Cells["订单对应的销售单_销售票ID"].Value.ToString());
            }

            // A null result means the slip was removed after the list was loaded, so the list is
            // reloaded to drop the stale row.
            p出库票 = biz_Piao_Out.Query_oByID(i最新单ID.ToString());
            if (p出库票 == null)
            {
                MessageBox.Show("出库单不存在或已被删除。");
                // 刷新列表
                Refresh_list完成订单对应出库单();
                return;
            }

            int i忙 = 0;
            // The busy check is keyed by function 销售出库 and the slip's 销售票ID; i忙 is filled by ref
            // and shown to the user.
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.销售出库, p出库票.销售票ID, ref i忙))
            {
                MessageBox.Show("单据正在被占用（" + i忙 + "），请稍后再试。");
                return;
            }

            // Completed slips open read-only; any other state opens in edit mode, and the list is
            // reloaded after the call because the slip may have changed.
            if (p出库票.票状态 == "已完成")
            {
                Open_出库单(State_窗口票状态.只读, p出库票);
            }
            else
            {
                Open_出库单(State_窗口票状态.修改, p出库票);
                // 刷新列表
                Refresh_list完成订单对应出库单();
            }
        }

        /// <summary>
        /// 从列表中查看相应采购单的详细信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lstv_入库单_完成订单_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-click reuses the view button's logic through PerformClick, so selection
            // checks stay in one place.
            this.btn_查看入库单.PerformClick();
        }

        private void lstv_入库单_完成订单_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter does the same as a double-click; other keys are ignored.
                this.btn_查看入库单.PerformClick();
            }
            return;
        }
        #endregion

        #region 审核
        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_审核_Click(object sender, EventArgs e)
        {
            string s订单票ID = "";
            Parameters.o_Piao_Out_Order p订单票 = null;
            string s提示 = "";

            // Auditing is only allowed from the draft tab, since only drafts can pass
            // checkCode_审核.
            if (tab_订单.SelectedTab != tab_草稿)
            {
                MessageBox.Show("请在草稿页中选择要审核的订单。");
                return;
            }

            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (lstv_草稿.Items.Count < 1 || lstv_草稿.SelectedItems.Count < 1)
                {
                    MessageBox.Show("请先选择一张订单。");
                    return;
                }
                // Multiple selection is rejected outright rather than auditing the first item.
                if (lstv_草稿.SelectedItems.Count > 1)
                {
                    MessageBox.Show("每次只能选择一张订单。");
                    return;
                }
                s订单票ID = lstv_草稿.SelectedItems[0].Tag.ToString();
            }
            else
            {
                if (dgv_订单草稿.Rows.Count < 1 || dgv_订单草稿.SelectedRows.Count < 1)
                {
                    MessageBox.Show("请先选择一张订单。");
                    return;
                }
                if (dgv_订单草稿.SelectedRows.Count > 1)
                {
                    MessageBox.Show("每次只能选择一张订单。");
                    return;
                }
                s订单票ID = dgv_订单草稿.SelectedRows[0].Cells["订单草稿_订单票ID"].Value.ToString();
            }

            // The order is reloaded from storage so the checks below see current data, not the
            // list's copy.
            p订单票 = biz_Piao_Out_Order.Query_oByID(s订单票ID);
            if (p订单票 == null)
            {
                MessageBox.Show("未找到订单：" + s订单票ID);
                return;
            }

            s提示 = checkCode_审核(p订单票.订单票ID);
            if (s提示 != "")
            {
                MessageBox.Show(s提示);
                return;
            }

            // The same check runs before and after this dialog because the order can change or
            // become busy while the user decides.
            if (DialogResult.Cancel == MessageBox.Show("确定要审核这张订单吗？", "", MessageBoxButtons.OKCancel))
            {
                return;
            }

            s提示 = checkCode_审核(p订单票.订单票ID);
            if (s提示 != "")
            {
                MessageBox.Show(s提示);
                return;
            }

            // Only the 状态 column is written; a false return from Modify leaves the lists as they
            // were.
            p订单票.状态 = "已审核";
            if (!biz_Piao_Out_Order.Modify(p订单票, "状态"))
            {
                MessageBox.Show("审核失败，请刷新后重试。");
                return;
            }

            // 重新刷新列表
            refresh_List草稿();
            refresh_List已审核();
            ReFresh_list审核订单对应出库单();
        }

        /// <summary>
        /// Returns "" when the order may be audited, otherwise the message to show. Checks run in
        /// this order: exists, status is 草稿, not busy, valid entry date, customer set, 审核前检查订单
        /// passes. Only the first two failures reload the three lists, because they mean the
        /// displayed data is stale.
        /// </summary>
        private string checkCode_审核(int int_订单票ID)
        {
            Parameters.o_Piao_Out_Order p订单票 = biz_Piao_Out_Order.Query_oByID(int_订单票ID.ToString());
            if (p订单票 == null)
            {
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return "订单不存在或已被删除。";
            }

            if (p订单票.状态 != "草稿")
            {
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return "订单当前状态为：" + p订单票.状态;
            }

            int i忙 = 0;
            // The busy check uses function 销售订单 and the order ID, unlike the slip view, which uses
            // 销售出库 and the slip ID.
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.销售订单, p订单票.订单票ID, ref i忙))
            {
                return "单据正在被占用（" + i忙 + "），请稍后再试。";
            }

            DateTime dt审核日期 = p订单票.录入日期;
            // A date whose Date part equals DateTime.MinValue is treated as never entered.
            if (dt审核日期.Date == System.DateTime.MinValue)
            {
                return "单据日期无效。";
            }

            // A customer ID of 0 or below counts as no customer chosen.
            if (p订单票.顾客ID <= 0)
            {
                return "未选择客户";
            }

            // Any non-empty result from the order-content check gets "，不能审核。" appended, e.g. "X"
            // becomes "X，不能审核。".
            string s检查结果 = 审核前检查订单(p订单票.订单票ID.ToString());
            if (s检查结果 != "")
            {
                return s检查结果 + "，不能审核。";
            }

            return "";
        }
        #endregion 审核

        #region 完成
        /// <summary>
        /// 完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_完成_Click(object sender, EventArgs e)
        {
            int int_订单票ID = 0;
            Parameters.o_Piao_Out_Order p出库订单票 = null;
            String s提示 = "";

            // Completing is only allowed from the audited tab.
            if (tab_订单.SelectedTab != tab_已审核)
            {
                MessageBox.Show("请在已审核页中选择要完成的订单。");
                return;
            }

            // ******************** 安全性检查 开始
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                // 选中项未选择，退出
                if (lstv_已审核.Items.Count < 1 || 0 == lstv_已审核.SelectedItems.Count)
                {
                    MessageBox.Show("请先选择一张订单。");
                    return;
                }
                // Unlike auditing, more than one selection is not rejected here; only the first
                // selected item is used.
                int_订单票ID = Convert.ToInt32(lstv_已审核.SelectedItems[0].Tag);
            }
            else
            {
                // 选中项未选择，退出
                if (dgv_订单审核.Rows.Count < 1 || 0 == dgv_订单审核.SelectedRows.Count)
                {
                    MessageBox.Show("请先选择一张订单。");
                    return;
                }
                int_订单票ID = Convert.ToInt32(dgv_订单审核.SelectedRows[0].Cells["订单审核_订单票ID"].Value.ToString());
            }
            // ******************** 安全性检查 结束

            p出库订单票 = biz_Piao_Out_Order.Query_oByID(int_订单票ID.ToString());
            if (p出库订单票 == null)
            {
                MessageBox.Show("未找到订单：" + int_订单票ID);
                return;
            }

            // An empty string from chkeckCode_完成 means the order may be completed; anything else
            // is shown and stops the handler.
            s提示 = chkeckCode_完成(p出库订单票.订单票ID);
            if (s提示 != "")
            {
                MessageBox.Show(s提示);
                return;
            }

            if (DialogResult.Cancel == MessageBox.Show("确定要终止这个操作吗？", "", MessageBoxButtons.OKCancel))
            {
                return;
            }

            // Rechecked after the dialog for the same reason as in auditing.
            s提示 = chkeckCode_完成(p出库订单票.订单票ID);
            if (s提示 != "")
            {
                MessageBox.Show(s提示);
                return;
            }

            // Again only 状态 is persisted; on failure nothing is refreshed.
            p出库订单票.状态 = "已完成";
            if (!biz_Piao_Out_Order.Modify(p出库订单票, "状态"))
            {
                MessageBox.Show("完成失败，请刷新后重试。");
                return;
            }

            // The order leaves the audited tab and joins the completed tab, so both lists and both
            // slip lists are reloaded.
            refresh_List已审核();
            ReFresh_list审核订单对应出库单();
            refresh_List已完成();
            // 刷新订单料対应出库单
            Refresh_list完成订单对应出库单();
        }
        #endregion 完成

        #region 按钮  效率 效率分析自动提升效率自动化功能可视化
        #region 草稿
        /// <summary>
        /// 点击草稿，界面切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_草稿_Click(object sender, EventArgs e)
        {
            //界面切换
            tab_订单.SelectedTab = tab_草稿;
            // The active tab's button gets the "sumtp" image and the other two get "sumtpi"; the
            // other two tab handlers follow the same pattern.
            btn_草稿.Style.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject("sumtp");
            btn_已审核.Style.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject("sumtpi");
            btn_已完成.Style.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject("sumtpi");

            // Switching tabs always reloads that tab's list, so it reflects changes made
            // elsewhere.
            refresh_List草稿();
        }
        #endregion 草稿

        #region 审核
        /// <summary>
        /// 点击审核，界面切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_已审核_Click(object sender, EventArgs e)
        {
            // Same switch pattern for the audited tab.
            tab_订单.SelectedTab = tab_已审核;
            btn_草稿.Style.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject("sumtpi");
            btn_已审核.Style.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject("sumtp");
            btn_已完成.Style.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject("sumtpi");

            refresh_List已审核();
        }
        #endregion 审核

        #region 完成
        /// <summary>
        /// 点击完成，界面切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_已完成_Click(object sender, EventArgs e)
        {
            //界面切换
            tab_订单.SelectedTab = tab_完成;
            // Same switch pattern for the completed tab.
            btn_草稿.Style.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject("sumtpi");
            btn_已审核.Style.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject("sumtpi");
            btn_已完成.Style.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject("sumtp");

            refresh_List已完成();
        }
        #endregion 已完成



        #endregion 按钮  效率 效率分析自动提升效率自动化功能可视化



    }
}
