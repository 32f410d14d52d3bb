/*
 * Tests that drive the Frame library's settings file, log writer, database connection, dialogs,
 * grid export, guide steps and payment calls through its own public and private members. The
 * constructor copies every assignable static field of global_Set and the current
 * base_db.dbFunction, then points the settings, start and log paths into a fresh folder; Dispose
 * writes all of them back and deletes that folder, so each test starts from the same global state.
 * Get, Click and Show reach designer controls by field name and let the message queue run after
 * each action. The "Frame" collection keeps these tests from running at the same time as each
 * other over the shared statics.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using Frame.MyControls;
using Xunit;

namespace Tests.Frame
{
    /// <summary>
    /// Frame's jobs through its own code. Every test works in a temporary folder and puts global_Set's
    /// static fields back afterwards; the forms are shown under Xvfb and never closed through a handler
    /// that ends the process.
    /// </summary>
    [Collection("Frame")]
    public class FrameJobsTests : IDisposable
    {
        /// <summary>
        /// Keyed by FieldInfo so Dispose can write each value straight back with SetValue; only
        /// fields that are neither const nor readonly go in, because those are the only ones a test
        /// can change and the only ones SetValue can restore.
        /// </summary>
        private readonly Dictionary<FieldInfo, object> saved = new Dictionary<FieldInfo, object>();
        /// <summary>
        /// A field initializer runs before the constructor body, so this holds the connection
        /// object from before any test replaces it, as the tests at 528 and 537 do.
        /// </summary>
        private readonly DBConnect savedDb = base_db.dbFunction;
        /// <summary>
        /// The "N" format gives 32 hex digits with no hyphens, so every test instance gets its own
        /// folder and no two tests share a settings file, log or backup.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "frame-tests-" + Guid.NewGuid().ToString("N"));

        public FrameJobsTests()
        {
            // Static fields of every visibility are copied, not just public ones, so private state
            // the tests change indirectly is restored too.
            foreach (FieldInfo f in typeof(global_Set).GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                if (!f.IsLiteral && !f.IsInitOnly)
                    saved[f] = f.GetValue(null);
            Directory.CreateDirectory(dir);
            // The start and log paths end in "/" and the log test at 484 looks for its file
            // directly inside dir.
            global_Set.AppStartPath = dir + "/";
            global_Set.xmlFileName = Path.Combine(dir, "local.xml");
            global_Set.save_log_Path = dir + "/";
        }

        public void Dispose()
        {
            foreach (var kv in saved)
                kv.Key.SetValue(null, kv.Value);
            base_db.dbFunction = savedDb;
            // Deleted recursively and only after the statics are back, so backups, logs and
            // exported files made by the test go with it.
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Walks up the base types because GetField with NonPublic does not return private fields
        /// declared on a base class, so controls declared on a base form are found too; a name no
        /// class in the chain has fails with MissingFieldException naming the runtime type, rather
        /// than a null cast.
        /// </summary>
        private static T Get<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null)
                    return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        private static void Click(Form form, string button)
        {
            // PerformClick raises the button's Click handler; DoEvents then lets any close or
            // repaint that the handler queued run before the test checks DialogResult.
            Get<Button>(form, button).PerformClick();
            Application.DoEvents();
        }

        private static void Show(Form form)
        {
            // Showing runs the form's Load handler, which is where the forms fill their controls
            // from the fields the tests set beforehand.
            form.Show();
            Application.DoEvents();
        }

        [Fact]
        public void LocalSettingsFile_MissingOrBroken_IsReportedAndNothingChanges()
        {
            // A sentinel value; the folder is new so the first load finds no file and names its
            // path, the second finds broken XML and still reports something, and the sentinel
            // survives both.
            global_Set.sServerName = "keep";
            Assert.Contains(global_Set.xmlFileName, global_Set.LoadAll_LocalSetting());
            File.WriteAllText(global_Set.xmlFileName, "<Functions><broken");
            Assert.NotEqual("", global_Set.LoadAll_LocalSetting());
            Assert.Equal("keep", global_Set.sServerName);
        }

        [Fact]
        public void LocalSettingsBackup_RestoresTheBackup_OrDeletesTheFileWhenThereIsNone()
        {
            // An empty string means success: the backup is taken while the file reads "first", the
            // file is overwritten, and restoring brings "first" back.
            File.WriteAllText(global_Set.xmlFileName, "first");
            Assert.Equal("", global_Set.do_备份本地配置文件());
            File.WriteAllText(global_Set.xmlFileName, "second");
            Assert.Equal("", global_Set.do_还原本地配置文件());
            Assert.Equal("first", File.ReadAllText(global_Set.xmlFileName));

            // Removes every file in the folder except the settings file, which takes away the
            // backup made at 468 whatever its name; restoring with no backup then deletes the
            // settings file and still returns "".
            foreach (string f in Directory.GetFiles(dir).Where(f => f != global_Set.xmlFileName))
                File.Delete(f);
            Assert.Equal("", global_Set.do_还原本地配置文件());
            Assert.False(File.Exists(global_Set.xmlFileName));
        }

        [Fact]
        public void SaveLog_WriteApp_AppendsOneEncryptedLinePerEntry()
        {
            // Each entry becomes its own encrypted line, so the plain text never appears in the
            // file; decrypted, the entry written with true ends in ten asterisks and the default
            // one in ten dashes, each followed by a newline.
            SaveLog.Write_App("盘点出错", true);
            SaveLog.Write_App("second");
            string file = Path.Combine(dir, "Log_" + DateTime.Now.ToString("yyMM") + ".txt");
            string[] lines = File.ReadAllLines(file, System.Text.Encoding.Default);
            Assert.Equal(2, lines.Length);
            Assert.DoesNotContain("盘点出错", lines[0]);
            SymmetryCrypt rc2 = new SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum.RC2);
            Assert.EndsWith("盘点出错**********" + Environment.NewLine, rc2.DecryptString(lines[0]));
            Assert.EndsWith("second----------" + Environment.NewLine, rc2.DecryptString(lines[1]));
        }

        [Fact]
        public void SgManager_OpensWithItsControls_FilledFromTheSettings()
        {
            global_Set.sServerName = "192.168.1.5";
            global_Set.sLoginName = "sa";
            global_Set.str_实例名或端口号 = ",1433";
            // The settings are set before the form is built so its load fills the text boxes from
            // them; the delegate made from the instance and handler name compares equal to the one
            // the form subscribed, which is what lets the removal take effect.
            SG_Manager f = new SG_Manager();
            // The window's close handler ends the process; it is taken off before the window closes.
            f.FormClosing -= (FormClosingEventHandler)Delegate.CreateDelegate(typeof(FormClosingEventHandler), f, "SG_Manage_FormClosing");
            Show(f);
            Assert.Equal("192.168.1.5", Get<TextBox>(f, "txt_主机名称").Text);
            Assert.Equal("sa", Get<TextBox>(f, "txt_数据库用户名").Text);
            Assert.Equal(",1433", Get<TextBox>(f, "txt_实例名或端口号").Text);
            Assert.True(Get<RadioButton>(f, "rb_使用主机名称").Checked);
            Assert.True(Get<Control>(f, "tabControl_Main").Visible);
            Assert.NotNull(Get<Button>(f, "btn_帐套管理"));
            f.Close();
        }

        [Fact]
        public void ConnectionToAServerThatIsNotThere_FailsWithItsMessage_AndQueriesReturnNothing()
        {
            // With willThrowSqlError false failures come back as values: IniConnect returns false
            // with a message in sErrMsg, and with a two-second timeout the attempt on port 1 gives
            // up quickly.
            global_Set.isAccessDatabase = false;
            global_Set.willThrowSqlError = false;
            DBConnect db = new DBConnect();
            ConnectMsg msg = new ConnectMsg();
            msg.sLoginName = "sa";
            msg.sServerName = "127.0.0.1";
            msg.str_实例名或端口号 = ",1";
            msg.sIniDataBase = "master";
            msg.int_连接数据库超时_秒 = 2;
            Assert.False(db.IniConnect(msg));
            Assert.NotEqual("", db.sErrMsg);
            Assert.Null(db.GetDataSet("select 1"));

            // Once the failed connection is the shared one, listing databases gives null and a
            // backup returns a non-empty error text instead of writing a file.
            base_db.dbFunction = db;
            Assert.Null(DBCommonObject.SQLDatabaseList(msg));
            Assert.NotEqual("", DBCommonObject.Backup_SQL_DB("zt_shop", Path.Combine(dir, "zt_shop.bak")));
        }

        [Fact]
        public void AccountSets_WithoutAServer_ListNothing()
        {
            global_Set.isAccessDatabase = false;
            // A DBConnect that was never connected; the account set grid stays unbound with zero
            // rows.
            base_db.dbFunction = new DBConnect();
            FrmD_帐套管理 f = new FrmD_帐套管理();
            f._conMsg = new ConnectMsg();
            f.FormClosing -= (FormClosingEventHandler)Delegate.CreateDelegate(typeof(FormClosingEventHandler), f, "FrmD_帐套管理_FormClosing");
            Show(f);
            DataGridView grid = Get<DataGridView>(f, "dgv_帐套_服务器");
            Assert.Null(grid.DataSource);
            Assert.Equal(0, grid.Rows.Count);
            f.Close();
        }

        [Fact]
        public void LocalDatabaseTool_OpenedAsAModule_ListsAccountSetsAndBacksUpTheCurrentOne()
        {
            // Two .mdb files in the data path; the combo lists them without the extension, and the
            // assert sorts because the directory listing order is not fixed.
            string data = global_Set.sIniDataBasePath;
            string backup = Path.Combine(dir, "bak") + "/";
            Directory.CreateDirectory(data);
            Directory.CreateDirectory(backup);
            File.WriteAllText(Path.Combine(data, "shop.mdb"), "mdb");
            File.WriteAllText(Path.Combine(data, "other.mdb"), "mdb");
            global_Set.sIniDataBase = "shop";
            global_Set.isAccessDatabase = true;
            global_Set.DB_备份路径 = backup;

            // The way MainForm opens a module: an ICommand made from the part's DLL and class name.
            ICommand cmd = (ICommand)typeof(ICommand).Assembly.CreateInstance("Frame.Database.Frm_MdbManage");
            cmd.Execute(null, new ControlParameters { Caption = "数据库管理", FunctionName = "系统授权", isMdiWindow = false });
            Frm_MdbManage f = (Frm_MdbManage)cmd;
            Application.DoEvents();
            Assert.True(f.Visible);
            Assert.Equal("数据库管理", f.Text);
            Assert.False(Get<DevComponents.DotNetBar.TabItem>(f, "tabItem_数据库管理").Visible);
            Assert.True(Get<DevComponents.DotNetBar.TabItem>(f, "tabItem_数据库备份还原").Visible);
            ComboBox sets = Get<ComboBox>(f, "cb_数据库_备份还原");
            Assert.Equal(new[] { "other", "shop" }, sets.Items.Cast<object>().Select(o => o.ToString()).OrderBy(s => s));
            Assert.Equal("shop", sets.Text);

            // The backup is a copy of the current set's file: exactly one file, named "shop_" plus
            // today's yyyyMMdd, ending in .bak, holding the same "mdb" text.
            Assert.True(f.bakDb_备份数据库());
            string made = Assert.Single(Directory.GetFiles(backup));
            Assert.StartsWith("shop_" + DateTime.Now.ToString("yyyyMMdd"), Path.GetFileName(made));
            Assert.EndsWith(".bak", made);
            Assert.Equal("mdb", File.ReadAllText(made));
            f.Close();
        }

        [Fact]
        public void PrintSettings_OkHandsBackTheEditedValues()
        {
            // Both font sizes are preset but only the table size is edited, so 16 coming back
            // shows that untouched values are handed back as given.
            FrmD_打印设置 f = new FrmD_打印设置();
            f.TheTitleText = "销售单";
            f.int_表格字号 = 9;
            f.int_标题字号 = 16;
            Show(f);
            Assert.Equal("销售单", Get<TextBox>(f, "txt_窗口标题").Text);
            Get<TextBox>(f, "txt_窗口标题").Text = "入库单";
            Get<TextBox>(f, "txt_表格字号").Text = "11";
            Click(f, "btn_Ok");
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal("入库单", f.TheTitleText);
            Assert.Equal(11, f.int_表格字号);
            Assert.Equal(16, f.int_标题字号);
        }

        [Fact]
        public void PasswordChange_TwoEqualEntries_AreHandedBack()
        {
            FrmD_修改密码 f = new FrmD_修改密码();
            Show(f);
            // Both entries must match for OK; the first one is then handed back in _strName1.
            Get<TextBox>(f, "txt_Name1").Text = "n3w";
            Get<TextBox>(f, "txt_Name2").Text = "n3w";
            Click(f, "btn_Ok");
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal("n3w", f._strName1);
        }

        [Fact]
        public void InputDialogs_HandBackWhatWasTyped()
        {
            Frm_InputDialog f = new Frm_InputDialog();
            // CaptionText becomes the window title and returnText is prefilled with "旧名", then
            // replaced by what is typed.
            f.CaptionText = "改名";
            f.returnText = "旧名";
            Show(f);
            Assert.Equal("改名", f.Text);
            Get<TextBox>(f, "txt_returnText").Text = "新名";
            Click(f, "btn_Ok");
            Assert.Equal("新名", f.returnText);

            FrmD_InputPath p = new FrmD_InputPath();
            p._InputType = "Path";
            p._strName = "";
            Show(p);
            Get<TextBox>(p, "txt_Name").Text = "admin";
            Click(p, "btn_Ok");
            Assert.Equal(DialogResult.OK, p.DialogResult);
            Assert.Equal("admin", p._strName);
        }

        private static DataGridView Grid()
        {
            // AllowUserToAddRows is off so the three rows are the only rows; two share "A", 数量 is
            // typed decimal and 备注 is hidden.
            DataGridView grid = new DataGridView { AllowUserToAddRows = false };
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "类别", HeaderText = "类别", ValueType = typeof(string) });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "数量", HeaderText = "数量", ValueType = typeof(decimal) });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "备注", HeaderText = "备注", ValueType = typeof(string), Visible = false });
            grid.Rows.Add("A", 1m, "x");
            grid.Rows.Add("B", 2m, "y");
            grid.Rows.Add("A", 3m, "z");
            return grid;
        }

        [Fact]
        public void ColumnHiding_ListsTheColumnsTickedWhenHidden_LeavingOutTheProtectedOnes()
        {
            Frm_dgvHideCol f = new Frm_dgvHideCol();
            f.dgv_Main = Grid();
            // 类别 is named as protected, so it is left out of the list; of the rest only the hidden
            // 备注 is ticked.
            f._NoShowColumns = "类别";
            Show(f);
            CheckedListBox list = f.clst_columns;
            Assert.Equal(new[] { "数量", "备注" }, list.Items.Cast<object>().Select(o => o.ToString()));
            Assert.Equal(new[] { "备注" }, list.CheckedItems.Cast<object>().Select(o => o.ToString()));
        }

        [Fact]
        public void Statistics_OffersNumericColumnsAsTotals_AndTotalsPerGroup()
        {
            Frm_统计 f = new Frm_统计();
            f.dgv_Main = Grid();
            Show(f);
            // Only the decimal column is offered as a total, while both visible columns are
            // offered as conditions and the hidden 备注 is not.
            Assert.Equal(new[] { "数量" }, Get<CheckedListBox>(f, "clst_统计项目").Items.Cast<object>().Select(o => o.ToString()));
            Assert.Equal(new[] { "类别", "数量" }, Get<CheckedListBox>(f, "clst_统计条件").Items.Cast<object>().Select(o => o.ToString()));

            // The source holds the numbers as strings; grouping by 类别 gives A with 1 + 3 = 4 as a
            // decimal and a count of "2", then B with 2 and "1", in order of first appearance.
            DataTable source = new DataTable();
            source.Columns.Add("类别");
            source.Columns.Add("数量");
            source.Rows.Add("A", "1");
            source.Rows.Add("B", "2");
            source.Rows.Add("A", "3");
            Frm_统计结果 r = new Frm_统计结果();
            r._dt_源 = source;
            r._str_统计条件 = new[] { "类别" };
            r._str_统计项目 = new[] { "数量" };
            Show(r);
            DataTable result = (DataTable)Get<DataGridView>(r, "dgv_统计结果").DataSource;
            Assert.Equal(2, result.Rows.Count);
            Assert.Equal("A", result.Rows[0]["类别"]);
            Assert.Equal(4m, result.Rows[0]["数量"]);
            Assert.Equal("2", result.Rows[0]["统计个数"]);
            Assert.Equal("B", result.Rows[1]["类别"]);
            Assert.Equal(2m, result.Rows[1]["数量"]);
            Assert.Equal("1", result.Rows[1]["统计个数"]);
        }

        [Fact]
        public void GridExport_WritesTheVisibleColumns_WithGroupHeadingsAndRightAlignedNumbers()
        {
            DataGridViewEx grid = new DataGridViewEx { AllowUserToAddRows = false };
            grid.Columns.Add("类别", "类别");
            grid.Columns.Add("数量", "数量");
            grid.Columns.Add("金额", "金额");
            grid.Columns.Add("备注", "备注");
            grid.Columns["备注"].Visible = false;
            grid.Rows.Add("A", 2, 3.50m, "secret");
            // Puts the heading "销售" over columns 1 and 2; in SpreadsheetML MergeAcross="1" means
            // the cell spans one extra column, so the heading covers 数量 and 金额.
            grid.ShowColumn(1, 2, "销售");
            string file = Path.Combine(dir, "out.xls");
            // The file is SpreadsheetML text read back as UTF-16; the hidden column's header and
            // value are left out, and 3.50 in 金额, one of the names in the fourth argument, is
            // written with ss:Type Number.
            Assert.True(dgvToExcel.writeExcelFile(grid, file, "", "[数量][金额]"));
            string xml = File.ReadAllText(file, System.Text.Encoding.Unicode);
            Assert.Contains("ss:MergeAcross=\"1\" ss:StyleID=\"s21\"><Data ss:Type=\"String\">销售", xml);
            Assert.DoesNotContain("secret", xml);
            Assert.DoesNotContain("备注", xml);
            Assert.Contains("ss:StyleID=\"s62\"><Data ss:Type=\"Number\">3.50</Data>", xml);
            Assert.Contains("ss:StyleID=\"s61\"><Data ss:Type=\"String\">A</Data>", xml);
        }

        [Fact]
        public void GridExport_TextWithAnAmpersand_StillGivesAWorkbookThatOpens()
        {
            DataGridView grid = new DataGridView { AllowUserToAddRows = false };
            grid.Columns.Add("品名", "品名");
            // An unescaped ampersand would make LoadXml throw; loading succeeds only if it was
            // written as an entity, and InnerText turns it back into the original text.
            grid.Rows.Add("M&M 巧克力");
            string file = Path.Combine(dir, "amp.xls");
            Assert.True(dgvToExcel.writeExcelFile(grid, file, "", ""));
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.LoadXml(File.ReadAllText(file, System.Text.Encoding.Unicode));
            Assert.Contains("M&M 巧克力", doc.InnerText);
        }

        [Fact]
        public void DateBox_HandsBackTheDateItWasGiven()
        {
            MyDateBox box = new MyDateBox();
            box.value = new DateTime(2024, 3, 5);
            Assert.Equal(new DateTime(2024, 3, 5), box.value);
        }

        [Fact]
        public void GuideSteps_AddedToAMenu_AreReadBackAndDeleted()
        {
            // The guide steps live in an empty menus file under the redirected start path; the
            // singleton is cleared before and after so getInstance builds a fresh one over this
            // file and later tests do not get one tied to a deleted folder.
            Directory.CreateDirectory(Path.Combine(dir, "AppCache", "bin", "Config"));
            File.WriteAllText(Path.Combine(dir, "AppCache", "bin", "Config", "NativeConfig.xml"), "<menus/>");
            FieldInfo single = typeof(NativeConfig).GetField("_nativeConfig", BindingFlags.Static | BindingFlags.NonPublic);
            single.SetValue(null, null);
            try
            {
                NativeConfig nc = NativeConfig.getInstance();
                string key = nc.getkey("Frame.FrmX", "入库");
                nc.createMoudle("Frame.FrmX", "入库", "新建");
                // A step can only be added after createMoudle has made the entry for that type,
                // title and action; the same key from getkey then reads exactly that step back,
                // and delStep leaves the list empty.
                Assert.True(nc.addStep("Frame.FrmX", "入库", "新建", new NativeVo { contrlName = "btn_Ok", type = "Frame.FrmX", formTitle = "入库", contrlType = "ButtonX", description_showMessage = "点确定", description_showTime = 2000 }));
                NativeVo step = Assert.Single(nc.getNativeVoList(key, "新建"));
                Assert.Equal("btn_Ok", step.contrlName);
                Assert.Equal("点确定", step.description_showMessage);
                Assert.True(nc.delStep("Frame.FrmX", "入库", "新建", step));
                Assert.Empty(nc.getNativeVoList(key, "新建"));
            }
            finally
            {
                single.SetValue(null, null);
            }
        }

        [Fact]
        public void PortScan_AnAddressThatAnswers_CountsAsReachable()
        {
            Assert.True(FrmD_端口扫描.IsPingIP("127.0.0.1"));
        }

        [Fact]
        public void LicenceChecks_StayInForce_WithNoKeyAndNoRegistration()
        {
            // With every registration field blank both checks return false.
            global_Set.reg_type = "";
            global_Set.reg_code = "";
            fenverel_Code.useNum = "";
            Assert.False(fenverel_Code.fenverelCode());
            Assert.False(DogFunction.SeeDog());
        }

        [Fact]
        public void MobilePayment_WithoutACode_PaysNothing_AndWithACode_IsNotPaid()
        {
            string tradeNo = "";
            // A blank or whitespace-only code is refused at once with a bracketed code, one per
            // payment kind; with a code present the call still answers with a non-empty text.
            Assert.Equal("[186104]", biz_移动支付.do_支付宝支付("NO1", 1.00m, "  ", ref tradeNo));
            Assert.Equal("[186140]", biz_移动支付.do_微信支付("NO1", 1.00m, "", ref tradeNo));
            string answer = biz_移动支付.do_支付宝支付("NO2", 1.00m, "281234567890123456", ref tradeNo);
            Assert.NotEqual("", answer);
        }

        // Job (dgv_添加行号): the rows of a joined grid are numbered as they are painted. Under Mono a row's inherited
        // style carries no font, so the number is drawn in the grid's own.
        [Fact]
        public void RowNumbers_DrawOnAGridJoinedThroughDgvAddRowNumbers()
        {
            using (Form f = new Form())
            {
                DataGridView dgv = new DataGridView { Dock = DockStyle.Fill };
                dgv.Columns.Add("品名", "品名");
                dgv.Rows.Add("甲");
                dgv.Rows.Add("乙");
                f.Controls.Add(dgv);
                // There is no assertion: the test passes when painting the grid into a bitmap,
                // which runs the handler dgv_添加行号 attached, throws nothing.
                new CommFun().dgv_添加行号(dgv);
                f.Show();
                using (System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(dgv.Width, dgv.Height))
                    dgv.DrawToBitmap(bmp, new System.Drawing.Rectangle(0, 0, bmp.Width, bmp.Height));
            }
        }
    }
}
