/*
 * Takes a payment code, amount and merchant order number from the form, submits them through
 * Frame.API_WxPay, and shows either the returned WeChat transaction number or the response text.
 * On load the order-number button is clicked in code, so the order field starts filled.
 */
using System;
using System.Linq;
using Frame;
using System.Windows.Forms;
using WxPayAPI;
using System.Security.Cryptography;

namespace WxZhiFu
{
    public partial class Frm_微信支付 : Form
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public Frm_微信支付()
        {
            InitializeComponent();
        }


        #region 付款交易
        
        /// <summary>
        /// 付款码支付（原生接口 付款）
        /// </summary>
        private void btn_支付_Click(object sender, EventArgs e)
        {
            Frame.API_WxPay zz = new Frame.API_WxPay(Frm_Main._AppID, Frm_Main._MCHID, Frm_Main._KEY, Frm_Main._SUBMCHID);

            string code = txt_支付码.Text;

            #region 【方法二】调用微信原生接口付款
            // decimal.Parse throws on empty or non-numeric text, so the amount field must hold a
            // number before paying.
            decimal _付款金额 = decimal.Parse(txt_付款金额.Text);
            string 商户单订号 = txt_商户订单号.Text;
            string 微信单号 = "";

            // Run fills 微信单号 through ref; success is judged only by whether the returned text
            // contains 成功.
            string json = zz.Run(_付款金额, code, 商户单订号, "支付单号：" + 商户单订号, ref 微信单号);
            if (json.Contains("成功"))//成功
            {
                txt_微信单号.Text = 微信单号;
            }
            else
            {
                txt_微信单号.Text = "";
                MessageBox.Show(json);
            }
            #endregion
        }
        #endregion

        #region 生成订单单号

        //生成订单单号
        private void btn_生成商户订单号_Click(object sender, EventArgs e)
        {
            // Next(1, 10000) yields 1 to 9999 without padding, giving the yyyyMMdd digits followed
            // by, for example, "-42".
            txt_商户订单号.Text = DateTime.Now.ToString("yyyyMMdd") + "-" + new Random().Next(1, 10000).ToString();
        }
        #endregion

        #region 页面加载
        private void Frm_微信支付_Load(object sender, EventArgs e)
        {
            btn_生成商户订单号.PerformClick();
        }
        #endregion
    }
}
