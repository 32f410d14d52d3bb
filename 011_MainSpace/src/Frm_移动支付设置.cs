/*
 * A dialog for setting up mobile payment. It shows the stored card number and the decrypted
 * password, along with the current payment settings from Frame.global_Set. When the user updates
 * the settings, the card number and password are sent to a remote Service1 web service. The
 * payment parameters it returns are copied into global_Set.payment and saved. The credentials are
 * then saved if they changed, and the payment data is reloaded so the fields and test buttons
 * match what was stored.
 */
namespace MainSpace
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Frame;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class Frm_移动支付设置 : FrmBaseDialog
    {
        private IContainer components;
        private Label label5;
        private Label lb_开通提示_支付宝;
        private Label label6;
        private TextBoxX txt_卡号;
        private Label label7;
        private TextBoxX txt_密码;
        private Label label2;
        private TextBox txt_ali子商户PID;
        private TextBox txt_wx子商户账号;
        private Label label3;
        private ButtonX btn_更新支付设置;
        private ButtonX btn_测试支付宝支付;
        private ButtonX btn_测试微信支付;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label5 = new Label();
            this.txt_卡号 = new TextBoxX();
            this.label6 = new Label();
            this.txt_密码 = new TextBoxX();
            this.txt_wx子商户账号 = new TextBox();
            this.label7 = new Label();
            this.label2 = new Label();
            this.txt_ali子商户PID = new TextBox();
            this.lb_开通提示_支付宝 = new Label();
            this.label3 = new Label();
            this.btn_更新支付设置 = new ButtonX();
            this.btn_测试支付宝支付 = new ButtonX();
            this.btn_测试微信支付 = new ButtonX();
            base.panel_Bottom.SuspendLayout();
            base.panel_BottomBtn.SuspendLayout();
            base.panel_Close.SuspendLayout();
            base.panel_Top.SuspendLayout();
            base.panel_Main.SuspendLayout();
            base.SuspendLayout();
            base.panel_Bottom.Location = new Point(0, 280);
            base.panel_Bottom.Size = new Size(0x264, 0x2c);
            base.panel_Bottom.Visible = false;
            base.panel_BottomBtn.Location = new Point(0x173, 0);
            base.lb_Caption.Size = new Size(0x264, 40);
            base.lb_Caption.Text = "移动支付设置";
            base.panel_Close.Location = new Point(0x203, 0);
            base.panel_Top.Size = new Size(0x264, 40);
            base.panel_Top.Style.Alignment = StringAlignment.Center;
            base.panel_Top.Style.BackColor1.Color = Color.White;
            base.panel_Top.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
            base.panel_Top.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            base.panel_Top.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            base.panel_Top.Style.GradientAngle = 90;
            base.panel_Main.Controls.Add(this.btn_测试微信支付);
            base.panel_Main.Controls.Add(this.btn_测试支付宝支付);
            base.panel_Main.Controls.Add(this.btn_更新支付设置);
            base.panel_Main.Controls.Add(this.txt_wx子商户账号);
            base.panel_Main.Controls.Add(this.label7);
            base.panel_Main.Controls.Add(this.label3);
            base.panel_Main.Controls.Add(this.lb_开通提示_支付宝);
            base.panel_Main.Controls.Add(this.label2);
            base.panel_Main.Controls.Add(this.txt_ali子商户PID);
            base.panel_Main.Controls.Add(this.label6);
            base.panel_Main.Controls.Add(this.txt_密码);
            base.panel_Main.Controls.Add(this.label5);
            base.panel_Main.Controls.Add(this.txt_卡号);
            base.panel_Main.Size = new Size(0x264, 0x144);
            base.panel_Main.Style.Alignment = StringAlignment.Center;
            base.panel_Main.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            base.panel_Main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            base.panel_Main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            base.panel_Main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            base.panel_Main.Style.GradientAngle = 90;
            base.panel_Main.Controls.SetChildIndex(this.txt_卡号, 0);
            base.panel_Main.Controls.SetChildIndex(this.label5, 0);
            base.panel_Main.Controls.SetChildIndex(this.txt_密码, 0);
            base.panel_Main.Controls.SetChildIndex(this.label6, 0);
            base.panel_Main.Controls.SetChildIndex(base.panel_Bottom, 0);
            base.panel_Main.Controls.SetChildIndex(this.txt_ali子商户PID, 0);
            base.panel_Main.Controls.SetChildIndex(this.label2, 0);
            base.panel_Main.Controls.SetChildIndex(this.lb_开通提示_支付宝, 0);
            base.panel_Main.Controls.SetChildIndex(this.label3, 0);
            base.panel_Main.Controls.SetChildIndex(this.label7, 0);
            base.panel_Main.Controls.SetChildIndex(this.txt_wx子商户账号, 0);
            base.panel_Main.Controls.SetChildIndex(this.btn_更新支付设置, 0);
            base.panel_Main.Controls.SetChildIndex(this.btn_测试支付宝支付, 0);
            base.panel_Main.Controls.SetChildIndex(this.btn_测试微信支付, 0);
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Location = new Point(0x5f, 0x72);
            this.label5.Name = "label3";
            this.label5.Size = new Size(0x23, 14);
            this.label5.TabIndex = 0x74;
            this.label5.Text = "卡号:";
            this.txt_卡号.Border.Class = "TextBoxBorder";
            this.txt_卡号.FocusHighlightEnabled = true;
            this.txt_卡号.Location = new Point(0x85, 110);
            this.txt_卡号.Name = "textBoxCtl登录密码2";
            this.txt_卡号.Size = new Size(0x121, 0x17);
            this.txt_卡号.TabIndex = 0x73;
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.Location = new Point(0x5f, 0x8f);
            this.label6.Name = "label33";
            this.label6.Size = new Size(0x23, 14);
            this.label6.TabIndex = 0x76;
            this.label6.Text = "密码:";
            this.txt_密码.Border.Class = "TextBoxBorder";
            this.txt_密码.FocusHighlightEnabled = true;
            this.txt_密码.Location = new Point(0x85, 0x8b);
            this.txt_密码.Name = "textBoxCtl登录密码c";
            this.txt_密码.PasswordChar = '*';
            this.txt_密码.Size = new Size(0x121, 0x17);
            this.txt_密码.TabIndex = 0x75;
            this.txt_wx子商户账号.Location = new Point(0x85, 0xc5);
            this.txt_wx子商户账号.Name = "textBoxCtl登录密码";
            this.txt_wx子商户账号.ReadOnly = true;
            this.txt_wx子商户账号.Size = new Size(0x121, 0x17);
            this.txt_wx子商户账号.TabIndex = 7;
            this.label7.AutoSize = true;
            this.label7.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.label7.Location = new Point(0x35, 0xca);
            this.label7.Name = "label39";
            this.label7.Size = new Size(0x4d, 14);
            this.label7.TabIndex = 13;
            this.label7.Text = "微信子商户:";
            this.label2.AutoSize = true;
            this.label2.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.label2.Location = new Point(0x20, 0xac);
            this.label2.Name = "label1";
            this.label2.Size = new Size(0x62, 14);
            this.label2.TabIndex = 14;
            this.label2.Text = "支付宝子商户PID:";
            this.txt_ali子商户PID.Location = new Point(0x85, 0xa8);
            this.txt_ali子商户PID.Name = "textBoxCtl登录密码";
            this.txt_ali子商户PID.ReadOnly = true;
            this.txt_ali子商户PID.Size = new Size(0x121, 0x17);
            this.txt_ali子商户PID.TabIndex = 1;
            this.lb_开通提示_支付宝.AutoSize = true;
            this.lb_开通提示_支付宝.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.lb_开通提示_支付宝.ForeColor = Color.Red;
            this.lb_开通提示_支付宝.Location = new Point(0x1a9, 0xae);
            this.lb_开通提示_支付宝.Name = "labelX_生成随机船舶数据";
            this.lb_开通提示_支付宝.Size = new Size(0x71, 12);
            this.lb_开通提示_支付宝.TabIndex = 14;
            this.lb_开通提示_支付宝.Text = "请联系管理员开通!";
            this.label3.AutoSize = true;
            this.label3.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.label3.ForeColor = Color.Red;
            this.label3.Location = new Point(0x1a9, 0xcb);
            this.label3.Name = "label310";
            this.label3.Size = new Size(0x65, 12);
            this.label3.TabIndex = 14;
            this.label3.Text = "该商户无效或未配置。";
            this.btn_更新支付设置.AccessibleRole = AccessibleRole.PushButton;
            this.btn_更新支付设置.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_更新支付设置.Location = new Point(0x1a8, 0x6a);
            this.btn_更新支付设置.Name = "btn_参数设置_更新本教习室参数";
            this.btn_更新支付设置.Size = new Size(0x6f, 30);
            this.btn_更新支付设置.TabIndex = 0x77;
            this.btn_更新支付设置.Text = "更新支付设置";
            this.btn_更新支付设置.Click += new System.EventHandler(this.btn_更新支付设置_Click);
            this.btn_测试支付宝支付.AccessibleRole = AccessibleRole.PushButton;
            this.btn_测试支付宝支付.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_测试支付宝支付.ColorTable = eButtonColor.Orange;
            this.btn_测试支付宝支付.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.btn_测试支付宝支付.Location = new Point(0x1aa, 0xa9);
            this.btn_测试支付宝支付.Name = "buttonX_生成随机船舶数据";
            this.btn_测试支付宝支付.Size = new Size(0x71, 0x17);
            this.btn_测试支付宝支付.TabIndex = 0x77;
            this.btn_测试支付宝支付.Text = "测试支付宝支付";
            this.btn_测试支付宝支付.Visible = false;
            this.btn_测试支付宝支付.Click += new System.EventHandler(this.btn_测试支付宝支付_Click);
            this.btn_测试微信支付.AccessibleRole = AccessibleRole.PushButton;
            this.btn_测试微信支付.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_测试微信支付.ColorTable = eButtonColor.Orange;
            this.btn_测试微信支付.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.btn_测试微信支付.Location = new Point(0x1aa, 0xc6);
            this.btn_测试微信支付.Name = "buttonX_生成随机船舶数据";
            this.btn_测试微信支付.Size = new Size(0x71, 0x17);
            this.btn_测试微信支付.TabIndex = 0x77;
            this.btn_测试微信支付.Text = "测试微信支付";
            this.btn_测试微信支付.Visible = false;
            this.btn_测试微信支付.Click += new System.EventHandler(this.btn_测试微信支付_Click);
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x264, 0x16c);
            this.Font = new Font("微软雅黑", 10.5f);
            base.Name = "FrmD_移动支付参数设置";
            base.Text = "";
            base.Load += new System.EventHandler(this.FrmD_移动支付参数设置_Load);
            base.panel_Bottom.ResumeLayout(false);
            base.panel_BottomBtn.ResumeLayout(false);
            base.panel_Close.ResumeLayout(false);
            base.panel_Top.ResumeLayout(false);
            base.panel_Main.ResumeLayout(false);
            base.panel_Main.PerformLayout();
            base.ResumeLayout(false);
        }

        public Frm_移动支付设置()
        {
            this.InitializeComponent();
        }

        private void FrmD_移动支付参数设置_Load(object sender, System.EventArgs e)
        {
            this.txt_卡号.Text = Frame.global_Set.str_用户卡号;
            // The password is kept encrypted in global_Set and is decrypted only so it can be
            // shown in the masked box.
            this.txt_密码.Text = new SymmetryCrypt().DecryptString(Frame.global_Set.str_用户密码);
            this.refresh_移动支付参数();
        }

        private void refresh_移动支付参数()
        {
            // The test buttons appear only when the matching payment is enabled, and those flags
            // are set from the service's 已停用 values.
            this.btn_测试微信支付.Visible = Frame.global_Set.payment.wx_启用微信支付;
            this.btn_测试支付宝支付.Visible = Frame.global_Set.payment.ali_启用支付宝支付;
            this.txt_ali子商户PID.Text = Frame.global_Set.payment.ali_子商户PID;
            this.txt_wx子商户账号.Text = Frame.global_Set.payment.wx_子商户商户号;
        }

        private void btn_更新支付设置_Click(object sender, System.EventArgs e)
        {
            // An exact empty-string check, so text made only of spaces passes and is sent to the
            // service.
            if (this.txt_卡号.Text == "")
            {
                MessageBox.Show("卡号为空,请检查后重试。");
            }
            else if (this.txt_密码.Text == "")
            {
                MessageBox.Show("密码为空,无法同步!");
            }
            else
            {
                // An empty result means the fetch and save succeeded, and any other text is an
                // error message shown as it is.
                string s = this.do_外网查询移动支付参数_并更新到数据库(this.txt_卡号.Text, this.txt_密码.Text);
                if (s != "")
                {
                    MessageBox.Show(s);
                }
                else
                {
                    // The new password is compared in encrypted form with the stored value, and
                    // credentials are saved only when the card number or that encrypted text
                    // differs; if the save fails, the handler returns without reloading.
                    string s2 = new SymmetryCrypt().EncryptString(this.txt_密码.Text);
                    if ((Frame.global_Set.str_用户卡号 != this.txt_卡号.Text) || (Frame.global_Set.str_用户密码 != s2))
                    {
                        Frame.global_Set.str_用户卡号 = this.txt_卡号.Text;
                        Frame.global_Set.str_用户密码 = s2;
                        if (!Frame.global_Set.SaveAll_ServerSetting())
                        {
                            MessageBox.Show("保存失败!");
                            return;
                        }
                    }
                    // Reloading from local storage makes the refreshed fields show what was
                    // actually saved, not only the values in memory.
                    if (Frame.global_Set.LoadAll_PayMent(null))
                    {
                        this.refresh_移动支付参数();
                        MessageBox.Show("更新成功!");
                    }
                    else
                    {
                        MessageBox.Show("本地未配置,请联系管理员同步!");
                    }
                }
            }
        }

        /// <summary>
        /// Returns "" on success and an error message otherwise. A message from the service, passed
        /// back through ref, is checked before a null result. Fields shared by the developer
        /// account come from oPublic, and per-merchant fields come from oPaySet.
        /// </summary>
        private string do_外网查询移动支付参数_并更新到数据库(string str_卡号, string str_密码)
        {
            string o = "";
            MainSpace.com.norvovan.www.Service1 service = new MainSpace.com.norvovan.www.Service1();
            MainSpace.com.norvovan.www.o_PaySetAll oPaySetAll = service.Get_PaySet(str_卡号, str_密码, ref o);
            if (o != "")
            {
                return o;
            }
            if (oPaySetAll == null)
            {
                return "读取失败!";
            }
            Frame.global_Set.payment.wx_开发者AppID = oPaySetAll.oPublic.wx应用AppID;
            Frame.global_Set.payment.wx_开发者商户号 = oPaySetAll.oPublic.wx商户号;
            Frame.global_Set.payment.wx_开发者支付秘钥 = oPaySetAll.oPublic.wx商户支付秘钥;
            // The enabled flag is true only when 已停用 is 0; for example, a value of 1 turns the
            // payment off.
            Frame.global_Set.payment.wx_启用微信支付 = oPaySetAll.oPaySet.wx已停用 == 0;
            Frame.global_Set.payment.wx_子商户商户号 = oPaySetAll.oPaySet.wx子商户账号;
            Frame.global_Set.payment.ali_开发者AppID = oPaySetAll.oPublic.ali开发者AppID;
            Frame.global_Set.payment.ali_开发者PID = oPaySetAll.oPublic.ali系统商PID;
            Frame.global_Set.payment.ali_开发者私钥 = oPaySetAll.oPublic.ali开发者私钥;
            Frame.global_Set.payment.ali_启用支付宝支付 = oPaySetAll.oPaySet.ali已停用 == 0;
            Frame.global_Set.payment.ali_应用授权令牌 = oPaySetAll.oPaySet.aliAppAuthToken;
            Frame.global_Set.payment.ali_支付宝公钥 = oPaySetAll.oPublic.ali支付宝公钥;
            Frame.global_Set.payment.ali_子商户PID = oPaySetAll.oPaySet.ali子商户PID;
            // The fetched values are already in global_Set.payment even when this save fails.
            if (!Frame.global_Set.SaveAll_PayMent())
            {
                return "本地未配置!";
            }
            return "";
        }

        private void btn_测试支付宝支付_Click(object sender, System.EventArgs e)
        {
            // Opens the test dialog modally, so this dialog waits until it closes.
            new FrmD_测试支付宝支付().ShowDialog();
        }

        private void btn_测试微信支付_Click(object sender, System.EventArgs e)
        {
            new FrmD_测试微信支付().ShowDialog();
        }
    }
}
