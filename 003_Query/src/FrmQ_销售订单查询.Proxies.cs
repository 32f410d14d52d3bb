/*
 * Static helpers for FrmQ_销售订单查询 that take loosely typed object arguments, cast each one to the
 * concrete type its call needs and forward it to the order data, business, dialog, message and
 * print methods. NoInlining keeps each helper as its own stack frame instead of letting it merge
 * into the caller. An argument of the wrong type fails at the cast with an InvalidCastException.
 */
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Query
{
    public partial class FrmQ_销售订单查询 : Frame.FrmBaseFrame
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectPiaoSoldalixByCond(object db, object condition, int type) => ((Parameters.db_Piao_Out_Order)db).selectPiaoSoldalixByCond((string)condition, type);

        /// <summary>
        /// string.Concat over an object array joins each element's string form, with null elements
        /// treated as empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatValues(object values) => string.Concat((object[])values);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFormDialog(object form) => ((Form)form).ShowDialog();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCustomerName(object customer) => ((Parameters.o_Customer)customer).顾客名称;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FilterSpecialChars(object text) => Common.CommonBiz.To_过滤特殊字符((string)text);

        /// <summary>
        /// Both operands are concatenated as objects, so either one may be a value that is not a
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatPair(object first, object second) => string.Concat(first, second);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryOrdersByCond(object condition) => Parameters.biz_Piao_Out_Order.Query_oByCond((string)condition);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show((string)text, (string)caption, buttons, icon);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PrintSalesOrder(int orderId)
        {
            Common.ToPrint.print_销售订单打印(orderId);
        }
    }
}
