/*
 * Opens FrmSystemSet with chosen global_Set values, reads its private controls through
 * NonPublic.Field and drives its OK button through this class's own Call. Every test first
 * installs a known barcode rule with SetBarcodeRule, since the form reads that rule's pieces into
 * its controls. Each test saves every global it changes and puts it back in finally, after
 * disposing the form. Dialogs are answered through a ModalDialogs scope so the handlers run to the
 * end.
 */
using System;
using System.Reflection;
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
    /// The system settings (FrmSystemSet) show the stored settings (global_Set, as LoadAll_ServerSetting
    /// and the local settings file leave them) and check the changes before OK saves them.
    /// </summary>
    [Collection("global_Set")]
    public class SystemSetTests
    {

        /// <summary>
        /// Passes the form itself as sender; being a member of this class, this Call is chosen over
        /// the statically imported NonPublic.Call for the two-argument calls below.
        /// </summary>
        private static void Call(object form, string name)
        {
            form.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        /// <summary>The barcode rule comes from the server settings; under the stand-in its default is a hidden string.</summary>
        internal static string SetBarcodeRule()
        {
            string old = global_Set.str_商品条码生成规则;
            // Returns the previous rule so the caller can put it back in finally; the first test
            // checks how these arguments appear in the form's barcode controls.
            global_Set.str_商品条码生成规则 = global::Common.Biz_Goods条码规则.create_商品条码规则("yyMM", "'A'", "6", true, false);
            return old;
        }

        [Fact]
        public void TheSettingsWindowShowsTheStoredSettings()
        {
            string oldRule = SetBarcodeRule();
            string oldCost = global_Set.str_成本核算, oldRound = global_Set.str_售价取整单位, oldMode = global_Set.type_显示虚拟库存方式;
            int oldCode = global_Set.UseMultiCode;
            global_Set.str_成本核算 = Type_成本核算.先进先出法.ToString();
            global_Set.str_售价取整单位 = "角";
            global_Set.type_显示虚拟库存方式 = "减去草稿单";
            global_Set.UseMultiCode = 1;
            // Made and shown the way MainForm does it (here as a window of its own).
            ICommand cmd = (ICommand)Functions.CreateInstance("MainSpace", "FrmSystemSet");
            ControlParameters ctl = new ControlParameters();
            ctl.Caption = "系统设置";
            cmd.Execute(null, ctl);
            Form frm = (Form)cmd;
            try
            {
                Assert.True(frm.Visible);
                Assert.Equal("先进先出法", Field<Control>(frm, "cb_成本核算方式").Text);
                Assert.Equal("角", Field<Control>(frm, "cb_四舍五入到").Text);
                // The selection must be the very item held in the ci_减去草稿单 field, matched from the
                // stored text.
                Assert.Same(Field<object>(frm, "ci_减去草稿单"), Field<ComboBox>(frm, "cb_显示虚拟库存方式").SelectedItem);
                Assert.True(Field<CheckBox>(frm, "chk_启用多条码功能").Checked);
                // The barcode rule's pieces: its date format is selected, its fixed text shows without quotes.
                Assert.Equal("yyMM", ((System.Collections.DictionaryEntry)Field<ComboBox>(frm, "cb_日期").SelectedItem).Value);
                Assert.Equal("A", Field<Control>(frm, "txt_固定文字").Text);
                Assert.True(Field<CheckBox>(frm, "chk_日期文字").Checked);
                Assert.False(Field<CheckBox>(frm, "chk_固定数字或字母").Checked);
            }
            finally
            {
                frm.Dispose();
                global_Set.str_商品条码生成规则 = oldRule;
                global_Set.str_成本核算 = oldCost;
                global_Set.str_售价取整单位 = oldRound;
                global_Set.type_显示虚拟库存方式 = oldMode;
                global_Set.UseMultiCode = oldCode;
            }
        }

        [Fact]
        public void OkRefusesAMalformedDailyReportNumberAndSavesNothing()
        {
            string oldRule = SetBarcodeRule();
            string oldPhone = global_Set.str_每日一报手机号;
            // Starting empty means an unchanged empty value after OK proves nothing was saved.
            global_Set.str_每日一报手机号 = "";
            FrmSystemSet frm = new FrmSystemSet();
            try
            {
                frm.Show();
                // A ten-digit number that the form rejects.
                Field<Control>(frm, "txt_每日一报手机号").Text = "2380000000";
                using (ModalDialogs dialogs = new ModalDialogs(f => DialogResult.OK))
                {
                    Call(frm, "btn_Ok_Click");
                    Assert.True(dialogs.SawMessage("每日一报手机号格式不正确"));
                }
                // After the refusal the window stays open for correction.
                Assert.False(frm.IsDisposed);
                Assert.Equal("", global_Set.str_每日一报手机号);
            }
            finally
            {
                frm.Dispose();
                global_Set.str_商品条码生成规则 = oldRule;
                global_Set.str_每日一报手机号 = oldPhone;
            }
        }

        [Fact]
        public void ACostingChangeIsConfirmedFirstAndCancelKeepsTheStoredMethod()
        {
            string oldRule = SetBarcodeRule();
            string oldCost = global_Set.str_成本核算;
            global_Set.str_成本核算 = Type_成本核算.个别计价法.ToString();
            FrmSystemSet frm = new FrmSystemSet();
            try
            {
                frm.Show();
                // A method other than the stored 个别计价法 makes OK ask for confirmation first; the
                // dialog is answered Cancel.
                Field<Control>(frm, "cb_成本核算方式").Text = Type_成本核算.加权平均法.ToString();
                using (ModalDialogs dialogs = new ModalDialogs(f => DialogResult.Cancel))
                {
                    Call(frm, "btn_Ok_Click");
                    // The list of seen dialogs is only the failure message.
                    Assert.True(dialogs.SawMessage("成本核算方式：由[个别计价法]改为[加权平均法]"), string.Join("; ", dialogs.Seen));
                }
                Assert.False(frm.IsDisposed);
                // Cancelling the confirmation keeps the stored costing method.
                Assert.Equal(Type_成本核算.个别计价法.ToString(), global_Set.str_成本核算);
            }
            finally
            {
                frm.Dispose();
                global_Set.str_商品条码生成规则 = oldRule;
                global_Set.str_成本核算 = oldCost;
            }
        }

        [Fact]
        public void PartialBarcodeMatchAndBarcodeContainmentExcludeEachOther()
        {
            string oldRule = SetBarcodeRule();
            bool oldContain = global_Set.is_启用条码包含功能, oldPartial = global_Set.is启用条码部分匹配;
            // Containment on and partial match off, so ticking partial match conflicts with a
            // setting already on.
            global_Set.is_启用条码包含功能 = true;
            global_Set.is启用条码部分匹配 = false;
            FrmSystemSet frm = new FrmSystemSet();
            try
            {
                frm.Show();
                CheckBox partial = Field<CheckBox>(frm, "chk_启用条码识别部分匹配");
                using (ModalDialogs dialogs = new ModalDialogs(f => DialogResult.OK))
                {
                    // Setting Checked runs the box's handler, which shows the conflict message and
                    // unticks the box again.
                    partial.Checked = true;
                    Assert.True(dialogs.SawMessage("不能同时使用"));
                }
                Assert.False(partial.Checked);
                // The start-position box stays disabled as long as partial match is off.
                Assert.False(Field<Control>(frm, "txt_条码识别_开始位").Enabled);
            }
            finally
            {
                frm.Dispose();
                global_Set.str_商品条码生成规则 = oldRule;
                global_Set.is_启用条码包含功能 = oldContain;
                global_Set.is启用条码部分匹配 = oldPartial;
            }
        }
    }
}
