using System;
using System.Reflection;
using System.Windows.Forms;
using Frame;
using MainSpace;
using Tests.MainExe;
using Xunit;
using static Tests.NonPublic;

namespace Tests.MainSpace
{
    /// <summary>
    /// Changing the account set from the login window (FrmLogin's 帐套 link opens Common.Frm_帐套): the list of
    /// account sets is read from the server, so with no server here the dialog reports the database settings wrong, asks
    /// for the database tool's password, and closing it leaves the chosen account set and the login as they were.
    /// </summary>
    [Collection("global_Set")]
    public class AccountSetTests
    {
        [Fact]
        public void WithoutAServerTheAccountSetStaysAndTheLoginIsNotRestarted()
        {
            string oldDb = global_Set.sIniDataBase;
            bool oldAccess = global_Set.isAccessDatabase;
            global_Set.isAccessDatabase = false;
            // The connection the program made at its start, to this machine where no server listens.
            global::Frame.Database.DBConnect db = global::Frame.Database.base_db.dbFunction;
            global::Frame.Database.ConnectMsg oldMsg = db.conMsg;
            FieldInfo[] kept = { typeof(global::Frame.Database.DBConnect).GetField("dbConnectBase", BindingFlags.Instance | BindingFlags.NonPublic),
                typeof(global::Frame.Database.DBConnect).GetField("dbCommandBase", BindingFlags.Instance | BindingFlags.NonPublic),
                typeof(global::Frame.Database.DBConnect).GetField("DbConnect1") };
            object[] keptValues = Array.ConvertAll(kept, k => k.GetValue(db));
            global::Frame.Database.ConnectMsg msg = new global::Frame.Database.ConnectMsg();
            msg.sServerName = "127.0.0.1";
            msg.sLoginName = "sa";
            msg.sPassword = "";
            msg.sIniDataBase = oldDb;
            Assert.False(db.IniConnect(msg));
            FrmLogin login = new FrmLogin();
            login.FrmReg = new Frm_UseReg();
            try
            {
                using (ModalDialogs dialogs = new ModalDialogs())
                {
                    Call(login, "lb_帐套_LinkClicked", null, null);
                    Assert.True(dialogs.SawType("Common.Frm_帐套"));
                    Assert.True(dialogs.SawMessage("【数据库配置错误：】"));
                    Assert.False(dialogs.SawMessage("数据库设置已修改"));
                }
                Assert.Equal(oldDb, global_Set.sIniDataBase);
            }
            finally
            {
                login.Dispose();
                db.conMsg = oldMsg;
                for (int i = 0; i < kept.Length; i++)
                    kept[i].SetValue(db, keptValues[i]);
                global_Set.isAccessDatabase = oldAccess;
            }
        }
    }
}
