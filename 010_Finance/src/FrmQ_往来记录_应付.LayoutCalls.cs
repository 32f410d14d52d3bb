/*
 * Static helpers for FrmQ_往来记录_应付 that each take an untyped object, cast it to one concrete
 * Windows Forms, DotNetBar or Frame type, and then set one property, subscribe one handler, or
 * read one member. No state is kept between calls, and every helper works only on the arguments
 * passed in. Getter helpers return members typed as object so they can be handed straight to a
 * matching setter: GetTabs feeds AddTab, GetColumns feeds AddColumnRange, GetRowTemplate feeds
 * SetRowHeight, and GetBackgroundStyle or GetTextBoxBorder feed the ElementStyle setters. A wrong
 * argument type fails with an InvalidCastException at the cast, not at compile time.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Frame;

namespace Finance
{
    public partial class FrmQ_往来记录_应付 : FrmBaseFrame
    {
        #region 控件属性设置

        /// <summary>
        /// The control must be a DotNetBar TabControl; a plain Windows Forms TabControl fails the
        /// cast even though the names match.
        /// </summary>
        internal static void SetCanReorderTabs(object control, bool value)
        {
            ((DevComponents.DotNetBar.TabControl)control).CanReorderTabs = value;
        }

        /// <summary>
        /// Dock and Anchor exclude each other in Windows Forms, so setting Dock here resets any
        /// Anchor set earlier through SetAnchor, and the reverse.
        /// </summary>
        internal static void SetDock(object control, DockStyle value)
        {
            ((Control)control).Dock = value;
        }

        /// <summary>
        /// The cast to string lets a null value through as a null name, but a non-string object
        /// such as a number throws InvalidCastException.
        /// </summary>
        internal static void SetControlName(object control, object value)
        {
            ((Control)control).Name = (string)value;
        }

        internal static void SetSelectedTabFont(object control, object value)
        {
            ((DevComponents.DotNetBar.TabControl)control).SelectedTabFont = (Font)value;
        }

        /// <summary>
        /// Only the DotNetBar TabControl cast is checked here; the index is passed to the control
        /// unvalidated.
        /// </summary>
        internal static void SetSelectedTabIndex(object control, int value)
        {
            ((DevComponents.DotNetBar.TabControl)control).SelectedTabIndex = value;
        }

        internal static void SetTabStripStyle(object control, DevComponents.DotNetBar.eTabStripStyle value)
        {
            ((DevComponents.DotNetBar.TabControl)control).Style = value;
        }

        internal static void SetTabIndex(object control, int value)
        {
            ((Control)control).TabIndex = value;
        }

        internal static void SetTabLayoutType(object control, DevComponents.DotNetBar.eTabLayoutType value)
        {
            ((DevComponents.DotNetBar.TabControl)control).TabLayoutType = value;
        }

        /// <summary>
        /// The returned TabsCollection is typed as object so it can be passed to AddTab, which
        /// casts it back.
        /// </summary>
        internal static object GetTabs(object control)
        {
            return ((DevComponents.DotNetBar.TabControl)control).Tabs;
        }

        /// <summary>
        /// Returns the int that TabsCollection.Add produces, after casting both arguments, so a tab
        /// of any type other than TabItem throws before anything is added.
        /// </summary>
        internal static int AddTab(object tabs, object tab)
        {
            return ((DevComponents.DotNetBar.TabsCollection)tabs).Add((DevComponents.DotNetBar.TabItem)tab);
        }

        internal static void SetPadding(object control, Padding value)
        {
            ((Control)control).Padding = value;
        }

        internal static void SetItemStyleBorder(object style, DevComponents.DotNetBar.eBorderType value)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).Border = value;
        }

        internal static void SetItemStyleBorderSide(object style, DevComponents.DotNetBar.eBorderSide value)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).BorderSide = value;
        }

        /// <summary>
        /// Links a TabControlPanel to its TabItem; SetAttachedControl links a TabItem to its
        /// control.
        /// </summary>
        internal static void SetPanelTabItem(object panel, object tab)
        {
            ((DevComponents.DotNetBar.TabControlPanel)panel).TabItem = (DevComponents.DotNetBar.TabItem)tab;
        }

        /// <summary>
        /// Setting AllowUserToAddRows to false removes the blank new-row line at the bottom of the
        /// grid.
        /// </summary>
        internal static void SetAllowUserToAddRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToAddRows = value;
        }

        internal static void SetAllowUserToDeleteRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToDeleteRows = value;
        }

        /// <summary>
        /// The style object is changed in place, so every grid, column or band sharing this
        /// DataGridViewCellStyle instance shows the change.
        /// </summary>
        internal static void SetCellAlignment(object style, DataGridViewContentAlignment value)
        {
            ((DataGridViewCellStyle)style).Alignment = value;
        }

        internal static void SetCellBackColor(object style, Color value)
        {
            ((DataGridViewCellStyle)style).BackColor = value;
        }

        internal static void SetCellFont(object style, object value)
        {
            ((DataGridViewCellStyle)style).Font = (Font)value;
        }

        /// <summary>
        /// SystemColors values follow the user's Windows colour scheme and are read at call time,
        /// unlike the fixed colour returned by GetBlackColor.
        /// </summary>
        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        internal static void SetCellForeColor(object style, Color value)
        {
            ((DataGridViewCellStyle)style).ForeColor = value;
        }

        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        internal static void SetCellSelectionBackColor(object style, Color value)
        {
            ((DataGridViewCellStyle)style).SelectionBackColor = value;
        }

        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        internal static void SetCellSelectionForeColor(object style, Color value)
        {
            ((DataGridViewCellStyle)style).SelectionForeColor = value;
        }

        /// <summary>
        /// DataGridViewTriState.NotSet leaves wrapping to the inherited style; True and False
        /// override it for cells using this style.
        /// </summary>
        internal static void SetCellWrapMode(object style, DataGridViewTriState value)
        {
            ((DataGridViewCellStyle)style).WrapMode = value;
        }

        /// <summary>
        /// Assigns the style object itself, so later edits through the SetCell helpers on the same
        /// instance still reach the column headers.
        /// </summary>
        internal static void SetColumnHeadersDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)style;
        }

        internal static void SetColumnHeadersHeight(object grid, int value)
        {
            ((DataGridView)grid).ColumnHeadersHeight = value;
        }

        internal static void SetColumnHeadersHeightSizeMode(object grid, DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((DataGridView)grid).ColumnHeadersHeightSizeMode = value;
        }

        internal static object GetColumns(object grid)
        {
            return ((DataGridView)grid).Columns;
        }

        /// <summary>
        /// The value must be an array whose runtime type converts to DataGridViewColumn[]; array
        /// covariance lets a DataGridViewTextBoxColumn[] pass, but an object[] holding columns
        /// throws.
        /// </summary>
        internal static void AddColumnRange(object columns, object value)
        {
            ((DataGridViewColumnCollection)columns).AddRange((DataGridViewColumn[])value);
        }

        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        internal static void SetGridDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).DefaultCellStyle = (DataGridViewCellStyle)style;
        }

        internal static void SetGridColor(object grid, Color value)
        {
            ((DataGridView)grid).GridColor = value;
        }

        /// <summary>
        /// The grid must be a DevComponents DataGridViewX; a plain DataGridView fails this cast,
        /// unlike the other grid helpers.
        /// </summary>
        internal static void SetHighlightSelectedColumnHeaders(object grid, bool value)
        {
            ((DevComponents.DotNetBar.Controls.DataGridViewX)grid).HighlightSelectedColumnHeaders = value;
        }

        internal static void SetMultiSelect(object grid, bool value)
        {
            ((DataGridView)grid).MultiSelect = value;
        }

        internal static void SetGridReadOnly(object grid, bool value)
        {
            ((DataGridView)grid).ReadOnly = value;
        }

        internal static void SetRowHeadersWidth(object grid, int value)
        {
            ((DataGridView)grid).RowHeadersWidth = value;
        }

        /// <summary>
        /// Returns the grid's RowTemplate, whose settings apply to rows created after the change,
        /// not to rows already present.
        /// </summary>
        internal static object GetRowTemplate(object grid)
        {
            return ((DataGridView)grid).RowTemplate;
        }

        internal static void SetRowHeight(object row, int value)
        {
            ((DataGridViewRow)row).Height = value;
        }

        internal static void SetSelectionMode(object grid, DataGridViewSelectionMode value)
        {
            ((DataGridView)grid).SelectionMode = value;
        }

        /// <summary>
        /// Each call adds another subscription, so registering the same handler twice makes it run
        /// twice per click; a handler of another delegate type throws at the cast.
        /// </summary>
        internal static void AddCellClick(object grid, object handler)
        {
            ((DataGridView)grid).CellClick += (DataGridViewCellEventHandler)handler;
        }

        internal static void AddCellMouseDoubleClick(object grid, object handler)
        {
            ((DataGridView)grid).CellMouseDoubleClick += (DataGridViewCellMouseEventHandler)handler;
        }

        internal static void AddColumnHeaderMouseClick(object grid, object handler)
        {
            ((DataGridView)grid).ColumnHeaderMouseClick += (DataGridViewCellMouseEventHandler)handler;
        }

        internal static void SetDataPropertyName(object column, object value)
        {
            ((DataGridViewColumn)column).DataPropertyName = (string)value;
        }

        /// <summary>
        /// DataGridViewBand is the common base of rows and columns, so this helper and the other
        /// Band helpers accept either.
        /// </summary>
        internal static void SetBandDefaultCellStyle(object band, object style)
        {
            ((DataGridViewBand)band).DefaultCellStyle = (DataGridViewCellStyle)style;
        }

        internal static void SetHeaderText(object column, object value)
        {
            ((DataGridViewColumn)column).HeaderText = (string)value;
        }

        internal static void SetColumnName(object column, object value)
        {
            ((DataGridViewColumn)column).Name = (string)value;
        }

        internal static void SetBandReadOnly(object band, bool value)
        {
            ((DataGridViewBand)band).ReadOnly = value;
        }

        internal static void SetBandVisible(object band, bool value)
        {
            ((DataGridViewBand)band).Visible = value;
        }

        /// <summary>
        /// Format is applied when a cell value is displayed: with "N2" the value 1234.5 shows as
        /// 1,234.50 under a culture using comma grouping and dot decimals.
        /// </summary>
        internal static void SetCellFormat(object style, object value)
        {
            ((DataGridViewCellStyle)style).Format = (string)value;
        }

        internal static void SetColumnWidth(object column, int value)
        {
            ((DataGridViewColumn)column).Width = value;
        }

        /// <summary>
        /// Only DataGridViewTextBoxColumn is accepted; passing a button or other column type throws
        /// InvalidCastException even though SortMode exists on the base column class.
        /// </summary>
        internal static void SetColumnSortMode(object column, DataGridViewColumnSortMode value)
        {
            ((DataGridViewTextBoxColumn)column).SortMode = value;
        }

        internal static Color GetGradientActiveCaptionColor()
        {
            return SystemColors.GradientActiveCaption;
        }

        internal static Color GetBlackColor()
        {
            return Color.Black;
        }

        internal static void SetBandResizable(object band, DataGridViewTriState value)
        {
            ((DataGridViewBand)band).Resizable = value;
        }

        /// <summary>
        /// Text is what each cell shows only while UseColumnTextForButtonValue is true; otherwise
        /// each cell shows its own value.
        /// </summary>
        internal static void SetButtonColumnText(object column, object value)
        {
            ((DataGridViewButtonColumn)column).Text = (string)value;
        }

        internal static void SetUseColumnTextForButtonValue(object column, bool value)
        {
            ((DataGridViewButtonColumn)column).UseColumnTextForButtonValue = value;
        }

        internal static void SetAutoSize(object control, bool value)
        {
            ((Control)control).AutoSize = value;
        }

        /// <summary>
        /// ButtonBase covers Button, CheckBox and RadioButton, so any of these can be passed.
        /// </summary>
        internal static void SetUseVisualStyleBackColor(object button, bool value)
        {
            ((ButtonBase)button).UseVisualStyleBackColor = value;
        }

        /// <summary>
        /// The argument must be a CheckBox; a RadioButton also raises CheckedChanged but fails this
        /// cast.
        /// </summary>
        internal static void AddCheckedChanged(object checkBox, object handler)
        {
            ((CheckBox)checkBox).CheckedChanged += (EventHandler)handler;
        }

        internal static void SetAccessibleRole(object control, AccessibleRole value)
        {
            ((Control)control).AccessibleRole = value;
        }

        internal static void SetAnchor(object control, AnchorStyles value)
        {
            ((Control)control).Anchor = value;
        }

        internal static void SetButtonColorTable(object button, DevComponents.DotNetBar.eButtonColor value)
        {
            ((DevComponents.DotNetBar.ButtonX)button).ColorTable = value;
        }

        internal static void SetPopupItemStyle(object control, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.PopupItemControl)control).Style = value;
        }

        /// <summary>
        /// Click is the base Control event, so this works on any control, DotNetBar buttons
        /// included, as long as the handler is an EventHandler.
        /// </summary>
        internal static void AddClick(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        /// <summary>
        /// Returns the BackgroundStyle of a DotNetBar BaseItemControl as object, for use with
        /// SetElementStyleClass.
        /// </summary>
        internal static object GetBackgroundStyle(object control)
        {
            return ((DevComponents.DotNetBar.BaseItemControl)control).BackgroundStyle;
        }

        internal static void SetElementStyleClass(object style, object value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).Class = (string)value;
        }

        /// <summary>
        /// The DateInterval setters write the underscore fields directly, one at a time; nothing
        /// here checks that the begin date comes before the end date.
        /// </summary>
        internal static void SetBeginDate(object interval, DateTime value)
        {
            ((DateInterval)interval)._BeginDate = value;
        }

        internal static void SetCurrentDate(object interval, DateTime value)
        {
            ((DateInterval)interval)._CurrentDate = value;
        }

        internal static void SetEndDate(object interval, DateTime value)
        {
            ((DateInterval)interval)._EndDate = value;
        }

        internal static void SetIsHorizontal(object interval, bool value)
        {
            ((DateInterval)interval)._IsHorizontal = value;
        }

        internal static void SetFont(object control, object value)
        {
            ((Control)control).Font = (Font)value;
        }

        /// <summary>
        /// In Windows Forms a MaximumSize of Size.Empty means no upper limit.
        /// </summary>
        internal static void SetMaximumSize(object control, Size value)
        {
            ((Control)control).MaximumSize = value;
        }

        internal static void SetMinimumSize(object control, Size value)
        {
            ((Control)control).MinimumSize = value;
        }

        internal static Color GetControlColor()
        {
            return SystemColors.Control;
        }

        internal static void SetCanvasColor(object panel, Color value)
        {
            ((DevComponents.DotNetBar.PanelEx)panel).CanvasColor = value;
        }

        internal static void SetColorSchemeStyle(object panel, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.PanelEx)panel).ColorSchemeStyle = value;
        }

        /// <summary>
        /// Points the dgvToolButton at the grid it acts on; DataGridViewX derives from
        /// DataGridView, so either grid type passes the cast.
        /// </summary>
        internal static void SetDgvUsing(object toolButton, object grid)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).dgv_Using = (DataGridView)grid;
        }

        internal static void SetExcelCaption(object toolButton, object value)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).ExcelCaption = (string)value;
        }

        internal static void SetToExcelAndPrint(object toolButton, bool value)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).isToExcelAndPrint = value;
        }

        internal static void SetMenuLocation(object toolButton, ToolStripDropDownDirection value)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).menuLocation = value;
        }

        /// <summary>
        /// The column list is stored as one string as given; this helper does not parse or check
        /// it.
        /// </summary>
        internal static void SetNoShowColumns(object toolButton, object value)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).NoShowColumns = (string)value;
        }

        internal static void SetTheEndText(object toolButton, object value)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).TheEndText = (string)value;
        }

        internal static void SetTheHeaderText(object toolButton, object value)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).TheHeaderText = (string)value;
        }

        /// <summary>
        /// Returns the Border style of a DotNetBar TextBoxX as object, so SetBorderBottom,
        /// SetBorderBottomColor and SetBorderBottomWidth can change it in place.
        /// </summary>
        internal static object GetTextBoxBorder(object textBox)
        {
            return ((DevComponents.DotNetBar.Controls.TextBoxX)textBox).Border;
        }

        internal static void SetBorderBottom(object style, DevComponents.DotNetBar.eStyleBorderType value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottom = value;
        }

        internal static void SetBorderBottomColor(object style, Color value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottomColor = value;
        }

        internal static void SetBorderBottomWidth(object style, int value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottomWidth = value;
        }

        /// <summary>
        /// Casts to TextBoxLine, a type separate from the DotNetBar TextBoxX handled by
        /// GetTextBoxBorder.
        /// </summary>
        internal static void SetLineColor(object textBox, Color value)
        {
            ((TextBoxLine)textBox).LineColor = value;
        }

        /// <summary>
        /// TextBoxBase is the common base of TextBox and RichTextBox, so either can be made
        /// read-only here.
        /// </summary>
        internal static void SetTextBoxReadOnly(object textBox, bool value)
        {
            ((TextBoxBase)textBox).ReadOnly = value;
        }

        internal static void SetLabelTextAlign(object label, ContentAlignment value)
        {
            ((Label)label).TextAlign = value;
        }

        /// <summary>
        /// Each TabItem shows the control attached here as its content when selected.
        /// </summary>
        internal static void SetAttachedControl(object tab, object control)
        {
            ((DevComponents.DotNetBar.TabItem)tab).AttachedControl = (Control)control;
        }

        internal static void SetTabItemName(object tab, object value)
        {
            ((DevComponents.DotNetBar.TabItem)tab).Name = (string)value;
        }

        internal static void SetTabItemText(object tab, object value)
        {
            ((DevComponents.DotNetBar.TabItem)tab).Text = (string)value;
        }

        /// <summary>
        /// The button must implement IButtonControl; once set, pressing Esc on the form clicks it.
        /// </summary>
        internal static void SetCancelButton(object form, object button)
        {
            ((Form)form).CancelButton = (IButtonControl)button;
        }

        /// <summary>
        /// ClientSize covers only the area inside the border and title bar, so the outer window
        /// ends up larger than this size.
        /// </summary>
        internal static void SetClientSize(object form, Size value)
        {
            ((Form)form).ClientSize = value;
        }

        internal static void SetMinimizeBox(object form, bool value)
        {
            ((Form)form).MinimizeBox = value;
        }

        /// <summary>
        /// Same cast and assignment as SetControlName, so any Control is accepted, not only a Form.
        /// </summary>
        internal static void SetFormName(object control, object value)
        {
            ((Control)control).Name = (string)value;
        }

        internal static void AddLoad(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        /// <summary>
        /// Ends a layout pause started by an earlier SuspendLayout; with performLayout true,
        /// pending layout requests run at once, and with false they wait for the next layout.
        /// </summary>
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        #endregion
    }
}
