namespace ItemsSetting
{
    partial class Frm_默认进价管理
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_品名 = new Frame.TextNumBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_条码 = new Frame.TextNumBox();
            this.lb_剂型 = new System.Windows.Forms.Label();
            this.cb_是否特价 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.Query_查询 = new Common.MagicQuery();
            this.Tree_售价 = new Common.GoodsTree(this.components);
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tab_价格设定 = new DevComponents.DotNetBar.TabItem();
            this.dgv_售价 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btn_保存售价 = new DevComponents.DotNetBar.ButtonX();
            this.btn_批量调整进价 = new DevComponents.DotNetBar.ButtonX();
            this.chk_选中 = new Frame.Check_All(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.txt_合计售价 = new Frame.TextBoxLine(this.components);
            this.dgvToolButton3 = new Frame.MyControls.dgvToolButton(this.components);
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.选择 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.默认进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.零售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考价2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考价3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品特价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.折扣 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.最低限价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.普通限价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.是否特价商品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.是否修改 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_售价)).BeginInit();
            this.panel_Main.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.txt_品名);
            this.panel_Main.Controls.Add(this.label5);
            this.panel_Main.Controls.Add(this.txt_条码);
            this.panel_Main.Controls.Add(this.lb_剂型);
            this.panel_Main.Controls.Add(this.cb_是否特价);
            this.panel_Main.Controls.Add(this.Query_查询);
            this.panel_Main.Controls.Add(this.Tree_售价);
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Controls.Add(this.btn_保存售价);
            this.panel_Main.Controls.Add(this.btn_批量调整进价);
            this.panel_Main.Controls.Add(this.chk_选中);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.txt_合计售价);
            this.panel_Main.Controls.Add(this.dgvToolButton3);
            this.panel_Main.Size = new System.Drawing.Size(892, 433);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Text = "品名：";
            this.label1.Name = "label1";
            this.label1.Location = new System.Drawing.Point(8, 15);
            this.label1.Size = new System.Drawing.Size(42, 14);
            // 
            // txt_品名
            // 
            this.txt_品名.Name = "txt_品名";
            this.txt_品名.Location = new System.Drawing.Point(56, 15);
            this.txt_品名.Size = new System.Drawing.Size(106, 24);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Text = "条码：";
            this.label5.Name = "label5";
            this.label5.Location = new System.Drawing.Point(168, 15);
            this.label5.Size = new System.Drawing.Size(42, 14);
            // 
            // txt_条码
            // 
            this.txt_条码.Name = "txt_条码";
            this.txt_条码.Location = new System.Drawing.Point(216, 15);
            this.txt_条码.Size = new System.Drawing.Size(106, 24);
            // 
            // lb_剂型
            // 
            this.lb_剂型.AutoSize = true;
            this.lb_剂型.Text = "特价：";
            this.lb_剂型.Name = "lb_剂型";
            this.lb_剂型.Location = new System.Drawing.Point(328, 15);
            this.lb_剂型.Size = new System.Drawing.Size(42, 14);
            // 
            // cb_是否特价
            // 
            this.cb_是否特价.Name = "cb_是否特价";
            this.cb_是否特价.Location = new System.Drawing.Point(376, 15);
            this.cb_是否特价.Size = new System.Drawing.Size(105, 24);
            // 
            // Query_查询
            // 
            this.Query_查询.Name = "Query_查询";
            this.Query_查询.Location = new System.Drawing.Point(487, 15);
            this.Query_查询.Size = new System.Drawing.Size(178, 24);
            this.Query_查询.dgv_Using = this.dgv_售价;
            // 
            // Tree_售价
            // 
            this.Tree_售价.Name = "Tree_售价";
            this.Tree_售价.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.Tree_售价.Location = new System.Drawing.Point(0, 53);
            this.Tree_售价.Size = new System.Drawing.Size(194, 350);
            this.Tree_售价.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.Tree_售价_AfterSelect);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Tabs.Add(this.tab_价格设定);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.tabControl1.Location = new System.Drawing.Point(199, 53);
            this.tabControl1.Size = new System.Drawing.Size(581, 350);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.dgv_售价);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.TabItem = this.tab_价格设定;
            // 
            // tab_价格设定
            // 
            this.tab_价格设定.Text = "价格设定";
            this.tab_价格设定.Name = "tab_价格设定";
            this.tab_价格设定.AttachedControl = this.tabControlPanel1;
            // 
            // dgv_售价
            // 
            this.dgv_售价.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.商品ID,
            this.选择,
            this.分类,
            this.品名,
            this.规格,
            this.单位,
            this.默认进价,
            this.零售价,
            this.参考售价,
            this.参考价2,
            this.参考价3,
            this.商品特价,
            this.折扣,
            this.最低限价,
            this.普通限价,
            this.是否特价商品,
            this.品牌,
            this.拼音码,
            this.条码,
            this.商品备注,
            this.是否修改});
            this.dgv_售价.Name = "dgv_售价";
            this.dgv_售价.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_售价.AllowUserToAddRows = false;
            this.dgv_售价.AllowUserToDeleteRows = false;
            this.dgv_售价.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_售价_CellValueChanged);
            this.dgv_售价.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_售价_DataError);
            this.dgv_售价.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_售价_KeyDown);
            // 
            // btn_保存售价
            // 
            this.btn_保存售价.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_保存售价.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_保存售价.Text = "保存(&S)";
            this.btn_保存售价.Name = "btn_保存售价";
            this.btn_保存售价.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btn_保存售价.Location = new System.Drawing.Point(784, 53);
            this.btn_保存售价.Size = new System.Drawing.Size(100, 23);
            this.btn_保存售价.Click += new System.EventHandler(this.btn_保存售价_Click);
            // 
            // btn_批量调整进价
            // 
            this.btn_批量调整进价.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_批量调整进价.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_批量调整进价.Text = "批量调整进价";
            this.btn_批量调整进价.Name = "btn_批量调整进价";
            this.btn_批量调整进价.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btn_批量调整进价.Location = new System.Drawing.Point(784, 82);
            this.btn_批量调整进价.Size = new System.Drawing.Size(100, 23);
            this.btn_批量调整进价.Click += new System.EventHandler(this.btn_批量调整进价_Click);
            // 
            // chk_选中
            // 
            this.chk_选中.Name = "chk_选中";
            this.chk_选中.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.chk_选中.Location = new System.Drawing.Point(784, 111);
            this.chk_选中.Size = new System.Drawing.Size(100, 23);
            this.chk_选中.dgv_Using = this.dgv_售价;
            this.chk_选中.dgv_ColumnName = "选择";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Text = "合计：";
            this.label2.Name = "label2";
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.label2.Location = new System.Drawing.Point(199, 411);
            this.label2.Size = new System.Drawing.Size(35, 14);
            // 
            // txt_合计售价
            // 
            this.txt_合计售价.Name = "txt_合计售价";
            this.txt_合计售价.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.txt_合计售价.Location = new System.Drawing.Point(233, 411);
            this.txt_合计售价.Size = new System.Drawing.Size(459, 17);
            // 
            // dgvToolButton3
            // 
            this.dgvToolButton3.Name = "dgvToolButton3";
            this.dgvToolButton3.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.dgvToolButton3.Location = new System.Drawing.Point(698, 408);
            this.dgvToolButton3.Size = new System.Drawing.Size(90, 24);
            this.dgvToolButton3.dgv_Using = this.dgv_售价;
            // 
            // 商品ID
            // 
            this.商品ID.DataPropertyName = "商品ID";
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.Name = "商品ID";
            this.商品ID.ReadOnly = true;
            // 
            // 选择
            // 
            this.选择.DataPropertyName = "选择";
            this.选择.HeaderText = "选择";
            this.选择.Name = "选择";
            // 
            // 分类
            // 
            this.分类.DataPropertyName = "分类";
            this.分类.HeaderText = "分类";
            this.分类.Name = "分类";
            this.分类.ReadOnly = true;
            // 
            // 品名
            // 
            this.品名.DataPropertyName = "品名";
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
            this.品名.ReadOnly = true;
            // 
            // 规格
            // 
            this.规格.DataPropertyName = "规格";
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            this.规格.ReadOnly = true;
            // 
            // 单位
            // 
            this.单位.DataPropertyName = "单位";
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            this.单位.ReadOnly = true;
            // 
            // 默认进价
            // 
            this.默认进价.DataPropertyName = "默认进价";
            this.默认进价.HeaderText = "默认进价";
            this.默认进价.Name = "默认进价";
            // 
            // 零售价
            // 
            this.零售价.DataPropertyName = "零售价";
            this.零售价.HeaderText = "零售价";
            this.零售价.Name = "零售价";
            // 
            // 参考售价
            // 
            this.参考售价.DataPropertyName = "参考售价";
            this.参考售价.HeaderText = "参考售价";
            this.参考售价.Name = "参考售价";
            // 
            // 参考价2
            // 
            this.参考价2.DataPropertyName = "参考价2";
            this.参考价2.HeaderText = "参考价2";
            this.参考价2.Name = "参考价2";
            // 
            // 参考价3
            // 
            this.参考价3.DataPropertyName = "参考价3";
            this.参考价3.HeaderText = "参考价3";
            this.参考价3.Name = "参考价3";
            // 
            // 商品特价
            // 
            this.商品特价.DataPropertyName = "商品特价";
            this.商品特价.HeaderText = "商品特价";
            this.商品特价.Name = "商品特价";
            // 
            // 折扣
            // 
            this.折扣.DataPropertyName = "折扣";
            this.折扣.HeaderText = "折扣";
            this.折扣.Name = "折扣";
            // 
            // 最低限价
            // 
            this.最低限价.DataPropertyName = "最低限价";
            this.最低限价.HeaderText = "最低限价";
            this.最低限价.Name = "最低限价";
            // 
            // 普通限价
            // 
            this.普通限价.DataPropertyName = "普通限价";
            this.普通限价.HeaderText = "普通限价";
            this.普通限价.Name = "普通限价";
            // 
            // 是否特价商品
            // 
            this.是否特价商品.DataPropertyName = "是否特价商品";
            this.是否特价商品.HeaderText = "是否特价商品";
            this.是否特价商品.Name = "是否特价商品";
            this.是否特价商品.ReadOnly = true;
            // 
            // 品牌
            // 
            this.品牌.DataPropertyName = "品牌";
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            this.品牌.ReadOnly = true;
            // 
            // 拼音码
            // 
            this.拼音码.DataPropertyName = "拼音码";
            this.拼音码.HeaderText = "拼音码";
            this.拼音码.Name = "拼音码";
            this.拼音码.ReadOnly = true;
            // 
            // 条码
            // 
            this.条码.DataPropertyName = "条码";
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.条码.ReadOnly = true;
            // 
            // 商品备注
            // 
            this.商品备注.DataPropertyName = "商品备注";
            this.商品备注.HeaderText = "商品备注";
            this.商品备注.Name = "商品备注";
            this.商品备注.ReadOnly = true;
            // 
            // 是否修改
            // 
            this.是否修改.DataPropertyName = "是否修改";
            this.是否修改.HeaderText = "是否修改";
            this.是否修改.Name = "是否修改";
            this.是否修改.ReadOnly = true;
            this.是否修改.Visible = false;
            // 
            // Frm_默认进价管理
            // 
            this.ClientSize = new System.Drawing.Size(892, 473);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "Frm_默认进价管理";
            this.Text = "默认进价管理";
            this.lb_Caption.Text = "默认进价管理";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_售价管理_FormClosing);
            this.Load += new System.EventHandler(this.Frm_售价管理_Load);
            this.Shown += new System.EventHandler(this.Frm_售价管理_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_售价)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
