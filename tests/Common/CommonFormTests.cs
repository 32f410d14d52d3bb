using System.Windows.Forms;
using Frame;
using Xunit;

namespace Tests.Common
{
    /// <summary>
    /// Common's module forms, created and shown the way MainForm does it (Functions.CreateInstance,
    /// then ICommand.Execute into the MDI main window). No database answers, so their queries take
    /// their own failure path.
    /// </summary>
    public class CommonFormTests
    {
        [Theory]
        [InlineData("Frm_CustomPrint")]
        [InlineData("Frm_CustomPrint_曲线图")]
        [InlineData("Frm_CustomerType")]
        [InlineData("Frm_EditReport")]
        [InlineData("Frm_自定义报表管理")]
        [InlineData("FrmD_浮窗显示票账信息")]
        public void ModuleFormOpensInTheMainWindow(string className)
        {
            using (Form main = new Form { IsMdiContainer = true })
            {
                main.Show();
                ICommand cmd = (ICommand)global::MainSpace.Functions.CreateInstance("Common", className);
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
