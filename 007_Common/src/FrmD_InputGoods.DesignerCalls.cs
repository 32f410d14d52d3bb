/*
 * Static one-statement helpers for the FrmD_InputGoods dialog, each forwarding one value to a
 * single property, event, method call or global setting of a WinForms or DotNetBar object. They
 * fall into four groups: style and layout setters for DotNetBar ElementStyle, PanelControl, Bar
 * and TabItem objects and for plain WinForms controls; event subscribers; string and comparison
 * wrappers; and readers for global_Set flags, operator rights and o_Goods or o_Soldalix_In fields.
 * The helpers keep no state of their own, so any order between them comes only from the objects
 * they touch, such as resuming layout or ending initialization after properties are set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        /// <summary>
        /// The border setters change only the ElementStyle instance passed in, so the style must be
        /// the one the control actually draws with, for example the result of GetBackgroundStyle or
        /// GetPanelStyle.
        /// </summary>
        internal static void SetBorderBottom(ElementStyle style, eStyleBorderType value)
        {
            style.BorderBottom = value;
        }

        internal static void SetBorderBottomWidth(ElementStyle style, int value)
        {
            style.BorderBottomWidth = value;
        }

        internal static void SetBorderColor(ElementStyle style, Color value)
        {
            style.BorderColor = value;
        }

        internal static void SetBorderLeft(ElementStyle style, eStyleBorderType value)
        {
            style.BorderLeft = value;
        }

        internal static void SetBorderLeftWidth(ElementStyle style, int value)
        {
            style.BorderLeftWidth = value;
        }

        internal static void SetBorderRight(ElementStyle style, eStyleBorderType value)
        {
            style.BorderRight = value;
        }

        internal static void SetBorderRightWidth(ElementStyle style, int value)
        {
            style.BorderRightWidth = value;
        }

        internal static void SetBorderTop(ElementStyle style, eStyleBorderType value)
        {
            style.BorderTop = value;
        }

        internal static void SetBorderTopWidth(ElementStyle style, int value)
        {
            style.BorderTopWidth = value;
        }

        /// <summary>
        /// Returns the control's BackgroundStyle so that the Set helpers can change it in place.
        /// </summary>
        internal static ElementStyle GetBackgroundStyle(BaseItemControl control)
        {
            return control.BackgroundStyle;
        }

        internal static void SetBorderBottomColor(ElementStyle style, Color value)
        {
            style.BorderBottomColor = value;
        }

        internal static void SetLineColor(Frame.MyControls.LableLine line, Color value)
        {
            line.LineColor = value;
        }

        /// <summary>
        /// Uses +=, so calling this twice with the same handler subscribes it twice and the handler
        /// then runs twice per text change; the same holds for every Add helper below.
        /// </summary>
        internal static void AddTextChanged(Control control, EventHandler handler)
        {
            control.TextChanged += handler;
        }

        /// <summary>
        /// Assigns the combo box to the button's Set_绑定MyComboBox property; what the button does
        /// with it is decided inside btn_SmallDoc.
        /// </summary>
        internal static void SetBoundComboBox(btn_SmallDoc button, MyComboBox comboBox)
        {
            button.Set_绑定MyComboBox = comboBox;
        }

        internal static void SetDocCategory(btn_SmallDoc button, Small_Class value)
        {
            button.Set_资料分类 = value;
        }

        /// <summary>
        /// Links the tab to the control that the DotNetBar TabItem displays as its content.
        /// </summary>
        internal static void SetAttachedControl(TabItem item, Control control)
        {
            item.AttachedControl = control;
        }

        internal static void SetTabItemName(TabItem item, string name)
        {
            item.Name = name;
        }

        internal static void SetTabItemText(TabItem item, string text)
        {
            item.Text = text;
        }

        internal static void SetPopupItemStyle(PopupItemControl control, eDotNetBarStyle value)
        {
            control.Style = value;
        }

        internal static void SetPictureSizeMode(PictureBox pictureBox, PictureBoxSizeMode value)
        {
            pictureBox.SizeMode = value;
        }

        internal static void SetPictureTabIndex(PictureBox pictureBox, int value)
        {
            pictureBox.TabIndex = value;
        }

        internal static void SetPictureTabStop(PictureBox pictureBox, bool value)
        {
            pictureBox.TabStop = value;
        }

        /// <summary>
        /// SystemColors.Control follows the current Windows color scheme, unlike the fixed
        /// Color.Blue returned by GetBlueColor.
        /// </summary>
        internal static Color GetControlColor()
        {
            return SystemColors.Control;
        }

        internal static void SetCanvasColor(PanelControl panel, Color value)
        {
            panel.CanvasColor = value;
        }

        internal static void SetColorSchemeStyle(PanelControl panel, eDotNetBarStyle value)
        {
            panel.ColorSchemeStyle = value;
        }

        internal static ElementStyle GetPanelStyle(PanelControl panel)
        {
            return panel.Style;
        }

        /// <summary>
        /// The SchemePart setters make the style take its colors from a named part of the DotNetBar
        /// color scheme instead of a fixed Color value.
        /// </summary>
        internal static void SetBackColor2SchemePart(ElementStyle style, eColorSchemePart value)
        {
            style.BackColor2SchemePart = value;
        }

        internal static void SetBackColorGradientAngle(ElementStyle style, int value)
        {
            style.BackColorGradientAngle = value;
        }

        internal static void SetBackColorSchemePart(ElementStyle style, eColorSchemePart value)
        {
            style.BackColorSchemePart = value;
        }

        internal static void SetBorderColorSchemePart(ElementStyle style, eColorSchemePart value)
        {
            style.BorderColorSchemePart = value;
        }

        /// <summary>
        /// The corner diameter takes effect together with the corner type set through
        /// SetCornerType, which chooses whether corners are square, rounded or diagonal.
        /// </summary>
        internal static void SetCornerDiameter(ElementStyle style, int value)
        {
            style.CornerDiameter = value;
        }

        internal static void SetCornerType(ElementStyle style, eCornerType value)
        {
            style.CornerType = value;
        }

        internal static void SetTextAlignment(ElementStyle style, eStyleTextAlignment value)
        {
            style.TextAlignment = value;
        }

        internal static void SetTextColorSchemePart(ElementStyle style, eColorSchemePart value)
        {
            style.TextColorSchemePart = value;
        }

        internal static void SetTextLineAlignment(ElementStyle style, eStyleTextAlignment value)
        {
            style.TextLineAlignment = value;
        }

        /// <summary>
        /// The StyleMouseDown and StyleMouseOver objects let the panel's pressed and hover looks be
        /// styled separately from its normal Style.
        /// </summary>
        internal static ElementStyle GetPanelStyleMouseDown(PanelControl panel)
        {
            return panel.StyleMouseDown;
        }

        internal static ElementStyle GetPanelStyleMouseOver(PanelControl panel)
        {
            return panel.StyleMouseOver;
        }

        internal static void SetVisible(Control control, bool value)
        {
            control.Visible = value;
        }

        internal static void AddSelectedIndexChanged(ComboBox comboBox, EventHandler handler)
        {
            comboBox.SelectedIndexChanged += handler;
        }

        /// <summary>
        /// In WinForms a size of (0, 0) means no maximum, so passing Size.Empty removes the limit.
        /// </summary>
        internal static void SetMaximumSize(Control control, Size value)
        {
            control.MaximumSize = value;
        }

        internal static void AddCheckedChanged(CheckBox checkBox, EventHandler handler)
        {
            checkBox.CheckedChanged += handler;
        }

        internal static void SetBarAntiAlias(Bar bar, bool value)
        {
            bar.AntiAlias = value;
        }

        internal static void SetBarLocation(Bar bar, Point value)
        {
            bar.Location = value;
        }

        internal static void SetBarName(Bar bar, string name)
        {
            bar.Name = name;
        }

        internal static void SetBarSize(Bar bar, Size value)
        {
            bar.Size = value;
        }

        internal static void SetBarStretch(Bar bar, bool value)
        {
            bar.Stretch = value;
        }

        internal static void SetBarStyle(Bar bar, eDotNetBarStyle value)
        {
            bar.Style = value;
        }

        internal static void SetBarTabIndex(Bar bar, int value)
        {
            bar.TabIndex = value;
        }

        internal static void SetBarTabStop(Bar bar, bool value)
        {
            bar.TabStop = value;
        }

        internal static Color GetBlueColor()
        {
            return Color.Blue;
        }

        internal static void SetActiveLinkColor(LinkLabel link, Color value)
        {
            link.ActiveLinkColor = value;
        }

        internal static void SetLinkBehavior(LinkLabel link, LinkBehavior value)
        {
            link.LinkBehavior = value;
        }

        internal static void SetLinkTabStop(LinkLabel link, bool value)
        {
            link.TabStop = value;
        }

        internal static void AddLinkClicked(LinkLabel link, LinkLabelLinkClickedEventHandler handler)
        {
            link.LinkClicked += handler;
        }

        /// <summary>
        /// When the form has an accept button, pressing Enter clicks that button unless the focused
        /// control handles the key itself.
        /// </summary>
        internal static void SetAcceptButton(Form form, IButtonControl button)
        {
            form.AcceptButton = button;
        }

        /// <summary>
        /// AutoScaleDimensions is compared with the current screen's dimensions under the chosen
        /// AutoScaleMode; for example, (96, 96) with AutoScaleMode.Dpi on a 144 DPI screen scales
        /// the layout by 1.5.
        /// </summary>
        internal static void SetAutoScaleDimensions(ContainerControl control, SizeF value)
        {
            control.AutoScaleDimensions = value;
        }

        internal static void SetAutoScaleMode(ContainerControl control, AutoScaleMode value)
        {
            control.AutoScaleMode = value;
        }

        /// <summary>
        /// ClientSize covers only the inner area, so the outer form grows by the border and title
        /// bar chosen through SetFormBorderStyle.
        /// </summary>
        internal static void SetClientSize(Form form, Size value)
        {
            form.ClientSize = value;
        }

        /// <summary>
        /// Returns the live child collection, so adding a control to it makes that control a child
        /// of the given control.
        /// </summary>
        internal static Control.ControlCollection GetControls(Control control)
        {
            return control.Controls;
        }

        internal static void SetFormBorderStyle(Form form, FormBorderStyle value)
        {
            form.FormBorderStyle = value;
        }

        /// <summary>
        /// With KeyPreview on, the form sees key events before the focused control does.
        /// </summary>
        internal static void SetKeyPreview(Form form, bool value)
        {
            form.KeyPreview = value;
        }

        internal static void SetMaximizeBox(Form form, bool value)
        {
            form.MaximizeBox = value;
        }

        internal static void SetControlName(Control control, string name)
        {
            control.Name = name;
        }

        /// <summary>
        /// Load fires before the form is first displayed, while Shown fires once after it first
        /// becomes visible.
        /// </summary>
        internal static void AddLoad(Form form, EventHandler handler)
        {
            form.Load += handler;
        }

        internal static void AddShown(Form form, EventHandler handler)
        {
            form.Shown += handler;
        }

        /// <summary>
        /// Passing true also lays out any changes that were queued while layout was suspended;
        /// false resumes without an immediate layout pass.
        /// </summary>
        internal static void ResumeControlLayout(Control control, bool performLayout)
        {
            control.ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(Control control)
        {
            control.PerformLayout();
        }

        /// <summary>
        /// Ends the batch initialization begun with BeginInit; the component may defer applying its
        /// settings until this call.
        /// </summary>
        internal static void EndInit(ISupportInitialize component)
        {
            component.EndInit();
        }

        /// <summary>
        /// Does the same as ResumeControlLayout, typed for the DotNetBar TabControl.
        /// </summary>
        internal static void ResumeTabControlLayout(DevComponents.DotNetBar.TabControl tabControl, bool performLayout)
        {
            tabControl.ResumeLayout(performLayout);
        }

        internal static void ResumeContainerLayout(Control control, bool performLayout)
        {
            control.ResumeLayout(performLayout);
        }

        internal static void SetEnabled(Control control, bool value)
        {
            control.Enabled = value;
        }

        /// <summary>
        /// Forwards to testSomething.dai_ma_right and returns its result unchanged.
        /// </summary>
        internal static bool HasCodeRight()
        {
            return testSomething.dai_ma_right();
        }

        /// <summary>
        /// Returns the time given by testSomething.getNow_RRQQ; this helper does not read the clock
        /// itself.
        /// </summary>
        internal static DateTime GetNow()
        {
            return testSomething.getNow_RRQQ();
        }

        /// <summary>
        /// Passes the date through to the given db_Soldalix_In instance, so the db argument must
        /// not be null.
        /// </summary>
        internal static bool IsOverSixMonths(db_Soldalix_In db, DateTime date)
        {
            return db.isOverMonthSix(date);
        }

        /// <summary>
        /// Returned as object, so callers have to cast or convert the value before testing it.
        /// </summary>
        internal static object GetSecondaryUnitEnabled()
        {
            return global_Set.Is_启用副单位;
        }

        /// <summary>
        /// String != compares by value and ordinally and handles nulls: two nulls do not differ,
        /// while null and "" do.
        /// </summary>
        internal static bool StringsDiffer(string first, string second)
        {
            return first != second;
        }

        internal static int GetUseMultiCode()
        {
            return global_Set.UseMultiCode;
        }

        /// <summary>
        /// For a ComboBox or ListBox, an index of -1 clears the selection.
        /// </summary>
        internal static void SetSelectedIndex(ListControl control, int index)
        {
            control.SelectedIndex = index;
        }

        internal static void SetReadOnly(TextBoxBase textBox, bool value)
        {
            textBox.ReadOnly = value;
        }

        internal static bool StringsEqual(string first, string second)
        {
            return first == second;
        }

        /// <summary>
        /// Contains is ordinal and case-sensitive, returns true for an empty value, and throws if
        /// text or value is null.
        /// </summary>
        internal static bool StringContains(string text, string value)
        {
            return text.Contains(value);
        }

        /// <summary>
        /// Returned as object; using it with HasRight needs a cast to os_Right.
        /// </summary>
        internal static object GetOperatorRights()
        {
            return biz_Right.os_NowOperatorRights;
        }

        internal static bool HasRight(os_Right rights, string module, string right)
        {
            return rights.HaveRight(module, right);
        }

        internal static int GetGoodsId(o_Goods goods)
        {
            return goods.商品ID;
        }

        /// <summary>
        /// string.Concat(object, object, object) treats null as an empty string, so ("a", null, 5)
        /// gives "a5".
        /// </summary>
        internal static string ConcatThree(object first, object second, object third)
        {
            return string.Concat(first, second, third);
        }

        /// <summary>
        /// The condition text reaches biz_Soldalix_In.Query_oByCond unchanged and the result comes
        /// back as object.
        /// </summary>
        internal static object QuerySoldalixIn(string condition)
        {
            return biz_Soldalix_In.Query_oByCond(condition);
        }

        internal static decimal GetPurchasePrice(o_Soldalix_In record)
        {
            return record.进价;
        }

        internal static void SelectAllText(TextBoxBase textBox)
        {
            textBox.SelectAll();
        }

        /// <summary>
        /// Returns false when the control cannot take focus, for example when it is hidden or
        /// disabled.
        /// </summary>
        internal static bool FocusControl(Control control)
        {
            return control.Focus();
        }

        internal static object GetPriceSchemeEnabled()
        {
            return global_Set.is_售价方案;
        }

        /// <summary>
        /// Point is a struct, so the returned copy can be changed without moving the control.
        /// </summary>
        internal static Point GetLocation(Control control)
        {
            return control.Location;
        }

        /// <summary>
        /// Trim removes leading and trailing whitespace and throws if text is null.
        /// </summary>
        internal static string TrimText(string text)
        {
            return text.Trim();
        }

        /// <summary>
        /// Null arguments count as empty strings here, so (null, "x") gives "x".
        /// </summary>
        internal static string ConcatTwo(string first, string second)
        {
            return string.Concat(first, second);
        }

        /// <summary>
        /// The goods text getters return object, so callers must convert the values before using
        /// them as strings.
        /// </summary>
        internal static object GetPinyinCode(o_Goods goods)
        {
            return goods.拼音码;
        }

        internal static object GetBarcode(o_Goods goods)
        {
            return goods.条码;
        }

        internal static object GetGoodsName(o_Goods goods)
        {
            return goods.品名;
        }

        internal static object GetSpecification(o_Goods goods)
        {
            return goods.规格;
        }

        internal static object GetUnit(o_Goods goods)
        {
            return goods.单位;
        }

        internal static object GetSecondaryUnit(o_Goods goods)
        {
            return goods.副单位;
        }

        /// <summary>
        /// The price getters return decimal values straight from the o_Goods record, with no
        /// rounding or conversion.
        /// </summary>
        internal static decimal GetRetailPrice(o_Goods goods)
        {
            return goods.零售价;
        }

        internal static decimal GetReferencePrice(o_Goods goods)
        {
            return goods.参考售价;
        }

        internal static decimal GetSpecialPrice(o_Goods goods)
        {
            return goods.特价;
        }

        internal static decimal GetDefaultPurchasePrice(o_Goods goods)
        {
            return goods.默认进价;
        }

        internal static decimal GetNormalPriceLimit(o_Goods goods)
        {
            return goods.普通限价;
        }

        internal static decimal GetLowestPriceLimit(o_Goods goods)
        {
            return goods.最低限价;
        }

        /// <summary>
        /// Returns the field 是否特价商品 as an int, not a bool, so callers compare it against numbers.
        /// </summary>
        internal static int GetIsSpecialPriceGoods(o_Goods goods)
        {
            return goods.是否特价商品;
        }
    }
}
