using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace MainSpace
{
    partial class Frm_QQ客服
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public List<string> list_qq;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_QQ客服));
            this.btn_qq1 = new DevComponents.DotNetBar.ButtonX();
            this.btn_qq2 = new DevComponents.DotNetBar.ButtonX();
            this.btn_qq4 = new DevComponents.DotNetBar.ButtonX();
            this.btn_qq3 = new DevComponents.DotNetBar.ButtonX();
            this.btn_qq6 = new DevComponents.DotNetBar.ButtonX();
            this.btn_qq5 = new DevComponents.DotNetBar.ButtonX();
            this.btn_qq8 = new DevComponents.DotNetBar.ButtonX();
            this.btn_qq7 = new DevComponents.DotNetBar.ButtonX();
            this.label13 = new System.Windows.Forms.Label();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Location = new System.Drawing.Point(2, 2);
            this.panel_Top.Size = new System.Drawing.Size(355, 55);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(306, 0);
            this.panel_Close.Size = new System.Drawing.Size(49, 55);
            // 
            // btn_导航
            // 
            this.btn_导航.Size = new System.Drawing.Size(34, 41);
            // 
            // btn_Close
            // 
            this.btn_Close.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Close.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Close.Font = new System.Drawing.Font("黑体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Close.Size = new System.Drawing.Size(41, 32);
            this.btn_Close.Text = resources.GetString("btn_Close.Text");
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(355, 55);
            this.lb_Caption.Text = "联系客服";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.label13);
            this.panel_Main.Controls.Add(this.btn_qq8);
            this.panel_Main.Controls.Add(this.btn_qq7);
            this.panel_Main.Controls.Add(this.btn_qq6);
            this.panel_Main.Controls.Add(this.btn_qq5);
            this.panel_Main.Controls.Add(this.btn_qq4);
            this.panel_Main.Controls.Add(this.btn_qq3);
            this.panel_Main.Controls.Add(this.btn_qq2);
            this.panel_Main.Controls.Add(this.btn_qq1);
            this.panel_Main.Location = new System.Drawing.Point(2, 57);
            this.panel_Main.Size = new System.Drawing.Size(355, 198);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            // 
            // btn_qq1
            // 
            this.btn_qq1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_qq1.AutoSize = true;
            this.btn_qq1.BackColor = System.Drawing.Color.Transparent;
            this.btn_qq1.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_qq1.Font = new System.Drawing.Font("黑体", 10F);
            this.btn_qq1.ForeColor = System.Drawing.Color.Black;
            this.btn_qq1.Image = ((System.Drawing.Image)(resources.GetObject("btn_qq1.Image")));
            this.btn_qq1.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btn_qq1.Location = new System.Drawing.Point(19, 17);
            this.btn_qq1.Margin = new System.Windows.Forms.Padding(1, 1, 2, 1);
            this.btn_qq1.Name = "btn_qq1";
            this.btn_qq1.Size = new System.Drawing.Size(144, 26);
            this.btn_qq1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_qq1.TabIndex = 15;
            this.btn_qq1.Tag = "";
            this.btn_qq1.Text = "buttonX2";
            this.btn_qq1.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_qq1.Tooltip = "qq客服1";
            this.btn_qq1.Visible = false;
            this.btn_qq1.Click += new System.EventHandler(this.btn_qq_Click);
            // 
            // btn_qq2
            // 
            this.btn_qq2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_qq2.AutoSize = true;
            this.btn_qq2.BackColor = System.Drawing.Color.Transparent;
            this.btn_qq2.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_qq2.Font = new System.Drawing.Font("黑体", 10F);
            this.btn_qq2.ForeColor = System.Drawing.Color.Black;
            this.btn_qq2.Image = ((System.Drawing.Image)(resources.GetObject("btn_qq2.Image")));
            this.btn_qq2.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btn_qq2.Location = new System.Drawing.Point(181, 17);
            this.btn_qq2.Margin = new System.Windows.Forms.Padding(1, 1, 2, 1);
            this.btn_qq2.Name = "btn_qq2";
            this.btn_qq2.Size = new System.Drawing.Size(144, 26);
            this.btn_qq2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_qq2.TabIndex = 16;
            this.btn_qq2.Tag = "";
            this.btn_qq2.Text = "buttonX2";
            this.btn_qq2.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_qq2.Tooltip = "qq客服1";
            this.btn_qq2.Visible = false;
            this.btn_qq2.Click += new System.EventHandler(this.btn_qq_Click);
            // 
            // btn_qq3
            // 
            this.btn_qq3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_qq3.AutoSize = true;
            this.btn_qq3.BackColor = System.Drawing.Color.Transparent;
            this.btn_qq3.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_qq3.Font = new System.Drawing.Font("黑体", 10F);
            this.btn_qq3.ForeColor = System.Drawing.Color.Black;
            this.btn_qq3.Image = ((System.Drawing.Image)(resources.GetObject("btn_qq3.Image")));
            this.btn_qq3.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btn_qq3.Location = new System.Drawing.Point(19, 55);
            this.btn_qq3.Margin = new System.Windows.Forms.Padding(1, 1, 2, 1);
            this.btn_qq3.Name = "btn_qq3";
            this.btn_qq3.Size = new System.Drawing.Size(144, 26);
            this.btn_qq3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_qq3.TabIndex = 17;
            this.btn_qq3.Tag = "";
            this.btn_qq3.Text = "buttonX2";
            this.btn_qq3.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_qq3.Tooltip = "qq客服1";
            this.btn_qq3.Visible = false;
            this.btn_qq3.Click += new System.EventHandler(this.btn_qq_Click);
            // 
            // btn_qq4
            // 
            this.btn_qq4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_qq4.AutoSize = true;
            this.btn_qq4.BackColor = System.Drawing.Color.Transparent;
            this.btn_qq4.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_qq4.Font = new System.Drawing.Font("黑体", 10F);
            this.btn_qq4.ForeColor = System.Drawing.Color.Black;
            this.btn_qq4.Image = ((System.Drawing.Image)(resources.GetObject("btn_qq4.Image")));
            this.btn_qq4.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btn_qq4.Location = new System.Drawing.Point(181, 55);
            this.btn_qq4.Margin = new System.Windows.Forms.Padding(1, 1, 2, 1);
            this.btn_qq4.Name = "btn_qq4";
            this.btn_qq4.Size = new System.Drawing.Size(144, 26);
            this.btn_qq4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_qq4.TabIndex = 18;
            this.btn_qq4.Tag = "";
            this.btn_qq4.Text = "buttonX2";
            this.btn_qq4.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_qq4.Tooltip = "qq客服1";
            this.btn_qq4.Visible = false;
            this.btn_qq4.Click += new System.EventHandler(this.btn_qq_Click);
            // 
            // btn_qq5
            // 
            this.btn_qq5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_qq5.AutoSize = true;
            this.btn_qq5.BackColor = System.Drawing.Color.Transparent;
            this.btn_qq5.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_qq5.Font = new System.Drawing.Font("黑体", 10F);
            this.btn_qq5.ForeColor = System.Drawing.Color.Black;
            this.btn_qq5.Image = ((System.Drawing.Image)(resources.GetObject("btn_qq5.Image")));
            this.btn_qq5.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btn_qq5.Location = new System.Drawing.Point(19, 93);
            this.btn_qq5.Margin = new System.Windows.Forms.Padding(1, 1, 2, 1);
            this.btn_qq5.Name = "btn_qq5";
            this.btn_qq5.Size = new System.Drawing.Size(144, 26);
            this.btn_qq5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_qq5.TabIndex = 19;
            this.btn_qq5.Tag = "";
            this.btn_qq5.Text = "buttonX2";
            this.btn_qq5.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_qq5.Tooltip = "qq客服1";
            this.btn_qq5.Visible = false;
            this.btn_qq5.Click += new System.EventHandler(this.btn_qq_Click);
            // 
            // btn_qq6
            // 
            this.btn_qq6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_qq6.AutoSize = true;
            this.btn_qq6.BackColor = System.Drawing.Color.Transparent;
            this.btn_qq6.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_qq6.Font = new System.Drawing.Font("黑体", 10F);
            this.btn_qq6.ForeColor = System.Drawing.Color.Black;
            this.btn_qq6.Image = ((System.Drawing.Image)(resources.GetObject("btn_qq6.Image")));
            this.btn_qq6.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btn_qq6.Location = new System.Drawing.Point(181, 93);
            this.btn_qq6.Margin = new System.Windows.Forms.Padding(1, 1, 2, 1);
            this.btn_qq6.Name = "btn_qq6";
            this.btn_qq6.Size = new System.Drawing.Size(144, 26);
            this.btn_qq6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_qq6.TabIndex = 20;
            this.btn_qq6.Tag = "";
            this.btn_qq6.Text = "buttonX2";
            this.btn_qq6.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_qq6.Tooltip = "qq客服1";
            this.btn_qq6.Visible = false;
            this.btn_qq6.Click += new System.EventHandler(this.btn_qq_Click);
            // 
            // btn_qq7
            // 
            this.btn_qq7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_qq7.AutoSize = true;
            this.btn_qq7.BackColor = System.Drawing.Color.Transparent;
            this.btn_qq7.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_qq7.Font = new System.Drawing.Font("黑体", 10F);
            this.btn_qq7.ForeColor = System.Drawing.Color.Black;
            this.btn_qq7.Image = ((System.Drawing.Image)(resources.GetObject("btn_qq7.Image")));
            this.btn_qq7.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btn_qq7.Location = new System.Drawing.Point(19, 131);
            this.btn_qq7.Margin = new System.Windows.Forms.Padding(1, 1, 2, 1);
            this.btn_qq7.Name = "btn_qq7";
            this.btn_qq7.Size = new System.Drawing.Size(144, 26);
            this.btn_qq7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_qq7.TabIndex = 21;
            this.btn_qq7.Tag = "";
            this.btn_qq7.Text = "buttonX2";
            this.btn_qq7.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_qq7.Tooltip = "qq客服1";
            this.btn_qq7.Visible = false;
            this.btn_qq7.Click += new System.EventHandler(this.btn_qq_Click);
            // 
            // btn_qq8
            // 
            this.btn_qq8.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_qq8.AutoSize = true;
            this.btn_qq8.BackColor = System.Drawing.Color.Transparent;
            this.btn_qq8.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_qq8.Font = new System.Drawing.Font("黑体", 10F);
            this.btn_qq8.ForeColor = System.Drawing.Color.Black;
            this.btn_qq8.Image = ((System.Drawing.Image)(resources.GetObject("btn_qq8.Image")));
            this.btn_qq8.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btn_qq8.Location = new System.Drawing.Point(181, 131);
            this.btn_qq8.Margin = new System.Windows.Forms.Padding(1, 1, 2, 1);
            this.btn_qq8.Name = "btn_qq8";
            this.btn_qq8.Size = new System.Drawing.Size(144, 26);
            this.btn_qq8.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_qq8.TabIndex = 22;
            this.btn_qq8.Tag = "";
            this.btn_qq8.Text = "buttonX2";
            this.btn_qq8.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_qq8.Tooltip = "qq客服1";
            this.btn_qq8.Visible = false;
            this.btn_qq8.Click += new System.EventHandler(this.btn_qq_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(58, 161);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(231, 28);
            this.label13.TabIndex = 45;
            this.label13.Text = "请点击下方按钮联系客服";
            // 
            // Frm_QQ客服
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.ClientSize = new System.Drawing.Size(359, 257);
            this.Font = new System.Drawing.Font("黑体", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_QQ客服";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "";
            this.Load += new System.EventHandler(this.Frm_QQ客服_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        public DevComponents.DotNetBar.ButtonX btn_qq1;
        public DevComponents.DotNetBar.ButtonX btn_qq2;
        public DevComponents.DotNetBar.ButtonX btn_qq4;
        public DevComponents.DotNetBar.ButtonX btn_qq3;
        public DevComponents.DotNetBar.ButtonX btn_qq6;
        public DevComponents.DotNetBar.ButtonX btn_qq5;
        public DevComponents.DotNetBar.ButtonX btn_qq8;
        public DevComponents.DotNetBar.ButtonX btn_qq7;
        private System.Windows.Forms.Label label13;

    }
}
