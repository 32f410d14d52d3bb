/*
 * Saves the supplier edited in this dialog and manages its list of extra name/information entries.
 * Save copies the form controls into _oSupplier and calls biz_Supplier.保存供应商. If that succeeds, it
 * stores each pending entry from ListSupplierAppend under the returned supplier ID. In New and
 * Copy_New modes, extra entries live only in ListSupplierAppend, which is bound to dgv_Main. In
 * other modes the add and edit dialogs receive ID_供应商, and the grid is reloaded from the database.
 * The remaining handlers fill the pinyin code, mirror the opening payable into the payable box for
 * new records, and let Enter in the remarks box click OK.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_InputSupplier : FrmBaseDialog
    {
        /// <summary>
        /// 保存
        /// </summary>
        /// <returns></returns>
        private bool Save()
        {
            // ex holds the name of the field being converted, so the catch block can say which one
            // failed.
            string ex = "";
            string pinyin = "";
            int GID = 0;
            string flag = "";
            if (_oSupplier == null)
            {
                _oSupplier = new o_Supplier();
            }
            try
            {
                if (_strOperatorType == Enum_OperatType.OperatType_Modify || _strOperatorType == Enum_OperatType.OperatType_Copy_Modify)
                {
                    ex = "表名";
                    // An empty ID_供应商 becomes int.MinValue rather than making the conversion
                    // throw.
                    _oSupplier.供应商ID = Convert.ToInt32(ID_供应商 != "" ? ID_供应商 : (int.MinValue).ToString());
                }
                // A blank pinyin code is generated from the name and uppercased before it is
                // copied into the object.
                if (txt_拼音码.Text == "")
                {
                    pinyin = My_数据转换.ShuRuMa(txt_名称.Text);
                    txt_拼音码.Text = pinyin.ToUpper();
                }
                ex = "拼音码";
                _oSupplier.拼音码 = txt_拼音码.Text;
                ex = "名称";
                _oSupplier.名称 = txt_名称.Text;
                ex = "地址";
                _oSupplier.地址 = txt_地址.Text;
                ex = "联系人";
                _oSupplier.联系人 = txt_联系人.Text;
                ex = "联系电话";
                _oSupplier.联系电话 = txt_联系电话.Text;
                _oSupplier.联系电话2 = txt_联系电话2.Text;
                ex = "期初应付额";
                _oSupplier.期初应付额 = DataType.strToDecimal(txt_期初应付额.Text);
                ex = "期初预付额";
                _oSupplier.期初预付额 = DataType.strToDecimal(txt_期初预付额.Text);
                ex = "预付款";
                _oSupplier.预付款 = DataType.strToDecimal(txt_预付款.Text);
                ex = "应付额";
                _oSupplier.应付额 = DataType.strToDecimal(txt_应付额.Text);
                ex = "备注";
                _oSupplier.供应商备注 = txt_供应商备注.Text;
                ex = "已停用";
                _oSupplier.已停用 = chk_已停用.Checked ? 1 : 0;
                ex = "供应商分类";
                _oSupplier.供应商分类 = txt_供应商分类.Text;
                ex = "默认供应商";
                _oSupplier.默认供应商 = chk_默认供应商.Checked ? 1 : 0;
                ex = "帐号";
                _oSupplier.账号 = txt_帐号.Text;
                ex = "税号";
                _oSupplier.税号 = txt_税号.Text;
                ex = "默认付款方式";
                // A conversion failure here is reported as 默认付款方式. A null SelectedValue converts
                // to 0.
                _oSupplier.默认资产分类ID = Convert.ToInt32(this.cb_默认付款方式.SelectedValue);
                ex = "采购折扣";
                // The discount is typed as a percentage and stored as a fraction, for example 95
                // becomes 0.95.
                _oSupplier.采购折扣 = DataType.strToDecimal(txt_采购折扣.Text) / 100;
            }
            catch
            {
                // Any exception in the block shows the last field name recorded in ex and returns
                // false before anything is saved.
                MessageBox.Show(ex + "时,数据转换错误!");
                return false;
            }
            // The duplicate check runs only when there are pending entries; a duplicate aborts the
            // save.
            if (ListSupplierAppend.Count > 0 && is_附加信息重复() == true)
            {
                return false;
            }
            GID = _oSupplier.供应商ID;
            // A new supplier starts with its current payable and opening debt equal to the opening
            // payable. Both ID values are zeroed.
            if (this._strOperatorType == Enum_OperatType.OperatType_New)
            {
                _oSupplier.应付额 = _oSupplier.期初应付额;
                _oSupplier.期初欠款额 = _oSupplier.期初应付额;
                GID = 0;
                _oSupplier.供应商ID = 0;
            }
            // A non-empty return string is an error message, and GID receives the saved supplier
            // ID through ref.
            flag = biz_Supplier.保存供应商(_oSupplier, ref GID);
            if (flag != "")
            {
                MessageBox.Show(flag);
                // The message doubles as a field name, which picks the text box to focus.
                if (flag == "名称")
                {
                    txt_名称.Focus();
                }
                if (flag == "采购折扣")
                {
                    txt_采购折扣.Focus();
                }
                return false;
            }
            // The returned ID must be stored before the loop so that each entry points at the
            // saved supplier.
            _oSupplier.供应商ID = GID;
            // Entries are added one by one. The first failure stops the loop, and entries already
            // added stay saved.
            foreach (var app in ListSupplierAppend)
            {
                app.供应商ID = _oSupplier.供应商ID;
                if (biz_SupplierAppend.Add(app) == true)
                {
                    continue;
                }
                MessageBox.Show("出错");
                return false;
            }

            return true;
        }

        private void txt_供应商备注_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the remarks box submits the dialog as if OK were clicked.
            if (e.KeyCode == Keys.Return)
            {
                btn_Ok.PerformClick();
            }
        }

        private void txt_名称_Leave(object sender, EventArgs e)
        {
            // Unlike Save, this leaves the generated code un-uppercased. The name is trimmed only
            // afterwards, so the code comes from the untrimmed text.
            if (txt_拼音码.Text == "")
            {
                txt_拼音码.Text = My_数据转换.ShuRuMa(txt_名称.Text);
            }

            txt_名称.Text = txt_名称.Text.Trim();
        }

        private void txt_期初应付额_TextChanged(object sender, EventArgs e)
        {
            // Only new records keep the payable box in step with the opening payable.
            if (this._strOperatorType == Enum_OperatType.OperatType_New)
            {
                txt_应付额.Text = txt_期初应付额.Text;
            }
        }
        /// <summary>
        /// 附加信息添加按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_新增_Click(object sender, EventArgs e)
        {
            FrmD_添加名称信息 fd_添加 = null;

            // Before the supplier exists, added entries are kept only in memory. Setting
            // DataSource to null first forces the grid to rebind to the changed list.
            if (this._strOperatorType == Enum_OperatType.OperatType_New || this._strOperatorType == Enum_OperatType.OperatType_Copy_New)
            {
                fd_添加 = new FrmD_添加名称信息();
                fd_添加._OperatType = OperatType.Type_供应商新增详细信息;
                fd_添加._is_新增资料 = true;
                if (fd_添加.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    ListSupplierAppend.Add(fd_添加._oSupplierAppend);
                    dgv_Main.DataSource = null;
                    dgv_Main.DataSource = ListSupplierAppend;
                }
            }
            else
            {
                //修改
                fd_添加 = new FrmD_添加名称信息();
                // For an existing supplier the dialog gets its ID, and the grid is reloaded from
                // the database after OK.
                fd_添加._OperatType = OperatType.Type_供应商新增详细信息;
                fd_添加._ID_供应商 = ID_供应商;
                if (fd_添加.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    refresh_Dgv详细信息();
                }
            }
        }
        /// <summary>
        /// 重新刷新供应商附加信息表格
        /// </summary>
        private void refresh_Dgv详细信息()
        {
            os_SupplierAppend os = null;

            // The query condition is built by concatenating ID_供应商 into the text.
            os = biz_SupplierAppend.Query_osByCond(" 供应商ID = " + ID_供应商);
            // A null or empty result clears the grid.
            if (os != null && os.objs != null && os.objs.Length > 0)
            {
                dgv_Main.DataSource = os.objs;
            }
            else
            {
                dgv_Main.DataSource = null;
            }
        }

        /// <summary>
        /// 修改按钮触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_修改_Click(object sender, EventArgs e)
        {
            o_SupplierAppend oc = null;
            FrmD_添加名称信息 fd_添加 = null;
            o_SupplierAppend o = null;
            // Nothing happens when no row is selected.
            if (this.dgv_Main.CurrentRow == null)
            {
                return;
            }
            if (this._strOperatorType == Enum_OperatType.OperatType_New || this._strOperatorType == Enum_OperatType.OperatType_Copy_New)
            {
                //新增时可直接操作内存对象
                int int_ID = this.dgv_Main.CurrentRow.Index;
                // The row index doubles as the list index, so the grid order must match
                // ListSupplierAppend. Edits go to the copy oc and reach the list only after OK.
                fd_添加 = new FrmD_添加名称信息();
                fd_添加._OperatType = OperatType.Type_供应商修改详细信息;
                fd_添加._is_新增资料 = true;
                oc = new o_SupplierAppend();
                oc.供应商ID = Convert.ToInt32(dgv_Main.CurrentRow.Cells["供应商ID"].Value);
                oc.名称 = dgv_Main.CurrentRow.Cells["名称"].Value.ToString();
                oc.信息 = dgv_Main.CurrentRow.Cells["信息"].Value.ToString();
                fd_添加._oSupplierAppend = oc;
                if (fd_添加.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    ListSupplierAppend[int_ID].名称 = fd_添加._oSupplierAppend.名称;
                    ListSupplierAppend[int_ID].信息 = fd_添加._oSupplierAppend.信息;
                    dgv_Main.DataSource = null;
                    dgv_Main.DataSource = ListSupplierAppend;
                }
            }
            else
            {
                //修改
                fd_添加 = new FrmD_添加名称信息();
                fd_添加._OperatType = OperatType.Type_供应商修改详细信息;
                fd_添加._ID_供应商 = ID_供应商;
                // The entry is reloaded by its 信息ID cell rather than taken from the grid row.
                o = biz_SupplierAppend.Query_oByID(dgv_Main.CurrentRow.Cells["信息ID"].Value.ToString());
                fd_添加._oSupplierAppend = o;
                if (fd_添加.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    refresh_Dgv详细信息();
                }
            }
        }
    }
}
