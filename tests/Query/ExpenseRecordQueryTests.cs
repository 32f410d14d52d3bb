/*
 * Loads the expense query form from the Query assembly by name, shows it, and calls its private
 * GetCond through NonPublic.Call. GetCond takes a tab flag (false for the operating tab, true for
 * the asset tab) and a list; it returns SQL text with ? placeholders and appends the matching
 * values in order, the first two being the date bounds. Tree nodes are added by hand with Tags
 * shaped like the rows each tab expects.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Parameters;
using Xunit;
using static Tests.NonPublic;

namespace Tests.Query
{
    /// <summary>
    /// The expense-record query (FrmQ_费用登记查询): each tab lists the 财务记录 of the picked tree node in its date
    /// range, voided ones only when asked. No database answers here, so the query itself returns nothing.
    /// </summary>
    public class ExpenseRecordQueryTests
    {
        private static Form Open()
        {
            Form form = (Form)Assembly.Load("Query").CreateInstance("Query.FrmQ_费用登记查询");
            form.Show();
            // Lets the form finish its Load-time work before its controls are read.
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void PickedCategoryAndVoidedBoxShapeTheOperatingQuery()
        {
            using (Form form = Open())
            {
                TreeView tree = Field<TreeView>(form, "tree_经营");
                // The second child of the root is the 支出 group, whose Tag is left as the form made
                // it.
                TreeNode 支出 = tree.Nodes[0].Nodes[1];
                TreeNode 房租 = 支出.Nodes.Add("房租");
                房租.Tag = new o_Finance_JingYing { 经营分类ID = 12, 收入或支出 = "支出", 名称 = "房租" };

                tree.SelectedNode = 支出;
                List<object> values = new List<object>();
                string cond = (string)Call(form, "GetCond", false, values);
                Assert.Contains(" and T.收入或支出=? and (T.已作废 is null or T.已作废=0) and  (1=1)  order by T.日期", cond);
                // values[0] and values[1] are the dates, so the group's 收入或支出 is the third value.
                Assert.Equal("支出", values[2]);

                tree.SelectedNode = 房租;
                Field<CheckBox>(form, "chk_显示作废项经营").Checked = true;
                values.Clear();
                cond = (string)Call(form, "GetCond", false, values);
                // A category node filters on its own 经营分类ID, and the ticked void box drops the 已作废
                // clause.
                Assert.Contains(" and T.经营分类ID=? and  (1=1) ", cond);
                Assert.DoesNotContain("已作废", cond);
                Assert.Equal(new object[] { 12 }, values.GetRange(2, 1));

                // The refresh each choice ran found no database: the grid and its total show no rows.
                Assert.Null(Field<DataGridView>(form, "dgv_经营").DataSource);
                // The total box reads 0 with no rows.
                Assert.Equal("0", Field<TextBox>(form, "txt_经营合计").Text);
            }
        }

        [Fact]
        public void AssetKindNodeFiltersByKindAndTheRangeTakesTheWholeLastDay()
        {
            using (Form form = Open())
            {
                TreeView tree = Field<TreeView>(form, "tree_资产");
                TreeNode kind = tree.Nodes[0].Nodes.Add("银行");
                kind.Tag = "银行";
                tree.SelectedNode = kind;
                global::Common.DateInterval date = Field<global::Common.DateInterval>(form, "date_日期资产");
                date._BeginDate = new DateTime(2024, 5, 3, 15, 0, 0);
                date._EndDate = new DateTime(2024, 5, 10, 9, 0, 0);

                List<object> values = new List<object>();
                string cond = (string)Call(form, "GetCond", true, values);
                Assert.StartsWith(" where T.日期>=? and T.日期<? and T.资产类别=?", cond);
                // The begin time 15:00 is cut to midnight of May 3, and the end time of May 10
                // becomes midnight of May 11 under a strict <, so all of May 10 is inside the
                // range.
                Assert.Equal(new object[] { new DateTime(2024, 5, 3), new DateTime(2024, 5, 11), "银行" }, values);
            }
        }
    }
}
