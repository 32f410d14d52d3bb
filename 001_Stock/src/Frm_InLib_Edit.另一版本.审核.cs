/*
 * Runs the audit-and-receive step for an inbound bill on this form, plus helpers for picking goods
 * and resetting purchase prices. btn_审核入库_Click validates the form and saves the detail rows. It
 * then re-reads the bill by Id and calls In票DL.审核入库. Next it either asks for confirmation (初始化入库,
 * 赠品入库) or opens the payment dialog, and finally posts through 付款入库 or 入库. Every failure shows a
 * message or simply returns, leaving the form open; only full success switches _WindowState to 查看,
 * locks the controls and closes the form. _oPiaoIn, _PiaoType and _WindowState are shared form
 * state that this flow reads and rewrites.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Finance;
using Parameters;

namespace Stock
{
    public partial class Frm_InLib_Edit
    {
        private void btn_审核入库_Click(object sender, EventArgs e)
        {
            // Only a bill still 未审核, on a form not opened in 查看 mode, can be received; both cases
            // exit without a message.
            if (_oPiaoIn.状态 != "未审核") return;

            if (_WindowState == "查看") return;

            // One row or fewer counts as no goods, because RowCount also counts the grid's new-row
            // line, which set_重新计算进价 skips via IsNewRow.
            if (dgv_Main.RowCount <= 1)
            {
                MyMessageBox.ShowError("没有商品明细,不能入库", _oPiaoIn.单号);
                dgv_Main.Focus();
                return;
            }

            if (!Frame.Fun.Check结账日期(dtp_日期.Value)) return;

            var bre = check_PiaoInfo();

            // check_PiaoInfo returns an empty string when valid. Otherwise its text is searched
            // for field names to move focus; for example, a message containing 仓库 drops open
            // cb_仓库.
            if (bre != "")
            {
                MyMessageBox.ShowError(bre + ",请修改后再入库", _oPiaoIn.单号);
                if (bre.Contains("供应商"))
                {
                    txt_供应商IME.Focus();
                }
                if (bre.Contains("采购员"))
                {
                    cb_采购员.DroppedDown = true;
                    cb_采购员.Focus();
                }
                if (bre.Contains("仓库"))
                {
                    cb_仓库.DroppedDown = true;
                    cb_仓库.Focus();
                }
                return;
            }

            // check_SoldalixInfo signals success with an empty string, like the other checks.
            string strSoldalix = check_SoldalixInfo();
            if (strSoldalix != "")
            {
                MyMessageBox.ShowError("商品明细有误,请检查", _oPiaoIn.单号);
                dgv_Main.Focus();
                return;
            }

            // Only 初始化入库 bills get the extra purchase-price check from Check进价.
            if (_PiaoType == "初始化入库")
            {
                bre = Frame.Fun.Check进价(dgv_Main);
                if (bre != "")
                {
                    MyMessageBox.ShowError(bre + ",请检查进价", _oPiaoIn.单号);
                    dgv_Main.Focus();
                    return;
                }
            }

            // Details are saved before the checks below, which work from the bill Id rather than
            // from the grid.
            bre = SavePiaoSoldalixData();

            if (bre != "")
            {
                MyMessageBox.ShowError(bre, _oPiaoIn.单号);
                dgv_Main.Focus();
                return;
            }

            // Once saved, a 新增 form becomes 修改, so any early return after this point leaves the
            // form editing an existing bill.
            if (_WindowState == "新增")
            {
                _WindowState = "修改";
            }

            if (_PiaoType == "初始化入库" || _PiaoType == "验货入库")
            {
                if (!In票DL.Check库存(_oPiaoIn.Id.ToString(), _oPiaoIn.仓库Id.ToString(), "入库")) return;
            }

            if (_PiaoType == "验货入库")
            {
                if (!Check_供应商(_oPiaoIn.Id.ToString(), _oPiaoIn.供应商Id.ToString())) return;
            }

            // The bill is re-read from the database so that auditing and payment use the stored
            // values, such as 最终金额, rather than the form's copy; 发货日期 is cut to its date part.
            o_Piao_In piao = In票DL.GetPiaoIn("Id=" + _oPiaoIn.Id.ToString());
            if (piao == null)
            {
                MessageBox.Show("不知道当前的票据号是多少", _oPiaoIn.单号, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            piao.发货日期 = piao.发货日期.Date;
            _oPiaoIn = piao;

            bre = In票DL.审核入库(_oPiaoIn.Id, _oPiaoIn.单号, false);
            if (bre != "")
            {
                MyMessageBox.ShowError(bre, _oPiaoIn.单号);
                dgv_Main.Focus();
                return;
            }

            // A missing warehouse reloads cb_仓库 and stops the flow after the audit call has
            // already run.
            o_Lib lib = In库DL.GetLib(_oPiaoIn.仓库Id.ToString());
            if (lib == null)
            {
                cb_仓库.ReLoad();
                txt_仓库.Text = cb_仓库.Text;
                MessageBox.Show("仓库不存在,请重新选择仓库");
                return;
            }

            bool blIsPrint = false;
            stru_付款参数集 stru = new stru_付款参数集();

            // 初始化入库 and 赠品入库 skip payment and instead need at least one stored detail row plus a
            // user confirmation. Other types open the payment dialog: 验货入库 uses 付款_验货入库, while
            // 采购入库, for example, keeps 付款_供应商.
            if (_PiaoType == "初始化入库" || _PiaoType == "赠品入库")
            {
                if (checkGoods(_oPiaoIn.Id))
                {
                    MessageBox.Show("不能为空入库");
                    return;
                }

                if (MyMessageBox.ShowOKCancel("是否确定" + _PiaoType + "?", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return;
            }
            else
            {
                enumFinanceRec rec = enumFinanceRec.付款_供应商;
                if (_PiaoType == "验货入库")
                {
                    rec = enumFinanceRec.付款_验货入库;
                }

                FrmD_公共付款对话框 frm = new FrmD_公共付款对话框(rec, _oSupplier, null, piao.最终金额);
                frm._日期 = dtp_日期.Value.Date;
                frm._str_备注 = "";

                if (frm.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }

                stru = frm._stru_返回参数;
                blIsPrint = frm._IsPrint;
            }

            string str返回 = "";
            stru_付款返回 strt = new stru_付款返回();

            // Only 采购入库 and 验货入库 post with the payment parameters; strt carries the payment record
            // Id that is used for printing.
            if (_PiaoType == "采购入库" || _PiaoType == "验货入库")
            {
                strt = In票DL.付款入库(piao.Id.ToString(), stru, Enum_库存初始化方式.采购单);
                str返回 = strt.strMsg;
            }
            else
            {
                str返回 = In票DL.入库(piao.Id.ToString());
            }

            if (str返回 != "")
            {
                MessageBox.Show(str返回, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            _oPiaoIn = In票DL.GetPiao(piao.Id.ToString());

            // Under 移动加权平均 costing, an 初始化入库 bill's grid is rebuilt from the stored details and
            // its totals are refreshed, so the form shows the values as stored after posting.
            if (_PiaoType == "初始化入库" && Frame.Fun.Get成本核算方式() == Frame.Type_成本核算.移动加权平均.ToString())
            {
                dgv_Main.Rows.Clear();
                Read_Soldalix_To_Dgv(_oPiaoIn.Id);
                set_刷新合计();
            }

            _WindowState = "查看";
            setControlsReadOnly();
            PlayDongHua(_PiaoType, _oPiaoIn.供应商名称, _oPiaoIn.最终金额);

            // Printing happens only when the payment dialog returned _IsPrint.
            if (blIsPrint)
            {
                PrintHelper.Print(PrintHelper.Get付款单(strt.Int_付款记录ID.ToString()), printType.直接打印);
            }

            Close();
        }

        /// <summary>
        /// Returns true when no o_Soldalix_In row with 单据 equal to piaoId comes back, meaning the
        /// bill has no stored goods.
        /// </summary>
        private bool checkGoods(int piaoId)
        {
            o_Soldalix_In param = new o_Soldalix_In();
            param.单据 = piaoId;

            return In库DL.Instence.库DB.Gets<o_Soldalix_In>(param, 1).Count == 0;
        }

        /// <summary>
        /// Returns true to continue. A null DataSet means there is nothing to report. Exactly one
        /// row gets an OK/Cancel message naming its 商品编码 and new 供应商, and any other row count is
        /// shown as a table in FrmD_整单提示. Cancel in either dialog returns false, which stops the
        /// payment.
        /// </summary>
        private bool Check_供应商(string str_票id, string str_票供应商id)
        {
            DataSet ds = new db_Soldalix_In().Get在单供应商(str_票id, str_票供应商id);

            if (ds == null) return true;

            if (ds.Tables[0].Rows.Count == 1)
            {
                DataRow row = ds.Tables[0].Rows[0];
                return MessageBox.Show(
                    row["商品编码"].ToString() + "的供应商已变为【" + row["供应商"] + "】",
                    "是否继续付款,取消后不付款,但可手动修改供应商", MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Question) != DialogResult.Cancel;
            }

            FrmD_整单提示 frm = new FrmD_整单提示();
            frm._dt = ds.Tables[0];
            frm._str_提示 = "以下商品的供应商已变更,是否继续付款?";

            return frm.ShowDialog() != DialogResult.Cancel;
        }

        /// <summary>
        /// Passes the current row's 商品编码 to SelectGoods, or an empty string when no row is current.
        /// </summary>
        private void btn_选择商品_Click(object sender, EventArgs e)
        {
            string gdGoodsCodeValue = "";
            if (dgv_Main.CurrentRow != null)
            {
                gdGoodsCodeValue = getCellText(dgv_Main.CurrentRow.Cells["商品编码"]);
            }
            SelectGoods(gdGoodsCodeValue);
        }

        private void set_重新计算进价()
        {
            // Acts only when 进价方式 is 原始进价, a supplier is set and the grid has a data row; the user
            // can still cancel.
            if (Frame.Fun.Get进价方式() != "原始进价") return;
            if (_oSupplier == null) return;
            if (dgv_Main.Rows.Count <= 1) return;

            if (
                MessageBox.Show("供应商初始化入库的把进价置为原始进价,您需要每行重新修改折扣方式", "提示", MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Asterisk) == DialogResult.Cancel)
            {
                return;
            }

            // Each data row's 商品编码 cell Tag holds the o_Goods as JSON. Its _进价 is passed to
            // set_采购折扣核算进价及金额 for that row index, and totals are refreshed once at the end.
            for (int rIndex = 0; rIndex < dgv_Main.Rows.Count; rIndex++)
            {
                if (dgv_Main.Rows[rIndex].IsNewRow) continue;

                var goods = Json.Json.ToEntity<o_Goods>(dgv_Main.Rows[rIndex].Cells["商品编码"].Tag.ToString());
                set_采购折扣核算进价及金额(rIndex, goods._进价);
            }

            set_刷新合计();
        }
    }
}
