namespace Common
{
    partial class FrmD_设置查询方式
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.rbt_立即查询 = new System.Windows.Forms.RadioButton();
            this.rbt_回车后查询 = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.chk_启用条码包含功能 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cb_查询方式 = new MyComboBox();
            this.chk_启用红色匹配渲染 = new System.Windows.Forms.CheckBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(138, 8);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(32, 8);
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 178);
            this.panel_Bottom.Size = new System.Drawing.Size(438, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(197, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(438, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(370, 0);
            this.panel_Close.Size = new System.Drawing.Size(68, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(60, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_Caption.Size = new System.Drawing.Size(438, 40);
            this.lb_Caption.Text = "设置查询方式";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.chk_启用红色匹配渲染);
            this.panel_Main.Controls.Add(this.cb_查询方式);
            this.panel_Main.Controls.Add(this.chk_启用条码包含功能);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.rbt_回车后查询);
            this.panel_Main.Controls.Add(this.rbt_立即查询);
            this.panel_Main.Size = new System.Drawing.Size(438, 222);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.rbt_立即查询, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.rbt_回车后查询, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_启用条码包含功能, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_查询方式, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_启用红色匹配渲染, 0);
            // 
            // rbt_立即查询
            // 
            this.rbt_立即查询.AutoSize = true;
            this.rbt_立即查询.Checked = true;
            this.rbt_立即查询.Location = new System.Drawing.Point(44, 87);
            this.rbt_立即查询.Name = "rbt_立即查询";
            this.rbt_立即查询.Size = new System.Drawing.Size(151, 18);
            this.rbt_立即查询.TabIndex = 6;
            this.rbt_立即查询.TabStop = true;
            this.rbt_立即查询.Text = "输入时立即查询";
            this.rbt_立即查询.UseVisualStyleBackColor = true;
            // 
            // rbt_回车后查询
            // 
            this.rbt_回车后查询.AutoSize = true;
            this.rbt_回车后查询.Location = new System.Drawing.Point(201, 87);
            this.rbt_回车后查询.Name = "rbt_回车后查询";
            this.rbt_回车后查询.Size = new System.Drawing.Size(109, 18);
            this.rbt_回车后查询.TabIndex = 6;
            this.rbt_回车后查询.Text = "回车后查询";
            this.rbt_回车后查询.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.label2.Location = new System.Drawing.Point(5, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(425, 76);
            this.label2.TabIndex = 9;
            this.label2.Text = "立即查询：输入内容时即时刷新查询结果；回车后查询：输入完成按回车键后再执行查询。";
            // 
            // chk_启用条码包含功能
            // 
            this.chk_启用条码包含功能.AutoSize = true;
            this.chk_启用条码包含功能.BackColor = System.Drawing.Color.Transparent;
            this.chk_启用条码包含功能.Location = new System.Drawing.Point(64, 153);
            this.chk_启用条码包含功能.Name = "chk_启用条码包含功能";
            this.chk_启用条码包含功能.Size = new System.Drawing.Size(138, 18);
            this.chk_启用条码包含功能.TabIndex = 73;
            this.chk_启用条码包含功能.Text = "启用条码包含功能";
            this.chk_启用条码包含功能.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(29, 128);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 14);
            this.label1.TabIndex = 72;
            this.label1.Text = "查询匹配方式：";
            // 
            // cb_查询方式
            // 
            this.cb_查询方式.Add_Space = false;
            this.cb_查询方式.allowDown = true;
            this.cb_查询方式.allowEnter = true;
            this.cb_查询方式.allowUp = true;
            this.cb_查询方式.ContentType = EnumContentType.none;
            this.cb_查询方式.DisplayMember = "Text";
            this.cb_查询方式.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_查询方式.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_查询方式.FormattingEnabled = true;
            this.cb_查询方式.ItemHeight = 17;
            this.cb_查询方式.Items.AddRange(new object[] {
            "查询方式：表中任意位置",
            "查询方式：覆盖过滤"});
            this.cb_查询方式.Location = new System.Drawing.Point(130, 124);
            this.cb_查询方式.Name = "cb_查询方式";
            this.cb_查询方式.option = "";
            this.cb_查询方式.Size = new System.Drawing.Size(121, 23);
            this.cb_查询方式.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_查询方式.TabIndex = 71;
            // 
            // chk_启用红色匹配渲染
            // 
            this.chk_启用红色匹配渲染.AutoSize = true;
            this.chk_启用红色匹配渲染.BackColor = System.Drawing.Color.Transparent;
            this.chk_启用红色匹配渲染.Location = new System.Drawing.Point(208, 153);
            this.chk_启用红色匹配渲染.Name = "chk_启用红色匹配渲染";
            this.chk_启用红色匹配渲染.Size = new System.Drawing.Size(138, 18);
            this.chk_启用红色匹配渲染.TabIndex = 74;
            this.chk_启用红色匹配渲染.Text = "IsHighLight";
            this.chk_启用红色匹配渲染.UseVisualStyleBackColor = false;
            // 
            // FrmD_设置查询方式
            // 
            this.ClientSize = new System.Drawing.Size(438, 262);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "FrmD_设置查询方式";
            this.Text = "设置查询方式";
            this.Load += new System.EventHandler(this.FrmD_设置查询方式_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.RadioButton rbt_回车后查询;
        private System.Windows.Forms.RadioButton rbt_立即查询;
        private System.Windows.Forms.Label label2;
        private MyComboBox cb_查询方式;
        private System.Windows.Forms.CheckBox chk_启用条码包含功能;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chk_启用红色匹配渲染;
    }
}
