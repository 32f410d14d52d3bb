using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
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

        // Job (the rights rows' 附加信息): MainForm hands each window its row's 附加信息 as the function name, and the
        // windows that branch on it open, with no exception reaching the program's handler, in the mode their row
        // names: the flow-type queries with their default flow (myInit runs to its dates) under their own heading, the
        // payables and receivables reports, the sales list of sales-out. The rights editor and the sub-windows only
        // their parent fills have no row of their own.
        [Fact]
        public void EachMenuRowOpensItsWindowInTheModeItsFunctionNameSelects()
        {
            os_Right old = biz_Right.os_NowOperatorRights;
            biz_Right.os_NowOperatorRights = FunctionsTests.ShippedRights();
            global::Frame.Database.DBConnect db = global::Frame.Database.base_db.dbFunction;
            global::Frame.Database.base_db.dbFunction = new global::Frame.Database.DBConnect { conMsg = new global::Frame.Database.ConnectMsg() };
            List<Exception> thrown = new List<Exception>();
            ThreadExceptionEventHandler onThrow = (s, e) => thrown.Add(e.Exception);
            Application.ThreadException += onThrow;
            MainForm main = new MainForm { FrmReg = new Frm_UseReg() };
            try
            {
                using (new ModalDialogs())
                {
                    main.Show();
                    Application.DoEvents();
                    thrown.Clear();
                    Func<int, Form> open = id =>
                    {
                        Form[] before = main.MdiChildren;
                        Click(main, new ToolStripMenuItem { MergeIndex = id });
                        Application.DoEvents();
                        return main.MdiChildren.Single(c => Array.IndexOf(before, c) < 0);
                    };
                    DateTime today = DateTime.Today;
                    Assert.Equal(today.AddMonths(-1), NonPublic.Field<global::Common.DateInterval>(open(1073), "dtp_日期_采购单")._BeginDate);
                    Form sales = open(1077);
                    Assert.Equal(today, NonPublic.Field<global::Common.DateInterval>(sales, "dtp_日期_采购明细")._BeginDate);
                    Assert.Equal("销售查询", NonPublic.Field<Control>(sales, "lb_Caption").Text);
                    Assert.Equal("应付", NonPublic.Field<object>(open(1007), "_yingSF").ToString());
                    Assert.Equal("应收", NonPublic.Field<object>(open(1120), "_yingSF").ToString());
                    Assert.Equal("销售出库", NonPublic.Field<object>(open(1119), "_myBusyState").ToString());
                    Assert.Empty(thrown);
                }
                Assert.All(new[] { 1086, 1017, 1019, 1113 }, id => Assert.Equal(-1, Functions.GetRightIndex(biz_Right.os_NowOperatorRights, id)));
            }
            finally
            {
                Application.ThreadException -= onThrow;
                biz_Right.os_NowOperatorRights = old;
                global::Frame.Database.base_db.dbFunction = db;
                main.Dispose();
            }
        }
    }
}
