/*
 * Prints a DataGridView page by page from a PrintPage handler. Each DrawDataGridView call lays out
 * the visible columns, draws the header row and as many visible rows as fit, and leaves nextRow
 * where the next page resumes. Column widths are worked out again for each page and scaled down
 * together when they exceed the printable width. nextRow and pageNumber persist between calls, so
 * Initialize_PageNumber must run before the same document is printed again; otherwise the second
 * run starts past the last row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Frame.MyControls
{
    /// <summary>
    /// 把表格（按显示顺序的可见列与各行）分页画到打印文档上：第一页有标题与表头说明，每页重复列标题，
    /// 最后一页画表尾说明，页脚为页码。PrintPage 中调用 DrawDataGridView，返回是否还有下一页。
    /// </summary>
    public class DataGridViewPrinter
    {
        private readonly DataGridView grid;
        private readonly PrintDocument document;
        private readonly bool centerOnPage, withTitle, withPaging, autoWidth;
        private readonly string title, headerText, endText;
        private readonly Font titleFont, cellFont;
        private readonly Color titleColor;
        /// <summary>
        /// nextRow is the grid row index where the next page starts; pageNumber counts the pages
        /// already drawn.
        /// </summary>
        private int nextRow, pageNumber;

        public DataGridViewPrinter(DataGridView aDataGridView, PrintDocument aPrintDocument, bool CenterOnPage, bool WithTitle,
            string aTitleText, string aHeaderText, string aEndText, Font aTitleFont, Color aTitleColor, bool WithPaging,
            bool AutoWidth, int FontSize)
        {
            grid = aDataGridView;
            document = aPrintDocument;
            centerOnPage = CenterOnPage;
            withTitle = WithTitle;
            title = aTitleText ?? "";
            headerText = aHeaderText ?? "";
            endText = aEndText ?? "";
            titleFont = aTitleFont;
            titleColor = aTitleColor;
            withPaging = WithPaging;
            autoWidth = AutoWidth;
            // A positive FontSize overrides the size but keeps the grid's font family; zero or
            // less uses the grid's own size.
            cellFont = new Font(grid.Font.FontFamily, FontSize > 0 ? FontSize : grid.Font.Size);
            Initialize_PageNumber();
        }

        public void Initialize_PageNumber()
        {
            nextRow = 0;
            pageNumber = 0;
        }

        private List<DataGridViewColumn> visibleColumns()
        {
            List<DataGridViewColumn> cols = new List<DataGridViewColumn>();
            for (DataGridViewColumn c = grid.Columns.GetFirstColumn(DataGridViewElementStates.Visible); c != null;
                 c = grid.Columns.GetNextColumn(c, DataGridViewElementStates.Visible, DataGridViewElementStates.None))
                cols.Add(c);
            return cols;
        }

        /// <summary>画一页，返回是否还有下一页。</summary>
        public bool DrawDataGridView(Graphics g)
        {
            Rectangle page = document.DefaultPageSettings.Bounds;
            Margins m = document.DefaultPageSettings.Margins;
            RectangleF area = new RectangleF(page.Left + m.Left, page.Top + m.Top, page.Width - m.Left - m.Right, page.Height - m.Top - m.Bottom);
            List<DataGridViewColumn> cols = visibleColumns();
            // Every row, the header row included, uses this single height: the font height plus 6.
            float rowHeight = cellFont.GetHeight(g) + 6;

            // 列宽：按内容测量或按表格列宽，总宽超过纸宽时按比例缩小
            float[] widths = new float[cols.Count];
            float total = 0;
            for (int i = 0; i < cols.Count; i++)
            {
                // With autoWidth, the width is the widest of the header text and every formatted
                // cell text, plus 8; otherwise the on-screen column width is used.
                float w = autoWidth ? g.MeasureString(cols[i].HeaderText, cellFont).Width + 8 : cols[i].Width;
                if (autoWidth)
                    foreach (DataGridViewRow row in grid.Rows)
                        if (!row.IsNewRow)
                            w = Math.Max(w, g.MeasureString(Convert.ToString(row.Cells[cols[i].Index].FormattedValue), cellFont).Width + 8);
                widths[i] = w;
                total += w;
            }
            // All widths share one factor: columns of 300, 400 and 200 on a 700-wide area give a
            // scale of about 0.78 and a total of 700.
            float scale = total > area.Width ? area.Width / total : 1;
            total *= scale;
            // Centering uses the scaled total, so the unused paper width is split equally between
            // the two sides.
            float left = centerOnPage ? area.Left + (area.Width - total) / 2 : area.Left;
            float y = area.Top;
            pageNumber++;

            // The title and header text appear only on page 1; the column header row below is
            // repeated on every page.
            if (pageNumber == 1)
            {
                if (withTitle && title != "")
                {
                    using (Brush b = new SolidBrush(titleColor))
                        g.DrawString(title, titleFont, b, area.Left + (area.Width - g.MeasureString(title, titleFont).Width) / 2, y);
                    y += titleFont.GetHeight(g) + 6;
                }
                if (headerText != "")
                {
                    g.DrawString(headerText, cellFont, Brushes.Black, left, y);
                    y += rowHeight;
                }
            }

            float x = left;
            for (int i = 0; i < cols.Count; i++)
            {
                RectangleF r = new RectangleF(x, y, widths[i] * scale, rowHeight);
                g.FillRectangle(Brushes.LightGray, r);
                g.DrawRectangle(Pens.Black, r.X, r.Y, r.Width, r.Height);
                g.DrawString(cols[i].HeaderText, cellFont, Brushes.Black, r);
                x += r.Width;
            }
            y += rowHeight;

            // When paging is on, one row height at the bottom is kept free for the page number.
            float bottom = area.Bottom - (withPaging ? rowHeight : 0);
            while (nextRow < grid.Rows.Count)
            {
                DataGridViewRow row = grid.Rows[nextRow];
                if (row.IsNewRow || !row.Visible)
                {
                    nextRow++;
                    continue;
                }
                // A row that would cross the bottom waits for the next call, and nextRow stays on
                // it.
                if (y + rowHeight > bottom)
                    break;
                x = left;
                for (int i = 0; i < cols.Count; i++)
                {
                    RectangleF r = new RectangleF(x, y, widths[i] * scale, rowHeight);
                    g.DrawRectangle(Pens.Black, r.X, r.Y, r.Width, r.Height);
                    g.DrawString(Convert.ToString(row.Cells[cols[i].Index].FormattedValue), cellFont, Brushes.Black, r);
                    x += r.Width;
                }
                y += rowHeight;
                nextRow++;
            }

            bool more = nextRow < grid.Rows.Count;
            // If the end text no longer fits under the last row, another page is requested. On
            // that page the row loop draws nothing, and the end text prints below the repeated
            // column header.
            if (!more && endText != "" && y + rowHeight <= bottom)
                g.DrawString(endText, cellFont, Brushes.Black, left, y + 4);
            else if (!more && endText != "")
                more = true;
            if (withPaging)
            {
                string text = "第 " + pageNumber + " 页";
                g.DrawString(text, cellFont, Brushes.Black, area.Left + (area.Width - g.MeasureString(text, cellFont).Width) / 2, area.Bottom - rowHeight + 4);
            }
            return more;
        }
    }
}
