using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static Tests.NonPublic;

namespace Tests.StockSales
{
    /// <summary>
    /// The POS cashier (Frm_LibPOS) and its settings dialog (FrmD_SetPos), built as the cashier builds
    /// them. The cashier's load reads rights and a price column named by hidden strings, so these
    /// tests drive its line rules on the built form without showing it; no database answers.
    /// </summary>
    public class PosTests
    {


        [Fact]
        public void WeighedGoods_AddsLineAtScalePrice_MarkedNew_AndTotalsFollow()
        {
            using (Form f = new global::Stock.Frm_LibPOS())
            {
                global::Parameters.o_Goods goods = new global::Parameters.o_Goods { 商品ID = 7, 品名 = "苹果", 单位 = "斤", 零售价 = 4m, 不计算库存 = 1 };
                Call(f, "Add_一行商品", goods, null, 2.5m, 3.2m);
                Call(f, "set_刷新合计");

                DataGridViewRow row = Field<DataGridView>(f, "dgv_Main").Rows[0];
                Assert.Equal(3.2m, Convert.ToDecimal(row.Cells["单价"].Value));
                Assert.Equal(8.00m, Convert.ToDecimal(row.Cells["金额"].Value));
                // Goods kept out of stock carry no cost: the whole amount is profit.
                Assert.Equal(8.00m, Convert.ToDecimal(row.Cells["利润"].Value));
                // The line is saved as a new one when the slip is saved.
                Assert.Equal("新增", row.Cells["要保存吗"].Value);
                Assert.Equal("8.00", Field<Control>(f, "txt_总金额").Text);
                Assert.Equal("2.50", Field<Control>(f, "txt_总数量").Text);
            }
        }

        [Fact]
        public void ChangedQuantity_RecomputesAmountCostAndProfit()
        {
            using (Form f = new global::Stock.Frm_LibPOS())
            {
                DataGridView dgv = Field<DataGridView>(f, "dgv_Main");
                int r = dgv.Rows.Add();
                dgv.Rows[r].Cells["单价"].Value = 5m;
                dgv.Rows[r].Cells["进价"].Value = "3.25";
                Call(f, "ModifyAmount", r, 4m);

                Assert.Equal(4m, Convert.ToDecimal(dgv.Rows[r].Cells["数量"].Value));
                Assert.Equal(20m, Convert.ToDecimal(dgv.Rows[r].Cells["金额"].Value));
                Assert.Equal(13m, Convert.ToDecimal(dgv.Rows[r].Cells["成本金额"].Value));
                Assert.Equal(7m, Convert.ToDecimal(dgv.Rows[r].Cells["利润"].Value));
            }
        }

        // Job (POS settings, load): a stored colour value holding only the background colour's parts gives 0
        // for each missing font-colour part instead of a format error that stops the settings window.
        [Fact]
        public void SetPos_StoredColourWithoutAPart_ReadsThatPartAsZero()
        {
            using (global::Stock.FrmD_SetPos f = new global::Stock.FrmD_SetPos())
            {
                string stored = "-BackColor_1255,-BackColor_2200,-BackColor_3100,-BackColor_40;";
                Assert.Equal(200, (int)Call(f, "getColorInt", stored, "-BackColor_2"));
                Assert.Equal(0, (int)Call(f, "getColorInt", stored, "-ForeColor_1"));
            }
        }

        [Fact]
        public void SetPos_PressedKeyFillsFirstEmptyBox_AndDuplicateKeysAreFound()
        {
            using (global::Stock.FrmD_SetPos f = new global::Stock.FrmD_SetPos())
            {
                Assert.True(f.setKey(Keys.F5));
                Assert.Equal("五", Field<Control>(f, "txt_收款").Text);
                Assert.False((bool)Call(f, "is快捷键重复"));

                Assert.True(f.setKey(Keys.F5));
                Assert.Equal("五", Field<Control>(f, "txt_顾客").Text);
                Assert.True((bool)Call(f, "is快捷键重复"));
            }
        }

        // Parking a sale whose lines cannot be saved (a line without its quantity) keeps the sale on screen.
        [Fact]
        public void Park_WhenTheSaveFails_KeepsTheLines()
        {
            bool access = global::Frame.global_Set.isAccessDatabase;
            try
            {
                global::Frame.global_Set.isAccessDatabase = true;
                using (Form f = new global::Stock.Frm_LibPOS())
                {
                    global::Parameters.o_Goods goods = new global::Parameters.o_Goods { 商品ID = 7, 品名 = "苹果", 单位 = "斤", 零售价 = 4m, 不计算库存 = 1 };
                    Call(f, "Add_一行商品", goods, null, 2m, 4m);
                    Call(f, "Add_一行商品", goods, null, 1m, 4m);
                    DataGridView dgv = Field<DataGridView>(f, "dgv_Main");
                    dgv.Rows[1].Cells["数量"].Value = null;

                    using (Tests.MainExe.ModalDialogs dialogs = new Tests.MainExe.ModalDialogs(d => DialogResult.OK))
                    {
                        Call(f, "btn_挂单_Click", null, EventArgs.Empty);
                        Assert.True(dialogs.SawMessage("2行商品名称"));
                    }
                    Assert.Equal(2, dgv.Rows.Count - (dgv.AllowUserToAddRows ? 1 : 0));
                }
            }
            finally
            {
                global::Frame.global_Set.isAccessDatabase = access;
            }
        }

        // Saving a sale whose only line cannot be saved (a line without its quantity) says the ticket is
        // empty before it offers to clear the lines.
        [Fact]
        public void Save_WithNoCompleteLine_SaysTheTicketIsEmpty()
        {
            using (Form f = new global::Stock.Frm_LibPOS())
            {
                global::Parameters.o_Goods goods = new global::Parameters.o_Goods { 商品ID = 7, 品名 = "苹果", 单位 = "斤", 零售价 = 4m, 不计算库存 = 1 };
                Call(f, "Add_一行商品", goods, null, 2m, 4m);
                DataGridView dgv = Field<DataGridView>(f, "dgv_Main");
                dgv.Rows[0].Cells["数量"].Value = null;

                // The offer to clear the lines is cancelled, so the line stays.
                using (Tests.MainExe.ModalDialogs dialogs = new Tests.MainExe.ModalDialogs(d => DialogResult.Cancel))
                {
                    Call(f, "btn_保存_Click", null, EventArgs.Empty);
                    Assert.True(dialogs.SawMessage("票面为空"));
                }
                Assert.Equal(1, dgv.Rows.Count);
            }
        }

        // Job (switch customer): cancelling the prompt about the scanned goods keeps the customer the
        // goods were priced for, instead of showing the new one over the old prices.
        [Fact]
        public void SwitchCustomer_CancelledAtThePrompt_KeepsTheOldCustomer()
        {
            global::Parameters.os_Right rights = global::Parameters.biz_Right.os_NowOperatorRights;
            // The customer picker reads the operator's rights when it opens.
            global::Parameters.biz_Right.os_NowOperatorRights = new global::Parameters.os_Right();
            try
            {
                using (Form f = new global::Stock.Frm_LibPOS())
                {
                    global::Parameters.o_Customer oldCustomer = new global::Parameters.o_Customer { 顾客ID = 1, 顾客名称 = "零售顾客" };
                    global::Parameters.o_Customer newCustomer = new global::Parameters.o_Customer { 顾客ID = 2, 顾客名称 = "会员甲" };
                    FieldInfo customer = f.GetType().GetField("_oCustomer", BindingFlags.Instance | BindingFlags.NonPublic);
                    customer.SetValue(f, oldCustomer);
                    // Selling mode, as the cashier's load leaves it.
                    Field<Control>(f, "lb_状态").Text = "";
                    Call(f, "ShowCustomerInf", false);
                    global::Parameters.o_Goods goods = new global::Parameters.o_Goods { 商品ID = 7, 品名 = "苹果", 单位 = "斤", 零售价 = 4m, 不计算库存 = 1 };
                    Call(f, "Add_一行商品", goods, null, 2m, 4m);

                    // The customer picker answers with the new customer; the prompt that follows is cancelled.
                    using (Tests.MainExe.ModalDialogs dialogs = new Tests.MainExe.ModalDialogs(d =>
                    {
                        if (d is global::Common.FrmD_ChooseCustomer choose)
                        {
                            choose.oCustomer = newCustomer;
                            return DialogResult.OK;
                        }
                        return DialogResult.Cancel;
                    }))
                    {
                        Call(f, "ChooseCustomer", true);
                        Assert.True(dialogs.SawMessage("切换客户"));
                    }
                    Assert.Same(oldCustomer, customer.GetValue(f));
                    Assert.Equal("零售顾客", Field<Control>(f, "txt_顾客").Text);
                }
            }
            finally
            {
                global::Parameters.biz_Right.os_NowOperatorRights = rights;
            }
        }

        // Job (park or check out): a gift line is priced at zero on purpose, so it passes the
        // zero-price check; a plain line at zero is still refused.
        [Fact]
        public void PriceCheck_GiftLineAtZero_Passes_PlainLineAtZero_IsRefused()
        {
            using (Form f = new global::Stock.Frm_LibPOS())
            {
                DataGridView dgv = Field<DataGridView>(f, "dgv_Main");
                int r = dgv.Rows.Add();
                dgv.Rows[r].Cells["商品ID"].Value = 7;
                dgv.Rows[r].Cells["品名"].Value = "苹果";
                dgv.Rows[r].Cells["单价"].Value = 0m;
                dgv.Rows[r].Cells["进价"].Value = 2m;
                dgv.Rows[r].Cells["赠品标志"].Value = 1;
                Call(f, "setRedColorRow_赠品");

                using (Tests.MainExe.ModalDialogs dialogs = new Tests.MainExe.ModalDialogs(d => DialogResult.OK))
                {
                    Assert.True((bool)Call(f, "check_商品列表零售价检查"));
                    Assert.False(dialogs.SawMessage("销售价为0.00"));

                    dgv.Rows[r].Cells["赠品标志"].Value = 0;
                    Call(f, "setRedColorRow_赠品");
                    Assert.False((bool)Call(f, "check_商品列表零售价检查"));
                    Assert.True(dialogs.SawMessage("销售价为0.00"));
                }
            }
        }
    }
}
