/*
 * Shows a product picture in a borderless, semi-transparent floating form that the user can drag,
 * resize from a corner grip and fade with two buttons. Callers pass an ID to Show_图片, which looks
 * up the picture and sets it as the form background, or shows lb_无图 when there is none. Dragging
 * and resizing share IsMouseDown and mouseOffset, which are set on mouse down and read on mouse
 * move. Size, location and opacity are read from settings under _groupName on load and written
 * back on closing.
 */
using Frame;
using Parameters;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 窗体：图片管理
    /// </summary>
    public partial class FrmD_商品图片 : Form
    {
        /// <summary>
        /// Holds the ID last passed to Show_图片; DefaultValueString means no product, and no lookup
        /// is done.
        /// </summary>
        string _Current商品ID;              //标识
        public string _groupName;           //保存时使用的分组名称
        private bool IsMouseDown;           //鼠标左键是否按下
        private Point mouseOffset;          //鼠标按下位置

        public FrmD_商品图片()
        {
            InitializeComponent();
            _Current商品ID = ConstInfo.DefaultValueString;
            _groupName = string.Empty;
        }

        //装载：读取设置
        private void FrmD_商品图片_Load(object sender, EventArgs e)
        {
            ReadSetting();
        }

        //双击：放大或缩小窗口
        private void FrmD_商品图片_DoubleClick(object sender, EventArgs e)
        {
            //窗体已经最大化则还原窗口否则最大化窗口
            if (this.WindowState == FormWindowState.Maximized)
                this.WindowState = FormWindowState.Normal;
            else if (this.WindowState == FormWindowState.Normal)
                this.WindowState = FormWindowState.Maximized;
        }

        //显示图片
        public void Show_图片(string str_商品ID)
        {
            _Current商品ID = str_商品ID;
            Refresh_图片();
        }

        //显示图片
        private void Refresh_图片()
        {
            if (_Current商品ID == ConstInfo.DefaultValueString)
            {
                this.BackgroundImage = null;
                lb_无图.Visible = true;
                return;
            }

            //加载pid对应的图片
            os_Picture os = biz_Picture.Query_osByGroupAndName(ConstInfo.Table_Picture, _Current商品ID);
            if (os != null)
            {
                // Only the first object in the result is used, and the form's Zoom background
                // layout scales it to fit while keeping its proportions.
                this.BackgroundImage = os.objs[0].数据;
                lb_无图.Visible = false;
            }
            else
            {
                this.BackgroundImage = null;
                lb_无图.Visible = true;
            }
        }

        #region 事件：关闭窗口

        /// <summary>
        /// Hiding keeps the instance for the next Show_图片 call and does not raise FormClosing, so
        /// settings are saved only on a real close; Escape also lands here because this button is
        /// the form's CancelButton.
        /// </summary>
        private void btn_关闭_Click(object sender, EventArgs e)
        {
            //隐藏自身
            this.Visible = false;
        }

        #endregion

        #region 保存/读取设置

        //保存设置
        private bool SaveSetting()
        {
            // With no group name nothing is written and success is reported; otherwise the first
            // failed write returns false and the later values are not written.
            if (_groupName == "")
                return true;

            //保存尺寸
            if (!CommonX.SaveReg(_groupName, ConstInfo.格式尺寸, ConstInfo.格式高, this.Size.Height))
                return false;
            if (!CommonX.SaveReg(_groupName, ConstInfo.格式尺寸, ConstInfo.格式宽, this.Size.Width))
                return false;
            //保存位置
            if (!CommonX.SaveReg(_groupName, ConstInfo.格式位置, ConstInfo.格式x, this.Location.X))
                return false;
            if (!CommonX.SaveReg(_groupName, ConstInfo.格式位置, ConstInfo.格式y, this.Location.Y))
                return false;
            //保存透明度
            if (!CommonX.SaveReg(_groupName, ConstInfo.格式名称, ConstInfo.格式透明度, (int)(this.Opacity * 10)))
                return false;
            return true;
        }

        //读取设置
        private void ReadSetting()
        {
            //读取尺寸
            this.Width = CommonX.LoadReg(_groupName, ConstInfo.格式尺寸, ConstInfo.格式宽, this.Size.Width);
            this.Height = CommonX.LoadReg(_groupName, ConstInfo.格式尺寸, ConstInfo.格式高, this.Size.Height);
            //读取位置
            this.Left = CommonX.LoadReg(_groupName, ConstInfo.格式位置, ConstInfo.格式x, this.Location.X);
            this.Top = CommonX.LoadReg(_groupName, ConstInfo.格式位置, ConstInfo.格式y, this.Location.Y);
            //读取透明度
            int int_透明度 = CommonX.LoadReg(_groupName, ConstInfo.格式名称, ConstInfo.格式透明度, (int)(this.Opacity * 10));
            // Opacity is kept as tenths in an integer: 0.8 is saved as 8 and read back as 8 / 10.0
            // = 0.8, and the cast drops anything finer.
            this.Opacity = int_透明度 / 10.0;
        }

        #endregion

        #region 事件：用户拖动窗口

        private void FrmD_商品图片_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The result is ignored, so a failed write does not stop the close.
            SaveSetting();
        }

        //用户鼠标按下
        private void FrmD_商品图片_MouseDown(object sender, MouseEventArgs e)
        {
            //左键按下
            if (e.Button == MouseButtons.Left)
            {
                IsMouseDown = true;
            }
            //记录鼠标按下位置
            this.mouseOffset = new Point(-e.X, -e.Y);
        }

        //用户鼠标弹起
        private void FrmD_商品图片_MouseUp(object sender, MouseEventArgs e)
        {
            IsMouseDown = false;
        }

        //用户鼠标移动
        private void FrmD_商品图片_MouseMove(object sender, MouseEventArgs e)
        {
            //如果左键按下
            if (IsMouseDown)
            {
                //获取鼠标位置
                Point mousePos = Control.MousePosition;
                //改变窗口位置
                mousePos.Offset(mouseOffset.X, mouseOffset.Y);
                // mouseOffset holds the negated press point within panel_Max, which fills the form
                // from (0,0), so the grabbed point stays under the pointer: with a press at
                // (30,20) and the pointer at screen (500,400), the form moves to (470,380).
                this.Location = mousePos;
            }
        }

        #endregion

        #region 事件：窗口右下角调整窗口尺寸

        //用户鼠标按下
        private void panel_Size_MouseDown(object sender, MouseEventArgs e)
        {
            // Any button starts resizing, unlike dragging. panel_Size is anchored bottom-right and
            // moves with the form, so pressing at (10,5) and moving to (25,5) widens the form by
            // 15 and brings the pointer back to (10,5) within the grip.
            IsMouseDown = true;
            //记录鼠标按下位置
            this.mouseOffset = new Point(e.X, e.Y);
        }

        //用户鼠标移动
        private void panel_Size_MouseMove(object sender, MouseEventArgs e)
        {
            //如果左键按下
            if (IsMouseDown)
            {
                //改变窗口尺寸
                this.Size = new Size(this.Size.Width + (e.X - mouseOffset.X), this.Size.Height + (e.Y - mouseOffset.Y));
            }
        }

        //用户鼠标弹起
        private void panel_Size_MouseUp(object sender, MouseEventArgs e)
        {
            IsMouseDown = false;
        }

        #endregion

        #region 事件：窗口右下角调整窗口透明度

        //更透明
        private void btn_更透明_Click(object sender, EventArgs e)
        {
            // Steps down by 0.1 only while above 0.4, so the form never fades much below that.
            if (this.Opacity > 0.4)
                this.Opacity = this.Opacity - 0.1;
        }

        //不透明
        private void btn_不透明_Click(object sender, EventArgs e)
        {
            if (this.Opacity < 1)
                this.Opacity = this.Opacity + 0.1;
        }

        #endregion

    }

    /// <summary>
    /// 商品图片窗口用的常量：图片分组、未选商品的标识、保存窗口设置的分组和项目名（与浮窗显示票账信息的设置名相同）
    /// </summary>
    internal static class ConstInfo
    {
        public const string DefaultValueString = "";
        /// <summary>
        /// Group passed to the picture lookup, with the product ID as the name.
        /// </summary>
        public const string Table_Picture = "与商品关联";
        public const string 格式尺寸 = "XYWH";
        public const string 格式高 = "Height";
        public const string 格式宽 = "Width";
        public const string 格式位置 = "Location";
        public const string 格式x = "X";
        public const string 格式y = "Y";
        public const string 格式名称 = "Form";
        public const string 格式透明度 = "Opacity";
    }
}
