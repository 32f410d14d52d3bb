/*
 * Drives the payable ledger grid dgv_往来. Clicking a document-number cell opens a detail dialog
 * chosen by the row's ledger type. Clicking a column header greys cells and fills payment status
 * from record lookups. A button finds the payment records linked to the current row's attached
 * ticket and scrolls to the matching row, asking the user to pick one when several match. Grid
 * cells are read by column name, and by position when greying.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Parameters;
namespace Finance
{
    public partial class FrmQ_往来记录_应付 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// 往来详细
        /// </summary>
        /// <param name="rowIndex"></param>
        private void ShowWangLaiDetail(int rowIndex)
        {
            string leixiang = dgv_往来.Rows[rowIndex].Cells["往来类型"].Value.ToString();
            string liushuiID = "";
            // A non-blank attached-ticket ID takes precedence over the payment record ID. The
            // chosen ID is what the opened dialog receives.
            if (dgv_往来.Rows[rowIndex].Cells["挂靠票"].Value != null && dgv_往来.Rows[rowIndex].Cells["挂靠票"].Value.ToString().Trim() != "")
                liushuiID = dgv_往来.Rows[rowIndex].Cells["挂靠票"].Value.ToString();
            else
                liushuiID = dgv_往来.Rows[rowIndex].Cells["付款记录ID"].Value.ToString();
            // Opening-balance and write-off rows have no detail, so they stop here with a message.
            if (leixiang.Trim() == "期初" || leixiang.Trim() == "核销")
            {
                MessageBox.Show(leixiang + "类型无明细可查看");
                return;
            }
            // Receipt and payment rows open the payment detail dialog in payment mode. Every other
            // type is opened as a purchase ticket.
            if (leixiang.Trim() == "收款" || leixiang.Trim() == "付款")
            {
                FrmD_YingSF_PiaoDetail from = new FrmD_YingSF_PiaoDetail();
                from._收款或付款 = "付款";
                from._付款记录ID = liushuiID;
                from.ShowDialog();
                return;
            }
            else
            {
                FrmD_PiaoDetail from = new FrmD_PiaoDetail();
                from._票类型 = FrmD_PiaoDetail.PiaoType.采购票;
                from._票ID = liushuiID;
                from.ShowDialog();
                return;
            }
        }
        /// <summary>
        /// 详細信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_往来_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report an index of -1, so they are ignored before any column lookup.
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex < 0) return;
            if (dgv_往来.Columns[e.ColumnIndex].Name == "单据编号")
                ShowWangLaiDetail(e.RowIndex);
        }
        /// <summary>
        /// 标记各往来记录的付款状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_往来_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            db_YingSF_rec rec = new db_YingSF_rec();
            for (int r = 0; r < dgv_往来.Rows.Count; r++)
            {
                DataGridViewRow row = dgv_往来.Rows[r];
                // Positional columns 3–7 are greyed when there is no attached ticket. Columns 9–17
                // are greyed when there is no payment record ID, and such rows get no status.
                if (row.Cells["挂靠票"].Value == null || row.Cells["挂靠票"].Value.ToString().Trim() == "")
                {
                    for (int i = 3; i < 8; i++)
                        row.Cells[i].Style.BackColor = Color.WhiteSmoke;
                }
                if (row.Cells["付款记录ID"].Value == null || row.Cells["付款记录ID"].Value.ToString().Trim() == "")
                {
                    for (int i = 9; i < 18; i++)
                        row.Cells[i].Style.BackColor = Color.WhiteSmoke;
                    continue;
                }
                string jiluID = row.Cells["付款记录ID"].Value.ToString();
                // Write-off rows are labelled directly, without querying the records.
                if (row.Cells["往来类型"].Value.ToString() == "核销")
                {
                    row.Cells["付款状态"].Value = "核销";
                    continue;
                }
                // One detail row gives "已付：" plus the ticket number. For example, a count of 3
                // gives "3笔付款". A count of 0 leaves the status cell unchanged.
                int count = rec.Select_Detail数目(jiluID);
                if (count == 1)
                    row.Cells["付款状态"].Value = "已付：" + rec.Select_In票号By付款记录ID(jiluID);
                else if (count > 1)
                    row.Cells["付款状态"].Value = count.ToString() + "笔付款";
            }
        }
        /// <summary>
        /// 查找当前票对应付款单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_查找当前票付款单_Click(object sender, EventArgs e)
        {
            if (dgv_往来.CurrentRow == null)
                return;
            if (dgv_往来.CurrentRow.Cells["挂靠票"].Value == null)
                return;
            if (dgv_往来.CurrentRow.Cells["挂靠票"].Value.ToString() == "")
                return;
            string ID = dgv_往来.CurrentRow.Cells["挂靠票"].Value.ToString();
            string danjuID = dgv_往来.CurrentRow.Cells["单据ID"].Value.ToString();
            string type;
            os_YingSF_rec rec;
            FrmD_往来记录_定位 dlg;
            // Single quotes are doubled so that an ID such as O'B becomes 'O''B' inside the
            // condition string.
            type = "收付款记录ID ='" + ID.Replace("'", "''") + "'";
            rec = biz_YingSF_rec.Query_osByCond(type);
            if (rec == null || rec.objs == null || rec.objs.Length == 0)
            {
                MessageBox.Show("未查询到记录");
                return;
            }
            // With one match the grid scrolls straight to it. With several, the picker dialog
            // shows all results and its selected ID is converted to int.
            if (rec.objs.Length == 1)
                set_定位(rec.objs[0].付款记录ID);
            else
            {
                dlg = new FrmD_往来记录_定位();
                dlg.lb_Caption.Text = danjuID + "，共查询到多条结果";
                dlg.yingSFArray = rec;
                if (dlg.ShowDialog() == DialogResult.OK)
                    set_定位(Convert.ToInt32(dlg.付款记录ID));
            }
        }
        /// <summary>
        /// Compares each row's payment record ID numerically and skips rows where it is null or
        /// empty. Every match sets FirstDisplayedCell, so when several rows match, the grid ends on
        /// the last one.
        /// </summary>
        private void set_定位(int 付款记录ID)
        {
            int i1;
            foreach (DataGridViewRow r0 in dgv_往来.Rows)
            {
                if (r0.Cells["付款记录ID"].Value == null)
                    continue;
                if (r0.Cells["付款记录ID"].Value.ToString() == "")
                    continue;
                i1 = Convert.ToInt32(r0.Cells["付款记录ID"].Value);
                if (i1 == 付款记录ID)
                {
                    dgv_往来.FirstDisplayedCell = r0.Cells["单据编号"];
                }
            }
        }
        /// <summary>
        /// 往来状态进行刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chk_仅显示应付付款记录_CheckedChanged(object sender, EventArgs e)
        {
            Refresh_WangLai();
        }
    }
}
