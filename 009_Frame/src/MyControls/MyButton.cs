/*
 * Extends Button with a 4-pixel transparent label docked to its right edge and with public fields
 * that callers use for drag, placement and numbering state. Setting ImageSize resizes the shown
 * image through Resize_button.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 主界面的功能按钮：ctrName 为它对应的功能名，ButtonText 为按钮文字，lb_roule 是右端的拖动标记，
    /// isClickRoule/tempPunsh/isRoule 记录拖动与自由摆放的状态，labelNumber/ButtonRightNumber 为它在功能列表中的序号与权限号；
    /// Resize_button 按 ImageSize 缩放图片。
    /// </summary>
    public class MyButton : Button
    {
        public string ctrName = "";
        public Label lb_roule;
        public bool AutoUpdateUIDuringUserInteraction;
        public int labelNumber;
        public int ButtonRightNumber;
        public bool isClickRoule;
        public bool isRoule;
        public Point tempPunsh;
        private Size _ImageSize;
        private Image _originalImage;

        public MyButton()
        {
            lb_roule = new Label();
            lb_roule.Dock = DockStyle.Right;
            lb_roule.Width = 4;
            lb_roule.BackColor = Color.Transparent;
            Controls.Add(lb_roule);
        }

        public string ButtonText
        {
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>图片显示的大小；(0,0) 时不显示图片。</summary>
        public Size ImageSize
        {
            get { return _ImageSize; }
            set { _ImageSize = value; Resize_button(); }
        }

        public void Resize_button()
        {
            // The current Image becomes the new source unless it is the bitmap this method made,
            // so resizing always starts from the original: a 64x64 image set to 32x32 and then
            // 48x48 is scaled from 64x64 both times.
            if (Image != null && (_originalImage == null || !ReferenceEquals(Image, _scaledImage)))
                _originalImage = Image;
            if (_originalImage == null)
                return;
            if (_ImageSize.Width <= 0 || _ImageSize.Height <= 0)
            {
                // A zero or negative size hides the image but keeps _originalImage, so a later
                // positive size shows it again.
                Image = null;
                return;
            }
            _scaledImage = new Bitmap(_originalImage, _ImageSize);
            Image = _scaledImage;
        }

        private Image _scaledImage;
    }
}
