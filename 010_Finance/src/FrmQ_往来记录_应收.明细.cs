/*
 * Code for the receivables ledger grid dgv_往来: voiding a selected record, opening detail forms,
 * marking rows on a header click, and finding the payment slip for a sales ticket. Both the detail
 * button column and a cell double-click open ShowWangLaiDetail, which uses the row's ticket ID if
 * it has one and otherwise its payment-record ID. InvalidateRecord runs its checks in order and
 * stops at the first failure, and on success raises Boiled. The locate button calls set_定位
 * directly when one payment slip matches, or lets the user pick one when several do.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Finance
{
    public partial class FrmQ_往来记录_应收 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Returns true only when a void routine returns an empty error string; every earlier check
        /// that fails shows a message or returns false quietly.
        /// </summary>
        private bool InvalidateRecord()
        {
            if (dgv_往来.SelectedRows.Count < 1)
                return false;

            // The status check on the grid row comes before any database lookup, so rows already
            // checked or settled never reach the query or the rights check.
            string s_状态 = dgv_往来.SelectedRows[0].Cells["记录类型"].Value.ToString();
            if (s_状态 == "已点货" || s_状态 == "已结算")
            {
                MessageBox.Show("所选记录" + s_状态 + "，不可作废！");
                return false;
            }

            // Rows with no payment-record ID cannot be voided, so they return false with no
            // message.
            string s_付款记录ID = dgv_往来.SelectedRows[0].Cells["付款记录ID"].Value.ToString();
            if (s_付款记录ID == "")
                return false;

            Parameters.o_YingSF_rec yingSFArray = Parameters.biz_YingSF_rec.Query_oByID(s_付款记录ID);
            if (yingSFArray == null)
                return false;

            if (!Parameters.biz_Right.os_NowOperatorRights.HaveRight("财务", "作废往来记录"))
            {
                MessageBox.Show("您没有作废往来记录的权限！");
                return false;
            }

            // 来源 and 已红冲 come from the loaded record, not from the grid, so they reflect the
            // stored state.
            if (yingSFArray.来源 == "反冲票")
            {
                MessageBox.Show("反冲票不可作废！");
                return false;
            }

            if (yingSFArray.已红冲 == 1)
            {
                MessageBox.Show("此票据已被作废！");
                return false;
            }

            DialogResult dr = MessageBox.Show("确定要作废所选记录吗？", "示例软件有限公司",
                                              MessageBoxButtons.OKCancel);
            if (dr == DialogResult.Cancel)
                return false;

            string s_错误 = "";
            // The void routine depends on the source: 退票号 goes to the receivable/payable kill and
            // 期初余额 to the opening-balance kill.
            if (yingSFArray.来源 == "退票号")
            {
                s_错误 = Parameters.CaiWu.付款记录.KillRecord_收款_应收应付(yingSFArray);
            }
            else if (yingSFArray.来源 == "期初余额")
            {
                s_错误 = Parameters.CaiWu.付款记录.KillRecord_收款_期初(yingSFArray);
            }

            if (s_错误.Trim() != "")
            {
                MessageBox.Show("作废失败：" + s_错误);
                return false;
            }

            MessageBox.Show("已经作废。");

            // Boiled fires only after a successful void, and only if a handler is attached.
            if (Boiled != null) Boiled(this);
            return true;
        }

        private void dgv_往来_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {

            // Header double-clicks give RowIndex -1, and this range check filters them out.
            if (e.RowIndex >= 0 && e.RowIndex < dgv_往来.Rows.Count)
            {
                ShowWangLaiDetail(e.RowIndex);

            }

        }
        private void ShowWangLaiDetail(int rowIndex)
        {
            String type = dgv_往来.Rows[rowIndex].Cells["记录类型"].Value.ToString();

            string s_ID = "";
            // The ticket ID is preferred, for example a row with ticket ID "S1" and payment ID
            // "P9" opens with "S1", while a blank or null ticket cell falls back to "P9".
            if (dgv_往来.Rows[rowIndex].Cells["销售票ID_票"].Value != null
                && dgv_往来.Rows[rowIndex].Cells["销售票ID_票"].Value.ToString().Trim() != "")
            {
                s_ID = dgv_往来.Rows[rowIndex].Cells["销售票ID_票"].Value.ToString();
            }
            else
            {
                s_ID = dgv_往来.Rows[rowIndex].Cells["付款记录ID"].Value.ToString();
            }

            // These two record types stop here with a message, so no detail form is created for
            // them.
            if (type.Trim() == "调整" || type.Trim() == "期初余额")
            {
                MessageBox.Show(type + " 没有明细。");
                return;
            }

            // Ticket-return and reversal rows open the payment-slip detail form in collect mode,
            // and every other type opens the sales-ticket detail form.
            if (type.Trim() == "退票号" || type.Trim() == "反冲票")
            {
                //应收票付款单
                FrmD_YingSF_PiaoDetail frm = new FrmD_YingSF_PiaoDetail();
                frm._收款或付款 = "收款";
                frm._付款记录ID = s_ID;
                frm.ShowDialog();
            }
            else
            {

                FrmD_PiaoDetail frm = new FrmD_PiaoDetail();
                frm._票类型 = FrmD_PiaoDetail.PiaoType.销售票;
                frm._票ID = s_ID;

                frm.ShowDialog();
            }
        }
        private void dgv_往来_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Negative indexes come from header cells, and they are skipped before the column name
            // is looked up.
            if (e.RowIndex < 0)
                return;
            if (e.ColumnIndex < 0)
                return;
            if (dgv_往来.Columns[e.ColumnIndex].Name == "btn_明细查询")
                ShowWangLaiDetail(e.RowIndex);
        }
        private void dgv_往来_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // One db object is reused for every row's count and ticket-number lookups.
            Parameters.db_YingSF_rec db = new Parameters.db_YingSF_rec();

            int rowIndex;
            int columnIndex;
            for (rowIndex = 0; rowIndex < dgv_往来.Rows.Count; rowIndex++)
            {
                DataGridViewRow row = dgv_往来.Rows[rowIndex];

                if (row.Cells["销售票ID_票"].Value == null ||
                    row.Cells["销售票ID_票"].Value.ToString().Trim() == "")
                {
                    // Columns are addressed by position, so cells 3 to 8 (six cells) turn gray
                    // when there is no ticket ID, and cells 10 to 18 (nine cells) when there is no
                    // payment ID; colors are only set to gray here, never reset.
                    for (columnIndex = 3; columnIndex < 9; columnIndex++)
                        row.Cells[columnIndex].Style.ForeColor = Color.Gray;
                }

                if (row.Cells["付款记录ID"].Value == null ||
                    row.Cells["付款记录ID"].Value.ToString().Trim() == "")
                {
                    for (columnIndex = 10; columnIndex < 19; columnIndex++)
                        row.Cells[columnIndex].Style.ForeColor = Color.Gray;
                    // Without a payment ID there is nothing to look up, so the row is left after
                    // graying.
                    continue;
                }

                string s_付款记录ID = row.Cells["付款记录ID"].Value.ToString();
                if (row.Cells["记录类型"].Value.ToString() == "期初余额")
                {
                    row.Cells["来源"].Value = "期初余额";
                    continue;
                }

                int count = db.Select_Detail数目(s_付款记录ID);
                // A count of 0 leaves 来源 unchanged, 1 shows the single linked ticket number, and 3
                // shows "3 张关联票".
                if (count == 1)
                {
                    row.Cells["来源"].Value = "关联票：" + db.Select_Out票号By付款记录ID(s_付款记录ID);
                }
                else if (count > 1)
                {
                    row.Cells["来源"].Value = count.ToString() + " 张关联票";
                }
            }
        }
        private void btn_定位销售票付款单_Click(object sender, EventArgs e)
        {

            if (dgv_往来.CurrentRow == null)
                return;
            if (dgv_往来.CurrentRow.Cells["销售票ID_票"].Value == null)
                return;
            if (dgv_往来.CurrentRow.Cells["销售票ID_票"].Value.ToString() == "")
                return;

            String 销售票短号 = dgv_往来.CurrentRow.Cells["销售票ID_票"].Value.ToString();

            String wang;
            wang = dgv_往来.CurrentRow.Cells["顾客名称"].Value.ToString();

            // Single quotes in the ticket ID are doubled before it is placed inside the quoted SQL
            // literal.
            String sql = "select * from t_YingSF where 票ID = '" + 销售票短号.Replace("'", "''") + "'";
            Parameters.os_YingSF_rec yingSFArray = Parameters.biz_YingSF_rec.Query_应收付记录(sql);

            if (yingSFArray == null || yingSFArray.objs == null || yingSFArray.objs.Length == 0)
            {
                MessageBox.Show("没有找到此票对应的付款单。");
                return;
            }
            // A single match goes straight to set_定位, so the picker dialog appears only when two
            // or more slips match.
            if (yingSFArray.objs.Length == 1)
            {
                set_定位(yingSFArray.objs[0].付款记录ID);
                return;
            }

            FrmD_往来记录_定位 frm = new FrmD_往来记录_定位();
            frm.lb_Caption.Text = wang + " 的付款单";
            frm.yingSFArray = yingSFArray;

            // set_定位 is called only when the picker closes with OK, using the 付款记录ID the dialog
            // exposes.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                set_定位(frm.付款记录ID);
            }
        }
    }
}
