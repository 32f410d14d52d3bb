/*
 * Maps one finance record type to a fixed set of texts and flags describing how that record is
 * booked: party kind, income or expense, remark text, whether the asset amount is negated, the
 * sign-restriction label and the record source. The constructor selects one of ten enum values and
 * passes the settings to setAll in one call. For any other value only thisPayType is set and the
 * remaining fields keep their defaults (null strings and false). All fields are public, so callers
 * can read or overwrite them after construction.
 */
namespace Parameters
{
    /// <summary>
    /// 财务往来单据规则
    /// </summary>
    public class FinanceRecordRule
    {
        /// <summary>
        /// 财务往来单据类型
        /// </summary>
        public enumFinanceRec thisPayType;

        /// <summary>
        /// 字符串：顾客或供应商
        /// </summary>
        public string 顾客或供应商;

        /// <summary>
        /// 字符串：收入或支出
        /// </summary>
        public string 收入或支出;

        /// <summary>
        /// 备注内容
        /// </summary>
        public string 备注内容;

        /// <summary>
        /// 金额取反？
        /// </summary>
        public bool is资产金额取反;

        /// <summary>
        /// 记录正负限制
        /// </summary>
        public string 输入正负限制;

        /// <summary>
        /// 付款记录来源
        /// </summary>
        public string 付款记录来源;

        /// <summary>
        /// 业务规则
        /// </summary>
        /// <param name="IniPayType">往来记账类型</param>
        public FinanceRecordRule(enumFinanceRec IniPayType)
        {
            // Stored before matching, so an unmatched type still keeps its value here.
            this.thisPayType = IniPayType;
            // In the ten branches, every customer type sets 收入 with no negation, and every
            // supplier type sets negation to true; all but 供应商_预付 set 支出.
            if ((IniPayType == enumFinanceRec.顾客_期初))
            {
                this.setAll(@"顾客", @"收入", @"期初欠款", false, @"正常收入", @"客户期初应收款");
            }
            else
            {
                if ((IniPayType == enumFinanceRec.供应商_期初))
                {
                    // Reuses the customer opening-balance sign label and record source, differing
                    // from 顾客_期初 only in party, direction, remark and negation.
                    this.setAll(@"供应商", @"支出", @"期初欠供应商款", true, @"正常收入", @"客户期初应收款");
                }
                else
                {
                    if ((IniPayType == enumFinanceRec.供应商_退货))
                    {
                        // Both return types share 退货收入 and the 销售单 source and differ only in
                        // party, direction, remark and negation.
                        this.setAll(@"供应商", @"支出", @"采购退货", true, @"退货收入", @"销售单");
                    }
                    else
                    {
                        if ((IniPayType == enumFinanceRec.顾客_退货))
                        {
                            this.setAll(@"顾客", @"收入", @"销售退货", false, @"退货收入", @"销售单");
                        }
                        else
                        {
                            if ((IniPayType == enumFinanceRec.顾客_应收))
                            {
                                // 顾客_应收 and 供应商_应付 share the 冲销支出 label and the 客户应收款已回款 source.
                                this.setAll(@"顾客", @"收入", @"客户应付账款", false, @"冲销支出", @"客户应收款已回款");
                            }
                            else
                            {
                                if ((IniPayType == enumFinanceRec.顾客_销售))
                                {
                                    this.setAll(@"顾客", @"收入", @"销售欠顾客款", false, @"正常收入", @"销售单");
                                }
                                else
                                {
                                    if ((IniPayType == enumFinanceRec.顾客_预收))
                                    {
                                        this.setAll(@"顾客", @"收入", @"销售预收顾客款", false, @"冲销支出", @"销售预收单");
                                    }
                                    else
                                    {
                                        if ((IniPayType == enumFinanceRec.供应商_采购))
                                        {
                                            // The purchase type takes the 销售单 source, the same as
                                            // the sales and return types.
                                            this.setAll(@"供应商", @"支出", @"冲销采购单", true, @"正常收入", @"销售单");
                                        }
                                        else
                                        {
                                            if ((IniPayType == enumFinanceRec.供应商_应付))
                                            {
                                                this.setAll(@"供应商", @"支出", @"采购欠供应商款", true, @"冲销支出", @"客户应收款已回款");
                                            }
                                            else
                                            {
                                                if ((IniPayType == enumFinanceRec.供应商_预付))
                                                {
                                                    // Unlike the other supplier types, prepayment is
                                                    // booked as 收入 while still negating the asset
                                                    // amount.
                                                    this.setAll(@"供应商", @"收入", @"采购预付供应商款", true, @"冲销支出", @"销售预收单");
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The five string parameters are assigned by position, so swapping two arguments in a call
        /// compiles and silently stores the wrong text in a field.
        /// </summary>
        private void setAll(string 顾客或供应商_, string 收入或支出_, string 备注内容_, bool is资产金额取反_, string 输入正负限制_, string 付款记录来源_)
        {
            // 顾客或供应商
            this.顾客或供应商 = 顾客或供应商_;
            // 收入或支出
            this.收入或支出 = 收入或支出_;
            // 备注内容
            this.备注内容 = 备注内容_;
            // is资产金额取反
            this.is资产金额取反 = is资产金额取反_;
            // 输入正负限制
            this.输入正负限制 = 输入正负限制_;
            // 付款记录来源
            this.付款记录来源 = 付款记录来源_;
        }
    }
}
