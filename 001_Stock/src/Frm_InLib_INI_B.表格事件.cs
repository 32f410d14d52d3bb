/*
 * Handles the dgv_Main grid events for this stock-in document. After a quantity, secondary
 * quantity or purchase price edit, it forces the quantity signs to match the document type in
 * _PiaoType, converts between main and secondary units through the goods ratio, and recomputes the
 * amount. Validation rejects negative prices, non-numeric text in columns tagged "数值", and values
 * that 检查重复 reports by throwing. CellLeave stores the new-row index in _iCurrentEditRowIndex, and
 * btn_选择商品_Enter reads it to put focus back on that row's "品名" cell.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Parameters;

namespace Stock
{
    public partial class Frm_InLib_INI_B : Frame.FrmBaseSizeFrame
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgv_Main_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            string columnName = dgv_Main.Columns[e.ColumnIndex].Name;
            // Only these three columns feed the signs, the unit conversion and the amount, so
            // edits to any other column return at once.
            if (columnName != "数量" && columnName != "副数量" && columnName != "进价")
            {
                return;
            }

            DataGridViewCellCollection cells = dgv_Main.Rows[e.RowIndex].Cells;
            // A null cell value converts to 0, so an empty cell counts as zero.
            decimal quantity = Convert.ToDecimal(cells["数量"].Value);
            decimal pieces = Convert.ToDecimal(cells["副数量"].Value);
            decimal price = Convert.ToDecimal(cells["进价"].Value);

            // "入库" and "生产" force non-negative quantities, while "红字" and "红字（生产）" force
            // non-positive ones. For example, typing 5 on a 红字 row stores -5. Any other document
            // type keeps the signs as typed.
            if (_PiaoType == "入库")
            {
                if (quantity < 0m)
                {
                    cells["数量"].Value = -quantity;
                }
                if (pieces < 0m)
                {
                    cells["副数量"].Value = -pieces;
                }
            }
            if (_PiaoType == "红字")
            {
                if (quantity > 0m)
                {
                    cells["数量"].Value = -quantity;
                }
                if (pieces > 0m)
                {
                    cells["副数量"].Value = -pieces;
                }
            }
            if (_PiaoType == "红字（生产）")
            {
                if (quantity > 0m)
                {
                    cells["数量"].Value = -quantity;
                }
                if (pieces > 0m)
                {
                    cells["副数量"].Value = -pieces;
                }
            }
            if (_PiaoType == "生产")
            {
                if (quantity < 0m)
                {
                    cells["数量"].Value = -quantity;
                }
                if (pieces < 0m)
                {
                    cells["副数量"].Value = -pieces;
                }
            }

            // Re-read quantity and pieces because the sign rules above may have flipped them; the
            // conversions and the amount below must use the corrected values.
            quantity = Convert.ToDecimal(cells["数量"].Value);
            pieces = Convert.ToDecimal(cells["副数量"].Value);

            // When the main quantity was edited, the secondary quantity becomes quantity divided
            // by the goods ratio, rounded to two decimals through "f2" formatting. For example, 10
            // at ratio 3 gives 3.33. Unknown goods or a zero ratio skip this step, which avoids a
            // division by zero.
            if (Frame.global_Set.Is_启用副单位 == "1" && columnName == "数量"
                && cells["商品ID"].Value != null
                && cells["商品ID"].Value.ToString().Trim() != "")
            {
                o_Goods goods = (o_Goods)QueryGoods(cells["商品ID"].Value.ToString());
                if (goods != null && goods.副单位比率 != 0m)
                {
                    pieces = quantity / goods.副单位比率;
                    pieces = Convert.ToDecimal(pieces.ToString("f2"));
                    cells["副数量"].Value = pieces;
                }
            }

            // This is the reverse direction, gated as well by IsAutoCalcMainUnit. For example, 2
            // secondary units at ratio 12 give a quantity of 24.
            if (Frame.global_Set.Is_启用副单位 == "1" && columnName == "副数量"
                && cells["商品ID"].Value != null
                && cells["商品ID"].Value.ToString().Trim() != ""
                && IsAutoCalcMainUnit())
            {
                o_Goods goods = (o_Goods)QueryGoods(cells["商品ID"].Value.ToString());
                if (goods != null && goods.副单位比率 != 0m)
                {
                    quantity = pieces * goods.副单位比率;
                    quantity = Convert.ToDecimal(quantity.ToString("f2"));
                    cells["数量"].Value = quantity;
                }
            }

            // The check uses the grid's current row, not row e.RowIndex, so no amount is written
            // while the current row is the new-row placeholder.
            if (dgv_Main.CurrentRow.IsNewRow)
            {
                return;
            }
            // For example, a quantity of -5 at a price of 3.2 gives -16.00 on a 红字 row.
            cells["金额"].Value = Math.Round(quantity * price, 2);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgv_Main_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Convert.ToString turns a null Tag into "", so untagged columns are never validated.
            if (Convert.ToString(dgv_Main.Columns[e.ColumnIndex].Tag) == "")
            {
                return;
            }
            if (dgv_Main.Columns[e.ColumnIndex].ReadOnly)
            {
                return;
            }

            if (dgv_Main.Columns[e.ColumnIndex].Name == "进价")
            {
                decimal price;
                // Text that does not parse passes this check. Only a parsed negative price
                // cancels, which keeps the user in the cell.
                if (decimal.TryParse(Convert.ToString(e.FormattedValue), out price) && price < 0m)
                {
                    MessageBox.Show("单价不能为负数");
                    e.Cancel = true;
                }
            }

            // "数值" columns only need to convert to decimal, and they return before the duplicate
            // check.
            if (Convert.ToString(dgv_Main.Columns[e.ColumnIndex].Tag) == "数值")
            {
                if (e.FormattedValue.ToString() != "")
                {
                    try
                    {
                        string s = e.FormattedValue.ToString();
                        Convert.ToDecimal(s);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message + "数量必须是数字");
                        e.Cancel = true;
                    }
                }
                return;
            }

            // For the remaining tagged columns, any exception from 检查重复 is treated as a duplicate.
            // The edit is cancelled and the cell shows "数据重复".
            if (e.FormattedValue.ToString() != "")
            {
                try
                {
                    if (dgv_Main.CurrentCell != null)
                    {
                        检查重复(e.FormattedValue);
                    }
                }
                catch
                {
                    e.Cancel = true;
                    if (dgv_Main.CurrentCell != null)
                    {
                        dgv_Main.CurrentCell.ErrorText = "数据重复";
                    }
                    MessageBox.Show("商品条码数据重复,请检查");
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report a row index of -1.
            if (e.RowIndex < 0)
            {
                return;
            }

            string columnName = dgv_Main.Columns[e.ColumnIndex].Name;
            // Writing the flag below raises this event again for "要保存吗", and excluding that column
            // makes the second call return at once.
            if (columnName == "品名" || columnName == "要保存吗")
            {
                return;
            }

            string cellText = getCellText(dgv_Main.Rows[e.RowIndex].Cells["要保存吗"]);
            // Only rows marked "否" are re-flagged, and any other flag value is kept.
            if (cellText == "否")
            {
                dgv_Main.Rows[e.RowIndex].Cells["要保存吗"].Value = "修改单据";
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgv_Main_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Totals are refreshed only after edits to tagged columns.
            if (!(Convert.ToString(dgv_Main.Columns[e.ColumnIndex].Tag) == ""))
            {
                set_刷新合计();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgv_Main_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // The row is remembered only when the user leaves the new row, and -1 means an
            // existing row.
            if (dgv_Main.Rows[e.RowIndex].IsNewRow)
            {
                _iCurrentEditRowIndex = e.RowIndex;
            }
            else
            {
                _iCurrentEditRowIndex = -1;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_选择商品_Enter(object sender, EventArgs e)
        {
            // A value of -1 means there is no new row to return to.
            if (_iCurrentEditRowIndex == -1)
            {
                return;
            }
            if (dgv_Main.Rows[_iCurrentEditRowIndex].Cells["品名"].Visible)
            {
                dgv_Main.CurrentCell = dgv_Main.Rows[_iCurrentEditRowIndex].Cells["品名"];
            }
        }
    }
}
