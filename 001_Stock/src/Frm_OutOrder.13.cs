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
        /// Double-clicking a row runs the button's click handler, so it gets the same behaviour as
        /// the button.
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

            // Refreshes the panel only if it is already shown, so moving the selection keeps it in
            // step with the row but never opens it.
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
            // An empty grid always disables the buttons and stops here, whatever the selection
            // count says.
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
        /// CellClick repeats the selection check, so the buttons follow a click even when
        /// SelectionChanged does not fire.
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
            if (dgv_订单对应的销售单.SelectedRows.Count < 1)
                btn_查看入库单.Enabled = false;
            else
                btn_查看入库单.Enabled = true;
        }

        private void dgv_订单对应的销售单_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Enables viewing only while a slip row is selected.
        /// </summary>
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

        /// <summary>
        /// Opens or refreshes the floating panel for the approved order selected in whichever view
        /// is active, icons or grid. With nothing selected or no such order it returns and leaves
        /// the panel as it is. A missing item list hides the panel.
        /// </summary>
        private void do_浮窗显示票账信息()
        {
            int result = -1;
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (lstv_已审核.Items.Count < 1)
                    return;
                if (lstv_已审核.SelectedItems.Count < 1)
                    return;
                _ClosePoint = lstv_草稿.PointToClient(_UserMousePostion);
                // In icon view the item's Name holds the order serial.
                result = Convert.ToInt32(lstv_已审核.SelectedItems[0].Name);
            }
            else
            {
                if (dgv_订单审核.RowCount < 1)
                    return;
                if (dgv_订单审核.SelectedRows.Count < 1)
                    return;
                _ClosePoint = dgv_订单审核.PointToClient(_UserMousePostion);
                // The order serial comes from the colserial_number cell as text. Convert.ToInt32
                // throws if it is not a whole number.
                result = Convert.ToInt32(dgv_订单审核.SelectedRows[0].Cells["colserial_number"].Value.ToString());
            }
            Parameters.o_Piao_Out_Order vo_Piao_Out_Order = null;
            vo_Piao_Out_Order = (Parameters.o_Piao_Out_Order)Parameters.db_Soldalix_Out_Order.Get_RowsData(result.ToString());
            if (vo_Piao_Out_Order == null)
                return;
            Parameters.o_Customer vo_Customer = null;
            // The customer is looked up only for a positive serial. Otherwise it stays null and
            // the address below becomes an empty string.
            if (vo_Piao_Out_Order.客商_serial_number > 0)
                vo_Customer = (Parameters.o_Customer)Parameters.db_Customer.Get_RowData(vo_Piao_Out_Order.客商_serial_number.ToString());
            System.Data.DataSet ds = null;
            ds = (System.Data.DataSet)new Parameters.db_Soldalix_Out_Order().Get_PiaoList(result.ToString(), "");
            // With no item list, the panel is hidden rather than left showing another order's
            // lines.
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
            vo_票账信息.单据类型 = Common.enum_浮窗显示票账类型.销售出库;

            // Only the first table of the returned set is shown as the item lines.
            vo_票账信息.NewTable = ds.Tables[0];
            vo_票账信息.业务员姓名 = vo_Piao_Out_Order.业务员姓名;
            vo_票账信息.客户姓名 = vo_Piao_Out_Order.客户名称;
            vo_票账信息.总额 = vo_Piao_Out_Order.销售金额.ToString();
            vo_票账信息.客户住址 = (vo_Customer == null ? "":vo_Customer.主要住址.ToString());
            vo_票账信息.备注 = "";
            vo_票账信息.序号 = vo_Piao_Out_Order.serial_number.ToString();
            vo_票账信息.出库日期 = vo_Piao_Out_Order.审批日期.ToString("yyyy/MM/dd");
            vo_票账信息.订单日期 = vo_Piao_Out_Order.订单日期.ToString("yyyy/MM/dd");
            vo_票账信息.出库单号 = vo_Piao_Out_Order.订单编号;
            // The panel is made visible before its contents are updated, so the first show also
            // gets filled.
            if (!_FrmD_浮窗显示票账信息.Visible)
                _FrmD_浮窗显示票账信息.Visible = true;
            _FrmD_浮窗显示票账信息.UpDate_票账信息(vo_票账信息);
        }

        private void btn_刷新_Click(object sender, EventArgs e)
        {
            refresh_List草稿();
        }

    }
}
