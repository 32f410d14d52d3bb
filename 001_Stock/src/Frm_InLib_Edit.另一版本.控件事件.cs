/*
 * Handles the mouse and focus events that swap the read-only boxes on a stock slip form for hidden
 * editors: a warehouse combo box, a supplier button, a remarks combo box and a slip-number text
 * box. Edited text is copied back to the visible box, and editors are shown only when the window
 * is not in view mode. On closing, the form checks the grid rows, then saves the slip, asks before
 * dropping it, or deletes incomplete rows and saves. It cancels the close when saving fails or the
 * user declines.
 */
using Common;
using DataQuery;
using Frame;
using Parameters;
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace Stock
{
    /// <summary>
    /// 订货单、出货单应该不一样。不要公用一个窗体了。不过比较容易。Frm_OutDriLib_Edit为 出货单窗体
    /// </summary>
    public partial class Frm_InLib_Edit : FrmBaseSizeFrame
    {
        private void txt_仓库_MouseEnter(object sender, EventArgs e)
        {
            if (_WindowState != Enum_WindowState.查看窗口)
                cb_仓库.Visible = true; ;
        }
        private void cb_仓库_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Once the grid holds a real row (RowCount counts the new-row placeholder, so more
            // than 1), the form has finished loading and the slip is not the out-library type, a
            // new selection is reverted to the current warehouse. This stops the warehouse from
            // changing under lines already entered.
            if (dgv_Main.RowCount > 1 && _PiaoType != TableStock_OutLibSoldalix.ShowType
                && cb_仓库.Text != txt_仓库.Text && _Is_InitOk)
            {
                cb_仓库.Text = txt_仓库.Text;
            }

            // Runs in every case, so the text box always ends up showing whatever the combo box
            // holds after the possible revert above.
            txt_仓库.Text = cb_仓库.Text;
        }
        void cb_仓库_MouseLeave(object sender, EventArgs e)
        {
            // The combo box stays visible while it has focus, so the user can keep typing after
            // the pointer moves away.
            if (cb_仓库.Focused == false)
            {
                cb_仓库.Visible = false;
                txt_仓库.Text = cb_仓库.Text;
            }
        }



        void txt_供应商IME_MouseEnter(object sender, EventArgs e)
        {
            if (_WindowState != Enum_WindowState.查看窗口)
                btn_供应商.Visible = true;
        }

        private void txt_供应商_MouseEnter(object sender, EventArgs e)
        {
            if (_WindowState != Enum_WindowState.查看窗口)
                btn_供应商.Visible = true;

            // Records the supplier text box in the balloon tip's Tag, so the tip has a reference
            // to the box it belongs to.
            balloonTip_供应商.Tag = txt_供应商;
        }

        private void panel_PicTop_MouseLeave(object sender, EventArgs e)
        {
            btn_供应商.Visible = false;

        }
        void cb_备注_MouseLeave(object sender, EventArgs e)
        {
            if (cb_备注.Focused == false)
            {
                cb_备注.Visible = false;
                txt_备注.Text = cb_备注.Text;
            }
        }
        private void lb_备注_MouseEnter(object sender, EventArgs e)
        {
            if (_WindowState != Enum_WindowState.查看窗口)
                cb_备注.Visible = true;
        }
        private void cb_备注_Leave(object sender, EventArgs e)
        {
            cb_备注.Visible = false;
            txt_备注.Text = cb_备注.Text;
        }

        private void cb_备注_TextChanged(object sender, EventArgs e)
        {
            // Keeps the visible remarks box in step with every keystroke, not only when the editor
            // hides.
            txt_备注.Text = cb_备注.Text;
        }
        private void txt_单据号_MouseLeave(object sender, EventArgs e)
        {
            if (txt_单据号.Focused == false)
            {
                txt_单据号.Visible = false;
                System.Threading.Thread.Sleep(70);
            }
        }

        private void lb_单据号_MouseEnter(object sender, EventArgs e)
        {
            if (_WindowState != Enum_WindowState.查看窗口)
                txt_单据号.Visible = true;
        }

        private void txt_单据号_TextChanged(object sender, EventArgs e)
        {
            // The label mirrors the text box, so the slip number stays visible after the box is
            // hidden.
            lb_单据号.Text = txt_单据号.Text;
        }

        private void txt_单据号_Leave(object sender, EventArgs e)
        {
            txt_单据号.Visible = false;
        }

        //挂单处理--两张票据界面的UI会不一样，两个函数有重复，但太难把两张票据的界面，统一起来操作。会费事的。
        //关闭时，检查订单，是空白就删除，不是空白询问是否挂单
        private void Frm_InLib_Edit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When loading the slip failed, the form closes without checking or saving anything.
            if (_Is加载票时发生异常)
                return;
            // A false result keeps the form open.
            if (Do_挂单() == false)
                e.Cancel = true;
        }
        bool Do_挂单()
        {
            // Closing is allowed without checks when there is no slip, the slip is not the sell
            // type, the window is view-only, or the slip was deleted.
            if (_oPiaoIn == null)
                return true;
            if (_oPiaoIn.PiaoSoldalixType != TableSellSoldalix.PiaoType)
            {
                return true;
            }
            if (_WindowState == Enum_WindowState.查看窗口 || _isDel)
                return true;
            // Commits a pending cell edit, so the check below sees the value the user has just
            // typed.
            if (dgv_Main.IsCurrentCellInEditMode)
            {
                dgv_Main.EndEdit();
            }
            // The check returns "" when all rows are complete, "没有一张有效帐" when no row is valid, and
            // otherwise Enum_StrInfo.前单据号无效. Each result takes its own branch below.
            string check_dgv帐结果 = check_SoldalixInfo();
            if (check_dgv帐结果 == "")
            {

                string status = SavePiaoSoldalixData();

                if (status != "")
                {
                    MessageBox.Show(status);
                    return false;
                }
            }
            else if (check_dgv帐结果 == "没有一张有效帐")
            {
                // In edit mode an empty grid closes silently. Otherwise OK clears _oPiaoIn and
                // closes without saving, and any other answer keeps the form open.
                if (_WindowState == Enum_WindowState.编辑窗口)
                    return true;

                Common.FrmD_提示选择 d_提示删除 = new Common.FrmD_提示选择();
                d_提示删除._strInfo = Enum_StrInfo.前单据号无效票据无效;

                if (d_提示删除.ShowDialog() != DialogResult.OK)
                    return false;
                else
                {
                    _oPiaoIn = null;

                    return true;
                }
            }
            else if (check_dgv帐结果 == Enum_StrInfo.前单据号无效)
            {
                Common.FrmD_提示选择 d_提示删除 = new Common.FrmD_提示选择();
                d_提示删除._strInfo = Enum_StrInfo.前单据号无效是否保存;

                if (d_提示删除.ShowDialog() != DialogResult.OK)
                    return false;
                else
                {
                    // After confirmation, incomplete rows are removed before saving, so only
                    // complete rows are stored.
                    DeleteDgvErrorRows();
                    string status = SavePiaoSoldalixData();
                    if (status != "")
                    {
                        MessageBox.Show(status);
                        return false;
                    }
                }
            }
            return true;

        }

        private void Frm_InLib_Edit_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Also hides the parent container when there is one.
            dgvToolButton_表格设置.Hide();
            if (this.Parent != null)
                Parent.Visible = false;


        }
        /// <summary>
        /// //验证帐，返回错误信息
        /// </summary>
        private string check_SoldalixInfo()
        {
            // A row is valid when it has a name, a unit price and a quantity; an in-library slip
            // may use a weight instead of the quantity. For example, two complete rows and one
            // without a price give 1 and 2, so the method returns 前单据号无效. A grid with only the new
            // row gives 0 and 0, which returns "没有一张有效帐".
            int num票名未填写 = 0, num有效行数 = 0;
            foreach (DataGridViewRow dgvRow in dgv_Main.Rows)
            {
                if (dgvRow.IsNewRow)
                    continue;
                if (getCellText(dgvRow.Cells[TableStock_LibSoldalix.Column_品名]) == "")
                {
                    num票名未填写++;
                    continue;
                }
                if (getCellText(dgvRow.Cells[TableStock_LibSoldalix.Column_单价]) == "")
                {
                    num票名未填写++;
                    continue;
                }
                if (getCellText(dgvRow.Cells[TableStock_LibSoldalix.Column_数量]) != "")
                {
                    num有效行数++;
                    continue;
                }
                if (_PiaoType == TableStock_InLibSoldalix.ShowType
                    && getCellText(dgvRow.Cells[TableStock_LibSoldalix.Column_重量]) != "")
                    num有效行数++;
                else
                    num票名未填写++;
            }
            if (num票名未填写 == 0 && num有效行数 > 0)
                return "";
            if (num有效行数 == 0)
                return "没有一张有效帐";
            return Enum_StrInfo.前单据号无效;
        }



        #region 对dgv处理
        /// <summary>
        /// 删除品名、数量（入库单可为重量）、单价有空白的行
        /// </summary>
        private void DeleteDgvErrorRows()
        {
            // Walks backwards, so removing a row does not shift the indices of rows still to be
            // visited.
            for (int i = dgv_Main.RowCount - 1; i >= 0; i--)
            {
                DataGridViewRow dgvRow = dgv_Main.Rows[i];
                if (dgvRow.IsNewRow)
                    continue;
                // Only rows with a name, a unit price and a quantity (or, for the in-library type, a
                // weight) are kept.
                if (getCellText(dgvRow.Cells[TableStock_LibSoldalix.Column_品名]) != ""
                    && (getCellText(dgvRow.Cells[TableStock_LibSoldalix.Column_数量]) != ""
                        || (_PiaoType == TableStock_InLibSoldalix.ShowType
                            && getCellText(dgvRow.Cells[TableStock_LibSoldalix.Column_重量]) != ""))
                    && getCellText(dgvRow.Cells[TableStock_LibSoldalix.Column_单价]) != "")
                    continue;

                // Only removed rows that have a name are recorded in deleted_帐; rows with an empty
                // name are removed without a record.
                if (getCellText(dgvRow.Cells[TableStock_LibSoldalix.Column_品名]) != "")
                    deleted_帐.Add(getCellText(dgvRow.Cells[TableStock_LibSoldalix.Column_品名]));

                dgv_Main.Rows.Remove(dgvRow);
            }
        }


        #endregion
    }
}
