/*
 * Holds eight public string constants, each Base64 text that Cl.GetImageFromBase64 turns into a
 * toolbar button picture.
 */
namespace MainSpace
{
    /// <summary>
    /// 主窗体工具栏四个按钮（库存、资金、应收、应付）的图片，以 Base64 文本保存的 PNG；
    /// 原图不在项目中，这里都是空白占位图。由 Cl.GetImageFromBase64 转成图片。
    /// </summary>
    public static class Base64String
    {
        private const string 空白 = "iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAAEklEQVR4nGNgGAWjYBSMAggAAAQQAAFVN1rQAAAAAElFTkSuQmCC";
        /// <summary>
        /// Every public constant is set to 空白, so all of them decode to one and the same picture.
        /// </summary>
        public const string 磁盘_管理 = 空白;
        public const string 磁盘_选中 = 空白;
        public const string 钱币_收入 = 空白;
        public const string 钱币_收入_选中中 = 空白;
        public const string 应收款 = 空白;
        public const string 应收款_选中中 = 空白;
        public const string 应收款应付款 = 空白;
        public const string 应收款应付款_选中中 = 空白;
    }
}
