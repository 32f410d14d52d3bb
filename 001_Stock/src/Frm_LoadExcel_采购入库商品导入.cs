/*
 * A wizard form for importing purchase-receipt goods from an Excel workbook. Picking a file fills
 * the sheet list with the workbook's table names. Pressing next validates the first tab and reads
 * the chosen sheet into the shared _dt table, with every listed column typed as string. Change_面板
 * then moves between tabs and switches the back, next and import buttons. Check_Excel文件中的字段
 * compares the comma-separated names in _str_匹配方式s against _dt's columns and returns the ones that
 * are absent.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Frame;

namespace Stock
{
    /// <summary>
    /// Excel导入的主界面
    /// </summary>
    public partial class Frm_LoadExcel_采购入库商品导入 : FrmBaseFrame
    {
        //实例化Frm_LoadExcel
        public Frm_LoadExcel_采购入库商品导入()
        {
            InitializeComponent();
            // With an empty list, Split yields one empty name; if no column matches it, the result
            // is "," and the trims reduce it to "", so nothing is reported missing.
            _str_匹配方式s = "";
        }

        /// <summary>
        /// 对dataGridView1进行格式化
        /// </summary>
        private void Frm_LoadExcel_商品资料_Load(object sender, EventArgs e)
        {
            DataGridView_CheckBox(dgv_Main, false);
        }

        /// <summary>
        /// 加载Excel文件（选择Excel表）
        /// </summary>
        private void btn_选择Excel文件位置_Click(object sender, EventArgs e)
        {
            var o = new OpenFileDialog();
            o.InitialDirectory = "";
            o.Filter = "Excel files (*.xlsx)|*.xlsx|All files (*.*)|*.*";
            o.FilterIndex = 1;
            o.RestoreDirectory = false;
            // Cancelling the dialog keeps the previous path and sheet list.
            if (o.ShowDialog() != DialogResult.OK) return;
            txt_Excel文件路径.Text = o.FileName;
            try
            {
                // If reading the sheet names throws, the list is cleared so a stale sheet from an
                // earlier file can't be selected.
                cb_ExcelWorkSheet.DataSource = LoadExcelTableName();
            }
            catch (Exception)
            {
                cb_ExcelWorkSheet.DataSource = null;
                MessageBox.Show("请先选择一个需要导入的Excel文件");
            }
        }

        /// <summary>
        /// 加载Excel中的所有表名,存储到数组中
        /// </summary>
        private ArrayList LoadExcelTableName()
        {
            var al = new ArrayList();
            // Each row of the returned schema table adds its Table_Name value, in the order the
            // rows come back.
            foreach (var c in CommFun.GetExcelSheetNames(txt_Excel文件路径.Text).Rows)
                al.Add(((DataRow)c)["Table_Name"]);
            return al;
        }

        /// <summary>
        /// 读取Excel文件（数据库中的表名为：[表格1$],在这里提取出：表格1）
        /// </summary>
        private DataSet ReadGoodsInfo()
        {
            // Maps column names to the type to read them as; keys must be distinct, since
            // Dictionary.Add throws on a duplicate.
            var df = new Dictionary<string, Type>();
            df.Add("编码", typeof(System.String));
            df.Add("名称", typeof(System.String));
            df.Add("单位", typeof(System.String));
            df.Add("供货商", typeof(System.String));
            df.Add("供应商", typeof(System.String));
            df.Add("数量", typeof(System.String));
            df.Add("条码", typeof(System.String));
            df.Add("价格", typeof(System.String));
            df.Add("商品都简介", typeof(System.String));
            df.Add("规格型号", typeof(System.String));
            df.Add("日期", typeof(System.String));
            df.Add("类别", typeof(System.String));
            df.Add("助记符", typeof(System.String));
            df.Add("主管", typeof(System.String));
            df.Add("组员", typeof(System.String));
            df.Add("采购员", typeof(System.String));
            df.Add("营销员", typeof(System.String));
            df.Add("Pos机录入部门", typeof(System.String));
            df.Add("Pos机录入员", typeof(System.String));
            df.Add("Pos机录入日期", typeof(System.String));
            df.Add("灾备Pos机录入日期", typeof(System.String));
            // The selected sheet text is wrapped as a bracketed table name with a trailing $, e.g.
            // 表格1 gives SELECT * FROM [表格1$].
            return CommFun.GetExcelSheetContent(String.Format("SELECT * FROM [{0}$]", cb_ExcelWorkSheet.Text), txt_Excel文件路径.Text, df);
        }
      
        /// <summary>
        /// 对Excel文件进行检查（是否为空，匹配是否成功）
        /// </summary>
        private bool Check_ExcelFile()
        {
            // Validation and the read only happen while the first tab is active; on later tabs
            // this returns true and leaves _dt as it is.
            if (tabControl1.SelectedTab != tabItem_第一步)
                return true;
            // The sheet selection is tested before the path, so a form with no file chosen usually
            // shows the first message.
            if (cb_ExcelWorkSheet.SelectedIndex < 0)
            {
                MessageBox.Show("请选择文件，然后在进行导入操作");
                return false;
            }
            if (String.IsNullOrEmpty(txt_Excel文件路径.Text))
            {
                MessageBox.Show("请选择要导入数据的Excel文件");
                return false;
            }
            // Only the first table of the result is used; Copy keeps its rows, which the match reads.
            _dt = ReadGoodsInfo().Tables[0];
            if (_dt != null)
                _dt = _dt.Copy();
            return true;
        }

        /// <summary>
        /// 获得Excel中需要检查的字段名
        /// </summary>
        private string Check_Excel文件中的字段()
        {
            var s_Excel列名 = "";
            // Names match columns exactly and case-sensitively, e.g. list "编码,名称,X" against
            // columns 编码 and 名称 returns "X".
            string[] a_数据库列名 = _str_匹配方式s.Split(',');
            for (int i = 0; i < a_数据库列名.Length; i++)
            {
                var bl = false;
                for (int j = 0; j < _dt.Columns.Count; j++)
                {
                    if (!a_数据库列名[i].Equals(_dt.Columns[j].ColumnName))
                        continue;

                    bl = true;
                    break;
                }
                if (bl)
                    continue;
                s_Excel列名 = s_Excel列名 + a_数据库列名[i] + ",";
            }

            // Each missing name adds a trailing comma, which TrimEnd removes; TrimStart drops
            // leading commas left by empty entries, e.g. ",编码" with no match builds ",编码," and
            // returns "编码".
            s_Excel列名 = s_Excel列名.TrimStart(',');
            s_Excel列名 = s_Excel列名.TrimEnd(',');
            return s_Excel列名;
        }

        //下一步
        private void btn_下一步_Click(object sender, EventArgs e)
        {
            if (!Check_ExcelFile()) return;
            txt_匹配方式.Text = "";
            if (_PiaoType.Equals("采购单"))
            {
                txt_匹配方式.Text = txt_匹配方式.Text.Replace("业务员", "");
            }
            Change_面板(true);
        }

        //上一步
        private void btn_上一步_Click(object sender, EventArgs e)
        {
            Change_面板(false);
        }

        /// <summary>
        /// 改变tabControl1的选项面板
        /// </summary>
        private void Change_面板(bool isNext)
        {
            if (isNext)
            {
                // Forward moves only when not already on the last tab; back is enabled either way.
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
                // Reaching the last tab disables next and enables import; any earlier tab keeps
                // import disabled.
                if (tabControl1.SelectedTabIndex == tabControl1.Tabs.Count - 1)
                {
                    btn_下一步.Enabled = false;
                    btn_导入数据.Enabled = true;
                    return;
                }
                btn_导入数据.Enabled = false;
                return;
            }
            // Backward steps down only above index 0, re-enabling next.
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
            // Back is disabled at the first tab, and import is always disabled after a backward
            // step.
            if (tabControl1.SelectedTabIndex == 0)
                btn_上一步.Enabled = false;
            btn_导入数据.Enabled = false;
        }
    }
}
