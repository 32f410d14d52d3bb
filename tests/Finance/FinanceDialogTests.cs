using System.Windows.Forms;
using global::Finance;
using Tests.MainExe;
using Xunit;

namespace Tests.Finance
{
    /// <summary>
    /// Finance's payment dialogs, shown the way their callers show them and driven through their own
    /// controls. No database answers here, so the operator's discount limit reads 0 and the bill
    /// queries come back empty; the bills are put in the grid by hand.
    /// </summary>
    public class FinanceDialogTests
    {
        static T Ctl<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        static void Click(Form form)
        {
            Ctl<Button>(form, "btn_Ok").PerformClick();
            Application.DoEvents();
        }

        // FrmD_CustomerPay's Load reads the business category through Common, which needs the
        // database; here the dialog is built as its caller builds it and the amount box is filled as
        // Load fills it (the owed total to two places), then OK is pressed through its handler.
        static FrmD_CustomerPay NewCustomerPay(decimal owed)
        {
            global::Parameters.biz_Right.os_NowOperatorRights = new global::Parameters.os_Right();
            FrmD_CustomerPay f = new FrmD_CustomerPay();
            f._oCustomer = new global::Parameters.o_Customer { 顾客ID = 12, 顾客名称 = "张三" };
            f._JinE_总应收额 = owed;
            f._strPiaoIDs = "7";
            Ctl<Control>(f, "txt_金额").Text = owed.ToString("f2");
            return f;
        }

        static void PressOk(FrmD_CustomerPay f)
        {
            typeof(FrmD_CustomerPay).GetMethod("btn_Ok_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(f, new object[] { null, System.EventArgs.Empty });
        }

        static void AddBill(FrmD_CustomerPay f, int id, decimal owed, decimal received, decimal discount)
        {
            DataGridView dgv = Ctl<DataGridView>(f, "dgv_票");
            int i = dgv.Rows.Add();
            dgv.Rows[i].Cells["销售票ID"].Value = id;
            dgv.Rows[i].Cells["票号"].Value = "XS" + id;
            dgv.Rows[i].Cells["欠款额"].Value = owed;
            dgv.Rows[i].Cells["优惠额"].Value = discount;
            dgv.Rows[i].Cells["收款额"].Value = received;
        }

        // Job: record a receipt from a customer against the bills chosen on Frm_CustomerPiaoPay.
        [Fact]
        public void CustomerReceiptIsRecordedAgainstTheSelectedBills()
        {
            using (ModalDialogs dialogs = new ModalDialogs(m => DialogResult.OK))
            using (FrmD_CustomerPay f = NewCustomerPay(100m))
            {
                AddBill(f, 7, 100m, 100m, 0m);
                PressOk(f);

                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.Equal(global::Parameters.enumFinanceRec.顾客_应收, f.stru_收款信息.财务记录类型);
                Assert.Equal(12, f.stru_收款信息.顾客或供应商ID);
                Assert.Equal(100m, f.stru_收款信息.金额);
                Assert.Single(f.stru_收款信息.票付款明细);
                // The detail names the sales bill, not the customer.
                Assert.Equal(7, f.stru_收款信息.票付款明细[0].票ID);
                Assert.Equal(100m, f.stru_收款信息.票付款明细[0].付款额);
            }
        }

        [Fact]
        public void CustomerReceiptRefusesABillPaidBeyondWhatItOwes()
        {
            using (ModalDialogs dialogs = new ModalDialogs(m => DialogResult.OK))
            using (FrmD_CustomerPay f = NewCustomerPay(150m))
            {
                AddBill(f, 7, 100m, 100m, 0m);
                AddBill(f, 8, 50m, 0m, 0m);
                // The second bill takes more than it owes; the first row's total still adds up.
                DataGridView dgv = Ctl<DataGridView>(f, "dgv_票");
                dgv.Rows[1].Cells["收款额"].Value = 60m;
                dgv.Rows[0].Cells["收款额"].Value = 90m;
                PressOk(f);

                Assert.NotEqual(DialogResult.OK, f.DialogResult);
                Assert.True(dialogs.SawMessage("第2行"));
            }
        }

        [Fact]
        public void CustomerReceiptRefusesADiscountAboveTheOperatorsLimit()
        {
            using (ModalDialogs dialogs = new ModalDialogs(m => DialogResult.OK))
            using (FrmD_CustomerPay f = NewCustomerPay(100m))
            {
                AddBill(f, 7, 100m, 90m, 10m);
                PressOk(f);

                Assert.NotEqual(DialogResult.OK, f.DialogResult);
                Assert.True(dialogs.SawMessage("优惠额不能大于"));
            }
        }

        // Job: auto-fill on a receipt or a supplier payment whose bill query found nothing, so the grid
        // was never bound.
        [Theory]
        [InlineData(typeof(FrmD_CustomerPay), "dgv_票")]
        [InlineData(typeof(FrmD_SupplierPay), "dgv_Main")]
        public void AutoFillWithNoBillsLeavesTheEmptyGridAsItIs(System.Type dialog, string grid)
        {
            using (ModalDialogs dialogs = new ModalDialogs(m => DialogResult.OK))
            using (Form f = (Form)System.Activator.CreateInstance(dialog))
            {
                Ctl<Control>(f, "txt_金额").Text = "100.00";
                dialog.GetMethod("btn_自动填金额_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(f, new object[] { null, System.EventArgs.Empty });

                Assert.True(dialogs.SawType("Finance.FrmD_自动填金额"));
                Assert.Equal(0, Ctl<DataGridView>(f, grid).Rows.Count);
            }
        }

        [Fact]
        public void DiscountRateIsReadAsADecimalFraction()
        {
            using (FrmD_计算打折 f = new FrmD_计算打折())
            {
                f.Show();
                Ctl<TextBox>(f, "txt_信息").Text = "85";
                Click(f);

                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.Equal(0.85m, f.dec_折扣);
            }
        }

        [Fact]
        public void DiscountRateMustNotBeEmpty()
        {
            using (ModalDialogs dialogs = new ModalDialogs(m => DialogResult.OK))
            using (FrmD_计算打折 f = new FrmD_计算打折())
            {
                f.Show();
                Click(f);

                Assert.NotEqual(DialogResult.OK, f.DialogResult);
                Assert.True(dialogs.SawMessage("折扣不能为空"));
            }
        }

        // Job: an income is booked as a negative amount (FrmD_Finance_收入支出 for an income category);
        // typed one key at a time, 12 reads -12.
        [Fact]
        public void IncomeAmountTypedKeyByKeyKeepsItsDigits()
        {
            using (FrmD_Finance_收入支出 f = new FrmD_Finance_收入支出 { _oJingYing = new global::Parameters.o_Finance_JingYing { 收入或支出 = "收入" } })
            {
                TextBox txt = Ctl<TextBox>(f, "txt_金额");
                txt.SelectedText = "1";
                txt.SelectedText = "2";

                Assert.Equal("-12", txt.Text);
            }
        }

        [Theory]
        [InlineData("-600", false)]
        [InlineData("300", true)]
        public void AmountInputHoldsTheMaximumByAbsoluteValue(string typed, bool accepted)
        {
            using (FrmD_两个值输入 f = new FrmD_两个值输入 { _deci_最大金额 = 500m, _int_名称_小数位数 = 2 })
            {
                f.Show();
                Ctl<TextBox>(f, "txt_名称").Text = typed;
                Click(f);

                Assert.Equal(accepted, f.DialogResult == DialogResult.OK);
                Assert.Equal(accepted ? typed : "", f.Value_名称);
                Assert.Equal(!accepted, Ctl<Label>(f, "lb_Msg").Visible);
            }
        }

        [Fact]
        public void MobilePaymentCodeMustHaveEighteenCharacters()
        {
            using (ModalDialogs dialogs = new ModalDialogs(m => DialogResult.OK))
            using (FrmD_移动支付授权码 f = new FrmD_移动支付授权码())
            {
                f.Show();
                Ctl<TextBox>(f, "txt_微信条码").Text = "13456789012345678";
                Click(f);

                Assert.True(dialogs.SawMessage("18"));
                Assert.Equal("", f._str_支付授权码);
                Assert.True(f.Visible);
            }
        }

        [Theory]
        [InlineData(true, 0)]
        [InlineData(false, 1)]
        public void AutoFillChoosesOlderOrNewerBillsFirst(bool olderFirst, int payType)
        {
            using (FrmD_自动填金额 f = new FrmD_自动填金额 { _payType = olderFirst ? 1 : 0 })
            {
                f.Show();
                Ctl<RadioButton>(f, olderFirst ? "rb_优先付旧票据" : "rb_优先付新票据").Checked = true;
                Ctl<TextBox>(f, "txt_付款金额").Text = "120.5";
                Click(f);

                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.Equal(payType, f._payType);
                Assert.Equal(120.5m, f._payMoney);
            }
        }
    

        // Job: a receipt row of the receivables ledger opens the bills that receipt settled
        // (FrmQ_往来记录_应收 sets _收款或付款 "收款" and _付款记录ID); no database answers, so the grid stays empty.
        [Fact]
        public void ReceiptDetailShowsTheSalesBillColumns()
        {
            using (ModalDialogs dialogs = new ModalDialogs(m => DialogResult.OK))
            using (FrmD_YingSF_PiaoDetail f = new FrmD_YingSF_PiaoDetail { _收款或付款 = "收款", _付款记录ID = "31" })
            {
                f.Show();
                Application.DoEvents();

                DataGridView dgv = Ctl<DataGridView>(f, "dgv_detail_One");
                Assert.True(f.Visible);
                Assert.True(dgv.Columns["收款额"].Visible);
                Assert.True(dgv.Columns["本次收款"].Visible);
                Assert.False(dgv.Columns["付款额"].Visible);
                Assert.False(dgv.Columns["入库方式"].Visible);
                Assert.Equal(0, dgv.Rows.Count);
            }
        }
    

        // Job: pay a supplier against the purchase bills chosen on Frm_SuppliePiaoPay (FrmD_SupplierPay
        // with _oSupplier, _JinE_总应付金额, _strPiaoIDs; Load fills the grid from the bills, here by hand).
        [Fact]
        public void SupplierPaymentIsRecordedAgainstThePurchaseBills()
        {
            using (ModalDialogs dialogs = new ModalDialogs(m => DialogResult.OK))
            using (FrmD_SupplierPay f = new FrmD_SupplierPay())
            {
                OneBillOf80(f, "80", 0);
                System.Data.DataTable methods = new System.Data.DataTable();
                methods.Columns.Add("资产分类ID", typeof(int));
                methods.Columns.Add("名称", typeof(string));
                methods.Rows.Add(1, "现金");
                ComboBox cb = Ctl<ComboBox>(f, "cb_付款方式");
                cb.BindingContext = new BindingContext();
                cb.DataSource = methods;
                cb.DisplayMember = "名称";
                cb.ValueMember = "资产分类ID";
                typeof(FrmD_SupplierPay).GetMethod("btn_Ok_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(f, new object[] { null, System.EventArgs.Empty });

                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.Equal(global::Parameters.enumFinanceRec.供应商_应付, f.stru_付款信息.财务记录类型);
                Assert.Equal(4, f.stru_付款信息.顾客或供应商ID);
                Assert.Equal(80m, f.stru_付款信息.金额);
                Assert.Equal(9, Assert.Single(f.stru_付款信息.票付款明细).票ID);
            }
        }

        // Supplier 4 pays 80 against its one purchase bill CG9 (ID 9, 80 owed), as paid plus discount.
        static void OneBillOf80(FrmD_SupplierPay f, string paid, int discount)
        {
            f._oSupplier = new global::Parameters.o_Supplier { 供应商ID = 4, 名称 = "华源" };
            f._JinE_总应付金额 = 80m;
            f._strPiaoIDs = "9";
            Ctl<Control>(f, "txt_金额").Text = "80";
            DataGridView dgv = Ctl<DataGridView>(f, "dgv_Main");
            int i = dgv.Rows.Add();
            dgv.Rows[i].Cells["入库票ID"].Value = "9";
            dgv.Rows[i].Cells["票号"].Value = "CG9";
            dgv.Rows[i].Cells["欠款额"].Value = "80";
            dgv.Rows[i].Cells["付款额"].Value = paid;
            dgv.Rows[i].Cells["优惠额"].Value = discount;
        }

        // A discount on a supplier payment is held to the operator's discount limit (0 here, where no
        // database answers), as on the customer side.
        [Fact]
        public void SupplierPaymentRefusesADiscountAboveTheOperatorsLimit()
        {
            using (ModalDialogs dialogs = new ModalDialogs(m => DialogResult.OK))
            using (FrmD_SupplierPay f = new FrmD_SupplierPay())
            {
                OneBillOf80(f, "70", 10);
                typeof(FrmD_SupplierPay).GetMethod("btn_Ok_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(f, new object[] { null, System.EventArgs.Empty });

                Assert.NotEqual(DialogResult.OK, f.DialogResult);
                Assert.True(dialogs.SawMessage("优惠金额大于最大允许优惠金额"));
            }
        }
    }
}
