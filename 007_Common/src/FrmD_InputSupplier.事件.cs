/*
 * Event handlers for a supplier input dialog: deleting rows from its detail grid, focusing the
 * name box when shown, building a pinyin short code, checking for duplicate detail entries, and
 * copying the opening prepayment. Deletion depends on the mode held in _strOperatorType. New and
 * copy-new modes edit the in-memory ListSupplierAppend that feeds dgv_Main. Other modes delete
 * through biz_SupplierAppend and then reload the grid.
 */
using Frame;
using System;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    public partial class FrmD_InputSupplier : FrmBaseDialog
    {
        private void btn_删除_Click(object sender, EventArgs e)
        {
            int Rowindex;
            // Nothing happens when no row is selected.
            if (dgv_Main.CurrentRow != null)
            {
                // When adding (or copy-adding) the entry is removed only from the in-memory list; other
                // modes go through refresh_Dgv详细信息 instead.
                switch (_strOperatorType)
                {
                    case Enum_OperatType.OperatType_New:
                    case Enum_OperatType.OperatType_Copy_New:
                        if (MessageBox.Show("你确定要删除该条记录吗？", "提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            // The grid row index is used as the list index, which relies on
                            // ListSupplierAppend being the grid's data source in the same order.
                            Rowindex = dgv_Main.CurrentRow.Index;
                            ListSupplierAppend.RemoveAt(Rowindex);
                            // Clearing DataSource before assigning the same list makes the grid
                            // bind again, so the removed row disappears from view.
                            dgv_Main.DataSource = null;
                            dgv_Main.DataSource = ListSupplierAppend;
                        }
                        else
                        {
                            return;
                        }
                        break;
                    default:
                        if (MessageBox.Show("你确定要删除该条记录吗？", "提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            // The row is deleted by its 信息ID cell value, and refresh_Dgv详细信息 then
                            // reloads the grid with the remaining entries.
                            biz_SupplierAppend.Delete(dgv_Main.CurrentRow.Cells["信息ID"].Value.ToString());
                            refresh_Dgv详细信息();
                        }
                        else
                        {
                            return;
                        }
                        break;
                }
            }
        }
        private void FrmD_InputSupplier_Shown(Object sender, EventArgs e)
        {
            txt_名称.Focus();
            this.txt_名称.SelectAll();
        }
        /// <summary>
        /// 根据中文名称自动生成拼音简码
        /// </summary>
        private void btn_生成拼音码_Click(object sender, EventArgs e)
        {
            string TempName;
            // The half-width copy of the name is used only in the branch where the name box is
            // empty.
            TempName = My_数据转换.str_转换全角为半角(this.txt_名称.Text);

            if (this.txt_名称.Text != "")
            {
                this.txt_拼音码.Text = My_数据转换.ShuRuMa(this.txt_名称.Text);
            }
            else
            {
                this.txt_拼音码.Text = TempName;
            }
        }

        /// <summary>
        /// Checks every pair of rows (i before j) for the same 名称 and 信息, shows the first match
        /// with 1-based row numbers and returns true. For example, indexes 0 and 2 are reported as
        /// rows 1 and 3. It returns false when no pair matches.
        /// </summary>
        private bool is_附加信息重复()
        {
            int i, j;
            string[] Arr;
            // The loops count grid rows but index ListSupplierAppend, so both must hold the same
            // number of entries.
            for (i = 0; i < dgv_Main.RowCount; i++)
            {
                for (j = i + 1; j < dgv_Main.RowCount; j++)
                {
                    if (ListSupplierAppend[i].名称 == ListSupplierAppend[j].名称 && ListSupplierAppend[i].信息 == ListSupplierAppend[j].信息)
                    {
                        Arr = new String[5];
                        Arr[0] = "第";
                        Arr[1] = (i + 1).ToString();
                        Arr[2] = "行与";
                        Arr[3] = (j + 1).ToString();
                        Arr[4] = "行信息重复，请修改";
                        MessageBox.Show(String.Join("", Arr), "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return true;
                    }
                }
            }
            return false;
        }
        private void txt_期初预付额_TextChanged(object sender, EventArgs e)
        {
            // Only when adding does the opening prepayment overwrite the prepayment field; other
            // modes leave it alone.
            if (_strOperatorType == Enum_OperatType.OperatType_New)
                this.txt_预付款.Text = this.txt_期初预付额.Text;
        }
    }
}
