using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Frame;
using Stock;
using Xunit;
using static Tests.NonPublic;

namespace Tests.StockPurchase
{
    /// <summary>
    /// The purchase receipts: the list Frm_InLib, opened the way MainForm opens it, and its editor Frm_InLib_Edit, driven
    /// through their own handlers. No database answers here, so their queries take their own failure path.
    /// </summary>
    public class ReceiptTests
    {

        // The main window's part of the animations (MainForm is global_Set.IInteraction in the program).
        class MainWindowHook : IInterAction
        {
            public int Actions;
            public void ShowAction(string ActionType) { Actions++; }
            public object GetWindows_SelectGoods() { return null; }
            public void RefreshTree_SelectGoods() { }
        }


        // The editor as the lists open it: a new receipt, in a panel of the window that hosts it.
        static Frm_InLib_Edit OpenNewReceipt(Form host)
        {
            host.Show();
            Frm_InLib_Edit f = new Frm_InLib_Edit { TopLevel = false, _WindowState = "新增", _PiaoType = "采购入库" };
            host.Controls.Add(f);
            f.Dock = DockStyle.Fill;
            f.Show();
            Application.DoEvents();
            return f;
        }

        [Fact]
        public void ReceiptList_OpensInTheMainWindow()
        {
            global::Parameters.biz_Right.os_NowOperatorRights = new global::Parameters.os_Right();
            using (Form main = new Form { IsMdiContainer = true })
            {
                main.Show();
                ICommand cmd = (ICommand)global::MainSpace.Functions.CreateInstance("Stock", "Frm_InLib");
                Assert.NotNull(cmd);
                cmd.Execute(main, new ControlParameters());
                Application.DoEvents();
                Form form = (Form)cmd;
                Assert.True(form.Visible);
                Assert.Same(main, form.MdiParent);
                Assert.True(Field<Control>(form, "dgv_草稿").Visible);
                form.Close();
            }
        }

        // Job: "新票" on the receipt list opens a new, empty receipt in the editor inside the list's edit panel;
        // closing the editor hands the window back to the lists.
        [Fact]
        public void ReceiptList_NewReceipt_OpensTheEditorAndClosingReturns()
        {
            global::Parameters.biz_Right.os_NowOperatorRights = new global::Parameters.os_Right();
            using (Frm_InLib f = new Frm_InLib())
            {
                f.Show();
                Application.DoEvents();
                Call(f, "btn_新票_Click", null, EventArgs.Empty);
                Panel panel = Field<Panel>(f, "panel_编辑窗口容器");
                Assert.True(panel.Visible);
                Frm_InLib_Edit editor = Assert.IsType<Frm_InLib_Edit>(Assert.Single(panel.Controls.Cast<Control>()));
                Assert.Equal("新增", editor._WindowState);
                Assert.Equal(0, editor._oPiaoInA.入库票ID);
                Assert.Equal(global::Parameters.CaiGou.采购入库.票状态_新增票, editor._oPiaoInA.票状态);
                Assert.False(Field<Control>(f, "tabPanel_框架").Visible);

                editor.Close();
                Application.DoEvents();
                Assert.False(panel.Visible);
                Assert.True(Field<Control>(f, "tabPanel_框架").Visible);
            }
        }

        // Job: "新商品入库" on the receipt list opens the new-goods receipt editor in the edit panel (asking for the
        // goods-repeat rule first when no goods are stored); closing it hands the window back to the lists.
        [Fact]
        public void ReceiptList_NewGoodsReceipt_OpensTheNewGoodsEditorAndClosingReturns()
        {
            global::Parameters.biz_Right.os_NowOperatorRights = new global::Parameters.os_Right();
            using (var dialogs = new Tests.MainExe.ModalDialogs(d => DialogResult.Cancel))
            using (Frm_InLib f = new Frm_InLib())
            {
                f.Show();
                Application.DoEvents();
                Call(f, "btn_新商品入库_Click", null, EventArgs.Empty);
                Assert.True(dialogs.SawType("Stock.FrmD_商品重复规则"));
                Panel panel = Field<Panel>(f, "panel_编辑窗口容器");
                Frm_InLib_EditNew editor = Assert.IsType<Frm_InLib_EditNew>(Assert.Single(panel.Controls.Cast<Control>()));
                Assert.False(Field<Control>(f, "tabPanel_框架").Visible);

                editor.Close();
                Application.DoEvents();
                Assert.False(panel.Visible);
                Assert.True(Field<Control>(f, "tabPanel_框架").Visible);
            }
        }

        // Rule (editor): a line's amount is its quantity times its price, an amount typed in sets the price back,
        // and the totals follow the lines.
        [Fact]
        public void ReceiptEditor_LineAmountAndTotals_FollowQuantityAndPrice()
        {
            global::Parameters.biz_Right.os_NowOperatorRights = new global::Parameters.os_Right();
            using (Form host = new Form())
            {
                Frm_InLib_Edit f = OpenNewReceipt(host);
                DataGridView dgv = Field<DataGridView>(f, "dgv_Main");
                int r = dgv.Rows.Add();
                dgv.Rows[r].Cells["数量"].Value = "3";
                dgv.Rows[r].Cells["进价"].Value = "12.5";
                Call(f, "dgv_Main_CellEndEdit", dgv, new DataGridViewCellEventArgs(dgv.Columns["进价"].Index, r));
                Assert.Equal(37.5m, Convert.ToDecimal(dgv.Rows[r].Cells["金额"].Value));

                dgv.Rows[r].Cells["金额"].Value = "45";
                Call(f, "dgv_Main_CellEndEdit", dgv, new DataGridViewCellEventArgs(dgv.Columns["金额"].Index, r));
                Assert.Equal(15m, Convert.ToDecimal(dgv.Rows[r].Cells["进价"].Value));
                Assert.Equal("1", Field<Control>(f, "txt_品种").Text);
                Assert.Equal("45.00", Field<Control>(f, "txt_金额").Text);
            }
        }

        // Error path (editor): a receipt is not saved without its supplier, buyer and warehouse, nor with a line
        // that has no goods or no quantity.
        [Fact]
        public void ReceiptEditor_SaveChecks_RefuseMissingHeaderAndIncompleteLines()
        {
            global::Parameters.biz_Right.os_NowOperatorRights = new global::Parameters.os_Right();
            using (Form host = new Form())
            {
                Frm_InLib_Edit f = OpenNewReceipt(host);
                Assert.Equal("必须选择供应商!\r\n必须选择采购员!\r\n必须选择仓库!\r\n", Call(f, "check_PiaoInfo"));
                f.GetType().GetField("_oSupplier", BindingFlags.NonPublic | BindingFlags.Instance)
                    .SetValue(f, new global::Parameters.o_Supplier { 供应商ID = 4 });
                Field<Control>(f, "txt_供应商").Text = "甲供应商";
                Field<Control>(f, "txt_采购员").Text = "张三";
                Assert.Equal("必须选择仓库!\r\n", Call(f, "check_PiaoInfo"));
                Field<Control>(f, "txt_仓库").Text = "一号库";
                Assert.Equal("", Call(f, "check_PiaoInfo"));

                Assert.Equal("您的采购商品为空！", Call(f, "check_SoldalixInfo"));
                DataGridView dgv = Field<DataGridView>(f, "dgv_Main");
                int r = dgv.Rows.Add();
                dgv.Rows[r].Cells["数量"].Value = "2";
                Assert.Equal("第1行没有商品！", Call(f, "check_SoldalixInfo"));
                dgv.Rows[r].Cells["商品ID"].Value = 9;
                Assert.Equal("", Call(f, "check_SoldalixInfo"));
            }
        }

        // Job (editor): a line deleted with its row button goes to the recycle bin, its stored line is marked for
        // deletion, and restoring it from the bin brings it back as a new line.
        [Fact]
        public void ReceiptEditor_DeletedLine_GoesToTheBinAndComesBack()
        {
            global::Parameters.biz_Right.os_NowOperatorRights = new global::Parameters.os_Right();
            IInterAction saved = global_Set.IInteraction;
            MainWindowHook hook = new MainWindowHook();
            global_Set.IInteraction = hook;
            try
            {
            using (Form host = new Form())
            {
                Frm_InLib_Edit f = OpenNewReceipt(host);
                DataGridView dgv = Field<DataGridView>(f, "dgv_Main");
                int r = dgv.Rows.Add();
                dgv.Rows[r].Cells["商品ID"].Value = 9;
                dgv.Rows[r].Cells["商家编码"].Value = "A01";
                dgv.Rows[r].Cells["品名"].Value = "螺丝";
                dgv.Rows[r].Cells["入库帐ID"].Value = 55;
                Call(f, "dgv_Main_CellMouseUp", dgv, new DataGridViewCellMouseEventArgs(dgv.Columns["btn_删除行"].Index, r, 0, 0,
                    new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                Assert.Equal(1, dgv.Rows.Cast<DataGridViewRow>().Count(x => x.IsNewRow));
                Assert.Equal(1, dgv.RowCount);
                Assert.Equal(new object[] { "55" }, Field<System.Collections.ArrayList>(f, "deleted_帐").ToArray());

                Call(f, "btn_回收站_Click", null, EventArgs.Empty);
                ToolStripItem item = Assert.Single(Field<ContextMenuStrip>(f, "contextMenuStrip_回收站").Items.Cast<ToolStripItem>());
                Assert.Equal("A01-螺丝", item.Text);
                Call(f, "toolStripMenuItem_Click", item, EventArgs.Empty);
                Assert.Equal(2, dgv.RowCount);
                Assert.Equal("", dgv.Rows[0].Cells["入库帐ID"].Value);
                Assert.Equal("螺丝", dgv.Rows[0].Cells["品名"].Value);
                Assert.Equal(2, hook.Actions);
            }
            }
            finally
            {
                global_Set.IInteraction = saved;
            }
        }
    }
}
