using System.Resources;
using System.Drawing;
using System.Windows.Forms;
using System;
using Frame;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using System.Collections.Generic;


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

            if (global_Set.en_版本名称 == en_软件版本.ver_标准版)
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


        /// <summary>
        /// The navigation panel shown behind the module windows: the search box and the help,
        /// support, reminder, registration and calculator buttons on top, the navigation labels on
        /// the left, and the module buttons (added by MainForm) over the flow picture in the middle.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_Top = new System.Windows.Forms.Panel();
            this.txt_查询商品信息 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.btn_提醒 = new DevComponents.DotNetBar.ButtonX();
            this.btn_Help = new DevComponents.DotNetBar.ButtonX();
            this.btn_在线客服 = new DevComponents.DotNetBar.ButtonX();
            this.btn_注册 = new DevComponents.DotNetBar.ButtonX();
            this.btn_计算器 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Left = new DevComponents.DotNetBar.PanelEx();
            this.panel_Nav = new DevComponents.DotNetBar.PanelEx();
            this.panel_Intr = new DevComponents.DotNetBar.PanelEx();
            this.panel_Right = new DevComponents.DotNetBar.PanelEx();
            this.panel_Fill = new System.Windows.Forms.Panel();
            this.panel_Main = new System.Windows.Forms.Panel();
            this.lab_关联功能 = new System.Windows.Forms.Label();
            this.pic_Lines = new System.Windows.Forms.PictureBox();
            this.pic_流程图 = new System.Windows.Forms.PictureBox();
            this.panel_期初建账 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.bw_Main = new System.ComponentModel.BackgroundWorker();
            this.balloon_Help = new DevComponents.DotNetBar.BalloonTip();
            this.panel_Top.SuspendLayout();
            this.panel_Left.SuspendLayout();
            this.panel_Fill.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_期初建账.SuspendLayout();
            this.SuspendLayout();
            //
            // panel_Top
            //
            this.panel_Top.Controls.Add(this.btn_计算器);
            this.panel_Top.Controls.Add(this.btn_注册);
            this.panel_Top.Controls.Add(this.btn_在线客服);
            this.panel_Top.Controls.Add(this.btn_Help);
            this.panel_Top.Controls.Add(this.btn_提醒);
            this.panel_Top.Controls.Add(this.labelX6);
            this.panel_Top.Controls.Add(this.txt_查询商品信息);
            this.panel_Top.Controls.Add(this.labelX5);
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(1000, 44);
            this.labelX5.Location = new System.Drawing.Point(8, 10);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(70, 24);
            this.labelX5.Text = "商品速查";
            this.txt_查询商品信息.BackColor = System.Drawing.Color.FromArgb(0x47, 0x68, 0xa2);
            this.txt_查询商品信息.ForeColor = System.Drawing.Color.White;
            this.txt_查询商品信息.Location = new System.Drawing.Point(80, 10);
            this.txt_查询商品信息.Name = "txt_查询商品信息";
            this.txt_查询商品信息.Size = new System.Drawing.Size(200, 24);
            this.txt_查询商品信息.TextChanged += new System.EventHandler(this.txt_查询商品信息_TextChanged);
            this.txt_查询商品信息.MouseEnter += new System.EventHandler(this.txt_查询商品信息_MouseEnter);
            this.txt_查询商品信息.MouseLeave += new System.EventHandler(this.txt_查询商品信息_MouseLeave);
            this.txt_查询商品信息.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_查询商品信息_KeyDown);
            this.labelX6.Location = new System.Drawing.Point(286, 10);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(120, 24);
            this.labelX6.Text = "回车查询，Esc清空";
            this.btn_提醒.Location = new System.Drawing.Point(420, 8);
            this.btn_提醒.Name = "btn_提醒";
            this.btn_提醒.Size = new System.Drawing.Size(60, 28);
            this.btn_提醒.Text = "[0]";
            this.btn_提醒.Visible = false;
            this.btn_Help.Location = new System.Drawing.Point(490, 8);
            this.btn_Help.Name = "btn_Help";
            this.btn_Help.Size = new System.Drawing.Size(80, 28);
            this.btn_Help.Text = "帮助";
            this.btn_Help.Click += new System.EventHandler(this.btn_Help_Click);
            this.btn_在线客服.Location = new System.Drawing.Point(580, 8);
            this.btn_在线客服.Name = "btn_在线客服";
            this.btn_在线客服.Size = new System.Drawing.Size(80, 28);
            this.btn_在线客服.Text = "在线客服";
            this.btn_在线客服.Click += new System.EventHandler(this.btn_在线客服_LinkClicked);
            this.btn_在线客服.MouseEnter += new System.EventHandler(this.btn_在线客服_MouseEnter);
            this.btn_在线客服.MouseLeave += new System.EventHandler(this.btn_在线客服_MouseLeave);
            this.btn_注册.Location = new System.Drawing.Point(670, 8);
            this.btn_注册.Name = "btn_注册";
            this.btn_注册.Size = new System.Drawing.Size(80, 28);
            this.btn_注册.Text = "远程协助";
            this.btn_注册.Click += new System.EventHandler(this.btn_注册_Click);
            this.btn_计算器.Location = new System.Drawing.Point(760, 8);
            this.btn_计算器.Name = "btn_计算器";
            this.btn_计算器.Size = new System.Drawing.Size(80, 28);
            this.btn_计算器.Text = "计算器";
            this.btn_计算器.Click += new System.EventHandler(this.btn_计算器_Click);
            //
            // panel_Left
            //
            this.panel_Left.Controls.Add(this.panel_Nav);
            this.panel_Left.Controls.Add(this.panel_Intr);
            this.panel_Left.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_Left.Name = "panel_Left";
            this.panel_Left.Size = new System.Drawing.Size(192, 600);
            this.panel_Nav.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Nav.Name = "panel_Nav";
            this.panel_Intr.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Intr.Name = "panel_Intr";
            this.panel_Intr.Size = new System.Drawing.Size(192, 60);
            this.panel_Intr.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panel_Intr_MouseDoubleClick);
            //
            // panel_Right
            //
            this.panel_Right.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_Right.Name = "panel_Right";
            this.panel_Right.Size = new System.Drawing.Size(10, 600);
            //
            // panel_Fill
            //
            this.panel_Fill.Controls.Add(this.panel_Main);
            this.panel_Fill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Fill.Name = "panel_Fill";
            //
            // panel_Main
            //
            this.panel_Main.BackColor = System.Drawing.Color.White;
            this.panel_Main.Controls.Add(this.lab_关联功能);
            this.panel_Main.Controls.Add(this.pic_Lines);
            this.panel_Main.Controls.Add(this.pic_流程图);
            this.panel_Main.Controls.Add(this.panel_期初建账);
            this.panel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Main.Name = "panel_Main";
            this.panel_Main.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_Main_MouseDown);
            this.panel_Main.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_Main_MouseUp);
            this.panel_Main.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_Main_MouseMove);
            this.lab_关联功能.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.lab_关联功能.Name = "lab_关联功能";
            this.lab_关联功能.Size = new System.Drawing.Size(150, 20);
            this.lab_关联功能.Text = "关联功能";
            this.lab_关联功能.Visible = false;
            this.pic_Lines.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_Lines.Name = "pic_Lines";
            this.pic_Lines.Visible = false;
            this.pic_Lines.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pic_Lines_MouseMove);
            this.pic_流程图.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pic_流程图.Name = "pic_流程图";
            this.pic_流程图.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.panel_期初建账.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_期初建账.Name = "panel_期初建账";
            this.panel_期初建账.Visible = false;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.panel_期初建账.Controls.Add(this.label1);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(160, 20);
            this.label2.Name = "label2";
            this.panel_期初建账.Controls.Add(this.label2);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(300, 20);
            this.label3.Name = "label3";
            this.panel_期初建账.Controls.Add(this.label3);
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(440, 20);
            this.label4.Name = "label4";
            this.panel_期初建账.Controls.Add(this.label4);
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(580, 20);
            this.label5.Name = "label5";
            this.panel_期初建账.Controls.Add(this.label5);
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 80);
            this.label6.Name = "label6";
            this.panel_期初建账.Controls.Add(this.label6);
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(160, 80);
            this.label7.Name = "label7";
            this.panel_期初建账.Controls.Add(this.label7);
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(300, 80);
            this.label8.Name = "label8";
            this.panel_期初建账.Controls.Add(this.label8);
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(440, 80);
            this.label9.Name = "label9";
            this.panel_期初建账.Controls.Add(this.label9);
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(580, 80);
            this.label10.Name = "label10";
            this.panel_期初建账.Controls.Add(this.label10);
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(20, 140);
            this.label11.Name = "label11";
            this.panel_期初建账.Controls.Add(this.label11);
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(160, 140);
            this.label13.Name = "label13";
            this.panel_期初建账.Controls.Add(this.label13);
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(300, 140);
            this.label14.Name = "label14";
            this.panel_期初建账.Controls.Add(this.label14);
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(440, 140);
            this.label15.Name = "label15";
            this.panel_期初建账.Controls.Add(this.label15);
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(580, 140);
            this.label16.Name = "label16";
            this.panel_期初建账.Controls.Add(this.label16);
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(20, 200);
            this.label17.Name = "label17";
            this.panel_期初建账.Controls.Add(this.label17);
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(160, 200);
            this.label20.Name = "label20";
            this.panel_期初建账.Controls.Add(this.label20);
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(300, 200);
            this.label21.Name = "label21";
            this.panel_期初建账.Controls.Add(this.label21);
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(440, 200);
            this.label22.Name = "label22";
            this.panel_期初建账.Controls.Add(this.label22);
            //
            // bw_Main
            //
            this.bw_Main.WorkerReportsProgress = true;
            this.bw_Main.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bw_Main_DoWork);
            this.bw_Main.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bw_Main_ProgressChanged);
            this.bw_Main.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_Main_RunWorkerCompleted);
            //
            // Frm_AllButtons
            //
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.panel_Fill);
            this.Controls.Add(this.panel_Right);
            this.Controls.Add(this.panel_Left);
            this.Controls.Add(this.panel_Top);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm_AllButtons";
            this.ShowInTaskbar = false;
            this.Text = "导航栏";
            this.Load += new System.EventHandler(this.Frm_AllButtons_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Left.ResumeLayout(false);
            this.panel_Fill.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_期初建账.ResumeLayout(false);
            this.panel_期初建账.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 工具栏按钮布局：把 panel_Main 上的功能按钮从 (GetStartX, GetStartY) 起按行排开，排满一行换下一行。
        /// </summary>
        public void InitButtons()
        {
            int x = GetStartX();
            int y = GetStartY();
            foreach (Control c in panel_Main.Controls)
            {
                if (c.GetType() != typeof(Frame.MyButton))
                    continue;
                if (x > GetStartX() && x + c.Width > panel_Main.Width)
                {
                    x = GetStartX();
                    y += c.Height + 10;
                }
                c.Location = new Point(x, y);
                c.BringToFront();
                x += c.Width + 10;
            }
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
