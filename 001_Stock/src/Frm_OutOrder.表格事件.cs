/*
 * Handles the grid events of the out-order form. Double-clicks forward to a button's click, and
 * selection changes or cell clicks on each grid turn that grid's actions on or off by whether any
 * row is selected. Selecting an audited order also refreshes the floating ticket panel when it is
 * already showing. do_浮窗显示票账信息 reads the selected order ID from the icon list or the grid,
 * depending on the view style. It then loads the order, its customer and its detail lines into an
 * o_票账信息 for the floating form.
 */
using DevComponents.DotNetBar;
using System;
using System.Runtime.CompilerServices;
using System.Data;
using System.Windows.Forms;
using Frame;

namespace Stock
{
    public partial class Frm_OutOrder : FrmBaseFrame
    {
        /// <summary>
        /// Double-click goes through the button via PerformClick, so opening runs the same handler
        /// as clicking the button.
        /// </summary>
        private void dgv_订单生成销售单_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btn_打开入库单.PerformClick();
        }

        private void dgv_订单完成_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btn_打开已完成.PerformClick();
        }

        private void dgv_订单对应的销售单_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btn_查看入库单.PerformClick();
        }

        private void dgv_订单草稿_SelectionChanged(object sender, EventArgs e)
        {
            // Zero selected rows passes false and any selection passes true. The CellContentClick
            // handler below applies the same rule.
            if (dgv_订单草稿.SelectedRows.Count < 1)
                do_订单草稿_选择(false);
            else
                do_订单草稿_选择(true);
        }

        private void dgv_订单草稿_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_订单草稿.SelectedRows.Count < 1)
                do_订单草稿_选择(false);
            else
                do_订单草稿_选择(true);
        }

        private void dgv_订单审核_SelectionChanged(object sender, EventArgs e)
        {
            if (dgv_订单审核.SelectedRows.Count < 1)
                do_选中已审核票(false);
            else
                do_选中已审核票(true);

            // Only refreshes a panel that is already visible, so changing the selection never
            // opens it.
            if (_FrmD_浮窗显示票账信息.Visible)
                do_浮窗显示票账信息();
        }

        private void dgv_订单审核_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_订单审核.SelectedRows.Count < 1)
                do_选中已审核票(false);
            else
                do_选中已审核票(true);
        }

        private void dgv_订单生成销售单_SelectionChanged(object sender, EventArgs e)
        {
            // An empty grid disables the order actions and returns before the selection is
            // checked.
            if (dgv_订单生成销售单.Rows.Count <= 0)
            {
                do_选择改变_出库单_审核订单(false);
                return;
            }

            if (dgv_订单生成销售单.SelectedRows.Count > 0)
                do_选择改变_出库单_审核订单(true);
            else
                do_选择改变_出库单_审核订单(false);
        }

        private void dgv_订单生成销售单_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_订单生成销售单.Rows.Count <= 0)
            {
                do_选择改变_出库单_审核订单(false);
                return;
            }

            if (dgv_订单生成销售单.SelectedRows.Count > 0)
                do_选择改变_出库单_审核订单(true);
            else
                do_选择改变_出库单_审核订单(false);
        }

        private void dgv_订单完成_SelectionChanged(object sender, EventArgs e)
        {
            if (dgv_订单完成.SelectedRows.Count < 1)
                do_选择改变_已完成订单(false);
            else
                do_选择改变_已完成订单(true);
        }

        private void dgv_订单完成_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_订单完成.SelectedRows.Count < 1)
                do_选择改变_已完成订单(false);
            else
                do_选择改变_已完成订单(true);
        }

        /// <summary>
        /// CellClick repeats the selection check, so clicking any cell, not only its content,
        /// updates the state.
        /// </summary>
        private void dgv_订单完成_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_订单完成.SelectedRows.Count < 1)
                do_选择改变_已完成订单(false);
            else
                do_选择改变_已完成订单(true);
        }

        private void dgv_订单对应的销售单_SelectionChanged(object sender, EventArgs e)
        {
            // Only the view button depends on this grid's selection.
            if (dgv_订单对应的销售单.SelectedRows.Count < 1)
                btn_查看入库单.Enabled = false;
            else
                btn_查看入库单.Enabled = true;
        }

        private void dgv_订单对应的销售单_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgv_订单对应的销售单_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_订单对应的销售单.SelectedRows.Count < 1)
                btn_查看入库单.Enabled = false;
            else
                btn_查看入库单.Enabled = true;
        }

        private void btn_浮窗显示_Click(object sender, EventArgs e)
        {
            do_浮窗显示票账信息();
        }

        private void do_浮窗显示票账信息()
        {
            // Both branches either assign result or return, so -1 is never used as an ID.
            int result = -1;
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                // These early returns leave the floating panel as it is, neither hidden nor
                // updated.
                if (lstv_已审核.Items.Count < 1)
                    return;
                if (lstv_已审核.SelectedItems.Count < 1)
                    return;
                _ClosePoint = lstv_草稿.PointToClient(_UserMousePostion);
                // In icon view the item's Tag holds the order ID.
                result = Convert.ToInt32(lstv_已审核.SelectedItems[0].Tag);
            }
            else
            {
                if (dgv_订单审核.RowCount < 1)
                    return;
                if (dgv_订单审核.SelectedRows.Count < 1)
                    return;
                _ClosePoint = dgv_订单审核.PointToClient(_UserMousePostion);
                // The order ID comes from the 订单审核_订单票ID cell as text. Convert.ToInt32
                // throws if it is not a whole number.
                result = Convert.ToInt32(dgv_订单审核.SelectedRows[0].Cells["订单审核_订单票ID"].Value.ToString());
            }
            Parameters.o_Piao_Out_Order vo_Piao_Out_Order = null;
            // A null order also returns without hiding the panel.
            vo_Piao_Out_Order = Parameters.biz_Piao_Out_Order.Query_oByID(result.ToString());
            if (vo_Piao_Out_Order == null)
                return;
            Parameters.o_Customer vo_Customer = null;
            // The customer is looked up only for a positive 顾客ID. Otherwise the customer name and
            // address fields below get empty strings.
            if (vo_Piao_Out_Order.顾客ID > 0)
                vo_Customer = Parameters.biz_Customer.Query_oByID(vo_Piao_Out_Order.顾客ID.ToString());
            System.Data.DataSet ds = null;
            // The detail lines are queried by order ID, with an empty second argument.
            ds = new Parameters.db_Soldalix_Out_Order().GetList(result.ToString(), "");
            // Unlike the earlier returns, a missing data set or an empty table list hides the
            // panel before returning.
            if (ds == null)
            {
                _FrmD_浮窗显示票账信息.Visible = false;
                return;
            }

            if (ds.Tables.Count <= 0)
            {
                _FrmD_浮窗显示票账信息.Visible = false;
                return;
            }
            Common.o_票账信息 vo_票账信息 = new Common.o_票账信息();
            vo_票账信息._票账类型 = Common.enum_浮窗显示票账类型.销售订单;

            // Only the first table is used as the detail rows.
            vo_票账信息._账明细数据 = ds.Tables[0];
            vo_票账信息._采购员或业务员 = vo_Piao_Out_Order.经办人;
            vo_票账信息._客户或供应商 = (vo_Customer == null ? "" : vo_Customer.顾客名称);
            vo_票账信息._合计金额 = vo_Piao_Out_Order.订单金额.ToString();
            // For a sales order the warehouse slot carries the customer address.
            vo_票账信息._仓库信息 = (vo_Customer == null ? "":vo_Customer.顾客地址.ToString());
            vo_票账信息._备注信息 = vo_Piao_Out_Order.备注;
            vo_票账信息._票ID = vo_Piao_Out_Order.订单票ID.ToString();
            // Dates are formatted with the pattern yyyy/MM/dd. The "/" in it is replaced by the
            // current culture's date separator.
            vo_票账信息._交货日期 = vo_Piao_Out_Order.交货日期.ToString("yyyy/MM/dd");
            vo_票账信息._日期 = vo_Piao_Out_Order.录入日期.ToString("yyyy/MM/dd");
            vo_票账信息._票号 = vo_Piao_Out_Order.票号;
            // The form is made visible before Show_票账信息 fills it, so each call both shows and
            // updates the panel.
            if (!_FrmD_浮窗显示票账信息.Visible)
                _FrmD_浮窗显示票账信息.Visible = true;
            _FrmD_浮窗显示票账信息.Show_票账信息(vo_票账信息);
        }

        private void btn_刷新_Click(object sender, EventArgs e)
        {
            // Refresh reloads only the draft list.
            refresh_List草稿();
        }

    }
}
