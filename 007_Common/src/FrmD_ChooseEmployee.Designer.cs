namespace Common
{
    partial class FrmD_ChooseEmployee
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txt_姓名 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label1 = new System.Windows.Forms.Label();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btn_设为默认业务员 = new DevComponents.DotNetBar.ButtonX();
            this.btn_清空默认业务员 = new DevComponents.DotNetBar.ButtonX();
            this.员工ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.姓名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.性别 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.职务 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.提成比例 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.住址 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.采购管理权 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.销售管理权 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.库存管理权 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.身份证号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.出生日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lb_默认业务员 = new Frame.MyControls.LableLine(this.components);
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.lb_默认业务员);
            this.panel_Bottom.Controls.Add(this.btn_清空默认业务员);
            this.panel_Bottom.Controls.Add(this.btn_设为默认业务员);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 307);
            this.panel_Bottom.Size = new System.Drawing.Size(635, 44);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.btn_设为默认业务员, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.btn_清空默认业务员, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.lb_默认业务员, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(394, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(635, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(545, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(635, 40);
            this.lb_Caption.Text = "选择员工";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.panel1);
            this.panel_Main.Size = new System.Drawing.Size(635, 351);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel1, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_Main, 0);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.txt_姓名);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(635, 31);
            this.panel1.TabIndex = 6;
            // 
            // txt_姓名
            // 
            // 
            // 
            // 
            this.txt_姓名.Border.Class = "TextBoxBorder";
            this.txt_姓名.FocusHighlightEnabled = true;
            this.txt_姓名.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_姓名.Location = new System.Drawing.Point(41, 4);
            this.txt_姓名.MaxLength = 100;
            this.txt_姓名.Name = "txt_姓名";
            this.txt_姓名.Size = new System.Drawing.Size(100, 23);
            this.txt_姓名.TabIndex = 1;
            this.txt_姓名.TextChanged += new System.EventHandler(this.txt_姓名_TextChanged);
            this.txt_姓名.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_姓名_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "姓名";
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.员工ID,
            this.姓名,
            this.性别,
            this.职务,
            this.提成比例,
            this.联系电话,
            this.住址,
            this.采购管理权,
            this.销售管理权,
            this.库存管理权,
            this.身份证号,
            this.出生日期,
            this.备注});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_Main.Location = new System.Drawing.Point(0, 31);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(635, 276);
            this.dgv_Main.TabIndex = 7;
            // 
            // btn_设为默认业务员
            // 
            this.btn_设为默认业务员.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_设为默认业务员.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_设为默认业务员.Location = new System.Drawing.Point(15, 15);
            this.btn_设为默认业务员.Name = "btn_设为默认业务员";
            this.btn_设为默认业务员.Size = new System.Drawing.Size(110, 20);
            this.btn_设为默认业务员.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_设为默认业务员.TabIndex = 6;
            this.btn_设为默认业务员.Text = "设为默认业务员";
            this.btn_设为默认业务员.Visible = false;
            this.btn_设为默认业务员.Click += new System.EventHandler(this.btn_设为默认业务员_Click);
            // 
            // btn_清空默认业务员
            // 
            this.btn_清空默认业务员.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_清空默认业务员.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_清空默认业务员.Location = new System.Drawing.Point(219, 15);
            this.btn_清空默认业务员.Name = "btn_清空默认业务员";
            this.btn_清空默认业务员.Size = new System.Drawing.Size(47, 20);
            this.btn_清空默认业务员.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_清空默认业务员.TabIndex = 7;
            this.btn_清空默认业务员.Text = "清空";
            this.btn_清空默认业务员.Visible = false;
            this.btn_清空默认业务员.Click += new System.EventHandler(this.btn_清空默认业务员_Click);
            // 
            // 员工ID
            // 
            this.员工ID.DataPropertyName = "ID";
            this.员工ID.HeaderText = "ID";
            this.员工ID.Name = "ID";
            this.员工ID.ReadOnly = true;
            this.员工ID.Visible = false;
            // 
            // 姓名
            // 
            this.姓名.DataPropertyName = "姓名";
            this.姓名.HeaderText = "姓名";
            this.姓名.Name = "姓名";
            this.姓名.ReadOnly = true;
            this.姓名.Width = 80;
            // 
            // 性别
            // 
            this.性别.DataPropertyName = "性别";
            this.性别.HeaderText = "性别";
            this.性别.Name = "性别";
            this.性别.ReadOnly = true;
            this.性别.Width = 42;
            // 
            // 职务
            // 
            this.职务.DataPropertyName = "职务";
            this.职务.HeaderText = "职务";
            this.职务.Name = "职务";
            this.职务.ReadOnly = true;
            this.职务.Width = 80;
            // 
            // 提成比例
            // 
            this.提成比例.DataPropertyName = "提成比例";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            this.提成比例.DefaultCellStyle = dataGridViewCellStyle3;
            this.提成比例.HeaderText = "提成比例(%)";
            this.提成比例.Name = "提成比例";
            this.提成比例.ReadOnly = true;
            this.提成比例.Width = 90;
            // 
            // 联系电话
            // 
            this.联系电话.DataPropertyName = "联系电话";
            this.联系电话.HeaderText = "联系电话";
            this.联系电话.Name = "联系电话";
            this.联系电话.ReadOnly = true;
            // 
            // 住址
            // 
            this.住址.DataPropertyName = "住址";
            this.住址.HeaderText = "住址";
            this.住址.Name = "住址";
            this.住址.ReadOnly = true;
            this.住址.Width = 120;
            // 
            // 采购管理权
            // 
            this.采购管理权.DataPropertyName = "采购管理权";
            this.采购管理权.HeaderText = "采购";
            this.采购管理权.Name = "采购管理权";
            this.采购管理权.ReadOnly = true;
            this.采购管理权.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.采购管理权.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.采购管理权.Width = 83;
            // 
            // 销售管理权
            // 
            this.销售管理权.DataPropertyName = "销售管理权";
            this.销售管理权.HeaderText = "销售";
            this.销售管理权.Name = "销售管理权";
            this.销售管理权.ReadOnly = true;
            this.销售管理权.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.销售管理权.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.销售管理权.Width = 83;
            // 
            // 库存管理权
            // 
            this.库存管理权.DataPropertyName = "库存管理权";
            this.库存管理权.HeaderText = "库存";
            this.库存管理权.Name = "库存管理权";
            this.库存管理权.ReadOnly = true;
            this.库存管理权.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.库存管理权.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.库存管理权.Width = 83;
            // 
            // 身份证号
            // 
            this.身份证号.DataPropertyName = "身份证号";
            this.身份证号.HeaderText = "身份证号";
            this.身份证号.Name = "身份证号";
            this.身份证号.ReadOnly = true;
            this.身份证号.Width = 145;
            // 
            // 出生日期
            // 
            this.出生日期.DataPropertyName = "出生日期";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "yyyy-MM-dd";
            this.出生日期.DefaultCellStyle = dataGridViewCellStyle4;
            this.出生日期.HeaderText = "出生日期";
            this.出生日期.Name = "出生日期";
            this.出生日期.ReadOnly = true;
            this.出生日期.Width = 80;
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "备注";
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.ReadOnly = true;
            this.备注.Width = 120;
            // 
            // lb_默认业务员
            // 
            // 
            // 
            // 
            this.lb_默认业务员.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lb_默认业务员.BackgroundStyle.BorderBottomColor = System.Drawing.Color.Blue;
            this.lb_默认业务员.BackgroundStyle.BorderBottomWidth = 1;
            this.lb_默认业务员.BackgroundStyle.Class = "";
            this.lb_默认业务员.LineColor = System.Drawing.Color.Blue;
            this.lb_默认业务员.Location = new System.Drawing.Point(125, 16);
            this.lb_默认业务员.Name = "lb_默认业务员";
            this.lb_默认业务员.Size = new System.Drawing.Size(94, 19);
            this.lb_默认业务员.TabIndex = 8;
            // 
            // FrmD_ChooseEmployee
            // 
            this.ClientSize = new System.Drawing.Size(635, 391);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.MaximizeBox = true;
            this.Name = "FrmD_ChooseEmployee";
            this.Text = "选择员工";
            this.Load += new System.EventHandler(this.FrmD_ChooseSupplier_Load);
            this.Shown += new System.EventHandler(this.FrmD_ChooseSupplier_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmD_ChooseSupplier_KeyDown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_姓名;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private System.Windows.Forms.DataGridViewTextBoxColumn 员工ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 姓名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 性别;
        private System.Windows.Forms.DataGridViewTextBoxColumn 职务;
        private System.Windows.Forms.DataGridViewTextBoxColumn 提成比例;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话;
        private System.Windows.Forms.DataGridViewTextBoxColumn 住址;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 采购管理权;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 销售管理权;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 库存管理权;
        private System.Windows.Forms.DataGridViewTextBoxColumn 身份证号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 出生日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private DevComponents.DotNetBar.ButtonX btn_设为默认业务员;
        internal Frame.MyControls.LableLine lb_默认业务员;
        private DevComponents.DotNetBar.ButtonX btn_清空默认业务员;
    }
}
