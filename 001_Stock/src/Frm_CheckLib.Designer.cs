using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Common;
namespace Stock
{
    partial class Frm_CheckLib
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 设计器

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("未完成", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("已完成", System.Windows.Forms.HorizontalAlignment.Left);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_CheckLib));
            this.panel_left = new System.Windows.Forms.Panel();
            this.lstv_历史盘点 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.imageListMain = new System.Windows.Forms.ImageList(this.components);
            this.panel_A1 = new System.Windows.Forms.Panel();
            this.btn_新盘点 = new DevComponents.DotNetBar.ButtonX();
            this.panel_A2 = new System.Windows.Forms.Panel();
            this.btn_清空 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打开 = new DevComponents.DotNetBar.ButtonX();
            this.panel_编辑窗口容器 = new System.Windows.Forms.Panel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.dtp_日期1 = new Common.DateInterval();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_left.SuspendLayout();
            this.panel_A1.SuspendLayout();
            this.panel_A2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(670, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(580, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(670, 40);
            this.lb_Caption.Text = "盘点票历史列表";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.panel_编辑窗口容器);
            this.panel_Main.Controls.Add(this.panel_left);
            this.panel_Main.Size = new System.Drawing.Size(670, 325);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // panel_left
            // 
            this.panel_left.Controls.Add(this.lstv_历史盘点);
            this.panel_left.Controls.Add(this.panel_A1);
            this.panel_left.Controls.Add(this.panel_A2);
            this.panel_left.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_left.Location = new System.Drawing.Point(0, 0);
            this.panel_left.Name = "panel_left";
            this.panel_left.Size = new System.Drawing.Size(670, 325);
            this.panel_left.TabIndex = 0;
            // 
            // lstv_历史盘点
            // 
            this.lstv_历史盘点.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstv_历史盘点.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.lstv_历史盘点.Dock = System.Windows.Forms.DockStyle.Fill;
            listViewGroup1.Header = "未完成";
            listViewGroup1.Name = "listViewGroup1";
            listViewGroup2.Header = "已完成";
            listViewGroup2.Name = "listViewGroup2";
            this.lstv_历史盘点.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1,
            listViewGroup2});
            this.lstv_历史盘点.HideSelection = false;
            this.lstv_历史盘点.LargeImageList = this.imageListMain;
            this.lstv_历史盘点.Location = new System.Drawing.Point(0, 70);
            this.lstv_历史盘点.Name = "lstv_历史盘点";
            this.lstv_历史盘点.ShowItemToolTips = true;
            this.lstv_历史盘点.Size = new System.Drawing.Size(670, 213);
            this.lstv_历史盘点.TabIndex = 4;
            this.lstv_历史盘点.TileSize = new System.Drawing.Size(225, 100);
            this.lstv_历史盘点.UseCompatibleStateImageBehavior = false;
            this.lstv_历史盘点.View = System.Windows.Forms.View.Tile;
            this.lstv_历史盘点.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstv_草稿_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 150;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 100;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Width = 100;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Width = 150;
            // 
            // imageListMain
            // 
            this.imageListMain.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageListMain.ImageSize = new System.Drawing.Size(75, 75);
            this.imageListMain.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panel_A1
            // 
            this.panel_A1.Controls.Add(this.btn_查询);
            this.panel_A1.Controls.Add(this.labelX1);
            this.panel_A1.Controls.Add(this.dtp_日期1);
            this.panel_A1.Controls.Add(this.btn_新盘点);
            this.panel_A1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_A1.Location = new System.Drawing.Point(0, 0);
            this.panel_A1.Name = "panel_A1";
            this.panel_A1.Size = new System.Drawing.Size(670, 70);
            this.panel_A1.TabIndex = 2;
            // 
            // btn_新盘点
            // 
            this.btn_新盘点.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_新盘点.Image = ((System.Drawing.Image)(resources.GetObject("btn_新盘点.Image")));
            this.btn_新盘点.ImageFixedSize = new System.Drawing.Size(40, 40);
            this.btn_新盘点.Location = new System.Drawing.Point(9, 10);
            this.btn_新盘点.Name = "btn_新盘点";
            this.btn_新盘点.Size = new System.Drawing.Size(146, 52);
            this.btn_新盘点.TabIndex = 0;
            this.btn_新盘点.Text = "新盘点";
            this.btn_新盘点.Click += new System.EventHandler(this.btn_新盘点_Click);
            // 
            // panel_A2
            // 
            this.panel_A2.BackColor = System.Drawing.SystemColors.Window;
            this.panel_A2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_A2.Controls.Add(this.btn_清空);
            this.panel_A2.Controls.Add(this.btn_删除);
            this.panel_A2.Controls.Add(this.btn_打开);
            this.panel_A2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_A2.Location = new System.Drawing.Point(0, 283);
            this.panel_A2.Name = "panel_A2";
            this.panel_A2.Size = new System.Drawing.Size(670, 42);
            this.panel_A2.TabIndex = 3;
            // 
            // btn_清空
            // 
            this.btn_清空.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_清空.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_清空.BackColor = System.Drawing.SystemColors.Control;
            this.btn_清空.Location = new System.Drawing.Point(583, 6);
            this.btn_清空.Name = "btn_清空";
            this.btn_清空.Size = new System.Drawing.Size(72, 28);
            this.btn_清空.TabIndex = 0;
            this.btn_清空.Text = "清空";
            this.btn_清空.Visible = false;
            this.btn_清空.Click += new System.EventHandler(this.btn_清空_Click);
            // 
            // btn_删除
            // 
            this.btn_删除.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除.BackColor = System.Drawing.SystemColors.Control;
            this.btn_删除.Location = new System.Drawing.Point(87, 6);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new System.Drawing.Size(72, 28);
            this.btn_删除.TabIndex = 0;
            this.btn_删除.Text = "删除";
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            // 
            // btn_打开
            // 
            this.btn_打开.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_打开.BackColor = System.Drawing.SystemColors.Control;
            this.btn_打开.Location = new System.Drawing.Point(9, 6);
            this.btn_打开.Name = "btn_打开";
            this.btn_打开.Size = new System.Drawing.Size(72, 28);
            this.btn_打开.TabIndex = 0;
            this.btn_打开.Text = "打开";
            this.btn_打开.Click += new System.EventHandler(this.btn_打开_Click);
            // 
            // panel_编辑窗口容器
            // 
            this.panel_编辑窗口容器.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_编辑窗口容器.Location = new System.Drawing.Point(247, 33);
            this.panel_编辑窗口容器.Name = "panel_编辑窗口容器";
            this.panel_编辑窗口容器.Size = new System.Drawing.Size(176, 55);
            this.panel_编辑窗口容器.TabIndex = 12;
            this.panel_编辑窗口容器.Visible = false;
            this.panel_编辑窗口容器.VisibleChanged += new System.EventHandler(this.panel_库存盘点编辑窗口的父容器_VisibleChanged);
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Location = new System.Drawing.Point(165, 27);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(36, 20);
            this.labelX1.TabIndex = 4;
            this.labelX1.Text = "日期";
            // 
            // dtp_日期1
            // 
            this.dtp_日期1._BeginDate = new System.DateTime(2011, 9, 26, 0, 0, 0, 0);
            this.dtp_日期1._CurrentDate = new System.DateTime(2011, 9, 26, 10, 49, 42, 716);
            this.dtp_日期1._EndDate = new System.DateTime(2011, 9, 26, 10, 49, 42, 716);
            this.dtp_日期1._IsHorizontal = true;
            this.dtp_日期1.BackColor = System.Drawing.Color.Transparent;
            this.dtp_日期1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtp_日期1.Location = new System.Drawing.Point(203, 24);
            this.dtp_日期1.MaximumSize = new System.Drawing.Size(320, 23);
            this.dtp_日期1.MinimumSize = new System.Drawing.Size(320, 23);
            this.dtp_日期1.Name = "dtp_日期1";
            this.dtp_日期1.Size = new System.Drawing.Size(320, 23);
            this.dtp_日期1.TabIndex = 3;
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.Location = new System.Drawing.Point(546, 24);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(80, 24);
            this.btn_查询.TabIndex = 58;
            this.btn_查询.Text = "查询盘点";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // Frm_CheckLib
            // 
            this.ClientSize = new System.Drawing.Size(670, 365);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Name = "Frm_CheckLib";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.Text = "盘点票历史列表";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_PanDian_FormClosing);
            this.Load += new System.EventHandler(this.Frm_CheckLib_Load);
            this.Shown += new System.EventHandler(this.Frm_CheckLib_Shown);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_left.ResumeLayout(false);
            this.panel_A1.ResumeLayout(false);
            this.panel_A1.PerformLayout();
            this.panel_A2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region integration function

        private Panel panel_left;
        private Panel panel_A2;
        private ButtonX btn_新盘点;
        private Panel panel_A1;
        private ButtonX btn_清空;
        private ButtonX btn_删除;
        private ButtonX btn_打开;
        private Panel panel_编辑窗口容器;
        private ListView lstv_历史盘点;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ImageList imageListMain;
        private LabelX labelX1;
        private DateInterval dtp_日期1;
        private ButtonX btn_查询;
        #endregion

    }
}
