/*
 * Event handlers for the stock receipt edit form: they limit key input in the line grid, decide on
 * closing whether to save, prompt or delete the receipt, and handle the date and remark pickers. A
 * recycle bin holds grid rows deleted before they were saved, and the IDs of saved lines that are
 * removed are kept in deleted_帐. The closing logic relies on check_SoldalixInfo returning "保存",
 * "提示保存" or "删除". When it prompts, incomplete grid rows are removed before SaveNowPiao runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using Finance;
using Frame;
using Common;
using Parameters;
using DataQuery;
using RightManage;

namespace Stock
{
    public partial class Frm_ToLib_Edit : Frame.FrmBaseSizeFrame
    {
        #region tb_KeyPress
        private void tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Without a current cell there is no column to judge, so the key passes unfiltered.
            if (this.dgv_Main.CurrentCell == null)
                return;

            int index = dgv_Main.CurrentCell.ColumnIndex;
            string name = dgv_Main.Columns[index].Name;

            // Only the quantity column is restricted; keys in every other column go through
            // unchanged.
            if (name == _str_数量)
            {
                // Quantity cells accept only decimal input; the 4 is passed to
                // KeyPressOnlyDecimal.
                Frame.CommFun.KeyPress_只允许数字录入(dgv_Main, e, 4);
            }
        }
        #endregion

        /// <summary>
        /// Each guard below leaves the form without saving or prompting: a failed load, no receipt,
        /// a receipt whose version token differs from the current one, the View state, or an earlier
        /// deletion.
        /// </summary>
        private void Frm_ToLib_Edit_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_Is加载票时发生异常)
            {
                return;
            }

            if (_oPiaoTo == null)
            {
                return;
            }

            string str版本_token = str版本_tokenOf(_oPiaoTo);
            if (str版本_token != _str版本号)
            {
                return;
            }

            if (_WindowState == "View")
            {
                return;
            }

            if (_isDel)
            {
                return;
            }

            // A cell still being edited is committed first, so check_SoldalixInfo and SaveNowPiao
            // see its value rather than the old one.
            if (dgv_Main.IsCurrentCellInEditMode)
            {
                dgv_Main.EndEdit(); //确认行编辑
                this.btn_Close.Focus();
            }

            string info = check_SoldalixInfo();

            if (info == "保存")
            {
                // SaveNowPiao returns an empty string on success; any other text is an error to
                // show, and the close is cancelled so the user can correct it.
                string flag = SaveNowPiao();

                if (flag != "")
                {
                    MessageBox.Show(flag);
                    e.Cancel = true;
                }
            }

            if (info == "提示保存")
            {
                FrmD_提示选择 frm = new FrmD_提示选择();
                frm._strInfo = "该单据版本过低，不能修改和删除，原因是该单据已经在红字帐修改的库存调整单上生效，修改或删除该单会造成红字库存调整单错位，请先撤审相应的红字库存调整单，还原库存数据后，再修改此单。";
                frm.ShowDialog();
                // Only OK strips incomplete rows and saves; any other result keeps the form open
                // with nothing saved.
                if (frm.DialogResult == DialogResult.OK)
                {
                    DeleteDgvErrorRows();

                    string flag = SaveNowPiao();

                    if (flag != "")
                    {
                        MessageBox.Show(flag);
                        e.Cancel = true;
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }

            if (info == "删除")
            {
                // A receipt still in the New state has nothing stored to delete, so closing just
                // discards it without asking.
                if (_WindowState == "New")
                {
                    return;
                }

                FrmD_提示选择 frm1 = new FrmD_提示选择();
                frm1._strInfo = "确定删除该单据吗？";
                frm1.ShowDialog();
                if (frm1.DialogResult == DialogResult.OK)
                {
                    int int_调库票ID = _oPiaoTo.调库票ID;
                    // The receipt is deleted by its 调库票ID. _oPiaoTo is cleared afterwards even
                    // when an error message is shown.
                    string msg = Parameters.KuCun.调库管理.DelToLib_PiaoSoldalix(int_调库票ID.ToString());
                    if (msg != "")
                    {
                        MessageBox.Show(msg);
                    }
                    _oPiaoTo = null;
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// 如果单据中存在没有完成登记的帐，把该帐删除
        /// </summary>
        void DeleteDgvErrorRows()
        {
            // The loop runs from the last row down so that removing a row never shifts rows not
            // yet visited. For example, with five rows, removing row 3 leaves rows 0 to 2 at their
            // indexes for the remaining passes.
            for (int i = dgv_Main.Rows.Count - 1; i >= 0; i--)
            {
                DataGridViewRow dr = dgv_Main.Rows[i];

                if (dr.IsNewRow)
                {
                    continue;
                }

                // A row missing any one of unit ratio ID, unit, product or spec counts as
                // incomplete. The first empty cell removes it and skips the rest of the checks.
                if (getCellText(dr.Cells[_str_单位比例ID]) == "")
                {
                    dgv_Main.Rows.Remove(dr);
                    continue;
                }

                if (getCellText(dr.Cells[_str_单位]) == "")
                {
                    dgv_Main.Rows.Remove(dr);
                    continue;
                }

                if (getCellText(dr.Cells[_str_商品]) == "")
                {
                    dgv_Main.Rows.Remove(dr);
                    continue;
                }

                if (getCellText(dr.Cells[_str_规格]) == "")
                {
                    dgv_Main.Rows.Remove(dr);
                    continue;
                }
            }
        }

        private void Frm_ToLib_Edit_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Column widths the user has changed are stored when the form closes.
            dgvToolButton_表格设置.SaveSetting_用户自定义列宽度();

            if (this.Parent != null)
            {
                // If the form is hosted in a parent container, that container is hidden along with
                // it.
                this.Parent.Visible = false;
            }
        }
        #region 日期
        private void dtp_日期_MouseEnter(object sender, EventArgs e)
        {
            // The drop-down button appears only while the mouse is over the picker.
            dtp_日期.ButtonDropDown.Visible = true;
        }
        private void dtp_日期_MouseLeave(object sender, EventArgs e)
        {
            dtp_日期.ButtonDropDown.Visible = false;
        }
        private void dtp_日期_Click(object sender, EventArgs e)
        {
            // The button is hidden and shown again around Select so the picker gets focus with its
            // drop-down button visible.
            dtp_日期.ButtonDropDown.Visible = false;
            dtp_日期.Select();
            dtp_日期.ButtonDropDown.Visible = true;
        }
        #endregion 日期
        #region 备注
        private void lb_备注_MouseEnter(object sender, EventArgs e)
        {
            if (_WindowState == "View")
                return;

            // A receipt whose version token differs from the current one keeps the remark picker
            // hidden, as the View state does.
            if (_oPiaoTo != null && str版本_tokenOf(_oPiaoTo) != _str版本号)
                return;

            this.cb_备注.Visible = true;
        }
        #endregion

        #region
        private void dtp_日期_TextChanged(object sender, EventArgs e)
        {
            // The label shows the date with no leading zeros on month or day.
            this.lb_日期.Text = dtp_日期.Value.ToString("yyyy年M月d日");
        }

        private void txt_备注_TextChanged(object sender, EventArgs e)
        {
            // Any change in the text box is replaced by the remark combo box's current text, so
            // the box always follows the picker.
            this.txt_备注.Text = this.cb_备注.Text;
        }

        private void cb_备注_MouseLeave(object sender, EventArgs e)
        {
            // The picker stays visible while it has focus, so moving the mouse away does not hide
            // it mid-edit.
            if (!this.cb_备注.Focused)
            {
                this.cb_备注.Visible = false;
            }
        }

        private void cb_备注_Leave(object sender, EventArgs e)
        {
            this.cb_备注.Visible = false;
        }
        #endregion

        private void dgv_Main_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Negative indexes mean a header click, which cannot delete anything.
            if (e.RowIndex < 0)
            {
                return;
            }

            if (e.ColumnIndex < 0)
            {
                return;
            }

            if (dgv_Main.Columns[e.ColumnIndex].Name != "删除")
            {
                return;
            }

            // The grid's blank new-row placeholder is never deleted.
            if (dgv_Main.Rows[e.RowIndex].IsNewRow) //如果是默认行, 不予删除
            {
                return;
            }

            // Edits are committed and focus moved off the grid before removal, so no cell is left
            // in edit mode on a row that is about to go.
            dgv_Main.EndEdit();
            btn_Close.Focus();

            // Only rows with an empty 调库帐ID cell (never saved) go to the recycle bin; every other
            // row is removed for good.
            if (getCellText(dgv_Main.Rows[e.RowIndex].Cells["调库帐ID"]) == "")
            {
                // When the first item enters the empty bin, the bin button turns red as a cue.
                if (lst_回收项.Count == 0)
                {
                    btn_回收站.TextColor = Color.FromName("Red");
                    btn_回收站.Text = "回收站";
                }

                lst_回收项.Add(dgv_Main.Rows[e.RowIndex]);

                new ToolTip().Show("已放入回收站", btn_回收站, 0, -20, 1500);
            }

            // Line IDs of removed rows are kept in deleted_帐.
            if (getCellText(dgv_Main.Rows[e.RowIndex].Cells["调库帐ID"]) != "")
            {
                deleted_帐.Add(getCellText(dgv_Main.Rows[e.RowIndex].Cells["调库帐ID"]));
            }

            dgv_Main.Rows.RemoveAt(e.RowIndex);
            // Totals and the product-selection button position depend on the row set, so both are
            // refreshed after every removal.
            set_刷新合计();
            this.ReSet_btn_选择商品_position();
            dgv_Main.Focus();
        }

        private void btn_回收站_Click(object sender, EventArgs e)
        {
            // An empty bin opens no menu.
            if (lst_回收项.Count < 1) { return; }
            contextMenuStrip_回收站.Items.Clear();
            int yi = dgv_Main.Columns[_str_单据yi].Index, ben = dgv_Main.Columns[_str_单据ben].Index;
            foreach (DataGridViewRow dr in lst_回收项)
            {
                // Each menu item is labelled with the row's 单据yi and 单据ben cells joined by " YI ".
                // It carries the row itself in Tag for toolStripMenuItem_Click.
                ToolStripMenuItem toolStripMenuItem1 = new ToolStripMenuItem(dr.Cells[yi].Value.ToString() + " YI " + dr.Cells[ben].Value.ToString());
                toolStripMenuItem1.Tag = dr;
                toolStripMenuItem1.Click += toolStripMenuItem_Click;
                contextMenuStrip_回收站.Items.Add(toolStripMenuItem1);
            }
            // The menu opens from the button's right edge and unfolds upward to the left.
            contextMenuStrip_回收站.Show(btn_回收站, new Point(btn_回收站.Width, 0), ToolStripDropDownDirection.AboveLeft);
        }
    }
}
