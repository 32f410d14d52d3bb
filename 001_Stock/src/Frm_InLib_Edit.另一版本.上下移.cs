/*
 * Adds a stock-in bill's goods rows to the grid, moves grid rows up or down, opens the
 * extra-functions menu, and un-audits the bill that is open. Add_一行商品 looks up the goods and
 * current-stock records and passes them to an overload, then fills the current row from the saved
 * line. The two move handlers work out a pair of neighbouring indexes and pass them to one swap
 * routine. The un-audit handler checks the bill, locks it for the current user, and then switches
 * the form into edit mode.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Finance;
using DataQuery;
using Common;
using Frame;
using Parameters;

namespace Stock
{
    public partial class Frm_InLib_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// Writes the saved line's price, quantity, amount, remark and dates into whichever row is
        /// current after the overload returns.
        /// </summary>
        private void Add_一行商品(o_Soldalix_In oSoldalix)
        {
            int goods_编号 = oSoldalix.goods_编号;
            o_Goods oGood = (o_Goods)Global.SqlHelp.GetEntity_of_Goods(goods_编号.ToString());

            // The stock record is matched on the selected warehouse and the goods number;
            // FirstOrDefault gives null when no stock row exists.
            o_NowLib oNowLib = (o_NowLib)Global.SqlHelp.GetEntityByLinq_of_NowLib(
                                    new object[]{
                                        "SLib仓库", cb_仓库.SelectedValue.ToString(),
                                        "商品编号", oSoldalix.goods_编号
                                    }).FirstOrDefault();

            Add_一行商品(oGood, oNowLib);
            // The purchase price is rounded to 4 decimals, so 12.345678 shows as 12.3457.
            dgv_Main.CurrentRow.Cells[c单价.Name].Value = Math.Round(oSoldalix.单价_进货, 4);
            dgv_Main.CurrentRow.Cells[c数量.Name].Value = oSoldalix.数量;
            dgv_Main.CurrentRow.Cells[c金额.Name].Value = oSoldalix.金额;
            dgv_Main.CurrentRow.Cells[c备注.Name].Value = oSoldalix.备注;
            // DateTime.MinValue marks a line with no expiry date, and the cell is then left as the
            // overload set it.
            if (oSoldalix.失效期 != DateTime.MinValue)
            {
                dgv_Main.CurrentRow.Cells[c失效期.Name].Value = oSoldalix.失效期;
            }
            if (oSoldalix.生产日期 != "")
            {
                dgv_Main.CurrentRow.Cells[c生产日期.Name].Value = oSoldalix.生产日期;
            }
            // A shelf life is shown only when 保质期管理 is 1; any other value blanks the cell.
            if (oGood.保质期管理 == 1)
            {
                dgv_Main.CurrentRow.Cells[c保质期.Name].Value = oSoldalix.保质期;
            }
            else
            {
                dgv_Main.CurrentRow.Cells[c保质期.Name].Value = "";
            }
        }

        #region 上下移


        private void 上移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null) { return; }
            if (dgv_Main.CurrentRow.IsNewRow) { return; }
            int index_上 = dgv_Main.CurrentRow.Index - 1;
            int index_下 = dgv_Main.CurrentRow.Index;
            do_上下行整行交换_只有序号不换(index_上, index_下, "上移");
        }
        private void 下移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null) { return; }
            if (dgv_Main.CurrentRow.IsNewRow) { return; }
            int index_上 = dgv_Main.CurrentRow.Index;
            int index_下 = dgv_Main.CurrentRow.Index + 1;
            do_上下行整行交换_只有序号不换(index_上, index_下, "下移");
        }
        /// <summary>
        /// Swaps two neighbouring rows by removing the lower one and inserting it at the upper
        /// index. For example, moving row 3 up gives 上=2 and 下=3: row 3 is reinserted at 2, and the
        /// old row 2 shifts to 3.
        /// </summary>
        private void do_上下行整行交换_只有序号不换(int index_上,  int index_下,  string str_上移or下移)
        {
            // Out-of-range indexes and the new-entry row stop the swap, so the first row cannot
            // move up and the last data row cannot move down.
            if (index_上 < 0) { return; }
            if (index_下 >= dgv_Main.Rows.Count) { return; }
            if (dgv_Main.Rows[index_上].IsNewRow) { return; }
            if (dgv_Main.Rows[index_下].IsNewRow) { return; }
            if (dgv_Main.CurrentCell == null) { return; }
            int index_列 = dgv_Main.CurrentCell.ColumnIndex;

            DataGridViewRow dgvr = (DataGridViewRow)dgv_Main.Rows[index_下];

            dgv_Main.Rows.RemoveAt(index_下);
            dgv_Main.Rows.Insert(index_上, dgvr);
            // The focus follows the row the user moved: on 上移 it now sits at the upper index, and
            // on 下移 the originally current row has been pushed down to the lower index.
            if (str_上移or下移 == "上移")
            {
                dgv_Main.CurrentCell = dgv_Main.Rows[index_上].Cells[index_列];
            }
            else if (str_上移or下移 == "下移")
            {
                dgv_Main.CurrentCell = dgv_Main.Rows[index_下].Cells[index_列];
            }
        }
        #endregion

        private void btn_更多功能_Click(object sender, EventArgs e)
        {
            if (dgv_Main.Rows.Count < 1) { return; } if (dgv_Main.CurrentRow == null) { return; }
            // The x offset lines the menu's right edge up with the button's right edge, and the
            // negative height opens the menu above the button.
            contextMenuStrip_更多功能.Show(btn_更多功能, -(contextMenuStrip_更多功能.Width - btn_更多功能.Width), -contextMenuStrip_更多功能.Height);
            contextMenuStrip_更多功能.Show(btn_更多功能, -(contextMenuStrip_更多功能.Width - btn_更多功能.Width), -contextMenuStrip_更多功能.Height);
        }

        private void btnI_反审核当前单据_Click(object sender, EventArgs e)
        {
            // The bill is re-read from the database so the checks use its stored state, not the
            // copy held by the form.
            int index = _oPiaoIn.进货单ID;
            o_Piao_In d = (o_Piao_In)Global.SqlHelp.GetEntity_of_Piao_In(index.ToString());
            if (d == null) { MessageBox.Show("反审核检查出错。"); return; }
            Frm_InLib.result_反审核检查 result = Frm_InLib.func_反审核检查(d);
            if (result.result == Frm_InLib.result_结果类型.不通过) { return; }
            if (result.result == Frm_InLib.result_结果类型.检查失败)
            {
                if (result.err != "") { MessageBox.Show(result.err); }
                return;
            }
            string str = "";
            // Audited or posted bills are blocked by later documents; other states are checked
            // against stock instead.
            if (_oPiaoIn.单据状态 == "已审核" || _oPiaoIn.单据状态 == "已过账")
            {
                str = Frm_InLib.func_检查后续单据(_oPiaoIn.进货单ID.ToString());
                if (str != "") { MessageBox.Show(str + "，不能反审核。"); return; }
            }
            else
            {
                str = Frm_InLib.func_检查库存(_oPiaoIn.进货单ID.ToString());
                if (str != "") { MessageBox.Show(str + "，不能反审核。"); return; }
            }
            int busyUser = 0;
            // A bill that another user has marked busy is left alone without a message; only the
            // same user can continue.
            if (My_System.忙状态控制.TestBusy_票(_myBusyState, d.进货单ID, ref busyUser))
            {
                if (busyUser != My_System.Get_当前用户ID()) { return; }
            }
            if (!My_System.忙状态控制.SetBusy_票(_myBusyState, d.进货单ID))
            {
                MessageBox.Show("反审核失败。");
                return;
            }
            // Once the lock is held, the form becomes the edit view of the reloaded bill and its
            // supplier, and then it is rebuilt.
            setControlsEdit();
            _is_进行了直接开新单操作 = true;
            _WindowState = "edit";
            _PiaoInID = d.进货单ID.ToString();
            _oPiaoIn = d;
            _oSupplier = (o_Supplier)Global.SqlHelp.GetEntity_of_Supplier(_oPiaoIn.往来单位编号.ToString());
            ReLoad();
            ReSet_btn_选择商品_position();
            SetFirstFocus();
            cb_仓库.SelectedIndexChanged += new EventHandler(cb_仓库_SelectedIndexChanged);
        }
    }
}
