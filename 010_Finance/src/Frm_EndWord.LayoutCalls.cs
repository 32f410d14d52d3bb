/*
 * Static internal helpers for Frm_EndWord. Each one reads a single value, assigns a single
 * property or field, or makes one call on the WinForms, DotNetBar or project control passed in.
 * None of them checks, converts or keeps its arguments, and they share no state. Any order the
 * calls need comes from the controls: style objects must be fetched before their borders are set,
 * and layout is resumed only after properties are assigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;
using Frame;
using Frame.MyControls;

namespace Finance
{
    public partial class Frm_EndWord : FrmBaseDialog
    {
        /// <summary>
        /// Anchor fixes chosen edges of the control to its parent's edges. For example, Top | Right
        /// keeps the control the same distance from the parent's right edge when the parent widens.
        /// </summary>
        internal static void SetAnchor(Control control, AnchorStyles value)
        {
            control.Anchor = value;
        }

        /// <summary>
        /// SystemColors values follow the current Windows color settings rather than a fixed RGB
        /// value, so colors read through these getters change with the user's theme.
        /// </summary>
        internal static Color GetControlColor()
        {
            return SystemColors.Control;
        }

        internal static void SetPanelCanvasColor(PanelEx panel, Color value)
        {
            panel.CanvasColor = value;
        }

        internal static void SetPanelColorSchemeStyle(PanelEx panel, eDotNetBarStyle value)
        {
            panel.ColorSchemeStyle = value;
        }

        internal static void SetControlFont(Control control, Font value)
        {
            control.Font = value;
        }

        /// <summary>
        /// Returns the control's BackgroundStyle object so the border setters below can change it.
        /// Those changes only show if the object returned is the one the control draws with.
        /// </summary>
        internal static ElementStyle GetBackgroundStyle(BaseItemControl control)
        {
            return control.BackgroundStyle;
        }

        internal static void SetBorderBottom(ElementStyle style, eStyleBorderType value)
        {
            style.BorderBottom = value;
        }

        internal static void SetBorderBottomColor(ElementStyle style, Color value)
        {
            style.BorderBottomColor = value;
        }

        internal static void SetBorderBottomWidth(ElementStyle style, int value)
        {
            style.BorderBottomWidth = value;
        }

        internal static void SetLableLineColor(LableLine line, Color value)
        {
            line.LineColor = value;
        }

        /// <summary>
        /// Passing false removes the blank new-row line that a DataGridView otherwise shows at the
        /// bottom for entering data.
        /// </summary>
        internal static void SetAllowUserToAddRows(DataGridView grid, bool value)
        {
            grid.AllowUserToAddRows = value;
        }

        internal static void SetAllowUserToDeleteRows(DataGridView grid, bool value)
        {
            grid.AllowUserToDeleteRows = value;
        }

        internal static void SetAllowUserToResizeRows(DataGridView grid, bool value)
        {
            grid.AllowUserToResizeRows = value;
        }

        internal static void SetCellAlignment(DataGridViewCellStyle style, DataGridViewContentAlignment value)
        {
            style.Alignment = value;
        }

        internal static void SetCellBackColor(DataGridViewCellStyle style, Color value)
        {
            style.BackColor = value;
        }

        internal static void SetCellFont(DataGridViewCellStyle style, Font value)
        {
            style.Font = value;
        }

        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        internal static void SetCellForeColor(DataGridViewCellStyle style, Color value)
        {
            style.ForeColor = value;
        }

        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        internal static void SetCellSelectionBackColor(DataGridViewCellStyle style, Color value)
        {
            style.SelectionBackColor = value;
        }

        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        internal static void SetCellSelectionForeColor(DataGridViewCellStyle style, Color value)
        {
            style.SelectionForeColor = value;
        }

        /// <summary>
        /// NotSet lets the cell inherit wrapping from the next style level up. True wraps text onto
        /// extra lines only if the row is tall enough to show them.
        /// </summary>
        internal static void SetCellWrapMode(DataGridViewCellStyle style, DataGridViewTriState value)
        {
            style.WrapMode = value;
        }

        /// <summary>
        /// Assigns the style object itself as the header default, so callers usually set its
        /// alignment, colors and font through the SetCell helpers first.
        /// </summary>
        internal static void SetColumnHeadersDefaultCellStyle(DataGridView grid, DataGridViewCellStyle value)
        {
            grid.ColumnHeadersDefaultCellStyle = value;
        }

        /// <summary>
        /// With AutoSize, header height follows the header text and font instead of a value the
        /// caller sets.
        /// </summary>
        internal static void SetColumnHeadersHeightSizeMode(DataGridView grid, DataGridViewColumnHeadersHeightSizeMode value)
        {
            grid.ColumnHeadersHeightSizeMode = value;
        }

        internal static DataGridViewColumnCollection GetGridColumns(DataGridView grid)
        {
            return grid.Columns;
        }

        /// <summary>
        /// AddRange adds the columns in array order, so the array order becomes the left-to-right
        /// display order unless DisplayIndex is changed later. A null array throws.
        /// </summary>
        internal static void AddColumnRange(DataGridViewColumnCollection columns, DataGridViewColumn[] value)
        {
            columns.AddRange(value);
        }

        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        internal static void SetGridDefaultCellStyle(DataGridView grid, DataGridViewCellStyle value)
        {
            grid.DefaultCellStyle = value;
        }

        internal static void SetGridColor(DataGridView grid, Color value)
        {
            grid.GridColor = value;
        }

        /// <summary>
        /// Works together with SetGridSelectionMode: with FullRowSelect and MultiSelect false, one
        /// click selects exactly one whole row.
        /// </summary>
        internal static void SetGridMultiSelect(DataGridView grid, bool value)
        {
            grid.MultiSelect = value;
        }

        internal static void SetGridReadOnly(DataGridView grid, bool value)
        {
            grid.ReadOnly = value;
        }

        /// <summary>
        /// DataGridView rejects widths below its small minimum with ArgumentOutOfRangeException, so
        /// a value of zero here throws rather than hiding the row headers.
        /// </summary>
        internal static void SetRowHeadersWidth(DataGridView grid, int value)
        {
            grid.RowHeadersWidth = value;
        }

        /// <summary>
        /// RowTemplate is the model for rows the grid creates, so setting its Height through
        /// SetRowHeight changes the height of rows added after that point.
        /// </summary>
        internal static DataGridViewRow GetRowTemplate(DataGridView grid)
        {
            return grid.RowTemplate;
        }

        internal static void SetRowHeight(DataGridViewRow row, int value)
        {
            row.Height = value;
        }

        internal static void SetGridSelectionMode(DataGridView grid, DataGridViewSelectionMode value)
        {
            grid.SelectionMode = value;
        }

        /// <summary>
        /// Names the member of the bound data source whose value fills this column. When the grid
        /// is bound, a name that matches no member leaves the column's cells empty.
        /// </summary>
        internal static void SetColumnDataPropertyName(DataGridViewColumn column, string value)
        {
            column.DataPropertyName = value;
        }

        internal static void SetColumnHeaderText(DataGridViewColumn column, string value)
        {
            column.HeaderText = value;
        }

        internal static void SetColumnName(DataGridViewColumn column, string value)
        {
            column.Name = value;
        }

        /// <summary>
        /// Takes DataGridViewBand, so the same helper serves both rows and columns.
        /// SetBandDefaultCellStyle and SetBandVisible are shared the same way.
        /// </summary>
        internal static void SetBandReadOnly(DataGridViewBand band, bool value)
        {
            band.ReadOnly = value;
        }

        /// <summary>
        /// Column width is limited by the column's MinimumWidth. A value below it throws instead of
        /// being raised to the minimum.
        /// </summary>
        internal static void SetColumnWidth(DataGridViewColumn column, int value)
        {
            column.Width = value;
        }

        /// <summary>
        /// A standard .NET format string used only for display. For example, "N2" shows 1234.5 as
        /// 1,234.50 under an en-US culture, while the cell still holds the number.
        /// </summary>
        internal static void SetCellFormat(DataGridViewCellStyle style, string value)
        {
            style.Format = value;
        }

        internal static void SetBandDefaultCellStyle(DataGridViewBand band, DataGridViewCellStyle value)
        {
            band.DefaultCellStyle = value;
        }

        internal static void SetTabAttachedControl(TabItem tab, Control value)
        {
            tab.AttachedControl = value;
        }

        internal static void SetTabName(TabItem tab, string value)
        {
            tab.Name = value;
        }

        internal static void SetTabText(TabItem tab, string value)
        {
            tab.Text = value;
        }

        internal static void SetAccessibleRole(Control control, AccessibleRole value)
        {
            control.AccessibleRole = value;
        }

        /// <summary>
        /// The tool-button members below are written straight onto the dgvToolButton. The grid
        /// given to dgv_Using is the one the other settings apply to, and the strings are stored
        /// without parsing or checking.
        /// </summary>
        internal static void SetToolButtonGrid(dgvToolButton button, DataGridView value)
        {
            button.dgv_Using = value;
        }

        internal static void SetToolButtonExcelCaption(dgvToolButton button, string value)
        {
            button.ExcelCaption = value;
        }

        internal static void SetToolButtonToExcelAndPrint(dgvToolButton button, bool value)
        {
            button.isToExcelAndPrint = value;
        }

        internal static void SetToolButtonMenuLocation(dgvToolButton button, ToolStripDropDownDirection value)
        {
            button.menuLocation = value;
        }

        internal static void SetToolButtonNoShowColumns(dgvToolButton button, string value)
        {
            button.NoShowColumns = value;
        }

        internal static void SetToolButtonEndText(dgvToolButton button, string value)
        {
            button.TheEndText = value;
        }

        internal static void SetToolButtonHeaderText(dgvToolButton button, string value)
        {
            button.TheHeaderText = value;
        }

        internal static void SetAlternatingRowsDefaultCellStyle(DataGridView grid, DataGridViewCellStyle value)
        {
            grid.AlternatingRowsDefaultCellStyle = value;
        }

        internal static void SetBandVisible(DataGridViewBand band, bool value)
        {
            band.Visible = value;
        }

        /// <summary>
        /// NullValue is what the cell shows when its value is null or DBNull. For example, passing
        /// 0 shows 0 in empty amount cells.
        /// </summary>
        internal static void SetCellNullValue(DataGridViewCellStyle style, object value)
        {
            style.NullValue = value;
        }

        internal static void SetLabelTextAlign(Label label, ContentAlignment value)
        {
            label.TextAlign = value;
        }

        internal static void SetTextBoxLineColor(TextBoxLine textBox, Color value)
        {
            textBox.LineColor = value;
        }

        internal static void SetTextBoxReadOnly(TextBoxBase textBox, bool value)
        {
            textBox.ReadOnly = value;
        }

        internal static void SetButtonColorTable(ButtonX button, eButtonColor value)
        {
            button.ColorTable = value;
        }

        internal static void SetPopupItemStyle(PopupItemControl control, eDotNetBarStyle value)
        {
            control.Style = value;
        }

        /// <summary>
        /// Writes the public fields _CurrentDate and _IsHorizontal directly. No property setter
        /// runs, so any redraw depends on what the DateInterval does with the fields later.
        /// </summary>
        internal static void SetDateIntervalCurrentDate(DateInterval interval, DateTime value)
        {
            interval._CurrentDate = value;
        }

        internal static void SetDateIntervalHorizontal(DateInterval interval, bool value)
        {
            interval._IsHorizontal = value;
        }

        /// <summary>
        /// The control's Size is kept within MinimumSize and MaximumSize, so setting these limits
        /// can resize a control whose current size falls outside them.
        /// </summary>
        internal static void SetMaximumSize(Control control, Size value)
        {
            control.MaximumSize = value;
        }

        internal static void SetMinimumSize(Control control, Size value)
        {
            control.MinimumSize = value;
        }

        /// <summary>
        /// ClientSize excludes the border and title bar, so the form's outer Size comes out larger
        /// by whatever the current FormBorderStyle adds.
        /// </summary>
        internal static void SetClientSize(Form form, Size value)
        {
            form.ClientSize = value;
        }

        internal static void SetFormBorderStyle(Form form, FormBorderStyle value)
        {
            form.FormBorderStyle = value;
        }

        internal static void SetControlName(Control control, string value)
        {
            control.Name = value;
        }

        /// <summary>
        /// Uses +=, so each call adds one more subscription. Calling this twice makes the handler
        /// run twice on every Load.
        /// </summary>
        internal static void AddLoadHandler(Form form, EventHandler handler)
        {
            form.Load += handler;
        }

        /// <summary>
        /// With performLayout true, any layout requests made while layout was suspended are applied
        /// at once. With false, they wait for the next layout pass.
        /// </summary>
        internal static void ResumeControlLayout(Control control, bool performLayout)
        {
            control.ResumeLayout(performLayout);
        }

        /// <summary>
        /// Takes the ISupportInitialize interface so that any component that batches its setup
        /// between BeginInit and EndInit can be finished here. Components such as grids may apply
        /// deferred settings at this point.
        /// </summary>
        internal static void EndInitialization(ISupportInitialize component)
        {
            component.EndInit();
        }

        /// <summary>
        /// Fully qualified because both System.Windows.Forms and DevComponents.DotNetBar are
        /// imported and both declare a TabControl type, so the short name would be ambiguous.
        /// </summary>
        internal static void ResumeTabControlLayout(DevComponents.DotNetBar.TabControl tabControl, bool performLayout)
        {
            tabControl.ResumeLayout(performLayout);
        }

        /// <summary>
        /// Forces a layout pass on the control and its children now instead of waiting for the next
        /// one.
        /// </summary>
        internal static void PerformControlLayout(Control control)
        {
            control.PerformLayout();
        }

        /// <summary>
        /// Same call as ResumeControlLayout, under a separate name.
        /// </summary>
        internal static void ResumeFormLayout(Control control, bool performLayout)
        {
            control.ResumeLayout(performLayout);
        }
    }
}
