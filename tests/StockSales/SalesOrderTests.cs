using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static Tests.NonPublic;

namespace Tests.StockSales
{
    /// <summary>
    /// The sales-order editor (Frm_OutOrder_Edit) as MainForm's order list opens it for a new order:
    /// its line rules (a typed discount prices the line from the retail price) and the check that decides
    /// on close whether the order is saved, asked about or dropped. No database answers, so the editor
    /// starts with an empty customer and no stored lines.
    /// </summary>
    public class SalesOrderTests
    {


        static Form OpenNewOrder(Form main)
        {
            global::Parameters.biz_Right.os_NowOperatorRights = new global::Parameters.os_Right();
            // As MainForm makes a module from its rights row (closing it asks about the empty order, so the editor
            // is not in StockSalesFormTests' theory).
            Form f = (Form)global::MainSpace.Functions.CreateInstance("Stock", "Frm_OutOrder_Edit");
            f.GetType().GetField("_WindowState").SetValue(f, "新增");
            ((global::Frame.ICommand)f).Execute(main, new global::Frame.ControlParameters());
            Application.DoEvents();
            Assert.True(f.Visible);
            Assert.Same(main, f.MdiParent);
            return f;
        }

        [Fact]
        public void TypedDiscount_PricesLineFromRetail_AndTotalsFollow()
        {
            using (Form main = new Form { IsMdiContainer = true, Size = new System.Drawing.Size(1100, 700) })
            {
                main.Show();
                Form f = OpenNewOrder(main);
                DataGridView dgv = Field<DataGridView>(f, "dgv_Main");
                int r = dgv.Rows.Add();
                dgv.Rows[r].Cells["商品ID"].Value = 7;
                dgv.Rows[r].Cells["品名"].Value = "A";
                dgv.Rows[r].Cells["零售价"].Value = 100m;
                dgv.Rows[r].Cells["数量"].Value = 3m;
                dgv.Rows[r].Cells["售价"].Value = 100m;
                dgv.CurrentCell = dgv.Rows[r].Cells["数量"];
                // The grid's key handler marks a discount typed into the cell; 85 then reads as 0.85.
                f.GetType().GetField("isDGV折扣输入", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, true);
                dgv.Rows[r].Cells["折扣"].Value = "85";
                Call(f, "dgv_Main_CellValidated", dgv, new DataGridViewCellEventArgs(dgv.Columns["折扣"].Index, r));

                Assert.Equal(0.85m, Convert.ToDecimal(dgv.Rows[r].Cells["折扣"].Value));
                Assert.Equal(85m, Convert.ToDecimal(dgv.Rows[r].Cells["售价"].Value));
                Assert.Equal(255m, Convert.ToDecimal(dgv.Rows[r].Cells["金额"].Value));

                Call(f, "DeleteNullRows");
                Call(f, "set_刷新合计");
                Assert.Equal("1", Field<Control>(f, "txt_品种").Text);
                Assert.Equal("3.00", Field<Control>(f, "txt_数量").Text);
                Assert.Equal("255.00", Field<Control>(f, "txt_销售金额").Text);
                f.GetType().GetField("_isDel", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, true);
                f.Close();
            }
        }

        [Fact]
        public void CloseCheck_SavesWholeLines_AsksOnIncompleteLine_DropsEmptyOrder()
        {
            using (Form main = new Form { IsMdiContainer = true, Size = new System.Drawing.Size(1100, 700) })
            {
                main.Show();
                Form f = OpenNewOrder(main);
                DataGridView dgv = Field<DataGridView>(f, "dgv_Main");
                // As on closing: blank lines go first, then the check.
                Call(f, "DeleteNullRows");
                Assert.Equal("delete", Call(f, "check_SoldalixInfo"));

                int r = dgv.Rows.Add();
                dgv.Rows[r].Cells["商品ID"].Value = 7;
                dgv.Rows[r].Cells["数量"].Value = 2m;
                dgv.Rows[r].Cells["售价"].Value = 5m;
                Assert.Equal("ok", Call(f, "check_SoldalixInfo"));

                int r2 = dgv.Rows.Add();
                dgv.Rows[r2].Cells["商品ID"].Value = 8;
                Assert.Equal("sure", Call(f, "check_SoldalixInfo"));
                f.GetType().GetField("_isDel", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, true);
                f.Close();
            }
        }

        // Without the right to change sale prices the discount column is locked; a sale price typed below the
        // limit is warned about (and refused on No) by the typed price, not the one the line held before.
        [Fact]
        public void PriceRules_DiscountLockedWithoutRight_TypedLowPriceIsWarned()
        {
            using (Form main = new Form { IsMdiContainer = true, Size = new System.Drawing.Size(1100, 700) })
            {
                main.Show();
                Form f = OpenNewOrder(main);
                DataGridView dgv = Field<DataGridView>(f, "dgv_Main");
                Assert.True(dgv.Columns["折扣"].ReadOnly);

                int r = dgv.Rows.Add();
                dgv.Rows[r].Cells["商品ID"].Value = 7;
                dgv.Rows[r].Cells["零售价"].Value = 100m;
                dgv.Rows[r].Cells["普通限价"].Value = 80m;
                dgv.Rows[r].Cells["数量"].Value = 1m;
                dgv.Rows[r].Cells["售价"].Value = 100m;
                dgv.CurrentCell = dgv.Rows[r].Cells["售价"];
                DataGridViewCellValidatingEventArgs e = (DataGridViewCellValidatingEventArgs)Activator.CreateInstance(typeof(DataGridViewCellValidatingEventArgs),
                    BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new object[] { dgv.Columns["售价"].Index, r, "50" }, null);
                using (Tests.MainExe.ModalDialogs dialogs = new Tests.MainExe.ModalDialogs(d => DialogResult.No))
                {
                    Call(f, "dgv_Main_CellValidating", dgv, e);
                    Assert.True(dialogs.SawMessage("低于"));
                }
                Assert.True(e.Cancel);
                f.GetType().GetField("_isDel", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, true);
                f.Close();
            }
        }
    }
}
