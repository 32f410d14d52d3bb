/*
 * Builds the form's controls in code: a store tab strip over three pages whose own tabs stay
 * hidden, with the count, batch and all-lines grids made by Column and every handler wired by
 * name.
 */
using System.Windows.Forms;

namespace Stock
{
    /// <summary>
    /// Frm_分批盘点's view: no file of the first commit holds its InitializeComponent, so this is a plain one
    /// written from the control fields Frm_分批盘点.cs declares and the handlers its pieces hold (wired by
    /// name): the store tabs on top; the batch page (the store's batch bar, the steps, the batch's count grid with
    /// its totals), the summary page (each store's progress bars and the batch list) and the all-lines page.
    /// </summary>
    public partial class Frm_分批盘点
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tab_Libs = new DevComponents.DotNetBar.TabStrip();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabC_Main = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_仓库 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem_汇总 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem_全部库存明细 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem_A1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem_A2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.CountBar = new Common.MyCountBar();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panel_批信息 = new System.Windows.Forms.Panel();
            this.lb_批信息 = new DevComponents.DotNetBar.LabelX();
            this.btn_修改批 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除批 = new DevComponents.DotNetBar.ButtonX();
            this.btn_新建批盘点 = new DevComponents.DotNetBar.ButtonX();
            this.btn_录入盘点数 = new DevComponents.DotNetBar.ButtonX();
            this.btn_录入复盘数 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修正库存 = new DevComponents.DotNetBar.ButtonX();
            this.btn_保存盘点表 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打印盘点表 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打印复盘表 = new DevComponents.DotNetBar.ButtonX();
            this.btn_刷新各仓库汇总 = new DevComponents.DotNetBar.ButtonX();
            this.btn_刷新全部库存明细 = new DevComponents.DotNetBar.ButtonX();
            this.lb_第一步 = new DevComponents.DotNetBar.LabelX();
            this.lb_第二步 = new DevComponents.DotNetBar.LabelX();
            this.lb_第三步 = new DevComponents.DotNetBar.LabelX();
            this.lb_边框1 = new DevComponents.DotNetBar.LabelX();
            this.lb_边框2 = new DevComponents.DotNetBar.LabelX();
            this.lb_边框3 = new DevComponents.DotNetBar.LabelX();
            this.lb_边框4 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.lb_ColorFirst = new System.Windows.Forms.Label();
            this.lb_ColorSecond = new System.Windows.Forms.Label();
            this.lb_ColorThird = new System.Windows.Forms.Label();
            this.lb_ColorFourth = new System.Windows.Forms.Label();
            this.chk_显示无差异行 = new System.Windows.Forms.CheckBox();
            this.lb_保存提示 = new DevComponents.DotNetBar.LabelX();
            this.lb_alt_s = new System.Windows.Forms.Label();
            this.panel_A1 = new System.Windows.Forms.Panel();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btn_工具 = new Frame.MyControls.dgvToolButton(this.components);
            this.lb_合计 = new System.Windows.Forms.Label();
            this.txt_合计 = new Frame.TextBoxLine(this.components);
            this.panel_Libs = new System.Windows.Forms.Panel();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.panel_汇总批信息 = new System.Windows.Forms.Panel();
            this.dgv_PiInf = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panel_A2 = new System.Windows.Forms.Panel();
            this.dgv_Detail = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panel_A3 = new System.Windows.Forms.Panel();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.txt_明细合计 = new Frame.TextBoxLine(this.components);
            this.SuspendLayout();
            // the store tabs (Init_初始化显示窗口各分页 fills them)
            this.tab_Libs.Dock = System.Windows.Forms.DockStyle.Top;
            this.tab_Libs.Name = "tab_Libs";
            this.tab_Libs.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tab_Libs_SelectedTabChanged);
            this.tabItem1.Text = "tabItem1";
            this.tabItem2.Text = "tabItem2";
            this.tabItem_A1.Text = "tabItem_A1";
            this.tabItem_A2.Text = "tabItem_A2";
            // the pages: their strip stays hidden, the store tabs choose the page
            this.tabC_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabC_Main.TabsVisible = false;
            this.tabItem_仓库.Text = "仓库";
            this.tabItem_汇总.Text = "汇总";
            this.tabItem_全部库存明细.Text = "全部库存明细";
            this.tabItem_仓库.AttachedControl = this.tabControlPanel1;
            this.tabItem_汇总.AttachedControl = this.tabControlPanel2;
            this.tabItem_全部库存明细.AttachedControl = this.tabControlPanel3;
            this.tabControlPanel1.TabItem = this.tabItem_仓库;
            this.tabControlPanel2.TabItem = this.tabItem_汇总;
            this.tabControlPanel3.TabItem = this.tabItem_全部库存明细;
            this.tabControlPanel1.Dock = this.tabControlPanel2.Dock = this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabC_Main.Tabs.Add(this.tabItem_仓库);
            this.tabC_Main.Tabs.Add(this.tabItem_汇总);
            this.tabC_Main.Tabs.Add(this.tabItem_全部库存明细);
            this.tabC_Main.Controls.Add(this.tabControlPanel1);
            this.tabC_Main.Controls.Add(this.tabControlPanel2);
            this.tabC_Main.Controls.Add(this.tabControlPanel3);
            // the batch page: the store's batch bar and the batch's buttons on top
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Height = 120;
            this.groupPanel1.Text = "盘点批";
            this.CountBar.SetBounds(6, 6, 600, 35);
            this.CountBar.SelectedItemChanged += new Common.MyCountBar.ItemClickHandler(this.CountBar_SelectedItemChanged);
            this.CountBar.ItemMouseEnter += new Common.MyCountBar.ItemMouseEnterHandler(this.CountBar_ItemMouseEnter);
            this.CountBar.ItemMouseLeave += new Common.MyCountBar.ItemMouseLeaveHandler(this.CountBar_ItemMouseLeave);
            this.btn_新建批盘点.Text = "新建批盘点";
            this.btn_新建批盘点.SetBounds(790, 6, 90, 35);
            this.btn_新建批盘点.Click += new System.EventHandler(this.btn_新建批盘点_Click);
            this.panel_批信息.SetBounds(6, 44, 600, 24);
            this.panel_批信息.MouseEnter += new System.EventHandler(this.panel_批信息_MouseEnter);
            this.lb_批信息.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_批信息.Tag = "批信息:";
            this.lb_批信息.MouseLeave += new System.EventHandler(this.lb_批信息_MouseLeave);
            this.btn_修改批.Text = "修改批";
            this.btn_修改批.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_修改批.Width = 60;
            this.btn_修改批.Visible = false;
            this.btn_修改批.Click += new System.EventHandler(this.btn_修改批_Click);
            this.btn_修改批.MouseLeave += new System.EventHandler(this.btn_修改批_MouseLeave);
            this.btn_删除批.Text = "删除批";
            this.btn_删除批.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_删除批.Width = 60;
            this.btn_删除批.Visible = false;
            this.btn_删除批.Click += new System.EventHandler(this.btn_删除批_Click);
            this.panel_批信息.Controls.AddRange(new System.Windows.Forms.Control[] { this.lb_批信息, this.btn_修改批, this.btn_删除批 });
            // the steps: 1 count, 2 recount, 3 correct stock; the framed one is the batch's step
            this.lb_第一步.Text = "第一步"; this.lb_第一步.SetBounds(6, 72, 50, 35);
            this.lb_边框1.SetBounds(58, 70, 94, 39);
            this.btn_录入盘点数.Text = "录入盘点数"; this.btn_录入盘点数.SetBounds(60, 72, 90, 35);
            this.btn_录入盘点数.Click += new System.EventHandler(this.btn_录入盘点数_Click);
            this.lb_第二步.Text = "第二步"; this.lb_第二步.SetBounds(160, 72, 50, 35);
            this.lb_边框2.SetBounds(212, 70, 94, 39);
            this.btn_录入复盘数.Text = "录入复盘数"; this.btn_录入复盘数.SetBounds(214, 72, 90, 35);
            this.btn_录入复盘数.Click += new System.EventHandler(this.btn_录入复盘数_Click);
            this.lb_第三步.Text = "第三步"; this.lb_第三步.SetBounds(314, 72, 50, 35);
            this.lb_边框3.SetBounds(366, 70, 94, 39);
            this.btn_修正库存.Text = "修正库存"; this.btn_修正库存.SetBounds(368, 72, 90, 35);
            this.lb_边框4.SetBounds(466, 70, 140, 39);
            this.chk_显示无差异行.Text = "显示无差异行"; this.chk_显示无差异行.SetBounds(470, 80, 130, 20);
            this.chk_显示无差异行.CheckedChanged += new System.EventHandler(this.chk_显示无差异行_CheckedChanged);
            // the colours of the count rounds (read at load)
            this.lb_ColorFirst.BackColor = System.Drawing.Color.FromArgb(192, 255, 192); this.lb_ColorFirst.SetBounds(620, 50, 16, 16);
            this.lb_ColorSecond.BackColor = System.Drawing.Color.FromArgb(255, 255, 192); this.lb_ColorSecond.SetBounds(640, 50, 16, 16);
            this.lb_ColorThird.BackColor = System.Drawing.Color.FromArgb(192, 255, 255); this.lb_ColorThird.SetBounds(660, 50, 16, 16);
            this.lb_ColorFourth.BackColor = System.Drawing.Color.FromArgb(224, 224, 224); this.lb_ColorFourth.SetBounds(680, 50, 16, 16);
            this.labelX1.Text = "盘点"; this.labelX1.SetBounds(620, 70, 40, 16); this.labelX1.Visible = false;
            this.labelX2.Text = "复盘"; this.labelX2.SetBounds(660, 70, 40, 16); this.labelX2.Visible = false;
            this.labelX3.Visible = this.labelX4.Visible = this.labelX5.Visible = this.labelX6.Visible = false;
            this.groupPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.CountBar, this.btn_新建批盘点, this.panel_批信息, this.lb_第一步, this.btn_录入盘点数, this.lb_边框1, this.lb_第二步, this.btn_录入复盘数, this.lb_边框2, this.lb_第三步, this.btn_修正库存, this.lb_边框3, this.chk_显示无差异行, this.lb_边框4, this.lb_ColorFirst, this.lb_ColorSecond, this.lb_ColorThird, this.lb_ColorFourth, this.labelX1, this.labelX2, this.labelX3, this.labelX4, this.labelX5, this.labelX6 });
            // the batch's count grid (盘点数量 is typed in from step 1)
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.盘点明细ID = Column("盘点明细ID", false), this.盘点批ID = Column("盘点批ID", false), this.商品ID = Column("商品ID", false),
                this.供应商ID = Column("供应商ID", false), this.品名 = Column("品名", true), this.品牌 = Column("品牌", true),
                this.规格 = Column("规格", true), this.单位 = Column("单位", true), this.批号 = Column("批号", true),
                this.条码 = Column("条码", true), this.供应商 = Column("供应商", true), this.库存数量 = Column("库存数量", true),
                this.盘点数量 = Column("盘点数量", true), this.差异数量 = Column("差异数量", true), this.操作员 = Column("操作员", true),
                this.商品备注 = Column("商品备注", true), this.副单位比率 = Column("副单位比率", false), this.修改标志 = Column("修改标志", false) });
            foreach (System.Windows.Forms.DataGridViewColumn c in this.dgv_Main.Columns)
                c.ReadOnly = c.Name != "盘点数量";
            this.dgv_Main.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellValueChanged);
            this.dgv_Main.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgv_Main_RowPostPaint);
            this.btn_工具.dgv_Using = this.dgv_Main;
            this.btn_工具.Text = "工具";
            this.panel_A1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_A1.Height = 32;
            this.btn_工具.SetBounds(4, 4, 60, 24);
            this.lb_合计.Text = "合计:"; this.lb_合计.AutoSize = true; this.lb_合计.SetBounds(70, 8, 40, 16);
            this.txt_合计.SetBounds(110, 5, 520, 21);
            this.lb_保存提示.Visible = false; this.lb_保存提示.SetBounds(640, 5, 160, 21);
            this.btn_保存盘点表.Text = "保存"; this.btn_保存盘点表.SetBounds(806, 4, 60, 24);
            this.btn_保存盘点表.Click += new System.EventHandler(this.btn_保存盘点表_Click);
            this.btn_打印盘点表.Text = "打印盘点表"; this.btn_打印盘点表.SetBounds(870, 4, 80, 24);
            this.btn_打印盘点表.Click += new System.EventHandler(this.btn_打印盘点表_Click);
            this.btn_打印盘点表.MouseEnter += new System.EventHandler(this.btn_打印盘点表_MouseEnter);
            this.btn_打印复盘表.Text = "打印复盘表"; this.btn_打印复盘表.SetBounds(954, 4, 80, 24);
            this.btn_打印复盘表.Click += new System.EventHandler(this.btn_打印复盘表_Click);
            this.lb_alt_s.Text = "Alt+S"; this.lb_alt_s.Visible = false;
            this.panel_A1.Controls.AddRange(new System.Windows.Forms.Control[] { this.btn_工具, this.lb_合计, this.txt_合计, this.lb_保存提示, this.btn_保存盘点表, this.btn_打印盘点表, this.btn_打印复盘表, this.lb_alt_s });
            this.tabControlPanel1.Controls.Add(this.dgv_Main);
            this.tabControlPanel1.Controls.Add(this.panel_A1);
            this.tabControlPanel1.Controls.Add(this.groupPanel1);
            // the summary page: each store's progress bars above, the chosen store's batches below
            this.panel_Libs.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Libs.Height = 220;
            this.panel_Libs.AutoScroll = true;
            this.btn_刷新各仓库汇总.Text = "刷新"; this.btn_刷新各仓库汇总.SetBounds(4, 4, 60, 24);
            this.btn_刷新各仓库汇总.Click += new System.EventHandler(this.btn_刷新各仓库汇总_Click);
            this.expandableSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableSplitter1.ExpandableControl = this.panel_Libs;
            this.panel_汇总批信息.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_PiInf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_PiInf.AutoGenerateColumns = false;
            this.dgv_PiInf.ReadOnly = true;
            this.dgv_PiInf.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.汇总_盘点批ID = Column("盘点批ID", false), this.汇总_盘点ID = Column("盘点ID", false), this.汇总_仓库ID = Column("仓库ID", false),
                this.汇总_仓库 = Column("仓库", true), this.汇总_批名称 = Column("批名称", true), this.汇总_开始时间 = Column("开始时间", true),
                this.汇总_盘点人员 = Column("盘点人员", true), this.汇总_商品条件 = Column("商品条件", true), this.汇总_盘点进度 = Column("盘点进度", true),
                this.汇总_备注 = Column("备注", true) });
            foreach (System.Windows.Forms.DataGridViewColumn c in this.dgv_PiInf.Columns)
            {
                c.DataPropertyName = c.Name;
                c.Name = "汇总_" + c.Name;
            }
            this.panel_汇总批信息.Controls.Add(this.dgv_PiInf);
            this.panel_Libs.Controls.Add(this.btn_刷新各仓库汇总);
            this.tabControlPanel2.Controls.Add(this.panel_汇总批信息);
            this.tabControlPanel2.Controls.Add(this.expandableSplitter1);
            this.tabControlPanel2.Controls.Add(this.panel_Libs);
            // the all-lines page: every line of the check
            this.dgv_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Detail.AllowUserToAddRows = false;
            this.dgv_Detail.ReadOnly = true;
            this.dgv_Detail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.全部盘点明细ID = Column("全部盘点明细ID", false), this.全部盘点批ID = Column("全部盘点批ID", false), this.全部商品ID = Column("全部商品ID", false),
                this.全部品名 = Column("全部品名", true), this.全部品牌 = Column("全部品牌", true), this.全部规格 = Column("全部规格", true),
                this.全部单位 = Column("全部单位", true), this.全部批号 = Column("全部批号", true), this.全部盘点_条码 = Column("全部盘点_条码", true),
                this.供应商_全部 = Column("供应商_全部", true), this.全部库存数量 = Column("全部库存数量", true), this.全部盘点数量 = Column("全部盘点数量", true),
                this.全部差异数量 = Column("全部差异数量", true), this.全部操作员 = Column("全部操作员", true) });
            foreach (System.Windows.Forms.DataGridViewColumn c in this.dgv_Detail.Columns)
                c.HeaderText = c.Name.Replace("全部盘点_", "").Replace("_全部", "").Replace("全部", "");
            this.panel_A2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_A3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_A3.Height = 32;
            this.dgvToolButton1.dgv_Using = this.dgv_Detail;
            this.dgvToolButton1.Text = "工具"; this.dgvToolButton1.SetBounds(4, 4, 60, 24);
            this.label1.Text = "合计:"; this.label1.AutoSize = true; this.label1.SetBounds(70, 8, 40, 16);
            this.txt_明细合计.SetBounds(110, 5, 520, 21);
            this.btn_刷新全部库存明细.Text = "刷新"; this.btn_刷新全部库存明细.SetBounds(640, 4, 60, 24);
            this.btn_刷新全部库存明细.Click += new System.EventHandler(this.btn_刷新全部库存明细_Click);
            this.panel_A3.Controls.AddRange(new System.Windows.Forms.Control[] { this.dgvToolButton1, this.label1, this.txt_明细合计, this.btn_刷新全部库存明细 });
            this.panel_A2.Controls.Add(this.dgv_Detail);
            this.tabControlPanel3.Controls.Add(this.panel_A2);
            this.tabControlPanel3.Controls.Add(this.panel_A3);
            // the form
            this.Text = "分批盘点";
            this.lb_Caption.Text = "分批盘点";
            this.ClientSize = new System.Drawing.Size(1040, 600);
            this.panel_Main.Controls.Add(this.tabC_Main);
            this.panel_Main.Controls.Add(this.tab_Libs);
            this.Load += new System.EventHandler(this.Frm_CheckLib_Edit_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_CheckLib_Edit_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_CheckLib_Edit_FormClosed);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Every grid column is a text column whose name is also its header; passing false hides
        /// the ID and key columns.
        /// </summary>
        private static System.Windows.Forms.DataGridViewTextBoxColumn Column(string name, bool visible)
        {
            return new System.Windows.Forms.DataGridViewTextBoxColumn { Name = name, HeaderText = name, Visible = visible };
        }
    }
}
