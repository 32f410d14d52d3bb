/*
 * Darkens a color by scaling red, green and blue by one factor while keeping alpha.
 */
using System.Drawing;

namespace MainSpace
{
    /// <summary>
    /// 颜色工具：主窗体工具栏按钮在鼠标进入时用它改变背景色的亮度。
    /// </summary>
    public static class ColorHelper
    {
        /// <summary>
        /// 把颜色调暗 iPercent 个百分点（白色调 4 个百分点得到浅灰色）。
        /// </summary>
        public static Color GetChangeBrightnessColor(this Color color, int iPercent)
        {
            // Example: iPercent 4 gives f 0.96, so a channel of 255 becomes (int)244.8 = 244,
            // since the cast truncates.
            float f = (100 - iPercent) / 100f;
            return Color.FromArgb(color.A, (int)(color.R * f), (int)(color.G * f), (int)(color.B * f));
        }
    }
}
