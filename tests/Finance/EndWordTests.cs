using System.Reflection;
using System.Windows.Forms;
using Frame;
using Tests.MainExe;
using Xunit;
using static Tests.NonPublic;

namespace Tests.Finance
{
    /// <summary>
    /// Frm_EndWord (shift handover). No form of the project opens it; it is shown here as a dialog is. No database
    /// answers, so its takings are empty.
    /// </summary>
    public class EndWordTests
    {

        // A shift is handed over only to another operator, who must be named.
        [Fact]
        public void HandoverNeedsAnotherNamedOperator()
        {
            string operatorName = global_Set.sNowOperatorName;
            using (ModalDialogs dialogs = new ModalDialogs(m => DialogResult.OK))
            using (global::Finance.Frm_EndWord f = new global::Finance.Frm_EndWord())
            try
            {
                global_Set.sNowOperatorName = "张三";
                f.Show();
                Application.DoEvents();
                Assert.Equal("张三", Field<Control>(f, "txt_交班操作员").Text);
                Control next = Field<Control>(f, "cb_接班操作员");
                Button ok = Field<Button>(f, "btn_Ok");

                next.Text = "张三";
                ok.PerformClick();
                Application.DoEvents();
                next.Text = "";
                ok.PerformClick();
                Application.DoEvents();

                Assert.Contains(dialogs.Seen, s => s.Contains("接班操作员不能等于交接操作员"));
                Assert.Contains(dialogs.Seen, s => s.Contains("接班操作员不能为空"));
                Assert.DoesNotContain(dialogs.Seen, s => s.Contains("是否确定交班"));
                Assert.Equal(DialogResult.None, f.DialogResult);
                f.Close();
            }
            finally
            {
                global_Set.sNowOperatorName = operatorName;
            }
        }

        // An empty handed-over amount goes on as nothing handed over; here the save then fails, as no database answers.
        [Fact]
        public void HandoverWithAnEmptyAmountReachesTheSave()
        {
            using (ModalDialogs dialogs = new ModalDialogs(m => DialogResult.OK))
            using (global::Finance.Frm_EndWord f = new global::Finance.Frm_EndWord())
            {
                f.Show();
                Application.DoEvents();
                Field<Control>(f, "txt_交班金额").Text = "";
                Field<Control>(f, "cb_接班操作员").Text = "李四";
                Field<Button>(f, "btn_Ok").PerformClick();
                Application.DoEvents();

                Assert.Contains(dialogs.Seen, s => s.Contains("交接班失败"));
                f.Close();
            }
        }
    }
}
