/*
 * Wraps single WinForms and DotNetBar member accesses, event subscriptions, layout calls, a
 * message box, and reads of operator rights, app-wide settings, goods, warehouse and stock data as
 * static methods on the dialog class. Most methods take their target as object and cast it to one
 * concrete type, so passing the wrong control fails at run time with InvalidCastException rather
 * than at build time. Several getters return style objects typed as object, and the matching
 * setters cast them back, so a getter's result can flow straight into them. None of these methods
 * reads or writes a field of the class: getters return the live value at the moment of the call,
 * and setters write straight through. NoInlining keeps every one of them a real call that the JIT
 * will not fold into its caller.
 */
using Frame;
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Parameters;

namespace Common
{
    public partial class FrmD_合并 : FrmBaseDialog
    {
        /// <summary>
        /// Returns the named color rather than a bare ARGB value, so it compares unequal with
        /// ColorFromArgb(255, 255, 255) under == even though both draw the same pixels; compare
        /// with ToArgb() when that matters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWhite()
        {
            return Color.White;
        }

        /// <summary>
        /// Casts target to ColorEx and writes its Color; a target of any other type throws
        /// InvalidCastException before anything is written.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorExColor(object target, Color value)
        {
            ((ColorEx)target).Color = value;
        }

        /// <summary>
        /// Returns BackColor2 typed as object, so the caller must cast it again, for instance by
        /// handing it to SetColorExColor or SetColorSchemePart, which expect a ColorEx.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBackColor2(object target)
        {
            return ((ItemStyle)target).BackColor2;
        }

        /// <summary>
        /// Builds an opaque color because alpha is fixed at 255: ColorFromArgb(0, 0, 255) yields
        /// ARGB 0xFF0000FF. Each argument must lie in 0 to 255; a value such as 256 or -1 throws
        /// ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color ColorFromArgb(int red, int green, int blue)
        {
            return Color.FromArgb(red, green, blue);
        }

        /// <summary>
        /// As with GetBackColor2, the value comes back typed as object, and the cast happens in
        /// whichever setter receives it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBorderColor(object target)
        {
            return ((ItemStyle)target).BorderColor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorSchemePart(object target, eColorSchemePart value)
        {
            ((ColorEx)target).ColorSchemePart = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetForeColor(object target)
        {
            return ((ItemStyle)target).ForeColor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGradientAngle(object target, int value)
        {
            ((ItemStyle)target).GradientAngle = value;
        }

        /// <summary>
        /// Moves the child within the collection, which is its z-order: index 0 brings it to the
        /// front and -1 moves it to the end. A child that is not in that collection throws
        /// ArgumentException. Docked controls are laid out from the highest index down, so this
        /// order also decides which docked control claims its edge first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetChildIndex(object controls, object child, int index)
        {
            ((Control.ControlCollection)controls).SetChildIndex((Control)child, index);
        }

        /// <summary>
        /// The value is cast to string, so null passes through and any other non-string type throws
        /// InvalidCastException. When the text actually changes, TextChanged is raised, so handlers
        /// added with AddTextChanged run inside this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetText(object target, object value)
        {
            ((Control)target).Text = (string)value;
        }

        /// <summary>
        /// Returns the control's BackgroundStyle as object. The ElementStyle setters below, such as
        /// SetBorderBottom and SetCornerType, cast it back, so it can be passed to them directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBackgroundStyle(object target)
        {
            return ((BaseItemControl)target).BackgroundStyle;
        }

        /// <summary>
        /// Each border side is a separate set of properties. The bottom side has type, width and
        /// color setters here, while left, right and top have only type and width setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottom(object target, eStyleBorderType value)
        {
            ((ElementStyle)target).BorderBottom = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomColor(object target, Color value)
        {
            ((ElementStyle)target).BorderBottomColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomWidth(object target, int value)
        {
            ((ElementStyle)target).BorderBottomWidth = value;
        }

        /// <summary>
        /// The object value is cast to string before it is assigned to Class, so a non-string
        /// throws InvalidCastException and null is assigned as it is.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleClass(object target, object value)
        {
            ((ElementStyle)target).Class = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLineColor(object target, Color value)
        {
            ((Frame.MyControls.LableLine)target).LineColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetName(object target, object value)
        {
            ((Control)target).Name = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object target, int value)
        {
            ((Control)target).TabIndex = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object target, bool value)
        {
            ((Control)target).AutoSize = value;
        }

        /// <summary>
        /// Only controls whose style allows a transparent back color accept this value; passing it
        /// to SetBackColor for any other control throws ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetTransparent()
        {
            return Color.Transparent;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColor(object target, Color value)
        {
            ((Control)target).BackColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextAlign(object target, ContentAlignment value)
        {
            ((Label)target).TextAlign = value;
        }

        /// <summary>
        /// TextNumBox and MyComboBox both have members named allowDown, allowEnter and allowUp. The
        /// two sets of setters cast to different types, so they cannot be swapped for each other.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumAllowDown(object target, bool value)
        {
            ((TextNumBox)target).allowDown = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumAllowEnter(object target, bool value)
        {
            ((TextNumBox)target).allowEnter = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowNegative(object target, bool value)
        {
            ((TextNumBox)target).AllowNegative = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumAllowUp(object target, bool value)
        {
            ((TextNumBox)target).allowUp = value;
        }

        /// <summary>
        /// Returns the TextBoxX Border style object as object, ready for the ElementStyle setters
        /// to cast back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextBoxBorder(object target)
        {
            return ((TextBoxX)target).Border;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDecimalPlaces(object target, int value)
        {
            ((TextNumBox)target).DecimalPlaces = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFocusHighlightEnabled(object target, bool value)
        {
            ((TextBoxX)target).FocusHighlightEnabled = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImeMode(object target, ImeMode value)
        {
            ((Control)target).ImeMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetInputControl(object target, TextNumBox.enum_字符输入控制 value)
        {
            ((TextNumBox)target).Input_字符输入控制 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetInputType(object target, TextNumBox.enumInputType value)
        {
            ((TextNumBox)target).InputType = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaximumSize(object target, Size value)
        {
            ((Control)target).MaximumSize = value;
        }

        /// <summary>
        /// A negative value throws ArgumentOutOfRangeException. The limit restricts what the user
        /// types, not text assigned in code.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaxLength(object target, int value)
        {
            ((TextBoxBase)target).MaxLength = value;
        }

        /// <summary>
        /// Uses +=, so adding the same handler again stacks it: registered twice, it runs twice per
        /// change. A null handler adds nothing, and a delegate of another type throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddTextChanged(object target, object handler)
        {
            ((Control)target).TextChanged += (EventHandler)handler;
        }

        /// <summary>
        /// Follows the current Windows color scheme rather than a fixed ARGB value, so the
        /// resulting color can differ between machines.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlColor()
        {
            return SystemColors.Control;
        }

        /// <summary>
        /// PanelControl and PanelEx each have their own CanvasColor and ColorSchemeStyle setters
        /// here, and each pair casts to its own type. Pass each control to the pair that matches
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelCanvasColor(object target, Color value)
        {
            ((PanelControl)target).CanvasColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelColorSchemeStyle(object target, eDotNetBarStyle value)
        {
            ((PanelControl)target).ColorSchemeStyle = value;
        }

        /// <summary>
        /// Returns Style as object for the ElementStyle setters. GetStyleMouseOver and
        /// GetStyleMouseDown do the same for the hover and pressed states, which are distinct
        /// properties and need their own settings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPanelStyle(object target)
        {
            return ((PanelControl)target).Style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColor2SchemePart(object target, eColorSchemePart value)
        {
            ((ElementStyle)target).BackColor2SchemePart = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColorGradientAngle(object target, int value)
        {
            ((ElementStyle)target).BackColorGradientAngle = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColorSchemePart(object target, eColorSchemePart value)
        {
            ((ElementStyle)target).BackColorSchemePart = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderColorSchemePart(object target, eColorSchemePart value)
        {
            ((ElementStyle)target).BorderColorSchemePart = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderLeft(object target, eStyleBorderType value)
        {
            ((ElementStyle)target).BorderLeft = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderLeftWidth(object target, int value)
        {
            ((ElementStyle)target).BorderLeftWidth = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderRight(object target, eStyleBorderType value)
        {
            ((ElementStyle)target).BorderRight = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderRightWidth(object target, int value)
        {
            ((ElementStyle)target).BorderRightWidth = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderTop(object target, eStyleBorderType value)
        {
            ((ElementStyle)target).BorderTop = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderTopWidth(object target, int value)
        {
            ((ElementStyle)target).BorderTopWidth = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCornerDiameter(object target, int value)
        {
            ((ElementStyle)target).CornerDiameter = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCornerType(object target, eCornerType value)
        {
            ((ElementStyle)target).CornerType = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextAlignment(object target, eStyleTextAlignment value)
        {
            ((ElementStyle)target).TextAlignment = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextColorSchemePart(object target, eColorSchemePart value)
        {
            ((ElementStyle)target).TextColorSchemePart = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextLineAlignment(object target, eStyleTextAlignment value)
        {
            ((ElementStyle)target).TextLineAlignment = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleMouseDown(object target)
        {
            return ((PanelControl)target).StyleMouseDown;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleMouseOver(object target)
        {
            return ((PanelControl)target).StyleMouseOver;
        }

        /// <summary>
        /// When true, the background is painted with visual styles where the system supports them,
        /// instead of with the BackColor value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseVisualStyleBackColor(object target, bool value)
        {
            ((ButtonBase)target).UseVisualStyleBackColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAddSpace(object target, bool value)
        {
            ((MyComboBox)target).Add_Space = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowDown(object target, bool value)
        {
            ((MyComboBox)target).allowDown = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowEnter(object target, bool value)
        {
            ((MyComboBox)target).allowEnter = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowUp(object target, bool value)
        {
            ((MyComboBox)target).allowUp = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetContentType(object target, EnumContentType value)
        {
            ((MyComboBox)target).ContentType = value;
        }

        /// <summary>
        /// Names the property shown for each bound item. A name that matches no property shows each
        /// item's ToString() instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDisplayMember(object target, object value)
        {
            ((ListControl)target).DisplayMember = (string)value;
        }

        /// <summary>
        /// Owner-draw modes leave item painting to DrawItem handlers; without a handler, the items
        /// are not drawn.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDrawMode(object target, DrawMode value)
        {
            ((ComboBox)target).DrawMode = value;
        }

        /// <summary>
        /// DropDownList stops free typing, so the text can then only be one of the items.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDropDownStyle(object target, ComboBoxStyle value)
        {
            ((ComboBox)target).DropDownStyle = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormattingEnabled(object target, bool value)
        {
            ((ListControl)target).FormattingEnabled = value;
        }

        /// <summary>
        /// Values below 1 throw ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemHeight(object target, int value)
        {
            ((ComboBox)target).ItemHeight = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOption(object target, object value)
        {
            ((MyComboBox)target).option = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboStyle(object target, eDotNetBarStyle value)
        {
            ((ComboBoxEx)target).Style = value;
        }

        /// <summary>
        /// SelectedIndexChanged is also raised for changes made in code, so SetSelectedValue can
        /// trigger handlers added here. As with AddTextChanged, adding the same handler twice makes
        /// it run twice.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSelectedIndexChanged(object target, object handler)
        {
            ((ComboBox)target).SelectedIndexChanged += (EventHandler)handler;
        }

        /// <summary>
        /// The value is cast to Font. A child control whose own Font was never set uses its
        /// parent's font, so setting it on a container also changes those children.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFont(object target, object value)
        {
            ((Control)target).Font = (Font)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelExCanvasColor(object target, Color value)
        {
            ((PanelEx)target).CanvasColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelExColorSchemeStyle(object target, eDotNetBarStyle value)
        {
            ((PanelEx)target).ColorSchemeStyle = value;
        }

        /// <summary>
        /// Fill takes whatever space the docked siblings leave, which depends on their order in the
        /// parent's collection (see SetChildIndex).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDock(object target, DockStyle value)
        {
            ((Control)target).Dock = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetGray()
        {
            return Color.Gray;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetForeColor(object target, Color value)
        {
            ((Control)target).ForeColor = value;
        }

        /// <summary>
        /// Casts both arguments, target to btn_SmallDoc and comboBox to MyComboBox. A null comboBox
        /// passes the cast and is assigned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBindComboBox(object target, object comboBox)
        {
            ((btn_SmallDoc)target).Set_绑定MyComboBox = (MyComboBox)comboBox;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(object target, AccessibleRole value)
        {
            ((Control)target).AccessibleRole = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColorTable(object target, eButtonColor value)
        {
            ((ButtonX)target).ColorTable = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetVisible(object target, bool value)
        {
            ((Control)target).Visible = value;
        }

        /// <summary>
        /// Sets the area inside the borders and title bar. The outer Size is larger by the frame,
        /// and the frame depends on the form's border style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object target, Size value)
        {
            ((Form)target).ClientSize = value;
        }

        /// <summary>
        /// Same body as SetName: it casts to Control, not Form, so it accepts any control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormName(object target, object value)
        {
            ((Control)target).Name = (string)value;
        }

        /// <summary>
        /// Load is raised before the form is first displayed and Shown after that first display.
        /// Hiding and showing the same form again raises neither of them a second time.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoad(object target, object handler)
        {
            ((Form)target).Load += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddShown(object target, object handler)
        {
            ((Form)target).Shown += (EventHandler)handler;
        }

        /// <summary>
        /// ResumeLayout(false) ends a prior suspension without applying pending layout, and
        /// PerformControlLayout then applies it. ResumeFormLayout has the same body and also
        /// accepts any Control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object target, bool performLayout)
        {
            ((Control)target).ResumeLayout(performLayout);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object target)
        {
            ((Control)target).PerformLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object target, bool performLayout)
        {
            ((Control)target).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Blocks until the user closes the box. With only an OK button shown, the result is
        /// DialogResult.OK.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(object text)
        {
            return MessageBox.Show((string)text);
        }

        /// <summary>
        /// CheckedChanged is raised only when the value actually changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetChecked(object target, bool value)
        {
            ((CheckBox)target).Checked = value;
        }

        /// <summary>
        /// Reads the static value each time it is called; nothing is cached here, so a later change
        /// in biz_Right shows up on the next call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOperatorRights()
        {
            return biz_Right.os_NowOperatorRights;
        }

        /// <summary>
        /// Casts rights to os_Right and both names to string before the check. Module comes first
        /// and right second, and swapping the two still compiles.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool HaveRight(object rights, object module, object right)
        {
            return ((os_Right)rights).HaveRight((string)module, (string)right);
        }

        /// <summary>
        /// 品名, 规格 and 单位 are returned typed as object, so the caller must cast them. GetRetailPrice
        /// and GetGoodsID return decimal and int directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsName(object goods)
        {
            return ((o_Goods)goods).品名;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsSpec(object goods)
        {
            return ((o_Goods)goods).规格;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsUnit(object goods)
        {
            return ((o_Goods)goods).单位;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetRetailPrice(object goods)
        {
            return ((o_Goods)goods).零售价;
        }

        /// <summary>
        /// Both global_Set values are read fresh on each call, so a setting that changes while the
        /// dialog is open is seen on the next read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetLimitLibID()
        {
            return global_Set.LimitLibID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetIsChainMode()
        {
            return global_Set.is_连锁模式;
        }

        /// <summary>
        /// ListControl rejects this setter with InvalidOperationException when its ValueMember is
        /// empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedValue(object target, object value)
        {
            ((ListControl)target).SelectedValue = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetText(object target)
        {
            return ((Control)target).Text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetLibID(object lib)
        {
            return ((o_Lib)lib).仓库ID;
        }

        /// <summary>
        /// Returns null when nothing is selected. What IntFromObject then makes of null depends on
        /// DataType.int_from_obj.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedValue(object target)
        {
            return ((ListControl)target).SelectedValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int IntFromObject(object value)
        {
            return DataType.int_from_obj(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetGoodsID(object goods)
        {
            return ((o_Goods)goods).商品ID;
        }

        /// <summary>
        /// goodsId comes before libId. Both are int, so swapping them still compiles. The decimal
        /// quantity is returned just as SelectByID_库存数量 gives it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal SelectStockQuantity(object nowLib, int goodsId, int libId)
        {
            return ((db_NowLib)nowLib).SelectByID_库存数量(goodsId, libId);
        }
    }
}
