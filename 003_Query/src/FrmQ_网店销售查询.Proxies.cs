/*
 * Static forwarders give the form's other code grid, data-access, string and dialog operations
 * through untyped object arguments. Each method casts its arguments to the concrete type it needs,
 * makes one call or property access and passes back any result. An argument of the wrong type
 * throws InvalidCastException at the cast. The methods keep no state, so they can be called in any
 * order.
 */
namespace Query
{
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class FrmQ_网店销售查询 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Assigning DataSource rebinds the grid's rows to the new source. NoInlining here and
        /// below keeps each forwarder as its own call frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDataSource(object grid, object dataSource)
        {
            ((System.Windows.Forms.DataGridView) grid).DataSource = dataSource;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetGridRowCount(object grid)
        {
            // RowCount includes the blank new-row placeholder when the grid lets users add rows,
            // so callers can test rows with IsNewGridRow.
            return ((System.Windows.Forms.DataGridView) grid).RowCount;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetGridColumnSum(object grid, object columnName, object condition)
        {
            return Frame.CommFun.GetSumFrom_Dgv((System.Windows.Forms.DataGridView) grid, (string) columnName, (string) condition);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridCurrentRow(object grid)
        {
            // CurrentRow is null when no cell is current, and the cast in IsNewGridRow or
            // GetRowCells then throws on member access.
            return ((System.Windows.Forms.DataGridView) grid).CurrentRow;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsNewGridRow(object row)
        {
            return ((System.Windows.Forms.DataGridViewRow) row).IsNewRow;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowCells(object row)
        {
            return ((System.Windows.Forms.DataGridViewRow) row).Cells;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellByColumnName(object cells, object columnName)
        {
            // The string indexer throws ArgumentException when no column has that name.
            return ((System.Windows.Forms.DataGridViewCellCollection) cells)[(string) columnName];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellValue(object cell)
        {
            return ((System.Windows.Forms.DataGridViewCell) cell).Value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectSoldalixInfoByPiaoId(object soldalixOut, object piaoId)
        {
            return ((Parameters.db_Soldalix_Out) soldalixOut).SelectSoldalixInfoByPiaoID((string) piaoId);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectPiaoSoldalixByCondition(object piaoOut, object condition)
        {
            return ((Parameters.db_Piao_Out) piaoOut).selectPiaoSoldalixByCond((string) condition);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatValues(object values)
        {
            // The argument must be an object[]. Null elements add nothing to the joined string.
            return string.Concat((object[]) values);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFormDialog(object form)
        {
            // ShowDialog blocks until the form closes and returns how it was closed.
            return ((System.Windows.Forms.Form) form).ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FilterSpecialCharacters(object text)
        {
            return Common.CommonBiz.To_过滤特殊字符((string) text);
        }
    }
}
