/*
 * Opens RightManage's forms and dialogs as the program would: module forms are created by assembly
 * and class name and shown through ICommand.Execute into an MDI window, and dialogs are built
 * directly with their public inputs set before Show. After each Show, Application.DoEvents runs
 * the pending messages, so checks of visibility, captions and tree contents see the form after its
 * Load work. The rights-list test fills db_Right's cached rights document through
 * RightManageDataTests.UseRights and puts the static settings back in a finally block, because
 * other tests share them.
 */
using System.Linq;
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
            // IsMdiContainer must be set on this window, or it cannot become the MdiParent that
            // the module form is checked for below.
            using (Form main = new Form { IsMdiContainer = true })
            {
                main.Show();
                // The class is looked up by name in the RightManage assembly, and the result is
                // cast to ICommand, the interface through which MainForm opens its modules.
                ICommand cmd = (ICommand)global::MainSpace.Functions.CreateInstance("RightManage", className);
                Assert.NotNull(cmd);
                cmd.Execute(main, new ControlParameters());
                // Lets the messages queued by Show, Load among them, run before anything is
                // checked.
                Application.DoEvents();
                Form form = (Form)cmd;
                Assert.True(form.Visible);
                Assert.Same(main, form.MdiParent);
                form.Close();
            }
        }

        [Fact]
        public void TheRightsListShowsTheMenusUnderTheirParentsWithTheirFunctions()
        {
            // The rows chain through 上级菜单ID: 1 has parent 0, 2 has parent 1, and 3 is a 功能 row
            // under 2, named by 业务权限名称 because it has no 菜单标题.
            string[] old = RightManageDataTests.UseRights(
                "<row><权限ID>1</权限ID><权限类别>菜单</权限类别><菜单标题>基础资料</菜单标题><上级菜单ID>0</上级菜单ID><菜单类型>菜单</菜单类型></row>" +
                "<row><权限ID>2</权限ID><权限类别>菜单</权限类别><菜单标题>操作员</菜单标题><上级菜单ID>1</上级菜单ID><菜单类型>菜单</菜单类型></row>" +
                "<row><权限ID>3</权限ID><权限类别>功能</权限类别><业务权限名称>新增操作员</业务权限名称><上级菜单ID>2</上级菜单ID><菜单类型>功能</菜单类型></row>");
            try
            {
                using (global::RightManage.Frm_Right form = new global::RightManage.Frm_Right())
                {
                    form.Show();
                    Application.DoEvents();
                    // tree_菜单 is private, so it is read by reflection. Nodes[0] is a root node
                    // that holds the top-level menus, and only row 1, whose parent is 0, is
                    // expected under it.
                    TreeNode root = Tests.NonPublic.Field<TreeView>(form, "tree_菜单").Nodes[0];
                    Assert.Equal("基础资料", Assert.Single(root.Nodes.Cast<TreeNode>()).Text);
                    TreeNode menu = Assert.Single(root.Nodes[0].Nodes.Cast<TreeNode>());
                    Assert.Equal("操作员", menu.Text);
                    Assert.Equal("新增操作员", Assert.Single(menu.Nodes.Cast<TreeNode>()).Text);
                    form.Close();
                }
            }
            finally
            {
                // Puts back the start path and rights file and clears the cache, so that later
                // tests do not see these rows.
                RightManageDataTests.RestoreRights(old);
            }
        }

        [Fact]
        public void OperatorInputDialogOpensForANewOperator()
        {
            using (global::RightManage.FrmD_InputOperator dialog = new global::RightManage.FrmD_InputOperator())
            {
                // ADD picks the new-operator mode, and the caption checked below depends on it.
                dialog._strOperatorType = global::RightManage.EditState.ADD;
                dialog.Show();
                Application.DoEvents();
                Assert.True(dialog.Visible);
                Assert.Equal("新增操作员信息", dialog.lb_Caption.Text);
                dialog.Close();
            }
        }

        [Fact]
        public void ANewOperatorCanBeEnteredAsDisabled()
        {
            using (global::RightManage.FrmD_InputOperator dialog = new global::RightManage.FrmD_InputOperator())
            {
                dialog._strOperatorType = global::RightManage.EditState.ADD;
                dialog.Show();
                Application.DoEvents();
                // The checkbox is private, so it is reached by reflection.
                CheckBox disabled = Tests.NonPublic.Field<CheckBox>(dialog, "chk_是否停用");
                disabled.Checked = true;
                Assert.True(disabled.Checked);
                dialog.Close();
            }
        }

        [Fact]
        public void ReportRightDialogOpensWithTheOperatorsReportsAndNamesNoneWithoutADatabase()
        {
            using (global::RightManage.FrmD_报表查看权 dialog = new global::RightManage.FrmD_报表查看权())
            {
                // The operator's report IDs are given as one comma-separated string.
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
                // No right object is passed, and str_Operate set to 增加 selects the add mode.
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
                // Comma-separated IDs of the functions already linked.
                dialog.ids = "1081,1082";
                dialog.Show();
                Application.DoEvents();
                Assert.True(dialog.Visible);
                dialog.Close();
            }
        }
    }
}
