namespace Stock.OutLib {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    
    
    public static class my_常量 {
        /// <summary>Marks of a sales line (o_系统标记.要保存吗): a line read from the bill, left alone on save; a line changed since.</summary>
        public const string 要删除商品 = "要删除商品";
        public const string 要修改商品 = "要修改商品";
        public static System.Drawing.Color 只读的灰色;
        public static System.Drawing.Color 可编辑的白色;
        public static System.Drawing.Color 文字颜色;
        
        /// <summary>
        /// Read-only fields get a fixed light grey and editable ones a near-white, so the two look
        /// different on screen.
        /// </summary>
        static my_常量() {
            只读的灰色 = System.Drawing.Color.FromArgb(224, 224, 224);
            可编辑的白色 = System.Drawing.Color.WhiteSmoke;
            文字颜色 = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.ControlText);
        }
    }
    /// <summary>
    /// Each new holder starts with empty order, customer and customer type objects, so callers can
    /// read their fields without null checks.
    /// </summary>
    public class o_数据层 {
        public Parameters.o_Piao_Out oPiao;
        public Parameters.o_Customer oCustomer;
        public Parameters.o_CustomerType oCustomerType;
        public o_数据层() {
            oPiao = new Parameters.o_Piao_Out();
            oCustomer = new Parameters.o_Customer();
            oCustomerType = new Parameters.o_CustomerType();
        }
        /// <summary>The copy the editor keeps to restore when a read or a save fails part-way: the bill,
        /// customer and customer type each copied field by field (their fields are values and strings).</summary>
        public o_数据层 DeepCopy() {
            System.Reflection.MethodInfo clone = typeof(object).GetMethod("MemberwiseClone", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            o_数据层 o = (o_数据层)MemberwiseClone();
            o.oPiao = oPiao == null ? null : (Parameters.o_Piao_Out)clone.Invoke(oPiao, null);
            o.oCustomer = oCustomer == null ? null : (Parameters.o_Customer)clone.Invoke(oCustomer, null);
            o.oCustomerType = oCustomerType == null ? null : (Parameters.o_CustomerType)clone.Invoke(oCustomerType, null);
            return o;
        }
    }
    public class Row_Data {
        /// <summary>The names of a sales line's columns: the editor's grid columns (the fields Frm_OutLib_EditX declares), which Add_NewRow also reads from the bill's line rows.</summary>
        public const string Str_商品_序号 = "序号";
        public const string Str_销售帐_ID = "销售帐ID";
        public const string Str_销售票_ID = "销售票ID";
        public const string Str_销售帐_供应商ID = "帐供应商ID";
        public const string Str_商品_仓库ID = "仓库ID";
        public const string Str_商品_仓库 = "仓库";
        public const string Str_商品_进价 = "进价";
        public const string Str_商品_批号 = "批号";
        public const string Str_商品_有效期 = "有效期";
        public const string Str_商品_商品分类 = "商品分类";
        public const string Str_商品_序列号 = "序列号";
        public const string Str_商品_卖价 = "卖价";
        public const string Str_商品_数量 = "数量";
        public const string Str_商品_备注 = "备注";
        public const string Str_商品_折扣 = "折扣";
        public const string Str_商品_商品ID = "商品ID";
        public const string Str_商品_品名 = "品名";
        public const string Str_商品_规格 = "规格";
        public const string Str_商品_商品备注 = "商品备注";
        public const string Str_商品_品牌 = "品牌";
        public const string Str_商品_商家编码 = "商家编码";
        public const string Str_商品_单位 = "单位";
        public const string Str_商品_普通限价 = "普通限价";
        public const string Str_商品_最低限价 = "最低限价";
        public const string Str_商品_参考价1 = "参考售价";
        public const string Str_商品_参考价2 = "参考价2";
        public const string Str_商品_参考价3 = "参考价3";
        public const string Str_商品_商品折扣 = "商品折扣";
        public const string Str_商品_条码 = "条码";
        public const string Str_商品_零售价 = "售价";
        public const string Str_商品_不计算库存 = "不计算库存";
        public const string Str_商品_销售额 = "销售金额";
        public const string Str_销售额 = "销售金额";
        public const string Str_商品_成本金额 = "成本金额";
        public const string Str_商品_利润_和成本金额的差 = "利润";
        public const string Str_商品_拼音码 = "拼音码";
        public const string Str_错误提示 = "错误提示";
        public Parameters.o_Goods oGoods;
        public o_Now_Lib oNowLib;
        public o_计算结果 o计算结果;
        public o_系统标记 o系统标记;
        public o_用户录入 o用户录入;
        public o_Zhang信息 oZhang信息;
        public string str_商品分类;
        public string str_序列号;
        /// <summary>
        /// Every part is created up front and the strings start empty rather than null, so a fresh
        /// line can be read or compared at once.
        /// </summary>
        public Row_Data() {
            oGoods = new Parameters.o_Goods();
            oNowLib = new o_Now_Lib();
            o计算结果 = new o_计算结果();
            o系统标记 = new o_系统标记();
            o用户录入 = new o_用户录入();
            oZhang信息 = new o_Zhang信息();
            str_商品分类 = "";
            str_序列号 = "";
        }
    }
    /// <summary>
    /// The date and ids are left at their defaults; zero ids mean no stock row or warehouse has
    /// been picked yet.
    /// </summary>
    public class o_Now_Lib {
        public string 批号;
        public string 仓库;
        public System.DateTime 有效期;
        public int 库存ID;
        public int 仓库ID;
        public decimal 进价;
        public o_Now_Lib() {
            批号 = "";
            仓库 = "";
        }
    }
    public class o_计算结果 {
        public decimal 金额;
        public decimal 成本金额;
        public decimal 利润;
        public string 错误提示;
        public o_计算结果() {
            错误提示 = "";
        }
    }
    public class o_系统标记 {
        public string 要保存吗;
        public int 赠品标记;
        public int 序号;
        public o_系统标记() {
            要保存吗 = "";
        }
    }
    public class o_用户录入 {
        public decimal 数量;
        public string 单位;
        public string 帐备注;
        public decimal 折扣;
        public decimal 卖价;
        public o_用户录入() {
            单位 = "";
            帐备注 = "";
            // A selling price of -1 is the unset marker, so a real price of zero stays distinct
            // from one the user never entered.
            卖价 = -1m;
        }
    }
    public class o_Zhang信息 {
        public int 帐供应商ID;
        public int 销售帐ID;
        public int 销售票ID;
        public o_Zhang信息() {
        }
    }
    public class State_Piao {
        public int PiaoID;
        public Enum_State State;
        public bool is_保存过草稿单;
        public bool is_审核过单据;
        /// <summary>
        /// A new order state starts as unsaved, with both saved-draft and approved flags false.
        /// </summary>
        public State_Piao() {
            State = Enum_State.未保存;
        }
    }
    /// <summary>How a goods line is put into the sales grid (Mod_销售明细.Add_一行商品或修改商品).</summary>
    public enum enum_销售行编辑方式 {
        新增到新行,
        新增到当前行,
        修改当前行,
    }
    public enum enum_添加商品_特定功能 {
        无,
        修改商品,
    }
    /// <summary>What the user gives for a line being added: a negative 单价 means none was given (the price is computed), 0 marks a gift.</summary>
    public class o_添加商品常规 {
        public decimal 单价 = -1m;
        public decimal 数量 = 1m;
        public string 序列号 = "";
        public string 帐备注 = "";
    }
    /// <summary>The parameters of adding (or changing) one goods line of a sale.</summary>
    public class para_添加商品 {
        public Parameters.o_Goods oGoods;
        public Parameters.o_NowLib oNowLib;
        public enum_添加商品_特定功能 enum_特定功能;
        public o_添加商品常规 o常规 = new o_添加商品常规();
        /// <summary>A copy whose o常规 can be changed without changing this one's.</summary>
        public object CloneX() {
            para_添加商品 o = (para_添加商品)MemberwiseClone();
            o.o常规 = new o_添加商品常规 { 单价 = o常规.单价, 数量 = o常规.数量, 序列号 = o常规.序列号, 帐备注 = o常规.帐备注 };
            return o;
        }
    }
}
namespace Stock {
    /// <summary>State of a bill being edited: 未保存 → 已保存 → 已审核 (State_PiaoOut, State_Piao).</summary>
    public enum Enum_State {
        未保存,
        已保存,
        已审核,
    }
    /// <summary>Whether a save or audit of the bill is running.</summary>
    public enum Enum_Busy {
        不忙,
        忙,
    }
}
