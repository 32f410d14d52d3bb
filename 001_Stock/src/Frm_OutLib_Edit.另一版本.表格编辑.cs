/*
 * Handles the grid side of the requisition form. A floating product-pick button is kept over the
 * current row and is moved again whenever the grid scrolls or a column is resized. Keys typed in
 * the quantity, price, correction and discount columns go through a numeric filter, and Ctrl+C
 * copies the current cell. On closing, Do_结束当前票_进入初始化状态 uses the result of check_SoldalixInfo to
 * pick one path: save at once, save after a confirmation dialog, or delete the ticket after
 * confirmation. If it returns false, the close is cancelled.
 */
using Parameters;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters.My_System;
using Frame.MyControls;
using RightManage;
using Finance;


namespace Stock
{
    public partial class Frm_OutLib_Edit : FrmBaseSizeFrame
    {
        #region 领料单_选择商品_窗口被激活_位置ReSet
        /// <summary>
        /// Scrolling changes HorizontalScrollingOffset and VerticalScrollingOffset, so the button
        /// is moved again to stay over its cell.
        /// </summary>
        private void dgv_Main_Scroll(object sender, ScrollEventArgs e)
        {
            ReSet_btn_选择商品_position();

        }
        #endregion
        #region 领料单_选择商品_列宽被改变_位置ReSet
        private void dgv_Main_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            ReSet_btn_选择商品_position();
        }
        #endregion
        #region 领料单_选择商品_ReSet_btn_选择商品_position
        /// <summary>
        /// Places btn_选择商品 over the current row. It is hidden when the current cell is not in the
        /// product-name column or the grid is read-only.
        /// </summary>
        private void ReSet_btn_选择商品_position()
        {
            if (dgv_Main.RowCount < 1)
            {
                btn_选择商品.Visible = false;
            }
            if (null == dgv_Main.CurrentCell)
            {
                return;
            }
            if ("领料单_dgv_Main_商品名称" != dgv_Main.CurrentCell.OwningColumn.Name)
            {
                btn_选择商品.Visible = false;
                return;
            }
            if (dgv_Main.ReadOnly)
            {
                btn_选择商品.Visible = false;
                return;
            }

            // allColumnWidth(1) is just the width of column 0. With grid Left 10, column 0 width
            // 120, button width 20, row headers 40 and no scroll, Left is 150, so the button's
            // right edge (170) meets the right boundary of column 0.
            int columnWidth = allColumnWidth(1);

            btn_选择商品.Left = dgv_Main.Left + columnWidth - btn_选择商品.Width
                + dgv_Main.RowHeadersWidth - dgv_Main.HorizontalScrollingOffset;

            // Top assumes every row has RowTemplate.Height. A header of 25, a row height of 22 and
            // row index 3 with no scroll give dgv_Main.Top + 91.
            btn_选择商品.Top = dgv_Main.Top + dgv_Main.ColumnHeadersHeight
                + dgv_Main.RowTemplate.Height * dgv_Main.CurrentRow.Index
                - dgv_Main.VerticalScrollingOffset;

            btn_选择商品.Visible = true;

            // These two checks hide the button when the computed position falls below the grid's
            // bottom edge or above the header band, which happens when the current row is scrolled
            // out of view.
            if (btn_选择商品.Top > dgv_Main.Top
                + dgv_Main.Height - btn_选择商品.Height)
            {
                btn_选择商品.Visible = false;
            }
            if (btn_选择商品.Top < dgv_Main.Top + dgv_Main.ColumnHeadersHeight)
            {
                btn_选择商品.Visible = false;
            }
        }
        #endregion

        #region 领料单_选择商品_ 获取_指定_列_之前_全部_列的_Dgv_列宽_和
        /// <summary>
        /// Sums Columns[0] through Columns[column_idx - 1] in index order, counting every column
        /// whether shown or not. Returns 0 when column_idx is 0.
        /// </summary>
        private int allColumnWidth(int column_idx)
        {
            int width = 0 ;

            for (int i = 0; i < column_idx; i++) 
            {
                width += dgv_Main.Columns[i].Width ;
            }
            return width;
        }
        #endregion 
      
        #region 领料单_dgv_Main_EditingControlShowing
        private void dgv_Main_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if ("TextBox" == e.Control.GetType().ToString())
            {
                return;
            }

            // Only a text-box editing control gets the key handlers. Any other editor type gives
            // null from the as cast and is left alone.
            DataGridViewTextBoxEditingControl tb = e.Control as DataGridViewTextBoxEditingControl;
            if (null != tb)
            {
                tb.KeyPress += new KeyPressEventHandler(tb_KeyPress);
            }
            if (null != tb)
            {
                tb.KeyUp += new KeyEventHandler(tb_KeyUp);
            }
        }
        #endregion
        #region 客户端的_dgv输入中_按下键盘_事件
        /// <summary>
        /// Copies the cell's committed Value, not the text still in the editor. A null or empty
        /// value clears the clipboard instead, because Clipboard.SetText rejects an empty string.
        /// </summary>
        private void tb_KeyUp(object sender, KeyEventArgs e)
        {
            if( (e.Control)
                &&
                (Keys.C == e.KeyCode)
                )//用来在输入时按下ctrl_c来复制单元行的内容到隔板
            {
                string cellText = (null == this.dgv_Main.CurrentCell.Value)
                    ? ""
                    : this.dgv_Main.CurrentCell.Value.ToString();
                if ("" == cellText)
                {
                    Clipboard.Clear();
                }
                else
                {
                    Clipboard.SetText(cellText);
                }
            }
        }
        #endregion
        #region 客户端的_dgv输入中_按下键盘_事件
        private void tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (null == this.dgv_Main.CurrentCell)
            {
                return;
            }

            string columnName = this.dgv_Main.Columns[this.dgv_Main.CurrentCell.ColumnIndex].Name;

            if ("领料单_dgv_Main_数量" != columnName
                && "领料单_dgv_Main_单价" != columnName
                && "领料单_dgv_Main_数量修正值" != columnName
                && "领料单_dgv_Main_客户折扣" != columnName)
            {
                return;
            }

            // Marks that the discount was typed in the grid. This method only ever sets the flag
            // and never clears it.
            if ("领料单_dgv_Main_客户折扣" == columnName)
            {
                isDGV折扣输入 = true;
            }

            // Passes 4 as the decimal-places argument to the shared numeric key filter.
            int decimalPlaces = 4;
            DgvInput.KeyPress_数字(this.dgv_Main, e, decimalPlaces);
        }
        #endregion

        /// <summary>
        /// Logs the close, then lets the ticket-ending routine veto it. If loading the ticket
        /// failed earlier, the form closes without any save attempt.
        /// </summary>
        private void Frm_OutLib_Edit_FormClosing(object sender, FormClosingEventArgs e)
        {
            Write_用户操作(@"[关闭窗口] - 领料单");

            if (_Is加载票时发生异常)
            {
                return;
            }

            if (false == this.Do_结束当前票_进入初始化状态("关闭后自动保存"))
            {
                e.Cancel = true;
            }
        }
        #region 领料单_Do_挂起当前票_进入初始化状态 Do_结束当前票_进入下一张票的_初始化状态
        /// <summary>
        /// Returns false, keeping the ticket open, when busy, when a dialog is declined, or when a
        /// save fails. If the ticket is already approved or there is no ticket, it goes straight to
        /// the final message and returns true.
        /// </summary>
        bool Do_结束当前票_进入初始化状态(string str_挂单原因)
        {
            if (Enum_Busy.忙 == this._state_PiaoOut.Busy_State)
            {
                return false;
            }

            if ((Enum_State.已审核 != this._state_PiaoOut.Load_State)
                && (null != _oPiaoOut))
            {
                // Commits the pending edit so the typed value is part of the row before
                // check_SoldalixInfo looks at the grid. Focusing btn_Close then takes focus off
                // the grid.
                if (this.dgv_Main.IsCurrentCellInEditMode)
                {
                    this.dgv_Main.EndEdit();
                    this.btn_Close.Focus();
                }

                string ret_checkSoldalixInfo = check_SoldalixInfo();
                string ret_savePiaoSoldalixData;

                // This marker result saves without asking. Any non-empty string from
                // SavePiaoSoldalixData is error text: it is shown, logged, and stops the routine.
                if (@"<!>QuadeZo-POS<!>" == ret_checkSoldalixInfo)
                {
                    ret_savePiaoSoldalixData = SavePiaoSoldalixData();
                    if ("" != ret_savePiaoSoldalixData)
                    {
                        miner.SetInfo(ret_savePiaoSoldalixData, true);
                        MyLog.Write(@"领料单_保存失败:" + ret_savePiaoSoldalixData);
                        return false;
                    }
                }

                if (@"提示保存" == ret_checkSoldalixInfo)
                {
                    Common.FrmD_提示选择 fd_saving = new Common.FrmD_提示选择();
                    fd_saving._strInfo = @"领料单_当前票未提交 " + str_挂单原因 + @"?";
                    fd_saving._btnOk_text = str_挂单原因;
                    fd_saving.BringToFront();

                    if (DialogResult.OK != fd_saving.ShowDialog())
                    {
                        return false;
                    }

                    // Incomplete rows are removed first, so they are gone from the grid when
                    // SavePiaoSoldalixData runs.
                    DeleteDgvErrorRows();

                    ret_savePiaoSoldalixData = SavePiaoSoldalixData();
                    if ("" != ret_savePiaoSoldalixData)
                    {
                        miner.SetInfo(ret_savePiaoSoldalixData, true);
                        MyLog.Write(@"领料单_保存失败:" + ret_savePiaoSoldalixData);
                        return false;
                    }
                }

                // Only a ticket whose state is not 未保存 is deleted, by Piao_ID. A delete error is
                // shown, but the window and state are still reset.
                if ((@"提示挂单" == ret_checkSoldalixInfo)
                    && (Enum_State.未保存 != this._state_PiaoOut.Load_State))
                {
                    Common.FrmD_提示选择 fd_backing = new Common.FrmD_提示选择();
                    fd_backing._strInfo = @"领料单_当前票未保存 " + str_挂单原因 + @"?";
                    fd_backing._btnOk_text = str_挂单原因;
                    fd_backing.BringToFront();

                    if (DialogResult.OK != fd_backing.ShowDialog())
                    {
                        return false;
                    }

                    int piaoId = this._state_PiaoOut.Piao_ID;
                    string ret_deletePiao = PiaoOut_Query.Delete_Piao(piaoId.ToString());
                    if ("" != ret_deletePiao)
                    {
                        miner.SetInfo(ret_deletePiao, true);
                    }

                    // The window returns to its default state before _state_PiaoOut is cleared
                    // with Reset.
                    this.do_加载_上_窗口恢复默认状态();
                    this._state_PiaoOut.Reset();
                }
            }

            // The end-of-ticket message is not shown while _myBusyState reports busy.
            if (!_myBusyState.Is忙碌)
            {
                miner.SetInfo(@"领料单_当前票已结束", true);
            }
            return true;
        }
        #endregion
        #region 领料单_ Frm_OutLib_Edit_FormClosed
        private void Frm_OutLib_Edit_FormClosed(object sender, FormClosedEventArgs e)
        {
            Write_用户操作(@"[关闭窗口后 退出啊] - 领料单");

            // Saves the grid column settings through the table-settings tool button before the
            // form goes away.
            this.dgvToolButton_表格设置.SaveDgvColumns();

            // When the form sits inside a parent control, that parent is hidden as well.
            if (null != this.Parent)
            {
                this.Parent.Visible = false;
            }
        }
        #endregion


        #region 领料单_删除_所有_数量_为空的_行
        /// <summary>
        /// Walks from the last row upward, so removing a row does not shift the indexes still to be
        /// visited.
        /// </summary>
        private void DeleteDgvErrorRows()
        {
            DataGridViewRow dgvr;
            for (int i = this.dgv_Main.Rows.Count - 1; i >= 0; i--)
            {
                dgvr = (DataGridViewRow)this.dgv_Main.Rows[i];
                if (dgvr.IsNewRow)
                {
                    continue;//除去最下方的空行
                }

                // A row is kept only when its product code is neither empty nor 未录入 and quantity,
                // correction value, correction reason and unit are all non-empty. Failing any one
                // of these checks removes the row.
                if (("" != getCellText(dgvr.Cells["领料单_dgv_Main_商品编码"]))
                    && ("未录入" != getCellText(dgvr.Cells["领料单_dgv_Main_商品编码"]))
                    && ("" != getCellText(dgvr.Cells["领料单_dgv_Main_数量"]))
                    && ("" != getCellText(dgvr.Cells["领料单_dgv_Main_数量修正值"]))
                    && ("" != getCellText(dgvr.Cells["领料单_dgv_Main_修正原因"]))
                    && ("" != getCellText(dgvr.Cells["领料单_dgv_Main_单位"])))
                {
                    continue;
                }

                // If the row has a value in 领料单_dgv_Main_code, that value is added to deleted_帐
                // before the row is removed.
                if ("" != getCellText(dgvr.Cells["领料单_dgv_Main_code"]))
                {
                    deleted_帐.Add(getCellText(dgvr.Cells["领料单_dgv_Main_code"]));
                }

                this.dgv_Main.Rows.Remove(dgvr);
            }
        }
        #endregion
        
        #region 领料单_txt_顾客_MouseEnter
        /// <summary>
        /// The customer picker button appears on hover unless the ticket is approved. The info
        /// balloon appears only when a customer with id 1 or above is loaded.
        /// </summary>
        private void txt_顾客_MouseEnter(object sender, EventArgs e)
        {
            if (Enum_State.已审核 != this._state_PiaoOut.Load_State)
            {
                this.btn_顾客.Visible = true;
            }
            if (_oCustomer.id < 1)
            {
                return;
            }
            this.balloonTip_顾客.SetBalloonCaption(this.txt_顾客, @"顾客信息");
            this.balloonTip_顾客.SetBalloonText(this.txt_顾客, GetCustomerInfo());
            this.balloonTip_顾客.ShowBalloon(this.txt_顾客);
        }
        #endregion
    }
}
