/*
 * Drives the lock form by reflection without ever showing it. Locked puts the MD5 of "123" into
 * the private stored password and the typed text into the input box. Unlock then invokes the
 * unlock button's handler and reads the private close flag. A wrong entry leaves the flag false,
 * shows the error message and makes the closing handler cancel a user close; the right one sets
 * the flag with no dialog.
 */
using System.Reflection;
using System.Windows.Forms;
using Frame;
using MainSpace;
using Tests.MainExe;
using Xunit;

namespace Tests.MainSpace
{
    /// <summary>
    /// The lock screen (F2 in the main window) closes only with the logged-in operator's password;
    /// its Load reads that password (MD5, as stored) from the operator's row, here set directly.
    /// </summary>
    public class LockScreenTests
    {
        private static readonly BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        private static Frm_屏幕锁定 Locked(string sTyped)
        {
            Frm_屏幕锁定 f = new Frm_屏幕锁定();
            // The form is never shown, so the password is set here already hashed, as it is
            // stored.
            typeof(Frm_屏幕锁定).GetField("_Mima", Private).SetValue(f, SymmetryCrypt.MD5_Encrypt("123"));
            ((TextBox)typeof(Frm_屏幕锁定).GetField("txt_Old", Private).GetValue(f)).Text = sTyped;
            return f;
        }

        private static bool Unlock(Frm_屏幕锁定 f)
        {
            typeof(Frm_屏幕锁定).GetMethod("btn_解除锁定_Click", Private).Invoke(f, new object[] { null, System.EventArgs.Empty });
            return (bool)typeof(Frm_屏幕锁定).GetField("_IsClose", Private).GetValue(f);
        }

        [Fact]
        public void AWrongPasswordKeepsTheScreenLocked()
        {
            using (Frm_屏幕锁定 f = Locked("456"))
            using (ModalDialogs dialogs = new ModalDialogs())
            {
                Assert.False(Unlock(f));
                Assert.True(dialogs.SawMessage("输入密码错误"));
                FormClosingEventArgs closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
                typeof(Frm_屏幕锁定).GetMethod("Frm_屏幕锁定_FormClosing", Private).Invoke(f, new object[] { f, closing });
                // Cancel starts false, so only the closing handler can have set it.
                Assert.True(closing.Cancel);
            }
        }

        [Fact]
        public void TheOperatorsPasswordUnlocksIt()
        {
            using (Frm_屏幕锁定 f = Locked("123"))
            using (ModalDialogs dialogs = new ModalDialogs())
            {
                Assert.True(Unlock(f));
                Assert.Empty(dialogs.Seen);
            }
        }
    }
}
