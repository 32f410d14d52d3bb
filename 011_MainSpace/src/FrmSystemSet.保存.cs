/*
 * Saves the system settings form when the user confirms it, as a fixed sequence of gates followed
 * by one transactional write. The sequence runs input validation, a multi-barcode conversion
 * decision and a confirmation for cost or supplier-stock changes. Any conversion checks and the
 * copy of every control value into global_Set then run inside a database transaction. Any
 * exception rolls the transaction back, shows its message and keeps the form open. Only a full
 * commit reaches the default-warehouse notice and closes the form.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame.Database;
using Frame;
using ItemsSetting;

namespace MainSpace
{
    public partial class FrmSystemSet : FrmBaseFrame
    {
        /// <summary>
        /// Every early return leaves the form open with nothing written, and only the success path
        /// after Commit closes it.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            bool isChange = false;
            string strConvertCode;
            bool isCostChange;
            bool isSupplyChange;
            string strChangeInfo;
            bool isSaveFailed = false;
            string strCheck;
            string[] strMsg;

            // Validation failure aborts before any prompt or conversion runs.
            if (!TestSettingOk())
            {
                return;
            }

            #region 检查默认仓库
            isChange = false;
            if (!global_Set.isAccessDatabase)
            {
                // Computed before global_Set.LimitLibID is overwritten below, so it still reflects
                // the old warehouse when the notice after commit is decided; Convert.ToString
                // turns a null selection into an empty string, which then compares as different.
                isChange = global_Set.LimitLibID.ToString() != Convert.ToString(cb_仓库.SelectedValue);
            }
            #endregion

            #region 多条码转换
            // The old state comes from UseMultiCode == 1 and the new state from the checkbox; the
            // result selects one of four string cases below.
            strConvertCode = isConvertCode(global_Set.UseMultiCode == 1, chk_启用多条码功能.Checked);
            switch (strConvertCode)
            {
                case "不变":
                    break;
                case "取消":
                    // Flipping the checkbox back restores its previous state on screen before
                    // aborting the save.
                    chk_启用多条码功能.Checked = !chk_启用多条码功能.Checked;
                    return;
                case "转换单条码":
                    // The barcode conversion runs here, before the change confirmation and before
                    // the transaction begun below.
                    toConvertOneCode();
                    break;
                case "转换多条码":
                    Parameters.biz_Goods.toConvertMoreCode();
                    break;
            }
            #endregion

            #region 确认修改
            // Both flags compare the stored setting with the control, so unchanged values skip the
            // confirmation entirely.
            isCostChange = global_Set.str_成本核算 != cb_成本核算方式.Text;
            isSupplyChange = global_Set.Is_启用库存区分供应商 != chk_启用供应商区分库存.Checked;
            strChangeInfo = "";
            if (isCostChange)
            {
                strChangeInfo = "成本核算方式";
            }
            if (isSupplyChange)
            {
                if (strChangeInfo != "")
                {
                    // With both changes the label becomes "成本核算方式、供应商区分库存".
                    strChangeInfo += "、";
                }
                strChangeInfo += "供应商区分库存";
            }

            if (strChangeInfo != "")
            {
                // On a non-Access database these two changes are refused when Check_非本机的登录 returns
                // false; Access databases skip that check.
                if (!global_Set.isAccessDatabase && !Parameters.biz_ComputerLogin.Check_非本机的登录())
                {
                    MessageBox.Show(strChangeInfo + "当前不允许修改！");
                    return;
                }

                strMsg = new string[5];
                strMsg[0] = "您修改了";
                strMsg[1] = strChangeInfo;
                strMsg[2] = "，修改后将影响库存及成本数据。\n";
                // For example, moving from 先进先出法 to 加权平均法 adds the line
                // "成本核算方式：由[先进先出法]改为[加权平均法]".
                strMsg[3] = isCostChange
                    ? string.Concat("成本核算方式：由[", global_Set.str_成本核算, "]改为[", cb_成本核算方式.Text, "]\n")
                    : "";
                strMsg[4] = isSupplyChange
                    ? string.Concat("供应商区分库存：由[", global_Set.Is_启用库存区分供应商 ? "是" : "否", "]改为[", chk_启用供应商区分库存.Checked ? "是" : "否", "]\n")
                    : "";
                strChangeInfo = string.Concat(strMsg);

                // Button2 (Cancel) is the default, so pressing Enter abandons the save.
                if (MessageBox.Show(strChangeInfo, "确认修改", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                {
                    return;
                }
            }
            #endregion

            // isSaveFailed separates a failed write of the settings from a rejected pre-check;
            // only the former triggers the reload (LoadAll_ServerSetting) in the catch block.
            isSaveFailed = false;
            try
            {
                // Everything up to Commit shares this transaction, so a refused conversion check
                // or a failed save undoes the database work together.
                base_db.dbFunction.BeginTransaction();

                #region 成本核算状态
                // Applies only to a FIFO-to-weighted-average change; a non-empty result string
                // means refusal and is thrown so the catch block rolls back.
                if (isCostChange && global_Set.str_成本核算 == Type_成本核算.先进先出法.ToString() && cb_成本核算方式.Text == Type_成本核算.加权平均法.ToString())
                {
                    strCheck = Parameters.ShangPin.成本核算.Convert_个别计价法_To_平均加权(chk_启用供应商区分库存.Checked);
                    if (strCheck != "")
                    {
                        throw new Exception(strCheck + "，不能修改！");
                    }
                }

                // The supplier-split check runs only when no weighted-average-to-FIFO check ran.
                if (isCostChange && global_Set.str_成本核算 == Type_成本核算.加权平均法.ToString() && cb_成本核算方式.Text == Type_成本核算.先进先出法.ToString())
                {
                    strCheck = Parameters.ShangPin.成本核算.Convert_平均加权_To_个别计价法();
                    if (strCheck != "")
                    {
                        throw new Exception(strCheck + "，不能修改！");
                    }
                }
                else if (isSupplyChange && !chk_启用供应商区分库存.Checked)
                {
                    // Runs when supplier-split stock is being turned off, passing true whenever
                    // the new cost method is anything other than FIFO.
                    strCheck = Parameters.ShangPin.成本核算.Convert_不区分供应商(cb_成本核算方式.Text != Type_成本核算.先进先出法.ToString());
                    if (strCheck != "")
                    {
                        throw new Exception(strCheck + "，不能修改！");
                    }
                }
                #endregion

                #region 保存
                // Everything from here to the two Save calls only assigns in-memory values;
                // nothing is written until SaveAll_ServerSetting and SaveAll_LocalSetting run inside the
                // transaction.
                global_Set.str_成本核算 = cb_成本核算方式.Text;
                global_Set.Is_启用库存区分供应商 = chk_启用供应商区分库存.Checked;
                global_Set.is_启用网店功能 = chk_启用网店功能.Checked;
                // Text is parsed as decimal and then rounded to int, so "12.6" stores 13;
                // non-numeric text throws and lands in the catch with isSaveFailed still false.
                global_Set.JiFen_JinE = Convert.ToInt32(Convert.ToDecimal(int_积分金额.Text));
                // Stores the list position itself, which is -1 when nothing is selected.
                global_Set.JiFen_XiaoShu = cb_积分小数位数.SelectedIndex;
                global_Set.JiFen_ZheXian = int_积分折现.Value;
                global_Set.Allow特价商品积分 = chk_特价商品也计算会员积分.Checked;
                global_Set.Allow产生负库存 = chk_允许销售产生负库存.Checked;
                global_Set.isPrintMustCheck = chk_必须审核后才能打印.Checked;
                global_Set.Is_启用副单位 = chk_启用双单位.Checked ? "1" : "0";
                global_Set.Is_自动计算主单位数量 = chk_自动计算主单位数量.Checked;
                global_Set.UseMultiCode = chk_启用多条码功能.Checked ? 1 : 0;
                global_Set.is_启用条码包含功能 = chk_启用条码包含功能.Checked;
                global_Set.i几天后清空0库存 = int_几天后清空0库存.Value;
                global_Set.Is_使用商品属性 = chk_使用商品属性.Checked;
                global_Set.Is_强制刷卡选顾客 = chk_强制刷卡选顾客.Checked;
                global_Set.DB_备份路径 = txt_备份路径.Text;
                global_Set.str_每日一报手机号 = txt_每日一报手机号.Text;
                global_Set.i销售几天后不能退货 = txt_允许退货天数.Value;
                // Overrides the path assigned just above, so an unchecked backup option saves an
                // empty path regardless of the text box.
                if (!chk_数据库备份路径.Checked)
                {
                    global_Set.DB_备份路径 = "";
                }
                global_Set.is_显示期初建账页 = chk_is_显示期初建账页.Checked;
                global_Set.printCompanyName = txt_CompanyName.Text;
                global_Set.SellReportFormat = cb_销售表格格式.Text;
                global_Set.sReportStyle = cb_POS销售表格格式.Text;
                global_Set.sReportTitle2 = txt_标题2.Text;
                global_Set.sReportFootnote1 = txt_报表脚注1.Text;
                global_Set.is启用动画线 = chk_动画线.Checked;
                global_Set.isDefaultPrice_History = chk_销售默认价格为历史价.Checked;
                global_Set.Is_启用有效期 = chk_有效期.Checked;
                global_Set.i商品近效期天数 = Convert.ToInt32(txt_商品近效期.Value.ToString());
                global_Set.is_启用顾客积分自定义 = chk_启用顾客积分自定义.Checked;
                global_Set.str_售价进位规则 = cb_四舍五入规则.Text;
                global_Set.str_售价取整单位 = cb_四舍五入到.Text;
                global_Set.str_商品重复检测 = cb_重复检测.Text;
                // Warehouse and chain-mode settings are saved only for non-Access databases,
                // matching the isChange check at the top.
                if (!global_Set.isAccessDatabase)
                {
                    global_Set.LimitLibID = DataType.strToInt(Convert.ToString(cb_仓库.SelectedValue));
                    global_Set.is_连锁模式 = chk_连锁模式.Checked;
                }
                global_Set.is启用条码部分匹配 = chk_启用条码识别部分匹配.Checked;
                global_Set.i_条码开始位 = txt_条码识别_开始位.Value;
                global_Set.i_条码长度 = txt_条码识别_字符长度.Value;
                global_Set.Is_入库窗口禁止修改成本价 = chk_入库窗口禁止修改成本价.Checked;
                global_Set.type_入库价格输入 = cb_入库价格输入方式.Text;
                #endregion

                #region 保存显示虚拟库存方式
                // The three checks are independent; a selection matching none of the three items
                // leaves the previous stored value untouched.
                if (cb_显示虚拟库存方式.SelectedItem == ci_减去订单)
                {
                    global_Set.type_显示虚拟库存方式 = "减去订单";
                }
                if (cb_显示虚拟库存方式.SelectedItem == ci_减去草稿单)
                {
                    global_Set.type_显示虚拟库存方式 = "减去草稿单";
                }
                if (cb_显示虚拟库存方式.SelectedItem == ci_减去订单和草稿单)
                {
                    global_Set.type_显示虚拟库存方式 = "减去订单和草稿单";
                }
                global_Set.is_显示虚拟库存 = chk_显示虚拟库存.Checked;
                #endregion

                global_Set.is_售价方案 = cb_售价方案.Text.ToString();
                global_Set.str_折扣规则 = cb_折扣规则.Text;
                global_Set.isSelectSellPrice = chk_允许销售选择价格.Checked;
                global_Set.is_检测数值过大的错误 = chk_检测数值过大的错误.Checked;

                #region 保存条码生成规则
                // The combo items must be DictionaryEntry values; a null selection fails on
                // unboxing and ends in the catch block.
                DictionaryEntry selectedItem = (DictionaryEntry)cb_日期.SelectedItem;
                DictionaryEntry nameValue = (DictionaryEntry)cb_数字位数.SelectedItem;
                global_Set.str_商品条码生成规则 = (Common.Biz_Goods条码规则.create_商品条码规则(selectedItem.Value.ToString(), txt_固定文字.Text, nameValue.Value.ToString(), chk_日期文字.Checked, chk_固定数字或字母.Checked));
                global_Set.is_商品条码生成 = cb_商品自动生成条码.Checked;
                #endregion

                global_Set.is_找零自动变成预收款 = chk_找零自动变成预收款.Checked;

                // Server settings are written before local ones, and either failure sets
                // isSaveFailed before throwing so the catch block reloads the server values.
                if (!global_Set.SaveAll_ServerSetting())
                {
                    isSaveFailed = true;
                    throw new Exception("保存系统设置失败：" + base_db.dbFunction.sErrMsg);
                }

                if (!global_Set.SaveAll_LocalSetting())
                {
                    isSaveFailed = true;
                    throw new Exception("保存商品设置失败！");
                }

                base_db.dbFunction.Commit();
            }
            catch (Exception ex)
            {
                // Called for every exception, including the conversion-check refusals, and
                // receives the exception itself.
                base_db.dbFunction.RollBack(ex);
                MessageBox.Show(ex.Message);

                if (isSaveFailed)
                {
                    global_Set.LoadAll_ServerSetting();
                }

                return;
            }

            // After commit, a changed warehouse shows a re-login notice and reloads the server
            // settings.
            if (isChange)
            {
                MessageBox.Show("默认仓库已修改，请重新登录后生效！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                global_Set.LoadAll_ServerSetting();
            }

            this.Close();
        }

        /// <summary>
        /// Returns "不变" when the states match, otherwise asks the user, with No as the default
        /// answer. For example, before = true and after = false with Yes returns "转换单条码", while any
        /// No returns "取消".
        /// </summary>
        private string isConvertCode(bool beforeState, bool afterState)
        {
            if (beforeState == afterState)
            {
                return "不变";
            }
            else if (afterState)
            {
                if (MessageBox.Show("启用当前功能强烈建议您提前熟悉系统使用方法，问题局限在使用而不是功能单一。\n您现在依然要启用刚刚选择的模式吗?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    return "转换多条码";
                }
                else
                {
                    return "取消";
                }
            }
            else
            {
                if (MessageBox.Show("关闭多条码功能后，每个商品将只保留一个条码。\n您现在依然要关闭多条码功能吗?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    return "转换单条码";
                }
                else
                {
                    return "取消";
                }
            }
        }
    }
}
