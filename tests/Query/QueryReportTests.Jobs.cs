using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static Tests.NonPublic;

namespace Tests.Query
{
    public partial class QueryReportTests
    {
        /// <summary>
        /// The sales detail condition (the first commit's SQL text): the date range of the slip's
        /// business date, the chosen customer only while its box is ticked, typed code kept inside its
        /// literal, the query control's clause after xsMX.hm=, and the chosen slip state.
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
                Assert.StartsWith("(select 业务日期 from 购销主表 where Bill_ID=销售单.销售单ID) between '" + today + "' and '" + today + "'", cond);
                Assert.DoesNotContain("往来单位ID", cond);
                Assert.Contains(" and xsMX.拼音码='A''B'", cond);
                Assert.Contains(" and xsMX.hm= (1=1) ", cond);
                Assert.EndsWith(" and PiTypeInfo = '已审核' ", cond);

                Field<CheckBox>(form, "chk_顾客_采购明细").Checked = true;
                Assert.Contains(" and par.往来单位ID = 7", (string)Call(form, "getMingXiCond"));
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
                Assert.StartsWith("j.f_billdate  >= '" + monthAgo + "' and j.f_billdate  <= '" + today + "'", cond);
                Assert.DoesNotContain("j.supplier", cond);
                Assert.DoesNotContain("j.f_status", cond);
                // The grouping starts on 进货: purchase slips without the returns.
                Assert.Contains(" and Ind=0", cond);

                Field<CheckBox>(form, "chk_供应商").Checked = true;
                state.SelectedIndex = 1;
                cond = (string)Call(form, "getPiaoCond");
                Assert.Contains(" and j.supplier = 12", cond);
                Assert.EndsWith(" and j.f_status='草稿'", cond);
            }
        }
            /// <summary>
        /// The sales order lines condition begins with the state unless 已完成 (all) is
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
                Assert.StartsWith(" [售出单].[票状态] = '已审核' and (售出单.开单日期 >= '", cond);
                Assert.DoesNotContain("仓库ID", cond);

                state.SelectedItem = "已完成";
                Field<TextBox>(form, "txt_拼音码_销售明细").Text = "x'y";
                cond = (string)Call(form, "getMingXiCond");
                Assert.StartsWith("(售出单.开单日期 >= '", cond);
                Assert.Contains("and (([顾客明细].[客户姓名Code] like '%X''Y%' ))", cond);
            }
        }
            /// <summary>
        /// The sales order slips and lines both take the whole end day, so orders made later on
        /// the end date (today, by default) are listed.
        /// </summary>
        [Fact]
        public void SalesOrderConditionsTakeTheWholeEndDay()
        {
            using (Form form = (Form)QueryDll.CreateInstance("Query.FrmQ_销售订单查询"))
            {
                form.Show();
                Application.DoEvents();
                string end = "(售出单.开单日期 <= '" + DateTime.Now.ToString("d") + " 23:59:59')";
                Assert.Contains(end, (string)Call(form, "getPiaoCond"));
                Assert.Contains(end, (string)Call(form, "getMingXiCond"));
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
                Assert.StartsWith("and  录入日期>='", cond);
                Assert.Contains("'and  录入日期<='" + today + " 23:59:59'", cond);
                Assert.DoesNotContain("标记", cond);

                Field<ComboBox>(form, "cb_票状态").SelectedIndex = 1;
                cond = (string)Call(form, "getPiaoCond");
                Assert.StartsWith("and (标记 ='草稿' or 标记='作废中' or 标记='已驳回' or 标记='已反审中')and  录入日期>='", cond);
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
                Assert.StartsWith(" 销售日期 BETWEEN '", cond);
                Assert.DoesNotContain("sys_销售运作方式ID", cond);
                Assert.DoesNotContain("sys_状态", cond);

                gift.SelectedItem = "只查询赠品";
                Assert.Contains("AND sys_销售运作方式ID='1' ", (string)Call(form, "getMingXiCond"));
                gift.SelectedItem = "不要查询赠品";
                Field<ComboBox>(form, "cb_票明细状态").SelectedIndex = 2;
                cond = (string)Call(form, "getMingXiCond");
                Assert.Contains("AND sys_销售运作方式ID <> '1' ", cond);
                Assert.EndsWith("AND sys_状态='已审核' ", cond);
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

                Assert.Equal(" where 日期>='2024-01-01' and 日期<='2024-02-29'", (string)Call(form, "getSQLcond_汇总统计"));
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
                Assert.StartsWith(" and t_of.SaleTime between DATE_FORMAT('2024-03-10','%Y-%m-%d') and DATE_FORMAT(adddate('2024-03-16',1),'%Y-%m-%d') ", now);
                string before = (string)Call(form, "get_票查询条件", true);
                Assert.StartsWith(" and t_of.SaleTime between DATE_FORMAT('2024-03-03','%Y-%m-%d') and DATE_FORMAT(adddate('2024-03-09',1),'%Y-%m-%d') ", before);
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
                Assert.Equal(" and date_in>='2024-05-01' and date_in<='2024-05-31' and 供应商ID<>''", (string)Call(form, "getCond_供应商排行"));

                Field<DevComponents.DotNetBar.TabControl>(form, "tabControl1").SelectedTabIndex = 2;

                Field<RadioButton>(form, "rb_列明细").Checked = true;
                Application.DoEvents();
                Assert.False(Field<DataGridView>(form, "dgv_票").Visible);
                Assert.True(Field<DataGridView>(form, "dgv_明细").Visible);
            }
        }
            /// <summary>
        /// Lowercase letters typed one by one into the stock query's pinyin box come out upper-cased
        /// in the order typed.
        /// </summary>
        [Fact]
        public void StockQueryPinyinBoxKeepsTypedOrder()
        {
            using (Form form = (Form)QueryDll.CreateInstance("Query.FrmQ_NowLib"))
            {
                form.Show();
                Application.DoEvents();
                TextBox box = Field<TextBox>(form, "txt_拼音码");
                foreach (string letter in new[] { "a", "b", "c" })
                    box.SelectedText = letter;
                Assert.Equal("ABC", box.Text);
            }
        }
            /// <summary>
        /// The points query takes records of the whole end day.
        /// </summary>
        [Fact]
        public void PointsQueryTakesTheWholeEndDay()
        {
            using (Form form = (Form)QueryDll.CreateInstance("Query.FrmQ_积分兑现查询"))
            {
                form.Show();
                Application.DoEvents();
                global::Common.DateInterval range = Field<global::Common.DateInterval>(form, "dtp_日期1");
                range._BeginDate = new DateTime(2024, 5, 1);
                range._EndDate = new DateTime(2024, 5, 10);
                Assert.Equal(" 1=1 and 日期 >= '2024-05-01' and 日期 < '2024-05-11'", (string)Call(form, "getSelectCond"));
            }
        }
            /// <summary>
        /// The customer ranking without the previous period: its comparison cells stay empty and are
        /// left uncoloured, while a computed rise marks the previous amount yellow.
        /// </summary>
        [Fact]
        public void CustomerRankingColoursOnlyComputedChanges()
        {
            using (Form form = (Form)QueryDll.CreateInstance("Query.FrmQ_销售排行榜"))
            {
                form.Show();
                Application.DoEvents();
                DataTable rows = new DataTable();
                rows.Columns.Add("客户主索引", typeof(int));
                rows.Columns.Add("期末金额", typeof(decimal));
                rows.Columns.Add("滚动天数", typeof(decimal));
                rows.Rows.Add(1, DBNull.Value, DBNull.Value);
                rows.Rows.Add(2, 400m, 25m);
                DataGridView grid = Field<DataGridView>(form, "dgv_顾客排行");
                grid.DataSource = rows;
                Application.DoEvents();

                Call(form, "setDGV商品排行背景色_顾客排行");

                Assert.Equal(System.Drawing.Color.Empty, grid.Rows[0].Cells["期末金额"].Style.BackColor);
                Assert.Equal(System.Drawing.Color.Yellow, grid.Rows[1].Cells["期末金额"].Style.BackColor);
            }
        }
            /// <summary>
        /// Picking a category below the root of the purchase ranking's category tree refreshes the
        /// category ranking (here without a database, so it ends empty).
        /// </summary>
        [Fact]
        public void PurchaseCategoryRankingRefreshesForAPickedCategory()
        {
            using (Form form = (Form)QueryDll.CreateInstance("Query.FrmQ_采购排行榜"))
            {
                form.Show();
                Application.DoEvents();
                Field<DevComponents.DotNetBar.TabControl>(form, "tabControl1").SelectedTabIndex = 1;
                Application.DoEvents();
                TreeView tree = Field<TreeView>(form, "TreeGoods_分类排行");
                TreeNode drinks = tree.Nodes[0].Nodes.Add("饮料");
                drinks.Tag = new global::Parameters.o_GoodsType { 名称 = "饮料" };
                Field<Control>(form, "txt_分类排行").Text = "x";

                tree.SelectedNode = drinks;

                Assert.Null(Field<DataGridView>(form, "dgv_分类排行").DataSource);
                Assert.Equal("", Field<Control>(form, "txt_分类排行").Text);
            }
        }
    }
}
