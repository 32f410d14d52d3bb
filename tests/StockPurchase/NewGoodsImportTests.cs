using System;
using System.Data;
using System.Windows.Forms;
using Parameters;
using Stock;
using Tests.MainExe;
using Xunit;
using static Tests.NonPublic;

namespace Tests.StockPurchase
{
    /// <summary>
    /// The new-goods Excel import (Frm_LoadExcel_新商品入库), as the new-goods receipt editor's Excel button opens it. No
    /// Excel can be read here, so each test hands the form the sheet's table where the reading puts it (Load_表格).
    /// </summary>
    public class NewGoodsImportTests
    {
        static DataTable Sheet(params string[][] rows)
        {
            DataTable dt = new DataTable();
            foreach (string name in new[] { "分类编号", "品名", "规格", "单位", "数量", "进价", "零售价", "有效期", "商品备注", "备注" })
                dt.Columns.Add(name);
            foreach (string[] row in rows)
                dt.Rows.Add(row);
            return dt;
        }

        // Job: the sheet's goods go to the grid (its blank row dropped); import hands the editor one line per goods,
        // with the fields Frm_InLib_EditNew.Add_新增一行商品 reads, the amount being quantity × purchase price.
        [Fact]
        public void Import_HandsTheEditorOneLinePerSheetRow()
        {
            Frm_LoadExcel_新商品入库 f = new Frm_LoadExcel_新商品入库();
            f.Show();
            DataTable dt = Sheet(
                new[] { "01", "螺丝", "M4", "个", "10", "0.35", "1", "2027-06-30", "不锈钢", "首批" },
                new[] { "", "", "", "", "", "", "", "", "", "" },
                new[] { "02", "扳手", "", "把", "2", "12.5", "", "", "", "" });
            Assert.True((bool)Call(f, "Load_表格", dt));
            Call(f, "Change_面板", true);
            using (new ModalDialogs(d => DialogResult.OK))
            {
                Call(f, "btn_导入数据_Click", null, EventArgs.Empty);
            }
            Assert.True(f.IsDisposed);

            o_Soldalix_InNew[] lines = f._oSoldalixInNews;
            Assert.Equal(new[] { "螺丝", "扳手" }, Array.ConvertAll(lines, l => l.品名));
            Assert.Equal("01", lines[0].分类编号);
            Assert.Equal("个", lines[0].单位);
            Assert.Equal(10m, lines[0].数量);
            Assert.Equal(3.5m, lines[0].金额);
            Assert.Equal(1m, lines[0].零售价);
            Assert.Equal(new DateTime(2027, 6, 30), lines[0].有效期);
            Assert.Equal("不锈钢", lines[0].帐备注);
            Assert.Equal("首批", lines[0].备注);
            Assert.Equal(25m, lines[1].金额);
            Assert.Equal(DateTime.MinValue, lines[1].有效期);
        }

        // The sheet is refused at step one when a row has no name or a price that is no number; and with the
        // categories managed, a goods without category stops the import until one is picked for the selected rows.
        [Fact]
        public void Sheet_NeedsNamesAndNumbers_Import_NeedsCategories()
        {
            using (Frm_LoadExcel_新商品入库 f = new Frm_LoadExcel_新商品入库())
            {
                f.Show();
                using (ModalDialogs dialogs = new ModalDialogs(d => DialogResult.OK))
                {
                    Assert.False((bool)Call(f, "Load_表格", Sheet(new[] { "01", "螺丝", "", "个", "1", "", "", "", "", "" }, new[] { "01", "", "", "个", "1", "", "", "", "", "" })));
                    Assert.False((bool)Call(f, "Load_表格", Sheet(new[] { "01", "螺丝", "", "个", "1", "三元", "", "", "", "" })));
                    Assert.Equal(new[] { "第2行品名不能为空,请修改后重新导入!", "第1行进价只能填写数字,请修改后重新导入!" }, dialogs.Texts);

                    Assert.True((bool)Call(f, "Load_表格", Sheet(new[] { "", "螺丝", "", "个", "1", "", "", "", "", "" })));
                    Call(f, "Change_面板", true);
                    Call(f, "btn_导入数据_Click", null, EventArgs.Empty);
                    Assert.Equal("第1行没有商品分类,请先选择分类!", dialogs.Texts[2]);
                    Assert.Null(f._oSoldalixInNews);

                    Call(f, "btn_全选_Click", null, EventArgs.Empty);
                    Call(f, "Set_设置分类", new o_GoodsType { 分类ID = 7, 分类编号 = "0107", 名称 = "五金" });
                    Call(f, "btn_导入数据_Click", null, EventArgs.Empty);
                }
                Assert.Equal("0107", f._oSoldalixInNews[0].分类编号);
            }
        }
    }
}
