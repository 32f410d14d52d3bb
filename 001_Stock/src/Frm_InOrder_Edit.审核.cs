/*
 * Approval and line entry for an order form, working on the shared _oPiaoInOrder record, the
 * _WindowState flag and the dgv_Main grid. Approval runs a chain of checks, saves the rows,
 * reloads the record by 订单票ID, checks the rows with Check_采购订单单品唯一性, asks for confirmation, then
 * writes the new status through biz_Piao_In_Order.Modify. It then reloads the record, makes the
 * controls read-only and refreshes any parent Frm_InOrder. On the entry side, goods are picked
 * through a selection dialog, and Enter and the arrow keys move between visible grid cells.
 * Validating 数量 or 进价 recomputes the row's 金额.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using DevComponents.DotNetBar.Controls;
using Parameters;
using Common;
using Stock;
using DevComponents.Editors;

namespace Stock
{
    /// <summary>
    /// 库存采购单
    /// </summary>
    public partial class Frm_InOrder_Edit : Frame.FrmBaseSizeFrame
    {
        #region 审核入库
        /// <summary>
        /// Each failed step returns early. SavePiaoSoldalixData runs before the uniqueness check
        /// and the confirmation prompt, so whatever it writes stays even if those later steps end
        /// the approval.
        /// </summary>
        private void btn_审核入库_Click(object sender, EventArgs e)
        {
            #region 验证票据信息,联系方式,开始日期以及入库商品信息

            if (_oPiaoInOrder.状态 != "")
            {
                return;
            }

            if (_WindowState == "")
            {
                return;
            }

            // A count of one or less is treated as having no goods, because the last grid row is
            // the new-row placeholder.
            if (dgv_Main.Rows.Count <= 1)
            {
                MessageBox.Show("您的采购商品为空！");
                dgv_Main.Focus();
                return;
            }

            // The date helper returns false to stop the approval.
            if (!Frame.DateFun.continue_DateError(dtp_日期.Value))
            {
                return;
            }

            // 先判断采购票据信息是否正确
            string Error = check_PiaoInfo();

            // check_PiaoInfo returns the problems as text. Focus goes to the supplier box or opens
            // the 经办人 list, depending on what the text contains.
            if (Error != "")
            {
                MessageBox.Show(Error + "");

                if (Error.Contains(""))
                {
                    txt_供应商IME.Focus();
                }

                if (Error.Contains(""))
                {
                    cb_经办人.DroppedDown = true;
                    cb_经办人.Focus();
                }
                return;
            }

            // Rows whose 商品ID is 0 are removed first, so check_SoldalixInfo only sees rows that
            // hold goods.
            DeleteNullRows();

            if (check_SoldalixInfo() != "")
            {
                MessageBox.Show("");
                dgv_Main.Focus();
                return;
            }

            #endregion

            #region 保存票据

            string o = SavePiaoSoldalixData();
            if (o != "")
            {
                MessageBox.Show(o);
                dgv_Main.Focus();
                return;
            }

            #endregion

            #region 获取最新的采购票据

            // The record is reloaded from storage so that the following checks and the final
            // Modify use the stored values, not the in-memory copy.
            o_Piao_In_Order oPiao = biz_Piao_In_Order.Query_oByID(_oPiaoInOrder.订单票ID.ToString());

            if (oPiao == null)
            {
                MessageBox.Show("", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Drops the time part of 录入日期 before the record is written back.
            oPiao.录入日期 = oPiao.录入日期.Date;

            if (_WindowState == "")
            {
                _WindowState = "";
            }

            _oPiaoInOrder = oPiao;

            #endregion

            #region 检查票据明细

            // A non-empty table lists the offending rows. It is shown in FrmD_整单提示 as a plain
            // notice, and approval stops.
            DataTable dt = Parameters.CaiGou.采购订单.Check_采购订单单品唯一性(_oPiaoInOrder.订单票ID.ToString());

            if (dt != null && dt.Rows.Count != 0)
            {
                FrmD_整单提示 dlg = new FrmD_整单提示();
                dlg._dt = dt;
                dlg._str_提示 = "";
                dlg._is_询问 = false;
                dlg.ShowDialog();
                return;
            }

            #endregion

            #region 写入数据库

            if (MessageBox.Show("", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            // The status is set before Modify because Modify writes the whole object.
            _oPiaoInOrder.状态 = "";

            if (!biz_Piao_In_Order.Modify(_oPiaoInOrder))
            {
                MessageBox.Show("", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Restores the in-memory status so the form does not look approved after a failed
                // write.
                _oPiaoInOrder.状态 = "";
                return;
            }

            #endregion

            #region 刷新界面

            //获取最新的采购票据
            _oPiaoInOrder = biz_Piao_In_Order.Query_oByID(oPiao.订单票ID.ToString());
            // Reloading, switching the window state and making the controls read-only leave the
            // approved order open for viewing only.
            _WindowState = "";
            setControlsReadOnly();

            //刷新采购总单界面单据
            (Parent?.FindForm() as Frm_InOrder)?.set_刷新主窗体();

            #endregion
        } 

        #endregion

        #region 选择入库商品
        private void btn_选择商品_Click(object sender, EventArgs e)
        {
            // With no current row, or an empty 商家编码 cell, the dialog opens with no starting code.
            string _strName = "";

            if ((dgv_Main.CurrentRow != null) && (dgv_Main.CurrentRow.Cells[商家编码.Name].Value != null))
            {
                _strName = dgv_Main.CurrentRow.Cells[商家编码.Name].Value.ToString();
            }

            SelectGoods(_strName);
        }

        /// <summary>
        /// 按照输入的商品编号进行选取
        /// </summary>
        /// <param name="strCode">商品编号</param>
        private void SelectGoods(string strCode)
        {
            // Results are written into the current row, so nothing happens without one.
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }

            // Commits any pending cell edit before the dialog reads the grid.
            dgv_Main.EndEdit();

            #region 获取需要选择的商品信息

            FrmD_SelectGoodsX dlg = CommonBiz.GetWindows_SelectGoods();
            dlg.set_批量添加(ref dgv_Main, "您将采购这些商品：");
            dlg._IniCode = strCode;
            dlg.set_窗口功能类型(enum_选择商品类型.商品入库, false);

            #endregion

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                #region 自动生成采购单行信息

                Parameters.o_Goods oGoods = dlg._oGoods;

                // A null 仓库 selection converts to 0 before the stock query.
                decimal _Cost = new db_NowLib().Query_该商品是否有库存或库存为0(oGoods.商品ID.ToString(), Convert.ToInt32(cb_仓库.SelectedValue));

                Add_一行商品(oGoods, _Cost);

                // After a pick, focus jumps to 数量 if that column is shown.
                if (dgv_Main.CurrentRow.Cells[数量.Name].Visible)
                {
                    dgv_Main.CurrentCell = dgv_Main.CurrentRow.Cells[数量.Name];
                }

                #endregion
            }
            else if (dgv_Main.CurrentRow.Cells[商家编码.Name].Visible)
            {
                // On cancel, focus returns to the 商家编码 cell.
                dgv_Main.CurrentCell = dgv_Main.CurrentRow.Cells[商家编码.Name];
            }

            // Totals are refreshed whether the dialog was accepted or cancelled.
            set_刷新合计();

            dgv_Main.BeginEdit(true);
        } 
        #endregion

        /// <summary>
        /// 查找是否存在该商品
        /// </summary>
        /// <param name="str_商品ID">the code to find</param>
        /// <returns>the result</returns>
        private bool Is_存在商品(string str_商品ID)
        {
            // Scans the rows in order, skips the placeholder and stops at the first 商品ID whose
            // text matches.
            bool b = false;

            if (dgv_Main.Rows.Count < 1)
            {
                return false;
            }

            foreach (DataGridViewRow dgvr in dgv_Main.Rows)
            {
                if (dgvr.IsNewRow)
                {
                    continue;
                }

                if (Convert.ToString(dgvr.Cells[商品ID.Name].Value) == str_商品ID)
                {
                    b = true;
                    break;
                }
            }

            return b;
        }



        /// <summary>
        /// 删除表格里的空行
        /// </summary>
        private void DeleteNullRows()
        {
            // Walks backward so a removal does not shift rows not yet visited. With rows 0 to 3,
            // removing row 2 leaves rows 0 and 1 at their indexes.
            for (int i = dgv_Main.Rows.Count - 1; i >= 0; i--)
            {
                DataGridViewRow dgvr = dgv_Main.Rows[i];

                // Convert.ToInt32 turns a null cell into 0, so rows with no goods are removed as
                // well.
                if (!dgvr.IsNewRow && Convert.ToInt32(dgvr.Cells[商品ID.Name].Value) == 0)
                {
                    dgv_Main.Rows.Remove(dgvr);
                    continue;
                }               
            }
        }

        /// <summary>
        /// 回车键功能
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            #region  左右键的功能
            // The arrow keys are taken over only while the grid is focused or editing; otherwise
            // they go to the base handler.
            if (keyData == Keys.Left)
            {                
                if (dgv_Main.IsCurrentCellInEditMode || dgv_Main.Focused)
                {
                    NextColEditModcX(dgv_Main, -1, false);
                    return true;
                }
            }
            if (keyData == Keys.Right)
            {               
                if (dgv_Main.IsCurrentCellInEditMode || dgv_Main.Focused)
                {
                    NextColEditModcX(dgv_Main, 1, false);
                    return true;
                }
            }
            #endregion

            // Swallows Escape during a cell edit.
            if (dgv_Main.IsCurrentCellInEditMode && keyData == Keys.Escape)
            {
                return true;
            }

            #region 回车移动到下一个单元格
            if (keyData == Keys.Return)
            {
                if (dgv_Main.CurrentCell == null)
                {
                    return false;
                }

                if (dgv_Main.IsCurrentCellInEditMode || dgv_Main.Focused)
                {
                    // Enter in the 品名 column opens goods selection, using the typed text as the
                    // starting code.
                    if (dgv_Main.CurrentCell.OwningColumn.Name == 品名.Name)
                    {
                        SelectGoods(dgv_Main.CurrentCell.EditedFormattedValue.ToString().Trim());
                        return true;
                    }

                    // Anywhere else, Enter moves to the next visible cell and wraps to the next
                    // row.
                    NextColEditModcX(dgv_Main, 1, true);
                    return true;
                }

                return false;
            }
            #endregion

            return base.ProcessCmdKey(ref msg, keyData);
        }

        // Moves the current cell by step visible columns (to the next row past the last column when
        // wrapRow is set) and opens it for editing.
        private void NextColEditModcX(DataGridView dgv, int step, bool wrapRow)
        {
            // Example with five columns, column 3 hidden, at column 2 with step 1: column 3 is
            // skipped and column 4 is selected. From column 4, column 5 is out of range, so the
            // move wraps to column 0 of the next row. It does nothing on the last row, and never
            // wraps when moving left.
            if (dgv.CurrentCell == null)
                return;
            int row = dgv.CurrentCell.RowIndex;
            int col = dgv.CurrentCell.ColumnIndex + step;
            while (true)
            {
                if (col < 0 || col >= dgv.ColumnCount)
                {
                    if (!wrapRow || step < 0 || row + 1 >= dgv.RowCount)
                        return;
                    row++;
                    col = 0;
                }
                // After a wrap, a hidden column 0 is skipped by continuing forward.
                if (dgv.Columns[col].Visible)
                    break;
                col += step;
            }
            dgv.EndEdit();
            dgv.CurrentCell = dgv.Rows[row].Cells[col];
            dgv.BeginEdit(true);
        }

        /// <summary>
        /// 计算采购总价
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_Main_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Only 数量 and 进价 edits reprice a row. An empty cell converts to 0.
            decimal _i = 0;
            decimal _j = 0;

            string colName = dgv_Main.Columns[e.ColumnIndex].Name;

            if (colName != 数量.Name && colName != 进价.Name)
            {
                return;
            }

            _i = Convert.ToDecimal(dgv_Main.Rows[e.RowIndex].Cells[数量.Name].Value);
            _j = Convert.ToDecimal(dgv_Main.Rows[e.RowIndex].Cells[进价.Name].Value);

            // No amount is written while the current row is the new-row placeholder.
            if (dgv_Main.CurrentRow.IsNewRow)
            {
                return;
            }

            // Decimal.Round uses banker's rounding: 3 × 1.255 = 3.765 becomes 3.76.
            dgv_Main.Rows[e.RowIndex].Cells[金额.Name].Value = System.Decimal.Round(_i * _j, 2);
        }


    }
}
