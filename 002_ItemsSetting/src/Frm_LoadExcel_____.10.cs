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
            if (_ds == null && _dt_XmlDataTable == null)
                return;

            if (this.dgv_Main.Rows.Count < 1)
            {
                MessageBox.Show("没有可导入的数据！");
                return;
            }

            // Duplicate codes or names stop the import before any category is created or record is
            // saved.
            if (!Check_条码唯一性及名称重复())
                return;

            // 进度条
            if (this.dgv_Main.Rows.Count > 100)
            {
                _frm_进度条 = new Frame.Frm_进度条();
                _frm_进度条._str_标题 = "正在读取数据……";
                _frm_进度条.Show();
                _frm_进度条.Refresh();
            }

            // 顾客类型
            DataTable dt_seltaxrate = null;
            DataSet ds_taxrate = new db_CustomerType().Select_顾客类型();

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
                _o_Customer.s_Name = this.dgv_Main.Rows[i].Cells["dgvtxt_名称"].Value.ToString().Trim();
                _o_Customer.s_Code = this.dgv_Main.Rows[i].Cells["dgvtxt_编号"].Value.ToString();

                // A flag is true only when the cell text is exactly "是". Any other text, including
                // an empty cell, counts as false.
                _o_Customer.b_Enabled = this.dgv_Main.Rows[i].Cells["dgvchk_启用"].Value.ToString() == "是";
                _o_Customer.b_Default = this.dgv_Main.Rows[i].Cells["dgvchk_默认"].Value.ToString() == "是";
                _o_Customer.b_Member = this.dgv_Main.Rows[i].Cells["dgvchk_会员"].Value.ToString() == "是";

                // 日期——出错之后不继续附值
                try
                {
                    // An empty date cell is stored as DateTime.MinValue instead of null. Any text
                    // Convert.ToDateTime cannot parse jumps to the catch, which ends the whole
                    // import before anything is saved.
                    _o_Customer.dt_ConstitutionDate = (this.dgv_Main.Rows[i].Cells["dgvDataGridViewXComboBoxCell_成立日期"].Value.ToString() == "") ? DateTime.MinValue.Date : Convert.ToDateTime(this.dgv_Main.Rows[i].Cells["dgvDataGridViewXComboBoxCell_成立日期"].Value.ToString());
                    _o_Customer.dt_BirthDate = (this.dgv_Main.Rows[i].Cells["dgvDataGridViewXComboBoxCell_出生日期"].Value.ToString() == "") ? DateTime.MinValue.Date : Convert.ToDateTime(this.dgv_Main.Rows[i].Cells["dgvDataGridViewXComboBoxCell_出生日期"].Value.ToString());
                }
                catch (Exception a)
                {
                    // Records built so far are dropped. Only the progress window is cleaned up
                    // before leaving.
                    MessageBox.Show(a.ToString());

                    //关闭进度条
                    if (_frm_进度条 != null)
                    {
                        _frm_进度条.Close();
                        _frm_进度条 = null;
                    }

                    return;
                }

                _o_Customer.s_SimpleName = this.dgv_Main.Rows[i].Cells["dgvtxt_简称"].Value.ToString();
                _o_Customer.s_Creditcode = this.dgv_Main.Rows[i].Cells["dgvtxt_统一社会信用代码"].Value.ToString();
                _o_Customer.s_LicenseNumber = this.dgv_Main.Rows[i].Cells["dgvtxt_营业执照"].Value.ToString();
                _o_Customer.s_IDCardNumber = this.dgv_Main.Rows[i].Cells["dgvtxt_身份证"].Value.ToString();
                _o_Customer.s_Description = this.dgv_Main.Rows[i].Cells["dgvtxt_描述"].Value.ToString();
                _o_Customer.s_ContacterName = this.dgv_Main.Rows[i].Cells["dgvtxt_联系人"].Value.ToString();
                _o_Customer.s_ContacterMobile = this.dgv_Main.Rows[i].Cells["dgvtxt_联系人手机"].Value.ToString();
                _o_Customer.s_Address = this.dgv_Main.Rows[i].Cells["dgvtxt_地址"].Value.ToString();
                _o_Customer.s_EmailAddress = this.dgv_Main.Rows[i].Cells["dgvtxt_邮件"].Value.ToString();
                _o_Customer.s_Phone = this.dgv_Main.Rows[i].Cells["dgvtxt_固话"].Value.ToString();
                _o_Customer.s_Fax = this.dgv_Main.Rows[i].Cells["dgvtxt_传真"].Value.ToString();
                _o_Customer.s_Website = this.dgv_Main.Rows[i].Cells["dgvtxt_网站"].Value.ToString();

                // 负责人
                if (this.dgv_Main.Rows[i].Cells["dgvtxt_负责人"].Value != null && this.dgv_Main.Rows[i].Cells["dgvtxt_负责人"].Value.ToString().Trim() != "")
                {
                    // Single quotes in the name are doubled so the value stays inside the quoted
                    // filter text. If no employee has this exact name, id_o_Employee is left unset
                    // and the row still imports.
                    _o_Employee = o_Employee.Select_单个("s_Name = '" + this.dgv_Main.Rows[i].Cells["dgvtxt_负责人"].Value.ToString().Replace("'", "''") + "'");

                    if (_o_Employee != null)
                        _o_Customer.id_o_Employee = _o_Employee.id_o_Employee;
                }

                // 简称头
                if (this.dgv_Main.Rows[i].Cells["dgvtxt_简称头"].Value != null && this.dgv_Main.Rows[i].Cells["dgvtxt_简称头"].Value.ToString() != "")
                {
                    _o_Customer.s_SimpleHead = this.dgv_Main.Rows[i].Cells["dgvtxt_简称头"].Value.ToString();
                }
                else if (this.dgv_Main.Rows[i].Cells["dgvtxt_名称"].Value != null)
                {
                    // When the sheet gives no short head, it is built from the pinyin initials of
                    // the trimmed name.
                    _o_Customer.s_SimpleHead = Common.OperString.Get拼音首字母(this.dgv_Main.Rows[i].Cells["dgvtxt_名称"].Value.ToString().Trim());
                }

                // The credit limit starts out as the initial credit and the current balance as
                // well. For example, 5000 in the sheet sets all three to 5000. An empty or
                // non-numeric cell throws here, and nothing catches it.
                _o_Customer.m_CreditInit = _o_Customer.m_CreditBalance = _o_Customer.m_CreditLimit = Convert.ToDecimal(this.dgv_Main.Rows[i].Cells["dgvtxt_信用额度"].Value);
                // Opening receivable and current receivable both start at the same value from the
                // sheet.
                _o_Customer.m_Receivable = _o_Customer.m_InitReceivable = Convert.ToDecimal(this.dgv_Main.Rows[i].Cells["dgvtxt_期初应收"].Value);
                _o_Customer.m_Discount = Convert.ToDecimal(this.dgv_Main.Rows[i].Cells["dgvtxt_折扣"].Value);

                // 取出其中类型名称
                str_taxratename = this.dgv_Main.Rows[i].Cells["dgvtxt_所属分类"].Value.ToString().Trim();

                // 检测是否类型填空
                if (str_taxratename != "")
                {
                    // Reset for each row so an id found for an earlier row does not carry over to
                    // this one.
                    taxrateid = 0;

                    if (dt_seltaxrate != null)
                    {
                        _dataView = new DataView(dt_seltaxrate);
                        // Same quote doubling as above, so a category name containing ' still
                        // matches as one literal value.
                        _dataView.RowFilter = "s_类型名称 = '" + str_taxratename.Replace("'", "''") + "'";

                        if (_dataView.Count > 0)
                            taxrateid = Convert.ToInt32(_dataView[0]["id_单位类型"]);
                    }

                    if (taxrateid > 0)
                    {
                        _o_Customer.id_o_CustomerType = taxrateid;
                    }
                    else if (dic_taxrate.TryGetValue(str_taxratename, out str_typeid))
                    {
                        // The dictionary holds the id as a string, so it is turned back into an
                        // int here.
                        _o_Customer.id_o_CustomerType = Convert.ToInt32(str_typeid);
                    }
                    else
                    {
                        // 新增顾客类型
                        _o_CustomerType = new o_CustomerType();
                        _o_CustomerType.s_Name = str_taxratename;
                        _o_CustomerType.m_Discount = 1;

                        if (!_o_CustomerType.Insert())
                        {
                            MessageBox.Show("添加顾客类型失败！");
                            // This return leaves any types already inserted for earlier rows in
                            // the database. It also skips closing the progress window, which stays
                            // open.
                            return;
                        }

                        // The new type's id is not returned by Insert, so it is read back by name.
                        // This lookup assumes the insert made a row that matches this exact name.
                        _o_CustomerType = o_CustomerType.Select_单个("s_类型名称 = '" + str_taxratename.Replace("'", "''") + "'");
                        _o_Customer.id_o_CustomerType = _o_CustomerType.id_o_CustomerType;

                        // Remembering the new id here means later rows with the same category name
                        // reuse it and do not insert a second type. dt_seltaxrate was loaded once
                        // before the loop and does not contain types created during it.
                        dic_taxrate.Add(str_taxratename, _o_Customer.id_o_CustomerType.ToString());
                    }
                }

                if (_frm_进度条 != null)
                    _frm_进度条.Set_进度(this.dgv_Main.Rows.Count, i);

                List_o_Customer.Add(_o_Customer);
            }

            //关闭进度条
            if (_frm_进度条 != null)
            {
                _frm_进度条.Close();
                _frm_进度条 = null;
            }

            // A new progress window is always shown for the save step, even for 100 rows or fewer.
            // It is passed by ref so Load_顾客信息 can update it or close it.
            _frm_进度条 = new Frame.Frm_进度条();
            _frm_进度条._str_标题 = "正在导入数据……";
            _frm_进度条.Show();
            _frm_进度条.Refresh();
            this.Refresh();

            // 返回出错
            string _s_Return;

            // 加载到数据库
            _s_Return = Parameters.ZiLiao.顾客.Load_顾客信息(List_o_Customer, ref _frm_进度条);

            // The load may have closed the window and set it to null, so check before closing
            // again.
            if (_frm_进度条 != null)
            {
                _frm_进度条.Close();
                _frm_进度条 = null;
                this.Refresh();
            }

            // An empty return string means success. Any other text is the error message shown to
            // the user, and the form stays open.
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
