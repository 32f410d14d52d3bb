/*
 * Validates the bill header according to bill type, lets the user delete goods rows from the main
 * grid into a recycle bin and restore them, and edits the current row's serial numbers through a
 * dialog chosen by window state and bill type. Deleted rows are kept as DataGridViewRow objects in
 * lst_回收项, and their ledger IDs are collected in deleted_帐. The totals are refreshed after every
 * removal and every restore.
 */
#pragma warning disable CS0108, CS0114

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using DevComponents.DotNetBar;
using Common;
using Parameters;
using Frame;

namespace Stock
{
    public partial class Frm_InLib_Edit : FrmBaseSizeFrame
    {
        #region 检查出入库票据信息
        //检查出入库票据信息
        private string check_PiaoInfo()
        {
            // Errors accumulate one per line, so an empty result means every check passed. Bill
            // types other than the four named here are not checked at all.
            string str = "";
            
            if (this._PiaoType == "采购入库" || this._PiaoType == "采购退货")
            {
                // A supplier counts as chosen only when the object exists, its text box is
                // non-empty and its ID is positive.
                if (this._oSupplier == null || this.txt_供应商.Text == "" || this._oSupplier.供应商ID < 1)
                {
                    str = str + "必须选择供应商!" + "\r\n";
                }
                if (this.txt_采购员.Text == "")
                {
                    str = str + "必须选择采购员!" + "\r\n";
                }
                if (this.txt_仓库.Text == "")
                {
                    str = str + "必须选择仓库!" + "\r\n";
                }
            }
            if (this._PiaoType == "其他出库" || this._PiaoType == "其他入库")
            {
                if (this.txt_仓库.Text == "")
                {
                    str = str + "必须选择仓库!" + "\r\n";
                }
            }
            return str;
        }
        #endregion
        #region 处理回收站表格相应的方法
        //处理回收站表格相应的方法
        private void dgv_Main_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Every mouse-up on a cell goes through here, and the helper filters for the delete
            // button column.
            this.dgv_Main_DeleteRowForMouse(sender, e);
        }
        private void dgv_Main_DeleteRowForMouse(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks (negative indexes), other columns and the grid's placeholder new row
            // are ignored.
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex < 0) return;
            if (this.dgv_Main.Columns[e.ColumnIndex].Name != "btn_删除行") return;
            if (this.dgv_Main.Rows[e.RowIndex].IsNewRow) return;
            this.dgv_Main.ClearSelection();
            btn_Close.Select();
            int id_goods = Convert.ToInt32(this.dgv_Main.Rows[e.RowIndex].Cells[dgvcn_Code].Value);
            // Only rows with a goods code go to the recycle bin. A blank row is simply removed.
            if (getCellText(this.dgv_Main.Rows[e.RowIndex].Cells[dgvcn_Code]) != "")
            {
                // The first item entering an empty bin turns the button text red.
                if (this.lst_回收项.Count == 0)
                {
                    btn_回收站.TextColor = Color.FromName("Red");
                    btn_回收站.Text = "回收站";
                }
                this.lst_回收项.Add(this.dgv_Main.Rows[e.RowIndex]);
                CommonFunction.PlayAction("删除", null, btn_回收站, Cursor.Position.X - 120, Cursor.Position.Y, 0d, 0d);
            }
            // The ledger ID is read before RemoveAt, because the row can no longer be reached
            // through the grid afterwards.
            if (getCellText(this.dgv_Main.Rows[e.RowIndex].Cells["入库帐ID"]) != "")
            {
                this.deleted_帐.Add(getCellText(this.dgv_Main.Rows[e.RowIndex].Cells["入库帐ID"]));
            }
            // The removed row object is not discarded: the bin holds it so that it can be added
            // back unchanged.
            this.dgv_Main.Rows.RemoveAt(e.RowIndex);
            set_刷新合计();
            ReSet_btn_选择商品_position();
            dgv_Main.Select();
        }
        private void btn_回收站_Click(object sender, EventArgs e)
        {
            if (this.lst_回收项.Count < 1)
            {
                return;
            }
            // The menu is rebuilt on every click so that it always matches the current bin
            // contents, labelled 商家编码-品名 for each row.
            this.contextMenuStrip_回收站.Items.Clear();
            int parentid = this.dgv_Main.Columns["商家编码"].Index;
            int childid = this.dgv_Main.Columns["品名"].Index;
            foreach (DataGridViewRow dgvr in this.lst_回收项)
            {
                ToolStripMenuItem mnu = new ToolStripMenuItem(dgvr.Cells[parentid].Value.ToString() + "-" + dgvr.Cells[childid].Value.ToString());
                mnu.Click += new EventHandler(toolStripMenuItem_Click);
                // The Tag carries the row object itself back to toolStripMenuItem_Click.
                mnu.Tag = dgvr;
                this.contextMenuStrip_回收站.Items.Add(mnu);
            }
            // The menu opens above and to the left, anchored at the button's right edge.
            this.contextMenuStrip_回收站.Show(this.btn_回收站, new Point(this.btn_回收站.Width, 0), ToolStripDropDownDirection.AboveLeft);
        }
        private void toolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem hostItem = (ToolStripMenuItem)sender;
            DataGridViewRow dgvr;
            if (hostItem.Tag != null) dgvr = (DataGridViewRow)hostItem.Tag;
            else
            {
                MessageBox.Show("选取恢复派发(或工时)信息错误!", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            CommonFunction.PlayAction("恢复", btn_回收站, dgv_Main, 0d, 0d, 0d, 0d);
            this.dgv_Main.Rows.Add(dgvr);
            // The ledger ID is cleared on the restored row, while the ID already added to
            // deleted_帐 stays there.
            dgvr.Cells["入库帐ID"].Value = "";
            this.set_刷新合计();
            this.lst_回收项.Remove(dgvr);
            // Restoring the last item turns the button text back to black.
            if (this.lst_回收项.Count == 0)
            {
                btn_回收站.TextColor = Color.FromName("Black");
                btn_回收站.Text = "回收站";
            }
        }
        #endregion
        #region Click序列号菜单
        private void ToolStripMenuItem_序列号_Click(object sender, EventArgs e)
        {
            int id_goods;
            decimal d_数量;
            decimal d_进价;
            string str_序列号;
            o_Goods oGoods;
            FrmD_InputSerial frm1 = null;
            FrmD_SelectSerial frm2 = null;
            FrmD_QuerySerial frm3 = null;
            if (this.dgv_Main.CurrentRow == null)
            {
                return;
            }
            // The values are read before the ID check, so a row without goods still reaches this
            // conversion.
            id_goods = Convert.ToInt32(this.dgv_Main.CurrentRow.Cells[dgvcn_Code].Value);
            d_数量 = Convert.ToDecimal(this.dgv_Main.CurrentRow.Cells["数量"].Value);
            d_进价 = Convert.ToDecimal(this.dgv_Main.CurrentRow.Cells[dgvcn_进价].Value);
            str_序列号 = Convert.ToString(this.dgv_Main.CurrentRow.Cells[dgvcn_编号].Value);
            if (id_goods < 1)
            {
                return;
            }
            oGoods = biz_Goods.Query_oByID(id_goods.ToString());
            // The lookup gives null when the goods no longer exist.
            if (oGoods == null)
            {
                MessageBox.Show("商品(" + id_goods + ")不存在!");
                return;
            }
            if (oGoods.启用序列号 == 0)
            {
                MessageBox.Show("该商品未启用序列号管理!");
                return;
            }
            // Stocktaking mode is checked first and only displays the serials, whatever the bill
            // type.
            if (this._WindowState == "盘点库存")
            {
                frm3 = new Common.FrmD_QuerySerial();
                frm3._str_序列号 = str_序列号;
                frm3.ShowDialog();
            }
            else if (this._PiaoType == "采购入库" || this._PiaoType == "其他入库")
            {
                // Inbound bills type in new serials, and the cell is overwritten only when the
                // dialog returns OK.
                frm1 = new FrmD_InputSerial();
                frm1._str_序列号s = str_序列号;
                if (frm1.ShowDialog() != DialogResult.OK) return;
                this.dgv_Main.CurrentRow.Cells[dgvcn_编号].Value = frm1._str_序列号s;
            }
            else if (this._PiaoType == "采购退货" || this._PiaoType == "其他出库")
            {
                // Outbound bills pick from existing serials. The dialog receives the goods ID,
                // quantity, warehouse and purchase price, and the cell is updated only on OK.
                frm2 = new FrmD_SelectSerial();
                frm2._int_商品ID = id_goods;
                frm2._str_序列号s = str_序列号;
                frm2._deci_商品数量 = d_数量;
                frm2._int_仓库ID = Convert.ToInt32(cb_仓库.SelectedValue);
                frm2._deci_进价 = d_进价;
                if (frm2.ShowDialog() != DialogResult.OK) return;
                this.dgv_Main.CurrentRow.Cells[dgvcn_编号].Value = frm2._str_序列号s;
            }
        }
        private void contextMenuStrip_设置序列号_Opening(object sender, CancelEventArgs e)
        {
            // The menu is cancelled unless the grid has a real current row with a positive goods
            // ID, so the click handler rarely sees an empty row.
            if (this.dgv_Main.RowCount < 1
                || this.dgv_Main.CurrentRow == null
                || this.dgv_Main.CurrentRow.IsNewRow
                || Convert.ToInt32(this.dgv_Main.CurrentRow.Cells[dgvcn_Code].Value) < 1)
            {
                e.Cancel = true;
            }
        }
        #endregion
    }
}
