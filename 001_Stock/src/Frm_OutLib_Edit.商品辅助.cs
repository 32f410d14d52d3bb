/*
 * Gives the edit form's other code small static helpers. Each takes an untyped object, casts it to
 * one concrete record or collection type, and reads or sets a single member, or passes a string
 * condition or id on to a query method. None of them keeps state or needs a call order. Each is
 * marked NoInlining so it stays a separate call. A value of the wrong type makes the cast throw
 * InvalidCastException. A private three-value enum closes the class.
 */
namespace Stock
{
  using System;
  using System.Collections;
  using System.Drawing.Printing;
  using System.Runtime.CompilerServices;
  using System.Windows.Forms;
  using DevComponents.DotNetBar.Controls;
  using DevComponents.Editors;
  using DevComponents.Editors.DateTimeAdv;
  using Frame;
  using Parameters;

  public partial class Frm_OutLib_Edit : FrmBaseSizeFrame
  {
    /// <summary>
    /// Casts to string first, so a non-string argument throws InvalidCastException. The text is
    /// then parsed with the current culture's date formats: a null string throws
    /// ArgumentNullException and unparseable text throws FormatException.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static DateTime ParseDate(object text)
    {
      return DateTime.Parse((string) text);
    }

    /// <summary>
    /// Writes the expiry onto the out-line record in place, so every holder of that reference sees
    /// the new value.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetOutExpiry(object outItem, DateTime expiry)
    {
      ((o_Soldalix_Out) outItem).有效期 = expiry;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int GetSerialGoodsId(object serial)
    {
      return ((o_NowLib_serial) serial).商品ID;
    }

    /// <summary>
    /// Like the other goods getters below, returns the member typed as object, so the caller must
    /// cast it back to its real type.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetGoodsPinyin(object goods)
    {
      return ((o_Goods) goods).拼音码;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetGoodsMerchantCode(object goods)
    {
      return ((o_Goods) goods).商家编码;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetGoodsName(object goods)
    {
      return ((o_Goods) goods).品名;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetGoodsSpec(object goods)
    {
      return ((o_Goods) goods).规格;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetGoodsUnit(object goods)
    {
      return ((o_Goods) goods).单位;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetGoodsSubUnit(object goods)
    {
      return ((o_Goods) goods).副单位;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetGoodsBrand(object goods)
    {
      return ((o_Goods) goods).品牌;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetGoodsRemark(object goods)
    {
      return ((o_Goods) goods).商品备注;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetGoodsBarcode(object goods)
    {
      return ((o_Goods) goods).条码;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetGoodsTypeCode(object goods)
    {
      return ((o_Goods) goods).分类编号;
    }

    /// <summary>
    /// Hands the condition text unchanged to the goods-type query and returns the result untyped,
    /// for a later cast such as the one in GetGoodsTypeName.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object QueryGoodsType(object condition)
    {
      return biz_GoodsType.Query_oByCond((string) condition);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetGoodsTypeName(object goodsType)
    {
      return ((o_GoodsType) goodsType).名称;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static decimal GetNowLibPrice(object nowLib)
    {
      return ((o_NowLib) nowLib).进价;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetNowLibBatch(object nowLib)
    {
      return ((o_NowLib) nowLib).批号;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetSerialNumber(object serial)
    {
      return ((o_NowLib_serial) serial).序列号;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int GetNowLibWarehouseId(object nowLib)
    {
      return ((o_NowLib) nowLib).仓库ID;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static DateTime GetNowLibExpiry(object nowLib)
    {
      return ((o_NowLib) nowLib).有效期;
    }

    /// <summary>
    /// DateTime inequality compares only tick counts, so two values with equal ticks but different
    /// Kind count as equal and this returns false.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool DatesDiffer(DateTime first, DateTime second)
    {
      return (first != second);
    }

    /// <summary>
    /// Casts the id to string before querying, so a boxed number throws InvalidCastException
    /// instead of being converted.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object QueryLib(object id)
    {
      return biz_Lib.Query_oByID((string) id);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetLibName(object lib)
    {
      return ((o_Lib) lib).仓库名称;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int GetNowLibSupplierId(object nowLib)
    {
      return ((o_NowLib) nowLib).供应商ID;
    }

    /// <summary>
    /// RemoveAt shifts every later item down by one. Removing index 2 from five items leaves four,
    /// with the old index 3 now at 2. An index below zero or not less than Count throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void RemoveListItem(object list, int index)
    {
      ((ArrayList) list).RemoveAt(index);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int GetOutTicketItemCount(object ticket)
    {
      return ((o_Piao_Out) ticket).品种数;
    }

    /// <summary>
    /// Values start at 1, so default(Type_显示状态), which is 0, matches none of the three named
    /// members.
    /// </summary>
    private enum Type_显示状态
    {
      不显示 = 1,
      显示不可用 = 2,
      显示可用 = 3
    }
  }
}
