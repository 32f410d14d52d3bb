using System;
using System.Linq;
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
    /// Stock's opening-stock list (Frm_InLib_INI): opened the way MainForm does it (its rights row 1096), with no
    /// database, and its own jobs driven through its handlers.
    /// </summary>
    public class OpeningStockTests
    {
        static object Invoke(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }


        // Loads one saved line (入库帐ID 31 of bill 6, goods 4, nothing entered yet) as the mode-B editor loads a bill's lines.
        static DataGridViewRow AddSavedLine(Frm_InLib_INI_B f, DataGridView dgv)
        {
            System.Data.DataTable t = new System.Data.DataTable();
            foreach (string c in new[] { "入库帐ID", "入库票ID", "商品ID", "商家编码", "品名", "分类", "规格", "数量", "单位", "进价", "金额", "副数量", "副单位", "品牌", "条码", "商品备注", "备注", "序号" })
                t.Columns.Add(c);
            t.Rows.Add(t.NewRow());
            t.Rows[0]["入库帐ID"] = 31; t.Rows[0]["入库票ID"] = 6; t.Rows[0]["商品ID"] = 4; t.Rows[0]["数量"] = 0; t.Rows[0]["进价"] = 0; t.Rows[0]["副数量"] = 0; t.Rows[0]["序号"] = 1;
            Invoke(f, "Add_NewRow", t.Rows[0]);
            return dgv.Rows[0];
        }

        static Form OpenAsMainFormDoes(Form main, string className, string functionName)
        {
            ICommand cmd = (ICommand)global::MainSpace.Functions.CreateInstance("Stock", className);
            Assert.NotNull(cmd);
            ControlParameters p = new ControlParameters();
            p.FunctionName = functionName;
            cmd.Execute(main, p);
            Application.DoEvents();
            return (Form)cmd;
        }

        [Fact]
        public void OpeningStockList_OpensInTheMainWindow()
        {
            biz_Right.os_NowOperatorRights = new os_Right();
            using (new ModalDialogs(f => DialogResult.OK))
            using (Form main = new Form { IsMdiContainer = true })
            {
                main.Show();
                Form form = OpenAsMainFormDoes(main, "Frm_InLib_INI", "初始化入库单");
                Assert.True(form.Visible);
                Assert.Same(main, form.MdiParent);
                Assert.True(Field<Control>(form, "panel_left").Visible);
                Assert.True(Field<Control>(form, "panel_right").Visible);
                form.Close();
            }
        }

        [Fact]
        public void OpeningStockB_OpensInTheMainWindow()
        {
            biz_Right.os_NowOperatorRights = new os_Right();
            using (new ModalDialogs(f => DialogResult.OK))
            using (Form main = new Form { IsMdiContainer = true })
            {
                main.Show();
                Form form = OpenAsMainFormDoes(main, "Frm_InLib_INI_B", "InLib_INI_B");
                Assert.True(form.Visible);
                Assert.Same(main, form.MdiParent);
                form.Close();
            }
        }

        // Rule: opened from the menu of one setup mode only (FunctionName 分区库存初始化), the list shows only the
        // mode-A side, spread over both columns.
        [Fact]
        public void OpeningStockList_OneModeMenu_ShowsOnlyThatMode()
        {
            biz_Right.os_NowOperatorRights = new os_Right();
            using (new ModalDialogs(f => DialogResult.OK))
            using (Form main = new Form { IsMdiContainer = true })
            {
                main.Show();
                Form form = OpenAsMainFormDoes(main, "Frm_InLib_INI", BaseSet.RightName_功能.分区库存初始化);
                Assert.True(Field<Control>(form, "panel_left").Visible);
                Assert.False(Field<Control>(form, "panel_right").Visible);
                Assert.Equal(2, Field<TableLayoutPanel>(form, "tabPanel_框架").GetColumnSpan(Field<Control>(form, "panel_left")));
                form.Close();
            }
        }

        // Guard: taking an audited opening-stock bill back is refused to an operator without the un-audit right
        // (the right is read when the list loads); nothing is asked of the database.
        [Fact]
        public void OpeningStockList_UnauditWithoutTheRight_IsRefused()
        {
            biz_Right.os_NowOperatorRights = new os_Right();
            using (ModalDialogs dialogs = new ModalDialogs(f => DialogResult.OK))
            using (Frm_InLib_INI f = new Frm_InLib_INI())
            {
                f.Show();
                Application.DoEvents();
                ListView lstv = Field<ListView>(f, "lstv_方式B");
                Invoke(f, "Add_初始化票", new o_Piao_In { 入库票ID = 9, 票号 = "C9", 票状态 = global::Parameters.CaiGou.采购入库.票状态_已审核 }, lstv);
                lstv.Items[0].Selected = true;
                Invoke(f, "btn_反审核B_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "该用户没有单据反审核权." }, dialogs.Texts.ToArray());
            }
        }

        // Rule: a bill is listed under its status's group (new / audited) with its status's picture.
        [Fact]
        public void OpeningStockList_ListsEachBillUnderItsStatus()
        {
            biz_Right.os_NowOperatorRights = new os_Right();
            using (new ModalDialogs(f => DialogResult.OK))
            using (Frm_InLib_INI f = new Frm_InLib_INI())
            {
                f.Show();
                Application.DoEvents();
                ListView lstv = Field<ListView>(f, "lstv_方式A");
                Invoke(f, "Add_初始化票", new o_Piao_In { 入库票ID = 7, 票号 = "C7", 票状态 = global::Parameters.CaiGou.采购入库.票状态_新增票 }, lstv);
                Invoke(f, "Add_初始化票", new o_Piao_In { 入库票ID = 8, 票号 = "C8", 票状态 = global::Parameters.CaiGou.采购入库.票状态_已审核 }, lstv);
                Assert.Same(lstv.Groups[0], lstv.Items[0].Group);
                Assert.Same(lstv.Groups[1], lstv.Items[1].Group);
                Assert.Equal(global::Parameters.CaiGou.采购入库.票状态_已审核, lstv.Items[1].ImageKey);
                Assert.Equal("票号：C8", lstv.Items[1].SubItems[2].Text);
            }
        }

        // Error path: an audited bill is not deleted; the user is told so and the bill stays listed.
        [Fact]
        public void OpeningStockList_AuditedBill_IsNotDeleted()
        {
            biz_Right.os_NowOperatorRights = new os_Right();
            using (ModalDialogs dialogs = new ModalDialogs(f => DialogResult.OK))
            using (Frm_InLib_INI f = new Frm_InLib_INI())
            {
                f.Show();
                Application.DoEvents();
                ListView lstv = Field<ListView>(f, "lstv_方式A");
                Invoke(f, "Add_初始化票", new o_Piao_In { 入库票ID = 8, 票号 = "C8", 票状态 = global::Parameters.CaiGou.采购入库.票状态_已审核 }, lstv);
                lstv.Items[0].Selected = true;
                Invoke(f, "btn_删除_Click", null, EventArgs.Empty);
                Assert.True(dialogs.SawMessage("票据已经审核不能删除"));
                Assert.Single(lstv.Items.Cast<ListViewItem>());
            }
        }
        // Job (opening stock, mode B): the list opens an audited mode-B bill read-only in its own edit panel, in the
        // mode-B editor; no database answers, so the editor says the bill can't be read and shows it locked.
        [Fact]
        public void OpeningStockList_AuditedModeBBill_OpensReadOnlyInTheEditor()
        {
            biz_Right.os_NowOperatorRights = new os_Right();
            using (ModalDialogs dialogs = new ModalDialogs(f => DialogResult.OK))
            using (Frm_InLib_INI f = new Frm_InLib_INI())
            {
                f.Show();
                f.Size = new System.Drawing.Size(1000, 700);
                Application.DoEvents();
                Type state = typeof(Frm_InLib_INI).GetNestedType("State_窗口票状态", BindingFlags.NonPublic);
                Invoke(f, "Open_库存初始化票", Enum.Parse(state, "只读票"), new o_Piao_In { 入库票ID = 5, 票状态 = global::Parameters.CaiGou.采购入库.票状态_已审核 }, Enum_库存初始化方式.库存初始化方式B);
                Application.DoEvents();
                Panel panel = Field<Panel>(f, "panel_编辑窗口容器");
                Frm_InLib_INI_B editor = Assert.IsType<Frm_InLib_INI_B>(Assert.Single(panel.Controls.Cast<Control>()));
                Assert.Equal("只读状态", editor._WindowState);
                Assert.Equal("5", editor._PiaoInID);
                Assert.True(Field<DataGridView>(editor, "dgv_Main").ReadOnly);
                Assert.False(Field<Control>(editor, "btn_审核入库").Enabled);
                Assert.True(dialogs.SawMessage("读取单据失败!"));
                Assert.False(Field<Control>(f, "btn_新票2").Enabled);
            }
        }

        // Job (opening stock, mode B): entering a line's opening quantity and cost gives its amount, marks the
        // line to be saved, and the bill's totals follow.
        [Fact]
        public void OpeningStockB_QuantityAndCost_GiveTheAmountAndMarkTheLine()
        {
            biz_Right.os_NowOperatorRights = new os_Right();
            using (new ModalDialogs(f => DialogResult.OK))
            using (Frm_InLib_INI_B f = new Frm_InLib_INI_B())
            {
                f.Show();
                Application.DoEvents();
                DataGridView dgv = Field<DataGridView>(f, "dgv_Main");
                DataGridViewRow line = AddSavedLine(f, dgv);
                Assert.Equal("否", line.Cells["要保存吗"].Value);
                dgv.CurrentCell = line.Cells["数量"];
                line.Cells["数量"].Value = 3m;
                line.Cells["进价"].Value = 2.5m;
                Invoke(f, "dgv_Main_CellValidated", dgv, new DataGridViewCellEventArgs(line.Cells["进价"].ColumnIndex, 0));
                Invoke(f, "set_刷新合计");
                Assert.Equal(7.5m, line.Cells["金额"].Value);
                Assert.Equal("修改单据", line.Cells["要保存吗"].Value);
                Assert.Equal("7.50", Field<Control>(f, "txt_金额").Text);
                Assert.Equal("3.00", Field<Control>(f, "txt_数量").Text);
            }
        }

        // Error path (opening stock, mode B): a changed line that cannot be written (no database answers here) makes
        // the lines' save report the failure instead of success.
        [Fact]
        public void OpeningStockB_ChangedLineNotWritten_IsReported()
        {
            biz_Right.os_NowOperatorRights = new os_Right();
            using (new ModalDialogs(f => DialogResult.OK))
            using (Frm_InLib_INI_B f = new Frm_InLib_INI_B())
            {
                f.Show();
                Application.DoEvents();
                DataGridView dgv = Field<DataGridView>(f, "dgv_Main");
                AddSavedLine(f, dgv);
                dgv.Rows[0].Cells["数量"].Value = 3m;
                Assert.Equal("修改单据", dgv.Rows[0].Cells["要保存吗"].Value);
                Assert.Equal("保存发生错误修改失败", Invoke(f, "save_all_soldalix"));
            }
        }

        // Job (opening stock, mode A): 新票 opens the mode-A editor in the list's edit panel (at the list's own small
        // size, where Mono used to lay the bordered editor out without end), the list's buttons wait while it is open,
        // no modal window is left open, and the list still closes, taking the editor with it.
        [Fact]
        public void OpeningStockList_NewModeABill_OpensTheEditor()
        {
            biz_Right.os_NowOperatorRights = new os_Right();
            using (new ModalDialogs(f => DialogResult.OK))
            using (Frm_InLib_INI f = new Frm_InLib_INI())
            {
                f.Show();
                Application.DoEvents();
                Invoke(f, "btn_新票_Click", null, EventArgs.Empty);
                Application.DoEvents();
                Panel panel = Field<Panel>(f, "panel_编辑窗口容器");
                Frm_InLib_EditNew editor = Assert.IsType<Frm_InLib_EditNew>(Assert.Single(panel.Controls.Cast<Control>()));
                Assert.Equal("新增状态", editor._WindowState);
                Assert.False(Field<Control>(f, "btn_新票").Enabled);
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), w => w.Modal && w.Visible);
                f.Close();
                Application.DoEvents();
                Assert.True(f.IsDisposed);
            }
        }

        // Error path (opening stock, mode B): a bill opened read-only is never saved.
        [Fact]
        public void OpeningStockB_ReadOnlyBill_IsNotSaved()
        {
            biz_Right.os_NowOperatorRights = new os_Right();
            using (new ModalDialogs(f => DialogResult.OK))
            using (Frm_InLib_INI_B f = new Frm_InLib_INI_B())
            {
                f._WindowState = "只读状态";
                f.Show();
                Application.DoEvents();
                Assert.Equal("查看状态下不能保存单据！", Invoke(f, "SavePiaoSoldalixData"));
            }
        }

        // Job (打印价签 of Frm_InLib_EditNew and Frm_InLib_INI_B): each editor hands print_价签 its lines under the names it
        // reads, so the tags printed are one per line (one unit each).
        [Fact]
        public void PriceTags_OneTagPerLine()
        {
            biz_Right.os_NowOperatorRights = new os_Right();
            foreach (Form f in new Form[] { new Frm_InLib_EditNew { _WindowState = "新增状态" }, new Frm_InLib_INI_B() })
            {
                System.Data.DataTable tags = null;
                using (new ModalDialogs(d => { if (d is global::Common.Frm_PrintBase) tags = Field<System.Data.DataTable>(d, "_ReportDetailGridData"); return DialogResult.Cancel; }))
                using (f)
                {
                    f.Show();
                    Application.DoEvents();
                    DataGridView dgv = Field<DataGridView>(f, "dgv_Main");
                    foreach (string name in new[] { "甲", "乙" })
                    {
                        DataGridViewRow line = new DataGridViewRow();
                        line.CreateCells(dgv);
                        line.Cells[dgv.Columns["商品ID"].Index].Value = dgv.Rows.Count;
                        line.Cells[dgv.Columns["品名"].Index].Value = name;
                        line.Cells[dgv.Columns["数量"].Index].Value = 1m;
                        dgv.Rows.Add(line);
                    }
                    Invoke(f, "btn_打印价签_Click", null, EventArgs.Empty);
                    Assert.Equal(new object[] { "甲", "乙" }, tags.Rows.Cast<System.Data.DataRow>().Select(r => r["Goods_Name"]).ToArray());
                }
            }
        }

        // Job (new goods / opening stock mode A, Frm_InLib_EditNew): a line's quantity and cost give its amount, and
        // the bill's totals (lines, quantity, amount) follow.
        [Fact]
        public void NewGoodsReceipt_QuantityAndCost_GiveTheAmountAndTheTotals()
        {
            biz_Right.os_NowOperatorRights = new os_Right();
            using (new ModalDialogs(f => DialogResult.OK))
            using (Frm_InLib_EditNew f = new Frm_InLib_EditNew())
            {
                f._WindowState = "新增状态";
                f.Show();
                Application.DoEvents();
                DataGridView dgv = Field<DataGridView>(f, "dgv_Main");
                // The line is built off the grid: a non-zero quantity typed into the grid restyles the line through
                // columns whose names are hidden strings (Draw_单元格), which the stand-in cannot name.
                DataGridViewRow line = new DataGridViewRow();
                line.CreateCells(dgv);
                line.Cells[dgv.Columns["品名"].Index].Value = "新品";
                line.Cells[dgv.Columns["数量"].Index].Value = 3m;
                line.Cells[dgv.Columns["进价"].Index].Value = 2.5m;
                dgv.Rows.Add(line);
                dgv.CurrentCell = line.Cells["进价"];
                Invoke(f, "dgv_Main_CellValidated", dgv, new DataGridViewCellEventArgs(line.Cells["进价"].ColumnIndex, 0));
                Invoke(f, "set_刷新合计");
                Assert.Equal(7.5m, line.Cells["金额"].Value);
                Assert.Equal("1", Field<Control>(f, "txt_品种").Text);
                Assert.Equal("3", Field<Control>(f, "txt_数量").Text);
                Assert.Equal("7.50", Field<Control>(f, "txt_金额").Text);
            }
        }
    }
}
