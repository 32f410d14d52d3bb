/*
 * Event handlers for a stock-in edit form. They keep a floating product-pick button placed over
 * the grid's item-code cell, move keyboard focus between the supplier, buyer and warehouse fields
 * and the grid, and swap each read-only text box or label for its editable combo or text box on
 * mouse hover when _WindowState equals scFrame. The value is copied back when the editor is
 * hidden. ReSet_btn_选择商品_position runs on cell enter, column resize and scroll, so the button
 * follows the current cell.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Parameters;
using RightManage;
using DataQuery;
using Common;
using Frame;
using Frame.MyControls;
using Keys = System.Windows.Forms.Keys;
namespace Stock
{
    public partial class Frm_InLib_EditNew : FrmBaseSizeFrame
    {
        #region "事件"
        /// <summary>
        /// When the pick button takes focus, the current cell is moved back to the item-code cell
        /// of the row being edited. This happens only if a row is recorded (-1 means none) and that
        /// cell is visible.
        /// </summary>
        private void btn_选择商品_Enter(object sender, EventArgs e)
        {
            if (_iCurrentEditRowIndex != -1 && dgv_Main.Rows[_iCurrentEditRowIndex].Cells[G.MC物品代码].Visible)
            {
                dgv_Main.CurrentCell = dgv_Main.Rows[_iCurrentEditRowIndex].Cells[G.MC物品代码];
            }
        }

        private void dgv_Main_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The button is repositioned before the empty-grid check, so it is updated even when
            // the grid has no rows.
            ReSet_btn_选择商品_position();
            if (dgv_Main.Rows.Count < 1) return;
            if (dgv_Main.CurrentCell == null) return;
            // Moving to any column other than item-code commits the pending cell edit.
            if (dgv_Main.CurrentCell.OwningColumn.Name != G.MC物品代码)
            {
                dgv_Main.EndEdit();
            }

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
        /// 调整选择商品的位置
        /// </summary>
        private void ReSet_btn_选择商品_position()
        {
            // An empty grid hides the button but does not return. Control goes on to the null
            // current-cell check.
            if (dgv_Main.Rows.Count < 1) btn_选择商品.Visible = false;
            if (dgv_Main.CurrentCell == null) return;
            if (dgv_Main.CurrentCell.OwningColumn.Name != G.MC物品代码) { btn_选择商品.Visible = false; return; }
            // A successful EndEdit call also hides the button and exits.
            if (dgv_Main.EndEdit()) { btn_选择商品.Visible = false; return; }
            // The button is placed only when the row's item code converts to 0; a null value
            // converts to 0.
            if (Convert.ToInt32(dgv_Main.CurrentRow.Cells[G.MC物品代码].Value) != 0) { btn_选择商品.Visible = false; return; }

            // Example: grid Left 10, first column width 120, button width 20, row headers 40, no
            // horizontal scroll gives 10+120-20+40-0 = 150. The button's right edge then sits on
            // the right edge of column 0.
            btn_选择商品.Left = dgv_Main.Left + allColumnWidth(1) - btn_选择商品.Width + dgv_Main.RowHeadersWidth - dgv_Main.HorizontalScrollingOffset;
            // This assumes every row has the template height. Example: Top 50, header 25, row
            // index 3, height 22, no vertical scroll gives 50+25+66 = 141.
            btn_选择商品.Top = dgv_Main.Top + dgv_Main.ColumnHeadersHeight + dgv_Main.CurrentRow.Index *
                dgv_Main.RowTemplate.Height - dgv_Main.VerticalScrollingOffset;
            btn_选择商品.Visible = true;
            // These checks hide the button once its computed position falls below the grid's
            // visible bottom or above the header row.
            if (btn_选择商品.Top > dgv_Main.Top + dgv_Main.Height - btn_选择商品.Height)
            {
                btn_选择商品.Visible = false;
            }
            if (btn_选择商品.Top < dgv_Main.Top + dgv_Main.ColumnHeadersHeight)
            {
                btn_选择商品.Visible = false;
            }
        }
        /// <summary>
        /// Sums the widths of columns whose index is below column_idx. A value of 0 returns 0, and
        /// an index past the column count throws.
        /// </summary>
        private int allColumnWidth(int column_idx)
        {
            int allColumnWidth = 0;
            for (var i = 0; ; i++)
            {
                if (i >= column_idx) break;
                allColumnWidth += dgv_Main.Columns[i].Width;
            }
            return allColumnWidth;
        }
        #endregion.

        #region "type"
        void txt_供应商IME_KeyDown(object sender, KeyEventArgs e)
        {
            // Return clicks the supplier button, and Down reveals and focuses the buyer combo.
            if (e.KeyData == Keys.Return) { btn_供应商.PerformClick(); return; }
            if (e.KeyData == Keys.Down) { cb_采购员.Visible = true; cb_采购员.Focus(); return; }
        }
        void cb_采购员_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Up) { txt_供应商IME.Focus(); return; }
            if (e.KeyData == Keys.Return || e.KeyData == Keys.Down)
            {
                // The warehouse combo is skipped only when it has items and G.b固定仓库 is set.
                // Otherwise it is shown and focused.
                if (cb_仓库.Items.Count == 0 || !G.b固定仓库) { cb_仓库.Visible = true; cb_仓库.Focus(); }
                else { dgv_Main.Focus(); }
                return;
            }
        }
        void cb_仓库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Up) { cb_采购员.Visible = true; cb_采购员.Focus(); return; }
            if (e.KeyData == Keys.Return || e.KeyData == Keys.Down) { dgv_Main.Focus(); return; }
        }

        #region "type.dtp-日期"
        void dtp_日期_MouseEnter(object sender, EventArgs e)
        {
            // The drop-down button is shown only while the mouse is over the date picker.
            dtp_日期.ButtonDropDown.Visible = true;
        }
        void dtp_日期_MouseLeave(object sender, EventArgs e)
        {
            dtp_日期.ButtonDropDown.Visible = false;
        }
        #endregion.

        #region "type.cb_采购员"
        private void txt_采购员_MouseEnter(object sender, EventArgs e)
        {
            if (_WindowState == scFrame) { cb_采购员.Visible = true; }
        }
        private void cb_采购员_SelectedIndexChanged(object sender, EventArgs e)
        {
            txt_采购员.Text = cb_采购员.Text;
        }
        void cb_采购员_MouseLeave(object sender, EventArgs e)
        {
            // The combo is hidden only when it lacks focus, so leaving with the mouse does not
            // close it while the user is typing.
            if (!cb_采购员.Focused)
            {
                cb_采购员.Visible = false; txt_采购员.Text = cb_采购员.Text;
            }
        }
        #endregion.

        #region "type.cb_仓库"
        private void txt_仓库_MouseEnter(object sender, EventArgs e)
        {
            if (_WindowState == scFrame) { cb_仓库.Visible = true; }
            // The fixed-warehouse rule overrides the visibility set on the line above.
            if (cb_仓库.Items.Count != 0 && G.b固定仓库)
            {
                cb_仓库.Visible = false;
            }
        }
        void cb_仓库_MouseLeave(object sender, EventArgs e)
        {
            if (!cb_仓库.Focused)
            {
                cb_仓库.Visible = false; txt_仓库.Text = cb_仓库.Text;
            }
        }
        #endregion.

        #region "type.btn_供应商"    
        private void txt_供应商IME_MouseEnter(object sender, EventArgs e)
        {
            if (_WindowState == scFrame) { btn_供应商.Visible = true; }
        }
        private void txt_供应商_MouseEnter(object sender, EventArgs e)
        {
            if (_WindowState == scFrame) { btn_供应商.Visible = true; }
            // The balloon tip is shown on every hover, whatever the window state.
            balloonTip_供应商.ShowBalloon(txt_供应商);
        }
        private void panel_PicTop_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the top panel hides the supplier button regardless of focus.
            btn_供应商.Visible = false;

        }
        #endregion.

        #region "type.cb_备注"    

        void cb_备注_MouseLeave(object sender, EventArgs e)
        {
            if (!cb_备注.Focused)
            {
                cb_备注.Visible = false; txt_备注.Text = cb_备注.Text;
            }
        }
        void lb_备注_MouseEnter(object sender, EventArgs e)
        {
            if (_WindowState == scFrame) { cb_备注.Visible = true; }
        }
        void cb_备注_Leave(object sender, EventArgs e)
        {
            // On focus loss the combo is hidden unconditionally, unlike the focus-checked
            // mouse-leave handler.
            cb_备注.Visible = false; txt_备注.Text = cb_备注.Text;
        }
        void cb_备注_TextChanged(object sender, EventArgs e)
        {
            // Keeps txt_备注 in step with every edit, not only when the combo closes.
            txt_备注.Text = cb_备注.Text;

        }
        #endregion.

        #region "type.txt_单据号"    
        private void txt_单据号_MouseLeave(object sender, EventArgs e)
        {
            if (!txt_单据号.Focused)
            {
                txt_单据号.Visible = false;
                // Hiding on mouse leave also stops the label flashing. The Leave handler below
                // only hides the text box.
                lb_单据号.StopFlash();
            }
        }
        private void lb_单据号_MouseEnter(object sender, EventArgs e)
        {
            if (_WindowState == scFrame) { txt_单据号.Visible = true; }
        }

        private void txt_单据号_TextChanged(object sender, EventArgs e)
        {
            // The label mirrors the text box on each change.
            lb_单据号.Text = txt_单据号.Text;

        }
        private void txt_单据号_Leave(object sender, EventArgs e)
        {
            txt_单据号.Visible = false;
        }
        #endregion.
        #endregion.
    }
}
