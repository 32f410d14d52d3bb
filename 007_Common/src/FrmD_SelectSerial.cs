/*
 * Lets the user pick serial numbers for one product in one warehouse, either by ticking rows in a
 * grid or by typing one serial per line in a text box. The caller sets the public input fields
 * before showing the form. FrmD_SelectSerial_Load then fills the grid with unused serials, minus
 * those in _str_不显示序列号, and pre-ticks the ones already in _str_序列号s. btn_Ok_Click rebuilds
 * _str_序列号s from whichever tab is active, validating typed serials against the hidden list, the
 * grid and each other. On success, it leaves the result comma-wrapped, for example ",A,B,".
 */
using System;
using System.Collections.Generic;
using System.Runtime;
using System.Windows.Forms;
using Frame;

namespace Common
{
    public partial class FrmD_SelectSerial : FrmBaseDialog
    {
        /// <summary>
        /// 批量选择序列号输入框的提示文字
        /// </summary>
        private const string str_批量选择序列号提示 = "每行输入一个序列号";

        /// <summary>
        /// 输入参数:商品ID
        /// </summary>
        public int _int_商品ID;

        /// <summary>
        /// 输入参数:仓库ID
        /// </summary>
        public int _int_仓库ID;

        /// <summary>
        /// 输入参数:序列号集合
        /// </summary>
        public string _str_序列号s;

        /// <summary>
        /// 输入参数:不显示序列号
        /// </summary>
        public string _str_不显示序列号;

        /// <summary>
        /// 输入参数:商品数量
        /// </summary>
        public decimal _deci_商品数量;

        /// <summary>
        /// 输入参数:进价
        /// </summary>
        public decimal _deci_进价;

        public FrmD_SelectSerial()
        {
            InitializeComponent();

            // These start as empty strings so that the Split and Trim calls in Load and Is_选中序列号
            // work even when the caller sets neither field.
            _str_不显示序列号 = "";
            _str_序列号s = "";
        }

        private void FrmD_SelectSerial_Load(object sender, EventArgs e)
        {
            int i;
            int j;
            string[] ar_条件;
            string str_条件;
            string[] ar_不显示序列号;
            Parameters.os_NowLib_serial os_序列号;
            System.Collections.Generic.List<Parameters.o_NowLib_serial> list_显示序列号;
            Parameters.o_NowLib_serial o_订单序列号;
            bool isAddToList;

            // Only the designer columns are shown; 序列号 binds through its DataPropertyName, while
            // 选中 is unbound and filled by the loop below.
            dgv_Main.AutoGenerateColumns = false;
            dgv_Main.DataSource = null;

            ar_条件 = new string[5];
            ar_条件[0] = " and int_商品ID=";
            ar_条件[1] = _int_商品ID.ToString();
            ar_条件[2] = " and int_仓库ID=";
            ar_条件[3] = _int_仓库ID.ToString();
            // For product 12 in warehouse 3, the condition begins " and int_商品ID=12 and
            // int_仓库ID=3", followed by the unused-status filter.
            ar_条件[4] = " and str_状态='" + ((int)Parameters.Type_序列号状态.状态_未使用) + "'";
            str_条件 = string.Concat(ar_条件);

            // Under the first-in-first-out costing setting, only serials whose purchase price
            // equals _deci_进价 are offered.
            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.先进先出法.ToString())
            {
                str_条件 = str_条件 + " and deci_进价=" + _deci_进价.ToString();
            }

            os_序列号 = Parameters.biz_NowLib_serial.Query_osByCond(str_条件);
            // With no query result, the grid stays unbound and the OK tab check finds no rows.
            if (os_序列号 == null)
            {
                return;
            }

            list_显示序列号 = new System.Collections.Generic.List<Parameters.o_NowLib_serial>();

            for (i = 0; i < os_序列号.objs.Length; i++)
            {
                o_订单序列号 = os_序列号.objs[i];
                isAddToList = true;

                //不显示序列号中存在的==>不加入
                ar_不显示序列号 = _str_不显示序列号.Split(',');
                // The hidden list is comma-separated. Empty pieces, such as those from leading or
                // trailing commas, are skipped so they never match.
                for (j = 0; j < ar_不显示序列号.Length; j++)
                {
                    if (ar_不显示序列号[j] == "")
                    {
                        continue;
                    }
                    if (ar_不显示序列号[j] == o_订单序列号.序列号)
                    {
                        isAddToList = false;
                        break;
                    }
                }

                if (isAddToList == true)
                {
                    list_显示序列号.Add(o_订单序列号);
                }
            }

            dgv_Main.DataSource = list_显示序列号;

            // Ticks each bound row whose serial is in the incoming _str_序列号s, so reopening the
            // dialog shows the previous choice.
            for (i = 0; i < dgv_Main.Rows.Count; i++)
            {
                if (Is_选中序列号(dgv_Main.Rows[i].Cells["序列号"].Value.ToString()) == true)
                {
                    dgv_Main.Rows[i].Cells["选中"].Value = 1;
                }
                else
                {
                    dgv_Main.Rows[i].Cells["选中"].Value = 0;
                }
            }
        }

        /// <summary>
        /// Checks for an exact match against the comma-separated _str_序列号s after trimming its outer
        /// commas; for ",A,B,", "B" gives true and "AB" gives false.
        /// </summary>
        private bool Is_选中序列号(string str_序列号)
        {
            int i;
            string[] str_序列号_数组;
            string strTemp;

            if (_str_序列号s.Trim(',') == "")
            {
                return false;
            }

            str_序列号_数组 = _str_序列号s.Trim(',').Split(',');

            for (i = 0; i < str_序列号_数组.Length; i++)
            {
                strTemp = str_序列号_数组[i];
                if (str_序列号 == strTemp)
                {
                    return true;
                }
            }

            return false;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            int i;
            int j;
            string str;
            string str_序列号;
            string str_提示;
            string[] ar_序列号;
            string[] ar_不显示序列号;

            // The result is always rebuilt from the active tab, so serials chosen on the other tab
            // are dropped.
            _str_序列号s = "";

            if (tabControl1.SelectedTab == tabItem_选择序列号)
            {
                for (i = 0; i < dgv_Main.Rows.Count; i++)
                {
                    // A row counts as chosen only when its 选中 value converts to 1, as set by Load
                    // or by the Check_All control.
                    if (Frame.DataType.int_from_obj(dgv_Main.Rows[i].Cells["选中"].Value) != 1)
                    {
                        continue;
                    }

                    _str_序列号s = _str_序列号s + "," + dgv_Main.Rows[i].Cells["序列号"].Value.ToString();
                }
            }
            else
            {
                // Text that still contains the placeholder is treated as empty input.
                if (txt_批量选择序列号.Text.Contains(str_批量选择序列号提示))
                {
                    // Setting DialogResult to None keeps the modal dialog open after the message.
                    this.DialogResult = System.Windows.Forms.DialogResult.None;
                    MessageBox.Show("批量选择序列号不能为空");
                    return;
                }

                // Each non-empty trimmed line adds ",serial", so lines "A", "", " B" build ",A,B".
                for (i = 0; i < txt_批量选择序列号.Lines.Length; i++)
                {
                    str = txt_批量选择序列号.Lines[i].ToString().Trim();
                    if (str == "")
                    {
                        continue;
                    }
                    _str_序列号s = _str_序列号s + "," + str;
                }
            }

            // Strips the leading comma that the loops leave behind.
            _str_序列号s = _str_序列号s.Trim(',');

            // Typed serials are checked in three steps: first against the hidden list, then for
            // presence in the grid, then for duplicates; the first step that fails stops the
            // click.
            if (tabControl1.SelectedTab == tabItem_批量选择序列号)
            {
                str_提示 = "";

                //已在不显示序列号中的
                ar_序列号 = _str_序列号s.Split(',');
                for (i = 0; i < ar_序列号.Length; i++)
                {
                    str_序列号 = ar_序列号[i];
                    if (str_序列号 == "")
                    {
                        continue;
                    }

                    ar_不显示序列号 = _str_不显示序列号.Split(',');
                    for (j = 0; j < ar_不显示序列号.Length; j++)
                    {
                        if (ar_不显示序列号[j] == "")
                        {
                            continue;
                        }
                        if (str_序列号 == ar_不显示序列号[j])
                        {
                            // Each hit is added with a trailing comma, and a serial is listed once
                            // per matching hidden entry.
                            str_提示 = str_提示 + str_序列号 + ",";
                        }
                    }
                }

                if (str_提示 != "")
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.None;
                    MessageBox.Show("批量选择序列号已被选择：" + str_提示);
                    return;
                }

                //在现有库存中不存在的
                for (i = 0; i < txt_批量选择序列号.Lines.Length; i++)
                {
                    str = txt_批量选择序列号.Lines[i].ToString().Trim();
                    if (str == "")
                    {
                        continue;
                    }

                    // str_提示 is empty here because the previous step returned if it was not, so
                    // this message lists only serials missing from the grid.
                    if (Check_批量选择序列号_存在库存(str) == false)
                    {
                        str_提示 = str_提示 + "," + str;
                    }
                }

                if (str_提示 != "")
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.None;
                    MessageBox.Show("批量选择序列号在现有库存中不存在：" + str_提示);
                    return;
                }

                str_提示 = Check_批量选择序列号_存在重复();
                if (str_提示 != "")
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.None;
                    MessageBox.Show("批量选择序列号重复：" + str_提示);
                    return;
                }
            }

            // The limit applies to the character length of the joined string, not to the count of
            // serials.
            if (Frame.global_Set.isAccessDatabase == true && Frame.global_Set.str_单机数据库类型 == "Access")
            {
                if (_str_序列号s.Length > 250)
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.None;
                    MessageBox.Show("至多选择50个序列号");
                    return;
                }
            }
            else
            {
                if (_str_序列号s.Length > 4000)
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.None;
                    MessageBox.Show("至多选择250个序列号");
                    return;
                }
            }

            // Wraps the result in commas; with nothing chosen this gives ",,", which Is_选中序列号
            // treats as empty.
            _str_序列号s = "," + _str_序列号s + ",";
        }

        /// <summary>
        /// Looks only in the grid rows, so a serial filtered out by Load (wrong status, price or
        /// hidden) counts as not in stock; an empty serial always returns false.
        /// </summary>
        private bool Check_批量选择序列号_存在库存(string str_序列号)
        {
            int i;

            for (i = 0; i < dgv_Main.Rows.Count; i++)
            {
                if (dgv_Main.Rows[i].Cells["序列号"].Value.ToString() == str_序列号)
                {
                    if (str_序列号 == "")
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Trims whitespace from _str_序列号s in place, then compares every pair of entries.
        /// </summary>
        private string Check_批量选择序列号_存在重复()
        {
            string str;
            string[] ar_str;
            int i;
            int j;

            _str_序列号s = _str_序列号s.Trim();

            if (_str_序列号s == "")
            {
                return "";
            }

            str = "";

            ar_str = _str_序列号s.Trim().Split(',');
            for (i = 0; i < ar_str.Length - 1; i++)
            {
                for (j = i + 1; j < ar_str.Length; j++)
                {
                    if (ar_str[i].ToString() == ar_str[j].ToString())
                    {
                        // str is overwritten, not appended, so only the last duplicate found is
                        // returned; for "A,B,A,B" the result is ",B".
                        str = "," + ar_str[i].ToString();
                    }
                }
            }

            return str;
        }

        /// <summary>
        /// Clears the placeholder when the box gains focus so the user starts typing into an empty
        /// box.
        /// </summary>
        private void txt_批量选择序列号_Enter(object sender, EventArgs e)
        {
            if (txt_批量选择序列号.Text.Contains(str_批量选择序列号提示))
            {
                txt_批量选择序列号.Text = "";
            }
        }

        /// <summary>
        /// Restores the placeholder when the box loses focus holding only whitespace. The designer
        /// starts the box empty, so the placeholder first appears after one leave.
        /// </summary>
        private void txt_批量选择序列号_Leave(object sender, EventArgs e)
        {
            if (txt_批量选择序列号.Text.Trim() == "")
            {
                txt_批量选择序列号.Text = str_批量选择序列号提示;
            }
        }
    }
}
