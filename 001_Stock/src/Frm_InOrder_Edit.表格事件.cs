/*
 * Handles grid and header-field events for the purchase order edit form. Numeric grid cells are
 * checked on commit, and item, quantity and amount totals are recomputed into text boxes. btn_选择商品
 * is kept positioned over the current 品号 cell as the grid scrolls or resizes. Key handlers move
 * focus between the supplier, handler, delivery date and warehouse fields and the grid. cb_经办人
 * appears over txt_经办人 on hover and writes its text back on selection or when focus leaves. State
 * shared with the rest of the class includes _iCurrentEditRowIndex and _WindowState.
 */
using System;
using System.Windows.Forms;
using Frame;
using Common;
using DevComponents.DotNetBar.Controls;

namespace Stock
{
    /// <summary>
    /// 编辑采购单界面类
    /// </summary>
    public partial class Frm_InOrder_Edit : FrmBaseSizeFrame
    {
        #region 单元格验证事件处理过程
        /// <summary>
        /// Only columns with a non-empty format string that are editable and hold a non-empty value
        /// are checked; all other cells are accepted as typed. The text checked is the editing
        /// control's, not e.FormattedValue.
        /// </summary>
        private void dgv_Main_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (this.dgv_Main.Columns[e.ColumnIndex].DefaultCellStyle.Format == "")
            {
                return;
            }
            if (this.dgv_Main.Columns[e.ColumnIndex].ReadOnly)
            {
                return;
            }
            if (Convert.ToString(e.FormattedValue) == "")
            {
                return;
            }
            try
            {
                if (this.dgv_Main.EditingControl != null)
                {
                    // The converted value is discarded; only whether it throws matters. For
                    // example, "12.5" passes, while "12a" throws and lands in the catch block.
                    Convert.ToDecimal(this.dgv_Main.EditingControl.Text);
                }
            }
            catch
            {
                // Cancelling keeps the cell in edit mode, so the user cannot move on until the
                // text parses.
                e.Cancel = true;
                if (this.dgv_Main.EditingControl != null)
                {
                    this.dgv_Main.EditingControl.Text = "{WADDZ}";
                }
                MessageBox.Show("提交行编号的修改错误！");
            }
        }
        #endregion

        #region 刷新合计
        /// <summary>
        /// One row is left out of the count, so a grid with 4 rows shows 3 items. With one row or
        /// none, all three boxes are reset together.
        /// </summary>
        private void set_刷新合计()
        {
            if (this.dgv_Main.Rows.Count > 1)
            {
                this.txt_品种.Text = (dgv_Main.Rows.Count - 1).ToString();
                // Sums the named column through CommFun.GetSumFrom_Dgv. Quantity is shown with
                // "n0" (no decimals), and amount below with "n2"; for example, 1234.5 shows as
                // 1,234.50 under en-US grouping.
                this.txt_数量.Text = Convert.ToDecimal(CommFun.GetSumFrom_Dgv(this.dgv_Main, "数量", "")).ToString("n0");
                this.txt_金额.Text = Convert.ToDecimal(CommFun.GetSumFrom_Dgv(this.dgv_Main, "金额", "")).ToString("n2");
            }
            else
            {
                this.txt_品种.Text = this.txt_数量.Text = this.txt_金额.Text = "{WADDZ}";
            }
        }
        #endregion

        #region 单元格数据错误时的事件处理过程
        /// <summary>
        /// Raised when the grid cannot commit or format a cell value. Clearing the editor text
        /// removes the rejected input, and focus goes back to the grid.
        /// </summary>
        private void dgv_Main_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // （提交不成功提示）
            MessageBox.Show("刷新数据失败！");

            // 修正显示错误
            if (this.dgv_Main.EditingControl != null)
            {
                this.dgv_Main.EditingControl.Text = "";
            }
            this.dgv_Main.Focus();
        }
        #endregion

        #region 记录当前编辑行
        /// <summary>
        /// 离开单元格时记录当前编辑行
        /// </summary>
        private void dgv_Main_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // A hidden row is stored as -1, meaning there is no current edit row.
            if (this.dgv_Main.Rows[e.RowIndex].Visible)
            {
                _iCurrentEditRowIndex = e.RowIndex;
            }
            else
            {
                _iCurrentEditRowIndex = -1;
            }
        }
        #endregion

        #region 选择商品按钮显示位置设置
        private void btn_选择商品_Enter(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Entering a cell, resizing a column and scrolling all reposition the button, because each
        /// changes where the current cell is drawn.
        /// </summary>
        private void dgv_Main_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            this.ReSet_btn_选择商品_position();
        }

        private void dgv_Main_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            ReSet_btn_选择商品_position();
        }
        private void dgv_Main_Scroll(object sender, ScrollEventArgs e)
        {
            ReSet_btn_选择商品_position();
        }
        /// <summary>
        /// Hides the button when there are no rows, the grid is read-only, or the current column is
        /// neither 品号_n nor 品号_nn. Otherwise it right-aligns the button inside the current cell.
        /// </summary>
        private void ReSet_btn_选择商品_position()
        {
            if (this.dgv_Main.RowCount < 1)    //表身没有资料行则不显示
            {
                this.btn_选择商品.Visible = false;
            }
            if (this.dgv_Main.CurrentCell == null)
            {
                return;
            }
            if (this.dgv_Main.CurrentCell.OwningColumn.Name != "品号_n" && this.dgv_Main.CurrentCell.OwningColumn.Name != "品号_nn")    //当前列不是品号列则不显示
            {
                this.btn_选择商品.Visible = false;
                return;
            }
            if (this.dgv_Main.ReadOnly)
            {
                this.btn_选择商品.Visible = false;
                return;
            }
            // Passing Index + 1 makes the width include the current column itself.
            int iCellWidth = this.allColumnWidth(this.dgv_Main.CurrentCell.OwningColumn.Index + 1);
            // For example, with visible columns 80 and 120 wide, the second one current, a 20-wide
            // button, a 40-wide row header and no horizontal scroll, Left = grid.Left + 200 - 20 +
            // 40 = grid.Left + 220.
            this.btn_选择商品.Left = this.dgv_Main.Left + iCellWidth - this.btn_选择商品.Width + this.dgv_Main.RowHeadersWidth - this.dgv_Main.HorizontalScrollingOffset;
            // Assumes every row has RowTemplate.Height; the row index times that height, minus the
            // vertical scroll offset, gives the row's offset below the headers.
            this.btn_选择商品.Top = this.dgv_Main.Top + this.dgv_Main.ColumnHeadersHeight + this.dgv_Main.CurrentRow.Index * this.dgv_Main.RowTemplate.Height - this.dgv_Main.VerticalScrollingOffset;
            this.btn_选择商品.Visible = true;

            // These two checks hide the button once the computed position falls below the grid or
            // under the column headers.
            if (this.btn_选择商品.Top > this.dgv_Main.Top + this.dgv_Main.Height - this.btn_选择商品.Height)    //超出网格下边时不显示
            {
                this.btn_选择商品.Visible = false;
            }
            if (this.btn_选择商品.Top < this.dgv_Main.Top + this.dgv_Main.ColumnHeadersHeight)    //超出网格上边时不显示
            {
                this.btn_选择商品.Visible = false;
            }
        }
        /// <summary>
        /// Returns the summed width of the visible columns whose index is below column_idx. Hidden
        /// columns add nothing, and column_idx 0 returns 0.
        /// </summary>
        private int allColumnWidth(int column_idx)
        {
            int iResult = 0;
            int idx = 0;
            while (true)
            {
                if (idx >= column_idx)
                {
                    break;
                }
                if (this.dgv_Main.Columns[idx].Visible)
                {
                    iResult += this.dgv_Main.Columns[idx].Width;
                }
                idx += 1;
            }
            return iResult;
        }
        #endregion

        #region 文本框和下拉框的事件处理过程
        private void dgv_Main_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The key handler is attached only when the editor's runtime type name matches this
            // string and the editor is a DataGridViewTextBoxEditingControl.
            if (e.Control.GetType().ToString() != "dataquery.edit.eazycontrol")
            {
                return;
            }
            DataGridViewTextBoxEditingControl tb = e.Control as DataGridViewTextBoxEditingControl;
            if (tb == null)
            {
                return;
            }
            tb.KeyPress += new KeyPressEventHandler(tb_KeyPress);
        }
        private void tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Filtering applies only when the row's 品号_n text contains this marker; in other rows,
            // keys pass through unchanged.
            if (!Convert.ToString(this.dgv_Main.CurrentRow.Cells["品号_n"].Value).Contains("WADDZ"))
            {
                return;
            }
            string sColumnName = this.dgv_Main.Columns[this.dgv_Main.CurrentCell.ColumnIndex].Name;
            // The text columns accept any key, 数量 is filtered by CommFun.KeyPress_只允许数字录入, and
            // other columns are left alone.
            if (sColumnName == "品号_nn" || sColumnName == "名称_n" || sColumnName == "规格_n")
            {
                e.Handled = false;
            }
            else if (sColumnName == "数量")
            {
                CommFun.KeyPress_只允许数字录入(this.dgv_Main, e, 5);
            }
        }

        #region 供应商
        /// <summary>
        /// Enter clicks the supplier button, and Down moves to the handler combo box.
        /// </summary>
        private void txt_供应商IME_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    this.btn_供应商.PerformClick();
                    break;

                case Keys.Down:
                    this.cb_经办人.Focus();
                    break;
            }
        }
        #endregion
        #region 采购员
        /// <summary>
        /// Enter and Down advance to the delivery date, and Up returns to the supplier field.
        /// </summary>
        private void cb_采购员_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                case Keys.Down:
                    this.dtp_交货日期.Focus();
                    break;

                case Keys.Up:
                    this.txt_供应商IME.Focus();
                    break;
            }
        }
        #endregion
        #region 仓库
        /// <summary>
        /// Enter and Down move into the grid, and Up goes back to the handler combo box.
        /// </summary>
        private void cb_仓库_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                case Keys.Down:
                    this.dgv_Main.Focus();
                    break;

                case Keys.Up:
                    this.cb_经办人.Focus();
                    break;
            }
        }
        #endregion
        #region 交货日期
        private void dtp_交货日期_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                case Keys.Down:
                    // The grid is reached only when a warehouse is selected. Otherwise the
                    // warehouse combo box is shown and focused so one can be chosen first.
                    if (cb_仓库.Items.Count != 0 && cb_仓库.SelectedValue != null)
                    {
                        this.dgv_Main.Focus();
                    }
                    else
                    {
                        this.cb_仓库.Visible = true;
                        this.cb_仓库.Focus();
                    }
                    break;

                case Keys.Left:
                    this.cb_经办人.Focus();
                    break;
            }
        }
        #endregion

        #region 日期时间选择器鼠标进入和离开的事件
        private void dtp_日期_MouseEnter(object sender, EventArgs e)
        {
            // The drop-down button shows only while the pointer is over the picker.
            this.dtp_日期.ButtonDropDown.Visible = true;
        }
        private void dtp_日期_MouseLeave(object sender, EventArgs e)
        {
            this.dtp_日期.ButtonDropDown.Visible = false;
        }
        private void dtp_交货日期_MouseEnter(object sender, EventArgs e)
        {
            this.dtp_交货日期.ButtonDropDown.Visible = true;
        }
        private void dtp_交货日期_MouseLeave(object sender, EventArgs e)
        {
            this.dtp_交货日期.ButtonDropDown.Visible = false;
        }
        #endregion

        private void txt_采购员_MouseEnter(object sender, EventArgs e)
        {
            // In the "只读" window state the combo box is never revealed, so the handler cannot be
            // changed.
            if (this._WindowState != "只读")
            {
                this.cb_经办人.Visible = true;
            }
        }

        private void cb_采购员_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.txt_经办人.Text = this.cb_经办人.Text;
        }

        private void cb_经办人_Leave(object sender, EventArgs e)
        {
            // While the list is dropped down, the combo box stays visible and the text is not yet
            // copied.
            if (!this.cb_经办人.DroppedDown)
            {
                this.cb_经办人.Visible = false;
                this.txt_经办人.Text = this.cb_经办人.Text;
            }
        }
        #endregion
    }
}
