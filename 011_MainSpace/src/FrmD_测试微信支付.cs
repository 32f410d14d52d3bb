/*
 * Collects an order number, an amount and a mobile payment authorisation code, then sends them to
 * a payment call. Load fills in a fresh order number and Shown puts focus on the code box. OK
 * checks the code first, then the amount, and the dialog stays open on any validation or payment
 * error.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MainSpace
{
    /// <summary>
    /// 测试微信支付：移动支付设置窗口（Frm_移动支付设置）的“测试微信支付”按钮打开它。
    /// 与 FrmD_测试支付宝支付 相同，只是经 Frame.biz_移动支付.do_微信支付 收款。
    /// </summary>
    public class FrmD_测试微信支付 : Frame.FrmBaseDialog
    {
        private TextBox txt_订单唯一编号;
        private TextBox txt_付款金额;
        private TextBox txt_手机支付授权码;

        public FrmD_测试微信支付()
        {
            this.txt_订单唯一编号 = new TextBox();
            this.txt_付款金额 = new TextBox();
            this.txt_手机支付授权码 = new TextBox();
            // The rows sit 27 pixels apart, and the amount defaults to 0.01.
            this.AddRow("订单唯一编号：", this.txt_订单唯一编号, 75);
            this.AddRow("付款金额：", this.txt_付款金额, 102);
            this.AddRow("手机支付授权码：", this.txt_手机支付授权码, 129);
            this.txt_付款金额.Text = "0.01";
            this.lb_Caption.Text = "测试微信支付";
            this.ClientSize = new Size(611, 288);
            this.Name = "FrmD_测试微信支付";
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.Load += new EventHandler(this.FrmD_测试微信支付_Load);
            this.Shown += new EventHandler(this.FrmD_测试微信支付_Shown);
        }

        private void AddRow(string sCaption, TextBox txt, int y)
        {
            Label label = new Label();
            label.AutoSize = true;
            // The label is lowered 4 pixels so its text lines up with the text box beside it.
            label.Location = new Point(75, y + 4);
            label.Text = sCaption;
            txt.Location = new Point(183, y);
            txt.Size = new Size(321, 23);
            this.panel_Main.Controls.Add(label);
            this.panel_Main.Controls.Add(txt);
            label.BringToFront();
            txt.BringToFront();
        }

        private void FrmD_测试微信支付_Load(object sender, EventArgs e)
        {
            // The order number is a timestamp to the second, then "_", then a random number from 1
            // to 9999, because Next's upper bound is exclusive. Two loads within the same second
            // can still produce the same number.
            this.txt_订单唯一编号.Text = DateTime.Now.ToString("yyyyMMddHHmmss") + "_" + new Random().Next(1, 10000).ToString();
        }

        private void FrmD_测试微信支付_Shown(object sender, EventArgs e)
        {
            this.txt_手机支付授权码.Focus();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (this.txt_手机支付授权码.Text.Trim() == "")
            {
                MessageBox.Show("手机支付授权码不能空");
                // Setting DialogResult to None keeps the dialog open so the user can correct the
                // input.
                this.DialogResult = DialogResult.None;
                this.txt_手机支付授权码.Focus();
                return;
            }
            string strMessage = "";
            decimal dec付款金额;
            if (!decimal.TryParse(this.txt_付款金额.Text, out dec付款金额))
            {
                MessageBox.Show("付款金额格式不正确");
                this.DialogResult = DialogResult.None;
                this.txt_付款金额.Focus();
                return;
            }
            // An empty returned string means success, and any other text is the error shown to the
            // user. strMessage is not read afterwards.
            string strError = Frame.biz_移动支付.do_微信支付(this.txt_订单唯一编号.Text, dec付款金额, this.txt_手机支付授权码.Text, ref strMessage);
            if (strError != "")
            {
                MessageBox.Show(strError);
                this.DialogResult = DialogResult.None;
                this.txt_手机支付授权码.Focus();
                return;
            }
            MessageBox.Show("支付成功");
            this.DialogResult = DialogResult.OK;
        }
    }
}
