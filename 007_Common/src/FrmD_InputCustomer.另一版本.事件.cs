/*
 * Event handlers for the customer entry dialog. They show the discount of the chosen customer
 * type, close the dialog only after a successful Save, and copy the opening amounts into the
 * current amount fields. They also edit the extra name/value rows shown in dgv_Main, and the mode
 * held in _strOperatorType decides where those rows live. In the "Operator_VIP会员" and
 * "Operator_CustomerByInsert" modes the rows stay in ListCustomerAppend in memory. In the other
 * modes each change goes through Service_Crm.Service_Customer, and refresh_Dgv详细信息 reloads the
 * grid for _str顾客ID.
 */
#region

using System;
using System.Windows.Forms;
using Frame;
using Parameters;
using Service;
using Service.BasicData;
using Service.Note;
using Service.Set;

#endregion

namespace Common
{
    /// <summary>
    /// Summary description for FrmD_InputCustomer.
    /// </summary>
    public partial class FrmD_InputCustomer : FrmBaseDialog
    {
        /// <summary>
        /// Nothing is shown when no type is selected. Otherwise f_disct is divided by 100 and
        /// formatted with "P2", a percentage with two decimals.
        /// </summary>
        private void cb_顾客类型_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((cb_顾客类型.SelectedItem == null))
            {
                return;
            }

            o_CustomerType oCustomerType = (o_CustomerType) cb_顾客类型.SelectedItem;
            decimal mdecDiscount = oCustomerType.f_disct/100;
            txt_折扣.Text = (oCustomerType != null) ? (mdecDiscount.ToString("P2")) : "";
        }

        /// <summary>
        /// The dialog stays open when Save fails, so the user can correct the input. Setting
        /// DialogResult ends a form shown with ShowDialog.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (Save() == false)
            {
                return;
            }

            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// A customer whose f_IsInStock is 1 cannot be marked as stopped, because any tick is
        /// undone at once. Unchecking raises this event again, but the box is already false then,
        /// so there is no further change.
        /// </summary>
        private void chk_已停用_CheckedChanged(object sender, EventArgs e)
        {
            if (_oCustomer != null && _oCustomer.f_IsInStock == 1)
                chk_已停用.Checked = false;
        }

        /// <summary>
        /// Every edit of the opening receivable overwrites txt_应收额, so a value typed there by hand
        /// is lost.
        /// </summary>
        private void txt_期初应收额_TextChanged(object sender, EventArgs e)
        {
            txt_应收额.Text = txt_期初应收额.Text;
        }

        private void btn_新增_Click(object sender, EventArgs e)
        {
            // In the in-memory modes the new row is only added to ListCustomerAppend. Setting
            // DataSource to null before rebinding makes the grid rebuild its rows from the changed
            // list.
            if (_strOperatorType.Equals("Operator_VIP会员") || _strOperatorType.Equals("Operator_CustomerByInsert"))
            {
                FrmD_添加名称信息 oFrmInputCustomerAppend = new FrmD_添加名称信息();
                oFrmInputCustomerAppend._OperatType = OperatType.Type_顾客新增详细信息;
                oFrmInputCustomerAppend._is_新增资料 = true;
                if (oFrmInputCustomerAppend.ShowDialog() == DialogResult.OK)
                {
                    ListCustomerAppend.Add(oFrmInputCustomerAppend._oCustomerAppend);
                    dgv_Main.DataSource = null;
                    dgv_Main.DataSource = ListCustomerAppend;
                }
            }
            else
            {
                // In the stored modes the child dialog gets the customer ID and saves the row
                // itself, so this method only reloads the grid.
                FrmD_添加名称信息 oFrmInputCustomerAppend = new FrmD_添加名称信息();
                oFrmInputCustomerAppend._OperatType = OperatType.Type_顾客新增详细信息;
                oFrmInputCustomerAppend._ID_顾客 = _str顾客ID;
                if (oFrmInputCustomerAppend.ShowDialog() == DialogResult.OK)
                {
                    refresh_Dgv详细信息();
                }
            }
        }

        private void btn_修改_Click(object sender, EventArgs e)
        {
            if ((dgv_Main.CurrentRow == null))
            {
                return;
            }

            if (_strOperatorType.Equals("Operator_VIP会员") || _strOperatorType.Equals("Operator_CustomerByInsert"))
            {
                // The grid row index is used as an index into ListCustomerAppend, so this relies
                // on the grid being bound to that list in the same order.
                int currentRowIndex = dgv_Main.CurrentRow.Index;
                FrmD_添加名称信息 oFrmInputCustomerAppend = new FrmD_添加名称信息();
                oFrmInputCustomerAppend._OperatType = OperatType.Type_顾客修改详细信息;
                oFrmInputCustomerAppend._is_新增资料 = true;

                // The child dialog edits a copy built from the grid cells. The list entry changes
                // only when the dialog returns OK.
                o_CustomerAppend oCustomerAppend = new o_CustomerAppend();
                oCustomerAppend.f_ID_Customer = Convert.ToInt32(dgv_Main.CurrentRow.Cells["f_ID_Customer"].Value);
                oCustomerAppend.f_Name = dgv_Main.CurrentRow.Cells["f_Name"].Value.ToString();
                oCustomerAppend.f_Value = dgv_Main.CurrentRow.Cells["f_Value"].Value.ToString();
                oFrmInputCustomerAppend._oCustomerAppend = oCustomerAppend;

                if (oFrmInputCustomerAppend.ShowDialog() == DialogResult.OK)
                {
                    ListCustomerAppend[currentRowIndex].f_Name = oFrmInputCustomerAppend._oCustomerAppend.f_Name;
                    ListCustomerAppend[currentRowIndex].f_Value = oFrmInputCustomerAppend._oCustomerAppend.f_Value;
                    dgv_Main.DataSource = null;
                    dgv_Main.DataSource = ListCustomerAppend;
                }
            }
            else
            {
                // In the stored modes the record is fetched again by the row's f_ID cell instead
                // of being rebuilt from the grid.
                FrmD_添加名称信息 oFrmInputCustomerAppend = new FrmD_添加名称信息();
                oFrmInputCustomerAppend._OperatType = OperatType.Type_顾客修改详细信息;
                oFrmInputCustomerAppend._ID_顾客 = _str顾客ID;
                oFrmInputCustomerAppend._oCustomerAppend = (o_CustomerAppend) Service_Crm.Service_Customer.GetCustomerAppend(dgv_Main.CurrentRow.Cells["f_ID"].Value.ToString());
                if (oFrmInputCustomerAppend.ShowDialog() == DialogResult.OK)
                {
                    refresh_Dgv详细信息();
                }
            }
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }

            if (_strOperatorType.Equals("Operator_VIP会员") || _strOperatorType.Equals("Operator_CustomerByInsert"))
            {
                if (DialogResult.OK != MessageBox.Show("确认删除当前选中的附加信息吗?", "提示", MessageBoxButtons.OKCancel))
                {
                    return;
                }

                // The row is removed by its grid index, which relies on the same grid-to-list
                // order as the edit handler.
                int currentRowIndex = dgv_Main.CurrentRow.Index;
                ListCustomerAppend.RemoveAt(currentRowIndex);
                dgv_Main.DataSource = null;
                dgv_Main.DataSource = ListCustomerAppend;
            }
            else
            {
                if (DialogResult.OK != MessageBox.Show("确认删除当前选中的附加信息吗?", "提示", MessageBoxButtons.OKCancel))
                {
                    return;
                }

                // The stored row is deleted by its f_ID, and the grid is then reloaded from the
                // service.
                Service_Crm.Service_Customer.DeleteCustomerAppend(dgv_Main.CurrentRow.Cells["f_ID"].Value.ToString());
                refresh_Dgv详细信息();
            }
        }

        private void refresh_Dgv详细信息()
        {
            // The ID is placed in a quoted filter, so single quotes are doubled and a null ID
            // becomes an empty string. For example, the ID O'Neil gives the filter
            // f_ID_Customer='O''Neil'.
            string strCustomerID = (_str顾客ID ?? "").Replace("'", "''");
            os_CustomerAppend obj = (os_CustomerAppend) Service_Crm.Service_Customer.GetListCustomerAppend("f_ID_Customer='" + strCustomerID + "'");

            // A null result or an empty array clears the grid, so rows from an earlier load do not
            // stay visible.
            if (obj == null)
            {
                dgv_Main.DataSource = null;
                return;
            }

            if (obj.objs == null || obj.objs.Length <= 0)
            {
                dgv_Main.DataSource = null;
                return;
            }

            dgv_Main.DataSource = obj.objs;
        }

        private void FrmD_InputCustomer_Shown(object sender, EventArgs e)
        {
            // Focus goes to the customer name box once the form is first shown.
            MyControl.SetFormatFocus(txt_顾客名称);
            MyControl.SelectControl(txt_顾客名称);
        }

        /// <summary>
        /// 设置附加信息
        /// </summary>
        private void set_附加信息()
        {
            // Stored rows are loaded only in the update and personal-profile modes. In other modes
            // the grid is left as it is.
            if (_strOperatorType != "Operator_CustomerByUpdate" && _strOperatorType != "Operator_个人资料")
            {
                return;
            }

            refresh_Dgv详细信息();
        }

        private void btn_顾客类型_Click(object sender, EventArgs e)
        {
            // Without the edit right for customer types, the type editor is never opened.
            if (_IsHave_顾客类型编辑权 == false)
            {
                Common.MyMessageBox.ShowWarning("用户无权修改顾客类型！");
                return;
            }

            Frm_CustomerType oFrm_CustomerType = new Frm_CustomerType();
            oFrm_CustomerType.ShowDialog();

            // The combo text is read before the selection is cleared and is then written back, so
            // the same type name stays shown after the editor closes.
            string strFmentType = (string) cb_顾客类型.Text;
            cb_顾客类型.SelectedText = "";
            cb_顾客类型.Text = strFmentType;
        }

        private void btn_分类_Click(object sender, EventArgs e)
        {
            FrmD_SelectCustomerTree oFrmSelectCustomerTree = new FrmD_SelectCustomerTree();
            oFrmSelectCustomerTree._CheckBoxes = false;
            // Cancelling the tree selection leaves both _CustomerTreeNumber and the category text
            // unchanged.
            if (oFrmSelectCustomerTree.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            Parameters.o_CustomerTree oCustomerTree = oFrmSelectCustomerTree._oCustomerTree;
            // The node number is kept for saving, and its name is shown in txt_分类 and also stored
            // in _CustomerTreeText.
            this._CustomerTreeNumber = (string) (oCustomerTree.f_Number);
            txt_分类.Text = this._CustomerTreeText = (string)oCustomerTree.f_Name;
        }

        private void btn_生成拼音码_Click(object sender, EventArgs e)
        {
            string strChina;
            strChina = (string)txt_顾客名称.Text;
            // The spell code is rebuilt from the current name text and replaces whatever is in
            // txt_拼音码.
            txt_拼音码.Text = ChineseToPY.GetSpellCode(strChina); //顾客名字
        }

        /// <summary>
        /// Each pair of rows is compared once, with the inner index always above the outer one, by
        /// f_Name. Only the first duplicate pair is reported, with 1-based row numbers: matching
        /// names at indexes 0 and 2 give "第 1 和 第 3 行的附加信息 名称重复！". With fewer than two rows the
        /// method returns false. The loop bounds come from dgv_Main.RowCount while the names come
        /// from ListCustomerAppend, so the grid and the list must have the same length.
        /// </summary>
        private bool is_附加信息重复()
        {
            int rowIndex = 0;
            int otherRowIndex = 0;
            string[] column;

            for (rowIndex = 0; rowIndex < dgv_Main.RowCount; rowIndex++)
            {
                for (otherRowIndex = rowIndex + 1; otherRowIndex < dgv_Main.RowCount; otherRowIndex++)
                {
                    if (((o_CustomerAppend)ListCustomerAppend[rowIndex]).f_Name ==
                            ((o_CustomerAppend)ListCustomerAppend[otherRowIndex]).f_Name)
                    {
                        column = new string[5];
                        column[0] = "第 ";
                        column[1] = (rowIndex + 1).ToString();
                        column[2] = " 和 第 ";
                        column[3] = (otherRowIndex + 1).ToString();
                        column[4] = " 行的附加信息 名称重复！";
                        MessageBox.Show(String.Concat(column), "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return true;
                    }
                }
            }
            return false;
        }

        private void cb_默认业务员_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void dtp_生日_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the birthday picker moves focus to the customer type combo.
            if (e.KeyCode == Keys.Return)
            {
                MyControl.SelectControl(cb_顾客类型);
            }
        }

        private void dtp_开户日期_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the opening date picker moves focus to the contact field.
            if (e.KeyCode == Keys.Return)
            {
                MyControl.SelectControl(txt_联系人);
            }
        }

        private void txt_期初应收额_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the opening receivable field moves focus to the OK button, the last stop in
            // this chain.
            if (e.KeyCode == Keys.Return)
            {
                MyControl.SelectControl(btn_Ok);
            }
        }

        private void txt_期初预收额_TextChanged(object sender, EventArgs e)
        {
            // The opening prepaid amount is copied into txt_预收款 on every edit, like the receivable
            // amount above.
            txt_预收款.Text = txt_期初预收额.Text;
        }
    }
}
