/*
 * Loads a saved draft sales slip back into the POS form, reprints checked slips, sends keyboard
 * shortcuts to buttons, opens the cash drawer and tidies up on closing. LoadPiao first saves the
 * slip being edited and lets the user pick a saved slip in FrmD_ChoosePiaoOut. It then marks that
 * slip busy for the sales-out function and fills _oPiaoOut, _oCustomer, the header fields and the
 * grid. The form-closing handler saves again and releases that busy mark. ProcessCmdKey first
 * clicks a button whose Tag matches the key's configured name, and only then handles Tab, Escape
 * and the arrow keys itself.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing.Printing;

using Frame;
using RightManage;
using Parameters;
using Common;
using POS.DP5800Printer;
using DevComponents.DotNetBar;

namespace Stock
{
    public partial class Frm_LibPOS : FrmBaseFrame
    {
        /// <summary>
        /// 点击调单按钮时，打开保存的草稿单据开单，返回true，否则返回false
        /// </summary>
        private bool LoadPiao()
        {
            // Stops before anything is saved or replaced when the retail-price check of the goods
            // list fails.
            if (!check_商品列表零售价检查())
                return false;
            // The slip being edited is saved before the chooser opens, so it is kept when another
            // draft is loaded over it.
            SavePiaoSoldalix();

            FrmD_ChoosePiaoOut frm_ChoosePiaoOut = new FrmD_ChoosePiaoOut(false);
            frm_ChoosePiaoOut._strPiaoState = "share_isSaved";
            int intBusyState = 0;

            // An empty status label picks the Unchecked slip type and any text there picks
            // Checked_PreUnLoad, the same rule PrintRepeat uses.
            if (string.IsNullOrEmpty(lb_状态.Text))
                frm_ChoosePiaoOut._strPiaoType = POS.DP5800Printer.POSGobal_Statement.Unchecked.ToString();
            else
                frm_ChoosePiaoOut._strPiaoType = POS.DP5800Printer.POSGobal_Statement.Checked_PreUnLoad.ToString();

            if (frm_ChoosePiaoOut.ShowDialog() == DialogResult.Cancel)
                return false;

            // The chosen ID is turned into a number only for the busy-state call, while the slip
            // itself is queried by the string ID. A failed busy mark is only logged, and loading
            // goes on.
            intBusyState = Frame.DataType.strToInt(frm_ChoosePiaoOut._strPiaoID);
            if (!Parameters.My_System.忙状态控制.SetBusy_票(Parameters.My_System.BusyState_功能.销售出库, intBusyState))
                Frame.SaveLog.Write_App("单据占用状态:" + intBusyState.ToString(), true);
            _oPiaoOut = Parameters.biz_Piao_Out.Query_oByID(frm_ChoosePiaoOut._strPiaoID);

            if (_oPiaoOut != null)
            {
                // A slip whose state equals Checked is refused here even though the chooser was
                // asked for saved slips.
                if (_oPiaoOut.票状态 == POS.DP5800Printer.POSGobal_Statement.Checked.ToString())
                {
                    MessageBox.Show("该单据已审核,不能调单!");
                    return false;
                }
                else
                {
                    // The customer is reloaded only for a positive customer ID, so for a slip with
                    // ID 0 _oCustomer keeps its earlier value when ShowCustomerInf runs.
                    if (_oPiaoOut.顾客ID > 0)
                        _oCustomer = Parameters.biz_Customer.Query_oByID(_oPiaoOut.顾客ID.ToString());
                    ShowCustomerInf(false);
                    txt_单号.Text = _oPiaoOut.票号;
                    cb_业务员.Text = _oPiaoOut.业务员;
                    // When the warehouse combo's value is not 0, index 0 is selected first and the
                    // slip's warehouse ID is set afterwards. txt_仓库 then copies whatever text the
                    // combo shows.
                    if (Convert.ToInt32(cb_仓库.SelectedValue) != 0)
                        cb_仓库.SelectedIndex = 0;
                    cb_仓库.SelectedValue = _oPiaoOut.仓库ID;
                    txt_仓库.Text = cb_仓库.Text;
                    txt_备注.Text = _oPiaoOut.备注;
                    showDgv(_oPiaoOut);
                    setRedColorRow_赠品();
                    // Marks the form state as 调单 only on a successful load.
                    _WindowState = "调单";
                    return true;
                }
            }
            else
            {
                MessageBox.Show("草稿单加载失败!请退出开单页面从新调取草稿单!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }

        private void btn_调单_Click(object sender, EventArgs e)
        {
            // The warehouse change handler is detached while the slip loads, so setting cb_仓库 in
            // LoadPiao does not fire it. It is reattached after the totals refresh, whatever
            // LoadPiao returned.
            cb_仓库.SelectedIndexChanged -= new System.EventHandler(cb_仓库_SelectedIndexChanged);
            LoadPiao();
            set_刷新合计();
            cb_仓库.SelectedIndexChanged += new System.EventHandler(cb_仓库_SelectedIndexChanged);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            List<DevComponents.DotNetBar.ButtonX> btnList = new List<DevComponents.DotNetBar.ButtonX>();
            bool IsUsedPublish = false;
            // _postKey maps the key text to a button name, and an empty result means the key has
            // no shortcut.
            string strKey = _postKey.get按钮名称(keyData.ToString());
            if (!string.Empty.Equals(strKey))
            {
                // Return is left unprocessed here, by returning false, while the goods list panel
                // is open or a goods code has been typed.
                if (keyData == Keys.Return)
                {
                    if (panel_GoodsList.Visible == true)
                        return false;
                    if (!string.Empty.Equals(txt_商品编码.Text.Trim()))
                        return false;
                }

                btnList = getButtonXList();
                // Buttons are matched by their Tag text. The first match is clicked and the key
                // counts as handled.
                foreach (DevComponents.DotNetBar.ButtonX btnx in btnList)
                {
                    if (btnx.Tag.ToString().Equals(strKey))
                    {
                        btnx.PerformClick();//单击
                        IsUsedPublish = true;
                        break;
                    }
                }
                // When no button matches, the key falls through to the switch below.
                if (IsUsedPublish)
                    return IsUsedPublish;
            }

            switch (keyData)
            {
                case Keys.Tab: MoveCurrentControlFocus(); return true;
                case Keys.Escape:
                    panel_GoodsList.Visible = false;
                    txt_商品编码.SelectAll();
                    txt_商品编码.Focus();
                    return true;
                case Keys.Down: return MoveCurrentRow(true);
                case Keys.Up: return MoveCurrentRow(false);
                default: return base.ProcessCmdKey(ref msg, keyData);
            }
        }
        /// <summary>
        /// Focus cycles goods code, salesperson, warehouse, hint checkbox, then back to goods code.
        /// From any other control Tab moves nothing, yet ProcessCmdKey still returns true.
        /// </summary>
        private void MoveCurrentControlFocus()
        {
            if (txt_商品编码.Focused)
            {
                cb_业务员.Focus();
            }
            else if (cb_业务员.Focused)
            {
                cb_仓库.Focus();
            }
            else if (cb_仓库.Focused)
            {
                chk_显示提示.Focus();
            }
            else if (chk_显示提示.Focused)
            {
                txt_商品编码.SelectAll();
                txt_商品编码.Focus();
            }
        }
        /// <summary>
        /// Returns false only while the goods list panel is visible, which leaves the arrow key
        /// unprocessed. Otherwise it returns true and consumes the key even when the grid is empty,
        /// nothing is selected, or the current row is first or last.
        /// </summary>
        private bool MoveCurrentRow(bool IsMoveDown)
        {
            if (this.panel_GoodsList.Visible == true)
            {
                return false;
            }

            if (dgv_Main.RowCount < 1)
                return true;

            if (dgv_Main.SelectedRows.Count < 1)
                return true;

            if (IsMoveDown)
            {
                if (dgv_Main.CurrentCell.RowIndex == (dgv_Main.RowCount - 1))
                {
                    return true;
                }

                // The move keeps the 商品编码 column. With 5 rows and row 4 current, Down stops
                // because 4 equals RowCount minus 1, while Up moves to row 3.
                this.dgv_Main.CurrentCell =
                    this.dgv_Main.Rows[dgv_Main.CurrentCell.RowIndex + 1].Cells["商品编码"];
            }
            else
            {
                if (dgv_Main.CurrentCell.RowIndex == 0)
                {
                    return true;
                }

                this.dgv_Main.CurrentCell =
                    this.dgv_Main.Rows[dgv_Main.CurrentCell.RowIndex - 1].Cells["商品编码"];
            }
            // After a move the row is selected and focus returns to the goods code box with its
            // text selected.
            this.dgv_Main.CurrentRow.Selected = true;
            txt_商品编码.SelectAll();
            txt_商品编码.Focus();
            return true;
        }

        private void btn_重打_Click(object sender, EventArgs e)
        {
            PrintRepeat();
        }
        /// <summary>
        /// The chooser opens in its true mode with state Checked. The picked slip's 销售票ID goes to
        /// Print with IsRepeat true, so a reprint never opens the cash drawer.
        /// </summary>
        private void PrintRepeat()
        {
            FrmD_ChoosePiaoOut frm_ChoosePiaoOut = new FrmD_ChoosePiaoOut(true);
            frm_ChoosePiaoOut._strPiaoState = POS.DP5800Printer.POSGobal_Statement.Checked.ToString();
            if (string.IsNullOrEmpty(lb_状态.Text))
                frm_ChoosePiaoOut._strPiaoType = POS.DP5800Printer.POSGobal_Statement.Unchecked.ToString();
            else
                frm_ChoosePiaoOut._strPiaoType = POS.DP5800Printer.POSGobal_Statement.Checked_PreUnLoad.ToString();

            if (frm_ChoosePiaoOut.ShowDialog() == DialogResult.Cancel)
                return;
            Parameters.o_Piao_Out _O_PiaoOut = Parameters.biz_Piao_Out.Query_oByID(frm_ChoosePiaoOut._strPiaoID);
            Print(_O_PiaoOut.销售票ID.ToString(), true);
        }

        private void Print(string strPiaoID, bool IsRepeat)
        {
            int intPiaoType = Frame.DataType.strToInt(strPiaoID);
            // An id that is not a number reads as 0: no slip is found and nothing is printed.
            if (intPiaoType < 0) return;

            // The drawer opens automatically only for a first print when iAutoUnLockMoneyBox is 1.
            // The slip prints only when iPrintPiaoWithPay is 1, so with it at 0 even a reprint
            // prints nothing.
            if (Frame.global_Set.iAutoUnLockMoneyBox == 1 && !IsRepeat)
                UnLockCash();

            if (Frame.global_Set.iPrintPiaoWithPay == 1)
                Common.ToPrint.print_销售单(intPiaoType, "");
        }

        #region POS设置
        private void SetPos()
        {
            try
            {
                FrmD_SetPos frmSetPos = new FrmD_SetPos();
                frmSetPos.str_商品DGV列名 = _str_隐藏列;
                // Key bindings are reloaded only when the settings dialog returns OK, and any
                // exception is shown as a message.
                if (frmSetPos.ShowDialog() == DialogResult.OK)
                    initKey();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message.ToString()); }
        }
        #endregion

        private void btn_POS设置_Click(object sender, EventArgs e)
        {
            SetPos();
        }

        private void btn_钱箱_Click(object sender, EventArgs e)
        {
            UnLockCash();
        }
        /// <summary>
        /// 打开钱箱
        /// </summary>
        private void UnLockCash()
        {
            bool am = false;
            if (Frame.global_Set.sMoneyBoxPort == "无")
            {
                MessageBox.Show("未设置钱箱端口!");
                return;
            }
            // An empty password setting opens the drawer at once. Otherwise the drawer opens only
            // if the password dialog reports a correct entry.
            if (Frame.global_Set.str_弹出钱箱密码 == "")
            {
                am = true;
            }
            else
            {
                FrmD_输入密码 pw = new FrmD_输入密码();
                pw.ShowDialog();
                am = pw._is_密码正确;
            }
            if (am)
            {
                // For USB or COM1 the command bytes go to the printer named in _printDoc's
                // settings. Any other port name is passed to OpenCashBoxOfCom.
                if (Frame.global_Set.sMoneyBoxPort.Equals("USB") || Frame.global_Set.sMoneyBoxPort.Equals("COM1"))  //打开钱箱
                {
                    string str_prot = _printDoc.PrinterSettings.PrinterName;
                    string aa = new string(new char[] { (char)0x1b, (char)0x70, (char)0x00, (char)0x3c, (char)0xff });
                    sPort(str_prot, aa);
                }
                else
                {
                    OpenCashBoxOfCom(Frame.global_Set.sMoneyBoxPort);
                }
            }
        }

        private void btn_退出_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Frm_POS_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing saves the current slip and releases the sales-out busy mark that LoadPiao
            // set. A failed release is only reported, and the close goes ahead.
            SavePiaoSoldalix();
            if (!Parameters.My_System.忙状态控制.CancelBusy_票(Parameters.My_System.BusyState_功能.销售出库))
                MessageBox.Show("单据占用状态释放失败!");
        }

        private void chk_显示提示_CheckedChanged(object sender, EventArgs e)
        {
            panel_Buttons.Visible = chk_显示提示.Checked;
            // Stores 1 when the box is checked and 0 otherwise under POS, 显示按钮区.
            Frame.CommonX.SaveReg("POS", "显示按钮区", "0", chk_显示提示.Checked ? 1 : 0);
        }

        private void dgv_Main_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Totals are recomputed each time the grid finishes binding data.
            set_刷新合计();
        }
    }
}
