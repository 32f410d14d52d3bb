using System;
using System.Windows.Forms;

namespace Stock
{
    /// <summary>
    /// Members Frm_InLib_INI_B's pieces call and no file of the first commit holds, written from their callers.
    /// </summary>
    public partial class Frm_InLib_INI_B
    {
        /// <summary>
        /// A bill's lines with their goods' names and units, as Add_NewRow reads them; no query of the program
        /// returns Soldalix_In joined with its goods.
        /// </summary>
        private static System.Data.DataSet Read_All_Soldalix(int 入库票ID)
        {
            return Parameters.ParamSql.GetDataSet("select z.入库帐ID, z.入库票ID, z.商品ID, g.商家编码, g.品名, g.分类编号 as 分类, g.规格, z.数量, g.单位, z.进价, z.金额, z.副数量, g.副单位, g.品牌, g.条码, g.商品备注, z.帐备注 as 备注, z.序号"
                + " from Soldalix_In z inner join 商品 g on z.商品ID = g.商品ID where z.入库票ID = ? order by z.序号", 入库票ID);
        }

        /// <summary>The audit step's date check: a bill dated after today's date is not booked; the user is told.</summary>
        private bool checkDate(DateTime date)
        {
            if (date.Date <= Parameters.Biz_Common.CurrentDate().Date)
            {
                return true;
            }
            MessageBox.Show("单据日期不能晚于当前日期！", _oPiaoIn.票号);
            return false;
        }

        /// <summary>The duplicate check of CellValidating: throws when another line holds the same value in the current column.</summary>
        private void 检查重复(object value)
        {
            DataGridViewCell current = dgv_Main.CurrentCell;
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                if (!row.IsNewRow && row.Index != current.RowIndex && Convert.ToString(row.Cells[current.ColumnIndex].Value) == Convert.ToString(value))
                {
                    throw new Exception("数据重复");
                }
            }
        }
    }
}
