/*
 * Shows a goods purchase-and-sales report form: a date range, a row-count choice and a goods tree
 * or search list select what fills the main grid. Each report refresh opens a Com on fileName,
 * begins a transaction, passes the tree's ID, the search button's Tag, the date range, the row
 * count, the by-name/by-category choice and both grids to 商品进销情况, then commits. A BackgroundWorker
 * runs 计算结余数据 off the UI thread and drives the progress bar and the "calculating" label. The query
 * button starts that worker when it is idle and then runs q_商品进销情况 straight away, without waiting
 * for the worker to finish.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Frame;
using Data;
using Finance;
namespace Query
{
    public partial class FrmQ_商品进销情况报表 : FrmBaseFrame
    {
        /// <summary>
        /// SQL text held by the form, empty until assigned.
        /// </summary>
        String Sql商品品名 = "";
        String Sql合计 = "";
        /// <summary>
        /// Gates the radio-button refresh so that toggling the statistics mode before any data has
        /// been read does no database work.
        /// </summary>
        bool Flag已经读取数据 = false;
        /// <summary>
        /// Report totals for purchase, sales and balance amount, quantity and secondary quantity;
        /// each starts at zero.
        /// </summary>
        double 采购总金额 = 0;
        double 采购总数量 = 0;
        double 采购总副数量 = 0;
        double 销售总金额 = 0;
        double 销售总成本 = 0;
        double 销售总数量 = 0;
        double 销售总副数量 = 0;
        double 结余总金额 = 0;
        double 结余总数量 = 0;
        double 结余总副数量 = 0;
        public FrmQ_商品进销情况报表()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The busy check comes first because RunWorkerAsync throws InvalidOperationException while
        /// the worker is still running.
        /// </summary>
        private void btn_查询_Click(object sender, EventArgs e)
        {
            if (!backWork_计算结余数据.IsBusy)
                btn_计算结余数据_Click(sender, e);
            q_商品进销情况(dtp_日期, cb_显示行数, dgv_Main);
        }

        private void FrmQ_商品进销情况报表_Load(object sender, EventArgs e)
        {
            // The grids are configured here, after InitializeComponent, so the settings apply to
            // the designer-built controls.
            dgv_Main.显示序号列 = true;
            dgv_商品列表.窗体顶端 = this;
            dgv_商品列表.显示序号列 = true;

            ImageForButton.SetButtonImage(MyHelp.Images.MenuIcon.PrintAndPreview, btn_打印);
            dgv_Main.FormName = this.Name;
            dgv_商品列表.FormName = this.Name;
            dgvToolButton1.myDataGridView = dgv_Main;
            // The date interval starts with its value type set to the current-year option.
            dtp_日期.值类型 = Common.类型.本年ID;
        }



        private void FrmQ_商品进销情况报表_Shown(object sender, EventArgs e)
        {
            // Index 0 is "最近10行", so the first query shows the latest 10 rows unless the user
            // changes it.
            cb_显示行数.SelectedIndex = 0;
            ImageForButton.SetButtonImage(MyHelp.Images.MenuIcon.XiaoShou, btn_计算结余数据);
            ImageForButton.SetButtonImage(MyHelp.Images.Menu.Search, btn_查询);
        
        }
 


        /// <summary>
        /// CheckedChanged fires on both check and uncheck, and the two radio buttons toggle each
        /// other, so choosing either option reruns the report once with the new rb_商品统计.Checked
        /// value.
        /// </summary>
        private void rb_商品统计_CheckedChanged(object sender, EventArgs e)
        {
            if (Flag已经读取数据)
            {
                using (Com com = new Com(fileName))
                {
                    // The report call and the Commit share one transaction; if the call throws,
                    // Commit is skipped and the using block still disposes com.
                    com.BeginTransaction();
                    商品进销情况(Tree_Goods_明细.ID, btn_查询商品.Tag.ToString(), dtp_日期, cb_显示行数, rb_商品统计.Checked, dgv_Main, dgv_商品列表, com);
                    com.Commit();
                }
            }
        }

        private void Tree_Goods_明细_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // ID_后期验证 runs before Tree_Goods_明细.ID is read, so the report uses the ID as it stands
            // after that call.
            Tree_Goods_明细.ID_后期验证();
            using (Com com = new Com(fileName))
            {
                com.BeginTransaction();
                商品进销情况(Tree_Goods_明细.ID, btn_查询商品.Tag.ToString(), dtp_日期, cb_显示行数, rb_商品统计.Checked, dgv_Main, dgv_商品列表, com);
                com.Commit();
            }

        }


        private void backWork_计算结余数据_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on the worker thread, so 计算结余数据 must not touch the form's controls directly.
            e.Result = 计算结余数据();
        }

        private void backWork_计算结余数据_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            progressBar.Value = 0;
            progressBar.Visible = false;
            lb_正在计算.Visible = false;
        }

        /// <summary>
        /// A report of 100 is handled as finished and hides the indicators at once; any other value
        /// shows the bar at that percentage.
        /// </summary>
        private void backWork_计算结余数据_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage == 100)
            {
                progressBar.Value = 0;
                progressBar.Visible = false;
                lb_正在计算.Visible = false;
            }
            else
            {
                progressBar.Value = e.ProgressPercentage;
                progressBar.Visible = true;
                lb_正在计算.Visible = true;
            }
        }

        /// <summary>
        /// The designer hides this button, so in normal use it is reached only through the query
        /// button.
        /// </summary>
        private void btn_计算结余数据_Click(object sender, EventArgs e)
        {
            if (backWork_计算结余数据.IsBusy)
            {
                MyMessage.Msgbox("正在计算结余中!");
                return;
            }

            backWork_计算结余数据.RunWorkerAsync();

        }

        private void dgv_商品列表_CurrentCellChanged(object sender, EventArgs e)
        {
            // CurrentRow is null while the list is empty or being rebound, so the handler returns
            // instead of indexing.
            if (dgv_商品列表.CurrentRow == null)
                return;
            // The grid's row index is used directly as the data source row index, so the two must
            // stay in the same order.
            Tree_Goods_明细.ID = Convert.ToInt64(dgv_商品列表.数据源.Rows[dgv_商品列表.CurrentRow.Index]["ID"]);
        }

        private void btn_查询商品_Click(object sender, EventArgs e)
        {
            // Only the trimmed short-code text filters the search; name, code, model, spec and
            // attribute are empty and category ID is 0.
            infomation 信息 = new infomation();
            信息.简码 = txt_编码.Text.Trim();
            信息.名称 = "";
            信息.编码 = "";
            信息.型号 = "";
            信息.规格 = "";
            信息.属性 = "";
            信息.分类ID = 0;
            q_商品类别记录(null, 信息, dgv_商品列表, btn_查询商品.Tag.ToString());
        }

        private void btn_打印_Click(object sender, EventArgs e)
        {
            WebPrintBaseDataGridView(dgv_Main, "商品进销情况报表");
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the layout: a left panel with the goods tree, a hidden search list and the two
        /// mode radio buttons; a main grid of 28 read-only columns with 商品ID and 销售成本 hidden; and a
        /// top bar with date, row count, buttons and progress bar. The by-category option starts
        /// checked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel7 = new System.Windows.Forms.Panel();
            this.dgv_Main = new Frame.DataGridViewEx();
            this.票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商或顾客 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.摘要 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.零售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商家编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.采购数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.采购副数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.成本价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.成本金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售副数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.利润 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.结余数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.结余金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.结余副数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售成本 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单据号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dgv_商品列表 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.商品ID明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txt_编码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_查询商品 = new DevComponents.DotNetBar.ButtonX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rb_商品统计 = new System.Windows.Forms.RadioButton();
            this.rb_分类类统计 = new System.Windows.Forms.RadioButton();
            this.splitter_Left = new System.Windows.Forms.Splitter();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txt_合计 = new Frame.TextBoxLine(this.components);
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.label1 = new System.Windows.Forms.Label();
            this.Tree_Goods_明细 = new Common.GoodsTree(this.components);
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.dtp_日期 = new Common.DateInterval();
            this.label3 = new System.Windows.Forms.Label();
            this.lb_显示行数 = new System.Windows.Forms.Label();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.btn_计算结余数据 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打印 = new DevComponents.DotNetBar.ButtonX();
            this.lb_正在计算 = new System.Windows.Forms.Label();
            this.cb_显示行数 = new System.Windows.Forms.ComboBox();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.backWork_计算结余数据 = new System.ComponentModel.BackgroundWorker();
            this.panel_Main.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_商品列表)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.splitter1);
            this.panel_Main.Controls.Add(this.panel7);
            this.panel_Main.Controls.Add(this.panel6);
            this.panel_Main.Controls.Add(this.panel2);
            this.panel_Main.Size = new System.Drawing.Size(940, 450);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.dgv_Main);
            this.panel7.Controls.Add(this.panel3);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(245, 35);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(695, 415);
            this.panel7.TabIndex = 81;
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.AllowUserToOrderColumns = true;
            this.dgv_Main.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Main.ColumnHeadersHeight = 38;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.票号,
            this.日期,
            this.供应商或顾客,
            this.摘要,
            this.商品ID,
            this.品名,
            this.规格,
            this.单位,
            this.副单位,
            this.条码,
            this.零售价,
            this.品牌,
            this.商家编码,
            this.采购数量,
            this.采购副数量,
            this.成本价,
            this.成本金额,
            this.销售数量,
            this.销售副数量,
            this.销售价,
            this.销售金额,
            this.利润,
            this.结余数量,
            this.结余金额,
            this.结余副数量,
            this.销售成本,
            this.单据号,
            this.操作员});
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_Main.Location = new System.Drawing.Point(0, 0);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(695, 385);
            this.dgv_Main.TabIndex = 77;
            // 
            // 票号
            // 
            this.票号.DataPropertyName = "票号";
            this.票号.HeaderText = "票号";
            this.票号.Name = "票号";
            this.票号.ReadOnly = true;
            // 
            // 日期
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.日期.DefaultCellStyle = dataGridViewCellStyle2;
            this.日期.HeaderText = "日期";
            this.日期.Name = "日期";
            this.日期.ReadOnly = true;
            this.日期.Width = 80;
            // 
            // 供应商或顾客
            // 
            this.供应商或顾客.DataPropertyName = "供应商或顾客";
            this.供应商或顾客.Name = "供应商或顾客";
            this.供应商或顾客.ReadOnly = true;
            // 
            // 摘要
            // 
            this.摘要.DataPropertyName = "摘要";
            this.摘要.HeaderText = "摘要";
            this.摘要.Name = "摘要";
            this.摘要.ReadOnly = true;
            this.摘要.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.摘要.Width = 75;
            // 
            // 商品ID
            // 
            this.商品ID.DataPropertyName = "商品ID";
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.Name = "商品ID";
            this.商品ID.ReadOnly = true;
            this.商品ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.商品ID.Visible = false;
            this.商品ID.Width = 75;
            // 
            // 品名
            // 
            this.品名.DataPropertyName = "品名";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.品名.DefaultCellStyle = dataGridViewCellStyle3;
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
            this.品名.ReadOnly = true;
            this.品名.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.品名.Width = 120;
            // 
            // 规格
            // 
            this.规格.DataPropertyName = "规格";
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            this.规格.ReadOnly = true;
            this.规格.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.规格.Width = 60;
            // 
            // 单位
            // 
            this.单位.DataPropertyName = "单位";
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            this.单位.ReadOnly = true;
            this.单位.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.单位.Width = 45;
            // 
            // 副单位
            // 
            this.副单位.DataPropertyName = "副单位";
            this.副单位.HeaderText = "副单位";
            this.副单位.Name = "副单位";
            this.副单位.ReadOnly = true;
            this.副单位.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.副单位.Width = 55;
            // 
            // 条码
            // 
            this.条码.DataPropertyName = "条码";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.条码.DefaultCellStyle = dataGridViewCellStyle4;
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.条码.ReadOnly = true;
            this.条码.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.条码.Width = 90;
            // 
            // 零售价
            // 
            this.零售价.DataPropertyName = "零售价";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.零售价.DefaultCellStyle = dataGridViewCellStyle5;
            this.零售价.HeaderText = "零售价";
            this.零售价.Name = "零售价";
            this.零售价.ReadOnly = true;
            this.零售价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.零售价.Width = 75;
            // 
            // 品牌
            // 
            this.品牌.DataPropertyName = "品牌";
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            this.品牌.ReadOnly = true;
            this.品牌.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.品牌.Width = 75;
            // 
            // 商家编码
            // 
            this.商家编码.DataPropertyName = "商家编码";
            this.商家编码.HeaderText = "商家编码";
            this.商家编码.Name = "商家编码";
            this.商家编码.ReadOnly = true;
            // 
            // 采购数量
            // 
            this.采购数量.DataPropertyName = "采购数量";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.采购数量.DefaultCellStyle = dataGridViewCellStyle6;
            this.采购数量.Name = "采购数量";
            this.采购数量.ReadOnly = true;
            this.采购数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.采购数量.Width = 75;
            // 
            // 采购副数量
            // 
            this.采购副数量.DataPropertyName = "采购副数量";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.采购副数量.DefaultCellStyle = dataGridViewCellStyle7;
            this.采购副数量.Name = "采购副数量";
            this.采购副数量.ReadOnly = true;
            this.采购副数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.采购副数量.Width = 75;
            // 
            // 成本价
            // 
            this.成本价.DataPropertyName = "成本价";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.成本价.DefaultCellStyle = dataGridViewCellStyle8;
            this.成本价.HeaderText = "成本价";
            this.成本价.Name = "成本价";
            this.成本价.ReadOnly = true;
            this.成本价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.成本价.Width = 75;
            // 
            // 成本金额
            // 
            this.成本金额.DataPropertyName = "成本金额";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.成本金额.DefaultCellStyle = dataGridViewCellStyle9;
            this.成本金额.Name = "成本金额";
            this.成本金额.ReadOnly = true;
            this.成本金额.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.成本金额.Width = 75;
            // 
            // 销售数量
            // 
            this.销售数量.DataPropertyName = "销售数量";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.销售数量.DefaultCellStyle = dataGridViewCellStyle10;
            this.销售数量.Name = "销售数量";
            this.销售数量.ReadOnly = true;
            this.销售数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.销售数量.Width = 75;
            // 
            // 销售副数量
            // 
            this.销售副数量.DataPropertyName = "销售副数量";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.销售副数量.DefaultCellStyle = dataGridViewCellStyle11;
            this.销售副数量.Name = "销售副数量";
            this.销售副数量.ReadOnly = true;
            this.销售副数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.销售副数量.Width = 75;
            // 
            // 销售价
            // 
            this.销售价.DataPropertyName = "销售价";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.销售价.DefaultCellStyle = dataGridViewCellStyle12;
            this.销售价.Name = "销售价";
            this.销售价.ReadOnly = true;
            this.销售价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.销售价.Width = 75;
            // 
            // 销售金额
            // 
            this.销售金额.DataPropertyName = "销售金额";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.销售金额.DefaultCellStyle = dataGridViewCellStyle13;
            this.销售金额.Name = "销售金额";
            this.销售金额.ReadOnly = true;
            this.销售金额.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.销售金额.Width = 75;
            // 
            // 利润
            // 
            this.利润.DataPropertyName = "利润";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.利润.DefaultCellStyle = dataGridViewCellStyle14;
            this.利润.HeaderText = "利润";
            this.利润.Name = "利润";
            this.利润.ReadOnly = true;
            this.利润.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.利润.Width = 75;
            // 
            // 结余数量
            // 
            this.结余数量.DataPropertyName = "结余数量";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.结余数量.DefaultCellStyle = dataGridViewCellStyle15;
            this.结余数量.HeaderText = "结余数量";
            this.结余数量.Name = "结余数量";
            this.结余数量.ReadOnly = true;
            this.结余数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.结余数量.Width = 75;
            // 
            // 结余金额
            // 
            this.结余金额.DataPropertyName = "结余金额";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.结余金额.DefaultCellStyle = dataGridViewCellStyle16;
            this.结余金额.HeaderText = "结余金额";
            this.结余金额.Name = "结余金额";
            this.结余金额.ReadOnly = true;
            this.结余金额.Width = 75;
            // 
            // 结余副数量
            // 
            this.结余副数量.DataPropertyName = "结余副数量";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.NullValue = null;
            this.结余副数量.DefaultCellStyle = dataGridViewCellStyle17;
            this.结余副数量.HeaderText = "结余副数量";
            this.结余副数量.Name = "结余副数量";
            this.结余副数量.ReadOnly = true;
            this.结余副数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.结余副数量.Width = 80;
            // 
            // 销售成本
            // 
            this.销售成本.DataPropertyName = "销售成本";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.销售成本.DefaultCellStyle = dataGridViewCellStyle18;
            this.销售成本.HeaderText = "销售成本";
            this.销售成本.Name = "销售成本";
            this.销售成本.ReadOnly = true;
            this.销售成本.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.销售成本.Visible = false;
            this.销售成本.Width = 75;
            // 
            // 单据号
            // 
            this.单据号.DataPropertyName = "单据号";
            this.单据号.HeaderText = "单据号";
            this.单据号.Name = "单据号";
            this.单据号.ReadOnly = true;
            this.单据号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.单据号.Width = 90;
            // 
            // 操作员
            // 
            this.操作员.DataPropertyName = "操作员";
            this.操作员.HeaderText = "操作员";
            this.操作员.Name = "操作员";
            this.操作员.ReadOnly = true;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.Tree_Goods_明细);
            this.panel6.Controls.Add(this.splitter_Left);
            this.panel6.Controls.Add(this.panel5);
            this.panel6.Controls.Add(this.panel1);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel6.Location = new System.Drawing.Point(0, 35);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(245, 415);
            this.panel6.TabIndex = 80;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.dgv_商品列表);
            this.panel5.Controls.Add(this.panel4);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(0, 185);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(245, 200);
            this.panel5.TabIndex = 73;
            this.panel5.Visible = false;
            // 
            // dgv_商品列表
            // 
            this.dgv_商品列表.AllowUserToAddRows = false;
            this.dgv_商品列表.AllowUserToDeleteRows = false;
            this.dgv_商品列表.AllowUserToResizeColumns = false;
            this.dgv_商品列表.AllowUserToResizeRows = false;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_商品列表.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle20;
            this.dgv_商品列表.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_商品列表.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.商品ID明细,
            this.商品品名,
            this.商品规格});
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_商品列表.DefaultCellStyle = dataGridViewCellStyle21;
            this.dgv_商品列表.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_商品列表.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_商品列表.Location = new System.Drawing.Point(0, 30);
            this.dgv_商品列表.MultiSelect = false;
            this.dgv_商品列表.Name = "dgv_商品列表";
            this.dgv_商品列表.ReadOnly = true;
            this.dgv_商品列表.RowHeadersWidth = 25;
            this.dgv_商品列表.RowTemplate.Height = 23;
            this.dgv_商品列表.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_商品列表.ShowRowNumber = true;
            this.dgv_商品列表.Size = new System.Drawing.Size(245, 170);
            this.dgv_商品列表.TabIndex = 69;
            this.dgv_商品列表.CurrentCellChanged += new System.EventHandler(this.dgv_商品列表_CurrentCellChanged);
            // 
            // 商品ID明细
            // 
            this.商品ID明细.DataPropertyName = "商品ID";
            this.商品ID明细.HeaderText = "商品ID";
            this.商品ID明细.Name = "商品ID明细";
            this.商品ID明细.ReadOnly = true;
            this.商品ID明细.Visible = false;
            // 
            // 商品品名
            // 
            this.商品品名.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.商品品名.DataPropertyName = "品名";
            this.商品品名.FillWeight = 70F;
            this.商品品名.HeaderText = "品名";
            this.商品品名.Name = "商品品名";
            this.商品品名.ReadOnly = true;
            // 
            // 商品规格
            // 
            this.商品规格.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.商品规格.DataPropertyName = "规格";
            this.商品规格.FillWeight = 30F;
            this.商品规格.HeaderText = "规格";
            this.商品规格.Name = "商品规格";
            this.商品规格.ReadOnly = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btn_查询商品);
            this.panel4.Controls.Add(this.txt_编码);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(245, 30);
            this.panel4.TabIndex = 72;
            // 
            // txt_编码
            // 
            this.txt_编码.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.txt_编码.Border.Class = "TextBoxBorder";
            this.txt_编码.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt_编码.Location = new System.Drawing.Point(4, 2);
            this.txt_编码.Name = "txt_编码";
            this.txt_编码.PreventEnterBeep = true;
            this.txt_编码.Size = new System.Drawing.Size(162, 23);
            this.txt_编码.TabIndex = 72;
            this.txt_编码.Tag = "简码";
            // 
            // btn_查询商品
            // 
            this.btn_查询商品.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询商品.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_查询商品.Location = new System.Drawing.Point(168, 1);
            this.btn_查询商品.Name = "btn_查询商品";
            this.btn_查询商品.Size = new System.Drawing.Size(66, 24);
            this.btn_查询商品.TabIndex = 73;
            this.btn_查询商品.Text = "查询";
            this.btn_查询商品.Click += new System.EventHandler(this.btn_查询商品_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rb_商品统计);
            this.panel1.Controls.Add(this.rb_分类类统计);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 385);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(245, 30);
            this.panel1.TabIndex = 70;
            // 
            // rb_商品统计
            // 
            this.rb_商品统计.AutoSize = true;
            this.rb_商品统计.Location = new System.Drawing.Point(99, 7);
            this.rb_商品统计.Name = "rb_商品统计";
            this.rb_商品统计.Size = new System.Drawing.Size(95, 18);
            this.rb_商品统计.TabIndex = 1;
            this.rb_商品统计.Text = "按品名统计";
            this.rb_商品统计.UseVisualStyleBackColor = true;
            this.rb_商品统计.CheckedChanged += new System.EventHandler(this.rb_商品统计_CheckedChanged);
            // 
            // rb_分类类统计
            // 
            this.rb_分类类统计.AutoSize = true;
            this.rb_分类类统计.Checked = true;
            this.rb_分类类统计.Location = new System.Drawing.Point(3, 7);
            this.rb_分类类统计.Name = "rb_分类类统计";
            this.rb_分类类统计.Size = new System.Drawing.Size(95, 18);
            this.rb_分类类统计.TabIndex = 0;
            this.rb_分类类统计.TabStop = true;
            this.rb_分类类统计.Text = "按分类统计";
            this.rb_分类类统计.UseVisualStyleBackColor = true;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(850, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(940, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(940, 40);
            // 
            // splitter_Left
            // 
            this.splitter_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(225)))), ((int)(((byte)(255)))));
            this.splitter_Left.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter_Left.Location = new System.Drawing.Point(0, 179);
            this.splitter_Left.Name = "splitter_Left";
            this.splitter_Left.Size = new System.Drawing.Size(245, 6);
            this.splitter_Left.TabIndex = 74;
            this.splitter_Left.TabStop = false;
            this.splitter_Left.Visible = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.txt_合计);
            this.panel3.Controls.Add(this.dgvToolButton1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 385);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(695, 30);
            this.panel3.TabIndex = 76;
            // 
            // txt_合计
            // 
            this.txt_合计.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_合计.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.txt_合计.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_合计.Border.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_合计.Border.BorderBottomWidth = 1;
            this.txt_合计.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_合计.Location = new System.Drawing.Point(37, 10);
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.ReadOnly = true;
            this.txt_合计.Size = new System.Drawing.Size(570, 17);
            this.txt_合计.TabIndex = 72;
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(245, 35);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(5, 415);
            this.splitter1.TabIndex = 82;
            this.splitter1.TabStop = false;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(2, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 73;
            this.label1.Text = "合计";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Tree_Goods_明细
            // 
            this.Tree_Goods_明细.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tree_Goods_明细.HideSelection = false;
            this.Tree_Goods_明细.ItemHeight = 20;
            this.Tree_Goods_明细.Location = new System.Drawing.Point(0, 0);
            this.Tree_Goods_明细.Name = "Tree_Goods_明细";
            this.Tree_Goods_明细.Size = new System.Drawing.Size(245, 179);
            this.Tree_Goods_明细.TabIndex = 68;
            this.Tree_Goods_明细.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.Tree_Goods_明细_AfterSelect);
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton1.Location = new System.Drawing.Point(614, 4);
            this.dgvToolButton1.myDataGridView = this.dgv_Main;
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.Size = new System.Drawing.Size(75, 24);
            this.dgvToolButton1.TabIndex = 74;
            this.dgvToolButton1.UseVisualStyleBackColor = true;
            this.dgvToolButton1.手工改表名 = "";
            this.dgvToolButton1.需要存储表名 = "";
            this.dgvToolButton1.预览标题 = "";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dtp_日期);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.lb_显示行数);
            this.panel2.Controls.Add(this.btn_查询);
            this.panel2.Controls.Add(this.btn_计算结余数据);
            this.panel2.Controls.Add(this.btn_打印);
            this.panel2.Controls.Add(this.lb_正在计算);
            this.panel2.Controls.Add(this.cb_显示行数);
            this.panel2.Controls.Add(this.progressBar);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(940, 35);
            this.panel2.TabIndex = 75;
            // 
            // dtp_日期
            // 
            this.dtp_日期.BackColor = System.Drawing.Color.Transparent;
            this.dtp_日期.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtp_日期.Location = new System.Drawing.Point(52, 7);
            this.dtp_日期.MaximumSize = new System.Drawing.Size(320, 23);
            this.dtp_日期.MinimumSize = new System.Drawing.Size(320, 23);
            this.dtp_日期.Name = "dtp_日期";
            this.dtp_日期.Size = new System.Drawing.Size(320, 23);
            this.dtp_日期.TabIndex = 35;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(9, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 14);
            this.label3.TabIndex = 36;
            this.label3.Text = "日期";
            // 
            // lb_显示行数
            // 
            this.lb_显示行数.AutoSize = true;
            this.lb_显示行数.Location = new System.Drawing.Point(382, 11);
            this.lb_显示行数.Name = "lb_显示行数";
            this.lb_显示行数.Size = new System.Drawing.Size(63, 14);
            this.lb_显示行数.TabIndex = 79;
            this.lb_显示行数.Text = "显示行数";
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.Location = new System.Drawing.Point(537, 6);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(70, 24);
            this.btn_查询.TabIndex = 39;
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // btn_计算结余数据
            // 
            this.btn_计算结余数据.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_计算结余数据.Location = new System.Drawing.Point(613, 6);
            this.btn_计算结余数据.Name = "btn_计算结余数据";
            this.btn_计算结余数据.Size = new System.Drawing.Size(100, 24);
            this.btn_计算结余数据.TabIndex = 39;
            this.btn_计算结余数据.Text = "计算结余数据";
            this.btn_计算结余数据.Visible = false;
            this.btn_计算结余数据.Click += new System.EventHandler(this.btn_计算结余数据_Click);
            // 
            // btn_打印
            // 
            this.btn_打印.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_打印.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_打印.Location = new System.Drawing.Point(861, 9);
            this.btn_打印.Name = "btn_打印";
            this.btn_打印.Size = new System.Drawing.Size(70, 22);
            this.btn_打印.TabIndex = 39;
            this.btn_打印.Text = "打印";
            this.btn_打印.Click += new System.EventHandler(this.btn_打印_Click);
            // 
            // lb_正在计算
            // 
            this.lb_正在计算.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_正在计算.Location = new System.Drawing.Point(719, 9);
            this.lb_正在计算.Name = "lb_正在计算";
            this.lb_正在计算.Size = new System.Drawing.Size(140, 12);
            this.lb_正在计算.TabIndex = 79;
            this.lb_正在计算.Text = "正在计算中...请稍后";
            this.lb_正在计算.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cb_显示行数
            // 
            this.cb_显示行数.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_显示行数.FormattingEnabled = true;
            this.cb_显示行数.Items.AddRange(new object[] {
            "最近10行",
            "最近30行",
            "最近100行",
            "最近300行"});
            this.cb_显示行数.Location = new System.Drawing.Point(451, 7);
            this.cb_显示行数.Name = "cb_显示行数";
            this.cb_显示行数.Size = new System.Drawing.Size(80, 22);
            this.cb_显示行数.TabIndex = 80;
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(719, 24);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(140, 5);
            this.progressBar.TabIndex = 78;
            // 
            // backWork_计算结余数据
            // 
            this.backWork_计算结余数据.WorkerReportsProgress = true;
            this.backWork_计算结余数据.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backWork_计算结余数据_DoWork);
            this.backWork_计算结余数据.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backWork_计算结余数据_ProgressChanged);
            this.backWork_计算结余数据.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backWork_计算结余数据_RunWorkerCompleted);
            // 
            // FrmQ_商品进销情况报表
            // 
            this.ClientSize = new System.Drawing.Size(940, 490);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Text = "商品进销情况报表";
            this.Load += new System.EventHandler(this.FrmQ_商品进销情况报表_Load);
            this.Shown += new System.EventHandler(this.FrmQ_商品进销情况报表_Shown);
            this.panel_Main.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_商品列表)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Splitter splitter_Left;
        private System.Windows.Forms.Panel panel5;
        /// <summary>
        /// Selecting a row here sets Tree_Goods_明细.ID from that row's "ID" value.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_商品列表;
        private System.Windows.Forms.Panel panel4;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_编码;
        private DevComponents.DotNetBar.ButtonX btn_查询商品;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rb_商品统计;
        private System.Windows.Forms.RadioButton rb_分类类统计;
        private DevComponents.DotNetBar.ButtonX btn_计算结余数据;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品规格;
        private Frame.DataGridViewEx dgv_Main;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Splitter splitter1;
        private Frame.TextBoxLine txt_合计;
        private System.Windows.Forms.Label label1;
        private Common.GoodsTree Tree_Goods_明细;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private System.Windows.Forms.Panel panel2;
        private Common.DateInterval dtp_日期;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lb_显示行数;
        /// <summary>
        /// Holds four fixed choices of 10, 30, 100 or 300 latest rows.
        /// </summary>
        private System.Windows.Forms.ComboBox cb_显示行数;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private System.Windows.Forms.Label lb_正在计算;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商或顾客;
        private System.Windows.Forms.DataGridViewTextBoxColumn 摘要;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购副数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成本价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成本金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售副数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润;
        private System.Windows.Forms.DataGridViewTextBoxColumn 结余数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 结余金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 结余副数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售成本;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private DevComponents.DotNetBar.ButtonX btn_打印;
        /// <summary>
        /// Reports progress, and its ProgressChanged and RunWorkerCompleted handlers run back on
        /// the UI thread.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backWork_计算结余数据;
    }
}
