/*
 * Runs a two-step wizard that reads one sheet of an Excel file into a grid, checks its rows, lets
 * the user give selected rows a goods category, and turns every row into an o_Soldalix_InNew
 * stored in _oSoldalixInNews before the form closes. Choosing a file fills the sheet list; Next
 * calls Check_ExcelFile, which on the first tab reads the sheet and has Load_表格 bind and validate
 * it, and the step advances only when that returns true. On the last step the category picker's
 * Boiled event writes the picked category into the selected rows, and the import then reads the
 * grid back row by row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;

namespace Stock
{
    /// <summary>
    /// Frm_LoadExcel_新商品入库's constructor and handlers. No file of the first commit holds them for this form's grid
    /// (its held-out pieces are another program's), so they are written after this program's imports of the same kind:
    /// the wizard as in Frm_LoadExcel_销售出库商品导入/采购入库商品导入, the category tools as in ItemsSetting's
    /// Frm_LoadExcel_商品资料. The import hands Frm_InLib_EditNew one o_Soldalix_InNew per grid row, filled with the
    /// fields its Add_新增一行商品 reads.
    /// </summary>
    public partial class Frm_LoadExcel_新商品入库
    {
        /// <summary>The grid's columns that are read as numbers; a filled cell of them must hold a number.</summary>
        static readonly string[] _数值列 = { "数量", "进价", "零售价", "预警下限", "默认进价", "参考售价1", "参考售价2", "参考售价3", "最低限价" };

        public Frm_LoadExcel_新商品入库()
        {
            InitializeComponent();
        }

        private void Frm_LoadExcel_新商品入库_Load(object sender, EventArgs e)
        {
            // The grid shows only its own columns; the sheet's other columns are not added.
            dgv_Main.AutoGenerateColumns = false;
        }

        /// <summary>
        /// The path box is filled before the sheet names are read because LoadExcelTableName reads
        /// the file from that box; when reading fails the list is emptied so no sheet of an earlier
        /// file stays selectable.
        /// </summary>
        private void btn_选择Excel文件位置_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.InitialDirectory = "";
            dlg.Filter = "Excel文件(*.xls;*.xlsx)|*.xls;*.xlsx";
            dlg.FilterIndex = 1;
            dlg.RestoreDirectory = false;
            if (dlg.ShowDialog() != DialogResult.OK)
                return;
            txt_Excel文件路径.Text = dlg.FileName;
            try
            {
                cb_ExcelWorkSheet.DataSource = LoadExcelTableName();
            }
            catch (Exception)
            {
                cb_ExcelWorkSheet.DataSource = null;
                MessageBox.Show("加载工作表名称出错,请重新选择Excel文件!");
            }
        }

        private ArrayList LoadExcelTableName()
        {
            ArrayList ar = new ArrayList();
            foreach (DataRow dr in Frame.CommFun.GetExcelSheetNames(txt_Excel文件路径.Text).Rows)
            {
                // The third column of each row of the sheet-name table is taken as one sheet name
                // for the selection box.
                ar.Add(dr[2]);
            }
            return ar;
        }

        /// <summary>The chosen sheet, its first row taken as the column names (null when it cannot be read).</summary>
        private DataSet ReadGoodsInfo()
        {
            // The sheet name is wrapped as a table name, so a sheet picked as Sheet1 is queried as
            // "select * from [Sheet1$]".
            return Frame.CommFun.GetExcelSheetContent("select * from [" + cb_ExcelWorkSheet.Text + "$]", txt_Excel文件路径.Text);
        }

        private bool Check_ExcelFile()
        {
            // On any tab but the first the check passes without reading the file again, so Next
            // from a later tab only moves the panel.
            if (tabControl1.SelectedTab != tabItem_第一步)
                return true;
            if (!File.Exists(txt_Excel文件路径.Text) || cb_ExcelWorkSheet.SelectedIndex < 0)
            {
                MessageBox.Show("请选择Excel文件和工作表!");
                return false;
            }
            DataSet ds = ReadGoodsInfo();
            if (ds == null || ds.Tables.Count == 0)
            {
                MessageBox.Show("读取Excel文件出错,请检查文件和工作表!");
                return false;
            }
            // The result of reading and validating the sheet decides whether the wizard may leave
            // the first step.
            return Load_表格(ds.Tables[0]);
        }

        /// <summary>
        /// Puts the sheet's rows in the grid as text, without its blank rows, and checks them: every row needs a 品名
        /// and a filled number column a number. The first row that fails is named and the step stays.
        /// </summary>
        private bool Load_表格(DataTable dtSheet)
        {
            // Every cell is copied into an all-string table so the grid shows plain text and the
            // checks below parse strings; a DBNull cell becomes an empty string through ToString.
            DataTable dt = new DataTable();
            for (int i = 0; i < dtSheet.Columns.Count; i++)
            {
                DataColumn dc = new DataColumn();
                dc.ColumnName = dtSheet.Columns[i].ColumnName;
                dc.DataType = typeof(string);
                dt.Columns.Add(dc);
            }
            for (int i = 0; i < dtSheet.Rows.Count; i++)
            {
                DataRow dr = dt.NewRow();
                for (int k = 0; k < dtSheet.Columns.Count; k++)
                {
                    dr[dt.Columns[k].ColumnName] = dtSheet.Rows[i][k].ToString();
                }
                dt.Rows.Add(dr);
            }
            dgv_Main.DataSource = Frame.CommFun.DeleteNullRecord(dt);

            // AutoGenerateColumns is off, so the grid must define every column looked up by name
            // here and in the import, or the lookup throws.
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                DataGridViewCellCollection cells = dgv_Main.Rows[i].Cells;
                string msg = "";
                if (Convert.ToString(cells["品名"].Value).Trim() == "")
                {
                    msg = "品名不能为空";
                }
                foreach (string name in _数值列)
                {
                    decimal d;
                    string value = Convert.ToString(cells[name].Value).Trim();
                    // The msg == "" test keeps only a row's first error: an empty 品名 hides any
                    // number error, and among the number columns the first in _数值列 order wins, so
                    // a row with 进价 "abc" and 数量 "x" reports 数量 only.
                    if (msg == "" && value != "" && !decimal.TryParse(value, out d))
                    {
                        msg = name + "只能填写数字";
                    }
                }
                if (msg != "")
                {
                    // Moving the current cell to the failing row leaves the grid on it while the
                    // message is shown.
                    dgv_Main.CurrentCell = cells["品名"];
                    // The row number is the grid position plus one after blank rows were dropped,
                    // so it can differ from the row number in Excel.
                    MessageBox.Show("第" + (i + 1) + "行" + msg + ",请修改后重新导入!");
                    return false;
                }
            }
            return true;
        }

        private void btn_下一步_Click(object sender, EventArgs e)
        {
            if (!Check_ExcelFile())
                return;
            Change_面板(true);
        }

        private void btn_上一步_Click(object sender, EventArgs e)
        {
            Change_面板(false);
        }

        /// <summary>
        /// Moves one step forward or back and sets the buttons: import only on the last step, where the category
        /// tools show too; going back turns both off.
        /// </summary>
        private void Change_面板(bool isNext)
        {
            if (isNext)
            {
                // When already on the last tab only the buttons are set; the check below then runs
                // against the unchanged index.
                if (tabControl1.SelectedTabIndex < tabControl1.Tabs.Count - 1)
                {
                    tabControl1.SelectedTabIndex = tabControl1.SelectedTabIndex + 1;
                    btn_上一步.Enabled = true;
                }
                else
                {
                    btn_上一步.Enabled = true;
                    btn_下一步.Enabled = false;
                }
                // For example, with two tabs, stepping from index 0 to 1 reaches the last tab, so
                // Next turns off, Import turns on and the category tools appear.
                if (tabControl1.SelectedTabIndex == tabControl1.Tabs.Count - 1)
                {
                    btn_下一步.Enabled = false;
                    btn_导入数据.Enabled = true;
                    lb_提示.Visible = chk_启用商品分类管理.Visible = btn_选择分类.Visible = btn_全选.Visible = btn_全不选.Visible = true;
                    return;
                }
                btn_导入数据.Enabled = false;
                return;
            }
            // Going back from the first tab leaves the index at 0; the buttons are still set so
            // Back ends disabled.
            if (tabControl1.SelectedTabIndex > 0)
            {
                tabControl1.SelectedTabIndex--;
                btn_下一步.Enabled = true;
            }
            else
            {
                btn_上一步.Enabled = false;
                btn_下一步.Enabled = true;
            }
            if (tabControl1.SelectedTabIndex == 0)
                btn_上一步.Enabled = false;
            btn_导入数据.Enabled = false;
            lb_提示.Visible = chk_启用商品分类管理.Visible = btn_选择分类.Visible = btn_全选.Visible = btn_全不选.Visible = false;
        }

        private void btn_导入数据_Click(object sender, EventArgs e)
        {
            if (dgv_Main.Rows.Count == 0)
            {
                MessageBox.Show("没有要导入的数据!");
                return;
            }
            // With the goods categories managed, every new goods needs its category.
            if (chk_启用商品分类管理.Checked)
            {
                for (int i = 0; i < dgv_Main.Rows.Count; i++)
                {
                    if (Convert.ToString(dgv_Main.Rows[i].Cells["分类编号"].Value).Trim() == "")
                    {
                        MessageBox.Show("第" + (i + 1) + "行没有商品分类,请先选择分类!");
                        return;
                    }
                }
            }
            // The count in the prompt is the grid's row count, which is also the number of records
            // built below.
            if (MessageBox.Show("共需导入" + dgv_Main.Rows.Count + "条记录,确定要导入数据?", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;
            _frm_进度条 = new Frm_进度条();
            _frm_进度条.Show();
            _frm_进度条.Refresh();

            List<o_Soldalix_InNew> lines = new List<o_Soldalix_InNew>();
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                DataGridViewCellCollection cells = dgv_Main.Rows[i].Cells;
                o_Soldalix_InNew line = new o_Soldalix_InNew();
                line.分类编号 = Convert.ToString(cells["分类编号"].Value).Trim();
                line.品名 = Convert.ToString(cells["品名"].Value).Trim();
                line.规格 = Convert.ToString(cells["规格"].Value);
                line.单位 = Convert.ToString(cells["单位"].Value);
                line.数量 = get_数值(cells, "数量");
                line.进价 = get_数值(cells, "进价");
                // The amount is rounded to two places with Math.Round's default to-even rule, so 3
                // × 1.255 = 3.765 gives 3.76.
                line.金额 = Math.Round(line.数量 * line.进价, 2);
                line.零售价 = get_数值(cells, "零售价");
                line.批号 = Convert.ToString(cells["批号"].Value);
                line.条码 = Convert.ToString(cells["条码"].Value);
                line.商家编码 = Convert.ToString(cells["商家编码"].Value);
                line.品牌 = Convert.ToString(cells["品牌"].Value);
                line.有效期 = DataType.ToDateTime(Convert.ToString(cells["有效期"].Value).Trim());
                line.预警下限 = get_数值(cells, "预警下限");
                line.默认进价 = get_数值(cells, "默认进价");
                line.参考售价1 = get_数值(cells, "参考售价1");
                line.参考售价2 = get_数值(cells, "参考售价2");
                line.参考售价3 = get_数值(cells, "参考售价3");
                line.最低限价 = get_数值(cells, "最低限价");
                // The 商品备注 column fills 帐备注, while 备注 fills 备注.
                line.帐备注 = Convert.ToString(cells["商品备注"].Value);
                line.备注 = Convert.ToString(cells["备注"].Value);
                lines.Add(line);
                // The progress form gets the total and the current index so it can advance once
                // per row.
                if (_frm_进度条 != null)
                    _frm_进度条.AddValue(dgv_Main.Rows.Count, i);
            }
            // The array holds one record per grid row in grid order and is set only after all rows
            // are converted.
            _oSoldalixInNews = lines.ToArray();

            // The progress form is closed and cleared before the wizard closes so it is not left
            // open on its own.
            if (_frm_进度条 != null)
            {
                _frm_进度条.Close();
                _frm_进度条 = null;
            }
            Close();
        }

        /// <summary>The cell's number (its text was checked when the sheet was read); an empty cell is 0.</summary>
        private static decimal get_数值(DataGridViewCellCollection cells, string name)
        {
            // Only the columns in _数值列 are read here, and those were parsed when the sheet was
            // loaded, so "12.5" gives 12.5 and "" gives 0.
            string value = Convert.ToString(cells[name].Value).Trim();
            return value == "" ? 0 : decimal.Parse(value);
        }

        private void btn_查看模板_Click(object sender, EventArgs e)
        {
            try
            {
                // The template is looked for in a 模板 folder under the program's start folder.
                string path = Application.StartupPath + "\\模板\\新商品入库模板.xls";
                if (File.Exists(path))
                {
                    // Process.Start opens the file with the program the system links to .xls
                    // files.
                    System.Diagnostics.Process.Start(path);
                    return;
                }
                MessageBox.Show("模板文件不存在!");
            }
            catch (Exception)
            {
                // Any failure while opening the template is reported with the same message as a
                // missing file.
                MessageBox.Show("模板文件不存在!");
            }
        }

        private void btn_全选_Click(object sender, EventArgs e)
        {
            // Set_设置分类 works on SelectedRows, so these two buttons decide which rows a picked
            // category reaches.
            dgv_Main.SelectAll();
        }

        private void btn_全不选_Click(object sender, EventArgs e)
        {
            dgv_Main.ClearSelection();
        }

        private void btn_选择分类_Click(object sender, EventArgs e)
        {
            // One picker is kept; it is made again only after it was closed and disposed.
            if (_FrmD_SelectType == null || _FrmD_SelectType.IsDisposed)
            {
                _FrmD_SelectType = new FrmD_SelectGoodsType();
                _FrmD_SelectType._CheckBoxes = false;
                _FrmD_SelectType._CanEditTree = true;
                _FrmD_SelectType.TopMost = true;
                _FrmD_SelectType._is注册事件 = true;
                _FrmD_SelectType.Boiled += new FrmD_SelectGoodsType.BoiledEventHandler(_FrmD_SelectType_Boiled);
                // As an owned form the picker stays above this form and closes or hides with it.
                this.AddOwnedForm(_FrmD_SelectType);
            }
            _FrmD_SelectType.Show();
        }

        private void _FrmD_SelectType_Boiled(object sender)
        {
            // The picker's current goods type is passed on, which may be null when nothing is
            // picked.
            if (_FrmD_SelectType != null)
                Set_设置分类(_FrmD_SelectType._oGoodsType);
        }

        /// <summary>Gives the selected rows the picked category.</summary>
        private void Set_设置分类(o_GoodsType oGoodsType)
        {
            if (oGoodsType == null)
            {
                MessageBox.Show("请选择商品分类");
                return;
            }
            // With no row selected nothing changes, and every selected row gets the same three
            // category values.
            foreach (DataGridViewRow dgvr in dgv_Main.SelectedRows)
            {
                // 分类ID is written as text, in line with the string table the grid is bound to.
                dgvr.Cells["分类ID"].Value = oGoodsType.分类ID.ToString();
                dgvr.Cells["分类"].Value = oGoodsType.名称;
                dgvr.Cells["分类编号"].Value = oGoodsType.分类编号;
            }
        }

        private void Frm_LoadExcel_新商品入库_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only a picker whose window was created is disposed here; one never shown is left as
            // it is.
            if (_FrmD_SelectType != null && _FrmD_SelectType.IsHandleCreated)
                _FrmD_SelectType.Dispose();
        }
    }
}
