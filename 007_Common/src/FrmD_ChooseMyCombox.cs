/*
 * Shows a small dialog holding one labelled combo box inside the base dialog's panels. The caller
 * sets myTitle before the form loads, and the Load handler copies it into the window title, the
 * caption and the label. The combo box is public, so callers reach its items and selection
 * directly.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Frame;
using Parameters;
using DevComponents.DotNetBar;

namespace Common
{
    public class FrmD_ChooseMyCombox : FrmBaseDialog
    {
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
            this.lb_选择统一售价类型1 = new System.Windows.Forms.Label();
            this.mycombox = new Common.MyComboBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(353, 40);
            this.lb_Caption.Text = "";
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(353, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Top.Visible = false;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.mycombox);
            this.panel_Main.Controls.Add(this.lb_选择统一售价类型1);
            this.panel_Main.Size = new System.Drawing.Size(353, 110);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_选择统一售价类型1, 0);
            this.panel_Main.Controls.SetChildIndex(this.mycombox, 0);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 66);
            this.panel_Bottom.Size = new System.Drawing.Size(353, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(112, 0);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(229, 0);
            // 
            // lb_选择统一售价类型1
            // 
            this.lb_选择统一售价类型1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_选择统一售价类型1.AutoSize = true;
            this.lb_选择统一售价类型1.BackColor = System.Drawing.Color.Transparent;
            this.lb_选择统一售价类型1.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_选择统一售价类型1.Location = new System.Drawing.Point(57, 24);
            this.lb_选择统一售价类型1.Name = LanguageMgr.GetLanguage(4894);
            this.lb_选择统一售价类型1.Size = new System.Drawing.Size(63, 14);
            this.lb_选择统一售价类型1.TabIndex = 81;
            this.lb_选择统一售价类型1.Text = LanguageMgr.GetLanguage(4906);
            // 
            // mycombox
            // 
            this.mycombox.Add_Space = true;
            this.mycombox.allowDown = true;
            this.mycombox.allowEnter = true;
            this.mycombox.allowUp = true;
            this.mycombox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mycombox.ContentType = EnumContentType.none;
            this.mycombox.DisplayMember = LanguageMgr.GetLanguage(2222);
            this.mycombox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mycombox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mycombox.FormattingEnabled = true;
            this.mycombox.ItemHeight = 17;
            this.mycombox.Location = new System.Drawing.Point(125, 20);
            this.mycombox.MaxLength = 80;
            this.mycombox.Name = LanguageMgr.GetLanguage(2222);
            this.mycombox.option = "";
            this.mycombox.Size = new System.Drawing.Size(150, 23);
            this.mycombox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.mycombox.TabIndex = 83;
            // 
            // FrmD_SetType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(353, 150);
            this.Name = LanguageMgr.GetLanguage(4924);
            this.Text = "FrmD_SetType";
            this.Load += new System.EventHandler(this.FrmD_SetType_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }
        public FrmD_ChooseMyCombox()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Read only in the Load handler, so it must be set before the form is shown.
        /// </summary>
        public string myTitle;
        private void FrmD_SetType_Load(object sender, EventArgs e)
        {
            // These texts replace what InitializeComponent set, including the label text looked up
            // by id 4906.
            this.Text = myTitle;
            this.lb_Caption.Text = myTitle;
            this.lb_选择统一售价类型1.Text = myTitle;
        }
        private void btn_Ok_Click(object sender, EventArgs e)
        {

        }

        private System.ComponentModel.IContainer components;
        public MyComboBox mycombox;
        private System.Windows.Forms.Label lb_选择统一售价类型1;
    }

    /// <summary>
    /// 界面文字（按编号取的隐藏字符串）
    /// </summary>
    internal static class LanguageMgr
    {
        /// <summary>
        /// Maps a numeric id to interface text; InitializeComponent uses it for control names and
        /// texts.
        /// </summary>
        public static string GetLanguage(int id)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }
    }
}
