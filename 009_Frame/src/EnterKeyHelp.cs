using System.Windows.Forms;

namespace Frame
{
    /// <summary>回车键帮助：窗口中的表格里按回车移到下一个可见单元格，行末移到下一行的第一个。</summary>
    public static class EnterKeyHelp
    {
        /// <summary>
        /// Searches all nested containers. Each call subscribes again, so calling it twice on one
        /// container makes one Enter move two cells.
        /// </summary>
        public static void gDataGridView_MoveNext(Control container)
        {
            foreach (Control c in container.Controls)
            {
                if (c is DataGridView grid)
                    grid.KeyDown += dgv_KeyDown;
                if (c.HasChildren)
                    gDataGridView_MoveNext(c);
            }
        }

        private static void dgv_KeyDown(object sender, KeyEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            if (e.KeyCode != Keys.Enter || grid.CurrentCell == null)
                return;
            // Marks the key handled so the grid's own Enter handling, which moves down a row, does
            // not also run.
            e.Handled = true;
            int row = grid.CurrentCell.RowIndex;
            // Hidden columns are skipped.
            DataGridViewColumn col = grid.Columns.GetNextColumn(grid.Columns[grid.CurrentCell.ColumnIndex], DataGridViewElementStates.Visible, DataGridViewElementStates.None);
            if (col == null)
            {
                col = grid.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
                // On the last visible column of the last row, the current cell stays where it is.
                if (row + 1 >= grid.Rows.Count)
                    return;
                row++;
            }
            grid.CurrentCell = grid.Rows[row].Cells[col.Index];
        }
    }
}
