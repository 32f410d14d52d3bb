using System.Data;
using System.Reflection;
using System.Windows.Forms;
using global::Finance;
using global::Parameters;
using Tests.MainExe;
using Xunit;

namespace Tests.Finance
{
    /// <summary>
    /// The public payment dialog the prepayment managers and bill-payment forms open
    /// (new FrmD_公共付款对话框(kind, supplier, customer, amount), ShowDialog, then _stru_返回参数).
    /// Its Load reads the payment methods from the database, which is not here; the test binds them
    /// where Load binds them and presses OK through its handler.
    /// </summary>
    public class PublicPayTests
    {
        static T Ctl<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        static FrmD_公共付款对话框 NewCustomerPrepayment(string amount)
        {
            FrmD_公共付款对话框 f = new FrmD_公共付款对话框(enumFinanceRec.顾客_预收, null,
                new o_Customer { 顾客ID = 12, 顾客名称 = "张三" }, 0m);
            DataTable methods = new DataTable();
            methods.Columns.Add("资产分类ID", typeof(int));
            methods.Columns.Add("名称", typeof(string));
            methods.Rows.Add(1, "现金");
            ComboBox cb = Ctl<ComboBox>(f, "cb_付款方式");
            cb.BindingContext = new BindingContext();
            cb.DataSource = methods;
            cb.DisplayMember = "名称";
            cb.ValueMember = "资产分类ID";
            Ctl<Control>(f, "txt_实际收付金额").Text = amount;
            return f;
        }

        static void PressOk(FrmD_公共付款对话框 f)
        {
            typeof(FrmD_公共付款对话框).GetMethod("btn_Ok_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(f, new object[] { null, System.EventArgs.Empty });
        }

        // Job: a customer's prepayment is taken in cash (Frm_顾客预收管理 saves what the dialog hands back).
        [Fact]
        public void CustomerPrepaymentIsHandedBackForSaving()
        {
            using (ModalDialogs dialogs = new ModalDialogs(m => DialogResult.OK))
            using (FrmD_公共付款对话框 f = NewCustomerPrepayment("200"))
            {
                PressOk(f);

                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.Equal(enumFinanceRec.顾客_预收, f._stru_返回参数.财务记录类型);
                Assert.Equal(12, f._stru_返回参数.顾客或供应商ID);
                Assert.Equal("张三", f._stru_返回参数.顾客或供应商);
                Assert.Equal(200m, f._stru_返回参数.金额);
                Assert.Equal(1, f._stru_返回参数.资产分类ID);
                Assert.False(f._stru_返回参数.使用预付款);
            }
        }

        [Fact]
        public void PrepaymentOfNothingIsRefused()
        {
            using (ModalDialogs dialogs = new ModalDialogs(m => DialogResult.OK))
            using (FrmD_公共付款对话框 f = NewCustomerPrepayment("0"))
            {
                PressOk(f);

                Assert.NotEqual(DialogResult.OK, f.DialogResult);
                Assert.True(dialogs.SawMessage("不能为0"));
            }
        }
    }
}
