using System;

namespace Parameters
{
    /// <summary>
    /// 收付款参数集: what a payment form hands to the payment rules (CaiWu, CaiGou, XiaoShou, Biz_Finance).
    /// </summary>
    public struct stru_付款参数集
    {
        public enumFinanceRec 财务记录类型;
        public int 顾客或供应商ID;
        public string 顾客或供应商;
        public DateTime 日期;
        public decimal 金额;
        public decimal 优惠额;
        public string 付款方式;
        public int 资产分类ID;
        public bool 使用预付款;
        public string 付款人;
        public string 收款人;
        public string 备注;
        public stru_单票付款信息[] 票付款明细;
    }

    /// <summary>
    /// 单票付款信息: the part of one payment that goes to one ticket.
    /// </summary>
    public struct stru_单票付款信息
    {
        public int 票ID;
        public decimal 付款额;
        public decimal 优惠额;
    }

    /// <summary>
    /// 付款返回: strMsg is "" on success, Int_付款记录ID the payment record written.
    /// </summary>
    public struct stru_付款返回
    {
        public string strMsg;
        public int Int_付款记录ID;
    }

    /// <summary>
    /// 财务记录类型: picks the rule set of FinanceRecordRule.
    /// </summary>
    public enum enumFinanceRec
    {
        顾客_期初,
        顾客_销售,
        顾客_退货,
        顾客_应收,
        顾客_预收,
        供应商_期初,
        供应商_采购,
        供应商_退货,
        供应商_应付,
        供应商_预付,
        收款借款,
        收借款还款,
        采购_结算,
        销售_结算带打印,
        销售_结账打印收据,
        采购_结账打印收据,
        销售单收款,
        客户管理充值
    }

    /// <summary>
    /// 库存初始化方式 of a purchase receipt audit (CaiGou.采购入库.Auditing_采购入库_采购退货).
    /// </summary>
    public enum Enum_库存初始化方式
    {
        新商品入库,
        库存初始化方式A,
        库存初始化方式B
    }
}
