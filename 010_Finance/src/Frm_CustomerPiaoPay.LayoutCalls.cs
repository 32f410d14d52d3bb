/*
 * Collects static one-line helpers on the partial form class; each takes its targets as object,
 * casts them to a concrete Windows Forms, DotNetBar or project type, and then sets one property,
 * reads one value, attaches one handler or makes one call. The helpers keep no state of their own;
 * what they share lives in the objects passed in or in static members they read, such as
 * biz_Right.os_NowOperatorRights. Values read as object by one helper, such as GetTabs,
 * GetControls or GetToolStripItems, are meant to be handed to another helper that casts them back.
 * A wrong runtime type throws InvalidCastException, and a null target passes the reference cast
 * but throws NullReferenceException at the member access.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Parameters;
using DevComponents.DotNetBar;
using System.Resources;
using Common;

namespace Finance
{
    public partial class Frm_CustomerPiaoPay : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// A null text passes the string cast and is stored as null, while a non-string value
        /// throws InvalidCastException before HeaderText changes.
        /// </summary>
        internal static void SetColumnHeaderText(object column, object text)
        {
            ((DataGridViewColumn)column).HeaderText = (string)text;
        }

        internal static void SetColumnName(object column, object name)
        {
            ((DataGridViewColumn)column).Name = (string)name;
        }

        /// <summary>
        /// Takes DataGridViewBand so one helper serves both columns and rows, since each derives
        /// from that class.
        /// </summary>
        internal static void SetBandReadOnly(object band, bool value)
        {
            ((DataGridViewBand)band).ReadOnly = value;
        }

        internal static void SetBandVisible(object band, bool value)
        {
            ((DataGridViewBand)band).Visible = value;
        }

        /// <summary>
        /// DataGridViewColumn rejects a width below the column's MinimumWidth with
        /// ArgumentOutOfRangeException, so a caller that shrinks a column must lower MinimumWidth
        /// first.
        /// </summary>
        internal static void SetColumnWidth(object column, int width)
        {
            ((DataGridViewColumn)column).Width = width;
        }

        /// <summary>
        /// The value is stored uncast, so a boxed number, a string or any other object becomes the
        /// cell value treated as unchecked; it must match what the bound data holds.
        /// </summary>
        internal static void SetCheckBoxFalseValue(object column, object value)
        {
            ((DataGridViewCheckBoxColumn)column).FalseValue = value;
        }

        internal static void SetBandResizable(object band, DataGridViewTriState value)
        {
            ((DataGridViewBand)band).Resizable = value;
        }

        internal static void SetColumnSortMode(object column, DataGridViewColumnSortMode mode)
        {
            ((DataGridViewColumn)column).SortMode = mode;
        }

        /// <summary>
        /// Pairs with SetCheckBoxFalseValue; both values are compared against the cell data, so
        /// they should be of the same type as that data.
        /// </summary>
        internal static void SetCheckBoxTrueValue(object column, object value)
        {
            ((DataGridViewCheckBoxColumn)column).TrueValue = value;
        }

        /// <summary>
        /// Format is applied when the cell value is shown, for example "N2" turns 1234.5 into
        /// 1,234.50 under an invariant-style culture.
        /// </summary>
        internal static void SetCellStyleFormat(object style, object format)
        {
            ((DataGridViewCellStyle)style).Format = (string)format;
        }

        /// <summary>
        /// The style is cast to DataGridViewCellStyle and assigned as is, so later edits to that
        /// style object affect this band too.
        /// </summary>
        internal static void SetBandDefaultCellStyle(object band, object style)
        {
            ((DataGridViewBand)band).DefaultCellStyle = (DataGridViewCellStyle)style;
        }

        internal static Color GetBlueColor()
        {
            // Color is a struct, so each call hands the caller its own copy of the named color.
            return Color.Blue;
        }

        internal static void SetToolButtonGrid(object button, object grid)
        {
            ((Frame.MyControls.dgvToolButton)button).dgv_Using = (DataGridView)grid;
        }

        internal static void SetToolButtonExcelCaption(object button, object caption)
        {
            ((Frame.MyControls.dgvToolButton)button).ExcelCaption = (string)caption;
        }

        internal static void SetToolButtonExcelAndPrint(object button, bool value)
        {
            ((Frame.MyControls.dgvToolButton)button).isToExcelAndPrint = value;
        }

        internal static void SetToolButtonMenuLocation(object button, ToolStripDropDownDirection direction)
        {
            ((Frame.MyControls.dgvToolButton)button).menuLocation = direction;
        }

        /// <summary>
        /// The column list is kept as one string; GetToolButtonHiddenColumns reads it back so
        /// ConcatTwo or ConcatThree can extend it before it is stored again here.
        /// </summary>
        internal static void SetToolButtonHiddenColumns(object button, object columns)
        {
            ((Frame.MyControls.dgvToolButton)button).NoShowColumns = (string)columns;
        }

        internal static void SetToolButtonEndText(object button, object text)
        {
            ((Frame.MyControls.dgvToolButton)button).TheEndText = (string)text;
        }

        internal static void SetToolButtonHeaderText(object button, object text)
        {
            ((Frame.MyControls.dgvToolButton)button).TheHeaderText = (string)text;
        }

        internal static void SetLabelTextAlign(object label, ContentAlignment alignment)
        {
            ((Label)label).TextAlign = alignment;
        }

        internal static void SetStyleBorderBottom(object style, eStyleBorderType border)
        {
            ((ElementStyle)style).BorderBottom = border;
        }

        internal static void SetStyleBorderBottomColor(object style, Color color)
        {
            ((ElementStyle)style).BorderBottomColor = color;
        }

        internal static void SetStyleBorderBottomWidth(object style, int width)
        {
            ((ElementStyle)style).BorderBottomWidth = width;
        }

        internal static void SetTextBoxLineColor(object textBox, Color color)
        {
            ((Frame.TextBoxLine)textBox).LineColor = color;
        }

        internal static void SetTextBoxReadOnly(object textBox, bool value)
        {
            ((TextBoxBase)textBox).ReadOnly = value;
        }

        internal static void SetPanelCanvasColor(object panel, Color color)
        {
            ((PanelEx)panel).CanvasColor = color;
        }

        /// <summary>
        /// Takes the DotNetBar style enum directly, so only the panel argument needs a cast.
        /// </summary>
        internal static void SetPanelColorSchemeStyle(object panel, eDotNetBarStyle style)
        {
            ((PanelEx)panel).ColorSchemeStyle = style;
        }

        internal static void SetItemStyleBorder(object style, eBorderType border)
        {
            ((ItemStyle)style).Border = border;
        }

        internal static void SetCheckAllColumnName(object checkAll, object columnName)
        {
            ((Frame.Check_All)checkAll).dgv_ColumnName = (string)columnName;
        }

        /// <summary>
        /// The grid must be a DataGridView or a subclass; any other control throws
        /// InvalidCastException.
        /// </summary>
        internal static void SetCheckAllGrid(object checkAll, object grid)
        {
            ((Frame.Check_All)checkAll).dgv_Using = (DataGridView)grid;
        }

        internal static void SetButtonColorTable(object button, eButtonColor color)
        {
            ((ButtonX)button).ColorTable = color;
        }

        internal static void SetPopupItemStyle(object control, eDotNetBarStyle style)
        {
            ((PopupItemControl)control).Style = style;
        }

        internal static void SetTabCanReorder(object tabControl, bool value)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).CanReorderTabs = value;
        }

        internal static void SetControlDock(object control, DockStyle dock)
        {
            ((Control)control).Dock = dock;
        }

        /// <summary>
        /// Font is a reference type, so the tab control shares the passed font instance rather than
        /// a private copy.
        /// </summary>
        internal static void SetTabSelectedFont(object tabControl, object font)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabFont = (Font)font;
        }

        internal static void SetTabSelectedIndex(object tabControl, int index)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabIndex = index;
        }

        internal static void SetTabStyle(object tabControl, eTabStripStyle style)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).Style = style;
        }

        internal static void SetTabLayoutType(object tabControl, eTabLayoutType layout)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).TabLayoutType = layout;
        }

        internal static object GetTabs(object tabControl)
        {
            // Returns the tab collection as object; AddTab casts it back to TabsCollection.
            return ((DevComponents.DotNetBar.TabControl)tabControl).Tabs;
        }

        internal static int AddTab(object tabs, object tab)
        {
            // Returns whatever int TabsCollection.Add gives back for the added TabItem.
            return ((TabsCollection)tabs).Add((TabItem)tab);
        }

        internal static void SetControlPadding(object control, Padding padding)
        {
            ((Control)control).Padding = padding;
        }

        internal static void SetItemStyleBorderSide(object style, eBorderSide side)
        {
            ((ItemStyle)style).BorderSide = side;
        }

        /// <summary>
        /// Ties a TabControlPanel to its TabItem; SetTabItemAttachedControl sets the link from the
        /// tab's side.
        /// </summary>
        internal static void SetPanelTabItem(object panel, object tab)
        {
            ((TabControlPanel)panel).TabItem = (TabItem)tab;
        }

        internal static void SetControlVisible(object control, bool value)
        {
            ((Control)control).Visible = value;
        }

        /// <summary>
        /// The four DateInterval setters write fields directly rather than through properties, so
        /// no validation runs between begin, current and end dates here.
        /// </summary>
        internal static void SetIntervalBeginDate(object interval, DateTime date)
        {
            ((DateInterval)interval)._BeginDate = date;
        }

        internal static void SetIntervalCurrentDate(object interval, DateTime date)
        {
            ((DateInterval)interval)._CurrentDate = date;
        }

        internal static void SetIntervalEndDate(object interval, DateTime date)
        {
            ((DateInterval)interval)._EndDate = date;
        }

        internal static void SetIntervalHorizontal(object interval, bool value)
        {
            ((DateInterval)interval)._IsHorizontal = value;
        }

        internal static void SetControlEnabled(object control, bool value)
        {
            ((Control)control).Enabled = value;
        }

        internal static void SetControlFont(object control, object font)
        {
            ((Control)control).Font = (Font)font;
        }

        /// <summary>
        /// A Size of 0 by 0 means no maximum limit on a Windows Forms control.
        /// </summary>
        internal static void SetControlMaximumSize(object control, Size size)
        {
            ((Control)control).MaximumSize = size;
        }

        /// <summary>
        /// Likewise, 0 by 0 removes the minimum limit.
        /// </summary>
        internal static void SetControlMinimumSize(object control, Size size)
        {
            ((Control)control).MinimumSize = size;
        }

        internal static void SetTabItemAttachedControl(object tab, object control)
        {
            ((TabItem)tab).AttachedControl = (Control)control;
        }

        internal static void SetTabItemName(object tab, object name)
        {
            ((TabItem)tab).Name = (string)name;
        }

        internal static void SetTabItemText(object tab, object text)
        {
            ((TabItem)tab).Text = (string)text;
        }

        internal static object GetBackgroundStyle(object control)
        {
            // The returned background style can be passed to SetStyleBorderBottom and its sibling
            // setters, which cast it to ElementStyle.
            return ((BaseItemControl)control).BackgroundStyle;
        }

        internal static void SetLableLineColor(object label, Color color)
        {
            ((Frame.MyControls.LableLine)label).LineColor = color;
        }

        internal static void SetLabelXTextAlignment(object label, StringAlignment alignment)
        {
            ((LabelX)label).TextAlignment = alignment;
        }

        internal static object GetToolStripItems(object toolStrip)
        {
            // The collection returned here is what AddToolStripItems expects as its first
            // argument.
            return ((ToolStrip)toolStrip).Items;
        }

        /// <summary>
        /// Array covariance lets a ToolStripMenuItem[] pass the ToolStripItem[] cast, while a List
        /// of items throws InvalidCastException.
        /// </summary>
        internal static void AddToolStripItems(object items, object newItems)
        {
            ((ToolStripItemCollection)items).AddRange((ToolStripItem[])newItems);
        }

        internal static void SetToolStripItemName(object item, object name)
        {
            ((ToolStripItem)item).Name = (string)name;
        }

        internal static void SetToolStripItemSize(object item, Size size)
        {
            ((ToolStripItem)item).Size = size;
        }

        internal static void SetToolStripItemText(object item, object text)
        {
            ((ToolStripItem)item).Text = (string)text;
        }

        /// <summary>
        /// A null handler casts to a null EventHandler, and adding it leaves the Click subscribers
        /// unchanged.
        /// </summary>
        internal static void AddToolStripItemClick(object item, object handler)
        {
            ((ToolStripItem)item).Click += (EventHandler)handler;
        }

        /// <summary>
        /// FileDialog requires description and pattern pairs split by '|': "Text|*.txt" is
        /// accepted, but "Text" alone throws ArgumentException.
        /// </summary>
        internal static void SetDialogFilter(object dialog, object filter)
        {
            ((FileDialog)dialog).Filter = (string)filter;
        }

        internal static void SetDialogTitle(object dialog, object title)
        {
            ((FileDialog)dialog).Title = (string)title;
        }

        internal static void SetFormClientSize(object form, Size size)
        {
            ((Form)form).ClientSize = size;
        }

        internal static void SetFormBorderStyle(object form, FormBorderStyle style)
        {
            ((Form)form).FormBorderStyle = style;
        }

        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        /// <summary>
        /// Adds to, and never replaces, any FormClosed handlers already attached.
        /// </summary>
        internal static void AddFormClosed(object form, object handler)
        {
            ((Form)form).FormClosed += (FormClosedEventHandler)handler;
        }

        internal static void AddFormLoad(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        internal static object GetControls(object control)
        {
            // The control collection is returned as object for SetChildIndex.
            return ((Control)control).Controls;
        }

        /// <summary>
        /// The child index sets z-order: index 0 is front-most, and docked controls are laid out
        /// from the back of the collection forward, so moving a child changes which docked control
        /// claims space first.
        /// </summary>
        internal static void SetChildIndex(object controls, object child, int index)
        {
            ((Control.ControlCollection)controls).SetChildIndex((Control)child, index);
        }

        /// <summary>
        /// ResumeFormLayout has the same body; both only take effect after a matching SuspendLayout
        /// on the same control.
        /// </summary>
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Ends an initialization started with BeginInit on the same component; the cast requires
        /// the object to implement ISupportInitialize.
        /// </summary>
        internal static void EndInitialize(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        internal static void ResumeTabLayout(object tabControl, bool performLayout)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).ResumeLayout(performLayout);
        }

        internal static void ResumeFormLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// The cast is to this exact form type, so any other form throws InvalidCastException.
        /// </summary>
        internal static void EnableDoubleBuffering(object form)
        {
            ((Frm_CustomerPiaoPay)form).SetAll_双缓存();
        }

        internal static DialogResult ShowMessage(object text)
        {
            return MessageBox.Show((string)text);
        }

        internal static object GetOperatorRights()
        {
            // Reads the static rights object on each call, so a change to it is seen by the next
            // HasRight check.
            return biz_Right.os_NowOperatorRights;
        }

        internal static bool HasRight(object rights, object module, object right)
        {
            // Module and right names are passed as strings; a non-string argument throws
            // InvalidCastException before the check runs.
            return ((os_Right)rights).HaveRight((string)module, (string)right);
        }

        internal static object GetColumnByName(object columns, object name)
        {
            // The column collection's name indexer returns null for an unknown name instead of
            // throwing, so callers must check the result before casting it.
            return ((DataGridViewColumnCollection)columns)[(string)name];
        }

        internal static object GetToolButtonHiddenColumns(object button)
        {
            return ((Frame.MyControls.dgvToolButton)button).NoShowColumns;
        }

        internal static object ConcatTwo(object first, object second)
        {
            // string.Concat treats null as empty: ConcatTwo(null, "x") yields "x", not null.
            return string.Concat((string)first, (string)second);
        }

        internal static void SetAutoGenerateColumns(object grid, bool value)
        {
            ((DataGridView)grid).AutoGenerateColumns = value;
        }

        internal static DateTime GetNow()
        {
            // Local time, not UTC, so values differ from UtcNow by the machine's offset.
            return DateTime.Now;
        }

        /// <summary>
        /// An index of -1 clears the selection; other out-of-range values are rejected by the list
        /// control.
        /// </summary>
        internal static void SetSelectedIndex(object list, int index)
        {
            ((ListControl)list).SelectedIndex = index;
        }

        internal static object GetCustomerName(object customer)
        {
            return ((o_Customer)customer).顾客名称;
        }

        internal static object ConcatThree(object first, object second, object third)
        {
            // As with ConcatTwo, nulls count as empty: ("a", null, "c") gives "ac".
            return string.Concat((string)first, (string)second, (string)third);
        }

        internal static int GetCustomerId(object customer)
        {
            // Returns an int, while QueryCustomerById takes a string, so the id must be converted
            // between the two calls.
            return ((o_Customer)customer).顾客ID;
        }

        internal static object QueryCustomerById(object id)
        {
            return biz_Customer.Query_oByID((string)id);
        }

        /// <summary>
        /// Reads 期初欠款额 straight from the customer; a null customer throws NullReferenceException
        /// here and in the three readers that follow.
        /// </summary>
        internal static decimal GetOpeningDebt(object customer)
        {
            return ((o_Customer)customer).期初欠款额;
        }

        internal static decimal GetOpeningReceived(object customer)
        {
            return ((o_Customer)customer).期初已收额;
        }

        internal static decimal GetOpeningReceivable(object customer)
        {
            return ((o_Customer)customer).期初应收额;
        }

        internal static decimal GetOpeningDiscount(object customer)
        {
            return ((o_Customer)customer).期初优惠额;
        }

        internal static bool IsLessOrEqual(decimal left, decimal right)
        {
            // Inclusive comparison: IsLessOrEqual(100m, 100m) is true and (100.01m, 100m) is
            // false.
            return left <= right;
        }

        internal static DialogResult ShowFormDialog(object form)
        {
            // ShowDialog blocks until the form closes and returns the DialogResult it was closed
            // with.
            return ((Form)form).ShowDialog();
        }

        internal static DialogResult ShowQuestion(object text, object caption, MessageBoxButtons buttons)
        {
            // The result reflects the buttons shown; with MessageBoxButtons.YesNo it is
            // DialogResult.Yes or DialogResult.No.
            return MessageBox.Show((string)text, (string)caption, buttons);
        }

        internal static object SaveOpeningDebtReceipt(object parameters)
        {
            // The parameters must be a stru_付款参数集; any other type throws InvalidCastException
            // before the save is attempted.
            return Parameters.CaiWu.期初收付款.Save_Transact_顾客_收期初欠款((stru_付款参数集)parameters);
        }

        internal static bool NotEqual(object left, object right)
        {
            // Both sides are typed string, so != compares contents, not references: "a" versus "A"
            // gives true, and null versus null gives false.
            return (string)left != (string)right;
        }

        internal static decimal AbsoluteValue(decimal value)
        {
            // Decimal's range is symmetric, so Math.Abs never overflows here: -25.50m becomes
            // 25.50m.
            return Math.Abs(value);
        }

        internal static void PlayAction(object action, object text)
        {
            // Both arguments are cast to string before being forwarded to
            // CommonFunction.PlayAction.
            CommonFunction.PlayAction((string)action, (string)text);
        }

        internal static object QueryReceiptById(object id)
        {
            // The object returned here is what PrintReceipt expects as its receipt argument.
            return biz_YingSF_rec.Query_oByID((string)id);
        }

        internal static void PrintReceipt(object receipt, printType type)
        {
            // The receipt must be an o_YingSF_rec for the cast to succeed; the print type is
            // passed through unchanged.
            ToPrint.print_收付款((o_YingSF_rec)receipt, type);
        }
    }
}
