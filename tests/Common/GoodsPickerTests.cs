/*
 * Tests for the goods picker. Helpers build goods objects, push them into the picker's private
 * list method as a search result, pick a grid row and press OK. The tests then check DialogResult,
 * the goods and batch handed back, and the message texts that ModalDialogs collects.
 * WithNegativeStock changes two global_Set values around a test body and puts them back
 * afterwards. Each test shows the form and pumps messages before it fills the list, then drives
 * the picker only through its own controls and methods.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Frame;
using Tests.MainExe;
using Xunit;
using Picker = global::Common.FrmD_SelectGoodsX;
using 选择 = global::Common.enum_选择商品类型;

namespace Tests.Common
{
    /// <summary>
    /// The goods picker (FrmD_SelectGoodsX): the bill forms open it to pick goods and get the goods
    /// and its stock batch back. No SQL Server here, so the searches find nothing; the found goods are
    /// handed to the list through the picker's own list method, as a search result would be.
    /// </summary>
    public class GoodsPickerTests
    {
        /// <summary>
        /// Builds goods with only the fields the picker reads. The barcode is "69" plus the ID, so
        /// ID 11 gives "6911". A noStock of 1 marks goods kept without stock, which the sales test
        /// relies on.
        /// </summary>
        private static global::Parameters.o_Goods Goods(int id, string name, int noStock = 0)
        {
            var g = new global::Parameters.o_Goods();
            g.商品ID = id;
            g.品名 = name;
            g.条码 = "69" + id;
            g.规格 = "";
            g.单位 = "个";
            g.品牌 = "";
            g.零售价 = 2.5m;
            g.不计算库存 = noStock;
            return g;
        }

        /// <summary>
        /// The params array is wrapped in a new object[], so reflection passes it to Show_商品列表 as
        /// its one argument instead of spreading its elements as separate arguments.
        /// </summary>
        private static void Found(Picker f, params global::Parameters.o_Goods[] goods)
        {
            typeof(Picker).GetMethod("Show_商品列表", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { goods });
        }

        private static DataGridView Grid(Picker f)
        {
            // The grid is a private field, read through the NonPublic helper.
            return NonPublic.Field<DataGridView>(f, "dgv_Goods");
        }

        /// <summary>
        /// PerformClick goes through the button's Click handler, the same path as a user's click.
        /// </summary>
        private static void Ok(Picker f)
        {
            ((Button)NonPublic.Field<Control>(f, "btn_Ok")).PerformClick();
        }

        /// <summary>
        /// The finally block puts both settings back even when an assertion in body throws, so no
        /// other test inherits them.
        /// </summary>
        private static void WithNegativeStock(bool allowed, Action body)
        {
            bool old = global_Set.Allow产生负库存;
            int oldLimit = global_Set.LimitLibID;
            try
            {
                global_Set.Allow产生负库存 = allowed;
                global_Set.LimitLibID = 0;
                body();
            }
            finally
            {
                global_Set.Allow产生负库存 = old;
                global_Set.LimitLibID = oldLimit;
            }
        }

        [Fact]
        public void PickerHandsBackTheGoodsPickedForAPurchaseBill()
        {
            // ModalDialogs answers every message box with OK and records its text. An empty Texts
            // list then proves that no box was shown.
            using (var boxes = new ModalDialogs(m => DialogResult.OK))
            using (var f = new Picker(选择.商品入库, false))
            {
                // Set before Show; the assertion below expects it to appear in the code box.
                f._IniCode = "果";
                f.Show();
                Application.DoEvents();
                Assert.Equal("果", NonPublic.Field<Control>(f, "txt_编码").Text);

                Found(f, Goods(11, "苹果"), Goods(12, "梨果"));
                // Moving the current cell to row 1 selects the second goods (ID 12), which OK
                // hands back.
                Grid(f).CurrentCell = Grid(f).Rows[1].Cells["品名"];
                Ok(f);

                Assert.Empty(boxes.Texts);
                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.Equal(12, f._oGoods.商品ID);
                // A purchase may pick goods not in stock: no batch comes back.
                Assert.Null(f._oNowLib);
                // A single pick leaves the multi-pick list empty.
                Assert.Empty(f._os_Goods多选);
            }
        }

        [Fact]
        public void SalesPickerRefusesGoodsWithoutStockUnlessNegativeStockOrNoStockKeeping()
        {
            WithNegativeStock(false, () =>
            {
                using (var boxes = new ModalDialogs(m => DialogResult.OK))
                using (var f = new Picker())
                {
                    f.set_窗口功能类型(选择.销售出库);
                    f.set_顾客ID(5);
                    f.Show();
                    Application.DoEvents();
                    // The pear keeps stock and none is found here, so it is refused. 运费 has
                    // noStock 1.
                    Found(f, Goods(21, "梨"), Goods(22, "运费", noStock: 1));
                    Ok(f);
                    Assert.Equal("商品【梨】没有库存，不能选择！", boxes.Texts[0]);
                    Assert.NotEqual(DialogResult.OK, f.DialogResult);
                    Assert.Null(f._oGoods);

                    // Goods kept without stock can always be sold.
                    Grid(f).CurrentCell = Grid(f).Rows[1].Cells["品名"];
                    Ok(f);
                    // Still one text: the second OK raised no new message.
                    Assert.Single(boxes.Texts);
                    Assert.Equal(22, f._oGoods.商品ID);
                }
            });
            // Same pear, but with negative stock allowed it is taken with no message.
            WithNegativeStock(true, () =>
            {
                using (var boxes = new ModalDialogs(m => DialogResult.OK))
                using (var f = new Picker())
                {
                    f.set_窗口功能类型(选择.销售出库);
                    // The property is set here, where the first pass used set_顾客ID.
                    f.顾客ID = 5;
                    f.Show();
                    Application.DoEvents();
                    Found(f, Goods(21, "梨"));
                    Ok(f);
                    Assert.Empty(boxes.Texts);
                    Assert.Equal(21, f._oGoods.商品ID);
                }
            });
        }

        [Fact]
        public void PickerWithoutARuleOrWithAnIncompleteRuleCannotPick()
        {
            WithNegativeStock(false, () =>
            {
                using (var boxes = new ModalDialogs(m => DialogResult.OK))
                using (var f = new Picker())
                {
                    f.Show();
                    Application.DoEvents();
                    // Each shown box adds to Texts, so indexes 0, 1 and 2 follow the three Show
                    // calls in order.
                    Assert.Equal("未设置单据规则！", boxes.Texts[0]);
                    Assert.False(NonPublic.Field<Control>(f, "panel_Goods").Enabled);
                    f.Hide();

                    // A sales bill must name its customer first.
                    f.set_窗口功能类型(选择.销售出库);
                    f.Show();
                    Application.DoEvents();
                    Assert.Equal("单据规则检查失败：Form设置里没有正确 SetRule\r\nDEBUG模式", boxes.Texts[1]);
                    f.Hide();

                    // The reused window (MainSpace keeps one) forgets the previous bill's rule.
                    f.set_顾客ID(5);
                    // Resetting after set_顾客ID(5) clears the rule as well, so the next Show
                    // reports that no rule is set.
                    f._Do_恢复窗口参数初始值();
                    f.Show();
                    Application.DoEvents();
                    Assert.Equal("未设置单据规则！", boxes.Texts[2]);
                }
            });
        }

        [Fact]
        public void MultiplePickRefusesAnEmptyPickAndHandsBackTheTickedGoods()
        {
            using (var boxes = new ModalDialogs(m => DialogResult.OK))
            using (var f = new Picker(选择.商品资料, true))
            {
                f.Show();
                Application.DoEvents();
                // Built with true as the second argument, and the test expects the multi-pick box
                // to be visible.
                var multi = (CheckBox)NonPublic.Field<Control>(f, "chk_商品多选");
                Assert.True(multi.Visible);
                multi.Checked = true;
                Found(f, Goods(31, "笔"), Goods(32, "纸"), Goods(33, "墨"));
                Assert.True(Grid(f).Columns["选中"].Visible);

                // OK with nothing ticked is refused with a message.
                Ok(f);
                Assert.Equal("您没有添加商品！", boxes.Texts[0]);

                Grid(f).Rows[0].Cells["选中"].Value = true;
                Grid(f).Rows[2].Cells["选中"].Value = true;
                Ok(f);
                Assert.Single(boxes.Texts);
                Assert.Equal(DialogResult.OK, f.DialogResult);
                // Rows 0 and 2 were ticked, so IDs 31 and 33 come back in grid order.
                Assert.Equal(new[] { 31, 33 }, f._os_Goods多选.ConvertAll(o => o.oGoods.商品ID).ToArray());
            }
        }

        [Fact]
        public void SearchTextBecomesTheGoodsCondition()
        {
            List<object> v = new List<object>();
            // Nothing typed and no category: no search at all.
            Assert.Equal("", Picker.get_商品条件("  ", "", v));
            Assert.Empty(v);
            // One term makes four LIKE placeholders, each value wrapped in %. The last one is
            // upper-cased for 拼音码, so "o'k" becomes "%O'K%". The quote stays in the parameter
            // value and never reaches the SQL text.
            Assert.Equal("where (条码 like ? or 品名 like ? or 商家编码 like ? or 拼音码 like ?)", Picker.get_商品条件("o'k", "", v));
            Assert.Equal(new object[] { "%o'k%", "%o'k%", "%o'k%", "%O'K%" }, v.ToArray());
            // "A,B": code or name A whose spec contains B; a full-width comma works the same.
            v.Clear();
            // The full-width comma splits the text into "T1", matched exactly on three columns,
            // and "红", matched as "%红%" on 规格.
            Assert.Equal("where (条码 = ? or 品名 = ? or 商家编码 = ?) and 规格 like ?", Picker.get_商品条件("T1，红", "", v));
            Assert.Equal(new object[] { "T1", "T1", "T1", "%红%" }, v.ToArray());
            v.Clear();
            // A category matches by prefix, so "001" becomes "001%".
            Assert.Equal("where 分类编号 like ?", Picker.get_商品条件("", "001", v));
            Assert.Equal(new object[] { "001%" }, v.ToArray());
        }
    }
}
