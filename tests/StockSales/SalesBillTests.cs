/*
 * Runs the sales bill and its list through their own entry points, with no database behind them.
 * NewBill opens a bill inside an MDI main window through ICommand.Execute. AddLine puts the grid
 * cursor on the new row and adds goods through mod_销售明细's batch-add path. Tests then read each
 * line's results from the row's Row_Data tag, and read the totals from the form's text boxes after
 * do_刷新合计. Fields are read by reflection by exact name, so a renamed field fails only at run time.
 */
using System.Reflection;
using System.Windows.Forms;
using Stock;
using Stock.OutLib;
using Xunit;
using static Tests.NonPublic;

namespace Tests.StockSales
{
    /// <summary>
    /// The sales bill (Stock.Frm_OutLib_EditX with its modules in src/OutLib): lines priced and totalled as they
    /// are added, gifts, the low-price warnings, the bill check before saving; the un-approve check of the list
    /// form (Stock.OutLib.Frm_OutLib). No database answers here.
    /// </summary>
    public class SalesBillTests
    {
        /// <summary>
        /// Finds an instance field, public or not, by its name. An unknown name gives a null
        /// FieldInfo, so GetValue throws; a wrong T throws at the cast.
        /// </summary>
        private static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }


        /// <summary>
        /// A new sales bill, opened in a main window the way MainForm opens a module (its Load registers the
        /// modules, Shown starts a new bill). Disposing the main window disposes the bill.
        /// </summary>
        private static Frm_OutLib_EditX NewBill(out Form main)
        {
            // The module reads the current operator's rights, so an empty rights object is set
            // first. Nothing here puts the previous one back.
            global::Parameters.biz_Right.os_NowOperatorRights = new global::Parameters.os_Right();
            main = new Form { IsMdiContainer = true };
            main.Show();
            Frm_OutLib_EditX frm = new Frm_OutLib_EditX();
            ((global::Frame.ICommand)frm).Execute(main, new global::Frame.ControlParameters());
            Application.DoEvents();
            return frm;
        }

        /// <summary>Goods that keep no stock, so a line needs no stock row.</summary>
        private static global::Parameters.o_Goods Goods(int id, decimal 零售价, decimal 普通限价)
        {
            global::Parameters.o_Goods g = new global::Parameters.o_Goods();
            g.商品ID = id;
            g.品名 = "商品" + id;
            g.零售价 = 零售价;
            g.普通限价 = 普通限价;
            g.不计算库存 = 1;
            return g;
        }

        private static DataGridView Grid(Frm_OutLib_EditX frm)
        {
            return Get<DataGridView>(frm, "dgv_Main");
        }

        /// <summary>A line added as the goods dialog's batch add does it, with the cursor on the grid's new row.</summary>
        private static string AddLine(Frm_OutLib_EditX frm, global::Parameters.o_Goods goods, decimal 数量, decimal 卖价)
        {
            DataGridView grid = Grid(frm);
            // The batch add works from the current cell, so the cursor goes to the barcode cell of
            // the last row, the grid's new row.
            grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells[Row_Data.Str_商品_条码];
            int index = 0;
            // An empty return means the line was added. Any other return is error text, which is
            // why every caller asserts on "".
            return frm.mod_销售明细.do_新增一行商品_商品选择窗口批量加(goods, null, 数量, 卖价, "", ref index);
        }

        [Fact]
        public void AddedLines_ArePricedAndTotalled()
        {
            Form main;
            Frm_OutLib_EditX frm = NewBill(out main);
            using (main)
            {
                // Goods 7 retails at 20 and sells 3 at 12.5, so the amount is 3 × 12.5 = 37.5 and
                // the discount is 12.5 / 20 = 0.625. Goods 8 adds 2 × 10 = 20, so the totals are 2
                // kinds, quantity 5 and 57.50.
                Assert.Equal("", AddLine(frm, Goods(7, 20m, 0m), 3m, 12.5m));
                Assert.Equal("", AddLine(frm, Goods(8, 10m, 0m), 2m, 10m));
                frm.do_刷新合计();

                DataGridViewRow row = Grid(frm).Rows[0];
                Assert.Equal(37.5m, (decimal)row.Cells[Row_Data.Str_商品_销售额].Value);
                Assert.Equal(0.625m, ((Row_Data)row.Tag).o用户录入.折扣);
                Assert.Equal("2", Get<Control>(frm, "txt_品种").Text);
                Assert.Equal("5", Get<Control>(frm, "txt_数量").Text);
                Assert.Equal("57.50", Get<Control>(frm, "txt_销售金额").Text);
            }
        }

        [Fact]
        public void GiftLine_HasNoAmountAndNoZeroPriceWarning()
        {
            Form main;
            Frm_OutLib_EditX frm = NewBill(out main);
            using (main)
            {
                Assert.Equal("", AddLine(frm, Goods(7, 20m, 0m), 2m, 15m));
                Assert.Equal("", frm.mod_销售明细.Edit_一行商品(0, Mod_销售明细.Str_设为赠品, ""));

                Row_Data line = (Row_Data)Grid(frm).Rows[0].Tag;
                Assert.Equal(1, line.o系统标记.赠品标记);
                Assert.Equal(0m, line.o计算结果.金额);
                Assert.DoesNotContain("卖价为0", line.o计算结果.错误提示);
            }
        }

        [Fact]
        public void PriceBelowNormalLimit_IsWarnedOnTheLine_ZeroPriceOfNonGiftToo()
        {
            Form main;
            Frm_OutLib_EditX frm = NewBill(out main);
            using (main)
            {
                // Selling at 15 against a normal limit of 18 still adds the line, and the
                // below-limit warning goes into its error text.
                Assert.Equal("", AddLine(frm, Goods(7, 20m, 18m), 1m, 15m));
                Assert.Contains("售价低于普通限价", ((Row_Data)Grid(frm).Rows[0].Tag).o计算结果.错误提示);

                // Setting the price to 0 on a line that is not a gift adds the zero-price warning.
                Assert.Equal("", frm.mod_销售明细.Edit_一行商品(0, Row_Data.Str_商品_卖价, "0"));
                Assert.Contains("卖价为0", ((Row_Data)Grid(frm).Rows[0].Tag).o计算结果.错误提示);
            }
        }

        [Fact]
        public void BillCheck_EmptyBill_ValidLines_LineWithoutQuantity()
        {
            Form main;
            Frm_OutLib_EditX frm = NewBill(out main);
            using (main)
            {
                // With no lines the check answers 空票. With two complete lines it answers "", and
                // once one line's quantity is cleared it answers 有空行.
                Assert.Equal("空票", Call(frm, "check_SoldalixInfo"));
                // A new bill with no lines is not saved: nothing to do, no message.
                Assert.Equal("", frm.do_save_data(true, "新单-"));

                Assert.Equal("", AddLine(frm, Goods(7, 20m, 0m), 1m, 20m));
                Assert.Equal("", AddLine(frm, Goods(8, 10m, 0m), 1m, 10m));
                Assert.Equal("", Call(frm, "check_SoldalixInfo"));

                // One line without its quantity, beside a valid one: the bill has a bad line.
                Grid(frm).Rows[1].Cells[Row_Data.Str_商品_数量].Value = null;
                Assert.Equal("有空行", Call(frm, "check_SoldalixInfo"));
            }
        }

        [Fact]
        public void DeletedLine_GoesToTheRecycleBin_AndIsRestoredAtTheEnd()
        {
            Form main;
            Frm_OutLib_EditX frm = NewBill(out main);
            using (main)
            {
                Assert.Equal("", AddLine(frm, Goods(7, 20m, 0m), 1m, 20m));
                Assert.Equal("", AddLine(frm, Goods(8, 10m, 0m), 2m, 10m));

                // Removing row 0 (goods 7, 20.00) moves goods 8 up to row 0 and puts one item in
                // the recycle list. The total is then 2 × 10 = 20.00.
                Assert.Equal("", frm.mod_销售明细.do_删除一行商品(0));
                Assert.Single(frm.mod_销售明细._lst_回收项);
                Assert.Equal(8, ((Row_Data)Grid(frm).Rows[0].Tag).oGoods.商品ID);
                frm.do_刷新合计();
                Assert.Equal("20.00", Get<Control>(frm, "txt_销售金额").Text);

                // The restored goods 7 goes after goods 8, not back to its old place. Its serial
                // number is one above the row before it, and the recycle list is empty again. The
                // total returns to 20 + 20 = 40.00.
                Assert.Equal("", frm.mod_销售明细.do_从回收站恢复一行商品(frm.mod_销售明细._lst_回收项[0]));
                Assert.Empty(frm.mod_销售明细._lst_回收项);
                Row_Data restored = (Row_Data)Grid(frm).Rows[1].Tag;
                Assert.Equal(7, restored.oGoods.商品ID);
                Assert.Equal(((Row_Data)Grid(frm).Rows[0].Tag).o系统标记.序号 + 1, restored.o系统标记.序号);
                frm.do_刷新合计();
                Assert.Equal("40.00", Get<Control>(frm, "txt_销售金额").Text);
            }
        }

        /// <summary>The sales list, opened in the main window the way MainForm opens it.</summary>
        private static Stock.OutLib.Frm_OutLib OpenList(Form main)
        {
            Stock.OutLib.Frm_OutLib list = new Stock.OutLib.Frm_OutLib();
            ((global::Frame.ICommand)list).Execute(main, new global::Frame.ControlParameters());
            Application.DoEvents();
            return list;
        }

        [Fact]
        public void ListStyle_ChosenFromTheMenu_IsTheStyleTheNextListOpensIn()
        {
            global::Parameters.biz_Right.os_NowOperatorRights = new global::Parameters.os_Right();
            using (Form main = new Form { IsMdiContainer = true })
            {
                main.Show();
                Stock.OutLib.Frm_OutLib list = OpenList(main);
                // The same handler serves the style menu items and takes the style from its
                // sender. The large-icon item shows the list view and hides the grid.
                Call(list, "大图标ToolStripMenuItem_Click", Get<ToolStripMenuItem>(list, "大图标ToolStripMenuItem"), System.EventArgs.Empty);
                Assert.True(Get<Control>(list, "lstv_草稿").Visible);
                Assert.False(Get<Control>(list, "dgv_草稿").Visible);
                list.Close();

                // A second list, opened after the first is closed, starts in 大图标, so the chosen
                // style lasts beyond the form. The finally block sets it back so later tests start
                // from details.
                Stock.OutLib.Frm_OutLib again = OpenList(main);
                try
                {
                    Assert.Equal("大图标", Get<string>(again, "str_样式"));
                    Assert.False(Get<Control>(again, "dgv_草稿").Visible);
                }
                finally
                {
                    // Back to the details style the list starts in.
                    Call(again, "大图标ToolStripMenuItem_Click", Get<ToolStripMenuItem>(again, "详细信息ToolStripMenuItem"), System.EventArgs.Empty);
                    again.Close();
                }
            }
        }

        [Fact]
        public void NewBill_FromTheList_OpensTheBillInside_ClosingItGivesTheListBack()
        {
            global::Parameters.biz_Right.os_NowOperatorRights = new global::Parameters.os_Right();
            using (Form main = new Form { IsMdiContainer = true })
            {
                main.Show();
                Stock.OutLib.Frm_OutLib list = OpenList(main);
                // A new ticket puts the bill in _FrmOutLibEdit, shows the edit container and
                // disables the new-ticket button while the bill is open.
                Call(list, "btn_新票_Click", null, System.EventArgs.Empty);
                Application.DoEvents();

                Frm_OutLib_EditX bill = Get<Frm_OutLib_EditX>(list, "_FrmOutLibEdit");
                Assert.NotNull(bill);
                Assert.Equal(Enum_State.未保存, bill._state.State);
                Assert.True(Get<Control>(list, "panel_编辑窗口容器").Visible);
                Assert.False(Get<Control>(list, "btn_新票").Enabled);

                // Closing the bill hides the container, clears the reference and enables the
                // button again.
                bill.Close();
                Application.DoEvents();
                Assert.False(Get<Control>(list, "panel_编辑窗口容器").Visible);
                Assert.Null(Get<Frm_OutLib_EditX>(list, "_FrmOutLibEdit"));
                Assert.True(Get<Control>(list, "btn_新票").Enabled);
                list.Close();
            }
        }

        [Fact]
        public void UnApproveCheck_BillNotFound_AsksForTheListToBeRefreshed()
        {
            // No database answers for this bill id, so the check fails, asks for the list to be
            // refreshed and gives non-empty error text.
            Stock.OutLib.Frm_OutLib.result_反审核检查 result = Stock.OutLib.Frm_OutLib.do_检查是否允许执行反审核(123456);
            Assert.Equal(Stock.OutLib.Frm_OutLib.result_反审核检查结果.检查失败, result.result);
            Assert.True(result.is_需刷新票列表);
            Assert.NotEqual("", result.err);
        }

        // A batch add with no current line in the grid (none chosen yet) adds the goods as a new line.
        [Fact]
        public void BatchAdd_WithNoCurrentLine_AddsTheGoods()
        {
            Form main;
            Frm_OutLib_EditX frm = NewBill(out main);
            using (main)
            {
                // With no current cell there is no line to work from, and the add still puts goods
                // 7 in the first line.
                Grid(frm).CurrentCell = null;
                int index = 0;
                Assert.Equal("", frm.mod_销售明细.do_新增一行商品_商品选择窗口批量加(Goods(7, 20m, 0m), null, 2m, 20m, "", ref index));
                Assert.Equal(7, ((Row_Data)Grid(frm).Rows[0].Tag).oGoods.商品ID);
            }
        }
    }
}
