/*
 * Static helpers on the inbound-order form: each takes loosely typed object arguments, casts them
 * to concrete types and either sets one field of an o_Piao_In_Order or forwards to a static
 * service. The services cover the payment busy state (test, set, cancel through 忙状态控制), saving a
 * supplier prepayment, querying and printing a payment receipt, and reading the current operator
 * name. No state is kept here, and a wrong runtime type fails at the cast with
 * InvalidCastException.
 */
using System;
using System.Runtime.CompilerServices;

using Common;
using Parameters;
using Parameters.My_System;


namespace Stock
{
    /// <summary>
    /// 进货单业务
    /// </summary>
    public partial class Frm_InOrder_Edit : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// NoInlining keeps each helper a separate call rather than inlined by the JIT; a null
        /// value stays null after the string cast, so the remark is cleared rather than rejected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOrderRemark(object order, object value)
        {
            ((o_Piao_In_Order)order).备注 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOrderHandler(object order, object value)
        {
            ((o_Piao_In_Order)order).经办人 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOrderWarehouseId(object order, int value)
        {
            ((o_Piao_In_Order)order).仓库ID = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOperatorName()
        {
            // Hands back the global operator name as object, so callers must cast it before use,
            // for example into SetOrderOperator.
            return Frame.global_Set.sNowOperatorName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOrderOperator(object order, object value)
        {
            ((o_Piao_In_Order)order).操作员 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOrderSupplierId(object order, int value)
        {
            ((o_Piao_In_Order)order).供应商ID = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOrderDeliveryDate(object order, DateTime value)
        {
            ((o_Piao_In_Order)order).交货日期 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOrderProductCount(object order, int value)
        {
            ((o_Piao_In_Order)order).品种数 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOrderAmount(object order, decimal value)
        {
            ((o_Piao_In_Order)order).订单金额 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOrderNumber(object order, object value)
        {
            ((o_Piao_In_Order)order).单据号 = (string)value;
        }

        /// <summary>
        /// Pure pass-through: the result is whatever 忙状态控制 reports for this payment state and
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool TestPaymentBusy(BusyState_收付款 state, int value)
        {
            return 忙状态控制.TestBusy_收付款(state, value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SetPaymentBusy(BusyState_收付款 state, int value)
        {
            return 忙状态控制.Set_Busy_收付款(state, value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SaveSupplierPrepayment(object parameters)
        {
            // The parameters object must be a boxed stru_付款参数集; unboxing null or another type
            // throws.
            return Parameters.CaiWu.预收预付.Save_Transact_供应商_预付款((stru_付款参数集)parameters);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimText(object text)
        {
            // A null text passes the cast but then throws NullReferenceException at Trim.
            return ((string)text).Trim();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatAll(object parts)
        {
            // Null elements concatenate as empty, so {"A", 1, null} gives "A1"; a null array
            // throws ArgumentNullException.
            return string.Concat((object[])parts);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryReceiptById(object id)
        {
            return biz_YingSF_rec.Query_oByID((string)id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PrintReceipt(object receipt, printType type)
        {
            // Takes the o_YingSF_rec shape that QueryReceiptById returns, so a queried receipt can
            // be passed straight in.
            ToPrint.print_收付款((o_YingSF_rec)receipt, type);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CancelPaymentBusy(BusyState_收付款 state)
        {
            return 忙状态控制.CancelBusy_收付款(state);
        }
    }
}
