/*
 * Handles actions on the main grid dgv_Main of the new-goods stock-in form: copying a category
 * down into blank rows, importing rows from Excel, opening a row menu from a button, bulk-filling
 * a chosen category, and entering or viewing a row's serial numbers. A row's category is held in
 * two cells, "列_Table" for the name and "列_id化商品条码" for the code, and every handler here writes
 * both together. A right-click makes the clicked cell current, so the menu actions then work on
 * that row.
 */
using Parameters;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Common;
using Finance;
using Frame;

namespace Stock
{
    public partial class Frm_InLib_EditNew : FrmBaseSizeFrame
    {
        /// <summary>
        /// Searches upward from the clicked row for the nearest row with a non-empty "列_Table". It
        /// then copies that row's name and code into each row from the clicked row up to, but not
        /// including, the source row. Example: with a category on row 2, double-clicking an empty
        /// cell on row 5 fills rows 5, 4 and 3.
        /// </summary>
        private void dgv_Main_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // This skips header clicks (-1) and the first row, which has no row above it to copy
            // from.
            if (e.RowIndex < 1)
                return;
            if (e.ColumnIndex < 0)
                return;
            if (this.dgv_Main.Rows[e.RowIndex].IsNewRow)
                return;
            if (this.dgv_Main.Columns[e.ColumnIndex].Name != "列_Table")
                return;
            // Only an empty category cell starts the fill. Clicking a filled cell changes nothing.
            if (this.dgv_Main.Rows[e.RowIndex].Cells["列_Table"].Value != null && this.dgv_Main.Rows[e.RowIndex].Cells["列_Table"].Value.ToString() != "")
                return;
            string s分类名称 = "";
            string s分类编号 = "";
            int index = -1;
            for (int index1 = e.RowIndex; index1 >= 0; --index1)
            {
                if (this.dgv_Main.Rows[index1].Cells["列_Table"].Value != null && this.dgv_Main.Rows[index1].Cells["列_Table"].Value.ToString() != "")
                {
                    s分类名称 = this.dgv_Main.Rows[index1].Cells["列_Table"].Value.ToString();
                    s分类编号 = this.dgv_Main.Rows[index1].Cells["列_id化商品条码"].Value.ToString();
                    index = index1;
                    break;
                }
            }
            // If no row above has a category, the grid is left unchanged.
            if (index < 0)
                return;
            for (int index1 = e.RowIndex; index1 > index; --index1)
            {
                this.dgv_Main.Rows[index1].Cells["列_Table"].Value = s分类名称;
                this.dgv_Main.Rows[index1].Cells["列_id化商品条码"].Value = s分类编号;
            }
        }

        /// <summary>
        /// After the import dialog closes, this builds a map from category code to name and adds
        /// each imported record as a row through Add_新增一行商品. It then checks every non-new grid row
        /// against the full goods table with Get_已存在商品, including rows that were there before, and
        /// refreshes the totals last.
        /// </summary>
        private void btn_从Excel导入_Click(object sender, EventArgs e)
        {
            Frm_LoadExcel_新商品入库 frmLoadExcelXinShangPinRuKu = new Frm_LoadExcel_新商品入库();
            frmLoadExcelXinShangPinRuKu._enum_库存初始化方式 = this._enum_库存初始化方式;
            frmLoadExcelXinShangPinRuKu.ShowDialog();
            // If the dialog produced no records, the grid is left as it was.
            if (frmLoadExcelXinShangPinRuKu._oSoldalixInNews == null)
                return;
            if (frmLoadExcelXinShangPinRuKu._oSoldalixInNews.Length < 1)
                return;
            // The keys are category codes, so two goods types with the same code would make Add
            // throw.
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            os_GoodsType goodsTypeDefine = biz_GoodsType.QueryAll();
            if (goodsTypeDefine != null && goodsTypeDefine.objs != null && goodsTypeDefine.objs.Length != 0)
            {
                foreach (o_GoodsType goodsType in goodsTypeDefine.objs)
                    dictionary.Add(goodsType.分类编号, goodsType.名称);
            }
            foreach (o_Soldalix_InNew soldalixInNews in frmLoadExcelXinShangPinRuKu._oSoldalixInNews)
                this.Add_新增一行商品(soldalixInNews, dictionary);
            DataSet dataSet = new db_Goods().SelectAll();
            if (dataSet != null)
            {
                DataTable dtMain = dataSet.Tables[0];
                for (int index = 0; index < this.dgv_Main.Rows.Count; ++index)
                {
                    DataGridViewRow row = this.dgv_Main.Rows[index];
                    if (!row.IsNewRow)
                        this.Get_已存在商品(row, dtMain);
                }
            }
            this.set_刷新合计();
        }

        private void btn_商品菜单_Click(object sender, EventArgs e)
        {
            if (this.dgv_Main.Rows.Count < 1 || this.dgv_Main.CurrentRow == null || this.dgv_Main.CurrentRow.IsNewRow)
                return;
            // The offsets line the menu's right edge up with the button's right edge and open it
            // above the button. Example: a 200-wide menu and an 80-wide button give x = -120.
            this.contextMenuStrip_设置序列号.Show(this.btn_商品菜单, -(this.contextMenuStrip_设置序列号.Width - this.btn_商品菜单.Width), -this.contextMenuStrip_设置序列号.Height);
        }

        private void contextMenuStrip_设置序列号_Opening(object sender, CancelEventArgs e)
        {
            // This repeats the button's guard, so the menu also stays closed when it is opened
            // another way with no usable current row.
            if (this.dgv_Main.Rows.Count < 1 || this.dgv_Main.CurrentRow == null || this.dgv_Main.CurrentRow.IsNewRow)
                e.Cancel = true;
        }

        /// <summary>
        /// Each choice string sets an inclusive row range and whether existing categories are
        /// overwritten. If no string matches, the range stays 0..0, so only the first row is
        /// considered, without overwriting.
        /// </summary>
        private void 填充分类ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmD_InLib_EditNew_选择分类 inLibEditNewXuanZeFenLei = new FrmD_InLib_EditNew_选择分类();
            if (inLibEditNewXuanZeFenLei.ShowDialog() != DialogResult.OK)
                return;
            o_GoodsType goodsType = inLibEditNewXuanZeFenLei.goodsType;
            int i起始行 = 0;
            int i结束行 = 0;
            bool is覆盖已有分类 = false;
            if (inLibEditNewXuanZeFenLei.str_可填充商品 == "所有商品")
            {
                i起始行 = 0;
                i结束行 = this.dgv_Main.Rows.Count - 1;
                is覆盖已有分类 = true;
            }
            if (inLibEditNewXuanZeFenLei.str_可填充商品 == "没有分类商品")
            {
                i起始行 = 0;
                i结束行 = this.dgv_Main.Rows.Count - 1;
                is覆盖已有分类 = false;
            }
            // "以上" fills from the top through the current row and "以下" fills from the current row to
            // the end. Both include the current row itself.
            if (inLibEditNewXuanZeFenLei.str_可填充商品 == "选择的商品及以上分类的商品")
            {
                i起始行 = 0;
                i结束行 = this.dgv_Main.CurrentRow.Index;
                is覆盖已有分类 = false;
            }
            if (inLibEditNewXuanZeFenLei.str_可填充商品 == "选择的商品及以下分类的商品")
            {
                i起始行 = this.dgv_Main.CurrentRow.Index;
                i结束行 = this.dgv_Main.Rows.Count - 1;
                is覆盖已有分类 = false;
            }
            // The end row is inclusive. When it is Rows.Count - 1 it can be the new row, which the
            // next check skips.
            for (int index = i起始行; index <= i结束行; ++index)
            {
                if (this.dgv_Main.Rows[index].IsNewRow)
                    continue;
                // Rows whose "列_is新增行" value is above zero are never filled. Convert.ToInt32 turns
                // a null value into 0, so rows with no flag are still filled.
                if (Convert.ToInt32(this.dgv_Main.Rows[index].Cells["列_is新增行"].Value) > 0)
                    continue;
                // Only the "所有商品" choice sets is覆盖已有分类, which overwrites rows that already
                // have a category. The other choices fill only rows whose barcode id is empty.
                if (is覆盖已有分类 || this.dgv_Main.Rows[index].Cells["列_id化商品条码"].Value == null || this.dgv_Main.Rows[index].Cells["列_id化商品条码"].Value.ToString() == "")
                {
                    this.dgv_Main.Rows[index].Cells["列_id化商品条码"].Value = goodsType.分类编号;
                    this.dgv_Main.Rows[index].Cells["列_Table"].Value = goodsType.名称;
                }
            }
        }

        /// <summary>
        /// In the "预览" state, this only shows the row's serial text in a query dialog. Otherwise it
        /// opens an input dialog and writes the edited text back to the cell only when OK is
        /// pressed.
        /// </summary>
        private void ToolStripMenuItem_序列号_Click(object sender, EventArgs e)
        {
            if (this.dgv_Main.CurrentRow == null)
                return;
            int num = Convert.ToInt32(this.dgv_Main.CurrentRow.Cells["列_is新增行"].Value);
            string str = Convert.ToString(this.dgv_Main.CurrentRow.Cells["列_是否启用序列号"].Value);
            if (this._WindowState == "预览")
            {
                FrmD_QuerySerial frmDQuerySerial = new FrmD_QuerySerial();
                frmDQuerySerial._str_序列号 = str;
                frmDQuerySerial.ShowDialog();
                return;
            }
            FrmD_InputSerial frmDInputSerial = new FrmD_InputSerial();
            frmDInputSerial._str_序列号s = str;
            if (frmDInputSerial.ShowDialog() != DialogResult.OK)
                return;
            this.dgv_Main.CurrentRow.Cells["列_是否启用序列号"].Value = frmDInputSerial._str_序列号s;
        }

        /// <summary>
        /// A right-click moves the current cell to the clicked one, and hidden cells are left alone
        /// because they cannot become current. A click on the row header has ColumnIndex -1, where
        /// the Cells indexer throws, and the empty catch ignores that.
        /// </summary>
        private void dgv_Main_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                try
                {
                    if (this.dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex].Visible)
                        this.dgv_Main.CurrentCell = this.dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex];
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
