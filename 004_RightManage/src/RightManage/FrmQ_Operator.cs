/*
 * Builds the layout of the operator query form inside the base frame's panel_Main: a top bar with
 * name and input-code boxes and a row of buttons, two tabs holding a read-only full-row grid and a
 * large-icon list, and a read-only total line at the bottom. Grid columns are set up through
 * SetColumn, and the buttons, double-clicks, Load and Shown are wired to handlers. tabControl1 is
 * added to panel_Main before the bottom and top bars, so its Fill docking only takes the space
 * left between them.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;

namespace RightManage
{
    public partial class FrmQ_Operator : FrmBaseFrame
    {
        #region 窗体变量
        /// <summary>
        /// 是否初始化完成
        /// </summary>
        bool _IsInitOk = false;
        /// <summary>
        /// 记录窗体名称
        /// </summary>
        string _strObjectName = string.Empty;
        /// <summary>
        /// Owns txt_合计, both tab items and imageListMain, and is disposed in Dispose.
        /// </summary>
        private IContainer components;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private Panel panel1;
        private Label lb_顾客名称;
        private TextNumBox txt_姓名;
        private Label lb_拼音码;
        private TextNumBox txt_输入码;
        private Label label1;
        private TextBoxLine txt_合计;
        private ButtonX btn_删除;
        private ButtonX btn_修改;
        private ButtonX btn_新增;
        private ButtonX btn_查询;
        /// <summary>
        /// Linked to dgv_Main through dgv_Using, with ExcelCaption set to "操作员".
        /// </summary>
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private ButtonX btn_复制新增;
        #endregion
        private PanelEx panelEx1;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem_表格;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_图形;
        /// <summary>
        /// Shows 32-pixel icons from imageListMain in three groups.
        /// </summary>
        private ListView lstv_顾客;
        private ButtonX btn_图形;
        private ButtonX btn_表格;
        private ImageList imageListMain;
        /// <summary>
        /// Hidden, but still bound, so each row keeps its ID.
        /// </summary>
        private DataGridViewTextBoxColumn 操作员ID;
        private DataGridViewTextBoxColumn 姓名;
        private DataGridViewTextBoxColumn 输入码;
        private DataGridViewTextBoxColumn 权限类别;
        private DataGridViewTextBoxColumn 性别;
        private DataGridViewTextBoxColumn 有效日期;
        private DataGridViewTextBoxColumn 销售优惠限额;
        private DataGridViewTextBoxColumn 联系方式;
        private DataGridViewTextBoxColumn 是否停用;
        private DataGridViewTextBoxColumn 备注;

        private DataGridViewTextBoxColumn 密码;
        private ButtonX btn_密码置空;
        /// <summary>
        /// This button is 100 wide and the others 70, each placed 4 pixels after the last: 查询 at x
        /// 310, 新增 at 384.
        /// </summary>
        private ButtonX btn_定制报表查看权;

        /// <summary>
        /// Lays out the query row (name, input code, buttons), the grid and icon views in two tabs
        /// and the total line inside the base frame's panel_Main.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.panel1 = new Panel();
            this.lb_顾客名称 = new Label();
            this.txt_姓名 = new TextNumBox();
            this.lb_拼音码 = new Label();
            this.txt_输入码 = new TextNumBox();
            this.btn_查询 = new ButtonX();
            this.btn_新增 = new ButtonX();
            this.btn_复制新增 = new ButtonX();
            this.btn_修改 = new ButtonX();
            this.btn_删除 = new ButtonX();
            this.btn_密码置空 = new ButtonX();
            this.btn_定制报表查看权 = new ButtonX();
            this.btn_图形 = new ButtonX();
            this.btn_表格 = new ButtonX();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton();
            this.panelEx1 = new PanelEx();
            this.label1 = new Label();
            this.txt_合计 = new TextBoxLine(this.components);
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_表格 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_图形 = new DevComponents.DotNetBar.TabItem(this.components);
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lstv_顾客 = new ListView();
            this.imageListMain = new ImageList(this.components);
            this.操作员ID = new DataGridViewTextBoxColumn();
            this.姓名 = new DataGridViewTextBoxColumn();
            this.输入码 = new DataGridViewTextBoxColumn();
            this.权限类别 = new DataGridViewTextBoxColumn();
            this.性别 = new DataGridViewTextBoxColumn();
            this.有效日期 = new DataGridViewTextBoxColumn();
            this.销售优惠限额 = new DataGridViewTextBoxColumn();
            this.联系方式 = new DataGridViewTextBoxColumn();
            this.是否停用 = new DataGridViewTextBoxColumn();
            this.备注 = new DataGridViewTextBoxColumn();
            this.密码 = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.dgv_Main)).BeginInit();
            ((ISupportInitialize)(this.tabControl1)).BeginInit();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();

            SetText(this.lb_顾客名称, "姓名", 8, 12, 40);
            this.txt_姓名.Location = new System.Drawing.Point(50, 8);
            this.txt_姓名.Size = new System.Drawing.Size(100, 23);
            SetText(this.lb_拼音码, "输入码", 160, 12, 50);
            this.txt_输入码.Location = new System.Drawing.Point(212, 8);
            this.txt_输入码.Size = new System.Drawing.Size(90, 23);
            int x = 310;
            foreach (ButtonX button in new ButtonX[] { this.btn_查询, this.btn_新增, this.btn_复制新增, this.btn_修改, this.btn_删除, this.btn_密码置空, this.btn_定制报表查看权, this.btn_图形, this.btn_表格 })
            {
                button.Location = new System.Drawing.Point(x, 6);
                button.Size = new System.Drawing.Size(button == this.btn_定制报表查看权 ? 100 : 70, 26);
                x += button.Width + 4;
            }
            this.btn_查询.Text = "查询";
            this.btn_新增.Text = "新增";
            this.btn_复制新增.Text = "复制新增";
            this.btn_修改.Text = "修改";
            this.btn_删除.Text = "删除";
            this.btn_密码置空.Text = "密码置空";
            this.btn_定制报表查看权.Text = "定制报表查看权";
            this.btn_图形.Text = "图形";
            this.btn_表格.Text = "表格";
            this.dgvToolButton1.Location = new System.Drawing.Point(x, 6);
            this.dgvToolButton1.Size = new System.Drawing.Size(70, 26);
            this.dgvToolButton1.Text = "输出";
            this.dgvToolButton1.dgv_Using = this.dgv_Main;
            this.dgvToolButton1.ExcelCaption = "操作员";
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Height = 38;
            this.panel1.Controls.AddRange(new Control[] { this.lb_顾客名称, this.txt_姓名, this.lb_拼音码, this.txt_输入码, this.btn_查询, this.btn_新增, this.btn_复制新增, this.btn_修改, this.btn_删除, this.btn_密码置空, this.btn_定制报表查看权, this.btn_图形, this.btn_表格, this.dgvToolButton1 });

            SetColumn(this.操作员ID, "操作员ID", false);
            SetColumn(this.姓名, "姓名", true);
            SetColumn(this.输入码, "输入码", true);
            SetColumn(this.权限类别, "权限类别", true);
            SetColumn(this.性别, "性别", true);
            SetColumn(this.有效日期, "有效日期", true);
            SetColumn(this.销售优惠限额, "销售优惠限额", true);
            SetColumn(this.联系方式, "联系方式", true);
            SetColumn(this.是否停用, "是否停用", true);
            SetColumn(this.备注, "备注", true);
            SetColumn(this.密码, "密码", false);
            this.dgv_Main.Columns.AddRange(new DataGridViewColumn[] { this.操作员ID, this.姓名, this.输入码, this.权限类别, this.性别, this.有效日期, this.销售优惠限额, this.联系方式, this.是否停用, this.备注, this.密码 });
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Dock = DockStyle.Fill;
            this.dgv_Main.CellDoubleClick += new DataGridViewCellEventHandler(this.dgv_Main_CellDoubleClick);

            this.imageListMain.ColorDepth = ColorDepth.Depth32Bit;
            this.imageListMain.ImageSize = new System.Drawing.Size(32, 32);
            this.lstv_顾客.Dock = DockStyle.Fill;
            this.lstv_顾客.LargeImageList = this.imageListMain;
            this.lstv_顾客.MultiSelect = false;
            this.lstv_顾客.Groups.AddRange(new ListViewGroup[] { new ListViewGroup("超级管理员"), new ListViewGroup("管理员"), new ListViewGroup("已停用") });
            this.lstv_顾客.MouseDoubleClick += new MouseEventHandler(this.lstv_顾客_MouseDoubleClick);

            this.tabControlPanel1.Dock = DockStyle.Fill;
            this.tabControlPanel1.Controls.Add(this.dgv_Main);
            this.tabControlPanel1.TabItem = this.tabItem_表格;
            this.tabItem_表格.AttachedControl = this.tabControlPanel1;
            this.tabItem_表格.Text = "表格";
            this.tabControlPanel2.Dock = DockStyle.Fill;
            this.tabControlPanel2.Controls.Add(this.lstv_顾客);
            this.tabControlPanel2.TabItem = this.tabItem_图形;
            this.tabItem_图形.AttachedControl = this.tabControlPanel2;
            this.tabItem_图形.Text = "图形";
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Tabs.Add(this.tabItem_表格);
            this.tabControl1.Tabs.Add(this.tabItem_图形);
            this.tabControl1.Dock = DockStyle.Fill;

            SetText(this.label1, "", 8, 6, 10);
            this.txt_合计.Location = new System.Drawing.Point(20, 4);
            this.txt_合计.Size = new System.Drawing.Size(300, 23);
            this.txt_合计.ReadOnly = true;
            this.panelEx1.Dock = DockStyle.Bottom;
            this.panelEx1.Height = 30;
            this.panelEx1.Controls.Add(this.label1);
            this.panelEx1.Controls.Add(this.txt_合计);

            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Controls.Add(this.panelEx1);
            this.panel_Main.Controls.Add(this.panel1);
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            this.btn_新增.Click += new System.EventHandler(this.btn_新增_Click);
            this.btn_复制新增.Click += new System.EventHandler(this.btn_复制新增_Click);
            this.btn_修改.Click += new System.EventHandler(this.btn_修改_Click);
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            this.btn_密码置空.Click += new System.EventHandler(this.btn_密码置空_Click);
            this.btn_定制报表查看权.Click += new System.EventHandler(this.btn_定制报表查看权_Click);
            this.btn_图形.Click += new System.EventHandler(this.btn_图形_Click);
            this.btn_表格.Click += new System.EventHandler(this.btn_表格_Click);
            this.lb_Caption.Text = "操作员";
            this.ClientSize = new System.Drawing.Size(960, 560);
            this.Name = "FrmQ_Operator";
            this.Text = "操作员";
            this.Load += new System.EventHandler(this.FrmQ_Operator_Load);
            this.Shown += new System.EventHandler(this.FrmQ_Operator_Shown);
            ((ISupportInitialize)(this.dgv_Main)).EndInit();
            ((ISupportInitialize)(this.tabControl1)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Every label gets a fixed height of 18.
        /// </summary>
        private static void SetText(Label label, string text, int x, int y, int width)
        {
            label.Text = text;
            label.Location = new System.Drawing.Point(x, y);
            label.Size = new System.Drawing.Size(width, 18);
        }

        /// <summary>
        /// A grid column named and bound like the operator query's column of that name.
        /// </summary>
        private static void SetColumn(DataGridViewTextBoxColumn column, string name, bool visible)
        {
            column.Name = name;
            // Binding needs a data-source column with exactly the same name.
            column.DataPropertyName = name;
            column.HeaderText = name;
            column.Visible = visible;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
