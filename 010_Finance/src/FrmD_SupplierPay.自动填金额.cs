/*
 * Shows the supplier's prepayment balance when the prepayment method is chosen, and spreads a
 * payment amount across the invoice rows bound to dgv_Main. The auto-fill button gets an amount
 * and an ordering from FrmD_自动填金额, checks the amount against txt_金额 and stores both in _payType
 * and _payMoney. set_自动填充金额 then sorts a copy of the rows by date, fills each row's 付款额 and writes
 * the results back to the grid, matching rows by 票号.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Common;
using Parameters;

namespace Finance
{
    /// <summary>
    /// 供应商付款单
    /// </summary>
    public partial class FrmD_SupplierPay : Frame.FrmBaseDialog
    {
        /// <summary>
        /// 付款方式选中触发显示在预付款中剩余的钱
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_付款方式_SelectedIndexChanged(object sender, EventArgs e)
        {
            String str_付款方式 = cb_付款方式.Text;
            if (Is_用预付款(str_付款方式))
            {
                this.txt_显示预付款.Visible = lb_显示预付款.Visible = true;
                // The balance text is only refreshed when a supplier is loaded; otherwise the box
                // is shown with whatever text it already holds.
                if (_oSupplier != null)
                {
                    this.txt_显示预付款.Text = _oSupplier.预付款.ToString("0.00");
                }
            }
            else
            {
                this.txt_显示预付款.Visible = lb_显示预付款.Visible = false;
                this.txt_显示预付款.Text = "";
            }
        }

        /// <summary>
        /// 判断是否用预付款付应付欠款
        /// </summary>
        /// <param name="str_付款方式"></param>
        /// <returns></returns>
        private bool Is_用预付款(String str_付款方式)
        {       
            // This is an exact string match, so any other text, including an empty selection,
            // counts as not using prepayment.
            if (str_付款方式 == "优富预付款")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 自动填金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_自动填金额_Click(object sender, EventArgs e)
        {
            FrmD_自动填金额 dlg = new FrmD_自动填金额();
            // The dialog always starts at zero, but it is given the previous ordering choice.
            dlg._payMoney = 0;
            dlg._payType = _payType;
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }

            //填充金额不能超过付款金额
            if (dlg._payMoney > Convert.ToDecimal(this.txt_金额.Text))
            {
                MessageBox.Show("自动填充金额不能大于付款金额！");
                return;
            }

            _payType = dlg._payType;
            _payMoney = dlg._payMoney;
            //重置填充金额
            set_自动填充金额();
        }

        /// <summary>
        /// 自动填充金额
        /// </summary>
        private void set_自动填充金额()
        {
            System.Data.DataTable dt;
            String payType;
            System.Data.DataTable dataTable;
            decimal money, tmpMoney, paidMoney;
            int i, j, k;

            if (dgv_Main == null || dgv_Main.DataSource == null)
            {
                return;
            }

            dt = (System.Data.DataTable)dgv_Main.DataSource;
            payType = "";
            // A _payType of 0 fills the oldest rows first; any other value fills the newest first.
            if (_payType == 0)
            {
                payType = "日期 asc";
            }
            else
            {
                payType = "日期 desc";
            }
            dt.DefaultView.Sort = payType;
            // ToTable gives a separate sorted copy, so the loop's writes do not reach the grid
            // until the write-back below.
            dataTable = dt.DefaultView.ToTable();

            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                //已分配的金额
                money = 0;
                for (i = 0; i < dataTable.Rows.Count; i++)
                {
                    tmpMoney = 0;
                    paidMoney = 0;
                    // Rows with no 欠款额 are skipped and keep their existing 付款额.
                    if (dataTable.Rows[i]["欠款额"] == null || dataTable.Rows[i]["欠款额"].ToString() == "")
                    {
                        continue;
                    }
                    if (dataTable.Rows[i]["优惠额"] != null && dataTable.Rows[i]["优惠额"].ToString() != "")
                    {
                        paidMoney = Convert.ToDecimal(dataTable.Rows[i]["优惠额"].ToString());
                    }
                    // For example, 欠款额 500 with 优惠额 20 leaves 480 to pay.
                    tmpMoney = Convert.ToDecimal(dataTable.Rows[i]["欠款额"].ToString()) - paidMoney;

                    // A negative balance is a credit. While unassigned money remains, the row gets
                    // the negative amount and its size is added to _payMoney. With _payMoney 100
                    // and a -30 row, _payMoney becomes 130. The change persists in the field.
                    if (tmpMoney < 0)
                    {
                        //负数金额冲抵，可用金额增加
                        if (_payMoney - money > tmpMoney && _payMoney - money > 0)
                        {
                            dataTable.Rows[i]["付款额"] = tmpMoney;
                            _payMoney = _payMoney + Math.Abs(tmpMoney);
                        }
                        else
                        {
                            dataTable.Rows[i]["付款额"] = 0;
                        }
                    }
                    else
                    {
                        // With 1000 to spread over rows of 480 and 700, the first row gets 480,
                        // the second gets the remaining 520, and any later rows get 0.
                        if (_payMoney - money >= tmpMoney)
                        {
                            dataTable.Rows[i]["付款额"] = tmpMoney;
                        }
                        else if (_payMoney > money)
                        {
                            dataTable.Rows[i]["付款额"] = _payMoney - money;
                        }
                        else
                        {
                            dataTable.Rows[i]["付款额"] = 0;
                        }
                        // The running total adds the full amount owed, not the amount assigned, so
                        // once it passes _payMoney every later row gets 0.
                        money = money + tmpMoney;
                    }
                }
            }

            // The grid's own view is re-sorted by 票号 before the values are copied back.
            dt.DefaultView.Sort = "票号 asc";

            //回写到表格
            for (j = 0; j < dataTable.Rows.Count; j++)
            {
                for (k = 0; k < dgv_Main.Rows.Count; k++)
                {
                    // Matching is by 票号 text across every grid row, so each grid row with that 票号
                    // receives the value.
                    if (dataTable.Rows[j]["票号"].ToString() == dgv_Main.Rows[k].Cells["票号"].Value.ToString())
                    {
                        dgv_Main.Rows[k].Cells["付款额"].Value = dataTable.Rows[j]["付款额"];
                    }
                }
            }
        }
    }
}
