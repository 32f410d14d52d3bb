/*
 * Loads, validates and saves a goods item's multi-unit links, where one goods item is linked to an
 * upper goods item and/or a lower goods item through a unit conversion ratio. Init_多单位分页显示 reads
 * both links from the cache into _oGoodsBili_上级 and _oGoodsBili_下级 and fills the page.
 * check_多单位_保存条件 validates the page before saving. save_多单位设置 then compares the page against those
 * two cached links and calls the per-side save methods.
 */
using Frame;
using Frame.MyControls;
using Parameters;
using System;
using System.Windows.Forms;


namespace Common
{
    public partial class FrmD_InputGoods 
    {
         /// <summary>
         /// 初始化多单位显示
         /// </summary>
         /// <param name="oGoods"></param>
         private void Init_多单位分页显示(o_Goods oGoods)
        {
            // Copy mode and any other operator type leave the page unfilled, and the flag stays
            // unset.
            if (this._strOperatorType != "新增" && this._strOperatorType != "修改" && this._strOperatorType != "查看")
            {
                return;
            }
            // The flag stays set until the end so that change handlers fired by the checkbox and
            // combo assignments below can tell an initial fill from a user edit. The early return
            // on a null goods item clears it first.
            _is_正在初始化多单位显示 = true;
            refresh_多单位分页_商品信息显示();
            if (oGoods == null)
            {
                _is_正在初始化多单位显示 = false;
                return;
            }

            // A row keyed by this goods' GoodsID has the upper goods in cv内容商品. The ID comes from
            // the _oGoods field, not the oGoods parameter.
            _oGoodsBili_上级 = (o_GoodsBili)Frame.Function.GetOneRow_FromCache("GoodsID=" + _oGoods.GoodsID);
            if (_oGoodsBili_上级 != null)
            {
                chk_设置上级商品.Checked = true;
                refresh_上级品名列表(oGoods.GoodsName, oGoods.GoodsID);
                // The upper list must be refreshed first so that the SelectedValue being assigned
                // exists among its items.
                cb_选择上级商品.SelectedValue = _oGoodsBili_上级.cv内容商品;

                int iGoods = _oGoodsBili_上级.cv内容商品;
                o_Goods oGoods_上级 = (o_Goods)Goods_Function.Get_oGoods_Init(iGoods.ToString());
                if (oGoods_上级 != null)
                {
                    lb_规格_上级商品.Text = oGoods_上级.Spec;
                    lb_单位_上级商品.Text = oGoods_上级.UnitName;
                    lb_售价_上级商品.Text = oGoods_上级.Price.ToString("n2");
                    lb_换算说明_上级商品.Text = "1" + oGoods_上级.UnitName + "=";
                    txt_换算比例_上级商品.Text = _oGoodsBili_上级.io比例.ToString("n2");
                    cb_单位_上级商品.Text = oGoods_上级.UnitName;
                }
                // A goods item that is already linked shows its stored unit, price and spec
                // read-only, so none of them can be edited from here.
                btn_编辑单位_上级商品.Enabled = cb_单位_上级商品.Enabled = txt_售价_上级商品.Enabled
                = txt_规格_上级商品.Enabled = false;
            }

            // This is the reverse lookup. A row whose cv内容商品 is this goods has the lower goods in
            // GoodsID.
            _oGoodsBili_下级 = (o_GoodsBili)Frame.Function.GetOneRow_FromCache("cv内容商品=" + oGoods.GoodsID.ToString());
            if (_oGoodsBili_下级 != null)
            {
                chk_设置下级商品.Checked = true;
                refresh_下级品名列表(oGoods.GoodsName, oGoods.GoodsID);
                cb_选择下级商品.SelectedValue = _oGoodsBili_下级.GoodsID;

                int iGoods_下级 = _oGoodsBili_下级.GoodsID;
                o_Goods oGoods_下级 = (o_Goods)Goods_Function.Get_oGoods_Init(iGoods_下级.ToString());
                if (oGoods_下级 != null)
                {
                    lb_规格_下级商品.Text = oGoods_下级.Spec;
                    lb_单位_下级商品.Text = oGoods_下级.UnitName;
                    lb_售价_下级商品.Text = oGoods_下级.Price.ToString("n2");
                    lb_换算说明_下级商品.Text = "1" + oGoods_下级.UnitName + "=";
                    txt_换算比例_下级商品.Text = _oGoodsBili_下级.io比例.ToString("n2");
                    cb_单位_下级商品.Text = oGoods_下级.UnitName;
                }
                // This locks the lower side's fields, the same way as for the upper side.
                btn_编辑单位_下级商品.Enabled = cb_单位_下级商品.Enabled = txt_售价_下级商品.Enabled
                = txt_规格_下级商品.Enabled = false;
            }
            _is_正在初始化多单位显示 = false;
        }//-----------Init_多单位分页显示------------


        /// <summary>
        /// 检查保存条件
        /// </summary>
        /// <returns></returns>
        bool check_多单位_保存条件()
        {
            // Each enabled side is checked on its own, upper then lower. The first failure shows a
            // message, moves focus and returns false.
            if (chk_设置上级商品.Checked)
            {
                // An empty, non-numeric or zero ratio is rejected.
                if (txt_换算比例_上级商品.Text.Trim() == "" || DataType.strToDecimal(txt_换算比例_上级商品.Text) == 0)
                {
                    Frame.Function.Show_infoMsg("请维护好单位换算比例！");
                    txt_换算比例_上级商品.Focus();
                    return false;
                }
                // Convert.ToInt32 turns a null SelectedValue into 0, so with nothing selected the
                // same-goods check and the link-conflict check below are both skipped.
                int iGoods = Convert.ToInt32(cb_选择上级商品.SelectedValue);
                int iGoods_下级 = Convert.ToInt32(cb_选择下级商品.SelectedValue);
                // Inside this branch the upper box is checked. The equality test therefore means
                // both sides are enabled, and then they may not name the same goods item.
                if (chk_设置上级商品.Checked == chk_设置下级商品.Checked && iGoods > 0 && iGoods == iGoods_下级)
                {
                    Frame.Function.Show_infoMsg("上级商品与下级商品不能相同！");
                    return false;
                }
                if (iGoods > 0)
                {
                    // This finds every row where the chosen upper goods already acts as an upper
                    // goods item.
                    os_GoodsBili oo = (os_GoodsBili)BLL_oGoodsBili.Get_Objects("cv内容商品=" + iGoods.ToString());
                    if (oo != null)
                    {
                        // A goods item being added or copied has no rows of its own yet, so any
                        // existing row is a conflict.
                        if (_strOperatorType == "新增" || _strOperatorType == "复制")
                        {
                            Frame.Function.Show_infoMsg("切换上级商品单位后，请选择或维护上级商品单位！");
                            tabControl1.SelectedTab = tabItem_设置多单位;
                            cb_选择上级商品.Focus();
                            return false;
                        }
                        // In edit mode a row is allowed only if it belongs to this goods. For
                        // example, if goods 7 is upper for goods 5 and the goods being edited is
                        // 5, the check passes. If it is also upper for goods 9, the check fails.
                        foreach (o_GoodsBili o in oo.objs)
                        {
                            if (o.GoodsID == _oGoods.GoodsID)
                                continue;
                            Frame.Function.Show_infoMsg("切换上级商品单位后，请选择或维护上级商品单位！");
                            tabControl1.SelectedTab = tabItem_设置多单位;
                            cb_选择上级商品.Focus();
                            return false;
                        }
                    }
                }
            }
            if (chk_设置下级商品.Checked)
            {
                if (txt_换算比例_下级商品.Text.Trim() == "" || DataType.strToDecimal(txt_换算比例_下级商品.Text) == 0)
                {
                    Frame.Function.Show_infoMsg("请维护好单位换算比例！");
                    txt_换算比例_下级商品.Focus();
                    return false;
                }
                int iGoods_上级 = Convert.ToInt32(cb_选择上级商品.SelectedValue);
                int iGoods_下级 = Convert.ToInt32(cb_选择下级商品.SelectedValue);
                if (chk_设置上级商品.Checked == chk_设置下级商品.Checked && iGoods_上级 > 0 && iGoods_上级 == iGoods_下级)
                {
                    Frame.Function.Show_infoMsg("上级商品与下级商品不能相同！");
                    return false;
                }
                if (iGoods_下级 > 0)
                {
                    // This finds rows where the chosen lower goods already has an upper goods
                    // item.
                    os_GoodsBili so = (os_GoodsBili)BLL_oGoodsBili.Get_Objects("GoodsID=" + iGoods_下级.ToString());
                    if (so != null)
                    {
                        if (_strOperatorType == "新增" || _strOperatorType == "复制")
                        {
                            Frame.Function.Show_infoMsg("切换下级商品单位后，请选择或维护下级商品单位！");
                            tabControl1.SelectedTab = tabItem_设置多单位;
                            cb_选择下级商品.Focus();
                            return false;
                        }
                        foreach (o_GoodsBili o in so.objs)
                        {
                            // A row passes only when its upper goods is this goods. Any other
                            // upper goods blocks the link.
                            if (o.cv内容商品 == _oGoods.GoodsID)
                                continue;
                            Frame.Function.Show_infoMsg("切换下级商品单位后，请选择或维护下级商品单位！");
                            tabControl1.SelectedTab = tabItem_设置多单位;
                            cb_选择下级商品.Focus();
                            return false;
                        }
                    }
                }
            }
            // The duplicate name and spec check runs only after both sides have passed. It
            // receives both checkbox states.
            return isOk_单位规格_重名检查(chk_设置上级商品.Checked, chk_设置下级商品.Checked);
        }
         /// <summary>
         /// 保存多单位设置
         /// </summary>
         /// <param name="int_商品ID"></param>
         /// <param name="str_品名"></param>
         private bool save_多单位设置(int int_商品ID, string str_品名)
        {
            // Unticking a side while a cached link exists is refused, unless that link's cv内容商品
            // and GoodsID are equal.
            if (!chk_设置上级商品.Checked && _oGoodsBili_上级 != null)
            {
                //此时不关联上级商品
                int iGoods = _oGoodsBili_上级.cv内容商品;
                if (iGoods.ToString() != _oGoodsBili_上级.GoodsID.ToString())
                {
                    Frame.Function.Show_infoMsg("已关联上级商品，不能取消关联：" + _oGoodsBili_上级.cv内容商品.ToString());
                    return false;
                }
            }
            if (!chk_设置下级商品.Checked && _oGoodsBili_下级 != null)
            {
                //此时不关联下级商品
                int iGoods_下级 = _oGoodsBili_下级.cv内容商品;
                if (iGoods_下级.ToString() != _oGoodsBili_下级.GoodsID.ToString())
                {
                    Frame.Function.Show_infoMsg("已关联下级商品，不能取消关联：" + _oGoodsBili_下级.cv内容商品.ToString());
                    return false;
                }
            }
            // The upper link is saved before the lower one. If the lower save fails, save_上级商品拆分比例
            // has already run and the method still returns false.
            if (chk_设置上级商品.Checked)
            {
                if (!save_上级商品拆分比例())
                {
                    return false;
                }
            }



            if (chk_设置下级商品.Checked)
            {
                if(!save_下级商品拆分比例())
                {
                    return false;
                }
            }
            // This also returns true when neither box is ticked and no blocking link exists,
            // without any save call.
            return true;
        }
    }
}
