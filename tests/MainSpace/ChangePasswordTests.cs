/*
 * Drives the password form's OK handler through reflection, with two different new passwords,
 * while ModalDialogs answers and records the message box it raises.
 */
using System.Reflection;
using System.Windows.Forms;
using MainSpace;
using Tests.MainExe;
using Xunit;

namespace Tests.MainSpace
{
    /// <summary>
    /// Changing the operator's password (main menu) refuses two different new passwords before it
    /// reads the operator or writes anything.
    /// </summary>
    public class ChangePasswordTests
    {
        [Fact]
        public void DifferentNewPasswordsAreRefused()
        {
            BindingFlags all = BindingFlags.NonPublic | BindingFlags.Instance;
            using (Frm_ChangePassword f = new Frm_ChangePassword())
            using (ModalDialogs dialogs = new ModalDialogs())
            {
                ((TextBox)typeof(Frm_ChangePassword).GetField("txt_New1", all).GetValue(f)).Text = "abc";
                ((TextBox)typeof(Frm_ChangePassword).GetField("txt_New2", all).GetValue(f)).Text = "abd";
                typeof(Frm_ChangePassword).GetMethod("btn_Ok_Click", all).Invoke(f, new object[] { null, System.EventArgs.Empty });
                Assert.True(dialogs.SawMessage("新密码和重复密码必要一致"));
                // None means the handler set no result, so the form is not closed and the user can
                // type the passwords again.
                Assert.Equal(DialogResult.None, f.DialogResult);
            }
        }
    }
}
