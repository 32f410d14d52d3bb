using System.Data;
using System.Reflection;
using System.Windows.Forms;
using global::Finance;
using Tests.MainExe;
using Xunit;

namespace Tests.Finance
{
    /// <summary>
    /// The payment dialog a sale opens (Stock's sales and POS forms: new FrmD_销售_Pay, _PiaoType,
    /// _YingShouFuJinE, _oCustomer, _票ID, ShowDialog, then stru_销售收款 and FrmD_销售_Pay.Save_收款).
    /// Its Load reads the payment methods and the operator's discount limit from the database, which
    /// is not here; the test puts them where Load puts them and presses OK through its handler.
    /// </summary>
    public class SalesPayTests
    {
        static T Ctl<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        static FrmD_销售_Pay NewPay(string piaoType, decimal due, string method)
        {
            FrmD_销售_Pay f = new FrmD_销售_Pay();
            f._PiaoType = piaoType;
            f._YingShouFuJinE = due;
            f._oCustomer = new global::Parameters.o_Customer { 顾客ID = 12, 顾客名称 = "张三" };
            f._票ID = 5;
            typeof(FrmD_销售_Pay).GetField("_YouHuiJinE_Operator", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, 0m);
            DataTable methods = new DataTable();
            methods.Columns.Add("资产分类ID", typeof(int));
            methods.Columns.Add("名称", typeof(string));
            methods.Rows.Add(1, "现金");
            methods.Rows.Add(3, method);
            ComboBox cb = Ctl<ComboBox>(f, "cb_收款方式1");
            cb.BindingContext = new BindingContext();
            cb.DataSource = methods;
            cb.ValueMember = "资产分类ID";
            cb.DisplayMember = "名称";
            cb.SelectedIndex = 1;
            Ctl<Control>(f, "txt_收款1").Text = due.ToString("F2");
            return f;
        }

        static void PressOk(FrmD_销售_Pay f)
        {
            typeof(FrmD_销售_Pay).GetMethod("btn_Ok_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(f, new object[] { null, System.EventArgs.Empty });
        }

        // Job: a return paid back by WeChat asks the customer's payment code and hands it on with the
        // receipt (Save_收款 charges it only after the audit's database steps, so nothing is paid here).
        [Fact]
        public void MobilePaymentAsksTheCodeAndHandsItOn()
        {
            const string code = "134567890123456789";
            using (ModalDialogs dialogs = new ModalDialogs(m =>
            {
                if (m is FrmD_移动支付授权码)
                {
                    Ctl<TextBox>(m, "txt_微信条码").Text = code;
                    Ctl<Button>(m, "btn_Ok").PerformClick();
                }
                return DialogResult.OK;
            }))
            using (FrmD_销售_Pay f = NewPay("销售退货", 25m, global::Parameters.PayMentString.to_微信支付))
            {
                PressOk(f);

                Assert.True(dialogs.SawType(typeof(FrmD_移动支付授权码).FullName));
                Assert.Equal(DialogResult.OK, f.DialogResult);
                global::Parameters.XiaoShou.stru_销售一种收款信息 paid = Assert.Single(f.stru_销售收款.stru_收款方式);
                Assert.Equal(code, paid.str_手机支付码);
                Assert.Equal(25m, paid.金额);
                Assert.Equal(25m, f.stru_销售收款.deci_收款额);
            }
        }

        // A sale paid in full has neither change nor a discount the cashier never gave.
        [Fact]
        public void FullPaymentGivesNoChangeAndNoDiscount()
        {
            using (ModalDialogs dialogs = new ModalDialogs(m => DialogResult.OK))
            using (FrmD_销售_Pay f = NewPay("销售出库", 100m, "现金"))
            {
                Ctl<ComboBox>(f, "cb_收款方式1").SelectedIndex = 0;
                Ctl<Control>(f, "txt_收款1").Text = "100.00";
                PressOk(f);

                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.Equal(0m, f.stru_销售收款.deci_优惠额);
                Assert.Equal(0m, f.stru_销售收款.deci_找零);
                Assert.Equal(100m, f.stru_销售收款.deci_收款额);
                Assert.Equal(100m, Assert.Single(f.stru_销售收款.stru_收款方式).金额);
            }
        }
    }
}
