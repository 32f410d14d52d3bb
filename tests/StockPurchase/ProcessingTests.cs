using System;
using System.Linq;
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
    /// Stock's processing: the template module opened the way MainForm does it, the template editor's
    /// checks, and the processing dialog's cost rule. No database
    /// answers here.
    /// </summary>
    public class ProcessingTests
    {
        static object Invoke(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }


        // The editor's messages are toasts (FrmD_CommonDialog.ShowMsg), shown without blocking.
        static void CloseToasts()
        {
            foreach (Form f in Application.OpenForms.OfType<FrmD_CommonDialog>().ToList())
                f.Close();
        }

        static FrmD_工艺模板编辑 NewEditor()
        {
            FrmD_工艺模板编辑 f = new FrmD_工艺模板编辑();
            Invoke(f, "FrmD_工艺模板编辑_Load", null, EventArgs.Empty);
            return f;
        }

        static DataGridViewRow AddLine(DataGridView dgv, string kind, int goodsId, object qty)
        {
            DataGridViewRow row = dgv.Rows[dgv.Rows.Add()];
            row.Cells["商品ID_" + kind].Value = goodsId;
            row.Cells["品名_" + kind].Value = "goods" + goodsId;
            row.Cells["数量_" + kind].Value = qty;
            return row;
        }

        [Fact]
        public void TemplateModuleOpensInTheMainWindow()
        {
            global::Parameters.biz_Right.os_NowOperatorRights = new global::Parameters.os_Right();
            using (Form main = new Form { IsMdiContainer = true })
            {
                main.Show();
                ICommand cmd = (ICommand)global::MainSpace.Functions.CreateInstance("Stock", "Frm_工艺管理");
                Assert.NotNull(cmd);
                cmd.Execute(main, new ControlParameters());
                Application.DoEvents();
                Form form = (Form)cmd;
                Assert.True(form.Visible);
                Assert.Same(main, form.MdiParent);
                // No template came back: the row actions are off.
                Assert.False(Field<Control>(form, "btn_修改模板").Enabled);
                Assert.False(Field<Control>(form, "btn_加工").Enabled);
                form.Close();
            }
        }

        // Job (keep a template): a material line needs a quantity above 0 and a warehouse to be taken
        // from; a product line needs only its quantity.
        [Fact]
        public void TemplateEditor_LineCheck_QuantityAndMaterialWarehouse()
        {
            using (FrmD_工艺模板编辑 f = NewEditor())
            {
                DataGridView 原料 = Field<DataGridView>(f, "dgv_原料");
                DataGridView 产品 = Field<DataGridView>(f, "dgv_产品");
                DataGridViewRow m = AddLine(原料, "原料", 7, 0m);
                Assert.False((bool)Invoke(f, "Check_数量", 原料, "原料"));
                m.Cells["数量_原料"].Value = 2m;
                Assert.False((bool)Invoke(f, "Check_数量", 原料, "原料"));
                m.Cells["仓库ID"].Value = 1;
                m.Cells["仓库"].Value = "lib1";
                Assert.True((bool)Invoke(f, "Check_数量", 原料, "原料"));

                DataGridViewRow p = AddLine(产品, "产品", 8, -1m);
                Assert.False((bool)Invoke(f, "Check_数量", 产品, "产品"));
                p.Cells["数量_产品"].Value = 1m;
                Assert.True((bool)Invoke(f, "Check_数量", 产品, "产品"));
            }
            CloseToasts();
        }

        // OK with no name or no lines saves nothing and keeps the dialog open.
        [Fact]
        public void TemplateEditor_Ok_NeedsNameAndBothSides()
        {
            using (FrmD_工艺模板编辑 f = NewEditor())
            {
                Invoke(f, "btn_Ok_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.None, f.DialogResult);
                Field<Control>(f, "txt_工艺名称").Text = "t1";
                AddLine(Field<DataGridView>(f, "dgv_原料"), "原料", 7, 2m);
                Invoke(f, "btn_Ok_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.None, f.DialogResult);
            }
            CloseToasts();
        }

        // Job (process goods): with one product, its cost price is the material amount spread over the
        // product quantity (4 decimals), an empty amount counting as 0, and the product amount is that
        // price times the quantity.
        [Fact]
        public void ProcessingDialog_CostPrice_SpreadsTheMaterialAmount()
        {
            using (FrmD_加工 f = new FrmD_加工())
            {
                // The products come bound as Refresh_Data binds them (a table with the grid's columns).
                System.Data.DataTable t = new System.Data.DataTable();
                t.Columns.Add("商品ID", typeof(int));
                t.Columns.Add("数量", typeof(decimal));
                t.Columns.Add("进价", typeof(decimal));
                t.Rows.Add(8, 3m, 0m);
                DataGridView 产品 = Field<DataGridView>(f, "dgv_产品");
                f.CreateControl();
                产品.DataSource = t;
                Field<Control>(f, "txt_原料金额").Text = "-100";
                Invoke(f, "btn_计算成本进价_Click", null, EventArgs.Empty);
                Assert.Equal(33.3333m, t.Rows[0]["进价"]);
                Assert.Equal(100m.ToString("N"), Field<Control>(f, "txt_产品金额").Text);

                // No material amount (the box shows nothing for a total of zero): the cost is 0.
                Field<Control>(f, "txt_原料金额").Text = "";
                Invoke(f, "btn_计算成本进价_Click", null, EventArgs.Empty);
                Assert.Equal(0m, t.Rows[0]["进价"]);
                Assert.Equal(0m.ToString("N"), Field<Control>(f, "txt_产品金额").Text);

                // Two products: the price is not spread (the hint is shown instead).
                t.Rows.Add(9, 1m, 0m);
                Invoke(f, "btn_计算成本进价_Click", null, EventArgs.Empty);
                Assert.Equal(0m, t.Rows[1]["进价"]);
            }
        }

        // Processing starts only with materials, products and a warehouse for the products: each
        // missing one is said and the dialog stays open (its OK does not close it by itself).
        [Fact]
        public void ProcessingDialog_Ok_ChecksMaterialsProductsAndWarehouse()
        {
            using (FrmD_加工 f = new FrmD_加工())
            using (ModalDialogs dialogs = new ModalDialogs(x => DialogResult.OK))
            {
                Invoke(f, "btn_Ok_Click", null, EventArgs.Empty);
                Assert.True(dialogs.SawMessage("你没有记录消耗的原料"));

                DataGridView 原料 = Field<DataGridView>(f, "dgv_原料");
                DataGridViewRow m = 原料.Rows[原料.Rows.Add()];
                m.Cells["商品ID_原料"].Value = 7;
                m.Cells["数量_原料"].Value = 2m;
                m.Cells["进价_原料"].Value = 5m;
                Assert.Equal(2m, m.Cells["数量_原料"].Value);
                Invoke(f, "btn_Ok_Click", null, EventArgs.Empty);
                Assert.True(dialogs.SawMessage("你没有记录加工得到的产品"));

                System.Data.DataTable t = new System.Data.DataTable();
                t.Columns.Add("商品ID", typeof(int));
                t.Columns.Add("数量", typeof(decimal));
                t.Columns.Add("进价", typeof(decimal));
                t.Rows.Add(8, 1m, 10m);
                f.CreateControl();
                Field<DataGridView>(f, "dgv_产品").DataSource = t;
                Field<Control>(f, "txt_原料金额").Text = "-10";
                Field<Control>(f, "txt_产品金额").Text = "10";
                Invoke(f, "btn_Ok_Click", null, EventArgs.Empty);
                Assert.True(dialogs.SawMessage("请选择仓库"));
                Assert.Equal(DialogResult.None, f.DialogResult);
            }
        }
    }
}
