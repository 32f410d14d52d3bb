/*
 * Shows one customer's sales tickets that still have receivables, and records payments against the
 * customer's opening debt or against tickets picked in the grid. The caller must set _oCustomer
 * before the form loads, because every step reads it. Load hides the cost columns when the
 * operator lacks the right, sets the default date range, reloads the opening figures and fills the
 * grid. Each successful payment refreshes the related display, sets _Is_已经收款, and either prints
 * the saved record or prompts the user to print it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Parameters;
using Common;
using Frame;
using ItemsSetting;//加载，保存dgv格式
using System.Data;

namespace Finance
{
    /// <summary>
    /// 客户对票付款或者预收款
    /// </summary>
    public partial class Frm_CustomerPiaoPay : FrmBaseSizeFrame
    {
        public Frm_CustomerPiaoPay()
        {
            InitializeComponent();
            // Restores the saved grid format at construction, before Load hides any columns.
            this.dgvToolButton2.Read_RegSetting();
        }

        private void Frm_CustomerPiaoPay_Load(object sender, EventArgs e)
        {
            // Without a customer the method stops here, so no query runs and the grid stays empty.
            if (_oCustomer == null)
            {
                MessageBox.Show("请先选择客户！");
                return;
            }

            // Without this right, the cost and profit columns are hidden in the grid and also
            // added to the comma-separated NoShowColumns list.
            _IsHave_进价利润查看权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("应收应付", "进价利润查看权");
            if (!_IsHave_进价利润查看权)
            {
                this.dgv_Main.Columns["成本金额"].Visible = false;
                this.dgv_Main.Columns["利润"].Visible = false;
                this.dgvToolButton2.NoShowColumns = this.dgvToolButton2.NoShowColumns + ",成本金额,利润";
            }
            this.dgv_Main.AutoGenerateColumns = false;

            // The default range runs from one month ago to now, but RefreshDgv only filters by it
            // while chk_日期 is checked.
            dtp_日期._BeginDate = System.DateTime.Now.AddMonths(-1);
            dtp_日期._EndDate = System.DateTime.Now;

            // RefreshDgv skips the 销售方式 filter only when the selected text is 全部.
            cb_销售方式.SelectedIndex = 0;

            lb_Caption.Text = "帐号:" + _oCustomer.ToString() + "";

            Refresh_期初应收();

            this.RefreshDgv();
        }

        private void Refresh_期初应收()
        {
            // Re-reads the customer by ID so the four opening figures include saved payments. If
            // the query returns null, the text boxes keep their old values.
            _oCustomer = biz_Customer.Query_oByID(_oCustomer.顾客ID.ToString());
    
            if (_oCustomer != null)
            {
                this.txt_期初欠款额.Text = this._oCustomer.期初欠款额.ToString("N2");
                this.txt_期初已收额.Text = this._oCustomer.期初已收额.ToString("N2");
                this.txt_期初应收额.Text = this._oCustomer.期初应收额.ToString("N2");
                this.txt_期初优惠额.Text = this._oCustomer.期初优惠额.ToString("N2");
            }
        }

        private void btn_对期初收款_Click(object sender, EventArgs e)
        {
            decimal jinE_已购金额 = this._oCustomer.期初欠款额;
            // Zero or a negative opening debt means there is nothing left to collect.
            if (jinE_已购金额 <= 0)
            {
                MessageBox.Show("期初已全部收完！");
                return;
            }
            FrmD_公共付款对话框 f = new FrmD_公共付款对话框(enumFinanceRec.顾客_应收, null, this._oCustomer, jinE_已购金额);
            f._日期 = System.DateTime.Now.Date;
            if (f.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            // A payment is saved only after the dialog is accepted and this confirmation is OK.
            if (MessageBox.Show("确定要收款吗？", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            Parameters.stru_付款返回 sr;
            sr = Parameters.CaiWu.期初收付款.Save_Transact_顾客_收期初欠款(f._stru_返回参数);

            // An empty strMsg means success. Any other text stops before logging, refreshing or
            // printing.
            if (sr.strMsg != "")
            {
                MessageBox.Show("收款失败！");
                return;
            }

            Common.CommonFunction.PlayAction("期初收款", "付款金额：" + f._stru_返回参数.金额.ToString("N2"));
            Common.CommonFunction.PlayAction("客户收款", "付款金额：" + f._stru_返回参数.金额.ToString("N2"));
      
            this.Refresh_期初应收();
            
            this._Is_已经收款 = true;
            if (f._IsPrint)
            {
                // Loads the saved record by the returned ID so the printed receipt matches what
                // was stored.
                Common.ToPrint.print_收付款(biz_YingSF_rec.Query_oByID(sr.Int_付款记录ID.ToString()), printType.prType_直接打印);//打印
            }
            else
            {
                MessageBox.Show("可以按ctrl+p 打印小票");
            }
        }

        /// <summary>
        /// 获取选中数据表票的ID串
        /// </summary>
        /// <returns></returns>
        string GetSelectPiaoID()
        {
            string strPiaoIDs = "";
            if (this.dgv_Main.Rows.Count < 1)
            {
                return "";
            }
            // A null 选中 cell is written back as 0, and only a value of 1 counts. For example,
            // checked rows with IDs 5 and 9 give "5,9,", and the trailing comma is removed to give
            // "5,9".
            for (int i = 0; i < this.dgv_Main.Rows.Count;i++ )
            {
                if (this.dgv_Main.Rows[i].Cells["选中"].Value == null)
                {
                    this.dgv_Main.Rows[i].Cells["选中"].Value = 0;
                }
                if (Convert.ToInt32(this.dgv_Main.Rows[i].Cells["选中"].Value.ToString()) != 1)
                {
                    continue;
                }
                strPiaoIDs = strPiaoIDs + this.dgv_Main.Rows[i].Cells["销售票ID"].Value.ToString() + ",";
            }
            if (strPiaoIDs.Trim() == "")
            {
                return "";
            }
            return strPiaoIDs.Substring(0, strPiaoIDs.Length - 1);
        }

        private void btn_查询票_Click(object sender, EventArgs e)
        {
            this.RefreshDgv();
        }

        /// <summary>
        /// 刷新应收款dgv
        /// </summary>
        void RefreshDgv()
        {
            // Each condition starts with " and ", so the clause can be appended to the query's own
            // WHERE.
            string whereStr = "  and  客户流水=" + this._oCustomer.顾客ID + "";

            if (chk_日期.Checked)
            {
                // The end bound is 23:59 on the end day, so both whole days at the edges of the
                // range are included.
                whereStr = whereStr + "  and t1.添加日期 between '" + this.dtp_日期._BeginDate.ToString("yyyy-MM-dd") + " 00:00:00'  and '" + this.dtp_日期._EndDate.ToString("yyyy-MM-dd") +" 23:59"+ "'";
            }
            if (this.cb_销售方式.SelectedItem.ToString() != "全部")
            {
                whereStr = whereStr + "   and 销售方式='" + this.cb_销售方式.SelectedItem.ToString() + "' ";
            }
            // The emptiness test uses the untrimmed text. Whitespace-only input therefore becomes
            // the pattern '%%', which matches any ticket number.
            if (txt_票号.Text != "")
            {
                whereStr = whereStr + " and t1.票号 like '%" + this.txt_票号.Text.Trim().Replace("'", "''") + "%' ";
            }

            db_YingSF_rec o = new db_YingSF_rec();
            DataSet oDs = o.SelectYingShouByCond(this._oCustomer.顾客ID.ToString(), this.chk_显示完全付款的票.Checked, whereStr);
            // An empty result clears both the grid and the totals line.
            if (oDs == null || oDs.Tables == null || oDs.Tables[0].Rows.Count <= 0)
            {
                this.dgv_Main.DataSource = null;
                this.txt_合计PayFor.Text = "";
            }
            else
            {
                this.dgv_Main.DataSource = oDs.Tables[0];
                // The totals are summed from the grid's underscore columns after binding, and the
                // count is the number of bound rows.
                this.txt_合计PayFor.Text = "共" + dgv_Main.Rows.Count.ToString() + "张票，金额:" + CommFun.GetSumFrom_Dgv(this.dgv_Main, "_销售金额", "").ToString() + "  优惠金额:" + CommFun.GetSumFrom_Dgv(this.dgv_Main, "_优惠额", "").ToString() + "  本次付款:" + CommFun.GetSumFrom_Dgv(this.dgv_Main, "_收款额", "").ToString() + "  应收款:" + CommFun.GetSumFrom_Dgv(this.dgv_Main, "_欠款额", "").ToString();
            }

            // The header shows the date range even when the date filter is off.
            this.dgvToolButton2.TheHeaderText = "日期:" + this.dtp_日期._BeginDate.ToString("yyyy-MM-dd") + " 至 " + this.dtp_日期._EndDate.ToString("yyyy-MM-dd");
            this.dgvToolButton2.TheEndText = this.txt_合计PayFor.Text;
        }

        private void btn_对所有票付款_Click(object sender, EventArgs e)
        {
            if (this.dgv_Main.Rows.Count < 1)
            {
                return;
            }
            String strPiaoIDs = GetSelectPiaoID();
            if (strPiaoIDs.Trim() == "")
            {
                MessageBox.Show("请先选择要收款的票！");
                return;
            }

            decimal jinE_已购金额 = 0;
            // The comma-separated selected IDs form an IN list, and the amount due is the sum of
            // 欠款额 over those tickets. If the query returns null, the total stays 0.
            string wherStr=" ID in (" + strPiaoIDs + ") ";
            os_Piao_Out os_p_o = biz_Piao_Out.Query_osByCond(wherStr);
            if (os_p_o != null)
            {
                foreach (o_Piao_Out o in os_p_o.objs)
                {
                    jinE_已购金额 = jinE_已购金额 + o.欠款额;
                }
            }

            FrmD_CustomerPay oF = new FrmD_CustomerPay();
            oF._JinE_总应收额 = jinE_已购金额;
            oF._oCustomer = this._oCustomer;
            oF._strPiaoIDs = GetSelectPiaoID();
            if (oF.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            Parameters.stru_付款返回 sr;
            sr = Parameters.CaiWu.销售收款.Save_Transact_顾客_对销售票付款(oF.stru_收款信息);

            if (sr.strMsg != "")
            {
                MessageBox.Show(sr.strMsg + "！");
                return;
            }
            Common.CommonFunction.PlayAction("期初收款", "付款金额：" + oF.stru_收款信息.金额.ToString("N2"));
            Common.CommonFunction.PlayAction("客户收款", "付款金额：" + oF.stru_收款信息.金额.ToString("N2"));

            // Only the grid is refreshed here, because this payment is against tickets, not the
            // opening debt.
            RefreshDgv();
            this._Is_已经收款 = true;
            if (oF._IsPrint)
            {
                Common.ToPrint.print_收付款(biz_YingSF_rec.Query_oByID(sr.Int_付款记录ID.ToString()), printType.prType_直接打印);//打印
            }
            else
            {
                MessageBox.Show("可以按ctrl+p 打印小票");
            }

        }

        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The date picker is editable only while the date filter is checked.
            this.dtp_日期.Enabled = chk_日期.Checked;
        }

        /// <summary>
        /// 关闭后重绘父窗体
        /// </summary>
        private void Frm_CustomerPiaoPay_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.Owner != null)
            {
                // Passing false repaints the owner without its child controls.
                this.Owner.Invalidate(false);
            }
        }

    }
}
