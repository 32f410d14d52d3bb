/*
 * A WinForms query form that sums sales-order quantities per product over an entry-date range,
 * optionally narrowed to one salesperson and one customer, and lists the order documents for the
 * selected product underneath. Load fills the salesperson combo, sets a one-month range and runs
 * Refresh_Data; the combo, the customer button and the query button all rerun it. Refresh_Data
 * binds the summary grid and writes a totals footer. Each selection change in that grid, including
 * one caused by rebinding, reloads the document grid for the current product. The only state kept
 * between calls is oCustomer; every other filter is read from the controls on each refresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Common;
namespace Query
{
    /// <summary>
    /// 销售订单按商品汇总，按此顾客下的此商品进行优化，优化为按某人下的某商品进行求和
    /// </summary>
    public class FrmQ_销售订单按商品汇总 : FrmBaseFrame
    {

        /// <summary>
        /// Sets _Isinit before InitializeComponent so that handlers fired while the designer wires
        /// up controls can see the form is still initialising; Load clears it again.
        /// </summary>
        public FrmQ_销售订单按商品汇总()
        {
            _Isinit = true;
            InitializeComponent();
        }

        /// <summary>
        /// Customer picked through the chooser dialog; null means no customer filter. Only
        /// btn_顾客_Click sets or clears it.
        /// </summary>
        private Parameters.o_Customer oCustomer;

        bool _Isinit = false;

        private void FrmQ_销售订单按商品汇总_Load(object sender, EventArgs e)
        {
            // Set before any binding so that only the designer columns appear, matched by
            // DataPropertyName; extra result columns are ignored.
            dgv_汇总.AutoGenerateColumns = false;
            dgv_票.AutoGenerateColumns = false;
            _Isinit = false;
            Parameters.db_Employee db = new Parameters.db_Employee();
            // The employee query must return 姓名 and 员工ID columns, because the combo displays 姓名
            // and its value is 员工ID.
            DataSet ds = db.SelectByCond("where 员工类型ID=2");
            // When the query returns null the combo gets no data source, its Text stays empty, and
            // Refresh_Data applies no salesperson filter.
            if(ds!=null)
            {
                DataRow r = ds.Tables[0].NewRow();

                r["姓名"] = "全部";

                // The "全部" row carries 员工ID 0 and sits at index 0, so it is the default selection;
                // Refresh_Data treats that text as "no salesperson filter".
                r["员工ID"] = 0;
                ds.Tables[0].Rows.InsertAt(r, 0);

                // Binding the DataSource can raise SelectedIndexChanged, which runs Refresh_Data
                // before the date range below is set.
                cb_业务员.DataSource = ds.Tables[0];
            }
            dtp_日期1._BeginDate = DateTime.Now.AddMonths(-1);
            dtp_日期1._EndDate = DateTime.Now;
            // Only this first load is wrapped; later refreshes from the combo, customer or query
            // button let a query error propagate.
            try
            {
                // This explicit call makes the grid reflect the one-month range even if binding
                // the combo already refreshed it with the designer's dates.
                Refresh_Data();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds the summary grid from the current date range, salesperson and customer, and
        /// clears the per-product labels first so they never show a product from an earlier result.
        /// </summary>
        private void Refresh_Data()
        {
            // Empty Name and CustomerId mean "no filter" for that dimension when passed to
            // Query_按商品汇总.
            string Name = "";
            string CustomerId = "";
            // The labels are cleared before the grid is rebound, so text written by the
            // SelectionChanged that binding may raise is kept.
            lb_票标题.Text = "";
            lb_数量说明.Text = "";
            // The filter compares the displayed 姓名 text, not the selected 员工ID value, so the
            // salesperson is passed by name.
            if (cb_业务员.Text != null && cb_业务员.Text != "" && cb_业务员.Text != "全部")
            {
                Name = cb_业务员.Text;
            }
            if (oCustomer != null)
            {
                // The customer key is passed as text; an empty string stands for all customers.
                CustomerId = oCustomer.顾客ID.ToString();
            }

            // Dates are formatted with the short-date pattern "d" of the current culture, so only
            // whole days compare and both bounds are inclusive of their day.
            string sqlCond = "where 下单日期>='" + dtp_日期1._BeginDate.ToString("d") + "' and 下单日期 <'" + dtp_日期1._EndDate.AddDays(1).ToString("d") + "'";
            // The result table must contain every column bound in the summary grid, plus 数量 and
            // 出库数量 for the totals below.
            DataSet ds = new Parameters.db_Soldalix_Out_Order().Query_按商品汇总(Name, CustomerId, sqlCond);
            if (ds != null)
            {
                // Rebinding can move the current row and so raise dgv_汇总_SelectionChanged, which
                // loads the documents for the first product.
                dgv_汇总.DataSource = ds.Tables[0];
                // Both sums cover every row of the result table. The "0.####" format prints at
                // most four decimals and drops trailing zeros, so 45.5000 shows as "45.5".
                decimal d1 = Frame.CommFun.GetSumFromDataTable(ds.Tables[0], "数量");
                decimal d2 = Frame.CommFun.GetSumFromDataTable(ds.Tables[0], "出库数量");
                // The footer follows the formula shown on screen, 数量 = 出库数量 + 未完成数量; for example
                // 120 ordered and 75 shipped gives 45 still open.
                decimal d3 = d1 - d2;

                // RowCount equals the product count because the grid disallows user-added rows, so
                // no blank new-row is counted.
                txt_明细合计.Text = "共：" + this.dgv_汇总.RowCount + " 个品种，数量" + d1.ToString("0.####") + " - 出库数量" + d2.ToString("0.####") + " = 未完成数量" + d3.ToString("0.####");
            }
            else
            {
                // With no result, both grids, the footer and the labels are emptied, so nothing
                // from a previous query stays on screen.
                dgv_汇总.DataSource = null;
                dgv_票.DataSource = null;
                txt_明细合计.Text = "";
                lb_票标题.Text = "";
                lb_数量说明.Text = "";
            }
        }

        /// <summary>
        /// The button toggles: with a customer chosen it clears it, otherwise it opens the chooser;
        /// either way the summary is requeried.
        /// </summary>
        private void btn_顾客_Click(object sender, EventArgs e)
        {
            // The toggle tests the displayed customer name rather than oCustomer, so the text box,
            // its Tag and the field are cleared together.
            if (txt_顾客.Text != "")
            {
                txt_顾客.Text = "";
                txt_顾客.Tag = null;
                oCustomer = null;
                btn_顾客.Text = "选择客户";
            }
            else
            {
                Common.FrmD_ChooseCustomer f = new Common.FrmD_ChooseCustomer();
                // Cancelling the chooser leaves the previous state, and the refresh below still
                // runs.
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // The field and the text box are set together, keeping the toggle test above
                    // in step with the filter actually applied.
                    oCustomer = f.oCustomer;
                    txt_顾客.Text = f.oCustomer.顾客名称;
                    btn_顾客.Text = "清除";
                }
            }
            Refresh_Data();
        }

        /// <summary>
        /// Reloads the order-document list for the product in the current summary row.
        /// </summary>
        private void dgv_汇总_SelectionChanged(object sender, EventArgs e)
        {
            // Cleared first so an empty selection or a failed lookup never leaves another
            // product's documents visible.
            dgv_票.DataSource = null;

            // CurrentRow is null when the grid is empty or has been unbound, for example after a
            // query that returned nothing.
            if (dgv_汇总.CurrentRow == null)
            {
                return;
            }

            // The hidden 商品ID column must stay in the grid because the product key is read from it
            // here.
            int i = Frame.DataType.strToInt(dgv_汇总.CurrentRow.Cells["商品ID"].Value.ToString());
            // Both labels take the product name from the visible 品名 cell of the current row.
            lb_票标题.Text = "商品总数量 " + dgv_汇总.CurrentRow.Cells["品名"].Value.ToString() + "";
            lb_数量说明.Text = "座 可销售量 " + dgv_汇总.CurrentRow.Cells["品名"].Value.ToString() + "";

            string sqlCond = "";
            // The document list is narrowed only by salesperson name and product; the date range
            // and customer used for the summary are not passed to it.
            if (this.cb_业务员.Text != null && this.cb_业务员.Text != "" && this.cb_业务员.Text != "全部")
            {
                // Single quotes are doubled because the salesperson name is embedded in SQL text.
                sqlCond = "where 业务员='" + cb_业务员.Text.Replace("'", "''") + "'";
            }

            Parameters.db_Piao_Out_Order db = new Parameters.db_Piao_Out_Order();
            // The product key and the optional where clause go to the document query, whose
            // columns must match the DataPropertyName values of the dgv_票 columns.
            DataSet ds = db.SelectPiaoInfoByCond商品ID(i, sqlCond);
            // An empty result is shown as no data source rather than an empty table.
            if (ds != null && ds.Tables[0].Rows.Count != 0)
            {
                dgv_票.DataSource = ds.Tables[0];
            }
            else
            {
                dgv_票.DataSource = null;
            }
        }

        /// <summary>
        /// Fires both when the user picks an entry and when Load binds the DataSource, so the
        /// summary may be queried more than once during startup.
        /// </summary>
        private void cb_业务员_SelectedIndexChanged(object sender, EventArgs e)
        {
            Refresh_Data();
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            Refresh_Data();
        }

        /// <summary>
        /// Disposing components also releases the controls built with this.components in
        /// InitializeComponent: txt_顾客, dgvToolButton1 and txt_明细合计.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: a filter bar docked at the top, the summary grid with its export
        /// button and footer, then the document grid. The date range set here is replaced in Load.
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.label2 = new System.Windows.Forms.Label();
            this.dtp_日期1 = new Common.DateInterval();
            this.lb_计算机公式 = new System.Windows.Forms.Label();
            this.cb_业务员 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_顾客 = new Frame.MyControls.LableLine(this.components);
            this.btn_顾客 = new DevComponents.DotNetBar.ButtonX();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton(this.components);
            this.dgv_汇总 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_明细合计 = new Frame.TextBoxLine(this.components);
            this.dgv_票 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.订单票ID_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.录入日期_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.交货日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客名称_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客地址 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品种数_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.业务员_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单据号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lb_票标题 = new System.Windows.Forms.Label();
            this.lb_数量说明 = new System.Windows.Forms.Label();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商家编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.出库数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.未完成数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_汇总)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_票)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(987, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(897, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(987, 40);
            this.lb_Caption.Text = "销售订单按商品汇总";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.lb_数量说明);
            this.panel_Main.Controls.Add(this.lb_票标题);
            this.panel_Main.Controls.Add(this.dgv_票);
            this.panel_Main.Controls.Add(this.dgvToolButton1);
            this.panel_Main.Controls.Add(this.dgv_汇总);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.txt_明细合计);
            this.panel_Main.Controls.Add(this.panelEx1);
            this.panel_Main.Size = new System.Drawing.Size(987, 504);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btn_查询);
            this.panelEx1.Controls.Add(this.label2);
            this.panelEx1.Controls.Add(this.dtp_日期1);
            this.panelEx1.Controls.Add(this.lb_计算机公式);
            this.panelEx1.Controls.Add(this.cb_业务员);
            this.panelEx1.Controls.Add(this.label5);
            this.panelEx1.Controls.Add(this.txt_顾客);
            this.panelEx1.Controls.Add(this.btn_顾客);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(987, 46);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.Location = new System.Drawing.Point(703, 6);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(56, 24);
            this.btn_查询.TabIndex = 85;
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 14);
            this.label2.TabIndex = 84;
            this.label2.Text = "录入日期";
            // 
            // dtp_日期1
            // 
            this.dtp_日期1._BeginDate = new System.DateTime(2010, 5, 1, 0, 0, 0, 0);
            this.dtp_日期1._CurrentDate = new System.DateTime(2010, 5, 1, 9, 0, 5, 419);
            this.dtp_日期1._EndDate = new System.DateTime(2010, 5, 1, 9, 0, 5, 403);
            this.dtp_日期1._IsHorizontal = true;
            this.dtp_日期1.BackColor = System.Drawing.Color.Transparent;
            this.dtp_日期1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtp_日期1.Location = new System.Drawing.Point(66, 8);
            this.dtp_日期1.MaximumSize = new System.Drawing.Size(320, 23);
            this.dtp_日期1.MinimumSize = new System.Drawing.Size(320, 23);
            this.dtp_日期1.Name = "dtp_日期1";
            this.dtp_日期1.Size = new System.Drawing.Size(320, 23);
            this.dtp_日期1.TabIndex = 83;
            // 
            // lb_计算机公式
            // 
            this.lb_计算机公式.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_计算机公式.AutoSize = true;
            this.lb_计算机公式.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_计算机公式.Location = new System.Drawing.Point(799, 20);
            this.lb_计算机公式.Name = "lb_计算机公式";
            this.lb_计算机公式.Size = new System.Drawing.Size(185, 12);
            this.lb_计算机公式.TabIndex = 69;
            this.lb_计算机公式.Text = "数量 = 出库数量 + 未完成数量";
            // 
            // cb_业务员
            // 
            this.cb_业务员.DisplayMember = "姓名";
            this.cb_业务员.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_业务员.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_业务员.FormattingEnabled = true;
            this.cb_业务员.ItemHeight = 17;
            this.cb_业务员.Location = new System.Drawing.Point(442, 8);
            this.cb_业务员.Name = "cb_业务员";
            this.cb_业务员.Size = new System.Drawing.Size(83, 23);
            this.cb_业务员.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_业务员.TabIndex = 68;
            this.cb_业务员.ValueMember = "员工ID";
            this.cb_业务员.SelectedIndexChanged += new System.EventHandler(this.cb_业务员_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(393, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 14);
            this.label5.TabIndex = 67;
            this.label5.Text = "业务员";
            // 
            // txt_顾客
            // 
            this.txt_顾客.BackColor = System.Drawing.Color.Transparent;
            this.txt_顾客.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_顾客.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_顾客.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_顾客.BackgroundStyle.Class = "";
            this.txt_顾客.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_顾客.Location = new System.Drawing.Point(588, 11);
            this.txt_顾客.Name = "txt_顾客";
            this.txt_顾客.Size = new System.Drawing.Size(109, 20);
            this.txt_顾客.TabIndex = 66;
            // 
            // btn_顾客
            // 
            this.btn_顾客.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_顾客.Location = new System.Drawing.Point(532, 7);
            this.btn_顾客.Name = "btn_顾客";
            this.btn_顾客.Size = new System.Drawing.Size(56, 24);
            this.btn_顾客.TabIndex = 65;
            this.btn_顾客.Text = "顾客";
            this.btn_顾客.Click += new System.EventHandler(this.btn_顾客_Click);
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton1.dgv_Using = this.dgv_汇总;
            this.dgvToolButton1.ExcelCaption = null;
            this.dgvToolButton1.isToExcelAndPrint = true;
            this.dgvToolButton1.Location = new System.Drawing.Point(905, 295);
            this.dgvToolButton1.menuLocation = System.Windows.Forms.ToolStripDropDownDirection.Default;
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.NoShowColumns = "";
            this.dgvToolButton1.Size = new System.Drawing.Size(75, 24);
            this.dgvToolButton1.TabIndex = 49;
            this.dgvToolButton1.Text = "导出";
            this.dgvToolButton1.TheEndText = "";
            this.dgvToolButton1.TheHeaderText = "";
            // 
            // dgv_汇总
            // 
            this.dgv_汇总.AllowUserToAddRows = false;
            this.dgv_汇总.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgv_汇总.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_汇总.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_汇总.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_汇总.ColumnHeadersHeight = 30;
            this.dgv_汇总.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_汇总.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.商品ID,
            this.品名,
            this.规格,
            this.单位,
            this.品牌,
            this.商家编码,
            this.订单数量,
            this.商品分类,
            this.数量,
            this.出库数量,
            this.未完成数量});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_汇总.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_汇总.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_汇总.Location = new System.Drawing.Point(1, 35);
            this.dgv_汇总.MultiSelect = false;
            this.dgv_汇总.Name = "dgv_汇总";
            this.dgv_汇总.ReadOnly = true;
            this.dgv_汇总.RowHeadersWidth = 25;
            this.dgv_汇总.RowTemplate.Height = 23;
            this.dgv_汇总.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_汇总.Size = new System.Drawing.Size(986, 258);
            this.dgv_汇总.TabIndex = 46;
            this.dgv_汇总.SelectionChanged += new System.EventHandler(this.dgv_汇总_SelectionChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(-1, 301);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 48;
            this.label1.Text = "合计";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_明细合计
            // 
            this.txt_明细合计.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_明细合计.BackColor = System.Drawing.Color.FromArgb(175, 210, 255);
            this.txt_明细合计.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_明细合计.Border.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_明细合计.Border.BorderBottomWidth = 1;
            this.txt_明细合计.Border.Class = "TextBoxBorder";
            this.txt_明细合计.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_明细合计.Location = new System.Drawing.Point(40, 299);
            this.txt_明细合计.Name = "txt_明细合计";
            this.txt_明细合计.ReadOnly = true;
            this.txt_明细合计.Size = new System.Drawing.Size(859, 17);
            this.txt_明细合计.TabIndex = 47;
            // 
            // dgv_票
            // 
            this.dgv_票.AllowUserToAddRows = false;
            this.dgv_票.AllowUserToDeleteRows = false;
            this.dgv_票.AllowUserToOrderColumns = true;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgv_票.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_票.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_票.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgv_票.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_票.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.订单票ID_销售单,
            this.录入日期_销售单,
            this.交货日期,
            this.票号_销售单,
            this.顾客名称_销售单,
            this.顾客ID,
            this.顾客地址,
            this.联系电话,
            this.顾客分类,
            this.数量_明细,
            this.品种数_销售单,
            this.订单金额,
            this.业务员_销售单,
            this.操作员_销售单,
            this.单据号,
            this.备注_销售单});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_票.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgv_票.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_票.Location = new System.Drawing.Point(1, 341);
            this.dgv_票.MultiSelect = false;
            this.dgv_票.Name = "dgv_票";
            this.dgv_票.ReadOnly = true;
            this.dgv_票.RowHeadersWidth = 25;
            this.dgv_票.RowTemplate.Height = 23;
            this.dgv_票.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_票.Size = new System.Drawing.Size(979, 156);
            this.dgv_票.TabIndex = 50;
            // 
            // 订单票ID_销售单
            // 
            this.订单票ID_销售单.DataPropertyName = "订单票ID";
            this.订单票ID_销售单.HeaderText = "订单票ID";
            this.订单票ID_销售单.Name = "订单票ID_销售单";
            this.订单票ID_销售单.ReadOnly = true;
            this.订单票ID_销售单.ToolTipText = "订单票ID";
            this.订单票ID_销售单.Visible = false;
            // 
            // 录入日期_销售单
            // 
            this.录入日期_销售单.DataPropertyName = "录入日期";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "d";
            this.录入日期_销售单.DefaultCellStyle = dataGridViewCellStyle7;
            this.录入日期_销售单.HeaderText = "录入日期";
            this.录入日期_销售单.Name = "录入日期_销售单";
            this.录入日期_销售单.ReadOnly = true;
            this.录入日期_销售单.ToolTipText = "录入日期";
            this.录入日期_销售单.Width = 80;
            // 
            // 交货日期
            // 
            this.交货日期.DataPropertyName = "交货日期";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "d";
            this.交货日期.DefaultCellStyle = dataGridViewCellStyle8;
            this.交货日期.HeaderText = "交货日期";
            this.交货日期.Name = "交货日期";
            this.交货日期.ReadOnly = true;
            this.交货日期.ToolTipText = "交货日期";
            // 
            // 票号_销售单
            // 
            this.票号_销售单.DataPropertyName = "票号";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.票号_销售单.DefaultCellStyle = dataGridViewCellStyle9;
            this.票号_销售单.HeaderText = "票号";
            this.票号_销售单.Name = "票号_销售单";
            this.票号_销售单.ReadOnly = true;
            this.票号_销售单.ToolTipText = "票号";
            // 
            // 顾客名称_销售单
            // 
            this.顾客名称_销售单.DataPropertyName = "顾客名称";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.顾客名称_销售单.DefaultCellStyle = dataGridViewCellStyle10;
            this.顾客名称_销售单.HeaderText = "顾客";
            this.顾客名称_销售单.Name = "顾客名称_销售单";
            this.顾客名称_销售单.ReadOnly = true;
            this.顾客名称_销售单.ToolTipText = "顾客名称";
            this.顾客名称_销售单.Width = 165;
            // 
            // 顾客ID
            // 
            this.顾客ID.DataPropertyName = "顾客ID";
            this.顾客ID.HeaderText = "顾客ID";
            this.顾客ID.Name = "顾客ID";
            this.顾客ID.ReadOnly = true;
            this.顾客ID.ToolTipText = "顾客ID";
            this.顾客ID.Visible = false;
            // 
            // 顾客地址
            // 
            this.顾客地址.DataPropertyName = "顾客地址";
            this.顾客地址.HeaderText = "顾客地址";
            this.顾客地址.Name = "顾客地址";
            this.顾客地址.ReadOnly = true;
            this.顾客地址.ToolTipText = "顾客地址";
            // 
            // 联系电话
            // 
            this.联系电话.DataPropertyName = "联系电话";
            this.联系电话.HeaderText = "联系电话";
            this.联系电话.Name = "联系电话";
            this.联系电话.ReadOnly = true;
            this.联系电话.ToolTipText = "联系电话";
            this.联系电话.Visible = false;
            // 
            // 顾客分类
            // 
            this.顾客分类.DataPropertyName = "顾客分类名称";
            this.顾客分类.HeaderText = "顾客分类";
            this.顾客分类.Name = "顾客分类";
            this.顾客分类.ReadOnly = true;
            this.顾客分类.ToolTipText = "顾客分类";
            // 
            // 数量_明细
            // 
            this.数量_明细.DataPropertyName = "数量";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "0.##";
            this.数量_明细.DefaultCellStyle = dataGridViewCellStyle11;
            this.数量_明细.HeaderText = "数量";
            this.数量_明细.Name = "数量_明细";
            this.数量_明细.ReadOnly = true;
            // 
            // 品种数_销售单
            // 
            this.品种数_销售单.DataPropertyName = "品种数";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.品种数_销售单.DefaultCellStyle = dataGridViewCellStyle12;
            this.品种数_销售单.HeaderText = "品种数";
            this.品种数_销售单.Name = "品种数_销售单";
            this.品种数_销售单.ReadOnly = true;
            this.品种数_销售单.ToolTipText = "品种数";
            this.品种数_销售单.Width = 55;
            // 
            // 订单金额
            // 
            this.订单金额.DataPropertyName = "订单金额";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "0.##";
            this.订单金额.DefaultCellStyle = dataGridViewCellStyle13;
            this.订单金额.HeaderText = "订单金额";
            this.订单金额.Name = "订单金额";
            this.订单金额.ReadOnly = true;
            this.订单金额.ToolTipText = "订单金额";
            // 
            // 业务员_销售单
            // 
            this.业务员_销售单.DataPropertyName = "业务员名称";
            this.业务员_销售单.HeaderText = "业务员";
            this.业务员_销售单.Name = "业务员_销售单";
            this.业务员_销售单.ReadOnly = true;
            this.业务员_销售单.ToolTipText = "业务员";
            this.业务员_销售单.Width = 70;
            // 
            // 操作员_销售单
            // 
            this.操作员_销售单.DataPropertyName = "操作员";
            this.操作员_销售单.HeaderText = "操作员";
            this.操作员_销售单.Name = "操作员_销售单";
            this.操作员_销售单.ReadOnly = true;
            this.操作员_销售单.ToolTipText = "操作员";
            this.操作员_销售单.Width = 70;
            // 
            // 单据号
            // 
            this.单据号.DataPropertyName = "单据号";
            this.单据号.HeaderText = "单据号";
            this.单据号.Name = "单据号";
            this.单据号.ReadOnly = true;
            this.单据号.ToolTipText = "单据号";
            // 
            // 备注_销售单
            // 
            this.备注_销售单.DataPropertyName = "备注";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.备注_销售单.DefaultCellStyle = dataGridViewCellStyle14;
            this.备注_销售单.HeaderText = "备注";
            this.备注_销售单.Name = "备注_销售单";
            this.备注_销售单.ReadOnly = true;
            this.备注_销售单.ToolTipText = "备注";
            this.备注_销售单.Visible = false;
            // 
            // lb_票标题
            // 
            this.lb_票标题.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lb_票标题.AutoSize = true;
            this.lb_票标题.BackColor = System.Drawing.Color.Transparent;
            this.lb_票标题.Location = new System.Drawing.Point(4, 322);
            this.lb_票标题.Name = "lb_票标题";
            this.lb_票标题.Size = new System.Drawing.Size(63, 14);
            this.lb_票标题.TabIndex = 52;
            this.lb_票标题.Text = "";
            this.lb_票标题.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_数量说明
            // 
            this.lb_数量说明.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_数量说明.AutoSize = true;
            this.lb_数量说明.BackColor = System.Drawing.Color.Transparent;
            this.lb_数量说明.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_数量说明.Location = new System.Drawing.Point(792, 322);
            this.lb_数量说明.Name = "lb_数量说明";
            this.lb_数量说明.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lb_数量说明.Size = new System.Drawing.Size(168, 14);
            this.lb_数量说明.TabIndex = 53;
            this.lb_数量说明.Text = "";
            this.lb_数量说明.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // 商品ID
            // 
            this.商品ID.DataPropertyName = "商品ID";
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.Name = "商品ID";
            this.商品ID.ReadOnly = true;
            this.商品ID.ToolTipText = "商品ID";
            this.商品ID.Visible = false;
            // 
            // 品名
            // 
            this.品名.DataPropertyName = "品名";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.品名.DefaultCellStyle = dataGridViewCellStyle15;
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
            this.品名.ReadOnly = true;
            this.品名.Width = 165;
            // 
            // 规格
            // 
            this.规格.DataPropertyName = "规格";
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            this.规格.ReadOnly = true;
            this.规格.Width = 70;
            // 
            // 单位
            // 
            this.单位.DataPropertyName = "单位";
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            this.单位.ReadOnly = true;
            this.单位.Width = 42;
            // 
            // 品牌
            // 
            this.品牌.DataPropertyName = "品牌";
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            this.品牌.ReadOnly = true;
            this.品牌.Visible = false;
            this.品牌.Width = 110;
            // 
            // 商家编码
            // 
            this.商家编码.DataPropertyName = "商家编码";
            this.商家编码.HeaderText = "商家编码";
            this.商家编码.Name = "商家编码";
            this.商家编码.ReadOnly = true;
            this.商家编码.Visible = false;
            // 
            // 订单数量
            // 
            this.订单数量.DataPropertyName = "订单数量";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "0.##";
            this.订单数量.DefaultCellStyle = dataGridViewCellStyle16;
            this.订单数量.HeaderText = "订单数量";
            this.订单数量.Name = "订单数量";
            this.订单数量.ReadOnly = true;
            this.订单数量.Width = 80;
            // 
            // 商品分类
            // 
            this.商品分类.DataPropertyName = "商品分类名称";
            this.商品分类.HeaderText = "商品分类";
            this.商品分类.Name = "商品分类";
            this.商品分类.ReadOnly = true;
            // 
            // 数量
            // 
            this.数量.DataPropertyName = "数量";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "0.##";
            this.数量.DefaultCellStyle = dataGridViewCellStyle17;
            this.数量.HeaderText = "数量";
            this.数量.Name = "数量";
            this.数量.ReadOnly = true;
            // 
            // 出库数量
            // 
            this.出库数量.DataPropertyName = "出库数量";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "0.##";
            this.出库数量.DefaultCellStyle = dataGridViewCellStyle18;
            this.出库数量.HeaderText = "出库数量";
            this.出库数量.Name = "出库数量";
            this.出库数量.ReadOnly = true;
            this.出库数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.出库数量.ToolTipText = "出库数量";
            this.出库数量.Width = 80;
            // 
            // 未完成数量
            // 
            this.未完成数量.DataPropertyName = "未完成数量";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "0.##";
            this.未完成数量.DefaultCellStyle = dataGridViewCellStyle19;
            this.未完成数量.HeaderText = "未完成数量";
            this.未完成数量.Name = "未完成数量";
            this.未完成数量.ReadOnly = true;
            this.未完成数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.未完成数量.ToolTipText = "未完成数量";
            this.未完成数量.Width = 85;
            // 
            // FrmQ_销售订单按商品汇总
            // 
            this.ClientSize = new System.Drawing.Size(987, 544);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "FrmQ_销售订单按商品汇总";
            this.Text = "销售订单按商品汇总";
            this.Load += new System.EventHandler(this.FrmQ_销售订单按商品汇总_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_汇总)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_票)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Container that owns the designer components needing disposal; Dispose frees it before
        /// calling the base class.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_汇总;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_明细合计;
        private Frame.MyControls.LableLine txt_顾客;
        private DevComponents.DotNetBar.ButtonX btn_顾客;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_票;
        private System.Windows.Forms.Label label5;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_业务员;
        private System.Windows.Forms.Label lb_计算机公式;
        /// <summary>
        /// Document-grid columns. Several bind to differently named result columns, for example
        /// 顾客分类 to 顾客分类名称 and 业务员_销售单 to 业务员名称.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单票ID_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 录入日期_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 交货日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客地址;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 业务员_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注_销售单;
        private System.Windows.Forms.Label lb_票标题;
        private System.Windows.Forms.Label lb_数量说明;
        private Common.DateInterval dtp_日期1;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        /// <summary>
        /// Summary-grid columns. 商品ID is hidden but is required, because SelectionChanged reads the
        /// product key from it by name.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        /// <summary>
        /// 出库数量 and 未完成数量 cannot be sorted by clicking their headers; the other summary columns
        /// keep the default sort mode.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 出库数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 未完成数量;
    }
}
