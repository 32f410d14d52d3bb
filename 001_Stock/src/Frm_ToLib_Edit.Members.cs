using System.Windows.Forms;

namespace Stock
{
    /// <summary>
    /// Members the pieces of Frm_ToLib_Edit call on the form and no file of the first commit holds, written
    /// from their callers: the grid's column names (the columns of Frm_ToLib_Edit.designer.cs), the
    /// hidden-string wrapper, the cell moves of the arrow and Enter keys, the grid's look, and the audit.
    /// </summary>
    public partial class Frm_ToLib_Edit
    {
        private const string Df_ID = "商品ID";
        private const string Df_FromNum = "数量";
        private const string Df_Price = "进价";
        private const string Df_ToMoney = "进价金额";
        private const string Df_SerialCode = "序列号";
        private const string Df_Delete = "删除";
        private const string Df_DelMark = "要保存吗";
        private const string _str_商品 = "商家编码";
        private const string _str_数量 = "数量";
        private const string _str_单位 = "单位";
        private const string _str_规格 = "规格";
        private const string _str_单位比例ID = "商品ID";
        private const string _str_单据yi = "品名";
        private const string _str_单据ben = "数量";

        private static string DecodeString(int id) { return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id); }

        /// <summary>
        /// Moves the current cell step visible columns to the right (left when negative); with toNextRow,
        /// moving past the last column goes on to the first visible column of the next row.
        /// </summary>
        private static void MoveCurrentCell(DataGridView dgv, int step, bool toNextRow)
        {
            if (dgv.CurrentCell == null)
                return;
            dgv.EndEdit();
            int row = dgv.CurrentCell.RowIndex;
            int col = dgv.CurrentCell.ColumnIndex + step;
            while (col >= 0 && col < dgv.ColumnCount && !dgv.Columns[col].Visible)
                col += step;
            if (col >= dgv.ColumnCount && toNextRow && row + 1 < dgv.RowCount)
            {
                row++;
                col = 0;
                while (col < dgv.ColumnCount && !dgv.Columns[col].Visible)
                    col++;
            }
            if (col < 0 || col >= dgv.ColumnCount)
                return;
            dgv.CurrentCell = dgv.Rows[row].Cells[col];
        }

        private static void SetDataGridViewStyle(DataGridView dgv)
        {
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToResizeRows = false;
            dgv.SelectionMode = DataGridViewSelectionMode.CellSelect;
        }

        /// <summary>Widens each button column so its caption shows whole.</summary>
        private static void fixBTN_ddl(DataGridView dgv)
        {
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                if (!(col is DataGridViewButtonColumn))
                    continue;
                int w = TextRenderer.MeasureText(col.HeaderText, dgv.Font).Width + 8;
                if (col.Width < w)
                    col.Width = w;
            }
        }

        /// <summary>Lets the named column fill the grid's free width, when the grid has it.</summary>
        private static void SetDgvFillColumn(DataGridView dgv, string columnName)
        {
            if (dgv.Columns.Contains(columnName))
                dgv.Columns[columnName].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        /// <summary>
        /// Audits the bill through Parameters' 调库管理: "审核" takes the goods out of the source warehouse and
        /// books them into the target one; any other mode goes to 调库管理 as it is (which refuses a bill
        /// already booked in). "" = done, else the message.
        /// </summary>
        private static string CheckPiao(string s票ID, string s调库方式)
        {
            return Parameters.KuCun.调库管理.AuditingPiaoTo(s票ID, s调库方式 == "审核" ? "出库调入" : s调库方式);
        }
    }
}
