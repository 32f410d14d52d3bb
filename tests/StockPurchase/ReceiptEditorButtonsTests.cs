using System;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using Stock;
using Tests.MainExe;
using Xunit;
using static Tests.NonPublic;

namespace Tests.StockPurchase
{
    /// <summary>
    /// The purchase-receipt editor's Excel button (Frm_InLib_Edit.Buttons.cs). No database answers here, so the goods of
    /// the imported lines are handed to the add-line member the button calls for each line.
    /// </summary>
    public class ReceiptEditorButtonsTests
    {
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

        // Job: each imported line becomes one grid line with its goods and the imported quantity, price, amount, batch
        // and expiry; the totals follow.
        [Fact]
        public void ExcelImport_AddsOneLinePerImportedLine()
        {
            biz_Right.os_NowOperatorRights = new os_Right();
            using (Form host = new Form())
            {
                Frm_InLib_Edit f = OpenNewReceipt(host);
                Call(f, "Add_一行商品", new o_Goods { 商品ID = 9, 商家编码 = "A01", 品名 = "螺丝", 单位 = "个", 默认进价 = 1m },
                    new o_Soldalix_In { 商品ID = 9, 数量 = 10m, 进价 = 0.35m, 金额 = 3.5m, 批号 = "B1", 有效期 = new DateTime(2027, 6, 30) });
                Call(f, "Add_一行商品", new o_Goods { 商品ID = 12, 商家编码 = "A02", 品名 = "扳手", 单位 = "把" },
                    new o_Soldalix_In { 商品ID = 12, 数量 = 2m, 进价 = 12.5m, 金额 = 25m });
                Call(f, "set_刷新合计");

                DataGridViewRow[] lines = Field<DataGridView>(f, "dgv_Main").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToArray();
                Assert.Equal(new object[] { "螺丝", "扳手" }, lines.Select(r => r.Cells["品名"].Value).ToArray());
                Assert.Equal(9, lines[0].Cells["商品ID"].Value);
                Assert.Equal(10m, lines[0].Cells["数量"].Value);
                Assert.Equal(0.35m, lines[0].Cells["进价"].Value);
                Assert.Equal("B1", lines[0].Cells["批号"].Value);
                Assert.Equal(new DateTime(2027, 6, 30), lines[0].Cells["有效期"].Value);
                Assert.Null(lines[1].Cells["有效期"].Value);
                Assert.Equal("2", Field<Control>(f, "txt_品种").Text);
                Assert.Equal("28.50", Field<Control>(f, "txt_金额").Text);
            }
        }

        // Rule: without a warehouse the import is refused before its dialog opens; with one, the dialog opens, and
        // closing it without lines leaves the grid as it was.
        [Fact]
        public void ExcelImport_NeedsAWarehouse()
        {
            biz_Right.os_NowOperatorRights = new os_Right();
            using (Form host = new Form())
            {
                Frm_InLib_Edit f = OpenNewReceipt(host);
                using (ModalDialogs dialogs = new ModalDialogs(d => DialogResult.Cancel))
                {
                    Call(f, "btn_从Excel导入_Click", null, EventArgs.Empty);
                    Assert.Equal(new[] { "请先选择仓库!" }, dialogs.Texts);
                    Assert.False(dialogs.SawType("Stock.Frm_LoadExcel_采购入库商品导入"));

                    Field<Control>(f, "txt_仓库").Text = "一号库";
                    Call(f, "btn_从Excel导入_Click", null, EventArgs.Empty);
                    Assert.True(dialogs.SawType("Stock.Frm_LoadExcel_采购入库商品导入"));
                }
                Assert.Equal(0, Field<DataGridView>(f, "dgv_Main").Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
            }
        }
    }
}
