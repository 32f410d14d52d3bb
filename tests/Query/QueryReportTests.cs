/*
 * Drives the Query assembly's report forms through reflection, with no database behind them. Each
 * report is created by class name and executed into an MDI main window. Private methods that build
 * SQL conditions, pivot chart data or read table listings are called directly with prepared
 * inputs. SetField, Field and Call all reach members by name string, so renaming a member in Query
 * breaks these tests only at run time. Forms are shown and Application.DoEvents is pumped so that
 * load and change handlers have run before any field is read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Frame;
using Xunit;
using static Tests.NonPublic;

namespace Tests.Query
{
    /// <summary>
    /// Query's reports, created and shown the way MainForm does it (Functions.CreateInstance, then
    /// ICommand.Execute into the MDI main window), and the rules their queries and totals rest on.
    /// No database answers, so their queries take their own failure path.
    /// </summary>
    public partial class QueryReportTests
    {
        /// <summary>
        /// Loaded once for all tests; CreateInstance on it needs the namespace-qualified type name,
        /// as in "Query.FrmQ_NowLib".
        /// </summary>
        private static readonly Assembly QueryDll = Assembly.Load("Query");

        /// <summary>
        /// xUnit builds a new instance for every test, so this global rights object is reset before
        /// each one.
        /// </summary>
        public QueryReportTests()
        {
            // A logged-in operator without rights (Login sets it before MainForm opens a module).
            global::Parameters.biz_Right.os_NowOperatorRights = new global::Parameters.os_Right();
        }



        private static void SetField(object target, string name, object value)
        {
            // GetField searches only the runtime type's own instance fields, public or not; a
            // misspelt name returns null and SetValue then throws NullReferenceException.
            target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(target, value);
        }

        /// <summary>
        /// Runs once per class name, so each report form is opened separately.
        /// </summary>
        [Theory]
        [InlineData("FrmQ_费用曲线图")]
        [InlineData("Frm_收银报表")]
        [InlineData("FrmQ_报损报溢查询")]
        [InlineData("FrmQ_调库查询")]
        [InlineData("FrmQ_采购曲线图")]
        [InlineData("FrmQ_销售曲线图")]
        [InlineData("FrmQ_进销存统计")]
        [InlineData("FrmQ_变动库存查询")]
        [InlineData("FrmQ_积分兑现查询")]
        [InlineData("FrmQ_NowLib")]
        [InlineData("FrmQ_序列号管理")]
        [InlineData("FrmQ_交接班查询")]
        [InlineData("FrmQ_销售订单缺货汇总")]
        [InlineData("FrmQ_销售订单按商品汇总")]
        [InlineData("FrmQ_销售查询")]
        [InlineData("FrmQ_采购查询")]
        [InlineData("FrmQ_销售订单查询")]
        [InlineData("FrmQ_采购订单查询")]
        [InlineData("FrmQ_网店销售查询")]
        [InlineData("FrmQ_单品流通表")]
        [InlineData("FrmQ_日报表")]
        [InlineData("FrmQ_打印报表")]
        [InlineData("FrmQ_业务员报表")]
        [InlineData("FrmQ_销售排行榜")]
        [InlineData("FrmQ_采购排行榜")]
        [InlineData("FrmQ_费用登记查询")]
        public void ReportOpensInTheMainWindow(string className)
        {
            // Disposing the MDI container at the end of the using block also disposes any child
            // still attached to it.
            using (Form main = new Form { IsMdiContainer = true })
            {
                main.Show();
                // A class name that does not resolve in "Query" gives null here, and the NotNull
                // check reports it before the cast to Form.
                ICommand cmd = (ICommand)global::MainSpace.Functions.CreateInstance("Query", className);
                Assert.NotNull(cmd);
                cmd.Execute(main, new ControlParameters());
                // Lets the shown child process its queued load messages before its state is
                // checked.
                Application.DoEvents();
                // The command object and the shown form are the same instance.
                Form form = (Form)cmd;
                Assert.True(form.Visible);
                Assert.Same(main, form.MdiParent);
                form.Close();
            }
        }

        [Fact]
        public void CashReportHostsOneReportPerDate()
        {
            using (Form form = (Form)QueryDll.CreateInstance("Query.Frm_收银报表"))
            {
                form.Show();
                Application.DoEvents();
                DateTimePicker date = Field<DateTimePicker>(form, "dtp_报表日期");
                // Changing the picker's value fires its change handler, which builds the report
                // for the new day.
                date.Value = date.Value.AddDays(-1);
                Application.DoEvents();
                // The earlier report is cleared before the new one is built, so the panel holds only
                // the report of the chosen day, hosted as a child form.
                Panel panel = Field<Panel>(form, "panel_报表容器");
                Assert.Single(panel.Controls);
                Assert.IsType<global::Common.Frm_PrintBase>(panel.Controls[0]);
                // A Form can be placed in a panel's Controls only when TopLevel is false.
                Assert.False(((Form)panel.Controls[0]).TopLevel);
            }
        }

        /// <summary>
        /// The stock query's condition: typed text is kept inside its LIKE literals, the quantity
        /// filter applies to the detail view only, and the goods state adds its flag.
        /// </summary>
        [Fact]
        public void StockQueryConditionEscapesTextAndFiltersDetailQuantity()
        {
            using (Form form = (Form)QueryDll.CreateInstance("Query.FrmQ_NowLib"))
            {
                form.Show();
                Application.DoEvents();
                // The expected condition shows the text uppercased with its quote doubled: a'b
                // becomes A''B inside '%A''B%'.
                Field<TextBox>(form, "txt_拼音码").Text = "a'b";
                Field<TextBox>(form, "txt_数量").Text = "2.5";
                // SelectedItem only takes effect when the value matches an existing item in the
                // list.
                Field<ComboBox>(form, "cb_库存数量过滤").SelectedItem = ">=";
                Field<ComboBox>(form, "cb_商品停用").SelectedItem = "未停用";

                // The detail view is the default mode, so this condition carries the quantity
                // filter.
                string detail = (string)Call(form, "GetCond");
                Assert.StartsWith(" and (拼音码 like '%A''B%' or 商品名称 like '%A''B%')", detail);
                Assert.Contains(" and 库存数量>=2.5", detail);
                Assert.Contains(" and 是否停用=0", detail);

                // Switching to the summary view hides the detail grid and moves the quantity test
                // out of WHERE.
                Field<RadioButton>(form, "radio_汇总查询").Checked = true;
                Application.DoEvents();
                Assert.True(Field<DataGridView>(form, "dgv_汇总").Visible);
                Assert.False(Field<DataGridView>(form, "dgv_明细").Visible);
                // In summary mode quantity is an aggregate, so it is tested in HAVING against 数量
                // instead of 库存数量.
                Assert.DoesNotContain("库存数量", (string)Call(form, "GetCond"));
                Assert.StartsWith("Having 1=1 and (1=1) ", (string)Call(form, "GetHaving"));
                Assert.EndsWith(" and 数量>=2.5", (string)Call(form, "GetHaving"));
            }
        }

        /// <summary>
        /// The expense chart's data: one output row per period, one column per chosen category.
        /// </summary>
        [Fact]
        public void ExpenseChartPivotsRowsPerPeriod()
        {
            using (Form form = (Form)QueryDll.CreateInstance("Query.FrmQ_费用曲线图"))
            {
                // 年月日 holds the period, flag the category and 营业收益 the value that goes into the
                // category's column.
                DataTable source = new DataTable();
                source.Columns.Add("年月日");
                source.Columns.Add("flag");
                source.Columns.Add("营业收益");
                source.Rows.Add("202405", "房租", "10");
                source.Rows.Add("202405", "工资", "5");
                source.Rows.Add("202405", "杂费", "99");
                source.Rows.Add("202406", "房租", "7");

                // Only 房租 and 工资 are chosen (the trailing comma adds no name), so the 杂费 row is
                // dropped; the third argument names the period column.
                DataTable result = (DataTable)Call(form, "convertColumnRowForDataTable", source, "房租,工资,", "年月日");

                // Chosen categories come first in list order, and the period column is last.
                Assert.Equal(new[] { "房租", "工资", "年月日" }, new[] { result.Columns[0].ColumnName, result.Columns[1].ColumnName, result.Columns[2].ColumnName });
                Assert.Equal(3, result.Columns.Count);
                Assert.Equal(2, result.Rows.Count);
                // "202405" is written as its first four characters, then 年, then the rest:
                // "2024年05".
                Assert.Equal("2024年05", result.Rows[0]["年月日"]);
                Assert.Equal("10", result.Rows[0]["房租"]);
                Assert.Equal("5", result.Rows[0]["工资"]);
                Assert.Equal("2024年06", result.Rows[1]["年月日"]);
                Assert.Equal("7", result.Rows[1]["房租"]);
                // 202406 has no 工资 row, so that cell stays DBNull rather than 0.
                Assert.Equal(DBNull.Value, result.Rows[1]["工资"]);
            }
        }

        [Fact]
        public void ExpenseCategoryNamesMatchUntrimmedAndSkipBlanks()
        {
            using (Form form = (Form)QueryDll.CreateInstance("Query.FrmQ_费用曲线图"))
            {
                // The list is split on commas and each piece compared exactly: a leading space
                // keeps " 金额" from matching, and an empty name never matches the empty pieces of
                // ",,".
                Assert.True((bool)Call(form, "iscolumnsName", "金额", ",金额,工资"));
                Assert.False((bool)Call(form, "iscolumnsName", "金额", " 金额,工资"));
                Assert.False((bool)Call(form, "iscolumnsName", "", ",,"));
            }
        }

        [Fact]
        public void FundUseQuerySumsChosenCategoriesAndFiltersByThem()
        {
            using (Form form = (Form)QueryDll.CreateInstance("Query.FrmQ_费用曲线图"))
            {
                // The empty piece between the two commas adds no sum, so only sum(工资) and sum(房租)
                // follow 金额.
                SetField(form, "_ColumnNames_资金使用统计", "工资,,房租");
                string plain = (string)Call(form, "getCond_资金统计表_按月统计");
                Assert.Contains("sum(金额) as 金额,sum(工资),sum(房租),sum( isnull(报销金额,0)) as 报销金额", plain);
                Assert.DoesNotContain("类型代码", plain);
                Assert.DoesNotContain("报销金额 <> 0", plain);

                // Choosing 金额 adds the income-type filter; choosing 银行收入 drops zero reimbursements.
                SetField(form, "_ColumnNames_资金使用统计", "金额,银行收入");
                // With 金额 and 银行收入 chosen, both the type-code filter and the nonzero-reimbursement
                // filter appear in the same condition.
                string chosen = (string)Call(form, "getCond_资金统计表_按月统计");
                Assert.Contains(") t1 where 1=1 and t12.类型代码 = '00002'", chosen);
                Assert.Contains(" and 报销金额 <> 0 ", chosen);
                Assert.Contains(" and t1.发生日期 between ", chosen);
            }
        }

        /// <summary>
        /// The chart and fund-use conditions quote both ends of the chosen date range, so the
        /// database compares dates, not the numbers 2024-1-5 and 2024-2-10 worked out.
        /// </summary>
        [Fact]
        public void ExpenseQueriesQuoteBothEndsOfTheDateRange()
        {
            using (Form form = (Form)QueryDll.CreateInstance("Query.FrmQ_费用曲线图"))
            {
                // Both date-range controls are set, because the chart condition reads one and the
                // two fund-use conditions read the other.
                foreach (string dtp in new[] { "dtp_曲线图", "dtp_资金使用统计" })
                {
                    global::Common.DateInterval range = Field<global::Common.DateInterval>(form, dtp);
                    range._BeginDate = new DateTime(2024, 1, 5);
                    range._EndDate = new DateTime(2024, 2, 10);
                }
                // Each bound is written as yyyy-MM-dd inside quotes: 5 January 2024 becomes
                // '2024-01-05'.
                Assert.EndsWith(" and t_budget_contract_income.ddate>='2024-01-05' and t_budget_contract_income.ddate<='2024-02-10'", (string)Call(form, "getCond_曲线图"));
                Assert.EndsWith(" and t1.发生日期 between '2024-01-05' and '2024-02-10'", (string)Call(form, "getCond_资金统计表_按月统计"));
                Assert.EndsWith(" and t1.发生日期 between '2024-01-05' and '2024-02-10'", (string)Call(form, "getCond_资金统计表_按经营分类统计"));
            }
        }

        [Fact]
        public void ExpenseFundQueryWithoutDatabaseLeavesGridEmpty()
        {
            using (Form form = (Form)QueryDll.CreateInstance("Query.FrmQ_费用曲线图"))
            {
                form.Show();
                Application.DoEvents();
                // The handler is called directly with a null sender; the failed query leaves the
                // grid without a data source.
                Call(form, "btn_查询_资金流动表_Click", null, EventArgs.Empty);
                Assert.Null(Field<DataGridView>(form, "dgv_资金流动表").DataSource);
            }
        }

        [Fact]
        public void CategoryChooserReturnsTheTickedNamesCommaLed()
        {
            using (Form form = (Form)QueryDll.CreateInstance("Query.FrmD_选择经营分类"))
            {
                // Set before Show, yet the assertion below finds nothing ticked, so this preset
                // does not tick items.
                SetField(form, "_ColumnNames", ",收益类");
                form.Show();
                Application.DoEvents();
                CheckedListBox income = Field<CheckedListBox>(form, "chk_经营分类_收入");
                CheckedListBox expense = Field<CheckedListBox>(form, "chk_经营分类_支出");
                // Without the category table only the two fixed items stand, and nothing is ticked.
                Assert.Equal(new object[] { "收益类" }, System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Cast<object>(income.Items)));
                Assert.Empty(income.CheckedItems);
                income.SetItemChecked(0, true);
                expense.SetItemChecked(expense.Items.IndexOf("支出"), true);
                // Closing writes the ticked names back, each led by a comma, in the order income
                // list then expense list.
                form.Close();
                Assert.Equal(",收益类,支出", Field<string>(form, "_ColumnNames"));
            }
        }

        /// <summary>
        /// Builds a one-table DataSet whose single column gets one row per value; with no values
        /// the table is empty.
        /// </summary>
        private static DataSet Rows(string column, params string[] values)
        {
            DataSet ds = new DataSet();
            DataTable t = ds.Tables.Add();
            t.Columns.Add(column);
            foreach (string v in values) t.Rows.Add(v);
            return ds;
        }

        [Fact]
        public void TableNameListIsRefilledAndNullWhenEmpty()
        {
            // The binding flags admit a non-public constructor, and the null arguments select the
            // parameterless one.
            object conv = QueryDll.CreateInstance("Query.DataConversion", false, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, null, null, null);
            var first = (List<string>)Call(conv, "GetTableNameList", Rows("name", "商品", "仓库"));
            Assert.Equal(new[] { "商品", "仓库" }, first);
            var second = (List<string>)Call(conv, "GetTableNameList", Rows("name", "顾客"));
            // The same list is cleared and refilled, so the first result now holds the second names.
            Assert.Same(first, second);
            Assert.Equal(new[] { "顾客" }, first);
            // An empty table gives null instead of an empty list.
            Assert.Null(Call(conv, "GetTableNameList", Rows("name")));
        }

        [Fact]
        public void TableStructureRowsBecomeFieldDescriptions()
        {
            object conv = QueryDll.CreateInstance("Query.DataConversion", false, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, null, null, null);
            DataSet ds = new DataSet();
            DataTable t = ds.Tables.Add();
            // These column names are the ones GetTableStruct reads from each structure row.
            foreach (string c in new[] { "fieldName", "indicate", "majorKey", "DATATYPENAME", "DATALEN", "decimalDigits", "isAllowNull", "introductions" })
                t.Columns.Add(c);
            t.Rows.Add("商品ID", "1", "1", "int", "4", "10", "0", "主键");
            // This row holds empty strings and DBNull in the numeric columns, to check how they
            // are read.
            t.Rows.Add("备注", "", DBNull.Value, "nvarchar", "200", "", "1", "");

            var fields = (System.Collections.IList)Call(conv, "GetTableStruct", ds, "商品");

            Assert.Equal(2, fields.Count);
            global::Query.SqlServerTableStruct id = (global::Query.SqlServerTableStruct)fields[0];
            Assert.Equal("商品", id.tableName);
            Assert.Equal("商品ID", id.fieldName);
            Assert.Equal(1, id.indicate);
            Assert.Equal(1, id.majorKey);
            // DATALEN is read into the field named dataLong.
            Assert.Equal(4, id.dataLong);
            Assert.Equal(10, id.decimalDigits);
            Assert.Equal("主键", id.fieldIntroductions);
            global::Query.SqlServerTableStruct note = (global::Query.SqlServerTableStruct)fields[1];
            // Empty and null numbers read as 0.
            Assert.Equal(0, note.indicate);
            Assert.Equal(0, note.majorKey);
            Assert.Equal(0, note.decimalDigits);
            Assert.Equal(1, note.isAllowNull);
            // A table with only a fieldName column and no rows gives null instead of an empty
            // list.
            Assert.Null(Call(conv, "GetTableStruct", Rows("fieldName"), "商品"));
        }
    }
}
