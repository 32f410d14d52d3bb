/*
 * Untyped static helpers for the 报损报溢查询 form: each takes its arguments as object, casts them to
 * the concrete grid cell, data-access, string, form or tab type, and returns the result of one
 * forwarded call. They share no state and need no call order; an argument of the wrong type throws
 * InvalidCastException at the cast.
 */
using System.Linq;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Common;
using Frame;
using RightManage;


namespace Query
{
    /// <summary>
    /// 报损报溢查询
    /// </summary>
    public partial class FrmQ_报损报溢查询 : FrmBaseFrame
    {
        /// <summary>
        /// NoInlining keeps each helper as a separate call frame instead of letting the JIT merge
        /// it into callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellValue(object cell)
        {
            return ((DataGridViewCell)cell).Value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectSoldalixInfoByPiaoID(object soldalixIn, object piaoId)
        {
            return ((Parameters.db_Soldalix_In)soldalixIn).SelectSoldalixInfoByPiaoID((string)piaoId);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectSunYiMingXiByCond(object piaoIn, object cond)
        {
            return ((Parameters.db_Piao_In)piaoIn).SelectSunYiMingXi_ByCond((string)cond);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatStrings(object parts)
        {
            // Null elements concatenate as empty text, while a null array throws
            // ArgumentNullException.
            return string.Concat((object[])parts);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FilterSpecialChars(object text)
        {
            return CommonBiz.To_过滤特殊字符((string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFormDialog(object form)
        {
            return ((Form)form).ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsTabSelected(object tab)
        {
            return ((DevComponents.DotNetBar.TabItem)tab).IsSelected;
        }
    }
}
