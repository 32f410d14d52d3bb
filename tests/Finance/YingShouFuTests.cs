using System.Reflection;
using System.Windows.Forms;
using Frame;
using Tests.MainExe;
using Xunit;
using static Tests.NonPublic;

namespace Tests.Finance
{
    /// <summary>
    /// FrmQ_YingShouFu (receipt and payment records by unit), created and shown the way MainForm does it,
    /// with the function name its menu item hands on. No database answers, so its lists stay empty.
    /// </summary>
    public class YingShouFuTests
    {

        static Form Open(Form main, string functionName)
        {
            ICommand cmd = (ICommand)global::MainSpace.Functions.CreateInstance("Finance", "FrmQ_YingShouFu");
            Assert.NotNull(cmd);
            cmd.Execute(main, new ControlParameters { FunctionName = functionName });
            Application.DoEvents();
            return (Form)cmd;
        }

        // Job: opened as the payables report, the form lists payment records across all units, offers the
        // payables conditions, hides voiding and drops the customer columns.
        [Fact]
        public void PayablesReportShowsPaymentRecordsOfAllSuppliers()
        {
            using (ModalDialogs dialogs = new ModalDialogs(m => DialogResult.OK))
            using (Form main = new Form { IsMdiContainer = true })
            {
                main.Show();
                Form form = Open(main, "应付款统计报表");
                Assert.Same(main, form.MdiParent);

                Assert.Equal("应付", form.GetType().GetField("_yingSF").GetValue(form).ToString());
                Assert.True((bool)form.GetType().GetField("_IsAllSelect").GetValue(form));
                ComboBox cond = Field<ComboBox>(form, "cb_条件");
                Assert.Equal(new object[] { "全部", "本次付款", "应付款统计报表", "未作废的记录" }, new System.Collections.ArrayList(cond.Items).ToArray());
                Assert.Equal("全部", cond.Text);
                Assert.False(Field<Control>(form, "btn_作废").Visible);
                DataGridView detail = Field<DataGridView>(form, "dgv_detail_All");
                Assert.False(detail.Columns.Contains("顾客_全部"));
                Assert.True(detail.Columns["供应商_全部"].Visible);
                Assert.Equal("付款记录明细", ((FrmBaseFrame)form).lb_Caption.Text);
                form.Close();
            }
        }
    }
}
