/*
 * Prepares the goods selection dialog when it opens, and clears its state so it can be reused.
 * Load_窗口控件状态设置 first checks the document rule and warehouse, stopping with a message box if
 * either check fails. It then reads user rights and global settings to show or hide grid columns,
 * menu items and the batch-add checkbox, and picks tree or code search. Grid refresh stays off
 * while this runs and is switched on for one final reload. _Do_恢复窗口参数初始值 resets the fields the
 * load step reads, ready for the next document.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Parameters;
using Frame;
using RightManage;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Common
{
    /// <summary>
    /// 按商品分类树查询、按编码查询两种方式选择商品（通用）
    /// </summary>
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
        #region 窗口加载
        private void Load_窗口控件状态设置()
        {
            // Returning here happens before refresh is disabled, so the controls keep their
            // designer state.
            if (_rule == null)
            {
                MessageBox.Show("未设置单据规则！");
                return;
            }
            string sErr = _rule.Check_仓库(_rule.单据类型, _rule.仓库ID);
            if (sErr != "")
            {
                MessageBox.Show("仓库检查失败：" + sErr);
                return;
            }
            // A warehouse ID of zero or less skips the lookup, and _oLib keeps whatever it already
            // held.
            if (_rule.仓库ID > 0)
            {
                _oLib = (o_Lib)CommonFunction.Get_仓库(_rule.仓库ID.ToString());
                if (_oLib == null)
                {
                    MessageBox.Show("找不到仓库，仓库ID：" + _rule.仓库ID.ToString());
                    return;
                }
            }

            this.rb_按编码.Text = "按编码";
            // The saved label replaces the default caption only when it differs from "编码"; for
            // example "条码" gives "条码查询".
            string sCodeName = (string)global_Set.XmlFile.Read("FrmD_SelectGoodsX", "Setting", "编码名称", "编码");
            if (sCodeName != "" && sCodeName != "编码")
                this.rb_按编码.Text = sCodeName + "查询";

            // Blocks grid reloads while the visibility and mode settings below change, so the list
            // is rebuilt once at the end.
            _Is_允许刷新Dgv数据 = false;
            this._IsHave_低于进价销售权 = global_Right.Right_Find(
                            global_UserInfo.user_ID, "修改优惠价格", "低于进价销售");
            this._IsHave_修改销售价权 = global_Right.Right_Find(
                            global_UserInfo.user_ID, "修改优惠价格", "修改优惠价格-销售");
            this._IsHave_进价利润查看权 = global_Right.Right_Find(
                             global_UserInfo.user_ID, "修改优惠价格", "价格详细信息");
            lb_提示.Visible = _IsHave_进价利润查看权;
            if (!_IsHave_进价利润查看权)
            {
                // The warehouse column's visibility is set again below by document type, and that
                // later assignment is the one that stays.
                this.dgv_NowLib.Columns["clm_实体仓库"].Visible = false;
                this.dgvToolButton_库存.Text += ",进价";
                this.dgv_NowLib.Columns["clm_进价"].Visible = false;
                this.dgvToolButton_库存.Text += ",进价金额";
            }
            MenuItem_显示商品图片.Visible = !(global_Set.en_版本名称 == en_软件版本.服饰);

            // The edition check comes first, so these menu items stay hidden in those editions
            // whatever rights the user has.
            if (global_Set.str_软件类型 == "简易版" || global_Set.en_版本名称 == en_软件版本.服饰)
            {
                this.MenuItem_拆分商品.Visible = this.MenuItem_合并商品.Visible = false;
            }
            else if (global_Right.Right_Find(global_UserInfo.user_ID, "商品资料", "合并拆分商品"))
            {
                this.MenuItem_拆分商品.Visible = this.MenuItem_合并商品.Visible = true;
            }
            else
            {
                this.MenuItem_拆分商品.Visible = this.MenuItem_合并商品.Visible = false;
            }

            #region 开启虚拟库存显示
            this.MenuItem_查看数量.Enabled = !global_Set.is_显示虚拟库存;
            if (global_Set.is_显示虚拟库存 && global_Set.type_显示虚拟库存方式 == "虚拟库存")
                this.dgv_NowLib.Columns["clm_商品数量"].Visible = true;
            else
                this.dgv_NowLib.Columns["clm_商品数量"].Visible = false;

            // Overrides the quantity column setting just above whenever the document type or
            // global setting does not use virtual stock.
            if (!_rule.Is_虚拟库存单据 || !global_Set.is_显示虚拟库存)
            {
                this.dgv_Goods.Columns["clm_虚拟库存"].Visible = this.dgv_NowLib.Columns["clm_商品数量"].Visible = false;
                this.dgvToolButton_采购查询.Text += ",在途数量";
            }
            #endregion 开启虚拟库存显示

            this.dgv_NowLib.Columns["clm_在途数量"].Visible = global_Set.is_显示在途数量;

            // Batch add needs a document type, a main grid to add rows into, and a rule that
            // allows it.
            if (_strType.Trim() != "" && _dgv_Main != null && _rule.Is_允许批量添加)
                this.chk_批量添加商品.Visible = true;
            else
                this.chk_批量添加商品.Visible = false;

            //仓库列
            if (_strType == "采购入库" || _strType == "批量入库")
                this.dgv_NowLib.Columns["clm_实体仓库"].Visible = true;
            else
                this.dgv_NowLib.Columns["clm_实体仓库"].Visible = false;

            if (_oLib != null)
                this.lb_仓库.Text = "仓库数据：" + _oLib.Lib_Name + "——";
            else
                this.lb_仓库.Text = "仓库数据：";

            // Trims the initial code to fit the textbox; with MaxLength 20, a 25-character code
            // keeps its first 20 characters.
            if (_IniCode.Length > txt_编码.MaxLength)
                _IniCode = _IniCode.Substring(0, txt_编码.MaxLength);
            txt_编码.Text = _IniCode;
            if (_IniCode != "")
                _KeyEnter_Num = KeyEnterNumber.SelectGoods;

            // Each later call overrides the earlier one, so a non-empty initial code always ends
            // in code mode. For example, a global tree setting with code "123" still ends in code
            // search.
            if (rb_按分类树.Checked || txt_编码.Text.Trim() == "")
            {
                this.set_分类树或编码查询(Type_商品选择方式.按商品树);
            }
            else
            {
                this.set_分类树或编码查询(Type_商品选择方式.按编码);
            }
            if (global_Set.type_商品选择模式 == Type_商品选择方式.按编码.ToString())
                this.set_分类树或编码查询(Type_商品选择方式.按编码);
            if (global_Set.type_商品选择模式 == Type_商品选择方式.按商品树.ToString())
                this.set_分类树或编码查询(Type_商品选择方式.按商品树);
            if (_IniCode != "")
                this.set_分类树或编码查询(Type_商品选择方式.按编码);

            // Scrolls the restored tree node into view after the mode switch.
            if (this.Tree_Goods.SelectedNode != null)
                this.Tree_Goods.SelectedNode.EnsureVisible();

            // Restores the last saved quantity display type, which defaults to index 0.
            int i = global_Set.XmlFile.Read("FrmD_SelectGoodsX", "Setting", "数量类型", 0);
            cb_数量显示类型.SelectedIndex = i;

            _Is_允许刷新Dgv数据 = true;
            Refresh_商品资料列表();

            //商品选择窗口启用红色匹配渲染
            if (is_商品选择窗口启用红色匹配渲染)
                CommonFunction.Search_KeyWords(ref dgv_Goods, this.Font);
            else
                CommonFunction.Search_KeyWords_取消(ref dgv_Goods);
        }

        #endregion

        /// <summary>
        /// 恢复窗口参数至开启窗口之前的状态设置
        /// </summary>
        public void _Do_恢复窗口参数初始值()
        {
            // Clears every value passed in for the previous document, so a stale rule, warehouse
            // or main grid cannot carry over.
            _IniCode = "";
            _oNowLib = null;
            _strType = "";
            _oGoods = null;
            _IsHave_低于进价销售权 = _IsHave_修改销售价权 = _IsHave_进价利润查看权 = false;
            _Dgv_当前选中 = null;
            _商品ID = 0;
            _dgv_Main = null;
            _rule = null;
            _oLib = null;
            // Batch add reverts to the saved preference, which is off when nothing is stored.
            this.chk_批量添加商品.Checked = Convert.ToBoolean(global_Set.XmlFile.Read(
                            "FrmD_SelectGoodsX", "Setting", "GoodsSelect_BatchAdd", "False"));
            // Marks the dialog as not yet set up for another opening.
            _sNowControl = "未初始化";
        }
    }
}
