/*
 * Handles the print, pick-goods and approve buttons of the stock-transfer slip form, sharing the
 * slip object _oPiaoTo, its ID and the form state _WindowState. Printing saves the slip first,
 * reloads it by ID and previews it. Picking goods opens a selector against the source warehouse,
 * then writes the result into the current grid row and refreshes totals. The approve button picks
 * a mode from the stock-check settings and the slip status. CheckPiaoTo then validates, asks for
 * confirmation, applies the change, reloads the slip and closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.DotNetBar.Controls;
using Parameters;
using Common;
using RightManage;
using Finance;

namespace Stock
{
    public partial class Frm_ToLib_Edit : Frame.FrmBaseSizeFrame
    {
        //确认打印转库单
        private void btn_打印调库单_Click(object sender, EventArgs e)
        {
            // Printing is refused only when the print-must-check setting is on and the form is not
            // already in View state.
            if (IsPrintMustCheck() && _WindowState != "View")
            {
                MessageBox.Show("这个调库单尚未保存，不能进行打印操作！"); return;
            }
            // Saving first makes the printed slip match the grid; any non-empty result is an error
            // message to show.
            var s = SaveNowPiao();
            if (s != "")
            {
                MessageBox.Show(s); return;
            }

            // The slip is re-read from storage by ID, and both _oPiaoTo and _PiaoToID are replaced
            // before printing.
            var oPiaoTo = biz_Piao_To.Query_oByID(_oPiaoTo.调库票ID.ToString());
            if (oPiaoTo == null)
            {
                MessageBox.Show("没有找到这个调库单，不能进行打印操作！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand); return;
            }
            _oPiaoTo = oPiaoTo;
            _PiaoToID = oPiaoTo.调库票ID.ToString();
            if (_PiaoToID == "")
            {
                MessageBox.Show("没有可打印的调库单");
                return;
            }
            if (_PiaoToID == null)
            {
                MessageBox.Show("没有可打印的调库单");
                return;
            }

            // The string ID is turned back into an int, and the slip is opened in
            // preview-then-print mode.
            ToPrint.print_调库单(Frame.DataType.strToInt(_PiaoToID), printType.prType_预览_打印);
        }

        //选择商品
        private void btn_选择商品_Click(object sender, EventArgs e)
        {
            // The code stays empty when there is no current row or its merchant-code cell has no
            // value; the selector starts from this text.
            var strCode = "";
            if (dgv_Main.CurrentRow != null && dgv_Main.CurrentRow.Cells["商家编码"].Value != null)
            {
                strCode = dgv_Main.CurrentRow.Cells["商家编码"].Value.ToString();
            }
            SelectGoods(strCode);
        } //--------------选择商品_Click

        private void SelectGoods(string strCode)
        {
            // A current row is required because the chosen goods go into it and focus moves within
            // it.
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }
            var Frm = new FrmD_SelectGoodsX();
            Frm._IniCode = strCode;
            // The grid is passed by ref for batch adding, and stock is looked up in the source
            // warehouse _oLibFrom.
            Frm.set_批量添加(ref dgv_Main, "调库单");
            Frm.set_窗口功能类型(enum_选择商品类型.商品出库, false);
            Frm.set_仓库ID(_oLibFrom.仓库ID);
            if (Frm.ShowDialog() != DialogResult.OK)
            {
                if (dgv_Main.CurrentRow.Cells["商家编码"].Visible)
                {
                    dgv_Main.CurrentCell = dgv_Main.CurrentRow.Cells["商家编码"];
                }
            }
            else
            {
                var oGoods = Frm._oGoods;
                var oNowLib = Frm._oNowLib;
                // Goods flagged 1 for not counting stock are refused, and the method returns
                // before edit mode and the totals refresh.
                if (oGoods.不计算库存 == 1)
                {
                    MessageBox.Show("商品不计算库存，不能进行调库操作！"); return;
                }
                Add_一行商品(oGoods, oNowLib);
                if (dgv_Main.CurrentRow.Cells["数量"].Visible)
                {
                    dgv_Main.CurrentCell = dgv_Main.CurrentRow.Cells["数量"];
                }
            }
            // A cancelled pick and a successful add both end here with the grid in edit mode and
            // totals recalculated.
            dgv_Main.BeginEdit(true);
            set_刷新合计();
        } //--------------选择商品

        //审核
        private void btn_审核_Click(object sender, EventArgs e)
        {
            if (_WindowState == "View")
            {
                return;
            }
            // When stock checking is off or its level is zero or less, approval never changes
            // stock, whatever the slip status.
            if (!IsStockCheck() || GetStockCheckLevel() <= 0)
            {
                CheckPiaoTo("只审核不改库存"); return;
            }
            // A null or draft slip is approved, and a transferred-in slip is reverse-approved; any
            // other status does nothing.
            if (_oPiaoTo == null)
            {
                CheckPiaoTo("审核");
            }
            else if (_oPiaoTo.票状态 == "草稿")
            {
                CheckPiaoTo("审核");
            }
            else if (_oPiaoTo.票状态 == "已调入")
            {
                CheckPiaoTo("反审核");
            }
        } //--------------审核

        private void CheckPiaoTo(string s调库方式)
        {
            // Only full approval runs the date, account-set, save, shortfall and heartbeat checks;
            // other modes go straight to confirmation.
            if (s调库方式 == "审核")
            {
                if (!ContinueDateError(dtp_日期.Value))
                {
                    return;
                }
                var s提示1 = check_SoldalixInfo();
                // The account-set check passes only when it returns "保存".
                if (s提示1 != "保存")
                {
                    MessageBox.Show("账套信息检查没有通过，不能审核！"); dgv_Main.Focus(); return;
                }
                var s = SaveNowPiao();
                if (s != "")
                {
                    MessageBox.Show(s); return;
                }
                var n票ID = _oPiaoTo.调库票ID;
                if (!Check_调库数量超出库存(n票ID.ToString()))
                {
                    return;
                }

                var s审核心跳结果 = HeartBeat(_oPiaoTo.调库票ID, s调库方式, _oPiaoTo.从仓库ID, _oPiaoTo.到仓库ID);
                //程序检查是否还在审核中
                if (s审核心跳结果 != "")
                {
                    MessageBox.Show(s审核心跳结果, "调库单"); dgv_Main.Focus(); return;
                }
            }

            // The quantity sum is formatted as "0.##", so 12.5 shows as "12.5" and 10 as "10".
            var iRe = MessageBox.Show("确认要‘" + s调库方式 + "’这张调库单？ 调库数量合计=" + Frame.CommFun.GetSumFrom_Dgv(dgv_Main, "数量", "").ToString("0.##"), "审核警告", MessageBoxButtons.OKCancel);
            if (iRe == DialogResult.Cancel)
            {
                return;
            }

            var s票ID = _oPiaoTo.调库票ID.ToString();
            // A non-empty result aborts with an error, and the form stays open and editable.
            var sRe = CheckPiao(s票ID, s调库方式);
            if (sRe != "")
            {
                MessageBox.Show(sRe, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand); return;
            }

            // Under moving weighted average costing, the grid is rebuilt from stored rows after
            // approval.
            if (s调库方式 == "审核" && Frame.global_Set.str_成本核算 == Frame.Type_成本核算.移动加权平均法.ToString())
            {
                dgv_Main.Rows.Clear();
                Read_Soldalix_To_Dgv(_oPiaoTo.调库票ID);
                set_刷新合计();
            }
            _WindowState = "View";
            showMsg("调库单");
            _oPiaoTo = biz_Piao_To.Query_oByID(_oPiaoTo.调库票ID.ToString());
            setPiaoReadOnly();
            this.Close();
        } //--------------CheckPiaoTo

        #region 检查 调库单单某货 是否超出库存
        public static bool Check_调库数量超出库存(string str_票ID)
        {
            var dt_tmp = new DataSet();
            // A null DataSet means no line exceeds stock; otherwise the first table lists the
            // failing goods in an information-only dialog.
            dt_tmp = new db_Piao_To().Select负库存商品(str_票ID);
            if (dt_tmp != null)
            {
                var o = new FrmD_整单提示();
                o._str_提示 = "会审核不通过的商品及对应数量↓\r\n\r\n";
                o._is_询问 = false;
                o._dt = dt_tmp.Tables[0];
                o.ShowDialog();
                return false;
            }

            return true;
        } //----检查 调库单单某货 是否超出库存
        #endregion
    }
}
