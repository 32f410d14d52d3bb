/*
 * Validates an Excel sheet of goods data and then advances the import wizard. The Next button
 * handler calls Check_ExcelFile, which does its work only on the first tab. There it fills
 * dgv_Main from ReadGoodsInfo by matching grid header text to table column names, then checks each
 * grid row for an empty name and for non-numeric numeric fields. Finally it rejects the sheet if a
 * DataView filter finds any row that is a 套餐子项目 or has a null code or name. DvRowFilter rewrites
 * text conditions into that filter's form, and IsNumber holds the number-format rules.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data;
using System.IO;
using DevComponents.DotNetBar.Controls;
using System.Text.RegularExpressions;
using Frame;


namespace ItemsSetting
{
    public partial class Frm_LoadExcel_商品资料 : FrmBaseFrame
    {
        private bool Check_ExcelFile()
        {
            DataTable newGoodsInfo = null;
            int iExcelRowIndex = 0;
            int iNewRowIndex = 0;
            DataGridViewRow dr;
            string strMsg = "";
            int iRow = 0;
            string strRowFilter;
            DataView dtsView;
            DataTable tbSelectColInfo;
            string[] filters;
            string[] numberColumns = new string[] { "商品售价", "商品成本", "商品类型", "会员价格", "库存数量", "库存下限" };

            // Validation runs only on the first step, so pressing Next from any later tab passes
            // straight through.
            if (tabControl1.SelectedTab != tabItem_第一步)
            {
                return true;
            }
            if (!File.Exists(txt_Excel文件路径.Text) || cb_ExcelWorkSheet.SelectedIndex < 0)
            {
                MessageBox.Show("请选择Excel文件和工作表");
                return false;
            }

            newGoodsInfo = ReadGoodsInfo();
            if (newGoodsInfo != null)
            {
                // The checks below work on an independent copy of the returned table.
                newGoodsInfo = newGoodsInfo.Copy();
            }
            dgv_Main.Rows.Clear();

            if (newGoodsInfo != null)
            {
                //读取excel中的内容填到表格中
                for (iExcelRowIndex = 0; iExcelRowIndex < newGoodsInfo.Rows.Count; iExcelRowIndex++)
                {
                    iNewRowIndex = dgv_Main.Rows.Add();
                    dr = dgv_Main.Rows[iNewRowIndex];
                    foreach (DataGridViewColumn dgvc in dgv_Main.Columns)
                    {
                        // Grid columns whose header has no matching sheet column are left empty.
                        if (!newGoodsInfo.Columns.Contains(dgvc.HeaderText))
                        {
                            continue;
                        }
                        dr.Cells[dgvc.Index].Value = newGoodsInfo.Rows[iExcelRowIndex][dgvc.HeaderText];
                    }
                }
                txt_合计.Text = "合计:" + newGoodsInfo.Rows.Count.ToString();
            }
            else
            {
                txt_合计.Text = "";
            }

            // Because the loop returns at the first row that has an error, the message only ever
            // lists that one row's problems.
            strMsg = "";
            for (iRow = 0; iRow < dgv_Main.Rows.Count; iRow++)
            {
                dr = dgv_Main.Rows[iRow];
                // Making the row current leaves the offending row selected when the error message
                // appears.
                dgv_Main.CurrentCell = dr.Cells["商品名称"];
                if (dr.Cells["商品名称"].Value == null || dr.Cells["商品名称"].Value.ToString() == "")
                {
                    strMsg += "\"商品名称\"是空值，";
                }
                foreach (string strColumn in numberColumns)
                {
                    object value = dr.Cells[strColumn].Value;
                    // Empty cells pass; only non-empty text must look like a number.
                    if (value != null && value.ToString() != "" && !IsNumber(value.ToString()))
                    {
                        strMsg += "\"" + strColumn + "\"不是数字，";
                    }
                }
                if (strMsg != "")
                {
                    MessageBox.Show("Excel数据有误：\r\n" + strMsg + "\r\n请修改后重新导入");
                    return false;
                }
            }

            // Traced through DvRowFilter, this gives "((商品类型 =10) OR (商品编号 is null) OR (商品名称 is
            // null))".
            filters = new string[7];
            filters[0] = "(";
            filters[1] = DvRowFilter("商品类型" + " = '" + "套餐子项目'");
            filters[2] = " OR ";
            filters[3] = DvRowFilter("商品编号" + " = ''");
            filters[4] = " OR ";
            filters[5] = DvRowFilter("商品名称" + " = ''");
            filters[6] = ")";
            strRowFilter = string.Concat(filters);

            // By this point the grid has already been cleared and refilled, or left empty if the
            // read failed.
            if (newGoodsInfo == null)
            {
                MessageBox.Show("Excel数据读取失败，请检查工作表");
                return false;
            }
            dtsView = new DataView(newGoodsInfo);//跟datatable一样可用 RowFilter 获取指定数据
            dtsView.RowFilter = strRowFilter;

            tbSelectColInfo = dtsView.ToTable();//DataView 是视图转成 DataTable

            // Any single matching row is enough to stop the import.
            if (tbSelectColInfo != null && tbSelectColInfo.Rows.Count > 0)
            {
                MessageBox.Show("编号,名称,成本,有一个或者多个为空");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 转换DataView的筛选条件
        /// </summary>
        public string DvRowFilter(string rowFilter)
        {
            // Each Replace matches only its exact text, and input matching none of them is
            // returned unchanged. For example, "商品编号 = ''" becomes "(商品编号 is null)". "套餐" cannot
            // match inside "套餐子项目" because its pattern includes the closing quote.
            return rowFilter.
                Replace("商品编号" + " = ''", "(" + "商品编号" + " is null)").
                Replace("商品名称" + " = ''", "(" + "商品名称" + " is null)").
                Replace("商品类型" + " = '" + "商品" + "'", "(" + "商品类型" + " =1)").
                Replace("商品类型" + " = '" + "服务" + "'", "(" + "商品类型" + " =2)").
                Replace("商品类型" + " = '" + "分类'", "(" + "商品类型" + " =3)").
                Replace("商品类型" + " = '" + "套餐" + "'", "(" + "商品类型" + " =9)").
                Replace("商品类型" + " = '" + "套餐子项目'", "(" + "商品类型" + " =10)");
        }

        /// <summary>
        /// For example, "12", "-3.5" and "0.5" pass, while "012", ".5", "5." and "1e3" fail.
        /// </summary>
        private bool IsNumber(string strNumber)
        {
            Regex regex;
            Regex regex2 = new Regex("^-?0\\d");
            Regex regex3 = new Regex("^-?\\.");
            Regex regex4 = new Regex("\\.$");
            string strInteger = "-?\\d+";
            string strDecimal = "-?\\d+\\.\\d+";
            string pattern = string.Concat(new string[]
            {
                "^(",
                strInteger,
                "|",
                strDecimal,
                ")$"
            });
            regex = new Regex(pattern);
            // A leading zero followed by another digit is rejected, but "0" alone passes.
            if (regex2.IsMatch(strNumber))
            {
                return false;
            }
            if (regex3.IsMatch(strNumber))
            {
                return false;
            }
            if (regex4.IsMatch(strNumber))
            {
                return false;
            }
            return regex.IsMatch(strNumber);
        }


        private void btn_下一步_Click(object sender, EventArgs e)
        {
            if (!Check_ExcelFile())
            {
                return;
            }

            // If this is not the last tab, the wizard moves forward one tab. Otherwise it stays
            // where it is and Next is disabled.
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

            // The import and select-all buttons are enabled only when the last tab is showing.
            if (tabControl1.SelectedTabIndex == tabControl1.Tabs.Count - 1)
            {
                btn_下一步.Enabled = false;
                btn_导入数据.Enabled = btn_全不选.Visible = btn_全选.Visible = true;
            }
            else
            {
                btn_导入数据.Enabled = btn_全不选.Visible = btn_全选.Visible = false;
            }

            lb_合计.Visible = txt_合计.Visible = true;
            // This is called after every successful Next, whichever tab is showing.
            AutoSet_商品分类();
            // The category button therefore appears only on the last tab, together with the import
            // button.
            btn_选择分类.Visible = btn_导入数据.Enabled;
        }
    }
}
