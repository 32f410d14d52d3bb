/*
 * Checks and edits quantities and prices on the sale grid dgv_Main. The price check walks the
 * product rows and stops at the first one that fails. A row fails if its price is zero and the row
 * is not painted red, or if its price is below cost and neither a special-price flag nor a
 * permission allows it. On failure it shows a message and returns false. The quantity button opens
 * a dialog prefilled from the current row, writes the new quantity and its derived amounts back
 * into the row, and then refreshes the grid totals.
 */
using Frame;
using RightManage;
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Stock
{
    public partial class Frm_LibPOS : FrmBaseFrame
    {
        /// <summary>
        /// Returns true only when every product row passes, so the caller can block the sale on
        /// false.
        /// </summary>
        private bool check_商品列表零售价检查()
        {
            foreach (DataGridViewRow dataGridViewRow in this.dgv_Main.Rows)
            {
                if (dataGridViewRow.IsNewRow)
                    continue;
                // Rows with a 商品ID below 1 are not product lines and are skipped. An empty cell
                // converts to 0, so it is skipped as well.
                if (Convert.ToInt32(dataGridViewRow.Cells["商品ID"].Value) < 1)
                    continue;
                decimal d单价 = Convert.ToDecimal(dataGridViewRow.Cells["单价"].Value);
                decimal d进价 = Convert.ToDecimal(dataGridViewRow.Cells["进价"].Value);
                string str = Convert.ToString(dataGridViewRow.Cells["品名"].Value);
                // When the name is not blank, the label becomes the name followed by itself in
                // brackets. For example, "Apple" becomes "Apple【Apple】".
                str = str + (Convert.ToString(dataGridViewRow.Cells["品名"].Value).Trim() != "" ? "【" + Convert.ToString(dataGridViewRow.Cells["品名"].Value) + "】" : "");
                // Both branches refuse a zero price with different messages. Only the branch for
                // users who hold the price-edit permission also selects the name cell and returns
                // focus to the code box.
                if (!this._IsHave_修改销售价权)
                {
                    if (d单价 == 0M && dataGridViewRow.DefaultCellStyle.BackColor != Color.Red)
                    {
                        MessageBox.Show(str + "销售价为0.00，没有修改销售价权限，不能销售");
                        return false;
                    }
                }
                else if (d单价 == 0M && dataGridViewRow.DefaultCellStyle.BackColor != Color.Red)
                {
                    this.dgv_Main.CurrentCell = dataGridViewRow.Cells["品名"];
                    this.back_焦点返回编码输入框();
                    MessageBox.Show(str + "销售价为0.00，不能销售");
                    return false;
                }
                // A goods on special price (是否特价商品) exempts the row from the below-cost check but not
                // from the zero-price check above.
                if (get_是否特价商品(dataGridViewRow) != 0)
                    continue;
                if (this._IsHave_低于进价销售权)
                    continue;
                // Zero prices are excluded here because they were already handled by the checks
                // above, which refuse a zero price on any row but a gift (red) row.
                if (d单价 < d进价 && d单价 != 0M)
                {
                    this.dgv_Main.CurrentCell = dataGridViewRow.Cells["品名"];
                    this.back_焦点返回编码输入框();
                    MessageBox.Show(str + "销售价低于进货价,不允许操作");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Hides the goods list popup, then focuses and clears the code box so the next code can be
        /// entered.
        /// </summary>
        private void back_焦点返回编码输入框()
        {
            this.panel_GoodsList.Visible = false;
            this.txt_商品编码.Focus();
            this.txt_商品编码.Clear();
        }

        private void ModifyCurrentRowAmount()
        {
            // The checks below guard the reads of CurrentRow.
            if (this.dgv_Main.Rows.Count < 1)
                return;
            if (this.dgv_Main.SelectedRows.Count < 1)
                return;
            string s品名 = this.dgv_Main.CurrentRow.Cells["品名"].Value.ToString();
            string s规格 = this.dgv_Main.CurrentRow.Cells["规格"].Value.ToString();
            string s单位 = this.dgv_Main.CurrentRow.Cells["单位"].Value.ToString();
            decimal d数量 = Convert.ToDecimal(this.dgv_Main.CurrentRow.Cells["数量"].Value.ToString());
            // The quantity is shown with two decimals, so 2 becomes "2.00". This text also seeds
            // the dialog's return value.
            string s数量 = d数量.ToString("f2");
            FrmD_ModifyInf frmDmodifyInf = new FrmD_ModifyInf();
            frmDmodifyInf._IsInputDecimal = true;
            frmDmodifyInf._strInfName = "商品|规格|单位|数量";
            frmDmodifyInf._strInfValue = string.Concat(new string[] { s品名, "|", s规格, "|", s单位, "|", s数量 });
            frmDmodifyInf._strName = "数量";
            frmDmodifyInf._strTitle = "修改数量";
            frmDmodifyInf._str_ModifyType = "colAmount";
            frmDmodifyInf._sReturnText = s数量;
            // An empty status label means a sale. Any other text means a return.
            frmDmodifyInf._状态 = this.lb_状态.Text == "" ? "销售" : "退货";
            if (frmDmodifyInf.ShowDialog() == DialogResult.Cancel)
                return;
            decimal mFinalDecimalPoint = Convert.ToDecimal(frmDmodifyInf._sReturnText);
            this.ModifyAmount(this.dgv_Main.CurrentRow.Index, mFinalDecimalPoint);
            // The stock check runs only when negative stock is not allowed. An empty string from
            // the check means the quantity is within stock.
            if (Frame.global_Set.Allow产生负库存)
                return;
            string c = this.Check_指定行数量超过库存(this.dgv_Main.CurrentRow.Index);
            if ("" != c)
                MessageBox.Show(c);
        }

        /// <summary>
        /// Always returns true. For example, quantity 3 at price 2.50 and cost 1.20 gives 金额 7.50
        /// and 成本金额 3.60.
        /// </summary>
        private bool ModifyAmount(int iRowIndex, decimal dModifyAmount)
        {
            decimal d单价 = Convert.ToDecimal(this.dgv_Main.Rows[iRowIndex].Cells["单价"].Value);
            decimal d进价 = Convert.ToDecimal(this.dgv_Main.Rows[iRowIndex].Cells["进价"].Value);
            this.dgv_Main.Rows[iRowIndex].Cells["数量"].Value = dModifyAmount;
            this.dgv_Main.Rows[iRowIndex].Cells["金额"].Value = Math.Round(dModifyAmount * d单价, 2);
            this.dgv_Main.Rows[iRowIndex].Cells["成本金额"].Value = Math.Round(dModifyAmount * d进价, 2);
            // Profit is rounded once from unrounded products, so it can differ by a cent from
            // 金额 minus 成本金额. Example: quantity 1.5 at price 3.333 and cost 1.111
            // gives 5.00, 1.67 and 3.33.
            this.dgv_Main.Rows[iRowIndex].Cells["利润"].Value = Math.Round(dModifyAmount * d单价 - dModifyAmount * d进价, 2);
            return true;
        }

        private void btn_改数量_Click(object sender, EventArgs e)
        {
            this.ModifyCurrentRowAmount();
            // The totals are refreshed even when the dialog was cancelled and the row did not
            // change.
            this.set_刷新合计();
        }
    }
}
