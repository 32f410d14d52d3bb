/*
 * Builds the purchase-receipt import wizard's two tabs in code. Step one holds the file path, the
 * sheet list and the template button. Step two holds the match method, the tally labels and a
 * read-only grid whose hidden 商品ID column carries each matched goods.
 */
using System.Windows.Forms;

namespace Stock
{
    /// <summary>
    /// Frm_LoadExcel_采购入库商品导入's view: no file of the first commit holds its InitializeComponent, so this is a
    /// plain one written from the control fields Frm_LoadExcel_采购入库商品导入.Designer.cs declares and the handlers Frm_LoadExcel_采购入库商品导入.cs
    /// and Frm_LoadExcel_采购入库商品导入.匹配.cs hold (wired by name): step one picks the file and its sheet, step two the match.
    /// </summary>
    public partial class Frm_LoadExcel_采购入库商品导入
    {
        /// <summary>
        /// Grid columns must keep these names, because the match step addresses cells by name.
        /// </summary>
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
            this.panel_匹配商品 = new System.Windows.Forms.Panel();
            this.lb_匹配商品方式 = new System.Windows.Forms.Label();
            this.txt_匹配方式 = new Frame.TextNumBox();
            this.btn_修改 = new DevComponents.DotNetBar.ButtonX();
            this.btn_开始匹配 = new DevComponents.DotNetBar.ButtonX();
            this.btn_导入说明 = new DevComponents.DotNetBar.ButtonX();
            this.lb_提示1 = new System.Windows.Forms.Label();
            this.lb_提示2 = new System.Windows.Forms.Label();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.匹配 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商家编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.序列号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.有效期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btn_上一步 = new DevComponents.DotNetBar.ButtonX();
            this.btn_下一步 = new DevComponents.DotNetBar.ButtonX();
            this.btn_导入数据 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // step one: the file and its sheet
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
            this.labelX6.Text = "第一步: 选择要导入的Excel文件和工作表";
            this.labelX6.SetBounds(20, 4, 500, 22);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.TabItem = this.tabItem_第一步;
            this.tabControlPanel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelX6, this.label3, this.txt_Excel文件路径, this.btn_选择Excel文件位置, this.label4, this.cb_ExcelWorkSheet, this.btn_查看模板 });
            this.tabItem_第一步.AttachedControl = this.tabControlPanel2;
            this.tabItem_第一步.Name = "tabItem_第一步";
            this.tabItem_第一步.Text = "第一步";
            // step two: the match and its result
            this.lb_匹配商品方式.Text = "匹配方式:";
            this.lb_匹配商品方式.SetBounds(4, 8, 70, 22);
            this.txt_匹配方式.SetBounds(76, 8, 240, 22);
            this.txt_匹配方式.ReadOnly = true;
            this.btn_修改.Text = "修改";
            this.btn_修改.SetBounds(322, 4, 60, 30);
            this.btn_开始匹配.Text = "开始匹配";
            this.btn_开始匹配.SetBounds(388, 4, 90, 30);
            this.btn_导入说明.Text = "导入说明";
            this.btn_导入说明.SetBounds(484, 4, 90, 30);
            this.lb_提示1.SetBounds(4, 38, 300, 20);
            this.lb_提示2.SetBounds(310, 38, 400, 20);
            this.labelX1.SetBounds(4, 60, 500, 20);
            this.panel_匹配商品.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_匹配商品.Height = 82;
            this.panel_匹配商品.Controls.AddRange(new System.Windows.Forms.Control[] { this.lb_匹配商品方式, this.txt_匹配方式, this.btn_修改, this.btn_开始匹配, this.btn_导入说明, this.lb_提示1, this.lb_提示2, this.labelX1 });
            this.商品ID.Name = this.商品ID.HeaderText = this.商品ID.DataPropertyName = "商品ID";
            this.匹配.Name = this.匹配.HeaderText = this.匹配.DataPropertyName = "匹配";
            this.分类.Name = this.分类.HeaderText = this.分类.DataPropertyName = "分类";
            this.品名.Name = this.品名.HeaderText = this.品名.DataPropertyName = "品名";
            this.规格.Name = this.规格.HeaderText = this.规格.DataPropertyName = "规格";
            this.单位.Name = this.单位.HeaderText = this.单位.DataPropertyName = "单位";
            this.条码.Name = this.条码.HeaderText = this.条码.DataPropertyName = "条码";
            this.品牌.Name = this.品牌.HeaderText = this.品牌.DataPropertyName = "品牌";
            this.商家编码.Name = this.商家编码.HeaderText = this.商家编码.DataPropertyName = "商家编码";
            this.数量.Name = this.数量.HeaderText = this.数量.DataPropertyName = "数量";
            this.进价.Name = this.进价.HeaderText = this.进价.DataPropertyName = "进价";
            this.金额.Name = this.金额.HeaderText = this.金额.DataPropertyName = "金额";
            this.批号.Name = this.批号.HeaderText = this.批号.DataPropertyName = "批号";
            this.序列号.Name = this.序列号.HeaderText = this.序列号.DataPropertyName = "序列号";
            this.有效期.Name = this.有效期.HeaderText = this.有效期.DataPropertyName = "有效期";
            this.备注.Name = this.备注.HeaderText = this.备注.DataPropertyName = "备注";
            this.商品ID.Visible = false;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.商品ID, this.匹配, this.分类, this.品名, this.品牌, this.规格, this.单位, this.条码, this.商家编码, this.数量, this.序列号, this.进价, this.金额, this.批号, this.有效期, this.备注 });
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.Name = "dgv_Main";
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.TabItem = this.tabItem_第二步;
            this.tabControlPanel3.Controls.Add(this.dgv_Main);
            this.tabControlPanel3.Controls.Add(this.panel_匹配商品);
            this.tabItem_第二步.AttachedControl = this.tabControlPanel3;
            this.tabItem_第二步.Name = "tabItem_第二步";
            this.tabItem_第二步.Text = "第二步";
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Tabs.Add(this.tabItem_第一步);
            this.tabControl1.Tabs.Add(this.tabItem_第二步);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            // the wizard's buttons
            this.btn_上一步.Text = "上一步";
            this.btn_上一步.Enabled = false;
            this.btn_上一步.SetBounds(420, 6, 80, 30);
            this.btn_下一步.Text = "下一步";
            this.btn_下一步.SetBounds(506, 6, 80, 30);
            this.btn_导入数据.Text = "导入数据";
            this.btn_导入数据.Enabled = false;
            this.btn_导入数据.SetBounds(592, 6, 80, 30);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Height = 42;
            this.panelEx1.Controls.AddRange(new System.Windows.Forms.Control[] { this.btn_上一步, this.btn_下一步, this.btn_导入数据 });
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Controls.Add(this.panelEx1);
            this.lb_Caption.Text = "采购入库商品导入";
            this.ClientSize = new System.Drawing.Size(700, 460);
            this.Name = "Frm_LoadExcel_采购入库商品导入";
            this.Text = "采购入库商品导入";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.Frm_LoadExcel_商品资料_Load);
            this.btn_选择Excel文件位置.Click += new System.EventHandler(this.btn_选择Excel文件位置_Click);
            this.btn_上一步.Click += new System.EventHandler(this.btn_上一步_Click);
            this.btn_下一步.Click += new System.EventHandler(this.btn_下一步_Click);
            this.btn_查看模板.Click += new System.EventHandler(this.btn_查看模板_Click);
            this.btn_修改.Click += new System.EventHandler(this.btn_修改_Click);
            this.btn_开始匹配.Click += new System.EventHandler(this.btn_开始匹配_Click);
            this.btn_导入说明.Click += new System.EventHandler(this.btn_导入说明_Click);
            this.btn_导入数据.Click += new System.EventHandler(this.btn_导入数据_Click);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The grid shows only the columns the view declares (its Load calls this with false).
        /// </summary>
        private static void DataGridView_CheckBox(DataGridView dgv, bool autoGenerateColumns)
        {
            dgv.AutoGenerateColumns = autoGenerateColumns;
        }
    }
}
