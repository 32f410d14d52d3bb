/*
 * Paints its own marks after each native paint message. With the border removed, it draws a bottom
 * line in LineColor, a red required-field bar notNullWidth pixels wide while the text is empty,
 * and the watermark in EmptyTextColor when the box is empty and unfocused. Changing LineColor or
 * notNullWidth invalidates the control so the marks are redrawn.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 只有一条底线的文本框：LineColor 为底线颜色；notNullWidth 大于 0 时，文本为空时在左端画出这个宽度的红色标记，
    /// 提示必须填写；EmptyTextColor 为空白时提示文字（WatermarkText）的颜色。
    /// </summary>
    public class TextBoxLine : DevComponents.DotNetBar.Controls.TextBoxX
    {
        private Color _LineColor = Color.Black;
        private int _notNullWidth;

        public TextBoxLine()
        {
            BorderStyle = BorderStyle.None;
        }

        public TextBoxLine(IContainer container) : this()
        {
            container.Add(this);
        }

        public Color LineColor
        {
            get { return _LineColor; }
            set { _LineColor = value; Invalidate(); }
        }

        public int notNullWidth
        {
            get { return _notNullWidth; }
            set { _notNullWidth = value; Invalidate(); }
        }

        public Color EmptyTextColor { get; set; } = SystemColors.GrayText;

        protected override void WndProc(ref Message m)
        {
            // Base painting runs first because the native text box would otherwise paint over
            // these marks.
            base.WndProc(ref m);
            if (m.Msg == 0x000F) // WM_PAINT
            {
                using (Graphics g = CreateGraphics())
                {
                    using (Pen pen = new Pen(_LineColor))
                        g.DrawLine(pen, 0, Height - 1, Width, Height - 1);
                    if (_notNullWidth > 0 && Text == "")
                        g.FillRectangle(Brushes.Red, 0, 0, _notNullWidth, Height);
                    // The watermark starts right after the red bar, at x = notNullWidth.
                    if (Text == "" && !Focused && !string.IsNullOrEmpty(WatermarkText))
                        TextRenderer.DrawText(g, WatermarkText, Font, new Point(_notNullWidth, 1), EmptyTextColor);
                }
            }
        }
    }
}
