/*
 * Shared static controls and fixed menu titles that the main window reads while it builds its
 * navigation labels and menus.
 */
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 主窗体导航标签与菜单项共用的外观（MainForm.Load_menu 读取）：导航标签的背景图、菜单项的图标。
    /// 原图不在项目中，这里是空白占位。
    /// </summary>
    public static class AllControlQulity
    {
        /// <summary>
        /// Each field holds one instance, created once per process and shared by every reader.
        /// </summary>
        public static Label label_back = new Label();
        public static PictureBox menu_img = new PictureBox();
    }

    /// <summary>
    /// 普通版本不给查询员看的菜单标题（MainForm.Load_menu 按标题跳过它们）。
    /// </summary>
    public static class verystring
    {
        public const string gys销售数据助手 = "供应商销售数据助手";
        public const string gys采购数据助手 = "供应商采购数据助手";
    }
}
