/*
 * Adds goods rows to the outbound-stock edit grid through a picker dialog, and runs the sales
 * payment flow. SelectGoods needs a customer with a discount value of at least 1 and a current
 * grid cell. It sets up the picker by the out-type, writes the chosen item into the current row,
 * then refreshes totals. The payment button runs isOk_收款前检查, saves the bill data, reloads
 * _oPiaoOut, runs checks for the out-type, and opens the payment dialog. It then posts the payment
 * and sets the bill state to true or false by the outcome. _oPiaoOut is reloaded from
 * _state_PiaoOut after the save and after posting, so later steps read stored values.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using Frame;
using Common;
using Parameters;
using System.Linq;
using DevComponents.DotNetBar.Controls;
using Finance;
using RightManage;

namespace Stock
{
    public partial class Frm_OutLib_Edit : FrmBaseSizeFrame
    {
        #region 选择商品  //用选择商品窗口
        private void SelectGoods(string strCode)
        {
            // A missing customer and a discount value below 1 (for example 0) get the same prompt,
            // and focus moves to the customer input.
            if (_oCustomer == null || _oCustomer.Zhe_PiFa_Zhi < 1)
            {
                MsgBox("请先选择顾客！");
                txt_顾客IME.Focus();
                return;
            }
            // The picker fills the current row, so with no current cell nothing is done.
            if (dgv_Main.CurrentCell == null)
                return;

            FrmD_SelectGoodsX frmD = new FrmD_SelectGoodsX();
            // The grid is passed by ref together with the out-type, so the picker can add rows to
            // it directly.
            frmD.set_批量添加(ref dgv_Main, _strOutLibType);
            frmD._IniCode = strCode;
            // Whenever the picker raises Boiled, setRedColorRow_赠品 runs to colour the affected
            // row.
            frmD.Boiled += new FrmD_SelectGoodsX.BoiledEventHandler(setRedColorRow_赠品);
            // Only these two out-types set a picker mode and the customer discount; the driver
            // type also limits the picker to the selected warehouse, but only when its id is
            // positive.
            if (_strOutLibType == Parameters.o_Piao_Out.const_SiJi)
            {
                frmD.set_选择类型(enum_选择商品类型.司机, false);
                frmD.set_打折(_oCustomer.Zhe_PiFa_Zhi);
                int Id = Convert.ToInt32(cb_仓库.SelectedValue);
                if (Id > 0)
                    frmD._LibId = Id;
            }
            if (_strOutLibType == Parameters.o_Piao_Out.const_BanLIJi)
            {
                frmD.set_选择类型(enum_选择商品类型.半离机, false);
                frmD.set_打折(_oCustomer.Zhe_PiFa_Zhi);
            }

            if (frmD.ShowDialog() == DialogResult.OK)
            {
                Write_用户操作("弹出商品选择窗口");
                o_Goods oGoods = frmD._oGoods;
                o_NowLib oNowLib = frmD._oNowLib;
                Add_一行商品_用商品选择窗口(oGoods, oNowLib);
                // When the goods do not allow price edits, the price cell is locked and greyed.
                if (oGoods.Is_Edit_Price == 0)
                {
                    dgv_Main.CurrentRow.Cells["单价"].ReadOnly = true;
                    dgv_Main.CurrentRow.Cells["单价"].Style.BackColor = Color.FromArgb(224, 224, 224);
                }
                // Runs the quantity-cell validation on the new row, so values that depend on
                // quantity are set before the totals refresh.
                dgv_Main_CellValidated(dgv_Main.CurrentCell.RowIndex, 数量.Index);
                if (dgv_Main.CurrentCell.OwningRow.Cells["数量"].Visible)
                    dgv_Main.CurrentCell = dgv_Main.CurrentCell.OwningRow.Cells["数量"];
            }
            else
            {
                // On cancel, the cursor goes back to the code cell so another code can be typed.
                if (dgv_Main.CurrentCell.OwningRow.Cells["商品编号"].Visible)
                    dgv_Main.CurrentCell = dgv_Main.CurrentCell.OwningRow.Cells["商品编号"];
            }
            // Editing resumes and totals refresh whether the picker was confirmed or cancelled.
            dgv_Main.BeginEdit(true);
            set_刷新合计();
            set_提示信息("商品选择完成", true);
        }
        #endregion

        #region isOk_收款前检查
        private bool isOk_收款前检查()
        {
            // An audited bill fails the check without any message.
            if (get_Enum_State(_state_PiaoOut) == Enum_State.已审核)
                return false;

            // Payment works on a stored bill, so an unsaved form is rejected.
            if (_oPiaoOut == null)
            {
                MsgBox("请先保存单据！");
                return false;
            }

            // A row count of 1 or less is treated as no goods entered.
            if (dgv_Main.Rows.Count <= 1)
            {
                MsgBox("请录入商品！", _oPiaoOut._piaotype);
                dgv_Main.Focus();
                return false;
            }

            if (!isOk_日期(dtp_日期.Value))
                return false;

            string str;
            // Each check_ helper reports success with an empty string; the text of the message
            // decides which control gets focus.
            str = check_PiaoInfo();
            if (str != "")
            {
                MsgBox(str + "，请修改！", _oPiaoOut._piaotype);
                if (str.Contains("业务员"))
                    cb_业务员.Focus();
                if (str.Contains("顾客"))
                    txt_顾客IME.Focus();
                return false;
            }

            // Only whether the result is empty is used; the message shown is generic.
            string strYeWuYuan = check_SoldalixInfo();
            if (strYeWuYuan != "")
            {
                MsgBox("账单信息有误！", _oPiaoOut._piaotype);
                dgv_Main.Focus();
                return false;
            }

            str = check_PriceOut();
            if (str != "")
            {
                MsgBox(str, _oPiaoOut._piaotype);
                dgv_Main.Focus();
                return false;
            }

            DataTable dt;
            FrmD_整单提示 frmD;
            // Rows returned here block payment outright, because the dialog is informational
            // (_is_询问 false).
            dt = check_低价销售_退货必须负数量();
            if (dt != null && dt.Rows.Count > 0)
            {
                frmD = new FrmD_整单提示();
                frmD._dt = dt;
                frmD._str_提示 = "单据" + _oPiaoOut._piaotype + "中有商品不符合要求";
                frmD._is_询问 = false;
                frmD.ShowDialog();
                dgv_Main.Focus();
                return false;
            }

            // This dialog asks the user, and only Cancel blocks, so any other result lets payment
            // go on.
            dt = check_有低价销售权_检查是否低于进价();
            if (dt != null && dt.Rows.Count > 0)
            {
                frmD = new FrmD_整单提示();
                frmD._dt = dt;
                frmD._str_提示 = "编辑" + _oPiaoOut._piaotype + "单据，出现商品库存不足此次编辑项，若永久保存此次编辑结果，可以在待入库车间中重新装车";
                frmD._is_询问 = true;
                if (frmD.ShowDialog() == DialogResult.Cancel)
                {
                    dgv_Main.Focus();
                    return false;
                }
            }

            return true;
        }
        #endregion

        #region btn_销售收款_Click
        private void btn_销售收款_Click(object sender, EventArgs e)
        {
            // Payment is skipped entirely unless this flag is set.
            if (!testSomething._testHenHao)
                return;

            if (!isOk_收款前检查())
                return;

            Write_用户操作("销售/撤回库存");
            // Saving comes first, so the reload below and every later check read the stored bill.
            string s = SavePiaoSoldalixData();
            if (s != "")
            {
                MsgBox(s, _oPiaoOut._piaotype);
                dgv_Main.Focus();
                return;
            }

            // The bill is reloaded by the numeric value of _state_PiaoOut.
            _oPiaoOut = (o_Piao_Out)MyData.GetInfo.IDtoPrama(Convert.ToInt32(_state_PiaoOut).ToString());
            if (_oPiaoOut == null)
            {
                MsgBox("未找到单据：" + Convert.ToInt32(_state_PiaoOut).ToString());
                return;
            }

            string strTip = "";
            // The driver type is checked against the sale operation only, and other types against
            // sale and stock return.
            if (_oPiaoOut._piaotype == o_Piao_Out.const_SiJi)
            {
                strTip = "销售";
            }
            else
            {
                strTip = "销售/撤回库存";
            }
            s = (string)check_已操作(_oPiaoOut.Piao_Id, strTip);
            if (s != "")
            {
                MsgBox(s, _oPiaoOut._piaotype);
                dgv_Main.Focus();
                return;
            }

            // Driver bills must pass the sellable check; a failure leaves the bill saved but
            // unpaid.
            if (_strOutLibType == o_Piao_Out.const_SiJi)
            {
                int stateId = Convert.ToInt32(_state_PiaoOut);
                if (!isOk_可销售(stateId.ToString()))
                {
                    dgv_Main.Focus();
                    return;
                }
            }

            if (_strOutLibType == o_Piao_Out.const_BanLIJi)
            {
                // For this type a stock shortage only warns, and any result other than OK stops
                // the flow.
                DataTable dt = (DataTable)Query_库存不足(_oPiaoOut);
                if (dt != null && dt.Rows.Count > 0)
                {
                    FrmD_整单提示 frmD = new FrmD_整单提示();
                    frmD._str_提示 = "库存不足，是否继续？";
                    frmD._dt = dt;
                    if (frmD.ShowDialog() != DialogResult.OK)
                        return;
                }
            }

            bool IsPrint = false;
            // The dialog gets the receivable amount, the customer, the bill date without its time
            // part, and the bill id.
            FrmD_销售_Pay frmD_1 = new FrmD_销售_Pay();
            frmD_1._PiaoType = _strOutLibType;
            frmD_1._YingShouFuJinE = _oPiaoOut.Yingshou_fujine;
            frmD_1._oCustomer = _oCustomer;
            frmD_1._日期 = _oPiaoOut.Piao_Date_DateTime.Date;
            frmD_1._票ID = Convert.ToInt32(_state_PiaoOut);
            frmD_1._IS_POS销售 = false;
            // Cancelling here leaves the saved bill unpaid and the form open.
            if (frmD_1.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            IsPrint = frmD_1._IsPrint;

            // The state is checked again after the dialog, right before posting.
            if (!isOk_可收款(_state_PiaoOut))
            {
                MsgBox("此单据当前状态不能收款！");
                return;
            }

            // A non-empty result means the posting failed, so the bill state is set to false and
            // the form stays open.
            string strEnd = (string)post_销售收款(frmD_1.stru_销售收款);
            if (strEnd != "")
            {
                MessageBox.Show(strEnd, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Write_用户操作("销售收款失败");
                if (!set_票状态(_state_PiaoOut, false))
                    MsgBox("单据状态更新失败！");
                dgv_Main.Focus();
                return;
            }

            // The current salesperson is stored as the default for the next outbound bill.
            Save_默认值("OutLib", "Default", "YeWuYuan", cb_业务员.Text);
            if (!set_票状态(_state_PiaoOut, true))
                MsgBox("单据状态更新失败！");
            set_销售单不可编辑();

            // Reloaded again to read the received and owed amounts written by the posting.
            _oPiaoOut = (o_Piao_Out)MyData.GetInfo.IDtoPrama(Convert.ToInt32(_state_PiaoOut).ToString());
            if (_oPiaoOut != null)
            {
                if (_strOutLibType == o_Piao_Out.const_SiJi)
                {
                    add_提示标题("司机销售收款");
                    add_提示内容("实收：", _oPiaoOut.Shi_Ji_Shou_Jie.ToString());
                    // Debt is shown only when positive, formatted to two decimals, for example
                    // 12.5 becomes 12.50.
                    if (_oPiaoOut.Qian_Kuan > new decimal(0))
                        add_提示内容("欠款：", _oPiaoOut.Qian_Kuan.ToString("0.00"));
                }
                else
                {
                    add_提示标题("销售收款");
                    add_提示内容("实收：", _oPiaoOut.Shi_Ji_Shou_Jie.ToString());
                    if (_oPiaoOut.Qian_Kuan > new decimal(0))
                        add_提示内容("欠款：", _oPiaoOut.Qian_Kuan.ToString("0.00"));
                }

                // Printing happens only when the user chose it in the payment dialog.
                if (IsPrint)
                {
                    HandlePrintForm(_oPiaoOut, printType.销售单);
                }
            }

            // After a successful payment, goods selection is disabled and the form closes.
            btn_选择商品.Enabled = false;
            Close();
        }
        #endregion
    }
}
