/*
 * Lets the logged-in operator change their own password. On load it shows the current operator's
 * name and puts focus in the old-password box. On OK it checks that the two new entries match,
 * then looks up the operator by the current ID and compares the MD5 hash of the typed old password
 * with the stored one. After the user confirms, it asks the business layer to change the password.
 * Only a successful change sets DialogResult to OK and closes the dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MainSpace
{
    public class Frm_ChangePassword : Frame.FrmBaseDialog
    {
        private System.ComponentModel.IContainer components;
        private Label label3;
        private Label label2;
        private Label label1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_New2;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_New1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_Old;
        private Label label4;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_Operator;
        private Label label5;

        public Frm_ChangePassword()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 点击确定按钮
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Reset to None so that each early return below leaves the dialog open.
            this.DialogResult = DialogResult.None;

            // This check runs before any lookup, so mismatched entries never query the operator.
            if (txt_New1.Text != txt_New2.Text)
            {
                MessageBox.Show("系统提示：新密码和重复密码必要一致！");
                return;
            }
            Parameters.o_Operator o = Parameters.biz_Operator.Query_oByID(Frame.global_Set.sNowOperatorID);
           
            string O_Pass = this.txt_Old.Text;
            // The stored password holds a hash, so the typed text is hashed before comparing.
            if (Frame.SymmetryCrypt.MD5_Encrypt(O_Pass) != o.密码)
            {
                //提示：旧密码输入错误
                MessageBox.Show("系统提示：旧密码输入错误！");
                return;
            }
            else
            {
                //提示：是否确认修改
                if (MessageBox.Show("系统提示：是否确认修改密码？", "修改操作员密码", MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    return;
                }
                // The new text goes to ChangePassword unhashed.
                if (Parameters.biz_Operator.ChangePassword(Frame.global_Set.sNowOperatorID,this.txt_New1.Text))
                {
                    MessageBox.Show("系统提示：密码修改成功！");
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                    return;
                }
                MessageBox.Show("系统提示：密码修改失败！");
            }
        }

        private void Frm_ChangePassword_Load(object sender, EventArgs e)
        {
            txt_Operator.Text = Frame.global_Set.sNowOperatorName;
            // The operator box is read-only and has no tab stop, so input starts at the old
            // password.
            txt_Old.Select();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region 释放资源
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.txt_Old = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_New1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_New2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_Operator = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label5 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(129, 11);
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(23, 11);
            this.btn_Ok.Text = "确定";
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // 底层
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 169);
            this.panel_Bottom.Size = new System.Drawing.Size(420, 44);
            // 
            // 按钮组合框
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(179, 0);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(-164, 10);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(420, 40);
            this.lb_Caption.Text = "修改操作员密码";
            // 
            // 关闭按钮组合框
            // 
            this.panel_Close.Location = new System.Drawing.Point(323, 0);
            // 
            // 顶部组合框
            // 
            this.panel_Top.Size = new System.Drawing.Size(420, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // 基准组合框
            // 
            this.panel_Main.Controls.Add(this.label5);
            this.panel_Main.Controls.Add(this.label4);
            this.panel_Main.Controls.Add(this.txt_Operator);
            this.panel_Main.Controls.Add(this.label3);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.txt_New2);
            this.panel_Main.Controls.Add(this.txt_New1);
            this.panel_Main.Controls.Add(this.txt_Old);
            this.panel_Main.Size = new System.Drawing.Size(420, 213);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_Old, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_New1, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_New2, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.label3, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_Operator, 0);
            this.panel_Main.Controls.SetChildIndex(this.label4, 0);
            this.panel_Main.Controls.SetChildIndex(this.label5, 0);
            // 
            // txt_Old
            // 
            this.txt_Old.Border.Class = "TextBoxBorder";
            this.txt_Old.FocusHighlightEnabled = true;
            this.txt_Old.Location = new System.Drawing.Point(154, 61);
            this.txt_Old.MaxLength = 32;
            this.txt_Old.Name = "txt_Old";
            this.txt_Old.PasswordChar = '*';
            this.txt_Old.Size = new System.Drawing.Size(139, 23);
            this.txt_Old.TabIndex = 0;
            // 
            // txt_New1
            // 
            this.txt_New1.Border.Class = "TextBoxBorder";
            this.txt_New1.FocusHighlightEnabled = true;
            this.txt_New1.Location = new System.Drawing.Point(154, 88);
            this.txt_New1.MaxLength = 32;
            this.txt_New1.Name = "txt_New1";
            this.txt_New1.PasswordChar = '*';
            this.txt_New1.Size = new System.Drawing.Size(139, 23);
            this.txt_New1.TabIndex = 1;
            // 
            // txt_New2
            // 
            this.txt_New2.Border.Class = "TextBoxBorder";
            this.txt_New2.FocusHighlightEnabled = true;
            this.txt_New2.Location = new System.Drawing.Point(154, 115);
            this.txt_New2.MaxLength = 32;
            this.txt_New2.Name = "txt_New2";
            this.txt_New2.PasswordChar = '*';
            this.txt_New2.Size = new System.Drawing.Size(139, 23);
            this.txt_New2.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(100, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 14);
            this.label1.TabIndex = 10;
            this.label1.Text = "旧密码：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(100, 92);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 14);
            this.label2.TabIndex = 10;
            this.label2.Text = "新密码：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(72, 119);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 14);
            this.label3.TabIndex = 10;
            this.label3.Text = "重复新密码：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(100, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 14);
            this.label4.TabIndex = 12;
            this.label4.Text = "操作员：";
            // 
            // txt_Operator
            // 
            this.txt_Operator.BackColor = System.Drawing.SystemColors.Window;
            this.txt_Operator.Border.Class = "TextBoxBorder";
            this.txt_Operator.FocusHighlightEnabled = true;
            this.txt_Operator.Location = new System.Drawing.Point(154, 34);
            this.txt_Operator.Name = "txt_Operator";
            this.txt_Operator.ReadOnly = true;
            this.txt_Operator.Size = new System.Drawing.Size(139, 23);
            this.txt_Operator.TabIndex = 11;
            this.txt_Operator.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(2, 180);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(175, 14);
            this.label5.TabIndex = 12;
            this.label5.Text = ".                                    .";
            // 
            // Frm_ChangePassword
            // 
            this.ClientSize = new System.Drawing.Size(420, 253);
            this.Name = "Frm_ChangePassword";
            this.Text = "修改操作员密码";
            this.Load += new System.EventHandler(this.Frm_ChangePassword_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
