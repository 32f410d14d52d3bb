/*
 * Handles the supplier prepayment button. It re-reads the supplier, claims the supplier-payment
 * busy state, runs the shared payment dialog and saves the prepayment. It then appends the amount
 * and payment method to the remark box, optionally prints the record and closes the form,
 * releasing the busy state in finally.
 */
using System;
using System.Windows.Forms;

namespace Stock
{
    public partial class Frm_InOrder_Edit:Frame.FrmBaseSizeFrame
    {
        private void btn_供应商预付款_Click(object sender, EventArgs e)
        {
            if (_oSupplier == null) return;
            if (_oSupplier.供应商ID == 0) return;

            int int_供应商编码 = _oSupplier.供应商ID;
            // Re-reads the supplier by ID. A missing record ends the handler.
            Parameters.o_Supplier oSupplier=Parameters.biz_Supplier.Query_oByID(int_供应商编码.ToString());
            if (oSupplier == null) return;

            //检查并进入供应商付款业务状态
            if (Parameters.My_System.忙状态控制.TestBusy_收付款(Parameters.My_System.BusyState_收付款.供应商付款, oSupplier.供应商ID))
            {
                MessageBox.Show("该供应商正处于付款业务状态！");
                return;
            }
            // The returns above exit before the try, so finally never cancels a state this handler
            // did not set.
            if (!Parameters.My_System.忙状态控制.Set_Busy_收付款(Parameters.My_System.BusyState_收付款.供应商付款, oSupplier.供应商ID))
            {
                MessageBox.Show("进入供应商付款业务状态时出现问题！");
                return;
            }

            Finance.FrmD_公共付款对话框 frmD_公共付款对话框 = new Finance.FrmD_公共付款对话框(Parameters.enumFinanceRec.供应商_预付, oSupplier, null, 0m);
            frmD_公共付款对话框._日期 = DateTime.Now.Date;

            try
            {
                // Cancel returns, but finally still releases the busy state.
                if (frmD_公共付款对话框.ShowDialog() == DialogResult.Cancel) return;
                Parameters.stru_付款参数集 stru_付款参数集 = frmD_公共付款对话框._stru_返回参数;

                Parameters.stru_付款返回 stru_付款返回 = Parameters.CaiWu.预收预付.Save_Transact_供应商_预付款(stru_付款参数集);
                // Any non-blank message counts as failure, and the remark stays unchanged.
                if (stru_付款返回.strMsg.Trim() != "")
                {
                    MessageBox.Show("付款未成功！");
                    return;
                }

                string a_备注 = string.Format("付款金额:{0}，付款方式:{1}；", stru_付款参数集.金额, stru_付款参数集.付款方式);

                Common.MyComboBox myComboBox = cb_备注;
                myComboBox.Text = myComboBox.Text + a_备注;

                //打印单据
                if (frmD_公共付款对话框._IsPrint)
                {
                    Common.ToPrint.print_收付款(Parameters.biz_YingSF_rec.Query_oByID(stru_付款返回.Int_付款记录ID.ToString()), Common.printType.prType_直接打印);
                }

                //关闭此窗口
                this.Close();
            }
            finally
            {
                // Cancelling takes only the state kind, not the supplier ID.
                if (!Parameters.My_System.忙状态控制.CancelBusy_收付款(Parameters.My_System.BusyState_收付款.供应商付款))
                    MessageBox.Show("退出供应商付款业务状态时出现问题！");
            }
        }
    }
}
