/*
 * Handles the sale-detail grid's events while lines are edited: cell edits are passed row by row
 * to mod_销售明细, and totals are refreshed after price, quantity, discount and row-delete changes.
 * Keystrokes are limited per column, and Ctrl+C copies the cell value. A floating btn_选择商品 is kept
 * over the right edge of the current 条码 or 品名 cell. _is_正在读取数据 is raised whenever the form writes
 * cells itself, so CellValueChanged ignores those writes. _iCurrentEditRowIndex is set on
 * CellLeave and read when the button gets focus.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Stock.OutLib;

namespace Stock
{
    public partial class Frm_OutLib_EditX : Frame.FrmBaseSizeFrame
    {
        #region Form

        private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // While the flag is up, the change came from loading or from the form's own writes,
            // not from the user, so nothing is pushed to the model.
            if (_is_正在读取数据)
                return;
            if (e.RowIndex < 0)
                return;
            if (dgv_Main.Rows[e.RowIndex].IsNewRow)
                return;

            string s_columnName = dgv_Main.Columns[e.ColumnIndex].Name  ;

            if (s_columnName == "条码" || s_columnName == "clm_厚度_")
                return;

            if (s_columnName == "卖价")
            {
                // Convert.ToDecimal turns a null cell into 0, which skips the sign change; text
                // that is not a number throws here.
                decimal d_单价 = Convert.ToDecimal(dgv_Main.Rows[e.RowIndex].Cells[s_columnName].Value);

                if (_type_销售方式 == "现场" && d_单价 > 0)
                {
                    // On-site sales turn a typed unit price above zero negative. Writing the result
                    // back raises this event again for the same cell.
                    d_单价 = NegateDecimal(d_单价);
                    // Raising the flag makes the re-raised event return at the first check instead
                    // of running this handler a second time.
                    _is_正在读取数据 = true;
                    dgv_Main.Rows[e.RowIndex].Cells[s_columnName].Value = d_单价;
                    _is_正在读取数据 = false;
                }
            }

            Row_Data row = (Row_Data) dgv_Main.Rows[e.RowIndex].Tag ;
            // Only rows whose Tag holds a Row_Data are passed to the model; other rows stop here.
            if (row == null)
                return;

            switch (s_columnName)
            {
                case "卖价":
                case "数量":
                case "折扣":
                    // A null cell skips the model update, but totals are still recomputed.
                    if (dgv_Main.Rows[e.RowIndex].Cells[s_columnName].Value != null)
                    {
                        // Any cell writes made during Edit_一行商品 return early at the top of this
                        // handler.
                        _is_正在读取数据 = true;
                        mod_销售明细.Edit_一行商品(e.RowIndex, s_columnName, dgv_Main.Rows[e.RowIndex].Cells[s_columnName].Value.ToString());
                        _is_正在读取数据 = false;
                    }
                    do_刷新合计();
                    break;

                case "备注":
                    _is_正在读取数据 = true;
                    // Convert.ToString turns null into an empty string, so clearing a 备注 is still
                    // sent to the model, unlike the numeric columns.
                    mod_销售明细.Edit_一行商品(
                        e.RowIndex
                        , s_columnName
                        , Convert.ToString(dgv_Main.Rows[e.RowIndex].Cells[s_columnName].Value)
                        );
                    _is_正在读取数据 = false;
                    break;
                  
            }//switch

            // Only the value "保存" is replaced with "↓" after an edit; any other marker is left as
            // it is.
            if (row.o系统标记.要保存吗 == "保存")
                row.o系统标记.要保存吗 = "↓";
        }//
        
        private void dgv_Main_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }//

        private void dgv_Main_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Remembers the new-row index when leaving one of its cells, or -1 otherwise, so
            // btn_选择商品_Enter can send the user back to that row's 条码 cell.
            if (dgv_Main.Rows[e.RowIndex].IsNewRow)
            {
                _iCurrentEditRowIndex = e.RowIndex;
            }else 
            {
                _iCurrentEditRowIndex = -1;
            }
            
        }//

        private void btn_选择商品_Enter(object sender, EventArgs e)
        {
            if (_iCurrentEditRowIndex == -1)
                return;

            // Setting CurrentCell to a hidden cell throws InvalidOperationException, so a hidden
            // 条码 column stops here.
            if (!dgv_Main.Rows[_iCurrentEditRowIndex].Cells["条码"].Visible)
                return;

            dgv_Main.CurrentCell = dgv_Main.Rows[_iCurrentEditRowIndex].Cells["条码"];
        }


        private void dgv_Main_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control.GetType().Name != "DataGridViewTextBoxEditingControl")
                return;

            DataGridViewTextBoxEditingControl tb = e.Control as DataGridViewTextBoxEditingControl;
            if (tb != null)
            {
                // The grid reuses one editing control across cells, so removing the handlers
                // before adding them keeps a single subscription.
                tb.KeyUp   -= new KeyEventHandler(tb_KeyUp);
                tb.KeyPress -= new KeyPressEventHandler(tb_KeyPress);
                tb.KeyUp   += new KeyEventHandler(tb_KeyUp);
                tb.KeyPress += new KeyPressEventHandler(tb_KeyPress);
            }//if
        }//

        private void tb_KeyUp(object sender, KeyEventArgs e)
        {
            if (!e.Control)
                return;

            if (e.KeyCode != Keys.C)
                return;

            string s_text;
            // Copies the cell's committed Value, not text still being typed; a null value copies
            // an empty string.
            if (dgv_Main.CurrentCell.Value == null)
                s_text = "";
            else
                s_text = dgv_Main.CurrentCell.Value.ToString();

            Clipboard.SetDataObject(s_text);
        }

        private void tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dgv_Main.CurrentCell == null)
                return;

            string s_columnName = dgv_Main.Columns[dgv_Main.CurrentCell.ColumnIndex].Name;
            Row_Data row = (Row_Data)dgv_Main.CurrentRow.Tag;

            // Rows without data block typing in every column except 条码.
            if (row == null && s_columnName != "条码")
            {
                e.Handled = true;
                return;
            }

            switch (s_columnName)
            {
                case "卖价":
                case "数量":
                case "折扣":
                    // Price, quantity and discount go through the shared numeric-entry filter;
                    // clm_克重_ uses it with a different argument.
                    Frame.CommFun.KeyPress_只允许数字录入(dgv_Main, e, 4);
                    break;

                case "clm_克重_":
                    Frame.CommFun.KeyPress_只允许数字录入(dgv_Main, e, 1);
                    break;

                default:
                    break;

            }//switch
        }//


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

        }//dgv_Main_ColumnWidthChanged


        #region 重新设置 选择商品 按钮的位置 Public ReSet_btn_选择商品_position()

        /// <summary>
        ///  重新设置 选择商品 按钮的位置
        /// </summary>
        public void ReSet_btn_选择商品_position()
        {

            //没有列
            if (dgv_Main.ColumnCount < 1)
            {
                btn_选择商品.Visible = false;
            }//if

            //当前格无对象
            if (dgv_Main.CurrentCell == null)
            {
                return;
            }//if

            string s_columnName = dgv_Main.CurrentCell.OwningColumn.Name;
            // The button is hidden for any column other than 条码 or 品名.
            if (s_columnName != "条码" && s_columnName != "品名")
            {
                btn_选择商品.Visible = false;
                return;
            }//if

            if (dgv_Main.ReadOnly)
            {
                btn_选择商品.Visible = false;
                return;
            }//if

            // Summing visible widths up to and including the current column gives its right edge.
            // For example, visible widths 80 and 120 with the current column at index 1 give 200,
            // so the button ends flush with that cell's right side.
            int wid_column_tmp = allColumnWidth(dgv_Main.CurrentCell.OwningColumn.Index + 1);//当前列 宽度

            //按钮放在应该在的位置
            btn_选择商品.Left = dgv_Main.Left + wid_column_tmp - btn_选择商品.Width + dgv_Main.RowHeadersWidth - dgv_Main.HorizontalScrollingOffset;
            // This assumes every row has the template height. For example, a header height of 25,
            // row 3 and a row height of 22 give 25 + 66 = 91 pixels below the grid top, before the
            // scroll offset is subtracted.
            btn_选择商品.Top = dgv_Main.Top + dgv_Main.ColumnHeadersHeight + dgv_Main.CurrentRow.Index * dgv_Main.RowTemplate.Height - dgv_Main.VerticalScrollingOffset;

            btn_选择商品.Visible = true;

            //==已经超出行的范围
            if (btn_选择商品.Top > dgv_Main.Top + dgv_Main.Height - btn_选择商品.Height)
            {
                btn_选择商品.Visible = false;
            }//if

            if (btn_选择商品.Top < dgv_Main.Top + dgv_Main.ColumnHeadersHeight)
            {
                btn_选择商品.Visible = false;
            }//if
           
        }//ReSet_btn_选择商品_position()
        private int allColumnWidth( int column_idx)
        {
            int i_return = 0;
            // Columns are counted by index, not display order, and hidden columns add no width.
            for( int i=0;i<column_idx;i ++){
                if (dgv_Main.Columns[i].Visible == true)
                {
                    i_return += dgv_Main.Columns[i].Width;   
                }//if
               
            }//for 

            return i_return ;

        }//

        #endregion
        //====重新设置 选择商品 按钮的位置  Public ReSet_btn_选择商品_position()==end

        #endregion

        private void dgv_Main_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            if (e.ColumnIndex < 0)
                return;
            if (dgv_Main.Rows[e.RowIndex].IsNewRow)
                return;

            if (dgv_Main.Columns[e.ColumnIndex].Name != "btn_删除行")
                return;

            // Commits any pending edit first, so its CellValueChanged runs while the row still
            // sits at its current index.
            dgv_Main.EndEdit();
            btn_Close.Focus();
            // The row is removed by index through the model. Totals and the button position are
            // then recomputed because the rows below shift up.
            mod_销售明细.do_删除一行商品(e.RowIndex);

            do_刷新合计();
            ReSet_btn_选择商品_position();
            dgv_Main.Focus();
        }//



    }
}
