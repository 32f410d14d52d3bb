/*
 * Dialog for taking a payment from one customer against a grid of sales tickets. The caller sets
 * _oCustomer and _JinE_总应收额 before showing it. Load fills the controls and the default payment
 * method, and the OK handler checks the grid sums against the total boxes and each ticket against
 * its amount owed. If those checks pass, the handler packs the payment and its per-ticket lines
 * into stru_收款信息. The dialog closes with OK only after the user confirms, and the caller then
 * reads stru_收款信息 and _IsPrint.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Frame;
using Common;
using Parameters;



namespace Finance
{
    public partial class FrmD_CustomerPay : FrmBaseDialog
    {
        public Parameters.o_Customer _oCustomer;//仅参考用。供本窗体中部分顾客属性读取使用。
        public string _strPiaoIDs;
        /// <summary>
        /// Total owed by the customer; Load shows it, to two decimals, as both the amount and the
        /// starting amount owed.
        /// </summary>
        public decimal _JinE_总应收额;
        /// <summary>
        /// Copied from the print checkbox only when the user confirms saving.
        /// </summary>
        public bool _IsPrint;
        /// <summary>
        /// Result of the dialog, built fresh by each OK attempt that passes the checks.
        /// </summary>
        public stru_付款参数集 stru_收款信息;

        /// <summary>
        /// Operator's maximum discount, read in Load.
        /// </summary>
        private decimal _JinE_最大优惠;

        /// <summary>
        /// -1 until Load looks up the sales-income category ID.
        /// </summary>
        int _ID_经营分类;
        /// <summary>
        /// All asset records, loaded once in the constructor.
        /// </summary>
        Parameters.os_Finance_ZiChan _osFinance_ZiChan;
        int _payType;
        decimal _payMoney;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lb_名称;
        private Frame.TextNumBox txt_付款人;
        private Frame.TextNumBox txt_备注;
        private Frame.TextNumBox txt_收款人;
        private System.Windows.Forms.Label lb_应收付额;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        private Common.MyComboBox cb_付款方式;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lb_收付款;
        private System.Windows.Forms.Label label10;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;
        private Frame.MyControls.LableLine txt_名称;
        private Frame.MyControls.LableLine txt_金额;
        private Frame.MyControls.LableLine txt_欠款额;
        private Frame.MyControls.LableLine txt_优惠额;
        private Frame.MyControls.LableLine txt_实际付款;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_票;
        private System.Windows.Forms.CheckBox chk_收付款后打印;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.ButtonX btn_银行设置;
        private Frame.MyControls.LableLine txt_预付金额;
        private System.Windows.Forms.Label lb_预付金额;
        private DevComponents.DotNetBar.ButtonX btn_自动填金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成本金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 业务员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注1;

        public FrmD_CustomerPay()
        {
            // Starts as an empty string, so it is not null before the caller sets it.
            _strPiaoIDs = "";
            InitializeComponent();

            _ID_经营分类 = -1;
            _osFinance_ZiChan = Parameters.biz_Finance_ZiChan.QueryAll();
        }

        private void FrmD_CustomerPay_Load(object sender, EventArgs e)
        {
            if (_oCustomer == null)
            {
                MessageBox.Show("顾客信息不存在，无法收款！");
                return;
            }

            // The print setting is keyed by this form's name; a stored 1 ticks the checkbox, and
            // the default of 0 leaves it clear.
            bool tbool = CommonX.LoadReg("Finance_FrmD_CustomerPay", "Finance_FrmD_CustomerPay", "Print", 0) == 1;

            chk_收付款后打印.Checked = tbool;

            _JinE_最大优惠 = Parameters.biz_Operator.GetMaxYouHuiJinE(global_Set.sNowOperatorID);

            // The payment-method list is locked unless the current operator holds the "选择付款方式"
            // right.
            cb_付款方式.Enabled = Parameters.biz_Right.os_NowOperatorRights.HaveRight("FrmD_CustomerPay", "选择付款方式");
            cb_付款方式.refresh_data();

            _ID_经营分类 = Common.CommonBiz.get_经营分类ID(Common.Type_JingYing.收入_销售收入);

            // Both the text and the value are set to today.
            dtp_日期.Text = DateTime.Now.ToString("yyyy-MM-dd");
            dtp_日期.Value = DateTime.Now;

            txt_金额.Text = txt_欠款额.Text = _JinE_总应收额.ToString("f2");
            txt_名称.Text = _oCustomer.顾客名称;

            if (_oCustomer != null)
            {
                // Preselect the customer's default asset category; if no entry matches, the combo
                // text is empty and falls back to "现金".
                cb_付款方式.SelectedValue = _oCustomer.默认资产分类ID;
                if (cb_付款方式.Text == "")
                {
                    cb_付款方式.Text = "现金";
                }
            }

            dgv_票.AutoGenerateColumns = false;
            RefreshData_Piao();
        }
        
        #region 确认
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            decimal 票应付,票优惠,票收款;
            decimal 收款合计, 优惠合计, 欠款差额;
            bool tCanSave;
            List<stru_单票付款信息> p票信息;
            string strMsg;
            stru_单票付款信息 stru;

            // An empty grid cannot be saved.
            if (dgv_票.Rows.Count < 1)
            { MessageBox.Show("应至少确认一个付款单据！"); return; }

            set_合计信息();

            // The three checks compare grid column sums with the total boxes by exact decimal
            // equality, so even a 0.01 difference blocks saving.
            收款合计 = CommFun.GetSumFrom_Dgv(dgv_票, "收款额", "");
            if (收款合计 != DataType.strToDecimal(txt_实际付款.Text))
            { MessageBox.Show("各票收款额合计与实际付款不一致！"); return; }

            优惠合计 = CommFun.GetSumFrom_Dgv(dgv_票, "优惠额", "");
            if (优惠合计 != DataType.strToDecimal(txt_优惠额.Text))
            { MessageBox.Show("各票优惠额合计与优惠额不一致！"); return; }

            // The amount still owed after this payment is the owed sum minus receipts and
            // discounts; for rows owing 100 and 50, with 80 received and 10 discounted, it is 150
            // - 80 - 10 = 60, which must match txt_欠款额.
            欠款差额 = CommFun.GetSumFrom_Dgv(dgv_票, "欠款额", "") - 收款合计 - 优惠合计;
            if (欠款差额 != DataType.strToDecimal(txt_欠款额.Text))
            { MessageBox.Show("各票欠款额合计与欠款额不一致！"); return; }

            // At least one row needs a non-zero receipt or discount; null cells do not count.
            tCanSave = false;
            foreach (DataGridViewRow dr in dgv_票.Rows)
            {
                if (dr.Cells["收款额"].Value != null
                    && DataType.strToDecimal(dr.Cells["收款额"].Value.ToString()) != 0)
                {
                    tCanSave = true;
                    break;
                }
                if (dr.Cells["优惠额"].Value != null
                    && DataType.strToDecimal(dr.Cells["优惠额"].Value.ToString()) != 0)
                {
                    tCanSave = true;
                    break;
                }
            }
            if (tCanSave == false)
            {
                MessageBox.Show("本票收款额不能为0。");
                dgv_票.Focus();
                return;
            }

            stru_收款信息 = new stru_付款参数集();

            int OrganizationID;

            // The selected value of the payment method is the asset category ID.
            OrganizationID = DataType.int_from_obj(cb_付款方式.SelectedValue);
            stru_收款信息.资产分类ID = OrganizationID;

            stru_收款信息.使用预付款 = false;
            if (Is_用预付款(cb_付款方式.Text))
            {
                // When the prepaid balance is used, the actual payment must not exceed the prepaid
                // amount.
                if (DataType.strToDecimal(txt_预付金额.Text) < DataType.strToDecimal(txt_实际付款.Text))
                {
                    MessageBox.Show("预付款方式支付的金额不能大于预付金额.");
                    return;
                }
                stru_收款信息.使用预付款 = true;
            }

            // The record is stored as a customer receivable.
            stru_收款信息.财务记录类型 = Parameters.enumFinanceRec.顾客_应收;
            stru_收款信息.备注 = txt_备注.Text;
            stru_收款信息.付款方式 = cb_付款方式.Text;
            stru_收款信息.付款人 = txt_付款人.Text;
            stru_收款信息.顾客或供应商 = _oCustomer.顾客名称;
            stru_收款信息.顾客或供应商ID = _oCustomer.顾客ID;

            stru_收款信息.金额 = DataType.strToDecimal(txt_实际付款.Text);
            // Only the date part is kept; the time of day is dropped.
            stru_收款信息.日期 = dtp_日期.Value.Date;
            stru_收款信息.收款人 = txt_收款人.Text;
            stru_收款信息.优惠额 = DataType.strToDecimal(txt_优惠额.Text);

            p票信息 = new List<stru_单票付款信息>();
            strMsg = "";

            foreach (DataGridViewRow dr in dgv_票.Rows)
            {
                stru = new stru_单票付款信息();

                票应付 = DataType.strToDecimal(dr.Cells["欠款额"].Value.ToString());
                票收款 = DataType.strToDecimal(dr.Cells["收款额"].Value.ToString());
                票优惠 = DataType.strToDecimal(dr.Cells["优惠额"].Value.ToString());

                // The error text is built for every row and names the 1-based row and the ticket
                // number.
                string[] strs = new string[] { "第", (dr.Index + 1).ToString(), "行，票号", dr.Cells["票号"].Value.ToString(), "：收款额与优惠额之和不能大于本单应付额！" };
                strMsg = string.Concat(strs);

                // Receipt plus discount must not overshoot what the ticket owes, in either sign:
                // owing 100, 80 + 10 = 90 passes; owing -30, -20 + -15 = -35 is rejected; when
                // nothing is owed, no limit applies.
                if ((票应付 > 0 && 票收款 + 票优惠 > 票应付)
                    || (票应付 < 0 && 票收款 + 票优惠 < 票应付))
                {
                    MessageBox.Show(strMsg);
                    dgv_票.ClearSelection();
                    // The cursor moves to the offending row's receipt cell so the user can correct
                    // it.
                    dgv_票.CurrentCell = dgv_票.Rows[dr.Index].Cells["收款额"];
                    dgv_票.CurrentCell.Selected = true;
                    return;
                }

                // Rows with neither a receipt nor a discount are left out of the detail list.
                if (票收款 == 0 && 票优惠 == 0)
                {
                    continue;
                }

                stru.付款额 = 票收款;
                stru.票ID = DataType.strToInt(dr.Cells["销售票ID"].Value.ToString());
                stru.优惠额 = 票优惠;

                p票信息.Add(stru);
            }
            stru_收款信息.票付款明细 = p票信息.ToArray();

            // CheckInput runs after the result is filled in; a false result returns without
            // closing the dialog.
            if (CheckInput()==false)
            {
                return;
            }

            _IsPrint = chk_收付款后打印.Checked;

            // Cancel keeps the dialog open for editing.
            if (MessageBox.Show("确定保存本次收款？", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            // Setting DialogResult closes a modal dialog and signals the caller to read stru_收款信息.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        #endregion
    }


    
}
