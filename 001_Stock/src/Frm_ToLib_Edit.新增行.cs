/*
 * Turns a grid row of stock-in confirmation details into an o_Soldalix_To record and inserts or
 * updates it through db_Soldalix_To, then marks the row as saved. It also fills the current grid
 * row from a goods record and a stock-lot record, and those cell values are what saveRow later
 * reads back.
 */
using System;
using System.Windows.Forms;
using Frame;
using Frame.MyControls;
using Parameters;

namespace Stock
{
    /// <summary>
    /// 入库确认明细
    /// </summary>
    public partial class Frm_ToLib_Edit : FrmBaseSizeFrame
    {
        #region Private Method

        #region 保存一行记录

        /// <summary>
        /// 保存一行记录
        /// </summary>
        /// <param name="row"></param>
        /// <param name="editType"></param>
        /// <returns></returns>
        private bool saveRow(DataGridViewRow row, string editType)
        {
            // int.Parse throws on an empty 调库票ID or 商品ID cell, because getCellText returns ""
            // for a null cell or value; a new row's empty 调库帐ID reads as 0.
            var oNow = new o_Soldalix_To
            {
                调库帐ID = Frame.DataType.strToInt(getCellText(row.Cells["调库帐ID"])),
                调库票ID = int.Parse(getCellText(row.Cells["调库票ID"])),
                商品ID = int.Parse(getCellText(row.Cells["商品ID"])),
                进价 = Convert.ToDecimal(row.Cells["进价"].Value),
                金额 = Convert.ToDecimal(row.Cells["进价金额"].Value),
                数量 = Convert.ToDecimal(row.Cells["数量"].Value),
                副数量 = Convert.ToDecimal(row.Cells["副数量"].Value),
                批号 = getCellText(row.Cells["批号"]),
                序列号 = getCellText(row.Cells["序列号"]),
                序号 = Convert.ToInt32(row.Cells["序号"].Value),
                帐供应商ID = Convert.ToInt32(row.Cells["帐供应商ID"].Value),
                时间 = DateTime.Now,
            };

            // An editType other than "add" or "edit" writes nothing to the database, yet the row
            // is still marked saved and true is returned.
            if (editType == "add")
            {
                var iRenText = 0;
                //先添加记录
                var isOk = new db_Soldalix_To().Insert(oNow, ref iRenText);
                // The ID that Insert hands back through ref is written to the cell before isOk is
                // checked, so the cell is set even when Insert reports failure.
                row.Cells["调库帐ID"].Value = iRenText;
                if (!isOk)
                    return false;
            }
            else if (editType == "edit")
            {
                // Update's result is not checked, so an edit always goes on to mark the row saved.
                new db_Soldalix_To().Update(oNow);
            }

            row.Cells["要保存吗"].Value = "已保存";
            return true;
        }

        #endregion

        #endregion

        /// <summary>
        /// Returns "" for a missing cell or a null value, so callers get a string in every case.
        /// </summary>
        private string getCellText(DataGridViewCell cell)
        {
            if (cell == null)
                return "";
            if (cell.Value == null)
                return "";
            return cell.Value.ToString();
        }

        public void Add_一行商品(o_Goods oGoods, o_NowLib oNowLib)
        {
            if (oGoods == null)
                return;
            // When the current row is the grid's new-row placeholder, a real row is added and
            // focus moves to index Count - 2. For example, with two data rows plus the
            // placeholder, Add makes Count 4 and index 2 is the added row.
            if (dgv_Main.CurrentRow.IsNewRow)
            {
                dgv_Main.Rows.Add();
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.Rows.Count - 2].Cells["商家编码"];
            }
            dgv_Main.CurrentRow.Cells["商品ID"].Value = oGoods.商品ID;
            dgv_Main.CurrentRow.Cells["商家编码"].Value = oGoods.商家编码;
            dgv_Main.CurrentRow.Cells["拼音码"].Value = oGoods.拼音码;
            dgv_Main.CurrentRow.Cells["品名"].Value = oGoods.品名;
            dgv_Main.CurrentRow.Cells["条码"].Value = oGoods.条码;
            dgv_Main.CurrentRow.Cells["规格"].Value = oGoods.规格;
            dgv_Main.CurrentRow.Cells["单位"].Value = oGoods.单位;
            dgv_Main.CurrentRow.Cells["副单位"].Value = oGoods.副单位;
            dgv_Main.CurrentRow.Cells["品牌"].Value = oGoods.品牌;
            dgv_Main.CurrentRow.Cells["商品备注"].Value = oGoods.商品备注;
            // Stores the price as two-decimal text, so 12.5 becomes "12.50". saveRow turns it back
            // into a decimal with Convert.ToDecimal.
            dgv_Main.CurrentRow.Cells["进价"].Value = oNowLib.进价.ToString("#####0.00");
            dgv_Main.CurrentRow.Cells["批号"].Value = oNowLib.批号;
            dgv_Main.CurrentRow.Cells["序列号"].Value = oNowLib.序列号;
            dgv_Main.CurrentRow.Cells["仓库ID"].Value = oNowLib.仓库ID;
            dgv_Main.CurrentRow.Cells["帐供应商ID"].Value = oNowLib.供应商ID;
        }
    }
}
