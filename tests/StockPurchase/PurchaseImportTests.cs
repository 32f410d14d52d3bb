using System;
using System.Data;
using System.Windows.Forms;
using Stock;
using Tests.MainExe;
using Xunit;
using static Tests.NonPublic;

namespace Tests.StockPurchase
{
    /// <summary>
    /// The purchase-receipt Excel import (Frm_LoadExcel_采购入库商品导入), as the receipt editor's Excel button opens it. No
    /// Excel can be read here, so each test hands the form the sheet's table where the wizard's first step puts it (_dt).
    /// </summary>
    public class PurchaseImportTests
    {
        static DataTable Sheet()
        {
            DataTable dt = new DataTable();
            foreach (string name in new[] { "名称", "规格", "数量", "进价", "批号" })
                dt.Columns.Add(name);
            dt.Rows.Add("螺丝", "M3", "3", "1.5", "B01");
            dt.Rows.Add("螺母", "M3", "5", "", "");
            dt.Rows.Add("垫片", "M4", "4", "0.25", "");
            return dt;
        }

        // Job (match, then import): each sheet line with a quantity and a purchase price becomes a grid line with its
        // amount (quantity × price); no database answers here, so no line finds its goods: each is counted as
        // unmatched, and the import refuses and hands the receipt editor no lines.
        [Fact]
        public void Match_UnmatchedLinesAreCounted_ImportHandsTheEditorNothing()
        {
            using (Frm_LoadExcel_采购入库商品导入 f = new Frm_LoadExcel_采购入库商品导入())
            {
                f.Show();
                f.GetType().GetField("_dt", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(f, Sheet());
                Field<Control>(f, "txt_匹配方式").Text = "名称,规格";

                Call(f, "btn_开始匹配_Click", null, EventArgs.Empty);

                DataGridView dgv = Field<DataGridView>(f, "dgv_Main");
                Assert.Equal(2, dgv.Rows.Count);
                Assert.Equal("B01", dgv.Rows[0].Cells["批号"].Value);
                Assert.Equal(4.5m, dgv.Rows[0].Cells["金额"].Value);
                Assert.Equal(1m, dgv.Rows[1].Cells["金额"].Value);
                Assert.Equal(false, dgv.Rows[1].Cells["匹配"].Value);
                Assert.Contains("无匹配数2条", Field<Control>(f, "lb_提示2").Text);

                using (ModalDialogs dialogs = new ModalDialogs(d => DialogResult.OK))
                {
                    Call(f, "btn_导入数据_Click", null, EventArgs.Empty);
                    Assert.Contains("没有要导入的数据!", dialogs.Texts);
                }
                Assert.Null(f._oSoldalixIns);
                Assert.False(f.IsDisposed);
                f.Close();
            }
        }

        // The match refuses a sheet that lacks a field of the match method: it names the field and lists no line.
        [Fact]
        public void Match_SheetLackingAMatchField_IsRefused()
        {
            using (Frm_LoadExcel_采购入库商品导入 f = new Frm_LoadExcel_采购入库商品导入())
            {
                f.Show();
                f.GetType().GetField("_dt", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(f, Sheet());
                Field<Control>(f, "txt_匹配方式").Text = "名称,单位,尺码";

                using (ModalDialogs dialogs = new ModalDialogs(d => DialogResult.OK))
                {
                    Call(f, "btn_开始匹配_Click", null, EventArgs.Empty);
                    Assert.Contains("单位,尺码,请检查导入文件!", dialogs.Texts);
                }
                Assert.Equal(0, Field<DataGridView>(f, "dgv_Main").Rows.Count);
                f.Close();
            }
        }
    }
}
