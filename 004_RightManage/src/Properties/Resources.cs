using System.Drawing;
using System.Globalization;
using System.Resources;

namespace RightManage.Properties
{
    /// <summary>
    /// The pictures of RightManage's forms (view buttons, operator icons). The original art is not
    /// in the project, so every picture is a blank placeholder of icon size.
    /// </summary>
    internal static class Resources
    {
        private static readonly ResourceManager resourceMan = new BlankImages();

        internal static ResourceManager ResourceManager
        {
            get { return resourceMan; }
        }

        internal static Bitmap 图形
        {
            get { return (Bitmap)resourceMan.GetObject("图形"); }
        }

        internal static Bitmap 表格
        {
            get { return (Bitmap)resourceMan.GetObject("表格"); }
        }

        private class BlankImages : ResourceManager
        {
            public override object GetObject(string name)
            {
                return GetObject(name, null);
            }

            public override object GetObject(string name, CultureInfo culture)
            {
                return new Bitmap(32, 32);
            }
        }
    }
}
