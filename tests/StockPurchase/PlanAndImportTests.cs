using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Frame;
using Stock;
using Tests.MainExe;
using Xunit;
using static Tests.NonPublic;

namespace Tests.StockPurchase
{
    /// <summary>
    /// The purchase plan (Frm_智能采购计划) and the bill-line Excel imports, opened the way MainForm opens a module
    /// (Functions.CreateInstance with the rights file's DLL and class name, then ICommand.Execute), and their jobs
    /// driven through their own handlers. No database answers here, so their queries take their own failure path.
    /// </summary>
    public class PlanAndImportTests
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;



        [Theory]
        [InlineData("Frm_智能采购计划")]
        [InlineData("Frm_LoadExcel_销售出库商品导入")]
        [InlineData("Frm_LoadExcel_采购入库商品导入")]
        public void ModuleFormOpensInTheMainWindow(string className)
        {
            global::Parameters.biz_Right.os_NowOperatorRights = new global::Parameters.os_Right();
            using (Form main = new Form { IsMdiContainer = true })
            {
                main.Show();
                ICommand cmd = (ICommand)global::MainSpace.Functions.CreateInstance("Stock", className);
                Assert.NotNull(cmd);
                cmd.Execute(main, new ControlParameters());
                Application.DoEvents();
                Form form = (Form)cmd;
                Assert.True(form.Visible);
                Assert.Same(main, form.MdiParent);
                form.Close();
            }
        }

        static DataGridViewRow PlanLine(DataGridView dgv, int goodsId, string supplier, decimal qty, decimal price)
        {
            DataGridViewRow row = dgv.Rows[dgv.Rows.Add()];
            row.Cells["商品ID"].Value = goodsId;
            row.Cells["供应商"].Value = supplier;
            row.Cells["拟采购数量"].Value = qty;
            row.Cells["拟采购单价"].Value = price;
            return row;
        }

        // Job (purchase plan): tick every line of the current line's supplier, then turn the ticked lines into a
        // purchase order: the order dialog gets one line per ticked plan line, with its goods, quantity and price.
        [Fact]
        public void Plan_TickSameSupplier_ThenTheOrderGetsTheTickedLines()
        {
            using (Frm_智能采购计划 f = new Frm_智能采购计划())
            {
                f.Show();
                Application.DoEvents();
                DataGridView dgv = Field<DataGridView>(f, "dgv_Main");
                PlanLine(dgv, 11, "甲", 10, 2.5m);
                PlanLine(dgv, 12, "乙", 3, 7m);
                PlanLine(dgv, 13, "甲", 4, 1m);
                dgv.CurrentCell = dgv.Rows[0].Cells["品名"];

                Call(f, "btn_勾选同供应商商品_Click", null, EventArgs.Empty);
                Assert.EndsWith("勾选数量为：2", Field<Control>(f, "txt_合计").Text);

                List<global::Parameters.o_Soldalix_In_Order> lines = null;
                using (new ModalDialogs(d =>
                {
                    if (d is FrmD_PiaoInOrder_生成 order)
                        lines = order.soldalixOrderList;
                    return DialogResult.Cancel;
                }))
                {
                    Call(f, "btn_生成采购订单_Click", null, EventArgs.Empty);
                }
                Assert.NotNull(lines);
                Assert.Equal(new[] { 11, 13 }, lines.ConvertAll(o => o.商品ID));
                Assert.Equal(new[] { 10m, 4m }, lines.ConvertAll(o => o.数量));
                Assert.Equal(new[] { 2.5m, 1m }, lines.ConvertAll(o => o.进价));
                f.Close();
            }
        }

        // The plan's amount follows its price and quantity: editing either recomputes 拟采购金额 and the totals.
        [Fact]
        public void Plan_EditingQuantity_RecomputesTheAmount()
        {
            using (Frm_智能采购计划 f = new Frm_智能采购计划())
            {
                f.Show();
                DataGridView dgv = Field<DataGridView>(f, "dgv_Main");
                DataGridViewRow row = PlanLine(dgv, 11, "甲", 2, 8.5m);
                Call(f, "dgv_Main_CellValidated", dgv, new DataGridViewCellEventArgs(dgv.Columns["拟采购数量"].Index, row.Index));
                Assert.Equal(17m, row.Cells["拟采购金额"].Value);
                Assert.Contains("/2/17", Field<Control>(f, "txt_合计").Text);
                f.Close();
            }
        }

        // The plan is refused when the sales-grade days exceed the days the stock should cover: the query does not run.
        [Fact]
        public void Plan_Query_RefusesSalesDaysAboveCoverDays()
        {
            using (Frm_智能采购计划 f = new Frm_智能采购计划())
            {
                f.Show();
                Field<Control>(f, "txt_够卖多少天").Text = "30";
                Field<Control>(f, "txt_可销天数").Text = "40";
                using (ModalDialogs dialogs = new ModalDialogs(d => DialogResult.OK))
                {
                    Call(f, "btn_查询_Click", null, EventArgs.Empty);
                    Assert.Contains("销售等级天数不可大于库存时间天数！", dialogs.Texts);
                }
                Assert.False(Field<Control>(f, "btn_生成采购订单").Visible);
                f.Close();
            }
        }

        // Job (sales-bill import, match step): each sheet line with a quantity and a price becomes a grid line with
        // its price and amount (quantity × price); a line no goods match is counted as unmatched; a line without a
        // price is left out.
        [Fact]
        public void SalesOutImport_Match_FillsPriceAndAmount_CountsTheUnmatched()
        {
            using (Form f = (Form)Assembly.Load("Stock").CreateInstance("Stock.Frm_LoadExcel_销售出库商品导入"))
            {
                f.Show();
                DataTable dt = new DataTable();
                dt.Columns.Add("名称");
                dt.Columns.Add("数量");
                dt.Columns.Add("出库价");
                dt.Rows.Add("螺丝", "3", "1.5");
                dt.Rows.Add("螺母", "2", "");
                dt.Rows.Add("垫片", "4", "0.25");
                f.GetType().GetField("_dt", Any).SetValue(f, dt);
                f.GetType().GetField("_仓库ID", Any).SetValue(f, "1");
                Field<Control>(f, "txt_匹配方式").Text = "名称";

                Call(f, "btn_开始匹配_Click", null, EventArgs.Empty);

                DataGridView dgv = Field<DataGridView>(f, "dgv_Main");
                Assert.Equal(2, dgv.Rows.Count);
                Assert.Equal("未匹配", dgv.Rows[0].Cells["匹配"].Value);
                Assert.Equal(4.5m, dgv.Rows[0].Cells["金额"].Value);
                Assert.Equal("0.25", dgv.Rows[1].Cells["单价"].Value);
                Assert.Equal(1m, dgv.Rows[1].Cells["金额"].Value);
                Assert.Contains("无匹配数2条", Field<Control>(f, "lb_提示2").Text);
                f.Close();
            }
        }

        // The same-supplier tick on a line that has no supplier ticks nothing.
        [Fact]
        public void Plan_TickSameSupplier_OnALineWithoutSupplier_TicksNothing()
        {
            using (Frm_智能采购计划 f = new Frm_智能采购计划())
            {
                f.Show();
                DataGridView dgv = Field<DataGridView>(f, "dgv_Main");
                PlanLine(dgv, 11, "甲", 10, 2.5m);
                PlanLine(dgv, 12, null, 3, 7m);
                dgv.CurrentCell = dgv.Rows[1].Cells["品名"];

                Call(f, "btn_勾选同供应商商品_Click", null, EventArgs.Empty);
                Assert.NotEqual(1, dgv.Rows[0].Cells["选择"].Value);
                f.Close();
            }
        }

        // Job (sales-bill import, match step): a sheet line whose quantity is not a number stops the match with a
        // message naming the cause; the form does not report the match as complete.
        [Fact]
        public void SalesOutImport_Match_QuantityNotANumber_IsReported()
        {
            using (Form f = (Form)Assembly.Load("Stock").CreateInstance("Stock.Frm_LoadExcel_销售出库商品导入"))
            {
                f.Show();
                DataTable dt = new DataTable();
                dt.Columns.Add("名称");
                dt.Columns.Add("数量");
                dt.Columns.Add("出库价");
                dt.Rows.Add("螺丝", "三", "1.5");
                f.GetType().GetField("_dt", Any).SetValue(f, dt);
                f.GetType().GetField("_仓库ID", Any).SetValue(f, "1");
                Field<Control>(f, "txt_匹配方式").Text = "名称";

                Call(f, "btn_开始匹配_Click", null, EventArgs.Empty);

                // The message is a toast (FrmD_CommonDialog.ShowMsg), shown without blocking.
                List<FrmD_CommonDialog> toasts = new List<FrmD_CommonDialog>(System.Linq.Enumerable.OfType<FrmD_CommonDialog>(Application.OpenForms));
                Assert.Contains(toasts, t => Field<Control>(t, "lb_Msg").Text.EndsWith(",请检查导入文件!"));
                toasts.ForEach(t => t.Close());
                Assert.DoesNotContain("匹配完成", Field<Control>(f, "lb_提示1").Text);
                f.Close();
            }
        }
    }
}
