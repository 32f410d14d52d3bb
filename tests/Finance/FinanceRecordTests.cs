using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Frame;
using Tests.MainExe;
using Xunit;
using static Tests.NonPublic;

namespace Tests.Finance
{
    /// <summary>
    /// Frm_FinanceRecord (income, expense and transfer records), created and shown the way MainForm does it.
    /// No database answers, so its trees hold only their roots and its lists stay empty; the records are put
    /// in the grid by hand.
    /// </summary>
    public class FinanceRecordTests
    {


        static Form Open(Form main)
        {
            global::Parameters.biz_Right.os_NowOperatorRights = new global::Parameters.os_Right();
            ICommand cmd = (ICommand)global::MainSpace.Functions.CreateInstance("Finance", "Frm_FinanceRecord");
            Assert.NotNull(cmd);
            cmd.Execute(main, new ControlParameters());
            Application.DoEvents();
            return (Form)cmd;
        }

        // Job: the cash picture on the bookkeeping tab shows the records grouped by asset.
        [Fact]
        public void CashPictureShowsTheLedgerByAsset()
        {
            using (ModalDialogs dialogs = new ModalDialogs(m => DialogResult.OK))
            using (Form main = new Form { IsMdiContainer = true })
            {
                main.Show();
                Form form = Open(main);
                Assert.Same(main, form.MdiParent);
                Field<RadioButton>(form, "rb_按收入支出").Checked = true;
                Assert.Same(Field<object>(form, "tabItem_经营"), Field<DevComponents.DotNetBar.TabControl>(form, "tabControl_查账").SelectedTab);

                Call(form, "img_现金_Click", null, System.EventArgs.Empty);

                Assert.Same(Field<object>(form, "tabItem_查账"), Field<DevComponents.DotNetBar.TabControl>(form, "tabControl_Main").SelectedTab);
                Assert.Same(Field<object>(form, "tabItem_资产"), Field<DevComponents.DotNetBar.TabControl>(form, "tabControl_查账").SelectedTab);
                Assert.True(Field<RadioButton>(form, "rb_按资产分类").Checked);
                form.Close();
            }
        }

        // Voiding reads the record by the row's 费用记录ID; a record that cannot be read is refused with a
        // message and nothing is voided.
        [Fact]
        public void VoidingARecordThatCannotBeReadIsRefused()
        {
            using (ModalDialogs dialogs = new ModalDialogs(m => DialogResult.OK))
            using (Form main = new Form { IsMdiContainer = true })
            {
                main.Show();
                Form form = Open(main);
                DataGridView dgv = Field<DataGridView>(form, "dgv_资产");
                DataTable t = new DataTable();
                foreach (string c in new[] { "费用记录ID", "资产分类ID", "经营分类ID", "金额", "已作废" })
                    t.Columns.Add(c, typeof(int));
                t.Rows.Add(5, 1, 0, 100, 0);
                dgv.DataSource = t;
                Application.DoEvents();
                dgv.CurrentCell = dgv.Rows[0].Cells["资产金额"];

                bool killed = (bool)Call(form, "KillRecord", "资产", dgv);

                Assert.False(killed);
                Assert.Contains(dialogs.Seen, s => s.Contains("没有状态值"));
                form.Close();
            }
        }
    }
}
