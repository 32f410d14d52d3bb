using System;
using System.Reflection;
using System.Windows.Forms;
using Frame;
using Stock;
using Xunit;
using static Tests.NonPublic;

namespace Tests.StockPurchase
{
    /// <summary>
    /// Stock's transfer (调库) forms: the module opened the way MainForm does it, and the transfer editor's
    /// own rules driven on its grid. No database answers here; the paths tested ask it nothing.
    /// </summary>
    public class TransferAndCheckTests
    {
        static object Invoke(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }


        static DataGridViewRow AddLine(DataGridView dgv, object goodsId, object qty, object price, object amount)
        {
            DataGridViewRow row = dgv.Rows[dgv.Rows.Add()];
            row.Cells["商品ID"].Value = goodsId;
            row.Cells["数量"].Value = qty;
            row.Cells["进价"].Value = price;
            row.Cells["进价金额"].Value = amount;
            return row;
        }

        [Theory]
        [InlineData("Frm_ToLib")]
        [InlineData("Frm_拆分合并")]
        [InlineData("Frm_CheckLib")]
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

        // Job (transfer bill, close): every line complete -> the bill is saved; some lines incomplete ->
        // ask, drop them and save; no line -> ask to delete the bill (the answers FormClosing acts on).
        [Fact]
        public void TransferEditor_LineCheck_DecidesSaveAskOrDelete()
        {
            using (Frm_ToLib_Edit f = new Frm_ToLib_Edit())
            {
                DataGridView dgv = Field<DataGridView>(f, "dgv_Main");
                Assert.Equal("删除", Invoke(f, "check_SoldalixInfo"));
                AddLine(dgv, 7, 2m, 3.5m, 7m);
                Assert.Equal("保存", Invoke(f, "check_SoldalixInfo"));
                AddLine(dgv, 8, null, 1m, 0m);
                Assert.Equal("提示保存", Invoke(f, "check_SoldalixInfo"));
            }
        }

        // The bill's totals: line count, quantity and cost amount over the grid's lines (not its new row).
        [Fact]
        public void TransferEditor_Totals_SumTheLines()
        {
            using (Frm_ToLib_Edit f = new Frm_ToLib_Edit())
            {
                DataGridView dgv = Field<DataGridView>(f, "dgv_Main");
                AddLine(dgv, 7, 2m, 3.5m, 7m);
                AddLine(dgv, 9, 1.5m, 2m, 3m);
                Invoke(f, "set_刷新合计");
                Assert.Equal("2", Field<Control>(f, "txt_品种").Text);
                Assert.Equal("3.5", Field<Control>(f, "txt_数量").Text);
                Assert.Equal("10.00", Field<Control>(f, "txt_调库金额").Text);
            }
        }

        // Removing a line: a line never saved goes to the recycle bin (it can be restored), a saved one is
        // kept in the list of lines to delete at the next save.
        [Fact]
        public void TransferEditor_RemovedLines_GoToBinOrToTheDeleteList()
        {
            using (Frm_ToLib_Edit f = new Frm_ToLib_Edit())
            {
                DataGridView dgv = Field<DataGridView>(f, "dgv_Main");
                AddLine(dgv, 7, 2m, 3.5m, 7m);
                AddLine(dgv, 9, 1m, 2m, 2m).Cells["调库帐ID"].Value = 41;
                int del = dgv.Columns["删除"].Index;
                Invoke(f, "dgv_Main_CellMouseUp", dgv, new DataGridViewCellMouseEventArgs(del, 1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                Invoke(f, "dgv_Main_CellMouseUp", dgv, new DataGridViewCellMouseEventArgs(del, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                Assert.Equal(new object[] { "41" }, Field<System.Collections.ArrayList>(f, "deleted_帐").ToArray());
                var bin = Field<System.Collections.Generic.List<DataGridViewRow>>(f, "lst_回收项");
                Assert.Single(bin);
                Assert.Equal(7, bin[0].Cells[dgv.Columns["商品ID"].Index].Value);
                Assert.Equal(1, dgv.Rows.Count); // only the new row is left
            }
        }
    
        // Job (split/merge query): a conversion's lines of one side are joined into comma lists sorted by
        // batch, price and quantity with two decimals; unit and spec come from the first line.
        [Fact]
        public void SplitMerge_LinesOfAConversion_JoinSortedByBatch()
        {
            var t = new System.Data.DataTable();
            foreach (string c in new[] { "ID", "进价", "批号", "数量", "供应商", "单位", "规格" })
                t.Columns.Add(c, c == "ID" ? typeof(int) : c == "进价" || c == "数量" ? typeof(decimal) : typeof(string));
            t.Rows.Add(5, 10m, "B", 2m, "乙", "箱", "大");
            t.Rows.Add(5, 3.5m, "A", 1m, "甲", "瓶", "小");
            t.Rows.Add(6, 7m, "C", 9m, "丙", "个", "中");
            var ds = new System.Data.DataSet();
            ds.Tables.Add(t);
            using (Form f = (Form)Activator.CreateInstance(typeof(Frm_ToLib).Assembly.GetType("Stock.Frm_拆分合并")))
            {
                object[] args = { 5, ds, null, null, null, null, null, null };
                Invoke(f, "get_帐信息", args);
                Assert.Equal(new object[] { "小", "瓶", "3.50,10.00", "A,B", "1.00,2.00", "甲,乙" }, new[] { args[2], args[3], args[4], args[5], args[6], args[7] });
                object[] none = { 8, ds, "x", "x", "x", "x", "x", "x" };
                Invoke(f, "get_帐信息", none);
                Assert.All(new[] { none[2], none[3], none[4], none[5], none[6], none[7] }, v => Assert.Equal("", v));
            }
        }
    
        // Job (goods duplicate rule): the dialog shows the stored rule; an unknown or unset value shows 关.
        [Theory]
        [InlineData("开", "开")]
        [InlineData("厂家通用", "厂家通用")]
        [InlineData("", "关")]
        public void DuplicateRuleDialog_ShowsTheStoredRule(string stored, string shown)
        {
            string before = global::Frame.global_Set.str_商品重复检测;
            try
            {
                global::Frame.global_Set.str_商品重复检测 = stored;
                using (Form f = (Form)Activator.CreateInstance(typeof(Frm_ToLib).Assembly.GetType("Stock.FrmD_商品重复规则")))
                {
                    Invoke(f, "FrmD_商品重复规则_Load", f, EventArgs.Empty);
                    Assert.Equal(shown, Field<Control>(f, "cb_重复检测").Text);
                }
            }
            finally
            {
                global::Frame.global_Set.str_商品重复检测 = before;
            }
        }
    
        // The transfer list learns that its embedded editor closed when the editor's container is hidden
        // (Frm_ToLib.panel_编辑窗口容器.VisibleChanged -> Close_销售票): closing the editor hides its parent.
        [Fact]
        public void TransferEditor_Closing_HidesItsContainerForTheList()
        {
            using (Form host = new Form())
            {
                Panel container = new Panel();
                host.Controls.Add(container);
                host.Show();
                Frm_ToLib_Edit f = new Frm_ToLib_Edit { TopLevel = false };
                container.Controls.Add(f);
                Assert.True(container.Visible);
                Invoke(f, "Frm_ToLib_Edit_FormClosed", f, new FormClosedEventArgs(CloseReason.UserClosing));
                Assert.False(container.Visible);
            }
        }
    }
}
