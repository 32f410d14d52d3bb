/*
 * Handles the grid and header-field events of this form. It keeps a floating product-pick button
 * over the current 品名 or 商家编码 cell, offers a per-row product menu, limits typing in numeric cells
 * and moves keyboard focus through the header fields. Cell-enter, column-width and scroll events
 * all go through ReSet_btn_选择商品_position, which uses allColumnWidth to place the button. The
 * header KeyDown handlers chain focus from 供应商 to 采购员, 单据号, 仓库 and then the grid, making hidden
 * controls visible on the way. They share _iCurrentEditRowIndex, _PiaoType and _WindowState with
 * the rest of the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Common;
using DataQuery;
using Frame;
using Frame.MyControls;
using Parameters;
using LabelX = DevComponents.DotNetBar.LabelX;

namespace Stock
{
    public partial class Frm_InLib_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// When the button gets focus, the grid's current cell goes back to the 品名 cell of the
        /// edited row. Nothing happens if no row is recorded (-1) or that cell is hidden.
        /// </summary>
        void btn_选择商品_Enter(object sender, EventArgs e)
        {
            if (_iCurrentEditRowIndex != -1)
            {
                if (dgv_Main.Rows[_iCurrentEditRowIndex].Cells["品名"].Visible)
                    dgv_Main.CurrentCell = dgv_Main.Rows[_iCurrentEditRowIndex].Cells["品名"];
            }
        }
        private void dgv_Main_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            ReSet_btn_选择商品_position();
        }

        void dgv_Main_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            ReSet_btn_选择商品_position();
        }

        private void dgv_Main_Scroll(object sender, ScrollEventArgs e)
        {
            ReSet_btn_选择商品_position();
        }
        /// <summary>
        /// 按钮的位置
        /// </summary>
        void ReSet_btn_选择商品_position()
        {
            // An empty grid hides the button, but the method still runs the checks below.
            if (dgv_Main.RowCount < 1)
            {
                btn_选择商品.Visible = false;
            }
            if (dgv_Main.CurrentCell == null) return;
            if (dgv_Main.CurrentCell.OwningColumn.Name != "品名" && dgv_Main.CurrentCell.OwningColumn.Name != "商家编码")
            {
                btn_选择商品.Visible = false;
                return;
            }
            if (dgv_Main.ReadOnly)
            {
                btn_选择商品.Visible = false;
                return;
            }
            // One past the current column, so the sum covers the current column too and gives its
            // right edge; subtracting the button width right-aligns it in the cell. Example:
            // visible widths 80 and 120, current index 1, row headers 40, button 20, no scroll:
            // Left = grid.Left + 200 - 20 + 40.
            int idx = dgv_Main.CurrentCell.OwningColumn.Index + 1;
            //获取没有显示出的距离
            int widthCell = this.allColumnWidth(idx);

            btn_选择商品.Left = dgv_Main.Left + widthCell - btn_选择商品.Width + dgv_Main.RowHeadersWidth - dgv_Main.HorizontalScrollingOffset;
            // Every row is taken to have the template height. For example, row 3 with height 22
            // and a 30-pixel header gives grid.Top + 30 + 66, minus the vertical scroll offset.
            btn_选择商品.Top = dgv_Main.Top + dgv_Main.ColumnHeadersHeight + dgv_Main.CurrentRow.Index * dgv_Main.RowTemplate.Height - dgv_Main.VerticalScrollingOffset;

            // The button is shown first and then hidden again if the row lies below the grid's
            // bottom edge or above the header line, that is, if it is scrolled out of view.
            btn_选择商品.Visible = true;
            //底部
            if (btn_选择商品.Top > dgv_Main.Top + dgv_Main.Height - btn_选择商品.Height)
            {
                btn_选择商品.Visible = false;
            }
            //顶部
            if (btn_选择商品.Top < dgv_Main.Top + dgv_Main.ColumnHeadersHeight)
            {
                btn_选择商品.Visible = false;
            }
        }
        /// <summary>
        /// Sums the widths of visible columns whose index is below column_idx; hidden columns add
        /// nothing. The loop counter steps through column indexes.
        /// </summary>
        int allColumnWidth(int column_idx)
        {
            int sum_width = 0;

            int row_idx = 0;
            while (row_idx < column_idx)
            {
                if (dgv_Main.Columns[row_idx].Visible == true)
                {
                    sum_width += dgv_Main.Columns[row_idx].Width;
                }
                row_idx++;
            }
            return sum_width;
        }

        /// <summary>
        /// A right-click makes the clicked cell current, so the context menu acts on that row.
        /// Clicks on the header row are ignored. Lookup errors, such as a click on a row header
        /// where ColumnIndex is -1, are caught and dropped.
        /// </summary>
        private void dgv_Main_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            if (e.RowIndex < 0)
            {
                return;
            }
            try
            {

                if (dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex].Visible)
                {
                    dgv_Main.CurrentCell = dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex];
                }
            }
            catch (Exception)
            {
            }
        }

        private void btn_商品菜单_Click(object sender, EventArgs e)
        {
            if (dgv_Main.RowCount < 1) return;
            if (dgv_Main.CurrentRow == null) return;
            if (dgv_Main.CurrentRow.IsNewRow) return;
            // The menu opens only for rows with a product ID of at least 1. The offset puts the
            // menu above the button with both right edges lined up.
            if (Convert.ToInt32(dgv_Main.CurrentRow.Cells["商品ID"].Value) >= 1)
            {
                contextMenuStrip_商品菜单.Show(btn_商品菜单, new Point(-(contextMenuStrip_商品菜单.Width - this.btn_商品菜单.Width), -contextMenuStrip_商品菜单.Height));
            }
        }

        private void dgv_Main_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only text-box editors get the key handlers.
            if (e.Control.GetType().Name != "DataGridViewTextBoxEditingControl") return;
            DataGridViewTextBoxEditingControl tb = e.Control as DataGridViewTextBoxEditingControl;
            if (tb != null)
            {
                tb.KeyPress += new KeyPressEventHandler(tb_KeyPress);
                tb.KeyUp += new KeyEventHandler(tb_KeyUp);
            }
        }
        public void tb_KeyUp(object sender, KeyEventArgs e)
        {
            //点击复制所有内容
            if (e.Control && e.KeyCode == Keys.C)
            {
                // Ctrl+C copies the cell's stored Value, not the text being typed. An empty value
                // clears the clipboard.
                string text = "";
                if (dgv_Main.CurrentCell.Value != null)
                    text = dgv_Main.CurrentCell.Value.ToString();
                if (text.Length > 0)
                    Clipboard.SetText(text);
                else Clipboard.Clear();
            }
        }
        void tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dgv_Main.CurrentCell == null) return;
            string txt = dgv_Main.Columns[dgv_Main.CurrentCell.ColumnIndex].Name;
            // Only the 数量, 进价 and 金额 columns are limited to numeric input; the value 4 is passed
            // to the helper as is.
            if (txt == "数量" || txt == "进价" || txt == "金额")
            {
                int index = 4;
                Frame.CommFun.KeyPress_只允许数字录入(dgv_Main, e, index);
            }
        }
        //供应商输入法快捷
        private void txt_供应商IME_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter triggers the supplier button; Down reveals and focuses the 采购员 combo.
            if (e.KeyCode == Keys.Return)
            {
                btn_供应商.PerformClick();
            }
            else if (e.KeyCode == Keys.Down)
            {
                this.cb_采购员.Visible = true;
                this.cb_采购员.Focus();
            }
        }
        private void cb_采购员_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txt_单据号.Visible = true;
                txt_单据号.Focus();
            }
            else if (e.KeyCode == Keys.Down)
            {
                this.txt_单据号.Visible = true;
                this.txt_单据号.Focus();
            }
            else if (e.KeyCode == Keys.Up)
            {
                this.txt_供应商IME.Focus();

            }
        }

        private void txt_单据号_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                this.cb_采购员.Visible = true;
                this.cb_采购员.Focus();
            }
            else if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                // Down or Enter skips the warehouse combo when it already has items and a
                // selection, and goes straight to the grid.
                if (cb_仓库.Items.Count != 0 && cb_仓库.SelectedValue != null)
                {
                    this.dgv_Main.Focus();
                }
                else
                {
                    this.cb_仓库.Visible = true;
                    this.cb_仓库.Focus();
                }
            }
        }
        private void cb_仓库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                // For 损溢单 and 盘点单, Up does not go back to 单据号.
                if (_PiaoType != "损溢单" && _PiaoType != "盘点单")
                {
                    this.txt_单据号.Visible = true;
                    this.txt_单据号.Focus();
                }
            }
            else if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                this.dgv_Main.Focus();
            }
        }
        /// <summary>
        /// The date picker's drop-down button shows only while the mouse is over it.
        /// </summary>
        void dtp_日期_MouseEnter(object sender, EventArgs e)
        {
            this.dtp_日期.ButtonDropDown.Visible = true;
        }
        void dtp_日期_MouseLeave(object sender, EventArgs e)
        {
            this.dtp_日期.ButtonDropDown.Visible = false;
        }
        private void txt_采购员_MouseEnter(object sender, EventArgs e)
        {
            // Hovering reveals the 采购员 combo, except when _WindowState is 自营零售.
            if (_WindowState != "自营零售")
            {
                cb_采购员.Visible = true;
            }
        }

        private void cb_采购员_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.txt_采购员.Text = this.cb_采购员.Text;
        }
        private void cb_采购员_MouseLeave(object sender, EventArgs e)
        {
            // While the list is dropped down the combo stays visible; otherwise it hides and its
            // text is copied to txt_采购员.
            if (cb_采购员.DroppedDown)
            {
                return;
            }
            cb_采购员.Visible = false;
            this.txt_采购员.Text = this.cb_采购员.Text;
        }
    }
}
