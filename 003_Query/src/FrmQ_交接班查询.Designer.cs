namespace Query
{
    partial class FrmQ_交接班查询
    {
        private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btn_历史交接班记录 = new DevComponents.DotNetBar.ButtonX();
            this.label6 = new System.Windows.Forms.Label();
            this.dtp_日期 = new Common.DateInterval();
            this.dgv_His = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.班组ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.交班时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.交班操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.接班操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收款金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.交班金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Stat = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.付款方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_票合计 = new Frame.TextBoxLine();
            this.dgvToolButton2 = new Frame.MyControls.dgvToolButton(this.components);
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_His)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Stat)).BeginInit();
            this.SuspendLayout();
            // 
            // lb_Caption
            // 
            this.lb_Caption.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lb_Caption.Size = new System.Drawing.Size(591, 40);
            this.lb_Caption.Text = "";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(494, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(591, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgvToolButton2);
            this.panel_Main.Controls.Add(this.label3);
            this.panel_Main.Controls.Add(this.txt_票合计);
            this.panel_Main.Controls.Add(this.dgv_Stat);
            this.panel_Main.Controls.Add(this.dgv_His);
            this.panel_Main.Controls.Add(this.btn_历史交接班记录);
            this.panel_Main.Controls.Add(this.label6);
            this.panel_Main.Controls.Add(this.dtp_日期);
            this.panel_Main.Size = new System.Drawing.Size(591, 339);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // btn_历史交接班记录
            // 
            this.btn_历史交接班记录.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_历史交接班记录.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_历史交接班记录.Location = new System.Drawing.Point(407, 9);
            this.btn_历史交接班记录.Name = "btn_历史交接班记录";
            this.btn_历史交接班记录.Size = new System.Drawing.Size(75, 23);
            this.btn_历史交接班记录.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_历史交接班记录.TabIndex = 8;
            this.btn_历史交接班记录.Text = "";
            this.btn_历史交接班记录.Click += new System.EventHandler(this.btn_历史交接班记录_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(12, 13);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 14);
            this.label6.TabIndex = 7;
            this.label6.Text = "";
            // 
            // dtp_日期
            // 
            this.dtp_日期._BeginDate = new System.DateTime(2010, 6, 25, 0, 0, 0, 0);
            this.dtp_日期._CurrentDate = new System.DateTime(2010, 6, 25, 10, 3, 25, 460);
            this.dtp_日期._EndDate = new System.DateTime(2010, 6, 25, 10, 3, 25, 460);
            this.dtp_日期._IsHorizontal = true;
            this.dtp_日期.BackColor = System.Drawing.Color.Transparent;
            this.dtp_日期.Font = new System.Drawing.Font("", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.dtp_日期.Location = new System.Drawing.Point(81, 9);
            this.dtp_日期.MaximumSize = new System.Drawing.Size(320, 23);
            this.dtp_日期.MinimumSize = new System.Drawing.Size(320, 23);
            this.dtp_日期.Name = "dtp_日期";
            this.dtp_日期.Size = new System.Drawing.Size(320, 23);
            this.dtp_日期.TabIndex = 6;
            // 
            // dgv_His
            // 
            this.dgv_His.AllowUserToAddRows = false;
            this.dgv_His.AllowUserToDeleteRows = false;
            this.dgv_His.AllowUserToResizeRows = false;
            this.dgv_His.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_His.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_His.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_His.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.班组ID,
            this.交班时间,
            this.交班操作员,
            this.接班操作员,
            this.收款金额,
            this.交班金额,
            this.备注});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_His.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_His.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_His.Location = new System.Drawing.Point(0, 36);
            this.dgv_His.MultiSelect = false;
            this.dgv_His.Name = "dgv_His";
            this.dgv_His.ReadOnly = true;
            this.dgv_His.RowHeadersWidth = 25;
            this.dgv_His.RowTemplate.Height = 23;
            this.dgv_His.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_His.Size = new System.Drawing.Size(591, 142);
            this.dgv_His.TabIndex = 9;
            this.dgv_His.SelectionChanged += new System.EventHandler(this.dgv_His_SelectionChanged);
            // 
            // 班组ID
            // 
            this.班组ID.DataPropertyName = "班组ID";
            this.班组ID.HeaderText = "班组ID";
            this.班组ID.Name = "班组ID";
            this.班组ID.ReadOnly = true;
            this.班组ID.Visible = false;
            // 
            // 交班时间
            // 
            this.交班时间.DataPropertyName = "交班时间";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "";
            this.交班时间.DefaultCellStyle = dataGridViewCellStyle3;
            this.交班时间.HeaderText = "交班时间";
            this.交班时间.Name = "交班时间";
            this.交班时间.ReadOnly = true;
            this.交班时间.Width = 120;
            // 
            // 交班操作员
            // 
            this.交班操作员.DataPropertyName = "交班操作员";
            this.交班操作员.HeaderText = "交班操作员";
            this.交班操作员.Name = "交班操作员";
            this.交班操作员.ReadOnly = true;
            this.交班操作员.Width = 85;
            // 
            // 接班操作员
            // 
            this.接班操作员.DataPropertyName = "接班操作员";
            this.接班操作员.HeaderText = "接班操作员";
            this.接班操作员.Name = "接班操作员";
            this.接班操作员.ReadOnly = true;
            this.接班操作员.Width = 85;
            // 
            // 收款金额
            // 
            this.收款金额.DataPropertyName = "收款金额";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "";
            this.收款金额.DefaultCellStyle = dataGridViewCellStyle4;
            this.收款金额.HeaderText = "收款金额";
            this.收款金额.Name = "收款金额";
            this.收款金额.ReadOnly = true;
            this.收款金额.Width = 70;
            // 
            // 交班金额
            // 
            this.交班金额.DataPropertyName = "交班金额";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "";
            this.交班金额.DefaultCellStyle = dataGridViewCellStyle5;
            this.交班金额.HeaderText = "交班金额";
            this.交班金额.Name = "交班金额";
            this.交班金额.ReadOnly = true;
            this.交班金额.Width = 70;
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "备注";
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.ReadOnly = true;
            // 
            // dgv_Stat
            // 
            this.dgv_Stat.AllowUserToAddRows = false;
            this.dgv_Stat.AllowUserToDeleteRows = false;
            this.dgv_Stat.AllowUserToResizeRows = false;
            this.dgv_Stat.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Stat.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgv_Stat.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Stat.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.付款方式,
            this.金额});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Stat.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgv_Stat.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_Stat.Location = new System.Drawing.Point(0, 205);
            this.dgv_Stat.MultiSelect = false;
            this.dgv_Stat.Name = "dgv_Stat";
            this.dgv_Stat.ReadOnly = true;
            this.dgv_Stat.RowHeadersWidth = 25;
            this.dgv_Stat.RowTemplate.Height = 23;
            this.dgv_Stat.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Stat.Size = new System.Drawing.Size(591, 134);
            this.dgv_Stat.TabIndex = 13;
            // 
            // 付款方式
            // 
            this.付款方式.DataPropertyName = "付款方式";
            this.付款方式.HeaderText = "付款方式";
            this.付款方式.Name = "付款方式";
            this.付款方式.ReadOnly = true;
            // 
            // 金额
            // 
            this.金额.DataPropertyName = "金额";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "";
            this.金额.DefaultCellStyle = dataGridViewCellStyle8;
            this.金额.HeaderText = "金额";
            this.金额.Name = "金额";
            this.金额.ReadOnly = true;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(4, 184);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 14);
            this.label3.TabIndex = 48;
            this.label3.Text = "";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_票合计
            // 
            this.txt_票合计.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txt_票合计.BackColor = System.Drawing.Color.FromArgb(190, 220, 249);
            this.txt_票合计.Border.Class = "";
            this.txt_票合计.LineColor = System.Drawing.Color.Black;
            this.txt_票合计.Location = new System.Drawing.Point(45, 184);
            this.txt_票合计.Name = "txt_票合计";
            this.txt_票合计.ReadOnly = true;
            this.txt_票合计.Size = new System.Drawing.Size(452, 16);
            this.txt_票合计.TabIndex = 47;
            // 
            // dgvToolButton2
            // 
            this.dgvToolButton2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.dgvToolButton2.dgv_Using = this.dgv_His;
            this.dgvToolButton2.ExcelCaption = null;
            this.dgvToolButton2.isToExcelAndPrint = true;
            this.dgvToolButton2.Location = new System.Drawing.Point(512, 180);
            this.dgvToolButton2.Name = "dgvToolButton2";
            this.dgvToolButton2.Size = new System.Drawing.Size(75, 23);
            this.dgvToolButton2.TabIndex = 49;
            this.dgvToolButton2.Text = "";
            // 
            // FrmQ_交接班查询
            // 
            this.ClientSize = new System.Drawing.Size(591, 379);
            this.Name = "FrmQ_交接班查询";
            this.Load += new System.EventHandler(this.FrmQ_交接班查询_Load);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_His)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Stat)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.ButtonX btn_历史交接班记录;
        private System.Windows.Forms.Label label6;
        private Common.DateInterval dtp_日期;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_His;
        private System.Windows.Forms.DataGridViewTextBoxColumn 班组ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 交班时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 交班操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 接班操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 交班金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Stat;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.Label label3;
        private Frame.TextBoxLine txt_票合计;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
    }
}
