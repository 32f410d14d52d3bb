/*
 * Provides about a hundred static helpers for FrmQ_销售排行榜. Each casts an untyped object argument to
 * one control, collection or style type, then sets one property, subscribes one event handler, or
 * returns one property or constant. Getter helpers return sub-objects such as a tab collection, a
 * calendar or a style, which callers pass as the first argument of the matching setter. Every
 * helper is marked NoInlining so it stays a separate call. A wrongly typed argument throws
 * InvalidCastException, and a null target throws NullReferenceException. Warning 1591 about
 * missing XML documentation is turned off across the file.
 */
#pragma warning disable 1591

namespace Query {
    
    
    /// <summary>
    ///FrmQ_销售排行榜 的设计器支持类。
    ///</summary>
    public partial class FrmQ_销售排行榜 : Frame.FrmBaseFrame {
        
        #region DoNotPaste
        /// <summary>
        /// When true, the selected node's highlight is hidden while the tree lacks focus; when
        /// false, it stays visible.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTreeViewHideSelection(object e, bool i) {
            ((global::System.Windows.Forms.TreeView)e).HideSelection = i;
        }
        /// <summary>
        /// ItemHeight is the pixel height given to every node row; e must be a TreeView.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTreeViewItemHeight(object e, int i) {
            ((global::System.Windows.Forms.TreeView)e).ItemHeight = i;
        }
        /// <summary>
        /// Every call adds one more subscription, so passing the same handler twice makes
        /// AfterSelect run it twice.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddTreeViewAfterSelect(object e, object i) {
            ((global::System.Windows.Forms.TreeView)e).AfterSelect += (global::System.Windows.Forms.TreeViewEventHandler)i;
        }
        /// <summary>
        /// Turns the DotNetBar tab control's CanReorderTabs flag on or off.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabControlCanReorderTabs(object e, bool i) {
            ((global::DevComponents.DotNetBar.TabControl)e).CanReorderTabs = i;
        }
        /// <summary>
        /// i must be a System.Drawing.Font or null; any other object fails the cast.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabControlSelectedTabFont(object e, object i) {
            ((global::DevComponents.DotNetBar.TabControl)e).SelectedTabFont = (global::System.Drawing.Font)i;
        }
        /// <summary>
        /// The index counts tabs in the collection obtained through GetTabControlTabs.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabControlSelectedTabIndex(object e, int i) {
            ((global::DevComponents.DotNetBar.TabControl)e).SelectedTabIndex = i;
        }
        /// <summary>
        /// Receives the style as a typed enum, so no cast is needed for i.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabControlStyle(object e, global::DevComponents.DotNetBar.eTabStripStyle i) {
            ((global::DevComponents.DotNetBar.TabControl)e).Style = i;
        }
        /// <summary>
        /// The layout type is passed typed, like the style above.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabControlTabLayoutType(object e, global::DevComponents.DotNetBar.eTabLayoutType i) {
            ((global::DevComponents.DotNetBar.TabControl)e).TabLayoutType = i;
        }
        /// <summary>
        /// Returns the tab collection typed as object; within this class it fits only as the first
        /// argument of AddTabItem.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTabControlTabs(object e) {
            return ((global::DevComponents.DotNetBar.TabControl)e).Tabs;
        }
        /// <summary>
        /// Passes on the position that TabsCollection.Add returns for the new item.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int AddTabItem(object e, object i) {
            return ((global::DevComponents.DotNetBar.TabsCollection)e).Add((global::DevComponents.DotNetBar.TabItem)i);
        }
        /// <summary>
        /// The handler must be a TabStrip.SelectedTabChangedEventHandler; a plain EventHandler
        /// fails the cast.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddTabControlSelectedTabChanged(object e, object i) {
            ((global::DevComponents.DotNetBar.TabControl)e).SelectedTabChanged += (global::DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler)i;
        }
        /// <summary>
        /// Accepts any Control, so the same call docks panels, trees and grids.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlDock(object e, global::System.Windows.Forms.DockStyle i) {
            ((global::System.Windows.Forms.Control)e).Dock = i;
        }
        /// <summary>
        /// Padding sets the inner spacing of any Control.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlPadding(object e, global::System.Windows.Forms.Padding i) {
            ((global::System.Windows.Forms.Control)e).Padding = i;
        }
        /// <summary>
        /// e is an ItemStyle, not a control, so a caller first gets the style object from its
        /// owner.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorder(object e, global::DevComponents.DotNetBar.eBorderType i) {
            ((global::DevComponents.DotNetBar.ItemStyle)e).Border = i;
        }
        /// <summary>
        /// BorderSide chooses which edges carry the border type set through SetItemStyleBorder.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorderSide(object e, global::DevComponents.DotNetBar.eBorderSide i) {
            ((global::DevComponents.DotNetBar.ItemStyle)e).BorderSide = i;
        }
        /// <summary>
        /// Links the panel to its tab from the panel's side; SetTabItemAttachedControl sets the
        /// link from the tab's side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabControlPanelTabItem(object e, object i) {
            ((global::DevComponents.DotNetBar.TabControlPanel)e).TabItem = (global::DevComponents.DotNetBar.TabItem)i;
        }
        /// <summary>
        /// Always returns Color.Gray, ready to pass to the color setters in this class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Color GetGrayColor() {
            return global::System.Drawing.Color.Gray;
        }
        /// <summary>
        /// ForeColor accepts any Color value on any Control.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlForeColor(object e, global::System.Drawing.Color i) {
            ((global::System.Windows.Forms.Control)e).ForeColor = i;
        }
        /// <summary>
        /// Only a Frame.TextNumBox is accepted; it sets the allowDown member as given.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTextNumBoxAllowDown(object e, bool i) {
            ((global::Frame.TextNumBox)e).allowDown = i;
        }
        /// <summary>
        /// Sets allowEnter on a Frame.TextNumBox; other types fail the cast.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTextNumBoxAllowEnter(object e, bool i) {
            ((global::Frame.TextNumBox)e).allowEnter = i;
        }
        /// <summary>
        /// Sets AllowNegative on a Frame.TextNumBox.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTextNumBoxAllowNegative(object e, bool i) {
            ((global::Frame.TextNumBox)e).AllowNegative = i;
        }
        /// <summary>
        /// Sets allowUp on a Frame.TextNumBox.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTextNumBoxAllowUp(object e, bool i) {
            ((global::Frame.TextNumBox)e).allowUp = i;
        }
        /// <summary>
        /// The count is passed as an int straight to DecimalPlaces.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTextNumBoxDecimalPlaces(object e, int i) {
            ((global::Frame.TextNumBox)e).DecimalPlaces = i;
        }
        /// <summary>
        /// Works on any DevComponents TextBoxX and sets FocusHighlightEnabled.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTextBoxXFocusHighlightEnabled(object e, bool i) {
            ((global::DevComponents.DotNetBar.Controls.TextBoxX)e).FocusHighlightEnabled = i;
        }
        /// <summary>
        /// Takes the nested enum_字符输入控制 type, so only values of that enum reach Input_字符输入控制.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTextNumBoxCharInputControl(object e, global::Frame.TextNumBox.enum_字符输入控制 i) {
            ((global::Frame.TextNumBox)e).Input_字符输入控制 = i;
        }
        /// <summary>
        /// The enumInputType parameter limits InputType to that enum's values.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTextNumBoxInputType(object e, global::Frame.TextNumBox.enumInputType i) {
            ((global::Frame.TextNumBox)e).InputType = i;
        }
        /// <summary>
        /// The handler must be a KeyEventHandler; a plain EventHandler fails the cast.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControlKeyDown(object e, object i) {
            ((global::System.Windows.Forms.Control)e).KeyDown += (global::System.Windows.Forms.KeyEventHandler)i;
        }
        /// <summary>
        /// Returns a DotNetBar control's BackgroundStyle as object, for use with the ElementStyle
        /// setters further down.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBaseItemControlBackgroundStyle(object e) {
            return ((global::DevComponents.DotNetBar.BaseItemControl)e).BackgroundStyle;
        }
        /// <summary>
        /// Always returns Color.Black.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Color GetBlackColor() {
            return global::System.Drawing.Color.Black;
        }
        /// <summary>
        /// With false, pressing Tab does not stop on this radio button.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRadioButtonTabStop(object e, bool i) {
            ((global::System.Windows.Forms.RadioButton)e).TabStop = i;
        }
        /// <summary>
        /// Accepts any ButtonBase, so radio buttons and check boxes share it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonBaseUseVisualStyleBackColor(object e, bool i) {
            ((global::System.Windows.Forms.ButtonBase)e).UseVisualStyleBackColor = i;
        }
        /// <summary>
        /// CheckedChanged fires both when the button gains its check and when it loses it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddRadioButtonCheckedChanged(object e, object i) {
            ((global::System.Windows.Forms.RadioButton)e).CheckedChanged += (global::System.EventHandler)i;
        }
        /// <summary>
        /// i must be a Control, which becomes the content shown for this tab.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabItemAttachedControl(object e, object i) {
            ((global::DevComponents.DotNetBar.TabItem)e).AttachedControl = (global::System.Windows.Forms.Control)i;
        }
        /// <summary>
        /// A null string passes the cast and is assigned as it is.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabItemName(object e, object i) {
            ((global::DevComponents.DotNetBar.TabItem)e).Name = (string)i;
        }
        /// <summary>
        /// Sets the caption shown on the tab item.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabItemText(object e, object i) {
            ((global::DevComponents.DotNetBar.TabItem)e).Text = (string)i;
        }
        /// <summary>
        /// i must be a DataGridView or a subclass of it; it is stored in dgv_Using.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMagicQueryGrid(object e, object i) {
            ((global::Common.MagicQuery)e).dgv_Using = (global::System.Windows.Forms.DataGridView)i;
        }
        /// <summary>
        /// Sets the is横向 flag on a Common.MagicQuery.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMagicQueryHorizontal(object e, bool i) {
            ((global::Common.MagicQuery)e).is横向 = i;
        }
        /// <summary>
        /// The column list is passed as one string to NoShowColumns.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMagicQueryNoShowColumns(object e, object i) {
            ((global::Common.MagicQuery)e).NoShowColumns = (string)i;
        }
        /// <summary>
        /// The handler must be a MagicQuery.NewCondQueryHanlder, the delegate type of
        /// MagicQuery查询事件.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddMagicQueryQueryEvent(object e, object i) {
            ((global::Common.MagicQuery)e).MagicQuery查询事件 += (global::Common.MagicQuery.NewCondQueryHanlder)i;
        }
        /// <summary>
        /// The style object applies to rows with odd indexes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridAlternatingRowsDefaultCellStyle(object e, object i) {
            ((global::System.Windows.Forms.DataGridView)e).AlternatingRowsDefaultCellStyle = (global::System.Windows.Forms.DataGridViewCellStyle)i;
        }
        /// <summary>
        /// Returns SystemColors.Control, which follows the user's system color scheme.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Color GetControlSystemColor() {
            return global::System.Drawing.SystemColors.Control;
        }
        /// <summary>
        /// Turns cell tooltips on or off for the grid.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridShowCellToolTips(object e, bool i) {
            ((global::System.Windows.Forms.DataGridView)e).ShowCellToolTips = i;
        }
        /// <summary>
        /// e is a single DataGridViewColumn, not the grid.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridColumnWidth(object e, int i) {
            ((global::System.Windows.Forms.DataGridViewColumn)e).Width = i;
        }
        /// <summary>
        /// The style object applies to the row header cells.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridRowHeadersDefaultCellStyle(object e, object i) {
            ((global::System.Windows.Forms.DataGridView)e).RowHeadersDefaultCellStyle = (global::System.Windows.Forms.DataGridViewCellStyle)i;
        }
        /// <summary>
        /// SelectionChanged fires on every change of the selected cells or rows.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddGridSelectionChanged(object e, object i) {
            ((global::System.Windows.Forms.DataGridView)e).SelectionChanged += (global::System.EventHandler)i;
        }
        /// <summary>
        /// NullValue is what a cell displays for a null or DBNull value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleNullValue(object e, object i) {
            ((global::System.Windows.Forms.DataGridViewCellStyle)e).NullValue = i;
        }
        /// <summary>
        /// The handler must be a DataGridViewCellMouseEventHandler.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddGridCellMouseUp(object e, object i) {
            ((global::System.Windows.Forms.DataGridView)e).CellMouseUp += (global::System.Windows.Forms.DataGridViewCellMouseEventHandler)i;
        }
        /// <summary>
        /// Subscribes a plain EventHandler to DoubleClick on any Control.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControlDoubleClick(object e, object i) {
            ((global::System.Windows.Forms.Control)e).DoubleClick += (global::System.EventHandler)i;
        }
        /// <summary>
        /// Only text box columns are accepted; other column types fail the cast.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTextBoxColumnSortMode(object e, global::System.Windows.Forms.DataGridViewColumnSortMode i) {
            ((global::System.Windows.Forms.DataGridViewTextBoxColumn)e).SortMode = i;
        }
        /// <summary>
        /// Sets the button column's Text; it shows on the buttons only when the flag set by the
        /// next helper is true.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonColumnText(object e, object i) {
            ((global::System.Windows.Forms.DataGridViewButtonColumn)e).Text = (string)i;
        }
        /// <summary>
        /// When true, every button in the column shows the column's Text instead of the cell value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonColumnUseColumnTextForButtonValue(object e, bool i) {
            ((global::System.Windows.Forms.DataGridViewButtonColumn)e).UseColumnTextForButtonValue = i;
        }
        /// <summary>
        /// Sets canEditTree on a Common.CustomerTree.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCustomerTreeCanEditTree(object e, bool i) {
            ((global::Common.CustomerTree)e).canEditTree = i;
        }
        /// <summary>
        /// ImeMode sets the input method state when the control has focus.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlImeMode(object e, global::System.Windows.Forms.ImeMode i) {
            ((global::System.Windows.Forms.Control)e).ImeMode = i;
        }
        /// <summary>
        /// Sets WatermarkText on a TextBoxX; a null string passes the cast.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTextBoxXWatermarkText(object e, object i) {
            ((global::DevComponents.DotNetBar.Controls.TextBoxX)e).WatermarkText = (string)i;
        }
        /// <summary>
        /// e is the BalloonTip component, i the control it attaches to, o the caption for that
        /// control.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBalloonCaption(object e, object i, object o) {
            ((global::DevComponents.DotNetBar.BalloonTip)e).SetBalloonCaption((global::System.Windows.Forms.Control)i, (string)o);
        }
        /// <summary>
        /// Same argument order as SetBalloonCaption, but sets the body text for the control.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBalloonText(object e, object i, object o) {
            ((global::DevComponents.DotNetBar.BalloonTip)e).SetBalloonText((global::System.Windows.Forms.Control)i, (string)o);
        }
        /// <summary>
        /// Setting Checked also changes CheckState between Checked and Unchecked.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCheckBoxChecked(object e, bool i) {
            ((global::System.Windows.Forms.CheckBox)e).Checked = i;
        }
        /// <summary>
        /// Indeterminate reads back as Checked true, as Checked is true for any state except
        /// Unchecked.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCheckBoxCheckState(object e, global::System.Windows.Forms.CheckState i) {
            ((global::System.Windows.Forms.CheckBox)e).CheckState = i;
        }
        /// <summary>
        /// Fires on every change of Checked, in both directions.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCheckBoxCheckedChanged(object e, object i) {
            ((global::System.Windows.Forms.CheckBox)e).CheckedChanged += (global::System.EventHandler)i;
        }
        /// <summary>
        /// DisplayMember names the property shown for each item; a null string passes the cast.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetListControlDisplayMember(object e, object i) {
            ((global::System.Windows.Forms.ListControl)e).DisplayMember = (string)i;
        }
        /// <summary>
        /// Normal lets the system draw items; the owner-draw values leave item drawing to DrawItem
        /// handlers.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboBoxDrawMode(object e, global::System.Windows.Forms.DrawMode i) {
            ((global::System.Windows.Forms.ComboBox)e).DrawMode = i;
        }
        /// <summary>
        /// DropDownList allows only listed items, while DropDown also accepts typed text.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboBoxDropDownStyle(object e, global::System.Windows.Forms.ComboBoxStyle i) {
            ((global::System.Windows.Forms.ComboBox)e).DropDownStyle = i;
        }
        /// <summary>
        /// Turns formatting of the displayed item text on or off.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetListControlFormattingEnabled(object e, bool i) {
            ((global::System.Windows.Forms.ListControl)e).FormattingEnabled = i;
        }
        /// <summary>
        /// Sets the combo box's ItemHeight in pixels.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboBoxItemHeight(object e, int i) {
            ((global::System.Windows.Forms.ComboBox)e).ItemHeight = i;
        }
        /// <summary>
        /// e is the Items collection, not the combo box, and i must be an object array.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddComboBoxItemsRange(object e, object i) {
            ((global::System.Windows.Forms.ComboBox.ObjectCollection)e).AddRange((object[])i);
        }
        /// <summary>
        /// Sets the DotNetBar visual style of a ComboBoxEx.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboBoxExStyle(object e, global::DevComponents.DotNetBar.eDotNetBarStyle i) {
            ((global::DevComponents.DotNetBar.Controls.ComboBoxEx)e).Style = i;
        }
        /// <summary>
        /// SelectedIndexChanged fires whenever the selected index changes, including changes made
        /// in code.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddComboBoxSelectedIndexChanged(object e, object i) {
            ((global::System.Windows.Forms.ComboBox)e).SelectedIndexChanged += (global::System.EventHandler)i;
        }
        /// <summary>
        /// Sets the text of one ComboItem entry.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboItemText(object e, object i) {
            ((global::DevComponents.Editors.ComboItem)e).Text = (string)i;
        }
        /// <summary>
        /// Sets AutoChangeState on a Common.GoodsTree.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGoodsTreeAutoChangeState(object e, bool i) {
            ((global::Common.GoodsTree)e).AutoChangeState = i;
        }
        /// <summary>
        /// Sets the DotNetBar visual style of any PopupItemControl.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPopupItemControlStyle(object e, global::DevComponents.DotNetBar.eDotNetBarStyle i) {
            ((global::DevComponents.DotNetBar.PopupItemControl)e).Style = i;
        }
        /// <summary>
        /// Returns an editor control's BackgroundStyle as object, for the ElementStyle setters.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetVisualControlBackgroundStyle(object e) {
            return ((global::DevComponents.Editors.VisualControlBase)e).BackgroundStyle;
        }
        /// <summary>
        /// Returns the drop-down button settings, which SetInputButtonShortcut then receives as e.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDateTimeInputButtonDropDown(object e) {
            return ((global::DevComponents.Editors.DateTimeAdv.DateTimeInput)e).ButtonDropDown;
        }
        /// <summary>
        /// e must be InputButtonSettings, as returned by GetDateTimeInputButtonDropDown.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetInputButtonShortcut(object e, global::DevComponents.DotNetBar.eShortcut i) {
            ((global::DevComponents.Editors.InputButtonSettings)e).Shortcut = i;
        }
        /// <summary>
        /// A null string passes the cast; the format is paired with the value set through
        /// SetDateTimeInputFormat.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDateTimeInputCustomFormat(object e, object i) {
            ((global::DevComponents.Editors.DateTimeAdv.DateTimeInput)e).CustomFormat = (string)i;
        }
        /// <summary>
        /// Format is passed typed as eDateTimePickerFormat.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDateTimeInputFormat(object e, global::DevComponents.Editors.eDateTimePickerFormat i) {
            ((global::DevComponents.Editors.DateTimeAdv.DateTimeInput)e).Format = i;
        }
        /// <summary>
        /// Returns the embedded MonthCalendarItem, the target of the SetCalendar helpers below.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDateTimeInputMonthCalendar(object e) {
            return ((global::DevComponents.Editors.DateTimeAdv.DateTimeInput)e).MonthCalendar;
        }
        /// <summary>
        /// i must be a DateTime array, not a list.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCalendarAnnuallyMarkedDates(object e, object i) {
            ((global::DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).AnnuallyMarkedDates = (global::System.DateTime[])i;
        }
        /// <summary>
        /// Returns a calendar's BackgroundStyle as object, for the ElementStyle setters.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCalendarBackgroundStyle(object e) {
            return ((global::DevComponents.Editors.DateTimeAdv.CalendarBase)e).BackgroundStyle;
        }
        /// <summary>
        /// e is an ElementStyle taken from one of the style getters, not a control.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBackColor(object e, global::System.Drawing.Color i) {
            ((global::DevComponents.DotNetBar.ElementStyle)e).BackColor = i;
        }
        /// <summary>
        /// Returns the calendar's CommandsBackgroundStyle for the ElementStyle setters.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCalendarCommandsBackgroundStyle(object e) {
            return ((global::DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).CommandsBackgroundStyle;
        }
        /// <summary>
        /// Sets the scheme part used as the second gradient color.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBackColor2SchemePart(object e, global::DevComponents.DotNetBar.eColorSchemePart i) {
            ((global::DevComponents.DotNetBar.ElementStyle)e).BackColor2SchemePart = i;
        }
        /// <summary>
        /// Sets the gradient angle as an int.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBackColorGradientAngle(object e, int i) {
            ((global::DevComponents.DotNetBar.ElementStyle)e).BackColorGradientAngle = i;
        }
        /// <summary>
        /// Sets the scheme part used as the first background color.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBackColorSchemePart(object e, global::DevComponents.DotNetBar.eColorSchemePart i) {
            ((global::DevComponents.DotNetBar.ElementStyle)e).BackColorSchemePart = i;
        }
        /// <summary>
        /// Sets the top border type of an ElementStyle.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBorderTop(object e, global::DevComponents.DotNetBar.eStyleBorderType i) {
            ((global::DevComponents.DotNetBar.ElementStyle)e).BorderTop = i;
        }
        /// <summary>
        /// Sets the scheme part that colors the top border.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBorderTopColorSchemePart(object e, global::DevComponents.DotNetBar.eColorSchemePart i) {
            ((global::DevComponents.DotNetBar.ElementStyle)e).BorderTopColorSchemePart = i;
        }
        /// <summary>
        /// Sets the top border width as an int.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBorderTopWidth(object e, int i) {
            ((global::DevComponents.DotNetBar.ElementStyle)e).BorderTopWidth = i;
        }
        /// <summary>
        /// Sets the month the calendar shows, passed as a typed DateTime.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCalendarDisplayMonth(object e, global::System.DateTime i) {
            ((global::DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).DisplayMonth = i;
        }
        /// <summary>
        /// i must be a DateTime array.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCalendarMarkedDates(object e, object i) {
            ((global::DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).MarkedDates = (global::System.DateTime[])i;
        }
        /// <summary>
        /// Takes a DateTime array, assigned to MonthlyMarkedDates.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCalendarMonthlyMarkedDates(object e, object i) {
            ((global::DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).MonthlyMarkedDates = (global::System.DateTime[])i;
        }
        /// <summary>
        /// Returns the NavigationBackgroundStyle for the ElementStyle setters.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCalendarNavigationBackgroundStyle(object e) {
            return ((global::DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).NavigationBackgroundStyle;
        }
        /// <summary>
        /// Shows or hides the calendar's today button.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCalendarTodayButtonVisible(object e, bool i) {
            ((global::DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).TodayButtonVisible = i;
        }
        /// <summary>
        /// i must be a DayOfWeek array, not a DateTime array.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCalendarWeeklyMarkedDays(object e, object i) {
            ((global::DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).WeeklyMarkedDays = (global::System.DayOfWeek[])i;
        }
        /// <summary>
        /// Sets ShowUpDown on a DateTimeInput.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDateTimeInputShowUpDown(object e, bool i) {
            ((global::DevComponents.Editors.DateTimeAdv.DateTimeInput)e).ShowUpDown = i;
        }
        /// <summary>
        /// Sets AllowEmptyState on a DateTimeInput.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDateTimeInputAllowEmptyState(object e, bool i) {
            ((global::DevComponents.Editors.DateTimeAdv.DateTimeInput)e).AllowEmptyState = i;
        }
        /// <summary>
        /// Enables or disables any ActiveX host control.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAxHostEnabled(object e, bool i) {
            ((global::System.Windows.Forms.AxHost)e).Enabled = i;
        }
        /// <summary>
        /// ResourceManager.GetObject returns null when no resource has the given name.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResourceObject(object e, object i) {
            return ((global::System.Resources.ResourceManager)e).GetObject((string)i);
        }
        /// <summary>
        /// i must be an AxHost.State, such as the object returned by GetResourceObject.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAxHostOcxState(object e, object i) {
            ((global::System.Windows.Forms.AxHost)e).OcxState = (global::System.Windows.Forms.AxHost.State)i;
        }
        /// <summary>
        /// ClientSize excludes the window border and title bar.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormClientSize(object e, global::System.Drawing.Size i) {
            ((global::System.Windows.Forms.Form)e).ClientSize = i;
        }
        /// <summary>
        /// Load fires before the form is displayed for the first time.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddFormLoad(object e, object i) {
            ((global::System.Windows.Forms.Form)e).Load += (global::System.EventHandler)i;
        }
        /// <summary>
        /// Shown fires once, the first time the form is displayed, after Load.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddFormShown(object e, object i) {
            ((global::System.Windows.Forms.Form)e).Shown += (global::System.EventHandler)i;
        }
        #endregion
    }
}

#pragma warning restore 1591
