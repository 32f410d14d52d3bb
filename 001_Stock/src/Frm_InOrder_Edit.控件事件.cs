/*
 * Drives the order-editing form's on-screen behaviour and its close-time saving. When the form is
 * not in the "只读" state, hovering reveals overlay editors for warehouse, remark, document number
 * and supplier, and their text is copied back into the display controls. Changing the warehouse
 * saves the grid lines and reloads them for the same order ID. On closing, check_SoldalixInfo
 * sorts the rows into three outcomes, which decide whether the form saves, drops incomplete rows,
 * offers to delete the whole order, or stays open. All handlers share the _WindowState string and
 * the loaded _oPiaoInOrder.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;
using DataQuery; 

namespace Stock
{
    public partial class Frm_InOrder_Edit : FrmBaseSizeFrame
    {
        #region 控件事件

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_仓库_MouseEnter(object sender, EventArgs e)
        {
            // The combo is shown over the text box unless the form is read-only; if a mouse button
            // is already held on entry and the combo is disabled, it is hidden again.
            if (this._WindowState != "只读")
            {
                this.cb_仓库.Visible = true;
            }
            if (Control.MouseButtons == MouseButtons.None)
                return;
            if (!cb_仓库.Enabled)
            {
                this.cb_仓库.Visible = false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cb_仓库_SelectedIndexChanged(object sender, EventArgs e)
        {
            txt_仓库.Text = cb_仓库.Text;

            // A count of one is treated as an empty grid, since the new-row placeholder is the
            // only row left; there is nothing to save or reload.
            if (dgv_Main.Rows.Count - 1 == 0)
                return;

            if (_WindowState == "只读")
                return;

            // The current lines are saved before the reload so edits are not lost; on a save error
            // the message is shown and the grid is left untouched, and only after a successful
            // save does the state become "修改" and the rows get re-read by order ID.
            string reString = SavePiaoSoldalixData();
            if (reString != "")
            {
                MessageBox.Show(reString);
                dgv_Main.Focus();
                return;
            }
            _WindowState = "修改";
            dgv_Main.Rows.Clear();
            Read_Soldalix_To_Dgv(_oPiaoInOrder.订单票ID);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cb_仓库_MouseLeave(object sender, EventArgs e)
        {
            // The combo stays visible while it has focus, so the user can keep typing or open its
            // list after the pointer leaves; the text is copied across either way.
            if (!cb_仓库.Focused)
                cb_仓库.Visible = false;
            txt_仓库.Text = cb_仓库.Text;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_供应商IME_MouseEnter(object sender, EventArgs e)
        {
            if (this._WindowState != "只读")
            {
                this.btn_供应商.Visible = true;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_供应商_MouseEnter(object sender, EventArgs e)
        {
            this.balloonTip_供应商.ShowBalloon(this.txt_供应商);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void panel_PicTop_MouseLeave(object sender, EventArgs e)
        {
            this.btn_供应商.Visible = false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cb_备注_MouseLeave(object sender, EventArgs e)
        {
            // The same focus rule as the warehouse combo applies: a focused remark box stays open
            // and its text is copied only when it closes here.
            if (cb_备注.Focused)
                return;
            this.cb_备注.Visible = false;
            this.txt_备注.Text = this.cb_备注.Text;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lb_备注_MouseEnter(object sender, EventArgs e)
        {
            if (this._WindowState != "只读")
            {
                this.cb_备注.Visible = true;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cb_备注_Leave(object sender, EventArgs e)
        {
            this.cb_备注.Visible = false;
            this.txt_备注.Text = this.cb_备注.Text;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cb_备注_TextChanged(object sender, EventArgs e)
        {
            this.txt_备注.Text = this.cb_备注.Text;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_单据号_Leave(object sender, EventArgs e)
        {
            this.txt_单据号.Visible = false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_单据号_MouseLeave(object sender, EventArgs e)
        {
            if (this.txt_单据号.Focused)
                return;
            this.txt_单据号.Visible = false;
            System.Threading.Thread.Sleep(70);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lb_单据号_MouseEnter(object sender, EventArgs e)
        {
            if (this._WindowState != "只读")
            {
                this.txt_单据号.Visible = true;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_单据号_TextChanged(object sender, EventArgs e)
        {
            // Every edit in the overlay box is mirrored straight into the label, so the label
            // always shows the current document number.
            this.lb_单据号.Text = this.txt_单据号.Text;
        }
        #endregion
        #region 主体方法
   
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Frm_InLib_Edit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Each guard lets the form close with no save: no order loaded, a load failure, a
            // status other than "草稿", read-only mode, or an order already deleted.
            if (_oPiaoInOrder == null)
                return;
            if (_Is加载票时发生异常)
                return;
            if (_oPiaoInOrder.状态 != "草稿")
                return;
            if (_WindowState == "只读")
                return;
            if (_isDel)
                return;

            // A pending cell edit is committed first so the value being typed is counted by the
            // checks below.
            if (dgv_Main.IsCurrentCellInEditMode)
            {
                dgv_Main.EndEdit();
                this.btn_Close.Focus();
            }
            DeleteNullRows();
            // With "完整" the form saves at once, and a failed save keeps the form open.
            string msg1 = check_SoldalixInfo();
            if (msg1 == "完整")
            {
                string reString = SavePiaoSoldalixData();
                if (reString != "")
                {
                    MessageBox.Show(reString);
                    e.Cancel = true;
                }
            }
            if (msg1 == "存在不完整的行")
            {
                // Choosing OK drops the incomplete rows and saves the rest; any other answer
                // cancels closing.
                FrmD_提示选择 fr = new FrmD_提示选择();
                fr._strInfo = "是否保存数据？";
                fr.ShowDialog();
                if (fr.DialogResult == DialogResult.OK)
                {
                    DeleteDgvErrorRows();
                    string reString = SavePiaoSoldalixData();
                    if (reString != "")
                    {
                        MessageBox.Show(reString);
                        e.Cancel = true;
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
            if (msg1 == "没有完整的行")
            {
                // An order being modified closes without a prompt here; only an order that was
                // never saved past this point is offered for deletion.
                if (_WindowState == "修改")
                    return;

                FrmD_提示选择 frDel = new FrmD_提示选择();
                frDel._strInfo = "是否删除此单据？";
                frDel.ShowDialog();
                if (frDel.DialogResult != DialogResult.OK)
                {
                    e.Cancel = true;
                    return;
                }
                int reValue = _oPiaoInOrder.订单票ID;
                // A failed delete is reported, but closing still goes ahead and the order
                // reference is cleared.
                string reString = Parameters.CaiGou.采购订单.Delete_采购订单(reValue.ToString());
                if (reString != "")
                {
                    MessageBox.Show(reString);
                }
                _oPiaoInOrder = null;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Frm_InLib_Edit_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.dgvToolButton_表格设置.Dispose();

            // Hides the hosting container along with the form, so the order list takes over again.
            if (this.Parent != null)
            {
                // Hiding the parent only applies when the form is hosted in another control.
                this.Parent.Visible = false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string check_SoldalixInfo()
        {
            // The else-if chain counts each row once, by the first empty cell among 数量, 进价 and 金额.
            // For example, one full row and one row missing 进价 gives 1 complete and 1 incomplete,
            // so the result is "存在不完整的行". An empty grid, or one with only incomplete rows, gives
            // "没有完整的行".
            int i不完整行 = 0;
            int i完整行 = 0;
            foreach (DataGridViewRow dataGridViewRow1 in this.dgv_Main.Rows)
            {
                if (dataGridViewRow1.IsNewRow)
                    continue;
                if (this.getCellText(dataGridViewRow1.Cells["数量"]) == "")
                    i不完整行++;
                else if (this.getCellText(dataGridViewRow1.Cells["进价"]) == "")
                    i不完整行++;
                else if (this.getCellText(dataGridViewRow1.Cells["金额"]) == "")
                    i不完整行++;
                else
                    i完整行++;
            }
            if (i不完整行 == 0 && i完整行 > 0)
                return "完整";
            if (i完整行 != 0)
                return "存在不完整的行";
            return "没有完整的行";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DeleteDgvErrorRows()
        {
            int int1;
            // The loop runs from the last row down, so removing a row does not shift the indexes
            // still to be visited.
            for (int1 = this.dgv_Main.Rows.Count - 1; int1 >= 0; int1--)
            {
                DataGridViewRow dataGridViewRow1 = this.dgv_Main.Rows[int1];
                if (dataGridViewRow1.IsNewRow)
                    continue;
                // Uses the same three cells as check_SoldalixInfo, so after this pass every remaining
                // row counts as complete.
                if (this.getCellText(dataGridViewRow1.Cells["数量"]) == ""
                    || this.getCellText(dataGridViewRow1.Cells["金额"]) == ""
                    || this.getCellText(dataGridViewRow1.Cells["进价"]) == "")
                {
                    this.dgv_Main.Rows.Remove(dataGridViewRow1);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string check_PiaoInfo()
        {
            string text = "";
            // Messages are appended with no separator, and an empty result means the header is
            // valid. The supplier fails if the object is missing, the box is empty, or the ID is
            // below 1.
            if (this._oSupplier == null || this.txt_供应商.Text == "" || this._oSupplier.供应商ID < 1)
                text = text + "没有保存供应商信息";
            if (this.txt_经办人.Text == "")
                text = text + "经办人不能为空";
            return text;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgv_Main_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
           
            // The mouse-up event is passed unchanged to the shared row-deletion routine.
            dgv_Main_DeleteRowForMouse(sender, e);
           
        }
        #endregion

    }
}
