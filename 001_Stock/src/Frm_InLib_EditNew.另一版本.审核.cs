/*
 * Audits the stock-in bill and posts it, with a helper that checks the field chosen for duplicate
 * checking. The audit handler runs a chain of checks on the header, the grid rows and their
 * barcodes; the first failure shows a message or opens a dropdown and stops. It then saves the
 * detail rows and reloads the bill from the database. Next it gets payment data or a plain
 * confirmation, depending on the stock-initialisation mode. Last it posts the bill through
 * SaveFinanceData_期初, reloads it again and locks the form as audited.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Parameters;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using Finance;
using Common;
using Frame;
using Frame.MyControls;
using RightManage;

namespace Stock
{
    public partial class Frm_InLib_EditNew : Frame.FrmBaseSizeFrame
    {
        #region 按钮

        #region 审核入库

        /// <summary>
        /// Each check below returns early on failure, so nothing is posted unless every earlier
        /// step passes. The form's state fields change only after the detail rows are saved.
        /// </summary>
        private void btn_审核入库_Click(object sender, EventArgs e)
        {
            // Only bills in the unaudited state go on; otherwise the click does nothing and shows
            // no message.
            if (_oPiaoIn.str_状态 != "未审核")
            {
                return;
            }

            if (_WindowState == "审核完成")
            {
                return;
            }

            // A row count of one is rejected as well as zero, in line with the loops below, which
            // skip the grid's new row.
            if (dgv_Main.RowCount <= 1)
            {
                MessageBoxEx.Show("请录入商品明细");
                dgv_Main.Focus();
                return;
            }

            if (!FinanceTools.Check_日期(dtp_日期.Value))
            {
                return;
            }

            // Each missing field named in the returned text gets focus in turn. If several are
            // missing, the warehouse combo, checked last, keeps the focus.
            string str_error = check_PiaoInfo();
            if (str_error != "")
            {
                MessageBoxEx.Show(str_error + "不能为空");
                if (str_error.Contains("供应商"))
                {
                    txt_供应商IME.Focus();
                }
                if (str_error.Contains("采购员"))
                {
                    cb_采购员.DroppedDown = true;
                    cb_采购员.Focus();
                }
                if (str_error.Contains("仓库"))
                {
                    cb_仓库.DroppedDown = true;
                    cb_仓库.Focus();
                }
                return;
            }

            int int_条码不为空行数 = 0;
            int int_未找到商品行数 = 0;
            // "OK" means every row is complete; for any other result the message reports the count
            // filled into int_条码不为空行数.
            string str_SameSoldalixError = check_SoldalixInfo(ref int_条码不为空行数, ref int_未找到商品行数);

            if (str_SameSoldalixError != "OK")
            {
                string str_行数提示 = int_条码不为空行数.ToString() + " 行商品信息不完整";
                MessageBoxEx.Show(str_行数提示);
                dgv_Main.Focus();
                return;
            }

            string str_检测项为空 = check_条码_商家编码_重复检测项为空时();
            if (str_检测项为空 != "")
            {
                MessageBoxEx.Show(str_检测项为空);
                return;
            }

            // The result lists duplicate barcodes separated by ';' and may contain quotes. Both
            // are stripped for display, and the user may still choose to continue.
            string str_条码重复 = check_条码重复();
            if (str_条码重复 != "")
            {
                FrmD_Dialog __dialog = new FrmD_Dialog();
                __dialog.lb_Caption.Text = "条码重复";
                __dialog.Text = "提示";
                __dialog.str_msg = "以下条码重复，是否继续？\r\n" + str_条码重复.Replace(";", "\r\n").Replace("'", "");
                if (__dialog.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
            }

            // Detail rows are saved before the audit itself, so they stay stored even if a later
            // step stops. A non-empty return is the error text to show.
            string str_NumMsg = SavePiaoSoldalixData();
            if (str_NumMsg != "")
            {
                MessageBoxEx.Show(str_NumMsg);
                dgv_Main.Focus();
                return;
            }

            // The header is read fresh from the database by Id, so a bill deleted elsewhere is
            // caught before posting.
            o_Piao_In oPiaoIn = (o_Piao_In)GetPiaoInInfoClass.GetPiaoIn_BySql("select * from Piao_In where Id=" + _oPiaoIn.int_Id.ToString());
            if (oPiaoIn == null)
            {
                MessageBoxEx.Show("单据不存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (_WindowState == "新增")
            {
                _WindowState = "修改";
            }

            // If stock-in detail records already exist for this bill, it is taken as already
            // audited. The hint dialog lists them and no posting happens.
            DataSet ds = new db_Soldalix_InNew().Select_入库明细_按主单id(_oPiaoIn.int_Id);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                FrmD_整单提示 hint = new FrmD_整单提示();
                hint._is_询问 = false;
                hint._str_提示 = "审核成功";
                hint._dt = ds.Tables[0];
                hint.ShowDialog();
                return;
            }

            string str_已存在商品 = Check_已存在商品();
            // A non-empty result stops here without a message of its own.
            if (str_已存在商品 != "")
            {
                return;
            }

            str_已存在商品 = Check_已存在的商品是否启用序列号管理();
            if (str_已存在商品 != "")
            {
                MessageBoxEx.Show(str_已存在商品);
                return;
            }

            // If the warehouse is gone, the combo is reloaded and the text box synced to it before
            // the user is asked to choose again.
            o_Lib oLib = (o_Lib)GetLibInfoClass.GetLibInfo(_oPiaoIn.int_仓库Id.ToString());
            if (oLib == null)
            {
                cb_仓库.ReLoad();
                txt_仓库.Text = cb_仓库.Text;
                MessageBoxEx.Show("仓库不存在，请重新选择");
                return;
            }

            // Only rows with no goods Id and a non-empty barcode are checked, since these would
            // create new products. A barcode seen earlier in the grid, or already present in
            // Goods, is added to the list. For example, two new rows both with barcode "A" report
            // "A" once, from the second row.
            List<string> list_新条码 = new List<string>();
            string str_SoldalixInfo = "";
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                if (row.IsNewRow)
                {
                    continue;
                }
                if (Common.Parser.IntParse(row.Cells["商品Id"].Value) > 0)
                {
                    continue;
                }

                string __str_条码 = "" + row.Cells["商品条码"].Value;
                if (__str_条码 == "")
                {
                    continue;
                }

                if (list_新条码.Contains(__str_条码))
                {
                    str_SoldalixInfo = str_SoldalixInfo + __str_条码 + ",";
                }
                else if (SQLControlClass.SQLControlClass.ExecuteScalar("select 1 from Goods where 商品条码='" + __str_条码.Replace("'", "''") + "'") == null)
                {
                    list_新条码.Add(__str_条码);
                }
                else
                {
                    str_SoldalixInfo = str_SoldalixInfo + __str_条码 + ",";
                }
            }

            if (str_SoldalixInfo != "")
            {
                FrmD_Dialog __dialog = new FrmD_Dialog();
                __dialog.lb_Caption.Text = "商品已存在";
                __dialog.Text = "提示";
                __dialog.str_msg = "以下条码的商品已存在：\r\n" + str_SoldalixInfo.Replace(",", "\r\n").Replace("'", "");
                __dialog.ShowDialog();
                return;
            }

            // The fresh header replaces the form's copy only after every check has passed.
            _oPiaoIn = oPiaoIn;

            stru_付款参数集 stru = null;

            bool int_IsPrint = false;

            // Purchase mode asks for payment through the shared payment dialog; a return bill uses
            // the refund type instead. Other modes only ask for a yes/no confirmation, which
            // leaves stru null.
            if (_enum_库存初始化方式 == Enum_库存初始化方式.采购入库)
            {
                enumFinanceRec enumFinanceRec = enumFinanceRec.添加采购单付款;
                if (_PiaoType == "采购退货")
                {
                    enumFinanceRec = enumFinanceRec.退货单退款;
                }

                FrmD_公共付款对话框 dialog = new FrmD_公共付款对话框(enumFinanceRec, _oSupplier, null, oPiaoIn.int_主单Id);
                dialog._日期 = dtp_日期.Value.Date;
                if (dialog.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }

                stru = dialog._stru_返回参数;
                int_IsPrint = dialog._IsPrint;
            }
            else
            {
                DialogResult result = DevComponents.DotNetBar.MessageBoxEx.Show("是否确认审核入库？", "提示", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question);
                if (result == System.Windows.Forms.DialogResult.Cancel)
                {
                    return;
                }
            }

            int int_InLibCounter = oPiaoIn.int_Id;
            // Posting takes the bill Id, the payment parameters (possibly null) and the mode. A
            // non-empty strMsg means it failed.
            stru_付款返回 str_plusReceive = SaveFinanceDataClass.SaveFinanceData_期初(int_InLibCounter.ToString(), stru, _enum_库存初始化方式);
            string str_PrintMessge = str_plusReceive.strMsg;
            if (str_PrintMessge != "")
            {
                MessageBoxEx.Show(str_PrintMessge, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The bill is reloaded after posting, before the state is set to audited and the
            // controls are locked, so the form shows the stored result.
            _oPiaoIn = (o_Piao_In)GetPiaoInInfoClass.GetPiaoIn_new(oPiaoIn.int_Id.ToString());

            _WindowState = "审核完成";

            setControlsReadOnly();

            PlayDongHua(_PiaoType, _oPiaoIn.int_Id, _oPiaoIn.str_厂家编号);

            // The payment record printed is the one whose Id the posting returned.
            if (int_IsPrint)
            {
                PrintClass.Print_付款记录(GetFinanceInfoClass.Get付款记录(str_plusReceive.Int_付款记录ID.ToString()), Common.printType.缺省值);
            }

            Frm_Back.Set_ParentFormBackColor(this);
        }

        #endregion

        #endregion

        #region 功能函数

        /// <summary>
        /// Returns an error naming the first non-new row whose duplicate-check field is empty, or
        /// "" when all are filled.
        /// </summary>
        private string check_条码_商家编码_重复检测项为空时()
        {
            string str_重复检测项 = SysSetClass.Get_重复检测项();
            // Only these two settings need a value in every row; any other setting skips the
            // check.
            if (str_重复检测项 != "商家编码" && str_重复检测项 != "商品条码")
            {
                return "";
            }

            for (int i = 0; i < this.dgv_Main.Rows.Count; i++)
            {
                if (dgv_Main.Rows[i].IsNewRow)
                {
                    continue;
                }

                // For example, with the setting "商家编码", a row named X with an empty code returns
                // "X 商家编码不能为空".
                if (str_重复检测项 == "商家编码" && "" + dgv_Main.Rows[i].Cells["商家编码"].Value == "")
                {
                    string str_error = "" + dgv_Main.Rows[i].Cells["商品名称"].Value;
                    return str_error + " 商家编码不能为空";
                }

                if (str_重复检测项 == "商品条码" && "" + dgv_Main.Rows[i].Cells["商品条码"].Value == "")
                {
                    string str_error = "" + dgv_Main.Rows[i].Cells["商品名称"].Value;
                    return str_error + " 商品条码不能为空";
                }
            }

            return "";
        }

        #endregion
    }
}
