/*
 * Handles keyboard navigation, quantity recalculation and the floating goods-selection button for
 * the dgv_Main grid. ProcessCmdKey takes arrow, Return and Escape keys while the grid is focused
 * or editing. It either moves the current cell through MoveCurrentCell or, in one column, sets the
 * selection mode and calls SelectGoods. When one of three quantity columns is validated, the unit
 * and base quantities are converted through the goods' 副单位比率 and a derived column is refreshed.
 * Entering a cell, resizing a column and scrolling all reposition btn_选择商品 over the current cell,
 * and text editing controls get tb_KeyPress attached.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Common;
using Frame;
using Parameters;

namespace Stock
{
    public partial class Frm_ToLib_Edit : Frame.FrmBaseSizeFrame
    {
        #region 快捷键
        /// <summary>
        /// Returning true consumes the key so the grid's own handling does not run, while false
        /// lets it continue through normal processing.
        /// </summary>
        protected override bool ProcessCmdKey(ref   Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Left:
                    {
                        // Arrows are captured only while the grid is focused or editing, so other
                        // controls on the form keep their usual caret movement.
                        if (this.dgv_Main.IsCurrentCellInEditMode || this.dgv_Main.Focused)
                        {
                            MoveCurrentCell(dgv_Main, -1, false);
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                case Keys.Right:
                    {
                        if (this.dgv_Main.IsCurrentCellInEditMode || this.dgv_Main.Focused)
                        {
                            MoveCurrentCell(dgv_Main, 1, false);
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                // Return in the DecodeString(8506) column starts goods selection with the edited
                // text, which is not yet committed to the cell. In any other column, Return moves
                // to the next cell with the flag set to true.
                case Keys.Return:
                    {
                        if (this.dgv_Main.CurrentCell == null)
                        {
                            return false;
                        }
                        if (!this.dgv_Main.IsCurrentCellInEditMode && !this.dgv_Main.Focused)
                        {
                            return false;
                        }
                        if (this.dgv_Main.CurrentCell.OwningColumn.DataPropertyName == DecodeString(8506))
                        {
                            // The selection mode is set before SelectGoods is called.
                            Frame.global_Set.type_商品选择模式 = Common.Type_商品选择方式.按编码.ToString();
                            SelectGoods(this.dgv_Main.CurrentCell.EditedFormattedValue.ToString().Trim());
                            return true;
                        }
                        else
                        {
                            MoveCurrentCell(dgv_Main, 1, true);
                            return true;
                        }
                    }
                case Keys.Escape:
                    {
                        // Escape is swallowed only while a cell is in edit mode; otherwise false
                        // is returned and base.ProcessCmdKey is skipped.
                        return this.dgv_Main.IsCurrentCellInEditMode;
                    }
                default:
                    {
                        return base.ProcessCmdKey(ref msg, keyData);
                    }
            }
        }
        #endregion


        #region cell数据改变后响应事件   封装cell数据改变后执行的方法
        private void dgv_Main_CellValidated(object sender, DataGridViewCellEventArgs e)
        {

            #region  初始化
            if (this.dgv_Main.RowCount < 1)
            {
                return;
            }
            if (this.dgv_Main.CurrentRow == null)
            {
                return;
            }
            #endregion

            // Only three columns trigger recalculation, and a change to any other column returns
            // here.
            string temp_column_name = this.dgv_Main.Columns[e.ColumnIndex].Name;
            if (temp_column_name != DecodeString(2968) && temp_column_name != DecodeString(5260) && temp_column_name != DecodeString(8642))
            {
                return;
            }

            DataGridViewRow temp_row = this.dgv_Main.Rows[e.RowIndex];
            // Convert.ToDecimal turns a null cell value into 0, so an empty quantity counts as
            // zero in the sums below.
            decimal temp_amout_of_unit = Convert.ToDecimal(temp_row.Cells[DecodeString(2968)].Value);
            decimal temp_amout_of_base = Convert.ToDecimal(temp_row.Cells[DecodeString(8642)].Value);
            decimal temp_divisor = Convert.ToDecimal(temp_row.Cells[DecodeString(5260)].Value);

            #region 单位数量 根据换算率计算出基本单位数量
            // When the feature setting equals DecodeString(2756) and the unit quantity was edited,
            // base = unit × ratio. For example, 3 units at ratio 12 give 36. The result is
            // formatted with DecodeString(13010) and parsed back, which rounds it to that format.
            if (Frame.global_Set.Is_启用副单位 == DecodeString(2756) && temp_column_name == DecodeString(2968))
            {
                object temp_goods_code = temp_row.Cells[DecodeString(2874)].Value;
                if (temp_goods_code != null && temp_goods_code.ToString().Trim() != "")
                {
                    Parameters.o_Goods temp_goods = Parameters.biz_Goods.query_商家编码(temp_goods_code.ToString());
                    if (temp_goods != null && temp_goods.副单位比率 != 0)
                    {
                        temp_amout_of_base = temp_amout_of_unit * temp_goods.副单位比率;
                        temp_amout_of_base = Convert.ToDecimal(temp_amout_of_base.ToString(DecodeString(13010)));
                        temp_row.Cells[DecodeString(8642)].Value = temp_amout_of_base;
                    }
                }
            }
            #endregion

            #region 基本单位数量 根据换算率计算出单位数量
            // The reverse direction also needs Is_自动计算主单位数量. For example, base 36 at ratio 12
            // gives 3 units, and the ratio check avoids dividing by zero.
            if (Frame.global_Set.Is_启用副单位 == DecodeString(2756) && temp_column_name == DecodeString(8642))
            {
                object temp_goods_code = temp_row.Cells[DecodeString(2874)].Value;
                if (temp_goods_code != null && temp_goods_code.ToString().Trim() != "" && Frame.global_Set.Is_自动计算主单位数量)
                {
                    Parameters.o_Goods temp_goods = Parameters.biz_Goods.query_商家编码(temp_goods_code.ToString());
                    if (temp_goods != null && temp_goods.副单位比率 != 0)
                    {
                        temp_amout_of_unit = temp_amout_of_base / temp_goods.副单位比率;
                        temp_amout_of_unit = Convert.ToDecimal(temp_amout_of_unit.ToString(DecodeString(13010)));
                        temp_row.Cells[DecodeString(2968)].Value = temp_amout_of_unit;
                    }
                }
            }
            #endregion

            // The derived DecodeString(8634) cell is the unit quantity, possibly just
            // recalculated, divided by the DecodeString(5260) value and rounded to 2 places. For
            // example, 3 / 4 gives 0.75. It is skipped on the new row and when the divisor is 0.
            if (!this.dgv_Main.CurrentRow.IsNewRow && temp_divisor != 0)
            {
                temp_row.Cells[DecodeString(8634)].Value = Math.Round(temp_amout_of_unit / temp_divisor, 2);
            }
        }
        #endregion

        #region 数据绑定错误响应事件
        /// <summary>
        /// After the message, the current cell is blanked and the grid repainted; e.Cancel and
        /// e.ThrowException are left as the grid set them.
        /// </summary>
        private void dgv_Main_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show(DecodeString(3034));
            if (this.dgv_Main.CurrentCell != null)
            {
                this.dgv_Main.CurrentCell.Value ="";
            }
            dgv_Main.Refresh();
            
        }

        #endregion

        #region 设置按钮位置
        /// <summary>
        /// Places btn_选择商品 at the right edge of the current cell, and only in the
        /// DecodeString(8496) or DecodeString(2896) columns of an editable grid.
        /// </summary>
        private void ReSet_btn_选择商品_position()
        {
            // This does not return, so an empty grid falls through to the CurrentCell check.
            if (dgv_Main.RowCount < 1)
            {
                btn_选择商品.Visible = false;
            }
            if (dgv_Main.CurrentCell == null)
            {
                return;
            }

            string str_column_name = dgv_Main.CurrentCell.OwningColumn.Name;
            if (str_column_name != DecodeString(8496) && str_column_name != DecodeString(2896))
            {
                btn_选择商品.Visible = false;
                return;
            }
            if (dgv_Main.ReadOnly)
            {
                btn_选择商品.Visible = false;
                return;
            }

            // Summing the visible columns up to and including the current one gives its right
            // edge, and subtracting the button width makes the button flush right. For example,
            // widths 80 and 120 with a 20-wide button and a 40-wide row header give Left =
            // grid.Left + 200 - 20 + 40 - the horizontal offset.
            int int_get_start_column = dgv_Main.CurrentCell.OwningColumn.Index + 1;
            int int_get_column_width = allColumnWidth(int_get_start_column);
            btn_选择商品.Left = dgv_Main.Left + int_get_column_width - btn_选择商品.Width + dgv_Main.RowHeadersWidth - dgv_Main.HorizontalScrollingOffset;
            // Top counts rows of RowTemplate.Height below the column header and subtracts the
            // vertical scroll offset.
            btn_选择商品.Top = dgv_Main.Top + dgv_Main.ColumnHeadersHeight + dgv_Main.CurrentRow.Index * dgv_Main.RowTemplate.Height - dgv_Main.VerticalScrollingOffset;
            btn_选择商品.Visible = true;

            // The button is hidden when its row has scrolled below the grid's bottom or above the
            // header area.
            if (btn_选择商品.Top > dgv_Main.Top + dgv_Main.Height - btn_选择商品.Height)
            {
                btn_选择商品.Visible = false;
            }
            if (btn_选择商品.Top < dgv_Main.Top + dgv_Main.ColumnHeadersHeight)
            {
                btn_选择商品.Visible = false;
            }
        }
        #endregion


        #region 宽度累加函数   对可见列宽度进行累加 为按钮定位服务
        /// <summary>
        /// Adds the widths of the visible columns whose collection index is below column_idx, so
        /// hidden columns add nothing. The order comes from Columns index, not DisplayIndex.
        /// </summary>
        private int allColumnWidth(int column_idx)
        {
            int int_width = 0;
            for (int i = 0; i < column_idx; ++i)
            {
                if (dgv_Main.Columns[i].Visible)
                {
                    int_width += dgv_Main.Columns[i].Width;
                }
            }
            return int_width;
        }
        #endregion

        #region 按钮位置跟随
        /// <summary>
        /// These three handlers re-run positioning so the button follows the current cell.
        /// </summary>
        private void dgv_Main_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            ReSet_btn_选择商品_position();
        } 

        private void dgv_Main_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            ReSet_btn_选择商品_position();
        }

        private void dgv_Main_Scroll(object sender, ScrollEventArgs e)
        {
            ReSet_btn_选择商品_position();
        }
        #endregion

        #region 离开单元格 记录当前编辑的行
        /// <summary>
        /// Records the new row's index in _iCurrentEditRowIndex when a cell on it is left, and -1
        /// for any other row.
        /// </summary>
        private void dgv_Main_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_Main.Rows[e.RowIndex].IsNewRow)
            {
                _iCurrentEditRowIndex = e.RowIndex;
                return;
            }
            else
            {
                _iCurrentEditRowIndex = -1;
            }
        }
        #endregion

        #region 选择当前物料 为 智能化按钮服务
        private void btn_选择商品_Enter(object sender, EventArgs e)
        {

        }
        #endregion



        #region 数量输出数字类型检测 
        /// <summary>
        /// Acts only when the editing control's type name matches DecodeString(13088) and the
        /// control is a DataGridViewTextBoxEditingControl.
        /// </summary>
        private void dgv_Main_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control.GetType().ToString() != DecodeString(13088))
            {
                return;
            }
            DataGridViewTextBoxEditingControl tb = e.Control as DataGridViewTextBoxEditingControl;
            if (tb == null)
            {
                return;
            }
            // The grid reuses its editing control across cells, so removing the handler before
            // adding it keeps a single tb_KeyPress subscription instead of one more per edit.
            tb.KeyPress -= new KeyPressEventHandler(tb_KeyPress);
            tb.KeyPress += new KeyPressEventHandler(tb_KeyPress);
        }
        #endregion
    }
}
