/*
 * Gives the Frm_近效期商品查询 form a flat set of static helpers that each do one step: read a property,
 * set a property, call a method or combine strings. Most helpers take their target as object and
 * cast it to the concrete control, data or DotNetBar type before acting. That cast is where a
 * wrong argument type fails, with InvalidCastException. The helpers keep no state of their own and
 * reach other objects only through their arguments or the static members they name. Every helper
 * is marked NoInlining, so the JIT keeps each one as a separate call.
 */
using System;
using System.Windows.Forms;
using Parameters;
using Common;
using Frame;
using System.Data;
using Frame.MyControls;
using DevComponents.DotNetBar;
using System.Drawing;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.DotNetBar.Controls;
using System.Runtime.CompilerServices;

namespace Query
{
    public partial class Frm_近效期商品查询 : Frame.FrmBaseFrame
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitializeRuntime()
        {
            // Passes straight through to RuntimeSupport.Loader.Initialize, takes no arguments and
            // returns nothing.
            RuntimeSupport.Loader.Initialize();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ReturnTrue()
        {
            // Returns the constant true; with NoInlining the JIT cannot fold the value into the
            // calling code, so a caller sees it only through the call.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ReturnFalse()
        {
            // The counterpart of ReturnTrue, returning constant false behind a call the JIT will
            // not inline.
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCreateParams(object e)
        {
            // Reads the form's CreateParams. GetExStyle and SetExStyle work on that result to read
            // and change its extended window style bits.
            return ((Frm_近效期商品查询)e).CreateParams;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetExStyle(object e)
        {
            // ExStyle is an int of OR-ed flag bits. A caller can read it here, add or clear a bit,
            // and write it back through SetExStyle.
            return ((System.Windows.Forms.CreateParams)e).ExStyle;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetExStyle(object e, int i)
        {
            ((System.Windows.Forms.CreateParams)e).ExStyle = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNowOperatorRights()
        {
            // Reads the static biz_Right.os_NowOperatorRights. HaveRight expects that value as its
            // first argument after casting it to os_Right.
            return biz_Right.os_NowOperatorRights;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetString(int e)
        {
            // Forwards the integer to StringResources.Decoder.Decode and returns the result as
            // object. Callers cast it back to string where a text is needed.
            return StringResources.Decoder.Decode(e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool HaveRight(object e, object i, object o)
        {
          // The first argument must be an os_Right and the other two strings. The two strings go
          // to os_Right.HaveRight in the order given.
          return ((os_Right)e).HaveRight((string)i, (string)o);

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumns(object e)
        {
            // Returns the grid's column collection. RemoveColumn takes that collection as its
            // first argument.
            return ((System.Windows.Forms.DataGridView)e).Columns;
        }

        /// <summary>
        /// DataGridViewColumnCollection.Remove(string) finds the column by its Name. A name with no
        /// matching column throws ArgumentException, so the named column must exist when this runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RemoveColumn(object e, object i)
        {
            ((System.Windows.Forms.DataGridViewColumnCollection)e).Remove((string)i);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetNow()
        {
            // Uses local time (DateTime.Now), not UTC. Dates built from it and written through
            // SetBeginDate or SetEndDate are therefore local.
            return DateTime.Now;
        }

        /// <summary>
        /// Writes the _BeginDate field directly. Nothing here checks it against _EndDate, so a
        /// caller can leave the begin date after the end date.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBeginDate(object e, DateTime i)
        {
            ((Common.DateInterval)e)._BeginDate = i;
        }

        /// <summary>
        /// Writes the _EndDate field directly, with no check against _BeginDate.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEndDate(object e, DateTime i)
        {
            ((Common.DateInterval)e)._EndDate = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetText(object e, object i)
        {
            ((System.Windows.Forms.Control)e).Text = (string)i;
        }

        /// <summary>
        /// Passing false stops the grid from adding a column for each data field when SetDataSource
        /// binds a table. The setting must be made before the binding to have that effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoGenerateColumns(object e, bool i)
        {
            ((System.Windows.Forms.DataGridView)e).AutoGenerateColumns = i;
        }

        /// <summary>
        /// Calls refresh_Dgv所有列 on the object cast to Common.MagicQuery.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RefreshAllColumns(object e)
        {
            ((Common.MagicQuery)e).refresh_Dgv所有列();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEnabled(object e, bool i)
        {
            ((System.Windows.Forms.Control)e).Enabled = i;
        }

        /// <summary>
        /// Calls Refresh_Tree on the object cast to Common.GoodsTree.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RefreshTree(object e)
        {
            ((Common.GoodsTree)e).Refresh_Tree();
        }

        /// <summary>
        /// Calls PerformClick on the object cast to PopupItemControl.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformClick(object e)
        {
            ((PopupItemControl)e).PerformClick();
        }

        /// <summary>
        /// ListControl.SelectedIndex accepts -1 to clear the selection. A value below -1 or not
        /// less than the item count throws ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedIndex(object e, int i)
        {
            ((System.Windows.Forms.ListControl)e).SelectedIndex = i;
        }

        /// <summary>
        /// Sets the Value of the DotNetBar DateTimeInput. GetDateTimeValue reads it back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateTimeValue(object e, DateTime i)
        {
            ((DateTimeInput)e).Value = i;
        }

        /// <summary>
        /// The int fourth argument makes the compiler pick the integer overload of CommonX.LoadReg.
        /// LoadRegString differs only in passing a string there.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int LoadRegInt(object e, object i, object o, int u)
        {
            return CommonX.LoadReg((string)e, (string)i, (string)o, u);

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetChecked(object e, bool i)
        {
            ((System.Windows.Forms.CheckBox)e).Checked = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LoadRegString(object e, object i, object o, object u)
        {
            // The string fourth argument selects the string overload of CommonX.LoadReg. Its
            // result comes back as object.
            return CommonX.LoadReg((string)e, (string)i, (string)o, (string)u);

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal StrToDecimal(object e)
        {
            // Leaves the conversion to DataType.strToDecimal.
            return DataType.strToDecimal((string)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsExpiryEnabled()
        {
            // Reads the static global_Set.Is_启用有效期. SetTabItemVisible can take this flag to show
            // or hide a tab.
            return global_Set.Is_启用有效期;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemVisible(object e, bool i)
        {
            ((DevComponents.DotNetBar.TabItem)e).Visible = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRows(object e)
        {
            // Returns the grid's row collection for GetRowCollectionCount and GetRow.
            return ((System.Windows.Forms.DataGridView)e).Rows;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetRowCollectionCount(object e)
        {
            // Counts every row in the collection. When the grid lets users add rows, the empty new
            // row is counted too.
            return ((System.Windows.Forms.DataGridViewRowCollection)e).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetRed()
        {
            // Color.Red, used as the second argument of SetTabItemTextColor.
            return Color.Red;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemTextColor(object e, Color i)
        {
            ((DevComponents.DotNetBar.TabItem)e).TextColor = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsRadioChecked(object e)
        {
            // A RadioButton is read here and a CheckBox through IsChecked, because each cast
            // accepts only its own type.
            return ((System.Windows.Forms.RadioButton)e).Checked;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetIntegerValue(object e)
        {
            // Returns the int Value of a DotNetBar IntegerInput.
            return ((IntegerInput)e).Value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ParseInt(object e)
        {
            // int.Parse throws ArgumentNullException on null, FormatException on text such as
            // "12a", and OverflowException on "2147483648". So "12" gives 12 while those inputs
            // fail. StrToInt leaves the conversion to DataType.strToInt instead.
            return int.Parse((string)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetBeginDate(object e)
        {
            // Reads _BeginDate of the Common.DateInterval.
            return ((Common.DateInterval)e)._BeginDate;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetEndDate(object e)
        {
            // Reads _EndDate of the Common.DateInterval.
            return ((Common.DateInterval)e)._EndDate;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatStrings(object e)
        {
            // string.Concat over a string array treats null elements as empty, so { "a", null, "b"
            // } gives "ab". A null array throws ArgumentNullException.
            return string.Concat((string[])e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Concat2(object e, object i)
        {
            // Null arguments count as empty, so ("a", null) gives "a".
            return string.Concat((string)e, (string)i);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetWhere(object e)
        {
            // Asks the MagicQuery for its getWhere result. Callers can join it to other text with
            // the Concat helpers.
            return ((Common.MagicQuery)e).getWhere();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Concat3(object e, object i, object o)
        {
            // Joins three strings, with nulls counting as empty.
            return string.Concat((string)e, (string)i, (string)o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNowLibByCond(object e, object i)
        {
            // Passes the condition string to db_NowLib.GetNowLibByCond and returns its result
            // untyped.
            return ((db_NowLib)e).GetNowLibByCond((string)i);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTables(object e)
        {
            // Returns the DataSet's table collection. GetTable then picks one table by position.
            return ((DataSet)e).Tables;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTable(object e, int i)
        {
            // Selects a table by zero-based position. An index outside the collection throws
            // instead of returning null.
            return ((System.Data.DataTableCollection)e)[i];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDataSource(object e, object i)
        {
            ((System.Windows.Forms.DataGridView)e).DataSource = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetGridRowCount(object e)
        {
            // Reads the grid's RowCount, which matches the Rows.Count that GetRowCollectionCount
            // reads.
            return ((System.Windows.Forms.DataGridView)e).RowCount;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatObjects3(object e, object i, object o)
        {
            // Takes objects rather than strings, so each argument is turned into text with
            // ToString and null counts as empty. For example ("a", 5, null) gives "a5".
            return string.Concat(e, i, o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetText(object e)
        {
            return ((Control)e).Text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimString(object e)
        {
            // Trims leading and trailing white space. A null string throws NullReferenceException.
            return ((string)e).Trim();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringNotEquals(object e, object i)
        {
            // Both sides are cast to string before the operator, so != compares text values, not
            // object references.
            return (string)e != (string)i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCodeCondition(object e)
        {
            // Hands the string to CommonFunction.sBianMa_Cond and returns its result as object.
            return CommonFunction.sBianMa_Cond((string)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Concat4(object e, object i, object o, object u)
        {
            // Joins four strings, with nulls counting as empty.
            return string.Concat((string)e, (string)i, (string)o, (string)u);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedNode(object e)
        {
            // SelectedNode is null when no node is selected, and GetNodeLevel or GetNodeTag would
            // then throw NullReferenceException.
            return ((System.Windows.Forms.TreeView)e).SelectedNode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetNodeLevel(object e)
        {
            // Level is zero for a root node and grows by one for each step down the tree.
            return ((System.Windows.Forms.TreeNode)e).Level;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNodeTag(object e)
        {
            // Returns the node's Tag. GetGoodsTypeCode can read it only if the Tag holds an
            // o_GoodsType.
            return ((System.Windows.Forms.TreeNode)e).Tag;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsTypeCode(object e)
        {
            // Casts to o_GoodsType and reads 分类编号. Any other Tag object throws
            // InvalidCastException.
            return ((o_GoodsType)e).分类编号;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectGoodsStock(object e, object i, int o)
        {
            // Passes a string and an int to db_NowLib.Select商品库存 and returns its result as object.
            return ((db_NowLib)e).Select商品库存((string)i, o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetSumFromGrid(object e, object i, object o)
        {
            // Hands the grid and two strings to CommFun.GetSumFrom_Dgv and returns its decimal
            // result.
            return CommFun.GetSumFrom_Dgv((DataGridView)e, (string)i, (string)o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatObjects(object e)
        {
            // An object array version of ConcatObjects3: each element is turned into text with
            // ToString and null elements count as empty.
            return string.Concat((object[])e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedItem(object e)
        {
            // SelectedItem is null when nothing is selected in the ComboBox.
            return ((System.Windows.Forms.ComboBox)e).SelectedItem;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringEquals(object e, object i)
        {
            // Compares text values, like StringNotEquals. Two nulls count as equal.
            return (string)e == (string)i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectCustomerByCond(object e, object i)
        {
            // Passes the condition string to db_Customer.SelectCustomerByCond.
            return ((db_Customer)e).SelectCustomerByCond((string)i);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataRows(object e)
        {
            return ((System.Data.DataTable)e).Rows;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCollectionCount(object e)
        {
            // InternalDataCollectionBase is the base of DataRowCollection and DataTableCollection.
            // So this counts the rows from GetDataRows or the tables from GetTables alike.
            return ((System.Data.InternalDataCollectionBase)e).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetDateTimeValue(object e)
        {
            return ((DateTimeInput)e).Value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectDueOrders(object e, object i)
        {
            // Passes the string to db_Piao_In_Order.Select_到期订单.
            return ((db_Piao_In_Order)e).Select_到期订单((string)i);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int StrToInt(object e)
        {
            return DataType.strToInt((string)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SaveRegInt(object e, object i, object o, int u)
        {
            // The int fourth argument selects the integer overload of CommonX.SaveReg, which
            // matches LoadRegInt.
            return CommonX.SaveReg((string)e, (string)i, (string)o, u);

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsChecked(object e)
        {
            return ((System.Windows.Forms.CheckBox)e).Checked;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SaveRegString(object e, object i, object o, object u)
        {
            // The string overload of CommonX.SaveReg, which matches LoadRegString.
            return CommonX.SaveReg((string)e, (string)i, (string)o, (string)u);

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectCustomerDebt(object e, object i, decimal o)
        {
            // The third argument is a decimal, passed on unchanged to db_Piao_Out.Select_顾客欠款信息.
            return ((db_Piao_Out)e).Select_顾客欠款信息((string)i, o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Keys GetKeyCode(object e)
        {
            // KeyCode leaves out modifier flags, so Ctrl+Enter reports Keys.Enter.
            return ((KeyEventArgs)e).KeyCode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetEnabled(object e)
        {
            return ((Control)e).Enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectCustomerLastPurchase(object e, object i, int o)
        {
            // Passes a string and an int to db_Piao_Out.Select_顾客上次进货时间查询.
            return ((db_Piao_Out)e).Select_顾客上次进货时间查询((string)i, o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataSource(object e)
        {
            return ((System.Windows.Forms.DataGridView)e).DataSource;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRow(object e, int i)
        {
            // Takes a zero-based row index. An index outside the collection throws
            // ArgumentOutOfRangeException.
            return ((System.Windows.Forms.DataGridViewRowCollection)e)[i];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCells(object e)
        {
            return ((System.Windows.Forms.DataGridViewRow)e).Cells;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCell(object e, object i)
        {
            // Looks the cell up by column name. A name no column has throws ArgumentException.
            return ((System.Windows.Forms.DataGridViewCellCollection)e)[(string)i];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellValue(object e)
        {
            // A cell's Value may be null or DBNull.Value, so callers must allow for both before
            // converting it.
            return ((System.Windows.Forms.DataGridViewCell)e).Value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static TimeSpan SubtractDates(DateTime e, DateTime i)
        {
            // Gives e minus i, which is positive when e is later. For example, the 10th minus the
            // 3rd of a month gives 7 days. DateTimeKind is not taken into account.
            return e - i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellValue(object e, object i)
        {
            ((System.Windows.Forms.DataGridViewCell)e).Value = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedTab(object e)
        {
            // Returns the DotNetBar TabControl's selected tab.
            return ((DevComponents.DotNetBar.TabControl)e).SelectedTab;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int IntFromObject(object e)
        {
            // Leaves the conversion of the object to DataType.int_from_obj.
            return DataType.int_from_obj(e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object e)
        {
            ((IDisposable)e).Dispose();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeFrame(object e, bool i)
        {
            ((Frm_近效期商品查询)e).Dispose(i);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendLayoutOf(object e)
        {
            ((System.Windows.Forms.Control)e).SuspendLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginInitOf(object e)
        {
            ((System.ComponentModel.ISupportInitialize)e).BeginInit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object e)
        {
            ((System.Windows.Forms.Control)e).SuspendLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSize(object e, Size i)
        {
            ((System.Windows.Forms.Control)e).Size = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPanelStyle(object e)
        {
            // Returns the PanelEx's ItemStyle. The style and color helpers below act on that
            // object.
            return ((DevComponents.DotNetBar.PanelEx)e).Style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAlignment(object e, StringAlignment i)
        {
            ((DevComponents.DotNetBar.ItemStyle)e).Alignment = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBackColor1(object e)
        {
            // BackColor1 is a ColorEx. SetColorExColor or SetColorSchemePart then changes it.
            return ((DevComponents.DotNetBar.ItemStyle)e).BackColor1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWhite()
        {
            return Color.White;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorExColor(object e, Color i)
        {
            ((DevComponents.DotNetBar.ColorEx)e).Color = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBackColor2(object e)
        {
            return ((DevComponents.DotNetBar.ItemStyle)e).BackColor2;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color ColorFromRgb(int e, int i, int o)
        {
            // Builds an opaque color from red, green and blue. Each part must be 0 to 255, or
            // Color.FromArgb throws ArgumentException.
            return Color.FromArgb(e, i, o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBorderColor(object e)
        {
            return ((DevComponents.DotNetBar.ItemStyle)e).BorderColor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorSchemePart(object e, eColorSchemePart i)
        {
            ((DevComponents.DotNetBar.ColorEx)e).ColorSchemePart = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetForeColor(object e)
        {
            return ((DevComponents.DotNetBar.ItemStyle)e).ForeColor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGradientAngle(object e, int i)
        {
            ((DevComponents.DotNetBar.ItemStyle)e).GradientAngle = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLocation(object e, Point i)
        {
            ((System.Windows.Forms.Control)e).Location = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object e)
        {
            return ((System.Windows.Forms.Control)e).Controls;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControl(object e, object i)
        {
            ((System.Windows.Forms.Control.ControlCollection)e).Add((System.Windows.Forms.Control)i);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(object e, System.Windows.Forms.AccessibleRole i)
        {
            ((System.Windows.Forms.Control)e).AccessibleRole = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAnchor(object e, AnchorStyles i)
        {
            ((System.Windows.Forms.Control)e).Anchor = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonGrid(object e, object i)
        {
            ((dgvToolButton)e).dgv_Using = (DataGridView)i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetExcelCaption(object e, object i)
        {
            ((dgvToolButton)e).ExcelCaption = (string)i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToExcelAndPrint(object e, bool i)
        {
            ((dgvToolButton)e).isToExcelAndPrint = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuLocation(object e, ToolStripDropDownDirection i)
        {
            ((dgvToolButton)e).menuLocation = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetName(object e, object i)
        {
            ((System.Windows.Forms.Control)e).Name = (string)i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNoShowColumns(object e, object i)
        {
            ((dgvToolButton)e).NoShowColumns = (string)i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object e, int i)
        {
            ((System.Windows.Forms.Control)e).TabIndex = i;
        }
    }
}
