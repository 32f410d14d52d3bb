/*
 * Each helper is a one-step static forwarder: it takes its arguments as plain objects, casts them
 * to the concrete WinForms, DotNetBar, ADO.NET or project type, and then reads, writes, or calls
 * exactly one member. There is no shared state between the helpers, and they do not depend on each
 * other, so any of them can be called at any time. Several are meant to be chained: a getter hands
 * back an inner object, such as a panel style or a row template, and a matching setter then
 * changes a property on that same object. Because every argument is cast directly, passing the
 * wrong type throws InvalidCastException at the call rather than failing at compile time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Frame;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;
using DevComponents.Editors.DateTimeAdv;
using AxgrproLib;
using grproLib;
using Parameters;
using Frame.MyControls;

namespace Query
{
    public partial class FrmQ_销售排行榜 : FrmBaseFrame
    {
        /// <summary>
        /// Reads the Name of a grid column, the designer identifier, not the header caption;
        /// GetDataColumnName is the counterpart for a DataTable column.
        /// </summary>
        internal static object GetColumnName(object column)
        {
            return ((DataGridViewColumn)column).Name;
        }

        /// <summary>
        /// When AutoCheck is on, setting true through here also unchecks the other radio buttons
        /// that share the same parent container.
        /// </summary>
        internal static void SetRadioChecked(object radio, bool value)
        {
            ((RadioButton)radio).Checked = value;
        }

        internal static void SetControlVisible(object control, bool value)
        {
            ((Control)control).Visible = value;
        }

        internal static void RefreshViewer(object viewer)
        {
            ((AxGRDisplayViewer)viewer).Refresh();
        }

        /// <summary>
        /// The usual ListControl result is -1 when nothing is selected, so callers must treat
        /// negative values as "no choice".
        /// </summary>
        internal static int GetSelectedIndex(object list)
        {
            return ((ListControl)list).SelectedIndex;
        }

        internal static DateTime GetDateValue(object input)
        {
            return ((DateTimeInput)input).Value;
        }

        /// <summary>
        /// The four strings are passed to Select_经营利润 in the same order, with no change; a null is
        /// accepted as a string, but any non-string object makes the cast throw.
        /// </summary>
        internal static object SelectOperatingProfit(object db, object first, object second, object third, object fourth)
        {
            return ((db_Soldalix_Out)db).Select_经营利润((string)first, (string)second, (string)third, (string)fourth);
        }

        /// <summary>
        /// Casts the table and three strings and forwards them unchanged to
        /// convertColumnRowForDataTable; the result is handed back untyped, so the caller must cast
        /// it again.
        /// </summary>
        internal static object ConvertColumnRow(object table, object first, object second, object third)
        {
            return CommonFunction.convertColumnRowForDataTable((DataTable)table, (string)first, (string)second, (string)third);
        }

        /// <summary>
        /// Looks the column up by position in the collection; an index outside 0..Count-1 throws
        /// instead of returning null.
        /// </summary>
        internal static object GetDataColumn(object columns, int index)
        {
            return ((DataColumnCollection)columns)[index];
        }

        internal static object GetDataColumnName(object column)
        {
            return ((DataColumn)column).ColumnName;
        }

        internal static object GetRowItem(object row, int index)
        {
            return ((DataRow)row)[index];
        }

        /// <summary>
        /// The input must already be a string; a boxed number fails the cast. A null string gives
        /// 0. Non-numeric text throws FormatException, and parsing follows the current culture, so
        /// "1,5" reads differently across locales.
        /// </summary>
        internal static double ToDouble(object value)
        {
            return Convert.ToDouble((string)value);
        }

        /// <summary>
        /// Math.Round without a MidpointRounding argument uses round-half-to-even, so with 0 digits
        /// 2.5 becomes 2 and 3.5 becomes 4.
        /// </summary>
        internal static double RoundValue(double value, int digits)
        {
            return Math.Round(value, digits);
        }

        /// <summary>
        /// Returns the button the user pressed, for example DialogResult.Yes with
        /// MessageBoxButtons.YesNo, so the caller can branch on the answer.
        /// </summary>
        internal static DialogResult ShowMessage(object text, object caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show((string)text, (string)caption, buttons);
        }

        /// <summary>
        /// Returns the DotNetBar tab item that is currently selected, as an untyped object, for
        /// comparison against known tabs.
        /// </summary>
        internal static object GetSelectedTab(object tabControl)
        {
            return ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTab;
        }

        /// <summary>
        /// When AllowUserToAddRows is true, this count includes the empty new-row placeholder, so a
        /// grid with no data can still report 1.
        /// </summary>
        internal static int GetRowCount(object rows)
        {
            return ((DataGridViewRowCollection)rows).Count;
        }

        /// <summary>
        /// KeyCode leaves out the modifier flags, so Ctrl+Enter and Enter both give Keys.Enter
        /// here.
        /// </summary>
        internal static Keys GetKeyCode(object args)
        {
            return ((KeyEventArgs)args).KeyCode;
        }

        /// <summary>
        /// Runs the item's click handling from code, the same way a user click would.
        /// </summary>
        internal static void PerformButtonClick(object item)
        {
            ((PopupItemControl)item).PerformClick();
        }

        /// <summary>
        /// Forwards three strings and an int to SaveReg and returns its bool result unchanged.
        /// </summary>
        internal static bool SaveRegistry(object first, object second, object third, int value)
        {
            return CommonX.SaveReg((string)first, (string)second, (string)third, value);
        }

        internal static object GetMagicWhere(object query)
        {
            return ((MagicQuery)query).getWhere();
        }

        /// <summary>
        /// Both strings go to Query_滞销品 in the given order, and the result comes back untyped.
        /// </summary>
        internal static object QueryUnsalable(object db, object first, object second)
        {
            return ((db_NowLib)db).Query_滞销品((string)first, (string)second);
        }

        /// <summary>
        /// Calls the protected Dispose(bool); this is only possible because the helper is declared
        /// inside the form class itself.
        /// </summary>
        internal static void DisposeForm(object form, bool disposing)
        {
            ((FrmQ_销售排行榜)form).Dispose(disposing);
        }

        internal static void SuspendControlLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }

        /// <summary>
        /// BeginInit holds back the component's initialization work until EndInit is called on that
        /// same component, so the two calls must be paired.
        /// </summary>
        internal static void BeginInitialize(object component)
        {
            ((ISupportInitialize)component).BeginInit();
        }

        /// <summary>
        /// Does the same thing as SuspendControlLayout; layout stays suspended until ResumeLayout
        /// is called on that control.
        /// </summary>
        internal static void SuspendPanelLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }

        internal static void SetControlSize(object control, Size size)
        {
            ((Control)control).Size = size;
        }

        /// <summary>
        /// Returns the panel's ItemStyle, which the style helpers below take as their first
        /// argument, so that style changes apply to this panel's style object.
        /// </summary>
        internal static object GetPanelStyle(object panel)
        {
            return ((PanelEx)panel).Style;
        }

        internal static void SetStyleAlignment(object style, StringAlignment alignment)
        {
            ((ItemStyle)style).Alignment = alignment;
        }

        /// <summary>
        /// Returns the first gradient color as a ColorEx, to be passed on to SetColorExColor or
        /// SetColorSchemePart.
        /// </summary>
        internal static object GetStyleBackColor1(object style)
        {
            return ((ItemStyle)style).BackColor1;
        }

        internal static Color GetWhiteColor()
        {
            return Color.White;
        }

        internal static void SetColorExColor(object colorEx, Color color)
        {
            ((ColorEx)colorEx).Color = color;
        }

        internal static object GetStyleBackColor2(object style)
        {
            return ((ItemStyle)style).BackColor2;
        }

        /// <summary>
        /// Alpha is always 255, so the color is fully opaque; each component must be in 0..255, or
        /// Color.FromArgb throws ArgumentException.
        /// </summary>
        internal static Color ColorFromRgb(int red, int green, int blue)
        {
            return Color.FromArgb(red, green, blue);
        }

        internal static object GetStyleBorderColor(object style)
        {
            return ((ItemStyle)style).BorderColor;
        }

        internal static void SetColorSchemePart(object colorEx, eColorSchemePart part)
        {
            ((ColorEx)colorEx).ColorSchemePart = part;
        }

        internal static object GetStyleForeColor(object style)
        {
            return ((ItemStyle)style).ForeColor;
        }

        internal static void SetGradientAngle(object style, int angle)
        {
            ((ItemStyle)style).GradientAngle = angle;
        }

        internal static void SetControlLocation(object control, Point location)
        {
            ((Control)control).Location = location;
        }

        internal static object GetControls(object control)
        {
            return ((Control)control).Controls;
        }

        /// <summary>
        /// The child is added after the cast from object; a non-Control argument fails the cast
        /// before anything is added to the collection.
        /// </summary>
        internal static void AddControl(object controls, object control)
        {
            ((Control.ControlCollection)controls).Add((Control)control);
        }

        internal static void SetAccessibleRole(object control, AccessibleRole role)
        {
            ((Control)control).AccessibleRole = role;
        }

        internal static void SetAnchor(object control, AnchorStyles anchor)
        {
            ((Control)control).Anchor = anchor;
        }

        /// <summary>
        /// Links the tool button to the grid it acts on; the other dgvToolButton setters below only
        /// set that button's own properties.
        /// </summary>
        internal static void SetToolButtonGrid(object button, object grid)
        {
            ((dgvToolButton)button).dgv_Using = (DataGridView)grid;
        }

        internal static void SetExcelCaption(object button, object caption)
        {
            ((dgvToolButton)button).ExcelCaption = (string)caption;
        }

        internal static void SetToExcelAndPrint(object button, bool value)
        {
            ((dgvToolButton)button).isToExcelAndPrint = value;
        }

        internal static void SetMenuLocation(object button, ToolStripDropDownDirection direction)
        {
            ((dgvToolButton)button).menuLocation = direction;
        }

        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        internal static void SetNoShowColumns(object button, object columns)
        {
            ((dgvToolButton)button).NoShowColumns = (string)columns;
        }

        internal static void SetTabIndex(object control, int index)
        {
            ((Control)control).TabIndex = index;
        }

        internal static void SetEndText(object button, object text)
        {
            ((dgvToolButton)button).TheEndText = (string)text;
        }

        internal static void SetToolButtonHeaderText(object button, object text)
        {
            ((dgvToolButton)button).TheHeaderText = (string)text;
        }

        internal static void SetAllowDrop(object control, bool value)
        {
            ((Control)control).AllowDrop = value;
        }

        /// <summary>
        /// Turning this off also removes the new-row placeholder, which changes what GetRowCount
        /// reports.
        /// </summary>
        internal static void SetAllowAddRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToAddRows = value;
        }

        internal static void SetAllowDeleteRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToDeleteRows = value;
        }

        internal static void SetAllowOrderColumns(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToOrderColumns = value;
        }

        internal static void SetAllowResizeRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToResizeRows = value;
        }

        internal static void SetCellAlignment(object style, DataGridViewContentAlignment alignment)
        {
            ((DataGridViewCellStyle)style).Alignment = alignment;
        }

        internal static Color GetGradientActiveCaptionColor()
        {
            return SystemColors.GradientActiveCaption;
        }

        internal static void SetCellFont(object style, object font)
        {
            ((DataGridViewCellStyle)style).Font = (Font)font;
        }

        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        internal static void SetCellForeColor(object style, Color color)
        {
            ((DataGridViewCellStyle)style).ForeColor = color;
        }

        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        internal static void SetSelectionBackColor(object style, Color color)
        {
            ((DataGridViewCellStyle)style).SelectionBackColor = color;
        }

        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        internal static void SetSelectionForeColor(object style, Color color)
        {
            ((DataGridViewCellStyle)style).SelectionForeColor = color;
        }

        internal static void SetColumnHeadersStyle(object grid, object style)
        {
            ((DataGridView)grid).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)style;
        }

        /// <summary>
        /// The height only takes effect when ColumnHeadersHeightSizeMode is not AutoSize; in
        /// AutoSize mode the grid works out the height itself.
        /// </summary>
        internal static void SetColumnHeadersHeight(object grid, int height)
        {
            ((DataGridView)grid).ColumnHeadersHeight = height;
        }

        internal static void SetColumnHeadersHeightSizeMode(object grid, DataGridViewColumnHeadersHeightSizeMode mode)
        {
            ((DataGridView)grid).ColumnHeadersHeightSizeMode = mode;
        }

        /// <summary>
        /// The array must really be a DataGridViewColumn[] or a derived array such as
        /// DataGridViewTextBoxColumn[], which is allowed by array covariance; an object[] of
        /// columns fails the cast.
        /// </summary>
        internal static void AddColumnRange(object columns, object range)
        {
            ((DataGridViewColumnCollection)columns).AddRange((DataGridViewColumn[])range);
        }

        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        internal static void SetWrapMode(object style, DataGridViewTriState mode)
        {
            ((DataGridViewCellStyle)style).WrapMode = mode;
        }

        internal static void SetGridDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).DefaultCellStyle = (DataGridViewCellStyle)style;
        }

        internal static void SetGridColor(object grid, Color color)
        {
            ((DataGridView)grid).GridColor = color;
        }

        internal static void SetMultiSelect(object grid, bool value)
        {
            ((DataGridView)grid).MultiSelect = value;
        }

        internal static void SetGridReadOnly(object grid, bool value)
        {
            ((DataGridView)grid).ReadOnly = value;
        }

        internal static void SetRowHeadersWidth(object grid, int width)
        {
            ((DataGridView)grid).RowHeadersWidth = width;
        }

        /// <summary>
        /// Returns the row template so that SetRowHeight and SetBandResizable can change the
        /// defaults used for every row created after the change.
        /// </summary>
        internal static object GetRowTemplate(object grid)
        {
            return ((DataGridView)grid).RowTemplate;
        }

        internal static void SetRowHeight(object row, int height)
        {
            ((DataGridViewRow)row).Height = height;
        }

        /// <summary>
        /// Takes DataGridViewBand, so it works on either a row or a column; SetBandReadOnly and
        /// SetBandDefaultCellStyle work the same way.
        /// </summary>
        internal static void SetBandResizable(object band, DataGridViewTriState value)
        {
            ((DataGridViewBand)band).Resizable = value;
        }

        internal static void SetSelectionMode(object grid, DataGridViewSelectionMode mode)
        {
            ((DataGridView)grid).SelectionMode = mode;
        }

        /// <summary>
        /// The handler must be a DataGridViewCellMouseEventHandler instance; a different delegate
        /// type with the same signature still fails the cast.
        /// </summary>
        internal static void AddColumnHeaderMouseClick(object grid, object handler)
        {
            ((DataGridView)grid).ColumnHeaderMouseClick += (DataGridViewCellMouseEventHandler)handler;
        }

        internal static void SetDataPropertyName(object column, object name)
        {
            ((DataGridViewColumn)column).DataPropertyName = (string)name;
        }

        internal static void SetColumnHeaderText(object column, object text)
        {
            ((DataGridViewColumn)column).HeaderText = (string)text;
        }

        internal static void SetColumnName(object column, object name)
        {
            ((DataGridViewColumn)column).Name = (string)name;
        }

        internal static void SetBandReadOnly(object band, bool value)
        {
            ((DataGridViewBand)band).ReadOnly = value;
        }

        /// <summary>
        /// The format string is used only for display, so with "N2" the value 1234.5 shows as
        /// 1,234.50 under an en-US culture while the stored value stays the same.
        /// </summary>
        internal static void SetCellFormat(object style, object format)
        {
            ((DataGridViewCellStyle)style).Format = (string)format;
        }

        internal static void SetBandDefaultCellStyle(object band, object style)
        {
            ((DataGridViewBand)band).DefaultCellStyle = (DataGridViewCellStyle)style;
        }

        /// <summary>
        /// With AutoSize on, the control sizes itself to its content, so a size set earlier through
        /// SetControlSize can be overridden.
        /// </summary>
        internal static void SetAutoSize(object control, bool value)
        {
            ((Control)control).AutoSize = value;
        }

        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }

        /// <summary>
        /// Color.Transparent is only accepted by controls that support transparent back colors,
        /// such as labels; other controls throw ArgumentException.
        /// </summary>
        internal static void SetBackColor(object control, Color color)
        {
            ((Control)control).BackColor = color;
        }

        internal static void SetLabelTextAlign(object label, ContentAlignment alignment)
        {
            ((Label)label).TextAlign = alignment;
        }

        internal static object GetTextBoxBorder(object textBox)
        {
            return ((TextBoxX)textBox).Border;
        }

        /// <summary>
        /// This and the next three setters act on an ElementStyle, such as the one GetTextBoxBorder
        /// returns, and change only that style.
        /// </summary>
        internal static void SetBorderBottom(object style, eStyleBorderType type)
        {
            ((ElementStyle)style).BorderBottom = type;
        }

        internal static void SetBorderBottomColor(object style, Color color)
        {
            ((ElementStyle)style).BorderBottomColor = color;
        }

        internal static void SetBorderBottomWidth(object style, int width)
        {
            ((ElementStyle)style).BorderBottomWidth = width;
        }

        internal static void SetStyleClass(object style, object styleClass)
        {
            ((ElementStyle)style).Class = (string)styleClass;
        }

        internal static void SetLineColor(object textBox, Color color)
        {
            ((TextBoxLine)textBox).LineColor = color;
        }

        /// <summary>
        /// Casts to TextBoxBase, so it works for any text box derived from it, not just one
        /// particular class.
        /// </summary>
        internal static void SetTextBoxReadOnly(object textBox, bool value)
        {
            ((TextBoxBase)textBox).ReadOnly = value;
        }

        /// <summary>
        /// Sets the _CurrentDate field on the DateInterval directly and does nothing else.
        /// </summary>
        internal static void SetCurrentDate(object interval, DateTime date)
        {
            ((DateInterval)interval)._CurrentDate = date;
        }

        internal static void SetIsHorizontal(object interval, bool value)
        {
            ((DateInterval)interval)._IsHorizontal = value;
        }

        internal static void SetControlFont(object control, object font)
        {
            ((Control)control).Font = (Font)font;
        }

        /// <summary>
        /// A Size of 0 by 0 means no upper limit, so passing Size.Empty removes the maximum.
        /// </summary>
        internal static void SetMaximumSize(object control, Size size)
        {
            ((Control)control).MaximumSize = size;
        }

        internal static void SetMinimumSize(object control, Size size)
        {
            ((Control)control).MinimumSize = size;
        }

        /// <summary>
        /// The handler has to be an EventHandler instance; it is added to the existing Click
        /// handlers and does not replace them.
        /// </summary>
        internal static void AddClickHandler(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }
    }
}
