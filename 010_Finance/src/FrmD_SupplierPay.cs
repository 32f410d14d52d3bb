/*
 * Records a payment to a supplier against the supplier's outstanding receipts. Load needs a
 * supplier already assigned; it fills the payment method, date, owed total and grid. The OK
 * handler recalculates the summary boxes, checks the grid column sums against them and checks each
 * row's limits. It then builds stru_付款信息 with one detail entry per row that has a non-zero payment
 * or discount. The dialog closes with OK only when the user confirms, leaving the result in
 * stru_付款信息 and _IsPrint.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Frame;
using Common;
using Parameters;

namespace Finance
{
    public partial class FrmD_SupplierPay : FrmBaseDialog
    {
        public FrmD_SupplierPay()
        {
            _strPiaoIDs = "";
            // -1 means the business category is not resolved yet; Load looks it up.
            _ID_经营分类 = -1;
            InitializeComponent();
        }
        private void FrmD_SupplierPay_Load(object sender, EventArgs e)
        {
            // Without a supplier, Load shows a message and returns early, leaving every field
            // unfilled.
            if (_oSupplier == null)
            {
                MessageBox.Show("请先选择供应商！");
                return;
            }
            // The discount limit is looked up for the operator who is logged in now.
            _JinE_最大优惠 = Parameters.biz_Operator.GetMaxYouHuiJinE(Frame.global_Set.sNowOperatorID);
            cb_付款方式.refresh_data();
            cb_付款方式.SelectedValue = _oSupplier.默认资产分类ID;
            // If the supplier's default asset class is not among the options, the text stays empty
            // and falls back to cash.
            if (cb_付款方式.Text == "")
            {
                cb_付款方式.Text = "现金";
            }
            _ID_经营分类 = Common.CommonBiz.get_经营分类ID(Common.Type_JingYing.支出_采购支出);
            dtp_日期.Value = System.DateTime.Now;
            // The owed amount and the payment box both start at the full payable total. The "G"
            // text is read back later with Convert.ToDecimal.
            string tv_欠款额 = _JinE_总应付金额.ToString("G");
            txt_欠款额.Text = tv_欠款额;
            txt_金额.Text = tv_欠款额;
            txt_名称.Text = _oSupplier.名称;
            dgv_Main.ReadOnly = false;
            Refresh_Dgv_Main();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            //输入有效性检查
            if (dgv_Main.RowCount < 1)
            {
                MessageBox.Show("请编辑付款单据");
                return;
            }
            // The summary boxes are recalculated first, so the grid sums below are compared with
            // current totals.
            set_合计信息();
            decimal tv_付款合计 = CommFun.GetSumFrom_Dgv(dgv_Main, "付款额", "");
            if (tv_付款合计 != Convert.ToDecimal(txt_实际付款.Text))
            {
                MessageBox.Show("您输入的已付款总额不符！请修改付款明细或减免额");
                return;
            }
            decimal tv_优惠合计 = CommFun.GetSumFrom_Dgv(dgv_Main, "优惠额", "");
            if (tv_优惠合计 != Convert.ToDecimal(txt_优惠额.Text))
            {
                MessageBox.Show("优惠明细合计与优惠额不符！");
                return;
            }
            // The remaining debt is owed minus paid minus discount. For example, owed 500, paid
            // 300 and discount 20 leave 180, which must equal txt_欠款额.
            decimal tv_欠款合计 = CommFun.GetSumFrom_Dgv(dgv_Main, "欠款额", "") - tv_付款合计 - tv_优惠合计;
            if (tv_欠款合计 != Convert.ToDecimal(txt_欠款额.Text))
            {
                MessageBox.Show("欠款明细合计与欠款额不符！");
                return;
            }
            // At least one row must carry a non-zero payment or discount. Null cells are treated
            // as nothing entered.
            bool tv_有付款 = false;
            foreach (DataGridViewRow item in dgv_Main.Rows)
            {
                if (item.Cells["付款额"].Value != null)
                {
                    if (Convert.ToDecimal(item.Cells["付款额"].Value.ToString()) != 0)
                    {
                        tv_有付款 = true;
                        break;
                    }
                }
                if (item.Cells["优惠额"].Value == null) continue;
                if (Convert.ToDecimal(item.Cells["优惠额"].Value.ToString()) != 0)
                {
                    tv_有付款 = true;
                    break;
                }
            }
            if (!tv_有付款)
            {
                MessageBox.Show("请输入付款额或优惠额");
                dgv_Main.Focus();
                return;
            }
            //记录信息
            stru_付款信息 = new stru_付款参数集();
            stru_付款信息.资产分类ID = Convert.ToInt32(cb_付款方式.SelectedValue);
            // Paying from prepayment requires the displayed prepaid balance to cover the actual
            // payment.
            if (Is_用预付款(cb_付款方式.Text))
            {
                if (Convert.ToDecimal(txt_显示预付款.Text) < Convert.ToDecimal(txt_实际付款.Text))
                {
                    MessageBox.Show("付款单预付款余额没有您输入的金额多， 请重新填写！");
                    return;
                }
                stru_付款信息.使用预付款 = true;
            }
            stru_付款信息.备注 = txt_备注.Text;
            stru_付款信息.财务记录类型 = enumFinanceRec.供应商_应付;
            stru_付款信息.付款方式 = cb_付款方式.Text;
            stru_付款信息.付款人 = txt_付款人.Text;
            stru_付款信息.顾客或供应商 = _oSupplier.名称;
            stru_付款信息.顾客或供应商ID = _oSupplier.供应商ID;
            stru_付款信息.金额 = Convert.ToDecimal(txt_实际付款.Text);
            Parameters.stru_付款参数集 stru_付款参数集_ = stru_付款信息;
            DateTime dateTime = dtp_日期.Value;
            stru_付款参数集_.日期 = dateTime.Date;
            stru_付款信息.优惠额 = Convert.ToDecimal(txt_优惠额.Text);
            stru_付款信息.收款人 = txt_收款人.Text;
            List<stru_单票付款信息> tv_Piao_付款明细 = new List<stru_单票付款信息>();
            string tv_提示 = "";
            foreach (DataGridViewRow row in this.dgv_Main.Rows)
            {
                stru_单票付款信息 pay = new stru_单票付款信息();
                decimal tv_应付 = Convert.ToDecimal(row.Cells["欠款额"].Value.ToString());
                decimal amount = Convert.ToDecimal(row.Cells["付款额"].Value);
                decimal yhAmount = Convert.ToDecimal(row.Cells["优惠额"].Value);
                string[] tv_备注 = new string[5];
                tv_备注[0] = "第 ";
                tv_备注[1] = (row.Index + 1).ToString();
                tv_备注[2] = " 行，单据 ";
                tv_备注[3] = row.Cells["票号"].Value.ToString();
                tv_备注[4] = " 的付款额和优惠额总和大于应付款，无法处理！";
                tv_提示 = string.Concat(tv_备注);
                // Payment plus discount may not pass the row's owed amount in its own sign. For
                // example, owed 100 with payment 80 and discount 30 makes 110, so the row is
                // rejected. Owed -50 with -30 and -30 makes -60, which is also rejected.
                if ((tv_应付 > 0 && amount + yhAmount > tv_应付)
                    || (tv_应付 < 0 && amount + yhAmount < tv_应付))
                {
                    MessageBox.Show(tv_提示);
                    dgv_Main.ClearSelection();
                    // The offending row's payment cell is selected so the user can correct it
                    // straight away.
                    dgv_Main.CurrentCell = dgv_Main.Rows[row.Index].Cells["付款额"];
                    dgv_Main.CurrentCell.Selected = true;
                    return;
                }
                // Rows with nothing entered send no detail, so the array holds only rows that are
                // actually paid or discounted.
                if (amount == 0 && yhAmount == 0) continue;
                pay.付款额 = amount;
                pay.优惠额 = yhAmount;
                pay.票ID = Convert.ToInt32(row.Cells["入库票ID"].Value.ToString());
                tv_Piao_付款明细.Add(pay);
            }
            stru_付款信息.票付款明细 = tv_Piao_付款明细.ToArray();
            // CheckInput runs after the payment data is filled. A failure keeps the dialog open
            // with that data already set.
            if (!CheckInput())
            {
                return;
            }
            _IsPrint = this.chk_收付款后打印.Checked;
            // Cancel leaves DialogResult unset, so the dialog stays open.
            if (MessageBox.Show("付款成功， 是否打印小票 ？", "资金收付提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
