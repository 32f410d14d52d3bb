/*
 * Static helpers that each take loosely typed object arguments, cast them to a WinForms,
 * DotNetBar, ADO.NET or application type, and do a single property read or write, event
 * subscription or method call. Callers pass and receive values as object, so a wrong runtime type
 * only surfaces as an InvalidCastException at the cast inside the helper. The helpers keep no
 * state and need no call order. Most getters return object, so callers must cast the result back
 * themselves.
 */
using Frame;
using Parameters;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using DevComponents.DotNetBar;
using Common;
namespace Query
{
	/// <summary>
	/// 序列号管理
	/// </summary>
	public partial class FrmQ_序列号管理 : FrmBaseFrame
	{
		internal static void SetTreeViewItemHeight(object e, int i)
		{
			((TreeView)e).ItemHeight = i;
		}

		/// <summary>
		/// The handler must really be a TreeViewEventHandler, or the cast throws. The += adds a
		/// subscription on each call, so subscribing the same handler twice makes it run twice per
		/// selection.
		/// </summary>
		internal static void AddTreeViewAfterSelect(object e, object i)
		{
			((TreeView)e).AfterSelect += (TreeViewEventHandler)i;
		}

		internal static void SetTabItemAttachedControl(object e, object i)
		{
			((TabItem)e).AttachedControl = (Control)i;
		}

		/// <summary>
		/// Like every Add helper here, this subscribes and never unsubscribes, so repeated calls
		/// stack handlers.
		/// </summary>
		internal static void AddControlKeyDown(object e, object i)
		{
			((Control)e).KeyDown += (KeyEventHandler)i;
		}

		internal static object GetItemControlBackgroundStyle(object e)
		{
			return ((BaseItemControl)e).BackgroundStyle;
		}

		internal static void SetLableLineColor(object e, Color i)
		{
			((Frame.MyControls.LableLine)e).LineColor = i;
		}

		internal static void SetControlAllowDrop(object e, bool i)
		{
			((Control)e).AllowDrop = i;
		}

		internal static void SetGridAllowUserToResizeRows(object e, bool i)
		{
			((DataGridView)e).AllowUserToResizeRows = i;
		}

		internal static void SetColumnSortMode(object e, DataGridViewColumnSortMode i)
		{
			((DataGridViewTextBoxColumn)e).SortMode = i;
		}

		internal static void AddControlMouseEnter(object e, object i)
		{
			((Control)e).MouseEnter += (EventHandler)i;
		}

		internal static void SetFormClientSize(object e, Size i)
		{
			((Form)e).ClientSize = i;
		}

		internal static void SetControlName(object e, object i)
		{
			((Control)e).Name = (string)i;
		}

		internal static void AddFormLoad(object e, object i)
		{
			((Form)e).Load += (EventHandler)i;
		}

		/// <summary>
		/// Behaves exactly like ResumeLayoutOf. Passing true also forces a pending layout pass
		/// right away.
		/// </summary>
		internal static void ResumeControlLayout(object e, bool i)
		{
			((Control)e).ResumeLayout(i);
		}

		internal static void EndInitialize(object e)
		{
			((ISupportInitialize)e).EndInit();
		}

		internal static void PerformControlLayout(object e)
		{
			((Control)e).PerformLayout();
		}

		/// <summary>
		/// The cast is to the DotNetBar TabControl, so a WinForms TabControl passed here fails the
		/// cast.
		/// </summary>
		internal static void ResumeTabControlLayout(object e, bool i)
		{
			((DevComponents.DotNetBar.TabControl)e).ResumeLayout(i);
		}

		internal static void ResumeLayoutOf(object e, bool i)
		{
			((Control)e).ResumeLayout(i);
		}

		internal static void SetGridAutoGenerateColumns(object e, bool i)
		{
			((DataGridView)e).AutoGenerateColumns = i;
		}

		internal static void SetListSelectedIndex(object e, int i)
		{
			((ListControl)e).SelectedIndex = i;
		}

		internal static void RefreshMagicQueryColumns(object e)
		{
			((MagicQuery)e).refresh_Dgv所有列();
		}

		internal static object GetOperatorRights()
		{
			return biz_Right.os_NowOperatorRights;
		}

		internal static bool HasRight(object e, object i, object o)
		{
			return ((os_Right)e).HaveRight((string)i, (string)o);
		}

		internal static void RemoveGridColumn(object e, object i)
		{
			((DataGridViewColumnCollection)e).Remove((string)i);
		}

		internal static void RefreshGoodsTree(object e)
		{
			((GoodsTree)e).Refresh_Tree();
		}

		internal static void SetGridDataSource(object e, object i)
		{
			((DataGridView)e).DataSource = i;
		}

		internal static object GetControlText(object e)
		{
			return ((Control)e).Text;
		}

		/// <summary>
		/// A null string passes the cast but then throws a NullReferenceException in Trim.
		/// </summary>
		internal static object TrimText(object e)
		{
			return ((string)e).Trim();
		}

		/// <summary>
		/// Compares string values, not references. Null and an empty string count as different.
		/// </summary>
		internal static bool TextDiffers(object e, object i)
		{
			return (string)e != (string)i;
		}

		/// <summary>
		/// string.Concat treats null parts as empty, so a null piece does not throw.
		/// </summary>
		internal static object Concat4(object e, object i, object o, object u)
		{
			return string.Concat((string)e, (string)i, (string)o, (string)u);
		}

		internal static object GetSelectedNode(object e)
		{
			return ((TreeView)e).SelectedNode;
		}

		/// <summary>
		/// Level is zero for root nodes and grows by one per nesting step, so a node under a root
		/// reports 1.
		/// </summary>
		internal static int GetNodeLevel(object e)
		{
			return ((TreeNode)e).Level;
		}

		internal static object GetNodeTag(object e)
		{
			return ((TreeNode)e).Tag;
		}

		internal static int GetGoodsTypeId(object e)
		{
			return ((o_GoodsType)e).分类ID;
		}

		internal static object GetGoodsTypeCode(object e)
		{
			return ((o_GoodsType)e).分类编号;
		}

		internal static object GetQueryWhere(object e)
		{
			return ((MagicQuery)e).getWhere();
		}

		internal static object Concat3(object e, object i, object o)
		{
			return string.Concat((string)e, (string)i, (string)o);
		}

		internal static object GetComboSelectedItem(object e)
		{
			return ((ComboBox)e).SelectedItem;
		}

		internal static object QuerySerialNumbers(object e, object i, object o)
		{
			return ((db_NowLib_serial)e).query_序列号管理((string)i, (string)o);
		}

		internal static object GetTables(object e)
		{
			return ((DataSet)e).Tables;
		}

		/// <summary>
		/// An index past the last table throws IndexOutOfRangeException. With one table, only index
		/// 0 is valid.
		/// </summary>
		internal static object GetTable(object e, int i)
		{
			return ((DataTableCollection)e)[i];
		}

		internal static object GetRows(object e)
		{
			return ((DataTable)e).Rows;
		}

		/// <summary>
		/// DataRowCollection and DataTableCollection both derive from InternalDataCollectionBase,
		/// so this one helper counts either rows or tables.
		/// </summary>
		internal static int GetCount(object e)
		{
			return ((InternalDataCollectionBase)e).Count;
		}

		/// <summary>
		/// Uses the object overload of Concat, which calls ToString on each part. For example,
		/// ("a", 3, "b") gives "a3b", and null parts become empty.
		/// </summary>
		internal static object ConcatObjects(object e, object i, object o)
		{
			return string.Concat(e, i, o);
		}

		/// <summary>
		/// CurrentRow is null when the grid has no current cell, and GetCells would then fail on
		/// the cast result.
		/// </summary>
		internal static object GetCurrentRow(object e)
		{
			return ((DataGridView)e).CurrentRow;
		}

		internal static object GetCells(object e)
		{
			return ((DataGridViewRow)e).Cells;
		}

		/// <summary>
		/// The cell is looked up by column name. A name that does not match any column throws
		/// ArgumentException.
		/// </summary>
		internal static object GetCell(object e, object i)
		{
			return ((DataGridViewCellCollection)e)[(string)i];
		}

		internal static object GetCellValue(object e)
		{
			return ((DataGridViewCell)e).Value;
		}

		internal static bool TextEquals(object e, object i)
		{
			return (string)e == (string)i;
		}

		/// <summary>
		/// Blocks until the dialog closes and returns the button result the form set.
		/// </summary>
		internal static DialogResult ShowFormDialog(object e)
		{
			return ((Form)e).ShowDialog();
		}

		/// <summary>
		/// The cast is to the DotNetBar PopupItemControl type, so a plain WinForms Button does not
		/// fit here.
		/// </summary>
		internal static void PerformButtonClick(object e)
		{
			((PopupItemControl)e).PerformClick();
		}

		internal static DialogResult ShowMessage(object e, object i, MessageBoxButtons o)
		{
			return MessageBox.Show((string)e, (string)i, o);
		}

		internal static DialogResult ShowMessage(object e, object i, MessageBoxButtons o, MessageBoxIcon u, MessageBoxDefaultButton v)
		{
			return MessageBox.Show((string)e, (string)i, o, u, v);
		}

		internal static bool DeleteSerialNumber(object e)
		{
			return biz_NowLib_serial.delete_删除列号并更新商品资料状态((string)e);
		}

		internal static DialogResult ShowMessage(object e)
		{
			return MessageBox.Show((string)e);
		}

		/// <summary>
		/// Contains is case-sensitive and ordinal. A null first argument throws.
		/// </summary>
		internal static bool TextContains(object e, object i)
		{
			return ((string)e).Contains((string)i);
		}

		internal static bool FocusControl(object e)
		{
			return ((Control)e).Focus();
		}

		internal static object QueryStockInByCondition(object e)
		{
			return biz_Soldalix_In.Query_oByCond((string)e);
		}

		internal static int GetStockInGoodsId(object e)
		{
			return ((o_Soldalix_In)e).商品ID;
		}

		internal static object QueryGoodsById(object e)
		{
			return biz_Goods.Query_oByID((string)e);
		}

		internal static int GetGoodsId(object e)
		{
			return ((o_Goods)e).商品ID;
		}

		internal static object Concat2(object e, object i)
		{
			return string.Concat((string)e, (string)i);
		}

		internal static object GetGoodsSpec(object e)
		{
			return ((o_Goods)e).规格;
		}

		internal static object GetGoodsName(object e)
		{
			return ((o_Goods)e).品名;
		}

		internal static object GetGoodsBrand(object e)
		{
			return ((o_Goods)e).品牌;
		}

		internal static object QueryCirculationBySerial(object e, object i)
		{
			return ((db_Soldalix_In)e).Select_流通情况_By序列号((string)i);
		}

		/// <summary>
		/// KeyCode strips modifier flags, so Ctrl+Enter still reports Keys.Enter.
		/// </summary>
		internal static Keys GetKeyCode(object e)
		{
			return ((KeyEventArgs)e).KeyCode;
		}

		internal static void ClearToolTips(object e)
		{
			((ToolTip)e).RemoveAll();
		}

		/// <summary>
		/// The second argument must be an IWin32Window, usually a Control, so the tip is placed
		/// relative to that window.
		/// </summary>
		internal static void ShowToolTip(object e, object i, object o)
		{
			((ToolTip)e).Show((string)i, (IWin32Window)o);
		}
	}
}
