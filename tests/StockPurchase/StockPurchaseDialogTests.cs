using System;
using System.Reflection;
using System.Windows.Forms;
using Stock;
using Xunit;
using static Tests.NonPublic;

namespace Tests.StockPurchase
{
    /// <summary>
    /// Stock's purchase-side dialogs, built the way their callers build them and driven through their
    /// own handlers. No database answers here; the paths tested ask it nothing.
    /// </summary>
    public class StockPurchaseDialogTests
    {

        static void Call(object o, string method)
        {
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        // Job (stock check): FrmI_NewPanDian's "设定商品" opens FrmD_ChooseGoodsCond with the count and
        // the warehouse; on the remaining-goods tab OK hands back the fixed marker and the condition
        // limiting goods to that count's planned list in that warehouse.
        [Fact]
        public void StockCheck_RemainingGoodsTab_ReturnsMarkerAndCountCondition()
        {
            using (FrmD_ChooseGoodsCond f = new FrmD_ChooseGoodsCond())
            {
                f._sPanDianID = "12";
                f._sLibID = "3";
                DevComponents.DotNetBar.TabControl tabs = Field<DevComponents.DotNetBar.TabControl>(f, "tabC_Main");
                tabs.SelectedTab = Field<DevComponents.DotNetBar.TabItem>(f, "tabItem_剩余商品");
                Call(f, "btn_Ok_Click");
                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.Equal("剩余商品", f._sCond);
                Assert.Contains("PanDianID ='12' and LibID='3'", f._sSQL);
                Assert.EndsWith("and LibID ='3'", f._sSQL);
            }
        }

        // Job (price change): FrmD_ModifyInf opened for a fixed price shows the discount of the given
        // price against the retail price, as the digits the discount box reads (80 of 100 is "8", as
        // 八折), with trailing zeros cut.
        [Theory]
        [InlineData("80", "8")]
        [InlineData("120", "")]
        public void FixedPrice_ShowsDiscountAgainstRetailPrice(string price, string discount)
        {
            using (FrmD_ModifyInf f = new FrmD_ModifyInf())
            {
                f._str_ModifyType = "固定价";
                f._str_零售价 = 100m;
                f._sReturnText = price;
                f.Show();
                Application.DoEvents();
                Assert.Equal(discount, Field<Control>(f, "txt_折扣").Text);
                f.Close();
            }
        }

        // Job (price change, fixed price): the user edits the discount shown for the price (80 of 100
        // shows "8", a 5 typed after it makes "85"); the price follows from the edited discount.
        [Fact]
        public void FixedPrice_EditingTheShownDiscount_GivesItsPrice()
        {
            using (FrmD_ModifyInf f = new FrmD_ModifyInf())
            {
                f._str_ModifyType = "固定价";
                f._str_零售价 = 100m;
                f._sReturnText = "80";
                f.Show();
                Application.DoEvents();
                Control discount = Field<Control>(f, "txt_折扣");
                discount.Focus();
                discount.Text = discount.Text + "5";
                Assert.Equal("85.00", Field<Control>(f, "txt_Input").Text);
                f.Close();
            }
        }

        // A bargain price that is not zero is accepted and handed back as typed.
        [Fact]
        public void Bargain_NonZeroAmount_IsAccepted()
        {
            using (FrmD_ModifyInf f = new FrmD_ModifyInf())
            {
                f._str_ModifyType = "议价";
                Field<Control>(f, "txt_Input").Text = "12.5";
                Call(f, "btn_Ok_Click");
                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.Equal("12.5", f._sReturnText);
            }
        }

        // Job (stock check): Frm_CheckLib asks FrmD_盘点方式 for the method of a new count; OK hands
        // back the chosen method and the batch/supplier flags as 1/0.
        [Fact]
        public void StockCheckMethod_Ok_ReturnsMethodAndFlags()
        {
            using (FrmD_盘点方式 f = new FrmD_盘点方式())
            {
                f.Show();
                Application.DoEvents();
                ComboBox methods = Field<ComboBox>(f, "cb_盘点方式");
                Assert.Equal("简易标签形式", methods.Text);
                Field<CheckBox>(f, "chk_盘点区分批号").Checked = true;
                Call(f, "btn_Ok_Click");
                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.Equal("简易标签形式", f._Type_盘点方式);
                Assert.Equal(1, f._区分批号);
                Assert.Equal(0, f._区分供应商);
            }
        }

        // Job (new-goods receipt, 填充分类): Frm_InLib_EditNew asks FrmD_InLib_EditNew_选择分类 which lines take
        // the chosen category; OK on the "above" choice hands back the above range, named as its "below"
        // sibling names the below range (选择的商品及以下分类的商品).
        [Fact]
        public void CategoryFill_AboveChoice_ReturnsTheAboveRange()
        {
            using (FrmD_InLib_EditNew_选择分类 f = new FrmD_InLib_EditNew_选择分类())
            {
                f.goodsType = new global::Parameters.o_GoodsType();
                Field<RadioButton>(f, "rb_以上").Checked = true;
                Call(f, "btn_Ok_Click");
                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.Equal("选择的商品及以上分类的商品", f.str_可填充商品);
            }
        }
    }
}
