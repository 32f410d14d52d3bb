/*
 * Forwards a numeric resource id to ol99ukmDA and returns its result as an object.
 */
namespace Frame.DesignPattern
{
    /// <summary>界面文字资源（隐藏字符串）的取值。</summary>
    public static class LanguageHelper
    {
        public static object FromResources(int id) => btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
    }
}
