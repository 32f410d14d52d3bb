using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Frame;
using grproLib;
using Common;

namespace Common
{
    partial class Frm_PrintBase
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_PrintBase));
            this.grid_view = new AxgrproLib.AxGRPrintViewer();
            this.btn_设计报表 = new DevComponents.DotNetBar.ButtonX();
            this.cb_销售表格格式 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lb_销售单 = new System.Windows.Forms.Label();
            this.btn_网络下载报表样式 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_view)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.btn_网络下载报表样式);
            this.panel_Bottom.Controls.Add(this.cb_销售表格格式);
            this.panel_Bottom.Controls.Add(this.lb_销售单);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 354);
            this.panel_Bottom.Size = new System.Drawing.Size(780, 44);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.lb_销售单, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.cb_销售表格格式, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.btn_网络下载报表样式, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(539, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(780, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Top.Visible = false;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(690, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(780, 40);
            this.lb_Caption.Text = "";
            this.lb_Caption.Visible = false;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_设计报表);
            this.panel_Main.Controls.Add(this.grid_view);
            this.panel_Main.Size = new System.Drawing.Size(780, 398);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.grid_view, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_设计报表, 0);
            // 
            // grid_view
            // 
            this.grid_view.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_view.Enabled = true;
            this.grid_view.Location = new System.Drawing.Point(0, 0);
            this.grid_view.Name = "grid_view";
            this.grid_view.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("grid_view.OcxState")));
            this.grid_view.Size = new System.Drawing.Size(780, 354);
            this.grid_view.TabIndex = 6;
            // 
            // btn_设计报表
            // 
            this.btn_设计报表.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_设计报表.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_设计报表.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_设计报表.Location = new System.Drawing.Point(675, 2);
            this.btn_设计报表.Name = "btn_设计报表";
            this.btn_设计报表.Size = new System.Drawing.Size(94, 22);
            this.btn_设计报表.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_设计报表.TabIndex = 9;
            this.btn_设计报表.Text = "重新设计报表";
            this.btn_设计报表.Click += new System.EventHandler(this.btn_设计报表_Click);
            // 
            // cb_销售表格格式
            // 
            this.cb_销售表格格式.DisplayMember = "Text";
            this.cb_销售表格格式.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_销售表格格式.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_销售表格格式.FormattingEnabled = true;
            this.cb_销售表格格式.ItemHeight = 17;
            this.cb_销售表格格式.Items.AddRange(new object[] {
            "Frame_Sell",
            "Frame_Sell2",
            "Frame_Sell3",
            "Frame_Sell4",
            "Frame_Sell_Bill",
            "Frame_Sell_POS"});
            this.cb_销售表格格式.Location = new System.Drawing.Point(250, 12);
            this.cb_销售表格格式.Name = "cb_销售表格格式";
            this.cb_销售表格格式.Size = new System.Drawing.Size(136, 23);
            this.cb_销售表格格式.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_销售表格格式.TabIndex = 41;
            this.cb_销售表格格式.Visible = false;
            this.cb_销售表格格式.SelectedIndexChanged += new System.EventHandler(this.cb_销售表格格式_SelectedIndexChanged);
            // 
            // lb_销售单
            // 
            this.lb_销售单.AutoSize = true;
            this.lb_销售单.BackColor = System.Drawing.Color.Transparent;
            this.lb_销售单.Location = new System.Drawing.Point(180, 16);
            this.lb_销售单.Name = "lb_销售单";
            this.lb_销售单.Size = new System.Drawing.Size(63, 14);
            this.lb_销售单.TabIndex = 42;
            this.lb_销售单.Text = "销售报表";
            this.lb_销售单.Visible = false;
            // 
            // btn_网络下载报表样式
            // 
            this.btn_网络下载报表样式.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_网络下载报表样式.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_网络下载报表样式.Location = new System.Drawing.Point(12, 8);
            this.btn_网络下载报表样式.Name = "btn_网络下载报表样式";
            this.btn_网络下载报表样式.Size = new System.Drawing.Size(162, 30);
            this.btn_网络下载报表样式.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_网络下载报表样式.TabIndex = 9;
            this.btn_网络下载报表样式.Text = "下载并选择报表样式";
            this.btn_网络下载报表样式.Visible = false;
            this.btn_网络下载报表样式.Click += new System.EventHandler(this.btn_网络下载报表样式_Click);
            // 
            // Frm_PrintBase
            // 
            this.ClientSize = new System.Drawing.Size(780, 438);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "Frm_PrintBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Frm_PrintBase_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_view)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        public AxgrproLib.AxGRPrintViewer grid_view;

        private DevComponents.DotNetBar.ButtonX btn_设计报表;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_销售表格格式;
        private System.Windows.Forms.Label lb_销售单;
        private DevComponents.DotNetBar.ButtonX btn_网络下载报表样式;
    }
}
