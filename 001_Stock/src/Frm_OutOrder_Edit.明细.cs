/*
 * Holds the line-item side of an outbound sales order form. On save, header controls and grid
 * totals are copied into _oPiaoOutOrder and passed to Save_PiaoSoldalix_销售订单. The totals text
 * boxes are kept in step with the grid through SumColumn, which the save also uses. Other parts
 * check line completeness, flag edited rows, import lines from an Excel dialog, and record a
 * customer prepayment whose summary is appended to the note that the next save stores.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;
namespace Stock
{
    public partial class Frm_OutOrder_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// Returns "" on success, or the save routine's message. Only on success does it store the
        /// new 订单票ID in _PiaoOutID and refresh the display.
        /// </summary>
        private string SavePiaoSoldalixData()
        {
            _oPiaoOutOrder.录入日期 = dtp_日期.Value.Date;
            _oPiaoOutOrder.备注 = this.cb_备注.Text;//备注

            //出票业务员
            _oPiaoOutOrder.经办人 = this.cb_业务员.Text;
            _oPiaoOutOrder.操作员 = Frame.global_Set.sNowOperatorName;

            _oPiaoOutOrder.顾客ID = _oCustomer.顾客ID;

            // Subtracts the new-row placeholder. For example, three filled rows plus the
            // placeholder give Rows.Count 4 and 品种数 3, the same count set_刷新合计 shows.
            _oPiaoOutOrder.品种数 = dgv_Main.Rows.Count - 1; //开票条数

            _oPiaoOutOrder.订单金额 = SumColumn(dgv_Main, 金额.Name);

            _oPiaoOutOrder.交货日期 = this.dtp_交货日期.Value.Date;

            _oPiaoOutOrder.单据号 = this.txt_单据号.Text;

            // A forced warehouse is set only when a limit ID exists and chain mode is on together.
            if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
                _oPiaoOutOrder.强制仓库ID = Frame.global_Set.LimitLibID;

            //保存发票
            string strMsg = Save_PiaoSoldalix_销售订单(_oPiaoOutOrder, _WindowState);
            // An early return leaves _PiaoOutID at its previous value.
            if (strMsg != "") return strMsg;

            _PiaoOutID = _oPiaoOutOrder.订单票ID.ToString();

            refresh_票显示();

            return "";
        }

        private string GetCustomerZheKou()
        {
            // With no customer, or an ID below 1, it returns no text. A customer without a loaded
            // type gets a prompt instead.
            if (_oCustomer == null || _oCustomer.顾客ID < 1) return "";
            if (_oCustomerType == null) return "请先选择一个客户。";

            // For example, 折扣 0.85 becomes 85 and is formatted as "85.00".
            decimal zhekou = _oCustomerType.折扣 * 100;

            return "您购入的商品在原价的基础上优惠 " + zhekou.ToString("0.00") + "%。";
        }

        private void set_刷新合计()
        {
            // An empty grid or one holding only the placeholder resets all three totals to "0".
            if (dgv_Main.Rows.Count <= 1)
            {
                txt_品种.Text = txt_数量.Text = txt_销售金额.Text = "0";
                return;
            }

            txt_品种.Text = (dgv_Main.Rows.Count - 1).ToString();
            // Sums skip the placeholder row, so three lines of 2, 1.5 and 4 show "7.50".
            txt_数量.Text = SumColumn(dgv_Main, 数量.Name).ToString("0.00");
            txt_销售金额.Text = SumColumn(dgv_Main, 金额.Name).ToString("0.00");
        }

        /// <summary>
        /// Sum of a grid column over the filled rows (the new-row placeholder and empty cells count 0).
        /// </summary>
        private static decimal SumColumn(DataGridView dgv, string colName)
        {
            decimal sum = 0;
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (row.IsNewRow) continue;
                sum += Frame.DataType.decimal_from_obj(row.Cells[colName].Value);
            }
            return sum;
        }

        private string check_SoldalixInfo()
        {
            // A line counts as complete only when 商品ID, 数量 and 售价 all have text.
            int noNum = 0;//未设置开票项目个数
            int okNum = 0;//已设置开票项目个数
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                if (row.IsNewRow) continue;

                //开票项目（商品/数量/单价）为空
                if (getCellText(row.Cells[商品ID.Name]) == ""
                    || getCellText(row.Cells[数量.Name]) == ""
                    || getCellText(row.Cells[售价.Name]) == "")
                {
                    noNum += 1;
                    continue;
                }
                okNum += 1;
            }

            // The okNum test comes first, so a grid with no complete line reports "delete" even
            // when incomplete lines exist. Two complete lines plus one without a price give
            // "sure".
            if (okNum == 0) return "delete";
            if (noNum > 0) return "sure";

            return "ok";
        }
        #region 发票dgv
        private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells raise this event with row index -1.
            if (e.RowIndex < 0) return;

            string strColName = dgv_Main.Columns[e.ColumnIndex].Name;

            // Skipping 要保存吗 stops the write below from acting on its own change event.
            if (strColName == 商家编码.Name || strColName == 品名.Name || strColName == 要保存吗.Name) return;

            // Only rows flagged "msd" are switched to "修改". Other flag values are left untouched.
            if (getCellText(dgv_Main.Rows[e.RowIndex].Cells[要保存吗.Name]) == "msd")
                dgv_Main.Rows[e.RowIndex].Cells[要保存吗.Name].Value = "修改";
        }

        private void dgv_Main_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Columns with a null or empty Tag never refresh the totals, because
            // Convert.ToString(null) gives "".
            if (Convert.ToString(dgv_Main.Columns[e.ColumnIndex].Tag) == "")
                return;
            set_刷新合计();
        }

        private void btn_从Excel导入_Click(object sender, EventArgs e)
        {
            Frm_LoadExcel_销售订单商品导入 frm = new Frm_LoadExcel_销售订单商品导入();
            frm.ShowDialog();

            // Covers a cancelled dialog or an import with no lines.
            if (frm._oSoldalixOutOrders == null) return;
            if (frm._oSoldalixOutOrders.Length == 0) return;

            #region 导入正在开票的列

            int j = 0;

            Frame.Frm_进度条 frm1 = new Frame.Frm_进度条();
            frm1.Show();
            frm1.Refresh();

            Parameters.o_Soldalix_Out_Order[] o_s = frm._oSoldalixOutOrders;
            foreach (Parameters.o_Soldalix_Out_Order o_q in o_s)
            {
                Parameters.o_Goods o_g = Parameters.biz_Goods.Query_oByID(o_q.商品ID.ToString());

                // Add_一行商品 must leave CurrentRow on the filled line, because the next four writes
                // target CurrentRow.
                Add_一行商品(o_g);

                dgv_Main.CurrentRow.Cells[数量.Name].Value = o_q.数量;
                dgv_Main.CurrentRow.Cells[售价.Name].Value = o_q.售价;
                // decimal.Round defaults to banker's rounding, so 3 × 1.335 = 4.005 becomes 4.00.
                dgv_Main.CurrentRow.Cells[金额.Name].Value = decimal.Round(o_q.数量 * o_q.售价, 2);
                // The discount is the price over the retail price, so 8 / 10 gives 0.8. A zero
                // retail price falls back to 1 to avoid dividing by zero.
                dgv_Main.CurrentRow.Cells[折扣.Name].Value = o_g.零售价 == 0 ? 1m : o_q.售价 / o_g.零售价;

                // A row is added after every item except the last, so no extra blank line is left.
                // RowCount - 2 is the row just added, above the placeholder.
                if (j != o_s.Length - 1)
                {
                    dgv_Main.Rows.Add();
                    dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.RowCount - 2].Cells[商家编码.Name];//新添加的行格能编辑
                }

                j++;

                frm1.AddValue(o_s.Length, j);
            }

            frm1.Close();
            frm1 = null;

            #endregion

            // Totals are refreshed once, after all lines are in.
            set_刷新合计();
        }
        #endregion

        #region 顾客预收净额
        private void btn_顾客预收款_Click(object sender, EventArgs e)
        {
            if (_oCustomer == null)
            {
                MessageBox.Show("必须选择一个顾客或供应商。");
                return;
            }

            // Reloads the customer by ID so the dialog gets a fresh record.
            o_Customer o = biz_Customer.Query_oByID(_oCustomer.顾客ID.ToString());
            if (o == null)
            {
                MessageBox.Show("没有查找到顾客。");
                return;
            }

            Finance.FrmD_公共付款对话框 frm = new Finance.FrmD_公共付款对话框
                (Parameters.enumFinanceRec.顾客_预收, null, o, 0);

            frm._日期 = DateTime.Now.Date;

            try
            {
                if (frm.ShowDialog() == DialogResult.Cancel) return;

                Parameters.stru_付款参数集 stru = frm._stru_返回参数;

                if (stru.金额 != 0)
                {
                    // The amount is checked negated, so 100 is checked as -100. Any message aborts
                    // before saving.
                    string tmp = Parameters.ZiLiao.顾客.Check_顾客预收款满足使用(stru.顾客或供应商ID.ToString(), stru.金额 * -1);
                    if (tmp != "")
                    {
                        MessageBox.Show(tmp); return;
                    }
                }

                Parameters.stru_付款返回 stru_2 = Parameters.CaiWu.预收预付.Save_Transact_顾客_预收款(frm._stru_返回参数);

                // Any non-blank message from the save is shown only as a generic failure.
                if (stru_2.strMsg.Trim() != "")
                {
                    MessageBox.Show("付款保存失败。");
                    return;
                }

                // Amount 100 gives "顾客预收款：100元，付款方式：" followed by the method. Appending it to
                // cb_备注 carries it into 备注 on the next order save.
                object[] aa = new object[5];
                aa[0] = "顾客预收款：";
                aa[1] = stru.金额;
                aa[2] = "元，付款方式："; aa[3] = stru.付款方式; aa[4] = "。";
                string tt = string.Concat(aa);

                Common.MyComboBox x = this.cb_备注;
                x.Text = x.Text + tt;

                if (frm._IsPrint)
                {
                    Common.ToPrint.print_收付款(biz_YingSF_rec.Query_oByID(stru_2.Int_付款记录ID.ToString()), Common.printType.prType_直接打印);
                }
            }
            catch (Exception err)
            {
                // Exceptions from the dialog, check, save or print are all reported here, not
                // rethrown.
                MessageBox.Show(err.Message);
            }
        }
        #endregion
    }
}
