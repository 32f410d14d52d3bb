/*
 * Handles the outbound bill editor's print and delete buttons, recalculates grid rows after cell
 * edits, and maps keyboard shortcuts. Printing and deleting both key off _state_PiaoOut: its State
 * decides whether the bill may still be saved or deleted, and its ID selects the record to print
 * or remove. Cell validation rebuilds the discount, sale price, amount and margin of a row, then
 * passes the listed columns to the two-argument dgv_Main_CellValidated overload. Key handling
 * moves between cells and opens goods selection on Enter.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using Common;
using Frame;

using Parameters;
using RightManage;

namespace Stock
{
    public partial class Frm_OutLib_Edit : Frame.FrmBaseSizeFrame
    {
        private void btn_打印销售单_Click(object sender, EventArgs e)
        {
            // A bill in the 已审核 state skips all checks and the save, and goes straight to
            // printing; any other bill must be saved first so the printout matches the grid.
            if (_state_PiaoOut.State != Enum_State.已审核)
            {
                if (!Pub_Class.user.Can_Print)
                {
                    MessageBox.Show(Pub_Class.W.没有权限打印);
                    return;
                }

                // A grid with one row or none is treated as empty and cannot be printed.
                if (dgv_Main.Rows.Count <= 1)
                {
                    MessageBox.Show(W.记录为空无法打印, Convert.ToString(_oPiaoOut));
                    dgv_Main.Focus();
                    return;
                }

                Write_用户操作(W.打印单据);

                // The save returns an error message, and an empty string means success; any
                // message stops printing.
                string strid = SavePiaoSoldalixData();

                if (strid != "")
                {
                    MessageBox.Show(strid);
                    return;
                }

                // The bill entity is rebuilt from the saved record, keyed by the table name joined
                // with the current ID.
                _oPiaoOut = (o_Piao_Out)P_表_单据生成实体(W.销售出库单表名 + _state_PiaoOut.ID.ToString());

                if (_oPiaoOut == null)
                {
                    MessageBox.Show( Pub_Class.W.无单无法打印,
                            W.提示, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }

            // Unsaved bills keep an ID below 1 and are never sent to the printer.
            if (_state_PiaoOut.ID >= 1)
            {
                打印Ds.P_打印出库单(_state_PiaoOut.ID, _strOutLibType);
            }
        }

        private void btn_删除单据_Click(object sender, EventArgs e)
        {
            // Only bills that are not yet approved can be deleted.
            if (_state_PiaoOut.State == Enum_State.已审核)
            {
                MessageBox.Show(W.销售模式只有新单才能删除, W.提示, MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);
                return;
            }

            if (MessageBox.Show(W.是否确定删除, W.删除确认, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            { return; }

            Write_用户操作(Pub_Class.W.删除单据);

            // An ID of 0 means the bill was never stored, so nothing is removed from storage and
            // only the window is reset.
            if (_state_PiaoOut.ID != 0)
            {
                int id = _state_PiaoOut.ID;
                string str = str_删除出库单(id.ToString());

                if (str != "")
                {
                    MessageBox.Show(str, W.提示, MessageBoxButtons.OK,
                            MessageBoxIcon.Hand);
                    return;
                }
            }

            // The window and the bill state are reset before closing, so the form does not keep
            // the deleted ID.
            do_加载_上_窗口恢复默认状态();
            _state_PiaoOut.Reset();

            _is_直接新单_关闭动画 = true;
            Close();
        }

        #region dgv 事件

        private void dgv_Main_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_Main.Rows.Count < 1)
                return;

            if (dgv_Main.CurrentRow == null)
                return;

            // Approved bills are read-only, so their cells trigger no recalculation.
            if (_oPiaoOut != null && _oPiaoOut.ispost == W.已审核标志)
                return;

            string colName = dgv_Main.Columns[e.ColumnIndex].Name;
            DataGridViewRow row = dgv_Main.Rows[e.RowIndex];

            #region   值转换 -值矫正

            if (colName == "Column_Zhekou"
                && !dgv_Main.CurrentRow.IsNewRow
                && row.Cells["Column_Goods_ID"].Value != null)
            {
                // Rows whose 不打折 column holds 1 keep their discount and prices unchanged.
                if (Convert.ToInt32(row.Cells[W.列名_不打折].Value) == 1)
                { return; }

                string zhekou = Convert.ToString(dgv_Main.CurrentRow.Cells["Column_Zhekou"].Value);

                if (zhekou == "")
                { return; }

                // A value of 2 or more entered while isDGV折扣输入 is set is rewritten once: W.折扣前缀 is
                // put in front and W.折扣去除符 is removed. The flag is cleared so the same entry is
                // not rewritten again, and a result of 0 or less falls back to 1.
                if (Convert.ToDecimal(zhekou) >= 2 && isDGV折扣输入)
                {
                    isDGV折扣输入 = false;
                    zhekou = W.折扣前缀 + zhekou.Replace(W.折扣去除符, "");

                    decimal dZhekou = Convert.ToDecimal(zhekou);
                    if (dZhekou <= 0)
                    {
                        dZhekou = 1;
                    }
                    row.Cells["Column_Zhekou"].Value = dZhekou;
                }

                decimal price = Convert.ToDecimal(row.Cells["Column_Price_Nozhekou"].Value);
                decimal number = Convert.ToDecimal(row.Cells["Column_XSNumber"].Value);
                decimal zk = Convert.ToDecimal(row.Cells["Column_Zhekou"].Value);
                decimal cost = Convert.ToDecimal(row.Cells[W.列名_成本].Value);

                // Prices are only recalculated when the undiscounted price is positive. For
                // example, price 10, discount 0.85, quantity 3 and cost 20 give a sale price of
                // 8.5, an amount of 25.5 and a margin of 5.5.
                if (price > 0)
                {
                    decimal zhekouPrice = Math.Round(price * zk, 4);

                    dgv_Main.CurrentRow.Cells["Column_XSPrice"].Value = zhekouPrice;
                    dgv_Main.CurrentRow.Cells[W.列名_金额].Value = Math.Round(zhekouPrice * number, 2);
                    dgv_Main.CurrentRow.Cells[W.列名_毛利].Value = Math.Round(zhekouPrice * number - cost, 2);
                }
            }

            if (colName == "Column_XSNumber"
                || colName == W.列名_单价
                || colName == "Column_XSPrice"
                || colName == "Column_Zhekou")
            {
                dgv_Main_CellValidated(e.RowIndex, e.ColumnIndex);
            }

            #endregion
        }

        #endregion

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F8)
            {
                btn_新单.PerformClick();
                return true;
            }
            else if (keyData == Keys.F9)
            {
                btn_调单.PerformClick();
                return true;
            }
            else if (keyData == Keys.Left)
            {
                // Left and Right move between cells only while the grid is editing or focused;
                // otherwise they go to the base handling.
                if (dgv_Main.IsCurrentCellInEditMode || dgv_Main.Focused)
                { dgv_切换单元格(dgv_Main, -1, false); return true; }
            }
            else if (keyData == Keys.Right)
            {
                if (dgv_Main.IsCurrentCellInEditMode || dgv_Main.Focused)
                { 
                    dgv_切换单元格(dgv_Main, 1, false); 
                    return true;
                }
            }
            else if (keyData == Keys.Escape)
            {
                // Escape is swallowed while a cell is in edit mode, so the edit stays open.
                if (dgv_Main.IsCurrentCellInEditMode)
                    return true;
            }
            else if (keyData == Keys.Enter)
            {
                if (dgv_Main.CurrentCell != null
                    && (dgv_Main.IsCurrentCellInEditMode || dgv_Main.Focused))
                {
                    // Enter on the goods column starts goods selection with the trimmed cell text,
                    // using the 销售出库 selection mode; on any other column it moves to the next
                    // cell.
                    if (dgv_Main.CurrentCell.OwningColumn.Name == W.列名_商品)
                    {
                        Frame.global_Set.type_商品选择模式 = Type_商品选择方式.销售出库.ToString();
                        SelectGoods(Convert.ToString(dgv_Main.CurrentCell.Value).Trim());
                        return true;
                    }

                    dgv_切换单元格(dgv_Main, 1, true);
                    return true;
                }
            }
            // Unhandled keys go on to the base handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 打开查询订单未采购商品统计窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_查看订单未采购商品_Click(object sender, EventArgs e)
        {
            FrmD_销售订单无批次的单品 f = new FrmD_销售订单无批次的单品();
            // The bill's row ID is passed to the dialog as a string, and the dialog opens modally.
            f._str_订单票ID = _oPiaoOut.S_Piao_Out_RowID+"";
            f.ShowDialog();
        }
    }
}
