/*
 * Static adapters that let the rest of the partial class reach controls, grid and tree events,
 * business queries and global settings through `object`-typed arguments. Each method casts its
 * arguments to one concrete type and then makes a single member call or comparison, so the methods
 * share no state and need no call order. A wrong argument type throws InvalidCastException at the
 * cast. A null argument cast to a reference type stays null and throws NullReferenceException only
 * at the member access that follows. Return values come back as `object` or as a value type, and
 * the caller casts them back in the same way.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
        /// <summary>
        /// The argument must be a string or null, because the cast is a direct reference cast. An
        /// int id boxed as `object` throws here instead of being converted.
        /// </summary>
        internal static object Get_Goods(object b) { return biz_NowLib.Query_oByID((string)b); }

        /// <summary>
        /// When the form is shown modally, setting a non-None DialogResult ends the modal loop, and
        /// ShowDialog returns this value.
        /// </summary>
        internal static void SetDialogResult(object form, DialogResult result)
        {
            ((Form)form).DialogResult = result;
        }

        internal static void CloseForm(object form)
        {
            ((Form)form).Close();
        }

        /// <summary>
        /// DataRowCollection throws IndexOutOfRangeException when index is negative or not below
        /// Rows.Count.
        /// </summary>
        internal static object GetDataRow(object rows, int index)
        {
            return ((DataRowCollection)rows)[index];
        }

        /// <summary>
        /// The column name must match a column of the row's table, or the indexer throws
        /// ArgumentException. A database null comes back as DBNull.Value, not as null.
        /// </summary>
        internal static object GetRowField(object row, object column)
        {
            return ((DataRow)row)[(string)column];
        }

        /// <summary>
        /// Because value is cast to string, the call binds at compile time to the string overload
        /// of SaveReg. SaveRegInt further down reaches the int overload with the same first three
        /// arguments.
        /// </summary>
        internal static bool SaveRegString(object key, object name, object section, object value)
        {
            return Frame.CommonX.SaveReg((string)key, (string)name, (string)section, (string)value);
        }

        /// <summary>
        /// The cast to the delegate type fails unless handler was created as a BoiledEventHandler.
        /// A delegate with the same signature but a different type is not accepted.
        /// </summary>
        internal static void AddGiftMarkHandler(object form, object handler)
        {
            ((FrmD_批量添加商品)form).do_销售出库_对赠品标记为红色字体 += (FrmD_批量添加商品.BoiledEventHandler)handler;
        }

        /// <summary>
        /// The call blocks until the form is closed or hidden through its DialogResult. A form
        /// closed this way is not disposed automatically.
        /// </summary>
        internal static DialogResult ShowFormDialog(object form)
        {
            return ((Form)form).ShowDialog();
        }

        internal static void SelectAllText(object textBox)
        {
            ((TextBoxBase)textBox).SelectAll();
        }

        internal static MouseButtons GetMouseButton(object e)
        {
            return ((MouseEventArgs)e).Button;
        }

        /// <summary>
        /// RowIndex is -1 when the click lands on the column header, so check it before indexing
        /// rows.
        /// </summary>
        internal static int GetCellMouseRowIndex(object e)
        {
            return ((DataGridViewCellMouseEventArgs)e).RowIndex;
        }

        /// <summary>
        /// ColumnIndex is -1 for a click on the row header.
        /// </summary>
        internal static int GetCellMouseColumnIndex(object e)
        {
            return ((DataGridViewCellMouseEventArgs)e).ColumnIndex;
        }

        internal static object GetCell(object cells, int index)
        {
            return ((DataGridViewCellCollection)cells)[index];
        }

        internal static bool IsCellVisible(object cell)
        {
            return ((DataGridViewCell)cell).Visible;
        }

        internal static void PerformButtonClick(object button)
        {
            ((DevComponents.DotNetBar.PopupItemControl)button).PerformClick();
        }

        internal static Keys GetKeyCode(object e)
        {
            return ((KeyEventArgs)e).KeyCode;
        }

        internal static bool IsNodeExpanded(object node)
        {
            return ((TreeNode)node).IsExpanded;
        }

        internal static void CollapseNode(object node)
        {
            ((TreeNode)node).Collapse();
        }

        internal static bool IsFocused(object control)
        {
            return ((Control)control).Focused;
        }

        internal static void SetRadioChecked(object radioButton, bool value)
        {
            ((RadioButton)radioButton).Checked = value;
        }

        /// <summary>
        /// The returned collection is live and is read again on each access. GetSelectedRow and
        /// GetCollectionCount take it as their argument.
        /// </summary>
        internal static object GetSelectedRows(object grid)
        {
            return ((DataGridView)grid).SelectedRows;
        }

        internal static object GetSelectedRow(object rows, int index)
        {
            // The index counts into the selection, not into the grid rows. GetBandIndex on the
            // returned row gives its position in the grid.
            return ((DataGridViewSelectedRowCollection)rows)[index];
        }

        internal static int GetBandIndex(object band)
        {
            return ((DataGridViewBand)band).Index;
        }

        internal static void RefreshGoodsTree(object tree)
        {
            ((GoodsTree)tree).Refresh_Tree();
        }

        internal static object GetTreeNodes(object tree)
        {
            return ((TreeView)tree).Nodes;
        }

        internal static object GetTreeNode(object nodes, int index)
        {
            return ((TreeNodeCollection)nodes)[index];
        }

        internal static void SetSelectedNode(object tree, object node)
        {
            ((TreeView)tree).SelectedNode = (TreeNode)node;
        }

        internal static void SetEnabled(object control, bool value)
        {
            ((Control)control).Enabled = value;
        }

        internal static void SelectControl(object control)
        {
            ((Control)control).Select();
        }

        internal static void SetStyleBorder(object style, DevComponents.DotNetBar.eBorderType border)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).Border = border;
        }

        internal static void SetPaintEnhancedSelection(object grid, bool value)
        {
            ((DevComponents.DotNetBar.Controls.DataGridViewX)grid).PaintEnhancedSelection = value;
        }

        internal static int GetRowCount(object grid)
        {
            return ((DataGridView)grid).RowCount;
        }

        /// <summary>
        /// Works for any collection that derives from BaseCollection, for example the selected-row
        /// collection returned by GetSelectedRows. It returns 0 when nothing is selected.
        /// </summary>
        internal static int GetCollectionCount(object collection)
        {
            return ((BaseCollection)collection).Count;
        }

        /// <summary>
        /// The condition string is passed unchanged to Query_oByCond. Its result comes back
        /// untyped, and GetPurchaseTime and GetPurchasePrice cast it back to o_HistoryPrice.
        /// </summary>
        internal static object QueryHistoryPrice(object condition)
        {
            return biz_HistoryPrice.Query_oByCond((string)condition);
        }

        internal static DateTime GetPurchaseTime(object price)
        {
            return ((o_HistoryPrice)price).购买时间;
        }

        internal static decimal GetPurchasePrice(object price)
        {
            return ((o_HistoryPrice)price).购买价格;
        }

        internal static int GetWidth(object control)
        {
            return ((Control)control).Width;
        }

        internal static int GetHeight(object control)
        {
            return ((Control)control).Height;
        }

        /// <summary>
        /// x and y are relative to the given control's client area, not to the screen. Passing
        /// GetHeight of the same control as y opens the drop-down just below it.
        /// </summary>
        internal static void ShowDropDown(object dropDown, object control, int x, int y)
        {
            ((ToolStripDropDown)dropDown).Show((Control)control, x, y);
        }

        internal static int StrToInt(object s)
        {
            return Frame.DataType.strToInt((string)s);
        }

        /// <summary>
        /// Both setters change only the o_Goods object held in memory. Nothing here saves the
        /// change.
        /// </summary>
        internal static void SetGoodsBarcode(object goods, object value)
        {
            ((o_Goods)goods).条码 = (string)value;
        }

        internal static void SetGoodsPinyin(object goods, object value)
        {
            ((o_Goods)goods).拼音码 = (string)value;
        }

        internal static object GetGoodsTypeCode(object goods)
        {
            return ((o_Goods)goods).分类编号;
        }

        /// <summary>
        /// Paired with GetGoodsTypeCode: the code read from the goods becomes part of a condition
        /// string, and GetGoodsTypeName reads 名称 from the result.
        /// </summary>
        internal static object QueryGoodsType(object condition)
        {
            return biz_GoodsType.Query_oByCond((string)condition);
        }

        internal static object GetGoodsTypeName(object goodsType)
        {
            return ((o_GoodsType)goodsType).名称;
        }

        internal static object GetExceptionMessage(object ex)
        {
            return ((Exception)ex).Message;
        }

        internal static object FindParentForm(object control)
        {
            return ((Control)control).FindForm();
        }

        /// <summary>
        /// An owned form stays in front of its owner and is minimized and closed together with it.
        /// </summary>
        internal static void AddOwnedFormTo(object owner, object form)
        {
            ((Form)owner).AddOwnedForm((Form)form);
        }

        internal static void ShowGoodsPicture(object form, object id)
        {
            ((FrmD_商品图片)form).Show_图片((string)id);
        }

        internal static void ActivateForm(object form)
        {
            ((Form)form).Activate();
        }

        internal static void ActivateOtherForm(object form)
        {
            ((Form)form).Activate();
        }

        /// <summary>
        /// Reads the global flag at the time of the call, so a change to the setting takes effect
        /// on the next check without reopening the dialog.
        /// </summary>
        internal static bool AllowNegativeStock()
        {
            return Frame.global_Set.Allow产生负库存;
        }

        internal static bool LessOrEqual(decimal a, decimal b)
        {
            return a <= b;
        }

        /// <summary>
        /// All three string arguments are passed through to Get_草稿数量 as they are. AddDecimal can
        /// then add the result to another quantity, and LessOrEqual compares the total with a
        /// limit.
        /// </summary>
        internal static decimal GetDraftQuantity(object db, object goodsId, object userWhere, object storeWhere)
        {
            return ((db_Piao_In)db).Get_草稿数量((string)goodsId, (string)userWhere, (string)storeWhere);
        }

        /// <summary>
        /// Decimal addition throws OverflowException instead of wrapping when the sum exceeds the
        /// decimal range.
        /// </summary>
        internal static decimal AddDecimal(decimal a, decimal b)
        {
            return a + b;
        }

        /// <summary>
        /// Row index of the row just painted, used to choose a style for that row after it is
        /// drawn.
        /// </summary>
        internal static int GetPostPaintRowIndex(object e)
        {
            return ((DataGridViewRowPostPaintEventArgs)e).RowIndex;
        }

        internal static DateTime ToDateTime(object s)
        {
            return Frame.DataType.ToDateTime((string)s);
        }

        /// <summary>
        /// DateTime comparisons use ticks only and ignore Kind. A local and a UTC value with the
        /// same clock reading compare equal even though they are different instants.
        /// </summary>
        internal static bool DateEquals(DateTime a, DateTime b)
        {
            return a == b;
        }

        /// <summary>
        /// Local time of this machine. Compared with dates parsed by ToDateTime, the time of day
        /// counts, so a date parsed as midnight today is already less than GetNow.
        /// </summary>
        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }

        internal static bool DateLess(DateTime a, DateTime b)
        {
            return a < b;
        }

        internal static object GetDefaultCellStyle(object band)
        {
            return ((DataGridViewBand)band).DefaultCellStyle;
        }

        internal static Color GetRed()
        {
            return Color.Red;
        }

        /// <summary>
        /// A row's red text stays red while selected only if SetCellSelectionForeColor is also
        /// given the same color. Otherwise selection uses the grid's default.
        /// </summary>
        internal static void SetCellForeColor(object style, Color color)
        {
            ((DataGridViewCellStyle)style).ForeColor = color;
        }

        internal static void SetCellSelectionForeColor(object style, Color color)
        {
            ((DataGridViewCellStyle)style).SelectionForeColor = color;
        }

        internal static bool DateGreaterOrEqual(DateTime a, DateTime b)
        {
            return a >= b;
        }

        /// <summary>
        /// Example: with 30 days set, an expiry date d counts as near when d is at or after GetNow
        /// and d is at or before GetNow plus 30 days, compared with DateGreaterOrEqual and
        /// DateLessOrEqual.
        /// </summary>
        internal static int GetNearExpiryDays()
        {
            return Frame.global_Set.i商品近效期天数;
        }

        internal static bool DateLessOrEqual(DateTime a, DateTime b)
        {
            return a <= b;
        }

        /// <summary>
        /// Alpha is fixed at 255. Any component outside 0 to 255 throws ArgumentException.
        /// </summary>
        internal static Color ColorFromRgb(int red, int green, int blue)
        {
            return Color.FromArgb(red, green, blue);
        }

        /// <summary>
        /// Delegate.Combine returns the other argument when one is null, and throws
        /// ArgumentException when the two delegate types differ.
        /// </summary>
        internal static object CombineDelegate(object a, object b)
        {
            return Delegate.Combine((Delegate)a, (Delegate)b);
        }

        /// <summary>
        /// Removes the last matching occurrence of value from source. It returns null once the
        /// invocation list is empty, so check the stored handler for null before invoking it.
        /// </summary>
        internal static object RemoveDelegate(object source, object value)
        {
            return Delegate.Remove((Delegate)source, (Delegate)value);
        }

        /// <summary>
        /// SelectedIndex is -1 when nothing is selected.
        /// </summary>
        internal static int GetSelectedIndex(object listControl)
        {
            return ((ListControl)listControl).SelectedIndex;
        }

        internal static bool SaveRegInt(object key, object name, object section, int value)
        {
            return Frame.CommonX.SaveReg((string)key, (string)name, (string)section, value);
        }

        internal static int GetStringListCount(object list)
        {
            return ((List<string>)list).Count;
        }

        internal static void SetCellValue(object cell, object value)
        {
            ((DataGridViewCell)cell).Value = value;
        }

        internal static int GetCellEventColumnIndex(object e)
        {
            return ((DataGridViewCellEventArgs)e).ColumnIndex;
        }

        internal static int GetCellEventRowIndex(object e)
        {
            return ((DataGridViewCellEventArgs)e).RowIndex;
        }

        internal static int GetGoodsId(object goods)
        {
            return ((o_Goods)goods).商品ID;
        }

        internal static object GetCurrentCell(object grid)
        {
            return ((DataGridView)grid).CurrentCell;
        }

        internal static int GetCellColumnIndex(object cell)
        {
            return ((DataGridViewCell)cell).ColumnIndex;
        }

        /// <summary>
        /// Returns false when the edited value cannot be committed, for example when parsing fails.
        /// The grid then raises its DataError event with the given context.
        /// </summary>
        internal static bool CommitGridEdit(object grid, DataGridViewDataErrorContexts context)
        {
            return ((DataGridView)grid).CommitEdit(context);
        }

        /// <summary>
        /// Calls the protected Dispose(bool) of the form, which is allowed here only because this
        /// method is in the same class. With true, managed components are released too.
        /// </summary>
        internal static void DisposeDialog(object form, bool disposing)
        {
            ((FrmD_SelectGoodsX)form).Dispose(disposing);
        }

        /// <summary>
        /// Layout stays suspended until a matching ResumeLayout. Calls nest, so each suspend needs
        /// its own resume.
        /// </summary>
        internal static void SuspendControlLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }

        /// <summary>
        /// Must be followed by EndInit on the same component once its properties are set.
        /// </summary>
        internal static void BeginInitComponent(object component)
        {
            ((ISupportInitialize)component).BeginInit();
        }

        internal static void SuspendFormLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }

        internal static void SetLocation(object control, Point location)
        {
            ((Control)control).Location = location;
        }

        internal static void SetButtonDialogResult(object button, DialogResult result)
        {
            ((DevComponents.DotNetBar.ButtonX)button).DialogResult = result;
        }

        internal static void AddClickHandler(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        internal static object GetControls(object control)
        {
            return ((Control)control).Controls;
        }

        internal static void AddControl(object controls, object control)
        {
            ((Control.ControlCollection)controls).Add((Control)control);
        }

        internal static void SetSize(object control, Size size)
        {
            ((Control)control).Size = size;
        }

        /// <summary>
        /// Index 0 is the front of the z-order and is also docked last, so changing the index can
        /// change both overlap and docking layout.
        /// </summary>
        internal static void SetChildIndex(object controls, object control, int index)
        {
            ((Control.ControlCollection)controls).SetChildIndex((Control)control, index);
        }

        internal static void SetBalloonAutoClose(object balloonTip, bool value)
        {
            ((DevComponents.DotNetBar.BalloonTip)balloonTip).AutoClose = value;
        }

        internal static void SetBalloonShowAlways(object balloonTip, bool value)
        {
            ((DevComponents.DotNetBar.BalloonTip)balloonTip).ShowAlways = value;
        }

        /// <summary>
        /// Together with SetBalloonAutoClose and SetBalloonShowAlways, this sets how the balloon
        /// tip opens and closes, for example when the control gets focus.
        /// </summary>
        internal static void SetBalloonShowOnFocus(object balloonTip, bool value)
        {
            ((DevComponents.DotNetBar.BalloonTip)balloonTip).ShowBalloonOnFocus = value;
        }

        internal static void SetStyleAlignment(object style, StringAlignment alignment)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).Alignment = alignment;
        }

        /// <summary>
        /// BackColor1, BackColor2, BorderColor and ForeColor are returned as ColorEx objects that
        /// the style keeps. SetColorExColor and SetColorSchemePart change the style by changing the
        /// object it returns.
        /// </summary>
        internal static object GetStyleBackColor1(object style)
        {
            return ((DevComponents.DotNetBar.ItemStyle)style).BackColor1;
        }

        internal static Color GetWhite()
        {
            return Color.White;
        }

        internal static void SetColorExColor(object colorEx, Color color)
        {
            ((DevComponents.DotNetBar.ColorEx)colorEx).Color = color;
        }

        internal static object GetStyleBackColor2(object style)
        {
            return ((DevComponents.DotNetBar.ItemStyle)style).BackColor2;
        }

        internal static object GetStyleBorderColor(object style)
        {
            return ((DevComponents.DotNetBar.ItemStyle)style).BorderColor;
        }

        /// <summary>
        /// A scheme part makes the color follow the current DotNetBar color scheme instead of a
        /// fixed Color set with SetColorExColor.
        /// </summary>
        internal static void SetColorSchemePart(object colorEx, DevComponents.DotNetBar.eColorSchemePart part)
        {
            ((DevComponents.DotNetBar.ColorEx)colorEx).ColorSchemePart = part;
        }

        internal static object GetStyleForeColor(object style)
        {
            return ((DevComponents.DotNetBar.ItemStyle)style).ForeColor;
        }

        internal static void SetStyleGradientAngle(object style, int angle)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).GradientAngle = angle;
        }

        /// <summary>
        /// TabIndex decides the order in which Tab moves focus among controls that share a parent.
        /// </summary>
        internal static void SetTabIndex(object control, int index)
        {
            ((Control)control).TabIndex = index;
        }

        internal static void SetAccessibleRole(object control, AccessibleRole role)
        {
            ((Control)control).AccessibleRole = role;
        }

        /// <summary>
        /// Anchored edges keep their distance to the parent's matching edges when the parent is
        /// resized.
        /// </summary>
        internal static void SetAnchor(object control, AnchorStyles anchor)
        {
            ((Control)control).Anchor = anchor;
        }

        internal static void SetButtonColorTable(object button, DevComponents.DotNetBar.eButtonColor color)
        {
            ((DevComponents.DotNetBar.ButtonX)button).ColorTable = color;
        }

        internal static void SetFont(object control, object font)
        {
            ((Control)control).Font = (Font)font;
        }

        internal static void SetName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        /// <summary>
        /// The cast accepts any DotNetBar PopupItemControl, such as ButtonX, and not a standard
        /// WinForms control.
        /// </summary>
        internal static void SetPopupStyle(object control, DevComponents.DotNetBar.eDotNetBarStyle style)
        {
            ((DevComponents.DotNetBar.PopupItemControl)control).Style = style;
        }
    }
}
