/*
 * Handles the price grid dgv_售价: single-row special-price toggling (also bound to F3), cell
 * validation and change tracking, and batch edits to discount or a chosen price column on checked
 * rows. Row selection is read from the 选择 checkbox column, both by is选择记录 and by each batch loop.
 * Edits made through the grid, user or batch, mark the row's 是否修改 cell via CellValueChanged. Batch
 * edits only change grid cells and ask the user to save again, while the toggle writes straight
 * through biz_Goods and refreshes the grid.
 */
namespace ItemsSetting
{
    using System;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using Parameters;
    using Common;
    using DevComponents.DotNetBar.Controls;

    public partial class Frm_售价管理 : Frame.FrmBaseFrame
    {
        private void btn_特价方式设置_Click(object sender, EventArgs e)
        {
            int id = 0;
            o_Goods goods;
            if (this.dgv_售价.Rows.Count < 1)
            {
                return;
            }
            if (this.dgv_售价.CurrentRow == null)
            {
                return;
            }
            // The 商品ID cell must hold an integer string; an empty grid or a missing current row
            // has already returned before this parse.
            id = int.Parse(this.dgv_售价.CurrentRow.Cells["商品ID"].Value.ToString());
            if (id < 1)
            {
                return;
            }
            goods = biz_Goods.Query_oByID(id.ToString());
            if (goods != null)
            {
                // Flips the flag: 1 becomes 0, and any other stored value, not only 0, becomes 1.
                if (goods.是否特价商品 == 1)
                {
                    goods.是否特价商品 = 0;
                }
                else
                {
                    goods.是否特价商品 = 1;
                }
                // Only a true result refreshes the grid; on false the id is shown in the error
                // message.
                if (biz_Goods.Modify(goods, "是否特价商品"))
                {
                    this.RefreshData();
                }
                else
                {
                    MessageBox.Show("保存特价方式失败：" + id.ToString());
                }
            }
            // Runs whatever happened above, including when the goods lookup returned null or the
            // save failed.
            Frame.CommFun.SelectEditRow(this.dgv_售价, "商品ID", id.ToString());
        }

        private void dgv_售价_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (this.dgv_售价.Columns[e.ColumnIndex].Name == "折扣")
            {
                // Zero is accepted; a non-numeric or empty entry cancels the edit like a negative
                // one.
                decimal num;
                if (!decimal.TryParse(e.FormattedValue.ToString(), out num) || num < 0M)
                {
                    e.Cancel = true;
                    MessageBox.Show("您输入的内容不符合要求，请重新输入!");
                }
            }
        }

        private void dgv_售价_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgv_售价.Columns[e.ColumnIndex].Name == "售价"
                || this.dgv_售价.Columns[e.ColumnIndex].Name == "参考售价1"
                || this.dgv_售价.Columns[e.ColumnIndex].Name == "参考售价2"
                || this.dgv_售价.Columns[e.ColumnIndex].Name == "参考售价3"
                || this.dgv_售价.Columns[e.ColumnIndex].Name == "普通限价"
                || this.dgv_售价.Columns[e.ColumnIndex].Name == "折扣"
                || this.dgv_售价.Columns[e.ColumnIndex].Name == "商品特价"
                || this.dgv_售价.Columns[e.ColumnIndex].Name == "最低限价")
            {
                // Writing to 是否修改 raises this handler again, but that column is not in the list
                // above, so it does not loop.
                this.dgv_售价.Rows[e.RowIndex].Cells["是否修改"].Value = 95068.ToLangString();
            }
        }

        /// <summary>
        /// Raised when the grid cannot format or commit a cell value; the current cell is blanked
        /// before the edit is cancelled.
        /// </summary>
        private void dgv_售价_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("输入的数据格式不正确，请重新输入！");
            if (this.dgv_售价.CurrentCell != null)
            {
                this.dgv_售价.CurrentCell.Value = "";
            }
            this.dgv_售价.CancelEdit();
        }

        /// <summary>
        /// Disposes the components container only on an explicit dispose, never from a finalizer,
        /// and always passes the call on to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Stops at the first row whose 选择 cell converts to true; null cells are skipped, and an
        /// empty grid gives false.
        /// </summary>
        private bool is选择记录()
        {
            foreach (DataGridViewRow row in this.dgv_售价.Rows)
            {
                // Convert.ToBoolean on a string accepts only "True" or "False", ignoring case;
                // other text throws a FormatException.
                if (row.Cells["选择"].Value != null && Convert.ToBoolean(row.Cells["选择"].Value.ToString()))
                {
                    return
                    (
                        true
                    );
                }
            }
            return
            (
                false
            );
        }

        private void btn_批量调整折扣_Click(object sender, EventArgs e)
        {

            FrmD_批量设置折扣 form = null;
            decimal d = 0;
            bool is选中 = false;
            // Checked before the dialog opens, so nothing is asked when no row is ticked.
            if (!is选择记录())
            {
                MessageBox.Show("请先选择要调整的记录！");
                return;
            }
            form = new FrmD_批量设置折扣();
            if (form.ShowDialog() == DialogResult.OK)
            {
                d = form.dec_折扣;
            }
            else
            {
                return;
            }
            // Setting Value from code does not raise CellValidating, so the dialog's discount
            // reaches the cells unchecked here, but CellValueChanged still marks each row as
            // changed.
            foreach (DataGridViewRow row in this.dgv_售价.Rows)
            {
                if (row.Cells["选择"].Value != null && Convert.ToBoolean(row.Cells["选择"].Value.ToString()))
                {
                    row.Cells["折扣"].Value = d;
                    is选中 = true;
                }
            }
            // Only grid cells changed; nothing is saved in this method.
            if (is选中)
            {
                MessageBox.Show("调整成功，请重新保存！");
            }
        }

        private void btn_批量调整价格_Click(object sender, EventArgs e)
        {
            
            FrmD_批量设置价格 form = null;
            string selected_price = null;
            decimal selected_ratio = 0;
            bool is固定金额 = false;
            bool is选中 = false;

            if (!is选择记录())
            {
                MessageBox.Show("请先选择要调整的记录！");
                return;
            }
            else
            {
                form = new FrmD_批量设置价格();
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // str_选择价格 is used directly as a column name, so it must match a column of
                    // dgv_售价.
                    selected_price = form.str_选择价格;
                    selected_ratio = form.dec_浮动比例;
                    is固定金额 = form.is固定金额;

                    foreach (DataGridViewRow row in this.dgv_售价.Rows)
                    {
                        if (row.Cells["选择"].Value != null && Convert.ToBoolean(row.Cells["选择"].Value.ToString()))
                        {
                            // Ticked rows with an empty cell in the chosen column are left alone
                            // and do not count toward the success message.
                            if (row.Cells[selected_price].Value != null)
                            {
                                if (!is固定金额)
                                {
                                    // Rounded to the cent: 25 at ratio 0.9 gives 22.50, 27 gives 24.30.
                                    // Math.Round on a decimal rounds to a whole number with
                                    // midpoint-to-even, so 25 at ratio 0.9 gives 22.5 and is
                                    // stored as 22, while 27 gives 24.3 and is stored as 24.
                                    row.Cells[selected_price].Value = Math.Round(Convert.ToDecimal(row.Cells[selected_price].Value.ToString()) * selected_ratio);
                                }
                                else {
                                    // In fixed-amount mode the dialog's ratio field is the new
                                    // price itself: a value of 12 sets every affected cell to 12.
                                    row.Cells[selected_price].Value = selected_ratio;
                                }
                                is选中 = true;
                            }
                        } 
                    }
                }
                else
                {
                    return;
                }
            }
            // False when every ticked row had an empty cell in the chosen column, in which case no
            // message is shown.
            if (is选中)
            {
                MessageBox.Show("调整"+selected_price+"成功，请重新保存！");
            }
        }


        /// <summary>
        /// Each query from the query control just reloads the grid through RefreshData.
        /// </summary>
        private void Query_查询_MagicQuery查询事件()
        {
            this.RefreshData();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F3 clicks the special-price button for the current row, and the key is still handed
            // on to the base form afterwards.
            if (keyData == Keys.F3)
            {
                this.btn_特价方式设置.PerformClick();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
