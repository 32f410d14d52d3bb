using System;
using System.Reflection;
using System.Windows.Forms;
using Frame;
using Xunit;

namespace Tests.ItemsSetting
{
    /// <summary>
    /// The master-data jobs of ItemsSetting through the forms' own code. No database or SMS gateway
    /// answers here, so calls that reach them take their own error path.
    /// </summary>
    public class ItemsSettingJobTests
    {
        private static object Call(object target, string method, params object[] args)
        {
            MethodInfo m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return m.Invoke(target, args);
        }

        private static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        [Fact]
        public void EmployeeListIsFilteredByTheChosenRole()
        {
            using (var form = new global::ItemsSetting.FrmI_员工管理())
            {
                Assert.Equal("", Call(form, "cond_条件"));
                Field<RadioButton>(form, "rb_库管员").Checked = true;
                Assert.Equal(" where 库存管理权=1 ", Call(form, "cond_条件"));
                Field<RadioButton>(form, "rb_采购员").Checked = true;
                Assert.Equal(" where 采购管理权=1 ", Call(form, "cond_条件"));
                Field<RadioButton>(form, "rb_业务员").Checked = true;
                Assert.Equal(" where 销售管理权=1 ", Call(form, "cond_条件"));
            }
        }

        [Fact]
        public void SmsWithoutATagIsAcceptedForSending()
        {
            using (var form = new global::ItemsSetting.Frm_短信群发())
            {
                Assert.Equal("", Call(form, "checkBefore_发送短信", "您好，本店周末促销。", "13812345678"));
            }
        }

        [Fact]
        public void SmsWithAnUnclosedTagOrOnlyTheNameMarkIsRefused()
        {
            using (var form = new global::ItemsSetting.Frm_短信群发())
            {
                Assert.Equal("短信内容的标记有问题", Call(form, "checkBefore_发送短信", "您好{姓名", "13812345678"));
                Assert.Equal("短信内容为空", Call(form, "checkBefore_发送短信", "()", "13812345678"));
            }
        }

        [Fact]
        public void SendingAnSmsWithNoGatewayReportsTheNetworkFailure()
        {
            global_Set.qydm_短信群发 = "1001";
            global_Set.sn_短信群发 = "1001";
            global_Set.pw_短信群发 = "pw";
            Assert.Equal("网络通信失败", new global::ItemsSetting.SendMessage().Send_短信("13812345678", "您好"));
        }

        [Fact]
        public void AddedPhoneNumberIsKeptWithItsName()
        {
            using (var dialog = new global::ItemsSetting.FrmD_添加手机号())
            {
                Field<TextNumBox>(dialog, "txt_姓名").Text = "张三";
                Field<TextNumBox>(dialog, "txt_手机号").Text = "13812345678";
                Call(dialog, "btn_Ok_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
                Assert.Equal("13812345678", dialog.str_手机号);
                Assert.Equal("张三", dialog.str_姓名);
            }
        }

        [Fact]
        public void GoodsImportOffersTheDefaultNoDuplicateFields()
        {
            using (var dialog = new global::ItemsSetting.FrmD_LoadExcel_防重复字段())
            {
                dialog.Show();
                Application.DoEvents();
                Call(dialog, "btn_Ok_Click", null, EventArgs.Empty);
                Assert.Equal("品名,规格,单位,品牌,商品备注,商家编码", dialog._str_字段列表);
                Assert.True(dialog._Is_自动生成拼音码);
                dialog.Close();
            }
        }
        [Fact]
        public void BatchPriceByPercentGivesTheRatioForAPriceColumnOfTheGrid()
        {
            using (var dialog = new global::ItemsSetting.FrmD_批量设置价格())
            {
                dialog.Show();
                Application.DoEvents();
                Field<TextNumBox>(dialog, "txt_浮动比例").Text = "90";
                Call(dialog, "btn_Ok_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
                Assert.Equal(0.9m, dialog.dec_浮动比例);
                Assert.False(dialog.is固定金额);
                Assert.Equal("售价", dialog.str_选择价格);
            }
        }

        [Fact]
        public void BatchPriceAsFixedAmountKeepsTheEnteredPrice()
        {
            using (var dialog = new global::ItemsSetting.FrmD_批量设置价格())
            {
                dialog.Show();
                Application.DoEvents();
                Field<CheckBox>(dialog, "chk_固定价格").Checked = true;
                Field<TextNumBox>(dialog, "txt_浮动比例").Text = "12.5";
                Call(dialog, "btn_Ok_Click", null, EventArgs.Empty);
                Assert.Equal(12.5m, dialog.dec_浮动比例);
                Assert.True(dialog.is固定金额);
            }
        }

        [Fact]
        public void BatchDiscountKeepsTheEnteredDiscount()
        {
            using (var dialog = new global::ItemsSetting.FrmD_批量设置折扣())
            {
                dialog.Show();
                Application.DoEvents();
                Field<TextNumBox>(dialog, "txt_浮动比例").Text = "0.85";
                Call(dialog, "btn_Ok_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
                Assert.Equal(0.85m, dialog.dec_折扣);
            }
        }
    }
}
