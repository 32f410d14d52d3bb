/*
 * Thin static wrappers for the input-goods dialog: each one takes loosely typed object arguments,
 * casts them to a concrete type, and forwards exactly one property access or library call. They
 * cover DotNetBar tab and combo controls, WinForms list binding, and the biz_GoodsBili and
 * biz_Goods queries and edits on o_GoodsBili records. No wrapper keeps state. A wrong argument
 * type throws InvalidCastException at the cast, while a null argument passes the cast and fails on
 * the member access that follows.
 */
namespace Common {
    public partial class FrmD_InputGoods : Frame.FrmBaseDialog {
        /// <summary>
        /// NoInlining keeps each wrapper a separate JIT-compiled call. For example, a TabItem
        /// passed here instead of a TabControl throws at the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSelectedTab(object b) {
            return ((DevComponents.DotNetBar.TabControl)b).SelectedTab;
        }
        /// <summary>
        /// A null c passes the TabItem cast and is assigned unchanged as the new SelectedTab.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectedTab(object b, object c) {
            ((DevComponents.DotNetBar.TabControl)b).SelectedTab = (DevComponents.DotNetBar.TabItem)c;
        }
        /// <summary>
        /// Yields the selected item's value as resolved through the ValueMember set by
        /// SetValueMember.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSelectedValue(object b) {
            return ((System.Windows.Forms.ListControl)b).SelectedValue;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int IntFromObject(object b) {
            return Frame.DataType.int_from_obj(b);
        }
        /// <summary>
        /// The ID must already be a string, because an int argument fails the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object QueryGoodsByID(object b) {
            return Parameters.biz_Goods.Query_oByID((string)b);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetComboItems(object b) {
            return ((DevComponents.DotNetBar.Controls.ComboBoxEx)b).Items;
        }
        /// <summary>
        /// This expects a collection from GetComboItems, and it works only if that collection is a
        /// ComboBox.ObjectCollection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetItemCount(object b) {
            return ((System.Windows.Forms.ComboBox.ObjectCollection)b).Count;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object QueryGoodsBiliByCond(object b) {
            return Parameters.biz_GoodsBili.Query_oByCond((string)b);
        }
        /// <summary>
        /// 上级ID, 下级ID and 拆分比例 are read and written only through these casts to o_GoodsBili.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetParentID(object b) {
            return ((Parameters.o_GoodsBili)b).上级ID;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectedValue(object b, object c) {
            ((System.Windows.Forms.ListControl)b).SelectedValue = c;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetSplitRatio(object b) {
            return ((Parameters.o_GoodsBili)b).拆分比例;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetChildID(object b) {
            return ((Parameters.o_GoodsBili)b).下级ID;
        }
        /// <summary>
        /// The comparison is by numeric value and ignores decimal scale, so 1.0m and 1.00m are
        /// equal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DecimalEquals(decimal b, decimal c) {
            return b == c;
        }
        /// <summary>
        /// Unlike QueryGoodsBiliByCond, this returns the collection from Query_osByCond rather than
        /// the single record from Query_oByCond.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object QueryGoodsBiliListByCond(object b) {
            return Parameters.biz_GoodsBili.Query_osByCond((string)b);
        }
        /// <summary>
        /// Both arguments are cast to string and the boolean result of Delete is returned
        /// unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DeleteGoodsBili(object b, object c) {
            return Parameters.biz_GoodsBili.Delete((string)b, (string)c);
        }
        /// <summary>
        /// ToLower follows the current culture, so the result for the same input can differ between
        /// machine cultures.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ToLowerString(object b) {
            return ((string)b).ToLower();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCategoryCode(object b) {
            return ((Parameters.o_Goods)b).分类编号;
        }
        /// <summary>
        /// Like SetChildID and SetSplitRatio, this only changes the object in memory, and
        /// AddGoodsBili is the wrapper that passes a record to biz_GoodsBili.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetParentID(object b, int c) {
            ((Parameters.o_GoodsBili)b).上级ID = c;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetChildID(object b, int c) {
            ((Parameters.o_GoodsBili)b).下级ID = c;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSplitRatio(object b, decimal c) {
            ((Parameters.o_GoodsBili)b).拆分比例 = c;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AddGoodsBili(object b) {
            return Parameters.biz_GoodsBili.Add((Parameters.o_GoodsBili)b);
        }
        /// <summary>
        /// The current goods ID travels alongside the name, so Get_同名商品 can tell this item apart
        /// from others with the same name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSameNameGoods(object b, int int_当前商品ID) {
            return CommonBiz.Get_同名商品((string)b, int_当前商品ID);
        }
        /// <summary>
        /// Copies every element of b into c starting at index e. For example, 3 elements with e = 2
        /// need c to have a length of at least 5, otherwise CopyTo throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CopyArray(object b, object c, int e) {
            ((System.Array)b).CopyTo((System.Array)c, e);
        }
        /// <summary>
        /// Assigning null clears the combo's binding.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDataSource(object b, object c) {
            ((System.Windows.Forms.ComboBox)b).DataSource = c;
        }
        /// <summary>
        /// The member name has to exist on the bound items, or ListControl rejects it with an
        /// ArgumentException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetValueMember(object b, object c) {
            ((System.Windows.Forms.ListControl)b).ValueMember = (string)c;
        }
    }
}
