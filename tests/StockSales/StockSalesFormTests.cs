using System.Windows.Forms;
using Frame;
using Xunit;

namespace Tests.StockSales
{
    /// <summary>
    /// Stock's sales module forms, created and shown the way MainForm does it (Functions.CreateInstance
    /// with the rights file's DLL and class name, then ICommand.Execute into the MDI main window).
    /// No database answers, so their loads take their own failure path.
    /// </summary>
    public class StockSalesFormTests
    {
        [Theory]
        [InlineData("Frm_SetCashACheck")]
        [InlineData("Frm_JiFen")]
        public void ModuleFormOpensInTheMainWindow(string className)
        {
            // The operator's rights as a login leaves them (none granted): the forms read them on load.
            global::Parameters.biz_Right.os_NowOperatorRights = new global::Parameters.os_Right();
            using (Form main = new Form { IsMdiContainer = true })
            {
                main.Show();
                ICommand cmd = (ICommand)global::MainSpace.Functions.CreateInstance("Stock", className);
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
