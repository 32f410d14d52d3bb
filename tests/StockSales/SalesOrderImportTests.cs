using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static Tests.NonPublic;

namespace Tests.StockSales
{
    /// <summary>
    /// The sales-order Excel import (Frm_LoadExcel_销售订单商品导入), as the order editor's Excel button opens it:
    /// the wizard's steps and the check that the sheet holds every field of the match method.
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
