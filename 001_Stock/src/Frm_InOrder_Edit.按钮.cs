/*
 * Button handlers and view helpers for the purchase-order editor. They lock the form once an order
 * is final, set the first focus, print, delete, pick a supplier, and reprice every line by the
 * supplier's purchase discount. Printing saves a draft first and reloads the order, so what prints
 * is what is stored. Picking a supplier reprices the lines through set_重新计算进价, which calls
 * set_采购折扣核算进价及金额 for each row and then refreshes the totals.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using Common;
using Frame;
using Frame.MyControls;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using Parameters;
using DataQuery;

namespace Stock
{
    public partial class Frm_InOrder_Edit : FrmBaseSizeFrame
    {
        private void setControlsReadOnly()
        {
            // Input controls are hidden rather than disabled, and their values are copied into the
            // read-only text boxes below; only the print button is shown.
            txt_供应商IME.Visible =
            dtp_交货日期.Visible =
            dtp_日期.Visible =
            cb_经办人.Visible =
            cb_仓库.Visible = false;

            btn_供应商.Visible =
            btn_审核入库.Visible =
            btn_删除单据.Visible = false;

            btn_打印入库单.Visible = true;

            dtp_交货日期.Enabled =
            dtp_日期.Enabled =
            btn_小资料.Enabled =
            btn_选择商品.Enabled =
            cb_备注.Enabled = false;

            txt_日期.Text = dtp_日期.Value.ToString(@"yyyy-MM-dd");

            // A delivery date in year 1, the DateTime default, is left out of the text box.
            if (dtp_交货日期.Value.Date.Year != 1)
            {
                txt_交货日期.Text = dtp_交货日期.Value.ToString(@"yyyy-MM-dd");
            }

            txt_供应商IME.TabStop = false;

            dgv_Main.ReadOnly = true;
            dgv_Main.Columns["btn_删除行"].Visible = false;

            dgvToolButton_表格设置.Enabled = false;

            dgv_Main.AllowUserToAddRows = false;

            lst_回收项.Clear();

            btn_回收站.Visible = false;
            btn_回收站.ForeColor = System.Drawing.Color.FromName("Gray");
        }

        private void SetFirstFocus()
        {
            dgv_Main.Select();

            // Focus goes to the supplier input, except in 修改, where it moves to the 商家编码 cell of
            // the grid's last row.
            txt_供应商IME.Select();
            txt_供应商IME.Focus();

            if (_WindowState == "修改")
            {
                dgv_Main.Focus();

                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["商家编码"];
            }
        }

        /// <summary>
        /// 打印入库单点击事件
        /// </summary>
        private void btn_打印入库单_Click(object sender, EventArgs e)
        {
            // A draft, or an order with no status, is saved first, and a save message stops the
            // print.
            if (_oPiaoInOrder.状态 == "草稿" || _oPiaoInOrder.状态 == "")
            {
                string str_编号 = SavePiaoSoldalixData();

                if (str_编号 != "")
                {
                    MessageBox.Show(str_编号);
                    return;
                }
            }

            Parameters.o_Piao_In_Order _temp = biz_Piao_In_Order.Query_oByID(_oPiaoInOrder.订单票ID.ToString());
            if (_temp == null)
            {
                MessageBox.Show("未找到内容正常的入库单", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Once saved, the order exists in the database, so a 新增 window becomes 修改 and the
            // reloaded order replaces the in-memory one.
            if (_WindowState == "新增")
            {
                _WindowState = "修改";
            }
            _oPiaoInOrder = _temp;

            Common.ToPrint.print_采购订单打印(_oPiaoInOrder.订单票ID);
        }

        /// <summary>
        /// 删除单据点击事件
        /// </summary>
        private void btn_删除单据_Click(object sender, EventArgs e)
        {
            string sMsg = "";
            int id;

            // Only drafts, or orders with no status yet, can be deleted; any other state is
            // reported.
            if (_oPiaoInOrder.状态 != "草稿" && _oPiaoInOrder.状态 != "")
            {
                MessageBox.Show(_oPiaoInOrder.状态 + "\r\n此单据已被取消，请勿重复操作", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (MessageBox.Show("确定要删除此单据吗？", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }

            // An order with ID 0 was never stored, so it only needs the confirmation before
            // closing. A stored order is deleted through 采购订单.Delete_采购订单, and a failure keeps the
            // form open.
            if (_oPiaoInOrder.订单票ID != 0)
            {
                id = _oPiaoInOrder.订单票ID;
                sMsg = Parameters.CaiGou.采购订单.Delete_采购订单(id.ToString());

                if (sMsg != "")
                {
                    MessageBox.Show(sMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                _oPiaoInOrder = null;
            }

            _isDel = true;
            this.Close();
        }

        /// <summary>
        /// 选择供应商点击事件
        /// </summary>
        private void btn_供应商_Click(object sender, EventArgs e)
        {
            FrmD_ChooseSupplier f = new FrmD_ChooseSupplier();
            f.sPIM = txt_供应商IME.Text;
            // On OK, the supplier is set, its details shown, the lines repriced and focus moved to
            // 经办人. On cancel, the typed text is selected for retyping.
            if (f.ShowDialog() == DialogResult.OK)
            {
                _oSupplier = f.oSupplier;
                txt_供应商.Text = _oSupplier.名称;
                txt_供应商IME.Text = _oSupplier.ToString();
                SetSupplierInfo();

                set_重新计算进价();

                cb_经办人.Enabled = true;
                cb_经办人.Focus();
            }
            else
            {
                txt_供应商IME.SelectAll();
                txt_供应商IME.Focus();
            }
        }

        /// <summary>
        /// 计算经营权重新折扣价
        /// </summary>
        private void set_重新计算进价()
        {
            // With no supplier, or a zero discount, prices are left untouched.
            if (_oSupplier == null || _oSupplier.采购折扣 == 0)
            {
                return;
            }

            // A count of one or less means the grid holds at most its new-row, so there is nothing
            // to reprice.
            if (dgv_Main.Rows.Count <= 1)
            {
                return;
            }

            // Cancelling keeps every price as it is.
            if (MessageBox.Show("单据中存在已被售出的商品，确认要修改?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
            {
                return;
            }

            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                if (!dgv_Main.Rows[i].IsNewRow)
                {
                    o_Goods oGoods;

                    // Each real line is repriced from the goods' current 默认进价, not from the price
                    // in the cell, so prices typed by hand are replaced.
                    oGoods = Parameters.biz_Goods.Query_oByID(dgv_Main.Rows[i].Cells["商品ID"].Value.ToString());

                    // 设置供应商折扣计算采购价及金额
                    set_采购折扣核算进价及金额(i, oGoods.默认进价);
                }
            }

            set_刷新合计();
        }

        /// <summary>
        /// 设置供应商折扣计算采购价及金额
        /// </summary>
        private void set_采购折扣核算进价及金额(int rowIndex, decimal dec_入库价格)
        {
            decimal dec_折扣 = 0;
            // A zero discount counts as 1, meaning no change. Otherwise, for example, 默认进价 10 with
            // 采购折扣 0.9 gives 9.
            dec_入库价格 = dec_入库价格 * (_oSupplier.采购折扣 == 0 ? 1 : _oSupplier.采购折扣);
            // dec_折扣 holds the row's quantity, and is 0 when the cell is empty.
            if (dgv_Main.Rows[rowIndex].Cells["数量"].Value == null)
            {
                dec_折扣 = 0;
            }
            else
            {
                dec_折扣 = Convert.ToDecimal(dgv_Main.Rows[rowIndex].Cells["数量"].Value.ToString());
            }

            // The amount is price times quantity with no rounding, e.g. 9 × 4 gives 36.
            decimal dec_金额 = dec_入库价格 * dec_折扣;
            dgv_Main.Rows[rowIndex].Cells["进价"].Value = dec_入库价格;
            dgv_Main.Rows[rowIndex].Cells["金额"].Value = dec_金额;
        }
    }
}
