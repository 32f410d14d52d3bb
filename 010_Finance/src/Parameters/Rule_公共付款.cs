/*
 * Builds a fixed set of display texts and yes/no switches for one enumFinanceRec value and stores
 * them in public fields for callers to read. The constructor records the value in thisPayType,
 * then its switch sets every other field for that case. setAll is private, so only code inside
 * this class can overwrite all of those fields in one call.
 */
namespace Parameters
{
    public class Rule_公共付款
    {
        /// <summary>
        /// This is set before the switch runs, so it holds the constructor's argument even when no
        /// case matches.
        /// </summary>
        public enumFinanceRec thisPayType;
        public string 顾客或供应商;
        public string 付款窗口标题;
        public string 应收付额显示文字;
        public bool is允许欠款;
        public bool is允许优惠;
        public string 输入正负限制;
        public bool is允许0付款;
        public bool Is优惠手输入;

        /// <summary>
        /// For an enumFinanceRec value with no case here, nothing else is set: the string fields
        /// stay null and the bool fields stay false. For example, 供应商_应付 leaves is允许欠款 and is允许优惠
        /// false but sets Is优惠手输入 true.
        /// </summary>
        public Rule_公共付款(enumFinanceRec IniPayType)
        {
            thisPayType = IniPayType;
            switch (IniPayType)
            {
                case enumFinanceRec.供应商_应付:
                    顾客或供应商 = "供应商";
                    付款窗口标题 = "付款";
                    应收付额显示文字 = "应付额";
                    is允许欠款 = false;
                    // Each case below assigns the same "正数" to 输入正负限制, so this field does not
                    // change with the type.
                    输入正负限制 = "正数";
                    is允许优惠 = false;
                    is允许0付款 = false;
                    Is优惠手输入 = true;

                    break;
                case enumFinanceRec.顾客_应收:
                    顾客或供应商 = "顾客";
                    付款窗口标题 = "收款";
                    应收付额显示文字 = "应收欠额";
                    is允许欠款 = true;
                    is允许优惠 = true;
                    输入正负限制 = "正数";
                    is允许0付款 = true;
                    Is优惠手输入 = false;

                    break;
                case enumFinanceRec.供应商_预付:
                    顾客或供应商 = "供应商";
                    付款窗口标题 = "单独付款";
                    应收付额显示文字 = "付款金额";
                    is允许欠款 = false;
                    is允许优惠 = false;
                    输入正负限制 = "正数";
                    is允许0付款 = false;
                    Is优惠手输入 = false;

                    break;
                case enumFinanceRec.顾客_预收:
                    顾客或供应商 = "顾客";
                    付款窗口标题 = "收取定金";
                    应收付额显示文字 = "收款金额";
                    is允许欠款 = false;
                    is允许优惠 = false;
                    输入正负限制 = "正数";
                    is允许0付款 = false;
                    Is优惠手输入 = false;
                    break;
                case enumFinanceRec.收款借款:
                    顾客或供应商 = "顾客";
                    付款窗口标题 = "临时借给货款";
                    应收付额显示文字 = "应收欠额";
                    is允许欠款 = true;
                    is允许优惠 = false;
                    输入正负限制 = "正数";
                    is允许0付款 = true;
                    Is优惠手输入 = false;

                    break;
                case enumFinanceRec.收借款还款:
                    顾客或供应商 = "顾客";
                    付款窗口标题 = "收回借款";
                    应收付额显示文字 = "应收欠额";
                    is允许欠款 = false;
                    is允许优惠 = false;
                    输入正负限制 = "正数";
                    is允许0付款 = false;
                    Is优惠手输入 = true;
                    break;
            }
        }


        /// <summary>
        /// The parameter order differs from the field order, with 输入正负限制_ before is允许优惠_, so
        /// positional calls must follow this list. thisPayType is not changed.
        /// </summary>
        void setAll(string 顾客或供应商_, string 付款窗口标题_, string 应收付额显示文字_, bool is允许欠款_,
              string 输入正负限制_, bool is允许优惠_, bool is允许0付款_, bool Is_优惠手输入_)
        {
            顾客或供应商 = 顾客或供应商_;
            付款窗口标题 = 付款窗口标题_;
            应收付额显示文字 = 应收付额显示文字_;
            is允许欠款 = is允许欠款_;
            输入正负限制 = 输入正负限制_;
            is允许优惠 = is允许优惠_;
            is允许0付款 = is允许0付款_;
            Is优惠手输入 = Is_优惠手输入_;

        }
    }
}
