/*
 * Handles the print and delete buttons of the outbound order edit form, keyboard navigation in the
 * detail grid, and price recalculation after a grid cell is validated. Printing first saves a
 * draft, reloads the order by its ID, and then prints it. Deleting is allowed only for drafts,
 * removes any stored order through the backend, and closes the form with the deleted flag set.
 * Cell validation keeps discount, unit price and amount consistent in both directions, and edits
 * are recalculated only while the order is still a draft or has no status.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using Common;
using Finance;
using RightManage;
using Parameters;
using Frame;

namespace Stock
{
    /// <summary>
    /// 编辑 出库单
    /// </summary>
    public partial class Frm_OutOrder_Edit : FrmBaseSizeFrame
    {
        #region 按钮事件

        private void btn_打印销售单_Click(object sender, EventArgs e)
        {
            // Only a draft can still change, so empty rows are stripped and the order is saved
            // before printing; a non-empty result string is an error message that stops the print.
            if (_oPiaoOutOrder.状态 == "草稿")
            {
                DeleteNullRows();//删除空行数据

                string Result = SavePiaoSoldalixData();
                if (Result != "")
                {
                    MessageBox.Show(Result);
                    return;
                }
            }

            // Reload the saved order by its ID so the form holds what the database now stores.
            o_Piao_Out_Order oPiaoOutOrder = biz_Piao_Out_Order.Query_oByCond("OutOrderID=" + _oPiaoOutOrder.订单票ID.ToString());
            if (oPiaoOutOrder == null)
            {
                MessageBox.Show("出货单数据有错误，无法打印，请退出重新操作！", "信息提示：", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Once the order has been saved for printing, the form is treated as editing an
            // existing record rather than creating a new one.
            if (_WindowState == "新增")
            {
                _WindowState = "修改";
            }

            _oPiaoOutOrder = oPiaoOutOrder;

            // Nothing is printed without a print ID, whether it is null or empty.
            if (_PiaoOutID == null)
            {
                return;
            }

            if (_PiaoOutID == "")
            {
                return;
            }

            Common.ToPrint.print_销售订单打印(Frame.DataType.strToInt(_PiaoOutID));
        }

        private void btn_删除单据_Click(object sender, EventArgs e)
        {
            string Msgbox;
            int PiaoOutOrder_Exchange_ID;

            // Orders in any state other than draft cannot be deleted here.
            if (_oPiaoOutOrder.状态 != "草稿")
            {
                MessageBox.Show(_oPiaoOutOrder.状态 + "  单据已经审核，不能改变，如要修改，请删除后重新下单", "信息提示：", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // An ID of zero means the order was never stored, so there is nothing to delete in the
            // backend and the form just closes.
            if (_oPiaoOutOrder.订单票ID != 0)
            {
                if (MessageBox.Show("预删除销售单", "操作警告：", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                { return; }

                PiaoOutOrder_Exchange_ID = _oPiaoOutOrder.订单票ID;

                // The delete call returns an empty string on success; any other text is shown as
                // an error and the form stays open.
                Msgbox = Parameters.XiaoShou.销售订单.Delete_PiaoSoldalix_销售订单(PiaoOutOrder_Exchange_ID.ToString());

                if (Msgbox != "")
                {
                    MessageBox.Show(Msgbox, "信息提示：", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                _oPiaoOutOrder = null;//删除单据标记
            }

            // Setting the flag before closing tells the form's closing logic that the order was
            // discarded.
            _isDel = true;
            Close();
        }
        #endregion


        // 键盘事件
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                // Enter in the product name column opens product selection with the typed text; in
                // any other column it moves to the next cell. Returning true marks the key as
                // handled.
                case Keys.Return:
                    if (dgv_Main.CurrentCell == null)
                        return false;
                    if (!dgv_Main.Focused && !dgv_Main.IsCurrentCellInEditMode)
                        return false;
                    if (dgv_Main.CurrentCell.OwningColumn.Name == "品名")
                    {
                        SelectGoods(Convert.ToString(dgv_Main.CurrentCell.Value).Trim());//选择商品功能事件
                        return true;
                    }
                    Common.CommonFunction.SetDgvCell(dgv_Main, 1, true);
                    return true;
                case Keys.Right:
                    if (!dgv_Main.Focused && !dgv_Main.IsCurrentCellInEditMode)
                        return false;
                    Common.CommonFunction.SetDgvCell(dgv_Main, 1, false);
                    return true;
                case Keys.Left:
                    if (!dgv_Main.Focused && !dgv_Main.IsCurrentCellInEditMode)
                        return false;
                    Common.CommonFunction.SetDgvCell(dgv_Main, -1, false);
                    return true;
                // While the grid has focus, Escape is swallowed and does not reach base key
                // handling.
                case Keys.Escape:
                    if (dgv_Main.Focused)
                        return true;
                    break;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void dgv_Main_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            decimal DJ, SL, zk, YJ;

            if (dgv_Main.RowCount < 1)
                return;

            if (dgv_Main.CurrentRow == null)
                return;

            // Recalculation is skipped once the order has a status other than empty or draft.
            if (_oPiaoOutOrder != null && _oPiaoOutOrder.状态 != "" && _oPiaoOutOrder.状态 != "草稿")
                return;

            string ColumnName = dgv_Main.Columns[e.ColumnIndex].Name;

            if (ColumnName == "折扣" && !dgv_Main.CurrentRow.IsNewRow && dgv_Main.Rows[e.RowIndex].Cells["品名"].Value != null) //折扣变化，计算单价和总额
            {
                string strTempZK = Convert.ToString(dgv_Main.CurrentRow.Cells["折扣"].Value);
                if (strTempZK == "")
                    return;

                zk = Convert.ToDecimal(strTempZK);
                // A discount above 2 typed directly into the cell is read as digits after a
                // decimal point. For example, 85 becomes 0.85 and 8.5 becomes 0.85. The flag is
                // cleared so the conversion runs once per input.
                if (zk > 2 && isDGV折扣输入)
                {
                    isDGV折扣输入 = false;
                    strTempZK = "0." + strTempZK.Replace(".", "");
                    zk = Convert.ToDecimal(strTempZK);
                    if (zk == 0)
                    {
                        zk = 1;
                    }
                    dgv_Main.Rows[e.RowIndex].Cells["折扣"].Value = zk;
                }

                YJ = Convert.ToDecimal(dgv_Main.Rows[e.RowIndex].Cells["零售价"].Value);
                zk = Convert.ToDecimal(dgv_Main.Rows[e.RowIndex].Cells["折扣"].Value);
                SL = Convert.ToDecimal(dgv_Main.Rows[e.RowIndex].Cells["数量"].Value);

                // Unit price equals retail price times discount. For example, 100 × 0.85 = 85, and
                // with a quantity of 3 the amount is 255.00. A retail price of zero leaves the
                // price untouched.
                if (YJ != 0)
                {
                    DJ = YJ * zk;
                    dgv_Main.CurrentRow.Cells["售价"].Value = DJ;
                    dgv_Main.Rows[e.RowIndex].Cells["金额"].Value = Math.Round(SL * DJ, 2);
                }
            }

            if (ColumnName == "数量" || ColumnName == "售价")//修改数量或单价计算销售总额
            {
                SL = Convert.ToDecimal(dgv_Main.Rows[e.RowIndex].Cells["数量"].Value);
                DJ = Convert.ToDecimal(dgv_Main.Rows[e.RowIndex].Cells["售价"].Value);

                if (!dgv_Main.CurrentRow.IsNewRow)
                {
                    dgv_Main.Rows[e.RowIndex].Cells["金额"].Value = Math.Round(SL * DJ, 2);
                }
            }

            if (ColumnName == "数量" || ColumnName == "售价" || ColumnName == "折扣")
            {
                // After a unit price edit, the discount is derived back from the new price.
                dgv_Main_CellValidated(e.RowIndex, e.ColumnIndex);
            }
        }

        private void dgv_Main_CellValidated(int RowIndex, int ColumnIndex)
        {
            if (dgv_Main.CurrentRow.IsNewRow)
                return;

            // Only a unit price change recomputes the discount.
            if (dgv_Main.Columns[ColumnIndex].Name != "售价")
                return;

            decimal c1 = Convert.ToDecimal(dgv_Main.Rows[RowIndex].Cells["售价"].Value);
            decimal c2 = Convert.ToDecimal(dgv_Main.Rows[RowIndex].Cells["零售价"].Value);

            decimal TempZK;
            // Discount equals unit price divided by retail price. For example, 85 / 100 = 0.85. A
            // retail price of zero gives a discount of 0 rather than a division error.
            if (c2 == 0)
            {
                TempZK = 0;
            }
            else
            {
                TempZK = c1 / c2;
            }

            // A ratio above 9999, for example from a tiny retail price, is replaced by 1.
            if (TempZK > 9999)//防止出现溢出
            {
                TempZK = 1;
            }

            dgv_Main.Rows[RowIndex].Cells["折扣"].Value = TempZK;
        }
    }
}
