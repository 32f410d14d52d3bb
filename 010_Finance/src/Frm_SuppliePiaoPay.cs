/*
 * Lists one supplier's purchase tickets and lets the user pay either the supplier's opening debt
 * or a chosen set of tickets. The caller must set _oSupplier before the form loads, because every
 * handler reads it. RefreshPiaoData turns the filter controls into a condition string, binds the
 * query result to the grid and fills the totals line. Both payment handlers follow the same
 * sequence: open a dialog, ask for confirmation where the code does so, save through a transaction
 * call, then treat an empty strMsg as success. After success they log the action, refresh the
 * data, set _Is_已经收款 and either print the payment record or show a message.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Parameters;
using Frame;
using Common;
using System.Linq;
using System.Data.SqlClient;
using Frame.MyControls;

namespace Finance
{
    /// <summary>
    /// 供应商票付款处理界面
    /// </summary>
    public partial class Frm_SuppliePiaoPay : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public Frm_SuppliePiaoPay()
        {
            InitializeComponent();
            // This runs after InitializeComponent because the grid tool control has to exist
            // before its saved settings can be read.
            dgvToolButton2.Read_RegSetting();
        }

        private void Frm_SuppliePiaoPay_Load(object sender, EventArgs e)
        {
            // Without a supplier the load stops here, so no data is queried and the grid stays
            // empty.
            if (_oSupplier == null)
            {
                MessageBox.Show("未指定供应商");
                return;
            }
            lb_Caption.Text = "供应商票据付款处理-"+_oSupplier;
            dgv_PayFor.ReadOnly = false;
            // The default range covers the past month up to now, but RefreshPiaoData only applies
            // it while chk_日期 is checked.
            dtp_日期._BeginDate = DateTime.Now.AddMonths(-1);
            dtp_日期._EndDate = DateTime.Now;
            cb_出库方式.SelectedIndex = 0;
            // The combo index has to be set first, because RefreshPiaoData reads cb_出库方式.Text to
            // build its filter.
            RefreshPiaoData();
            Refresh_期初应收();
        }

        /// <summary>
        /// 重新获取供应对象,刷新期初应收额
        /// </summary>
        void Refresh_期初应收()
        {
            // The supplier is reloaded by ID and replaces the field, so the opening figures
            // include payments that were just saved.
            _oSupplier = biz_Supplier.Query_oByID(_oSupplier.供应商ID.ToString());
            txt_期初优惠额.Text = _oSupplier.期初优惠额.ToString("f");
            txt_期初已付额.Text = _oSupplier.期初已付额.ToString("f");
            txt_期初欠款额.Text = _oSupplier.期初欠款额.ToString("f");
            txt_期初应付额.Text = _oSupplier.期初应付额.ToString("f");
        }

        /// <summary>
        /// 供应商期初付款
        /// </summary>
        void btn_对期初付款_Click(object sender, EventArgs e)
        {
            decimal _dec = _oSupplier.期初欠款额;
            // Only an exact zero blocks the payment, so a negative debt still opens the dialog.
            if (_dec == 0)
            {
                MessageBox.Show("没有期初欠款");
                return;
            }

            // The current opening debt is passed to the dialog as the amount to pay.
            var objInForm = new FrmD_公共付款对话框(enumFinanceRec.供应商_应付, _oSupplier,null,_dec);
            objInForm._日期 = DateTime.Now.Date;
            // Cancelling the dialog or the confirmation box leaves nothing saved.
            if (objInForm.ShowDialog() == DialogResult.Cancel) { return; }
            if (MessageBox.Show("确定要付款吗?", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel) { return; }
            stru_付款返回 _付款信息 = Parameters.CaiWu.期初收付款.Save_Transact_供应商_付期初欠款(objInForm._stru_返回参数);
            // Any non-blank message counts as failure, and the save result is ignored.
            if (_付款信息.strMsg.Trim() != "")
            {
                MessageBox.Show("操作失败");
                return;
            }
            Common.CommonFunction.PlayAction("合计期初欠款", "金额:" + (objInForm._stru_返回参数.金额).ToString("f"));
            Common.CommonFunction.PlayAction("供应商付款", "金额:" + (objInForm._stru_返回参数.金额).ToString("f"));
            Refresh_期初应收();
            _Is_已经收款 = true;
            if (objInForm._IsPrint)
            {
                // The printed record is fetched by the payment record ID returned from the save.
                Common.ToPrint.print_收付款(biz_YingSF_rec.Query_oByID(_付款信息.Int_付款记录ID.ToString()), Common.printType.prType_预览_打印);
            }
            else { MessageBox.Show("操作成功"); }
        }

        /// <summary>
        /// 获取列表中被勾选的票的ID值,以,分隔
        /// </summary>
        /// <returns></returns>
        string GetSelectPiaoID()
        {
            if (dgv_PayFor.RowCount < 1) { return ""; }
            string strReturn="";
            DataGridViewRowCollection vC = dgv_PayFor.Rows;
            for (int i = 0; i < dgv_PayFor.RowCount; i++)
            {
                // An empty checkbox cell is written back to the grid as 0 so that int.Parse below
                // does not fail on null.
                if (vC[i].Cells["选中"].Value == null) { vC[i].Cells["选中"].Value = 0; }
                if (int.Parse(vC[i].Cells["选中"].Value.ToString()) != 1) { continue; }
                strReturn += vC[i].Cells["入库票ID"].Value.ToString() + ",";
            }
            if (strReturn.Trim() == "") { return ""; }
            // This drops the trailing comma; for example, checked tickets 12 and 15 build "12,15,"
            // and return "12,15".
            return strReturn.Substring(0, strReturn.Length - 1);
        }

        /// <summary>
        /// 查询
        /// </summary>
        void btn_查询票_Click(object sender, EventArgs e)
        {
            RefreshPiaoData();
        }

        void RefreshPiaoData()
        {
            // Each filter is appended with " and ", and text inputs have single quotes doubled.
            // With the date box unchecked, "全部" selected and an empty ticket number, only the
            // supplier clause is sent.
            string sqlPiao = "opr=compCurrGetPiao:供应商id=" + _oSupplier.供应商ID.ToString();
            if (chk_日期.Checked) { sqlPiao += " and CurrTimeKKmm>='" + dtp_日期._BeginDate.ToString("yyyy-MM-dd HH:mm") + "' and  CurrTimeKKmm<='" + dtp_日期._EndDate.ToString("yyyy-MM-dd HH:mm") + "'"; }
            if (cb_出库方式.Text != "全部") {sqlPiao += " and 票出库方式='" + cb_出库方式.Text.Replace("'", "''") + "'";}
            if (txt_票号.Text != ""){sqlPiao += " and 票号 like '%" + txt_票号.Text.Trim().Replace("'", "''") + "%'";}
            db_YingSF_rec objDataDalSoft = new db_YingSF_rec();
            var ds1 = objDataDalSoft.SelectYingFuByCond(_oSupplier.供应商ID.ToString(), chk_显示完全付款的票.Checked, sqlPiao);
            // An empty result clears the grid, the totals text and the tool control's end text
            // together.
            if (ds1 == null || ds1.Tables == null || ds1.Tables[0].Rows.Count <= 0)
            {
                dgv_PayFor.DataSource = null;
                txt_合计PayFor.Text = "";
                dgvToolButton2.TheEndText = txt_合计PayFor.Text;
                return;
            }
            dgv_PayFor.DataSource = ds1.Tables[0];
            // The summary shows the row count and the grid sums of the 成本, 应付帐款, 未结算额 and 应结欠款
            // columns.
            txt_合计PayFor.Text = "当前付款列表共" + dgv_PayFor.RowCount.ToString() + "票,成本合计为:" + CommFun.GetSumFrom_Dgv(dgv_PayFor, "成本", "").ToString() + ",总应付额:"+CommFun.GetSumFrom_Dgv(dgv_PayFor, "应付帐款", "").ToString()+",剩余应付额:"+CommFun.GetSumFrom_Dgv(dgv_PayFor,"未结算额","").ToString()+",剩余应结欠款:"+CommFun.GetSumFrom_Dgv(dgv_PayFor,"应结欠款","").ToString();
            dgvToolButton2.TheEndText = txt_合计PayFor.Text;
        }

        /// <summary>
        /// 供应商对所选票付款
        /// </summary>
        void btn_对所有票付款_Click(object sender, EventArgs e)
        {
            if (dgv_PayFor.RowCount < 1) { return; }
            string _strPiaoIDs = GetSelectPiaoID();
            if (_strPiaoIDs.Trim() == "")
            {
                MessageBox.Show("请选择要付款的票");
                return;
            }
            decimal dec = 0;
            // The amount due is the sum of 欠款额 over the checked tickets, read from the ticket
            // records rather than from the grid. If the query returns null, the amount stays 0.
            os_Piao_In objs1 = biz_Piao_In.Query_osByCond(" 入库票ID in (" + _strPiaoIDs + ") ");
            if (objs1 != null)
            {
                Parameters.o_Piao_In[] objsIn = objs1.objs;
                for (int i = 0; i < objsIn.Length; i++)
                {
                    Parameters.o_Piao_In _objIn = objsIn[i];
                    dec = dec + _objIn.欠款额;
                }
            }
            FrmD_SupplierPay objSupplierPay = new FrmD_SupplierPay();
            objSupplierPay._JinE_总应付金额 = dec;
            objSupplierPay._oSupplier = _oSupplier;
            objSupplierPay._strPiaoIDs = GetSelectPiaoID();
            if (objSupplierPay.ShowDialog() == DialogResult.Cancel) { return; }
            stru_付款返回 _付款信息 = Parameters.CaiWu.销售收款.Save_Transact_供应商_对采购票付款(objSupplierPay.stru_付款信息);
            // Unlike the opening-debt payment, this check does not trim the message, and the
            // message is shown to the user.
            if (_付款信息.strMsg != "")
            {
                MessageBox.Show(_付款信息.strMsg + ",操作失败");
                return;
            }
            Common.CommonFunction.PlayAction("付款金额", "金额:" + (objSupplierPay.stru_付款信息.金额).ToString("f"));
            Common.CommonFunction.PlayAction("供应商付款", "金额:" + (objSupplierPay.stru_付款信息.金额).ToString("f"));
            // Refreshing reloads the ticket list so the paid amounts are current, but the opening
            // figures are not reloaded.
            RefreshPiaoData();
            _Is_已经收款 = true;
                if (objSupplierPay._IsPrint)
                {

                    Common.ToPrint.print_收付款(biz_YingSF_rec.Query_oByID(_付款信息.Int_付款记录ID.ToString()), Common.printType.prType_预览_打印);
                }
                else { MessageBox.Show("操作成功"); }

        }

        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The date picker is shown only while date filtering is enabled.
            dtp_日期.Visible = chk_日期.Checked;
        }

        private void Frm_SuppliePiaoPay_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.Owner != null)
            {
                // The owner's TopMost flag is cleared when this form closes.
                this.Owner.TopMost = false;
            }
        }

        private void btn_采购明细_Click(object sender, EventArgs e)
        {
            if (dgv_PayFor.RowCount < 1) { return; }
            if (dgv_PayFor.SelectedRows.Count < 1) { return; }
            // Only the first selected row is used, and it needs a non-null 入库票ID cell.
            string _PiaoID = dgv_PayFor.SelectedRows[0].Cells["入库票ID"].Value.ToString();
            FrmD_PiaoDetail o = new FrmD_PiaoDetail();
            o._票类型 = FrmD_PiaoDetail.PiaoType.采购票;
            o._票ID = _PiaoID;
            o.ShowDialog();
        }

        private void dgv_PayFor_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click anywhere in the grid opens the detail for the selected row, not
            // necessarily the cell that was clicked.
            btn_采购明细.PerformClick();
        }

        private void dgv_PayFor_CellDoubleClick_1(object sender, DataGridViewCellEventArgs e)
        {
            // This handler does the same as dgv_PayFor_CellDoubleClick.
            btn_采购明细.PerformClick();
        }
    }
}
