using System;
using System.Windows.Forms;

namespace Query
{
    public partial class FrmQ_销售订单查询 : Frame.FrmBaseFrame
    {
        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            // Assigning Text here raises TextChanged again whenever the value differs, so
            // strAddAsterisk must return its own output unchanged or this handler keeps
            // re-entering.
            txt_拼音码.Text = Frame.ClassPublic.strAddAsterisk(txt_拼音码.Text);
        }
        private void txt_拼音码_销售明细_TextChanged(object sender, EventArgs e)
        {
            txt_拼音码_销售明细.Text = Frame.ClassPublic.strAddAsterisk(txt_拼音码_销售明细.Text);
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
            if (dgv_票.CurrentRow == null) return;

            // A null cell converts to 0, which the next check rejects.
            int id_piao = Convert.ToInt32(dgv_票.CurrentRow.Cells["流水号"].Value);
            if (id_piao < 1) return;

            // The order record must exist before previewing, so a missing one warns and stops.
            Parameters.o_Piao_Out_Order thispiao = (Parameters.o_Piao_Out_Order)Parameters.o_Piao_Out_Order.GetModel(string.Format("流水号={0}", id_piao));
            if (thispiao == null)
            {
                MessageBox.Show("未找到单据", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            PrintPreview_Piao(id_piao);
        }
    }
}
