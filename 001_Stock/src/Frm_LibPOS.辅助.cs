/*
 * Static helper methods for the Frm_LibPOS form, each taking its arguments as plain objects,
 * casting them to a concrete type and doing exactly one step: an enumerator or list access, a
 * string compare or join, a connection commit or rollback, a field read or write, an arithmetic
 * step, or one control or style setting. They fall into a data group and a layout group. The data
 * group fills and saves o_Soldalix_Out records from grid cells and reads goods, stock, store and
 * customer fields for pricing. The layout group builds controls, styles and event wiring. No
 * helper keeps state, and a cast to the wrong type throws InvalidCastException.
 */
namespace Stock
{
    using DevComponents.DotNetBar;
    using Frame;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Parameters;

    public partial class Frm_LibPOS : FrmBaseFrame
    {
        /// <summary>
        /// NoInlining makes the JIT keep every helper here as a real call instead of copying its
        /// body into the caller, so each one stays a separate frame in stack traces.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEnumeratorCurrent(object obj)
        {
            // Current is defined only after MoveEnumeratorNext has returned true for the same
            // enumerator, so the two must be called in that order for each element.
            return ((IEnumerator) obj).Current;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsRowNew(object obj)
        {
            // IsNewRow is true only for the empty placeholder row that the grid shows while
            // AllowUserToAddRows is true, so row loops can use it to skip that row; see
            // SetAllowUserToAddRows below.
            return ((DataGridViewRow) obj).IsNewRow;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool MoveEnumeratorNext(object obj)
        {
            // Returns false once the sequence is exhausted, and later calls keep returning false,
            // which is what ends an enumeration loop.
            return ((IEnumerator) obj).MoveNext();
        }

        /// <summary>
        /// A null argument or one that does not implement IDisposable throws here rather than being
        /// ignored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object obj)
        {
            ((IDisposable) obj).Dispose();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringsDiffer(object obj, object value)
        {
            // Uses string equality on contents, not references, and is case sensitive: "A" against
            // "a" gives true, two nulls give false, and null against "" gives true.
            return (((string) obj) != ((string) value));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatStrings(object obj, object value)
        {
            // String concatenation treats a null operand as empty, so null joined with "x" gives
            // "x" and never throws; the result comes back typed as object.
            return (((string) obj) + ((string) value));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CommitConnection(object obj)
        {
            ((Frame.Database.DBConnect) obj).Commit();
        }

        /// <summary>
        /// The exception is handed on unchanged to DBConnect.RollBack; a null value casts to a null
        /// Exception without error.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RollBackConnection(object obj, object value)
        {
            ((Frame.Database.DBConnect) obj).RollBack((Exception) value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetExceptionMessage(object obj)
        {
            return ((Exception) obj).Message;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetListCount(object obj)
        {
            // Count and GetListItem work together: valid indexes run from 0 to Count minus 1, and
            // any index outside that range throws ArgumentOutOfRangeException.
            return ((ArrayList) obj).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetListItem(object obj, int value)
        {
            // ArrayList stores items as object, so the caller must cast the result to its real
            // type.
            return ((ArrayList) obj)[value];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DeleteSoldalixOut(object obj)
        {
            // The record is passed by its key as a string, and the success flag from
            // biz_Soldalix_Out.Delete is returned unchanged.
            return biz_Soldalix_Out.Delete((string) obj);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessageBox(object obj)
        {
            // MessageBox.Show with only text shows a single OK button and no caption, and it
            // blocks until the box is closed.
            return MessageBox.Show((string) obj);
        }

        /// <summary>
        /// Clear sets Count to 0 but keeps the list's Capacity, so the same ArrayList can be
        /// refilled without reallocating.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearList(object obj)
        {
            ((ArrayList) obj).Clear();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int IntFromObject(object obj)
        {
            // Cell values arrive as object, so they go through DataType.int_from_obj here instead
            // of a direct unboxing cast, which would throw for any type other than a boxed int.
            return DataType.int_from_obj(obj);
        }

        /// <summary>
        /// This setter and the others on o_Soldalix_Out below write a single field of the object
        /// they are given. Their values stay on that object until it is passed to
        /// ModifySoldalixOut.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSalesAccountId(object obj, int value)
        {
            ((o_Soldalix_Out) obj).销售帐ID = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSalesTicketId(object obj, int value)
        {
            ((o_Soldalix_Out) obj).销售票ID = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSalesTicketId(object obj)
        {
            // Reads back the field that SetSalesTicketId writes, on the same o_Soldalix_Out type.
            return ((o_Soldalix_Out) obj).销售票ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGoodsId(object obj, int value)
        {
            ((o_Soldalix_Out) obj).商品ID = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStoreId(object obj, int value)
        {
            ((o_Soldalix_Out) obj).仓库ID = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellValue(object obj)
        {
            // Value is typed as object and may be null for an empty cell, which is why it is
            // converted through IntFromObject, DecimalFromObject or StringFromObject rather than
            // cast.
            return ((DataGridViewCell) obj).Value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal DecimalFromObject(object obj)
        {
            // Same role as IntFromObject, but for decimal quantities, prices and amounts, going
            // through DataType.decimal_from_obj.
            return DataType.decimal_from_obj(obj);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCostAmount(object obj, decimal value)
        {
            ((o_Soldalix_Out) obj).成本金额 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPurchasePrice(object obj, decimal value)
        {
            ((o_Soldalix_Out) obj).进价 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetProfit(object obj, decimal value)
        {
            ((o_Soldalix_Out) obj).利润 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSellPrice(object obj, decimal value)
        {
            ((o_Soldalix_Out) obj).卖价 = value;
        }

        /// <summary>
        /// The value must be a string or null; null is stored as null, and any other type throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLotNo(object obj, object value)
        {
            ((o_Soldalix_Out) obj).批号 = (string) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetQuantity(object obj, decimal value)
        {
            ((o_Soldalix_Out) obj).数量 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSalesAmount(object obj, decimal value)
        {
            ((o_Soldalix_Out) obj).销售金额 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGiftFlag(object obj, int value)
        {
            ((o_Soldalix_Out) obj).赠品标志 = value;
        }

        /// <summary>
        /// DateTime is a value type, so the record gets its own copy and later changes to the
        /// caller's variable do not reach it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTime(object obj, DateTime value)
        {
            ((o_Soldalix_Out) obj).时间 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAccountSupplierId(object obj, int value)
        {
            ((o_Soldalix_Out) obj).帐供应商ID = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object StringFromObject(object obj)
        {
            // Returns the text typed as object, so it can be passed straight to helpers such as
            // ParseDateTime or SetLotNo that cast it back to string.
            return DataType.string_from_obj(obj);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime ParseDateTime(object obj)
        {
            // DateTime.Parse reads the text with the current culture's formats. It throws
            // ArgumentNullException for null and FormatException for text it cannot read.
            return DateTime.Parse((string) obj);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetExpiryDate(object obj, DateTime value)
        {
            ((o_Soldalix_Out) obj).有效期 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ModifySoldalixOut(object obj)
        {
            // Hands the filled record to biz_Soldalix_Out.Modify and returns that call's success
            // flag unchanged.
            return biz_Soldalix_Out.Modify((o_Soldalix_Out) obj);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCurrentCell(object obj, object value)
        {
            ((DataGridView) obj).CurrentCell = (DataGridViewCell) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrentRow(object obj)
        {
            // CurrentRow is null while the grid has no current cell, for example when it holds no
            // rows.
            return ((DataGridView) obj).CurrentRow;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetGoodsId(object obj)
        {
            return ((o_Goods) obj).商品ID;
        }

        /// <summary>
        /// This getter and the other o_Goods getters return the text fields typed as object; only
        /// the ID, the retail price and the 不计算库存 flag are returned as numbers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsPinyin(object obj)
        {
            return ((o_Goods) obj).拼音码;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsName(object obj)
        {
            return ((o_Goods) obj).品名;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsSpec(object obj)
        {
            return ((o_Goods) obj).规格;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsUnit(object obj)
        {
            return ((o_Goods) obj).单位;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsBarcode(object obj)
        {
            return ((o_Goods) obj).条码;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsGreater(decimal obj, decimal value)
        {
            // Strict comparison: IsGreater(5m, 5m) is false and IsGreater(5.01m, 5m) is true.
            return (obj > value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCustomerId(object obj)
        {
            return ((o_Customer) obj).顾客ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal ComputeSalesPrice(object obj, object value)
        {
            // Both strings are passed unchanged to Compute_销售价格, which produces the decimal price.
            return Parameters.ShangPin.售价.Compute_销售价格((string) obj, (string) value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal RoundSalesPrice(decimal obj)
        {
            // Hands the raw price to CommFun.Deal_售价按规则四舍五入 and returns its result unchanged;
            // RoundTo below instead takes an explicit digit count.
            return CommFun.Deal_售价按规则四舍五入(obj);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetGoodsRetailPrice(object obj)
        {
            return ((o_Goods) obj).零售价;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal Multiply(decimal obj, decimal value)
        {
            // Decimal multiplication gives an exact result for ordinary money values, for example
            // Multiply(3m, 12.5m) gives 37.5m; only a result beyond decimal range throws
            // OverflowException.
            return (obj * value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal RoundTo(decimal obj, int value)
        {
            // The digit count is passed through unchanged to CommFun.To_四舍五入 together with the
            // value.
            return CommFun.To_四舍五入(obj, value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetGoodsNoStockFlag(object obj)
        {
            // The flag comes back as an int rather than a bool, so callers compare it to a number.
            return ((o_Goods) obj).不计算库存;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetNowLibPurchasePrice(object obj)
        {
            return ((o_NowLib) obj).进价;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNowLibLotNo(object obj)
        {
            return ((o_NowLib) obj).批号;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetNowLibStoreId(object obj)
        {
            return ((o_NowLib) obj).仓库ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryLibById(object obj)
        {
            // The store ID is passed as a string; the record comes back typed as object, so
            // GetLibName casts it to o_Lib.
            return biz_Lib.Query_oByID((string) obj);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetLibName(object obj)
        {
            return ((o_Lib) obj).仓库名称;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal Subtract(decimal obj, decimal value)
        {
            // Subtract(12.50m, 8.30m) gives 4.20m exactly, with no binary rounding error; a
            // negative result is returned as it is.
            return (obj - value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetNowLibSupplierId(object obj)
        {
            return ((o_NowLib) obj).供应商ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Type GetTypeFromHandle(RuntimeTypeHandle obj)
        {
            // Turns a runtime type handle, the form that typeof produces, back into its Type
            // object.
            return Type.GetTypeFromHandle(obj);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object obj)
        {
            ((Control) obj).SuspendLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginInitialize(object obj)
        {
            ((ISupportInitialize) obj).BeginInit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendPanelLayout(object obj)
        {
            ((Control) obj).SuspendLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlSize(object obj, Size value)
        {
            ((Control) obj).Size = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPanelStyle(object obj)
        {
            // Returns the panel's style object typed as object. The ItemStyle helpers that follow
            // read its colour objects and set alignment and gradient angle on it.
            return ((PanelEx) obj).Style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleAlignment(object obj, StringAlignment value)
        {
            ((ItemStyle) obj).Alignment = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemStyleBackColor1(object obj)
        {
            return ((ItemStyle) obj).BackColor1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWhiteColor()
        {
            return Color.White;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorExColor(object obj, Color value)
        {
            ((ColorEx) obj).Color = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemStyleBackColor2(object obj)
        {
            return ((ItemStyle) obj).BackColor2;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color ColorFromRgb(int red, int green, int blue)
        {
            // Builds an opaque colour with alpha 255. Each component must lie between 0 and 255,
            // or Color.FromArgb throws ArgumentException.
            return Color.FromArgb(red, green, blue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemStyleBorderColor(object obj)
        {
            return ((ItemStyle) obj).BorderColor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorSchemePart(object obj, eColorSchemePart value)
        {
            ((ColorEx) obj).ColorSchemePart = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemStyleForeColor(object obj)
        {
            return ((ItemStyle) obj).ForeColor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGradientAngle(object obj, int value)
        {
            ((ItemStyle) obj).GradientAngle = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlVisible(object obj, bool value)
        {
            ((Control) obj).Visible = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlLocation(object obj, Point value)
        {
            ((Control) obj).Location = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlText(object obj, object value)
        {
            ((Control) obj).Text = (string) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object obj)
        {
            return ((Control) obj).Controls;
        }

        /// <summary>
        /// Adding a control makes this collection's owner its parent; a control that already has
        /// another parent is moved here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControl(object obj, object value)
        {
            ((Control.ControlCollection) obj).Add((Control) value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object obj, int value)
        {
            ((Control) obj).TabIndex = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(object obj, AccessibleRole value)
        {
            ((Control) obj).AccessibleRole = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAnchor(object obj, AnchorStyles value)
        {
            ((Control) obj).Anchor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColorTable(object obj, eButtonColor value)
        {
            ((ButtonX) obj).ColorTable = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object obj, object value)
        {
            ((Control) obj).Name = (string) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPopupStyle(object obj, eDotNetBarStyle value)
        {
            ((PopupItemControl) obj).Style = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlTag(object obj, object value)
        {
            ((Control) obj).Tag = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonTextAlignment(object obj, eButtonTextAlignment value)
        {
            ((ButtonX) obj).TextAlignment = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddClickHandler(object obj, object value)
        {
            ((Control) obj).Click += (EventHandler) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBackgroundStyle(object obj)
        {
            // Returns the control's ElementStyle typed as object; SetBorderBottom,
            // SetBorderBottomWidth, SetBorderBottomColor and SetStyleClass then cast it back to
            // ElementStyle.
            return ((BaseItemControl) obj).BackgroundStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottom(object obj, eStyleBorderType value)
        {
            ((ElementStyle) obj).BorderBottom = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomWidth(object obj, int value)
        {
            ((ElementStyle) obj).BorderBottomWidth = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleClass(object obj, object value)
        {
            ((ElementStyle) obj).Class = (string) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLineColor(object obj, Color value)
        {
            ((Frame.MyControls.LableLine) obj).LineColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object obj, bool value)
        {
            ((Control) obj).AutoSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomColor(object obj, Color value)
        {
            ((ElementStyle) obj).BorderBottomColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextBoxBorder(object obj)
        {
            return ((DevComponents.DotNetBar.Controls.TextBoxX) obj).Border;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImeMode(object obj, ImeMode value)
        {
            ((Control) obj).ImeMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaxLength(object obj, int value)
        {
            ((TextBoxBase) obj).MaxLength = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWatermarkBehavior(object obj, eWatermarkBehavior value)
        {
            ((DevComponents.DotNetBar.Controls.TextBoxX) obj).WatermarkBehavior = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWatermarkText(object obj, object value)
        {
            ((DevComponents.DotNetBar.Controls.TextBoxX) obj).WatermarkText = (string) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddTextChangedHandler(object obj, object value)
        {
            ((Control) obj).TextChanged += (EventHandler) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddKeyDownHandler(object obj, object value)
        {
            ((Control) obj).KeyDown += (KeyEventHandler) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToAddRows(object obj, bool value)
        {
            ((DataGridView) obj).AllowUserToAddRows = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToDeleteRows(object obj, bool value)
        {
            ((DataGridView) obj).AllowUserToDeleteRows = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleAlignment(object obj, DataGridViewContentAlignment value)
        {
            ((DataGridViewCellStyle) obj).Alignment = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlColor()
        {
            // SystemColors.Control follows the Windows theme, so the colour it returns can differ
            // from one machine to another.
            return SystemColors.Control;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleBackColor(object obj, Color value)
        {
            ((DataGridViewCellStyle) obj).BackColor = value;
        }
    }
}
