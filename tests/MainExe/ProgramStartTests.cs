/*
 * Runs private static start-up steps of MainExe.Program one at a time through reflection. Each
 * test first points the shared global_Set fields at a temporary folder or a chosen database
 * setting, then puts them back in finally. A ModalDialogs instance answers and records every
 * message box or dialog a step opens, so the tests check the step's bool result, global_Set
 * afterwards and which dialogs appeared. Being in the xUnit collection named global_Set keeps
 * these tests from running in parallel with the other classes in that collection, which change the
 * same static fields.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using Xunit;

namespace Tests.MainExe
{
    /// <summary>
    /// The main program's start (MainExe.Program) step by step, through its own methods, as far as
    /// this machine lets it: the environment checks, the local settings file and the rights file,
    /// and the database connection with no database set (the settings tool) or a failing one. The
    /// messages and dialogs the steps open are answered by ModalDialogs.
    /// </summary>
    [Collection("global_Set")]
    public class ProgramStartTests
    {
        /// <summary>
        /// Loads the Program type by its assembly-qualified name and throws if MainExe cannot be
        /// found. It then calls the named non-public static method with no arguments and returns
        /// its result boxed, a bool for the steps that report success.
        /// </summary>
        private static object Run(string step)
        {
            Type program = Type.GetType("MainExe.Program, MainExe", true);
            MethodInfo m = program.GetMethod(step, BindingFlags.NonPublic | BindingFlags.Static);
            try
            {
                return m.Invoke(null, null);
            }
            catch (TargetInvocationException e)
            {
                // Reflection wraps whatever the step throws in a TargetInvocationException;
                // rethrowing the inner one makes a test fail with the step's own exception type
                // and message.
                throw e.InnerException;
            }
        }

        /// <summary>
        /// SG_Manager's FormClosing ends the process when no database answers; the test runner has
        /// to live on, so that handler is taken off before the tool is answered.
        /// </summary>
        private static DialogResult KeepTheProcessWhenSettingsToolCloses(Form f)
        {
            // A delegate bound to this form and its private SG_Manage_FormClosing method compares
            // equal to the one the form subscribed, so -= detaches exactly that handler; every
            // form, the tool included, is then answered Cancel.
            if (f is SG_Manager)
                f.FormClosing -= (FormClosingEventHandler)Delegate.CreateDelegate(typeof(FormClosingEventHandler), f, "SG_Manage_FormClosing");
            return DialogResult.Cancel;
        }

        private static string NewFolder()
        {
            // The 32-digit GUID without hyphens gives each test its own empty folder, so a
            // Setting.xml left by an earlier run cannot be read back.
            string dir = Path.Combine(Path.GetTempPath(), "mainexe_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        [Fact]
        public void TheEnvironmentCheckTakesTheProgramDriveAndGoesOn()
        {
            using (ModalDialogs dialogs = new ModalDialogs())
            {
                Assert.True((bool)Run("ini_环境"));
            }
        }

        [Fact]
        public void TheLocalSettingsAreWrittenOnFirstStartAndReadBackAfter()
        {
            string dir = NewFolder();
            string oldPath = global_Set.AppStartPath, oldXml = global_Set.xmlFileName, oldOperator = global_Set.lastOperator;
            try
            {
                // The step looks for the rights file under AppStartPath, so the shipped Right.xml
                // is copied into the folder where Setting.xml will be written.
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Right.xml"), Path.Combine(dir, "Right.xml"));
                global_Set.AppStartPath = dir;
                global_Set.xmlFileName = Path.Combine(dir, "Setting.xml");
                global_Set.lastOperator = "甲";
                using (ModalDialogs dialogs = new ModalDialogs())
                {
                    // On the first call no Setting.xml exists yet, so the step writes one that
                    // holds lastOperator "甲".
                    Assert.True((bool)Run("Load_本地全局设置"));
                    Assert.True(File.Exists(global_Set.xmlFileName));
                    // The file is written encrypted: not even its setting names stand in it.
                    Assert.DoesNotContain("sServerName", File.ReadAllText(global_Set.xmlFileName));
                    Assert.True(File.Exists(global_Set.xml_RightFile));
                    Assert.EndsWith("Right.xml", global_Set.xml_RightFile);

                    // Changing lastOperator before the second call and finding "甲" afterwards
                    // shows that the step read back the file it wrote.
                    global_Set.lastOperator = "乙";
                    Assert.True((bool)Run("Load_本地全局设置"));
                    Assert.Equal("甲", global_Set.lastOperator);
                    Assert.Empty(dialogs.Seen);
                }
            }
            finally
            {
                global_Set.AppStartPath = oldPath;
                global_Set.xmlFileName = oldXml;
                global_Set.lastOperator = oldOperator;
            }
        }

        [Fact]
        public void TheWarehouseEditionNeedsItsOwnRightsFileAndStopsWithoutIt()
        {
            string dir = NewFolder();
            string oldPath = global_Set.AppStartPath, oldXml = global_Set.xmlFileName;
            try
            {
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Right.xml"), Path.Combine(dir, "Right.xml"));
                global_Set.AppStartPath = dir;
                global_Set.xmlFileName = Path.Combine(dir, "Setting.xml");
                // With the warehouse flag set, the step looks for Right_Store.xml instead; that
                // file is not copied here, so the step returns false after its message box.
                global_Set.is_仓库软件 = true;
                using (ModalDialogs dialogs = new ModalDialogs())
                {
                    Assert.False((bool)Run("Load_本地全局设置"));
                    Assert.EndsWith("Right_Store.xml", global_Set.xml_RightFile);
                    Assert.True(dialogs.SawMessage("权限文件不存在"));
                }
            }
            finally
            {
                global_Set.is_仓库软件 = false;
                global_Set.AppStartPath = oldPath;
                global_Set.xmlFileName = oldXml;
            }
        }

        [Fact]
        public void TheDailyStepLetsTheNetworkEditionStartOn()
        {
            // Program keeps its registration form in the private static FrmRegist field; the daily
            // step is given a fresh Frm_UseReg there, and the field is cleared again in finally.
            FieldInfo regist = Type.GetType("MainExe.Program, MainExe", true).GetField("FrmRegist", BindingFlags.NonPublic | BindingFlags.Static);
            en_软件版本 oldEdition = global_Set.en_版本名称;
            string oldUser = global_Set.Used_用户号, oldCode = global_Set.use_code;
            try
            {
                // The start sets this edition whenever the database is not a local Access file.
                global_Set.en_版本名称 = en_软件版本.网络版;
                global_Set.Used_用户号 = "1";
                using (global::MainSpace.Frm_UseReg reg = new global::MainSpace.Frm_UseReg())
                {
                    regist.SetValue(null, reg);
                    // The step's result is not checked: the test passes as long as the step
                    // returns without throwing for this edition and user number.
                    Run("do_日常数据处理");
                }
            }
            finally
            {
                regist.SetValue(null, null);
                global_Set.en_版本名称 = oldEdition;
                global_Set.Used_用户号 = oldUser;
                // The test never sets use_code but restores it too, so whatever the step leaves
                // there does not reach later tests.
                global_Set.use_code = oldCode;
            }
        }

        [Fact]
        public void WithNoDatabaseSetTheSettingsToolOpensAndTheStartStops()
        {
            bool oldAccess = global_Set.isAccessDatabase;
            string oldDb = global_Set.sIniDataBase, oldServer = global_Set.sServerName;
            try
            {
                global_Set.isAccessDatabase = false;
                // An empty database name with a non-Access setup is the case in which the step
                // opens the SG_Manager settings tool.
                global_Set.sIniDataBase = "";
                using (ModalDialogs dialogs = new ModalDialogs(KeepTheProcessWhenSettingsToolCloses))
                {
                    Assert.False((bool)Run("ini_数据库连接"));
                    Assert.True(dialogs.SawType("Frame.Database.SG_Manager"));
                    Assert.True(dialogs.SawMessage("设置完成，请重新启动软件"));
                    // The tool sets the server to the local address with port 1433, which is why
                    // sServerName is saved and restored.
                    Assert.Equal("127.0.0.1,1433", global_Set.sServerName);
                }
            }
            finally
            {
                global_Set.isAccessDatabase = oldAccess;
                global_Set.sIniDataBase = oldDb;
                global_Set.sServerName = oldServer;
            }
        }

        [Fact]
        public void AFailedConnectionAsksForTheAdministratorPasswordBeforeTheSettingsTool()
        {
            bool oldAccess = global_Set.isAccessDatabase;
            string oldDb = global_Set.sIniDataBase;
            try
            {
                global_Set.isAccessDatabase = false;
                // A named database on a server that does not answer makes the connection fail,
                // which leads to the password question that the default Cancel answer declines.
                global_Set.sIniDataBase = "ServerCommonInfo";
                using (ModalDialogs dialogs = new ModalDialogs())
                {
                    Assert.False((bool)Run("ini_数据库连接"));
                    Assert.True(dialogs.SawMessage("连接数据库服务器失败"));
                    Assert.True(dialogs.SawMessage("请输入管理员密码"));
                    // Cancelling the password question ends the step before the settings tool.
                    Assert.False(dialogs.SawType("Frame.Database.SG_Manager"));
                }
            }
            finally
            {
                global_Set.isAccessDatabase = oldAccess;
                global_Set.sIniDataBase = oldDb;
            }
        }
    }
}
