/*
 * Gives the rest of Frm_Customer a set of static one-step helpers: each takes its operands typed
 * as object (or as decimal, int, bool, Point), casts them to the concrete WinForms, DotNetBar,
 * ADO.NET or business type, and does one property read, assignment, arithmetic step or call. The
 * helpers hold no fields and share no state. The only call order they need is in the enumerator
 * trio, where MoveNext must return true before GetCurrent is read. Every cast is a direct cast, so
 * a wrongly typed argument throws InvalidCastException, and a null target throws
 * NullReferenceException once its member is used. NoInlining keeps each helper as a separate call
 * rather than merging it into its caller.
 */
using System;//提供 C# 编程语言程序的最基础类和基类。
using System.Collections.Generic;//提供将值储存在指定类型的对象集合中的类和结构。
using System.Data;
using System.Drawing;//提供对 GDI+ 基本图形功能的访问。
using System.Runtime.CompilerServices;
using System.Windows.Forms;//提供用于创建基于 Windows 的应用程序的类。
using Frame;
using Parameters;
using DevComponents.DotNetBar;

namespace ItemsSetting
{
    public partial class Frm_Customer : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Fires the DotNetBar item's click from code through PerformClick, so the argument must be
        /// a PopupItemControl or one of its subclasses.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformItemClick(object item)
        {
            ((PopupItemControl)item).PerformClick();
        }

        #region 顾客金额
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal Get期初应收额(object customer)
        {
            // The amount comes back as a decimal value, so callers can pass it straight into the
            // decimal helpers below.
            return ((o_Customer)customer).期初应收额;
        }

        /// <summary>
        /// decimal.Parse uses the current culture's number format, so "1,234.50" gives 1234.50
        /// under en-US. Text such as "12a" throws FormatException, and a null string throws
        /// ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal ParseDecimal(object text)
        {
            return decimal.Parse((string)text);
        }

        /// <summary>
        /// Decimal equality ignores trailing zeros, so 1.0 and 1.00 compare equal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DecimalEquals(decimal left, decimal right)
        {
            return left == right;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal Get期初已收额(object customer)
        {
            return ((o_Customer)customer).期初已收额;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal Get期初优惠额(object customer)
        {
            return ((o_Customer)customer).期初优惠额;
        }

        /// <summary>
        /// Decimal addition throws OverflowException when the sum passes decimal.MaxValue; it never
        /// wraps around.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal AddDecimal(decimal left, decimal right)
        {
            return left + right;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DecimalLessThan(decimal left, decimal right)
        {
            return left < right;
        }

        /// <summary>
        /// The result is not clamped, so 30 - 100.5 gives -70.5.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal SubtractDecimal(decimal left, decimal right)
        {
            return left - right;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal Get期初欠款额(object customer)
        {
            return ((o_Customer)customer).期初欠款额;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal Get应收额(object customer)
        {
            return ((o_Customer)customer).应收额;
        }

        /// <summary>
        /// Only assigns the property on the object that is passed in; this helper saves nothing by
        /// itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Set应收额(object customer, decimal value)
        {
            ((o_Customer)customer).应收额 = value;
        }

        /// <summary>
        /// Hands the customer and the log text to biz_Customer.Modify and returns its bool
        /// unchanged. A null logText is passed on as null, because casting null to string succeeds.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ModifyCustomer(object customer, object logText)
        {
            return biz_Customer.Modify((o_Customer)customer, (string)logText);
        }
        #endregion

        #region 图片与顾客类型
        /// <summary>
        /// The image comes back as object, and AddImage or SetTabItemImage cast it back to Image.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetImageResource(object name)
        {
            return Common.CommonBiz.GetImageResource((string)name);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetImages(object imageList)
        {
            return ((ImageList)imageList).Images;
        }

        /// <summary>
        /// Stores the image under a string key, which is the same key a ListViewItem later names
        /// through SetItemImageKey to show that picture.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddImage(object images, object key, object image)
        {
            ((ImageList.ImageCollection)images).Add((string)key, (Image)image);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemImage(object tabItem, object image)
        {
            ((TabItem)tabItem).Image = (Image)image;
        }

        /// <summary>
        /// The result of biz_CustomerType.QueryAll comes back untyped, and the caller decides how
        /// to enumerate it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryAllCustomerTypes()
        {
            return biz_CustomerType.QueryAll();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearGroups(object groups)
        {
            ((ListViewGroupCollection)groups).Clear();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Get类型名称(object customerType)
        {
            // Each customer type gives a display name through this helper and an int ID through
            // Get顾客类型ID.
            return ((o_CustomerType)customerType).类型名称;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int Get顾客类型ID(object customerType)
        {
            return ((o_CustomerType)customerType).顾客类型ID;
        }

        /// <summary>
        /// The enumerator starts before the first group, so GetCurrent only gives a group after
        /// MoveNext has returned true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGroupEnumerator(object groups)
        {
            return ((ListViewGroupCollection)groups).GetEnumerator();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrent(object enumerator)
        {
            return ((System.Collections.IEnumerator)enumerator).Current;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGroupTag(object group)
        {
            // Tag holds whatever object was stored on the group and may be null; callers compare
            // or cast it themselves.
            return ((ListViewGroup)group).Tag;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool MoveNext(object enumerator)
        {
            return ((System.Collections.IEnumerator)enumerator).MoveNext();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SaveRegistry(object first, object second, object third, object fourth)
        {
            // Passes the four strings to Frame.CommonX.SaveReg in the order given, and returns its
            // bool result.
            return Frame.CommonX.SaveReg((string)first, (string)second, (string)third, (string)fourth);
        }
        #endregion

        #region 列表控件
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearItems(object items)
        {
            ((ListView.ListViewItemCollection)items).Clear();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetVisible(object control, bool visible)
        {
            ((Control)control).Visible = visible;
        }

        /// <summary>
        /// The index must lie within 0 to Count - 1, or the indexer throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataRow(object rows, int index)
        {
            return ((DataRowCollection)rows)[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowValue(object row, object columnName)
        {
            // A column name that is not in the table throws ArgumentException. A database null
            // comes back as DBNull.Value, not as null.
            return ((DataRow)row)[(string)columnName];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ToInt(object value)
        {
            // How a value becomes an int, DBNull included, is decided wholly by
            // Frame.DataType.int_from_obj.
            return Frame.DataType.int_from_obj(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemTag(object item, object tag)
        {
            ((ListViewItem)item).Tag = tag;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemImageKey(object item, object imageKey)
        {
            ((ListViewItem)item).ImageKey = (string)imageKey;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemGroup(object item, object group)
        {
            ((ListViewItem)item).Group = (ListViewGroup)group;
        }

        /// <summary>
        /// ListViewItemCollection.Add returns the same item it was given, after the group and tag
        /// set above are already on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AddListItem(object items, object item)
        {
            return ((ListView.ListViewItemCollection)items).Add((ListViewItem)item);
        }

        /// <summary>
        /// Focus returns false when the control cannot take focus, for example while it is hidden
        /// or disabled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool FocusControl(object control)
        {
            return ((Control)control).Focus();
        }
        #endregion

        #region 弹簧控制
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Point GetLocation(object control)
        {
            // Location is measured in the parent's client coordinates, and Point is a struct, so
            // the caller gets a copy.
            return ((Control)control).Location;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetWidth(object control)
        {
            return ((Control)control).Width;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWidth(object control, int width)
        {
            ((Control)control).Width = width;
        }
        #endregion

        #region 表格
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridRows(object grid)
        {
            return ((DataGridView)grid).Rows;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridRow(object rows, int index)
        {
            return ((DataGridViewRowCollection)rows)[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatThree(object first, object second, object third)
        {
            // string.Concat treats null operands as empty and calls ToString on the others, so
            // ("A", null, 3) gives "A3".
            return string.Concat(first, second, third);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetRowCount(object rows)
        {
            return ((DataGridViewRowCollection)rows).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimChars(object text, object trimChars)
        {
            // Trims only the two ends, never inner characters. A null or empty char array makes
            // Trim remove white space instead.
            return ((string)text).Trim((char[])trimChars);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCellRowIndex(object args)
        {
            // RowIndex is -1 when the mouse event hit the column header, so check it before using
            // it as a row index.
            return ((DataGridViewCellMouseEventArgs)args).RowIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCellColumnIndex(object args)
        {
            return ((DataGridViewCellMouseEventArgs)args).ColumnIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearGridSelection(object grid)
        {
            ((DataGridView)grid).ClearSelection();
        }

        /// <summary>
        /// DataGridViewBand is the base of both rows and columns, so this one helper selects or
        /// deselects either.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandSelected(object band, bool selected)
        {
            ((DataGridViewBand)band).Selected = selected;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCell(object cells, int index)
        {
            return ((DataGridViewCellCollection)cells)[index];
        }

        /// <summary>
        /// The cell must belong to this grid and sit in a visible row and column, or the
        /// CurrentCell setter throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCurrentCell(object grid, object cell)
        {
            ((DataGridView)grid).CurrentCell = (DataGridViewCell)cell;
        }
        #endregion

        #region 右键菜单
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static MouseButtons GetMouseButton(object args)
        {
            return ((MouseEventArgs)args).Button;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Point GetCursorPosition()
        {
            // Cursor.Position is in screen coordinates, while PointToClient turns it into the
            // control's client coordinates that ShowDropDown expects.
            return System.Windows.Forms.Cursor.Position;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Point PointToClient(object control, Point point)
        {
            return ((Control)control).PointToClient(point);
        }

        /// <summary>
        /// Here the position is taken relative to the control passed in, not to the screen.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowDropDown(object dropDown, object control, Point position)
        {
            ((ToolStripDropDown)dropDown).Show((Control)control, position);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDefaultCustomer()
        {
            return biz_Customer.GetDefaultCustomer();
        }

        /// <summary>
        /// The direction sets which way the menu opens from the point, for example upward next to a
        /// lower edge.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowDropDownInDirection(object dropDown, object control, Point position, ToolStripDropDownDirection direction)
        {
            ((ToolStripDropDown)dropDown).Show((Control)control, position, direction);
        }
        #endregion

        #region 设置期初金额
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectReceiptDialogData(object finance, object name, bool flag)
        {
            // Passes the name and the flag to the finance object's query and returns its result
            // untyped, ready to use as a ComboBox DataSource.
            return ((db_Finance_ZiChan)finance).SelectByCond_销售收款对话框((string)name, flag);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboDataSource(object comboBox, object dataSource)
        {
            ((ComboBox)comboBox).DataSource = dataSource;
        }

        /// <summary>
        /// ValueMember names the property or column of each data-source item that SelectedValue
        /// then returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetValueMember(object listControl, object valueMember)
        {
            ((ListControl)listControl).ValueMember = (string)valueMember;
        }

        /// <summary>
        /// Returns the selected item's ValueMember value as object, so the caller must cast it to a
        /// string before passing it to the two db_Customer updates below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedValue(object listControl)
        {
            return ((ListControl)listControl).SelectedValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool Update付款方式(object customerData, object first, object second)
        {
            // Passes both strings in their given order and returns the bool result of
            // db_Customer.update_付款方式.
            return ((db_Customer)customerData).update_付款方式((string)first, (string)second);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool Update业务员(object customerData, object first, object second)
        {
            return ((db_Customer)customerData).update_业务员((string)first, (string)second);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static char GetKeyChar(object args)
        {
            // KeyChar is the typed character, and callers usually check it in a KeyPress handler
            // to accept or reject input.
            return ((KeyPressEventArgs)args).KeyChar;
        }
        #endregion

        #region 修改预收帐金额
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal Get期初预收额(object customer)
        {
            return ((o_Customer)customer).期初预收额;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal Get预收款(object customer)
        {
            return ((o_Customer)customer).预收款;
        }

        /// <summary>
        /// Like Set应收额, this only changes the object that is passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Set期初预收额(object customer, decimal value)
        {
            ((o_Customer)customer).期初预收额 = value;
        }
        #endregion
    }
}
