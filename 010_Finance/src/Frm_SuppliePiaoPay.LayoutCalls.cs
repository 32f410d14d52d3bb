/*
 * Static one-line helpers for the supplier payment form. Each takes its target as object, casts it
 * to a concrete WinForms, DotNetBar or project type, and then sets a property, attaches a handler,
 * reads a value, or forwards to a business, print or message routine. They hold no state of their
 * own. Data moves only through arguments and return values, which are often typed object so one
 * helper's result can feed the next, as in grid, rows, row, cells, cell, value. Every method is
 * marked NoInlining so each stays a distinct call. A wrong argument type shows up only at run
 * time, as an InvalidCastException inside the helper.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Common;
namespace Finance
{
    public partial class Frm_SuppliePiaoPay : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// Returns the theme-dependent window background colour, so anything painted with it
        /// follows the user's system colours rather than a fixed value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        /// <summary>
        /// Replaces the grid-wide default style; columns, rows and cells that set their own style
        /// still override what it provides. A second argument that is not a DataGridViewCellStyle
        /// throws InvalidCastException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object e, object i)
        {
            ((DataGridView)e).DefaultCellStyle = (DataGridViewCellStyle)i;
        }

        /// <summary>
        /// The colour arrives as a Color rather than an object, so only the grid argument needs a
        /// cast here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object e, Color i)
        {
            ((DataGridView)e).GridColor = i;
        }

        /// <summary>
        /// With false, a click or arrow key replaces the selection instead of extending it, so
        /// under full-row selection at most one row is selected at a time.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridMultiSelect(object e, bool i)
        {
            ((DataGridView)e).MultiSelect = i;
        }

        /// <summary>
        /// The grid-level flag wins over column settings: while it is true, cells stay uneditable
        /// even where SetBandReadOnly passed false for a column.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(object e, bool i)
        {
            ((DataGridView)e).ReadOnly = i;
        }

        /// <summary>
        /// The grid accepts widths from 4 up to 32768; a value outside that range throws
        /// ArgumentOutOfRangeException from the setter.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridRowHeadersWidth(object e, int i)
        {
            ((DataGridView)e).RowHeadersWidth = i;
        }

        /// <summary>
        /// The mode decides whether a click selects a single cell, a full row or a column; with
        /// FullRowSelect, SelectedRows lists whole rows.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridSelectionMode(object e, DataGridViewSelectionMode i)
        {
            ((DataGridView)e).SelectionMode = i;
        }

        /// <summary>
        /// When true, Tab and Shift+Tab move focus to the next control instead of stepping between
        /// cells.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridStandardTab(object e, bool i)
        {
            ((DataGridView)e).StandardTab = i;
        }

        /// <summary>
        /// Each call adds one more subscription, so passing the same handler twice makes it run
        /// twice per double-click; a null handler adds nothing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddGridCellDoubleClick(object e, object i)
        {
            ((DataGridView)e).CellDoubleClick += (DataGridViewCellEventHandler)i;
        }

        /// <summary>
        /// The name must match a property or column of the bound data for values to appear; with
        /// AutoGenerateColumns off, this is how a designed column gets its data.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnDataPropertyName(object e, object i)
        {
            ((DataGridViewColumn)e).DataPropertyName = (string)i;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnHeaderText(object e, object i)
        {
            ((DataGridViewColumn)e).HeaderText = (string)i;
        }

        /// <summary>
        /// Name, not HeaderText, is the key GetCellByName uses to find cells, so renaming a column
        /// breaks every lookup that still passes the old string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object e, object i)
        {
            ((DataGridViewColumn)e).Name = (string)i;
        }

        /// <summary>
        /// This column-level flag only has effect while the grid itself is not read-only.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object e, bool i)
        {
            ((DataGridViewBand)e).ReadOnly = i;
        }

        /// <summary>
        /// A hidden column still holds its cell values, so GetCellByName and GetCellValue can read
        /// it even though the user never sees it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandVisible(object e, bool i)
        {
            ((DataGridViewBand)e).Visible = i;
        }

        /// <summary>
        /// The setter rejects a width below the column's MinimumWidth (5 by default) with
        /// ArgumentOutOfRangeException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object e, int i)
        {
            ((DataGridViewColumn)e).Width = i;
        }

        /// <summary>
        /// The object keeps its runtime type, so it should match the type of the bound data; a
        /// boxed int and a string of the same digits are different values.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCheckBoxColumnFalseValue(object e, object i)
        {
            ((DataGridViewCheckBoxColumn)e).FalseValue = i;
        }

        /// <summary>
        /// NotSet defers to the grid's own resize setting, while True or False fixes it for this
        /// band alone.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandResizable(object e, DataGridViewTriState i)
        {
            ((DataGridViewBand)e).Resizable = i;
        }

        /// <summary>
        /// NotSortable turns off header-click sorting for the column, Automatic lets the grid sort
        /// it, and Programmatic leaves sorting to code.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnSortMode(object e, DataGridViewColumnSortMode i)
        {
            ((DataGridViewColumn)e).SortMode = i;
        }

        /// <summary>
        /// Same rule as the false value: its runtime type must agree with the bound data for the
        /// check box to show as checked.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCheckBoxColumnTrueValue(object e, object i)
        {
            ((DataGridViewCheckBoxColumn)e).TrueValue = i;
        }

        /// <summary>
        /// Used when a cell value is formatted for display; with "N2", a decimal 1234.5 shows as
        /// 1,234.50 under a culture with comma grouping. A string value is not IFormattable, so the
        /// format leaves it unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFormat(object e, object i)
        {
            ((DataGridViewCellStyle)e).Format = (string)i;
        }

        /// <summary>
        /// Style for a single row or column, layered over the grid's default style, so only the
        /// properties it sets take effect.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object e, object i)
        {
            ((DataGridViewBand)e).DefaultCellStyle = (DataGridViewCellStyle)i;
        }

        /// <summary>
        /// A fixed colour, unaffected by the system theme, unlike GetWindowColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color GetBlueColor()
        {
            return Color.Blue;
        }

        /// <summary>
        /// Links the project tool button to the grid it acts on; the SetToolButton helpers that
        /// follow configure the same button and all cast their first argument to dgvToolButton.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonGrid(object e, object i)
        {
            ((Frame.MyControls.dgvToolButton)e).dgv_Using = (DataGridView)i;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonExcelCaption(object e, object i)
        {
            ((Frame.MyControls.dgvToolButton)e).ExcelCaption = (string)i;
        }

        /// <summary>
        /// Flags and texts are written straight to the button's members with no check, so empty or
        /// null strings pass through exactly as given.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonToExcelAndPrint(object e, bool i)
        {
            ((Frame.MyControls.dgvToolButton)e).isToExcelAndPrint = i;
        }

        /// <summary>
        /// Sets the direction in which the button's drop-down opens relative to the button.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonMenuLocation(object e, ToolStripDropDownDirection i)
        {
            ((Frame.MyControls.dgvToolButton)e).menuLocation = i;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonNoShowColumns(object e, object i)
        {
            ((Frame.MyControls.dgvToolButton)e).NoShowColumns = (string)i;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonEndText(object e, object i)
        {
            ((Frame.MyControls.dgvToolButton)e).TheEndText = (string)i;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonHeaderText(object e, object i)
        {
            ((Frame.MyControls.dgvToolButton)e).TheHeaderText = (string)i;
        }

        /// <summary>
        /// Takes ContentAlignment for a standard Label; the DotNetBar LabelX helper uses
        /// StringAlignment instead, and the two enum types are not interchangeable.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(object e, ContentAlignment i)
        {
            ((Label)e).TextAlign = i;
        }

        /// <summary>
        /// These three helpers write the bottom-border type, colour and width of one DotNetBar
        /// ElementStyle, such as the object GetBackgroundStyle returns.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStyleBorderBottom(object e, DevComponents.DotNetBar.eStyleBorderType i)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).BorderBottom = i;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStyleBorderBottomColor(object e, Color i)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).BorderBottomColor = i;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStyleBorderBottomWidth(object e, int i)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).BorderBottomWidth = i;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTextBoxLineColor(object e, Color i)
        {
            ((Frame.TextBoxLine)e).LineColor = i;
        }

        /// <summary>
        /// The cast is to TextBoxBase, so any text box class deriving from it is accepted; a
        /// read-only box still lets the user select and copy text.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTextBoxReadOnly(object e, bool i)
        {
            ((TextBoxBase)e).ReadOnly = i;
        }

        /// <summary>
        /// The date setters write the range members directly with no check, so a begin date later
        /// than the end date is stored as given; GetIntervalBeginDate and GetIntervalEndDate read
        /// the same members back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetIntervalBeginDate(object e, DateTime i)
        {
            ((DateInterval)e)._BeginDate = i;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetIntervalCurrentDate(object e, DateTime i)
        {
            ((DateInterval)e)._CurrentDate = i;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetIntervalEndDate(object e, DateTime i)
        {
            ((DateInterval)e)._EndDate = i;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetIntervalHorizontal(object e, bool i)
        {
            ((DateInterval)e)._IsHorizontal = i;
        }

        /// <summary>
        /// Disabling a container also disables its child controls, whatever their own Enabled
        /// value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlEnabled(object e, bool i)
        {
            ((Control)e).Enabled = i;
        }

        /// <summary>
        /// A child control without its own font inherits its parent's, so setting a font on a
        /// container also changes those children.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlFont(object e, object i)
        {
            ((Control)e).Font = (Font)i;
        }

        /// <summary>
        /// Size.Empty (0, 0) means no limit, so passing it removes a previously set maximum.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlMaximumSize(object e, Size i)
        {
            ((Control)e).MaximumSize = i;
        }

        /// <summary>
        /// As with the maximum, passing (0, 0) removes the limit.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlMinimumSize(object e, Size i)
        {
            ((Control)e).MinimumSize = i;
        }

        /// <summary>
        /// Ties a DotNetBar tab to the panel it shows when selected; the next two helpers set the
        /// Name that code uses and the Text the user sees.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabAttachedControl(object e, object i)
        {
            ((DevComponents.DotNetBar.TabItem)e).AttachedControl = (Control)i;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabName(object e, object i)
        {
            ((DevComponents.DotNetBar.TabItem)e).Name = (string)i;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabText(object e, object i)
        {
            ((DevComponents.DotNetBar.TabItem)e).Text = (string)i;
        }

        /// <summary>
        /// Returns the item control's style typed as object, so it can be handed to the
        /// SetStyleBorder helpers, which cast it back to ElementStyle.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBackgroundStyle(object e)
        {
            return ((DevComponents.DotNetBar.BaseItemControl)e).BackgroundStyle;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLabelLineColor(object e, Color i)
        {
            ((Frame.MyControls.LableLine)e).LineColor = i;
        }

        /// <summary>
        /// StringAlignment has only Near, Center and Far, so this sets placement along one axis.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLabelXTextAlignment(object e, StringAlignment i)
        {
            ((DevComponents.DotNetBar.LabelX)e).TextAlignment = i;
        }

        /// <summary>
        /// Returns the strip's item collection as object so it can be passed straight to
        /// AddToolStripItems.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetToolStripItems(object e)
        {
            return ((ToolStrip)e).Items;
        }

        /// <summary>
        /// Adds the items in array order. A null array throws ArgumentNullException, and the
        /// argument must be an array of ToolStripItem or a derived type, since array covariance
        /// lets a ToolStripMenuItem[] pass the cast.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddToolStripItems(object e, object i)
        {
            ((ToolStripItemCollection)e).AddRange((ToolStripItem[])i);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemName(object e, object i)
        {
            ((ToolStripItem)e).Name = (string)i;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemSize(object e, Size i)
        {
            ((ToolStripItem)e).Size = i;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemText(object e, object i)
        {
            ((ToolStripItem)e).Text = (string)i;
        }

        /// <summary>
        /// As with the grid double-click helper, each call adds another subscription, so a repeated
        /// handler runs once per call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddToolStripItemClick(object e, object i)
        {
            ((ToolStripItem)e).Click += (EventHandler)i;
        }

        /// <summary>
        /// The filter is description and pattern pairs separated by '|', as in
        /// "Text|*.txt|All|*.*"; an odd number of parts throws ArgumentException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDialogFilter(object e, object i)
        {
            ((FileDialog)e).Filter = (string)i;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDialogTitle(object e, object i)
        {
            ((FileDialog)e).Title = (string)i;
        }

        /// <summary>
        /// Sets the inner area, excluding title bar and borders, so the outer size depends on the
        /// border style set with SetFormBorderStyle.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormClientSize(object e, Size i)
        {
            ((Form)e).ClientSize = i;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormBorderStyle(object e, FormBorderStyle i)
        {
            ((Form)e).FormBorderStyle = i;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlName(object e, object i)
        {
            ((Control)e).Name = (string)i;
        }

        /// <summary>
        /// FormClosed fires after the form has closed; a handler added twice runs twice.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddFormClosed(object e, object i)
        {
            ((Form)e).FormClosed += (FormClosedEventHandler)i;
        }

        /// <summary>
        /// Load fires once, just before the form is first shown, so handlers must be attached
        /// before then to run.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddFormLoad(object e, object i)
        {
            ((Form)e).Load += (EventHandler)i;
        }

        /// <summary>
        /// Returns the child collection as object for SetChildIndex; a lower index puts a child
        /// nearer the front of the z-order.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControls(object e)
        {
            return ((Control)e).Controls;
        }

        /// <summary>
        /// The control must already be in the collection, otherwise SetChildIndex throws
        /// ArgumentException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetChildIndex(object e, object i, int o)
        {
            ((Control.ControlCollection)e).SetChildIndex((Control)i, o);
        }

        /// <summary>
        /// With true, pending layout runs at once; with false, it waits for the next layout
        /// request. ResumeTabControlLayout and ResumeFormLayout make the same call under a
        /// different cast.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object e, bool i)
        {
            ((Control)e).ResumeLayout(i);
        }

        /// <summary>
        /// This is the second half of the ISupportInitialize pair, so the object's BeginInit should
        /// already have been called. An object that does not implement the interface throws
        /// InvalidCastException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void EndInit(object e)
        {
            ((System.ComponentModel.ISupportInitialize)e).EndInit();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeTabControlLayout(object e, bool i)
        {
            ((DevComponents.DotNetBar.TabControl)e).ResumeLayout(i);
        }

        /// <summary>
        /// Forces an immediate layout pass, which runs layout left pending by ResumeLayout(false).
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object e)
        {
            ((Control)e).PerformLayout();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object e, bool i)
        {
            ((Control)e).ResumeLayout(i);
        }

        /// <summary>
        /// Static and argument-free, unlike the other helpers, so no form or control instance is
        /// needed to call it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InitializeRuntime()
        {
            cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.gTGgMCezXrLFY();
        }

        /// <summary>
        /// Works only on this form class; any other form type throws InvalidCastException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void EnableDoubleBuffering(object e)
        {
            ((Frm_SuppliePiaoPay)e).SetAll_双缓存();
        }

        /// <summary>
        /// Shows the text with a single OK button and no caption, so the returned result carries no
        /// choice by the user.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(object e)
        {
            return MessageBox.Show((string)e);
        }

        /// <summary>
        /// Reads from a supplier object such as the one QuerySupplierByID returns; a null supplier
        /// throws NullReferenceException here and in the other supplier getters.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSupplierName(object e)
        {
            return ((Parameters.o_Supplier)e).名称;
        }

        /// <summary>
        /// Null parts count as empty, so ("A", null, "B") gives "AB"; ConcatTwo behaves the same
        /// way with two parts.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatThree(object e, object i, object o)
        {
            return string.Concat((string)e, (string)i, (string)o);
        }

        /// <summary>
        /// With false, binding a DataSource adds no columns, so only columns set up with
        /// SetColumnDataPropertyName show data.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridAutoGenerateColumns(object e, bool i)
        {
            ((DataGridView)e).AutoGenerateColumns = i;
        }

        /// <summary>
        /// Returns local machine time, read fresh at each call, so two calls can return different
        /// values.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// An index of -1 clears the selection; an index at or beyond the item count throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectedIndex(object e, int i)
        {
            ((ListControl)e).SelectedIndex = i;
        }

        /// <summary>
        /// Returns an int, while QuerySupplierByID takes a string, so the ID must be converted to
        /// text before a lookup.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetSupplierID(object e)
        {
            return ((Parameters.o_Supplier)e).供应商ID;
        }

        /// <summary>
        /// Returns whatever Query_oByID yields for the string key; the supplier getters cast that
        /// result to o_Supplier.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object QuerySupplierByID(object e)
        {
            return Parameters.biz_Supplier.Query_oByID((string)e);
        }

        /// <summary>
        /// The four opening-balance getters return decimal amounts from the same supplier object,
        /// so IsLessOrEqual can compare them without binary floating-point rounding.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetOpeningDebt(object e)
        {
            return ((Parameters.o_Supplier)e).期初欠款额;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetOpeningPaid(object e)
        {
            return ((Parameters.o_Supplier)e).期初已付额;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetOpeningPayable(object e)
        {
            return ((Parameters.o_Supplier)e).期初应付额;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetOpeningDiscount(object e)
        {
            return ((Parameters.o_Supplier)e).期初优惠额;
        }

        /// <summary>
        /// Decimals compare by value, so 1.0m &lt;= 1.00m is true despite the different scale.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsLessOrEqual(decimal e, decimal i)
        {
            return e <= i;
        }

        /// <summary>
        /// Blocks until the form closes and then returns its DialogResult. A form shown this way is
        /// hidden rather than disposed when closed, so the caller owns its disposal.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFormDialog(object e)
        {
            return ((Form)e).ShowDialog();
        }

        /// <summary>
        /// The first string is the message and the second the caption; with YesNo, the result is
        /// Yes or No.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessageWithButtons(object e, object i, MessageBoxButtons o)
        {
            return MessageBox.Show((string)e, (string)i, o);
        }

        /// <summary>
        /// Casts the argument to stru_付款参数集 and forwards it; the result comes back as object for
        /// the caller to cast.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object SaveOpeningDebtPayment(object e)
        {
            return Parameters.CaiWu.期初收付款.Save_Transact_供应商_付期初欠款((Parameters.stru_付款参数集)e);
        }

        /// <summary>
        /// A null string throws NullReferenceException; only leading and trailing white space is
        /// removed, so "  a b  " becomes "a b".
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object TrimText(object e)
        {
            return ((string)e).Trim();
        }

        /// <summary>
        /// Uses ordinal comparison through the string operator: two nulls count as equal, and null
        /// differs from the empty string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool TextNotEqual(object e, object i)
        {
            return (string)e != (string)i;
        }

        /// <summary>
        /// Decimal's range is symmetric, so the absolute value never overflows; -12.50m gives
        /// 12.50m.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal AbsoluteValue(decimal e)
        {
            return Math.Abs(e);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatTwo(object e, object i)
        {
            return string.Concat((string)e, (string)i);
        }

        /// <summary>
        /// Forwards both strings unchanged; null arguments pass through as null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PlayAction(object e, object i)
        {
            CommonFunction.PlayAction((string)e, (string)i);
        }

        /// <summary>
        /// A record looked up by string key here can be passed to PrintPaymentRecord, which casts
        /// it to o_YingSF_rec and prints it with the chosen printType.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object QueryPaymentRecordByID(object e)
        {
            return Parameters.biz_YingSF_rec.Query_oByID((string)e);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PrintPaymentRecord(object e, printType i)
        {
            ToPrint.print_收付款((Parameters.o_YingSF_rec)e, i);
        }

        /// <summary>
        /// Also counts the placeholder new row when the grid lets users add rows, so a loop up to
        /// this count can reach an empty last row.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetGridRowCount(object e)
        {
            return ((DataGridView)e).RowCount;
        }

        /// <summary>
        /// The row helpers form a chain: GetGridRows, then GetRowAt, GetRowCells and GetCellByName,
        /// ending in GetCellValue or SetCellValue.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGridRows(object e)
        {
            return ((DataGridView)e).Rows;
        }

        /// <summary>
        /// An index below 0, or at or above the row count, throws ArgumentOutOfRangeException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRowAt(object e, int i)
        {
            return ((DataGridViewRowCollection)e)[i];
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRowCells(object e)
        {
            return ((DataGridViewRow)e).Cells;
        }

        /// <summary>
        /// Looks up the cell by column Name; an unknown name throws ArgumentException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCellByName(object e, object i)
        {
            return ((DataGridViewCellCollection)e)[(string)i];
        }

        /// <summary>
        /// The value may be null or DBNull for an empty cell, so casting it to string or a number
        /// needs a check first.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCellValue(object e)
        {
            return ((DataGridViewCell)e).Value;
        }

        /// <summary>
        /// For a bound row, the new value goes to the underlying data item.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellValue(object e, object i)
        {
            ((DataGridViewCell)e).Value = i;
        }

        /// <summary>
        /// Accepts an optional sign and surrounding white space. Null throws ArgumentNullException,
        /// "12a" throws FormatException, and "2147483648" throws OverflowException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ParseInt(object e)
        {
            return int.Parse((string)e);
        }

        /// <summary>
        /// Same ordinal rules as TextNotEqual, with the result inverted.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool TextEquals(object e, object i)
        {
            return (string)e == (string)i;
        }

        /// <summary>
        /// A null string throws NullReferenceException; the length counts UTF-16 code units.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetTextLength(object e)
        {
            return ((string)e).Length;
        }

        /// <summary>
        /// Start is zero-based and the second number is a length, not an end index, so ("ABCDEF",
        /// 2, 3) gives "CDE". A start plus length beyond the text throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSubstring(object e, int i, int o)
        {
            return ((string)e).Substring(i, o);
        }

        /// <summary>
        /// Returns true for the Checked state and also for Indeterminate in a three-state box.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsChecked(object e)
        {
            return ((CheckBox)e).Checked;
        }

        /// <summary>
        /// Reads back the begin and end members that the SetInterval setters write.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DateTime GetIntervalBeginDate(object e)
        {
            return ((DateInterval)e)._BeginDate;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DateTime GetIntervalEndDate(object e)
        {
            return ((DateInterval)e)._EndDate;
        }
    }
}
