/*
 * Adds the editor form's public setup fields, a close hook that hides the hosting parent control,
 * and a set of static one-line helpers. Each helper takes its argument typed as object, casts it
 * to a concrete grid, string, goods, stock or window type, and returns or forwards a single member
 * or library call. The helpers hold no state, so they can be called in any order. NoInlining keeps
 * each one a separate call rather than letting it be merged into its caller.
 */
using System;
using System.Windows.Forms;
using Frame;
using Common;
using Parameters;
using RightManage;

namespace Stock
{
    public partial class Frm_InLib_EditNew : FrmBaseSizeFrame
    {
        /// <summary>
        /// The three string fields start empty and are public, so a host can assign them before
        /// showing the form; no code here reads them.
        /// </summary>
        public string _PiaoType = "";
        public string _WindowState = "";
        public string _PiaoInID = "";
        /// <summary>
        /// This stays 新商品入库 unless the host assigns another Enum_库存初始化方式 value.
        /// </summary>
        public Enum_库存初始化方式 _enum_库存初始化方式 = Enum_库存初始化方式.新商品入库;

        // The lists that host this editor (Frm_InLib_INI) learn that it closed when it hides their edit panel, as
        // Frm_InLib_INI_B does on FormClosed; without it the list refuses to close while the editor is open.
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The base call raises FormClosed first, so its handlers run before the parent is
            // hidden. A form shown without a parent skips the hide.
            base.OnFormClosed(e);
            if (this.Parent != null)
                this.Parent.Visible = false;
        }

        /// <summary>
        /// The helpers that read a member of their cast argument throw if that argument is null or
        /// of the wrong type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDefaultCellStyle(object band)
        {
            return ((DataGridViewBand)band).DefaultCellStyle;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetFormat(object cellStyle)
        {
            // Returns the format string exactly as stored in the style; no formatting is applied
            // here.
            return ((DataGridViewCellStyle)cellStyle).Format;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetFormattedValue(object args)
        {
            // FormattedValue is the edited value before it is committed to the cell. It comes back
            // as object, so the caller casts it to the type it needs.
            return ((DataGridViewCellValidatingEventArgs)args).FormattedValue;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetColumnIndex(object args)
        {
            return ((DataGridViewCellValidatingEventArgs)args).ColumnIndex;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsReadOnly(object band)
        {
            return ((DataGridViewBand)band).ReadOnly;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetLength(object text)
        {
            return ((string)text).Length;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object InsertText(object text, int startIndex, object value)
        {
            // string.Insert returns a new string and leaves the input unchanged: "12.5" with
            // startIndex 2 and value "0" gives "120.5". A startIndex below 0 or past the text
            // length throws ArgumentOutOfRangeException.
            return ((string)text).Insert(startIndex, (string)value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal ParseDecimal(object text)
        {
            // decimal.Parse uses the current culture, so under a culture with '.' as separator
            // "3.50" gives 3.50m. Non-numeric text throws FormatException, out-of-range text
            // throws OverflowException, and null throws ArgumentNullException.
            return decimal.Parse((string)text);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PrintPriceTags(object grid, bool flag)
        {
            // The grid and flag are passed to CommonFunction.print_价签 unchanged; what gets printed
            // is decided there.
            CommonFunction.print_价签((DataGridView)grid, flag);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSelectGoodsWindow()
        {
            // SetWindowFunctionType below accepts this window only if it is a FrmD_SelectGoodsX.
            return CommonBiz.GetWindows_SelectGoods();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetWindowFunctionType(object window, enum_选择商品类型 type, bool flag)
        {
            ((FrmD_SelectGoodsX)window).set_窗口功能类型(type, flag);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCategoryCode(object goods)
        {
            // Each goods getter below reads one member of an o_Goods. The decimal ones return the
            // stored value as is, with no rounding or conversion.
            return ((o_Goods)goods).分类编号;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSubUnit(object goods)
        {
            return ((o_Goods)goods).副单位;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetPurchasePrice(object nowLib)
        {
            // The o_NowLib getters read its 进价, 批号 and 有效期. GetExpiryDate returns a DateTime
            // value, so changing the result leaves the o_NowLib unchanged.
            return ((o_NowLib)nowLib).进价;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBatchNo(object nowLib)
        {
            return ((o_NowLib)nowLib).批号;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBrand(object goods)
        {
            return ((o_Goods)goods).品牌;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DateTime GetExpiryDate(object nowLib)
        {
            return ((o_NowLib)nowLib).有效期;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetWarningLowerLimit(object goods)
        {
            return ((o_Goods)goods).预警下限;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetDefaultPurchasePrice(object goods)
        {
            return ((o_Goods)goods).默认进价;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetReferencePrice(object goods)
        {
            return ((o_Goods)goods).参考售价;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetReferencePrice2(object goods)
        {
            return ((o_Goods)goods).参考价2;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetReferencePrice3(object goods)
        {
            return ((o_Goods)goods).参考价3;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetMinimumPrice(object goods)
        {
            return ((o_Goods)goods).最低限价;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMerchantCode(object goods)
        {
            // 商家编码 comes back as object, like 分类编号, 副单位 and 品牌, so the caller casts it to the type
            // it needs.
            return ((o_Goods)goods).商家编码;
        }
    }
  }
