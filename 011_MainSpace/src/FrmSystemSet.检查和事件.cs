/*
 * Validation and event handlers for the system settings form. TestSettingOk checks the edited
 * controls against the current global_Set values and stops at the first failing rule, showing a
 * message and returning false. The CheckedChanged and SelectedIndexChanged handlers keep dependent
 * controls enabled, visible or reset, so the form reaches that check in a consistent state.
 * toConvertOneCode rewrites every stored goods barcode that holds a comma-separated list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Frame;
using Parameters;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace MainSpace {
    public partial class FrmSystemSet : Frame.FrmBaseFrame {
        /// <summary>
        /// Loads all goods and reduces each comma-containing barcode to its first non-empty
        /// segment, saving only the 条码 field. For example, ",123,456" becomes "123". If every
        /// segment is empty, as with ",,", the loop ends on the last segment and an empty barcode
        /// is saved.
        /// </summary>
        private void toConvertOneCode() {
            // 实现商品条码的转换
            Parameters.os_Goods gs;
            int i;
            string temStr;
            string[] temStrArr;
            int j;

            gs = biz_Goods.QueryAll();
            if (gs != null) {
                for (i=0;i<gs.objs.Length;i++) {
                    temStr = gs.objs[i].条码;
                    if (temStr != null) {
                        if (!temStr.Equals("") && temStr.Contains(","))
                        {
                            temStrArr = temStr.Split(',');
                            for (j = 0; j < temStrArr.Length; j++)
                            {
                                temStr = temStrArr[j];
                                if (temStr != null && !temStr.Equals(""))
                                {
                                    break;
                                }
                            }
                            gs.objs[i].条码 = temStr;
                            biz_Goods.Modify(gs.objs[i], "条码");
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Returns an empty string when switching off chain mode is allowed. It returns a warning
        /// when biz_Piao_To finds any record with an empty condition.
        /// </summary>
        private string check_切换为非连锁模式() {
            Parameters.os_Piao_To pt;
            string re="";
            pt = biz_Piao_To.Query_osByCond("");
            if (pt != null) {
                re = "存在[商品库存变更单]，继续操作可能导致库存混乱！";
            }
            return re;
        }
        /// <summary>
        /// The checks run in a fixed order and the first failure returns false, so at most one
        /// message is shown per call.
        /// </summary>
        private bool TestSettingOk()
        {
            string re;
            string msg;
            string phone;
            if (chk_连锁模式.Checked && cb_仓库.Text.Equals("默认仓库"))
            {
                MessageBox.Show("启用连锁模式时，请选择仓库！");
                return false;
            }
            // This check applies only on a non-Access database, and only when chain mode is on now
            // and the user is turning it off.
            if (!global_Set.isAccessDatabase && global_Set.is_连锁模式)
            {
                if (!chk_连锁模式.Checked)
                {
                    re = check_切换为非连锁模式();
                    if (!re.Equals("")) {
                        chk_连锁模式.Focus();
                        MessageBox.Show("不能切换为非连锁模式：" + re);
                        return false;
                    }
                }
            }
            if (chk_数据库备份路径.Checked && txt_备份路径.Text.Equals("默认"))
            {
                MessageBox.Show("指定的备份路径不存在或不可用！");
                return false;
            }
            // Changing the cost method or the supplier-separated stock flag is blocked while
            // check_票忙状态 reports any busy state; an empty string means none.
            if (!cb_成本核算方式.Text.Equals(global_Set.str_成本核算) || !(chk_启用供应商区分库存.Checked == global_Set.Is_启用库存区分供应商))
            {
                msg = (string)global_Set.check_票忙状态();
                if (!msg.Equals(""))
                {
                    MessageBox.Show(msg + "，请处理后再修改设置！");
                    return false;
                }
            }
            phone = txt_每日一报手机号.Text.Trim();
            // An empty phone passes; otherwise the number must be 11 digits starting with 1, so
            // "12345678901" passes and a 10-digit entry fails.
            if (!Regex.IsMatch(phone, @"^1\d{10}$") && !phone.Equals(""))
            {
                MessageBox.Show("每日一报手机号格式不正确！");
                return false;
            }
            if (chk_入库窗口禁止修改成本价.Checked && cb_入库价格输入方式.Text.Equals("最低进价"))
            {
                MessageBox.Show("入库窗口禁止修改成本价时，入库价格输入方式不能为[最低进价]！");
                return false;
            }
            if (!global_Set.str_商品重复检测.Equals(cb_重复检测.Text))
            {
                // The duplicate-rule check runs only when the selection differs from the stored
                // rule; a non-empty result is shown as the reason.
                re = new Parameters.db_Goods().check_切换商品重复规则的下拉框(cb_重复检测.Text);
                if (!re.Equals(""))
                {
                    MessageBox.Show(re);
                    return false;
                }
            }
            return true;
        }
        private void btn_Cancel_Click(object sender, EventArgs e) {
            this.Close();
        }
        private void chk_启用双单位_CheckedChanged(object sender, EventArgs e) {
            chk_自动计算主单位数量.Enabled = chk_启用双单位.Checked;
        }
        /// <summary>
        /// Partial match and contains matching are mutually exclusive. Unchecking the box here
        /// fires this handler again, and that second pass disables the two position fields.
        /// </summary>
        private void chk_条码识别部分匹配_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_启用条码包含功能.Checked && chk_启用条码识别部分匹配.Checked)
            {
                MessageBox.Show("[条码识别部分匹配]与[条码识别包含功能]不能同时使用！");
                chk_启用条码识别部分匹配.Checked = false;
                return;
            }
            // The start position and length fields are editable only while partial matching is on.
            if (chk_启用条码识别部分匹配.Checked)
            {
                txt_条码识别_开始位.Enabled = true;
                txt_条码识别_字符长度.Enabled = true;
            }
            else
            {
                txt_条码识别_开始位.Enabled = false;
                txt_条码识别_字符长度.Enabled = false;
            }
        }
        /// <summary>
        /// Choosing a folder is offered only for the Access database. A trailing backslash is
        /// appended so that a file name can be joined directly to the path.
        /// </summary>
        private void btn_选备份路径_Click(object sender, EventArgs e) {
            if (!global_Set.isAccessDatabase) {
                MessageBox.Show("不支持该功能！");
                return;
            }
            FolderBrowserDialog fdl = new FolderBrowserDialog();
            fdl.SelectedPath = Application.StartupPath;
            if (fdl.ShowDialog()==DialogResult.Cancel) {
                return;
            }
            txt_备份路径.Text = fdl.SelectedPath;
            if (!txt_备份路径.Text.EndsWith("\\")) {
                txt_备份路径.Text = txt_备份路径.Text + "\\";
            }
        }
        private void chk_高级设置_CheckedChanged(object sender, EventArgs e) {
            tabItem_高级设置.Visible = chk_高级设置.Checked;
        }
        private void cb_售价方案_SelectedIndexChanged(object sender, EventArgs e) {
            Change_售价方案相关(cb_售价方案.Text, cb_折扣规则.Text);
        }
        /// <summary>
        /// Items are appended rather than replaced, so this is meant to run once per form instance;
        /// a second call would duplicate the list entries.
        /// </summary>
        private void Init_售价相关方案(string str_售价方案, string str_折扣规则) {
            cb_售价方案.Items.AddRange(new object[] { "全部方案", "使用批发/零售价" });
            cb_售价方案.Text = str_售价方案;
            cb_折扣规则.Items.AddRange(new object[] {"销售价", "零售价", "批发价"});
            cb_折扣规则.Text = str_折扣规则;
            Change_售价方案相关(str_售价方案, str_折扣规则);
        }
        /// <summary>
        /// Both optional groups are hidden first, then the one matching the scheme is shown. Any
        /// other scheme text leaves both hidden.
        /// </summary>
        private void Change_售价方案相关(string str_售价方案, string str_折扣规则) {
            // 允许销售选择价格
            chk_允许销售选择价格.Visible = false;
            lb_说明_允许销售选择价格.Visible = false;
            // 折扣规则
            lb_说明_折扣规则.Visible = false;
            cb_折扣规则.Visible = false;
            if (str_售价方案.Equals("使用批发/零售价")) {
                // 允许销售选择价格
                chk_允许销售选择价格.Visible = true;
                lb_说明_允许销售选择价格.Visible = true;
            }
            if (str_售价方案.Equals("全部方案")) {
                // 折扣规则
                lb_说明_折扣规则.Visible = true;
                cb_折扣规则.Visible = true;
            }
            cb_售价方案.Text = str_售价方案;
            cb_折扣规则.Text = str_折扣规则;
        }
        /// <summary>
        /// Turning chain mode off locks the warehouse to "默认仓库". This keeps the first check in
        /// TestSettingOk consistent with the checkbox state.
        /// </summary>
        private void chk_连锁模式_CheckedChanged(object sender, EventArgs e) {
            if (!chk_连锁模式.Checked)
            {
                cb_仓库.Enabled = false; ;
                cb_仓库.Text = "默认仓库";
            }
            else {
                cb_仓库.Enabled = true;
            }
        }
        /// <summary>
        /// Only the change from 不核算成本 to 先进先出法 triggers a review of goods with negative cost or
        /// leftover value. Cancelling that dialog reverts the selection. The revert fires this
        /// handler again, but the new text is not 先进先出法, so nothing repeats.
        /// </summary>
        private void cb_成本核算方式_SelectedIndexChanged(object sender, EventArgs e) {
            DataSet ds_dt;
            if (global_Set.str_成本核算.Equals(Type_成本核算.不核算成本.ToString()))
            {
                if (cb_成本核算方式.Text.Equals(Type_成本核算.先进先出法.ToString()))
                {
                    ds_dt = new Parameters.db_Goods().Select_负进价及无数量存金额();
                    if (ds_dt != null)
                    {
                        Common.FrmQ_负进价及余库存金额 fal = new Common.FrmQ_负进价及余库存金额();
                        fal._dt = ds_dt.Tables[0];
                        if (fal.ShowDialog() == DialogResult.Cancel)
                        {
                            cb_成本核算方式.Text = Type_成本核算.不核算成本.ToString();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Shows the help address in a message box instead of opening it.
        /// </summary>
        private void lb_关于售价_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            string httpPath = @"http://www.help.example/";
            MessageBox.Show(httpPath);
        }
        /// <summary>
        /// All the barcode-generation option controls follow the auto-generate checkbox together.
        /// </summary>
        private void cb_商品自动生成条码_CheckedChanged(object sender, EventArgs e) {
            if (cb_商品自动生成条码.Checked == true)
            {
                chk_日期文字.Enabled = true;
                chk_固定数字或字母.Enabled = true;
                cb_日期.Enabled = true;
                txt_固定文字.Enabled = true;
                cb_数字位数.Enabled = true;
                label22.Enabled = true;
            }
            else
            {
                chk_固定数字或字母.Enabled = false;
                cb_数字位数.Enabled = false;
                txt_固定文字.Enabled = false;
                chk_日期文字.Enabled = false;
                cb_日期.Enabled = false;
                label22.Enabled = false;
            }
        }
        private void lb_关于连锁模式_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            string httpPath = @"http://www.help.example/";
            MessageBox.Show(httpPath);
        }
        /// <summary>
        /// This mirrors the check in the partial-match handler. Here only turning the option on is
        /// examined, so the re-fired unchecked event does nothing.
        /// </summary>
        private void chk_启用条码包含功能_CheckedChanged(object sender, EventArgs e) {
            if (chk_启用条码包含功能.Checked) {
                if (chk_启用条码识别部分匹配.Checked) {
                    MessageBox.Show("[条码识别部分匹配]与[条码识别包含功能]不能同时使用！");
                    chk_启用条码包含功能.Checked = false;
                    return;
                }
            }
        }
        /// <summary>
        /// Opens the busy-state list modally; this is where the states that block cost-setting
        /// changes can be reviewed.
        /// </summary>
        private void btn_忙状态清除_Click(object sender, EventArgs e) {
            Frm_票忙状态列表 frm = new Frm_票忙状态列表();
            frm.ShowDialog();
        }
    }
}
