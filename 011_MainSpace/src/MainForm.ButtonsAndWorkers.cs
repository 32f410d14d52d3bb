/*
 * Runs the main form's hover and click handling for a group of buttons, and two background workers
 * that fetch remote data off the UI thread. Each DoWork handler stores its results in form fields.
 * The matching RunWorkerCompleted handler then reads those fields on the UI thread, either to show
 * a promo window or to add an expiry date to the status label.
 */
using DevComponents.DotNetBar;
using Frame;
using Frame.ServerRent.Web1;
using ItemsSetting;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Common;

namespace MainSpace
{
    public partial class MainForm : DevComponents.DotNetBar.Office2007Form, IInterAction
    {
        #region 四个控件
        private void btn_四个按钮_MouseEnter(object sender, EventArgs e)
        {
            ButtonX btn = (ButtonX)sender;

            // Hover brightens the current colour, but MouseLeave sets the colour back to white,
            // not to the colour it had before.
            btn.BackColor = btn.BackColor.GetChangeBrightnessColor(4);
        }

        private void btn_四个按钮_MouseLeave(object sender, EventArgs e)
        {
            ButtonX btn = (ButtonX)sender;

            btn.BackColor = Color.White;
        }

        private void btn_四个按钮_Click(object sender, EventArgs e)
        {
            ButtonX btn;

            btn = (ButtonX)sender;
            // A button with no Tag does nothing; otherwise its Tag text names the window to open.
            if (btn.Tag != null)
            {
                open指定窗口(btn.Tag.ToString());
            }
        }
        #endregion

        #region 宣传框控件
        private void backgroundWorker_宣传_DoWork(object sender, DoWorkEventArgs e)
        {
            string str = "";
            string str2 = "";

            // The query uses the configured column and table names. The title and URL come back
            // through the ref arguments, and the dates are written straight into the shared
            // dt_宣传日期 field.
            WebService_API.getXuanChuan(ref str, ref str2, ref dt_宣传日期, "select " + global_Set.str_数据库表_宣传.Str设置_栏_标题 + "," + global_Set.str_数据库表_宣传.Str设置_栏_网址 + " from " + global_Set.str_数据库表_宣传.Str设置_数据库表);
            str_标题 = str;
            str_网址 = str2;
        }

        private void backgroundWorker_宣传_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The window appears only when both the title and the URL were fetched and are
            // non-empty.
            if (!string.IsNullOrEmpty(str_标题) && !string.IsNullOrEmpty(str_网址))
            {
                Frm_宣传 フm_宣传 = new Frm_宣传();
                // Places the window near the form's bottom-right: a 1000x700 form with a 300x200
                // window gives (690, 459).
                int int_x_offset = this.Width - フm_宣传.Width - 10, int_y_offset = this.Height - フm_宣传.Height - 41;

                フm_宣传.Location = new Point(int_x_offset, int_y_offset);
                フm_宣传.str_标题 = str_标题;
                フm_宣传.str_网址 = str_网址;
                フm_宣传.dt = dt_宣传日期;
                フm_宣传.Show();
            }
        }
        #endregion

        #region 公告框控件
        private void backgroundWorker_云服务_DoWork(object sender, DoWorkEventArgs e)
        {
            // The account is looked up only in rented-server mode; otherwise _RentInfo is left as
            // it was.
            if (global_Set.str_IP获取方式 == Type_IP获取方式.租用服务器.ToString())
            {
                _RentInfo = (o_Service)new PublicCache_公共参数_API().Method_新海_获取账号信息api(global_Set.str_新海账号);
            }
        }

        private void backgroundWorker_云服务_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            string str;
            if (_RentInfo != null)
            {
                str = "有效期至：" + _RentInfo.Date.ToString("yyyy-MM-dd 00:00");
                this.labelItem_提示信息.Text += str;
                // The text turns red from one month before the expiry date through the expiry day
                // itself, both ends included.
                if ((DateTime.Now.Date >= _RentInfo.Date.AddMonths(-1)) && (DateTime.Now.Date <= _RentInfo.Date.Date))
                {
                    this.labelItem_提示信息.ForeColor = Color.Red;
                }
            }
        }
        #endregion

        #region 成员
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
