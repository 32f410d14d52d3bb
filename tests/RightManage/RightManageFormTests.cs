using System.Windows.Forms;
using Frame;
using Xunit;

namespace Tests.RightManage
{
    /// <summary>
    /// RightManage's module forms, created and shown the way MainForm does it (Functions.
    /// CreateInstance, then ICommand.Execute into the MDI main window). No database answers, so
    /// their queries take their own failure path.
    /// </summary>
    public class RightManageFormTests
    {
        [Theory]
        [InlineData("Frm_Role")]
        [InlineData("Frm_RoleRight")]
        [InlineData("Frm_Right")]
        [InlineData("Frm_OperatorRight")]
        public void ModuleFormOpensInTheMainWindow(string className)
        {
            using (Form main = new Form { IsMdiContainer = true })
            {
                main.Show();
                ICommand cmd = (ICommand)global::MainSpace.Functions.CreateInstance("RightManage", className);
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
        public void OperatorInputDialogOpensForANewOperator()
        {
            using (global::RightManage.FrmD_InputOperator dialog = new global::RightManage.FrmD_InputOperator())
            {
                dialog._strOperatorType = global::RightManage.EditState.ADD;
                dialog.Show();
                Application.DoEvents();
                Assert.True(dialog.Visible);
                Assert.Equal("新增操作员信息", dialog.lb_Caption.Text);
                dialog.Close();
            }
        }

        [Fact]
        public void ReportRightDialogOpensWithTheOperatorsReportsAndNamesNoneWithoutADatabase()
        {
            using (global::RightManage.FrmD_报表查看权 dialog = new global::RightManage.FrmD_报表查看权())
            {
                dialog._reportIDs = "3,4";
                dialog.Show();
                Application.DoEvents();
                Assert.True(dialog.Visible);
                dialog.Close();
            }
            Assert.Equal("", global::RightManage.FrmD_报表查看权.return_报表查询范围(" "));
            Assert.Equal("", global::RightManage.FrmD_报表查看权.return_报表查询范围("3,4"));
        }

        [Fact]
        public void RightEditFormOpensForANewMenuEntryTheWayTheRightsListOpensIt()
        {
            using (global::RightManage.Frm_RightManage form = new global::RightManage.Frm_RightManage())
            {
                form.oRight = null;
                form.str_Operate = "增加";
                form.Show();
                Application.DoEvents();
                Assert.True(form.Visible);
                form.Close();
            }
        }

        [Fact]
        public void LinkedFunctionDialogOpensWithTheCurrentIds()
        {
            using (global::RightManage.FrmD_关联功能ID dialog = new global::RightManage.FrmD_关联功能ID())
            {
                dialog.ids = "1081,1082";
                dialog.Show();
                Application.DoEvents();
                Assert.True(dialog.Visible);
                dialog.Close();
            }
        }
    }
}
