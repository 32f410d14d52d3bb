/*
 * Checks customer rows loaded from an Excel worksheet and moves a tabbed import wizard between its
 * steps. The Next handler calls Check_ExcelFile first, and only a true result lets the wizard
 * advance. Check_ExcelFile loads the sheet into dgv_Main, checks each row, and enables the
 * auto-add customer-type option when the sheet names types not yet stored. The Back handler steps
 * back and clears the chosen file and sheet. The handlers share the progress form in _frm_进度条 and
 * the table in _dt_XmlDataTable with the rest of the class.
 */
using Frame;
using Parameters;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_顾客资料 : FrmBaseFrame
    {
        #region 自定义方法
        /// <summary>
        /// 导入表格之前的预备阶段
        /// </summary>
        /// <returns></returns>
        private bool Check_ExcelFile()
        {
            // Checking runs only from the first step; on any later tab, Next may proceed without
            // reading the file again.
            if (tabControl1.SelectedTab != tabItem_第一步)
            {
                return true;
            }

            // A file path that does not exist or no chosen worksheet stops the wizard before
            // anything is read.
            if (!System.IO.File.Exists(txt_Excel文件路径.Text) || cb_ExcelWorkSheet.SelectedIndex < 0)
            {
                MessageBox.Show("请先选择Excel文件和工作表!");
                return false;
            }

            DataTable dt_DataTable = ReadCustomerInfo();

            dgv_Main.DataSource = dt_DataTable;

            if (dt_DataTable != null)
            {
                // A null table leaves the total blank rather than showing zero.
                txt_合计.Text = dt_DataTable.Rows.Count.ToString();
            }
            else
            {
                txt_合计.Text = "";
            }

            // Collects each distinct non-empty customer type in the sheet so all of them can be
            // looked up in one pass after the loop.
            List<string> list_顾客类型 = new List<string>();

            string str_错误信息 = "";

            // The progress form is shown only for sheets of more than 100 rows, so it can still be
            // null below, and every exit checks for that.
            if (dgv_Main.Rows.Count > 100)
            {
                _frm_进度条 = new Frm_进度条();

                _frm_进度条._str_标题 = "正在检查导入数据,请稍候……";

                _frm_进度条.Show();

                _frm_进度条.Refresh();
            }

            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                DataGridViewCellCollection cells = dgv_Main.Rows[i].Cells;

                // The messages use their own field labels, which differ from the grid column names
                // they check.
                if (cells["顾客名称"].Value == null || cells["顾客名称"].Value.ToString() == "")
                {
                    str_错误信息 += "[单位名称]不能为空!";
                }

                // A non-empty ID number may hold only ASCII letters, digits and hyphens; an empty
                // cell passes.
                if (cells["证件号码"].Value != null && cells["证件号码"].Value.ToString() != "" && !Regex.IsMatch(cells["证件号码"].Value.ToString(), @"^[0-9A-Za-z\-]+$"))
                {
                    str_错误信息 += "[纳税人识别号]格式错误!";
                }

                if (cells["联系电话"].Value != null && cells["联系电话"].Value.ToString() != "" && !Regex.IsMatch(cells["联系电话"].Value.ToString(), @"^[0-9A-Za-z\-]+$"))
                {
                    str_错误信息 += "[电话]格式错误!";
                }

                if (cells["联系电话2"].Value != null && cells["联系电话2"].Value.ToString() != "" && !Regex.IsMatch(cells["联系电话2"].Value.ToString(), @"^[0-9A-Za-z\-]+$"))
                {
                    str_错误信息 += "[手机号]格式错误!";
                }

                if (cells["默认业务员"].Value != null && cells["默认业务员"].Value.ToString() != "")
                {
                    // Single quotes are doubled so that a name such as O'Neil still forms a valid
                    // condition string.
                    Parameters.o_Employee select_final_Result = Parameters.biz_Employee.Query_oByCond("姓名='" + cells["默认业务员"].Value.ToString().Replace("'", "''") + "'");

                    if (select_final_Result == null)
                    {
                        str_错误信息 += "[业务员]不存在!";
                    }
                }

                // Checking stops at the first row with any error, so the message lists only that
                // row's problems.
                if (str_错误信息 != "")
                {
                    if (_frm_进度条 != null)
                    {
                        _frm_进度条.Close();
                        _frm_进度条 = null;
                    }

                    MessageBox.Show("导入格式错误:" + str_错误信息 + "请修改后再导入!");
                    return false;
                }

                try
                {
                    // The converted value is discarded; the conversion is only a test, and text
                    // such as "abc" throws and ends in the catch below.
                    if (Convert.ToString(cells["积分"].Value) != "")
                    {
                        Convert.ToDecimal(cells["积分"].Value.ToString());
                    }

                    if (Convert.ToString(cells["期初应收额"].Value) != "")
                    {
                        Convert.ToDecimal(cells["期初应收额"].Value.ToString());
                    }
                }
                catch (Exception)
                {
                    if (_frm_进度条 != null)
                    {
                        _frm_进度条.Close();
                        _frm_进度条 = null;
                    }

                    MessageBox.Show("导入格式错误,金额必须是数字!");
                    return false;
                }

                string str_顾客类型 = Convert.ToString(cells["顾客类型"].Value);

                if (str_顾客类型 != "" && !list_顾客类型.Contains(str_顾客类型))
                {
                    list_顾客类型.Add(str_顾客类型);
                }

                if (_frm_进度条 != null)
                {
                    // Moves the progress bar to row i out of the total row count.
                    _frm_进度条.AddValue(dgv_Main.Rows.Count, i);
                }
            }

            if (_frm_进度条 != null)
            {
                _frm_进度条.Close();
                _frm_进度条 = null;
            }

            List<string> list_查询中不存在的 = new List<string>();

            DataSet dataSet1 = new db_CustomerType().SelectAll();

            if (dataSet1 != null)
            {
                foreach (string item in list_顾客类型)
                {
                    // Each type is matched by exact name in the stored type table; a name not
                    // found is added to the list of missing types.
                    DataView dataview1 = new DataView(dataSet1.Tables[0]);

                    dataview1.RowFilter = "类型名称 " + "='" + item.Replace("'", "''") + "'";

                    if (dataview1.Count == 0)
                    {
                        list_查询中不存在的.Add(item);
                    }
                }
            }

            // For example, if the sheet uses types A and B and only A is stored, B is missing and
            // the option is enabled.
            chk_自动添加顾客类型.Enabled = list_查询中不存在的.Count > 0;

            return true;
        }
        #endregion

        #region 调用按钮
        private void btn_下一步_Click(object sender, System.EventArgs e)
        {
            if (!Check_ExcelFile())
            {
                return;
            }

            // With three tabs, moving from index 1 to 2 reaches the last tab, so the check below
            // disables Next and enables Import.
            if (this.tabControl1.SelectedIndex < this.tabControl1.Tabs.Count - 1)
            {
                this.tabControl1.SelectedIndex++;

                btn_上一步.Enabled = true;
            }
            else
            {
                btn_上一步.Enabled = true;

                btn_下一步.Enabled = false;
            }

            if (this.tabControl1.SelectedIndex == this.tabControl1.Tabs.Count - 1)
            {
                btn_下一步.Enabled = false;

                btn_导入数据.Enabled = (true);
            }
            else
            {
                btn_导入数据.Enabled = false;
            }

            // Runs after every successful Next, including the case where the wizard is already on
            // the last tab.
            AutoSet_顾客分类();

            txt_合计.Visible = lb_合计.Visible = true;
        }

        private void btn_上一步_Click(object sender, EventArgs e)
        {
            if (this.tabControl1.SelectedIndex > 0)
            {
                this.tabControl1.SelectedIndex--;
            }

            if (this.tabControl1.SelectedIndex <= 0)
            {
                btn_上一步.Enabled = false;
            }

            btn_下一步.Enabled = true;

            btn_导入数据.Enabled = false;

            txt_合计.Visible = lb_合计.Visible = false;

            // After a file has been loaded, going back clears the path and the sheet list, so the
            // user must choose the file again.
            if (_dt_XmlDataTable != null)
            {
                cb_ExcelWorkSheet.DataSource = null;

                cb_ExcelWorkSheet.Items.Clear();

                txt_Excel文件路径.Text = "";

                _dt_XmlDataTable = null;
            }
        }
        #endregion
    }
}
