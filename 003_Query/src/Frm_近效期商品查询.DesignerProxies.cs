/*
 * Lets form setup code configure controls through object-typed parameters. Each static method
 * casts its first argument to one concrete WinForms, DevComponents or project control type, then
 * reads or writes a single property, event or collection on it. None of them keeps state. Several
 * getters return a sub-object as object: the row template, text box border, background styles,
 * button settings and the tab collection. A matching setter here casts that object back, so a
 * caller can chain a getter and a setter. Every method is marked NoInlining; a wrong argument type
 * throws InvalidCastException at the cast, and a null target throws NullReferenceException when
 * its member is accessed.
 */
using System;
using System.Data.SqlClient;
using System.Drawing.Text;
using System.Windows.Forms;

using Common;
using Frame;
using Finance;
using Parameters;
using DevComponents.DotNetBar;

namespace Query
{
    public partial class Frm_近效期商品查询 : FrmBaseFrame
    {
        /// <summary>
        /// Casts e to Frame.MyControls.dgvToolButton and assigns the string. A null i passes the
        /// (string) cast and is stored as null, while any non-string object throws
        /// InvalidCastException before the assignment happens.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTheEndText(object e, object i)
        {
            ((global::Frame.MyControls.dgvToolButton)e).TheEndText = (string)i;
        }

        /// <summary>
        /// Follows the same cast rules as SetTheEndText on the same dgvToolButton type, so one
        /// button instance can be passed to both.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTheHeaderText(object e, object i)
        {
            ((global::Frame.MyControls.dgvToolButton)e).TheHeaderText = (string)i;
        }

        /// <summary>
        /// When true, the grid shows an editable placeholder row at the bottom that is counted in
        /// Rows. Passing false removes that row from the grid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToAddRows(object e, bool i)
        {
            ((global::System.Windows.Forms.DataGridView)e).AllowUserToAddRows = i;
        }

        /// <summary>
        /// True lets the user drag column headers into a new order. This changes only each column's
        /// DisplayIndex, so lookups by column Name or by collection index still find the same
        /// column.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToOrderColumns(object e, bool i)
        {
            ((global::System.Windows.Forms.DataGridView)e).AllowUserToOrderColumns = i;
        }

        /// <summary>
        /// Writes to the DataGridViewCellStyle passed in, not to a grid. A grid or band uses the
        /// color only where this style object is assigned through one of the style setters in this
        /// class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleBackColor(object e, global::System.Drawing.Color i)
        {
            ((global::System.Windows.Forms.DataGridViewCellStyle)e).BackColor = i;
        }

        /// <summary>
        /// The grid applies this style to odd-indexed rows (1, 3, 5, …), layered over
        /// DefaultCellStyle. Only properties set on this style override, so a style with just
        /// BackColor set still inherits font and alignment.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAlternatingRowsDefaultCellStyle(object e, object i)
        {
            ((global::System.Windows.Forms.DataGridView)e).AlternatingRowsDefaultCellStyle = (global::System.Windows.Forms.DataGridViewCellStyle)i;
        }

        /// <summary>
        /// Takes DataGridViewContentAlignment, the grid's own enum, which is a different type from
        /// the System.Drawing.ContentAlignment that SetLabelTextAlign takes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleAlignment(object e, global::System.Windows.Forms.DataGridViewContentAlignment i)
        {
            ((global::System.Windows.Forms.DataGridViewCellStyle)e).Alignment = i;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Color GetControlColor()
        {
            // SystemColors reflects the current Windows color settings, so the returned Color can
            // differ between machines or themes.
            return global::System.Drawing.SystemColors.Control;
        }

        /// <summary>
        /// Casts i to System.Drawing.Font. A null font passes the cast and leaves the style without
        /// its own font, so the cell falls back to the font of the style it inherits from.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFont(object e, object i)
        {
            ((global::System.Windows.Forms.DataGridViewCellStyle)e).Font = (global::System.Drawing.Font)i;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Color GetWindowTextColor()
        {
            // Returns a plain Color value that fits the Color parameter of SetCellStyleForeColor
            // or SetGridColor.
            return global::System.Drawing.SystemColors.WindowText;
        }

        /// <summary>
        /// Sets the text color the style gives to cells that are not selected. Selected cells use
        /// the selection colors set below instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleForeColor(object e, global::System.Drawing.Color i)
        {
            ((global::System.Windows.Forms.DataGridViewCellStyle)e).ForeColor = i;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Color GetHighlightColor()
        {
            // The system highlight color, fitting the SetCellStyleSelectionBackColor parameter.
            return global::System.Drawing.SystemColors.Highlight;
        }

        /// <summary>
        /// Background used for selected cells. With FullRowSelect set through SetSelectionMode, it
        /// covers the whole selected row.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionBackColor(object e, global::System.Drawing.Color i)
        {
            ((global::System.Windows.Forms.DataGridViewCellStyle)e).SelectionBackColor = i;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Color GetHighlightTextColor()
        {
            // The text color meant to contrast with the system highlight color, fitting
            // SetCellStyleSelectionForeColor.
            return global::System.Drawing.SystemColors.HighlightText;
        }

        /// <summary>
        /// Text color for selected cells, paired with the selection background above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionForeColor(object e, global::System.Drawing.Color i)
        {
            ((global::System.Windows.Forms.DataGridViewCellStyle)e).SelectionForeColor = i;
        }

        /// <summary>
        /// True wraps long cell text onto extra lines, and False keeps it on one line. NotSet
        /// defers to the parent style; for example, a column style left at NotSet follows the
        /// grid's DefaultCellStyle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleWrapMode(object e, global::System.Windows.Forms.DataGridViewTriState i)
        {
            ((global::System.Windows.Forms.DataGridViewCellStyle)e).WrapMode = i;
        }

        /// <summary>
        /// On systems with visual styles enabled, header colors from this style are ignored unless
        /// the grid's EnableHeadersVisualStyles is false. This class has no method that sets that
        /// property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersDefaultCellStyle(object e, object i)
        {
            ((global::System.Windows.Forms.DataGridView)e).ColumnHeadersDefaultCellStyle = (global::System.Windows.Forms.DataGridViewCellStyle)i;
        }

        /// <summary>
        /// AutoSize makes the grid compute the header height from header text and font.
        /// DisableResizing and EnableResizing keep the ColumnHeadersHeight already set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object e, global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode i)
        {
            ((global::System.Windows.Forms.DataGridView)e).ColumnHeadersHeightSizeMode = i;
        }

        /// <summary>
        /// Casts i to a DataGridViewColumn array and appends its columns in array order. That order
        /// becomes their initial display order, before any reordering the user does.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddColumnRange(object e, object i)
        {
            ((global::System.Windows.Forms.DataGridViewColumnCollection)e).AddRange((global::System.Windows.Forms.DataGridViewColumn[])i);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Color GetWindowColor()
        {
            // The system window background color, usable for cell back colors.
            return global::System.Drawing.SystemColors.Window;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Color GetControlTextColor()
        {
            // The system control text color.
            return global::System.Drawing.SystemColors.ControlText;
        }

        /// <summary>
        /// The grid-wide base style. Column, row and alternating-row styles only override the
        /// properties they set themselves.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object e, object i)
        {
            ((global::System.Windows.Forms.DataGridView)e).DefaultCellStyle = (global::System.Windows.Forms.DataGridViewCellStyle)i;
        }

        /// <summary>
        /// Color of the lines drawn between cells.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object e, global::System.Drawing.Color i)
        {
            ((global::System.Windows.Forms.DataGridView)e).GridColor = i;
        }

        /// <summary>
        /// The cast targets DevComponents DataGridViewX, so a plain DataGridView passed here throws
        /// InvalidCastException even though the other grid setters accept it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetHighlightSelectedColumnHeaders(object e, bool i)
        {
            ((global::DevComponents.DotNetBar.Controls.DataGridViewX)e).HighlightSelectedColumnHeaders = i;
        }

        /// <summary>
        /// Makes the whole grid read-only. SetBandReadOnly below does the same for a single row or
        /// column.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(object e, bool i)
        {
            ((global::System.Windows.Forms.DataGridView)e).ReadOnly = i;
        }

        /// <summary>
        /// Width in pixels of the row header column at the left edge of the grid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(object e, int i)
        {
            ((global::System.Windows.Forms.DataGridView)e).RowHeadersWidth = i;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRowTemplate(object e)
        {
            // Returns the grid's RowTemplate as object; SetRowHeight casts it back to
            // DataGridViewRow.
            return ((global::System.Windows.Forms.DataGridView)e).RowTemplate;
        }

        /// <summary>
        /// Applied to a grid's RowTemplate, the height affects rows created afterwards; rows
        /// already in the grid keep their own height.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object e, int i)
        {
            ((global::System.Windows.Forms.DataGridViewRow)e).Height = i;
        }

        /// <summary>
        /// Chooses whether clicks select cells, full rows or full columns. ColumnHeaderSelect or
        /// FullColumnSelect throw if any column still has automatic SortMode.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectionMode(object e, global::System.Windows.Forms.DataGridViewSelectionMode i)
        {
            ((global::System.Windows.Forms.DataGridView)e).SelectionMode = i;
        }

        /// <summary>
        /// When false, no cell shows a tooltip. This includes text cut off in a narrow column.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetShowCellToolTips(object e, bool i)
        {
            ((global::System.Windows.Forms.DataGridView)e).ShowCellToolTips = i;
        }

        /// <summary>
        /// When the grid is bound, the column shows the data source field whose name matches this
        /// string. An empty string leaves the column unbound.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDataPropertyName(object e, object i)
        {
            ((global::System.Windows.Forms.DataGridViewColumn)e).DataPropertyName = (string)i;
        }

        /// <summary>
        /// Sets the .NET format string used to display cell values. For example, "N2" shows 1234.5
        /// as "1,234.50" under an en-US culture; the stored value is unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFormat(object e, object i)
        {
            ((global::System.Windows.Forms.DataGridViewCellStyle)e).Format = (string)i;
        }

        /// <summary>
        /// DataGridViewBand is the base of both DataGridViewColumn and DataGridViewRow, so this
        /// accepts either one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object e, object i)
        {
            ((global::System.Windows.Forms.DataGridViewBand)e).DefaultCellStyle = (global::System.Windows.Forms.DataGridViewCellStyle)i;
        }

        /// <summary>
        /// The caption shown in the column header; it does not change the key the column is looked
        /// up by.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnHeaderText(object e, object i)
        {
            ((global::System.Windows.Forms.DataGridViewColumn)e).HeaderText = (string)i;
        }

        /// <summary>
        /// The key used by Columns["name"] lookups. It is separate from the HeaderText the user
        /// sees.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object e, object i)
        {
            ((global::System.Windows.Forms.DataGridViewColumn)e).Name = (string)i;
        }

        /// <summary>
        /// Locks one column or row against editing. It also accepts either band type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object e, bool i)
        {
            ((global::System.Windows.Forms.DataGridViewBand)e).ReadOnly = i;
        }

        /// <summary>
        /// Text shown when the mouse rests on this column's header.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnToolTipText(object e, object i)
        {
            ((global::System.Windows.Forms.DataGridViewColumn)e).ToolTipText = (string)i;
        }

        /// <summary>
        /// Hiding a band keeps it in its collection with its data, so it can be shown again without
        /// being re-added.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandVisible(object e, bool i)
        {
            ((global::System.Windows.Forms.DataGridViewBand)e).Visible = i;
        }

        /// <summary>
        /// Column width in pixels.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object e, int i)
        {
            ((global::System.Windows.Forms.DataGridViewColumn)e).Width = i;
        }

        /// <summary>
        /// Works on any Control. On a Label, true sizes the control to its text, so TextAlign then
        /// has little visible effect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object e, bool i)
        {
            ((global::System.Windows.Forms.Control)e).AutoSize = i;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Color GetTransparentColor()
        {
            // Color.Transparent is valid as a BackColor only for controls that support transparent
            // backgrounds, such as Label. Other controls throw ArgumentException in
            // SetControlBackColor.
            return global::System.Drawing.Color.Transparent;
        }

        /// <summary>
        /// Accepts any Control, so the transparency rule from GetTransparentColor applies to
        /// whatever control is passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlBackColor(object e, global::System.Drawing.Color i)
        {
            ((global::System.Windows.Forms.Control)e).BackColor = i;
        }

        /// <summary>
        /// Takes System.Drawing.ContentAlignment, not the grid's alignment enum used by
        /// SetCellStyleAlignment.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(object e, global::System.Drawing.ContentAlignment i)
        {
            ((global::System.Windows.Forms.Label)e).TextAlign = i;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTextBoxBorder(object e)
        {
            // Returns a DevComponents TextBoxX border style object as object. The Border setters
            // and SetStyleClass below cast it to ElementStyle.
            return ((global::DevComponents.DotNetBar.Controls.TextBoxX)e).Border;
        }

        /// <summary>
        /// Sets the line style of the bottom edge on an ElementStyle obtained from one of the style
        /// getters in this class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderBottom(object e, global::DevComponents.DotNetBar.eStyleBorderType i)
        {
            ((global::DevComponents.DotNetBar.ElementStyle)e).BorderBottom = i;
        }

        /// <summary>
        /// Color of that bottom border line.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomColor(object e, global::System.Drawing.Color i)
        {
            ((global::DevComponents.DotNetBar.ElementStyle)e).BorderBottomColor = i;
        }

        /// <summary>
        /// Thickness in pixels of the bottom border.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomWidth(object e, int i)
        {
            ((global::DevComponents.DotNetBar.ElementStyle)e).BorderBottomWidth = i;
        }

        /// <summary>
        /// Casts i to string and assigns it as the ElementStyle's class name; a null i is assigned
        /// as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStyleClass(object e, object i)
        {
            ((global::DevComponents.DotNetBar.ElementStyle)e).Class = (string)i;
        }

        /// <summary>
        /// Targets the Frame.TextBoxLine type only, so other text boxes throw at the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTextBoxLineColor(object e, global::System.Drawing.Color i)
        {
            ((global::Frame.TextBoxLine)e).LineColor = i;
        }

        /// <summary>
        /// Casts to TextBoxBase, so it accepts TextBox, RichTextBox and their subclasses. The user
        /// cannot edit the text, but code can still set it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTextBoxReadOnly(object e, bool i)
        {
            ((global::System.Windows.Forms.TextBoxBase)e).ReadOnly = i;
        }

        /// <summary>
        /// Casts to RadioButton rather than Control, so it throws for any other control even though
        /// TabStop exists on Control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRadioButtonTabStop(object e, bool i)
        {
            ((global::System.Windows.Forms.RadioButton)e).TabStop = i;
        }

        /// <summary>
        /// When true, the button draws its visual-style background instead of its BackColor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetUseVisualStyleBackColor(object e, bool i)
        {
            ((global::System.Windows.Forms.ButtonBase)e).UseVisualStyleBackColor = i;
        }

        /// <summary>
        /// Assigns the _CurrentDate field of a Common.DateInterval; DateTime is a value type, so
        /// the instance gets its own copy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCurrentDate(object e, global::System.DateTime i)
        {
            ((global::Common.DateInterval)e)._CurrentDate = i;
        }

        /// <summary>
        /// Sets the _IsHorizontal field of the same DateInterval type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetIsHorizontal(object e, bool i)
        {
            ((global::Common.DateInterval)e)._IsHorizontal = i;
        }

        /// <summary>
        /// Child controls without their own font inherit this font, so setting it on a container
        /// also changes those children.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlFont(object e, object i)
        {
            ((global::System.Windows.Forms.Control)e).Font = (global::System.Drawing.Font)i;
        }

        /// <summary>
        /// A zero width or height means no limit on that axis, so Size.Empty removes the maximum.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMaximumSize(object e, global::System.Drawing.Size i)
        {
            ((global::System.Windows.Forms.Control)e).MaximumSize = i;
        }

        /// <summary>
        /// A zero dimension means no minimum on that axis.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMinimumSize(object e, global::System.Drawing.Size i)
        {
            ((global::System.Windows.Forms.Control)e).MinimumSize = i;
        }

        /// <summary>
        /// If a CheckedChanged handler is already attached through AddCheckedChanged, it runs here
        /// when the value actually changes. Attaching it afterwards means this initial assignment
        /// does not reach it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRadioButtonChecked(object e, bool i)
        {
            ((global::System.Windows.Forms.RadioButton)e).Checked = i;
        }

        /// <summary>
        /// Uses +=, so each call adds another subscription: passing the same handler twice makes it
        /// run twice per change.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCheckedChanged(object e, object i)
        {
            ((global::System.Windows.Forms.RadioButton)e).CheckedChanged += (global::System.EventHandler)i;
        }

        /// <summary>
        /// Casts to DevComponents NumericInputBase, a shared base type, whereas the value and range
        /// setters below require IntegerInput.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowEmptyState(object e, bool i)
        {
            ((global::DevComponents.Editors.NumericInputBase)e).AllowEmptyState = i;
        }

        /// <summary>
        /// Also cast to NumericInputBase and sets AutoOverwrite on that input.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoOverwrite(object e, bool i)
        {
            ((global::DevComponents.Editors.NumericInputBase)e).AutoOverwrite = i;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetInputBackgroundStyle(object e)
        {
            // Returns the input's background ElementStyle as object, ready for the ElementStyle
            // setters above.
            return ((global::DevComponents.Editors.VisualControlBase)e).BackgroundStyle;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetButtonFreeText(object e)
        {
            // Returns the input's free-text button settings as object; SetShortcut casts that
            // object to InputButtonSettings.
            return ((global::DevComponents.Editors.NumericInputBase)e).ButtonFreeText;
        }

        /// <summary>
        /// Assigns a DevComponents shortcut key to the button settings object from
        /// GetButtonFreeText.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetShortcut(object e, DevComponents.DotNetBar.eShortcut i)
        {
            ((global::DevComponents.Editors.InputButtonSettings)e).Shortcut = i;
        }

        /// <summary>
        /// Casts to VisualControlBase. TextBoxX controls use SetTextBoxFocusHighlightEnabled
        /// instead, which casts to TextBoxX.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetInputFocusHighlightEnabled(object e, bool i)
        {
            ((global::DevComponents.Editors.VisualControlBase)e).FocusHighlightEnabled = i;
        }

        /// <summary>
        /// Upper bound of an IntegerInput; the cast rejects other numeric input types.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMaxValue(object e, int i)
        {
            ((global::DevComponents.Editors.IntegerInput)e).MaxValue = i;
        }

        /// <summary>
        /// Lower bound of the same IntegerInput.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMinValue(object e, int i)
        {
            ((global::DevComponents.Editors.IntegerInput)e).MinValue = i;
        }

        /// <summary>
        /// Shows or hides the up/down spin buttons. Like SetAllowEmptyState, it accepts any
        /// NumericInputBase.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetShowUpDown(object e, bool i)
        {
            ((global::DevComponents.Editors.NumericInputBase)e).ShowUpDown = i;
        }

        /// <summary>
        /// Assigns the integer value of an IntegerInput.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetIntegerValue(object e, int i)
        {
            ((global::DevComponents.Editors.IntegerInput)e).Value = i;
        }

        /// <summary>
        /// Assigns the grid as Common.MagicQuery's dgv_Using; i must be a DataGridView or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetQueryGrid(object e, object i)
        {
            ((global::Common.MagicQuery)e).dgv_Using = (global::System.Windows.Forms.DataGridView)i;
        }

        /// <summary>
        /// Sets MagicQuery's is横向 flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetQueryHorizontal(object e, bool i)
        {
            ((global::Common.MagicQuery)e).is横向 = i;
        }

        /// <summary>
        /// Casts i to string and stores it in MagicQuery.NoShowColumns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNoShowColumns(object e, object i)
        {
            ((global::Common.MagicQuery)e).NoShowColumns = (string)i;
        }

        /// <summary>
        /// Subscribes a MagicQuery.NewCondQueryHanlder delegate to MagicQuery查询事件. As with the
        /// other adders, repeated calls add repeated subscriptions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddQueryEvent(object e, object i)
        {
            ((global::Common.MagicQuery)e).MagicQuery查询事件 += (global::Common.MagicQuery.NewCondQueryHanlder)i;
        }

        /// <summary>
        /// The GroupBox cast makes this throw for any other container type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGroupBoxTabStop(object e, bool i)
        {
            ((global::System.Windows.Forms.GroupBox)e).TabStop = i;
        }

        /// <summary>
        /// Whether the user may drag tabs into a new order on a DevComponents TabControl.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCanReorderTabs(object e, bool i)
        {
            ((global::DevComponents.DotNetBar.TabControl)e).CanReorderTabs = i;
        }

        /// <summary>
        /// With DockStyle.Fill, the control takes the space left by sibling docked controls, and
        /// that layout depends on the siblings' z-order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDock(object e, global::System.Windows.Forms.DockStyle i)
        {
            ((global::System.Windows.Forms.Control)e).Dock = i;
        }

        /// <summary>
        /// Font used only for the currently selected tab's caption.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabFont(object e, object i)
        {
            ((global::DevComponents.DotNetBar.TabControl)e).SelectedTabFont = (global::System.Drawing.Font)i;
        }

        /// <summary>
        /// Index into the TabControl's Tabs collection that becomes the selected tab.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabIndex(object e, int i)
        {
            ((global::DevComponents.DotNetBar.TabControl)e).SelectedTabIndex = i;
        }

        /// <summary>
        /// Visual style of the tab strip.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabStyle(object e, global::DevComponents.DotNetBar.eTabStripStyle i)
        {
            ((global::DevComponents.DotNetBar.TabControl)e).Style = i;
        }

        /// <summary>
        /// Layout mode of the tab strip.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabLayoutType(object e, global::DevComponents.DotNetBar.eTabLayoutType i)
        {
            ((global::DevComponents.DotNetBar.TabControl)e).TabLayoutType = i;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTabs(object e)
        {
            // Returns the TabControl's TabsCollection as object, for use with AddTab.
            return ((global::DevComponents.DotNetBar.TabControl)e).Tabs;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int AddTab(object e, object i)
        {
            // Casts i to TabItem, appends it, and returns the index that Add reports;
            // SetSelectedTabIndex takes an index.
            return ((global::DevComponents.DotNetBar.TabsCollection)e).Add((global::DevComponents.DotNetBar.TabItem)i);
        }

        /// <summary>
        /// Subscribes a DevComponents SelectedTabChangedEventHandler. Duplicate subscriptions run
        /// once each.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddSelectedTabChanged(object e, object i)
        {
            ((global::DevComponents.DotNetBar.TabControl)e).SelectedTabChanged += (global::DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler)i;
        }

        /// <summary>
        /// Inner spacing between a control's edge and its contents or docked children.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPadding(object e, global::System.Windows.Forms.Padding i)
        {
            ((global::System.Windows.Forms.Control)e).Padding = i;
        }

        /// <summary>
        /// Border type of a DevComponents ItemStyle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorder(object e, global::DevComponents.DotNetBar.eBorderType i)
        {
            ((global::DevComponents.DotNetBar.ItemStyle)e).Border = i;
        }

        /// <summary>
        /// Which sides of that ItemStyle draw a border.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorderSide(object e, global::DevComponents.DotNetBar.eBorderSide i)
        {
            ((global::DevComponents.DotNetBar.ItemStyle)e).BorderSide = i;
        }

        /// <summary>
        /// Links a TabControlPanel to the TabItem whose content it shows.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPanelTabItem(object e, object i)
        {
            ((global::DevComponents.DotNetBar.TabControlPanel)e).TabItem = (global::DevComponents.DotNetBar.TabItem)i;
        }

        /// <summary>
        /// Sets CanvasColor on a DevComponents PanelEx.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCanvasColor(object e, global::System.Drawing.Color i)
        {
            ((global::DevComponents.DotNetBar.PanelEx)e).CanvasColor = i;
        }

        /// <summary>
        /// Color scheme style of the PanelEx.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColorSchemeStyle(object e, global::DevComponents.DotNetBar.eDotNetBarStyle i)
        {
            ((global::DevComponents.DotNetBar.PanelEx)e).ColorSchemeStyle = i;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetItemControlBackgroundStyle(object e)
        {
            // Returns the BaseItemControl's background ElementStyle as object, for the
            // ElementStyle setters above.
            return ((global::DevComponents.DotNetBar.BaseItemControl)e).BackgroundStyle;
        }

        /// <summary>
        /// Targets Frame.MyControls.LableLine; SetTextBoxLineColor is the equivalent for
        /// TextBoxLine.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLabelLineColor(object e, global::System.Drawing.Color i)
        {
            ((global::Frame.MyControls.LableLine)e).LineColor = i;
        }

        /// <summary>
        /// Splitter cast only; other controls throw.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSplitterTabStop(object e, bool i)
        {
            ((global::System.Windows.Forms.Splitter)e).TabStop = i;
        }

        /// <summary>
        /// False keeps the selected node highlighted after the TreeView loses focus.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetHideSelection(object e, bool i)
        {
            ((global::System.Windows.Forms.TreeView)e).HideSelection = i;
        }

        /// <summary>
        /// Height in pixels of each TreeView node row; values below 1 throw.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetItemHeight(object e, int i)
        {
            ((global::System.Windows.Forms.TreeView)e).ItemHeight = i;
        }

        /// <summary>
        /// Subscribes a TreeViewEventHandler that runs after the selected node changes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddAfterSelect(object e, object i)
        {
            ((global::System.Windows.Forms.TreeView)e).AfterSelect += (global::System.Windows.Forms.TreeViewEventHandler)i;
        }

        /// <summary>
        /// Sets the allowDown field on a Frame.TextNumBox.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowDown(object e, bool i)
        {
            ((global::Frame.TextNumBox)e).allowDown = i;
        }

        /// <summary>
        /// Sets allowEnter on the same TextNumBox type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowEnter(object e, bool i)
        {
            ((global::Frame.TextNumBox)e).allowEnter = i;
        }

        /// <summary>
        /// Sets AllowNegative on a TextNumBox.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowNegative(object e, bool i)
        {
            ((global::Frame.TextNumBox)e).AllowNegative = i;
        }

        /// <summary>
        /// Sets allowUp on a TextNumBox.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowUp(object e, bool i)
        {
            ((global::Frame.TextNumBox)e).allowUp = i;
        }

        /// <summary>
        /// Sets DecimalPlaces on a TextNumBox.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDecimalPlaces(object e, int i)
        {
            ((global::Frame.TextNumBox)e).DecimalPlaces = i;
        }

        /// <summary>
        /// Casts to TextBoxX. VisualControlBase inputs use SetInputFocusHighlightEnabled instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTextBoxFocusHighlightEnabled(object e, bool i)
        {
            ((global::DevComponents.DotNetBar.Controls.TextBoxX)e).FocusHighlightEnabled = i;
        }

        /// <summary>
        /// Sets the input method editor mode on any Control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetImeMode(object e, global::System.Windows.Forms.ImeMode i)
        {
            ((global::System.Windows.Forms.Control)e).ImeMode = i;
        }

        /// <summary>
        /// Takes the enum_字符输入控制 type nested in TextNumBox and assigns it to Input_字符输入控制.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCharInputControl(object e, global::Frame.TextNumBox.enum_字符输入控制 i)
        {
            ((global::Frame.TextNumBox)e).Input_字符输入控制 = i;
        }
    }
}
