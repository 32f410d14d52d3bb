using System;
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace Tests.Query
{
    public partial class QueryReportTests
    {
        /// <summary>
        /// The sales detail condition: it opens the WHERE of its view with the date range, takes the
        /// chosen customer only while its box is ticked, keeps typed code inside its literal and adds
        /// the chosen slip state.
        /// </summary>
        [Fact]
        public void SalesDetailConditionTakesCustomerCodeAndState()
        {
            using (Form form = (Form)QueryDll.CreateInstance("Query.FrmQ_销售查询"))
            {
                form.Show();
                Application.DoEvents();
                SetField(form, "_oCustomer", new global::Parameters.o_Customer { 顾客ID = 7 });
                Field<TextBox>(form, "txt_顾客_采购明细").Text = "张三";
                Field<TextBox>(form, "txt_拼音码_销售明细").Text = "a'b";
                Field<ComboBox>(form, "cb_票明细状态").SelectedItem = "已审核";

                string today = DateTime.Now.ToString("yyyy-MM-dd");
                string cond = (string)Call(form, "getMingXiCond");
                Assert.StartsWith(" where 票据日期 between '" + today + "' and '" + today + "'", cond);
                Assert.DoesNotContain("顾客ID", cond);
                Assert.Contains(" and 拼音码='A''B'", cond);
                Assert.Contains(" and  (1=1) ", cond);
                Assert.EndsWith(" and 票状态 = '已审核' ", cond);

                Field<CheckBox>(form, "chk_顾客_采购明细").Checked = true;
                Assert.Contains(" and 顾客ID = 7", (string)Call(form, "getMingXiCond"));
            }
        }
            /// <summary>
        /// The purchase slip condition: a bare predicate over the slip date, the supplier only while
        /// its box is ticked, and the slip state unless 全部 is chosen.
        /// </summary>
        [Fact]
        public void PurchaseSlipConditionTakesSupplierAndStateOnlyWhenChosen()
        {
            using (Form form = (Form)QueryDll.CreateInstance("Query.FrmQ_采购查询"))
            {
                form.Show();
                Application.DoEvents();
                SetField(form, "_oSupplier_采购单", new global::Parameters.o_Supplier { 供应商ID = 12 });
                Field<Control>(form, "txt_供应商").Text = "供应商甲";
                ComboBox state = Field<ComboBox>(form, "cb_票状态");
                state.SelectedIndex = 0;

                string today = DateTime.Now.ToString("yyyy-MM-dd");
                string cond = (string)Call(form, "getPiaoCond");
                string monthAgo = DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd");
                Assert.StartsWith("日期  >= '" + monthAgo + "' and 日期  <= '" + today + "'", cond);
                Assert.DoesNotContain("供应商ID", cond);
                Assert.DoesNotContain("票状态", cond);

                Field<CheckBox>(form, "chk_供应商").Checked = true;
                state.SelectedIndex = 1;
                cond = (string)Call(form, "getPiaoCond");
                Assert.Contains(" and 供应商ID = 12", cond);
                Assert.EndsWith(" and 票状态='草稿'", cond);
            }
        }
            /// <summary>
        /// The sales order lines condition opens its WHERE with the state unless 已完成 (all) is
        /// chosen, and takes the warehouse only when one is picked.
        /// </summary>
        [Fact]
        public void SalesOrderLinesConditionFiltersStateUnlessAllChosen()
        {
            using (Form form = (Form)QueryDll.CreateInstance("Query.FrmQ_销售订单查询"))
            {
                form.Show();
                Application.DoEvents();
                ComboBox state = Field<ComboBox>(form, "cb_票状态明细");
                state.SelectedItem = "已审核";
                string cond = (string)Call(form, "getMingXiCond");
                Assert.StartsWith(" where 状态 = '已审核' and (更改时间1 >= '", cond);
                Assert.DoesNotContain("仓库ID", cond);

                state.SelectedItem = "已完成";
                Field<TextBox>(form, "txt_拼音码_销售明细").Text = "x'y";
                cond = (string)Call(form, "getMingXiCond");
                Assert.StartsWith(" where (更改时间1 >= '", cond);
                Assert.Contains(" and ((拼音码 like '%X''Y%' ))", cond);
            }
        }
            /// <summary>
        /// The purchase order condition: a chosen state also lets the in-between states through,
        /// 全部 adds none, and the whole last day is inside the range.
        /// </summary>
        [Fact]
        public void PurchaseOrderConditionKeepsInBetweenStatesWithChosenState()
        {
            using (Form form = (Form)QueryDll.CreateInstance("Query.FrmQ_采购订单查询"))
            {
                form.Show();
                Application.DoEvents();
                string today = DateTime.Now.ToString("yyyy-MM-dd");
                string cond = (string)Call(form, "getPiaoCond");
                Assert.StartsWith(" where 1=1 and  录入日期>='", cond);
                Assert.Contains("'and  录入日期<='" + today + " 23:59:59'", cond);
                Assert.DoesNotContain("状态", cond);

                Field<ComboBox>(form, "cb_票状态").SelectedIndex = 1;
                cond = (string)Call(form, "getPiaoCond");
                Assert.StartsWith(" where 1=1 and (状态 ='草稿' or 状态='作废中' or 状态='已驳回' or 状态='已反审中')and  录入日期>='", cond);
            }
        }
            /// <summary>
        /// The web shop lines condition: the gift choice keeps only gifts or leaves them out, and the
        /// state 所有 adds no state filter.
        /// </summary>
        [Fact]
        public void WebShopLinesConditionFollowsGiftChoice()
        {
            using (Form form = (Form)QueryDll.CreateInstance("Query.FrmQ_网店销售查询"))
            {
                form.Show();
                Application.DoEvents();
                ComboBox gift = Field<ComboBox>(form, "cb_按赠品查询");
                string cond = (string)Call(form, "getMingXiCond");
                Assert.StartsWith(" where 票据日期 BETWEEN '", cond);
                Assert.DoesNotContain("赠品标志", cond);
                Assert.DoesNotContain("票状态", cond);

                gift.SelectedItem = "只查询赠品";
                Assert.Contains(" AND 赠品标志=1 ", (string)Call(form, "getMingXiCond"));
                gift.SelectedItem = "不要查询赠品";
                Field<ComboBox>(form, "cb_票明细状态").SelectedIndex = 2;
                cond = (string)Call(form, "getMingXiCond");
                Assert.Contains(" AND 赠品标志<>1 ", cond);
                Assert.EndsWith(" AND 票状态='已审核' ", cond);
            }
        }
            /// <summary>
        /// The single-goods flow: each row's balance is the stock after its movement, counted back
        /// from the grand total of the listed quantities.
        /// </summary>
        [Fact]
        public void GoodsFlowBalancesEachMovementFromTheTotal()
        {
            using (Form form = (Form)QueryDll.CreateInstance("Query.FrmQ_单品流通表"))
            {
                form.Show();
                Application.DoEvents();
                DataTable moves = new DataTable();
                moves.Columns.Add("数量", typeof(decimal));
                moves.Columns.Add("结余库存", typeof(decimal));
                moves.Rows.Add(10m, DBNull.Value);
                moves.Rows.Add(-3m, DBNull.Value);
                moves.Rows.Add(5m, DBNull.Value);
                DataGridView grid = Field<DataGridView>(form, "dgv_单品库存变化");
                grid.DataSource = moves;
                Application.DoEvents();

                Call(form, "refresh_dgv库存数量");

                Assert.Equal(new[] { 10m, 7m, 12m }, new[] { (decimal)moves.Rows[0]["结余库存"], (decimal)moves.Rows[1]["结余库存"], (decimal)moves.Rows[2]["结余库存"] });
            }
        }
            /// <summary>
        /// The stock summary by month: the year and month choices are cut of their last character,
        /// and the end month is widened to its last day (29 in a leap February).
        /// </summary>
        [Fact]
        public void DailyReportMonthRangeEndsOnLastDayOfEndMonth()
        {
            using (Form form = (Form)QueryDll.CreateInstance("Query.FrmQ_日报表"))
            {
                form.Show();
                Application.DoEvents();
                Field<RadioButton>(form, "rb_按月进销存").Checked = true;
                Field<ComboBox>(form, "cb_进销存起始年").Text = "2024年";
                Field<ComboBox>(form, "cb_进销存起始月").Text = "1月";
                Field<ComboBox>(form, "cb_进销存结束年").Text = "2024年";
                Field<ComboBox>(form, "cb_进销存结束月").Text = "2月";

                Assert.Equal(" 日期>='2024-01-01' and 日期<='2024-02-29'", (string)Call(form, "getSQLcond_汇总统计"));
                Assert.False(Field<Control>(form, "dtp_进销存统计").Visible);
            }
        }
    }
}
