/*
 * Static helpers set one property, attach one event handler or read one value on a Windows Forms
 * or DevComponents DotNetBar object. The helpers that take a target receive it as object and cast
 * it to the concrete type before touching it. Getters such as GetTabs, GetRowTemplate,
 * GetTextBoxBorder and GetComboItems return a sub-object that matching setters or adders then take
 * as their target, so a get is chained with a set. The parameterless colour getters supply the
 * values for the cell-style colour setters. No helper keeps state; a target of the wrong runtime
 * type makes the cast throw InvalidCastException, and a null target makes the member access throw
 * NullReferenceException.
 */
using Parameters;
using System.Runtime.CompilerServices;

namespace ItemsSetting
{
    public partial class Frm_售价管理 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Every helper carries NoInlining, so the JIT keeps it as its own stack frame and an
        /// InvalidCastException from a wrong argument is reported inside the named helper rather
        /// than inside its caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDock(object target, System.Windows.Forms.DockStyle value)
        {
            ((System.Windows.Forms.Control)target).Dock = value;
        }

        /// <summary>
        /// The (string) cast lets a null value through as a null name, but a non-string value such
        /// as a boxed int throws InvalidCastException before the property is set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetName(object target, object value)
        {
            ((System.Windows.Forms.Control)target).Name = (string)value;
        }

        /// <summary>
        /// Only a System.Drawing.Font or null survives the cast of value. The target must be a
        /// DotNetBar TabControl, not a Windows Forms one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabFont(object target, object value)
        {
            ((DevComponents.DotNetBar.TabControl)target).SelectedTabFont = (System.Drawing.Font)value;
        }

        /// <summary>
        /// The value is a position in the same Tabs collection that GetTabs returns and AddTab
        /// fills.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabIndex(object target, int value)
        {
            ((DevComponents.DotNetBar.TabControl)target).SelectedTabIndex = value;
        }

        /// <summary>
        /// This sets the strip's own Style through eTabStripStyle. The popup and combo Style
        /// setters further down cast to other DotNetBar types and take eDotNetBarStyle instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabControlStyle(object target, DevComponents.DotNetBar.eTabStripStyle value)
        {
            ((DevComponents.DotNetBar.TabControl)target).Style = value;
        }

        /// <summary>
        /// Windows Forms rejects a negative TabIndex with ArgumentOutOfRangeException. Equal values
        /// are allowed, and ties are then ordered by z-order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object target, int value)
        {
            ((System.Windows.Forms.Control)target).TabIndex = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabLayoutType(object target, DevComponents.DotNetBar.eTabLayoutType value)
        {
            ((DevComponents.DotNetBar.TabControl)target).TabLayoutType = value;
        }

        /// <summary>
        /// Returns the live TabsCollection typed as object. AddTab casts it back, so the pair works
        /// only when the object passed on is this collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabs(object target)
        {
            return ((DevComponents.DotNetBar.TabControl)target).Tabs;
        }

        /// <summary>
        /// Both arguments arrive as object: tabs must be the TabsCollection from GetTabs and tab a
        /// DotNetBar TabItem. The int that Add produces is handed straight back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddTab(object tabs, object tab)
        {
            return ((DevComponents.DotNetBar.TabsCollection)tabs).Add((DevComponents.DotNetBar.TabItem)tab);
        }

        /// <summary>
        /// Padding is a struct, so the caller's value is copied into the control, and later changes
        /// to the caller's variable do not reach it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPadding(object target, System.Windows.Forms.Padding value)
        {
            ((System.Windows.Forms.Control)target).Padding = value;
        }

        /// <summary>
        /// The target is a DotNetBar ItemStyle, not a control. This setter and the next one use
        /// eBorderType and eBorderSide, whereas the ElementStyle border setters further down use
        /// eStyleBorderType.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorder(object target, DevComponents.DotNetBar.eBorderType value)
        {
            ((DevComponents.DotNetBar.ItemStyle)target).Border = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorderSide(object target, DevComponents.DotNetBar.eBorderSide value)
        {
            ((DevComponents.DotNetBar.ItemStyle)target).BorderSide = value;
        }

        /// <summary>
        /// Links a panel to its TabItem. SetTabItemAttachedControl sets the reverse link, and the
        /// two calls together tie a tab header to its panel.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelTabItem(object target, object value)
        {
            ((DevComponents.DotNetBar.TabControlPanel)target).TabItem = (DevComponents.DotNetBar.TabItem)value;
        }

        /// <summary>
        /// The value must be a DataGridView or any subclass of it, since a reference cast accepts
        /// derived types.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMagicQueryGrid(object target, object value)
        {
            ((Common.MagicQuery)target).dgv_Using = (System.Windows.Forms.DataGridView)value;
        }

        /// <summary>
        /// Unlike SetCellStyleFont, this applies to a whole Control. In Windows Forms a null font
        /// makes the control fall back to its ambient font.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFont(object target, object value)
        {
            ((System.Windows.Forms.Control)target).Font = (System.Drawing.Font)value;
        }

        /// <summary>
        /// Writes the bool straight into the is横向 member of Common.MagicQuery; no helper here reads
        /// it back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMagicQueryHorizontal(object target, bool value)
        {
            ((Common.MagicQuery)target).is横向 = value;
        }

        /// <summary>
        /// The string is stored as given, and null passes the cast unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMagicQueryNoShowColumns(object target, object value)
        {
            ((Common.MagicQuery)target).NoShowColumns = (string)value;
        }

        /// <summary>
        /// Delegate types are not interchangeable even when their signatures match, so handler must
        /// already be a NewCondQueryHanlder. For example, an Action or EventHandler instance throws
        /// InvalidCastException here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddMagicQueryHandler(object target, object handler)
        {
            ((Common.MagicQuery)target).MagicQuery查询事件 += (Common.MagicQuery.NewCondQueryHanlder)handler;
        }

        /// <summary>
        /// The cast is to the base Control, so any control can be made a drop target through this
        /// helper.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowDrop(object target, bool value)
        {
            ((System.Windows.Forms.Control)target).AllowDrop = value;
        }

        /// <summary>
        /// This and the next three setters each flip one DataGridView user-interaction switch, and
        /// they need only the base DataGridView type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToAddRows(object target, bool value)
        {
            ((System.Windows.Forms.DataGridView)target).AllowUserToAddRows = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToDeleteRows(object target, bool value)
        {
            ((System.Windows.Forms.DataGridView)target).AllowUserToDeleteRows = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToOrderColumns(object target, bool value)
        {
            ((System.Windows.Forms.DataGridView)target).AllowUserToOrderColumns = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToResizeRows(object target, bool value)
        {
            ((System.Windows.Forms.DataGridView)target).AllowUserToResizeRows = value;
        }

        /// <summary>
        /// Windows Forms resets Anchor when Dock is set and clears Dock when Anchor is set, so
        /// whichever of SetAnchor and SetDock runs later on a control wins.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAnchor(object target, System.Windows.Forms.AnchorStyles value)
        {
            ((System.Windows.Forms.Control)target).Anchor = value;
        }

        /// <summary>
        /// The cell-style setters change a DataGridViewCellStyle object, not a grid.
        /// SetColumnHeadersDefaultCellStyle and SetDefaultCellStyle attach such an object to a
        /// grid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleAlignment(object target, System.Windows.Forms.DataGridViewContentAlignment value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).Alignment = value;
        }

        /// <summary>
        /// Returns a theme-bound system colour rather than a fixed ARGB value, so IsSystemColor is
        /// true on the result. The other parameterless colour getters below behave the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetControlColor()
        {
            return System.Drawing.SystemColors.Control;
        }

        /// <summary>
        /// GetControlColor and GetWindowColor are the matching sources for the Color value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleBackColor(object target, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).BackColor = value;
        }

        /// <summary>
        /// A null font leaves the style without a font of its own, so the grid uses an inherited
        /// font when it renders.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFont(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).Font = (System.Drawing.Font)value;
        }

        /// <summary>
        /// This is the text-colour counterpart of GetControlColor, meant for SetCellStyleForeColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWindowTextColor()
        {
            return System.Drawing.SystemColors.WindowText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleForeColor(object target, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).ForeColor = value;
        }

        /// <summary>
        /// Supplies the selection background, so selected cells follow the current theme's
        /// highlight colour.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetHighlightColor()
        {
            return System.Drawing.SystemColors.Highlight;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionBackColor(object target, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).SelectionBackColor = value;
        }

        /// <summary>
        /// This is the counterpart of GetHighlightColor, for the text of a selected cell.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetHighlightTextColor()
        {
            return System.Drawing.SystemColors.HighlightText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionForeColor(object target, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).SelectionForeColor = value;
        }

        /// <summary>
        /// NotSet leaves wrapping to an inherited style, True wraps text onto more lines, and False
        /// keeps it on one line.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleWrapMode(object target, System.Windows.Forms.DataGridViewTriState value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).WrapMode = value;
        }

        /// <summary>
        /// The value must be a DataGridViewCellStyle, such as one filled through the SetCellStyle
        /// helpers above; any other object throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersDefaultCellStyle(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).ColumnHeadersDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
        }

        /// <summary>
        /// With AutoSize the header height follows the header content, including the font and
        /// WrapMode set on the header style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object target, System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((System.Windows.Forms.DataGridView)target).ColumnHeadersHeightSizeMode = value;
        }

        /// <summary>
        /// Array covariance lets a DataGridViewTextBoxColumn[] pass the cast to
        /// DataGridViewColumn[], but an object[] holding columns fails it. AddRange adds the
        /// columns in array order, and a null array throws ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColumnRange(object columns, object value)
        {
            ((System.Windows.Forms.DataGridViewColumnCollection)columns).AddRange((System.Windows.Forms.DataGridViewColumn[])value);
        }

        /// <summary>
        /// This colour is theme-bound like GetControlColor, so it follows the current Windows
        /// colour scheme rather than a fixed value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWindowColor()
        {
            return System.Drawing.SystemColors.Window;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetControlTextColor()
        {
            return System.Drawing.SystemColors.ControlText;
        }

        /// <summary>
        /// Sets the grid-wide base style that column and row styles override. A value that is not a
        /// cell style throws InvalidCastException in the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDefaultCellStyle(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
        }

        /// <summary>
        /// EditMode decides what starts cell editing, for instance EditOnEnter or
        /// EditProgrammatically.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEditMode(object target, System.Windows.Forms.DataGridViewEditMode value)
        {
            ((System.Windows.Forms.DataGridView)target).EditMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object target, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridView)target).GridColor = value;
        }

        /// <summary>
        /// Only this grid setter casts to DataGridViewX. A plain DataGridView throws
        /// InvalidCastException here, although every other grid helper would accept it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHighlightSelectedColumnHeaders(object target, bool value)
        {
            ((DevComponents.DotNetBar.Controls.DataGridViewX)target).HighlightSelectedColumnHeaders = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMultiSelect(object target, bool value)
        {
            ((System.Windows.Forms.DataGridView)target).MultiSelect = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(object target, int value)
        {
            ((System.Windows.Forms.DataGridView)target).RowHeadersWidth = value;
        }

        /// <summary>
        /// Returns the row that the grid clones for new rows. SetRowHeight applied to it therefore
        /// changes rows added afterwards, not rows already present.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowTemplate(object target)
        {
            return ((System.Windows.Forms.DataGridView)target).RowTemplate;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object target, int value)
        {
            ((System.Windows.Forms.DataGridViewRow)target).Height = value;
        }

        /// <summary>
        /// FullColumnSelect and ColumnHeaderSelect throw InvalidOperationException while any
        /// column's SortMode is Automatic, so the value has to suit the columns already added.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectionMode(object target, System.Windows.Forms.DataGridViewSelectionMode value)
        {
            ((System.Windows.Forms.DataGridView)target).SelectionMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShowCellToolTips(object target, bool value)
        {
            ((System.Windows.Forms.DataGridView)target).ShowCellToolTips = value;
        }

        /// <summary>
        /// Each call adds a subscription, so passing the same handler twice makes it run twice for
        /// one event.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellValidatingHandler(object target, object handler)
        {
            ((System.Windows.Forms.DataGridView)target).CellValidating += (System.Windows.Forms.DataGridViewCellValidatingEventHandler)handler;
        }

        /// <summary>
        /// The handler must be a DataGridViewCellEventHandler. A CellValidating-style handler fails
        /// the cast because each event here has its own delegate type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellValueChangedHandler(object target, object handler)
        {
            ((System.Windows.Forms.DataGridView)target).CellValueChanged += (System.Windows.Forms.DataGridViewCellEventHandler)handler;
        }

        /// <summary>
        /// While no DataError handler is attached, the grid shows its default error dialog;
        /// subscribing here replaces that dialog.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddDataErrorHandler(object target, object handler)
        {
            ((System.Windows.Forms.DataGridView)target).DataError += (System.Windows.Forms.DataGridViewDataErrorEventHandler)handler;
        }

        /// <summary>
        /// The cast is to the base Control, so this subscribes on grids, text boxes or any other
        /// control alike.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddKeyDownHandler(object target, object handler)
        {
            ((System.Windows.Forms.Control)target).KeyDown += (System.Windows.Forms.KeyEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(object target, System.Windows.Forms.AccessibleRole value)
        {
            ((System.Windows.Forms.Control)target).AccessibleRole = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object target, bool value)
        {
            ((System.Windows.Forms.Control)target).AutoSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColorTable(object target, DevComponents.DotNetBar.eButtonColor value)
        {
            ((DevComponents.DotNetBar.ButtonX)target).ColorTable = value;
        }

        /// <summary>
        /// The runtime type decides this cast: the target must really be a PopupItemControl,
        /// whatever type the variable holding it was declared as.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPopupItemStyle(object target, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.PopupItemControl)target).Style = value;
        }

        /// <summary>
        /// The handler must be a plain System.EventHandler; a more specific delegate type fails the
        /// cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddClickHandler(object target, object handler)
        {
            ((System.Windows.Forms.Control)target).Click += (System.EventHandler)handler;
        }

        /// <summary>
        /// Paired with SetCheckAllGrid, which sets the grid on the same Check_All. The string is
        /// kept as given, null included.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckAllColumnName(object target, object value)
        {
            ((Frame.Check_All)target).dgv_ColumnName = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckAllGrid(object target, object value)
        {
            ((Frame.Check_All)target).dgv_Using = (System.Windows.Forms.DataGridView)value;
        }

        /// <summary>
        /// The cast is to ButtonBase, so Button, CheckBox and RadioButton targets all pass. When
        /// the value is true, the theme background is drawn in place of BackColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseVisualStyleBackColor(object target, bool value)
        {
            ((System.Windows.Forms.ButtonBase)target).UseVisualStyleBackColor = value;
        }

        /// <summary>
        /// This takes System.Drawing.ContentAlignment, a different enum from the
        /// DataGridViewContentAlignment used by SetCellStyleAlignment.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(object target, System.Drawing.ContentAlignment value)
        {
            ((System.Windows.Forms.Label)target).TextAlign = value;
        }

        /// <summary>
        /// Each TextNumBox setter writes a single member and checks nothing, so the value reaches
        /// the control exactly as passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowDown(object target, bool value)
        {
            ((Frame.TextNumBox)target).allowDown = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowEnter(object target, bool value)
        {
            ((Frame.TextNumBox)target).allowEnter = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowNegative(object target, bool value)
        {
            ((Frame.TextNumBox)target).AllowNegative = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowUp(object target, bool value)
        {
            ((Frame.TextNumBox)target).allowUp = value;
        }

        /// <summary>
        /// Returns the Border object of a TextBoxX typed as object. SetElementStyleClass and the
        /// border-bottom setters accept it only if it is a DevComponents ElementStyle at runtime.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextBoxBorder(object target)
        {
            return ((DevComponents.DotNetBar.Controls.TextBoxX)target).Border;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleClass(object target, object value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).Class = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxDecimalPlaces(object target, int value)
        {
            ((Frame.TextNumBox)target).DecimalPlaces = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFocusHighlightEnabled(object target, bool value)
        {
            ((DevComponents.DotNetBar.Controls.TextBoxX)target).FocusHighlightEnabled = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxCharInputControl(object target, Frame.TextNumBox.enum_字符输入控制 value)
        {
            ((Frame.TextNumBox)target).Input_字符输入控制 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxInputType(object target, Frame.TextNumBox.enumInputType value)
        {
            ((Frame.TextNumBox)target).InputType = value;
        }

        /// <summary>
        /// The cast is to TextBoxBase, so TextBox and RichTextBox both pass. A negative length
        /// throws ArgumentOutOfRangeException, and 0 means the control's default limit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaxLength(object target, int value)
        {
            ((System.Windows.Forms.TextBoxBase)target).MaxLength = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImeMode(object target, System.Windows.Forms.ImeMode value)
        {
            ((System.Windows.Forms.Control)target).ImeMode = value;
        }

        /// <summary>
        /// Names the item property shown as each entry's text; when it is null or empty, the item's
        /// ToString result is shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDisplayMember(object target, object value)
        {
            ((System.Windows.Forms.ListControl)target).DisplayMember = (string)value;
        }

        /// <summary>
        /// OwnerDrawFixed and OwnerDrawVariable hand painting to DrawItem handlers, while Normal
        /// lets the combo paint its items itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboDrawMode(object target, System.Windows.Forms.DrawMode value)
        {
            ((System.Windows.Forms.ComboBox)target).DrawMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboDropDownStyle(object target, System.Windows.Forms.ComboBoxStyle value)
        {
            ((System.Windows.Forms.ComboBox)target).DropDownStyle = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormattingEnabled(object target, bool value)
        {
            ((System.Windows.Forms.ListControl)target).FormattingEnabled = value;
        }

        /// <summary>
        /// ComboBox rejects an ItemHeight below 1 with ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboItemHeight(object target, int value)
        {
            ((System.Windows.Forms.ComboBox)target).ItemHeight = value;
        }

        /// <summary>
        /// Reads Items through ComboBoxEx, while AddComboItemRange casts the result to
        /// ComboBox.ObjectCollection, so the pair relies on that runtime type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetComboItems(object target)
        {
            return ((DevComponents.DotNetBar.Controls.ComboBoxEx)target).Items;
        }

        /// <summary>
        /// Covariance lets a string[] pass as object[], so several labels go in with one call, in
        /// array order; a List&lt;object&gt; fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddComboItemRange(object items, object value)
        {
            ((System.Windows.Forms.ComboBox.ObjectCollection)items).AddRange((object[])value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboStyle(object target, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.Controls.ComboBoxEx)target).Style = value;
        }

        /// <summary>
        /// This and the next two setters each store one part of an ElementStyle's bottom border:
        /// its type, its colour and its width.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBorderBottom(object target, DevComponents.DotNetBar.eStyleBorderType value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderBottom = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBorderBottomColor(object target, System.Drawing.Color value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderBottomColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBorderBottomWidth(object target, int value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderBottomWidth = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxLineColor(object target, System.Drawing.Color value)
        {
            ((Frame.TextBoxLine)target).LineColor = value;
        }

        /// <summary>
        /// Each dgvToolButton setter writes one member with no checks. This one sets the grid, and
        /// the others set strings, a flag and the menu direction.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonGrid(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).dgv_Using = (System.Windows.Forms.DataGridView)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonExcelCaption(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).ExcelCaption = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonToExcelAndPrint(object target, bool value)
        {
            ((Frame.MyControls.dgvToolButton)target).isToExcelAndPrint = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonMenuLocation(object target, System.Windows.Forms.ToolStripDropDownDirection value)
        {
            ((Frame.MyControls.dgvToolButton)target).menuLocation = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonEndText(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).TheEndText = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonHeaderText(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).TheHeaderText = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGoodsTreeCanEdit(object target, bool value)
        {
            ((Common.GoodsTree)target).canEditTree = value;
        }

        /// <summary>
        /// False keeps the selected node highlighted after the tree loses focus, while true hides
        /// the highlight until focus returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTreeHideSelection(object target, bool value)
        {
            ((System.Windows.Forms.TreeView)target).HideSelection = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTreeItemHeight(object target, int value)
        {
            ((System.Windows.Forms.TreeView)target).ItemHeight = value;
        }

        /// <summary>
        /// The handler runs after the selection has changed, with the newly selected node in the
        /// argument's Node.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddAfterSelectHandler(object target, object handler)
        {
            ((System.Windows.Forms.TreeView)target).AfterSelect += (System.Windows.Forms.TreeViewEventHandler)handler;
        }

        /// <summary>
        /// This is the counterpart of SetPanelTabItem; any Control passes the cast, not only a
        /// TabControlPanel.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemAttachedControl(object target, object value)
        {
            ((DevComponents.DotNetBar.TabItem)target).AttachedControl = (System.Windows.Forms.Control)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemName(object target, object value)
        {
            ((DevComponents.DotNetBar.TabItem)target).Name = (string)value;
        }

        /// <summary>
        /// Text is set separately from SetTabItemName, so the caption shown on a tab may differ
        /// from its Name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemText(object target, object value)
        {
            ((DevComponents.DotNetBar.TabItem)target).Text = (string)value;
        }

        /// <summary>
        /// The value is stored without a cast, so any object, for example 0 or "N", becomes the
        /// value that stands for an unchecked cell.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckBoxFalseValue(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewCheckBoxColumn)target).FalseValue = value;
        }

        /// <summary>
        /// The cast is to the base DataGridViewColumn, so check-box, text and other column kinds
        /// all pass, and null goes through the string cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeaderText(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewColumn)target).HeaderText = (string)value;
        }
    }
}
