namespace Parameters.ShangPin
{
    /// <summary>
    /// 多序列号检查: one ticket line whose serial numbers 序列号 checks.
    /// </summary>
    public struct stru_多序列号检查
    {
        public int Int_商品ID;
        public decimal deci_数量;
        public string str_多序列号;
    }
}
