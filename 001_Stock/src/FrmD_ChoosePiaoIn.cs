/*
 * Shows a dialog that lists inbound stock receipts and returns the one the user picks. The caller
 * sets the public filter fields before showing it. On Load, Init sets the caption, defaults the
 * date range and calls RefreshData. RefreshData builds a SQL condition fragment with GetCond and
 * binds the first returned table to the grid. The OK button, a double-click on a row and the Enter
 * key all go through btn_Ok_Click, which loads the full receipt into _oPiaoIn and closes with OK
 * only if that load succeeds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Common;
using Frame;

namespace Stock
{
    public class FrmD_ChoosePiaoIn : FrmBaseDialog
    {
        /// <summary>
        /// Public so the caller can set it before the form loads, because Init reads it on Load. It
        /// is used in the caption, in the 入库类型 clause and in the load-error message.
        /// </summary>
        public string _sPiaoType = "进货入库";//入库类型
        public string _sPiaoState = "供应商结算";//入库状态(已结算，未结算)
        /// <summary>
        /// 含新商品的入库单
        /// </summary>
        public bool _bl_含新商品入库 = true;
        /// <summary>
        /// 传出的 入（销）票
        /// </summary>
        public Parameters.o_Piao_In _oPiaoIn = null;

        /// <summary>
        /// Null means there is no supplier filter. btn_供应商_Click sets and clears it, and the grid
        /// shows the change only on the next RefreshData.
        /// </summary>
        private Parameters.o_Supplier _oSupplier = null;//选择入库的供应商

        private System.ComponentModel.IContainer components;

        public FrmD_ChoosePiaoIn()
        {
            InitializeComponent();
        }

        private void FrmD_ChoosePiaoIn_Load(object sender, EventArgs e)
        {
            Init();
        }

        private void Init()
        {
            lb_Caption.Text = "选入库票_"+ _sPiaoType;
            Text = lb_Caption.Text;
            dgvToolButton_Goods.set_精简模式();//工具按钮
            dgv_Main.AutoGenerateColumns = false;//设成true 后会出现类型不匹配的错误

            //默认最近七天
            dtp_日期._BeginDate = DateTime.Now.Date.AddDays(-7);
            // Worked example: if today is day 10, the range runs from day 3 to day 10. GetCond
            // compares whole days inclusively at both ends, so eight calendar days are shown.
            dtp_日期._EndDate = DateTime.Now.Date;

            RefreshData();
        }

        /// <summary>
        /// 加载表格数据
        /// </summary>
        private void RefreshData()
        {
            string Cond = GetCond();
            DataSet ds = new Parameters.db_Piao_In().SelectPiaoInInfByCond(Cond);

            // A null DataSet clears the grid instead of leaving stale rows.
            if (ds == null || ds.Tables[0] == null)
                dgv_Main.DataSource = null;
            else
                dgv_Main.DataSource = ds.Tables[0];
        }

        /// <summary>
        /// 单引号转义，用于拼入条件的文本
        /// </summary>
        private static string SqlText(string text)
        {
            // Doubles each single quote so the text stays inside its quoted SQL literal, for
            // example a'b becomes a''b. Null stays null, and string.Concat treats null as empty.
            return text == null ? null : text.Replace("'", "''");
        }

        /// <summary>
        /// 得到过滤结果
        /// </summary>
        /// <returns></returns>
        private string GetCond()
        {
            // Every clause starts with " and ", so the result is a chain of conjuncts with no
            // leading WHERE.
            string Cond = string.Concat(" and 销售方式='", SqlText(_sPiaoState), "' ");
            string[] Conds = new string[6];

            Conds[0]=Cond;

            // convert style 121 gives yyyy-mm-dd hh:mi:ss.mmm, and char(10) keeps only the date
            // part. Comparing that text against yyyy-MM-dd strings ignores the time of day and
            // includes both end dates.
            Conds[1]=" and convert(char(10),日期,121)>='";
            Conds[2]=dtp_日期._BeginDate.ToString("yyyy-MM-dd");
            Conds[3]="' and convert(char(10),日期,121)<='";
            Conds[4]=dtp_日期._EndDate.ToString("yyyy-MM-dd");
            Conds[5]="'";

            Cond = string.Concat(Conds);
            Cond = string.Concat(Cond, " and 入库类型='", SqlText(_sPiaoType), "'");

            if (_bl_含新商品入库 == false)
            {
                Cond += " and 新商品数=0";
            }

            Cond = Cond.Replace("[@供应商ID]", Parameters.Biz_Common.get_采购入库过滤条件());

            if (_oSupplier != null)
            {
                // The ID is appended without quotes, as a numeric comparison.
                Cond = Cond + " and 供应商ID=" + _oSupplier.供应商ID;
            }

            // The warehouse limit applies only when it is nonzero and chain mode is on.
            if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
            {
                Cond = Cond + " and 库ID=" + Frame.global_Set.LimitLibID.ToString();
            }

            return Cond;
        }

        /// <summary>
        /// 查询按钮
        /// </summary>
        private void btn_查询_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// 确定按钮
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // With an empty grid or no selected row, nothing happens and the dialog stays open.
            if (dgv_Main.RowCount < 1) return;
            if (dgv_Main.SelectedRows.Count < 1) return;
            // Reads the hidden 入库票ID column. The designer sets btn_Ok.DialogResult to None, so the
            // dialog closes only when the line below runs.
            _oPiaoIn = Parameters.biz_Piao_In.Query_oByID(dgv_Main.SelectedRows[0].Cells["入库票ID"].Value.ToString());
            if (_oPiaoIn == null)
            {
                MessageBox.Show("加载" + _sPiaoType + "错误！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 选择供应商按钮
        /// </summary>
        private void btn_供应商_Click(object sender, EventArgs e)
        {
            FrmD_ChooseSupplier frm;
            // The button text holds the toggle state: "取消供应商" means a supplier is selected, so
            // clicking clears it. Otherwise the chooser opens with adding new suppliers disabled.
            if (btn_供应商.Text != "取消供应商")
            {
                frm = new FrmD_ChooseSupplier();

                frm._Allow_添加供应商 = false;
            }
            else
            {
                _oSupplier = null;
                txt_供应商.Text = "";
                btn_供应商.Text = "添加供应商";
                return;
            }
            frm.ShowDialog();
            // If the chooser returns no supplier, the current filter and button text are left as
            // they were.
            if (frm.oSupplier == null) return;

            _oSupplier = frm.oSupplier;

            txt_供应商.Text = _oSupplier.名称;
            btn_供应商.Text = "取消供应商";

        }

        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Sends double-click through the same path as OK, so the same checks and the same load
            // apply.
            btn_Ok.PerformClick();
        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            if (keyData == (Keys.Return))
            {
                // Enter anywhere on the form acts as OK and is handled here.
                btn_Ok.PerformClick();
                // Returning true marks Enter as handled, so the focused control never receives it.
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.入库票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品种数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.入库金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.欠款额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.优惠额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.采购员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtp_日期 = new Common.DateInterval();
            this.lb_日期 = new System.Windows.Forms.Label();
            this.panel_查询条件 = new DevComponents.DotNetBar.PanelEx();
            this.txt_供应商 = new Frame.MyControls.LableLine(this.components);
            this.btn_供应商 = new DevComponents.DotNetBar.ButtonX();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvToolButton_Goods = new Frame.MyControls.dgvToolButton(this.components);
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.panel_查询条件.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 388);
            this.panel_Bottom.Size = new System.Drawing.Size(789, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(548, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(789, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(699, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(789, 40);
            this.lb_Caption.Text = "采购单";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.panel_查询条件);
            this.panel_Main.Size = new System.Drawing.Size(789, 432);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_查询条件, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_Main, 0);
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgv_Main.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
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
            this.入库票ID,
            this.日期1,
            this.票号,
            this.供应商名称,
            this.品种数,
            this.入库金额,
            this.付款额,
            this.欠款额,
            this.优惠额,
            this.采购员,
            this.操作员,
            this.仓库名称,
            this.付款方式,
            this.销售方式,
            this.备注});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_Main.Location = new System.Drawing.Point(0, 37);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(789, 351);
            this.dgv_Main.TabIndex = 0;
            this.dgv_Main.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellDoubleClick);
            // 
            // 入库票ID
            // 
            this.入库票ID.DataPropertyName = "入库票ID";
            this.入库票ID.HeaderText = "入库票ID";
            this.入库票ID.Name = "入库票ID";
            this.入库票ID.ReadOnly = true;
            this.入库票ID.Visible = false;
            // 
            // 日期1
            // 
            this.日期1.DataPropertyName = "日期";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "yyyy-MM-dd";
            this.日期1.DefaultCellStyle = dataGridViewCellStyle4;
            this.日期1.HeaderText = "日期";
            this.日期1.Name = "日期1";
            this.日期1.ReadOnly = true;
            this.日期1.Width = 80;
            // 
            // 票号
            // 
            this.票号.DataPropertyName = "票号";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.票号.DefaultCellStyle = dataGridViewCellStyle5;
            this.票号.HeaderText = "票号";
            this.票号.Name = "票号";
            this.票号.ReadOnly = true;
            // 
            // 供应商名称
            // 
            this.供应商名称.DataPropertyName = "供应商名称";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.供应商名称.DefaultCellStyle = dataGridViewCellStyle6;
            this.供应商名称.HeaderText = "供应商";
            this.供应商名称.Name = "供应商名称";
            this.供应商名称.ReadOnly = true;
            this.供应商名称.Width = 165;
            // 
            // 品种数
            // 
            this.品种数.DataPropertyName = "品种数";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.品种数.DefaultCellStyle = dataGridViewCellStyle7;
            this.品种数.HeaderText = "品种数";
            this.品种数.Name = "品种数";
            this.品种数.ReadOnly = true;
            this.品种数.Width = 55;
            // 
            // 入库金额
            // 
            this.入库金额.DataPropertyName = "入库金额";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.入库金额.DefaultCellStyle = dataGridViewCellStyle8;
            this.入库金额.HeaderText = "入库金额";
            this.入库金额.Name = "入库金额";
            this.入库金额.ReadOnly = true;
            this.入库金额.Width = 75;
            // 
            // 付款额
            // 
            this.付款额.DataPropertyName = "付款额";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.付款额.DefaultCellStyle = dataGridViewCellStyle9;
            this.付款额.HeaderText = "付款额";
            this.付款额.Name = "付款额";
            this.付款额.ReadOnly = true;
            this.付款额.Width = 75;
            // 
            // 欠款额
            // 
            this.欠款额.DataPropertyName = "欠款额";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.欠款额.DefaultCellStyle = dataGridViewCellStyle10;
            this.欠款额.HeaderText = "欠款额";
            this.欠款额.Name = "欠款额";
            this.欠款额.ReadOnly = true;
            this.欠款额.Width = 75;
            // 
            // 优惠额
            // 
            this.优惠额.DataPropertyName = "优惠额";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.优惠额.DefaultCellStyle = dataGridViewCellStyle11;
            this.优惠额.HeaderText = "优惠额";
            this.优惠额.Name = "优惠额";
            this.优惠额.ReadOnly = true;
            // 
            // 采购员
            // 
            this.采购员.DataPropertyName = "采购员";
            this.采购员.HeaderText = "采购员";
            this.采购员.Name = "采购员";
            this.采购员.ReadOnly = true;
            this.采购员.Width = 70;
            // 
            // 操作员
            // 
            this.操作员.DataPropertyName = "操作员";
            this.操作员.HeaderText = "操作员";
            this.操作员.Name = "操作员";
            this.操作员.ReadOnly = true;
            this.操作员.Width = 70;
            // 
            // 仓库名称
            // 
            this.仓库名称.DataPropertyName = "仓库名称";
            this.仓库名称.HeaderText = "仓库名称";
            this.仓库名称.Name = "仓库名称";
            this.仓库名称.ReadOnly = true;
            this.仓库名称.Width = 75;
            // 
            // 付款方式
            // 
            this.付款方式.DataPropertyName = "付款方式";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.付款方式.DefaultCellStyle = dataGridViewCellStyle12;
            this.付款方式.HeaderText = "付款方式";
            this.付款方式.Name = "付款方式";
            this.付款方式.ReadOnly = true;
            this.付款方式.Width = 70;
            // 
            // 销售方式
            // 
            this.销售方式.DataPropertyName = "销售方式";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.销售方式.DefaultCellStyle = dataGridViewCellStyle13;
            this.销售方式.HeaderText = "销售方式";
            this.销售方式.Name = "销售方式";
            this.销售方式.ReadOnly = true;
            this.销售方式.Width = 70;
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "备注";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.备注.DefaultCellStyle = dataGridViewCellStyle14;
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.ReadOnly = true;
            // 
            // dtp_日期
            // 
            this.dtp_日期._BeginDate = new System.DateTime(2010, 7, 5, 0, 0, 0, 0);
            this.dtp_日期._CurrentDate = new System.DateTime(2010, 7, 5, 12, 0, 9, 436);
            this.dtp_日期._EndDate = new System.DateTime(2010, 7, 5, 12, 0, 9, 436);
            this.dtp_日期._IsHorizontal = true;
            this.dtp_日期.BackColor = System.Drawing.Color.Transparent;
            this.dtp_日期.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtp_日期.Location = new System.Drawing.Point(44, 11);
            this.dtp_日期.MaximumSize = new System.Drawing.Size(320, 23);
            this.dtp_日期.MinimumSize = new System.Drawing.Size(320, 23);
            this.dtp_日期.Name = "dtp_日期";
            this.dtp_日期.Size = new System.Drawing.Size(320, 23);
            this.dtp_日期.TabIndex = 8;
            // 
            // lb_日期
            // 
            this.lb_日期.AutoSize = true;
            this.lb_日期.Location = new System.Drawing.Point(6, 16);
            this.lb_日期.Name = "lb_日期";
            this.lb_日期.Size = new System.Drawing.Size(35, 14);
            this.lb_日期.TabIndex = 9;
            this.lb_日期.Text = "日期";
            // 
            // panel_查询条件
            // 
            this.panel_查询条件.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_查询条件.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_查询条件.Controls.Add(this.dgvToolButton_Goods);
            this.panel_查询条件.Controls.Add(this.txt_供应商);
            this.panel_查询条件.Controls.Add(this.btn_供应商);
            this.panel_查询条件.Controls.Add(this.btn_查询);
            this.panel_查询条件.Controls.Add(this.label1);
            this.panel_查询条件.Controls.Add(this.lb_日期);
            this.panel_查询条件.Controls.Add(this.dtp_日期);
            this.panel_查询条件.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_查询条件.Location = new System.Drawing.Point(0, 0);
            this.panel_查询条件.Name = "panel_查询条件";
            this.panel_查询条件.Size = new System.Drawing.Size(789, 37);
            this.panel_查询条件.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_查询条件.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_查询条件.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_查询条件.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_查询条件.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_查询条件.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_查询条件.Style.GradientAngle = 90;
            this.panel_查询条件.TabIndex = 10;
            // 
            // txt_供应商
            // 
            this.txt_供应商.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_供应商.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_供应商.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_供应商.BackgroundStyle.Class = "";
            this.txt_供应商.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_供应商.Location = new System.Drawing.Point(428, 6);
            this.txt_供应商.Name = "txt_供应商";
            this.txt_供应商.Size = new System.Drawing.Size(118, 27);
            this.txt_供应商.TabIndex = 20;
            // 
            // btn_供应商
            // 
            this.btn_供应商.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_供应商.Location = new System.Drawing.Point(551, 8);
            this.btn_供应商.Name = "btn_供应商";
            this.btn_供应商.Size = new System.Drawing.Size(36, 24);
            this.btn_供应商.TabIndex = 19;
            this.btn_供应商.Text = "添加供应商";
            this.btn_供应商.Click += new System.EventHandler(this.btn_供应商_Click);
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_查询.Location = new System.Drawing.Point(594, 9);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(75, 23);
            this.btn_查询.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_查询.TabIndex = 10;
            this.btn_查询.Text = "查询(&Q)";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(381, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 14);
            this.label1.TabIndex = 9;
            this.label1.Text = "供应商";
            // 
            // dgvToolButton_Goods
            // 
            this.dgvToolButton_Goods.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton_Goods.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton_Goods.dgv_Using = this.dgv_Main;
            this.dgvToolButton_Goods.ExcelCaption = null;
            this.dgvToolButton_Goods.isToExcelAndPrint = false;
            this.dgvToolButton_Goods.Location = new System.Drawing.Point(744, 7);
            this.dgvToolButton_Goods.menuLocation = System.Windows.Forms.ToolStripDropDownDirection.BelowLeft;
            this.dgvToolButton_Goods.Name = "dgvToolButton_Goods";
            this.dgvToolButton_Goods.NoShowColumns = "";
            this.dgvToolButton_Goods.Size = new System.Drawing.Size(37, 24);
            this.dgvToolButton_Goods.TabIndex = 56;
            this.dgvToolButton_Goods.Text = "dgvToolButton1";
            this.dgvToolButton_Goods.TheEndText = "";
            this.dgvToolButton_Goods.TheHeaderText = "";
            // 
            // FrmD_ChoosePiaoIn
            // 
            this.ClientSize = new System.Drawing.Size(789, 472);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "FrmD_ChoosePiaoIn";
            this.Text = "采购单";
            this.Load += new System.EventHandler(this.FrmD_ChoosePiaoIn_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.panel_查询条件.ResumeLayout(false);
            this.panel_查询条件.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// These controls are created in InitializeComponent. The column Name 入库票ID is the key that
        /// btn_Ok_Click looks up.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private Common.DateInterval dtp_日期;
        private DevComponents.DotNetBar.PanelEx panel_查询条件;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private System.Windows.Forms.Label lb_日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private Frame.MyControls.LableLine txt_供应商;
        private DevComponents.DotNetBar.ButtonX btn_供应商;
        private System.Windows.Forms.Label label1;
        private Frame.MyControls.dgvToolButton dgvToolButton_Goods;

    }
}
