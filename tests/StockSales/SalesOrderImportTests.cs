using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Tests.MainExe;
using Xunit;
using static Tests.NonPublic;

namespace Tests.StockSales
{
    /// <summary>
    /// The sales-order Excel import (Frm_LoadExcel_销售订单商品导入), as the order editor's Excel button opens it:
    /// the wizard's steps, the check that the sheet holds every field of the match method, and the match and import.
    /// </summary>
    public class SalesOrderImportTests
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;



        static Form NewImport()
        {
            return (Form)Assembly.Load("Stock").CreateInstance("Stock.Frm_LoadExcel_销售订单商品导入");
        }

        [Fact]
        public void SheetCheck_NamesTheMatchFieldsTheSheetLacks()
        {
            using (Form f = NewImport())
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("名称");
                dt.Columns.Add("数量");
                f.GetType().GetField("_dt", Any).SetValue(f, dt);
                f.GetType().GetField("_匹配方式").SetValue(f, "名称,规格,单位");
                Assert.Equal("规格,单位", Call(f, "Check_Excel文件中的字段"));

                f.GetType().GetField("_匹配方式").SetValue(f, "名称");
                Assert.Equal("", Call(f, "Check_Excel文件中的字段"));
            }
        }

        // Job (match, then import): each sheet line with a quantity and a unit price becomes a grid line with its
        // amount (quantity × price); no database answers here, so no line finds its goods: each is counted as
        // unmatched, and the import says there is nothing to import and hands the order editor no lines.
        [Fact]
        public void Match_UnmatchedLinesAreCounted_ImportHandsTheEditorNothing()
        {
            using (Form f = NewImport())
            {
                f.Show();
                DataTable dt = new DataTable();
                dt.Columns.Add("品名");
                dt.Columns.Add("规格");
                dt.Columns.Add("数量", typeof(decimal));
                dt.Columns.Add("单价", typeof(decimal));
                dt.Rows.Add("螺丝", "M3", 3m, 1.5m);
                dt.Rows.Add("螺母", "M3", DBNull.Value, 2m);
                dt.Rows.Add("垫片", "M4", 4m, 0.25m);
                f.GetType().GetField("_dt", Any).SetValue(f, dt);
                Field<Control>(f, "txt_匹配方式").Text = "品名,规格";

                Call(f, "btn_开始匹配_Click", null, EventArgs.Empty);

                DataGridView dgv = Field<DataGridView>(f, "dgv_Main");
                Assert.Equal(2, dgv.Rows.Count);
                Assert.Equal("垫片", dgv.Rows[1].Cells["品名"].Value);
                Assert.Equal(false, dgv.Rows[1].Cells["匹配"].Value);
                Assert.Equal(4.5m, dgv.Rows[0].Cells["金额"].Value);
                Assert.Equal(1m, dgv.Rows[1].Cells["金额"].Value);
                Assert.Contains("无匹配数2条", Field<Control>(f, "lb_提示2").Text);

                using (ModalDialogs dialogs = new ModalDialogs(d => DialogResult.OK))
                {
                    Call(f, "btn_导入数据_Click", null, EventArgs.Empty);
                    Assert.Contains("Excel中无导入详细数据!", dialogs.Texts);
                }
                Assert.Null(f.GetType().GetField("_oSoldalixOutOrders").GetValue(f));
                f.Close();
            }
        }

        [Fact]
        public void Wizard_ImportOnlyOnTheLastStep_BackTurnsItOff()
        {
            using (Form f = NewImport())
            {
                f.Show();
                Control import = Field<Control>(f, "btn_导入数据");
                Control back = Field<Control>(f, "btn_上一步");
                Control next = Field<Control>(f, "btn_下一步");
                Assert.False(import.Enabled);

                Call(f, "Change_面板", true);
                Assert.True(import.Enabled);
                Assert.True(back.Enabled);
                Assert.False(next.Enabled);

                Call(f, "Change_面板", false);
                Assert.False(import.Enabled);
                Assert.False(back.Enabled);
                Assert.True(next.Enabled);
                f.Close();
            }
        }
    }
}
