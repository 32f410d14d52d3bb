namespace service_Manage
{
    partial class Frm_备份管理_租用服务器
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_备份管理_租用服务器));
            this.dgv_云文件列表 = new System.Windows.Forms.DataGridView();
            this.备份服务器ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备份日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.文件名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.文件大小 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_手工下载备份 = new System.Windows.Forms.Button();
            this.btn_备份到互联网 = new System.Windows.Forms.Button();
            this.btn_删除备份 = new System.Windows.Forms.Button();
            this.btn_刷新列表 = new System.Windows.Forms.Button();
            this.backgroundWorker_刷新云备份 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_备份到云 = new System.ComponentModel.BackgroundWorker();
            this.lb_ = new System.Windows.Forms.Label();
            this.tabControl_Main = new System.Windows.Forms.TabControl();
            this.tabPage_备份 = new System.Windows.Forms.TabPage();
            this.btn_终止所有的数据库连接 = new System.Windows.Forms.Button();
            this.cb_卡号列表_备份 = new System.Windows.Forms.ComboBox();
            this.lb_卡号名称 = new System.Windows.Forms.Label();
            this.txt_日志_云备份 = new System.Windows.Forms.TextBox();
            this.tabPage_还原 = new System.Windows.Forms.TabPage();
            this.btn_清空本地配置_已备份日期 = new System.Windows.Forms.Button();
            this.btn_查找卡号 = new System.Windows.Forms.Button();
            this.cb_卡号列表_还原 = new System.Windows.Forms.ComboBox();
            this.btn_从互联网还原 = new System.Windows.Forms.Button();
            this.cb_日期条件 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel_下载进度 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.progressBar_进度 = new System.Windows.Forms.ProgressBar();
            this.panel_进度条_查看 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_关闭 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_待查找的卡号 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_云文件列表)).BeginInit();
            this.tabControl_Main.SuspendLayout();
            this.tabPage_备份.SuspendLayout();
            this.tabPage_还原.SuspendLayout();
            this.panel_下载进度.SuspendLayout();
            this.panel_进度条_查看.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv_云文件列表
            // 
            this.dgv_云文件列表.AllowUserToAddRows = false;
            this.dgv_云文件列表.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_云文件列表.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_云文件列表.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_云文件列表.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.备份服务器ID,
            this.备份日期,
            this.文件名,
            this.文件大小});
            this.dgv_云文件列表.Location = new System.Drawing.Point(3, 76);
            this.dgv_云文件列表.MultiSelect = false;
            this.dgv_云文件列表.Name = "dgv_云文件列表";
            this.dgv_云文件列表.ReadOnly = true;
            this.dgv_云文件列表.RowHeadersWidth = 15;
            this.dgv_云文件列表.RowTemplate.Height = 23;
            this.dgv_云文件列表.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_云文件列表.Size = new System.Drawing.Size(479, 176);
            this.dgv_云文件列表.TabIndex = 0;
            // 
            // 备份服务器ID
            // 
            this.备份服务器ID.DataPropertyName = "备份服务器ID";
            this.备份服务器ID.HeaderText = "备份服务器ID";
            this.备份服务器ID.Name = "备份服务器ID";
            this.备份服务器ID.ReadOnly = true;
            this.备份服务器ID.Visible = false;
            this.备份服务器ID.Width = 60;
            // 
            // 备份日期
            // 
            this.备份日期.DataPropertyName = "备份日期";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.Format = "";
            this.备份日期.DefaultCellStyle = dataGridViewCellStyle2;
            this.备份日期.HeaderText = "备份日期";
            this.备份日期.Name = "备份日期";
            this.备份日期.ReadOnly = true;
            this.备份日期.Width = 120;
            // 
            // 文件名
            // 
            this.文件名.DataPropertyName = "文件名";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.文件名.DefaultCellStyle = dataGridViewCellStyle3;
            this.文件名.HeaderText = "文件名";
            this.文件名.Name = "文件名";
            this.文件名.ReadOnly = true;
            this.文件名.Width = 230;
            // 
            // 文件大小
            // 
            this.文件大小.DataPropertyName = "文件大小";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "";
            this.文件大小.DefaultCellStyle = dataGridViewCellStyle4;
            this.文件大小.HeaderText = "文件大小";
            this.文件大小.Name = "文件大小";
            this.文件大小.ReadOnly = true;
            this.文件大小.Width = 80;
            // 
            // btn_手工下载备份
            // 
            this.btn_手工下载备份.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_手工下载备份.BackColor = System.Drawing.SystemColors.Control;
            this.btn_手工下载备份.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_手工下载备份.Location = new System.Drawing.Point(488, 150);
            this.btn_手工下载备份.Name = "btn_手工下载备份";
            this.btn_手工下载备份.Size = new System.Drawing.Size(98, 23);
            this.btn_手工下载备份.TabIndex = 4;
            this.btn_手工下载备份.Text = "下载选中备份";
            this.btn_手工下载备份.UseVisualStyleBackColor = false;
            this.btn_手工下载备份.Click += new System.EventHandler(this.btn_下载备份文件_Click);
            this.btn_手工下载备份.EnabledChanged += new System.EventHandler(this.btn_手工下载备份_EnabledChanged);
            // 
            // btn_备份到互联网
            // 
            this.btn_备份到互联网.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_备份到互联网.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_备份到互联网.Location = new System.Drawing.Point(125, 65);
            this.btn_备份到互联网.Name = "btn_备份到互联网";
            this.btn_备份到互联网.Size = new System.Drawing.Size(216, 32);
            this.btn_备份到互联网.TabIndex = 0;
            this.btn_备份到互联网.Text = "备份到外网备份中心";
            this.btn_备份到互联网.UseVisualStyleBackColor = true;
            this.btn_备份到互联网.Click += new System.EventHandler(this.btn_备份到互联网_Click);
            // 
            // btn_删除备份
            // 
            this.btn_删除备份.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_删除备份.BackColor = System.Drawing.SystemColors.Control;
            this.btn_删除备份.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_删除备份.Location = new System.Drawing.Point(489, 179);
            this.btn_删除备份.Name = "btn_删除备份";
            this.btn_删除备份.Size = new System.Drawing.Size(98, 23);
            this.btn_删除备份.TabIndex = 4;
            this.btn_删除备份.Text = "删除选中备份";
            this.btn_删除备份.UseVisualStyleBackColor = false;
            this.btn_删除备份.Click += new System.EventHandler(this.btn_删除备份_Click);
            // 
            // btn_刷新列表
            // 
            this.btn_刷新列表.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_刷新列表.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_刷新列表.Location = new System.Drawing.Point(488, 20);
            this.btn_刷新列表.Name = "btn_刷新列表";
            this.btn_刷新列表.Size = new System.Drawing.Size(73, 23);
            this.btn_刷新列表.TabIndex = 2;
            this.btn_刷新列表.Text = "刷新列表";
            this.btn_刷新列表.UseVisualStyleBackColor = true;
            this.btn_刷新列表.Click += new System.EventHandler(this.btn_刷新云备份列表_Click);
            this.btn_刷新列表.EnabledChanged += new System.EventHandler(this.btn_刷新列表_EnabledChanged);
            // 
            // backgroundWorker_刷新云备份
            // 
            this.backgroundWorker_刷新云备份.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_刷新云备份_DoWork);
            this.backgroundWorker_刷新云备份.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_刷新云备份_RunWorkerCompleted);
            // 
            // backgroundWorker_备份到云
            // 
            this.backgroundWorker_备份到云.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_备份到云_DoWork);
            this.backgroundWorker_备份到云.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_备份到云_RunWorkerCompleted);
            // 
            // lb_
            // 
            this.lb_.AutoSize = true;
            this.lb_.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_.Location = new System.Drawing.Point(208, 31);
            this.lb_.Name = "lb_";
            this.lb_.Size = new System.Drawing.Size(241, 20);
            this.lb_.TabIndex = 5;
            this.lb_.Text = "服务器端备份和还原管理";
            this.lb_.DoubleClick += new System.EventHandler(this.lb__DoubleClick);
            // 
            // tabControl_Main
            // 
            this.tabControl_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl_Main.Controls.Add(this.tabPage_备份);
            this.tabControl_Main.Controls.Add(this.tabPage_还原);
            this.tabControl_Main.ItemSize = new System.Drawing.Size(48, 23);
            this.tabControl_Main.Location = new System.Drawing.Point(0, 110);
            this.tabControl_Main.Name = "tabControl_Main";
            this.tabControl_Main.SelectedIndex = 0;
            this.tabControl_Main.Size = new System.Drawing.Size(603, 342);
            this.tabControl_Main.TabIndex = 7;
            // 
            // tabPage_备份
            // 
            this.tabPage_备份.Controls.Add(this.cb_卡号列表_备份);
            this.tabPage_备份.Controls.Add(this.lb_卡号名称);
            this.tabPage_备份.Controls.Add(this.txt_日志_云备份);
            this.tabPage_备份.Controls.Add(this.btn_备份到互联网);
            this.tabPage_备份.Location = new System.Drawing.Point(4, 27);
            this.tabPage_备份.Name = "tabPage_备份";
            this.tabPage_备份.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_备份.Size = new System.Drawing.Size(595, 311);
            this.tabPage_备份.TabIndex = 0;
            this.tabPage_备份.Text = "备份";
            this.tabPage_备份.UseVisualStyleBackColor = true;
            // 
            // btn_终止所有的数据库连接
            // 
            this.btn_终止所有的数据库连接.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_终止所有的数据库连接.BackColor = System.Drawing.SystemColors.Control;
            this.btn_终止所有的数据库连接.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_终止所有的数据库连接.Location = new System.Drawing.Point(489, 208);
            this.btn_终止所有的数据库连接.Name = "btn_终止所有的数据库连接";
            this.btn_终止所有的数据库连接.Size = new System.Drawing.Size(98, 43);
            this.btn_终止所有的数据库连接.TabIndex = 4;
            this.btn_终止所有的数据库连接.Text = "终止所有的数据库连接";
            this.btn_终止所有的数据库连接.UseVisualStyleBackColor = false;
            this.btn_终止所有的数据库连接.Click += new System.EventHandler(this.btn_终止所有的数据库连接_Click);
            // 
            // cb_卡号列表_备份
            // 
            this.cb_卡号列表_备份.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_卡号列表_备份.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_卡号列表_备份.FormattingEnabled = true;
            this.cb_卡号列表_备份.Location = new System.Drawing.Point(125, 28);
            this.cb_卡号列表_备份.Name = "cb_卡号列表_备份";
            this.cb_卡号列表_备份.Size = new System.Drawing.Size(216, 20);
            this.cb_卡号列表_备份.TabIndex = 80;
            // 
            // lb_卡号名称
            // 
            this.lb_卡号名称.AutoSize = true;
            this.lb_卡号名称.BackColor = System.Drawing.Color.Transparent;
            this.lb_卡号名称.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_卡号名称.Location = new System.Drawing.Point(22, 32);
            this.lb_卡号名称.Name = "lb_卡号名称";
            this.lb_卡号名称.Size = new System.Drawing.Size(101, 12);
            this.lb_卡号名称.TabIndex = 79;
            this.lb_卡号名称.Text = "外网备份中心卡号";
            // 
            // txt_日志_云备份
            // 
            this.txt_日志_云备份.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_日志_云备份.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt_日志_云备份.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_日志_云备份.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_日志_云备份.Location = new System.Drawing.Point(31, 103);
            this.txt_日志_云备份.Multiline = true;
            this.txt_日志_云备份.Name = "txt_日志_云备份";
            this.txt_日志_云备份.ReadOnly = true;
            this.txt_日志_云备份.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_日志_云备份.Size = new System.Drawing.Size(523, 183);
            this.txt_日志_云备份.TabIndex = 67;
            this.txt_日志_云备份.TextChanged += new System.EventHandler(this.txt_日志_云备份_TextChanged);
            // 
            // tabPage_还原
            // 
            this.tabPage_还原.Controls.Add(this.btn_清空本地配置_已备份日期);
            this.tabPage_还原.Controls.Add(this.panel_下载进度);
            this.tabPage_还原.Controls.Add(this.label5);
            this.tabPage_还原.Controls.Add(this.cb_卡号列表_还原);
            this.tabPage_还原.Controls.Add(this.label4);
            this.tabPage_还原.Controls.Add(this.panel_进度条_查看);
            this.tabPage_还原.Controls.Add(this.cb_日期条件);
            this.tabPage_还原.Controls.Add(this.label1);
            this.tabPage_还原.Controls.Add(this.btn_刷新列表);
            this.tabPage_还原.Controls.Add(this.dgv_云文件列表);
            this.tabPage_还原.Controls.Add(this.btn_从互联网还原);
            this.tabPage_还原.Controls.Add(this.btn_终止所有的数据库连接);
            this.tabPage_还原.Controls.Add(this.btn_手工下载备份);
            this.tabPage_还原.Controls.Add(this.btn_删除备份);
            this.tabPage_还原.Location = new System.Drawing.Point(4, 27);
            this.tabPage_还原.Name = "tabPage_还原";
            this.tabPage_还原.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_还原.Size = new System.Drawing.Size(595, 311);
            this.tabPage_还原.TabIndex = 1;
            this.tabPage_还原.Text = "还原";
            this.tabPage_还原.UseVisualStyleBackColor = true;
            // 
            // btn_清空本地配置_已备份日期
            // 
            this.btn_清空本地配置_已备份日期.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_清空本地配置_已备份日期.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_清空本地配置_已备份日期.Location = new System.Drawing.Point(8, 285);
            this.btn_清空本地配置_已备份日期.Name = "btn_清空本地配置_已备份日期";
            this.btn_清空本地配置_已备份日期.Size = new System.Drawing.Size(147, 20);
            this.btn_清空本地配置_已备份日期.TabIndex = 83;
            this.btn_清空本地配置_已备份日期.Text = "清空本地配置_已备份日期";
            this.btn_清空本地配置_已备份日期.UseVisualStyleBackColor = true;
            this.btn_清空本地配置_已备份日期.Click += new System.EventHandler(this.btn_清空本地配置_已备份日期_Click);
            // 
            // btn_查找卡号
            // 
            this.btn_查找卡号.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_查找卡号.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_查找卡号.Location = new System.Drawing.Point(199, 81);
            this.btn_查找卡号.Name = "btn_查找卡号";
            this.btn_查找卡号.Size = new System.Drawing.Size(109, 25);
            this.btn_查找卡号.TabIndex = 0;
            this.btn_查找卡号.Text = "查  找";
            this.btn_查找卡号.UseVisualStyleBackColor = true;
            this.btn_查找卡号.Click += new System.EventHandler(this.btn_查找卡号_Click);
            // 
            // cb_卡号列表_还原
            // 
            this.cb_卡号列表_还原.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_卡号列表_还原.FormattingEnabled = true;
            this.cb_卡号列表_还原.Location = new System.Drawing.Point(103, 22);
            this.cb_卡号列表_还原.Name = "cb_卡号列表_还原";
            this.cb_卡号列表_还原.Size = new System.Drawing.Size(175, 20);
            this.cb_卡号列表_还原.TabIndex = 82;
            this.cb_卡号列表_还原.SelectedIndexChanged += new System.EventHandler(this.cb_卡号列表_SelectedIndexChanged);
            // 
            // btn_从互联网还原
            // 
            this.btn_从互联网还原.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_从互联网还原.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_从互联网还原.Location = new System.Drawing.Point(488, 76);
            this.btn_从互联网还原.Name = "btn_从互联网还原";
            this.btn_从互联网还原.Size = new System.Drawing.Size(98, 32);
            this.btn_从互联网还原.TabIndex = 1;
            this.btn_从互联网还原.Text = "从外网还原";
            this.btn_从互联网还原.UseVisualStyleBackColor = true;
            this.btn_从互联网还原.Click += new System.EventHandler(this.btn_从互联网还原_Click);
            this.btn_从互联网还原.EnabledChanged += new System.EventHandler(this.btn_从互联网还原_EnabledChanged);
            // 
            // cb_日期条件
            // 
            this.cb_日期条件.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_日期条件.FormattingEnabled = true;
            this.cb_日期条件.Location = new System.Drawing.Point(334, 23);
            this.cb_日期条件.Name = "cb_日期条件";
            this.cb_日期条件.Size = new System.Drawing.Size(148, 20);
            this.cb_日期条件.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(3, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(101, 12);
            this.label4.TabIndex = 81;
            this.label4.Text = "外网备份中心卡号";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(106, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(270, 20);
            this.label3.TabIndex = 5;
            this.label3.Text = "正在下载，请等待……";
            // 
            // panel_下载进度
            // 
            this.panel_下载进度.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel_下载进度.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_下载进度.Controls.Add(this.label3);
            this.panel_下载进度.Controls.Add(this.progressBar_进度);
            this.panel_下载进度.Location = new System.Drawing.Point(28, 113);
            this.panel_下载进度.Name = "panel_下载进度";
            this.panel_下载进度.Size = new System.Drawing.Size(531, 94);
            this.panel_下载进度.TabIndex = 8;
            this.panel_下载进度.Visible = false;
            this.panel_下载进度.VisibleChanged += new System.EventHandler(this.panel_下载进度_VisibleChanged);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label5.Location = new System.Drawing.Point(200, 255);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(389, 12);
            this.label5.TabIndex = 5;
            this.label5.Text = "正在下载备份压缩包到本地，并转换为数据库备份(.bak)格式大约要3-5分钟，请等待….";
            // 
            // progressBar_进度
            // 
            this.progressBar_进度.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.progressBar_进度.Location = new System.Drawing.Point(14, 45);
            this.progressBar_进度.Name = "progressBar_进度";
            this.progressBar_进度.Size = new System.Drawing.Size(494, 22);
            this.progressBar_进度.TabIndex = 6;
            // 
            // panel_进度条_查看
            // 
            this.panel_进度条_查看.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel_进度条_查看.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_进度条_查看.Controls.Add(this.label2);
            this.panel_进度条_查看.Location = new System.Drawing.Point(166, 115);
            this.panel_进度条_查看.Name = "panel_进度条_查看";
            this.panel_进度条_查看.Size = new System.Drawing.Size(343, 49);
            this.panel_进度条_查看.TabIndex = 7;
            this.panel_进度条_查看.Visible = false;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(23, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(270, 20);
            this.label2.TabIndex = 5;
            this.label2.Text = "正在刷新外网备份中心的文件列表..........";
            // 
            // btn_关闭
            // 
            this.btn_关闭.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_关闭.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_关闭.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_关闭.Location = new System.Drawing.Point(516, 12);
            this.btn_关闭.Name = "btn_关闭";
            this.btn_关闭.Size = new System.Drawing.Size(75, 25);
            this.btn_关闭.TabIndex = 0;
            this.btn_关闭.Text = "关闭(&C)";
            this.btn_关闭.UseVisualStyleBackColor = true;
            this.btn_关闭.Click += new System.EventHandler(this.btn_关闭_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(280, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "备份日期";
            // 
            // txt_待查找的卡号
            // 
            this.txt_待查找的卡号.Location = new System.Drawing.Point(95, 83);
            this.txt_待查找的卡号.Name = "txt_待查找的卡号";
            this.txt_待查找的卡号.Size = new System.Drawing.Size(100, 21);
            this.txt_待查找的卡号.TabIndex = 81;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(3, 86);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 12);
            this.label6.TabIndex = 79;
            this.label6.Text = "备份卡号查找：";
            // 
            // Frm_备份管理_租用服务器
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_关闭;
            this.ClientSize = new System.Drawing.Size(603, 452);
            this.Controls.Add(this.txt_待查找的卡号);
            this.Controls.Add(this.tabControl_Main);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btn_查找卡号);
            this.Controls.Add(this.btn_关闭);
            this.Controls.Add(this.lb_);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Frm_备份管理_租用服务器";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "还原";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_管理互联网备份_FormClosing);
            this.Shown += new System.EventHandler(this.Frm_备份管理_租用服务器_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_云文件列表)).EndInit();
            this.tabControl_Main.ResumeLayout(false);
            this.tabPage_备份.ResumeLayout(false);
            this.tabPage_备份.PerformLayout();
            this.tabPage_还原.ResumeLayout(false);
            this.tabPage_还原.PerformLayout();
            this.panel_下载进度.ResumeLayout(false);
            this.panel_进度条_查看.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private System.Windows.Forms.DataGridView dgv_云文件列表;
        private System.Windows.Forms.Button btn_备份到互联网;
        private System.Windows.Forms.Button btn_从互联网还原;
        private System.Windows.Forms.Button btn_刷新列表;
        private System.Windows.Forms.Button btn_删除备份;
        private System.ComponentModel.BackgroundWorker backgroundWorker_刷新云备份;
        private System.ComponentModel.BackgroundWorker backgroundWorker_备份到云;
        private System.Windows.Forms.Label lb_;
        private System.Windows.Forms.TabControl tabControl_Main;
        private System.Windows.Forms.TabPage tabPage_备份;
        private System.Windows.Forms.TabPage tabPage_还原;
        private System.Windows.Forms.TextBox txt_日志_云备份;
        private System.Windows.Forms.ComboBox cb_日期条件;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel_进度条_查看;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btn_关闭;
        private System.Windows.Forms.ComboBox cb_卡号列表_备份;
        private System.Windows.Forms.Label lb_卡号名称;
        private System.Windows.Forms.ComboBox cb_卡号列表_还原;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备份服务器ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备份日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 文件名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 文件大小;
        private System.Windows.Forms.Button btn_手工下载备份;
        private System.Windows.Forms.Button btn_终止所有的数据库连接;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ProgressBar progressBar_进度;
        private System.Windows.Forms.Panel panel_下载进度;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btn_清空本地配置_已备份日期;
        private System.Windows.Forms.Button btn_查找卡号;
        private System.Windows.Forms.TextBox txt_待查找的卡号;
        private System.Windows.Forms.Label label6;
    }
}
