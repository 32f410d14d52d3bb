using System;

namespace Parameters.XiaoShou
{
    /// <summary>
    /// 销售收款参数集: what the sales payment form hands to 销售出库.Auditing_Trans_销售审核.
    /// </summary>
    public struct stru_销售收款参数集
    {
        public int Int_票ID;
        public int 顾客ID;
        public string S顾客;
        public string S付款人;
        public string S收款人;
        public DateTime 日期;
        public enumFinanceRec 财务记录类型;
        public decimal deci_收款额;
        public decimal deci_优惠额;
        public decimal deci_欠款额;
        public decimal deci_收银;
        public decimal deci_找零;
        public decimal deci_进预收款;
        public string str_付款说明;
        public string str_备注;
        public stru_销售一种收款信息[] stru_收款方式;
    }

    /// <summary>
    /// 销售一种收款信息: one way of payment of a sale (cash, card, WeChat, Alipay…).
    /// </summary>
    public struct stru_销售一种收款信息
    {
        public string 付款方式;
        public decimal 金额;
        public decimal 优惠额;
        public int 资产分类ID;
        public bool 使用预付款;
        public string str_手机支付码;
    }
}
