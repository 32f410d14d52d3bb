/*
 * Groups small static helpers of the Frm_InOrder_Edit partial class that each set one property of,
 * read one nested object from, or attach one event handler to a WinForms or DotNetBar control,
 * grid column, style object, form or resource manager. Apart from three color getters that take no
 * arguments, every helper takes its target as object and casts it to one fixed type when called. A
 * target of the wrong type therefore throws InvalidCastException inside the helper, and a null
 * target throws NullReferenceException. The getters return nested objects as object, such as a
 * strip's item collection, a style, a calendar or button settings, and these can be handed to the
 * matching setters in a two-step chain. No helper keeps state, and each is marked NoInlining, so
 * the JIT emits a real call for it.
 */
namespace Stock
{
    using Common;
    using DataQuery;
    using DevComponents.DotNetBar;
    using DevComponents.Editors;
    using Frame;
    using RightManage;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Frm_InOrder_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// Adds the handler as one more subscription to EditingControlShowing, which the grid
        /// raises each time a cell's editing control is shown. Registering the same delegate twice
        /// makes it run twice per edit, and a delegate of any other type throws
        /// InvalidCastException on the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddEditingControlShowing(object o, object o_watey)
        {
            ((System.Windows.Forms.DataGridView)o).EditingControlShowing += (System.Windows.Forms.DataGridViewEditingControlShowingEventHandler)o_watey;
        }

        /// <summary>
        /// Subscribes to the grid's Scroll event. The second argument must already be a
        /// ScrollEventHandler; a plain EventHandler does not convert and throws
        /// InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddScroll(object o, object o_watey)
        {
            ((System.Windows.Forms.DataGridView)o).Scroll += (System.Windows.Forms.ScrollEventHandler)o_watey;
        }

        /// <summary>
        /// Binds the column to the data source member with this name, applied as given. The string
        /// cast lets null through unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDataPropertyName(object o, object o_watey)
        {
            ((System.Windows.Forms.DataGridViewColumn)o).DataPropertyName = (string)o_watey;
        }

        /// <summary>
        /// Casts to the DataGridViewColumn base, so text, button or any other column kind is
        /// accepted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetHeaderText(object o, object o_watey)
        {
            ((System.Windows.Forms.DataGridViewColumn)o).HeaderText = (string)o_watey;
        }

        /// <summary>
        /// Unlike most column setters here, this one requires a DataGridViewTextBoxColumn, so a
        /// button column throws InvalidCastException. The grid rejects a negative length with
        /// ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMaxInputLength(object o, int o_watey)
        {
            ((System.Windows.Forms.DataGridViewTextBoxColumn)o).MaxInputLength = o_watey;
        }

        /// <summary>
        /// Name is the key that grid.Columns[name] looks a column up by. It is independent of
        /// HeaderText, so a column can show one caption and be found under another.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetName(object o, object o_watey)
        {
            ((System.Windows.Forms.DataGridViewColumn)o).Name = (string)o_watey;
        }

        /// <summary>
        /// Also restricted to DataGridViewTextBoxColumn. DataGridView throws
        /// InvalidOperationException for Automatic sorting while the grid's SelectionMode selects
        /// whole columns, so that combination must be avoided in either order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSortMode(object o, System.Windows.Forms.DataGridViewColumnSortMode o_watey)
        {
            ((System.Windows.Forms.DataGridViewTextBoxColumn)o).SortMode = o_watey;
        }

        /// <summary>
        /// Width is in pixels. Under an automatic AutoSizeMode the grid recalculates it, so a value
        /// set here can be replaced once SetDataGridViewColumnAutoSizeMode applies such a mode.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetWidth(object o, int o_watey)
        {
            ((System.Windows.Forms.DataGridViewColumn)o).Width = o_watey;
        }

        /// <summary>
        /// Casts to DataGridViewBand rather than a column type, so a row as well as a column can
        /// take the style object passed in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDefaultCellStyle(object o, object o_watey)
        {
            ((System.Windows.Forms.DataGridViewBand)o).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)o_watey;
        }

        /// <summary>
        /// Band-level ReadOnly covers every cell of the column or row passed. Because it casts to
        /// the band base class, one helper serves both.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetReadOnly(object o, bool o_watey)
        {
            ((System.Windows.Forms.DataGridViewBand)o).ReadOnly = o_watey;
        }

        /// <summary>
        /// Hides a grid band such as a column or row. SetControlVisible casts to Control instead
        /// and would throw InvalidCastException if given a column.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetVisible(object o, bool o_watey)
        {
            ((System.Windows.Forms.DataGridViewBand)o).Visible = o_watey;
        }

        /// <summary>
        /// DataGridView rejects a MinimumWidth below 2 with ArgumentOutOfRangeException. The value
        /// bounds both user resizing and automatic sizing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMinimumWidth(object o, int o_watey)
        {
            ((System.Windows.Forms.DataGridViewColumn)o).MinimumWidth = o_watey;
        }

        /// <summary>
        /// Stores a standard .NET format string in the cell style. For example, "N2" renders a
        /// numeric value of 1234.5 as 1,234.50 under an English culture.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDataGridViewCellStyleFormat(object o, object o_watey)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)o).Format = (string)o_watey;
        }

        /// <summary>
        /// With Fill, the grid sizes the column from its FillWeight share of the remaining width,
        /// which replaces a Width set through SetWidth. NotSet defers to the grid's
        /// AutoSizeColumnsMode.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDataGridViewColumnAutoSizeMode(object o, System.Windows.Forms.DataGridViewAutoSizeColumnMode o_watey)
        {
            ((System.Windows.Forms.DataGridViewColumn)o).AutoSizeMode = o_watey;
        }

        /// <summary>
        /// NotSet makes the band inherit the grid's user-resize setting. True or False overrides it
        /// for this band only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetResizable(object o, System.Windows.Forms.DataGridViewTriState o_watey)
        {
            ((System.Windows.Forms.DataGridViewBand)o).Resizable = o_watey;
        }

        /// <summary>
        /// Holds the column's button caption. Each cell shows it only after
        /// SetUseColumnTextForButtonValue is given true; otherwise each cell shows its own value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDataGridViewButtonColumnText(object o, object o_watey)
        {
            ((System.Windows.Forms.DataGridViewButtonColumn)o).Text = (string)o_watey;
        }

        /// <summary>
        /// Sets the tooltip on the column header. Unlike SetTooltip, it targets a grid column, not
        /// a button control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolTipText(object o, object o_watey)
        {
            ((System.Windows.Forms.DataGridViewColumn)o).ToolTipText = (string)o_watey;
        }

        /// <summary>
        /// When true, every cell of the button column displays the column Text and ignores its cell
        /// value, so bound rows all show the same label.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetUseColumnTextForButtonValue(object o, bool o_watey)
        {
            ((System.Windows.Forms.DataGridViewButtonColumn)o).UseColumnTextForButtonValue = o_watey;
        }

        /// <summary>
        /// Accepts ButtonX and any other PopupItemControl subclass. ComboBoxEx derives from
        /// ComboBox instead, so it needs SetComboBoxExStyle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPopupItemControlStyle(object o, eDotNetBarStyle o_watey)
        {
            ((DevComponents.DotNetBar.PopupItemControl)o).Style = o_watey;
        }

        /// <summary>
        /// Tooltip text for a DotNetBar ButtonX; a null string passes through the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTooltip(object o, object o_watey)
        {
            ((DevComponents.DotNetBar.ButtonX)o).Tooltip = (string)o_watey;
        }

        /// <summary>
        /// Returned as object so it fits directly as the first argument of AddToolStripItems.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetToolStripItems(object o)
        {
            // ToolStrip.Items is the strip's own collection, so adding to the returned object
            // changes the strip's items.
            return ((System.Windows.Forms.ToolStrip)o).Items;
        }

        /// <summary>
        /// Expects a ToolStripItemCollection, such as the result of GetToolStripItems, and a real
        /// ToolStripItem[]. A List or an object[] of items throws InvalidCastException, and
        /// AddRange appends the items in array order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddToolStripItems(object o, object o_watey)
        {
            ((System.Windows.Forms.ToolStripItemCollection)o).AddRange((System.Windows.Forms.ToolStripItem[])o_watey);
        }

        /// <summary>
        /// Name is the key for lookups such as Items[name] and Items.Find. It is separate from the
        /// caption set by SetToolStripItemText.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemName(object o, object o_watey)
        {
            ((System.Windows.Forms.ToolStripItem)o).Name = (string)o_watey;
        }

        /// <summary>
        /// Size is in pixels. While the item's AutoSize is on, layout recomputes its size, so this
        /// value can be replaced.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSize(object o, Size o_watey)
        {
            ((System.Windows.Forms.ToolStripItem)o).Size = o_watey;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemText(object o, object o_watey)
        {
            ((System.Windows.Forms.ToolStripItem)o).Text = (string)o_watey;
        }

        /// <summary>
        /// Supplies Color.Transparent for a setter such as SetBackColor. A Control throws
        /// ArgumentException for a transparent back color unless its control styles support one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color CBcwkpHKLFadmTEtTHyn()
        {
            return Color.Transparent;
        }

        /// <summary>
        /// Works on any Control; the transparency rule noted above applies here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBackColor(object o, Color o_watey)
        {
            ((System.Windows.Forms.Control)o).BackColor = o_watey;
        }

        /// <summary>
        /// A null resource name makes ResourceManager.GetObject throw ArgumentNullException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResourceObject(object o, object o_watey)
        {
            // GetObject yields null when no resource has that name. Passing the result to
            // SetBackgroundImage then clears the image, and a resource that is not an Image throws
            // InvalidCastException there.
            return ((System.Resources.ResourceManager)o).GetObject((string)o_watey);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBackgroundImage(object o, object o_watey)
        {
            ((System.Windows.Forms.Control)o).BackgroundImage = (System.Drawing.Image)o_watey;
        }

        /// <summary>
        /// Decides whether the background image is tiled, centered, stretched or zoomed; it shows
        /// no effect until an image is set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBackgroundImageLayout(object o, ImageLayout o_watey)
        {
            ((System.Windows.Forms.Control)o).BackgroundImageLayout = o_watey;
        }

        /// <summary>
        /// Together with AddMouseEnter further down, these two subscriptions bracket the pointer's
        /// stay over a control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddMouseLeave(object o, object o_watey)
        {
            ((System.Windows.Forms.Control)o).MouseLeave += (System.EventHandler)o_watey;
        }

        /// <summary>
        /// The MyComboBox setters from here to SetOption need a Common.MyComboBox, so a plain
        /// ComboBox throws InvalidCastException. SetDrawMode, SetItemHeight and SetDropDownStyle
        /// accept any ComboBox.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAdd_Space(object o, bool o_watey)
        {
            ((Common.MyComboBox)o).Add_Space = o_watey;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowDown(object o, bool o_watey)
        {
            ((Common.MyComboBox)o).allowDown = o_watey;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowEnter(object o, bool o_watey)
        {
            ((Common.MyComboBox)o).allowEnter = o_watey;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowUp(object o, bool o_watey)
        {
            ((Common.MyComboBox)o).allowUp = o_watey;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetContentType(object o, EnumContentType o_watey)
        {
            ((Common.MyComboBox)o).ContentType = o_watey;
        }

        /// <summary>
        /// With OwnerDrawVariable, the MeasureItem event supplies each item's height instead of
        /// ItemHeight; with Normal, the system draws the items.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDrawMode(object o, System.Windows.Forms.DrawMode o_watey)
        {
            ((System.Windows.Forms.ComboBox)o).DrawMode = o_watey;
        }

        /// <summary>
        /// Casts to ListControl, so any list or combo box works. When enabled, the Format event and
        /// FormatString apply to the displayed item text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormattingEnabled(object o, bool o_watey)
        {
            ((System.Windows.Forms.ListControl)o).FormattingEnabled = o_watey;
        }

        /// <summary>
        /// ComboBox throws ArgumentOutOfRangeException for an item height below 1 or above 255.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetItemHeight(object o, int o_watey)
        {
            ((System.Windows.Forms.ComboBox)o).ItemHeight = o_watey;
        }

        /// <summary>
        /// Assigns the string to MyComboBox's option member; null passes through the cast
        /// unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetOption(object o, object o_watey)
        {
            ((Common.MyComboBox)o).option = (string)o_watey;
        }

        /// <summary>
        /// Visible reads back false while any parent is hidden, so setting true shows the control
        /// only once its parents are visible too.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlVisible(object o, bool o_watey)
        {
            ((System.Windows.Forms.Control)o).Visible = o_watey;
        }

        /// <summary>
        /// The event also fires when code changes the selection, not only the user, so handlers run
        /// during programmatic filling or resetting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddSelectedIndexChanged(object o, object o_watey)
        {
            ((System.Windows.Forms.ComboBox)o).SelectedIndexChanged += (System.EventHandler)o_watey;
        }

        /// <summary>
        /// Attaches to the control's own KeyDown. If SetKeyPreview has turned on the form's key
        /// preview, the form sees the key first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddKeyDown(object o, object o_watey)
        {
            ((System.Windows.Forms.Control)o).KeyDown += (System.Windows.Forms.KeyEventHandler)o_watey;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddLeave(object o, object o_watey)
        {
            ((System.Windows.Forms.Control)o).Leave += (System.EventHandler)o_watey;
        }

        /// <summary>
        /// These TextNumBox flags share names with the MyComboBox ones above but cast to
        /// Frame.TextNumBox, so each control kind needs its own helper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTextNumBoxAllowDown(object o, bool o_watey)
        {
            ((Frame.TextNumBox)o).allowDown = o_watey;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTextNumBoxAllowEnter(object o, bool o_watey)
        {
            ((Frame.TextNumBox)o).allowEnter = o_watey;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowNegative(object o, bool o_watey)
        {
            ((Frame.TextNumBox)o).AllowNegative = o_watey;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTextNumBoxAllowUp(object o, bool o_watey)
        {
            ((Frame.TextNumBox)o).allowUp = o_watey;
        }

        /// <summary>
        /// Returned as object. The recast to ElementStyle happens in setters such as SetClass or
        /// SetBorderBottom, which is where a mismatch would throw.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBorder(object o)
        {
            return ((DevComponents.DotNetBar.Controls.TextBoxX)o).Border;
        }

        /// <summary>
        /// Casts to ElementStyle, so it takes the result of GetBorder or any of the other style
        /// getters in this class alike.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetClass(object o, object o_watey)
        {
            ((DevComponents.DotNetBar.ElementStyle)o).Class = (string)o_watey;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDecimalPlaces(object o, int o_watey)
        {
            ((Frame.TextNumBox)o).DecimalPlaces = o_watey;
        }

        /// <summary>
        /// Targets TextBoxX. A DateTimeInput uses SetVisualControlBaseFocusHighlightEnabled for the
        /// same property, because the cast here would fail on it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFocusHighlightEnabled(object o, bool o_watey)
        {
            ((DevComponents.DotNetBar.Controls.TextBoxX)o).FocusHighlightEnabled = o_watey;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetInput_字符输入控制(object o, Frame.TextNumBox.enum_字符输入控制 o_watey)
        {
            ((Frame.TextNumBox)o).Input_字符输入控制 = o_watey;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetInputType(object o, Frame.TextNumBox.enumInputType o_watey)
        {
            ((Frame.TextNumBox)o).InputType = o_watey;
        }

        /// <summary>
        /// Casts to TextBoxBase, so it serves any text box type. A negative length throws
        /// ArgumentOutOfRangeException, and 0 means no explicit limit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMaxLength(object o, int o_watey)
        {
            ((System.Windows.Forms.TextBoxBase)o).MaxLength = o_watey;
        }

        /// <summary>
        /// TextChanged fires on every change of Text, including assignments from code, so a handler
        /// that sets Text on the same control re-enters itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddTextChanged(object o, object o_watey)
        {
            ((System.Windows.Forms.Control)o).TextChanged += (System.EventHandler)o_watey;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object o, bool o_watey)
        {
            ((System.Windows.Forms.Control)o).AutoSize = o_watey;
        }

        /// <summary>
        /// Reads BaseItemControl.BackgroundStyle; a control that is a VisualControlBase rather than
        /// a BaseItemControl needs GetVisualControlBaseBackgroundStyle instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBackgroundStyle(object o)
        {
            return ((DevComponents.DotNetBar.BaseItemControl)o).BackgroundStyle;
        }

        /// <summary>
        /// Border type, color and width are set separately, by this setter and the next two.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderBottom(object o, eStyleBorderType o_watey)
        {
            ((DevComponents.DotNetBar.ElementStyle)o).BorderBottom = o_watey;
        }

        /// <summary>
        /// Fixed color value for color setters such as SetBorderBottomColor or SetLineColor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color GetBlueColor()
        {
            return Color.Blue;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomColor(object o, Color o_watey)
        {
            ((DevComponents.DotNetBar.ElementStyle)o).BorderBottomColor = o_watey;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomWidth(object o, int o_watey)
        {
            ((DevComponents.DotNetBar.ElementStyle)o).BorderBottomWidth = o_watey;
        }

        /// <summary>
        /// Casts to Frame.MyControls.LableLine, so a style object is not accepted here even though
        /// SetBorderBottomColor takes the same Color.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLineColor(object o, Color o_watey)
        {
            ((Frame.MyControls.LableLine)o).LineColor = o_watey;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddMouseEnter(object o, object o_watey)
        {
            ((System.Windows.Forms.Control)o).MouseEnter += (System.EventHandler)o_watey;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowEmptyState(object o, bool o_watey)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)o).AllowEmptyState = o_watey;
        }

        /// <summary>
        /// DateTimeInput derives from VisualControlBase, so its background style is reached through
        /// this getter rather than GetBackgroundStyle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetVisualControlBaseBackgroundStyle(object o)
        {
            return ((DevComponents.Editors.VisualControlBase)o).BackgroundStyle;
        }

        /// <summary>
        /// Sets ElementStyle.BackColor, not a control's BackColor; SetBackColor is the Control
        /// counterpart.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void KDpvpuHJKDdRXycgxdnG(object o, Color o_watey)
        {
            ((DevComponents.DotNetBar.ElementStyle)o).BackColor = o_watey;
        }

        /// <summary>
        /// Returns the drop-down button settings as object; SetShortcut recasts them to
        /// InputButtonSettings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetButtonDropDown(object o)
        {
            return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)o).ButtonDropDown;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetShortcut(object o, eShortcut o_watey)
        {
            ((DevComponents.Editors.InputButtonSettings)o).Shortcut = o_watey;
        }

        /// <summary>
        /// Takes a .NET custom date pattern such as "yyyy-MM-dd". The pattern is used when
        /// SetDateTimeInputFormat selects the Custom format.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCustomFormat(object o, object o_watey)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)o).CustomFormat = (string)o_watey;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetVisualControlBaseFocusHighlightEnabled(object o, bool o_watey)
        {
            ((DevComponents.Editors.VisualControlBase)o).FocusHighlightEnabled = o_watey;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDateTimeInputFormat(object o, eDateTimePickerFormat o_watey)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)o).Format = o_watey;
        }

        /// <summary>
        /// Returns the drop-down MonthCalendarItem, the target of the marked-date, display-month,
        /// navigation-style and today-button helpers below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMonthCalendar(object o)
        {
            return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)o).MonthCalendar;
        }

        /// <summary>
        /// Annually marked dates repeat every year on the same month and day. The cast needs a real
        /// DateTime[], so a List of dates throws InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAnnuallyMarkedDates(object o, object o_watey)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)o).AnnuallyMarkedDates = (System.DateTime[])o_watey;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCalendarBaseBackgroundStyle(object o)
        {
            return ((DevComponents.Editors.DateTimeAdv.CalendarBase)o).BackgroundStyle;
        }

        /// <summary>
        /// SystemColors.Window follows the user's Windows color scheme, so it is a system color,
        /// not a fixed ARGB value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCommandsBackgroundStyle(object o)
        {
            return ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)o).CommandsBackgroundStyle;
        }

        /// <summary>
        /// Scheme parts take their color from DotNetBar's active color table, so they follow style
        /// changes, unlike a fixed Color.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBackColor2SchemePart(object o, eColorSchemePart o_watey)
        {
            ((DevComponents.DotNetBar.ElementStyle)o).BackColor2SchemePart = o_watey;
        }

        /// <summary>
        /// Sets the gradient angle, applied as an int, between the two scheme-part back colors set
        /// alongside it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBackColorGradientAngle(object o, int o_watey)
        {
            ((DevComponents.DotNetBar.ElementStyle)o).BackColorGradientAngle = o_watey;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBackColorSchemePart(object o, eColorSchemePart o_watey)
        {
            ((DevComponents.DotNetBar.ElementStyle)o).BackColorSchemePart = o_watey;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderTop(object o, eStyleBorderType o_watey)
        {
            ((DevComponents.DotNetBar.ElementStyle)o).BorderTop = o_watey;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderTopColorSchemePart(object o, eColorSchemePart o_watey)
        {
            ((DevComponents.DotNetBar.ElementStyle)o).BorderTopColorSchemePart = o_watey;
        }

        /// <summary>
        /// Top border width, passed unchanged; type and scheme color come from the two setters
        /// above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderTopWidth(object o, int o_watey)
        {
            ((DevComponents.DotNetBar.ElementStyle)o).BorderTopWidth = o_watey;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDisplayMonth(object o, System.DateTime o_watey)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)o).DisplayMonth = o_watey;
        }

        /// <summary>
        /// MarkedDates match exact dates, unlike the annual and monthly variants, which repeat.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMarkedDates(object o, object o_watey)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)o).MarkedDates = (System.DateTime[])o_watey;
        }

        /// <summary>
        /// Monthly marks repeat on the same day number each month displayed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMonthlyMarkedDates(object o, object o_watey)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)o).MonthlyMarkedDates = (System.DateTime[])o_watey;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetNavigationBackgroundStyle(object o)
        {
            return ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)o).NavigationBackgroundStyle;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTodayButtonVisible(object o, bool o_watey)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)o).TodayButtonVisible = o_watey;
        }

        /// <summary>
        /// For example, an array of Saturday and Sunday marks both weekend days in every week
        /// shown; the cast requires a DayOfWeek[].
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetWeeklyMarkedDays(object o, object o_watey)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)o).WeeklyMarkedDays = (System.DayOfWeek[])o_watey;
        }

        /// <summary>
        /// DropDownList allows only picking from the list, while DropDown also allows typing free
        /// text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDropDownStyle(object o, ComboBoxStyle o_watey)
        {
            ((System.Windows.Forms.ComboBox)o).DropDownStyle = o_watey;
        }

        /// <summary>
        /// Links the small-doc button to a MyComboBox; null passes through the cast unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSmallDoc绑定MyComboBox(object o, object o_watey)
        {
            ((Common.btn_SmallDoc)o).Set_绑定MyComboBox = (Common.MyComboBox)o_watey;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSmallDoc资料分类(object o, Common.Small_Class o_watey)
        {
            ((Common.btn_SmallDoc)o).Set_资料分类 = o_watey;
        }

        /// <summary>
        /// DisplayMember names the property shown for each bound item; for example, "Name" displays
        /// item.Name, and an unmatched name falls back to the item's ToString.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void rIjJviHJlWvWbEiOPJJe(object o, object o_watey)
        {
            ((System.Windows.Forms.ListControl)o).DisplayMember = (string)o_watey;
        }

        /// <summary>
        /// Limits typed text in the combo box; a negative value throws ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboBoxMaxLength(object o, int o_watey)
        {
            ((System.Windows.Forms.ComboBox)o).MaxLength = o_watey;
        }

        /// <summary>
        /// ComboBoxEx is not a PopupItemControl, so its Style needs this helper instead of
        /// SetPopupItemControlStyle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboBoxExStyle(object o, eDotNetBarStyle o_watey)
        {
            ((DevComponents.DotNetBar.Controls.ComboBoxEx)o).Style = o_watey;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAntiAlias(object o, bool o_watey)
        {
            ((DevComponents.DotNetBar.BalloonTip)o).AntiAlias = o_watey;
        }

        /// <summary>
        /// Sets the balloon's initial delay, passed through unchanged as an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetInitialDelay(object o, int o_watey)
        {
            ((DevComponents.DotNetBar.BalloonTip)o).InitialDelay = o_watey;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetShowCloseButton(object o, bool o_watey)
        {
            ((DevComponents.DotNetBar.BalloonTip)o).ShowCloseButton = o_watey;
        }

        /// <summary>
        /// ClientSize excludes the title bar and borders, so the outer form size ends up larger by
        /// their thickness.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object o, Size o_watey)
        {
            ((System.Windows.Forms.Form)o).ClientSize = o_watey;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormBorderStyle(object o, FormBorderStyle o_watey)
        {
            ((System.Windows.Forms.Form)o).FormBorderStyle = o_watey;
        }

        /// <summary>
        /// With KeyPreview on, the form's key handlers run before the focused child's. A KeyDown
        /// handler added to the form through AddKeyDown then sees keys typed into any child
        /// control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetKeyPreview(object o, bool o_watey)
        {
            ((System.Windows.Forms.Form)o).KeyPreview = o_watey;
        }
    }
}
