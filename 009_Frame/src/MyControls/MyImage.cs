/*
 * Draws a selectable image tile. Setting image or isSelect repaints it, and a click is passed on
 * as ClickEvent carrying the tile itself, so one handler can tell tiles apart.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Frame.其他
{
    /// <summary>图片选择块：显示 image，选中（isSelect）时画蓝色边框；点击时发出 ClickEvent。</summary>
    public class MyImage : UserControl
    {
        public delegate void ClickEventHander(MyImage myImage);
        public event ClickEventHander ClickEvent;

        public string _reportName = "";
        private Image _image;
        private bool _isSelect;

        public MyImage()
        {
            DoubleBuffered = true;
            Click += (s, e) => ClickEvent?.Invoke(this);
        }

        public Image image
        {
            get { return _image; }
            set { _image = value; Invalidate(); }
        }

        public bool isSelect
        {
            get { return _isSelect; }
            set { _isSelect = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_image != null)
                e.Graphics.DrawImage(_image, 1, 1, _image.Width, _image.Height);
            if (_isSelect)
                using (Pen pen = new Pen(Color.Blue, 3))
                    e.Graphics.DrawRectangle(pen, 1, 1, Width - 3, Height - 3);
        }
    }
}
