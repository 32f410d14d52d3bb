/*
 * Each test builds its input in memory: a DataTable row, a rule's enum value or a customer type.
 * It then asserts the returned value or message. No test shares state with another, and those that
 * reach the data layer expect its failure text.
 */
using System;
using System.Data;
using Parameters;
using Parameters.My_System;
using Xunit;

namespace Tests.Parameters
{
    /// <summary>
    /// Parameters' jobs that need no database: DataRow to object, the finance record rules, and
    /// the error path of a save when no database can be reached (none is set up here).
    /// </summary>
    public class DataLayerTests
    {
        [Fact]
        public void SalesTicketMappingCopiesPresentColumnsAndKeepsDefaultsForMissingOrNullOnes()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("销售票ID", typeof(int));
            dt.Columns.Add("票号", typeof(string));
            dt.Columns.Add("日期", typeof(DateTime));
            dt.Columns.Add("收款额", typeof(decimal));
            dt.Columns.Add("备注", typeof(string));
            // The row holds no 顾客ID column and a DBNull 备注, the two cases Mapping must leave at
            // their defaults.
            dt.Rows.Add(7, "XS0001", new DateTime(2024, 3, 5), 12.5m, DBNull.Value);

            o_Piao_Out ticket = new o_Piao_Out();
            ticket.Mapping(dt.Rows[0]);

            Assert.Equal(7, ticket.销售票ID);
            Assert.Equal("XS0001", ticket.票号);
            Assert.Equal(new DateTime(2024, 3, 5), ticket.日期.Date);
            Assert.Equal(12.5m, ticket.收款额);
            Assert.Equal("", ticket.备注);      // DBNull keeps the default
            Assert.Equal(0, ticket.顾客ID);     // no such column: default kept
        }

        [Fact]
        public void SalesOrderMappingReadsTheColumnsTheOrderIsSavedUnder()
        {
            DataTable dt = new DataTable();
            // Columns are added untyped, so every value is a string that Mapping must convert,
            // such as "12.5" to 12.5m.
            foreach (string c in new[] { "订单票ID", "顾客ID", "票号", "交货日期", "录入日期", "经办人", "强制仓库ID", "品种数", "订单金额", "操作员", "备注", "状态", "单据号" })
                dt.Columns.Add(c);
            dt.Rows.Add("9", "3", "DD0001", "2024-03-05", "2024-03-01", "李四", "2", "4", "12.5", "张三", "急", "核准", "XS0009");

            o_Piao_Out_Order order = new o_Piao_Out_Order();
            order.Mapping(dt.Rows[0]);

            // Eleven properties are compared as one array in the column order above, leaving out
            // the two dates, which are asserted below.
            Assert.Equal(new object[] { 9, 3, "DD0001", "李四", 2, 4, 12.5m, "张三", "急", "核准", "XS0009" },
                new object[] { order.订单票ID, order.顾客ID, order.票号, order.经办人, order.强制仓库ID, order.品种数, order.订单金额, order.操作员, order.备注, order.状态, order.单据号 });
            Assert.Equal(new DateTime(2024, 3, 5), order.交货日期);
            Assert.Equal(new DateTime(2024, 3, 1), order.录入日期);
        }

        [Fact]
        public void SupplierPrepaymentIsBookedAsNegatedIncomeAndCustomerPrepaymentAsIncome()
        {
            FinanceRecordRule supplier = new FinanceRecordRule(enumFinanceRec.供应商_预付);
            Assert.Equal("供应商", supplier.顾客或供应商);
            Assert.Equal("收入", supplier.收入或支出);
            // True means the supplier prepayment's amount is booked with its sign reversed, unlike
            // the customer's.
            Assert.True(supplier.is资产金额取反);

            FinanceRecordRule customer = new FinanceRecordRule(enumFinanceRec.顾客_预收);
            Assert.Equal("顾客", customer.顾客或供应商);
            Assert.Equal("收入", customer.收入或支出);
            Assert.False(customer.is资产金额取反);

            Assert.Equal("支出", new FinanceRecordRule(enumFinanceRec.供应商_采购).收入或支出);
        }

        [Fact]
        public void CustomerTypeSaveChecksItsInputBeforeTouchingTheDatabase()
        {
            Assert.Equal("必须输入正确的顾客类型！", biz_CustomerType.保存顾客类型(null));
            // A named type with 折扣 0 is refused too, so a zero discount counts as invalid input.
            Assert.Equal("必须输入正确的折扣！", biz_CustomerType.保存顾客类型(new o_CustomerType { 类型名称 = "会员", 折扣 = 0 }));
        }

        [Fact]
        public void CustomerTypeSaveReportsTheFailedAddWhenNoDatabaseAnswers()
        {
            // Valid input reaches the add step, which fails here without a database.
            Assert.Equal("添加失败，请核查原因后再试！", biz_CustomerType.保存顾客类型(new o_CustomerType { 类型名称 = "会员", 折扣 = 9.5m }));
            Assert.Equal("未获取顾客类型数据，刷新顾客类型，再尝试！", biz_CustomerType.删除顾客类型(5));
            // Id 0 fails its own check, with a message different from the one for id 5.
            Assert.Equal("当前没有选择正确顾客类型！", biz_CustomerType.删除顾客类型(0));
        }

        [Fact]
        public void BusyMarkIsRefusedWithoutAFunctionAndFailsWithoutADatabase()
        {
            // None is refused, and a real function still returns false because marking the slip
            // needs the database.
            Assert.False(biz_BusyState.SetBusy_票(BusyState_功能.None, 5, 1));
            Assert.False(biz_BusyState.SetBusy_票(BusyState_功能.销售出库, 5, 1));
        }

        [Fact]
        public void PrepaymentUseIsRefusedWhenTheCustomerOrSupplierCannotBeRead()
        {
            Assert.Equal("没有所指定客户编号匹配！！", global::Parameters.ZiLiao.顾客.Check_顾客预收款满足使用("8", 10));
            Assert.Equal("没有所指定供应商编号匹配！！", global::Parameters.ZiLiao.供应商.Check_供应商预付款满足使用("8", 10));
        }

        [Fact]
        public void PurchaseFilterEndsWithItsClosingParenthesis()
        {
            // Only the filter's tail is pinned: the final comparison, both closing parentheses and
            // the trailing \r\n.
            Assert.EndsWith(" = 0 ) ) \r\n", Biz_Common.get_采购入库过滤条件());
        }

        [Fact]
        public void GoodsLoadRefusesAFieldTheGoodsDoNotHave()
        {
            string msg = "";
            global::Frame.Frm_进度条 bar = null;
            // The field list names 货号, which o_Goods lacks, so this message is returned; bar
            // starts null.
            Assert.Equal("没有商品字段：货号", global::Parameters.ShangPin.资料.Load_商品信息(
                new System.Collections.Generic.List<o_Goods> { new o_Goods() }, "品名,货号", ref msg, ref bar, true));
        }
    }
}
