/*
 * Runs the UI events of an order-editing form that has a grid of item rows and header fields. Each
 * header value sits in a display control and has an editor (a date picker, combo box or text box)
 * that appears on mouse enter, unless _WindowState is "只读", and hides on mouse leave or focus
 * loss. Each editor's changes are copied back into its display control. Return and arrow keys move
 * focus along a chain: customer input, then 业务员 combo, then 交货日期 picker, then the grid. Rows held
 * in _lst_回收项 can be put back through menu items whose Tag carries the row, and
 * setControlsReadOnly locks the whole form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using RightManage;

using Common;


using Frame;
using Frame.MyControls;

namespace Stock
{
    /// <summary>
    /// 客户销售出库单编辑
    /// </summary>
    public partial class Frm_OutOrder_Edit : FrmBaseSizeFrame
    {
        //dgv_Main鼠标右键菜单项被点击--从回收站恢复
        private void toolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The clicked menu item's Tag must hold the removed row. If the Tag is null, an error
            // box is shown and the grid and the list stay unchanged.
            ToolStripMenuItem tsMenuItem = (ToolStripMenuItem)sender;
            DataGridViewRow dgvRow = (DataGridViewRow)tsMenuItem.Tag;
            if (dgvRow == null)
            {
                MessageBox.Show("出错啦!", "细节", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Adds the same row object back to the grid, clears its 要保存吗 cell, and recomputes the
            // totals so they include the row again.
            dgv_Main.Rows.Add(dgvRow);
            dgvRow.Cells["要保存吗"].Value = "";
            set_刷新合计();
            // Taking the row out of _lst_回收项 stops it from being restored a second time.
            _lst_回收项.Remove(dgvRow);

            // The tooltip only changes once the list is empty.
            if (_lst_回收项.Count == 0)
            {
                btn_回收站.Tooltip = "回收站是空的";
            }
        }
        private void dgv_Main_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right click moves the current cell to the clicked cell before the context menu
            // opens, so menu handlers act on that row. A row-header click has ColumnIndex -1, so
            // the cell lookup throws, and the empty catch ignores it.
            if (e.Button == MouseButtons.Right && 0 <= e.RowIndex)
            {
                try
                {
                    this.dgv_Main.CurrentCell = dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex];
                }
                catch (Exception)
                {
                }
            }
        }

        private void contextMenuStrip_设置赠品_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancels the menu when there is no real row to act on: the grid is empty, nothing is
            // current, or the current row is the placeholder row for adding new rows. It is also
            // cancelled in the "只读" state.
            if (dgv_Main.RowCount < 1 || dgv_Main.CurrentRow == null || dgv_Main.CurrentRow.IsNewRow)
                e.Cancel = true;
            else if (_WindowState == "只读")
                e.Cancel = true;
        }

        private void btn_商品菜单_Click(object sender, EventArgs e)
        {
            if (dgv_Main.RowCount < 1 || dgv_Main.CurrentRow == null || dgv_Main.CurrentRow.IsNewRow)
                return;
            if (_WindowState == "只读")
                return;
        }




        /// <summary>
        /// Return opens customer selection through btn_顾客. Down first makes the combo visible,
        /// because a hidden control cannot take focus.
        /// </summary>
        private void txt_供应商IME_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
                btn_顾客.PerformClick();
            else if (Keys.Down == e.KeyCode)
            {
                cb_业务员.Visible = true;
                cb_业务员.Focus();
            }
        }
        private void cb_业务员_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Down == e.KeyCode || Keys.Return == e.KeyCode)
            {
                dtp_交货日期.Focus();
                dtp_交货日期.Visible = true;
            }
            else if (Keys.Up == e.KeyCode)
                txt_顾客IME.Focus();
        }
        private void dtp_交货日期_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Down == e.KeyCode || Keys.Return == e.KeyCode)
                dgv_Main.Focus();
            else if (Keys.Left == e.KeyCode)
                cb_业务员.Focus();
        }

        private void dtp_交货日期_MouseLeave(object sender, EventArgs e)
        {
            // The picker's drop-down button is shown only while the mouse is over the picker.
            dtp_交货日期.ButtonDropDown.Visible = false;
        }
        private void dtp_交货日期_MouseEnter(object sender, EventArgs e)
        {
            dtp_交货日期.ButtonDropDown.Visible = true;
        }

        private void dtp_交货日期_TextChanged(object sender, EventArgs e)
        {
            // The display text box gets the picked date with a four-digit year and two-digit month
            // and day, separated by hyphens.
            txt_交货日期.Text = dtp_交货日期.Value.ToString("yyyy-MM-dd");
        }

        
        private void panel_PicTop_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the panel hides the customer button whatever the window state.
            btn_顾客.Visible = false;
        }
        private void txt_顾客IME_MouseEnter(object sender, EventArgs e)
        {
            if (_WindowState != "只读")
                btn_顾客.Visible = true;
        }

        private void dtp_日期_MouseEnter(object sender, EventArgs e)
        {
            dtp_日期.ButtonDropDown.Visible = true;
        }
        private void dtp_日期_MouseLeave(object sender, EventArgs e)
        {
            dtp_日期.ButtonDropDown.Visible = false;
        }
         
        private void dtp_日期_TextChanged(object sender, EventArgs e)
        {
            txt_日期.Text = dtp_日期.Value.ToString("yyyy-MM-dd");
        }

        private void txt_日期_MouseEnter(object sender, EventArgs e)
        {
            if (_WindowState != "只读")
                dtp_日期.Visible = true;
        }

        private void lb_业务员_MouseEnter(object sender, EventArgs e)
        {
            if (_WindowState != "只读")
                cb_业务员.Visible = true;
        }
        private void cb_业务员_MouseLeave(object sender, EventArgs e)
        {
            // While the combo has focus it stays visible, so moving the mouse away does not
            // interrupt keyboard editing.
            if (!cb_业务员.Focused)
                cb_业务员.Visible = false;
        }


        private void cb_业务员_SelectedIndexChanged(object sender, EventArgs e)
        {
            txt_业务员.Text = cb_业务员.Text;
        }



        private void cb_备注_MouseLeave(object sender, EventArgs e)
        {
            if (!cb_备注.Focused)
            {
                // Copies the text before hiding the combo, so the displayed remark matches the
                // combo's last value.
                txt_备注.Text = cb_备注.Text;
                cb_备注.Visible = false;
            }
        }
        private void txt_备注_MouseEnter(object sender, EventArgs e)
        {
            if (_WindowState != "只读")
                cb_备注.Visible = true;
        }
        private void cb_备注_TextChanged(object sender, EventArgs e)
        {
            txt_备注.Text = cb_备注.Text;
        }

        private void cb_备注_Leave(object sender, EventArgs e)
        {
            // Losing focus hides the combo even while the mouse is still over it.
            cb_备注.Visible = false;
        }

        private void txt_单据号_Leave(object sender, EventArgs e)
        {
            txt_单据号.Visible = false;
        }

        private void txt_单据号_MouseLeave(object sender, EventArgs e)
        {
            if (!txt_单据号.Focused)
            {
                txt_单据号.Visible = false;
                System.Threading.Thread.Sleep(70);
            }
        }
        private void txt_单据号_TextChanged(object sender, EventArgs e)
        {
            // The label mirrors the text box, so the value stays visible after the box is hidden.
            lb_单据号.Text = txt_单据号.Text;
        }

        private void lb_单据号_MouseEnter(object sender, EventArgs e)
        {
            if (_WindowState != "只读")
                txt_单据号.Visible = true;
        }


        /// <summary>
        ///----只读，用于显示。
        /// </summary>
        private void setControlsReadOnly()
        {
            btn_选择商品.Visible = btn_顾客.Visible = btn_小资料.Visible = false;
            // Hides every editor that could still appear, along with the delete column.
            dtp_日期.Visible = dtp_交货日期.Visible = cb_业务员.Visible = dgv_Main.Columns["col_删除"].Visible = false;
            btn_从Excel导入.Enabled = btn_顾客预收款.Enabled = btn_销售收款.Enabled = cb_业务员.Enabled = txt_顾客IME.Enabled = btn_顾客.Enabled = cb_备注.Enabled = btn_删除单据.Enabled = false;

            dgv_Main.ReadOnly = true;
            // Each column is also set to read-only, on top of the grid-wide setting.
            foreach (DataGridViewColumn c in dgv_Main.Columns)
            {
                c.ReadOnly = true;
            }
            dgv_Main.SelectionMode = DataGridViewSelectionMode.CellSelect;
            // Cell selection plus copying without header text lets users copy values from the
            // locked grid.
            dgv_Main.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;

            btn_选择商品.Enabled = false;//--防止设置颜色棍子出错
            dgv_Main.AllowUserToAddRows = false;

            dgvToolButton_表格设置.Visible = false;
            
            // Empties the recycle list and disables the bin, so no removed row can be put back
            // into the read-only grid.
            _lst_回收项.Clear();
            btn_回收站.Enabled = false;
        }


    }
}
