/*
 * Calls 库存管理's static stock and payment methods directly, building change rows through Change with
 * warehouse 1 and supplier 0. How Do_处理进价相同的变更库存 merges rows depends on global_Set.str_成本核算, so
 * each of those tests sets the method and restores it in finally. Moving weighted average merges a
 * batch's rows at their weighted price, first-in-first-out merges only rows of equal price, and
 * weighted average returns the list untouched. The shortage and payment-record tests need no
 * settings.
 */
using System.Collections.Generic;
using Frame;
using Parameters;
using Parameters.KuCun;
using Xunit;

namespace Tests.Parameters
{
    /// <summary>
    /// The stock rules of 库存管理 that need no database, and the shortage path when none answers.
    /// </summary>
    public class StockRuleTests
    {
        private static o_NowLib Change(int 商品ID, string 批号, decimal 数量, decimal 进价)
        {
            return new o_NowLib { 商品ID = 商品ID, 仓库ID = 1, 批号 = 批号, 供应商ID = 0, 数量 = 数量, 进价 = 进价 };
        }

        [Fact]
        public void ChangesOfOneBatchAreMergedAtTheirWeightedPrice()
        {
            string old = global_Set.str_成本核算;
            global_Set.str_成本核算 = Type_成本核算.移动加权平均法.ToString();
            try
            {
                List<o_NowLib> merged = 库存管理.Do_处理进价相同的变更库存(new List<o_NowLib>
                {
                    Change(2, "B1", 4, 7),
                    Change(1, "B1", 3, 10),
                    Change(1, "B1", 2, 12.5m),
                });

                // Product 1 comes out first although the input started with product 2.
                Assert.Equal(2, merged.Count);
                Assert.Equal(1, merged[0].商品ID);
                // 3 + 2 of batch B1 for product 1 become one row of 5.
                Assert.Equal(5, merged[0].数量);
                Assert.Equal(11m, merged[0].进价);     // (3 × 10 + 2 × 12.5) / 5
                Assert.Equal(2, merged[1].商品ID);
                Assert.Equal(4, merged[1].数量);
            }
            finally
            {
                global_Set.str_成本核算 = old;
            }
        }

        [Fact]
        public void FirstInFirstOutMergesOnlyChangesOfTheSamePrice()
        {
            string old = global_Set.str_成本核算;
            global_Set.str_成本核算 = Type_成本核算.先进先出法.ToString();
            try
            {
                List<o_NowLib> merged = 库存管理.Do_处理进价相同的变更库存(new List<o_NowLib>
                {
                    Change(1, "B1", 2, 12.5m),
                    Change(1, "B1", 3, 10),
                    Change(1, "B1", 1, 10),
                });

                // The rows at 10 (3 + 1 = 4) merge, while the row at 12.5 stays apart and is
                // listed after them.
                Assert.Equal(2, merged.Count);
                Assert.Equal(4, merged[0].数量);
                Assert.Equal(10m, merged[0].进价);
                Assert.Equal(2, merged[1].数量);
                Assert.Equal(12.5m, merged[1].进价);
            }
            finally
            {
                global_Set.str_成本核算 = old;
            }
        }

        [Fact]
        public void WeightedAverageCostLeavesTheChangesAsTheyAre()
        {
            string old = global_Set.str_成本核算;
            global_Set.str_成本核算 = Type_成本核算.加权平均法.ToString();
            try
            {
                List<o_NowLib> changes = new List<o_NowLib> { Change(1, "B1", 3, 10), Change(1, "B1", 2, 12.5m) };
                // Assert.Same checks that the very list passed in comes back, not a merged copy.
                Assert.Same(changes, 库存管理.Do_处理进价相同的变更库存(changes));
                Assert.Equal(2, changes.Count);
            }
            finally
            {
                global_Set.str_成本核算 = old;
            }
        }

        [Fact]
        public void TakingStockWithNoBatchFoundReportsTheShortage()
        {
            // batches starts null and is passed by ref; the method must leave it an empty list.
            List<o_NowLib> batches = null;
            // Finding no batch, the method returns the shortage text naming product 5 instead of
            // throwing.
            Assert.Equal("商品ID=5不足以减!", 库存管理.Get_循环取库存批次(1, 5, 3, ref batches));
            Assert.Empty(batches);
        }

        [Fact]
        public void PaymentRecordTakesItsDirectionAndSourceFromTheRecordType()
        {
            stru_付款参数集 pay = new stru_付款参数集
            {
                财务记录类型 = enumFinanceRec.供应商_预付,
                顾客或供应商ID = 9,
                金额 = 100,
                优惠额 = 5,
                付款方式 = "现金",
                付款人 = "甲",
            };
            // A supplier prepayment becomes a payment sourced as 销售预收单; the discount of 5 leaves
            // 金额 at 100, and the record starts not reversed.
            o_YingSF_rec rec = 库存管理.get_YingSF_rec(pay);
            Assert.Equal("付款", rec.收款或付款);
            Assert.Equal("销售预收单", rec.来源);
            Assert.Equal(9, rec.单位ID);
            Assert.Equal(100, rec.金额);
            Assert.Equal(0, rec.已红冲);

            pay.财务记录类型 = enumFinanceRec.顾客_销售;
            // A customer sale turns the direction to 收款.
            Assert.Equal("收款", 库存管理.get_YingSF_rec(pay).收款或付款);
        }
    }
}
