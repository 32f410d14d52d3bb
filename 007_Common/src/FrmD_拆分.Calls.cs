/*
 * Static one-step helpers for the split dialog: each reads or writes one field of an o_Goods or
 * o_GoodsBili, calls one business-layer query, add, delete or split method, reads one global_Set
 * or biz_Right value, or sets one property of a WinForms or DotNetBar control. Most parameters are
 * typed object and cast inside, so a wrong argument type fails with InvalidCastException at run
 * time, not at compile time. No instance state is kept. The only instance path is DisposeBase,
 * which routes a static call through BaseDispose to the base class Dispose.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;

namespace Common
{
    public partial class FrmD_拆分 : FrmBaseDialog
    {
        internal static void InitializeRuntime()
        {
            global::cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.q7Ve8HhzJUNbU();
        }

        internal static bool ReturnTrue()
        {
            return true;
        }

        internal static bool ReturnFalse()
        {
            return false;
        }

        /// <summary>
        /// The index goes unchanged to the external method, and its result comes back as object, so
        /// the caller must cast it.
        /// </summary>
        internal static object GetString(int index)
        {
            return global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(index);
        }

        internal static DialogResult ShowMessage(object text)
        {
            return MessageBox.Show((string)text);
        }

        /// <summary>
        /// Setting Checked on a CheckBox raises CheckedChanged only when the value actually
        /// changes.
        /// </summary>
        internal static void SetChecked(object target, bool value)
        {
            ((CheckBox)target).Checked = value;
        }

        internal static object GetNowOperatorRights()
        {
            return global::Parameters.biz_Right.os_NowOperatorRights;
        }

        /// <summary>
        /// The module and the right must both be strings. A boxed non-string throws before
        /// HaveRight runs.
        /// </summary>
        internal static bool HaveRight(object rights, object module, object right)
        {
            return ((global::Parameters.os_Right)rights).HaveRight((string)module, (string)right);
        }

        internal static object GetGoodsName(object goods)
        {
            return ((global::Parameters.o_Goods)goods).品名;
        }

        internal static void SetText(object target, object value)
        {
            ((Control)target).Text = (string)value;
        }

        internal static object GetGoodsSpec(object goods)
        {
            return ((global::Parameters.o_Goods)goods).规格;
        }

        internal static object GetGoodsUnit(object goods)
        {
            return ((global::Parameters.o_Goods)goods).单位;
        }

        /// <summary>
        /// Returns decimal directly, so callers can pass the value to the decimal helpers further
        /// down without another conversion.
        /// </summary>
        internal static decimal GetGoodsRetailPrice(object goods)
        {
            return ((global::Parameters.o_Goods)goods).零售价;
        }

        /// <summary>
        /// string.Concat treats null parts as empty, so ("a", null, "b") gives "ab" rather than
        /// throwing.
        /// </summary>
        internal static object Concat3(object first, object second, object third)
        {
            return string.Concat(new string[]
            {
                (string)first,
                (string)second,
                (string)third,
            });
        }

        internal static int GetLimitLibID()
        {
            return global_Set.LimitLibID;
        }

        internal static bool GetIsChainMode()
        {
            return global_Set.is_连锁模式;
        }

        /// <summary>
        /// ListControl rejects SelectedValue with InvalidOperationException while ValueMember is
        /// empty, so SetValueMember must run first.
        /// </summary>
        internal static void SetSelectedValue(object target, object value)
        {
            ((ListControl)target).SelectedValue = value;
        }

        internal static object GetText(object target)
        {
            return ((Control)target).Text;
        }

        internal static void SetVisible(object target, bool value)
        {
            ((Control)target).Visible = value;
        }

        /// <summary>
        /// Reads 仓库ID from an o_Lib. Together with GetGoodsID, it supplies the two ids that
        /// SelectStockQuantity and DoGoodsSplit take.
        /// </summary>
        internal static int GetLibID(object lib)
        {
            return ((global::Parameters.o_Lib)lib).仓库ID;
        }

        /// <summary>
        /// SelectedValue is null when nothing is selected, and the result is returned boxed.
        /// </summary>
        internal static object GetSelectedValue(object target)
        {
            return ((ListControl)target).SelectedValue;
        }

        internal static int IntFromObject(object value)
        {
            return DataType.int_from_obj(value);
        }

        internal static int GetGoodsID(object goods)
        {
            return ((global::Parameters.o_Goods)goods).商品ID;
        }

        /// <summary>
        /// The goods id comes before the library id, which is the reverse of the lib-first order a
        /// caller might expect.
        /// </summary>
        internal static decimal SelectStockQuantity(object nowLib, int goodsID, int libID)
        {
            return ((global::Parameters.db_NowLib)nowLib).SelectByID_库存数量(goodsID, libID);
        }

        /// <summary>
        /// The name is cast to string, and the current goods id is passed on alongside it.
        /// </summary>
        internal static object GetSameNameGoods(object name, int int_当前商品ID)
        {
            return CommonBiz.Get_同名商品((string)name, int_当前商品ID);
        }

        /// <summary>
        /// The target is cast to the WinForms ComboBox, so both plain and DotNetBar combo boxes
        /// derived from it are accepted.
        /// </summary>
        internal static void SetDataSource(object target, object value)
        {
            ((global::System.Windows.Forms.ComboBox)target).DataSource = value;
        }

        internal static void SetDisplayMember(object target, object value)
        {
            ((ListControl)target).DisplayMember = (string)value;
        }

        internal static void SetValueMember(object target, object value)
        {
            ((ListControl)target).ValueMember = (string)value;
        }

        /// <summary>
        /// Returns the Items collection that GetItemCount expects. The two are used together to
        /// check whether a combo box has any entries.
        /// </summary>
        internal static object GetComboItems(object target)
        {
            return ((global::DevComponents.DotNetBar.Controls.ComboBoxEx)target).Items;
        }

        internal static int GetItemCount(object items)
        {
            return ((global::System.Windows.Forms.ComboBox.ObjectCollection)items).Count;
        }

        /// <summary>
        /// An index of -1 clears the selection. Any other value outside the item range throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetSelectedIndex(object target, int value)
        {
            ((ListControl)target).SelectedIndex = value;
        }

        internal static object Concat2(object first, object second)
        {
            return string.Concat(new string[]
            {
                (string)first,
                (string)second,
            });
        }

        /// <summary>
        /// Returns a single o_GoodsBili for the condition, whereas QueryGoodsBiliList returns the
        /// collection form from Query_osByCond.
        /// </summary>
        internal static object QueryGoodsBili(object condition)
        {
            return global::Parameters.biz_GoodsBili.Query_oByCond((string)condition);
        }

        internal static decimal GetSplitRatio(object bili)
        {
            return ((global::Parameters.o_GoodsBili)bili).拆分比例;
        }

        internal static int GetChildID(object bili)
        {
            return ((global::Parameters.o_GoodsBili)bili).下级ID;
        }

        /// <summary>
        /// Focus returns false when the control cannot take focus, for example while it is hidden
        /// or disabled.
        /// </summary>
        internal static bool FocusControl(object target)
        {
            return ((Control)target).Focus();
        }

        /// <summary>
        /// The id must already be a string, so a boxed int throws InvalidCastException here.
        /// </summary>
        internal static object QueryGoodsByID(object id)
        {
            return global::Parameters.biz_Goods.Query_oByID((string)id);
        }

        /// <summary>
        /// A null string throws NullReferenceException here.
        /// </summary>
        internal static object TrimString(object value)
        {
            return ((string)value).Trim();
        }

        /// <summary>
        /// String == compares by value, ordinal and case-sensitive. Two nulls are equal, and null
        /// never equals "".
        /// </summary>
        internal static bool StringEquals(object left, object right)
        {
            return (string)left == (string)right;
        }

        internal static decimal DecimalFromObject(object value)
        {
            return DataType.decimal_from_obj(value);
        }

        /// <summary>
        /// Decimal equality compares numeric value, so 1.0m and 1.00m are equal.
        /// </summary>
        internal static bool DecimalEquals(decimal left, decimal right)
        {
            return left == right;
        }

        internal static decimal StringToDecimal(object value)
        {
            return DataType.strToDecimal((string)value);
        }

        /// <summary>
        /// Decimal multiplication throws OverflowException instead of wrapping. For example, a
        /// ratio of 12 times a quantity of 2.5 gives 30.0.
        /// </summary>
        internal static decimal MultiplyDecimal(decimal left, decimal right)
        {
            return left * right;
        }

        /// <summary>
        /// This setter and the ones after it cast the value to string and assign the corresponding
        /// o_Goods field.
        /// </summary>
        internal static void SetGoodsName(object goods, object value)
        {
            ((global::Parameters.o_Goods)goods).品名 = (string)value;
        }

        internal static void SetGoodsUnit(object goods, object value)
        {
            ((global::Parameters.o_Goods)goods).单位 = (string)value;
        }

        internal static void SetGoodsSpec(object goods, object value)
        {
            ((global::Parameters.o_Goods)goods).规格 = (string)value;
        }

        internal static void SetGoodsRetailPrice(object goods, decimal value)
        {
            ((global::Parameters.o_Goods)goods).零售价 = value;
        }

        internal static object GetGoodsBrand(object goods)
        {
            return ((global::Parameters.o_Goods)goods).品牌;
        }

        internal static void SetGoodsBrand(object goods, object value)
        {
            ((global::Parameters.o_Goods)goods).品牌 = (string)value;
        }

        internal static object GetGoodsCategoryCode(object goods)
        {
            return ((global::Parameters.o_Goods)goods).分类编号;
        }

        internal static void SetGoodsCategoryCode(object goods, object value)
        {
            ((global::Parameters.o_Goods)goods).分类编号 = (string)value;
        }

        internal static object GetInputCode(object value)
        {
            return My_数据转换.ShuRuMa((string)value);
        }

        internal static object ToHalfWidth(object value)
        {
            return My_数据转换.str_转换全角为半角((string)value);
        }

        /// <summary>
        /// Writes 拼音码. Callers can fill it from GetInputCode, optionally after ToHalfWidth.
        /// </summary>
        internal static void SetGoodsPinyinCode(object goods, object value)
        {
            ((global::Parameters.o_Goods)goods).拼音码 = (string)value;
        }

        internal static void SetGoodsID(object goods, int value)
        {
            ((global::Parameters.o_Goods)goods).商品ID = value;
        }

        /// <summary>
        /// Returns the collection from Query_osByCond, whose items can be read with GetParentID and
        /// GetChildID.
        /// </summary>
        internal static object QueryGoodsBiliList(object condition)
        {
            return global::Parameters.biz_GoodsBili.Query_osByCond((string)condition);
        }

        internal static int GetParentID(object bili)
        {
            return ((global::Parameters.o_GoodsBili)bili).上级ID;
        }

        /// <summary>
        /// Both arguments must be strings and are passed to Delete in this order. The bool reports
        /// the outcome Delete returns.
        /// </summary>
        internal static bool DeleteGoodsBili(object first, object second)
        {
            return global::Parameters.biz_GoodsBili.Delete((string)first, (string)second);
        }

        /// <summary>
        /// SetParentID, SetChildID and SetSplitRatio fill an o_GoodsBili field by field before
        /// AddGoodsBili submits it.
        /// </summary>
        internal static void SetParentID(object bili, int value)
        {
            ((global::Parameters.o_GoodsBili)bili).上级ID = value;
        }

        internal static void SetChildID(object bili, int value)
        {
            ((global::Parameters.o_GoodsBili)bili).下级ID = value;
        }

        internal static void SetSplitRatio(object bili, decimal value)
        {
            ((global::Parameters.o_GoodsBili)bili).拆分比例 = value;
        }

        internal static bool AddGoodsBili(object bili)
        {
            return global::Parameters.biz_GoodsBili.Add((global::Parameters.o_GoodsBili)bili);
        }

        /// <summary>
        /// ToLower uses the current culture, so results can differ between locales for some
        /// letters.
        /// </summary>
        internal static object ToLowerString(object value)
        {
            return ((string)value).ToLower();
        }

        internal static bool StringNotEquals(object left, object right)
        {
            return (string)left != (string)right;
        }

        /// <summary>
        /// The text and caption are cast to string, and the returned DialogResult reports which of
        /// the given buttons was pressed.
        /// </summary>
        internal static DialogResult ShowMessageWithButtons(object text, object caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show((string)text, (string)caption, buttons);
        }

        /// <summary>
        /// SelectAll only highlights the text. It does not move focus, so FocusControl is called
        /// separately when the box must also become active.
        /// </summary>
        internal static void SelectAllText(object target)
        {
            ((global::System.Windows.Forms.TextBoxBase)target).SelectAll();
        }

        internal static bool GetAllowNegativeStock()
        {
            return global_Set.Allow产生负库存;
        }

        /// <summary>
        /// The inclusive comparison. DecimalLess is the strict form, so 5 &lt;= 5 is true here but
        /// 5 &lt; 5 is false there.
        /// </summary>
        internal static bool DecimalLessOrEqual(decimal left, decimal right)
        {
            return left <= right;
        }

        internal static bool DecimalLess(decimal left, decimal right)
        {
            return left < right;
        }

        /// <summary>
        /// Same null handling as Concat3: null parts are treated as empty.
        /// </summary>
        internal static object Concat4(object first, object second, object third, object fourth)
        {
            return string.Concat(new string[]
            {
                (string)first,
                (string)second,
                (string)third,
                (string)fourth,
            });
        }

        /// <summary>
        /// Contains is ordinal and case-sensitive. A null part throws ArgumentNullException.
        /// </summary>
        internal static bool StringContains(object value, object part)
        {
            return ((string)value).Contains((string)part);
        }

        internal static bool GetChecked(object target)
        {
            return ((CheckBox)target).Checked;
        }

        /// <summary>
        /// ShowDialog blocks until the form closes and returns the form's DialogResult.
        /// </summary>
        internal static DialogResult ShowFormDialog(object form)
        {
            return ((Form)form).ShowDialog();
        }

        internal static DialogResult ShowMessageWithIcon(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show((string)text, (string)caption, buttons, icon);
        }

        /// <summary>
        /// Arguments go to Do_商品拆分 in the order goods id, child id, quantity, library id. The
        /// result is returned as object for the caller to cast.
        /// </summary>
        internal static object DoGoodsSplit(int goodsID, int childID, decimal quantity, int libID)
        {
            return global::Parameters.KuCun.拆分合并加工.Do_商品拆分(goodsID, childID, quantity, libID);
        }

        /// <summary>
        /// Setting DialogResult on a form shown with ShowDialog ends the modal loop, so an explicit
        /// CloseForm is not required for that case.
        /// </summary>
        internal static void SetFormDialogResult(object form, DialogResult value)
        {
            ((Form)form).DialogResult = value;
        }

        internal static void CloseForm(object form)
        {
            ((Form)form).Close();
        }

        /// <summary>
        /// 启用序列号 is returned as an int, not a bool.
        /// </summary>
        internal static int GetSerialNumberEnabled(object goods)
        {
            return ((global::Parameters.o_Goods)goods).启用序列号;
        }

        internal static void DisposeObject(object target)
        {
            ((global::System.IDisposable)target).Dispose();
        }

        /// <summary>
        /// Lets static code call the base class Dispose on a dialog. BaseDispose uses base.Dispose,
        /// so any override in FrmD_拆分 is skipped.
        /// </summary>
        internal static void DisposeBase(object form, bool disposing)
        {
            ((FrmD_拆分)form).BaseDispose(disposing);
        }

        private void BaseDispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// SuspendControlLayout and SuspendPanelLayout behave identically. Layout stays suspended
        /// until ResumeLayout is called on the same control.
        /// </summary>
        internal static void SuspendControlLayout(object target)
        {
            ((Control)target).SuspendLayout();
        }

        internal static void SuspendPanelLayout(object target)
        {
            ((Control)target).SuspendLayout();
        }

        internal static void SetTabIndex(object target, int value)
        {
            ((Control)target).TabIndex = value;
        }

        /// <summary>
        /// Gives a ButtonX a DialogResult, which is passed on to its form when the button is
        /// clicked.
        /// </summary>
        internal static void SetButtonDialogResult(object button, DialogResult value)
        {
            ((ButtonX)button).DialogResult = value;
        }

        /// <summary>
        /// Each call adds one more subscription, so adding the same handler twice makes it run
        /// twice per click.
        /// </summary>
        internal static void AddClickHandler(object target, object handler)
        {
            ((Control)target).Click += (EventHandler)handler;
        }

        internal static void SetLocation(object target, global::System.Drawing.Point value)
        {
            ((Control)target).Location = value;
        }

        internal static void SetSize(object target, global::System.Drawing.Size value)
        {
            ((Control)target).Size = value;
        }

        internal static object GetControls(object target)
        {
            return ((Control)target).Controls;
        }

        /// <summary>
        /// Adding a control that already has a parent moves it from its old parent's collection.
        /// </summary>
        internal static void AddControl(object controls, object control)
        {
            ((global::System.Windows.Forms.Control.ControlCollection)controls).Add((Control)control);
        }

        /// <summary>
        /// The returned style is a reference, so the setters below change the panel's appearance
        /// directly.
        /// </summary>
        internal static object GetPanelStyle(object panel)
        {
            return ((PanelEx)panel).Style;
        }

        internal static void SetStyleAlignment(object style, global::System.Drawing.StringAlignment value)
        {
            ((ItemStyle)style).Alignment = value;
        }

        /// <summary>
        /// Returns a ColorEx that is changed in place through SetColorExColor or
        /// SetColorSchemePart.
        /// </summary>
        internal static object GetBackColor1(object style)
        {
            return ((ItemStyle)style).BackColor1;
        }

        internal static global::System.Drawing.Color GetWhiteColor()
        {
            return global::System.Drawing.Color.White;
        }

        internal static void SetColorExColor(object colorEx, global::System.Drawing.Color value)
        {
            ((DevComponents.DotNetBar.ColorEx)colorEx).Color = value;
        }

        internal static object GetBackColor2(object style)
        {
            return ((ItemStyle)style).BackColor2;
        }

        /// <summary>
        /// Alpha is 255. Any channel outside 0 to 255 throws ArgumentException.
        /// </summary>
        internal static global::System.Drawing.Color ColorFromRgb(int red, int green, int blue)
        {
            return global::System.Drawing.Color.FromArgb(red, green, blue);
        }

        internal static object GetBorderColor(object style)
        {
            return ((ItemStyle)style).BorderColor;
        }

        internal static void SetColorSchemePart(object colorEx, eColorSchemePart value)
        {
            ((DevComponents.DotNetBar.ColorEx)colorEx).ColorSchemePart = value;
        }

        internal static object GetForeColor(object style)
        {
            return ((ItemStyle)style).ForeColor;
        }

        internal static void SetGradientAngle(object style, int value)
        {
            ((ItemStyle)style).GradientAngle = value;
        }

        /// <summary>
        /// Index 0 is the front of the z-order, and docking is laid out in reverse index order.
        /// </summary>
        internal static void SetChildIndex(object controls, object control, int index)
        {
            ((global::System.Windows.Forms.Control.ControlCollection)controls).SetChildIndex((Control)control, index);
        }

        /// <summary>
        /// This and the other TextNumBox setters only assign the named field or property on the
        /// cast control.
        /// </summary>
        internal static void SetAllowDown(object target, bool value)
        {
            ((TextNumBox)target).allowDown = value;
        }

        internal static void SetAllowEnter(object target, bool value)
        {
            ((TextNumBox)target).allowEnter = value;
        }

        internal static void SetAllowNegative(object target, bool value)
        {
            ((TextNumBox)target).AllowNegative = value;
        }

        internal static void SetAllowUp(object target, bool value)
        {
            ((TextNumBox)target).allowUp = value;
        }

        internal static object GetTextBoxBorder(object target)
        {
            return ((global::DevComponents.DotNetBar.Controls.TextBoxX)target).Border;
        }

        internal static void SetStyleClass(object style, object value)
        {
            ((global::DevComponents.DotNetBar.ElementStyle)style).Class = (string)value;
        }

        internal static void SetDecimalPlaces(object target, int value)
        {
            ((TextNumBox)target).DecimalPlaces = value;
        }

        internal static void SetFocusHighlightEnabled(object target, bool value)
        {
            ((global::DevComponents.DotNetBar.Controls.TextBoxX)target).FocusHighlightEnabled = value;
        }

        internal static void SetImeMode(object target, global::System.Windows.Forms.ImeMode value)
        {
            ((Control)target).ImeMode = value;
        }

        internal static void SetInputCharControl(object target, TextNumBox.enum_字符输入控制 value)
        {
            ((TextNumBox)target).Input_字符输入控制 = value;
        }

        internal static void SetInputType(object target, TextNumBox.enumInputType value)
        {
            ((TextNumBox)target).InputType = value;
        }

        /// <summary>
        /// MaxLength cannot be negative; a negative value throws ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetMaxLength(object target, int value)
        {
            ((global::System.Windows.Forms.TextBoxBase)target).MaxLength = value;
        }
    }
}
