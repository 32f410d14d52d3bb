/*
 * Enumerations and one delegate shared by the Common forms: combo box content kinds,
 * small-document classes, print modes, goods-selection modes, bill kinds and name-information
 * operations.
 */
using Parameters;

namespace Common
{
    /// <summary>
    /// MyComboBox 的内容类别（none：不自动载入）
    /// </summary>
    public enum EnumContentType
    {
        /// <summary>
        /// none is 0, so an enum field of this type that was never set means no automatic loading.
        /// </summary>
        none = 0,
        SmallDoc,
        Libs,
        Supplier,
        Customer,
        CustomerType,
        EmployeeName,
        FinanceItem
    }

    /// <summary>
    /// 小资料类别（btn_SmallDoc 打开小资料窗口时使用）
    /// </summary>
    public enum Small_Class
    {
        /// <summary>
        /// The members after none are numbered 1 to 14 in declaration order, so inserting a member
        /// shifts the number of every later one.
        /// </summary>
        none = 0,
        单位,
        付款方式,
        供应商分类,
        商品品牌,
        所属区域,
        客户类型,
        备注,
        摘要_采购,
        摘要_财务,
        摘要_销售,
        摘要_损溢,
        摘要_盘点,
        摘要_调库,
        摘要_加工
    }

    /// <summary>
    /// 打印方式
    /// </summary>
    public enum printType
    {
        /// <summary>
        /// Being 0, preview-then-print is what a printType field holds when it was never set.
        /// </summary>
        prType_预览_打印 = 0,
        prType_预览_不打印,
        prType_直接打印
    }

    /// <summary>
    /// 选择商品窗口的功能类型（从 1 起，0 即未设置，Rule_公共付款 以此检查）
    /// </summary>
    public enum enum_选择商品类型
    {
        /// <summary>
        /// Later members count on from 1, so 加工模板 is 6.
        /// </summary>
        商品资料 = 1,
        商品入库,
        商品出库,
        销售出库,
        销售退货,
        加工模板
    }

    /// <summary>
    /// 选择商品的方式
    /// </summary>
    public enum Type_商品选择方式
    {
        按编码 = 0,
        按商品树
    }

    /// <summary>
    /// 选择商品窗口中回车键的动作
    /// </summary>
    public enum KeyEnterNumber
    {
        /// <summary>
        /// Refresh is 0, so it is the Enter-key action when none is set.
        /// </summary>
        Refresh = 0,
        SelectGoods
    }

    /// <summary>
    /// 浮窗显示的票账类型
    /// </summary>
    public enum enum_浮窗显示票账类型
    {
        采购订单 = 0,
        采购票,
        销售订单,
        销售票
    }

    /// <summary>
    /// 经营分类
    /// </summary>
    public enum Type_JingYing
    {
        收入_销售收入 = 0,
        支出_采购支出
    }

    /// <summary>
    /// 添加名称信息（顾客、供应商的附加信息）的操作类型
    /// </summary>
    public enum OperatType
    {
        Type_None = 0,
        Type_顾客新增详细信息,
        Type_顾客修改详细信息,
        Type_供应商新增详细信息,
        Type_供应商修改详细信息
    }

    /// <summary>
    /// 选择商品窗口批量添加商品到销售单（返回错误提示，空串为成功）
    /// </summary>
    public delegate string de_销售批量添加(o_Goods oGoods, o_NowLib oNowLib, decimal dec_数量, decimal dec_卖价, string str_单位, ref int index);
}
