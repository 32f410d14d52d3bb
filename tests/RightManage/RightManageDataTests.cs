using System;
using System.IO;
using Frame;
using Parameters;
using Xunit;

namespace Tests.RightManage
{
    /// <summary>
    /// RightManage's data classes: operators, rights given to an operator, the rights file. No
    /// database is set up here, so every statement fails on its connection.
    /// </summary>
    public class RightManageDataTests
    {
        [Fact]
        public void ServerTimeIsMinValueWhenNoDatabaseAnswers()
        {
            Assert.Equal(DateTime.MinValue, biz_Operator.GetServerDateTime());
        }

        [Fact]
        public void GivingOrTakingARightReportsNothingSavedWithoutADatabase()
        {
            o_OperatorRight right = new o_OperatorRight { 操作员ID = 3, 权限ID = 1081, 权限类型 = "菜单权限" };
            Assert.False(right.SaveRight(true));
            Assert.False(right.SaveRight(false));
        }

        [Fact]
        public void KeepingTheRightManagementRightIsAlwaysAllowedButGivingItUpNeedsAnotherHolder()
        {
            Assert.Equal("", global::RightManage.VarDefine.fun_CheckOperRight(3, 1082, true));
            // No other operator can be found without a database, so giving it up is refused.
            Assert.NotEqual("", global::RightManage.VarDefine.fun_CheckOperRight(3, 1082, false));
        }

        [Fact]
        public void ARightsFileTheStandInCannotDecryptGivesNoRights()
        {
            string dir = Path.Combine(Path.GetTempPath(), "rm_rights_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "Right.xml");
            File.WriteAllText(file, "<?xml version=\"1.0\" standalone=\"yes\"?>\n<DocumentElement>\n  <row>\n    <权限ID>1081</权限ID>\n    <菜单标题>Operator</菜单标题>\n    <DLL名称>RightManage</DLL名称>\n    <程序访问名称>FrmQ_Operator</程序访问名称>\n  </row>\n</DocumentElement>\n");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RightCol.xsd"), Path.Combine(dir, "RightCol.xsd"));
            string oldPath = global_Set.AppStartPath, oldFile = global_Set.xml_RightFile;
            global_Set.AppStartPath = dir + Path.DirectorySeparatorChar;
            global_Set.xml_RightFile = "Right.xml";
            try
            {
                // The rows are read through Dec_Pass, whose keys are hidden strings; under the
                // obfuscator stand-in the decrypt fails and the read gives nothing.
                Assert.Null(new db_Right().AllMenuInXML("", true));
                Assert.Null(biz_Right.QueryAll());
            }
            finally
            {
                global_Set.AppStartPath = oldPath;
                global_Set.xml_RightFile = oldFile;
            }
        }

        /// <summary>
        /// Puts rows in db_Right's cache of the decrypted rights file (the stand-in's hidden keys
        /// cannot decrypt a file), in a new folder that holds RightCol.xsd and the rights file,
        /// named by its whole path as the main program's start names it. Returns the settings
        /// that RestoreRights puts back.
        /// </summary>
        internal static string[] UseRights(string rows)
        {
            string dir = Path.Combine(Path.GetTempPath(), "rm_rights_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RightCol.xsd"), Path.Combine(dir, "RightCol.xsd"));
            string[] old = { global_Set.AppStartPath, global_Set.xml_RightFile };
            global_Set.AppStartPath = dir + Path.DirectorySeparatorChar;
            global_Set.xml_RightFile = Path.Combine(dir, "Right.xml");
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.LoadXml("<DocumentElement>" + rows + "</DocumentElement>");
            DocRight.SetValue(null, doc);
            return old;
        }

        internal static void RestoreRights(string[] old)
        {
            global_Set.AppStartPath = old[0];
            global_Set.xml_RightFile = old[1];
            DocRight.SetValue(null, null);
        }

        private static readonly System.Reflection.FieldInfo DocRight = typeof(db_Right).GetField("DocRight", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);

        [Fact]
        public void AllRightsAreReadWithoutAConditionAndANewRightTakesTheNextID()
        {
            string[] old = UseRights("<row><权限ID>1081</权限ID><菜单标题>操作员</菜单标题></row><row><权限ID>1082</权限ID><菜单标题>权限</菜单标题></row>");
            try
            {
                System.Data.DataSet ds = new db_Right().AllMenuInXML();
                Assert.NotNull(ds);
                Assert.Equal(2, ds.Tables[0].Rows.Count);
                o_Right right = new o_Right { 菜单标题 = "角色" };
                new db_Right().Insert(right);
                Assert.Equal(1083, right.权限ID);
            }
            finally
            {
                RestoreRights(old);
            }
        }
    }
}
