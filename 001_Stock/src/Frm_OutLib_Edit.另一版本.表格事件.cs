/*
 * Handles the editing events of the dgv_Main grid on the stock in/out document form.
 * CellValidating checks a typed "Cost" value before it is committed, and dgv_Main_CellValidated
 * then recomputes the row's quantities, amounts and discount from its cells. DataError resets a
 * bad edit. CellLeave stores the index of the new row being left in _iCurrentEditRowIndex, which
 * btn_选择商品_Enter later reads to send the grid back to that row's BarCode cell.
 */
using System;
using System.Windows.Forms;

using Stock;
using Parameters;
using Common;
using Frame;

using RightManage;
using Finance;

namespace Stock
{
    /// <summary>
    /// 出入库单编辑（销售、退货单编辑）
    /// </summary>
    public partial class Frm_OutLib_Edit : Frame.FrmBaseSizeFrame
    {
        #region dgv_Main - 已检查
        #region cell...validating
        /// <summary>
        /// 单元格内容合法性判断
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_Main_CellValidating(object sender, System.Windows.Forms.DataGridViewCellValidatingEventArgs e)
        {
            #region 已审核单据、空行、新行不执行合法性判断
            // Skips validation for a document in the 已审核 state, for an empty grid, when there is
            // no current row, and for the new row. In these cases any typed value is accepted.
            if (this._state_PiaoOut.State == Enum_State.已审核)
                return;
            if (this.dgv_Main.RowCount < 1)
                return;
            if (this.dgv_Main.CurrentRow == null)
                return;
            if (this.dgv_Main.CurrentRow.IsNewRow)
                return;
            #endregion

            // Only the "Cost" column is validated, and every other column passes. The value typed
            // into "Cost" is the price tested below, while the row's "Price" cell is passed as the
            // first argument of the price checks.
            if (this.dgv_Main.Columns[e.ColumnIndex].Name != "Cost")
                return;

            decimal iPrice;
            // e.FormattedValue holds the text still in the editor, not the committed cell value.
            // The parse result is checked only after the read-only and gift early returns.
            bool bPriceValid = decimal.TryParse(Convert.ToString(e.FormattedValue), out iPrice);
            decimal iPriceCost = Convert.ToDecimal(this.dgv_Main.Rows[e.RowIndex].Cells["Price"].Value);
            decimal iPriceLimit = Convert.ToDecimal(this.dgv_Main.Rows[e.RowIndex].Cells["PriceLimit"].Value);
            decimal iPriceLimitSpecial = Convert.ToDecimal(this.dgv_Main.Rows[e.RowIndex].Cells["PriceLimitSpecial"].Value);
            bool bIsGift = Convert.ToInt32(this.dgv_Main.Rows[e.RowIndex].Cells["IsGift"].Value) == 1;
            bool bIsSpecial = Convert.ToInt32(this.dgv_Main.Rows[e.RowIndex].Cells["IsSpecial"].Value) == 1;
            bool bReadOnly = this.dgv_Main.Rows[e.RowIndex].Cells["Cost"].ReadOnly;
            // Read-only and gift rows are accepted without any format or price check.
            if (bReadOnly)
                return;
            if (bIsGift)
                return;
            if (!bPriceValid)
            {
                MessageBox.Show("输入的数据格式不正确！");
                // Cancelling keeps focus in the cell until the user enters a parsable number.
                e.Cancel = true;
                return;
            }

            #region 修改价格后,价格不合法则恢复为标准价
            // When _IsHave_修改销售价权 is false, a zero or negative price is not stopped here and goes
            // on to the checks below.
            if (this._IsHave_修改销售价权 && iPrice <= 0)
            {
                MessageBox.Show("销售价必须大于0！");
                if (this.dgv_Main.EditingControl == null)
                {
                    // With no editing control there is no text to restore, so the edit is only
                    // cancelled.
                    e.Cancel = true;
                    return;
                }
                if (this.dgv_Main.EditingControl.GetType().Name != "DataGridViewTextBoxEditingControl")
                    return;
                System.Windows.Forms.DataGridViewTextBoxEditingControl tb =
                    this.dgv_Main.EditingControl as System.Windows.Forms.DataGridViewTextBoxEditingControl;
                decimal iPriceNormal = Convert.ToDecimal(this.dgv_Main.Rows[e.RowIndex].Cells["UnitPrice"].Value);
                // Puts the row's UnitPrice back into the editor with two decimals, for example
                // 12.5 becomes "12.50". A UnitPrice of 0 gives "0.00", which the next check raises
                // to "0.01" so the restored value is never zero or less.
                tb.Text = iPriceNormal.ToString("F2");
                if (decimal.Parse(tb.Text) <= 0)
                    tb.Text = "0.01";
                tb.SelectAll();
                // SelectAll followed by Cancel leaves the user in the cell with the restored price
                // highlighted for retyping.
                e.Cancel = true;
                return;
            }
            #endregion

            // Documents of type "退货" skip the limit checks.
            if (this._strOutLibType == "退货")
                return;

            #region 检查销售价是否低于限价、进价
            decimal iPriceNew = iPrice;
            // A non-empty message from CheckSalePrice_Forbid blocks the edit outright. The two
            // _IsHave_ flags are passed in so that helper can allow prices below the limit or
            // below the "Price" value.
            string strMessage = CheckSalePrice_Forbid(iPriceCost, iPriceNew, iPriceLimit, iPriceLimitSpecial, bIsGift, "", bIsSpecial,
                this._IsHave_低于普通限价销售权, this._IsHave_低于进价销售权);
            if (strMessage != "")
            {
                MessageBox.Show(strMessage);
                e.Cancel = true;
                return;
            }
            strMessage = CheckSalePrice_Warning(iPriceCost, iPriceNew, iPriceLimit, iPriceLimitSpecial, bIsGift, "", bIsSpecial);
            if (strMessage == "")
                return;
            // A warning needs confirmation, and No is the default button. Answering No cancels the
            // edit, and answering Yes commits the price.
            if (MessageBox.Show(strMessage, "",
                MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                e.Cancel = true;
            }
            #endregion
        }
        #endregion

        #region 单元格编辑结束后事件
        /// <summary>
        /// Takes row and column indices rather than event arguments, so it is called by other code
        /// after an edit. It reads the committed cell values, not the editor text.
        /// </summary>
        private void dgv_Main_CellValidated(int RowIndex, int ColumnIndex)
        {
            #region 设置数量，件数，金额，成本，利润，折扣
            Parameters.o_Goods o_Goods_tmp = null, o_goodsSource = null;
            decimal iNumber_tmp = Convert.ToDecimal(this.dgv_Main.Rows[RowIndex].Cells["Number"].Value);
            decimal iPrice = Convert.ToDecimal(this.dgv_Main.Rows[RowIndex].Cells["Cost"].Value);
            decimal iPriceCost = Convert.ToDecimal(this.dgv_Main.Rows[RowIndex].Cells["Price"].Value);
            decimal iPackNumber = Convert.ToDecimal(this.dgv_Main.Rows[RowIndex].Cells["PackNumber"].Value);
            Convert.ToDecimal(this.dgv_Main.Rows[RowIndex].Cells["Discount"].Value);

            #region 退货单数量、件数为负数
            // For a "退货" document, positive quantities are negated and written back, for example
            // Number 5 becomes -5. Values already negative or zero are left unchanged.
            if (this._strOutLibType == "退货")
            {
                if (iNumber_tmp > 0)
                {
                    iNumber_tmp = decimal.Negate(iNumber_tmp);
                    this.dgv_Main.Rows[RowIndex].Cells["Number"].Value = iNumber_tmp;
                }
                if (iPackNumber > 0)
                {
                    iPackNumber = decimal.Negate(iPackNumber);
                    this.dgv_Main.Rows[RowIndex].Cells["PackNumber"].Value = iPackNumber;
                }
            }
            #endregion

            #region 修改数量后计算件数
            // Applies only when GetNumberMode() returns "1", the edited column is "Number", and
            // the row's "NO" cell is not blank. A goods record with PackageNumber 0 leaves
            // PackNumber unchanged, which avoids dividing by zero.
            if (GetNumberMode() == "1"
                && this.dgv_Main.Columns[ColumnIndex].Name == "Number"
                && this.dgv_Main.Rows[RowIndex].Cells["NO"].Value != null
                && this.dgv_Main.Rows[RowIndex].Cells["NO"].Value.ToString().Trim() != "")
            {
                o_Goods_tmp = (Parameters.o_Goods)GetGoods(this.dgv_Main.Rows[RowIndex].Cells["NO"].Value.ToString());
                if (o_Goods_tmp != null && o_Goods_tmp.PackageNumber != 0)
                {
                    iPackNumber = iNumber_tmp / o_Goods_tmp.PackageNumber;
                    // Formatting with "0.00" and parsing back keeps two decimals, for example 25 /
                    // 12 = 2.0833… becomes 2.08.
                    iPackNumber = decimal.Parse(iPackNumber.ToString("0.00"));
                    this.dgv_Main.Rows[RowIndex].Cells["PackNumber"].Value = iPackNumber;
                }
            }
            #endregion

            #region 修改件数后计算数量
            // Works the other way round, but only when IsAutoCalcNumber() also allows it. For
            // example, PackNumber 2.5 with PackageNumber 12 gives Number 30.
            if (GetNumberMode() == "1"
                && this.dgv_Main.Columns[ColumnIndex].Name == "PackNumber"
                && this.dgv_Main.Rows[RowIndex].Cells["NO"].Value != null
                && this.dgv_Main.Rows[RowIndex].Cells["NO"].Value.ToString().Trim() != ""
                && IsAutoCalcNumber())
            {
                o_goodsSource = (Parameters.o_Goods)GetGoods(this.dgv_Main.Rows[RowIndex].Cells["NO"].Value.ToString());
                if (o_goodsSource != null && o_goodsSource.PackageNumber != 0)
                {
                    iNumber_tmp = iPackNumber * o_goodsSource.PackageNumber;
                    iNumber_tmp = decimal.Parse(iNumber_tmp.ToString("0.00"));
                    this.dgv_Main.Rows[RowIndex].Cells["Number"].Value = iNumber_tmp;
                }
            }
            #endregion

            // Tests the grid's current row, not the row at RowIndex. When it is the new row, the
            // quantity adjustments above are still applied but amounts and discount are skipped.
            if (this.dgv_Main.CurrentRow.IsNewRow)
                return;

            #region 设置金额，成本，利润
            // Each value is rounded to two places separately. Profit is worked out from the
            // unrounded products: Number 3, Cost 9.99 and Price 7.5 give Amount 29.97, CostAmount
            // 22.50 and Profit 7.47. Negative return quantities make all three negative.
            this.dgv_Main.Rows[RowIndex].Cells["Amount"].Value = Math.Round(iNumber_tmp * iPrice, 2);
            this.dgv_Main.Rows[RowIndex].Cells["CostAmount"].Value = Math.Round(iNumber_tmp * iPriceCost, 2);
            this.dgv_Main.Rows[RowIndex].Cells["Profit"].Value = Math.Round(iNumber_tmp * iPrice - iNumber_tmp * iPriceCost, 2);
            #endregion

            #region 修改价格后,设置折扣
            if (this.dgv_Main.Columns[ColumnIndex].Name == "Cost")
            {
                decimal iPriceNew = Convert.ToDecimal(this.dgv_Main.Rows[RowIndex].Cells["Cost"].Value);
                decimal iPriceNormal = Convert.ToDecimal(this.dgv_Main.Rows[RowIndex].Cells["UnitPrice"].Value);
                // Discount is stored as a plain ratio, not a percentage, for example 8 / 10 = 0.8.
                // It is 0 when UnitPrice is 0, and a ratio above 9999 is replaced by 1.
                decimal iDiscount = iPriceNormal == 0 ? 0 : iPriceNew / iPriceNormal;
                if (iDiscount > 9999)
                    iDiscount = 1;
                this.dgv_Main.Rows[RowIndex].Cells["Discount"].Value = iDiscount;
            }
            #endregion
            #endregion
        }
        #endregion
        #endregion

        #region dgv_Main

        #region 单元格编辑状况
        /// <summary>
        /// DataGridView数据处理错误
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_Main_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
        {
            // Clears the editor text and then ends the edit, so the bad input is dropped instead
            // of leaving the grid stuck in edit mode.
            MessageBox.Show("输入的数据格式不正确！");
            if (this.dgv_Main.EditingControl != null)
            {
                this.dgv_Main.EditingControl.Text = "";
            }
            this.dgv_Main.EndEdit();
        }

        /// <summary>
        /// 离开单元格：记录正在编辑的新行下标
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_Main_CellLeave(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Holds the new row's index only while the cell being left belongs to it. Leaving any
            // other row stores -1, which btn_选择商品_Enter treats as "nothing to restore".
            if (this.dgv_Main.Rows[e.RowIndex].IsNewRow)
                this._iCurrentEditRowIndex = e.RowIndex;
            else
                this._iCurrentEditRowIndex = -1;
        }

        /// <summary>
        /// 单元格编辑开始
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_Main_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Runs on every cell entry, including moves made in code such as the one in
            // btn_选择商品_Enter.
            this.ReSet_btn_选择商品_position();
        }
        #endregion

        #region 选择商品Button
        #region 选择商品Button - Enter()
        /// <summary>
        /// 选择商品Button - Enter事件
        /// <para>设置DataGridView当前单元格为“商品条码”单元格</para>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_选择商品_Enter(object sender, System.EventArgs e)
        {
            // Moves the grid back to the BarCode cell of the new row that focus just left. If that
            // column is hidden, the current cell is left unchanged.
            if (this._iCurrentEditRowIndex != -1)
            {
                if (!this.dgv_Main.Rows[this._iCurrentEditRowIndex].Cells["BarCode"].Visible)
                    return;
                this.dgv_Main.CurrentCell = this.dgv_Main.Rows[this._iCurrentEditRowIndex].Cells["BarCode"];
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
