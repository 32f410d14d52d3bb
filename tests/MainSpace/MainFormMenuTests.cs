using System;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using MainSpace;
using Parameters;
using Tests.MainExe;
using Xunit;

namespace Tests.MainSpace
{
    /// <summary>
    /// MainForm opens each module from its menu item: the item's MergeIndex is the right ID,
    /// menuItem_Click looks the right up among the operator's rights, creates the module from the
    /// right's DLL and class name and shows it as an MDI child with a navigation tab.
    /// </summary>
    [Collection("global_Set")]
    public class MainFormMenuTests
    {
        private static void Click(MainForm main, ToolStripMenuItem item)
        {
            MethodInfo m = typeof(MainForm).GetMethod("menuItem_Click", BindingFlags.NonPublic | BindingFlags.Instance);
            m.Invoke(main, new object[] { item, EventArgs.Empty });
        }

        [Fact]
        public void AMenuItemOpensTheModuleOfItsRightAsATabbedChildWindow()
        {
            os_Right rights = FunctionsTests.ShippedRights();
            o_Right row = FunctionsTests.RowOf(rights, "RightManage", "FrmQ_Operator");
            os_Right old = biz_Right.os_NowOperatorRights;
            biz_Right.os_NowOperatorRights = rights;
            MainForm main = new MainForm();
            try
            {
                IntPtr handle = main.Handle;
                ToolStripMenuItem item = new ToolStripMenuItem(row.菜单标题);
                item.MergeIndex = row.权限ID;
                Click(main, item);
                Click(main, item);

                Form[] children = main.MdiChildren;
                Assert.Equal(2, children.Length);
                Assert.All(children, c => Assert.Equal("RightManage.FrmQ_Operator", c.GetType().FullName));
                // A second window of the same module gets a numbered caption.
                Assert.Equal(row.系统功能, children[0].Text);
                Assert.Equal(row.系统功能 + "2", children[1].Text);

                TabStrip tabs = (TabStrip)typeof(MainForm).GetField("tabStrip_Nav", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
                Assert.Equal(2, tabs.Tabs.Count);
                Assert.Equal(row.系统功能, tabs.Tabs[0].Text);
                Assert.Equal(row.权限ID, tabs.Tabs[0].Tag);
            }
            finally
            {
                biz_Right.os_NowOperatorRights = old;
                main.Dispose();
            }
        }

        [Fact]
        public void ARightWithoutAProgramOpensNothing()
        {
            os_Right rights = FunctionsTests.ShippedRights();
            o_Right group = rights.objs[0];
            Assert.Equal("", group.DLL名称);
            os_Right old = biz_Right.os_NowOperatorRights;
            biz_Right.os_NowOperatorRights = rights;
            MainForm main = new MainForm();
            try
            {
                IntPtr handle = main.Handle;
                ToolStripMenuItem item = new ToolStripMenuItem(group.菜单标题);
                item.MergeIndex = group.权限ID;
                using (ModalDialogs dialogs = new ModalDialogs())
                {
                    Click(main, item);
                    Assert.Empty(dialogs.Seen);
                }
                Assert.Empty(main.MdiChildren);
            }
            finally
            {
                biz_Right.os_NowOperatorRights = old;
                main.Dispose();
            }
        }
    }
}
