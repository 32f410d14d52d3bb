/*
 * Handles the entry side of the shared payment dialog: it fills the payment-method list, shows the
 * counterparty and its earlier balance, and reacts to changes of method, key presses and the date.
 * Refresh_cb付款方式_and_欠款额 builds a condition fragment from whichever of _oSupplier and _oCustomer
 * is set and from _recType, then binds the first returned table to cb_付款方式. The selection handler
 * shows the prepayment amount and locks the amount box for 预付款抵扣. The key handlers move focus
 * between the method, amount and payer fields, and the bank-settings button reloads the list after
 * its dialog closes.
 */
using System;
using System.Data;

using System.Windows.Forms;
using Common;
using Parameters;
using DevComponents.DotNetBar;
using Frame;

namespace Finance
{
    /// <summary>
    /// 公用付款单，按照各个业务单位的类型规则，进行款项的计算和保存操作。
    /// </summary>
    public partial class FrmD_公共付款对话框 : FrmBaseDialog
    {
        /// <summary>
        /// 刷新付款方式的下拉项。
        /// </summary>
        private void Refresh_cb付款方式_and_欠款额()
        {
            // Starts empty, and each branch below appends an " or ..." clause, so with neither
            // party set the query receives an empty condition.
            string sql = "";

            #region 设置欠款额,付款对象显示

            if (this._oSupplier != null)
            {
                txt_收付款对象.Text = this._oSupplier.名称;

                // A zero balance hides the label instead of showing 0.00; a 应付额 of 1234.5 shows
                // "欠款以往：1,234.50元".
                if (this._oSupplier.应付额 != 0)
                { lb_以往欠款额.Text = "欠款以往：" + this._oSupplier.应付额.ToString("#,0.00") + "元"; }
                else { lb_以往欠款额.Visible = false; }

                if (_recType != enumFinanceRec.销售单收款)
                { sql = sql + " or od.供应商ID=#supplierID "; }
            }

            // If both parties are set, the customer's name and balance overwrite the supplier's,
            // and both clauses are appended.
            if (this._oCustomer != null)
            {
                txt_收付款对象.Text = this._oCustomer.顾客名称;

                if (_oCustomer.应收额 != 0)
                { lb_以往欠款额.Text = "欠款以往：" + _oCustomer.应收额.ToString("#,0.00") + "元"; }
                else { lb_以往欠款额.Visible = false; }

                if (this._recType != enumFinanceRec.客户管理充值)
                { sql = sql + " or 符合要求某一客户往来账目 "; }
            }
            #endregion

            #region 获取数据

            // The fragment and the rule's is允许欠款 flag go to the query together; only ds.Tables[0]
            // is used below.
            DataSet ds = new db_Finance_ZiChan().SelectByCond_公共付款对话框(sql, _rule.is允许欠款);

            #endregion

            this.cb_付款方式.DataSource = ds.Tables[0];
            this.cb_付款方式.DisplayMember = "名称";
            // 名称 is displayed and 资产分类ID is the value, so the handlers below compare the display
            // text, not the ID.
            this.cb_付款方式.ValueMember = "资产分类ID";
        }

        private void cb_付款方式_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ("现金" == this.cb_付款方式.Text || "其他" == this.cb_付款方式.Text)
            {
                this.lb_显示预付款.Visible = true;
                this.txt_显示预付款.Visible = true;

                //查找出当前选中的客户显示预付款的值，并将其显示在txt_显示预付款中
                if (_oCustomer != null)
                { this.txt_显示预付款.Text = _oCustomer.预收款.ToString("#,0.00"); }
                // When both parties are set, the supplier's 预付款 is assigned last and is the one
                // shown.
                if (_oSupplier != null)
                { this.txt_显示预付款.Text = _oSupplier.预付款.ToString("#,0.00"); }
            }
            else
            {
                this.lb_显示预付款.Visible = false;
                this.txt_显示预付款.Visible = false;
                this.txt_显示预付款.Text = "";
            }

            // Deduction from prepayment forces the amount to 0 and disables it; choosing another
            // method re-enables the box but does not restore the earlier amount.
            if ("预付款抵扣" == this.cb_付款方式.Text)
            {
                this.txt_实际收付金额.Text = "0";
                this.lb_欠款金额.Text = "欠款金额:";
                this.txt_实际收付金额.Enabled = false;
            }
            else
            {
                this.txt_实际收付金额.Enabled = true;
            }
        }

        /// <summary>
        /// 点击按钮，打开银行设置窗口，之后刷新付款方式并恢复原选项
        /// </summary>
        private void btn_银行设置_Click(object sender, EventArgs e)
        {
            if (!Parameters.biz_Right.os_NowOperatorRights.HaveRight("银行设置", "修改"))
            {
                MessageBox.Show("没有银行设置的权限！");
                return;
            }

            // Rebinding the DataSource in the refresh resets the selection, so the old text is
            // saved here and reapplied afterwards.
            string oldValue = cb_付款方式.Text;//该变量存储现有的value值
            ItemsSetting.Frm_ZiChan frmSco = new ItemsSetting.Frm_ZiChan();

            frmSco.ShowDialog();

            //刷新option
            this.Refresh_cb付款方式_and_欠款额();

            //恢复原先选中的付款方式
            this.cb_付款方式.Text = oldValue;
        }

        private void cb_付款方式_KeyDown(object sender, KeyEventArgs e)
        {
            // This applies only in 预付款抵扣 mode, because the amount box is disabled then and Down or
            // Enter jumps straight to the payer.
            if ("预付款抵扣" != this.cb_付款方式.Text) return;

            if (e.KeyData == System.Windows.Forms.Keys.Down || e.KeyData == System.Windows.Forms.Keys.Return)
            {
                this.txt_付款人.Focus();
                this.txt_付款人.SelectAll();
            }
        }

        private void txt_备注_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Return)
            {
                this.btn_Ok.PerformClick();
            }
        }

        private void txt_实际收付金额_KeyDown(object sender, KeyEventArgs e)
        {
            // While the discount input is visible, this handler does nothing.
            if (this.txt_输入优惠额.Visible == true) return;

            if (e.KeyData == System.Windows.Forms.Keys.Return || e.KeyData == System.Windows.Forms.Keys.Down)
            {
                txt_付款人.Focus();
            }
        }

        private void txt_付款人_KeyDown(object sender, KeyEventArgs e)
        {
            // In 预付款抵扣 mode, Up skips the disabled amount box and returns to the method list; this
            // matches the handling in cb_付款方式_KeyDown.
            if ("预付款抵扣" == this.cb_付款方式.Text && e.KeyData == System.Windows.Forms.Keys.Up)
            {
                this.cb_付款方式.Focus();
                return;
            }

            if (this.txt_输入优惠额.Visible == true) return;

            if (e.KeyData == System.Windows.Forms.Keys.Up)
            {
                this.txt_实际收付金额.Focus();
            }
        }

        private void FrmD_公共付款对话框_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 acts only while the discount button is visible.
            if (e.KeyData == System.Windows.Forms.Keys.F5 && btn_优惠.Visible == true)
            {
                this.btn_优惠.PerformClick();
            }
        }

        private void dtp_日期_ValueChanged(object sender, EventArgs e)
        {
            this.txt_收付款日期.Text = this.dtp_日期.Value.ToString("yyyy/MM/dd");
        }

        private void chk_收付款后打印_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox state is stored only for 客户管理充值, written as 1 or 0 under "充值后打印".
            if (_recType == enumFinanceRec.客户管理充值)
            {
                Frame.CommonX.SaveReg("充值后打印", "Y", "Y", this.chk_收付款后打印.Checked ? 1 : 0);
            }
        }
    }
}
