/*
 * A LabelX that draws a solid 1-pixel bottom border as an underline. LineColor stores the colour
 * and copies it into the border style each time it is set. Both constructors set black first, run
 * InitializeComponent, and then apply the stored colour. The container overload also registers the
 * label with a designer container.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Frame.MyControls
{
    /// <summary>
    /// 带底线的LabelX文本标签,底线颜色可设置。
    /// </summary>
    public class LableLine : DevComponents.DotNetBar.LabelX
    {
        /// <summary>
        /// This is never assigned in the shown code, so Dispose only releases it when something
        /// else sets it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Color _LineColor;
        /// <summary>
        /// 重写资源释放方法
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 初始化外观
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.BackgroundStyle.BorderBottomWidth = 1;
            this.BackgroundStyle.BorderBottomColor = Color.FromArgb(0, 0, 0);
            this.BackgroundStyle.Class = "";
            this.ResumeLayout(false);
        }

        #endregion

        #region 属性：控件底线颜色
        /// <summary>
        /// 获得或设置控件的底线颜色
        /// </summary>
        [Category("外观"),
        Description("获得或设置控件的底线颜色"),
        DefaultValue(typeof(Color), "#000000")]
        public Color LineColor
        {
            // This returns the stored field, so a colour written directly to
            // BackgroundStyle.BorderBottomColor is not reported here.
            get { return _LineColor; }
            set
            {
                _LineColor = value;
                // The border colour is refreshed immediately, and the black default matches the
                // DefaultValue attribute.
                this.BackgroundStyle.BorderBottomColor = _LineColor;
            }
        }
        #endregion
        /// <summary>
        /// 初始化控件
        /// </summary>
        public LableLine()
        {
            //构造时的颜色
            _LineColor = Color.FromArgb(0, 0, 0);
            InitializeComponent();
            // InitializeComponent already set the border to black, and this line reapplies the
            // stored colour.
            this.BackgroundStyle.BorderBottomColor = _LineColor;
        }
        /// <summary>
        /// 初始化控件
        /// </summary>
        public LableLine(System.ComponentModel.IContainer container)
        {
            //构造时的颜色
            _LineColor = Color.FromArgb(0, 0, 0);
            // A null container throws here, before any styling is applied.
            container.Add(this);
            InitializeComponent();
            this.BackgroundStyle.BorderBottomColor = _LineColor;
        }
    }
}
