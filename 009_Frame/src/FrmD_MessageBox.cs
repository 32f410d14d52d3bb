/*
 * A dialog built on FrmBaseDialog that shows a caller-supplied message with OK and Cancel buttons.
 * The caller sets the three public strings before showing it. Load copies the button captions and
 * hooks the click handlers, and Shown copies the message into the label. Each button sets
 * DialogResult and closes the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevComponents.DotNetBar;

namespace Frame
{
    /// <summary>
    /// 由MessageBox调用，用于特定场景时进行替换
    /// </summary>
    public class FrmD_MessageBox : FrmBaseDialog
    {
        public FrmD_MessageBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// These are read only in Load and Shown, so values assigned after the form appears never
        /// reach the controls.
        /// </summary>
        public string str_提示信息;
        public string str_确定按钮名称;
        public string str_取消按钮名称;

        private System.ComponentModel.IContainer components;
        private Label lb_提示信息;

        #region 事件

        private void FrmD_MessageBox_Load(object sender, EventArgs e)
        {
            this.btn_Ok.Text = this.str_确定按钮名称;
            this.btn_Cancel.Text = this.str_取消按钮名称;

            this.btn_Cancel.Click += new EventHandler(btn_Cancel_Click);
            this.btn_Ok.Click += new EventHandler(btn_Ok_Click);
        }

        private void FrmD_MessageBox_Shown(object sender, EventArgs e)
        {
            // The label auto-sizes within a 450×100 maximum, so long text wraps.
            this.lb_提示信息.Text = this.str_提示信息;
        }

        public void btn_Cancel_Click(object sender, EventArgs e)
        {
            // When the form is shown with ShowDialog, this value is what the caller receives.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        public void btn_Ok_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion

        #region 系统自动生成的代码
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 代码
        private void InitializeComponent()
        {
            this.lb_提示信息 = new System.Windows.Forms.Label();
            this.panel_Main.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(483, 40);
            this.lb_Caption.Text = "提 示";
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(483, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.lb_提示信息);
            this.panel_Main.Size = new System.Drawing.Size(483, 145);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.lb_提示信息, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(386, 0);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 101);
            this.panel_Bottom.Size = new System.Drawing.Size(483, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(242, 0);
            // 
            // btn_Close
            // 
            this.btn_Close.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Close.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_Close.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btn_Close.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btn_Close.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btn_Close.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.btn_Close.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Cancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_Cancel.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btn_Cancel.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btn_Cancel.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btn_Cancel.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.btn_Cancel.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            // 
            // btn_Ok
            // 
            this.btn_Ok.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Ok.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_Ok.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btn_Ok.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btn_Ok.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btn_Ok.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.btn_Ok.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            // 
            // balloonTipBase
            // 
            this.balloonTipBase.Style = DevComponents.DotNetBar.eBallonStyle.Balloon;
            // 
            // lb_提示信息
            // 
            this.lb_提示信息.AutoSize = true;
            this.lb_提示信息.Location = new System.Drawing.Point(24, 19);
            this.lb_提示信息.MaximumSize = new System.Drawing.Size(450, 100);
            this.lb_提示信息.Name = "lb_提示信息";
            this.lb_提示信息.Size = new System.Drawing.Size(0, 14);
            this.lb_提示信息.TabIndex = 6;
            // 
            // FrmD_MessageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(483, 185);
            this.Name = "FrmD_MessageBox";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_MessageBox_Load);
            this.Shown += new System.EventHandler(this.FrmD_MessageBox_Shown);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
