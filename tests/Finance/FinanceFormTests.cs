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

        // Job: the payables check starts from the supplier number typed in; text that is no number is
        // refused with the form's prompt and no check starts.
        [Fact]
        public void PayablesCheckRefusesASupplierNumberThatIsNoNumber()
        {
            using (ModalDialogs dialogs = new ModalDialogs(m => DialogResult.OK))
            using (Form main = new Form { IsMdiContainer = true })
            {
                main.Show();
                ICommand cmd = (ICommand)global::MainSpace.Functions.CreateInstance("Finance", "FrmQ_查询异常应付");
                cmd.Execute(main, new ControlParameters());
                Application.DoEvents();
                Form form = (Form)cmd;
                NonPublic.Field<Control>(form, "txt_供应商ID").Text = "abc";

                NonPublic.Call(form, "btn_控制进度条_Click", null, System.EventArgs.Empty);

                Assert.True(dialogs.SawMessage("请输入供应商编号"));
                Assert.Equal("检索", NonPublic.Field<Control>(form, "btn_控制进度条").Text);
                form.Close();
            }
        }
    }
}
