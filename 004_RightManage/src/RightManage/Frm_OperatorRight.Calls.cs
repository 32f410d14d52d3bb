/*
 * Static helpers for the operator-rights form. Most take loosely typed object arguments, cast them
 * to a concrete WinForms, DevComponents or business type, and forward a single member access or
 * call. The only shared state they touch is biz_Right.os_NowOperatorRights, through a getter and
 * setter pair. Because arguments arrive as object, a wrong type fails at run time with
 * InvalidCastException. A null row, node, list or event-args object passes the cast but throws
 * NullReferenceException on the member access, while null strings pass through their casts
 * unchanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.IO.Ports;
using System.Windows.Forms;
using Frame;
using Parameters;
namespace RightManage
{
    public partial class Frm_OperatorRight : FrmBaseFrame
    {
        #region 内部调用
        /// <summary>
        /// Index must lie in 0 to GetRowCount minus one, or the row collection throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static object GetRowAt(object rows, int index)
        {
            return ((DataGridViewRowCollection)rows)[index];
        }

        /// <summary>
        /// True only for the placeholder append row that an editable grid shows at the bottom, so
        /// row loops can use it to skip that empty row.
        /// </summary>
        internal static bool IsNewRow(object row)
        {
            return ((DataGridViewRow)row).IsNewRow;
        }

        internal static object GetCells(object row)
        {
            return ((DataGridViewRow)row).Cells;
        }

        /// <summary>
        /// The column name is cast to string and used as a key. A name that matches no column makes
        /// the cell collection throw ArgumentException.
        /// </summary>
        internal static object GetCellByName(object cells, object columnName)
        {
            return ((DataGridViewCellCollection)cells)[(string)columnName];
        }

        /// <summary>
        /// The returned value may be null or DBNull for empty cells, so callers must check it
        /// before casting.
        /// </summary>
        internal static object GetCellValue(object cell)
        {
            return ((DataGridViewCell)cell).Value;
        }

        internal static void SetCellValue(object cell, object value)
        {
            ((DataGridViewCell)cell).Value = value;
        }

        internal static int GetRowCount(object rows)
        {
            return ((DataGridViewRowCollection)rows).Count;
        }

        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        internal static int GetRightId(object right)
        {
            return ((o_Right)right).权限ID;
        }

        /// <summary>
        /// ArrayList.Add returns the index where the item landed. On a list already holding 3 items
        /// it returns 3.
        /// </summary>
        internal static int AddToList(object list, object item)
        {
            return ((ArrayList)list).Add(item);
        }

        internal static object GetNodeTag(object node)
        {
            return ((TreeNode)node).Tag;
        }

        /// <summary>
        /// Reads global_Set.str_成本核算 at call time, so the result reflects any change made since the
        /// form loaded.
        /// </summary>
        internal static object Get成本核算()
        {
            return global_Set.str_成本核算;
        }

        /// <summary>
        /// Uses the string != operator, which compares contents ordinally. Two nulls give false,
        /// and null against "" gives true.
        /// </summary>
        internal static bool StringNotEquals(object left, object right)
        {
            return (string)left != (string)right;
        }

        internal static void SetNodeForeColor(object node, Color color)
        {
            ((TreeNode)node).ForeColor = color;
        }

        /// <summary>
        /// Returns the enumerator as object. GetCurrent and MoveNext below drive it, and MoveNext
        /// must return true before Current is read.
        /// </summary>
        internal static object GetNodesEnumerator(object nodes)
        {
            return ((TreeNodeCollection)nodes).GetEnumerator();
        }

        internal static object GetCurrent(object enumerator)
        {
            // Reading Current before the first MoveNext, or after MoveNext returned false, throws
            // InvalidOperationException.
            return ((IEnumerator)enumerator).Current;
        }

        internal static bool MoveNext(object enumerator)
        {
            // Changing the node collection while an enumeration is in progress makes the next
            // MoveNext throw.
            return ((IEnumerator)enumerator).MoveNext();
        }

        internal static object GetListItem(object list, int index)
        {
            return ((ArrayList)list)[index];
        }

        /// <summary>
        /// int.Parse throws FormatException for text such as "12a", ArgumentNullException for null
        /// and OverflowException beyond the Int32 range. StrToInt below goes through
        /// DataType.strToInt instead.
        /// </summary>
        internal static int ParseInt(object text)
        {
            return int.Parse((string)text);
        }

        internal static Color GetBlueColor()
        {
            return Color.Blue;
        }

        /// <summary>
        /// Later items shift down by one. Removing index 1 from [a, b, c] leaves c at index 1.
        /// </summary>
        internal static void RemoveListItemAt(object list, int index)
        {
            ((ArrayList)list).RemoveAt(index);
        }

        internal static int GetListCount(object list)
        {
            return ((ArrayList)list).Count;
        }

        /// <summary>
        /// The role id is cast to string and passed to biz_Right.QueryRoleRight, and the result is
        /// returned as object.
        /// </summary>
        internal static object QueryRoleRight(object roleId)
        {
            return biz_Right.QueryRoleRight((string)roleId);
        }

        internal static void SetOperatorId(object operatorRight, int value)
        {
            ((o_OperatorRight)operatorRight).操作员ID = value;
        }

        internal static void SetRightValue(object operatorRight, object value)
        {
            ((o_OperatorRight)operatorRight).权限值 = (string)value;
        }

        internal static int GetRightOperatorId(object operatorRight)
        {
            return ((o_OperatorRight)operatorRight).操作员ID;
        }

        internal static bool ReadRightCache(object key)
        {
            return biz_OperatorRight.read_权限缓存((string)key);
        }

        /// <summary>
        /// string.Concat treats null as empty, so the arguments "a", null, "b", "c" give "abc".
        /// </summary>
        internal static object Concat4(object first, object second, object third, object fourth)
        {
            return string.Concat((string)first, (string)second, (string)third, (string)fourth);
        }

        internal static object Concat2(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        internal static void ShowDialogMessage(object dialog, object message)
        {
            ((FrmD_CommonDialog)dialog).ShowMsg((string)message);
        }

        /// <summary>
        /// The filter uses DataTable expression syntax. The DataRow array is boxed as object and is
        /// empty when no row matches.
        /// </summary>
        internal static object SelectRows(object table, object filter)
        {
            return ((DataTable)table).Select((string)filter);
        }

        internal static int StrToInt(object text)
        {
            return DataType.strToInt((string)text);
        }

        /// <summary>
        /// Passes the three arguments straight to biz_OperatorRight and returns the result boxed as
        /// object.
        /// </summary>
        internal static object Is除此操作员有操作员权限管理(int 操作员ID, int 操作员权限管理ID, bool is保存操作员权限管理)
        {
            return biz_OperatorRight.is除此操作员有操作员权限管理(操作员ID, 操作员权限管理ID, is保存操作员权限管理);
        }

        internal static bool IsNullOrEmpty(object text)
        {
            return string.IsNullOrEmpty((string)text);
        }

        internal static DialogResult ShowMessageBox(object text)
        {
            return MessageBox.Show((string)text);
        }

        internal static bool IsNodeChecked(object node)
        {
            return ((TreeNode)node).Checked;
        }

        internal static int GetNodeCount(object nodes)
        {
            return ((TreeNodeCollection)nodes).Count;
        }

        internal static void SetOperatorRightId(object operatorRight, int value)
        {
            ((o_OperatorRight)operatorRight).权限ID = value;
        }

        /// <summary>
        /// The bool flag is forwarded unchanged to biz_OperatorRight.SaveIt along with the cast
        /// operator-right object.
        /// </summary>
        internal static bool SaveOperatorRight(object operatorRight, bool bSaveIt)
        {
            return biz_OperatorRight.SaveIt((o_OperatorRight)operatorRight, bSaveIt);
        }

        /// <summary>
        /// Action is ByMouse or ByKeyboard for user input and Unknown when Checked is set from
        /// code. This lets a handler tell user clicks apart from changes it made itself.
        /// </summary>
        internal static TreeViewAction GetTreeViewAction(object args)
        {
            return ((TreeViewEventArgs)args).Action;
        }

        internal static object GetEventNode(object args)
        {
            return ((TreeViewEventArgs)args).Node;
        }

        /// <summary>
        /// Parent is null for root-level nodes.
        /// </summary>
        internal static object GetNodeParent(object node)
        {
            return ((TreeNode)node).Parent;
        }

        /// <summary>
        /// These owner-draw helpers follow the usual sequence: paint the background, pick a brush
        /// from the state, draw the text, then draw the focus rectangle.
        /// </summary>
        internal static void DrawItemBackground(object args)
        {
            ((DrawItemEventArgs)args).DrawBackground();
        }

        /// <summary>
        /// State is a flag set. Testing it for Selected decides between the HighlightText and
        /// WindowText brushes below.
        /// </summary>
        internal static DrawItemState GetDrawItemState(object args)
        {
            return ((DrawItemEventArgs)args).State;
        }

        internal static object GetHighlightTextBrush()
        {
            return SystemBrushes.HighlightText;
        }

        internal static object GetWindowTextBrush()
        {
            return SystemBrushes.WindowText;
        }

        /// <summary>
        /// Index is -1 when the control draws an area with no item, and passing -1 to
        /// GetComboItemAt throws ArgumentOutOfRangeException.
        /// </summary>
        internal static int GetDrawItemIndex(object args)
        {
            return ((DrawItemEventArgs)args).Index;
        }

        internal static object GetComboItems(object comboBox)
        {
            return ((ComboBox)comboBox).Items;
        }

        internal static object GetComboItemAt(object items, int index)
        {
            return ((ComboBox.ObjectCollection)items)[index];
        }

        /// <summary>
        /// Returns 业务权限名称 of an o_Right, which can serve as the text drawn for a combo item.
        /// </summary>
        internal static object GetBusinessRightName(object right)
        {
            return ((o_Right)right).业务权限名称;
        }

        internal static object GetDrawItemGraphics(object args)
        {
            return ((DrawItemEventArgs)args).Graphics;
        }

        internal static object GetDrawItemFont(object args)
        {
            return ((DrawItemEventArgs)args).Font;
        }

        internal static Rectangle GetDrawItemBounds(object args)
        {
            return ((DrawItemEventArgs)args).Bounds;
        }

        /// <summary>
        /// Uses the implicit Rectangle-to-RectangleF conversion, so (2, 3, 40, 16) becomes (2f, 3f,
        /// 40f, 16f).
        /// </summary>
        internal static RectangleF ToRectangleF(Rectangle rectangle)
        {
            return rectangle;
        }

        internal static object GetDefaultStringFormat()
        {
            return StringFormat.GenericDefault;
        }

        /// <summary>
        /// Text is laid out inside the layout rectangle with the given StringFormat, so it wraps or
        /// clips to the item bounds.
        /// </summary>
        internal static void DrawItemString(object graphics, object text, object font, object brush, RectangleF layout, object format)
        {
            ((Graphics)graphics).DrawString((string)text, (Font)font, (Brush)brush, layout, (StringFormat)format);
        }

        internal static void DrawItemFocusRectangle(object args)
        {
            ((DrawItemEventArgs)args).DrawFocusRectangle();
        }

        internal static int GetGridRowCount(object grid)
        {
            return ((DataGridView)grid).RowCount;
        }

        internal static object GetSelectedRows(object grid)
        {
            return ((DataGridView)grid).SelectedRows;
        }

        /// <summary>
        /// DataGridViewSelectedRowCollection derives from BaseCollection, so this gives the count
        /// for the object returned by GetSelectedRows.
        /// </summary>
        internal static int GetCollectionCount(object collection)
        {
            return ((BaseCollection)collection).Count;
        }

        internal static object GetSelectedRowAt(object rows, int index)
        {
            return ((DataGridViewSelectedRowCollection)rows)[index];
        }

        /// <summary>
        /// The id is cast to string before the lookup, so an int argument fails the cast.
        /// </summary>
        internal static object QueryRightById(object rightId)
        {
            return biz_Right.Query_oByID((string)rightId);
        }

        internal static object GetRightDescription(object right)
        {
            return ((o_Right)right).功能说明;
        }

        internal static object QueryAllRightsByOperator(object operatorId)
        {
            return biz_Right.QueryAllByOperator_强制读取((string)operatorId);
        }

        /// <summary>
        /// Replaces the static os_NowOperatorRights, so every later reader, including
        /// GetNowOperatorRights and HaveRight callers passing it, sees the new set.
        /// </summary>
        internal static void SetNowOperatorRights(object rights)
        {
            biz_Right.os_NowOperatorRights = (os_Right)rights;
        }

        internal static object GetNowOperatorRights()
        {
            return biz_Right.os_NowOperatorRights;
        }

        /// <summary>
        /// Module and right name are both cast to string and passed to the set's own HaveRight.
        /// </summary>
        internal static bool HaveRight(object rights, object module, object rightName)
        {
            return ((os_Right)rights).HaveRight((string)module, (string)rightName);
        }

        internal static object GetWaitCursor()
        {
            return Cursors.WaitCursor;
        }

        internal static void SetControlCursor(object control, object cursor)
        {
            ((Control)control).Cursor = (Cursor)cursor;
        }

        /// <summary>
        /// ButtonX here is the DevComponents.DotNetBar type, not a standard WinForms button.
        /// </summary>
        internal static bool IsButtonChecked(object button)
        {
            return ((DevComponents.DotNetBar.ButtonX)button).Checked;
        }

        /// <summary>
        /// All four values must be strings. The bool result from CommonX.SaveReg is returned
        /// unchanged.
        /// </summary>
        internal static bool SaveRegistry(object section, object key, object name, object value)
        {
            return CommonX.SaveReg((string)section, (string)key, (string)name, (string)value);
        }

        internal static object GetDefaultCursor()
        {
            return Cursors.Default;
        }

        internal static object GetSelectedTab(object tabControl)
        {
            return ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTab;
        }

        /// <summary>
        /// CurrentRow is null when the grid has no current cell, for example when it is empty.
        /// </summary>
        internal static object GetCurrentRow(object grid)
        {
            return ((DataGridView)grid).CurrentRow;
        }

        internal static object GetSelectedListItems(object listView)
        {
            return ((ListView)listView).SelectedItems;
        }

        internal static int GetSelectedListItemCount(object items)
        {
            return ((ListView.SelectedListViewItemCollection)items).Count;
        }

        /// <summary>
        /// Index counts only selected items in selection order, not positions in the whole list
        /// view.
        /// </summary>
        internal static object GetSelectedListItemAt(object items, int index)
        {
            return ((ListView.SelectedListViewItemCollection)items)[index];
        }

        internal static object GetListItemTag(object item)
        {
            return ((ListViewItem)item).Tag;
        }
        #endregion
    }
}
