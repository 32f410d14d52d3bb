namespace Common
{
    partial class Frm_自定义报表管理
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btn_编辑报表 = new DevComponents.DotNetBar.ButtonX();
            this.btn_上传报表 = new DevComponents.DotNetBar.ButtonX();
            this.btn_下载报表 = new DevComponents.DotNetBar.ButtonX();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ReportID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.报表名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.明细网格SQL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参数SQL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FileID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已停用 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.表格类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_新增报表 = new DevComponents.DotNetBar.ButtonX();
            this.btn_编辑报表样式 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打印预览 = new DevComponents.DotNetBar.ButtonX();
            this.txt_合计 = new Frame.TextBoxLine(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.dgvToolButton_采购单_明细 = new Frame.MyControls.dgvToolButton(this.components);
            this.chk_显示停用报表 = new System.Windows.Forms.CheckBox();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(985, 40);
            this.lb_Caption.Text = "自定义报表管理";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(888, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(985, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.chk_显示停用报表);
            this.panel_Main.Controls.Add(this.dgvToolButton_采购单_明细);
            this.panel_Main.Controls.Add(this.txt_合计);
            this.panel_Main.Controls.Add(this.label6);
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.btn_打印预览);
            this.panel_Main.Controls.Add(this.btn_编辑报表样式);
            this.panel_Main.Controls.Add(this.btn_下载报表);
            this.panel_Main.Controls.Add(this.btn_上传报表);
            this.panel_Main.Controls.Add(this.btn_新增报表);
            this.panel_Main.Controls.Add(this.btn_编辑报表);
            this.panel_Main.Size = new System.Drawing.Size(985, 475);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // btn_编辑报表
            // 
            this.btn_编辑报表.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_编辑报表.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_编辑报表.Location = new System.Drawing.Point(864, 86);
            this.btn_编辑报表.Name = "btn_编辑报表";
            this.btn_编辑报表.Size = new System.Drawing.Size(118, 30);
            this.btn_编辑报表.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_编辑报表.TabIndex = 0;
            this.btn_编辑报表.Text = "编辑报表(&E)";
            this.btn_编辑报表.Click += new System.EventHandler(this.btn_编辑报表_Click);
            // 
            // btn_上传报表
            // 
            this.btn_上传报表.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_上传报表.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.balloonTipBase.SetBalloonCaption(this.btn_上传报表, "上传报表");
            this.balloonTipBase.SetBalloonText(this.btn_上传报表, "将本地报表文件上传到服务器");
            this.btn_上传报表.Location = new System.Drawing.Point(864, 439);
            this.btn_上传报表.Name = "btn_上传报表";
            this.btn_上传报表.Size = new System.Drawing.Size(118, 30);
            this.btn_上传报表.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_上传报表.TabIndex = 0;
            this.btn_上传报表.Text = "上传报表";
            this.btn_上传报表.Click += new System.EventHandler(this.btn_上传报表_Click);
            // 
            // btn_下载报表
            // 
            this.btn_下载报表.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_下载报表.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.balloonTipBase.SetBalloonCaption(this.btn_下载报表, "下载报表");
            this.balloonTipBase.SetBalloonText(this.btn_下载报表, "将服务器上的报表文件下载到本地");
            this.btn_下载报表.Location = new System.Drawing.Point(864, 122);
            this.btn_下载报表.Name = "btn_下载报表";
            this.btn_下载报表.Size = new System.Drawing.Size(118, 30);
            this.btn_下载报表.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_下载报表.TabIndex = 0;
            this.btn_下载报表.Text = "下载报表";
            this.btn_下载报表.Visible = false;
            this.btn_下载报表.Click += new System.EventHandler(this.btn_下载报表_Click);
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgv_Main.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ReportID,
            this.报表名称,
            this.明细网格SQL,
            this.参数SQL,
            this.备注,
            this.FileID,
            this.已停用,
            this.表格类型});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_Main.Location = new System.Drawing.Point(4, 50);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv_Main.Size = new System.Drawing.Size(854, 393);
            this.dgv_Main.TabIndex = 8;
            // 
            // ReportID
            // 
            this.ReportID.DataPropertyName = "ReportID";
            this.ReportID.HeaderText = "内码";
            this.ReportID.Name = "ReportID";
            this.ReportID.ReadOnly = true;
            this.ReportID.Width = 65;
            // 
            // 报表名称
            // 
            this.报表名称.DataPropertyName = "报表名称";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.报表名称.DefaultCellStyle = dataGridViewCellStyle4;
            this.报表名称.HeaderText = "报表名称";
            this.报表名称.Name = "报表名称";
            this.报表名称.ReadOnly = true;
            this.报表名称.Width = 165;
            // 
            // 明细网格SQL
            // 
            this.明细网格SQL.DataPropertyName = "明细网格SQL";
            this.明细网格SQL.HeaderText = "明细网格SQL";
            this.明细网格SQL.Name = "明细网格SQL";
            this.明细网格SQL.ReadOnly = true;
            this.明细网格SQL.Width = 230;
            // 
            // 参数SQL
            // 
            this.参数SQL.DataPropertyName = "参数SQL";
            this.参数SQL.HeaderText = "参数SQL";
            this.参数SQL.Name = "参数SQL";
            this.参数SQL.ReadOnly = true;
            this.参数SQL.Visible = false;
            this.参数SQL.Width = 160;
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "备注";
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.ReadOnly = true;
            this.备注.Width = 230;
            // 
            // FileID
            // 
            this.FileID.DataPropertyName = "FileID";
            this.FileID.HeaderText = "FileID";
            this.FileID.Name = "FileID";
            this.FileID.ReadOnly = true;
            this.FileID.Visible = false;
            this.FileID.Width = 160;
            // 
            // 已停用
            // 
            this.已停用.DataPropertyName = "已停用";
            this.已停用.HeaderText = "已停用";
            this.已停用.Name = "已停用";
            this.已停用.ReadOnly = true;
            this.已停用.Width = 75;
            // 
            // 表格类型
            // 
            this.表格类型.DataPropertyName = "表格类型";
            this.表格类型.HeaderText = "表格类型";
            this.表格类型.Name = "表格类型";
            this.表格类型.ReadOnly = true;
            this.表格类型.Visible = false;
            // 
            // btn_新增报表
            // 
            this.btn_新增报表.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_新增报表.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_新增报表.Location = new System.Drawing.Point(864, 50);
            this.btn_新增报表.Name = "btn_新增报表";
            this.btn_新增报表.Size = new System.Drawing.Size(118, 30);
            this.btn_新增报表.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_新增报表.TabIndex = 0;
            this.btn_新增报表.Text = "新增报表(&N)";
            this.btn_新增报表.Click += new System.EventHandler(this.btn_新增报表_Click);
            // 
            // btn_编辑报表样式
            // 
            this.btn_编辑报表样式.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_编辑报表样式.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_编辑报表样式.Location = new System.Drawing.Point(864, 158);
            this.btn_编辑报表样式.Name = "btn_编辑报表样式";
            this.btn_编辑报表样式.Size = new System.Drawing.Size(118, 30);
            this.btn_编辑报表样式.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_编辑报表样式.TabIndex = 0;
            this.btn_编辑报表样式.Text = "编辑报表样式(&E)";
            this.btn_编辑报表样式.Click += new System.EventHandler(this.btn_编辑报表样式_Click);
            // 
            // btn_打印预览
            // 
            this.btn_打印预览.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_打印预览.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_打印预览.Location = new System.Drawing.Point(864, 194);
            this.btn_打印预览.Name = "btn_打印预览";
            this.btn_打印预览.Size = new System.Drawing.Size(118, 30);
            this.btn_打印预览.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_打印预览.TabIndex = 0;
            this.btn_打印预览.Text = "打印预览(&P)";
            this.btn_打印预览.Click += new System.EventHandler(this.btn_打印预览_Click);
            // 
            // txt_合计
            // 
            this.txt_合计.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_合计.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.txt_合计.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_合计.Border.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_合计.Border.BorderBottomWidth = 1;
            this.txt_合计.Border.Class = "TextBoxBorder";
            this.txt_合计.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_合计.Location = new System.Drawing.Point(45, 452);
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.ReadOnly = true;
            this.txt_合计.Size = new System.Drawing.Size(732, 17);
            this.txt_合计.TabIndex = 87;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(4, 454);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 14);
            this.label6.TabIndex = 86;
            this.label6.Text = "合计:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dgvToolButton_采购单_明细
            // 
            this.dgvToolButton_采购单_明细.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton_采购单_明细.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton_采购单_明细.dgv_Using = this.dgv_Main;
            this.dgvToolButton_采购单_明细.ExcelCaption = null;
            this.dgvToolButton_采购单_明细.isToExcelAndPrint = true;
            this.dgvToolButton_采购单_明细.Location = new System.Drawing.Point(783, 446);
            this.dgvToolButton_采购单_明细.Name = "dgvToolButton_采购单_明细";
            this.dgvToolButton_采购单_明细.NoShowColumns = "";
            this.dgvToolButton_采购单_明细.Size = new System.Drawing.Size(75, 23);
            this.dgvToolButton_采购单_明细.TabIndex = 88;
            this.dgvToolButton_采购单_明细.Text = "工具";
            this.dgvToolButton_采购单_明细.TheEndText = "";
            this.dgvToolButton_采购单_明细.TheHeaderText = "";
            // 
            // chk_显示停用报表
            // 
            this.chk_显示停用报表.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_显示停用报表.AutoSize = true;
            this.chk_显示停用报表.Location = new System.Drawing.Point(748, 26);
            this.chk_显示停用报表.Name = "chk_显示停用报表";
            this.chk_显示停用报表.Size = new System.Drawing.Size(110, 18);
            this.chk_显示停用报表.TabIndex = 89;
            this.chk_显示停用报表.Text = "显示停用的报表";
            this.chk_显示停用报表.UseVisualStyleBackColor = true;
            this.chk_显示停用报表.CheckedChanged += new System.EventHandler(this.chk_显示停用报表_CheckedChanged);
            // 
            // Frm_自定义报表管理
            // 
            this.ClientSize = new System.Drawing.Size(985, 515);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "Frm_自定义报表管理";
            this.Text = "Frm_EditReport";
            this.Load += new System.EventHandler(this.Frm_EditReport_Load);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridViewTextBoxColumn ReportID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 报表名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 明细网格SQL;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参数SQL;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已停用;
        private System.Windows.Forms.DataGridViewTextBoxColumn 表格类型;
    }
}
