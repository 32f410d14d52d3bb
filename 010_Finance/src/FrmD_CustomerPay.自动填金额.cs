/*
 * Lets the user enter a lump payment in a dialog and spreads it over the invoice rows of dgv_票,
 * filling the 收款额 column in row order. The button handler reads the amount and pay type from
 * FrmD_自动填金额 and rejects an amount above txt_金额. It then stores both in the shared fields _payType
 * and _payMoney and calls set_自动填充金额. That method filters the grid's bound DataTable, allocates on
 * a copy and writes the results back by 销售票ID. Other handlers save the print-after-payment
 * checkbox and limit typing in the amount columns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Frame.MyControls;

namespace Finance
{
    public partial class FrmD_CustomerPay : FrmBaseDialog
    {
        private void btn_自动填金额_Click(object sender, EventArgs e)
        {
            FrmD_自动填金额 f = new FrmD_自动填金额();
            f._payMoney = 0;
            f._payType = _payType;
            if (DialogResult.Cancel == f.ShowDialog())
            {
                return;
            }

            // Convert.ToDecimal throws if txt_金额 is not numeric. An amount above it stops here,
            // leaving _payType and _payMoney unchanged.
            if (f._payMoney > Convert.ToDecimal(txt_金额.Text))
            {
                MessageBox.Show("");
                return;
            }

            _payType = f._payType;
            _payMoney = f._payMoney;
            set_自动填充金额();
        }

        #region 自动填充金额

        private void set_自动填充金额()
        {
            if (null == dgv_票 || null == dgv_票.DataSource)
                return;

            DataTable dt = (DataTable)dgv_票.DataSource;

            string filter = "";
            if (_payType == 0)
            { filter = ""; }
            else
            { filter = ""; }

            dt.DefaultView.RowFilter = filter;
            // The allocation runs on a filtered copy, so the grid's own table changes only through
            // the write-back loop below.
            DataTable dtPay = dt.DefaultView.ToTable();

            if (dtPay != null && dtPay.Rows.Count > 0)
            {
                decimal totalMoney = 0;
                for (int j = 0; j < dtPay.Rows.Count; j++)
                {
                    decimal money = 0;
                    decimal acceptMoney = 0;

                    if (dtPay.Rows[j][欠款额.Name] == null)
                        continue;

                    if (dtPay.Rows[j][优惠额.Name] != null
                        && dtPay.Rows[j][优惠额.Name].ToString() != "")
                    {
                        acceptMoney = Convert.ToDecimal(dtPay.Rows[j][优惠额.Name].ToString());
                    }

                    // The amount due per row is the debt minus the discount, and a blank discount
                    // counts as zero.
                    money = Convert.ToDecimal(dtPay.Rows[j][欠款额.Name].ToString()) - acceptMoney;

                    // While the remaining pool is positive, a row with a negative due gets that
                    // negative value. Its size is added to _payMoney, which enlarges what later
                    // rows can receive.
                    if (money < 0)
                    {
                        if (_payMoney - totalMoney > money && _payMoney - totalMoney > 0)
                        {
                            dtPay.Rows[j][收款额.Name] = money;
                            _payMoney = _payMoney + Math.Abs(money);
                        }
                        else
                        {
                            dtPay.Rows[j][收款额.Name] = 0;
                        }
                    }
                    else if (_payMoney - totalMoney >= money)
                    {
                        dtPay.Rows[j][收款额.Name] = money;
                        totalMoney = totalMoney + money;
                    }
                    else if (_payMoney > totalMoney)
                    {
                        // Partial fill: with _payMoney 150 and dues of 100 then 80, the first row
                        // gets 100 and this row gets 50. totalMoney becomes 180, so any later row
                        // gets 0.
                        dtPay.Rows[j][收款额.Name] = _payMoney - totalMoney;
                        totalMoney = totalMoney + money;
                    }
                    else
                    {
                        dtPay.Rows[j][收款额.Name] = 0;
                        totalMoney = totalMoney + money;
                    }
                }
            }

            // Clearing the filter restores the full view of the table behind the grid.
            dt.DefaultView.RowFilter = "";
            dt.DefaultView.ToTable();

            // Writes the results back into the grid by matching 销售票ID.
            for (int i = 0; i < dtPay.Rows.Count; i++)
            {
                for (int j = 0; j < dgv_票.Rows.Count; j++)
                {
                    // Every grid row whose 销售票ID matches gets the allocated 收款额.
                    if (dtPay.Rows[i][销售票ID.Name].ToString() == dgv_票.Rows[j].Cells[销售票ID.Name].Value.ToString())
                    {
                        dgv_票.Rows[j].Cells[收款额.Name].Value = dtPay.Rows[i][收款额.Name];
                    }
                }
            }
        }

        #endregion

        #region 收付款后打印

        private void chk_收付款后打印_CheckedChanged(object sender, EventArgs e)
        {
            // Saves the checkbox state as 1 or 0 through CommonX.SaveReg under this form's keys.
            CommonX.SaveReg("Finance_FrmD_CustomerPay", "Finance_FrmD_CustomerPay", "Print", this.chk_收付款后打印.Checked ? 1 : 0);
        }
        #endregion

        #region 百分比值处理

        /// <summary>
        /// Only text-box editors get the key filter, and other editor types return early.
        /// </summary>
        private void dgv_票_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridViewTextBoxEditingControl tb;
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                tb = e.Control as DataGridViewTextBoxEditingControl;
            }
            else
            { return; }

            if (tb != null)
                tb.KeyPress += new KeyPressEventHandler(tb_KeyPress);
        }

        private void tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dgv_票.CurrentCell == null)
                return;

            string ColumnName = dgv_票.Columns[dgv_票.CurrentCell.ColumnIndex].Name;

            // Only the 收款额 and 优惠额 columns are limited to numeric input through CommFun, which is
            // passed 2. Other columns accept any key.
            if (ColumnName == 收款额.Name
                || ColumnName == 优惠额.Name)
            {
                CommFun.KeyPress_只允许数字录入(dgv_票, e, 2);
            }
        }
        #endregion

        #region Dispose

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true, and the base class is
            // called in either case.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
