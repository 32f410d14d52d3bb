/*
 * Drives Common's forms end to end on the test thread. Each test shows a form, pumps messages with
 * Application.DoEvents so its load handlers run, and then reads private controls through Field<T>.
 * ModalDialogs answers message boxes and records their texts in order, which lets tests check each
 * refusal message. Tests that change global_Set statics or the shared database connection put the
 * old values back in finally blocks, because other tests read the same statics.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Frame;
using grproLib;
using Tests.MainExe;
using Xunit;
using static Tests.NonPublic;

namespace Tests.Common
{
    /// <summary>
    /// Common's jobs through its own code: custom print layouts and custom reports printed through
    /// the Grid++Report stand-in, customer types, the shared dialogs. No SQL Server answers here, so
    /// database calls take their own error path.
    /// </summary>
    public class CommonJobTests
    {

        /// <summary>
        /// "N" format gives 32 hex digits with no dashes, so each call gets its own folder. The
        /// trailing separator lets ReportPath plus a file name form a full path, as the first print
        /// test checks.
        /// </summary>
        internal static string ReportDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "CommonReports_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            global_Set.ReportPath = dir + Path.DirectorySeparatorChar;
            return dir;
        }

        [Fact]
        public void PrintLayoutPrintsItsRowsAndValuesThroughGridppReport()
        {
            string dir = ReportDir();
            File.WriteAllText(Path.Combine(dir, "销售单.grf"), "layout");
            // An operator-rights object is put in place before the print form is built.
            global::Parameters.biz_Right.os_NowOperatorRights = new global::Parameters.os_Right();

            using (var f = new global::Common.Frm_PrintBase("销售单.grf", "销售单", global::Common.printType.prType_预览_打印))
            {
                IGridppReport report = f.GridppReport;
                // The layout path is ReportPath joined with the name given to the constructor.
                Assert.Equal(Path.Combine(dir, "销售单.grf"), report.FileName);
                var rows = new DataTable();
                rows.Columns.Add("品名");
                rows.Columns.Add("数量", typeof(decimal));
                rows.Rows.Add("苹果", 3m);
                rows.Rows.Add("梨", 5m);
                f.fill_From_DataTable(rows);
                // A value, a hidden column and the rows are set before the form is shown, and
                // checked on the report after printing.
                f.set_控件赋值("val_客户", "张三");
                f.set_隐藏或显示列("数量", false);

                f.Show();
                Application.DoEvents();
                Assert.Equal("打印", Field<Control>(f, "btn_Ok").Text);
                // The click goes through Invoke on the button, so it runs on the thread that owns
                // the form.
                Field<Control>(f, "btn_Ok").Invoke((MethodInvoker)delegate { ((Button)Field<Control>(f, "btn_Ok")).PerformClick(); });

                Assert.True(f._IsPrint);
                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.Equal("张三", report.ControlByName("val_客户").AsStaticBox.Text);
                Assert.False(report.ColumnByName("数量").Visible);
                // The report name control is filled from the constructor's second argument.
                Assert.Equal("销售单", report.ControlByName("val_reportName").AsStaticBox.Text);
            }
        }
    
        [Fact]
        public void CustomReportLoadsItsLayoutAndFillsTheTitleWhenRun()
        {
            string dir = ReportDir();
            // Custom reports join ReportPath and the file name with a backslash.
            global_Set.ReportPath = dir;
            // The layout file is named after FileID, so "57" finds "57.short".
            File.WriteAllText(Path.Combine(dir, "57.short"), "layout");
            var report = new global::Parameters.o_CustomReport();
            report.报表名称 = "月销售汇总";
            report.FileID = "57";
            // The detail SQL keeps its @BeginDate and @Where_And placeholders. It only has to be
            // carried through, because no server answers the query.
            report.明细网格sql = "select * from o_Piao_Out where 日期 >= '@BeginDate' @Where_And";
            report.参数sql = "";

            using (var f = new global::Common.Frm_CustomPrint())
            {
                f._oCustomReport = report;
                f.Show();
                Application.DoEvents();

                Assert.Equal("月销售汇总", f.Text);
                Assert.Equal("layout", f.GridppReport.Text);
                // Running the report put the title into the layout and cleared the layout's own
                // query, so its rows come only from the report's SQL (no database here: none).
                Assert.Equal("月销售汇总", f.GridppReport.ControlByName("lb_TitleName").AsStaticBox.Text);
                Assert.Equal("", f.GridppReport.QuerySQL);
                Assert.Equal("", f.GridppReport.DetailGrid.Recordset.QuerySQL);
            }
        }

        [Fact]
        public void DateRangeDialogHandsBackThePickedRange()
        {
            using (var f = new global::Common.FrmD_ChooseDays())
            {
                // The starting range is set so the test can show that the calendar pick replaces
                // it.
                f._dtFrom = new DateTime(2024, 3, 1);
                f._dtTo = new DateTime(2024, 3, 5);
                f.Show();
                Application.DoEvents();
                f.monthCalendarAdv_日期.SelectionStart = new DateTime(2024, 4, 2);
                f.monthCalendarAdv_日期.SelectionEnd = new DateTime(2024, 4, 9);
                // The dialog's OK button is hidden (a pick in the calendar presses it).
                Field<DevComponents.DotNetBar.ButtonX>(f, "btn_Ok").PerformClick();

                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.Equal(new DateTime(2024, 4, 2), f._dtFrom);
                Assert.Equal(new DateTime(2024, 4, 9), f._dtTo);
            }
        }

        [Fact]
        public void DateRangeOfADayEndsAtTheEndOfThatDay()
        {
            using (var d = new global::Common.DateInterval())
            {
                // Only the date part of _CurrentDate counts: 9:00 on 5 March gives 00:00:00 to
                // 23:59:59 that same day.
                d._CurrentDate = new DateTime(2024, 3, 5, 9, 0, 0);
                Assert.Equal(new DateTime(2024, 3, 5), d._BeginDate);
                Assert.Equal(new DateTime(2024, 3, 5, 23, 59, 59), d._EndDate);
            }
        }

        [Fact]
        public void SplitAndMergeWorkOutTheResultWhileTheRatioIsTyped()
        {
            using (var split = new global::Common.FrmD_拆分())
            using (var merge = new global::Common.FrmD_合并())
            {
                Field<Control>(split, "txt_拆分数量").Text = "3";
                // A lone "." is typed first, so a text that is not yet a number passes through the
                // change handlers before the full ratio is entered.
                Field<Control>(split, "txt_拆分比例").Text = ".";
                Field<Control>(split, "txt_拆分比例").Text = ".5";
                // 3 × 0.5 = 1.5.
                Assert.Equal("1.5", Field<Control>(split, "txt_拆后数量").Text);

                Field<Control>(merge, "txt_合并数量").Text = "24";
                Field<Control>(merge, "txt_拆分比例").Text = ".";
                Field<Control>(merge, "txt_拆分比例").Text = "12";
                // 24 ÷ 12 = 2.
                Assert.Equal("2", Field<Control>(merge, "txt_合并后数量").Text);
            }
        }

        [Fact]
        public void SalespersonPickerWithoutTheRightCannotClearTheDefault()
        {
            int oldDefault = global_Set.int_本机默认业务员ID;
            try
            {
                // A non-zero default is set so there is something the clear button could remove.
                global_Set.int_本机默认业务员ID = 5;
                using (var f = new global::Common.FrmD_ChooseEmployee())
                using (var boxes = new ModalDialogs(m => DialogResult.OK))
                {
                    f.is允许管理本机默认业务员 = false;
                    f.Show();
                    Application.DoEvents();
                    Assert.False(Field<Control>(f, "btn_清空默认业务员").Visible);
                    Assert.True(Field<Control>(f, "lb_默认业务员").Visible);
                }
            }
            finally
            {
                global_Set.int_本机默认业务员ID = oldDefault;
            }
        }

        [Fact]
        public void CustomReportDefinitionRefusesAnEmptyNameOrQuery()
        {
            using (var f = new global::Common.FrmD_自定义报表定义())
            using (var boxes = new ModalDialogs(m => DialogResult.OK))
            {
                f.Show();
                Application.DoEvents();
                // The two OK presses each hit one check: first an empty name, then a detail SQL
                // that is only a space.
                Field<Control>(f, "txt_报表名称").Text = "";
                ((Button)Field<Control>(f, "btn_Ok")).PerformClick();
                Field<Control>(f, "txt_报表名称").Text = "月销售汇总";
                Field<Control>(f, "txt_明细网格SQL").Text = " ";
                ((Button)Field<Control>(f, "btn_Ok")).PerformClick();

                Assert.Equal(new[] { "报表名称不能为空", "明细网格SQL不能为空" }, boxes.Texts.ToArray());
                Assert.NotEqual(DialogResult.OK, f.DialogResult);
                // ReportID stays 0, so nothing was saved.
                Assert.Equal(0, f._oReport.ReportID);
            }
        }

        [Fact]
        public void CustomerTypeDialogShowsTheTypeAndSavesThroughTheBusinessRules()
        {
            var type = new global::Parameters.o_CustomerType();
            type.顾客类型ID = 3;
            type.类型名称 = "批发";
            type.折扣 = 9.5m;
            type.备注 = "老客户";

            using (var f = new global::Common.FrmD_InputCustomerType())
            using (var boxes = new ModalDialogs(m => DialogResult.OK))
            {
                f._oCustomerType = type;
                f._strOperatorType = "修改";
                f.Show();
                Application.DoEvents();
                Assert.Equal("批发", Field<Control>(f, "txt_类型名称").Text);
                Assert.Equal("老客户", Field<Control>(f, "txt_备注").Text);

                // 12 is outside the 0.00–10.00 discount range. It is restored to 9.5 so that the
                // second press stops only on the empty type name.
                Field<Control>(f, "txt_折扣").Text = "12";
                ((Button)Field<Control>(f, "btn_Ok")).PerformClick();
                Field<Control>(f, "txt_折扣").Text = "9.5";
                Field<Control>(f, "txt_类型名称").Text = "";
                ((Button)Field<Control>(f, "btn_Ok")).PerformClick();

                Assert.Equal(new[] { "当前设置的顾客折扣超过限置范围(0.00-10.00之间)！", "必须输入正确的顾客类型！" }, boxes.Texts.ToArray());
                Assert.NotEqual(DialogResult.OK, f.DialogResult);
                // A refused save leaves the caller's type as it was.
                Assert.Same(type, f._oCustomerType);
            }
        }

        [Fact]
        public void FloatingBillWindowShowsAPurchaseBill()
        {
            var bill = new global::Common.o_票账信息();
            bill._票账类型 = global::Common.enum_浮窗显示票账类型.采购票;
            bill._票号 = "CG-0001";
            bill._客户或供应商 = "华北供应商";
            // An empty warehouse text is shown as "多仓".
            bill._仓库信息 = "";
            bill._合计金额 = "120.00";
            var rows = new DataTable();
            rows.Columns.Add("品名");
            rows.Columns.Add("数量");
            rows.Rows.Add("苹果", "3");
            bill._账明细数据 = rows;

            using (var f = new global::Common.FrmD_浮窗显示票账信息())
            {
                f.Show();
                f.Show_票账信息(bill);
                Application.DoEvents();
                // A purchase bill shows the purchase price column and hides the sale price column.
                // The title comes from the bill type.
                Assert.Equal("采购票", f.Text);
                Assert.Equal("CG-0001", Field<Control>(f, "txt_票号").Text);
                Assert.Equal("供应商：", Field<Control>(f, "lb_客户或供应商").Text);
                Assert.Equal("仓库：多仓", Field<Control>(f, "lb_仓库信息").Text);
                DataGridView grid = Field<DataGridView>(f, "dgv_Main");
                // The grid is bound to the caller's table itself, not a copy.
                Assert.Same(rows, grid.DataSource);
                Assert.False(grid.Columns["售价"].Visible);
                Assert.True(grid.Columns["进价"].Visible);
            }
        }
    
        [Fact]
        public void GoodsDialogCopiesTheGoodsIntoANewOneAndReportsAFailedSave()
        {
            var goods = new global::Parameters.o_Goods();
            goods.商品ID = 12;
            goods.品名 = "苹果";
            goods.单位 = "斤";
            goods.零售价 = 6.5m;

            using (var f = new global::Common.FrmD_InputGoods())
            using (var boxes = new ModalDialogs(m => DialogResult.OK))
            {
                f._strOperatorType = "新增";
                f._oGoods = goods;
                f._GoodsTypeNumber = "001";
                f._GoodsTypeName = "水果";
                f.Show();
                Application.DoEvents();
                Assert.Equal("苹果", Field<Control>(f, "txt_品名").Text);
                Assert.Equal("水果", Field<Control>(f, "txt_分类").Text);

                // A name that is only a space is refused as empty.
                Field<Control>(f, "txt_品名").Text = " ";
                ((Button)Field<Control>(f, "btn_Ok")).PerformClick();
                Field<Control>(f, "txt_品名").Text = "红苹果";
                // The pinyin code is cleared here; the dialog refills it from the new name before
                // saving.
                Field<Control>(f, "txt_拼音码").Text = "";
                ((Button)Field<Control>(f, "btn_Ok")).PerformClick();

                // No database: the new goods cannot be added, and the dialog stays open.
                Assert.Equal(new[] { "品名不能为空", "保存商品资料失败，请核查原因后再试！" }, boxes.Texts.ToArray());
                Assert.NotEqual(DialogResult.OK, f.DialogResult);
                // A copy is saved as a new goods in the chosen category.
                Assert.Equal(0, goods.商品ID);
                Assert.Equal("001", goods.分类编号);
                Assert.Equal("红苹果", goods.品名);
                Assert.NotEqual("", goods.拼音码);
            }
        }

        [Fact]
        public void AnAccountSetThatCannotConnectIsNotKeptAsTheDefault()
        {
            string oldDb = global_Set.sIniDataBase;
            bool oldAccess = global_Set.isAccessDatabase;
            global_Set.isAccessDatabase = false;
            // The connection the program made at its start; the dialog reconnects through it.
            var db = global::Frame.Database.base_db.dbFunction;
            var oldMsg = db.conMsg;
            // The shared DBConnect's private connection and command fields and DbConnect1 are read
            // by reflection and restored afterwards, because the dialog reconnects through this
            // same object.
            FieldInfo[] kept = { typeof(global::Frame.Database.DBConnect).GetField("dbConnectBase", BindingFlags.Instance | BindingFlags.NonPublic),
                typeof(global::Frame.Database.DBConnect).GetField("dbCommandBase", BindingFlags.Instance | BindingFlags.NonPublic),
                typeof(global::Frame.Database.DBConnect).GetField("DbConnect1") };
            object[] keptValues = Array.ConvertAll(kept, k => k.GetValue(db));
            var msg = new global::Frame.Database.ConnectMsg { sServerName = "127.0.0.1", sLoginName = "sa", sPassword = "", sIniDataBase = oldDb };
            // The connection is first shown to fail, so the dialog's own reconnect will fail too.
            Assert.False(db.IniConnect(msg));
            try
            {
                using (new ModalDialogs())
                using (var f = new global::Common.Frm_帐套 { _conMsg = msg })
                {
                    f.Show();
                    var grid = Field<DataGridView>(f, "dgv_账套");
                    var sets = new DataTable();
                    sets.Columns.Add("帐套名称");
                    sets.Rows.Add("另一帐套");
                    grid.DataSource = sets;
                    // A row for another account set is selected, so OK tries to switch to it.
                    grid.CurrentCell = grid.Rows[0].Cells["帐套名称"];
                    ((Button)Field<Control>(f, "btn_Ok")).PerformClick();
                    f.Close();
                }
                // No server answers for the chosen set, so the set in use stays the default.
                Assert.Equal(oldDb, global_Set.sIniDataBase);
            }
            finally
            {
                global_Set.sIniDataBase = oldDb;
                db.conMsg = oldMsg;
                for (int i = 0; i < kept.Length; i++)
                    kept[i].SetValue(db, keptValues[i]);
                global_Set.isAccessDatabase = oldAccess;
            }
        }
    }
}
