using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Frame;
using Parameters;
using Stock;
using Tests.MainExe;
using Xunit;
using static Tests.NonPublic;

namespace Tests.StockPurchase
{
    /// <summary>
    /// Stock's simple stock check (Frm_简易盘点): opened the way MainForm does it with no database, and its
    /// count rules driven on its grid. The paths tested ask the database nothing but the failing open.
    /// </summary>
    public class StockCheckTests
    {
        static object Invoke(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
        }


        static void SetField(object o, string name, object value)
        {
            o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).SetValue(o, value);
        }

        static DataGridViewRow AddLine(DataGridView dgv, int detailId, int goodsId, decimal stock)
        {
            DataGridViewRow row = dgv.Rows[dgv.Rows.Add()];
            row.Cells["盘点明细ID"].Value = detailId;
            row.Cells["商品ID"].Value = goodsId;
            row.Cells["批号"].Value = "";
            row.Cells["库存数量"].Value = stock;
            return row;
        }

        // Job (new check, opened by the list Frm_CheckLib the way its Open_盘点票 does): no database -> the check
        // cannot be made, the user is told so, the editor closes and hides the list's editor container,
        // which hands the window back to the list.
        [Fact]
        public void SimpleCheck_NewWithoutDatabase_SaysSoAndHandsBackToTheList()
        {
            biz_Right.os_NowOperatorRights = new os_Right();
            using (ModalDialogs dialogs = new ModalDialogs(f => DialogResult.OK))
            using (Form host = new Form())
            {
                Panel container = new Panel { Dock = DockStyle.Fill };
                host.Controls.Add(container);
                host.Show();
                Frm_简易盘点 frm = new Frm_简易盘点();
                frm.TopLevel = false;
                frm._WindowState = "新增票";
                frm._oPanDianID = "";
                container.Controls.Add(frm);
                frm.Show();
                frm.Dock = DockStyle.Fill;
                for (int i = 0; i < 20 && container.Visible; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }
                Assert.True(dialogs.SawMessage("新建盘点失败"));
                Assert.False(container.Visible);
                Assert.Null(frm._oPanDianA);
                frm.Dispose();
            }
        }

        // Job (batch check opened by Frm_CheckLib's Open_盘点票 as 分批盘点): no database -> the check cannot be
        // made, the user is told so; closing the editor hides the list's editor container, whose VisibleChanged
        // hands the window back to the list (Close_盘点票), with no check to take back.
        [Fact]
        public void BatchCheck_NewWithoutDatabase_SaysSoAndHandsBackToTheList()
        {
            using (ModalDialogs dialogs = new ModalDialogs(f => DialogResult.OK))
            using (Form host = new Form())
            {
                Panel container = new Panel { Dock = DockStyle.Fill };
                host.Controls.Add(container);
                host.Show();
                Frm_分批盘点 frm = new Frm_分批盘点();
                frm.TopLevel = false;
                frm._WindowState = "新增票";
                frm._oPanDianID = "";
                container.Controls.Add(frm);
                frm.Show();
                frm.Dock = DockStyle.Fill;
                Assert.True(dialogs.SawMessage("创建盘点信息失败"));
                Assert.True(container.Visible);
                frm.Close();
                Assert.False(container.Visible);
                Assert.Null(frm._oPanDianA);
                frm.Dispose();
            }
        }

        // Job (stock-check list): the editor closes on a count just finished while the list of the date range
        // holds no finished count (none here, with no database); the list releases the count's lock and
        // shows its header again instead of failing.
        [Fact]
        public void CheckList_ClosingAFinishedCountWithNoFinishedCountListed_HandsBack()
        {
            biz_Right.os_NowOperatorRights = new os_Right();
            using (new ModalDialogs(f => DialogResult.OK))
            using (Frm_CheckLib list = new Frm_CheckLib())
            {
                list.Show();
                Application.DoEvents();
                // As Open_盘点票 leaves it: the list's header hidden behind the editor of that count.
                Field<Control>(list, "panel_Top").Visible = false;
                SetField(list, "_oPanDian", new o_PanDian { 盘点ID = 5, 盘点结束 = 1 });
                Invoke(list, "Close_盘点票");
                Assert.Equal(0, Field<ListView>(list, "lstv_历史盘点").Groups[1].Items.Count);
                Assert.True(Field<Control>(list, "panel_Top").Visible);
            }
        }

        // Job (batch count): a count typed while counting gives count - stock as the difference and marks the
        // line, which alone goes to the save with its batch; a batch still at step 1 sends nothing.
        [Fact]
        public void BatchCheck_TypedCount_GivesDifferenceAndTheLineToSave()
        {
            using (Frm_分批盘点 frm = new Frm_分批盘点())
            {
                DataGridView dgv = Field<DataGridView>(frm, "dgv_Main");
                SetField(frm, "_oPanDianPi", new o_PanDianPi { 盘点批ID = 7, 盘点进度 = 2 });
                DataGridViewRow counted = AddLine(dgv, 21, 201, 10m);
                AddLine(dgv, 22, 202, 5m);

                counted.Cells["盘点数量"].Value = 8m;

                Assert.Equal(-2m, DataType.decimal_from_obj(counted.Cells["差异数量"].Value));
                List<o_PanDianDetail> lines = (List<o_PanDianDetail>)Invoke(frm, "GetPiDetails_通过盘点表获取");
                Assert.Single(lines);
                Assert.Equal(21, lines[0].盘点明细ID);
                Assert.Equal(7, lines[0].盘点批ID);
                Assert.Equal(-2m, lines[0].差异数量);

                SetField(frm, "_oPanDianPi", new o_PanDianPi { 盘点批ID = 7, 盘点进度 = 1 });
                Assert.Null(Invoke(frm, "GetPiDetails_通过盘点表获取"));
            }
        }

        // Job (count, difference, save): typing counts marks the lines, gives count - stock as the difference
        // (盘盈 positive, 盘亏 negative), and only the typed lines go to the save; an emptied count clears.
        [Fact]
        public void SimpleCheck_TypedCounts_GiveDifferencesAndTheLinesToSave()
        {
            using (Frm_简易盘点 frm = new Frm_简易盘点())
            {
                DataGridView dgv = Field<DataGridView>(frm, "dgv_Main");
                SetField(frm, "_oCurrentPanDianPi", new o_PanDianPi { 盘点批ID = 5, 盘点进度 = 1 });
                DataGridViewRow gain = AddLine(dgv, 11, 101, 10m);
                DataGridViewRow loss = AddLine(dgv, 12, 102, 10m);
                DataGridViewRow untouched = AddLine(dgv, 13, 103, 4m);
                DataGridViewRow cleared = AddLine(dgv, 14, 104, 2m);

                gain.Cells["盘点数量"].Value = 12m;
                loss.Cells["盘点数量"].Value = 7m;
                cleared.Cells["盘点数量"].Value = 1m;
                cleared.Cells["盘点数量"].Value = "";

                Assert.Equal(2m, DataType.decimal_from_obj(gain.Cells["差异数量"].Value));
                Assert.Equal(-3m, DataType.decimal_from_obj(loss.Cells["差异数量"].Value));
                Assert.Null(untouched.Cells["差异数量"].Value);
                Assert.Null(cleared.Cells["差异数量"].Value);
                Assert.True(Field<bool>(frm, "IsNeedSave"));

                List<o_PanDianDetail> lines = (List<o_PanDianDetail>)Invoke(frm, "Get_当前准备保存商品");
                Assert.Equal(new[] { 11, 12, 14 }, lines.ConvertAll(l => l.盘点明细ID).ToArray());
                Assert.All(lines, l => Assert.Equal(5, l.盘点批ID));
                Assert.Equal(2m, lines[0].差异数量);
                Assert.Equal(-3m, lines[1].差异数量);
                Assert.False(lines[0].是否清空);
                Assert.True(lines[2].是否清空);
            }
        }

        // Rule: a batch whose stock was corrected (盘点进度 4) takes no more counts and sends nothing to save.
        [Fact]
        public void SimpleCheck_CorrectedBatch_IsReadOnlyAndSavesNothing()
        {
            using (Frm_简易盘点 frm = new Frm_简易盘点())
            {
                DataGridView dgv = Field<DataGridView>(frm, "dgv_Main");
                SetField(frm, "_oCurrentPanDianPi", new o_PanDianPi { 盘点批ID = 5, 盘点进度 = 4 });
                AddLine(dgv, 11, 101, 10m).Cells["盘点数量"].Value = 9m;
                Assert.Null(Invoke(frm, "Get_当前准备保存商品"));

                SetField(frm, "IsNeedSave", false);
                using (new ModalDialogs(f => DialogResult.OK))
                    frm.set_简易盘点批状态();

                Assert.True(dgv.Columns["盘点数量"].ReadOnly);
                Assert.False(Field<Control>(frm, "btn_修正库存").Visible);
            }
        }

        // Job (import a stock counter's file): each line's barcode and count column become a line to import;
        // a count that is not a plain number is refused (told, left empty), a line without its count column
        // stays with no count, and a line too short for the barcode is skipped.
        [Fact]
        public void CounterImport_ReadsBarcodeAndCountColumns()
        {
            string file = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllText(file, "A001\t3\nB002\tx\n\nC003\n");
            try
            {
                using (ModalDialogs dialogs = new ModalDialogs(f => DialogResult.OK))
                using (FrmD_盘点机导入 dlg = new FrmD_盘点机导入())
                {
                    Field<Control>(dlg, "txt_文件路径").Text = file;
                    Field<ComboBox>(dlg, "cb_分割方式").SelectedIndex = 0;
                    Field<ComboBox>(dlg, "cb_码列").SelectedIndex = 0;
                    Field<ComboBox>(dlg, "cb_数量列").SelectedIndex = 1;

                    Invoke(dlg, "btn_读数_Click", null, System.EventArgs.Empty);

                    DataGridView dgv = Field<DataGridView>(dlg, "dgv_列表");
                    Assert.Equal(3, dgv.RowCount);
                    Assert.Equal("A001", dgv.Rows[0].Cells["条码"].Value);
                    Assert.Equal("3", dgv.Rows[0].Cells["数量"].Value);
                    Assert.Equal("", dgv.Rows[1].Cells["数量"].Value);
                    Assert.True(dialogs.SawMessage("不是有效数字"));
                    Assert.Equal("C003", dgv.Rows[2].Cells["条码"].Value);
                    Assert.Null(dgv.Rows[2].Cells["数量"].Value);
                }
            }
            finally
            {
                System.IO.File.Delete(file);
            }
        }
    }
}
