using System.Windows.Forms;
using Frame;
using Tests.MainExe;
using Xunit;

namespace Tests.Finance
{
    /// <summary>
    /// Finance's ledgers and exception queries, created and shown the way MainForm does it
    /// (Functions.CreateInstance from the rights file's DLL and class name, then ICommand.Execute into
    /// the MDI main window). No database answers, so their queries take their own failure path.
    /// </summary>
    public class FinanceFormTests
    {
        [Theory]
        [InlineData("FrmQ_查询异常应收")]
        [InlineData("FrmQ_查询异常应付")]
        [InlineData("FrmQ_查询异常预收")]
        [InlineData("FrmQ_查询异常预付")]
        [InlineData("FrmQ_往来记录_预收")]
        [InlineData("FrmQ_往来记录_预付")]
        [InlineData("FrmQ_往来记录_应收")]
        [InlineData("FrmQ_往来记录_应付")]
        [InlineData("Frm_CustomerPay")]
        [InlineData("Frm_SupplierPay")]
        [InlineData("Frm_CustomerPiaoPay")]
        [InlineData("Frm_SuppliePiaoPay")]
        [InlineData("Frm_顾客预收管理")]
        [InlineData("Frm_供应商预付管理")]
        public void ModuleFormOpensInTheMainWindow(string className)
        {
            using (ModalDialogs dialogs = new ModalDialogs(m => DialogResult.OK))
            using (Form main = new Form { IsMdiContainer = true })
            {
                main.Show();
                ICommand cmd = (ICommand)global::MainSpace.Functions.CreateInstance("Finance", className);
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
