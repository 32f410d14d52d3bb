/*
 * Builds and saves one detail line of an inbound receipt from its grid row, and fills a grid row
 * from a product record. saveRow copies the row's cells into a detail record, works out the line
 * amount, and then inserts or modifies the record depending on editType; it returns "" on success
 * or a message on failure. getCellText turns a missing cell or value into "", so the number
 * parsers always get a string. Add_一行商品 adds a real row when the cursor sits on the placeholder
 * row, then fills in the product fields.
 */
using System.Windows.Forms;
namespace Stock
{
    public partial class Frm_InLib_INI_B : Frame.FrmBaseSizeFrame
    {
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 保存每行数据。
        /// </summary>
        private string saveRow(DataGridViewRow row, string editType)
        {
            Parameters.o_Soldalix_In o = new Parameters.o_Soldalix_In();
            o.入库帐ID = Frame.DataType.strToInt(getCellText(row.Cells["入库帐ID"]));
            o.入库票ID = Frame.DataType.strToInt(getCellText(row.Cells["入库票ID"]));
            o.商品ID = Frame.DataType.strToInt(getCellText(row.Cells["商品ID"]));
            o.序号 = Frame.DataType.strToInt(getCellText(row.Cells["序号"]));
            o.时间 = System.DateTime.Now;
            o.副数量 = Frame.DataType.strToDecimal(getCellText(row.Cells["副数量"]));
            o.帐供应商ID = _oPiaoIn.供应商ID;
            o.数量 = Frame.DataType.strToDecimal(getCellText(row.Cells["数量"]));
            o.进价 = Frame.DataType.strToDecimal(getCellText(row.Cells["进价"]));
            // The amount is rounded to two decimals with decimal's default to-even rounding; for
            // example, quantity 3 at price 1.235 gives 3.705, which is stored as 3.70.
            o.金额 = System.Math.Round(o.数量 * o.进价, 2);
            o.帐备注 = getCellText(row.Cells["备注"]);
            bool bRet = false;

            if (editType == "新增")
            {
                int iSoldalix_Num = 0;
                bRet = new Parameters.db_Soldalix_In().Insert(o, ref iSoldalix_Num);
                // The returned ID is written back into the row so that later modify saves of this
                // row carry its database ID.
                row.Cells["入库帐ID"].Value = iSoldalix_Num;
                if (!bRet)
                {
                    return "新增失败";
                }
            }
            // An editType matching neither value saves nothing and still returns "".
            if (editType == "修改单据")
            {
                // Only the listed fields are written on modify, so the IDs, time and supplier set
                // above do not change the stored line.
                bRet = Parameters.biz_Soldalix_In.Modify(o, "序号,数量,进价,金额,副数量,帐备注");
                if (!bRet)
                {
                    return "修改失败";
                }
            }
            return "";
        }
        /// <summary>
        /// 获取一个单元格的值。
        /// </summary>
        private string getCellText(DataGridViewCell cell)
        {
            if (cell == null) return "";
            if (cell.Value == null) return "";
            return cell.Value.ToString();
        }
        /// <summary>
        /// 增加一行商品
        /// </summary>
        public void Add_一行商品(Parameters.o_Goods oGoods,Parameters.o_NowLib oNowLib)
        {
            if (oGoods == null) return;
            // On the placeholder row, a real row is added and the cursor moves to it at Count - 2,
            // just above the placeholder, so the values below land there.
            if (dgv_Main.CurrentRow.IsNewRow)
            {
                dgv_Main.Rows.Add();
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.Rows.Count - 2].Cells["商家编码"];
            }
            dgv_Main.CurrentRow.Cells["商品ID"].Value = oGoods.商品ID;
            dgv_Main.CurrentRow.Cells["商家编码"].Value = oGoods.商家编码;
            dgv_Main.CurrentRow.Cells["条码"].Value = oGoods.条码;
            dgv_Main.CurrentRow.Cells["品名"].Value = oGoods.品名;
            dgv_Main.CurrentRow.Cells["规格"].Value = oGoods.规格;
            dgv_Main.CurrentRow.Cells["副单位"].Value = oGoods.副单位;
            dgv_Main.CurrentRow.Cells["单位"].Value = oGoods.单位;
            dgv_Main.CurrentRow.Cells["品牌"].Value = oGoods.品牌;
            dgv_Main.CurrentRow.Cells["商品备注"].Value = oGoods.商品备注;
            dgv_Main.CurrentRow.Cells["进价"].Value = oGoods.默认进价;
            dgv_Main.CurrentRow.Cells["分类"].Value = oGoods.分类编号;
            dgv_Main.CurrentRow.Cells["备注"].Value = "";

            // The category cell keeps the category number unless the lookup by 分类1ID finds a
            // record, in which case the name replaces it.
            Parameters.o_GoodsType oGoodsType = Parameters.biz_GoodsType.Query_oByID(oGoods.分类1ID.ToString());
            if (oGoodsType != null)
            {
                dgv_Main.CurrentRow.Cells["分类"].Value = oGoodsType.名称;
            }
        }
    }
}
