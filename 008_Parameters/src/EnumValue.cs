namespace Parameters
{
    /// <summary>
    /// 取值枚举。EnumFinance：资产类别（资产分类表的 资产类别 值），Frm_FinanceRecord 按它汇总资产金额。
    /// </summary>
    public static class EnumValue
    {
        public enum EnumFinance
        {
            现金,
            固定资产
        }
    }
}
