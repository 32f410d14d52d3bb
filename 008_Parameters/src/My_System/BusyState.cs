namespace Parameters.My_System
{
    /// <summary>
    /// 功能 whose open ticket 忙状态控制 marks busy; None (the default) marks nothing.
    /// </summary>
    public enum BusyState_功能
    {
        None,
        采购入库,
        采购退货,
        库存初始化,
        销售出库,
        销售退货,
        销售订单,
        盘点,
        商品采购,
        订单转销售单,
        转完成定位的采购订单,
        调库,
        采购订单
    }

    /// <summary>
    /// 收付款 function whose open ticket 忙状态控制 marks busy; None (the default) marks nothing.
    /// </summary>
    public enum BusyState_收付款
    {
        None,
        收款,
        付款,
        供应商付款,
        单笔预付款,
        收付款窗口打开中
    }
}
