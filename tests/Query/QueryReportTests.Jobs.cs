using System;
using System.Data;
using System.Reflection;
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
        /// The purchase slip condition: a bare predicate over the slip date, the chosen grouping, the
        /// supplier only while its box is ticked, and the slip state unless 全部 is chosen.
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
                // The grouping starts on 进货: purchase slips without the returns.
                Assert.Contains(" and 入库方式='采购入库'", cond);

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
            /// <summary>
        /// The reprint report: the chosen report type picks its query and columns; only the
        /// payment type shows 来源 instead of 品种数, and the caption names the type.
        /// </summary>
        [Fact]
        public void ReprintReportTypeChoosesColumns()
        {
            using (Form form = (Form)QueryDll.CreateInstance("Query.FrmQ_打印报表"))
            {
                form.Show();
                Application.DoEvents();
                ComboBox type = Field<ComboBox>(form, "cb_报表类型");
                DataGridView grid = Field<DataGridView>(form, "dgv_Main");

                type.SelectedIndex = type.Items.Count - 1;
                Assert.True(grid.Columns["来源"].Visible);
                Assert.False(grid.Columns["品种数"].Visible);
                Assert.Equal("[57118]" + type.Text + "[57132]", Field<Label>(form, "lb_Caption").Text);

                type.SelectedIndex = 0;
                Assert.False(grid.Columns["来源"].Visible);
                Assert.True(grid.Columns["品种数"].Visible);
            }
        }
            /// <summary>
        /// The salesperson commission: a percentage of the total amount or of the profit, by the
        /// chosen method, and nothing at a zero rate.
        /// </summary>
        [Fact]
        public void SalespersonCommissionFollowsMethodAndRate()
        {
            using (Form form = (Form)QueryDll.CreateInstance("Query.FrmQ_业务员报表"))
            {
                form.Show();
                Application.DoEvents();
                DataTable rows = new DataTable();
                foreach (string c in new[] { "业务员", "总金额", "销售毛利", "提成系数", "销售提成" })
                    rows.Columns.Add(c, c == "业务员" ? typeof(string) : typeof(decimal));
                rows.Rows.Add("甲", 2000m, 300m, 5m, DBNull.Value);
                rows.Rows.Add("乙", 1000m, 100m, 0m, DBNull.Value);
                Field<DataGridView>(form, "dgv_销售提成").DataSource = rows;
                Application.DoEvents();
                FieldInfo method = form.GetType().GetField("_Type_提成方式", BindingFlags.Instance | BindingFlags.NonPublic);

                method.SetValue(form, Enum.Parse(method.FieldType, "按总金额"));
                Call(form, "ComputeDgv_销售提成");
                Assert.Equal(100m, (decimal)rows.Rows[0]["销售提成"]);
                Assert.Equal(0m, (decimal)rows.Rows[1]["销售提成"]);

                method.SetValue(form, Enum.Parse(method.FieldType, "按优惠后利润"));
                Call(form, "ComputeDgv_销售提成");
                Assert.Equal(15m, (decimal)rows.Rows[0]["销售提成"]);
            }
        }
            /// <summary>
        /// The customer-activity reminder counts, for each customer, the days from the last sale
        /// to today.
        /// </summary>
        [Fact]
        public void ReminderCountsDaysSinceLastSale()
        {
            using (Form form = (Form)QueryDll.CreateInstance("Query.Frm_近效期商品查询"))
            {
                form.Show();
                Application.DoEvents();
                DataTable customers = new DataTable();
                customers.Columns.Add("最后一次", typeof(DateTime));
                customers.Rows.Add(DateTime.Now.Date.AddDays(-12));
                customers.Rows.Add(DateTime.Now.Date);
                DataGridView grid = Field<DataGridView>(form, "dgv_顾客上次进货时间查询");
                grid.DataSource = customers;
                Application.DoEvents();

                Call(form, "computer_至今未发生交易天数");

                Assert.Equal(12, grid.Rows[0].Cells["至今未发生交易天数"].Value);
                Assert.Equal(0, grid.Rows[1].Cells["至今未发生交易天数"].Value);
            }
        }
            /// <summary>
        /// The goods ranking against the previous period: the previous period ends the day before
        /// the chosen start and is as long as the chosen range, and its dates head the two
        /// comparison columns.
        /// </summary>
        [Fact]
        public void SalesRankingPreviousPeriodHasTheSameLength()
        {
            using (Form form = (Form)QueryDll.CreateInstance("Query.FrmQ_销售排行榜"))
            {
                form.Show();
                Application.DoEvents();
                global::Common.DateInterval range = Field<global::Common.DateInterval>(form, "dtp_商品排行");
                range._BeginDate = new DateTime(2024, 3, 10);
                range._EndDate = new DateTime(2024, 3, 16);

                string now = (string)Call(form, "get_票查询条件", false);
                Assert.StartsWith(" and 日期 >= '2024-03-10' and 日期 < '2024-03-17' ", now);
                string before = (string)Call(form, "get_票查询条件", true);
                Assert.StartsWith(" and 日期 >= '2024-03-03' and 日期 < '2024-03-10' ", before);
                Assert.Equal("前期 2024-03-03 至 2024-03-09", Field<DataGridView>(form, "dgv_商品排行").Columns["销售量_前期"].HeaderText);
            }
        }
            /// <summary>
        /// The supplier ranking leaves out rows without a supplier, and switching to the payment
        /// lines shows them in place of the supplier's slips.
        /// </summary>
        [Fact]
        public void PurchaseRankingBySupplierSkipsBlankSupplierAndSwitchesLists()
        {
            using (Form form = (Form)QueryDll.CreateInstance("Query.FrmQ_采购排行榜"))
            {
                form.Show();
                Application.DoEvents();
                global::Common.DateInterval range = Field<global::Common.DateInterval>(form, "dtp_供应商排行");
                range._BeginDate = new DateTime(2024, 5, 1);
                range._EndDate = new DateTime(2024, 5, 31);
                Assert.Equal(" 日期>='2024-05-01' and 日期<='2024-05-31' and 供应商ID<>''", (string)Call(form, "getCond_供应商排行"));

                Field<DevComponents.DotNetBar.TabControl>(form, "tabControl1").SelectedTabIndex = 2;

                Field<RadioButton>(form, "rb_列明细").Checked = true;
                Application.DoEvents();
                Assert.False(Field<DataGridView>(form, "dgv_票").Visible);
                Assert.True(Field<DataGridView>(form, "dgv_明细").Visible);
            }
        }
    }
}
