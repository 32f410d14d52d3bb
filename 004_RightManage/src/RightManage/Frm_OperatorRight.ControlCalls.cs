/*
 * Static helpers for the operator rights form. Most take their arguments typed as object, cast
 * them to a concrete Windows Forms, DevComponents DotNetBar or ADO.NET type, and do one thing: set
 * a property, subscribe an event, call a collection method, or return a value. The rest return a
 * fixed color, an embedded resource, or forward to biz_Operator, biz_Right and CommonX. A wrong
 * runtime type makes the cast throw InvalidCastException, and a null target passes the cast but
 * throws NullReferenceException when the member is used. Some rules span several helpers: set sort
 * mode before selection mode, AutoGenerateColumns before the data source, and a sort before
 * FindRows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using Frame;
using System.Drawing;
using System.Data;
using Parameters;

namespace RightManage
{
    public partial class Frm_OperatorRight : FrmBaseFrame
    {
        /// <summary>
        /// Casts to DataGridColumnStyle, the column type of the older DataGrid control. A
        /// DataGridViewColumn passed here throws InvalidCastException.
        /// </summary>
        internal static void SetColumnStyleWidth(object column, int width)
        {
            ((DataGridColumnStyle)column).Width = width;
        }

        /// <summary>
        /// DataGridView rejects FullColumnSelect or ColumnHeaderSelect with
        /// InvalidOperationException while any column still has SortMode Automatic. Call
        /// SetSortMode on those columns first.
        /// </summary>
        internal static void SetSelectionMode(object grid, DataGridViewSelectionMode mode)
        {
            ((DataGridView)grid).SelectionMode = mode;
        }

        /// <summary>
        /// Handler must be an EventHandler delegate. Each call adds another subscription, so
        /// calling twice with the same handler makes it run twice per selection change.
        /// </summary>
        internal static void AddSelectionChanged(object grid, object handler)
        {
            ((DataGridView)grid).SelectionChanged += (EventHandler)handler;
        }

        /// <summary>
        /// The check box cell compares its bound value against FalseValue and TrueValue to decide
        /// its state. For example, with TrueValue 1 and FalseValue 0, a cell value of 1 shows
        /// checked.
        /// </summary>
        internal static void SetFalseValue(object column, object value)
        {
            ((DataGridViewCheckBoxColumn)column).FalseValue = value;
        }

        /// <summary>
        /// DataGridViewBand is the base of both rows and columns, so either can be passed.
        /// </summary>
        internal static void SetBandResizable(object band, DataGridViewTriState resizable)
        {
            ((DataGridViewBand)band).Resizable = resizable;
        }

        /// <summary>
        /// Sets how a column responds to header clicks. Automatic sorting on any column blocks the
        /// column-selection modes of SetSelectionMode.
        /// </summary>
        internal static void SetSortMode(object column, DataGridViewColumnSortMode mode)
        {
            ((DataGridViewColumn)column).SortMode = mode;
        }

        /// <summary>
        /// Pairs with SetFalseValue; the two values should differ so the cell can tell checked from
        /// unchecked.
        /// </summary>
        internal static void SetTrueValue(object column, object value)
        {
            ((DataGridViewCheckBoxColumn)column).TrueValue = value;
        }

        internal static void SetAccessibleRole(object control, AccessibleRole role)
        {
            ((Control)control).AccessibleRole = role;
        }

        /// <summary>
        /// The text is cast to string, so a non-string value throws InvalidCastException before the
        /// tooltip is touched.
        /// </summary>
        internal static void SetToolTip(object toolTip, object control, object text)
        {
            ((ToolTip)toolTip).SetToolTip((Control)control, (string)text);
        }

        /// <summary>
        /// Adds a Click subscription each time it is called, like AddSelectionChanged.
        /// </summary>
        internal static void AddClick(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        /// <summary>
        /// When true, label text that does not fit is cut off with an ellipsis.
        /// </summary>
        internal static void SetAutoEllipsis(object label, bool value)
        {
            ((Label)label).AutoEllipsis = value;
        }

        internal static void SetLabelBorderStyle(object label, BorderStyle style)
        {
            ((Label)label).BorderStyle = style;
        }

        internal static void SetTextAlign(object label, ContentAlignment alignment)
        {
            ((Label)label).TextAlign = alignment;
        }

        /// <summary>
        /// No cast here; returns the fully transparent color, alpha 0.
        /// </summary>
        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }

        /// <summary>
        /// A plain Control throws ArgumentException for a transparent color unless it supports
        /// transparent backgrounds; Label is one that does.
        /// </summary>
        internal static void SetBackColor(object control, Color color)
        {
            ((Control)control).BackColor = color;
        }

        internal static void SetCanReorderTabs(object tabControl, bool value)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).CanReorderTabs = value;
        }

        internal static void SetFixedTabSize(object tabControl, Size size)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).FixedTabSize = size;
        }

        internal static void SetSelectedTabFont(object tabControl, object font)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabFont = (Font)font;
        }

        internal static void SetSelectedTabIndex(object tabControl, int index)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabIndex = index;
        }

        internal static void SetTabStyle(object tabControl, DevComponents.DotNetBar.eTabStripStyle style)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).Style = style;
        }

        internal static void SetTabLayoutType(object tabControl, DevComponents.DotNetBar.eTabLayoutType layoutType)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).TabLayoutType = layoutType;
        }

        /// <summary>
        /// Returns the DotNetBar tab collection as object; pass the result to AddTab.
        /// </summary>
        internal static object GetTabs(object tabControl)
        {
            return ((DevComponents.DotNetBar.TabControl)tabControl).Tabs;
        }

        /// <summary>
        /// Returns the int result of TabsCollection.Add for the new tab item.
        /// </summary>
        internal static int AddTab(object tabs, object tabItem)
        {
            return ((DevComponents.DotNetBar.TabsCollection)tabs).Add((DevComponents.DotNetBar.TabItem)tabItem);
        }

        internal static void SetPadding(object control, Padding padding)
        {
            ((Control)control).Padding = padding;
        }

        internal static void SetItemBorder(object itemStyle, DevComponents.DotNetBar.eBorderType border)
        {
            ((DevComponents.DotNetBar.ItemStyle)itemStyle).Border = border;
        }

        internal static void SetItemBorderSide(object itemStyle, DevComponents.DotNetBar.eBorderSide side)
        {
            ((DevComponents.DotNetBar.ItemStyle)itemStyle).BorderSide = side;
        }

        /// <summary>
        /// Links a panel to its tab item. SetAttachedControl links the tab item back to the panel,
        /// and both calls are needed for the link to hold in each direction.
        /// </summary>
        internal static void SetPanelTabItem(object panel, object tabItem)
        {
            ((DevComponents.DotNetBar.TabControlPanel)panel).TabItem = (DevComponents.DotNetBar.TabItem)tabItem;
        }

        internal static void SetAttachedControl(object tabItem, object control)
        {
            ((DevComponents.DotNetBar.TabItem)tabItem).AttachedControl = (Control)control;
        }

        internal static void SetTabItemName(object tabItem, object name)
        {
            ((DevComponents.DotNetBar.TabItem)tabItem).Name = (string)name;
        }

        internal static void SetTabItemText(object tabItem, object text)
        {
            ((DevComponents.DotNetBar.TabItem)tabItem).Text = (string)text;
        }

        internal static void SetListViewBorderStyle(object listView, BorderStyle style)
        {
            ((ListView)listView).BorderStyle = style;
        }

        /// <summary>
        /// Returns the column header collection as object for AddColumnHeaders.
        /// </summary>
        internal static object GetListViewColumns(object listView)
        {
            return ((ListView)listView).Columns;
        }

        /// <summary>
        /// Needs an actual ColumnHeader[] array; an object[] holding headers fails the cast.
        /// </summary>
        internal static void AddColumnHeaders(object columns, object headers)
        {
            ((ListView.ColumnHeaderCollection)columns).AddRange((ColumnHeader[])headers);
        }

        internal static void SetGroupHeader(object group, object header)
        {
            ((ListViewGroup)group).Header = (string)header;
        }

        internal static void SetGroupName(object group, object name)
        {
            ((ListViewGroup)group).Name = (string)name;
        }

        /// <summary>
        /// Returns the group collection. Groups added through AddGroups are reached later by
        /// position with GetGroupAt.
        /// </summary>
        internal static object GetListViewGroups(object listView)
        {
            return ((ListView)listView).Groups;
        }

        internal static void AddGroups(object groups, object newGroups)
        {
            ((ListViewGroupCollection)groups).AddRange((ListViewGroup[])newGroups);
        }

        internal static void SetHideSelection(object listView, bool value)
        {
            ((ListView)listView).HideSelection = value;
        }

        /// <summary>
        /// ListView items choose their picture by key from this list; SetImageKey and AddImage must
        /// use the same keys.
        /// </summary>
        internal static void SetLargeImageList(object listView, object imageList)
        {
            ((ListView)listView).LargeImageList = (ImageList)imageList;
        }

        internal static void SetShowItemToolTips(object listView, bool value)
        {
            ((ListView)listView).ShowItemToolTips = value;
        }

        /// <summary>
        /// Tile size applies only when the view is Tile.
        /// </summary>
        internal static void SetTileSize(object listView, Size size)
        {
            ((ListView)listView).TileSize = size;
        }

        internal static void SetUseCompatibleStateImageBehavior(object listView, bool value)
        {
            ((ListView)listView).UseCompatibleStateImageBehavior = value;
        }

        internal static void SetColumnHeaderWidth(object header, int width)
        {
            ((ColumnHeader)header).Width = width;
        }

        internal static void SetColorDepth(object imageList, ColorDepth depth)
        {
            ((ImageList)imageList).ColorDepth = depth;
        }

        /// <summary>
        /// ImageList accepts widths and heights from 1 to 256 only; anything outside throws
        /// ArgumentException.
        /// </summary>
        internal static void SetImageSize(object imageList, Size size)
        {
            ((ImageList)imageList).ImageSize = size;
        }

        internal static void SetImageListTransparentColor(object imageList, Color color)
        {
            ((ImageList)imageList).TransparentColor = color;
        }

        internal static void SetButtonColorTable(object button, DevComponents.DotNetBar.eButtonColor color)
        {
            ((DevComponents.DotNetBar.ButtonX)button).ColorTable = color;
        }

        internal static object GetGraphicImage()
        {
            // Returns the embedded resource named 图形 without a cast.
            return Properties.Resources.图形;
        }

        internal static void SetButtonImage(object button, object image)
        {
            ((DevComponents.DotNetBar.ButtonX)button).Image = (Image)image;
        }

        internal static void SetPopupStyle(object item, DevComponents.DotNetBar.eDotNetBarStyle style)
        {
            ((DevComponents.DotNetBar.PopupItemControl)item).Style = style;
        }

        internal static object GetTableImage()
        {
            // Returns the embedded resource named 表格, used like GetGraphicImage.
            return Properties.Resources.表格;
        }

        /// <summary>
        /// Sets the dgv_ColumnName field of a Check_All object as it stands. SetCheckAllGrid sets
        /// its grid separately.
        /// </summary>
        internal static void SetCheckAllColumnName(object checkAll, object columnName)
        {
            ((Check_All)checkAll).dgv_ColumnName = (string)columnName;
        }

        internal static void SetCheckAllGrid(object checkAll, object grid)
        {
            ((Check_All)checkAll).dgv_Using = (DataGridView)grid;
        }

        internal static void SetUseVisualStyleBackColor(object button, bool value)
        {
            ((ButtonBase)button).UseVisualStyleBackColor = value;
        }

        internal static void SetClientSize(object form, Size size)
        {
            ((Form)form).ClientSize = size;
        }

        internal static void SetFont(object control, object font)
        {
            ((Control)control).Font = (Font)font;
        }

        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        /// <summary>
        /// Load fires once before the form is first displayed; Shown fires after it becomes
        /// visible.
        /// </summary>
        internal static void AddLoad(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        internal static void AddShown(object form, object handler)
        {
            ((Form)form).Shown += (EventHandler)handler;
        }

        /// <summary>
        /// Same as ResumeLayoutOf. Passing true lays the control out at once; false only resumes
        /// layout.
        /// </summary>
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Closes a BeginInit and EndInit batch on a component such as a grid or image list.
        /// </summary>
        internal static void EndInit(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// Same effect as ResumeControlLayout, with the cast made to the DotNetBar tab control
        /// instead.
        /// </summary>
        internal static void ResumeTabControlLayout(object tabControl, bool performLayout)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).ResumeLayout(performLayout);
        }

        internal static void ResumeLayoutOf(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        internal static void PerformLayoutOf(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Set this to false before SetDataSource; afterwards the grid has already added a column
        /// for every source column.
        /// </summary>
        internal static void SetAutoGenerateColumns(object grid, bool value)
        {
            ((DataGridView)grid).AutoGenerateColumns = value;
        }

        /// <summary>
        /// An index outside the node collection throws ArgumentOutOfRangeException.
        /// </summary>
        internal static object GetTreeNodeAt(object nodes, int index)
        {
            return ((TreeNodeCollection)nodes)[index];
        }

        internal static void ExpandNode(object node)
        {
            ((TreeNode)node).Expand();
        }

        internal static object GetResourceManager()
        {
            return Properties.Resources.ResourceManager;
        }

        /// <summary>
        /// ResourceManager.GetObject returns null when no resource has the given name.
        /// </summary>
        internal static object GetResourceObject(object resourceManager, object name)
        {
            return ((ResourceManager)resourceManager).GetObject((string)name);
        }

        internal static object GetImages(object imageList)
        {
            return ((ImageList)imageList).Images;
        }

        /// <summary>
        /// Adds an image under a string key so list view items can refer to it through SetImageKey.
        /// </summary>
        internal static void AddImage(object images, object key, object image)
        {
            ((ImageList.ImageCollection)images).Add((string)key, (Image)image);
        }

        internal static object LoadRegistryValue(object first, object second, object third, object fourth)
        {
            // Passes four values, each cast to string, to CommonX.LoadReg and returns its result
            // unchanged.
            return CommonX.LoadReg((string)first, (string)second, (string)third, (string)fourth);
        }

        internal static bool StringEquals(object left, object right)
        {
            // Compares by value, not by reference. Two nulls are equal, and a null and a string
            // are not.
            return (string)left == (string)right;
        }

        internal static void SetButtonChecked(object button, bool value)
        {
            ((DevComponents.DotNetBar.ButtonX)button).Checked = value;
        }

        internal static void SetSelectedTab(object tabControl, object tabItem)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTab = (DevComponents.DotNetBar.TabItem)tabItem;
        }

        internal static object QueryAllOperators()
        {
            // Returns whatever biz_Operator.QueryAll gives, typed as object.
            return biz_Operator.QueryAll();
        }

        internal static void SetDataSource(object grid, object dataSource)
        {
            ((DataGridView)grid).DataSource = dataSource;
        }

        internal static object GetListViewItems(object listView)
        {
            return ((ListView)listView).Items;
        }

        internal static void ClearItems(object items)
        {
            ((ListView.ListViewItemCollection)items).Clear();
        }

        internal static object GetOperatorName(object op)
        {
            // Reads 姓名 from an o_Operator; the property name is used as it stands.
            return ((o_Operator)op).姓名;
        }

        internal static object GetOperatorGender(object op)
        {
            return ((o_Operator)op).性别;
        }

        internal static object GetOperatorDisabled(object op)
        {
            // Returns 是否停用 as object, so a value type comes back boxed.
            return ((o_Operator)op).是否停用;
        }

        /// <summary>
        /// Returns 操作员ID as an int.
        /// </summary>
        internal static int GetOperatorId(object op)
        {
            return ((o_Operator)op).操作员ID;
        }

        /// <summary>
        /// The Tag lets a handler get back to the data behind a list item later, for example the
        /// operator it shows.
        /// </summary>
        internal static void SetItemTag(object item, object tag)
        {
            ((ListViewItem)item).Tag = tag;
        }

        internal static void SetImageKey(object item, object key)
        {
            ((ListViewItem)item).ImageKey = (string)key;
        }

        /// <summary>
        /// Groups are fetched by position, so the index depends on the order they were added in.
        /// </summary>
        internal static object GetGroupAt(object groups, int index)
        {
            return ((ListViewGroupCollection)groups)[index];
        }

        internal static void SetItemGroup(object item, object group)
        {
            ((ListViewItem)item).Group = (ListViewGroup)group;
        }

        internal static object AddItem(object items, object item)
        {
            // ListViewItemCollection.Add returns the same item it was given.
            return ((ListView.ListViewItemCollection)items).Add((ListViewItem)item);
        }

        internal static object GetTables(object dataSet)
        {
            return ((DataSet)dataSet).Tables;
        }

        /// <summary>
        /// An index past the table count throws.
        /// </summary>
        internal static object GetTableAt(object tables, int index)
        {
            return ((DataTableCollection)tables)[index];
        }

        internal static object GetDefaultView(object table)
        {
            return ((DataTable)table).DefaultView;
        }

        /// <summary>
        /// Takes a DataColumn expression string. Bad syntax throws when the filter is set, not when
        /// rows are read.
        /// </summary>
        internal static void SetRowFilter(object view, object filter)
        {
            ((DataView)view).RowFilter = (string)filter;
        }

        /// <summary>
        /// Must come before FindRows, which matches its key against the sort columns. Without a
        /// sort, FindRows throws ArgumentException.
        /// </summary>
        internal static void SetSort(object view, object sort)
        {
            ((DataView)view).Sort = (string)sort;
        }

        internal static object FindRows(object view, object key)
        {
            // Returns a DataRowView array, empty when nothing matches. For example, with sort on
            // one id column, key 5 returns every row whose id is 5.
            return ((DataView)view).FindRows(key);
        }

        internal static object GetRow(object rowView)
        {
            return ((DataRowView)rowView).Row;
        }

        internal static object GetRowValue(object row, object columnName)
        {
            // An unknown column name throws ArgumentException, and a null database value comes
            // back as DBNull, not null.
            return ((DataRow)row)[(string)columnName];
        }

        internal static bool StringContains(object text, object value)
        {
            // Ordinal and case-sensitive. An empty search value always returns true.
            return ((string)text).Contains((string)value);
        }

        internal static object GetChildNodes(object node)
        {
            return ((TreeNode)node).Nodes;
        }

        internal static object AddNode(object nodes, object text)
        {
            // Returns the newly created TreeNode so the caller can set its Tag and Checked state.
            return ((TreeNodeCollection)nodes).Add((string)text);
        }

        internal static void SetNodeTag(object node, object tag)
        {
            ((TreeNode)node).Tag = tag;
        }

        /// <summary>
        /// Setting Checked raises the tree's BeforeCheck and AfterCheck events, so those handlers
        /// run for each node changed here.
        /// </summary>
        internal static void SetNodeChecked(object node, bool value)
        {
            ((TreeNode)node).Checked = value;
        }

        internal static int GetItemCount(object items)
        {
            return ((ListView.ListViewItemCollection)items).Count;
        }

        /// <summary>
        /// Use with GetItemCount to loop over items from 0 to count minus 1; an index outside that
        /// range throws.
        /// </summary>
        internal static object GetItemAt(object items, int index)
        {
            return ((ListView.ListViewItemCollection)items)[index];
        }

        /// <summary>
        /// Changing Selected raises the list view's selection events, much as a click by the user
        /// would.
        /// </summary>
        internal static void SetItemSelected(object item, bool value)
        {
            ((ListViewItem)item).Selected = value;
        }

        internal static object QueryRightsByOperator(object first, object second)
        {
            // Casts both arguments to string and returns biz_Right.QueryByOperator's result typed
            // as object.
            return biz_Right.QueryByOperator((string)first, (string)second);
        }

        internal static object GetGridRows(object grid)
        {
            // Returns the row collection of a DataGridView as object.
            return ((DataGridView)grid).Rows;
        }
    }
}
