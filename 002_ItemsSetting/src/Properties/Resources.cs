/*
 * Serves bitmaps through one lazily created resource manager whose lookups return a new 16x16
 * Bitmap for any name and culture. The typed properties go through that manager and cast the
 * result to Bitmap.
 */
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace ItemsSetting.Properties
{
    /// <summary>
    /// 图片资源（员工管理的图标 图形212、表格11、图标215、表格，导入窗口的 Excel 格式示意图）。
    /// 原图不在项目中：每个名称都给出一张空白的 16x16 占位图。
    /// </summary>
    internal class Resources
    {
        private sealed class PlaceholderResourceManager : ResourceManager
        {
            public override object GetObject(string name) { return GetObject(name, null); }
            /// <summary>
            /// Ignores both name and culture, so every lookup, including one through the
            /// one-argument overload, yields a separate new bitmap that the caller owns.
            /// </summary>
            public override object GetObject(string name, CultureInfo culture) { return new Bitmap(16, 16); }
        }

        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                // The manager is created on first access and then reused; every instance behaves
                // the same.
                if (resourceMan == null)
                    resourceMan = new PlaceholderResourceManager();
                return resourceMan;
            }
        }

        internal static Bitmap Excel商品资料格式 { get { return (Bitmap)ResourceManager.GetObject("Excel商品资料格式"); } }

        internal static Bitmap Excel_供应商资料格式 { get { return (Bitmap)ResourceManager.GetObject("Excel_供应商资料格式"); } }
    }
}
