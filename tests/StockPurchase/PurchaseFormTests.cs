using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Frame;
using Stock;
using Xunit;
using static Tests.NonPublic;

namespace Tests.StockPurchase
{
    /// <summary>
    /// Stock's purchase module forms, created and shown the way MainForm does it (Functions.CreateInstance with the
    /// rights file's DLL and class name, then ICommand.Execute into the MDI main window), and their own jobs driven
    /// through their handlers. No database answers here, so their loads take their own failure path.
    /// </summary>
    public class PurchaseFormTests
    {

        static void Click(object o, string handler)
        {
            o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        [Theory]
        [InlineData("Frm_InOrder")]
        public void ModuleFormOpensInTheMainWindow(string className)
        {
            global::Parameters.biz_Right.os_NowOperatorRights = new global::Parameters.os_Right();
            using (Form main = new Form { IsMdiContainer = true })
            {
                main.Show();
                ICommand cmd = (ICommand)global::MainSpace.Functions.CreateInstance("Stock", className);
                Assert.NotNull(cmd);
                cmd.Execute(main, new ControlParameters());
                Application.DoEvents();
                Form form = (Form)cmd;
                Assert.True(form.Visible);
                Assert.Same(main, form.MdiParent);
                form.Close();
            }
        }

        // Job (purchase order): "新票" on the order list opens a new, empty order in the purchase-order editor,
        // inside the list's own edit panel, with the order list's top bar and the new-order button put aside.
        [Fact]
        public void PurchaseOrders_NewOrder_OpensTheEditorInThePanel()
        {
            global::Parameters.biz_Right.os_NowOperatorRights = new global::Parameters.os_Right();
            using (Frm_InOrder f = new Frm_InOrder())
            {
                f.Show();
                Application.DoEvents();
                Click(f, "btn_新票_Click");
                Panel panel = Field<Panel>(f, "panel_编辑窗口容器");
                Assert.True(panel.Visible);
                Frm_InOrder_Edit editor = Assert.IsType<Frm_InOrder_Edit>(Assert.Single(panel.Controls.Cast<Control>()));
                Assert.Equal("新增", editor._WindowState);
                Assert.Equal("", editor._PiaoInOrderID);
                Assert.False(Field<Control>(f, "btn_新票").Enabled);
            }
        }

        // Rule (purchase order editor): hovering the handler box shows the handler picker while the order is edited,
        // and not in a read-only open (state 只读, its controls set read-only as its Load does).
        [Fact]
        public void PurchaseOrders_HandlerPicker_ShowsOnHoverOnlyOutsideReadOnly()
        {
            global::Parameters.biz_Right.os_NowOperatorRights = new global::Parameters.os_Right();
            using (Frm_InOrder f = new Frm_InOrder())
            {
                f.Show();
                Application.DoEvents();
                Click(f, "btn_新票_Click");
                Frm_InOrder_Edit editor = (Frm_InOrder_Edit)Field<Panel>(f, "panel_编辑窗口容器").Controls[0];
                Control picker = Field<Control>(editor, "cb_经办人");
                Click(editor, "txt_采购员_MouseEnter");
                Assert.True(picker.Visible);

                editor._WindowState = "只读";
                Call(editor, "setControlsReadOnly");
                Click(editor, "txt_采购员_MouseEnter");
                Assert.False(picker.Visible);
            }
        }

        // Job (purchase order): closing the order editor hands the window back to the order list: the edit panel
        // hides, the list's top bar and "新票" come back. (The order is marked deleted so that closing asks nothing.)
        [Fact]
        public void PurchaseOrders_ClosingTheEditor_ReturnsToTheList()
        {
            global::Parameters.biz_Right.os_NowOperatorRights = new global::Parameters.os_Right();
            using (Frm_InOrder f = new Frm_InOrder())
            {
                f.Show();
                Application.DoEvents();
                Click(f, "btn_新票_Click");
                Panel panel = Field<Panel>(f, "panel_编辑窗口容器");
                Frm_InOrder_Edit editor = (Frm_InOrder_Edit)panel.Controls[0];
                editor.GetType().GetField("_isDel", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(editor, true);
                editor.Close();
                Application.DoEvents();
                Assert.False(panel.Visible);
                Assert.True(Field<Control>(f, "btn_新票").Enabled);
                Assert.True(Field<Control>(f, "panel_Top").Visible);
            }
        }

        // Error path (purchase order list): taking an order back from approved is refused when the order can't be
        // read (here no database answers), with the message the handler shows.
        [Fact]
        public void PurchaseOrders_UnapproveCheck_RefusesAnOrderThatCannotBeRead()
        {
            global::Parameters.biz_Right.os_NowOperatorRights = new global::Parameters.os_Right();
            using (Frm_InOrder f = new Frm_InOrder())
            {
                f.Show();
                Application.DoEvents();
                object msg = f.GetType().GetMethod("checkCode_反审核", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { 12 });
                Assert.Equal("该订单无效！", msg);
            }
        }

        // Rule (purchase order list): the style menu switches every order list between large icons and the detail
        // grids; in grid style the grids' tool buttons follow the table-tool right (none granted here).
        [Fact]
        public void PurchaseOrders_StyleMenu_SwitchesBetweenIconsAndGrids()
        {
            global::Parameters.biz_Right.os_NowOperatorRights = new global::Parameters.os_Right();
            using (Frm_InOrder f = new Frm_InOrder())
            {
                f.Show();
                Application.DoEvents();
                Field<DevComponents.DotNetBar.TabControl>(f, "tab_订单").SelectedTab = Field<DevComponents.DotNetBar.TabItem>(f, "tab_已审核");
                ToolStripMenuItem detail = Field<ToolStripMenuItem>(f, "MenuItem_详细信息");
                f.GetType().GetMethod("MenuItem_详细信息_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { detail, EventArgs.Empty });
                Assert.True(Field<Control>(f, "dgv_订单审核").Visible);
                Assert.False(Field<Control>(f, "lstv_已审核").Visible);
                Assert.False(Field<Control>(f, "dgvToolButton_订单草稿").Enabled);

                ToolStripMenuItem icons = Field<ToolStripMenuItem>(f, "MenuItem_大图标");
                f.GetType().GetMethod("MenuItem_大图标_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { icons, EventArgs.Empty });
                Assert.False(Field<Control>(f, "dgv_订单审核").Visible);
                Assert.True(Field<Control>(f, "lstv_已审核").Visible);
            }
        }
    }
}
