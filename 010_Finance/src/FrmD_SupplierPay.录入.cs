/*
 * Backs a supplier-payment dialog that loads the bills selected in `_strPiaoIDs` into `dgv_Main`
 * and lets the user split each bill's owed amount into a payment and a discount. Each cell edit is
 * checked against that row's owed amount, and the form's total boxes are then summed from the
 * grid. `CheckInput` checks those totals against `txt_金额` and the maximum discount before saving.
 * It also checks the record date against the bills' date, asking the user to confirm when it is
 * earlier. Enter-key handling moves focus from the last grid row to the payment-method combo and
 * from the remark box to OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Frame;
using ItemsSetting;
using Parameters;
using RightManage;
using Frame.MyControls;
namespace Finance
{
    public partial class FrmD_SupplierPay : FrmBaseDialog
    {
        #region 
        /// <summary>
        /// Returns false after showing the reason, or true when every check passes. For example, an
        /// amount of 100 accepts payment 80, discount 10 and owed 10, because they sum to 100.
        /// </summary>
        private bool CheckInput()
        {
            try
            {
                Decimal 实际付款 = 0, 优惠额 = 0, 欠款额 = 0;
                DateTime 记录日期;
                Parameters.db_YingSF_rec but;
                DateTime time = DateTime.MinValue;

                Decimal JinE_应收取 = DataType.strToDecimal(this.txt_金额.Text);

                实际付款 = DataType.strToDecimal(this.txt_实际付款.Text);
                优惠额 = DataType.strToDecimal(this.txt_优惠额.Text);
                欠款额 = DataType.strToDecimal(txt_欠款额.Text);

                // Any non-zero discount is checked against the maximum discount, using its
                // absolute value.
                if (优惠额 != 0)
                {
                    if (Math.Abs(优惠额) > _JinE_最大优惠) { throw new Exception("优惠金额大于最大允许优惠金额"); }
                }

                // Input is rejected only when both the discount box and the payment box are blank.
                if (this.txt_优惠额.Text.Trim() == "" && this.txt_实际付款.Text.Trim() == "") { throw new Exception(msgWrongInput); }

                // For a positive amount, payment plus discount must lie between 0 and the amount.
                if (JinE_应收取 > 0)
                {
                    if (实际付款 + 优惠额 < 0 || 实际付款 + 优惠额 > JinE_应收取) { throw new Exception("收取金额不可以大于俀款金额"); }
                }

                // For a negative amount the range is mirrored. With -50, payment plus discount
                // must lie between -50 and 0.
                if (JinE_应收取 < 0)
                {
                    if (实际付款 + 优惠额 > 0 || 实际付款 + 优惠额 < JinE_应收取) { throw new Exception("收取金额不可以大于俀款金额"); }
                }

                if (JinE_应收取 != 实际付款 + 优惠额 + 欠款额) { throw new Exception(msgWrongInput); }

                but = new db_YingSF_rec();
                time = but.SelectMaxPiaoDate(_strPiaoIDs, "应付款");
                记录日期 = this.dtp_日期.Value;

                // If the user cancels, an exception with an empty message is thrown. The catch
                // below then returns false without showing a message box.
                if (记录日期.Date < time.Date) { if (MessageBox.Show("日期早于应收日期，是否继续！", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.OK) { throw new Exception(""); } }
            }
            catch (Exception ex)
            {
                if ("" != ex.Message) { MessageBox.Show(ex.Message); }
                return false;
            }
            return true;
        } 

        private void txt_备注_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Focus moves to OK only when the grid holds at least one bill.
                if (this.dgv_Main.Rows.Count < 1) { return; }
                btn_Ok.Focus(); 
            }
        }

        /// <summary>
        /// Rebuilds the grid from the bills whose IDs are listed in `_strPiaoIDs`, which is placed
        /// inside an SQL `in (...)` clause. The grid is left empty when no table or no rows come
        /// back.
        /// </summary>
        private void Refresh_Dgv_Main()
        {
            Parameters.db_Piao_In _db_Piao_In; System.Data.DataSet ds;
            _db_Piao_In = new db_Piao_In();
            this.dgv_Main.Rows.Clear();
            ds = _db_Piao_In.SelectPiaoInfoByCond(" p.入库票ID in (" + this._strPiaoIDs + ") ");
            if (ds != null && ds.Tables != null) { if (ds.Tables[0].Rows.Count <= 0) { return; } }
            else { return; }
            // Bound like FrmD_CustomerPay, so set_自动填充金额 finds the bills' table behind the grid.
            this.dgv_Main.DataSource = ds.Tables[0];
            int i = 0;
            // Each row defaults to paying its full owed amount with no discount. Row i of the grid
            // matches row i of the table.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                this.dgv_Main.Rows[i].Cells["入库票ID"].Value = dr["入库票ID"].ToString();
                this.dgv_Main.Rows[i].Cells["欠款额"].Value = dr["欠款额"].ToString();
                this.dgv_Main.Rows[i].Cells["付款额"].Value = dr["欠款额"].ToString();
                this.dgv_Main.Rows[i].Cells["优惠额"].Value = 0;
                this.dgv_Main.Rows[i].Cells["票号"].Value = dr["票号"].ToString();
                i++;
            }
        }

        private void dgv_票_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            set_合计信息();
        }

        /// <summary>
        /// Recomputes the owed box as amount minus payment minus discount. For example, 100 - 70 -
        /// 10 gives "20.00".
        /// </summary>
        private void set_合计信息()
        {
            this.txt_优惠额.Text = CommFun.GetSumFrom_Dgv(this.dgv_Main, "优惠额", "").ToString("########0.00");
            this.txt_实际付款.Text =CommFun.GetSumFrom_Dgv(this.dgv_Main, "付款额", "").ToString("########0.00");
            this.txt_欠款额.Text=(DataType.strToDecimal(this.txt_金额.Text)-DataType.strToDecimal(this.txt_实际付款.Text)-DataType.strToDecimal(this.txt_优惠额.Text)).ToString("0.00");
        }

        private void dgv_票_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            IsRight_CurrentCellValue(e.ColumnIndex);
        }

        /// <summary>
        /// Checks a payment or discount cell edit against the current row's owed amount. Other
        /// columns pass unchecked. A rejected payment or discount resets the edited cell to 0.
        /// </summary>
        private bool IsRight_CurrentCellValue(int iColumnIndex)
        {
            decimal 金额 = 0, 实际付款 = 0, 优惠额 = 0;
            bool bTemp = false;
            string strColumnName = dgv_Main.Columns[iColumnIndex].Name;

            if (strColumnName != "付款额" && strColumnName != "优惠额") { return true; }

            if (dgv_Main.CurrentCell.Value == null) { dgv_Main.CurrentCell.Value = 0; }

            金额 = DataType.strToDecimal(dgv_Main.CurrentRow.Cells["欠款额"].Value.ToString());
            实际付款 = DataType.strToDecimal(dgv_Main.CurrentRow.Cells["付款额"].Value.ToString());
            优惠额 = DataType.strToDecimal(dgv_Main.CurrentRow.Cells["优惠额"].Value.ToString());

            // A negative owed amount only accepts payments that are zero or negative. `bTemp`
            // remembers the sign so that a corrected payment can be negated later.
            if (金额 < 0)
            {
                bTemp = true;
                if (strColumnName == "付款额" && 实际付款 > 0)
                {
                    MessageBox.Show("不可大于剩余");
                    dgv_Main.CurrentCell.Value = 0;
                    return false;
                }
            }

            if (金额 > 0)
            {
                if (strColumnName == "付款额" && 实际付款 < 0)
                {
                    MessageBox.Show("不可大于剩余");
                    dgv_Main.CurrentCell.Value = 0;
                    return false;
                }
            }

            // Payment and owed amount are compared by absolute value from here on; the discount is
            // used as entered.
            实际付款 = Math.Abs(实际付款);
            金额 = Math.Abs(金额);

            if (strColumnName == "付款额")
            {
                if (实际付款 + 优惠额 > 金额 || 金额 == 0)
                {
                    MessageBox.Show("不可大于剩余");
                    dgv_Main.CurrentCell.Value = 0;
                    return false;
                }
            }

            if (strColumnName == "优惠额")
            {
                if (优惠额 > 金额 || 金额 == 0)
                {
                    MessageBox.Show("不可大于剩余");
                    dgv_Main.CurrentCell.Value = 0;
                    return false;
                }

                // If the discount is within range but payment plus discount now exceeds the owed
                // amount, the payment is lowered instead. For owed 100, payment 80 and discount
                // 30, the payment becomes 70, or -70 when the owed amount is negative.
                if (金额 < 实际付款 + 优惠额)
                {
                    MessageBox.Show("不可大于剩余");
                    实际付款 = 金额 - 优惠额;
                    dgv_Main.CurrentRow.Cells["付款额"].Value = bTemp ? decimal.Negate(实际付款) : 实际付款;
                    return false;
                }
            }
            return true;
        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                // Enter is handled only on the grid's last row, where it moves focus to the
                // payment-method combo. On other rows the method returns false without calling the
                // base handler.
                if (dgv_Main.CurrentCell == null) { return false; }
                if (dgv_Main.CurrentCell.RowIndex != this.dgv_Main.Rows.Count - 1) { return false; }
                cb_付款方式.Focus();

                return false;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        } 

        private void dgv_票_Enter(object sender, EventArgs e)
        {
            // Assumes the grid has at least one row.
            this.dgv_Main.CurrentCell = this.dgv_Main.Rows[0].Cells["付款额"];
        }
        #endregion

        private void btn_银行设置_Click(object sender, EventArgs e)
        {
            // Only operators holding the account-setting right can open the account form.
            if (Parameters.biz_Right.os_NowOperatorRights.HaveRight("账户", "设置"))
            {
                string s = cb_付款方式.Text;
                Frm_ZiChan frm = new Frm_ZiChan();
                frm.ShowDialog();
                // The combo is reloaded after the account form closes, and its previous text is
                // restored.
                cb_付款方式.refresh_data();
                cb_付款方式.Text = s;
            }
            else { MessageBox.Show("未添加账户"); }
        }
    }
}
