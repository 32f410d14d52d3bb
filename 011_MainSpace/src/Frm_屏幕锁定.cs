/*
 * Shows a screen-lock dialog that stays open until the current operator's password is re-entered.
 * Load shows the operator's name and reads the stored password value from the operator record.
 * Unlocking compares the result of SymmetryCrypt.MD5_Encrypt on the typed text with that value.
 * FormClosing cancels every close until _IsClose is set, which only a matching password or the
 * close button does.
 */
using System;
using System.Windows.Forms;

namespace MainSpace
{
    public class Frm_屏幕锁定 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Only the FormClosing handler reads this gate; while it is false every close attempt is
        /// cancelled.
        /// </summary>
        private Boolean _IsClose;
        private String _Mima;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_Old;
        private DevComponents.DotNetBar.ButtonX btn_解除锁定;
        private System.Windows.Forms.Label txt_Operator;
        private DevComponents.DotNetBar.Controls.ReflectionImage reflectionImage1;

        public Frm_屏幕锁定()
        {
            InitializeComponent();
            _Mima = "";
        }

        /// <summary>
        /// When TestPassword is true, the close button is shown, so the lock can be dismissed
        /// without a password.
        /// </summary>
        public Frm_屏幕锁定(Boolean TestPassword)
        {
            InitializeComponent();
            _Mima = "";

            if (TestPassword)
            {
                this.lb_Caption.Text = "手动锁定";
                this.btn_Close.Visible = true;
                this.btn_解除锁定.Text = "确定解除";
            }
        }

        private void Frm_屏幕锁定_Load(Object sender, EventArgs e)
        {
            this.txt_Operator.Text = Frame.global_Set.sNowOperatorName;
            this.txt_Old.Select();

            Parameters.o_Operator o;
            o = Parameters.biz_Operator.Query_oByID(Frame.global_Set.sNowOperatorID);

            this._Mima = o.密码;
        }

        private void btn_解除锁定_Click(Object sender, EventArgs e)
        {
            // The button's DialogResult is OK, so a wrong password in a modal dialog still raises
            // a close, which FormClosing cancels because _IsClose is still false.
            if (Frame.SymmetryCrypt.MD5_Encrypt(this.txt_Old.Text) != this._Mima)
            {
                MessageBox.Show("输入密码错误！");
                return;
            }

            this._IsClose = true;
            this.Close();
        }

        private void Frm_屏幕锁定_FormClosing(Object sender, FormClosingEventArgs e)
        {
            if (!this._IsClose)
                e.Cancel = true;
        }

        private void txt_Old_KeyDown(Object sender, KeyEventArgs e)
        {
            // Enter runs the same check as the button.
            if (e.KeyCode == Keys.Enter)
                this.btn_解除锁定_Click(sender, e);
        }

        private void btn_Close_Click(Object sender, EventArgs e)
        {
            this._IsClose = true;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_屏幕锁定));
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_Old = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_解除锁定 = new DevComponents.DotNetBar.ButtonX();
            this.txt_Operator = new System.Windows.Forms.Label();
            this.reflectionImage1 = new DevComponents.DotNetBar.Controls.ReflectionImage();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Close
            // 
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Close.Location = new System.Drawing.Point(43, 8);
            this.btn_Close.Size = new System.Drawing.Size(42, 25);
            this.btn_Close.Text = "";
            this.btn_Close.Visible = false;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(442, 55);
            this.lb_Caption.Text = "";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(345, 0);
            this.panel_Close.Size = new System.Drawing.Size(97, 55);
            // 
            // panel_Top
            // 
            this.panel_Top.Location = new System.Drawing.Point(2, 2);
            this.panel_Top.Size = new System.Drawing.Size(442, 55);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.reflectionImage1);
            this.panel_Main.Controls.Add(this.txt_Operator);
            this.panel_Main.Controls.Add(this.btn_解除锁定);
            this.panel_Main.Controls.Add(this.label4);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.txt_Old);
            this.panel_Main.Location = new System.Drawing.Point(2, 57);
            this.panel_Main.Size = new System.Drawing.Size(442, 183);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(187, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 14);
            this.label4.TabIndex = 16;
            this.label4.Text = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(187, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 14);
            this.label1.TabIndex = 14;
            this.label1.Text = "";
            // 
            // txt_Old
            // 
            this.txt_Old.Border.Class = "TextBoxBorder";
            this.txt_Old.FocusHighlightEnabled = true;
            this.txt_Old.Location = new System.Drawing.Point(241, 56);
            this.txt_Old.Name = "txt_Old";
            this.txt_Old.PasswordChar = '*';
            this.txt_Old.Size = new System.Drawing.Size(139, 23);
            this.txt_Old.TabIndex = 13;
            this.txt_Old.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Old_KeyDown);
            // 
            // btn_解除锁定
            // 
            this.btn_解除锁定.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_解除锁定.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_解除锁定.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_解除锁定.Location = new System.Drawing.Point(290, 97);
            this.btn_解除锁定.Name = "btn_解除锁定";
            this.btn_解除锁定.Size = new System.Drawing.Size(90, 23);
            this.btn_解除锁定.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_解除锁定.TabIndex = 17;
            this.btn_解除锁定.Text = "";
            this.btn_解除锁定.Click += new System.EventHandler(this.btn_解除锁定_Click);
            // 
            // txt_Operator
            // 
            this.txt_Operator.Font = new System.Drawing.Font("", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Operator.ForeColor = System.Drawing.Color.FromArgb(91, 127, 200);
            this.txt_Operator.Location = new System.Drawing.Point(242, 33);
            this.txt_Operator.Name = "txt_Operator";
            this.txt_Operator.Size = new System.Drawing.Size(138, 20);
            this.txt_Operator.TabIndex = 18;
            this.txt_Operator.Text = "";
            // 
            // reflectionImage1
            // 
            this.reflectionImage1.BackgroundStyle.Class = "";
            this.reflectionImage1.Image = ((System.Drawing.Image)(resources.GetObject("reflectionImage1.Image")));
            this.reflectionImage1.Location = new System.Drawing.Point(49, 6);
            this.reflectionImage1.Name = "reflectionImage1";
            this.reflectionImage1.Size = new System.Drawing.Size(115, 174);
            this.reflectionImage1.TabIndex = 19;
            // 
            // Frm_屏幕锁定
            // 
            this.BackColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.ClientSize = new System.Drawing.Size(446, 242);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_屏幕锁定";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "";
            this.Load += new System.EventHandler(this.Frm_屏幕锁定_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_屏幕锁定_FormClosing);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
