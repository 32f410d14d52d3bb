/*
 * Event handlers for the sales order query form: two text boxes force their input to upper case,
 * two query callbacks reload the order grid and the all-details grid, and the print button prints
 * the selected order after checking that it exists.
 */
using System;
using System.Windows.Forms;

namespace Query
{
    public partial class FrmQ_销售订单查询 : Frame.FrmBaseFrame
    {
        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            // Assigning Text here raises TextChanged again whenever the value differs; the second
            // pass finds the text already upper-case and stops.
            int selStart = txt_拼音码.SelectionStart;
            txt_拼音码.Text = txt_拼音码.Text.ToUpper();
            // Setting Text moves the caret, so the saved position is put back.
            txt_拼音码.SelectionStart = selStart;
        }
        private void txt_拼音码_销售明细_TextChanged(object sender, EventArgs e)
        {
            int selStart = txt_拼音码_销售明细.SelectionStart;
            txt_拼音码_销售明细.Text = txt_拼音码_销售明细.Text.ToUpper();
            txt_拼音码_销售明细.SelectionStart = selStart;
        }
        private void Query_销售单_MagicQuery查询事件()
        {
            RefreshData_Piao();
        }
        private void Query_销售明细_MagicQuery查询事件()
        {
            RefreshData_AllMingXi();
        }

        private void btn_打印_Click(object sender, EventArgs e)
        {
            if (dgv_票.RowCount < 0) return;
            // With no selected row there is no order to print.
            if (dgv_票.CurrentRow == null) return;

            int id_piao = Convert.ToInt32(dgv_票.CurrentRow.Cells["订单票ID"].Value);
            // IDs below 1 are treated as no order.
            if (id_piao < 1) return;

            // The lookup only confirms the order exists; printing receives just the ID.
            Parameters.o_Piao_Out_Order thispiao = Parameters.biz_Piao_Out_Order.Query_oByCond(string.Format("流水号={0}", id_piao));
            if (thispiao == null)
            {
                MessageBox.Show("未找到单据", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            Common.ToPrint.print_销售订单打印(id_piao);
        }
    }
}
