/*
 * Holds small helpers for the main form's navigation. label_font gives a label the standard font
 * and colour. GetToolStripMenuItemFromButton goes from a button to its Frm_AllButtons form, then
 * to that form's FrmMain main menu, and searches it depth-first for a leaf item with the button's
 * text. All_Image_List holds one shared image list.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MainSpace
{
    /// <summary>
    /// 主窗体导航栏的公用设置。
    /// </summary>
    public static class HelpCommand
    {
        /// <summary>
        /// 导航标签的字体（与 Frm_AllButtons 鼠标移开导航标签时恢复的字体相同）。
        /// </summary>
        public static void label_font(Label label)
        {
            // Each call creates a new Font object.
            label.Font = new Font("微软雅黑", 12);
            label.ForeColor = Color.Black;
        }
    }

    /// <summary>
    /// 主窗体功能按钮与菜单之间的对应。
    /// </summary>
    public static class CommClass
    {
        /// <summary>
        /// 与功能按钮同名的主菜单项（按钮与菜单项由 MainForm.Load_next_level_menu 一同建立），没有时为 null。
        /// </summary>
        public static ToolStripMenuItem GetToolStripMenuItemFromButton(Button btn)
        {
            Frm_AllButtons frm = btn.FindForm() as Frm_AllButtons;
            // If the button is not on a Frm_AllButtons form, or the form has no main form or main
            // menu, null is returned.
            if (frm == null || frm.FrmMain == null || frm.FrmMain.MainMenuStrip == null)
                return null;
            return FindItem(frm.FrmMain.MainMenuStrip.Items, btn.Text);
        }

        private static ToolStripMenuItem FindItem(ToolStripItemCollection items, string sText)
        {
            foreach (ToolStripItem item in items)
            {
                ToolStripMenuItem menu = item as ToolStripMenuItem;
                if (menu == null)
                    continue;
                // Only leaf items match. A parent item with the same text is skipped, and its
                // children are searched instead. With duplicate texts, the first leaf in menu
                // order wins.
                if (menu.Text == sText && menu.DropDownItems.Count == 0)
                    return menu;
                ToolStripMenuItem found = FindItem(menu.DropDownItems, sText);
                if (found != null)
                    return found;
            }
            return null;
        }
    }
}

namespace MainSpace.Lib
{
    /// <summary>
    /// 主窗体功能按钮的图标表（“链接1”为已有功能程序的按钮，“重要问题”为其他）。原图不在项目中：表为空，按钮不显示图标。
    /// </summary>
    public static class All_Image_List
    {
        /// <summary>
        /// A single static list, created empty, is shared by every button.
        /// </summary>
        public static ImageList UserManualImageList = new ImageList();
    }
}
