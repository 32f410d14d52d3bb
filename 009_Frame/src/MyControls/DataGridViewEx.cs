/*
 * Extends the DotNetBar grid with two-line grouped column headers, row numbers and lookup helpers.
 * ShowColumn stores a group title in each grouped column's Tag and makes the header taller.
 * OnCellPainting reads those Tags: it draws the column text in the lower half and one group title
 * across each run of adjacent visible columns that share a Tag. GetColumnSum and TryFindCell work
 * on the bound data or on the rows as they stand.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 带分组表头的表格：ShowColumn/MergeColumnHeader 把相邻几列归到一个组标题下（标题记在各列的 Tag，
    /// dgvToExcel 导出时据此写出合并的表头行），表头上半部画组标题；显示序号列时在行头画行号；
    /// GetColumnSum 求一列的合计。
    /// </summary>
    public class DataGridViewEx : DevComponents.DotNetBar.Controls.DataGridViewX
    {
        /// <summary>是否只允许操作（不允许编辑）。</summary>
        public bool IsOperateOnly { get; set; }
        /// <summary>表格所在窗口的名称。</summary>
        public string FormName { get; set; } = "";
        /// <summary>在行头显示行号。</summary>
        public bool 显示序号列 { get; set; }

        /// <summary>把从 index 开始的 count 列归到组标题 text 下。</summary>
        public void ShowColumn(int index, int count, string text)
        {
            // The range is clamped to existing columns: index 3 with count 5 on a 6-column grid
            // tags only columns 3 to 5.
            for (int i = index; i < index + count && i < Columns.Count; i++)
                Columns[i].Tag = text;
            // Resizing is turned off so the grid cannot shrink the header below the two-line
            // height set next.
            if (ColumnHeadersHeightSizeMode != DataGridViewColumnHeadersHeightSizeMode.DisableResizing)
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // The height fits two text lines plus padding: a font 12 pixels high needs at least 32
            // pixels.
            if (ColumnHeadersHeight < 2 * Font.Height + 8)
                ColumnHeadersHeight = 2 * Font.Height + 8;
            Invalidate();
        }

        public void MergeColumnHeader(int index, int count, string text)
        {
            ShowColumn(index, count, text);
        }

        /// <summary>
        /// 一列的合计：绑定 DataTable 时按 DataTable.Compute("SUM(列)", filter) 计算；否则把各行能转成数值的单元格相加（filter 须为空）。
        /// </summary>
        public decimal GetColumnSum(string columnName, string filter)
        {
            // A DataView is summed over its underlying table, so only filter limits the rows, not
            // the view's own row filter.
            DataTable dt = DataSource as DataTable ?? (DataSource as DataView)?.Table;
            if (dt != null && dt.Columns.Contains(columnName))
                return DataType.strToDecimal(dt.Compute("SUM([" + columnName + "])", filter).ToString());
            decimal sum = 0;
            foreach (DataGridViewRow row in Rows)
            {
                // The blank new-row placeholder is skipped; every other row's cell text goes
                // through DataType.strToDecimal.
                if (!row.IsNewRow)
                    sum += DataType.strToDecimal(Convert.ToString(row.Cells[columnName].Value));
            }
            return sum;
        }

        /// <summary>找到文本等于 val 的第一个单元格：设为当前单元格并调用 found，返回是否找到。</summary>
        public bool TryFindCell(EventHandler found, string val)
        {
            foreach (DataGridViewRow row in Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    // Cells are scanned row by row in column index order, and hidden cells are
                    // skipped. A null value compares as an empty string.
                    if (cell.Visible && Convert.ToString(cell.Value) == val)
                    {
                        CurrentCell = cell;
                        found?.Invoke(this, EventArgs.Empty);
                        return true;
                    }
                }
            }
            return false;
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            // Only header cells of grouped columns are painted here. The row-header corner (column
            // -1), body cells and cells already handled keep the default painting.
            if (e.RowIndex != -1 || e.ColumnIndex < 0 || Columns[e.ColumnIndex].Tag == null || e.Handled)
                return;
            // 组中的列：下半部画列标题，上半部画组标题（只在组的第一列画，宽度为整组）
            Rectangle r = e.CellBounds;
            int half = r.Height / 2;
            e.PaintBackground(r, false);
            TextRenderer.DrawText(e.Graphics, Columns[e.ColumnIndex].HeaderText, e.CellStyle.Font,
                new Rectangle(r.X, r.Y + half, r.Width, r.Height - half), e.CellStyle.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            string group = Columns[e.ColumnIndex].Tag.ToString();
            DataGridViewColumn prev = Columns.GetPreviousColumn(Columns[e.ColumnIndex], DataGridViewElementStates.Visible, DataGridViewElementStates.None);
            // Only the first visible column of a group draws the title; it is found by comparing
            // its Tag with the previous visible column's Tag.
            if (prev == null || !group.Equals(prev.Tag))
            {
                int width = 0;
                // The widths of the following visible columns with an equal Tag are added: group
                // columns of 80, 60 and 60 pixels give a 200-pixel title band.
                for (DataGridViewColumn c = Columns[e.ColumnIndex]; c != null && group.Equals(c.Tag);
                     c = Columns.GetNextColumn(c, DataGridViewElementStates.Visible, DataGridViewElementStates.None))
                    width += c.Width;
                Rectangle top = new Rectangle(r.X, r.Y, width, half);
                // The clip is widened from this cell to the client's right edge so the title can
                // reach over the group's later cells.
                e.Graphics.SetClip(new Rectangle(r.X, r.Y, ClientSize.Width - r.X, r.Height));
                using (Pen pen = new Pen(GridColor))
                    e.Graphics.DrawLine(pen, top.Left, top.Bottom, top.Right, top.Bottom);
                TextRenderer.DrawText(e.Graphics, group, e.CellStyle.Font, top, e.CellStyle.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                e.Graphics.ResetClip();
            }
            // Marking the event handled keeps the grid from painting its default header over this
            // drawing.
            e.Handled = true;
        }

        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            base.OnRowPostPaint(e);
            if (!显示序号列 || !RowHeadersVisible)
                return;
            Rectangle r = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, RowHeadersWidth, e.RowBounds.Height);
            // Row numbers start at 1 from RowIndex and use the row-header font, falling back to
            // the grid font.
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), RowHeadersDefaultCellStyle.Font ?? Font, r,
                RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
