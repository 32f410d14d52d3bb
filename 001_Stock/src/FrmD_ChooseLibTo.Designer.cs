namespace Stock
{
    partial class FrmD_ChooseLibTo
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("ListViewGroup", System.Windows.Forms.HorizontalAlignment.Left);
            this.cb_调出仓库 = new Common.MyComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cb_调入仓库 = new Common.MyComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.listView_Lib = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.imageListMain = new System.Windows.Forms.ImageList(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.lb_ErrMsg = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(112, 8);
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(6, 8);
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.lb_ErrMsg);
            this.panel_Bottom.Controls.Add(this.label4);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 273);
            this.panel_Bottom.Size = new System.Drawing.Size(523, 44);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.label4, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.lb_ErrMsg, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Size = new System.Drawing.Size(223, 44);
            this.panel_BottomBtn.Location = new System.Drawing.Point(300, 0);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(-82, 5);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "选择仓库...";
            this.lb_Caption.Size = new System.Drawing.Size(523, 40);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(523, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.listView_Lib);
            this.panel_Main.Controls.Add(this.cb_调出仓库);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.label3);
            this.panel_Main.Controls.Add(this.cb_调入仓库);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Size = new System.Drawing.Size(523, 317);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_调入仓库, 0);
            this.panel_Main.Controls.SetChildIndex(this.label3, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_调出仓库, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.listView_Lib, 0);
            // 
            // cb_调出仓库
            // 
            this.cb_调出仓库.Add_Space = false;
            this.cb_调出仓库.allowDown = true;
            this.cb_调出仓库.allowEnter = true;
            this.cb_调出仓库.allowUp = true;
            this.cb_调出仓库.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.cb_调出仓库.ContentType = Common.EnumContentType.none;
            this.cb_调出仓库.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_调出仓库.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_调出仓库.FormattingEnabled = true;
            this.cb_调出仓库.Location = new System.Drawing.Point(87, 230);
            this.cb_调出仓库.Name = "cb_调出仓库";
            this.cb_调出仓库.option = "";
            this.cb_调出仓库.Size = new System.Drawing.Size(121, 24);
            this.cb_调出仓库.TabIndex = 7;
            this.cb_调出仓库.SelectedIndexChanged += new System.EventHandler(this.cb_调出仓库_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 235);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 8;
            this.label1.Text = "调出仓库:";
            // 
            // cb_调入仓库
            // 
            this.cb_调入仓库.Add_Space = false;
            this.cb_调入仓库.allowDown = true;
            this.cb_调入仓库.allowEnter = true;
            this.cb_调入仓库.allowUp = true;
            this.cb_调入仓库.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.cb_调入仓库.ContentType = Common.EnumContentType.none;
            this.cb_调入仓库.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_调入仓库.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_调入仓库.FormattingEnabled = true;
            this.cb_调入仓库.Location = new System.Drawing.Point(315, 230);
            this.cb_调入仓库.Name = "cb_调入仓库";
            this.cb_调入仓库.option = "";
            this.cb_调入仓库.Size = new System.Drawing.Size(121, 24);
            this.cb_调入仓库.TabIndex = 7;
            this.cb_调入仓库.SelectedIndexChanged += new System.EventHandler(this.cb_调入仓库_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(248, 235);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 14);
            this.label2.TabIndex = 8;
            this.label2.Text = "调入仓库:";
            // 
            // label3
            // 
            this.label3.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(217, 236);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(21, 14);
            this.label3.TabIndex = 9;
            this.label3.Text = " → ";
            // 
            // listView_Lib
            // 
            this.listView_Lib.AllowDrop = true;
            this.listView_Lib.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.listView_Lib.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listView_Lib.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            listViewGroup1.Header = "ListViewGroup";
            listViewGroup1.Name = "listViewGroup1";
            this.listView_Lib.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1});
            this.listView_Lib.HideSelection = false;
            this.listView_Lib.LargeImageList = this.imageListMain;
            this.listView_Lib.Location = new System.Drawing.Point(2, 1);
            this.listView_Lib.MultiSelect = false;
            this.listView_Lib.Name = "listView_Lib";
            this.listView_Lib.ShowItemToolTips = true;
            this.listView_Lib.Size = new System.Drawing.Size(518, 216);
            this.listView_Lib.TabIndex = 10;
            this.listView_Lib.TileSize = new System.Drawing.Size(200, 60);
            this.listView_Lib.UseCompatibleStateImageBehavior = false;
            this.listView_Lib.View = System.Windows.Forms.View.Tile;
            this.listView_Lib.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listView_Lib_MouseUp);
            this.listView_Lib.DragEnter += new System.Windows.Forms.DragEventHandler(this.listView_Lib_DragEnter);
            this.listView_Lib.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.listView_Lib_ItemDrag);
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
            this.imageListMain.ImageSize = new System.Drawing.Size(50, 50);
            this.imageListMain.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // label4
            // 
            this.label4.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(18, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(161, 12);
            this.label4.TabIndex = 9;
            this.label4.Text = "双击图片选择当前仓库";
            // 
            // lb_ErrMsg
            // 
            this.lb_ErrMsg.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lb_ErrMsg.AutoSize = true;
            this.lb_ErrMsg.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_ErrMsg.ForeColor = System.Drawing.Color.Red;
            this.lb_ErrMsg.Location = new System.Drawing.Point(18, 5);
            this.lb_ErrMsg.Name = "lb_ErrMsg";
            this.lb_ErrMsg.Size = new System.Drawing.Size(0, 12);
            this.lb_ErrMsg.TabIndex = 11;
            // 
            // panel_Close
            // 
            this.panel_Close.Size = new System.Drawing.Size(10, 40);
            this.panel_Close.Location = new System.Drawing.Point(513, 0);
            // 
            // FrmD_ChooseLibTo
            // 
            this.AllowDrop = true;
            this.ClientSize = new System.Drawing.Size(523, 357);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Name = "FrmD_ChooseLibTo";
            this.Text = "FrmD_转仓";
            this.Load += new System.EventHandler(this.FrmD_ChooseLibTo_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Common.MyComboBox cb_调出仓库;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Common.MyComboBox cb_调入仓库;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ListView listView_Lib;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ImageList imageListMain;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lb_ErrMsg;
    }
}
