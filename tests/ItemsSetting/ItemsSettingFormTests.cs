using System.Windows.Forms;
using Frame;
using Xunit;
using static Tests.NonPublic;

namespace Tests.ItemsSetting
{
    /// <summary>
    /// ItemsSetting's module forms, created and shown the way MainForm does it (Functions.
    /// CreateInstance, then ICommand.Execute into the MDI main window). No database answers, so
    /// their queries take their own failure path.
    /// </summary>
    public class ItemsSettingFormTests
    {
        [Theory]
        [InlineData("FrmD_ClearDB")]
        [InlineData("FrmI_员工管理")]
        [InlineData("Frm_Choose清空项")]
        [InlineData("Frm_Customer")]
        [InlineData("Frm_Goods")]
        [InlineData("Frm_JingYing")]
        [InlineData("Frm_Lib")]
        [InlineData("Frm_LoadExcel_供应商资料")]
        [InlineData("Frm_LoadExcel_商品资料")]
        [InlineData("Frm_LoadExcel_顾客资料")]
        [InlineData("Frm_SetGoodType")]
        [InlineData("Frm_SmallDocsSet")]
        [InlineData("Frm_Supplier")]
        [InlineData("Frm_TestAction")]
        [InlineData("Frm_ZiChan")]
        [InlineData("Frm_售价管理")]
        [InlineData("Frm_提成设置")]
        [InlineData("Frm_短信群发")]
        [InlineData("Frm_默认进价管理")]
        public void ModuleFormOpensInTheMainWindow(string className)
        {
            using (Form main = new Form { IsMdiContainer = true })
            {
                main.Show();
                ICommand cmd = (ICommand)global::MainSpace.Functions.CreateInstance("ItemsSetting", className);
                Assert.NotNull(cmd);
                cmd.Execute(main, new ControlParameters());
                Application.DoEvents();
                Form form = (Form)cmd;
                Assert.True(form.Visible);
                Assert.Same(main, form.MdiParent);
                form.Close();
            }
        }
        [Fact]
        public void DatabaseUpdateShowsTheDatabaseInUseAndTheTargetVersion()
        {
            // The main program opens this form after login, with a connection made and the
            // software version loaded; both are set here as the program would.
            var db = global::Frame.Database.base_db.dbFunction;
            var conMsg = db.conMsg;
            string version = global_Set.sSoftVersion;
            db.conMsg = new global::Frame.Database.ConnectMsg { sIniDataBase = "jxc" };
            global_Set.sSoftVersion = "9.1.0";
            try
            {
                using (var form = new global::ItemsSetting.Frm_DatabaseUpdate())
                {
                    form.Show();
                    Application.DoEvents();
                    Assert.True(form.Visible);
                    Assert.Equal("正在使用的数据库：jxc", Field<Label>(form, "lb_DbPath").Text);
                    Assert.Equal("9.1", Field<Control>(form, "txt_目标版本").Text);
                    form.Close();
                }
            }
            finally
            {
                db.conMsg = conMsg;
                global_Set.sSoftVersion = version;
            }
        }

    }
}
