/*
 * Shows a borderless, topmost notice window whose caption, link target and date the caller assigns
 * to the public fields before showing it. On Shown it fills the link label and starts a timer that
 * closes the window; clicking the link passes the target to Process.Start and closes; the close
 * button writes the date into the global settings and saves them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace MainSpace
{
    public partial class Frm_宣传 : Form
    {
        /// <summary>
        /// These fields are read only in event handlers, so assigning them after construction but
        /// before Show still takes effect.
        /// </summary>
        public string str_标题;
        public string str_网址;
        public DateTime dt;

        public Frm_宣传()
        {
            InitializeComponent();
        }

        private void Frm_Test_Shown(object sender, EventArgs e)
        {
            this.lb_标题.Text = str_标题;
            
            this.BackColor = Color.FromArgb(236, 239, 241);
            this.TopLevel = true;
            // With the designer's 20000 ms interval, the window closes itself about 20 seconds
            // after being shown.
            this.timer1.Start();

            this.btn_关闭.ForeColor = Color.FromArgb(84, 110, 122);

        }

        private void lb_标题_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(str_网址);
            this.Close();
        }

        private void Frm_Test_Paint(object sender, PaintEventArgs e)
        {
            // Draws a 1-pixel solid border on all four sides, since the form has no system border.
            System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics,
                                                         this.ClientRectangle,
                                                         Color.FromArgb(84, 110, 122),
                                                         1,
                                                         ButtonBorderStyle.Solid,
                                                         Color.FromArgb(84, 110, 122),
                                                         1,
                                                         ButtonBorderStyle.Solid,
                                                         Color.FromArgb(84, 110, 122),
                                                         1,
                                                         ButtonBorderStyle.Solid,
                                                         Color.FromArgb(84, 110, 122),
                                                         1,
                                                         ButtonBorderStyle.Solid);
        }

        private void btn_关闭_Click(object sender, EventArgs e)
        {
            // The date is assigned before SaveAll_LocalSetting so that the saved settings include
            // it.
            Frame.global_Set.dt_宣传信息不显示 = this.dt;
            Frame.global_Set.SaveAll_LocalSetting();
            this.Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
