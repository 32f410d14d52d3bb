/*
 * A partial of the inbound-stock form that checks whether an approved inbound receipt may be
 * un-approved, routes the query button to a purchase or loss/overflow query dialog chosen by the
 * form's function name, and switches the draft and stocked lists between icon views and detail
 * grids. The un-approval check runs a fixed chain of tests and returns on the first that fails. It
 * returns either an error text or a cancel result, and reaches a pass result only when every test
 * succeeds. Changing the style saves it, toggles controls, then reloads both lists. Double-clicks
 * and context-menu items are forwarded to existing buttons.
 */
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;


using Finance;
using Frame;
using Parameters;
using DataQuery;
using System;
using System.Drawing;
using System.Windows.Forms;
using RightManage;
using Stock;
namespace Stock
{
    public partial class Frm_InLib : FrmBaseFrame
    {
        #region 全体检查
        /// <summary>
        /// Order matters: permission first, then the user's confirmation, then state, closed/void,
        /// number mismatch, finance limits and consumed goods; failures carry text in err, while
        /// the two cancel paths set result to 取消检查 and leave err unset.
        /// </summary>
        public static result_反审核检查 do_检查是否允许执行反审核(o_Piao_In oPiaoIn)
        {
            if (!RightHelper.isHaveRight(GV.oUser, "入库管理", "反审核"))
            {
                result_反审核检查 oo = new result_反审核检查();
                oo.err = "没有反审核权限！";
                return oo;
            }

            // The confirmation is asked before any state test, so the user may confirm and still
            // be refused by a later check.
            if (MessageBox.Show("确定要执行反审核吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                result_反审核检查 oo = new result_反审核检查();
                oo.result = result_结果类型.取消检查;
                return oo;
            }

            // Compares the display text of the state with the name of 已审核; any other state is
            // refused and its text is shown.
            if (oPiaoIn.State浏览() != e_state.已审核.ToString())
            {
                result_反审核检查 oo = new result_反审核检查();
                oo.err = "当前记录票状态为：" + oPiaoIn.State浏览();
                return oo;
            }

            if (oPiaoIn._State == e_state.已关闭 || oPiaoIn._State == e_state.已作废)
            {
                result_反审核检查 oo = new result_反审核检查();
                oo.err = "票已关闭，无需撤销审核！";
                return oo;
            }

            // Only 采购入库 and 报溢 receipts compare the receipt number with the linked number; a false
            // answer from GV.is确认继续 counts as a cancel, not as an error.
            if (oPiaoIn._FunctionName == "采购入库" || oPiaoIn._FunctionName == "报溢")
            {
                int n入库单号 = oPiaoIn._i入库单号;
                int n关联单号 = oPiaoIn._i关联单号;
                if (!GV.is确认继续(n入库单号.ToString(), n关联单号.ToString(), "入库单号与关联单号不一致，是否继续？"))
                {
                    result_反审核检查 oo = new result_反审核检查();
                    oo.result = result_结果类型.取消检查;
                    return oo;
                }
            }

            // An empty string means no finance restriction; any other text is returned with the
            // suffix appended.
            string sErr = FinanceCheck.get反审核限制信息(oPiaoIn._i入库单号, oPiaoIn._FunctionName, true);
            if (sErr != "")
            {
                result_反审核检查 oo = new result_反审核检查();
                oo.err = sErr + "，无法取消审核！";
                return oo;
            }

            // For 采购入库 and 租仓入库, goods from this receipt that are already used block un-approval.
            if (oPiaoIn._FunctionName == "采购入库" || oPiaoIn._FunctionName == "租仓入库")
            {
                if (GV.is已被使用(oPiaoIn._i入库单号.ToString()))
                {
                    result_反审核检查 oo = new result_反审核检查();
                    oo.err = "该入库单对应的货物已经被使用掉，无法取消审核！";
                    return oo;
                }
            }

            // Reached only when every check above has passed.
            result_反审核检查 result = new result_反审核检查();
            result.result = result_结果类型.通过检查;
            return result;
        }
        #endregion

        /// <summary>
        /// 租仓入库 opens the purchase query with flow type 2, and 采购入库 opens it with 1; 报损 and 报溢
        /// share the 报损报溢查询 permission and pass their own name as the type; any other function name
        /// does nothing.
        /// </summary>
        private void btn_入库查询_Click(object sender, EventArgs e)
        {
            int n类型 = -1;
            if (FunctionName == "租仓入库")
            {
                if (!RightHelper.isHaveRight(GV.oUser, "入库查询", "租仓入库查询"))
                {
                    MessageBox.Show("没有租仓入库查询权限！");
                    return;
                }
                n类型 = 2;
                Query.FrmQ_采购查询 frm采购 = new Query.FrmQ_采购查询();
                frm采购._flowType = n类型;
                frm采购.ShowDialog();
                return;
            }

            if (FunctionName == "采购入库")
            {
                if (!RightHelper.isHaveRight(GV.oUser, "入库查询", "采购入库查询"))
                {
                    MessageBox.Show("没有采购入库查询权限！");
                    return;
                }
                n类型 = 1;
                Query.FrmQ_采购查询 frm采购 = new Query.FrmQ_采购查询();
                frm采购._flowType = n类型;
                frm采购.ShowDialog();
                return;
            }

            if (FunctionName == "报损")
            {
                if (!RightHelper.isHaveRight(GV.oUser, "入库查询", "报损报溢查询"))
                {
                    MessageBox.Show("没有报损报溢查询权限！");
                    return;
                }
                Query.FrmQ_报损报溢查询 frm损益 = new Query.FrmQ_报损报溢查询();
                frm损益._cb_类型 = "报损";
                frm损益.ShowDialog();
                return;
            }

            if (FunctionName == "报溢")
            {
                if (!RightHelper.isHaveRight(GV.oUser, "入库查询", "报损报溢查询"))
                {
                    MessageBox.Show("没有报损报溢查询权限！");
                    return;
                }
                Query.FrmQ_报损报溢查询 frm损益 = new Query.FrmQ_报损报溢查询();
                frm损益._cb_类型 = "报溢";
                frm损益.ShowDialog();
            }
        }

        private void btn_刷新_Click(object sender, EventArgs e)
        {
            refresh_List草稿();
        }
        #region 控件按钮

        private void btn_样式_Click(object sender, EventArgs e)
        {
            // Anchored at the button's top-left corner and opening up and to the right, so the
            // menu lies above the button.
            contextMenuStrip_样式.Show(btn_样式, new Point(0, 0), ToolStripDropDownDirection.AboveRight);
        }

        private void MenuItem_大图标_Click(object sender, EventArgs e)
        {
            // Both style menu items use the same path; the cast needs sender to be a
            // ToolStripMenuItem.
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            do_切换大图标与详细信息列表(item);

        }

        private void MenuItem_详细信息_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            do_切换大图标与详细信息列表(item);
        }

        /// <summary>
        /// Saves the chosen style under the menu item's text, then maps that text back to the enum:
        /// any text other than 大图标 falls back to 详细信息.
        /// </summary>
        private void do_切换大图标与详细信息列表(ToolStripMenuItem item)
        {
            GV.do_保存配置("入库管理", "Frm_InLib", "窗体样式", item.Text);
            _Global_窗体样式 = item.Text == enum_窗体样式_大图标或列表.大图标.ToString() ?
                        enum_窗体样式_大图标或列表.大图标 : enum_窗体样式_大图标或列表.详细信息;
            // Controls are toggled before the two lists are reloaded, so each reload fills the
            // view that is now visible.
            显示隐藏控件_样式();
            refresh_List草稿();
            refresh_List已入库();
        }


        /// <summary>
        /// Compares the enum name with each menu item's Text; if neither matches, visibility stays
        /// unchanged. Both grids and both list views fill their parent, and only one kind is shown.
        /// </summary>
        private void 显示隐藏控件_样式()
        {
            dgv_草稿.Dock = (dgv_已入库.Dock = DockStyle.Fill);

            lstv_草稿.Dock = (lstv_已入库.Dock = DockStyle.Fill);

            if (_Global_窗体样式.ToString() == MenuItem_大图标.Text)
            {
                dgv_草稿.Visible = (dgv_已入库.Visible = false);

                lstv_草稿.Visible = (lstv_已入库.Visible = true);

                // The grid context-menu entries forward to the grid tool buttons, so they are
                // disabled while the grids are hidden.
                MenuItem_草稿.Enabled = (MenuItem_已入库.Enabled = false);

                dgvToolButton_草稿.Visible = (dgvToolButton_已入库.Visible = false);
            }

            if (_Global_窗体样式.ToString() == MenuItem_详细信息.Text)
            {
                dgv_草稿.Visible = (dgv_已入库.Visible = true);

                lstv_草稿.Visible = (lstv_已入库.Visible = false);

                MenuItem_草稿.Enabled = (MenuItem_已入库.Enabled = true);

                // In detail mode the grid tool buttons appear only when the user has the
                // table-tool right.
                dgvToolButton_草稿.Visible = (dgvToolButton_已入库.Visible = _isHave_表格工具使用权);
            }

        }
        #endregion


        #region 菜单页面右键菜单选项
        private void MenuItem_草稿_隐藏列_Click(object sender, EventArgs e)
        {
            // Reuses the tool button's own menu item through PerformClick, so hiding columns stays
            // in that control.
            this.dgvToolButton_草稿.MenuItem_HideCol.PerformClick();
        }

        private void MenuItem_草稿_保存布局_Click(object sender, EventArgs e)
        {
            this.dgvToolButton_草稿.MenuItem_Save.PerformClick();
        }

        private void MenuItem_已入库_隐藏列_Click(object sender, EventArgs e)
        {
            this.dgvToolButton_已入库.MenuItem_HideCol.PerformClick();
        }

        private void MenuItem_已入库_保存布局_Click(object sender, EventArgs e)
        {
            this.dgvToolButton_已入库.MenuItem_Save.PerformClick();
        }
        #endregion

        #region datagrid的tab控件事件


        private void dgv_草稿_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void dgv_已入库_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void dgv_草稿_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgv_已入库_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        #endregion

        #region dgv_双击


        private void dgv_草稿_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only a left double-click with at least one selected row opens the draft, by clicking
            // the open button.
            if (e.Button != MouseButtons.Left || dgv_草稿.SelectedRows.Count < 1)
            {
                return;
            }

            if (dgv_草稿.RowCount < 1)
            {
                return;
            }

            btn_打开.PerformClick();
        }

        private void dgv_已入库_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || dgv_已入库.SelectedRows.Count < 1)
            {
                return;
            }
            if (dgv_已入库.RowCount < 1)
            {
                return;
            }

            // Stocked receipts open through the view button rather than the open button used for
            // drafts.
            btn_查看.PerformClick();
        }
        #endregion

        #region 资源方法


        private void dgv_草稿_DataSourceChanged(object sender, EventArgs e)
        {

        }

        private void dgv_已入库_DataSourceChanged(object sender, EventArgs e)
        {

        }

        private void btn_从采购订单生成入库单_Click(object sender, EventArgs e)
        {
            FrmD_从采购订单生成入库单 frm = new FrmD_从采购订单生成入库单();

            if (frm.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            // The dialog's receipt becomes the form's current receipt before its state is tested.
            _oPiaoIn = frm._oPiaoIn;

            // A null receipt is reported as success, and both lists are reloaded without opening
            // anything.
            if (_oPiaoIn == null)
            {
                MessageBox.Show("操作成功");
                refresh_List已入库();
                refresh_List草稿();
                return;
            }
            // Only a receipt whose display state is 已保存 opens for editing; otherwise its state is
            // shown and the lists are reloaded.
            if (_oPiaoIn.State浏览() != e_state.已保存.ToString())
            {
                MessageBox.Show("当前记录票状态为：" + _oPiaoIn.State浏览());
                refresh_List已入库();
                refresh_List草稿();
                return;
            }
            // The window state is set to edit mode before opening, because Open_采购票 receives it as
            // its argument.
            _state_窗口票状态 = State_窗口票状态.修改票;
            Open_采购票(_state_窗口票状态);

            refresh_List草稿();
            refresh_List已入库();
        }
        #endregion
    }
}
