/*
 * Drives the multi-unit tab of the goods dialog, which links the current goods (_oGoods) to an
 * upper and a lower goods of the same name through conversion-ratio records. The two save methods
 * take the goods picked in the upper or lower combo box, create it from the tab's fields when no
 * stored goods matches the selected Id, and then add one ratio record with _oGoods.Id on the
 * opposite side. The duplicate check compares unit and spec text across the current, upper and
 * lower goods, and lets the user force the save past any clash. The refresh methods copy the
 * current goods into the tab's labels and rebind the two selection lists while keeping the chosen
 * Id.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_InputGoods : Frame.FrmBaseDialog
    {
        /// <summary>
        /// 检查新增/修改的 单位/规格 是否重复
        /// </summary>
        /// <param name="is_检查上级"></param>
        /// <param name="is_检查下级"></param>
        /// <returns></returns>
        private bool isOk_单位规格_重名检查(bool is_检查上级, bool is_检查下级)
        {
            // Each of these strings collects the clashing field names; an empty string means no
            // clash was found in that group.
            string str_上级重复 = "";
            string str_下级重复 = "";
            string str_上下级重复 = "";
            string str_提示 = "";

            if (is_检查上级)
            {
                // Both sides are trimmed and upper-cased, so "ml " and "ML" count as the same
                // spec; an empty upper label never counts, so an unset upper goods adds nothing.
                if (txt_规格.Text.Trim().ToUpper() == lb_规格_上级商品.Text.Trim().ToUpper()
                    && lb_规格_上级商品.Text.Trim() != "")
                {
                    str_上级重复 = str_上级重复 + "规格 ";
                }
                if (cb_单位.Text.Trim().ToUpper() == lb_单位_上级商品.Text.Trim().ToUpper()
                    && lb_单位_上级商品.Text.Trim() != "")
                {
                    str_上级重复 = str_上级重复 + "单位 ";
                }
            }

            if (is_检查下级)
            {
                // Same test as the upper side, made against the lower goods' labels.
                if (txt_规格.Text.Trim().ToUpper() == lb_规格_下级商品.Text.Trim().ToUpper()
                    && lb_规格_下级商品.Text.Trim() != "")
                {
                    str_下级重复 = str_下级重复 + "规格 ";
                }
                if (cb_单位.Text.Trim().ToUpper() == lb_单位_下级商品.Text.Trim().ToUpper()
                    && lb_单位_下级商品.Text.Trim() != "")
                {
                    str_下级重复 = str_下级重复 + "单位 ";
                }
            }

            // 上级与下级 只在同时检查(或同时不检查)时比较
            if (is_检查下级 == is_检查上级)
            {
                // This compares the two labels with each other, not the current input, and is
                // skipped when the lower label is empty.
                if (lb_规格_上级商品.Text.Trim().ToUpper() == lb_规格_下级商品.Text.Trim().ToUpper()
                    && lb_规格_下级商品.Text.Trim() != "")
                {
                    str_上下级重复 = str_上下级重复 + "规格 ";
                }
                if (lb_单位_上级商品.Text.Trim().ToUpper() == lb_单位_下级商品.Text.Trim().ToUpper()
                    && lb_单位_下级商品.Text.Trim() != "")
                {
                    str_上下级重复 = str_上下级重复 + "单位 ";
                }
            }

            // Each group adds its own line, so a spec clash with the upper goods and a unit clash
            // with the lower goods give two lines in the message.
            if (str_上级重复 != "")
            {
                str_提示 = str_提示 + "当前商品与所选商品存在相同的:" + str_上级重复 + "\r\n";
            }
            if (str_下级重复 != "")
            {
                str_提示 = str_提示 + "当前商品与所选商品存在相同的:" + str_下级重复 + "\r\n";
            }
            if (str_上下级重复 != "")
            {
                str_提示 = str_提示 + "上级商品与下级商品存在相同的:" + str_上下级重复 + "\r\n";
            }

            if (str_提示 != "")
            {
                // Only OK lets the save continue; Cancel moves the user to the multi-unit tab and
                // returns false. The method returns true both when nothing clashed and when the
                // user forces the save.
                if (DialogResult.OK != Frame.MyMessageBox.ShowMessage(str_提示 + "\r\n是否强制保存?(操作不可逆)", "警告!", MessageBoxButtons.OKCancel))
                {
                    tabControl1.SelectedTab = tabItem_设置多单位;
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 保存上级商品
        /// </summary>
        /// <returns></returns>
        private bool save_上级商品拆分比例()
        {
            // An empty selection makes SelectedValue null, which Convert.ToInt32 turns into 0.
            int int_商品id = Convert.ToInt32(cb_选择上级商品.SelectedValue);
            Parameters.o_Goods oGoods = null;
            int int_新商品id = 0;
            int int_上级商品Id = 0;

            // A null result is taken to mean the selected goods does not exist yet, so it is built
            // from the tab's upper-goods fields.
            oGoods = (Parameters.o_Goods)Parameters.biz_Goods.GetOne(int_商品id.ToString());

            if (oGoods == null)
            {
                // Name, pinyin, category, origin and maker come from the current goods, while
                // unit, spec and price come from the upper fields; the price text must parse as a
                // double or double.Parse throws.
                oGoods = new Parameters.o_Goods();
                oGoods.品名 = _oGoods.品名;
                oGoods.拼音码 = _oGoods.拼音码;
                oGoods.单位 = cb_单位_上级商品.Text;
                oGoods.规格 = txt_规格_上级商品.Text;
                oGoods.零售价 = double.Parse(txt_售价_上级商品.Text);
                oGoods.分类 = _oGoods.分类;
                oGoods.产地 = _oGoods.产地;
                oGoods.生产厂家 = _oGoods.生产厂家;

                int_新商品id = 0;
                if (false == Parameters.biz_Goods.Add(oGoods, ref int_新商品id))
                {
                    Frame.MyMessageBox.ShowError("保存数据失败..");
                    return false;
                }
                // Add hands back the new Id through the ref argument; storing it here lets the
                // ratio record point at the new goods.
                oGoods.Id = int_新商品id;
            }

            // Looks for an existing ratio record in which the current goods is the lower side.
            _oGoodsBili_上级 = (Parameters.o_GoodsBili)Parameters.biz_GoodsBili.GetOne("下级商品Id=" + _oGoods.Id);

            if (_oGoodsBili_上级 != null)
            {
                int_上级商品Id = _oGoodsBili_上级.上级商品Id;
                // A found record blocks the save unless its upper and lower Ids are equal; the
                // ints are compared as strings, which gives the same result as comparing the
                // numbers.
                if (!string.Equals(int_上级商品Id.ToString(), _oGoodsBili_上级.下级商品Id.ToString()))
                {
                    Frame.MyMessageBox.ShowError("该商品已设置过换算比例,请仔细检查..");
                    return false;
                }
            }

            // The field is replaced by a new record: upper is the selected or new goods, lower is
            // the current goods, e.g. selected Id 8 and current Id 5 store 8 over 5.
            _oGoodsBili_上级 = new Parameters.o_GoodsBili();
            _oGoodsBili_上级.上级商品Id = oGoods.Id;
            _oGoodsBili_上级.下级商品Id = _oGoods.Id;
            _oGoodsBili_上级.换算比例 = double.Parse(txt_换算比例_上级商品.Text);

            if (false == Parameters.biz_GoodsBili.Add(_oGoodsBili_上级))
            {
                Frame.MyMessageBox.ShowError("保存换算比例失败..");
                return false;
            }

            return true;
        }

        /// <summary>
        /// 保存下级商品
        /// </summary>
        /// <returns></returns>
        private bool save_下级商品拆分比例()
        {
            // Mirrors the upper save with the roles swapped: the selected goods becomes the lower
            // side.
            int int_商品id = Convert.ToInt32(cb_选择下级商品.SelectedValue);
            Parameters.o_Goods oGoods = null;
            int int_新商品id = 0;
            int int_上级商品Id = 0;

            oGoods = (Parameters.o_Goods)Parameters.biz_Goods.GetOne(int_商品id.ToString());

            if (oGoods == null)
            {
                oGoods = new Parameters.o_Goods();
                oGoods.品名 = _oGoods.品名;
                oGoods.拼音码 = _oGoods.拼音码;
                oGoods.产地 = _oGoods.产地;
                oGoods.单位 = cb_单位_下级商品.Text;
                oGoods.规格 = txt_规格_下级商品.Text;
                oGoods.零售价 = double.Parse(txt_售价_下级商品.Text);
                oGoods.分类 = _oGoods.分类;
                oGoods.生产厂家 = _oGoods.生产厂家;

                int_新商品id = 0;
                if (false == Parameters.biz_Goods.Add(oGoods, ref int_新商品id))
                {
                    Frame.MyMessageBox.ShowError("保存数据失败..");
                    return false;
                }
                oGoods.Id = int_新商品id;
            }

            // Looks for an existing record in which the current goods is the upper side.
            _oGoodsBili_下级 = (Parameters.o_GoodsBili)Parameters.biz_GoodsBili.GetOne("上级商品Id=" + _oGoods.Id);

            if (_oGoodsBili_下级 != null)
            {
                int_上级商品Id = _oGoodsBili_下级.上级商品Id;
                if (!string.Equals(int_上级商品Id.ToString(), _oGoodsBili_下级.下级商品Id.ToString()))
                {
                    Frame.MyMessageBox.ShowError("该商品已设置过换算比例,请仔细检查..");
                    return false;
                }
            }

            _oGoodsBili_下级 = new Parameters.o_GoodsBili();
            // The current goods is the upper side here and the selected goods the lower side.
            _oGoodsBili_下级.上级商品Id = _oGoods.Id;
            _oGoodsBili_下级.下级商品Id = oGoods.Id;
            _oGoodsBili_下级.换算比例 = double.Parse(txt_换算比例_下级商品.Text);

            if (false == Parameters.biz_GoodsBili.Add(_oGoodsBili_下级))
            {
                Frame.MyMessageBox.ShowError("保存换算比例失败..");
                return false;
            }

            return true;
        }

        /// <summary>
        /// 刷新界面 商品信息显示
        /// </summary>
        private void refresh_多单位分页_商品信息显示()
        {
            // 当前商品
            lb_品名_当前商品.Text = txt_品名.Text;
            lb_规格_当前商品.Text = txt_规格.Text;
            string str_单位 = cb_单位.Text;
            // The unit is shown in both a text box and a label of the tab.
            txt_单位2_当前商品.Text = str_单位;
            lb_单位_当前商品.Text = str_单位;
            lb_售价_当前商品.Text = txt_零售价.Text;
        }

        private void refresh_上级品名列表(string str_品名, int int_商品ID)
        {
            // When nothing is selected, SelectedValue is null and Convert.ToInt32 gives 0, which
            // the branch below reads as no saved choice.
            int int_索引 = Convert.ToInt32(cb_选择上级商品.SelectedValue); // 暂存选择的值，以免SelectItem被清空，在最后再次赋值
            Parameters.o_Goods[] aOGoods = null;

            // 重新填充数据
            aOGoods = (Parameters.o_Goods[])Parameters.biz_Goods.Get同品名商品(str_品名, int_商品ID);

            // A new array instance holding the fetched goods is bound to the combo box on every
            // refresh.
            Parameters.o_Goods[] str_选择商品aOGoods = new Parameters.o_Goods[aOGoods.Length];
            aOGoods.CopyTo(str_选择商品aOGoods, 0);
            cb_选择上级商品.DataSource = str_选择商品aOGoods;
            cb_选择上级商品.ValueMember = "Id";
            cb_选择上级商品.DisplayMember = "请选择";

            // With no saved choice the last item is selected; for an empty list Count - 1 is -1,
            // which leaves nothing selected. Otherwise the saved Id, e.g. 15, is selected again by
            // value.
            if (int_索引 <= 0)
            {
                cb_选择上级商品.SelectedIndex = cb_选择上级商品.Items.Count - 1;
            }
            else
            {
                cb_选择上级商品.SelectedValue = int_索引;
            }
        }

        private void refresh_下级品名列表(string str_品名, int int_商品ID)
        {
            // Same null-to-0 rule as the upper list.
            int int_索引 = Convert.ToInt32(cb_选择下级商品.SelectedValue); // 暂存选择的值，以免SelectItem被清空，在最后再次赋值
            Parameters.o_Goods[] aOGoods = null;

            // 重新填充数据
            aOGoods = (Parameters.o_Goods[])Parameters.biz_Goods.Get同品名商品(str_品名, int_商品ID);

            Parameters.o_Goods[] str_选择商品aOGoods = new Parameters.o_Goods[aOGoods.Length];
            aOGoods.CopyTo(str_选择商品aOGoods, 0);
            cb_选择下级商品.DataSource = str_选择商品aOGoods;
            cb_选择下级商品.ValueMember = "Id";
            cb_选择下级商品.DisplayMember = "请选择";

            // Same selection rule as the upper list: last item when no Id was saved, else the
            // saved Id.
            if (int_索引 <= 0)
            {
                cb_选择下级商品.SelectedIndex = cb_选择下级商品.Items.Count - 1;
            }
            else
            {
                cb_选择下级商品.SelectedValue = int_索引;
            }
        }

        /// <summary>
        /// 递归 获取内置比例变动后的结果
        /// 比如：原来对应关系为 盒:瓶=2:4
        ///     修改了盒规格或者瓶的规格:盒:瓶=3:5
        ///     递归获取盒:瓶=3:5 的上级有多少瓶
        /// </summary>
        /// <param name="int_当前商品ID"></param>
        /// <param name="str_当前商品品名"></param>
        /// <returns></returns>
        private string Update_上级商品品名(int int_当前商品ID, string str_当前商品品名)
        {
            // The field int_递归循环次数 is set to zero before each top-level call, so the count it
            // keeps starts at zero for this update.
            int_递归循环次数 = 0;
            return Do_递归更新_上级商品品名(int_当前商品ID, str_当前商品品名);
        }
    }
}
