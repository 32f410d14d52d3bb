using System.Resources;
using System.Drawing;
using System.Windows.Forms;
using System;
using Frame;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using System.Collections.Generic;
using Frame.Class;


namespace MainSpace
{
    public partial class Frm_AllButtons : Form
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 构造函数。
        /// </summary>
        public Frm_AllButtons()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            _某渠道的聊天链接 = "";
            lst_QQ = new List<string>();
            InitializeComponent();
        }


        private void Frm_AllButtons_Load(object sender, EventArgs e)
        {
            bw_Main.RunWorkerAsync();

            if (global_Set.en_版本名称 == en_软件版本.标准版)
                btn_在线客服.Visible = false;

            Ini_初始预警();
        }

	
        /// <summary>
        /// 模拟鼠标单击主界面第一个按钮
        /// </summary>
        public void firstBtnClick()
        {
            Control c;
            if (panel_Nav.Controls.Count < 1)
                return;
            c=(Control)panel_Nav.Controls [0];
            if (!c.Visible)
                return;
            if (c.GetType() != typeof(LabelX))
                return;

            btn_ItemSet_Click(c, EventArgs.Empty);
        }

        public void Change_导航主按钮(bool NextOrUp)
        {
            Control c;
            if (panel_Nav.Controls.Count < 2)
                return;
            
            if (NextOrUp)
            {
                if (_OrderNumber + 1 >= panel_Nav.Controls.Count)
                    return;
                _OrderNumber++;
            }
            else
            {
                if (_OrderNumber - 1 < 0)
                    return;
                _OrderNumber--;
            }

            c = (Control)panel_Nav.Controls[_OrderNumber];
            if (!c.Visible)
                return;
            if (c.GetType() != typeof(LabelX))
                return;
            btn_ItemSet_Click(c, EventArgs.Empty);
        }

        #endregion
        /// <summary>
        /// 跳转至各导航按键设置。
        /// </summary>
        /// <param name="sender">系统参数</param>
        /// <param name="e">系统参数</param>
		public void btn_ItemSet_Click(object sender, EventArgs e)
		{
            LabelX label = (LabelX)sender;
            string labelText = (string)label.Tag;
            string PicName;
			//----------------------------
			//上一按钮变回颜色-----------
            if (lbCur != null)
            {
                lbCur.Style.BorderWidth = 0;
                lbCur.Style.BackColor = Color.White;
                lbCur.Style.BackColor2 = Color.White;
                lbCur.Font = new System.Drawing.Font("微软雅黑", 12);
                lbCur.ForeColor = Color.Black;
            }
			//----------------------------
			//设置当前按钮，及颜色-----
			label.Style.BackColor = Color.FromArgb(197, 255, 255, 255);
			label.Style.BackColor2 = Color.FromArgb(81, 255, 255, 255);
			label.ForeColor = Color.FromArgb(74, 93, 143);
			label.Font = new System.Drawing.Font("微软雅黑", 12, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbCur = label;
			//----------------------------			
			//隐藏所有面板--------------
			
			foreach (Control c in panel_Main.Controls)
			{
				if (c.GetType() != typeof(Frame.MyButton))
					continue;
				c.Visible = c.Name.Contains(labelText);
			}
            
			//----------------------------
			//处理图片
            if (labelText == "期初建账")
            {
                panel_期初建账.Visible = true;
                pic_流程图.Visible = false;
            }
            else
            {
                panel_期初建账.Visible = false;
                pic_流程图.Visible = true;
            }

            PicName = label.Name;
			pic_流程图.Image = Image.FromFile(PicName);

            pic_Lines.SendToBack();
            pic_流程图.SendToBack();
            panel_期初建账.SendToBack();
		}
		
		private void panel_Main_MouseDown(object sender, MouseEventArgs e)
		{
            if (!isEditMode)
                return;
            if (e.Button != MouseButtons.Left)
                return;

			old_x = e.X;
			old_y = e.Y;
            pic_Lines.Left = old_x;
            pic_Lines.Top = old_y;
            pic_Lines.Width = 0;
            pic_Lines.Height = 0;
            pic_Lines.Visible = true;
		}
		
		private void panel_Main_MouseUp(object sender, MouseEventArgs e)
		{
            if (!isEditMode)
                return;

            if (e.Button == MouseButtons.Right)
            {
                foreach (Control c0 in panel_Main.Controls)
                {
                    if (c0.GetType() != typeof(Frame.MyButton))
                        continue;
                    if (!c0.Visible)
                        continue;
                    c0.BackColor = Color.White;
                }
            }

            if (e.Button == MouseButtons.Left)
            {
                foreach (Control c in panel_Main.Controls)
                {
                    if (c.GetType() != typeof(Frame.MyButton))
                        continue;

                    if (c.Left > old_x && c.Top > old_y && c.Left < e.X && c.Top < e.Y && c.Visible)
                        c.BackColor = Color.FromArgb(194, 217, 247);
                    else
                        c.BackColor = Color.White;
                }
            }

            pic_Lines.Visible = false;
            old_x = 0;
            old_y = 0;
		}

        /// <summary>
        /// 改变导航主按钮
        /// </summary>
        /// <param name="sender">鼠标事件（别调用此事件）</param>
        /// <param name="e">鼠标事件（别调用此事件）</param>
        
        public void btn_Nav_MouseEnter(object sender, EventArgs e)
        {
            LabelX label = (LabelX)sender;
            if (lbCur == label)
            {
                return;
            }
            label.Style.BorderColor = Color.FromArgb(168, 255, 255, 255);
            label.Style.BorderWidth = 1;
            label.Style.Border = eStyleBorderType.Solid;
            label.Style.BackColor = Color.White;
            label.Style.BackColor2 = Color.White;
            label.Font = new System.Drawing.Font("微软雅黑", 12);
            label.ForeColor = Color.Blue;
        }

        public void btn_Nav_MouseLeave(object sender, EventArgs e)
        {
            LabelX label = (LabelX)sender;
            if (lbCur == label)
                return;

            label.Style.BorderWidth = 0;
            label.Font = new System.Drawing.Font("微软雅黑", 12);
            label.ForeColor = Color.Black;
        }

        public void button_MouseMove(object sender, MouseEventArgs e)
        {
            if (!isEditMode)
                return;
            if (e.Button != MouseButtons.Left)
                return;

            ((Frame.MyButton)sender).Top = ((Frame.MyButton)sender).Top + (e.Y - old_y);
            ((Frame.MyButton)sender).Left = ((Frame.MyButton)sender).Left + (e.X - old_x);
        }
        

        public void button_MouseDown(object sender, MouseEventArgs e)
        {
            if (!isEditMode)
                return;
            
            old_x = e.X;
            old_y = e.Y;
            if (e.Button != MouseButtons.Right)
                return;

            if (((Frame.MyButton)sender).BackColor.Equals(Color.White))
                ((Frame.MyButton)sender).BackColor = Color.FromArgb(194, 217, 247);
            else
                ((Frame.MyButton)sender).BackColor = Color.White;
        }
    
    }
}
