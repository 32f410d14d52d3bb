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
    /// MainForm opens a module from its right (MainFormMenuTests): Functions.GetRightIndex finds the row
    /// of the menu item's right ID, Functions.CreateInstance makes the class the row names from its
    /// part's DLL, or nothing. The rows come from the shipped rights file, read in db_Right's layout
    /// through its schema (db_Right itself cannot decrypt them under the stand-in).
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
        public void AClassTheDllDoesNotHoldGivesNoModule()
        {
            // MainForm then reports "无法创建窗口" instead of failing.
            Assert.Null(Functions.CreateInstance("Frame", "Frm_NoSuchModule"));
            Assert.Null(Functions.CreateInstance("NoSuchPart", "Frm_InLib"));
        }

        private static int ControlCount(Control c)
        {
            int n = c.Controls.Count;
            foreach (Control child in c.Controls)
                n += ControlCount(child);
            return n;
        }

        [Fact]
        public void EveryMenuItemOfTheShippedRightsOpensAModuleWindowWithItsOwnControls()
        {
            // The two Query forms that the README holds out of the build are not made: MainForm says "无法创建窗口".
            foreach (o_Right r in ShippedRights().objs)
            {
                if (r.权限类别 != "菜单项")
                    continue;
                object module = Functions.CreateInstance(r.DLL名称, r.程序访问名称);
                if (r.程序访问名称 == "FrmQ_商品进销情况报表" || r.程序访问名称 == "Frm_近效期商品查询")
                {
                    Assert.Null(module);
                    continue;
                }
                Assert.True(module is ICommand, r.权限ID + " " + r.程序访问名称);
                Type baseFrame = module.GetType().BaseType;
                while (baseFrame.Assembly != typeof(FrmBaseFrame).Assembly)
                    baseFrame = baseFrame.BaseType;
                using (Form form = (Form)module)
                using (Form bare = (Form)Activator.CreateInstance(baseFrame))
                {
                    Assert.True(ControlCount(form) > ControlCount(bare), r.权限ID + " " + r.程序访问名称 + " shows only " + baseFrame.Name);
                }
            }
        }
    }
}
