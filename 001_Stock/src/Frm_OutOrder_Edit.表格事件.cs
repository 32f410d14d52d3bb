/*
 * Handles the main grid's events on the out-order edit form. While a cell is being edited, the
 * handlers check that the typed value is a number. For the selling-price column they also require
 * a positive price and ask the user to confirm any low-price warning. A floating product-picker
 * button is kept over the right edge of the current product name or code cell as the grid scrolls,
 * the current cell changes or column widths change. Text editors get a key filter that limits what
 * can be typed into the price columns.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

using Frame;
using Common;

namespace Stock
{
    public partial class Frm_OutOrder_Edit : FrmBaseSizeFrame
    {
        private void dgv_Main_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // In this window state no cell validation runs at all, so values are accepted exactly
            // as typed.
            if (_WindowState == "整单更新")
                return;

            if (dgv_Main.Rows.Count < 1)
                return;

            if (dgv_Main.CurrentRow == null)
                return;

            if (dgv_Main.CurrentRow.IsNewRow)
                return;

            // Unbound columns (no DataPropertyName) and read-only columns are never validated.
            if (dgv_Main.Columns[e.ColumnIndex].DataPropertyName.Trim() == "")
                return;

            if (dgv_Main.Columns[e.ColumnIndex].ReadOnly)
                return;

            if (e.FormattedValue.ToString() != "")
            {
                try
                {
                    // Only the editor's text is parsed, to test it; if parsing fails, the cell is
                    // cancelled and the editor is reset to "1". An empty value skips the test
                    // entirely.
                    if (dgv_Main.EditingControl != null)
                        decimal.Parse(dgv_Main.EditingControl.Text);
                }
                catch
                {
                    e.Cancel = true;
                    if (dgv_Main.EditingControl != null)
                        dgv_Main.EditingControl.Text = "1";
                    MessageBox.Show("请输入有效的数字！");
                    return;
                }
            }

            // The checks below apply only to the selling-price column.
            if (dgv_Main.Columns[e.ColumnIndex].Name != "售价")
                return;

            decimal m_sellprice = Convert.ToDecimal(dgv_Main.Rows[e.RowIndex].Cells["售价"].Value);
            decimal m_newprice = e.FormattedValue.ToString() == "" ? 0 : Convert.ToDecimal(e.FormattedValue);
            decimal m_sellprice2 = Convert.ToDecimal(dgv_Main.Rows[e.RowIndex].Cells["零售价"].Value); // 吊牌价
            decimal m_lngcost = Convert.ToDecimal(dgv_Main.Rows[e.RowIndex].Cells["普通限价"].Value);
            int m_count = Convert.ToInt32(dgv_Main.Rows[e.RowIndex].Cells["数量"].Value);
            bool m_readonly = dgv_Main.Rows[e.RowIndex].Cells["售价"].ReadOnly;

            if (m_readonly)
                return;

            // Rows whose quantity is zero or negative skip the price rules.
            if (m_count <= 0)
                return;

            if (m_newprice <= 0)
            {
                MessageBox.Show("销售价格必须大于0！");
                if (dgv_Main.EditingControl != null)
                {
                    // Restoring the old price below needs a text box editor; any other editor
                    // returns without cancelling.
                    if (dgv_Main.EditingControl.GetType().FullName != "System.Windows.Forms.DataGridViewTextBoxEditingControl")
                        return;

                    DataGridViewTextBoxEditingControl dataGridViewTextBoxEditingControl =
                        dgv_Main.EditingControl as DataGridViewTextBoxEditingControl;
                    // The cell's value has not been committed yet, so it still holds the previous
                    // price. The editor is set back to it with two decimals; if that price is 0
                    // (for example 0.00), 0.01 is used instead.
                    decimal m_oldprice = Convert.ToDecimal(dgv_Main.Rows[e.RowIndex].Cells["售价"].Value);
                    dataGridViewTextBoxEditingControl.Text = m_oldprice.ToString("0.00");
                    if (Convert.ToDecimal(dataGridViewTextBoxEditingControl.Text) == 0)
                    {
                        dataGridViewTextBoxEditingControl.Text = "0.01";
                    }
                    dataGridViewTextBoxEditingControl.SelectAll();
                }
                // Cancelling keeps focus in the cell so the user must enter a positive price.
                e.Cancel = true;
                return;
            }

            // 判断是否存在低价销售
            string m_msg = check_商品低价销售检查_可选结论(m_newprice, m_sellprice2, m_lngcost, "");

            if (m_msg != "")
            {
                // The default button is No, so pressing Enter rejects the low price and cancels
                // the edit.
                if (MessageBox.Show(m_msg, "", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }


        /// <summary>
        /// Clearing the editor text and cancelling the edit drops the value that failed to convert,
        /// so the cell keeps its stored value.
        /// </summary>
        private void dgv_Main_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show(e.Exception.Message);

            if (dgv_Main.EditingControl != null)
                dgv_Main.EditingControl.Text = "";

            dgv_Main.CancelEdit();
        }

        private void dgv_Main_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Records the row index only when the cell being left is on the grid's new row;
            // otherwise -1 means no such row.
            if (dgv_Main.Rows[e.RowIndex].IsNewRow)
            {
                _iCurrentEditRowIndex = e.RowIndex;
            }
            else
            {
                _iCurrentEditRowIndex = -1;
            }
        }

        private void btn_选择商品_Enter(object sender, EventArgs e)
        {
        }


        private void dgv_Main_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            ReSet_btn_选择商品_position();
        }


        private void dgv_Main_Scroll(object sender, ScrollEventArgs e)
        {
            ReSet_btn_选择商品_position();
        }

        private void dgv_Main_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            ReSet_btn_选择商品_position();
        }

        /// <summary>
        /// 调整 选择商品 按钮的位置
        /// </summary>
        private void ReSet_btn_选择商品_position()
        {
            // With no rows the button is hidden, but the method does not return here.
            if (dgv_Main.Rows.Count < 1)
            {
                btn_选择商品.Visible = false;
            }
            if (dgv_Main.CurrentCell == null)
            {
                return;
            }
            if (dgv_Main.CurrentCell.OwningColumn.Name != "商品名称" && dgv_Main.CurrentCell.OwningColumn.Name != "商品编码")
            {
                btn_选择商品.Visible = false;
                return;
            }
            if (dgv_Main.ReadOnly)
            {
                btn_选择商品.Visible = false;
                return;
            }

            // Passing the index plus one makes the sum include the current column, which puts the
            // cell's right edge in the sum. Example: visible widths 50, 120, 100 up to the current
            // column, button width 20 and row headers 40 give Left = grid left + 270 - 20 + 40 =
            // grid left + 290, with no horizontal scroll.
            int col_idx = dgv_Main.CurrentCell.OwningColumn.Index + 1;
            int iLastColWidth = allColumnWidth(col_idx);
            btn_选择商品.Left = dgv_Main.Left + iLastColWidth - btn_选择商品.Width + dgv_Main.RowHeadersWidth - dgv_Main.HorizontalScrollingOffset;
            // Top assumes every row has the template height and subtracts the vertical scroll
            // offset.
            btn_选择商品.Top = dgv_Main.Top + dgv_Main.ColumnHeadersHeight + dgv_Main.CurrentRow.Index * dgv_Main.RowTemplate.Height - dgv_Main.VerticalScrollingOffset;
            btn_选择商品.Visible = true;

            // Hides the button when the computed position falls below the grid's bottom edge or
            // above the bottom of the column headers.
            if (btn_选择商品.Top > dgv_Main.Top + dgv_Main.Height - btn_选择商品.Height)
            {
                btn_选择商品.Visible = false;
            }
            if (btn_选择商品.Top < dgv_Main.Top + dgv_Main.ColumnHeadersHeight)
            {
                btn_选择商品.Visible = false;
            }
        }

        private int allColumnWidth(int column_idx)
        {
            int iLastColWidth = 0;
            int i = 0;
            while (i < column_idx)
            {
                // Hidden columns take no screen space, so only visible columns before column_idx
                // add their width.
                if (dgv_Main.Columns[i].Visible)
                {
                    iLastColWidth += dgv_Main.Columns[i].Width;
                }
                i++;
            }
            return iLastColWidth;
        }

        private void dgv_Main_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridViewTextBoxEditingControl tb = null;
            // Only text box editors get the key filter; combo boxes and other editors are left
            // unchanged.
            if (e.Control.GetType().FullName != "System.Windows.Forms.DataGridViewTextBoxEditingControl")
                return;

            tb = e.Control as DataGridViewTextBoxEditingControl;

            if (tb == null) return;
            // The handler is detached first so it is attached only once. -= on a handler that is
            // not attached has no effect.
            tb.KeyPress -= new KeyPressEventHandler(tb_KeyPress);
            tb.KeyPress += new KeyPressEventHandler(tb_KeyPress);
        }

        private void tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dgv_Main.CurrentCell == null)
                return;

            string m_colName = dgv_Main.Columns[dgv_Main.CurrentCell.ColumnIndex].Name;

            if (m_colName == "折扣")
            {
                // Any key typed in the discount column sets this flag; nothing here clears it.
                isDGV折扣输入 = true;
            }

            if (m_colName == "普通限价" || m_colName == "售价")
            {
                // Price columns go through the shared numeric-only key filter, called with the
                // argument 4.
                Frame.CommFun.KeyPress_只允许数字录入(dgv_Main, e, 4);
            }
        }


    }
}
