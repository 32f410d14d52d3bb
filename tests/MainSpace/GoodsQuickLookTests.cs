/*
 * Opens FrmQ_查询商品信息 the two ways the program does, from the main window's search box and from its
 * rights row, and drives it through its private handlers and ProcessCmdKey. The operator's rights
 * sit in the static biz_Right.os_NowOperatorRights; OpenAsMainFormDoes sets them before the form
 * is created, and every test restores the old value afterwards. With no database, the lists are
 * either empty or filled by the test with a hand-made table.
 */
using System;
using System.Data;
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
    /// The goods quick look-up (FrmQ_查询商品信息): the main window's quick-search box opens it with the typed code,
    /// the rights row opens it as MainForm opens modules, and its keys move through its lists and show the purchase
    /// price only to users with the right. No database here: its queries fail on their own path (no rows).
    /// </summary>
    [Collection("global_Set")]
    public class GoodsQuickLookTests
    {
        private static FrmQ_查询商品信息 OpenAsMainFormDoes(os_Right rights)
        {
            // This is set before the form is made because the Space test shows each form keeps the
            // purchase-price permission of the rights that were current when it opened: the first
            // form stays without it after the second one opens with it.
            biz_Right.os_NowOperatorRights = rights;
            o_Right row = FunctionsTests.RowOf(FunctionsTests.ShippedRights(), "MainSpace", "FrmQ_查询商品信息");
            ICommand cmd = (ICommand)Functions.CreateInstance(row.DLL名称, row.程序访问名称);
            ControlParameters ctl = new ControlParameters();
            ctl.Caption = row.系统功能;
            cmd.Execute(null, ctl);
            return (FrmQ_查询商品信息)cmd;
        }

        private static void Press(Form frm, Keys key)
        {
            // Feeds a key to the form's ProcessCmdKey override with an empty Message, as if the
            // key were pressed while the form has focus.
            Call(frm, "ProcessCmdKey", new Message(), key);
        }

        [Fact]
        public void TheMainWindowsQuickSearchOpensTheLookUpWithTheTypedCode()
        {
            os_Right old = biz_Right.os_NowOperatorRights;
            biz_Right.os_NowOperatorRights = new os_Right();
            Frm_AllButtons buttons = new Frm_AllButtons();
            try
            {
                TextBox box = Field<TextBox>(buttons, "txt_查询商品信息");
                // The padding around the code checks that the look-up receives it trimmed.
                box.Text = " 6901 ";
                using (ModalDialogs dialogs = new ModalDialogs())
                {
                    Call(buttons, "txt_查询商品信息_KeyDown", box, new KeyEventArgs(Keys.Return));
                    Assert.True(dialogs.SawType("MainSpace.FrmQ_查询商品信息"));
                }
                // Frm_AllButtons keeps the look-up it opened in _FrmQ查询商品信息; the test disposes it
                // itself.
                FrmQ_查询商品信息 lookUp = Field<FrmQ_查询商品信息>(buttons, "_FrmQ查询商品信息");
                Assert.Equal("6901", lookUp.txt_编码.Text);
                lookUp.Dispose();
            }
            finally
            {
                buttons.Dispose();
                biz_Right.os_NowOperatorRights = old;
            }
        }

        [Fact]
        public void ASearchLooksUpTheWholeCodeEachTime()
        {
            os_Right old = biz_Right.os_NowOperatorRights;
            FrmQ_查询商品信息 frm = OpenAsMainFormDoes(new os_Right());
            try
            {
                frm.txt_编码.Text = " 6901 ";
                Call(frm, "btn_查询_Click", frm, EventArgs.Empty);
                // A second click must search the same trimmed code again, not change or lose the
                // text.
                Call(frm, "btn_查询_Click", frm, EventArgs.Empty);
                Assert.Equal("6901", frm.txt_编码.Text);
            }
            finally
            {
                frm.Dispose();
                biz_Right.os_NowOperatorRights = old;
            }
        }

        [Fact]
        public void TheArrowKeysMoveTheCurrentRowOfTheListLastEnteredAndStopAtItsEnds()
        {
            os_Right old = biz_Right.os_NowOperatorRights;
            FrmQ_查询商品信息 frm = OpenAsMainFormDoes(new os_Right());
            try
            {
                Assert.True(frm.Visible);
                DataGridView goods = Field<DataGridView>(frm, "dgv_Goods");
                // With no database, the goods list is filled from a three-row table, and the
                // current cell is placed in its first row.
                DataTable dt = new DataTable();
                dt.Columns.Add("商品ID", typeof(int));
                dt.Columns.Add("品名");
                dt.Rows.Add(1, "A");
                dt.Rows.Add(2, "B");
                dt.Rows.Add(3, "C");
                goods.DataSource = dt;
                goods.CurrentCell = goods.Rows[0].Cells["品名"];

                // Up at row 0 stays at 0; three Downs from 0 stop at the last row, 2; one Up then
                // gives 1.
                Press(frm, Keys.Up);
                Assert.Equal(0, goods.CurrentRow.Index);
                Press(frm, Keys.Down);
                Press(frm, Keys.Down);
                Press(frm, Keys.Down);
                Assert.Equal(2, goods.CurrentRow.Index);
                Press(frm, Keys.Up);
                Assert.Equal(1, goods.CurrentRow.Index);
                // The stock list of the goods row follows (its query fails here: no rows).
                Assert.Equal(0, Field<DataGridView>(frm, "dgv_NowLib").Rows.Count);
            }
            finally
            {
                frm.Dispose();
                biz_Right.os_NowOperatorRights = old;
            }
        }

        [Fact]
        public void SpaceShowsThePurchasePriceOnlyToUsersWithTheRight()
        {
            os_Right old = biz_Right.os_NowOperatorRights;
            os_Right withRight = new os_Right();
            o_Right right = new o_Right();
            // The rights list holds only one menu-item right, titled 进价利润查看权, and that right is
            // what lets Space toggle the 进价 column.
            right.权限类别 = "菜单项";
            right.菜单标题 = "进价利润查看权";
            withRight.objs = new[] { right };
            FrmQ_查询商品信息 without = OpenAsMainFormDoes(new os_Right());
            FrmQ_查询商品信息 with = OpenAsMainFormDoes(withRight);
            try
            {
                // Without the right, Space leaves the column hidden; with it, each press flips the
                // column from hidden to shown and back.
                Press(without, Keys.Space);
                Assert.False(Field<DataGridViewColumn>(without, "进价").Visible);

                DataGridViewColumn price = Field<DataGridViewColumn>(with, "进价");
                Assert.False(price.Visible);
                Press(with, Keys.Space);
                Assert.True(price.Visible);
                Press(with, Keys.Space);
                Assert.False(price.Visible);
            }
            finally
            {
                without.Dispose();
                with.Dispose();
                biz_Right.os_NowOperatorRights = old;
            }
        }
    }
}
