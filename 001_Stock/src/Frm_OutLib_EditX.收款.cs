/*
 * Collects payment for the open sales or return document and lists row problems before such a
 * payment. btn_销售收款_Click runs a fixed sequence: guard checks, save, document validation,
 * type-specific checks, the payment dialog, the payment result check, switching the form to
 * audited, status messages, then printing or a prompt. Any failed step returns early, and later
 * steps do not run. Both methods read the shared _o数据层, _state and _type_销售方式. check_低价销售_退货必须负数量
 * walks the rows of dgv_Main and returns one message per problem in a one-column DataTable.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Finance;
using Stock.OutLib;

namespace Stock
{
    public partial class Frm_OutLib_EditX : Frame.FrmBaseSizeFrame
    {
        private void btn_销售收款_Click(object sender, EventArgs e)
        {
            DataTable dt_;
            String sRet = "";
            FrmD_整单提示 frm整单提示;
            String s错误提示;
            Decimal m应收 = 0;
            Boolean bIsPritn = false;
            FrmD_销售_Pay frmD_销售收款;
            String s收款结果;
            Parameters.o_Piao_Out o出库票;

            // Returns without any message when this flag is false.
            if (!Common.testSomething._testHenHao)
                return;

            if (!isOk_收款前检查())//含：余额不为0不能收款 | 已经收款不能重复收款
                return;

            #region 1.保存单据
            // do_save_data returns "" on success, and any other text aborts. The result
            // getText(70324) aborts silently, while any other non-empty result is shown through
            // do_提示保存结果.
            sRet = do_save_data(false, getText(70312));
            if (sRet != "")
            {
                if (sRet != getText(70324))
                    do_提示保存结果(sRet, get_票类型(_o数据层.oPiao));
                return;
            }

            // The second argument depends on the document type: getText(3824) when the type text
            // equals getText(11102), otherwise getText(12350).
            sRet = (string)check_单据(get_单据数据(_o数据层.oPiao),
                get_票类型(_o数据层.oPiao) == getText(11102) ? getText(3824) : getText(12350));
            if (sRet != "")
            {
                do_提示保存结果(sRet, get_票类型(_o数据层.oPiao));
                return;
            }
            #endregion

            #region 2.收款前检查
            if (_type_销售方式 == getText(11102))
            {
                if (!isOk_可收款(_state.PiaoID.ToString()))
                    return;
            }

            // For this type, a non-null table with rows is shown for confirmation, and any answer
            // but OK aborts. A null or empty table skips the dialog and goes straight to the error
            // text check.
            if (_type_销售方式 == getText(11114))
            {
                dt_ = (DataTable)GetDataTable(_o数据层.oPiao);
                if (dt_ != null && dt_.Rows.Count != 0)
                {
                    frm整单提示 = new FrmD_整单提示();
                    frm整单提示._str_提示 = getText(12358);
                    frm整单提示._dt = dt_;
                    if (frm整单提示.ShowDialog() != DialogResult.OK)
                        return;
                }

                s错误提示 = (string)get_错误提示(_o数据层.oPiao);
                if (s错误提示 != "")
                {
                    msgBox(s错误提示);
                    return;
                }
            }
            #endregion

            #region 3.收款窗口
            m应收 = get应收金额(_o数据层.oPiao);
            bIsPritn = false;

            frmD_销售收款 = new FrmD_销售_Pay();
            frmD_销售收款._PiaoType = _type_销售方式;
            frmD_销售收款._YingShouFuJinE = m应收;
            frmD_销售收款._oCustomer = _o数据层.oCustomer;
            // .Date drops the time part, so the dialog gets only the calendar day of the document
            // date.
            frmD_销售收款._日期 = get单据日期(_o数据层.oPiao).Date;
            frmD_销售收款._票ID = _state.PiaoID;

            // Only Cancel aborts here; any other dialog result continues to the payment result
            // check.
            if (frmD_销售收款.ShowDialog() == DialogResult.Cancel)
                return;
            #endregion

            // The wait cursor is set inside try, so finally restores the default cursor on an
            // exception and on the early return below.
            try
            {
                this.Cursor = Cursors.WaitCursor;

                bIsPritn = frmD_销售收款._IsPrint;

                // A non-empty result is a message: it is shown, the grid is refreshed and the
                // method returns. The state stays unchanged and do_收款完成 is not reached.
                s收款结果 = (string)get_收款结果(frmD_销售收款.stru_销售收款);
                if (s收款结果 != "")
                {
                    MessageBox.Show(s收款结果, getText(4608), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    do_刷新明细(dgv_Main);
                    return;
                }

                #region 4.审核
                if (!isOk_忙碌状态(_myBusyState))
                    do_记录状态(getText(13326), true);

                // The state is changed before do_初始化窗口, so the window is rebuilt from the audited
                // state.
                _state.State = Enum_State.已审核;
                _state.is_审核过单据 = true;
                do_初始化窗口(_state);
                #endregion

                #region 5.状态提示
                if (_type_销售方式 == getText(11102))
                {
                    do_状态标题(getText(12464));
                    do_状态明细(getText(12476), get合计金额(_o数据层.oPiao).ToString());
                    // The payable line is added only when isOk_金额 accepts the amount against 0m,
                    // and it is formatted with getText(4006).
                    if (isOk_金额(get应付金额(_o数据层.oPiao), 0m))
                    {
                        do_状态明细(getText(12488), get应付金额(_o数据层.oPiao).ToString(getText(4006)));
                    }
                }
                else
                {
                    do_状态标题(getText(12500));
                    do_状态明细(getText(12512), get合计金额(_o数据层.oPiao).ToString());
                    if (isOk_金额(get应付金额(_o数据层.oPiao), 0m))
                    {
                        do_状态明细(getText(12524), get应付金额(_o数据层.oPiao).ToString(getText(4006)));
                    }
                }
                #endregion

                #region 6.打印
                // The print choice was read from the dialog earlier. When set, the document is
                // reloaded by PiaoID and printed directly; otherwise only a prompt is shown.
                if (bIsPritn)
                {
                    o出库票 = (Parameters.o_Piao_Out)get出库票(_state.PiaoID.ToString());
                    do_打印(o出库票, Common.printType.prType_直接打印);
                }
                else
                {
                    do_提示(getText(70340));
                }
                #endregion
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

            // This sits outside try, so it runs only when the try block finishes without returning
            // or throwing.
            do_收款完成();
        }

        private DataTable check_低价销售_退货必须负数量()
        {
            DataTable dtRet = new DataTable();

            String s提示 = "";
            bool b销售;

            #region 1
            // The table has a single column, and every problem becomes one row with its text in
            // column 0.
            dtRet.Columns.Add(getText(12536));
            #endregion

            // This parameter check runs once before the loop, and its result is passed into every
            // check_低价销售 call.
            b销售 = isOk参数(get参数(), getText(5938), getText(11200));

            #region 2
            foreach (System.Windows.Forms.DataGridViewRow aj in dgv_Main.Rows)
            {
                // A row is skipped when it is invalid or null, when its quantity or amount cell is
                // null, or when get行数据 returns null.
                if (is_无效行(aj))
                    continue;
                if (aj == null) continue;
                if (aj.Cells[getText(2968)].Value == null)
                    continue;
                if (aj.Cells[getText(8584)].Value == null)
                    continue;

                Row_Data th = (Row_Data)get行数据(aj);
                if (th == null)
                    continue;

                decimal d进货金额 = toDecimal(aj.Cells[getText(8584)].Value);
                decimal m进价; m进价 = th.oNowLib.进价;
                decimal d数量 = toDecimal(aj.Cells[getText(2968)].Value);
                decimal d商品价格 = get商品价格(th.oGoods);
                decimal d转换系数 = get转换系数(th.oGoods);

                bool isOk系统标记 = th.o系统标记.赠品标记 == 1;
                bool b商品标记 = get商品标记(th.oGoods) == 1;

                // Text in the getText(2932) cell is appended between getText(12548) and
                // getText(12554). For example, name A with text B gives A + getText(12548) + B +
                // getText(12554).
                string s品名 = aj.Cells[getText(2896)].Value.ToString();
                s品名 = s品名 + (toText(aj.Cells[getText(2932)].Value).ToString() != ""
                    ? getText(12548) + aj.Cells[getText(2932)].Value.ToString() + getText(12554)
                    : "");

                // The two type checks are separate ifs, so a type matching neither adds nothing
                // for the row.
                if (_type_销售方式 == getText(11102))
                {
                    #region 2.1 销售
                    if (is_销售数量不符(d数量, 0m))
                    {
                        DataRow dr数量;
                        dr数量 = dtRet.NewRow();
                        dr数量[0] = s品名 + getText(70352);
                        dtRet.Rows.Add(dr数量);
                    }

                    // The last flag is read again through get参数 for each row. A non-empty result
                    // becomes its own row.
                    s提示 = (string)check_低价销售(m进价, d进货金额, d商品价格, d转换系数, isOk系统标记, s品名, b商品标记, b销售,
                        isOk参数(get参数(), getText(5938), getText(11154)));
                    if (s提示 != "")
                    {
                        DataRow dr1;
                        dr1 = dtRet.NewRow();
                        dr1[0] = s提示;
                        dtRet.Rows.Add(dr1);
                    }
                    #endregion
                }

                if (_type_销售方式 == getText(11114))
                {
                    #region 2.2 退货
                    if (is_退货数量不符(d数量, 0m))
                    {
                        DataRow dr退货;
                        dr退货 = dtRet.NewRow();
                        dr退货[0] = s品名 + getText(12600);
                        dtRet.Rows.Add(dr退货);
                    }
                    #endregion
                }
            }
            #endregion

            // When no problem is found, the table still has its column but zero rows.
            return dtRet;
        }
    }
}
