/*
 * Shows a supplier purchase ranking for a date range and, for the selected supplier, either its
 * inbound invoices or its detail records, switched by two radio buttons. The query button copies
 * the ranking's date range into the invoice date picker, reloads the ranking and clears two cached
 * supplier IDs. The cached invoice-grid ID lets the radio switch skip a reload when that grid
 * already holds the current supplier. Both lower grids write their totals into the same text box.
 * Double-clicking or releasing the mouse on an invoice row opens a detail form for that invoice.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Parameters;
using Common;
using Finance;
using Frame;

namespace Query
{
    public partial class FrmQ_采购排行榜 : FrmBaseFrame
    {
        #region 供应商排行
        /// <summary>
        /// Loads the ranking with the conditions from getCond_供应商排行. A null result clears both the
        /// grid and the summary. Otherwise the summary gives the row count and the sums of the 入库金额
        /// and 付款额 columns, each formatted to two decimals.
        /// </summary>
        void Refresh_供应商排行()
        {
            DataSet ds = new db_Supplier().Select_采购排行(getCond_供应商排行());

            if (ds == null)
            {
                dgv_供应商排行.DataSource = null;
                txt_供应商排行.Text = "";
                return;
            }

            dgv_供应商排行.DataSource = ds.Tables[0];

            txt_供应商排行.Text = "共" + dgv_供应商排行.RowCount
                                 + "行;金额:" + Frame.CommFun.GetSumFrom_Dgv(dgv_供应商排行, "入库金额", "").ToString("0.00")
                                 + ";净额:" + Frame.CommFun.GetSumFrom_Dgv(dgv_供应商排行, "付款额", "").ToString("0.00");
        }

        private void btn_查询_供应商排行_Click(object sender, EventArgs e)
        {
            // Both lower grids filter by dtp_供应商排行_票's dates, so they use the ranking's range only
            // after this copy.
            dtp_供应商排行_票._BeginDate = dtp_供应商排行._BeginDate;
            dtp_供应商排行_票._EndDate = dtp_供应商排行._EndDate;

            Refresh_供应商排行();

            // Clearing the cached IDs after the reload makes the next radio switch reload the
            // invoice grid even if the same supplier is selected, because the old rows may come
            // from the old date range.
            _str_供应商ID_票 = _str_供应商ID_明细 = "";
        }

        private void dgv_供应商排行_SelectionChanged(object sender, EventArgs e)
        {
            if (dgv_供应商排行.CurrentRow == null) return;

            // Only the visible grid is reloaded and only its cached ID is updated. The other grid
            // keeps its previous ID and rows.
            if (rb_列票.Checked)
            {
                _str_供应商ID_票 = dgv_供应商排行.CurrentRow.Cells["供应商ID"].Value.ToString();
                Refresh_DGV票();
            }
            else
            {
                _str_供应商ID_明细 = dgv_供应商排行.CurrentRow.Cells["供应商ID"].Value.ToString();
                Refresh_DGV明细();
            }
        }
        #endregion

        #region 票

        void Refresh_DGV票()
        {
            if (dgv_供应商排行.CurrentRow == null) return;

            // Each clause starts with " and" so the clauses can be chained. The supplier ID from
            // the current ranking row is inserted without quotes.
            string where = " and liuShuiTime between '" + dtp_供应商排行_票._BeginDate.ToString("yyyy-MM-dd")
                    + "' and '" + dtp_供应商排行_票._EndDate.ToString("yyyy-MM-dd") + "'";

            where += " and GongYs = " + dgv_供应商排行.CurrentRow.Cells["供应商ID"].Value.ToString();

            where += " and YinShFk in (select YinShFk from pro_Mast where JinHuoFp_BarCode <> 'CANCELED')";

            DataSet ds = new db_Piao_In().SelectPiaoInInfByCond(where);

            // Unlike the ranking, an empty table here also clears the grid and the total.
            if (ds == null || ds.Tables[0].Rows.Count <= 0)
            {
                dgv_票.DataSource = null;
                txt_合计票.Text = "";
                return;
            }

            dgv_票.DataSource = ds.Tables[0];

            txt_合计票.Text = "共" + dgv_票.RowCount
                             + "行;金额:" + Frame.CommFun.GetSumFrom_Dgv(dgv_票, "入库金额", "").ToString("0.00")
                             + ";净额:" + Frame.CommFun.GetSumFrom_Dgv(dgv_票, "付款额", "").ToString("0.00")
                             + ";税额:" + Frame.CommFun.GetSumFrom_Dgv(dgv_票, "税额", "").ToString("0.00")
                             + "元";
        }
        #endregion


        private void rb_列票_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_列票.Checked)
            {
                rb_列明细.Checked = false;

                dgv_票.Visible = true;
                dgvToolButton_票.Visible = true;
                
                dgv_明细.Visible = false;
                dgvToolButton_明细.Visible = false;

                // A reload happens only when the current supplier differs from the one cached for
                // the invoice grid. Otherwise the grid's rows are kept and only the total is
                // rewritten, because the detail view may have overwritten the shared text box.
                if (dgv_供应商排行.CurrentRow != null
                    && _str_供应商ID_票 != dgv_供应商排行.CurrentRow.Cells["供应商ID"].Value.ToString())
                {
                    Refresh_DGV票();

                    _str_供应商ID_票 = dgv_供应商排行.CurrentRow.Cells["供应商ID"].Value.ToString();
                    return;
                }

                txt_合计票.Text = "共" + dgv_票.RowCount
                                 + "行;金额:" + Frame.CommFun.GetSumFrom_Dgv(dgv_票, "入库金额", "").ToString("0.00")
                                 + ";净额:" + Frame.CommFun.GetSumFrom_Dgv(dgv_票, "付款额", "").ToString("0.00")
                                 + ";税额:" + Frame.CommFun.GetSumFrom_Dgv(dgv_票, "税额", "").ToString("0.00")
                                 + "元";

                return;
            }

            // Unchecking rb_列票 forces rb_列明细 on. The detail grid is shown as it is, without a
            // reload, until the selection changes.
            rb_列明细.Checked = true;

            dgv_票.Visible = false;
            dgvToolButton_票.Visible = false;
            
            dgv_明细.Visible = true;
            dgvToolButton_明细.Visible = true;
        }

        private void dgv_票_DoubleClick(object sender, EventArgs e)
        {
            if (dgv_票.RowCount < 1) return;

            if (dgv_票.SelectedRows.Count < 1) return;

            set_显示票明细();
        }

       

        private void dgv_票_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dgv_票.RowCount < 1) return;
            if (dgv_票.SelectedRows.Count < 1) return;

            // Clicks on headers give a negative index and are ignored. Rows whose 入库票ID is empty
            // are ignored as well.
            if (e.ColumnIndex < 0) return;
            if (e.RowIndex < 0) return;

            if (dgv_票.Rows[e.RowIndex].Cells["入库票ID"].Value.ToString() == "") return;

            set_显示票明细();
        }

        #region 明细
        void Refresh_DGV明细()
        {
            if (dgv_供应商排行.CurrentRow == null) return;

            string where = " and liuShuiTime between '" + dtp_供应商排行_票._BeginDate.ToString("yyyy-MM-dd")
                    + "' and '" + dtp_供应商排行_票._EndDate.ToString("yyyy-MM-dd") + "'";

            where += " and GongYs = " + dgv_供应商排行.CurrentRow.Cells["供应商ID"].Value.ToString();

            where += " and YingShFk in"
                   + " (select YinShFk from pro_Mast where JinHuoFp_BarCode <> 'CANCELED'"
                   + " and ChuKuTM in (select distinct ShhFk from iv_DetailMast))";

            // Uses the same date and supplier filter as the invoice grid, narrowed by a subquery
            // on iv_DetailMast.
            DataSet ds = new db_YingSF_rec().SelectPiaoDetailBy供应商(where);

            if (ds == null)
            {
                dgv_明细.DataSource = null;
                // Detail totals share txt_合计票 with the invoice grid.
                txt_合计票.Text = "";
                return;
            }

            dgv_明细.DataSource = ds.Tables[0];

            txt_合计票.Text = "共" + dgv_明细.RowCount
                             + "行;金额:" + Frame.CommFun.GetSumFrom_Dgv(dgv_明细, "入库金额", "").ToString("0.00")
                             + ";净额:" + Frame.CommFun.GetSumFrom_Dgv(dgv_明细, "付款额", "").ToString("0.00")
                             + "元";
        }
        #endregion

        private void set_显示票明细()
        {
            // Takes the first selected row rather than the clicked row. Both callers check that a
            // row is selected first.
            string str_YinShFk = dgv_票.SelectedRows[0].Cells["入库票ID"].Value.ToString();

            FrmD_PiaoDetail f = new FrmD_PiaoDetail();

            f._票类型 = FrmD_PiaoDetail.PiaoType.入库;
            f._票ID = str_YinShFk;
            f.Show();
        }
    }
}
