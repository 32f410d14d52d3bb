namespace Common
{
    partial class MagicQuery
    {
        #region  属性
        public System.Windows.Forms.Panel Panel_Conds;
        #endregion

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region  设计器
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menu_增加条件 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menu_Dgv右键菜单 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.本列查询等于 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询大于 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询小于 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询大于等于 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询小于等于 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询不等于 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询包含 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询开头 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.加入条件或 = new System.Windows.Forms.ToolStripMenuItem();
            this.Panel_Conds = new System.Windows.Forms.Panel();
            this.panel_Bottom = new System.Windows.Forms.Panel();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.btn_添加条件 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Right = new System.Windows.Forms.Panel();
            this.本列查询等于_数值 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询不等于_数值 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_Bottom.SuspendLayout();
            this.menu_Dgv右键菜单.SuspendLayout();
            this.SuspendLayout();
            //
            // menu_增加条件
            //
            this.menu_增加条件.Name = "menu_增加条件";
            this.menu_增加条件.Size = new System.Drawing.Size(61, 4);
            //
            // menu_Dgv右键菜单
            //
            this.menu_Dgv右键菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.本列查询包含,
            this.本列查询等于,
            this.本列查询不等于,
            this.本列查询开头,
            this.本列查询等于_数值,
            this.本列查询不等于_数值,
            this.toolStripSeparator1,
            this.本列查询大于,
            this.本列查询大于等于,
            this.本列查询小于,
            this.本列查询小于等于,
            this.toolStripSeparator2,
            this.加入条件或});
            this.menu_Dgv右键菜单.Name = "menu_增加条件";
            this.menu_Dgv右键菜单.Size = new System.Drawing.Size(171, 280);
            //
            // 本列查询等于
            //
            this.本列查询等于.Name = "本列查询等于";
            this.本列查询等于.Size = new System.Drawing.Size(170, 22);
            this.本列查询等于.Text = "本列查询'等于'";
            this.本列查询等于.Click += new System.EventHandler(this.本列查询等于_Click);
            //
            // 本列查询大于
            //
            this.本列查询大于.Name = "本列查询大于";
            this.本列查询大于.Size = new System.Drawing.Size(170, 22);
            this.本列查询大于.Text = "本列查询'大于'";
            this.本列查询大于.Click += new System.EventHandler(this.本列查询等于_Click);
            //
            // 本列查询小于
            //
            this.本列查询小于.Name = "本列查询小于";
            this.本列查询小于.Size = new System.Drawing.Size(170, 22);
            this.本列查询小于.Text = "本列查询'小于'";
            this.本列查询小于.Click += new System.EventHandler(this.本列查询等于_Click);
            //
            // 本列查询大于等于
            //
            this.本列查询大于等于.Name = "本列查询大于等于";
            this.本列查询大于等于.Size = new System.Drawing.Size(170, 22);
            this.本列查询大于等于.Text = "本列查询'大于/等于'";
            this.本列查询大于等于.Click += new System.EventHandler(this.本列查询等于_Click);
            //
            // 本列查询小于等于
            //
            this.本列查询小于等于.Name = "本列查询小于等于";
            this.本列查询小于等于.Size = new System.Drawing.Size(170, 22);
            this.本列查询小于等于.Text = "本列查询'小于/等于'";
            this.本列查询小于等于.Click += new System.EventHandler(this.本列查询等于_Click);
            //
            // 本列查询不等于
            //
            this.本列查询不等于.Name = "本列查询不等于";
            this.本列查询不等于.Size = new System.Drawing.Size(170, 22);
            this.本列查询不等于.Text = "本列查询'不等于'";
            this.本列查询不等于.Click += new System.EventHandler(this.本列查询等于_Click);
            //
            // 本列查询包含
            //
            this.本列查询包含.Name = "本列查询包含";
            this.本列查询包含.Size = new System.Drawing.Size(170, 22);
            this.本列查询包含.Text = "本列查询'包含'";
            this.本列查询包含.Click += new System.EventHandler(this.本列查询等于_Click);
            //
            // 本列查询开头
            //
            this.本列查询开头.Name = "本列查询开头";
            this.本列查询开头.Size = new System.Drawing.Size(170, 22);
            this.本列查询开头.Text = "本列查询'开头'";
            this.本列查询开头.Click += new System.EventHandler(this.本列查询等于_Click);
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(167, 6);
            //
            // toolStripSeparator2
            //
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(167, 6);
            //
            // 加入条件或
            //
            this.加入条件或.Name = "加入条件或";
            this.加入条件或.Size = new System.Drawing.Size(170, 22);
            this.加入条件或.Text = "加入条件或";
            this.加入条件或.Click += new System.EventHandler(this.menu_添加分隔_或_Click);
            //
            // Panel_Conds
            //
            this.Panel_Conds.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Conds.Location = new System.Drawing.Point(0, 0);
            this.Panel_Conds.Name = "Panel_Conds";
            this.Panel_Conds.Size = new System.Drawing.Size(216, 87);
            this.Panel_Conds.TabIndex = 1;
            this.Panel_Conds.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.Panel_Conds_ControlRemoved);
            //
            // panel_Bottom
            //
            this.panel_Bottom.BackColor = System.Drawing.Color.Transparent;
            this.panel_Bottom.Controls.Add(this.btn_添加条件);
            this.panel_Bottom.Controls.Add(this.btn_查询);
            this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Bottom.Location = new System.Drawing.Point(0, 87);
            this.panel_Bottom.Name = "panel_Bottom";
            this.panel_Bottom.Size = new System.Drawing.Size(269, 24);
            this.panel_Bottom.TabIndex = 2;
            //
            // btn_查询
            //
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_查询.Location = new System.Drawing.Point(87, 0);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(95, 24);
            this.btn_查询.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_查询.TabIndex = 0;
            this.btn_查询.Text = "执行查询?";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            //
            // btn_添加条件
            //
            this.btn_添加条件.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_添加条件.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_添加条件.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_添加条件.Location = new System.Drawing.Point(5, 1);
            this.btn_添加条件.Name = "btn_添加条件";
            this.btn_添加条件.Size = new System.Drawing.Size(56, 20);
            this.btn_添加条件.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_添加条件.TabIndex = 1;
            this.btn_添加条件.Text = "添加";
            this.btn_添加条件.Click += new System.EventHandler(this.btn_添加条件_Click);
            //
            // panel_Right
            //
            this.panel_Right.BackColor = System.Drawing.Color.Transparent;
            this.panel_Right.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_Right.Location = new System.Drawing.Point(216, 0);
            this.panel_Right.Name = "panel_Right";
            this.panel_Right.Size = new System.Drawing.Size(53, 87);
            this.panel_Right.TabIndex = 3;
            //
            // 本列查询等于_数值
            //
            this.本列查询等于_数值.Name = "本列查询等于_数值";
            this.本列查询等于_数值.Size = new System.Drawing.Size(170, 22);
            this.本列查询等于_数值.Text = "本列查询'等于'_数值";
            this.本列查询等于_数值.Click += new System.EventHandler(this.本列查询等于_Click);
            //
            // 本列查询不等于_数值
            //
            this.本列查询不等于_数值.Name = "本列查询不等于_数值";
            this.本列查询不等于_数值.Size = new System.Drawing.Size(170, 22);
            this.本列查询不等于_数值.Text = "本列查询'不等于'_数值";
            this.本列查询不等于_数值.Click += new System.EventHandler(this.本列查询等于_Click);
            //
            // MagicQuery
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.Panel_Conds);
            this.Controls.Add(this.panel_Right);
            this.Controls.Add(this.panel_Bottom);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "MagicQuery";
            this.Size = new System.Drawing.Size(269, 111);
            this.panel_Bottom.ResumeLayout(false);
            this.menu_Dgv右键菜单.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.ContextMenuStrip menu_增加条件;
        private System.Windows.Forms.ContextMenuStrip menu_Dgv右键菜单;
        private System.Windows.Forms.ToolStripMenuItem 本列查询等于;
        private System.Windows.Forms.ToolStripMenuItem 本列查询大于;
        private System.Windows.Forms.ToolStripMenuItem 本列查询小于;
        private System.Windows.Forms.ToolStripMenuItem 本列查询大于等于;
        private System.Windows.Forms.ToolStripMenuItem 本列查询小于等于;
        private System.Windows.Forms.ToolStripMenuItem 本列查询不等于;
        private System.Windows.Forms.ToolStripMenuItem 本列查询包含;
        private System.Windows.Forms.ToolStripMenuItem 本列查询开头;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.Panel panel_Bottom;
        public DevComponents.DotNetBar.ButtonX btn_查询;
        public DevComponents.DotNetBar.ButtonX btn_添加条件;
        public System.Windows.Forms.Panel panel_Right;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 加入条件或;
        private System.Windows.Forms.ToolStripMenuItem 本列查询等于_数值;
        private System.Windows.Forms.ToolStripMenuItem 本列查询不等于_数值;
    }
}
