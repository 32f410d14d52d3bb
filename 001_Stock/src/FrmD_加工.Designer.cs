namespace Stock
{
    partial class FrmD_加工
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btn_小资料 = new Common.btn_SmallDoc();
            this.lb_备注 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dgv_原料 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btn_计算成本进价 = new DevComponents.DotNetBar.ButtonX();
            this.txt_原料金额 = new Frame.MyControls.LableLine();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.panel7 = new System.Windows.Forms.Panel();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.panel_right = new System.Windows.Forms.Panel();
            this.dgv_产品 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panel8 = new System.Windows.Forms.Panel();
            this.lb_按钮提示 = new DevComponents.DotNetBar.LabelX();
            this.lb_提示 = new System.Windows.Forms.Label();
            this.cb_加工后仓库 = new Common.MyComboBox();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.cb_备注 = new Common.MyComboBox();
            this.txt_备注 = new Frame.MyControls.LableLine();
            this.txt_产品金额 = new Frame.MyControls.LableLine();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txt_加工数量 = new Frame.TextNumBox();
            this.btn_计算 = new DevComponents.DotNetBar.ButtonX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.label2 = new System.Windows.Forms.Label();
            this.dtp_日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.工艺明细ID_产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品ID_产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名_产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格_产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位_产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌_产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量_产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.有效期_产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.库存ID_原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品ID_原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名_原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格_原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位_原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌_原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量_原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价_原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号_原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_原料)).BeginInit();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel_right.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_产品)).BeginInit();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_日期)).BeginInit();
            this.SuspendLayout();
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(1209, 38);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48.5F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 51.5F));
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(0, 0);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // btn_小资料
            // 
            this.btn_小资料.ForeColor = System.Drawing.Color.Black;
            this.btn_小资料.Location = new System.Drawing.Point(356, 48);
            this.btn_小资料.Name = "btn_小资料";
            this.btn_小资料.Size = new System.Drawing.Size(28, 20);
            this.btn_小资料.TabIndex = 1240;
            this.btn_小资料.TabStop = false;
            // 
            // lb_备注
            // 
            this.lb_备注.AutoSize = true;
            this.lb_备注.BackColor = System.Drawing.Color.Transparent;
            this.lb_备注.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lb_备注.Location = new System.Drawing.Point(164, 50);
            this.lb_备注.Name = "lb_备注";
            this.lb_备注.Size = new System.Drawing.Size(52, 18);
            this.lb_备注.TabIndex = 1052;
            this.lb_备注.Tag = "异常备注";
            this.lb_备注.Text = "异常：";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.dgv_原料);
            this.panel3.Controls.Add(this.panel6);
            this.panel3.Controls.Add(this.panel7);
            this.panel3.Location = new System.Drawing.Point(4, 148);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(605, 481);
            this.panel3.TabIndex = 1242;
            // 
            // dgv_原料
            // 
            this.dgv_原料.AllowUserToAddRows = false;
            this.dgv_原料.AllowUserToResizeRows = false;
            this.dgv_原料.ColumnHeadersHeight = 30;
            this.dgv_原料.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.库存ID_原料,
            this.商品ID_原料,
            this.品名_原料,
            this.规格_原料,
            this.单位_原料,
            this.品牌_原料,
            this.数量_原料,
            this.进价_原料,
            this.批号_原料,
            this.仓库ID,
            this.仓库});
            this.dgv_原料.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_原料.Location = new System.Drawing.Point(0, 30);
            this.dgv_原料.Name = "dgv_原料";
            this.dgv_原料.RowHeadersWidth = 50;
            this.dgv_原料.RowTemplate.Height = 23;
            this.dgv_原料.Size = new System.Drawing.Size(605, 450);
            this.dgv_原料.TabIndex = 34;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(241)))), ((int)(((byte)(186)))));
            this.panel6.Controls.Add(this.btn_计算成本进价);
            this.panel6.Controls.Add(this.txt_原料金额);
            this.panel6.Controls.Add(this.labelX5);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.panel6.Location = new System.Drawing.Point(0, 364);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(605, 82);
            this.panel6.TabIndex = 34;
            // 
            // btn_计算成本进价
            // 
            this.btn_计算成本进价.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_计算成本进价.BackColor = System.Drawing.Color.Transparent;
            this.btn_计算成本进价.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_计算成本进价.FocusCuesEnabled = false;
            this.btn_计算成本进价.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btn_计算成本进价.Location = new System.Drawing.Point(100, 31);
            this.btn_计算成本进价.Name = "btn_计算成本进价";
            this.btn_计算成本进价.Size = new System.Drawing.Size(149, 35);
            this.btn_计算成本进价.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_计算成本进价.TabIndex = 36;
            this.btn_计算成本进价.Text = "按产品数量计算";
            this.btn_计算成本进价.Click += new System.EventHandler(this.btn_计算成本进价_Click);
            // 
            // txt_原料金额
            // 
            this.txt_原料金额.BackColor = System.Drawing.Color.Transparent;
            this.txt_原料金额.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_原料金额.Location = new System.Drawing.Point(100, 3);
            this.txt_原料金额.Name = "txt_原料金额";
            this.txt_原料金额.LineColor = System.Drawing.Color.Chocolate;
            this.txt_原料金额.Size = new System.Drawing.Size(139, 22);
            this.txt_原料金额.TabIndex = 40;
            this.txt_原料金额.Text = "0.00";
            this.txt_原料金额.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX5.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX5.ForeColor = System.Drawing.Color.Black;
            this.labelX5.Location = new System.Drawing.Point(28, 6);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(75, 18);
            this.labelX5.SuperTooltip = null;
            this.labelX5.Text = "原料金额：";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(241)))), ((int)(((byte)(186)))));
            this.panel7.Controls.Add(this.labelX6);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(605, 30);
            this.panel7.TabIndex = 33;
            // 
            // labelX6
            // 
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX6.Font = new System.Drawing.Font("微软雅黑", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.labelX6.ForeColor = System.Drawing.Color.Black;
            this.labelX6.Location = new System.Drawing.Point(31, 4);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(148, 24);
            this.labelX6.SuperTooltip = null;
            this.labelX6.Text = "加  工  原  料：";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // panel_right
            // 
            this.panel_right.BackColor = System.Drawing.Color.White;
            this.panel_right.Controls.Add(this.dtp_日期);
            this.panel_right.Controls.Add(this.dgv_产品);
            this.panel_right.Controls.Add(this.panel8);
            this.panel_right.Controls.Add(this.label2);
            this.panel_right.Location = new System.Drawing.Point(610, 148);
            this.panel_right.Margin = new System.Windows.Forms.Padding(0);
            this.panel_right.Name = "panel_right";
            this.panel_right.Size = new System.Drawing.Size(594, 481);
            this.panel_right.TabIndex = 1244;
            // 
            // dgv_产品
            // 
            this.dgv_产品.AllowUserToAddRows = false;
            this.dgv_产品.AllowUserToResizeRows = false;
            this.dgv_产品.ColumnHeadersHeight = 30;
            this.dgv_产品.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.工艺明细ID_产品,
            this.商品ID_产品,
            this.品名_产品,
            this.规格_产品,
            this.单位_产品,
            this.品牌_产品,
            this.数量_产品,
            this.进价,
            this.批号,
            this.有效期_产品});
            this.dgv_产品.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_产品.EnableHeadersVisualStyles = false;
            this.dgv_产品.Location = new System.Drawing.Point(0, 30);
            this.dgv_产品.Name = "dgv_产品";
            this.dgv_产品.RowHeadersWidth = 50;
            this.dgv_产品.RowTemplate.Height = 23;
            this.dgv_产品.Size = new System.Drawing.Size(594, 375);
            this.dgv_产品.TabIndex = 34;
            this.dgv_产品.VirtualMode = true;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(241)))), ((int)(((byte)(186)))));
            this.panel8.Controls.Add(this.cb_加工后仓库);
            this.panel8.Controls.Add(this.labelX4);
            this.panel8.Controls.Add(this.cb_备注);
            this.panel8.Controls.Add(this.btn_小资料);
            this.panel8.Controls.Add(this.lb_备注);
            this.panel8.Controls.Add(this.txt_备注);
            this.panel8.Controls.Add(this.txt_产品金额);
            this.panel8.Controls.Add(this.labelX7);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel8.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.panel8.Location = new System.Drawing.Point(0, 405);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(594, 76);
            this.panel8.TabIndex = 34;
            // 
            // lb_按钮提示
            // 
            this.lb_按钮提示.BackColor = System.Drawing.Color.Transparent;
            this.lb_按钮提示.BackgroundStyle.Class = "";
            this.lb_按钮提示.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.lb_按钮提示.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lb_按钮提示.ForeColor = System.Drawing.Color.Blue;
            this.lb_按钮提示.Location = new System.Drawing.Point(445, 73);
            this.lb_按钮提示.Name = "lb_按钮提示";
            this.lb_按钮提示.Size = new System.Drawing.Size(110, 24);
            this.lb_按钮提示.SuperTooltip = null;
            this.lb_按钮提示.Text = "<- 按<ENTER>";
            // 
            // lb_提示
            // 
            this.lb_提示.AutoSize = true;
            this.lb_提示.ForeColor = System.Drawing.Color.Red;
            this.lb_提示.Location = new System.Drawing.Point(211, 38);
            this.lb_提示.Name = "lb_提示";
            this.lb_提示.Size = new System.Drawing.Size(341, 12);
            this.lb_提示.TabIndex = 1243;
            this.lb_提示.Text = "加工时产生的杂谷、下脚、废料可事后通过添加产品进行入库处理";
            // 
            // cb_加工后仓库
            // 
            this.cb_加工后仓库.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold);
            this.cb_加工后仓库.FormattingEnabled = true;
            this.cb_加工后仓库.Items.AddRange(new object[] {
            "费用1",
            "费用2",
            "费用3",
            "费用4",
            "费用5"});
            this.cb_加工后仓库.Location = new System.Drawing.Point(100, 45);
            this.cb_加工后仓库.Name = "cb_加工后仓库";
            this.cb_加工后仓库.ContentType = Common.EnumContentType.Libs;
            this.cb_加工后仓库.DisplayMember = "仓库名称";
            this.cb_加工后仓库.ValueMember = "仓库ID";
            this.cb_加工后仓库.Size = new System.Drawing.Size(130, 24);
            this.cb_加工后仓库.TabIndex = 29;
            this.cb_加工后仓库.Tag = "目标仓库";
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX4.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelX4.ForeColor = System.Drawing.Color.Black;
            this.labelX4.Location = new System.Drawing.Point(39, 49);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(62, 23);
            this.labelX4.SuperTooltip = null;
            this.labelX4.TabIndex = 28;
            this.labelX4.Text = "入库仓：";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // cb_备注
            // 
            this.cb_备注.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold);
            this.cb_备注.FormattingEnabled = true;
            this.cb_备注.Items.AddRange(new object[] {
            "批号混淆",
            "产品变质",
            "批号变质"});
            this.cb_备注.Location = new System.Drawing.Point(222, 48);
            this.cb_备注.Name = "cb_备注";
            this.cb_备注.AccessibleName = "(无)";
            this.cb_备注.DisplayMember = "名称";
            this.cb_备注.ValueMember = "名称";
            this.cb_备注.Size = new System.Drawing.Size(131, 24);
            this.cb_备注.TabIndex = 30;
            // 
            // txt_备注
            // 
            this.txt_备注.BackColor = System.Drawing.Color.Transparent;
            this.txt_备注.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_备注.Location = new System.Drawing.Point(220, 46);
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.LineColor = System.Drawing.SystemColors.Control;
            this.txt_备注.Size = new System.Drawing.Size(135, 27);
            this.txt_备注.TabIndex = 29;
            this.txt_备注.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_产品金额
            // 
            this.txt_产品金额.BackColor = System.Drawing.Color.Transparent;
            this.txt_产品金额.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_产品金额.Location = new System.Drawing.Point(100, 12);
            this.txt_产品金额.Name = "txt_产品金额";
            this.txt_产品金额.LineColor = System.Drawing.Color.Chocolate;
            this.txt_产品金额.Size = new System.Drawing.Size(139, 22);
            this.txt_产品金额.TabIndex = 39;
            this.txt_产品金额.Text = "0.00";
            this.txt_产品金额.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelX7
            // 
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX7.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX7.ForeColor = System.Drawing.Color.Black;
            this.labelX7.Location = new System.Drawing.Point(28, 8);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(75, 24);
            this.labelX7.SuperTooltip = null;
            this.labelX7.Text = "产品金额：";
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Location = new System.Drawing.Point(96, 115);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(50, 25);
            this.labelX1.SuperTooltip = null;
            this.labelX1.Text = "加工数：";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelX2.ForeColor = System.Drawing.Color.Black;
            this.labelX2.Location = new System.Drawing.Point(75, 71);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(71, 25);
            this.labelX2.SuperTooltip = null;
            this.labelX2.TabIndex = 31;
            this.labelX2.Text = "加工工艺：";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // txt_加工数量
            // 
            this.txt_加工数量.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.txt_加工数量.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txt_加工数量.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.txt_加工数量.Location = new System.Drawing.Point(145, 115);
            this.txt_加工数量.Name = "txt_加工数量";
            this.txt_加工数量.Size = new System.Drawing.Size(133, 24);
            this.txt_加工数量.TabIndex = 23;
            this.txt_加工数量.Text = "0.00";
            this.txt_加工数量.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_加工数量.MaxLength = 80;
            this.txt_加工数量.InputType = Frame.TextNumBox.enumInputType.小数;
            // 
            // btn_计算
            // 
            this.btn_计算.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_计算.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_计算.FocusCuesEnabled = false;
            this.btn_计算.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_计算.Location = new System.Drawing.Point(150, 148);
            this.btn_计算.Name = "btn_计算";
            this.btn_计算.Size = new System.Drawing.Size(89, 26);
            this.btn_计算.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_计算.TabIndex = 35;
            this.btn_计算.Text = "<F2> 获  取";
            this.btn_计算.Click += new System.EventHandler(this.btn_计算_Click);
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelX3.ForeColor = System.Drawing.Color.Black;
            this.labelX3.Location = new System.Drawing.Point(789, 110);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(78, 25);
            this.labelX3.SuperTooltip = null;
            this.labelX3.Text = "成本单价：";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX3.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(44, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 12);
            this.label2.TabIndex = 1245;
            this.label2.Text = "* 加工日期：";
            // 
            // dtp_日期
            // 
            this.dtp_日期.AllowRemoveNull = true;
            this.dtp_日期.BackgroundStyle.Class = "";
            this.dtp_日期.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.dtp_日期.ButtonClear.Visible = true;
            this.dtp_日期.ButtonClear.YOffset = 1;
            this.dtp_日期.ButtonDropDown.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.dtp_日期.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtp_日期.ButtonDropDown.Visible = true;
            this.dtp_日期.ButtonDropDown.YOffset = 1;
            this.dtp_日期.CustomStartDate = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
            this.dtp_日期.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dtp_日期.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.dtp_日期.FormatString = "yyyy年MM月dd日";
            this.dtp_日期.IsPopupCalendarOpen = false;
            this.dtp_日期.Location = new System.Drawing.Point(131, 8);
            // 
            // 
            // 
            // 
            // 
            // 
            this.dtp_日期.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Menu;
            this.dtp_日期.MonthCalendar.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtp_日期.MonthCalendar.BackgroundStyle.BorderBottomWidth = 1;
            this.dtp_日期.MonthCalendar.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(189)))), ((int)(((byte)(235)))));
            this.dtp_日期.MonthCalendar.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtp_日期.MonthCalendar.BackgroundStyle.BorderLeftWidth = 1;
            this.dtp_日期.MonthCalendar.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtp_日期.MonthCalendar.BackgroundStyle.BorderRightWidth = 1;
            this.dtp_日期.MonthCalendar.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtp_日期.MonthCalendar.BackgroundStyle.BorderTopWidth = 1;
            this.dtp_日期.MonthCalendar.BackgroundStyle.PaddingBottom = 1;
            this.dtp_日期.MonthCalendar.BackgroundStyle.PaddingLeft = 1;
            this.dtp_日期.MonthCalendar.BackgroundStyle.PaddingRight = 1;
            this.dtp_日期.MonthCalendar.BackgroundStyle.PaddingTop = 1;
            this.dtp_日期.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtp_日期.MonthCalendar.ClearButtonVisible = false;
            // 
            // 
            // 
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.dtp_日期.MonthCalendar.DateSelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.dtp_日期.MonthCalendar.DisplayMonth = new System.DateTime(2009, 10, 1, 0, 0, 0, 0);
            this.dtp_日期.MonthCalendar.Font = new System.Drawing.Font("微软雅黑", 9F);
            // 
            // 
            // 
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.VerticalPadding = 2;
            this.dtp_日期.MonthCalendar.TodayButtonVisible = false;
            this.dtp_日期.Name = "dtp_日期";
            this.dtp_日期.Size = new System.Drawing.Size(125, 23);
            this.dtp_日期.TabIndex = 1246;
            // 
            // 工艺明细ID_产品
            // 
            this.工艺明细ID_产品.DataPropertyName = "工艺明细ID";
            this.工艺明细ID_产品.HeaderText = "工艺明细ID_产品";
            this.工艺明细ID_产品.Name = "工艺明细ID_产品";
            // 
            // 商品ID_产品
            // 
            this.商品ID_产品.DataPropertyName = "商品ID";
            this.商品ID_产品.HeaderText = "商品ID_产品";
            this.商品ID_产品.Name = "商品ID_产品";
            // 
            // 品名_产品
            // 
            this.品名_产品.DataPropertyName = "品名";
            this.品名_产品.HeaderText = "品名";
            this.品名_产品.Name = "品名_产品";
            this.品名_产品.ReadOnly = true;
            this.品名_产品.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 规格_产品
            // 
            this.规格_产品.DataPropertyName = "规格";
            this.规格_产品.HeaderText = "规格";
            this.规格_产品.Name = "规格_产品";
            this.规格_产品.ReadOnly = true;
            this.规格_产品.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 单位_产品
            // 
            this.单位_产品.DataPropertyName = "单位";
            this.单位_产品.HeaderText = "单位";
            this.单位_产品.Name = "单位_产品";
            this.单位_产品.ReadOnly = true;
            this.单位_产品.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 品牌_产品
            // 
            this.品牌_产品.DataPropertyName = "品牌";
            this.品牌_产品.HeaderText = "品牌";
            this.品牌_产品.Name = "品牌_产品";
            this.品牌_产品.ReadOnly = true;
            this.品牌_产品.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 数量_产品
            // 
            this.数量_产品.DataPropertyName = "数量";
            this.数量_产品.HeaderText = "数量";
            this.数量_产品.Name = "数量_产品";
            this.数量_产品.ReadOnly = true;
            this.数量_产品.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 进价
            // 
            this.进价.DataPropertyName = "进价";
            this.进价.HeaderText = "进价";
            this.进价.Name = "进价";
            this.进价.ReadOnly = true;
            this.进价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.进价.Visible = false;
            // 
            // 批号
            // 
            this.批号.DataPropertyName = "批号";
            this.批号.HeaderText = "批号";
            this.批号.Name = "批号";
            this.批号.ReadOnly = true;
            this.批号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 有效期_产品
            // 
            this.有效期_产品.DataPropertyName = "有效期";
            this.有效期_产品.HeaderText = "有效期";
            this.有效期_产品.Name = "有效期_产品";
            this.有效期_产品.ReadOnly = true;
            this.有效期_产品.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 库存ID_原料
            // 
            this.库存ID_原料.HeaderText = "库存ID";
            this.库存ID_原料.Name = "库存ID_原料";
            // 
            // 商品ID_原料
            // 
            this.商品ID_原料.HeaderText = "商品ID";
            this.商品ID_原料.Name = "商品ID_原料";
            // 
            // 品名_原料
            // 
            this.品名_原料.DataPropertyName = "品名";
            this.品名_原料.HeaderText = "品名";
            this.品名_原料.Name = "品名_原料";
            this.品名_原料.ReadOnly = true;
            this.品名_原料.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 规格_原料
            // 
            this.规格_原料.DataPropertyName = "规格";
            this.规格_原料.HeaderText = "规格";
            this.规格_原料.Name = "规格_原料";
            this.规格_原料.ReadOnly = true;
            this.规格_原料.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 单位_原料
            // 
            this.单位_原料.DataPropertyName = "单位";
            this.单位_原料.HeaderText = "单位";
            this.单位_原料.Name = "单位_原料";
            this.单位_原料.ReadOnly = true;
            this.单位_原料.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 品牌_原料
            // 
            this.品牌_原料.DataPropertyName = "品牌";
            this.品牌_原料.HeaderText = "品牌";
            this.品牌_原料.Name = "品牌_原料";
            this.品牌_原料.ReadOnly = true;
            this.品牌_原料.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 数量_原料
            // 
            this.数量_原料.DataPropertyName = "数量";
            this.数量_原料.HeaderText = "数量";
            this.数量_原料.Name = "数量_原料";
            this.数量_原料.ReadOnly = true;
            this.数量_原料.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 进价_原料
            // 
            this.进价_原料.DataPropertyName = "进价";
            this.进价_原料.HeaderText = "进价";
            this.进价_原料.Name = "进价_原料";
            this.进价_原料.ReadOnly = true;
            this.进价_原料.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 批号_原料
            // 
            this.批号_原料.DataPropertyName = "批号";
            this.批号_原料.HeaderText = "批号";
            this.批号_原料.Name = "批号_原料";
            this.批号_原料.ReadOnly = true;
            this.批号_原料.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 仓库ID
            // 
            this.仓库ID.HeaderText = "仓库ID";
            this.仓库ID.Name = "仓库ID";
            this.仓库ID.ReadOnly = true;
            this.仓库ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.仓库ID.Visible = false;
            // 
            // 仓库
            // 
            this.仓库.HeaderText = "仓库";
            this.仓库.Name = "仓库";
            this.仓库.ReadOnly = true;
            this.仓库.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // FrmD_加工
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1209, 629);
            this.Controls.Add(this.panel_right);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.btn_计算);
            this.Controls.Add(this.txt_加工数量);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX1);
            this.Name = "FrmD_加工";
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            this.Load += new System.EventHandler(this.FrmD_加工_Load);
            this.dgv_原料.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_原料_CellEndEdit);
            this.dgv_原料.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgv_原料_CellValidating);
            this.dgv_产品.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_产品_CellEndEdit);
            this.txt_备注.MouseEnter += new System.EventHandler(this.txt_备注_MouseEnter);
            this.cb_备注.Leave += new System.EventHandler(this.cb_备注_Leave);
            this.cb_备注.MouseLeave += new System.EventHandler(this.cb_备注_MouseLeave);
            this.cb_备注.TextChanged += new System.EventHandler(this.cb_备注_TextChanged);
            this.ShowIcon = false;
            this.Tag = "59";
            this.Text = "FrmD_加工";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.labelX1, 0);
            this.Controls.SetChildIndex(this.labelX2, 0);
            this.Controls.SetChildIndex(this.txt_加工数量, 0);
            this.Controls.SetChildIndex(this.btn_计算, 0);
            this.Controls.SetChildIndex(this.labelX3, 0);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.Controls.SetChildIndex(this.panel_right, 0);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_原料)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel_right.ResumeLayout(false);
            this.panel_right.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_产品)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_日期)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel3;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_原料;
        private System.Windows.Forms.Panel panel6;
        private DevComponents.DotNetBar.LabelX labelX5;
        private System.Windows.Forms.Panel panel7;
        private DevComponents.DotNetBar.LabelX labelX6;
        private System.Windows.Forms.Panel panel_right;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_产品;
        private System.Windows.Forms.Panel panel8;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.Label lb_备注;
        private Frame.MyControls.LableLine txt_原料金额;
        private Frame.MyControls.LableLine txt_产品金额;
        private Frame.TextNumBox txt_加工数量;
        private DevComponents.DotNetBar.ButtonX btn_计算;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX lb_按钮提示;
        private Common.MyComboBox cb_加工后仓库;
        private DevComponents.DotNetBar.LabelX labelX4;
        private Common.MyComboBox cb_备注;
        private Frame.MyControls.LableLine txt_备注;
        private Common.btn_SmallDoc btn_小资料;
        private System.Windows.Forms.Label lb_提示;
        private System.Windows.Forms.DataGridViewTextBoxColumn 工艺明细ID_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 有效期_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存ID_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库;
        private DevComponents.DotNetBar.ButtonX btn_计算成本进价;
        private System.Windows.Forms.Label label2;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;
    }
}
