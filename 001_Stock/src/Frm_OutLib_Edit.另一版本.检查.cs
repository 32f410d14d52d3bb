/*
 * Handles part of the stock-out editing form: the goods grid's totals, entry checks, focus setup
 * and Excel import. Finishing a cell edit refreshes three total boxes from the "数量" and "明细核算额"
 * columns. A value change in any column except "品名" or "计价方式" switches that row's "计价方式" from "件"
 * to "批". Both check methods return an empty string when the grid passes and a message otherwise.
 * Excel import fills one grid row per record through Add_一行商品, overwrites price, quantity, amount,
 * unit and weight from the record, then recomputes the totals.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using System.Data.SqlClient;
using Common;
using Parameters;
using Finance;

using Frame.MyControls;

namespace Stock
{
    public partial class Frm_OutLib_Edit : Frame.FrmBaseSizeFrame
    {
        private void set_刷新合计()
        {
            // Rows.Count includes the new-entry row, so one or fewer rows means nothing is
            // entered, and all three boxes, the item count included, show "0.00".
            if (dgv_Main.Rows.Count <= 1)
            {
                string str = "0.00";
                this.txt_销售金额.Text = str;
                this.txt_数量.Text = str;
                this.txt_品种.Text = str;
                return;
            }
            // One row is subtracted for the new-entry row; for example, 4 grid rows give 3 items.
            this.txt_品种.Text = (dgv_Main.Rows.Count - 1).ToString();
            // Quantity is shown with three decimals and amount with two.
            this.txt_数量.Text = GetColSumDecimal(dgv_Main, "数量", "").ToString("f3");
            this.txt_销售金额.Text = GetColSumDecimal(dgv_Main, "明细核算额", "").ToString("f2");
        }

        private void dgv_Main_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Columns with a blank header do not trigger a recompute.
            if (dgv_Main.Columns[e.ColumnIndex].HeaderText.Trim() == "") return;
            set_刷新合计();
        }
        /// <summary>
        /// 检查商品信息
        /// </summary>
        /// <returns></returns>
        private string check_SoldalixInfo()
        {
            // The "can" variable counts rows missing a required value, and "no" counts complete
            // rows.
            int can = 0;//存在未录入完整的字段
            int no = 0;//存在完整字段
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                if (row.IsNewRow)
                {
                    continue;
                }
                // The first missing required cell marks the row incomplete and skips its other
                // checks; a "商品" value of "0.00" counts as missing.
                if (getCellText(row.Cells["商品"]) == "")
                {
                    can += 1;
                    continue;
                }
                if (getCellText(row.Cells["商品"]) == "0.00")
                {
                    can += 1;
                    continue;
                }
                if (getCellText(row.Cells["数量"]) == "")
                {
                    can += 1;
                    continue;
                }
                if (getCellText(row.Cells["销售价格"]) == "")
                {
                    can += 1;
                    continue;
                }
                if (getCellText(row.Cells["计价顺序"]) == "")
                {
                    can += 1;
                    continue;
                }
                if (getCellText(row.Cells["含运费价格"]) == "")
                {
                    can += 1;
                    continue;
                }
                no += 1;
            }
            // The "nothing entered" message wins, so a grid holding only incomplete rows reports
            // that no goods were entered.
            if (no == 0)
                return "未录入任何商品信息。";
            if (can != 0) return "有未录入完整的商品信息，请先录入完整。";
            return "";
        }

        private string check_PriceOut()
        {
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                if (row.IsNewRow)
                {
                    continue;
                }
                // A row passes if its price is nonzero or its "是否赠品" value is 1. The first row
                // failing both checks ends the scan with the message.
                if (Convert.ToDecimal(row.Cells["销售价格"].Value) != 0)
                {
                    continue;
                }
                if (Convert.ToInt32(row.Cells["是否赠品"].Value) == 1)
                {
                    continue;
                }
                return "有未录入销售价格的商品。";
            }
            return "";
        }

        private void SetFirstFocus()
        {
            dgv_Main.Refresh();
            btn_顾客.Enabled = false;
            // When unsaved, the salesperson box is editable and focused. When saved, it is locked
            // and focus goes to the "品名" cell of the last row. In any other state it is only
            // locked.
            if (_state_PiaoOut.State == Enum_State.未保存)
            {
                cb_业务员.Enabled = true;
                cb_业务员.Refresh();
                cb_业务员.Focus();
            }
            else if (_state_PiaoOut.State == Enum_State.已保存)
            {
                cb_业务员.Enabled = false;
                dgv_Main.Focus();
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["品名"];
            }
            else
            {
                cb_业务员.Enabled = false;
            }
        }

        private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            string str = dgv_Main.Columns[e.ColumnIndex].Name;
            if (str == "品名") return;
            // This early return also catches the assignment below, which raises the event again
            // for "计价方式", so the event does not loop.
            if (str == "计价方式") return;
            if (getCellText(dgv_Main.Rows[e.RowIndex].Cells["计价方式"]) != "件") return;
            dgv_Main.Rows[e.RowIndex].Cells["计价方式"].Value = "批";
        }

        private void btn_从Excel导入_Click(object sender, EventArgs e)
        {
            string str_匹配方式 = "";
            Frm_LoadExcel_销售出库商品导入 frm = new Frm_LoadExcel_销售出库商品导入();
            frm.ShowDialog();
            // If the dialog yields no records, the grid is left unchanged.
            if (frm._oSoldalixOuts == null) return;
            if (frm._oSoldalixOuts.Length <= 0) return;
            str_匹配方式 = frm._匹配方式;
            Frame.Frm_进度条 fm_进度条 = null;
            fm_进度条 = new Frame.Frm_进度条();
            fm_进度条.Show();
            fm_进度条.Refresh();
            Write_用户操作("从Excel导入商品。");
            int j = 0;
            foreach (Parameters.o_Soldalix_Out oSoldalix in frm._oSoldalixOuts)
            {
                Add_一行商品_从Excel导入(oSoldalix, str_匹配方式);
                // After every record except the last, a row is added and the current cell moves to
                // RowCount-2, so the next record goes into that row. For example, 3 records add 2
                // rows.
                if (j != frm._oSoldalixOuts.Length - 1)
                {
                    dgv_Main.Rows.Add();
                    dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.RowCount - 2].Cells["品名"];
                }
                j++;
                if (fm_进度条 != null)
                {
                    fm_进度条.Edit(frm._oSoldalixOuts.Length, j);
                }
            }
            if (fm_进度条 != null)
            {
                fm_进度条.Close();
                fm_进度条 = null;
            }
            set_刷新合计();
        }

        private void Add_一行商品_从Excel导入(Parameters.o_Soldalix_Out oSoldalix, string str_匹配方式)
        {
            Parameters.o_Goods oGoods = null;
            Parameters.o_NowLib oNowLib = null;
            string str = null;
            int num = oSoldalix.商品ID;
            oGoods = Goods_DataSource.GetModel(num.ToString());
            oNowLib = null;
            // Stock is looked up only for goods that were found and have 无库存管理 equal to 0. For
            // example, warehouse 2, goods 15 and batch A'1 build "仓库ID=2 and 商品ID=15 and 批号='A''1'
            // and 数量>0".
            if (oGoods != null && oGoods.无库存管理 == 0)
            {
                str = "仓库ID=" + oSoldalix.仓库ID + " and 商品ID=" + oSoldalix.商品ID;
                if (str_匹配方式 == "按批号")
                {
                    str = str + " and 批号='" + (oSoldalix.批号 ?? "").Replace("'", "''") + "'";
                }
                str = str + " and 数量>0";
                oNowLib = LibIO_DataSource.GetNowLib(str);
            }
            // This is called even when the goods or stock lookup returned null.
            Add_一行商品(oGoods, oNowLib, null, false);
            // The imported values overwrite what Add_一行商品 wrote into the current row.
            dgv_Main.CurrentRow.Cells["销售价格"].Value = Convert.ToDecimal(oSoldalix.价格);
            dgv_Main.CurrentRow.Cells["数量"].Value = oSoldalix.数量;
            dgv_Main.CurrentRow.Cells["明细核算额"].Value = oSoldalix.金额;
            dgv_Main.CurrentRow.Cells["单位"].Value = oSoldalix.单位;
            // Net weight is kept only for goods whose 计价方式 is 1; otherwise it is cleared to an
            // empty string.
            if (oGoods != null && oGoods.计价方式 == 1)
            {
                dgv_Main.CurrentRow.Cells["净重"].Value = oSoldalix.净重;
            }
            else
            {
                dgv_Main.CurrentRow.Cells["净重"].Value = "";
            }
            // Runs the row's validation for the "数量" column, as if the user had edited the
            // quantity.
            dgv_Main_CellValidated(dgv_Main.CurrentRow.Index, dgv_Main.Columns["数量"].Index);
        }
    }
}
