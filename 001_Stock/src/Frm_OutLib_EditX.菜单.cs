/*
 * Builds and drives the "more functions" menu on the outbound stock form, working on the goods row
 * currently selected in dgv_Main. RefreshMenu_选择价格菜单 sets the state of seven price items and loads
 * each one's caption and Tag from the goods record for that row. set_卖价 then writes a clicked
 * item's Tag into the row as its selling price through mod_销售明细. So the refresh must have run for
 * the current row before an item is clicked. The up and down items swap adjacent rows and keep the
 * 序号 values in step with the new positions.
 */
using System;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using Frame;
using Parameters;
using RightManage;
using Common;
using Stock.OutLib;
using Finance;
using System.Runtime.CompilerServices;

namespace Stock
{
    /// <summary>
    /// 填写新单据
    /// </summary>
    public partial class Frm_OutLib_EditX : Frame.FrmBaseSizeFrame
    {
        #region 跟新更多功能菜单

        /// <summary>
        /// Puts the seven price items into one of three states, then fills their captions and Tags
        /// from the current row's goods; the two enabled-or-disabled states differ only in Enabled,
        /// while 不显示 hides them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RefreshMenu_选择价格菜单(Frm_OutLib_EditX.Type_显示状态 type_显示状态)
        {
            #region 细化菜单状态
            if (type_显示状态 == Type_显示状态.显示可用)
            {
                this.MenuItem_选择销售价格.Enabled = true;

                this.MenuItem_参考售价.Visible = true;
                this.MenuItem_普通限价.Visible = true;
                this.MenuItem_售价.Visible = true;
                this.MenuItem_特价.Visible = true;
                this.MenuItem_最低限价.Visible = true;
                this.MenuItem_参考价2.Visible = true;
                this.MenuItem_参考价3.Visible = true;

                this.MenuItem_参考售价.Enabled = true;
                this.MenuItem_普通限价.Enabled = true;
                this.MenuItem_售价.Enabled = true;
                this.MenuItem_特价.Enabled = true;
                this.MenuItem_最低限价.Enabled = true;
                this.MenuItem_参考价2.Enabled = true;
                this.MenuItem_参考价3.Enabled = true;
            }
            else if (type_显示状态 == Type_显示状态.显示不可用)
            {
                this.MenuItem_选择销售价格.Enabled = false;

                this.MenuItem_参考售价.Visible = true;
                this.MenuItem_普通限价.Visible = true;
                this.MenuItem_售价.Visible = true;
                this.MenuItem_特价.Visible = true;
                this.MenuItem_最低限价.Visible = true;
                this.MenuItem_参考价2.Visible = true;
                this.MenuItem_参考价3.Visible = true;

                this.MenuItem_参考售价.Enabled = false;
                this.MenuItem_普通限价.Enabled = false;
                this.MenuItem_售价.Enabled = false;
                this.MenuItem_特价.Enabled = false;
                this.MenuItem_最低限价.Enabled = false;
                this.MenuItem_参考价2.Enabled = false;
                this.MenuItem_参考价3.Enabled = false;
            }
            else if (type_显示状态 == Type_显示状态.不显示)
            {
                // 不显示 hides the items and returns before any lookup, so Text and Tag keep whatever
                // the previous call loaded.
                this.MenuItem_参考售价.Visible = false;
                this.MenuItem_普通限价.Visible = false;
                this.MenuItem_售价.Visible = false;
                this.MenuItem_特价.Visible = false;
                this.MenuItem_最低限价.Visible = false;
                this.MenuItem_参考价2.Visible = false;
                this.MenuItem_参考价3.Visible = false;
                this.MenuItem_选择销售价格.Enabled = false;
                return;
            }
            #endregion

            // When there is no row, no usable ID or no goods record, the states set above stay as
            // they are, but captions and Tags still describe the last goods loaded.
            if (this.dgv_Main.CurrentRow == null)
            {
                return;
            }
            // Convert.ToInt32 turns a null cell value into 0, and 0 passes the negative check
            // below and reaches the lookup.
            int int_商品ID = Convert.ToInt32(this.dgv_Main.CurrentRow.Cells["商品ID"].Value);
            if (int_商品ID < 0)
            {
                return;
            }
            o_Goods goods = biz_Goods.Query_oByID(int_商品ID.ToString());
            if (goods == null)
            {
                return;
            }
            // This runs after the state block, so even in the 显示可用 state the 特价 item stays greyed
            // out for goods not marked as special-price; only a later refresh re-enables it.
            if (goods.是否特价商品 == 0)
            {
                #region 不可设置
                this.MenuItem_特价.Enabled = false;
                #endregion
            }

            #region 价格显示
            this.MenuItem_参考售价.ToolTipText = "参考售价";
            // The "0.00#" format keeps two to three decimals: 12.5 shows as "12.50", 12.345 as
            // "12.345", and 12.3456 rounds to "12.346".
            this.MenuItem_参考售价.Text = "参考售价: " + goods.参考售价.ToString("0.00#");

            this.MenuItem_参考价2.ToolTipText = "参考价2";
            this.MenuItem_参考价2.Text = "参考价2: " + goods.参考价2.ToString("0.00#");

            this.MenuItem_参考价3.ToolTipText = "参考价3";
            this.MenuItem_参考价3.Text = "参考价3: " + goods.参考价3.ToString("0.00#");

            this.MenuItem_普通限价.ToolTipText = "普通限价";
            this.MenuItem_普通限价.Text = "普通限价: " + goods.普通限价.ToString("0.00#");

            this.MenuItem_最低限价.ToolTipText = "最低限价";
            this.MenuItem_最低限价.Text = "最低限价: " + goods.最低限价.ToString("0.00#");

            this.MenuItem_售价.ToolTipText = "售价";
            this.MenuItem_售价.Text = "售价: " + goods.零售价.ToString("0.00#");

            this.MenuItem_特价.ToolTipText = "特价";
            this.MenuItem_特价.Text = "特价: " + goods.特价.ToString("0.00#");
            #endregion

            #region 价格值
            // Tag holds the numeric price itself, not the formatted caption, so set_卖价 can convert
            // it back without parsing the label.
            this.MenuItem_参考售价.Tag = goods.参考售价;
            this.MenuItem_参考价2.Tag = goods.参考价2;
            this.MenuItem_参考价3.Tag = goods.参考价3;
            this.MenuItem_普通限价.Tag = goods.普通限价;
            this.MenuItem_最低限价.Tag = goods.最低限价;
            this.MenuItem_售价.Tag = goods.零售价;
            this.MenuItem_特价.Tag = goods.特价;
            #endregion
        }
        #endregion



        /// <summary>
        /// Shared click handler for the price items; it finds out which price was chosen from
        /// sender's Tag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void set_卖价(object sender, System.EventArgs e)
        {
            if (this.dgv_Main.CurrentRow == null)
            {
                return;
            }
            // Needs an ID of at least 1, a stricter check than the refresh method, which lets 0
            // through.
            if (Convert.ToInt32(this.dgv_Main.CurrentRow.Cells["商品ID"].Value) < 1)
            {
                return;
            }
            int int_商品ID = Convert.ToInt32(this.dgv_Main.CurrentRow.Cells["商品ID"].Value);
            o_Goods goods = biz_Goods.Query_oByID(int_商品ID.ToString());
            if (goods == null)
            {
                MessageBox.Show("没有找到该商品的资料");
                return;
            }
            // The Tag set by RefreshMenu_选择价格菜单 is read here; a Tag that was never filled is null,
            // and Convert.ToDecimal turns that into 0.
            decimal price = Convert.ToDecimal(((ToolStripMenuItem)sender).Tag);
            // The price goes to the detail model as a string, keyed by row index and the
            // selling-price column constant, rather than being written to the grid cell directly.
            this.mod_销售明细.Edit_一行商品(this.dgv_Main.CurrentRow.Index, Row_Data.Str_商品_卖价, price.ToString());
        }

        #region "更多功能菜单 上移、下移"

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuItem_上移_Click(object sender, System.EventArgs e)
        {
            if (this.dgv_Main.CurrentRow == null)
            {
                return;
            }
            if (this.dgv_Main.CurrentRow.IsNewRow)
            {
                return;
            }
            // Up swaps the current row with the one above it: a current row at index 4 gives the
            // pair (3, 4), and the swap method rejects index_上 = -1 at the top.
            int index_上 = this.dgv_Main.CurrentRow.Index - 1;
            int index_下 = this.dgv_Main.CurrentRow.Index;
            this.do_上下行整行交换_只有序号不换(index_上, index_下, "上移");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuItem_下移_Click(object sender, System.EventArgs e)
        {
            if (this.dgv_Main.CurrentRow == null)
            {
                return;
            }
            if (this.dgv_Main.CurrentRow.IsNewRow)
            {
                return;
            }
            // Down pairs the current row with the one below it; the swap method rejects index_下
            // past the last row.
            int index_上 = this.dgv_Main.CurrentRow.Index;
            int index_下 = this.dgv_Main.CurrentRow.Index + 1;
            this.do_上下行整行交换_只有序号不换(index_上, index_下, "下移");
        }

        /// <summary>
        /// 交换上移下移两行的行序，由于行序是按号排序，因此另行处理
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void do_上下行整行交换_只有序号不换(int index_上, int index_下, string str_上移or下移)
        {
            // Guards: both indexes must be inside the grid, neither row may be the new-row
            // placeholder, and a current cell must exist so its column can be restored.
            if (index_上 < 0)
            {
                return;
            }
            if (index_下 >= this.dgv_Main.Rows.Count)
            {
                return;
            }
            if (this.dgv_Main.Rows[index_上].IsNewRow)
            {
                return;
            }
            if (this.dgv_Main.Rows[index_下].IsNewRow)
            {
                return;
            }
            if (this.dgv_Main.CurrentCell == null)
            {
                return;
            }

            Row_Data rowData_上 = (Row_Data)this.dgv_Main.Rows[index_上].DataBoundItem;
            Row_Data rowData_下 = (Row_Data)this.dgv_Main.Rows[index_下].DataBoundItem;
            if (rowData_上 == null)
            {
                return;
            }
            if (rowData_下 == null)
            {
                return;
            }

            // The column is saved before the rows move, so focus comes back to the same column on
            // the moved row.
            int columnIndex = this.dgv_Main.CurrentCell.ColumnIndex;
            int orderNo_上 = rowData_上.o系统标记.序号;
            int orderNo_下 = rowData_下.o系统标记.序号;

            // Removing the lower row and inserting it at the upper index swaps the two adjacent
            // rows: with rows 2 and 3, old row 3 becomes row 2 and old row 2 shifts to 3.
            DataGridViewRow rowtmp = this.dgv_Main.Rows[index_下];
            this.dgv_Main.Rows.RemoveAt(index_下);
            this.dgv_Main.Rows.Insert(index_上, rowtmp);

            // The 序号 values are swapped so the numbering still follows the displayed order: if the
            // upper row had 5 and the lower had 7, the moved rows now hold 7 and 5.
            rowData_上.o系统标记.序号 = orderNo_下;
            rowData_下.o系统标记.序号 = orderNo_上;

            if (rowData_上.o系统标记.要保存吗 == "要保存")
            {
                rowData_上.o系统标记.要保存吗 = "要保存";
            }
            if (rowData_下.o系统标记.要保存吗 == "要保存")
            {
                rowData_下.o系统标记.要保存吗 = "要保存";
            }

            // Focus follows the row that was moved. After 上移 that row sits at index_上. After 下移
            // the originally current row, which was at index_上, now sits at index_下.
            if (str_上移or下移 == "上移")
            {
                this.dgv_Main.CurrentCell = this.dgv_Main.Rows[index_上].Cells[columnIndex];
            }
            if (str_上移or下移 == "下移")
            {
                this.dgv_Main.CurrentCell = this.dgv_Main.Rows[index_下].Cells[columnIndex];
            }
        }

        #endregion

        


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_更多功能_Click(object sender, System.EventArgs e)
        {
            // The menu is only shown when the grid has rows and a current row, since every item
            // acts on that row.
            if (this.dgv_Main.RowCount < 1)
            {
                return;
            }
            if (this.dgv_Main.CurrentRow == null)
            {
                return;
            }
            // The offsets place the menu above the button with their right edges lined up: a
            // 200-wide menu over an 80-wide button gets x = -120, and y = -menu height puts its
            // bottom at the button's top.
            this.contextMenuStrip_更多功能.Show(this.btn_更多功能, -(this.contextMenuStrip_更多功能.Width - this.btn_更多功能.Width), -this.contextMenuStrip_更多功能.Height);
            this.contextMenuStrip_更多功能.Show(this.btn_更多功能, -(this.contextMenuStrip_更多功能.Width - this.btn_更多功能.Width), -this.contextMenuStrip_更多功能.Height);
        }
    }
}
