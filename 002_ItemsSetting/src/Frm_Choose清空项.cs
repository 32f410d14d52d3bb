/*
 * A small fixed-size dialog where staff tick any of three customer balances and press one button
 * to zero them. The button handler first checks that at least one box is ticked, then asks for
 * confirmation. It then joins one column assignment per ticked box into a single string and passes
 * it to Parameters.biz_Customer.Update_顾客. The layout panels come from FrmBaseFrame, and their
 * layout is suspended and resumed around the control setup.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Frame;
namespace ItemsSetting
{
    public class Frm_Choose清空项 : FrmBaseFrame
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// These boxes map to the columns 累计消费金额, 累计积分 and 积分 in the click handler; this box's
        /// column name differs from its label text 累计消费额.
        /// </summary>
        private CheckBox chk_累计消费额;
        private CheckBox chk_累计积分;
        private CheckBox chk_积分;
        private DevComponents.DotNetBar.ButtonX btn_积分清零;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when it was created; base.Dispose still always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.chk_积分 = new System.Windows.Forms.CheckBox();
            this.chk_累计积分 = new System.Windows.Forms.CheckBox();
            this.chk_累计消费额 = new System.Windows.Forms.CheckBox();
            this.btn_积分清零 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.SuspendLayout();
            // 
            // chk_累计消费额
            // 
            this.chk_累计消费额.AutoSize = true;
            this.chk_累计消费额.Location = new System.Drawing.Point(127, 74);
            this.chk_累计消费额.Name = "chk_累计消费额";
            this.chk_累计消费额.Size = new System.Drawing.Size(96, 18);
            this.chk_累计消费额.TabIndex = 3;
            this.chk_累计消费额.Tag = "";
            this.chk_累计消费额.Text = "累计消费额";
            this.chk_累计消费额.UseVisualStyleBackColor = true;
            // 
            // chk_累计积分
            // 
            this.chk_累计积分.AutoSize = true;
            this.chk_累计积分.Location = new System.Drawing.Point(127, 50);
            this.chk_累计积分.Name = "chk_累计积分";
            this.chk_累计积分.Size = new System.Drawing.Size(82, 18);
            this.chk_累计积分.TabIndex = 2;
            this.chk_累计积分.Tag = "";
            this.chk_累计积分.Text = "累计积分";
            this.chk_累计积分.UseVisualStyleBackColor = true;
            // 
            // chk_积分
            // 
            this.chk_积分.AutoSize = true;
            this.chk_积分.Location = new System.Drawing.Point(127, 26);
            this.chk_积分.Name = "chk_积分";
            this.chk_积分.Size = new System.Drawing.Size(82, 18);
            this.chk_积分.TabIndex = 1;
            this.chk_积分.Tag = "";
            this.chk_积分.Text = "积分余额";
            this.chk_积分.UseVisualStyleBackColor = true;
            // 
            // btn_积分清零
            // 
            this.btn_积分清零.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_积分清零.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn_积分清零.Location = new System.Drawing.Point(127, 98);
            this.btn_积分清零.Name = "btn_积分清零";
            this.btn_积分清零.Size = new System.Drawing.Size(96, 30);
            this.btn_积分清零.TabIndex = 7;
            this.btn_积分清零.Text = "清 零";
            this.btn_积分清零.Click += new System.EventHandler(this.btn_积分清零_Click);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_积分清零);
            this.panel_Main.Controls.Add(this.chk_累计消费额);
            this.panel_Main.Controls.Add(this.chk_累计积分);
            this.panel_Main.Controls.Add(this.chk_积分);
            this.panel_Main.Size = new System.Drawing.Size(348, 158);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(224, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(348, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(348, 40);
            this.lb_Caption.Text = "选择清空项";
            // 
            // Frm_Choose清空项
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(348, 198);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Frm_Choose清空项";
            this.Text = "选择清空项";
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        public Frm_Choose清空项()
        {
            InitializeComponent();
        }

        private void btn_积分清零_Click(object sender, EventArgs e)
        {
            string tags;
            // With nothing ticked the click does nothing, so no prompt is shown and Update_顾客 is
            // never called with an empty set clause.
            if (this.chk_积分.Checked == false && this.chk_累计积分.Checked == false && this.chk_累计消费额.Checked == false)
            {
                return;
            }
           
            // Anything but Yes cancels before any change is made.
            if (MessageBox.Show("确定要对选中的项目进行清零吗？", "警告", System.Windows.Forms.MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            // Each fragment starts with a comma, and Trim(',') later strips the leading one, so
            // ticking the first and third boxes gives "积分=0,累计消费金额=0".
            tags = "";
            if (this.chk_积分.Checked == true)
                tags += ",积分=0";
            if (this.chk_累计积分.Checked == true)
                tags += ",累计积分=0";
            if (this.chk_累计消费额.Checked == true)
                tags += ",累计消费金额=0";

            // Update_顾客 takes the set clause built from the ticked boxes, in fixed order; ticking
            // only the spending box gives "累计消费金额=0". "顾客ID" as the customer ID matches every
            // customer. The dialog stays open on failure so staff can retry.
            if (Parameters.biz_Customer.Update_顾客(tags.Trim(','), "顾客ID"))
            {
                MessageBox.Show("清零成功");
                this.Close();
            }
            else
            {
                MessageBox.Show("清零失败");
                return;
            }
        }
    }
}
