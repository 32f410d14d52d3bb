using System;
using System.Reflection;
using System.Windows.Forms;
using Parameters;
using Parameters.CaiGou;
using Stock;
using Tests.MainExe;
using Xunit;
using static Tests.NonPublic;

namespace Tests.StockPurchase
{
    /// <summary>
    /// The purchase-receipt list's whole-bill return (Frm_InLib.Buttons.cs). No database answers here, so a receipt
    /// can't be read back and the return's database call fails on its own path.
    /// </summary>
    public class ReceiptListButtonsTests
    {
        // Job and rule: "整单退货" with no receipt to read is refused with its message; a draft receipt is refused
        // with its state before anything is written; an audited one goes on to 采购入库.New_采购整单退货.
        [Fact]
        public void WholeBillReturn_OnlyAnAuditedReceiptGoesOnToTheReturn()
        {
            biz_Right.os_NowOperatorRights = new os_Right();
            using (var dialogs = new ModalDialogs(d => DialogResult.OK))
            using (Frm_InLib f = new Frm_InLib())
            {
                f.Show();
                Application.DoEvents();
                Call(f, "btn_整单退货_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "没有入库票选中，不能进行整单退货！" }, dialogs.Texts);

                dialogs.Texts.Clear();
                Call(f, "do_整单退货", new o_Piao_In { 入库票ID = 7, 票状态 = 采购入库.票状态_新增票, 入库金额 = 120.5m });
                Assert.Equal(new[] { "该票当前状态为：" + 采购入库.票状态_新增票 }, dialogs.Texts);

                dialogs.Texts.Clear();
                var ex = Assert.Throws<TargetInvocationException>(() =>
                    Call(f, "do_整单退货", new o_Piao_In { 入库票ID = 7, 票状态 = 采购入库.票状态_已审核, 入库金额 = 120.5m }));
                // The return's transaction began before the connection failed; it is ended as a rollback would.
                global::Frame.Database.base_db.dbFunction._isDoing_事务 = false;
                Assert.Contains("New_采购整单退货", ex.InnerException.StackTrace);
                Assert.Empty(dialogs.Texts);
                Assert.False(Field<Panel>(f, "panel_编辑窗口容器").Visible);
            }
        }
    }
}
