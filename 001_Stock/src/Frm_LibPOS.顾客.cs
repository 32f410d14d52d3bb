/*
 * Handles customer selection and product-lookup filters for the point-of-sale form. ChooseCustomer
 * opens a picker and shows the customer through ShowCustomerInf, which applies a default
 * salesperson through Set_默认业务员; when the customer changes, ChooseCustomer reprices the scanned
 * rows. The two return_ methods build SQL WHERE fragments from the text in txt_商品编码 and the
 * selected warehouse. One handles ordinary codes. The other splits a weighing-scale barcode into
 * item code, amount and unit price at configured positions, and on success also stores the amount
 * and price in form fields for the current item.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using RightManage;
using Common;

namespace Stock
{
    public partial class Frm_LibPOS : FrmBaseFrame
    {
        /// <summary>
        /// 选择顾客
        /// </summary>
        /// <param name="IsReChooseCustomer">是否重新选择顾客</param>
        /// <returns></returns>
        private bool ChooseCustomer(bool IsReChooseCustomer)
        {

            // These are captured before the picker so that a cancelled confirmation can restore
            // the previous customer and salesperson; 0 stands for no customer.
            int intOldCustomerID = _oCustomer == null ? 0 : _oCustomer.顾客ID;
            o_Customer oOldCustomer = _oCustomer;
            int intOld业务员Index = cb_业务员.SelectedIndex;
            // With no current customer the picker is shown even when IsReChooseCustomer is false.
            if (IsReChooseCustomer || _oCustomer == null)
            {
                FrmD_ChooseCustomer frm = new FrmD_ChooseCustomer();
                if (frm.ShowDialog() == DialogResult.Cancel)
                    return false;
                if (frm.oCustomer == null)
                    return false;
                _oCustomer = frm.oCustomer;
            }

            int intNewCustomerID = _oCustomer.顾客ID;
            // Passing true when the ID changed lets ShowCustomerInf keep the current salesperson
            // if the new customer has no default one.
            ShowCustomerInf(intOldCustomerID != intNewCustomerID);

            // A non-empty status label skips the confirmation and repricing, as does keeping the
            // same customer or having no rows.
            if (lb_状态.Text != "")
                return true;
            if (intNewCustomerID == intOldCustomerID)
                return true;
            if (dgv_Main.RowCount == 0)
                return true;
            // Cancelling keeps the customer the scanned rows were priced for: the old customer and
            // salesperson are shown again and false is returned, as when the picker is cancelled.
            if (MessageBox.Show("切换客户将会清除所有已扫描过的商品，是否继续？", Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
            {
                _oCustomer = oOldCustomer;
                ShowCustomerInf();
                cb_业务员.SelectedIndex = intOld业务员Index;
                return false;
            }
            // Each row is recomputed by index, and the totals are refreshed once after all rows.
            for (int i = 0; i < dgv_Main.RowCount; i++)
            {
                ReCompute(i);
            }
            set_刷新合计();
            return true;
        }

        /// <summary>
        /// 显示顾客信息
        /// </summary>
        /// <param name="is切换顾客"></param>
        /// <returns></returns>
        private bool ShowCustomerInf(bool is切换顾客 = false)
        {
            if (_oCustomer != null)
            {
                txt_顾客.Text = _oCustomer.顾客名称;
                // Points are shown with no decimals, so 120.6 appears as "121".
                txt_积分.Text = _oCustomer.积分.ToString("f0");
                int type = _oCustomer.顾客类型ID;
                o_CustomerType val = biz_CustomerType.Query_oByID(type.ToString());
                if (val != null)
                {
                    // The type's discount rate is shown as a whole-number "折" value, so 0.95
                    // becomes "95折". If the type is not found, the field keeps its previous text.
                    txt_折扣.Text = (val.折扣 * 100).ToString("f0") + "折";
                }
            }
            else
            {
                txt_顾客.Text = "";
                txt_积分.Text = "";
                txt_折扣.Text = "";
                cb_业务员.Text = "";
                return false;
            }
            // The selection is left as it was only when switching to a customer without a default
            // salesperson; otherwise the defaults are applied.
            if (is切换顾客 && _oCustomer.默认业务员ID == 0)
                return true;
            Set_默认业务员(_oCustomer);
            return true;
        }

        /// <summary>
        /// 设置默认业务员
        /// </summary>
        /// <param name="customer"></param>
        public void Set_默认业务员(o_Customer customer)
        {
            // The customer's own default salesperson comes first, then this machine's default; if
            // neither is set, the box is cleared.
            if (customer != null && customer.默认业务员ID > 0)
            {
                cb_业务员.SelectedValue = customer.默认业务员ID;
            }
            else if (Frame.global_Set.int_本机默认业务员ID != 0)
            {
                cb_业务员.SelectedValue = Frame.global_Set.int_本机默认业务员ID;
            }
            else
                cb_业务员.Text = "";
        }

        /// <summary>
        /// When no warehouse is selected, this shows a message and returns ""; otherwise it returns
        /// the code condition from return_SqlStr followed by the warehouse filter.
        /// </summary>
        private string return_非电子称条件()
        {
            string where = "";
            where = where + return_SqlStr(txt_商品编码.Text.Trim());
            if (cb_仓库.SelectedValue == null)
            {
                MessageBox.Show("请选择仓库");
                return "";
            }
            string what = " and int_仓库ID = " + cb_仓库.SelectedValue.ToString();
            // The enabled test depends on the database kind and the status label: bit_启用 counts
            // NULL as enabled, while int_状态ID counts NULL as disabled.
            if (!global_Set.isAccessDatabase || lb_状态.Text != "")
                what += " and IsNull(bit_启用,1) != 0";
            else
                what += " and isnull(int_状态ID,0) != 0";
            what = " and (" + what + ")";
            where = where + what + " ";
            return where;
        }

        /// <summary>
        /// 返回电子秤商品的查询条件，出错则返回空字符串
        /// </summary>
        /// <param name="err"></param>
        /// <returns></returns>
        private string return_电子称条件(ref string err)
        {
            err = "";
            string where = "";
            // There are three outcomes: "" with an empty err means the code is not treated as a
            // scale barcode; "" with err set means a bad setting or no warehouse; anything else is
            // the filter.
            if (!Frame.global_Set.is_启用电子秤)
                return "";

            string[] arr = new string[5];
            arr[0] = Frame.global_Set.str_电子秤_商品条码;
            arr[1] = ",";
            arr[2] = Frame.global_Set.str_电子秤_金额;
            arr[3] = ",";
            arr[4] = Frame.global_Set.str_电子秤_单价;
            string all = string.Concat(arr);

            // Each setting is a "start,end" pair, and the largest number across all three is the
            // shortest code that can hold every field. Empty parts are skipped, and a non-numeric
            // part makes Convert.ToInt32 throw.
            int maxLength = 0;
            string[] allParts = all.Split(',');
            for (int i = 0; i < allParts.Length; i++)
            {
                string part = allParts[i];
                if (part == "")
                    continue;
                if (maxLength < Convert.ToInt32(part))
                    maxLength = Convert.ToInt32(part);
            }
            if (txt_商品编码.Text.Trim().Length < maxLength)
                return "";

            // This is checked only after the length test, so a short code returns "" without an
            // error even when the settings are malformed.
            if (Frame.global_Set.str_电子秤_商品条码.Split(',').Length != 2
                || Frame.global_Set.str_电子秤_金额.Split(',').Length != 2
                || Frame.global_Set.str_电子秤_单价.Split(',').Length != 2)
            {
                err = "str_电子秤_商品条码格式设置错误";
                return "";
            }

            string what = txt_商品编码.Text.Trim();
            decimal total1 = 0;
            decimal total = 0;

            #region 条形码
            string[] str = Frame.global_Set.str_电子秤_商品条码.Split(',');
            // Start is 1-based and end is inclusive, so "3,7" gives head 2 and length 5, the third
            // through seventh characters.
            int head = Convert.ToInt32(str[0]) - 1;
            int body = Convert.ToInt32(str[1]);
            if (txt_商品编码.Text.Length < body)
            {
                err = "str_电子秤_商品条码格式设置错误";
                return "";
            }
            if (body - head <= 0)
            {
                err = "str_电子秤_商品条码格式设置错误";
                return "";
            }
            what = txt_商品编码.Text.Substring(head, body - head);
            #endregion

            #region 金额
            string[] str2 = Frame.global_Set.str_电子秤_金额.Split(',');
            int head2 = Convert.ToInt32(str2[0]) - 1;
            int body2 = Convert.ToInt32(str2[1]);
            int digits2 = Convert.ToInt32(Frame.global_Set.str_电子秤_金额_小数位);
            if (txt_商品编码.Text.Length < body2)
            {
                err = "str_电子秤_商品条码格式设置错误";
                return "";
            }
            if (body2 - head2 <= 0)
            {
                err = "str_电子秤_商品条码格式设置错误";
                return "";
            }
            string a_str = txt_商品编码.Text.Substring(head2, body2 - head2);
            // When the digits contain no point, one is inserted before the last digits2
            // characters: "01250" with 2 decimals becomes "012.50", which is 12.50.
            if (!a_str.Contains(".") && digits2 != 0)
            {
                a_str = txt_商品编码.Text.Substring(head2, body2 - head2 - digits2);
                a_str = a_str + "." + txt_商品编码.Text.Substring(body2 - digits2, digits2);
            }
            total1 = Frame.DataType.strToDecimal(a_str);
            #endregion

            #region 单价
            // The setting "0,0" turns off price parsing and leaves the unit price at 0.
            if (Frame.global_Set.str_电子秤_单价 != "0,0")
            {
                string[] str1 = Frame.global_Set.str_电子秤_单价.Split(',');
                int head1 = Convert.ToInt32(str1[0]) - 1;
                int body1 = Convert.ToInt32(str1[1]);
                int digits1 = Convert.ToInt32(Frame.global_Set.str_电子秤_单价_小数位);
                if (txt_商品编码.Text.Length < body1)
                {
                    err = "str_电子秤_商品条码格式设置错误";
                    return "";
                }
                if (body1 - head1 <= 0)
                {
                    err = "str_电子秤_商品条码格式设置错误";
                    return "";
                }
                string b_str = txt_商品编码.Text.Substring(head1, body1 - head1);
                if (!b_str.Contains(".") && digits1 != 0)
                {
                    b_str = txt_商品编码.Text.Substring(head1, body1 - head1 - digits1);
                    b_str = b_str + "." + txt_商品编码.Text.Substring(body1 - digits1, digits1);
                }
                total = Frame.DataType.strToDecimal(b_str);
            }
            #endregion

            where = "";
            where = where + " isnull(str_条形码,'') = '" + Replace_SqlStr(what.Trim()) + "'";
            // The extracted code is escaped through Replace_SqlStr before it goes into the filter.
            // The warehouse is checked only after parsing, so the setting errors above are
            // reported first.
            if (cb_仓库.SelectedValue == null)
            {
                err = "请选择仓库";
                return "";
            }
            string storeWhere = " and int_仓库ID = " + cb_仓库.SelectedValue.ToString();
            if (storeWhere != "")
                storeWhere = " and (1=1" + storeWhere + ")";
            where = where + storeWhere + " ";

            // These fields are set only on this successful path, so any earlier return leaves the
            // previous item's values untouched.
            _is_电子秤商品_当前商品 = true;
            _deci_电子称总金额_当前商品 = total1;
            _deci_电子称单价_当前商品 = total;
            return where;
        }
    } 
}
