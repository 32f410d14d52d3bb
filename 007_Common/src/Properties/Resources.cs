// The project's image resources (Resources.resx and its pictures) are not in the first commit.
// Missing art is a blank placeholder: every image resource here is a blank 16x16 bitmap.
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace Common.Properties
{
    /// <summary>
    /// Typed access to the project's bitmaps. Each property asks the shared ResourceManager for its
    /// own name and casts the result to Bitmap.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Created on the first read of ResourceManager and reused afterwards.
        /// </summary>
        private static ResourceManager resourceMan;

        /// <summary>
        /// 返回空白图片的资源管理器（原图片资源不在项目中）
        /// </summary>
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    // The subclass needs no resource files, so it is built with the base class's
                    // parameterless constructor.
                    resourceMan = new BlankImageResourceManager();
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Every read gives a new Bitmap, because GetObject builds one on each call. The caller
        /// owns that bitmap and may dispose it without affecting other reads.
        /// </summary>
        internal static Bitmap 中行 { get { return (Bitmap)ResourceManager.GetObject("中行"); } }
        internal static Bitmap 仓库图片1 { get { return (Bitmap)ResourceManager.GetObject("仓库图片1"); } }
        internal static Bitmap 仓库图片2 { get { return (Bitmap)ResourceManager.GetObject("仓库图片2"); } }
        internal static Bitmap 仓库图片3 { get { return (Bitmap)ResourceManager.GetObject("仓库图片3"); } }
        internal static Bitmap 仓库图片4 { get { return (Bitmap)ResourceManager.GetObject("仓库图片4"); } }
        internal static Bitmap 仓库图片5 { get { return (Bitmap)ResourceManager.GetObject("仓库图片5"); } }
        internal static Bitmap 仓库图片6 { get { return (Bitmap)ResourceManager.GetObject("仓库图片6"); } }
        internal static Bitmap 其它 { get { return (Bitmap)ResourceManager.GetObject("其它"); } }
        internal static Bitmap 农行 { get { return (Bitmap)ResourceManager.GetObject("农行"); } }
        internal static Bitmap 工行 { get { return (Bitmap)ResourceManager.GetObject("工行"); } }
        internal static Bitmap 库存增加 { get { return (Bitmap)ResourceManager.GetObject("库存增加"); } }
        internal static Bitmap 建行 { get { return (Bitmap)ResourceManager.GetObject("建行"); } }
        internal static Bitmap 银行_中信 { get { return (Bitmap)ResourceManager.GetObject("银行_中信"); } }
        internal static Bitmap 银行_交通 { get { return (Bitmap)ResourceManager.GetObject("银行_交通"); } }
        internal static Bitmap 银行_信合 { get { return (Bitmap)ResourceManager.GetObject("银行_信合"); } }
        internal static Bitmap 银行_光大 { get { return (Bitmap)ResourceManager.GetObject("银行_光大"); } }
        internal static Bitmap 银行_兴业 { get { return (Bitmap)ResourceManager.GetObject("银行_兴业"); } }
        internal static Bitmap 银行_华夏 { get { return (Bitmap)ResourceManager.GetObject("银行_华夏"); } }
        internal static Bitmap 银行_平安 { get { return (Bitmap)ResourceManager.GetObject("银行_平安"); } }
        internal static Bitmap 银行_广发 { get { return (Bitmap)ResourceManager.GetObject("银行_广发"); } }
        internal static Bitmap 银行_招商 { get { return (Bitmap)ResourceManager.GetObject("银行_招商"); } }
        internal static Bitmap 银行_支付宝 { get { return (Bitmap)ResourceManager.GetObject("银行_支付宝"); } }
        internal static Bitmap 银行_支票 { get { return (Bitmap)ResourceManager.GetObject("银行_支票"); } }
        internal static Bitmap 银行_民生 { get { return (Bitmap)ResourceManager.GetObject("银行_民生"); } }
        internal static Bitmap 银行_浦发 { get { return (Bitmap)ResourceManager.GetObject("银行_浦发"); } }
        internal static Bitmap 银行_深发 { get { return (Bitmap)ResourceManager.GetObject("银行_深发"); } }
        internal static Bitmap 银行_邮政 { get { return (Bitmap)ResourceManager.GetObject("银行_邮政"); } }

        /// <summary>
        /// A ResourceManager subclass that reads nothing. It answers every name and culture with an
        /// image, so the casts in the properties above always succeed.
        /// </summary>
        private class BlankImageResourceManager : ResourceManager
        {
            public override object GetObject(string name)
            {
                // Forwards with a null culture, so both overloads give the same result.
                return GetObject(name, null);
            }

            public override object GetObject(string name, CultureInfo culture)
            {
                // The name and culture are ignored. A fresh 16x16 bitmap in the default pixel
                // format is created on each call.
                return new Bitmap(16, 16);
            }
        }
    }
}
