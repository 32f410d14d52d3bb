/*
 * Builds the handover dialog in code: three tabs for the handover inputs with per-payment totals,
 * the pending tickets, and a dated history query, with handlers wired by name.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Finance
{
    /// <summary>
    /// Frm_EndWord's view: no file of the first commit holds its InitializeComponent (Frm_EndWord.LayoutCalls.cs holds only
    /// the outlined setters such a designer calls), so this is a plain one written from the control fields
    /// Frm_EndWord.cs declares and the handlers it holds, wired by name. The payment-method grid's amount column is
    /// named 收款金额, the name ShowText sums it by.
    /// </summary>
    public partial class Frm_EndWord
    {
        /// <summary>
        /// Name is set twice on 付款方式_交接班 and 金额, and the later assignment wins.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lb_交班时间 = new System.Windows.Forms.Label();
            this.txt_交班金额 = new Frame.TextNumBox();
            this.cb_接班操作员 = new Common.MyComboBox();
            this.txt_备注 = new Frame.TextNumBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tp_交接班 = new DevComponents.DotNetBar.TabItem();
            this.txt_收款金额 = new Frame.MyControls.LableLine();
            this.dgv_Stat = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.txt_交班时间 = new Frame.MyControls.LableLine();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tp_收款明细 = new DevComponents.DotNetBar.TabItem();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.dgv_His = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tp_历史交接班记录 = new DevComponents.DotNetBar.TabItem();
            this.label6 = new System.Windows.Forms.Label();
            this.dtp_日期 = new Common.DateInterval();
            this.btn_历史交接班记录 = new DevComponents.DotNetBar.ButtonX();
            this.panel_input = new DevComponents.DotNetBar.PanelEx();
            this.txt_交班操作员 = new Frame.MyControls.LableLine();
            this.dgv_票 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_票合计 = new Frame.TextBoxLine();
            this.dgvToolButton2 = new Frame.MyControls.dgvToolButton();
            this.付款方式_交接班 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.班组ID_历史交接班记录 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.交班时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.交班操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.接班操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收款金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.交班金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注_历史交接班记录 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_优惠额 = new System.Windows.Forms.Label();
            this.班组ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品种数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.前台收款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.欠款额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收银 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.业务员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收款员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuspendLayout();
            this.label3.Name = "label3";
            this.label1.Name = "label1";
            this.label2.Name = "label2";
            this.lb_交班时间.Name = "lb_交班时间";
            this.txt_交班金额.Name = "txt_交班金额";
            this.cb_接班操作员.Name = "cb_接班操作员";
            this.txt_备注.Name = "txt_备注";
            this.label5.Name = "label5";
            this.label4.Name = "label4";
            this.tabControl1.Name = "tabControl1";
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.txt_收款金额.Name = "txt_收款金额";
            this.dgv_Stat.Name = "dgv_Stat";
            this.txt_交班时间.Name = "txt_交班时间";
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.dgv_His.Name = "dgv_His";
            this.label6.Name = "label6";
            this.dtp_日期.Name = "dtp_日期";
            this.btn_历史交接班记录.Name = "btn_历史交接班记录";
            this.panel_input.Name = "panel_input";
            this.txt_交班操作员.Name = "txt_交班操作员";
            this.dgv_票.Name = "dgv_票";
            this.label7.Name = "label7";
            this.txt_票合计.Name = "txt_票合计";
            this.dgvToolButton2.Name = "dgvToolButton2";
            this.付款方式_交接班.Name = "付款方式_交接班";
            this.金额.Name = "金额";
            this.班组ID_历史交接班记录.Name = "班组ID_历史交接班记录";
            this.交班时间.Name = "交班时间";
            this.交班操作员.Name = "交班操作员";
            this.接班操作员.Name = "接班操作员";
            this.收款金额.Name = "收款金额";
            this.交班金额.Name = "交班金额";
            this.备注_历史交接班记录.Name = "备注_历史交接班记录";
            this.txt_优惠额.Name = "txt_优惠额";
            this.班组ID.Name = "班组ID";
            this.日期.Name = "日期";
            this.票号.Name = "票号";
            this.顾客名称.Name = "顾客名称";
            this.品种数.Name = "品种数";
            this.销售金额.Name = "销售金额";
            this.前台收款.Name = "前台收款";
            this.欠款额.Name = "欠款额";
            this.收银.Name = "收银";
            this.操作员.Name = "操作员";
            this.业务员.Name = "业务员";
            this.收款员.Name = "收款员";
            this.付款方式.Name = "付款方式";
            this.销售方式.Name = "销售方式";
            this.备注.Name = "备注";
            this.付款方式_交接班.Name = "付款方式";
            this.付款方式_交接班.DataPropertyName = "付款方式";
            this.付款方式_交接班.HeaderText = "付款方式";
            this.金额.Name = "收款金额";
            this.金额.DataPropertyName = "金额";
            this.金额.HeaderText = "金额";
            this.dgv_Stat.AutoGenerateColumns = false;
            this.dgv_Stat.ReadOnly = true;
            this.dgv_Stat.Dock = DockStyle.Fill;
            this.dgv_Stat.Columns.AddRange(new DataGridViewColumn[] { this.付款方式_交接班, this.金额 });
            this.班组ID_历史交接班记录.DataPropertyName = "班组ID";
            this.班组ID_历史交接班记录.HeaderText = "班组ID";
            this.交班时间.DataPropertyName = "交班时间";
            this.交班时间.HeaderText = "交班时间";
            this.交班操作员.DataPropertyName = "交班操作员";
            this.交班操作员.HeaderText = "交班操作员";
            this.接班操作员.DataPropertyName = "接班操作员";
            this.接班操作员.HeaderText = "接班操作员";
            this.收款金额.DataPropertyName = "收款金额";
            this.收款金额.HeaderText = "收款金额";
            this.交班金额.DataPropertyName = "交班金额";
            this.交班金额.HeaderText = "交班金额";
            this.备注_历史交接班记录.DataPropertyName = "备注";
            this.备注_历史交接班记录.HeaderText = "备注";
            this.dgv_His.AutoGenerateColumns = false;
            this.dgv_His.ReadOnly = true;
            this.dgv_His.Dock = DockStyle.Fill;
            this.dgv_His.Columns.AddRange(new DataGridViewColumn[] { this.班组ID_历史交接班记录, this.交班时间, this.交班操作员, this.接班操作员, this.收款金额, this.交班金额, this.备注_历史交接班记录 });
            this.班组ID.DataPropertyName = "班组ID";
            this.班组ID.HeaderText = "班组ID";
            this.日期.DataPropertyName = "日期";
            this.日期.HeaderText = "日期";
            this.票号.DataPropertyName = "票号";
            this.票号.HeaderText = "票号";
            this.顾客名称.DataPropertyName = "顾客名称";
            this.顾客名称.HeaderText = "顾客名称";
            this.品种数.DataPropertyName = "品种数";
            this.品种数.HeaderText = "品种数";
            this.销售金额.DataPropertyName = "销售金额";
            this.销售金额.HeaderText = "销售金额";
            this.前台收款.DataPropertyName = "前台收款";
            this.前台收款.HeaderText = "前台收款";
            this.欠款额.DataPropertyName = "欠款额";
            this.欠款额.HeaderText = "欠款额";
            this.收银.DataPropertyName = "收银";
            this.收银.HeaderText = "收银";
            this.操作员.DataPropertyName = "操作员";
            this.操作员.HeaderText = "操作员";
            this.业务员.DataPropertyName = "业务员";
            this.业务员.HeaderText = "业务员";
            this.收款员.DataPropertyName = "收款员";
            this.收款员.HeaderText = "收款员";
            this.付款方式.DataPropertyName = "付款方式";
            this.付款方式.HeaderText = "付款方式";
            this.销售方式.DataPropertyName = "销售方式";
            this.销售方式.HeaderText = "销售方式";
            this.备注.DataPropertyName = "备注";
            this.备注.HeaderText = "备注";
            this.dgv_票.AutoGenerateColumns = false;
            this.dgv_票.ReadOnly = true;
            this.dgv_票.Dock = DockStyle.Fill;
            this.dgv_票.Columns.AddRange(new DataGridViewColumn[] { this.班组ID, this.日期, this.票号, this.顾客名称, this.品种数, this.销售金额, this.前台收款, this.欠款额, this.收银, this.操作员, this.业务员, this.收款员, this.付款方式, this.销售方式, this.备注 });
            // 交接班: who hands over to whom, the amounts, and the takings per payment method
            this.label1.Text = "交班操作员";
            this.label2.Text = "交班时间";
            this.label3.Text = "收款金额";
            this.label4.Text = "交班金额";
            this.label5.Text = "接班操作员";
            this.lb_交班时间.Text = "备注";
            this.txt_优惠额.AutoSize = true;
            TableLayoutPanel table = new TableLayoutPanel();
            table.ColumnCount = 2;
            table.Dock = DockStyle.Fill;
            Control[] cells = new Control[] { this.label1, this.txt_交班操作员, this.label2, this.txt_交班时间, this.label3, this.txt_收款金额,
                this.label4, this.txt_交班金额, this.label5, this.cb_接班操作员, this.lb_交班时间, this.txt_备注 };
            for (int i = 0; i < cells.Length; i += 2)
            {
                table.Controls.Add(cells[i], 0, i / 2);
                cells[i + 1].Width = 200;
                table.Controls.Add(cells[i + 1], 1, i / 2);
            }
            table.Controls.Add(this.txt_优惠额, 1, cells.Length / 2);
            this.panel_input.Width = 360;
            this.panel_input.Dock = DockStyle.Left;
            this.panel_input.Controls.Add(table);
            this.tabControlPanel1.Controls.Add(this.dgv_Stat);
            this.tabControlPanel1.Controls.Add(this.panel_input);

            // 收款明细: the tickets not yet handed over
            this.label7.Dock = this.txt_票合计.Dock = this.dgvToolButton2.Dock = DockStyle.Left;
            this.txt_票合计.Width = 520;
            this.dgvToolButton2.dgv_Using = this.dgv_票;
            Panel foot = new Panel();
            foot.Height = 26;
            foot.Dock = DockStyle.Bottom;
            foot.Controls.Add(this.txt_票合计);
            foot.Controls.Add(this.label7);
            foot.Controls.Add(this.dgvToolButton2);
            this.tabControlPanel3.Controls.Add(this.dgv_票);
            this.tabControlPanel3.Controls.Add(foot);

            // 历史交接班记录
            this.label6.Text = "日期";
            this.btn_历史交接班记录.Text = "查询";
            this.dtp_日期.Width = 260;
            this.label6.Dock = this.dtp_日期.Dock = this.btn_历史交接班记录.Dock = DockStyle.Left;
            Panel bar = new Panel();
            bar.Height = 30;
            bar.Dock = DockStyle.Top;
            bar.Controls.Add(this.btn_历史交接班记录);
            bar.Controls.Add(this.dtp_日期);
            bar.Controls.Add(this.label6);
            this.tabControlPanel2.Controls.Add(this.dgv_His);
            this.tabControlPanel2.Controls.Add(bar);

            this.tp_交接班.Text = "交接班";
            this.tp_收款明细.Text = "收款明细";
            this.tp_历史交接班记录.Text = "历史交接班记录";
            DevComponents.DotNetBar.TabControlPanel[] panels = { this.tabControlPanel1, this.tabControlPanel3, this.tabControlPanel2 };
            DevComponents.DotNetBar.TabItem[] tabs = { this.tp_交接班, this.tp_收款明细, this.tp_历史交接班记录 };
            for (int i = 0; i < panels.Length; i++)
            {
                panels[i].Dock = DockStyle.Fill;
                panels[i].TabItem = tabs[i];
                tabs[i].AttachedControl = panels[i];
                this.tabControl1.Controls.Add(panels[i]);
                this.tabControl1.Tabs.Add(tabs[i]);
            }
            this.tabControl1.Dock = DockStyle.Fill;
            this.Controls.Add(this.tabControl1);
            this.tabControl1.BringToFront();

            this.Load += new System.EventHandler(this.Frm_EndWord_Load);
            this.btn_历史交接班记录.Click += new System.EventHandler(this.btn_历史交接班记录_Click);
            // btn_Ok_Click closes the dialog itself once the handover is recorded; a refused one stays open.
            this.btn_Ok.DialogResult = DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            this.txt_备注.KeyDown += new KeyEventHandler(this.txt_备注_KeyDown);

            this.ClientSize = new Size(820, 480);
            this.Text = "交接班";
            this.lb_Caption.Text = "交接班";
            this.ResumeLayout(false);
        }
    }
}
