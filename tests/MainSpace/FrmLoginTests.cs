/*
 * Logs in through FrmLogin's private user_login with no database. LoginWith builds a form holding
 * one operator whose stored password is the MD5 of "123". It puts that operator in the private
 * osOperator field, binds it to the user combo box and types the given password into txt_PassWord.
 * Each test then calls Login under ModalDialogs, checks the form's DialogResult and the
 * current-operator globals, and restores every global it changed.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Frame;
using MainSpace;
using Parameters;
using Tests.MainExe;
using Xunit;

namespace Tests.MainSpace
{
    /// <summary>
    /// Logging in: FrmLogin checks the chosen operator's password (os_Operator, RightManage's data
    /// class, MD5 as stored) and only then sets the current operator. The operators are handed to
    /// the form as Refresh_帐套 does after reading them (no database is here).
    /// </summary>
    [Collection("global_Set")]
    public class FrmLoginTests
    {
        private static FrmLogin LoginWith(string sPassword)
        {
            os_Operator ops = new os_Operator();
            o_Operator op = new o_Operator();
            op.操作员ID = 7;
            op.姓名 = "甲";
            // Only this hash is stored, so typed text matches only when its MD5 equals it: "123"
            // logs in, "999" does not.
            op.密码 = SymmetryCrypt.MD5_Encrypt("123");
            ops.objs = new o_Operator[] { op };
            // isValid is set as a successful read of the operator list would set it.
            ops.isValid = true;

            FrmLogin f = new FrmLogin();
            f.FrmReg = new Frm_UseReg();
            typeof(FrmLogin).GetField("osOperator", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, ops);
            ComboBox users = (ComboBox)typeof(FrmLogin).GetField("cb_UserName", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
            // With ValueMember 操作员ID the selected value is 7, which becomes sNowOperatorID "7"
            // after a correct login.
            users.DataSource = ops.objs;
            users.DisplayMember = "姓名";
            users.ValueMember = "操作员ID";
            users.SelectedIndex = 0;
            ((TextBox)typeof(FrmLogin).GetField("txt_PassWord", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).Text = sPassword;
            return f;
        }

        private static void Login(FrmLogin f)
        {
            // user_login is private and takes one bool; every call here passes false.
            typeof(FrmLogin).GetMethod("user_login", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { false });
        }

        [Fact]
        public void AWrongPasswordIsRefusedAndTheOperatorStaysUnset()
        {
            string oldVersion = global_Set.sSoftVersion, oldId = global_Set.sNowOperatorID;
            try
            {
                // The database's version (none here: "0.0") must match the program's first.
                global_Set.sSoftVersion = "0.0";
                // Clearing the current operator first lets the test see that a refused login sets
                // none.
                global_Set.sNowOperatorID = "";
                FrmLogin f = LoginWith("999");
                using (ModalDialogs dialogs = new ModalDialogs())
                {
                    Login(f);
                    Assert.True(dialogs.SawMessage("密码】有误"));
                }
                Assert.NotEqual(DialogResult.OK, f.DialogResult);
                Assert.Equal("", global_Set.sNowOperatorID);
                f.Dispose();
            }
            finally
            {
                global_Set.sSoftVersion = oldVersion;
                global_Set.sNowOperatorID = oldId;
            }
        }

        [Fact]
        public void TheRightPasswordLogsTheOperatorIn()
        {
            string oldVersion = global_Set.sSoftVersion, oldId = global_Set.sNowOperatorID, oldName = global_Set.sNowOperatorName;
            string oldXml = global_Set.xmlFileName;
            bool oldAccess = global_Set.isAccessDatabase;
            try
            {
                global_Set.sSoftVersion = "0.0";
                global_Set.isAccessDatabase = true;
                // A fresh temp file name keeps anything written to the settings file during login
                // away from the real one.
                global_Set.xmlFileName = Path.Combine(Path.GetTempPath(), "login_" + Guid.NewGuid().ToString("N") + ".xml");
                FrmLogin f = LoginWith("123");
                using (ModalDialogs dialogs = new ModalDialogs())
                {
                    Login(f);
                    Assert.Empty(dialogs.Seen);
                }
                // A correct password closes the dialog with OK and fills in both the operator ID
                // and the operator name.
                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.Equal("7", global_Set.sNowOperatorID);
                Assert.Equal("甲", global_Set.sNowOperatorName);
                f.Dispose();
            }
            finally
            {
                global_Set.sSoftVersion = oldVersion;
                global_Set.sNowOperatorID = oldId;
                global_Set.sNowOperatorName = oldName;
                global_Set.xmlFileName = oldXml;
                global_Set.isAccessDatabase = oldAccess;
            }
        }
    }
}
