/*
 * Builds a two-tab wizard inside panel_Main and binds each grid column by DataPropertyName. It
 * hides the category tools and disables 上一步 and 导入数据 until the handlers enable them.
 */
namespace Stock
{
    /// <summary>
    /// Frm_LoadExcel_新商品入库's view: no file of the first commit holds its InitializeComponent, so this is a
    /// plain one written from the control fields Frm_LoadExcel_新商品入库.cs declares and the handlers of
    /// Frm_LoadExcel_新商品入库.Members.cs (wired by name): step one picks the file and its sheet, step two shows the
    /// sheet's goods, with the category tools below it.
    /// </summary>
    public partial class Frm_LoadExcel_新商品入库
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_第一步 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_第二步 = new DevComponents.DotNetBar.TabItem(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.txt_Excel文件路径 = new Frame.TextBoxLine();
            this.btn_选择Excel文件位置 = new DevComponents.DotNetBar.ButtonX();
            this.label4 = new System.Windows.Forms.Label();
            this.cb_ExcelWorkSheet = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btn_查看模板 = new DevComponents.DotNetBar.ButtonX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.分类ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.零售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商家编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.有效期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.预警下限 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.默认进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考售价1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考售价2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考售价3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.最低限价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.lb_提示 = new System.Windows.Forms.Label();
            this.chk_启用商品分类管理 = new System.Windows.Forms.CheckBox();
            this.btn_选择分类 = new DevComponents.DotNetBar.ButtonX();
            this.btn_全选 = new DevComponents.DotNetBar.ButtonX();
            this.btn_全不选 = new DevComponents.DotNetBar.ButtonX();
            this.btn_上一步 = new DevComponents.DotNetBar.ButtonX();
            this.btn_下一步 = new DevComponents.DotNetBar.ButtonX();
            this.btn_导入数据 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // step one: the file and its sheet
            this.labelX6.Text = "第一步: 选择要导入的Excel文件和工作表";
            this.labelX6.SetBounds(20, 4, 500, 22);
            this.label3.Text = "Excel文件:";
            this.label3.SetBounds(20, 30, 80, 24);
            this.txt_Excel文件路径.SetBounds(100, 30, 420, 22);
            this.txt_Excel文件路径.ReadOnly = true;
            this.btn_选择Excel文件位置.Text = "选择";
            this.btn_选择Excel文件位置.SetBounds(530, 26, 70, 30);
            this.label4.Text = "工作表:";
            this.label4.SetBounds(20, 70, 80, 24);
            this.cb_ExcelWorkSheet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_ExcelWorkSheet.SetBounds(100, 70, 200, 22);
            this.btn_查看模板.Text = "查看模板";
            this.btn_查看模板.SetBounds(530, 66, 90, 30);
            this.labelX1.Text = "表的第一行为列名, 须有品名列; 其余列名同第二步的表格";
            this.labelX1.SetBounds(20, 110, 560, 22);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.TabItem = this.tabItem_第一步;
            this.tabControlPanel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelX6, this.label3, this.txt_Excel文件路径, this.btn_选择Excel文件位置, this.label4, this.cb_ExcelWorkSheet, this.btn_查看模板, this.labelX1 });
            this.tabItem_第一步.AttachedControl = this.tabControlPanel2;
            this.tabItem_第一步.Name = "tabItem_第一步";
            this.tabItem_第一步.Text = "第一步";
            // step two: the sheet's goods (the columns take the sheet's columns of the same name)
            this.分类ID.Name = this.分类ID.HeaderText = this.分类ID.DataPropertyName = "分类ID";
            this.分类.Name = this.分类.HeaderText = this.分类.DataPropertyName = "分类";
            this.分类编号.Name = this.分类编号.HeaderText = this.分类编号.DataPropertyName = "分类编号";
            this.品名.Name = this.品名.HeaderText = this.品名.DataPropertyName = "品名";
            this.规格.Name = this.规格.HeaderText = this.规格.DataPropertyName = "规格";
            this.单位.Name = this.单位.HeaderText = this.单位.DataPropertyName = "单位";
            this.数量.Name = this.数量.HeaderText = this.数量.DataPropertyName = "数量";
            this.进价.Name = this.进价.HeaderText = this.进价.DataPropertyName = "进价";
            this.零售价.Name = this.零售价.HeaderText = this.零售价.DataPropertyName = "零售价";
            this.批号.Name = this.批号.HeaderText = this.批号.DataPropertyName = "批号";
            this.条码.Name = this.条码.HeaderText = this.条码.DataPropertyName = "条码";
            this.商家编码.Name = this.商家编码.HeaderText = this.商家编码.DataPropertyName = "商家编码";
            this.品牌.Name = this.品牌.HeaderText = this.品牌.DataPropertyName = "品牌";
            this.有效期.Name = this.有效期.HeaderText = this.有效期.DataPropertyName = "有效期";
            this.预警下限.Name = this.预警下限.HeaderText = this.预警下限.DataPropertyName = "预警下限";
            this.默认进价.Name = this.默认进价.HeaderText = this.默认进价.DataPropertyName = "默认进价";
            this.参考售价1.Name = this.参考售价1.HeaderText = this.参考售价1.DataPropertyName = "参考售价1";
            this.参考售价2.Name = this.参考售价2.HeaderText = this.参考售价2.DataPropertyName = "参考售价2";
            this.参考售价3.Name = this.参考售价3.HeaderText = this.参考售价3.DataPropertyName = "参考售价3";
            this.最低限价.Name = this.最低限价.HeaderText = this.最低限价.DataPropertyName = "最低限价";
            this.商品备注.Name = this.商品备注.HeaderText = this.商品备注.DataPropertyName = "商品备注";
            this.备注.Name = this.备注.HeaderText = this.备注.DataPropertyName = "备注";
            foreach (System.Windows.Forms.DataGridViewTextBoxColumn col in new System.Windows.Forms.DataGridViewTextBoxColumn[] { this.分类ID, this.分类, this.分类编号, this.品名, this.规格, this.单位, this.数量, this.进价, this.零售价, this.批号, this.条码, this.商家编码, this.品牌, this.有效期, this.预警下限, this.默认进价, this.参考售价1, this.参考售价2, this.参考售价3, this.最低限价, this.商品备注, this.备注 })
            {
                col.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                this.dgv_Main.Columns.Add(col);
            }
            this.分类ID.Visible = false;
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.Name = "dgv_Main";
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.TabItem = this.tabItem_第二步;
            this.tabControlPanel3.Controls.Add(this.dgv_Main);
            this.tabItem_第二步.AttachedControl = this.tabControlPanel3;
            this.tabItem_第二步.Name = "tabItem_第二步";
            this.tabItem_第二步.Text = "第二步";
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Tabs.Add(this.tabItem_第一步);
            this.tabControl1.Tabs.Add(this.tabItem_第二步);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            // the category tools (shown on step two) and the wizard's buttons
            this.lb_提示.Text = "选中行后点选择分类";
            this.lb_提示.SetBounds(4, 12, 140, 20);
            this.chk_启用商品分类管理.Text = "启用商品分类管理";
            this.chk_启用商品分类管理.Checked = true;
            this.chk_启用商品分类管理.SetBounds(146, 10, 150, 22);
            this.btn_选择分类.Text = "选择分类";
            this.btn_选择分类.SetBounds(300, 6, 70, 30);
            this.btn_全选.Text = "全选";
            this.btn_全选.SetBounds(374, 6, 50, 30);
            this.btn_全不选.Text = "全不选";
            this.btn_全不选.SetBounds(428, 6, 60, 30);
            this.lb_提示.Visible = this.chk_启用商品分类管理.Visible = this.btn_选择分类.Visible = this.btn_全选.Visible = this.btn_全不选.Visible = false;
            this.btn_上一步.Text = "上一步";
            this.btn_上一步.Enabled = false;
            this.btn_上一步.SetBounds(520, 6, 70, 30);
            this.btn_下一步.Text = "下一步";
            this.btn_下一步.SetBounds(596, 6, 70, 30);
            this.btn_导入数据.Text = "导入数据";
            this.btn_导入数据.Enabled = false;
            this.btn_导入数据.SetBounds(672, 6, 80, 30);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Height = 42;
            this.panelEx1.Controls.AddRange(new System.Windows.Forms.Control[] { this.lb_提示, this.chk_启用商品分类管理, this.btn_选择分类, this.btn_全选, this.btn_全不选, this.btn_上一步, this.btn_下一步, this.btn_导入数据 });
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Controls.Add(this.panelEx1);
            this.lb_Caption.Text = "新商品入库导入";
            this.ClientSize = new System.Drawing.Size(780, 460);
            this.Name = "Frm_LoadExcel_新商品入库";
            this.Text = "新商品入库导入";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.Frm_LoadExcel_新商品入库_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_LoadExcel_新商品入库_FormClosed);
            this.btn_选择Excel文件位置.Click += new System.EventHandler(this.btn_选择Excel文件位置_Click);
            this.btn_查看模板.Click += new System.EventHandler(this.btn_查看模板_Click);
            this.btn_上一步.Click += new System.EventHandler(this.btn_上一步_Click);
            this.btn_下一步.Click += new System.EventHandler(this.btn_下一步_Click);
            this.btn_导入数据.Click += new System.EventHandler(this.btn_导入数据_Click);
            this.btn_选择分类.Click += new System.EventHandler(this.btn_选择分类_Click);
            this.btn_全选.Click += new System.EventHandler(this.btn_全选_Click);
            this.btn_全不选.Click += new System.EventHandler(this.btn_全不选_Click);
            this.ResumeLayout(false);
        }
    }
}
