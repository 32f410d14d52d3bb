using System.Windows.Forms;
using Frame;
using Xunit;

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
        [InlineData("FrmI_员工管理")]
        [InlineData("Frm_短信群发")]
        [InlineData("Frm_LoadExcel_顾客资料")]
        [InlineData("Frm_Choose清空项")]
        [InlineData("Frm_Lib")]
        [InlineData("Frm_ZiChan")]
        [InlineData("Frm_SmallDocsSet")]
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
    }
}
