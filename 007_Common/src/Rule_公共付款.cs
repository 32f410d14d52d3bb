/*
 * Holds the goods-picker rule for one selection type. The constructor fixes the type, and InitRule
 * then validates the stored customer and warehouse IDs. It then fills the settings through setAll,
 * based on the type and the global settings in Frame.global_Set. Callers read the results through
 * the read-only properties. Validation reads the stored IDs rather than InitRule's arguments, so
 * set_顾客ID and set_仓库ID (or an earlier InitRule) must supply them first. Later setAll calls in
 * InitRule overwrite earlier ones, so the last matching branch wins.
 */
using System.Linq;
using System.Windows.Forms;

namespace Common
{
    public class Rule_公共付款
    {
        public enum_选择商品类型 thisType { get { return _thisType; } }
        public string ShowGoods { get { return _ShowGoods; } }
        public bool is_允许无库存选择 { get { return _is_允许无库存选择; } }
        public bool isShow_不计算库存的商品 { get { return _isShow_不计算库存的商品; } }
        public bool isShow_虚拟库存 { get { return _isShow_虚拟库存; } }
        public bool isShow_批量添加按钮 { get { return _isShow_批量添加按钮; } }
        public bool isShow_顾客购买历史价 { get { return _isShow_顾客购买历史价; } }
        public int int_顾客ID { get { return _int_顾客ID; } }
        public int int_仓库ID { get { return _int_仓库ID; } }
        /// <summary>
        /// These two setters give check_输入的参数 its IDs; setAll overwrites both when InitRule handles
        /// a listed type.
        /// </summary>
        public void set_仓库ID(int int_仓库ID_) { _int_仓库ID = int_仓库ID_; }
        public void set_顾客ID(int int_顾客ID_) { _int_顾客ID = int_顾客ID_; }



        enum_选择商品类型 _thisType;
        string _ShowGoods;
        bool _is_允许无库存选择;
        bool _isShow_不计算库存的商品 ;
        bool _isShow_虚拟库存;
        bool _isShow_批量添加按钮 ;
        bool _isShow_顾客购买历史价 ;
        int _int_顾客ID ;
        int _int_仓库ID ;
        public Rule_公共付款(enum_选择商品类型 IniType)
        {
            _thisType = IniType;
            // ShowGoods stays empty until InitRule runs setAll for a type that one of its cases
            // lists.
            _ShowGoods = "";
        }
        /// <summary>
        /// Returns an error message, or an empty string on success; on error nothing changes.
        /// Settings are rewritten in stages: for 销售出库 with negative stock allowed, LimitLibID 5 and
        /// chain mode, ShowGoods is BarCode and no-stock selection goes false, then true, then
        /// false at warehouse 5, and finally true at warehouse 5.
        /// </summary>
        public string InitRule(int int_顾客ID_, int int_仓库ID_)
        {
            string ww = check_输入的参数();
            if (ww != "")
                return ww;

            // The 商品资料, 加工模板 and 商品入库 types filter through the tb_BarCode subquery, while the
            // outgoing types use BarCode. Every call passes false for the purchase-history flag.
            switch (_thisType)
            {
                case enum_选择商品类型.商品资料:
                    setAll("Barid in( select  BarID from  tb_BarCode )", true, true, false, false, false, int_顾客ID_, int_仓库ID_);
                    break;
                case enum_选择商品类型.加工模板:
                    setAll("Barid in( select  BarID from  tb_BarCode )", true, true, false, true, false, int_顾客ID_, int_仓库ID_);
                    break;
                case enum_选择商品类型.商品入库:
                    setAll("Barid in( select  BarID from  tb_BarCode )", true, false, true, true, false, int_顾客ID_, int_仓库ID_);
                    break;
                case enum_选择商品类型.商品出库:
                    setAll("BarCode", false, true, true, true, false, int_顾客ID_, int_仓库ID_);
                    break;
                case enum_选择商品类型.销售出库:
                    setAll("BarCode", false, true, true, true, false, int_顾客ID_, int_仓库ID_);
                    break;

                case enum_选择商品类型.销售退货:
                    setAll("BarCode", false, true, true, true, false, int_顾客ID_, int_仓库ID_);
                    break;
            }
            // Negative stock lets sales and sales returns pick goods without stock, overwriting
            // the flag the switch just set.
            if (Frame.global_Set.Allow产生负库存 == true && (_thisType == enum_选择商品类型.销售出库 || _thisType == enum_选择商品类型.销售退货))
            {
                setAll("BarCode", true, true, true, true, false, int_顾客ID_, int_仓库ID_);
            }

            // In chain-store mode with a limit warehouse, these four types use the limit warehouse
            // instead of the passed one. 加工模板 keeps the passed warehouse, and so does 商品出库
            // when one is passed; without one it uses the limit warehouse.
            if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
            {
                switch (_thisType)
                {
                    case enum_选择商品类型.商品资料:
                        setAll("Barid in( select  BarID from  tb_BarCode )", true, true, false, false, false, int_顾客ID_, Frame.global_Set.LimitLibID);
                        break;
                    case enum_选择商品类型.商品入库:
                        setAll("Barid in( select  BarID from  tb_BarCode )", true, false, true, true, false, int_顾客ID_, Frame.global_Set.LimitLibID);
                        break;
                    case enum_选择商品类型.销售出库:
                        setAll("BarCode", false, true, true, true, false, int_顾客ID_, Frame.global_Set.LimitLibID);
                        break;
                    case enum_选择商品类型.销售退货:
                        setAll("BarCode", false, true, true, true, false, int_顾客ID_, Frame.global_Set.LimitLibID);
                        break;
                    case enum_选择商品类型.商品出库:
                        if (int_仓库ID_ < 1)
                            setAll("BarCode", false, true, true, true, false, int_顾客ID_, Frame.global_Set.LimitLibID);
                        break;
                }
                // Repeated here because the chain-mode switch above set the no-stock flag back to
                // false for both sales types.
                if (Frame.global_Set.Allow产生负库存 == true && (_thisType == enum_选择商品类型.销售出库 || _thisType == enum_选择商品类型.销售退货))
                {
                    setAll("BarCode", true, true, true, true, false, int_顾客ID_, Frame.global_Set.LimitLibID);
                }
            }

            return "";
        }

        /// <summary>
        /// Returns the first problem found, or an empty string when the stored type and IDs pass.
        /// </summary>
        string check_输入的参数()
        {

            // Equal to default when the constructor was given the enum's zero value.
            if (_thisType == default(enum_选择商品类型))
                return "应该进入调试 是否是在 Form设置中的Show方法中没写如下方法\r\nSelnoliaCommon.SetRule(rule_公共付款,this);\r\nis_连锁模式 ";

            if (_int_顾客ID < 1)
            {
                if (_thisType == enum_选择商品类型.销售出库 || _thisType == enum_选择商品类型.销售退货)
                {
                    return "Form设置里没有正确 SetRule\r\nDEBUG模式";
                }
            }
            // With a limit warehouse in chain mode, InitRule uses it for 商品出库 when no warehouse is
            // passed, so the warehouse check below is skipped.
            if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
                return "";

            if (_int_仓库ID < 1 && _thisType == enum_选择商品类型.商品出库)
            {
                return "商品出库没有选择仓库，";
            }
            return "";
        }
        void setAll(string ShowGoods_,
                    bool is_允许无库存选择_,
                    bool isShow_不计算库存的商品资料_,
                    bool isShow_虚拟库存_,
                    bool isShow_批量添加按钮_,
                    bool isShow_顾客购买历史价_,
                    int int_顾客ID_,
                    int int_仓库ID_)
        {
            _ShowGoods = ShowGoods_;
            _is_允许无库存选择 = is_允许无库存选择_;
            _isShow_不计算库存的商品 = isShow_不计算库存的商品资料_;
            // Virtual stock is shown only when the global switch allows it, whatever the caller
            // asks.
            if (Frame.global_Set.is_显示虚拟库存 == false)
                _isShow_虚拟库存 = false;
            else
                _isShow_虚拟库存 = isShow_虚拟库存_;
            _isShow_顾客购买历史价 = isShow_顾客购买历史价_;
            _isShow_批量添加按钮 = isShow_批量添加按钮_;
            _int_顾客ID = int_顾客ID_;
            _int_仓库ID = int_仓库ID_;
            return ;

        }
    }
}
