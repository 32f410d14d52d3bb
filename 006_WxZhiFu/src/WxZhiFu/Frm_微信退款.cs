/*
 * A form that reads a refund request from its text boxes and sends it through Frame.API_WxPay,
 * built from static credentials on Frm_Main, then shows success or the returned error in a message
 * box. A separate button fills the refund number field.
 */
using System;
using System.Windows.Forms;

namespace WxZhiFu {
    /// <summary>
    /// 微信退款
    /// </summary>
    public partial class Frm_微信退款 : Form {
        public Frm_微信退款() {
            InitializeComponent();
        }

        private void btn_生成商户退款单号_Click(object sender, EventArgs e) {
            // Eight date digits followed by an unpadded 1 to 9999, so lengths vary and one day's
            // numbers can repeat.
            txt_商户退款单号.Text = DateTime.Now.ToString("yyyyMMdd") + new Random().Next(1, 10000).ToString();
        }

        private void btn_退款_Click(object sender, EventArgs e) {

            Frame.API_WxPay wx = new Frame.API_WxPay(Frm_Main._AppID, Frm_Main._MCHID, Frm_Main._KEY, Frm_Main._SUBMCHID);
            int tKuanJinE = int.Parse(txt_退款金额.Text);//总金额
            string tWeiXinDingDan = txt_微信订单号.Text;//微信订单号
            string tShangHuDingDan = txt_商户订单号.Text;//商户订单号

            string tShangHuTuiKuanDingDan = txt_商户退款单号.Text;//商户退款单号
            bool flag = false;
            string error = "";
            // The parsed amount is passed as both total and refund amount; error is filled through
            // ref for the failure message.
            flag = wx.refund(tWeiXinDingDan, tShangHuDingDan, tShangHuTuiKuanDingDan, tKuanJinE, tKuanJinE, ref error);

            if (flag == true) {
                System.Windows.Forms.MessageBox.Show("退款成功!");
                return;
            }

            string strLogs = "退款失败!金额:" + tKuanJinE.ToString() + System.Environment.NewLine;
            if (error != "")
                strLogs = strLogs + "错误信息:" + error;

            System.Windows.Forms.MessageBox.Show(strLogs);
        }
    }
}
