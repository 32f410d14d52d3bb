/*
 * Checks the customer dialog's inputs, copies them into a customer object and stores it through
 * biz_Customer, adding or updating according to _strOperatorType. Save first rejects an empty
 * name, asks before keeping a duplicate name, rejects a duplicate barcode, and stops when
 * is_附加信息重复 reports a clash among append records. All field copying runs in one try block, where
 * strField tracks the field being read so the catch can name it. "Add" and "Copy" insert the
 * customer and then its ListCustomerAppend records under the new ID; "Edit" and "Update" call
 * biz_Customer.Update. A Leave handler fills the pinyin code from the name and trims the name.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_InputCustomer : FrmBaseDialog
    {
        #region 保存
        bool Save()
        {
            string sql;
            os_Customer oCustomer;
            string strField;
            // An empty _str顾客ID becomes the text of int.MinValue, so the CustomerID<> clauses
            // still end in a number and int.Parse in the edit branch succeeds.
            string str顾客ID = _str顾客ID != "" ? _str顾客ID : int.MinValue.ToString();

            if (txt_顾客名称.Text.Trim() == "")
            {
                MessageBoxEx.Show("顾客名称不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_顾客名称.Focus();
                return false;
            }

            //名称是否重复
            sql = "CustomerName='" + txt_顾客名称.Text.Trim().Replace("'", "''") + "'";
            // When editing, the record's own ID is excluded so it does not count as its own
            // duplicate.
            if (_strOperatorType == "Edit" || _strOperatorType == "Update")
            {
                sql = sql + " and CustomerID<>" + str顾客ID;
            }
            oCustomer = biz_Customer.Select(sql);
            // A duplicate name only warns: OK carries on, any other answer cancels the save.
            if (oCustomer != null && oCustomer.objs != null && oCustomer.objs.Length > 0)
            {
                if (MessageBoxEx.Show("已存在同名顾客，是否继续" + _strOperatorType, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK)
                {
                    return false;
                }
            }

            //条码是否重复
            if (txt_条码.Text.Trim() != "")
            {
                // The barcode is checked only when non-empty, and unlike the name a duplicate
                // always blocks saving; quotes are doubled to stay inside the SQL literal.
                sql = "Barcode='" + txt_条码.Text.Trim().Replace("'", "''") + "'";
                if (_strOperatorType == "Edit" || _strOperatorType == "Update")
                {
                    sql = sql + " and CustomerID<>" + str顾客ID;
                }
                oCustomer = biz_Customer.Select(sql);
                if (oCustomer != null && oCustomer.objs != null && oCustomer.objs.Length > 0)
                {
                    MessageBoxEx.Show("该条码已存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }

            // The append-record check runs only when the list has entries; a true result cancels
            // the save.
            if (ListCustomerAppend.Count > 0 && is_附加信息重复())
            {
                return false;
            }

            strField = "";
            // An existing _oCustomer is reused and overwritten, so members not assigned below keep
            // their earlier values.
            if (_oCustomer == null)
            {
                _oCustomer = new o_Customer();
            }

            //获取值
            try
            {
                _oCustomer.i_IsPoints = chk_是否积分.Checked ? 1 : 0;
                if (_strOperatorType == "Edit" || _strOperatorType == "Update")
                {
                    strField = "顾客ID";
                    _oCustomer.i_Id = int.Parse(str顾客ID);
                }
                strField = "顾客名称";
                _oCustomer.s_Name = txt_顾客名称.Text;
                // An empty pinyin box is filled from the name, uppercased and written back to the
                // textbox before it is copied.
                if (txt_拼音码.Text == "")
                {
                    string strPYM = GetPYM(txt_顾客名称.Text);
                    txt_拼音码.Text = strPYM.ToUpper();
                }
                strField = "拼音码";
                _oCustomer.s_PYM = txt_拼音码.Text;
                strField = "条码";
                _oCustomer.s_Barcode = txt_条码.Text;
                strField = "证件号码";
                _oCustomer.s_ZHENGJIAN = txt_证件号码.Text;
                strField = "顾客类型";
                if (cb_顾客类型.SelectedItem != null)
                {
                    _oCustomer.s_CustomerLevel = cb_顾客类型.SelectedItem.ToString();
                }
                strField = "所属区域";
                _oCustomer.s_District = txt_所属区域.Text;
                strField = "生日";
                // Empty date text becomes DateTime.MinValue formatted as yyyy-MM-dd, which
                // converts back to 0001-01-01.
                _oCustomer.dt_birthday = Convert.ToDateTime(dtp_生日.Text != "" ? dtp_生日.Text : DateTime.MinValue.ToString("yyyy-MM-dd"));
                // Non-empty text that converts to exactly 1900-01-01 is treated as bad input; the
                // throw sends control to the catch, which names 生日.
                if (_oCustomer.dt_birthday == DateTime.Parse("1900-01-01") && dtp_生日.Text != "")
                {
                    throw new Exception();
                }
                strField = "开户日期";
                _oCustomer.dt_OpenDate = Convert.ToDateTime(dtp_开户日期.Text != "" ? dtp_开户日期.Text : DateTime.MinValue.ToString("yyyy-MM-dd"));
                if (_oCustomer.dt_OpenDate == DateTime.Parse("1900-01-01") && dtp_开户日期.Text != "")
                {
                    throw new Exception();
                }
                strField = "联系电话";
                _oCustomer.s_Phone = txt_联系电话.Text;
                strField = "顾客地址";
                _oCustomer.s_Address = txt_顾客地址.Text;
                strField = "期初应收额";
                _oCustomer.d_QCARMoney = Convert.ToDouble(txt_期初应收额.Text);
                strField = "期初预收额";
                _oCustomer.d_ExWarehouseMoney = Convert.ToDouble(txt_期初预收额.Text);
                strField = "预收款";
                _oCustomer.d_PreMoney = Convert.ToDouble(txt_预收款.Text);
                strField = "欠款限额";
                _oCustomer.d_CreditMoney = Convert.ToDouble(txt_欠款限额.Text);
                strField = "是否允许欠款";
                _oCustomer.i_CanQiana = chk_是否允许欠款.Checked ? 1 : 0;
                strField = "默认顾客";
                // i_Is_PD is only ever set to 1 here, never cleared, so a reused object keeps its
                // earlier value when the label is empty.
                if (lb_默认顾客.Text != "")
                {
                    _oCustomer.i_Is_PD = 1;
                }
                strField = "顾客备注";
                _oCustomer.s_Remark = txt_顾客备注.Text;
                strField = "已停用";
                _oCustomer.i_HasStop = chk_已停用.Checked ? 1 : 0;
                strField = "所属单位";
                _oCustomer.s_RelatedCompanies = _CustomerTreeNumber;
                strField = "选定价格";
                // A null SelectedValue throws here and is reported as a 选定价格 error.
                _oCustomer.s_DF_SalesWay = cb_选定价格.SelectedValue.ToString();
                strField = "传真";
                _oCustomer.s_Fax = txt_传真.Text;
                strField = "Email";
                _oCustomer.s_Email = txt_Email.Text;
                strField = "QQ";
                _oCustomer.s_QQ = txt_QQ.Text;
                strField = "联系电话2";
                _oCustomer.s_Phone2 = txt_联系电话2.Text;
                strField = "默认业务员";
                // Convert.ToString gives an empty string when nothing is selected, so no exception
                // arises.
                _oCustomer.s_DF_Clerk = Convert.ToString(cb_默认业务员.SelectedItem);
                strField = "默认付款方式";
                _oCustomer.s_DF_SYSPoints = Convert.ToString(cb_默认付款方式.SelectedItem);
                strField = "联系人";
                _oCustomer.s_ContactPerson = txt_联系人.Text.Trim();
            }
            catch
            {
                // strField names the last field started before the failure.
                MessageBoxEx.Show(strField + "数据有误！");
                return false;
            }

            bool is_Ok = false;
            // A new customer's current and cumulative receivables both start at the opening
            // receivable.
            if (_strOperatorType == "Add" || _strOperatorType == "Copy")
            {
                _oCustomer.d_ARMoney = _oCustomer.d_QCARMoney;
                _oCustomer.d_SumARMoney = _oCustomer.d_QCARMoney;
                int iNewId = 0;
                is_Ok = biz_Customer.Add(_oCustomer, ref iNewId);//增加顾客
                if (!is_Ok)
                {
                    MessageBoxEx.Show("新增顾客失败！");
                    return false;
                }
                // The ID returned by Add is stamped onto each append record; the loop stops at the
                // first record that fails to add.
                _oCustomer.i_Id = iNewId;
                if (ListCustomerAppend.Count > 0)
                {
                    foreach (o_CustomerAppend cCustomerAppend in ListCustomerAppend)
                    {
                        cCustomerAppend.i_CustomerId = _oCustomer.i_Id;
                        if (!biz_CustomerAppend.Add(cCustomerAppend))
                        {
                            MessageBoxEx.Show("保存附加信息失败！");
                            return false;
                        }
                    }
                }
            }
            if (_strOperatorType == "Edit" || _strOperatorType == "Update")
            {
                is_Ok = biz_Customer.Update(_oCustomer, "修改顾客");
                if (!is_Ok)
                {
                    MessageBoxEx.Show("修改顾客失败！");
                    return false;
                }
            }
            // Any operator type other than the four handled leaves is_Ok false, so nothing is
            // saved.
            return is_Ok;
        }

        #endregion 保存

        /// <summary>
        /// Unlike Save, the pinyin code generated here is not uppercased; the name is trimmed after
        /// the code is built from it.
        /// </summary>
        void txt_名称_Leave(object sender, EventArgs e)
        {
            if (txt_拼音码.Text == "")
            {
                txt_拼音码.Text = GetPYM(txt_顾客名称.Text);
            }
            txt_顾客名称.Text = txt_顾客名称.Text.Trim();
        }
    }
}
