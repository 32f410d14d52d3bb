/*
 * Fills up to eight hidden contact buttons from list_qq when the form loads, then opens a web page
 * for the clicked one. Callers fill list_qq after construction and before the form loads.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace MainSpace
{
    public partial class Frm_QQ客服 : Frame.FrmBaseFrame
    {
        public Frm_QQ客服()
        {
            InitializeComponent();
            list_qq = new List<string>();
        }

        private void Frm_QQ客服_Load(object sender, EventArgs e)
        {
            int i = 0;
            foreach (var item in list_qq)
            {
                string qqhao = item;
                // Entry i goes to btn_qq(i+1): a ninth entry looks for btn_qq9, finds nothing and
                // is skipped.
                string name = "btn_qq" + (i + 1).ToString();
                var d = this.panel_Main.Controls.Find(name, false);
                if (d != null && d.Length > 0 && d[0].GetType() == typeof(DevComponents.DotNetBar.ButtonX))
                {
                    DevComponents.DotNetBar.ButtonX btn = (DevComponents.DotNetBar.ButtonX)d[0];
                    btn.Visible = true;
                    // The click handler reads the value back from Tag, not from Text.
                    btn.Tag = qqhao;
                    btn.Text = qqhao;
                }
                i++;
            }
        }
        private void btn_qq_Click(object sender, EventArgs e)
        {
            string qqhao = ((DevComponents.DotNetBar.ButtonX)sender).Tag.ToString();
            try
            {
                // The literal "QQ" opens a fixed page through a hidden explorer process; any other
                // value is put into a chat link.
                if (qqhao.Equals("QQ"))
                {
                    ProcessStartInfo psi = new ProcessStartInfo("explorer.exe");
                    psi.WindowStyle = ProcessWindowStyle.Hidden;
                    psi.Arguments = " http://service-desk.example/contact.html";                    //qq客服链接
                    Process.Start(psi);
                }
                else
                {
                    System.Diagnostics.Process.Start("http://wpa.qq.com/msgrd?v=3&uin=" + qqhao + "&site=qq&menu=yes");
                }
            }
            catch (Exception)
            {
                // Any failure to start the process is reported with this generic message.
                MessageBox.Show("未知错误");
            }
        }
    }
}
