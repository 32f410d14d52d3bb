using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Frame;
using MainSpace;
using Parameters;
using Xunit;

namespace Tests.MainSpace
{
    /// <summary>
    /// MainForm opens a module from its right: Functions.GetRightIndex finds the row of the menu item's
    /// right ID, Functions.CreateInstance makes the class the row names from its part's DLL, and the
    /// module (an ICommand) shows itself. The rows come from the shipped rights file, read in
    /// db_Right's layout through its schema (db_Right itself cannot decrypt them under the stand-in).
    /// </summary>
    public class FunctionsTests
    {
        internal static os_Right ShippedRights()
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            DataSet ds = new DataSet();
            ds.ReadXmlSchema(Path.Combine(bin, "RightCol.xsd"));
            ds.ReadXml(Path.Combine(bin, "Right.xml"));
            os_Right rights = new os_Right();
            Assert.True(rights.Mapping(ds));
            return rights;
        }

        internal static o_Right RowOf(os_Right rights, string sDll, string sClass)
        {
            foreach (o_Right r in rights.objs)
            {
                if (r.DLL名称 == sDll && r.程序访问名称 == sClass)
                    return r;
            }
            throw new Exception("no right row for " + sDll + "." + sClass);
        }

        [Fact]
        public void TheModuleOfARightRowIsCreatedFromItsDllAndShown()
        {
            os_Right rights = ShippedRights();
            o_Right row = RowOf(rights, "RightManage", "FrmQ_Operator");
            o_Right found = rights.objs[Functions.GetRightIndex(rights, row.权限ID)];
            Assert.Same(row, found);

            ICommand cmd = (ICommand)Functions.CreateInstance(found.DLL名称, found.程序访问名称);
            Assert.NotNull(cmd);
            Assert.Equal("RightManage.FrmQ_Operator", cmd.GetType().FullName);

            ControlParameters ctl = new ControlParameters();
            ctl.Caption = found.系统功能;
            ctl.isMdiWindow = false;
            ctl.isModalWindow = false;
            cmd.Execute(null, ctl);
            Form frm = (Form)cmd;
            try
            {
                Assert.True(frm.Visible);
                Assert.Equal(found.系统功能, frm.Text);
            }
            finally
            {
                frm.Close();
            }
        }

        [Fact]
        public void AClassTheDllDoesNotHoldGivesNoModule()
        {
            // MainForm then reports "无法创建窗口" instead of failing.
            Assert.Null(Functions.CreateInstance("Frame", "Frm_NoSuchModule"));
            Assert.Null(Functions.CreateInstance("NoSuchPart", "Frm_InLib"));
        }

        [Fact]
        public void EveryModuleRowNamesAPartDllAndAClass()
        {
            string[] parts = { "Frame", "Parameters", "RightManage", "Common", "ItemsSetting", "Finance", "Query", "Stock", "MainSpace" };
            int modules = 0;
            foreach (o_Right r in ShippedRights().objs)
            {
                if (r.权限类别 != "菜单项")
                    continue;
                modules++;
                Assert.Contains(r.DLL名称, parts);
                Assert.NotEqual("", r.程序访问名称);
                Assert.Equal(1, r.是否MDI窗口);
            }
            Assert.True(modules > 100);
        }
    }
}
