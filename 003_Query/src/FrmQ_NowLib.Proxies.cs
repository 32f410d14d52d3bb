/*
 * Wraps single calls used by the stock-query form in static helpers that take most arguments as
 * object, cast them to the expected type and forward one method call, property read or property
 * write. Results are returned as object so one helper's output can be fed straight into the next:
 * GetTables then GetTable pick a table out of a DataSet, GetRows, GetCurrentRow, GetCells and
 * GetCell walk a grid, and GetCellValue reads the cell. Other helpers cover tree nodes, tab
 * controls, registry integers, string joining and the product image window. Every helper is marked
 * NoInlining, so the JIT keeps it as a separate call, and an argument of the wrong type fails with
 * InvalidCastException at its cast.
 */
namespace Query
{
    /// <summary>
    /// 查询 库存 的 摘要说明。
    /// </summary>
    public partial class FrmQ_NowLib : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Casts e to db_NowLib and the five object arguments to string, while the two bools pass
        /// through as they are; casting a null object to string yields null rather than throwing,
        /// so null conditions reach the query unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetNowLibByCond(object e, object i, object o, object u, bool v, bool w, object x, object y){
            return ((Parameters.db_NowLib)e).GetNowLibByCond((string)i, (string)o, (string)u, v, w, (string)x, (string)y);
        }
        /// <summary>
        /// Returns the DataTableCollection boxed as object, ready for GetTable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTables(object e){
            return ((System.Data.DataSet)e).Tables;
        }
        /// <summary>
        /// The index is zero-based, so 0 picks the first table; an index past the last table
        /// throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTable(object e, int i){
            return ((System.Data.DataTableCollection)e)[i];
        }
        /// <summary>
        /// Assigning a new source rebinds the whole grid, replacing the rows it showed before.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDataSource(object e, object i){
            ((System.Windows.Forms.DataGridView)e).DataSource = i;
        }
        /// <summary>
        /// RowCount includes the blank new-row line when the grid allows adding rows, so three data
        /// rows then report 4.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetRowCount(object e){
            return ((System.Windows.Forms.DataGridView)e).RowCount;
        }
        /// <summary>
        /// This overload of string.Concat takes objects and treats null as empty, so ("a", null, 5)
        /// gives "a5".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatThree(object e, object i, object o){
            return string.Concat(e, i, o);
        }
        /// <summary>
        /// Looks a column up by its Name, not its header text; i must be a string or the cast
        /// throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetColumn(object e, object i){
            return ((System.Windows.Forms.DataGridViewColumnCollection)e)[(string)i];
        }
        /// <summary>
        /// Takes DataGridViewBand, so the same helper reads visibility for both columns and rows.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsBandVisible(object e){
            return ((System.Windows.Forms.DataGridViewBand)e).Visible;
        }
        /// <summary>
        /// Passes the grid and two strings to GetSumFrom_Dgv and returns its decimal result
        /// unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetSumFromGrid(object e, object i, object o){
            return Frame.CommFun.GetSumFrom_Dgv((System.Windows.Forms.DataGridView)e, (string)i, (string)o);
        }
        /// <summary>
        /// Reads the selected tab of a DotNetBar TabStrip; GetSelectedTab does the same for a
        /// TabControl.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetStripSelectedTab(object e){
            return ((DevComponents.DotNetBar.TabStrip)e).SelectedTab;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTabItemTag(object e){
            return ((DevComponents.DotNetBar.TabItem)e).Tag;
        }
        /// <summary>
        /// Forwards a string to sBianMa_Cond and returns its result as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCodeCondition(object e){
            return Common.CommonFunction.sBianMa_Cond((string)e);
        }
        /// <summary>
        /// Unlike ConcatThree, each argument is cast to string first, so passing a number throws
        /// instead of being formatted; null strings still count as empty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatFour(object e, object i, object o, object u){
            return string.Concat((string)e, (string)i, (string)o, (string)u);
        }
        /// <summary>
        /// Reads the 仓库ID field of an o_Lib as an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetLibId(object e){
            return ((Parameters.o_Lib)e).仓库ID;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSelectedNode(object e){
            return ((System.Windows.Forms.TreeView)e).SelectedNode;
        }
        /// <summary>
        /// Root nodes have Level 0 and their children Level 1, so the level tells how deep the
        /// selected node sits.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetNodeLevel(object e){
            return ((System.Windows.Forms.TreeNode)e).Level;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetNodeTag(object e){
            return ((System.Windows.Forms.TreeNode)e).Tag;
        }
        /// <summary>
        /// Casts e to o_GoodsType, so a node tag holding any other type throws here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGoodsTypeCode(object e){
            return ((Parameters.o_GoodsType)e).分类编号;
        }
        /// <summary>
        /// SplitterDistance is the splitter's offset in pixels from the container's left or top
        /// edge.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetSplitterDistance(object e){
            return ((System.Windows.Forms.SplitContainer)e).SplitterDistance;
        }
        /// <summary>
        /// Passes three strings and an int to SaveReg and returns its bool result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool SaveRegInt(object e, object i, object o, int u){
            return Frame.CommonX.SaveReg((string)e, (string)i, (string)o, u);
        }
        /// <summary>
        /// Passes the three strings and u to LoadReg and returns the int it gives back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int LoadRegInt(object e, object i, object o, int u){
            return Frame.CommonX.LoadReg((string)e, (string)i, (string)o, u);
        }
        /// <summary>
        /// Casts e to string and returns what To_过滤特殊字符 produces for it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object FilterSpecialChars(object e){
            return Common.CommonBiz.To_过滤特殊字符((string)e);
        }
        /// <summary>
        /// Hands the string to strToInt and returns its int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int StrToInt(object e){
            return Frame.DataType.strToInt((string)e);
        }
        /// <summary>
        /// DateTime.Now is local machine time, not UTC.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.DateTime GetNow(){
            return System.DateTime.Now;
        }
        /// <summary>
        /// SelectedValue is null when the list has no selected item.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSelectedValue(object e){
            return ((System.Windows.Forms.ListControl)e).SelectedValue;
        }
        /// <summary>
        /// Forwards any object to int_from_obj, with no cast of its own.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int IntFromObject(object e){
            return Frame.DataType.int_from_obj(e);
        }
        /// <summary>
        /// Single-string overload of the db_NowLib query, kept apart from the seven-argument form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetNowLibByCond(object e, object i){
            return ((Parameters.db_NowLib)e).GetNowLibByCond((string)i);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRows(object e){
            return ((System.Windows.Forms.DataGridView)e).Rows;
        }
        /// <summary>
        /// Rows.Count counts the new-row line too, the same way RowCount does.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetRowCollectionCount(object e){
            return ((System.Windows.Forms.DataGridViewRowCollection)e).Count;
        }
        /// <summary>
        /// Column by zero-based position rather than by name, unlike GetColumn.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetColumnAt(object e, int i){
            return ((System.Windows.Forms.DataGridViewColumnCollection)e)[i];
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetHeaderCell(object e){
            return ((System.Windows.Forms.DataGridViewColumn)e).HeaderCell;
        }
        /// <summary>
        /// With a header cell from GetHeaderCell, this sets the column's header text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellValue(object e, object i){
            ((System.Windows.Forms.DataGridViewCell)e).Value = i;
        }
        /// <summary>
        /// Static call on biz_NowLib, so no instance is needed, unlike SelectLibGroups.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCategoryGroups(object e){
            return Parameters.biz_NowLib.Get_分类分组((string)e);
        }
        /// <summary>
        /// Instance call on a db_NowLib with a single string argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object SelectLibGroups(object e, object i){
            return ((Parameters.db_NowLib)e).Select_仓库分组((string)i);
        }
        /// <summary>
        /// Passes the grid and a string to Set_绘制dgv单元格销量比例, which returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DrawSalesRatio(object e, object i){
            Frame.CommFun.Set_绘制dgv单元格销量比例((System.Windows.Forms.DataGridView)e, (string)i);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSelectedTab(object e){
            return ((DevComponents.DotNetBar.TabControl)e).SelectedTab;
        }
        /// <summary>
        /// Focus returns false when the control cannot take focus, for example while hidden or
        /// disabled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool FocusControl(object e){
            return ((System.Windows.Forms.Control)e).Focus();
        }
        /// <summary>
        /// CurrentRow is null when the grid has no current cell, so GetCells on that result throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCurrentRow(object e){
            return ((System.Windows.Forms.DataGridView)e).CurrentRow;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCells(object e){
            return ((System.Windows.Forms.DataGridViewRow)e).Cells;
        }
        /// <summary>
        /// Looks a cell up by column name; a name not in the grid throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCell(object e, object i){
            return ((System.Windows.Forms.DataGridViewCellCollection)e)[(string)i];
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCellValue(object e){
            return ((System.Windows.Forms.DataGridViewCell)e).Value;
        }
        /// <summary>
        /// Static serial-number query taking one string and returning its result as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object QuerySerialsByCond(object e){
            return Parameters.biz_NowLib_serial.Query_osByCond((string)e);
        }
        /// <summary>
        /// Reads the 序列号 field of an o_NowLib_serial.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSerialNumber(object e){
            return ((Parameters.o_NowLib_serial)e).序列号;
        }
        /// <summary>
        /// ShowDialog blocks until the form closes and returns how it was closed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.DialogResult ShowFormDialog(object e){
            return ((System.Windows.Forms.Form)e).ShowDialog();
        }
        /// <summary>
        /// FindForm returns null when the control is not placed on a form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object FindFormOf(object e){
            return ((System.Windows.Forms.Control)e).FindForm();
        }
        /// <summary>
        /// An owned form stays above its owner and is minimized and closed along with it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddOwnedFormTo(object e, object i){
            ((System.Windows.Forms.Form)e).AddOwnedForm((System.Windows.Forms.Form)i);
        }
        /// <summary>
        /// Casts e to FrmD_商品图片 and passes it a string to show.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ShowImage(object e, object i){
            ((Common.FrmD_商品图片)e).Show_图片((string)i);
        }
        /// <summary>
        /// Activate brings the form to the front and gives it focus.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ActivateForm(object e){
            ((System.Windows.Forms.Form)e).Activate();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsVisible(object e){
            return ((System.Windows.Forms.Control)e).Visible;
        }
        /// <summary>
        /// PerformClick raises the item's click as if the user had clicked it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PerformClick(object e){
            ((DevComponents.DotNetBar.PopupItemControl)e).PerformClick();
        }
    }
}
