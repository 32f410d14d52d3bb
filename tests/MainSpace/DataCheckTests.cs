using System;
using System.Windows.Forms;
using Frame;
using MainSpace;
using Parameters;
using Tests.MainExe;
using Xunit;
using static Tests.NonPublic;

namespace Tests.MainSpace
{
    /// <summary>
    /// The data check (Frm_CheckData), opened from its rights row as MainForm opens modules: one click runs the
    /// bill, supplier, customer, stock and serial-number stages in turn. No database answers here, so no stage
    /// finds an error and the run ends with the all-clear message.
    /// </summary>
    [Collection("global_Set")]
    public class DataCheckTests
    {
        [Fact]
        public void OneClickRunsEveryStageAndEndsWithTheAllClear()
        {
            o_Right row = FunctionsTests.RowOf(FunctionsTests.ShippedRights(), "MainSpace", "Frm_CheckData");
            ICommand cmd = (ICommand)Functions.CreateInstance(row.DLL名称, row.程序访问名称);
            cmd.Execute(null, new ControlParameters());
            Form f = (Form)cmd;
            try
            {
                Control button = Field<Control>(f, "btn_控制");
                using (ModalDialogs dialogs = new ModalDialogs(d => DialogResult.OK))
                {
                    Call(f, "btn_控制_Click", button, EventArgs.Empty);
                    Assert.Contains("检测结束，没有发现异常数据。", dialogs.Texts);
                }
                Assert.Equal("检测已完成", button.Text);
                Assert.False(button.Enabled);
                Assert.Equal(9, Field<DevComponents.DotNetBar.Controls.ProgressBarX>(f, "progressBar_票帐").Value);
                Assert.Equal("", Field<Control>(f, "lb_票据").Text);
            }
            finally
            {
                f.Dispose();
            }
        }
    }
}
