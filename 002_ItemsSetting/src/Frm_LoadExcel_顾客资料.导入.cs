/*
 * Runs the customer import: it checks the grid, turns each row into an `o_Customer`, finds or
 * creates each customer type, and hands the whole list to `Parameters.ZiLiao.顾客.Load_顾客信息`. Rows
 * are only converted after the barcode and name check passes. A progress window is shown while
 * rows are read if there are more than 100 rows, and a second one always opens for the load step.
 * Customer types are matched first against a list read once before the loop, then against a
 * dictionary of types created during this run, so a new type name is added only once. An empty
 * return string from the loader means success, which closes the form with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevComponents.DotNetBar.Controls;

using Common;

using Frame;

using Parameters;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_顾客资料 : FrmBaseFrame
    {
        /// <summary>
        /// 单击确定
        ///  1、检查数据中【条码】的唯一性
        ///  2、检查数据中【名称】的重复性
        ///  3、向用户检查并提醒
        ///  4、加载到数据库
        /// </summary>
        private void btn_导入数据_Click(object sender, EventArgs e)
        {
            // Returns without any message when neither the data set nor the XML table has been
            // loaded.
            if (_ds == null && _dt_XmlDataTable == null)
                return;

            if (this.dgv_Main.Rows.Count < 1)
            {
                MessageBox.Show("没有可导入的数据！");
                return;
            }

            // Stops here if the barcode or name check fails, before any customer type is added to
            // the database.
            if (!Check_条码唯一性及名称重复())
                return;

            // 进度条
            if (this.dgv_Main.Rows.Count > 100)
            {
                // Shown only for large imports: 101 rows opens the window, 100 rows does not.
                _frm_进度条 = new Frame.Frm_进度条();
                _frm_进度条._str_标题 = "正在读取数据……";
                _frm_进度条.Show();
                _frm_进度条.Refresh();
            }

            // 顾客类型
            DataTable dt_seltaxrate = null;
            // Existing types are read once before the loop, so types added inside the loop are not
            // in this table. The dictionary below keeps those types by name so later rows can find
            // them.
            DataSet ds_taxrate = new db_CustomerType().SelectAll();

            if (ds_taxrate != null)
                dt_seltaxrate = ds_taxrate.Tables[0];

            // 新增的顾客类型
            Dictionary<string, string> dic_taxrate = new Dictionary<string, string>();

            List<o_Customer> List_o_Customer = new List<o_Customer>();

            o_Customer _o_Customer = null;
            // 负责人
            o_Employee _o_Employee = null;
            // 类型名称
            string str_taxratename = "";
            int taxrateid = 0;
            string str_typeid = "";

            DataView _dataView = null;

            // 顾客类型
            o_CustomerType _o_CustomerType = null;

            for (int i = 0; i < this.dgv_Main.Rows.Count; i++)
            {
                _o_Customer = new o_Customer();
                _o_Customer.顾客名称 = this.dgv_Main.Rows[i].Cells["顾客名称"].Value.ToString().Trim();
                _o_Customer.条码 = this.dgv_Main.Rows[i].Cells["条码"].Value.ToString();

                // A flag is 1 only when the cell text is exactly "是". Any other text, including an
                // empty cell, gives 0.
                _o_Customer.已停用 = this.dgv_Main.Rows[i].Cells["已停用"].Value.ToString() == "是" ? 1 : 0;
                _o_Customer.是否允许欠款 = this.dgv_Main.Rows[i].Cells["是否允许欠款"].Value.ToString() == "是" ? 1 : 0;
                _o_Customer.是否正式会员 = this.dgv_Main.Rows[i].Cells["是否正式会员"].Value.ToString() == "是" ? 1 : 0;

                // 日期——出错之后不继续附值
                try
                {
                    // An empty date cell becomes DateTime.MinValue.Date. Text that cannot be
                    // parsed throws, and the whole import then stops with nothing loaded. Customer
                    // types already added for earlier rows stay in the database.
                    _o_Customer.开户日期 = (this.dgv_Main.Rows[i].Cells["开户日期"].Value.ToString() == "") ? DateTime.MinValue.Date : Convert.ToDateTime(this.dgv_Main.Rows[i].Cells["开户日期"].Value.ToString());
                    _o_Customer.生日 = (this.dgv_Main.Rows[i].Cells["生日"].Value.ToString() == "") ? DateTime.MinValue.Date : Convert.ToDateTime(this.dgv_Main.Rows[i].Cells["生日"].Value.ToString());
                }
                catch (Exception a)
                {
                    MessageBox.Show(a.ToString());

                    //关闭进度条
                    if (_frm_进度条 != null)
                    {
                        _frm_进度条.Close();
                        _frm_进度条 = null;
                    }

                    return;
                }

                _o_Customer.所属区域 = this.dgv_Main.Rows[i].Cells["所属区域"].Value.ToString();
                _o_Customer.选定价格 = this.dgv_Main.Rows[i].Cells["选定价格"].Value.ToString();
                _o_Customer.分类编号 = this.dgv_Main.Rows[i].Cells["分类编号"].Value.ToString();
                _o_Customer.证件号码 = this.dgv_Main.Rows[i].Cells["证件号码"].Value.ToString();
                _o_Customer.顾客备注 = this.dgv_Main.Rows[i].Cells["顾客备注"].Value.ToString();
                _o_Customer.联系人 = this.dgv_Main.Rows[i].Cells["联系人"].Value.ToString();
                _o_Customer.联系方式2 = this.dgv_Main.Rows[i].Cells["联系电话2"].Value.ToString();
                _o_Customer.顾客地址 = this.dgv_Main.Rows[i].Cells["顾客地址"].Value.ToString();
                _o_Customer.Email = this.dgv_Main.Rows[i].Cells["Email"].Value.ToString();
                _o_Customer.联系电话 = this.dgv_Main.Rows[i].Cells["联系电话"].Value.ToString();
                _o_Customer.传真号 = this.dgv_Main.Rows[i].Cells["传真"].Value.ToString();
                _o_Customer.QQ = this.dgv_Main.Rows[i].Cells["QQ"].Value.ToString();

                // 负责人
                if (this.dgv_Main.Rows[i].Cells["默认业务员"].Value != null && this.dgv_Main.Rows[i].Cells["默认业务员"].Value.ToString().Trim() != "")
                {
                    // Single quotes in the name are doubled so the value stays inside the quoted
                    // filter text. If no employee has this exact name, 默认业务员ID is left unset
                    // and the row still imports.
                    _o_Employee = biz_Employee.Query_oByCond("s_Name = '" + this.dgv_Main.Rows[i].Cells["默认业务员"].Value.ToString().Replace("'", "''") + "'");

                    if (_o_Employee != null)
                        _o_Customer.默认业务员ID = _o_Employee.员工ID;
                }

                // 简称头
                if (this.dgv_Main.Rows[i].Cells["拼音码"].Value != null && this.dgv_Main.Rows[i].Cells["拼音码"].Value.ToString() != "")
                {
                    _o_Customer.拼音码 = this.dgv_Main.Rows[i].Cells["拼音码"].Value.ToString();
                }
                else if (this.dgv_Main.Rows[i].Cells["顾客名称"].Value != null)
                {
                    // When no 拼音码 is given, one is built from the trimmed customer name.
                    _o_Customer.拼音码 = My_数据转换.ShuRuMa(this.dgv_Main.Rows[i].Cells["顾客名称"].Value.ToString().Trim());
                }

                // Convert.ToDecimal turns a null cell into 0.
                _o_Customer.积分 = Convert.ToDecimal(this.dgv_Main.Rows[i].Cells["积分"].Value);
                // The one opening receivable value fills three fields. For example, 150 in the
                // cell sets 应收额, 期初应收额 and 期初欠款额 to 150 each.
                _o_Customer.应收额 = _o_Customer.期初应收额 = _o_Customer.期初欠款额 = Convert.ToDecimal(this.dgv_Main.Rows[i].Cells["期初应收额"].Value);
                _o_Customer.预收款 = _o_Customer.期初预收额 = Convert.ToDecimal(this.dgv_Main.Rows[i].Cells["期初预收额"].Value);

                // 取出其中类型名称
                str_taxratename = this.dgv_Main.Rows[i].Cells["顾客类型"].Value.ToString().Trim();

                // 检测是否类型填空
                if (str_taxratename != "")
                {
                    // Reset for each row so a type ID found for an earlier row is not reused.
                    taxrateid = 0;

                    if (dt_seltaxrate != null)
                    {
                        _dataView = new DataView(dt_seltaxrate);
                        // Single quotes are doubled so the name stays inside the filter text. The
                        // match is exact on the trimmed name.
                        _dataView.RowFilter = "类型名称 = '" + str_taxratename.Replace("'", "''") + "'";

                        if (_dataView.Count > 0)
                            taxrateid = Convert.ToInt32(_dataView[0]["顾客类型ID"]);
                    }

                    // Order of lookup: the existing types, then the types created in this run, and
                    // only then a new type with discount 1.
                    if (taxrateid > 0)
                    {
                        _o_Customer.顾客类型ID = taxrateid;
                    }
                    else if (dic_taxrate.TryGetValue(str_taxratename, out str_typeid))
                    {
                        _o_Customer.顾客类型ID = Convert.ToInt32(str_typeid);
                    }
                    else
                    {
                        // 新增顾客类型
                        _o_CustomerType = new o_CustomerType();
                        _o_CustomerType.类型名称 = str_taxratename;
                        _o_CustomerType.折扣 = 1;

                        // If adding the type fails, the method returns and no rows are loaded,
                        // including rows already converted.
                        if (!biz_CustomerType.Add(_o_CustomerType))
                        {
                            MessageBox.Show("添加顾客类型失败！");
                            return;
                        }

                        // The new type is read back by name to get its ID, because only the name
                        // was set before `Add`.
                        _o_CustomerType = biz_CustomerType.Query_oByCond("s_类型名称 = '" + str_taxratename.Replace("'", "''") + "'");
                        _o_Customer.顾客类型ID = _o_CustomerType.顾客类型ID;

                        // Caches the new ID by name. For example, three rows with an unknown type
                        // "VIP" cause one `Add`, and the second and third rows take the ID from
                        // here.
                        dic_taxrate.Add(str_taxratename, _o_Customer.顾客类型ID.ToString());
                    }
                }

                // Passes the total row count and the current index so the window can show
                // progress.
                if (_frm_进度条 != null)
                    _frm_进度条.AddValue(this.dgv_Main.Rows.Count, i);

                List_o_Customer.Add(_o_Customer);
            }

            //关闭进度条
            if (_frm_进度条 != null)
            {
                // The reading window is closed before the import window is opened, so only one is
                // on screen at a time.
                _frm_进度条.Close();
                _frm_进度条 = null;
            }

            // Unlike the reading window, this one is shown whatever the number of rows.
            _frm_进度条 = new Frame.Frm_进度条();
            _frm_进度条._str_标题 = "正在导入数据……";
            _frm_进度条.Show();
            _frm_进度条.Refresh();
            this.Refresh();

            // 返回出错
            string _s_Return;

            // 加载到数据库
            _s_Return = Parameters.ZiLiao.顾客.Load_顾客信息(List_o_Customer, ref _frm_进度条);

            // The window was passed by reference to the loader, so it is checked for null before
            // it is closed.
            if (_frm_进度条 != null)
            {
                _frm_进度条.Close();
                _frm_进度条 = null;
                this.Refresh();
            }

            // An empty string from the loader means success. Any other text is shown to the user
            // as the error, and the result is set to Cancel.
            if (_s_Return == "")
            {
                MessageBox.Show("导入成功！");
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBox.Show(_s_Return);
                this.DialogResult = DialogResult.Cancel;
            }
        }
    }
}
