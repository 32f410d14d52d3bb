/*
 * Each test opens the order list the way MainForm does: an MDI main window is shown, the
 * operator's rights are reset to an empty os_Right, Functions.CreateInstance builds Frm_OutOrder
 * from the Stock assembly, and ICommand.Execute places it in the main window. The test then calls
 * the list's private handlers and methods by reflection and reads its private fields through
 * Field, so its checks depend on those member names staying as they are. The main window is
 * disposed at the end of each test's using block.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static Tests.NonPublic;

namespace Tests.StockSales
{
    /// <summary>
    /// The sales-order list (Frm_OutOrder) as MainForm opens it: a new order opens the order editor inside the
    /// list's edit pane, the sale made from an order opens in the sales-bill editor (Frm_OutLib_EditX), auditing
    /// an order that is not stored is refused with its reason, and the order's bills pane needs the super-admin
    /// right. No database answers, so the lists stay empty.
    /// </summary>
    public class SalesOrderListTests
    {
        /// <summary>
        /// Instance members of either visibility, so that private handlers such as btn_新票_Click can
        /// be found.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;


        static Form OpenList(Form main)
        {
            // Set before the list is created, so each test starts with no right granted; the
            // super-admin test depends on this.
            global::Parameters.biz_Right.os_NowOperatorRights = new global::Parameters.os_Right();
            Form f = (Form)global::MainSpace.Functions.CreateInstance("Stock", "Frm_OutOrder");
            ((global::Frame.ICommand)f).Execute(main, new global::Frame.ControlParameters());
            // Lets the messages queued by showing the form run before the test inspects its
            // controls.
            Application.DoEvents();
            return f;
        }

        [Fact]
        public void NewOrder_OpensTheEditorInTheEditPane()
        {
            using (Form main = new Form { IsMdiContainer = true, Size = new System.Drawing.Size(1100, 700) })
            {
                main.Show();
                Form f = OpenList(main);
                f.GetType().GetMethod("btn_新票_Click", Any).Invoke(f, new object[] { null, System.EventArgs.Empty });
                Application.DoEvents();

                Form edit = Field<Form>(f, "_FrmOutOrderEdit");
                Assert.NotNull(edit);
                // An editor opened by the new-order button is in the "新增" state.
                Assert.Equal("新增", Field<string>(edit, "_WindowState"));
                Assert.True(Field<Control>(f, "panel_编辑窗口容器").Visible);
                Assert.Same(Field<Control>(f, "panel_编辑窗口容器"), edit.Parent);
                // The new-order button stays off while an editor is open in the pane.
                Assert.False(Field<Control>(f, "btn_新票").Enabled);

                // Set before Close, as in the order-editor tests, so that closing the editor does
                // not stop on its empty order.
                edit.GetType().GetField("_isDel", Any).SetValue(edit, true);
                edit.Close();
                Application.DoEvents();
                f.Close();
            }
        }

        [Fact]
        public void Audit_OfAnOrderNotStored_IsRefused()
        {
            using (Form main = new Form { IsMdiContainer = true, Size = new System.Drawing.Size(1100, 700) })
            {
                main.Show();
                Form f = OpenList(main);
                // No order is stored under 123, so the audit check returns its refusal text
                // instead of going ahead.
                object r = f.GetType().GetMethod("checkCode_审核", Any).Invoke(f, new object[] { 123 });
                Assert.Equal("订单不存在或已被删除。", r);
                f.Close();
            }
        }

        [Fact]
        public void SaleOfAnOrder_OpensInTheSalesBillEditor_ReadOnly()
        {
            using (Form main = new Form { IsMdiContainer = true, Size = new System.Drawing.Size(1100, 700) })
            {
                main.Show();
                Form f = OpenList(main);
                // The window-state enum is a private nested type, so it is looked up by reflection
                // and its value is parsed by name.
                System.Type st = f.GetType().GetNestedType("State_窗口票状态", BindingFlags.NonPublic);
                object 只读 = System.Enum.Parse(st, "只读");
                global::Parameters.o_Piao_Out bill = new global::Parameters.o_Piao_Out();
                // The ID 5 is traced into the editor's state as PiaoID.
                bill.销售票ID = 5;
                f.GetType().GetMethod("Open_出库单", Any).Invoke(f, new object[] { 只读, bill });
                Application.DoEvents();

                Form edit = Field<Form>(f, "_FrmOutLibEdit");
                Assert.Equal("Frm_OutLib_EditX", edit.GetType().Name);
                Assert.Same(Field<Control>(f, "panel_编辑窗口容器"), edit.Parent);
                object state = Field<object>(edit, "_state");
                Assert.Equal(5, state.GetType().GetField("PiaoID").GetValue(state));
                // A bill opened as 只读 from the list puts the editor's state at 已审核.
                Assert.Equal("已审核", state.GetType().GetField("State").GetValue(state).ToString());
                f.Close();
            }
        }

        [Fact]
        public void WithoutTheSuperAdminRight_TheOrdersBillsPaneIsOff()
        {
            using (Form main = new Form { IsMdiContainer = true, Size = new System.Drawing.Size(1100, 700) })
            {
                main.Show();
                Form f = OpenList(main);
                // With the empty rights set in OpenList, both the right pane and its bills list
                // are disabled.
                Assert.False(Field<Control>(f, "panel_right").Enabled);
                Assert.False(Field<Control>(f, "lstv_出库单_完成订单").Enabled);
                f.Close();
            }
        }
    }
}
