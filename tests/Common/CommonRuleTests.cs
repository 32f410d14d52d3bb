/*
 * Runs Common's rules, grid checks, report helpers, query builders, print forms and input dialogs
 * without a database, asserting the strings, values and dialog results they produce. Rules and
 * duplicate checks read static global_Set settings, so each test that changes them saves the old
 * values and restores them in a finally block, because every later test shares those statics.
 * Dialog tests wrap their forms in ModalDialogs, built with a handler that returns OK, and read
 * boxes.Texts by index in the order the messages appear. File tests write layouts into
 * CommonJobTests.ReportDir(), and NonPublic reaches private controls, fields and handlers by name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Frame;
using Tests.MainExe;
using Xunit;
using Rule = global::Common.Rule_公共付款;
using 选择 = global::Common.enum_选择商品类型;

namespace Tests.Common
{
    /// <summary>
    /// The rules and branches Common's jobs rest on: the goods picker's rule per document type,
    /// duplicate stock lines, price kinds, report file names, report restore, printing branches.
    /// </summary>
    public class CommonRuleTests
    {
        /// <summary>
        /// Saves negative stock, the limit warehouse ID and chain mode, applies the given values,
        /// runs body, and puts the old values back even when an assertion in body throws. The rule
        /// tests build their Rule objects inside body, because the settings are read while the rule
        /// is set up.
        /// </summary>
        private static void WithSettings(bool negativeStock, int limitLib, bool chain, Action body)
        {
            bool oldNegative = global_Set.Allow产生负库存;
            int oldLimit = global_Set.LimitLibID;
            bool oldChain = global_Set.is_连锁模式;
            try
            {
                global_Set.Allow产生负库存 = negativeStock;
                global_Set.LimitLibID = limitLib;
                global_Set.is_连锁模式 = chain;
                body();
            }
            finally
            {
                global_Set.Allow产生负库存 = oldNegative;
                global_Set.LimitLibID = oldLimit;
                global_Set.is_连锁模式 = oldChain;
            }
        }

        [Fact]
        public void PickerRuleWithoutADocumentTypeIsRefused()
        {
            // default(选择) is the enum's zero value, which this test uses as no document type:
            // InitRule returns some non-empty message and ShowGoods stays "".
            var rule = new Rule(default(选择));
            Assert.NotEqual("", rule.InitRule(1, 1));
            Assert.Equal("", rule.ShowGoods);
        }

        [Fact]
        public void SalesPickerNeedsTheCustomerSetBeforeInit()
        {
            WithSettings(false, 0, false, () =>
            {
                var rule = new Rule(选择.销售出库);
                // The customer passed to InitRule is not the one checked: set_顾客ID must come first.
                Assert.Equal("Form设置里没有正确 SetRule\r\nDEBUG模式", rule.InitRule(5, 2));

                // With customer 5 and warehouse 2 set before InitRule(5, 2), it returns "", shows
                // goods by BarCode, refuses goods without stock because negative stock is off, and
                // shows the batch add button.
                rule.set_顾客ID(5);
                rule.set_仓库ID(2);
                Assert.Equal("", rule.InitRule(5, 2));
                Assert.Equal("BarCode", rule.ShowGoods);
                Assert.False(rule.is_允许无库存选择);
                Assert.True(rule.isShow_批量添加按钮);
                Assert.Equal(2, rule.int_仓库ID);
            });
        }

        [Fact]
        public void StockOutPickerNeedsAWarehouseUnlessTheChainStoreFixesIt()
        {
            WithSettings(false, 0, false, () =>
            {
                // Chain mode off and warehouse 0: stock out returns this exact message, ending
                // with a Chinese comma.
                var rule = new Rule(选择.商品出库);
                Assert.Equal("商品出库没有选择仓库，", rule.InitRule(0, 0));
            });
            // Chain mode with LimitLibID 7: the same InitRule(0, 0) succeeds and the rule's
            // warehouse becomes 7, so the store's warehouse fills in the missing one.
            WithSettings(false, 7, true, () =>
            {
                var rule = new Rule(选择.商品出库);
                Assert.Equal("", rule.InitRule(0, 0));
                Assert.Equal(7, rule.int_仓库ID);
            });
        }

        [Fact]
        public void ChainStorePickerUsesTheStoreWarehouseAndGoodsDataAllowsPickingWithoutStock()
        {
            // Chain mode, LimitLibID 7 and negative stock allowed: InitRule(5, 2) is passed
            // warehouse 2, yet int_仓库ID reads 7, so the store's warehouse wins over the argument;
            // allowing negative stock also lets goods without stock be picked.
            WithSettings(true, 7, true, () =>
            {
                var rule = new Rule(选择.销售出库);
                rule.set_顾客ID(5);
                Assert.Equal("", rule.InitRule(5, 2));
                Assert.Equal(7, rule.int_仓库ID);
                Assert.True(rule.is_允许无库存选择);
            });
            WithSettings(false, 0, false, () =>
            {
                // Goods data with negative stock off still allows picking without stock, shows
                // goods that are not counted in stock, and hides the batch add button.
                var rule = new Rule(选择.商品资料);
                Assert.Equal("", rule.InitRule(0, 3));
                Assert.True(rule.is_允许无库存选择);
                Assert.True(rule.isShow_不计算库存的商品);
                Assert.False(rule.isShow_批量添加按钮);
            });
        }

        /// <summary>
        /// Builds an unbound grid with the four columns 商品ID, 进价, 批号, 供应商ID; AllowUserToAddRows is
        /// false, so the grid holds exactly the given rows with no trailing new-row.
        /// </summary>
        private static DataGridView StockLines(params object[][] rows)
        {
            var dgv = new DataGridView { AllowUserToAddRows = false };
            foreach (string c in new[] { "商品ID", "进价", "批号", "供应商ID" })
            {
                dgv.Columns.Add(c, c);
            }
            foreach (object[] r in rows)
            {
                dgv.Rows.Add(r);
            }
            return dgv;
        }

        [Fact]
        public void SameGoodsAndBatchOnTwoLinesIsReportedWithBothLineNumbers()
        {
            string oldCost = global_Set.str_成本核算;
            bool oldSupplier = global_Set.Is_启用库存区分供应商;
            try
            {
                // Weighted average costing with supplier stock off: rows 1 and 3 share goods 1 and
                // batch A but differ in price (5 vs 6) and supplier (1 vs 2), and are still
                // reported, so here neither price nor supplier separates lines. Row 2 is goods 2.
                // The message counts lines from 1.
                global_Set.str_成本核算 = Type_成本核算.加权平均法.ToString();
                global_Set.Is_启用库存区分供应商 = false;
                using (DataGridView dgv = StockLines(new object[] { 1, 5m, "A", 1 }, new object[] { 2, 5m, "A", 1 }, new object[] { 1, 6m, "A", 2 }))
                {
                    Assert.Equal("第1,3行数据重复;", global::Common.Common_库存唯一标识.Check_HasSameLibs(dgv));
                }
                // Same goods 1 with batches A and B: a different batch means no duplicate, and an
                // empty string means nothing was found.
                using (DataGridView dgv = StockLines(new object[] { 1, 5m, "A", 1 }, new object[] { 1, 5m, "B", 1 }))
                {
                    Assert.Equal("", global::Common.Common_库存唯一标识.Check_HasSameLibs(dgv));
                }
            }
            finally
            {
                global_Set.str_成本核算 = oldCost;
                global_Set.Is_启用库存区分供应商 = oldSupplier;
            }
        }

        [Fact]
        public void FifoCostingAndSupplierStockKeepLinesApartByPriceAndSupplier()
        {
            string oldCost = global_Set.str_成本核算;
            bool oldSupplier = global_Set.Is_启用库存区分供应商;
            try
            {
                // FIFO costing with supplier stock on: rows 1 and 2 differ only in price (5 vs 6),
                // rows 1 and 3 only in supplier (1 vs 2), and none is reported, so price and
                // supplier become part of a line's identity here.
                global_Set.str_成本核算 = Type_成本核算.先进先出法.ToString();
                global_Set.Is_启用库存区分供应商 = true;
                using (DataGridView dgv = StockLines(new object[] { 1, 5m, "A", 1 }, new object[] { 1, 6m, "A", 1 }, new object[] { 1, 5m, "A", 2 }))
                {
                    Assert.Equal("", global::Common.Common_库存唯一标识.Check_HasSameLibs(dgv));
                }
            }
            finally
            {
                global_Set.str_成本核算 = oldCost;
                global_Set.Is_启用库存区分供应商 = oldSupplier;
            }
        }

        [Fact]
        public void LinesOfOneGoodsAndBatchInTwoWarehousesAreNoDuplicate()
        {
            string oldCost = global_Set.str_成本核算;
            bool oldSupplier = global_Set.Is_启用库存区分供应商;
            try
            {
                global_Set.str_成本核算 = Type_成本核算.加权平均法.ToString();
                global_Set.Is_启用库存区分供应商 = false;
                // With a 仓库ID column present, rows 1 and 2 differ only in warehouse (1 vs 2) and
                // are not reported, while rows 1 and 3 match in every column and are, giving
                // "第1,3行".
                using (var dgv = new DataGridView { AllowUserToAddRows = false })
                {
                    foreach (string c in new[] { "商品ID", "仓库ID", "进价", "批号", "供应商ID" })
                    {
                        dgv.Columns.Add(c, c);
                    }
                    dgv.Rows.Add(1, 1, 5m, "A", 1);
                    dgv.Rows.Add(1, 2, 5m, "A", 1);
                    dgv.Rows.Add(1, 1, 5m, "A", 1);
                    Assert.Equal("第1,3行数据重复;", global::Common.Common_库存唯一标识.Check_HasSameLibs(dgv));
                }
            }
            finally
            {
                global_Set.str_成本核算 = oldCost;
                global_Set.Is_启用库存区分供应商 = oldSupplier;
            }
        }

        [Fact]
        public void SpecialPriceCountsOnlyForGoodsMarkedAsSpecial()
        {
            // Get_销售价格 picks a price by kind: the special kind gives 0 until 是否特价商品 is 1, then the
            // special price 8; the retail kind gives 零售价 10; null goods give 0.
            using (var f = new global::Common.FrmD_SetType())
            {
                var goods = new global::Parameters.o_Goods();
                goods.零售价 = 10m;
                goods.特价 = 8m;
                Assert.Equal(0m, f.Get_销售价格(global::Common.FrmD_SetType.Type_销售价格.特价, goods));
                goods.是否特价商品 = 1;
                Assert.Equal(8m, f.Get_销售价格(global::Common.FrmD_SetType.Type_销售价格.特价, goods));
                Assert.Equal(10m, f.Get_销售价格(global::Common.FrmD_SetType.Type_销售价格.售价, goods));
                Assert.Equal(0m, f.Get_销售价格(global::Common.FrmD_SetType.Type_销售价格.售价, null));
            }
        }

        [Fact]
        public void RetailReportFileFollowsTheSalesFormatAndUnknownFormatsFallBack()
        {
            // Retail with "套打80格式" maps to win1.dir, any other format falls back to win.dir, the
            // tag type maps to 吊牌.dir for the same format, and BS with "" gives "".
            Assert.Equal("win1.dir", global::Common.FrmD_选择网络报表样式.return_物理报表文件名(global::Frame.Service1.Web1.enum_FunType.零售报表样式设置, "套打80格式"));
            Assert.Equal("win.dir", global::Common.FrmD_选择网络报表样式.return_物理报表文件名(global::Frame.Service1.Web1.enum_FunType.零售报表样式设置, "别的格式"));
            Assert.Equal("吊牌.dir", global::Common.FrmD_选择网络报表样式.return_物理报表文件名(global::Frame.Service1.Web1.enum_FunType.吊牌报表样式设置, "套打80格式"));
            Assert.Equal("", global::Common.FrmD_选择网络报表样式.return_物理报表文件名(global::Frame.Service1.Web1.enum_FunType.BS, ""));
        }

        [Fact]
        public void RestoringAReportCopiesTheOriginalOverTheCurrentOne()
        {
            // The original and the current layout hold different text, so after the restore the
            // current file's text shows which one was copied.
            string dir = CommonJobTests.ReportDir();
            string original = Path.Combine(dir, "原始.grf");
            string current = Path.Combine(dir, "当前.grf");
            File.WriteAllText(original, "原始版本");
            File.WriteAllText(current, "改过的版本");
            using (var f = new global::Common.Frm_EditReport())
            {
                // ReplaceFile is private, so it is found by reflection and called with the source
                // path first and the target path second.
                MethodInfo replace = typeof(global::Common.Frm_EditReport).GetMethod("ReplaceFile", BindingFlags.Instance | BindingFlags.NonPublic);
                Assert.Equal("", replace.Invoke(f, new object[] { original, current }));
                Assert.Equal("原始版本", File.ReadAllText(current));

                string missing = Path.Combine(dir, "没有.grf");
                // A missing source returns a message ending in its path, and the current file
                // still holds the text copied by the first call, so a failed restore leaves the
                // target untouched.
                Assert.Equal("找不到原始版本的报表，源路径：" + missing, replace.Invoke(f, new object[] { missing, current }));
                Assert.Equal("原始版本", File.ReadAllText(current));
            }
        }

        [Fact]
        public void DirectPrintPrintsWithoutShowingTheLayout()
        {
            // Writes the layout 小票.grf, the name the print form is given, and sets a new os_Right
            // as the current operator's rights before the form is built.
            string dir = CommonJobTests.ReportDir();
            File.WriteAllText(Path.Combine(dir, "小票.grf"), "layout");
            global::Parameters.biz_Right.os_NowOperatorRights = new global::Parameters.os_Right();
            using (var f = new global::Common.Frm_PrintBase("小票.grf", "", global::Common.printType.prType_直接打印))
            {
                // Safety net only: a direct print must not wait for anyone.
                var guard = new Timer { Interval = 3000 };
                // After 3000 ms the timer stops itself and sets Abort, which ends ShowDialog; a
                // result of OK with _IsPrint true therefore shows the form printed and closed on
                // its own before the guard fired.
                guard.Tick += delegate { guard.Stop(); f.DialogResult = DialogResult.Abort; };
                guard.Start();
                DialogResult result = f.ShowDialog();
                guard.Stop();
                guard.Dispose();

                Assert.Equal(DialogResult.OK, result);
                Assert.True(f._IsPrint);
            }
        }

        [Fact]
        public void PreviewOnlyPrintLayoutClosesWithoutPrinting()
        {
            string dir = CommonJobTests.ReportDir();
            File.WriteAllText(Path.Combine(dir, "价签.grf"), "layout");
            global::Parameters.biz_Right.os_NowOperatorRights = new global::Parameters.os_Right();
            using (var f = new global::Common.Frm_PrintBase("价签.grf", "", global::Common.printType.prType_预览_不打印))
            {
                // The value for the static box val_店名 is given before Show, so it is already there
                // when the viewer prepares the layout.
                f.set_控件赋值("val_店名", "一号店");
                f.Show();
                Application.DoEvents();
                Button ok = (Button)NonPublic.Field<Control>(f, "btn_Ok");
                Assert.Equal("确定", ok.Text);
                // In preview-only mode the OK button reads 确定 and closes the form with OK, while
                // _IsPrint stays false.
                ok.PerformClick();
                Assert.False(f._IsPrint);
                Assert.Equal(DialogResult.OK, f.DialogResult);
                // The viewer still prepared the layout with the values it was given.
                Assert.Equal("一号店", f.GridppReport.ControlByName("val_店名").AsStaticBox.Text);
            }
        }

        [Fact]
        public void PointsGoodsDialogAddsWithoutASettingAndEditsKeepingItsId()
        {
            // One ModalDialogs spans all three forms, so their messages collect in one list and
            // each later form reads the next index: 0 and 1 for the add, 2 for the edit.
            using (var boxes = new ModalDialogs(m => DialogResult.OK))
            {
                using (var f = new global::Common.FrmD_InputJiFen())
                {
                    f._strOperatorType = "新增";
                    f.Show();
                    Application.DoEvents();
                    Assert.True(NonPublic.Field<Control>(f, "panel_Main").Enabled);
                    Button ok = (Button)NonPublic.Field<Control>(f, "btn_Ok");
                    // Clicking OK with an empty goods name gives the empty-name message and goes
                    // no further.
                    ok.PerformClick();
                    Assert.Equal("兑现商品：不能为空", boxes.Texts[0]);

                    NonPublic.Field<Control>(f, "txt_兑现商品").Text = "毛巾";
                    NonPublic.Field<Control>(f, "txt_消耗积分").Text = "50";
                    ok.PerformClick();
                    // No database here, so the save itself fails; a new setting goes with ID 0 (added).
                    Assert.Equal("保存积分商品失败", boxes.Texts[1]);
                    // The point cost typed as "50" is read into 消耗积分 as 50m before the save is
                    // tried, and the dialog result does not become OK when the save fails.
                    Assert.Equal(0, f._oSetJiFen.设置ID);
                    Assert.Equal(50m, f._oSetJiFen.消耗积分);
                    Assert.NotEqual(DialogResult.OK, f.DialogResult);
                }

                var setting = new global::Parameters.o_SetJiFen();
                setting.设置ID = 7;
                setting.兑现商品 = "水杯";
                setting.消耗积分 = 120m;
                setting.备注 = "";
                using (var f = new global::Common.FrmD_InputJiFen())
                {
                    f._strOperatorType = "修改";
                    f._oSetJiFen = setting;
                    f.Show();
                    Application.DoEvents();
                    Assert.Equal("水杯", NonPublic.Field<Control>(f, "txt_兑现商品").Text);
                    // The existing setting's goods name and cost 120m are loaded into the boxes,
                    // the cost shown as "120.0".
                    Assert.Equal("120.0", NonPublic.Field<Control>(f, "txt_消耗积分").Text);
                    ((Button)NonPublic.Field<Control>(f, "btn_Ok")).PerformClick();
                    Assert.Equal("保存积分商品失败", boxes.Texts[2]);
                    // The edit keeps the setting's ID, so it changes that setting instead of adding one.
                    Assert.Equal(7, f._oSetJiFen.设置ID);
                }

                using (var f = new global::Common.FrmD_InputJiFen())
                {
                    // An edit without a setting disables the input panel, so nothing can be typed
                    // or saved.
                    f._strOperatorType = "修改";
                    f.Show();
                    Application.DoEvents();
                    Assert.False(NonPublic.Field<Control>(f, "panel_Main").Enabled);
                }
            }
        }

        [Fact]
        public void BusinessCategoryDialogNeedsANameAndItsEditKeepsTheCategory()
        {
            using (var boxes = new ModalDialogs(m => DialogResult.OK))
            {
                using (var f = new global::Common.FrmD_InputJingYing())
                {
                    // 支出 passed in as _ShouRuZhiChu shows up in the category's 收入或支出 after the
                    // click, even though the empty-name message stops the save.
                    f._ShouRuZhiChu = "支出";
                    f._strOperatorType = "NEW";
                    f.Show();
                    Application.DoEvents();
                    Assert.Equal("新增经营分类信息", f.lb_Caption.Text);
                    // A new expense category counts as an expense by default.
                    Assert.True(((CheckBox)NonPublic.Field<Control>(f, "chk_经营费用")).Checked);
                    ((Button)NonPublic.Field<Control>(f, "btn_Ok")).PerformClick();
                    Assert.Equal("名称不能为空", boxes.Texts[0]);
                    Assert.Equal("支出", f._oJingYing.收入或支出);
                }

                var category = new global::Parameters.o_Finance_JingYing();
                category.经营分类ID = 9;
                category.名称 = "房租";
                category.备注 = "";
                // 是否统计为费用 "否" loads as an unchecked expense box in the edit dialog.
                category.是否统计为费用 = "否";
                using (var f = new global::Common.FrmD_InputJingYing())
                {
                    f._ShouRuZhiChu = "支出";
                    f._strOperatorType = "EDIT";
                    f._oJingYing = category;
                    f.Show();
                    Application.DoEvents();
                    Assert.Equal("修改经营分类信息", f.lb_Caption.Text);
                    Assert.False(((CheckBox)NonPublic.Field<Control>(f, "chk_经营费用")).Checked);
                    ((Button)NonPublic.Field<Control>(f, "btn_Ok")).PerformClick();
                    // No database here: the name check cannot read the categories.
                    Assert.Equal("读取经营分类失败", boxes.Texts[1]);
                    // The edit works on the same category object that was passed in and keeps its
                    // ID 9.
                    Assert.Same(category, f._oJingYing);
                    Assert.Equal(9, category.经营分类ID);
                }

                using (var f = new global::Common.FrmD_InputJingYing())
                {
                    // An edit without a category disables the panel and says so in lb_Msg.
                    f._strOperatorType = "EDIT";
                    f.Show();
                    Application.DoEvents();
                    Assert.False(NonPublic.Field<Control>(f, "panel_Main").Enabled);
                    Assert.Equal("未指定要修改的经营分类！", NonPublic.Field<Control>(f, "lb_Msg").Text);
                }
            }
        }

        [Fact]
        public void QueryConditionsArePredicateKeepingTheirOrGroupTogether()
        {
            using (var q = new global::Common.MagicQuery())
            {
                // No condition: a where clause that keeps every row.
                Assert.Equal(" where 1=1 ", q.getWhere());

                // Adds one condition control with its column, comparison word and value.
                // BringToFront puts each new control at index 0 of Panel_Conds.Controls, so the
                // collection holds them in reverse of the order added, while the expected clause
                // lists them in the order added.
                Action<string, Type, string, string> add = (column, type, symbol, value) =>
                {
                    var c = new global::Common.MagicCond();
                    c.columnMsg = new global::Common.columnMsg { data_Type = type, db_name = column, other_name = "", format = "" };
                    c.cb_符号.Text = symbol;
                    c.txt_条件值.Text = value;
                    q.Panel_Conds.Controls.Add(c);
                    c.BringToFront();
                };
                add("品名", typeof(string), "包含", "苹果");
                // A MagicCond with is_OR set holds no column of its own and only joins the
                // conditions on either side with or.
                var or = new global::Common.MagicCond();
                or.is_OR = true;
                q.Panel_Conds.Controls.Add(or);
                or.BringToFront();
                add("数量", typeof(decimal), ">", "5");
                add("单价", typeof(decimal), ">", "abc");

                // getWhere is the given where clause; GetCondition is its predicate for callers that
                // append "<their condition> and ": the OR stays inside the parentheses, and a number
                // column with a non-number is dropped (its box cleared).
                Assert.Equal(" where 1=1 and 品名 like '%苹果%' or 数量 > 5 ", q.getWhere());
                Assert.Equal(" (1=1 and 品名 like '%苹果%' or 数量 > 5) ", q.GetCondition());
                // With only where conditions added, getHaving returns the bare " where 1=1 ".
                Assert.Equal(" where 1=1 ", q.getHaving());
            }
        }

        [Fact]
        public void AnOrWithNoConditionBeforeItInTheClauseDoesNotWidenTheQuery()
        {
            using (var q = new global::Common.MagicQuery())
            {
                var or = new global::Common.MagicCond();
                or.is_OR = true;
                // The OR mark is added first and only the condition is brought to front, so
                // Controls holds 品名 then the OR mark.
                q.Panel_Conds.Controls.Add(or);
                var c = new global::Common.MagicCond();
                c.columnMsg = new global::Common.columnMsg { data_Type = typeof(string), db_name = "品名", other_name = "", format = "" };
                c.cb_符号.Text = "包含";
                c.txt_条件值.Text = "苹果";
                q.Panel_Conds.Controls.Add(c);
                c.BringToFront();

                // The expected clause holds no or at all; " where 1=1 or 品名 like '%苹果%' " would
                // keep every row, because 1=1 is true for each one.
                Assert.Equal(" where 1=1 and 品名 like '%苹果%' ", q.getWhere());
            }
        }

        [Fact]
        public void RightClickQueryOnAnAmountShownWithGroupSeparatorsUsesThePlainNumber()
        {
            using (new ModalDialogs(m => DialogResult.OK))
            using (var host = new Form())
            using (var q = new global::Common.MagicQuery())
            {
                // A grid with one decimal column 金额 holding 1234.5, shown through its format N2 as
                // 1,234.50.
                var dgv = new DataGridView { AllowUserToAddRows = false };
                var col = new DataGridViewTextBoxColumn { Name = "金额", DataPropertyName = "金额", ValueType = typeof(decimal) };
                col.DefaultCellStyle.Format = "N2";
                dgv.Columns.Add(col);
                dgv.Rows.Add(1234.5m);
                host.Controls.Add(dgv);
                q.dgv_Using = dgv;
                // The host form is shown so the grid is live and its current cell can be set to
                // row 0, column 0, the cell the condition dialog is told to read.
                host.Show();
                dgv.CurrentCell = dgv.Rows[0].Cells[0];
                var dialog = NonPublic.Field<global::Common.Frm_添加条件>(q, "_Frm_新条件");
                dialog._iDgv当前行 = 0;
                dialog._iDgv当前列 = 0;
                // The private click handler is called by name, with the numeric equals menu item
                // as sender, just as a right-click on the cell would call it.
                NonPublic.Call(q, "本列查询等于_Click", NonPublic.Field<ToolStripMenuItem>(q, "本列查询等于_数值"), EventArgs.Empty);

                // "N2" shows 1,234.50; the condition takes the number without the separator.
                Assert.Contains("金额 = '1234.50'", q.getWhere());
            }
        }

        [Fact]
        public void DateConditionIsAcceptedAsADate()
        {
            using (var boxes = new ModalDialogs(m => DialogResult.OK))
            {
                // Two date inputs: a full date and time with no format, and "2024-03" with format
                // yyyy-MM; each closes the dialog with OK.
                foreach (var input in new[] { new[] { "", "2024-03-05 10:30:00" }, new[] { "yyyy-MM", "2024-03" } })
                {
                    using (var dialog = new global::Common.Frm_添加条件())
                    {
                        dialog.DataType = typeof(DateTime);
                        dialog.format = input[0];
                        dialog.txt_条件值.Text = input[1];
                        dialog.Show();
                        NonPublic.Call(dialog, "btn_Ok_Click", null, EventArgs.Empty);
                        Assert.Equal(DialogResult.OK, dialog.DialogResult);
                    }
                }
                // No message box was raised for either date, so both were accepted without a
                // warning.
                Assert.Empty(boxes.Texts);
            }
        }

        [Fact]
        public void DoubleConditionWithoutANumberIsRefused()
        {
            using (var boxes = new ModalDialogs(m => DialogResult.OK))
            using (var dialog = new global::Common.Frm_添加条件())
            {
                // A double column with an empty value: the dialog stays open and shows one
                // message, the wrong number type warning.
                dialog.DataType = typeof(double);
                dialog.txt_条件值.Text = "";
                dialog.Show();
                NonPublic.Call(dialog, "btn_Ok_Click", null, EventArgs.Empty);
                Assert.NotEqual(DialogResult.OK, dialog.DialogResult);
                Assert.Equal(new[] { "数值类型不正确！" }, boxes.Texts);
            }
        }

        [Fact]
        public void WarehouseDialogEditsKeepTheWarehouseIdAndNeedAWarehouse()
        {
            var lib = new global::Parameters.o_Lib();
            lib.仓库ID = 4;
            lib.仓库名称 = "二号仓";
            lib.备注 = "";
            lib.图片编号 = "";
            using (var boxes = new ModalDialogs(m => DialogResult.OK))
            {
                using (var f = new global::Common.FrmD_InputLib())
                {
                    f._oLib = lib;
                    // "U" opens the dialog as an edit: the caption reads 修改仓库资料信息 and the name box
                    // is filled from _oLib.
                    f._strOperatorType = "U";
                    f.Show();
                    Application.DoEvents();
                    Assert.Equal("修改仓库资料信息", NonPublic.Field<Control>(f, "lb_Caption").Text);
                    Assert.Equal("二号仓", NonPublic.Field<Control>(f, "txt_仓库名称").Text);
                    ((Button)NonPublic.Field<Control>(f, "btn_Ok")).PerformClick();
                    // Exactly one message box follows the click, whatever its text, and the
                    // warehouse keeps ID 4 and its name.
                    Assert.Single(boxes.Texts);
                    Assert.Equal(4, f._oLib.仓库ID);
                    Assert.Equal("二号仓", f._oLib.仓库名称);
                }

                using (var f = new global::Common.FrmD_InputLib())
                {
                    // "U" without a warehouse disables the panel and puts 未找到仓库资料 in lb_Msg.
                    f._strOperatorType = "U";
                    f.Show();
                    Application.DoEvents();
                    Assert.False(NonPublic.Field<Control>(f, "panel_Main").Enabled);
                    Assert.Equal("未找到仓库资料", NonPublic.Field<Control>(f, "lb_Msg").Text);
                }
            }
        }

        [Fact]
        public void CustomReportIsNotPrintedWithoutASignedInOperator()
        {
            string dir = CommonJobTests.ReportDir();
            // ReportPath points at the test directory, which holds a 58.short layout next to the
            // report whose FileID is "58".
            global_Set.ReportPath = dir;
            File.WriteAllText(Path.Combine(dir, "58.short"), "layout");
            var report = new global::Parameters.o_CustomReport();
            report.报表名称 = "库存";
            report.FileID = "58";
            report.明细网格sql = "select 1";
            report.参数sql = "";
            using (var f = new global::Common.Frm_CustomPrint())
            using (var boxes = new ModalDialogs(m => DialogResult.OK))
            {
                f._oCustomReport = report;
                f.Show();
                Application.DoEvents();
                ((Button)NonPublic.Field<Control>(f, "btn_打印")).PerformClick();
                // No operator: the print button asks nothing and prints nothing.
                Assert.Empty(boxes.Texts);
                // Clicking print raised no message box, and _oOperator is still null afterwards.
                Assert.Null(f._oOperator);
            }
        }
    }
}
