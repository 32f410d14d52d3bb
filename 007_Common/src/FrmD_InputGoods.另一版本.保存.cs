/*
 * Validates the goods entry dialog and writes its fields to the goods table. It returns true only
 * when the record and then its picture are both saved. Checks run in a fixed order: name required,
 * duplicate barcodes, an existing goods with the same name, spec and unit, discount range, a
 * serial-number change against stock, and field conversion; any failure shows a message and
 * returns false. _strOperatorType chooses the path. When it equals GetString(2516), lookups
 * exclude the current ID and the record is updated; when it equals GetString(2762), the record is
 * added and takes the new ID. Query texts are joined from GetString pieces, with quotes in user
 * text doubled.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Frame;
using Parameters;
using System.Diagnostics.CodeAnalysis;

namespace Common
{
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool Save_商品资料()
        {
            string 重复条码 = "";
            string[] vs单位条码列表;
            string 排除条件;
            string 条码查找;
            string 单位条码;
            o_Goods a = null;
            string 查找条件;
            decimal 折扣;
            string 字段名 = "";
            decimal 库存数量;
            int 返回编号 = 0;
            os_NowLib vs商品库 = null;
            os_Soldalix_Out vs出库商品 = null;
            os_Soldalix_In vs入库商品 = null;
            o_Soldalix_Change vs调拨单商品 = null;

            if (txt_品名.Text.Trim() == "")
            {
                MessageForm(GetString(5222), GetString(742), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_品名.Focus();
                return false;
            }

            // An empty barcode skips the duplicate check entirely.
            if (txt_条码.Text.Trim() != "")
            {
                重复条码 = "";
                // In multi-barcode mode the box holds comma-separated codes. Each non-empty code
                // is looked up on its own, and every hit is added to the list shown to the user;
                // for example, "A,,B" checks only A and B.
                if (var_Public.多条码模式 == 1)
                {
                    重复条码 = "";
                    vs单位条码列表 = txt_条码.Text.Trim().Split(new char[] { ',' });
                    // On the GetString(2516) path, 排除条件 excludes the goods' own ID so its existing
                    // barcodes are not counted as duplicates.
                    if (_strOperatorType == GetString(2516))
                        排除条件 = string.Concat(GetString(60138), (object)_oGoods.ID_商品);
                    else
                        排除条件 = "";
                    for (int i1 = 0; i1 < vs单位条码列表.Length; i1++)
                    {
                        单位条码 = vs单位条码列表[i1];
                        if (单位条码 == "") continue;
                        条码查找 = string.Concat(GetString(75592), 单位条码.Replace("'", "''"), GetString(41746), 排除条件);
                        a = (o_Goods)biz_Goods.GetModel(条码查找);
                        if (a != null)
                        {
                            重复条码 = 重复条码 + 单位条码 + GetString(9948);
                        }
                    }
                    重复条码 = 重复条码.TrimEnd(new char[] { ',' });
                }
                else
                {
                    重复条码 = "";
                    条码查找 = string.Concat(GetString(67262), txt_条码.Text.Trim().Replace("'", "''"), GetString(650));
                    if (_strOperatorType == GetString(2516))
                    {
                        条码查找 = string.Concat(条码查找, GetString(60138), (object)_oGoods.ID_商品);
                    }
                    条码查找 = 条码查找 + GetString(75616);
                    a = (o_Goods)biz_Goods.GetModel(条码查找);
                    if (a != null)
                    {
                        重复条码 = txt_条码.Text.Trim();
                    }
                }

                if (重复条码 != "")
                {
                    // Duplicates only produce a warning: OK continues the save, and any other
                    // answer focuses the barcode box and stops.
                    if (MessageForm(GetString(75654) + 重复条码 + GetString(75672), "", MessageBoxButtons.OKCancel) != DialogResult.OK)
                    {
                        txt_条码.Focus();
                        return false;
                    }
                }
            }

            查找条件 = string.Concat(new string[] {
                GetString(56646), txt_品名.Text.Replace("'", "''"),
                GetString(75696), txt_规格.Text.Replace("'", "''"),
                GetString(75720), cb_单位.Text.Replace("'", "''"),
                GetString(650) });
            if (_strOperatorType == GetString(2516))
            {
                查找条件 = string.Concat(查找条件, GetString(60138), (object)_oGoods.ID_商品);
            }
            // A match on name, spec and unit also only asks; Cancel stops, and any other answer
            // continues.
            a = (o_Goods)biz_Goods.GetModel(查找条件);
            if (a != null)
            {
                if (MessageForm(GetString(75744), GetString(742), MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.Cancel)
                {
                    return false;
                }
            }

            // The discount must lie between 0 and 1 inclusive, so 0.85 passes and 1.2 is refused.
            // The check applies only under the 折扣方式 tested here and only when the box is not
            // empty.
            if (var_Public.折扣方式 == GetString(41146) && txt_商品折扣.Text.Length != 0)
            {
                折扣 = DataType.strToDecimal(txt_商品折扣.Text);
                if (折扣 < 0m || 折扣 > 1m)
                {
                    MessageForm(GetString(75786));
                    return false;
                }
            }

            字段名 = "";
            // _oGoods is replaced with a fresh object, so every field below must be set from the
            // form. 字段名 is set before each conversion so the catch can name the field that failed;
            // for example, an empty 零售价 box makes Convert.ToDecimal throw, and the message starts
            // with that field's label.
            _oGoods = new o_Goods();
            try
            {
                if (_strOperatorType == GetString(2516))
                {
                    字段名 = GetString(5602);
                    // An empty _ID_商品 gives int.MinValue as the ID.
                    _oGoods.ID_商品 = int.Parse(_ID_商品 != "" ? _ID_商品 : int.MinValue.ToString());
                }
                // Turning serial numbers on or off is refused while GetStockQty reports stock
                // other than zero for this goods ID.
                if (_是否启用序列号管理 != chk_启用序列号.Checked)
                {
                    db_NowLib 商品库 = new db_NowLib();
                    库存数量 = 商品库.GetStockQty(_oGoods.ID_商品.ToString());
                    if (库存数量 != 0m)
                    {
                        MessageForm(GetString(75830));
                        return false;
                    }
                }
                字段名 = GetString(43732);
                _oGoods.商品类别 = _GoodsTypeNumber;
                // An empty pinyin box is filled from the name, upper-cased, and written back to
                // the box, which is read on the next lines.
                if (txt_拼音码.Text == "")
                {
                    string 拼音 = var_Public.GetSpell(txt_品名.Text);
                    txt_拼音码.Text = 拼音.ToUpper();
                }
                字段名 = GetString(950);
                _oGoods.拼音码 = txt_拼音码.Text;
                字段名 = GetString(3514);
                _oGoods.条码 = txt_条码.Text;
                字段名 = GetString(3482);
                _oGoods.品名 = txt_品名.Text;
                字段名 = GetString(3490);
                _oGoods.规格 = txt_规格.Text;
                字段名 = GetString(3498);
                _oGoods.单位 = cb_单位.Text;
                字段名 = GetString(13956);
                _oGoods.副单位 = cb_副单位.Text;
                字段名 = GetString(3522);
                _oGoods.零售价 = Convert.ToDecimal(txt_零售价.Text);
                字段名 = GetString(41158);
                _oGoods.参考售价 = Convert.ToDecimal(txt_参考售价.Text);
                字段名 = GetString(43700);
                _oGoods.特价 = Convert.ToDecimal(txt_特价.Text);
                字段名 = GetString(41060);
                _oGoods.默认进价 = Convert.ToDecimal(txt_默认进价.Text);
                字段名 = GetString(43720);
                _oGoods.最低限价 = Convert.ToDecimal(txt_最低限价.Text);
                字段名 = GetString(43708);
                _oGoods.普通限价 = Convert.ToDecimal(txt_普通限价.Text);
                字段名 = GetString(73700);
                _oGoods.预警下限 = Convert.ToDecimal(txt_预警下限.Text);
                字段名 = GetString(75878);
                _oGoods.是否特价商品 = chk_是否特价商品.Checked ? 1 : 0;
                字段名 = GetString(3506);
                _oGoods.品牌 = cb_品牌.Text;
                字段名 = GetString(1290);
                _oGoods.已停用 = chk_已停用.Checked ? 1 : 0;
                字段名 = GetString(43740);
                _oGoods.商品备注 = txt_商品备注.Text;
                字段名 = GetString(75894);
                _oGoods.副单位比率 = Convert.ToDecimal(txt_副单位比率.Text);
                字段名 = GetString(75908);
                _oGoods.不计算库存 = chk_不计算库存.Checked ? 1 : 0;
                字段名 = GetString(66966);
                _oGoods.参考售价 = Convert.ToDecimal(txt_参考售价.Text);
                字段名 = GetString(74038);
                _oGoods.商品折扣 = Convert.ToDecimal(txt_商品折扣.Text);
                字段名 = GetString(66980);
                _oGoods.参考售价2 = Convert.ToDecimal(txt_参考售价2.Text);
                字段名 = GetString(66994);
                _oGoods.参考售价3 = Convert.ToDecimal(txt_参考售价3.Text);
                _oGoods.积分金额 = Convert.ToDecimal(txt_积分金额.Text);
                字段名 = GetString(43660);
                _oGoods.商家编码 = txt_商家编码.Text;
                字段名 = GetString(75924);
                _oGoods.启用序列号 = chk_启用序列号.Checked ? 1 : 0;
            }
            catch
            {
                MessageForm(字段名 + GetString(2748));
                return false;
            }

            if (_strOperatorType == GetString(2516))
            {
                // On the update path, a change to 不计算库存 is refused if the goods appears in stock,
                // outbound, inbound or transfer records. These are checked in that order, each
                // with its own message.
                if (default不计算库存 != _oGoods.不计算库存)
                {
                    vs商品库 = (os_NowLib)biz_NowLib.GetList(GetString(5730) + _oGoods.ID_商品.ToString());
                    if (vs商品库 != null && vs商品库.objs != null && vs商品库.objs.Length > 0)
                    {
                        MessageForm(GetString(75942));
                        return false;
                    }

                    vs出库商品 = (os_Soldalix_Out)biz_Soldalix_Out.GetList(GetString(5730) + _oGoods.ID_商品.ToString());
                    if (vs出库商品 != null && vs出库商品.objs != null && vs出库商品.objs.Length > 0)
                    {
                        MessageForm(GetString(75990));
                        return false;
                    }

                    vs入库商品 = (os_Soldalix_In)biz_Soldalix_In.GetList(GetString(5730) + _oGoods.ID_商品.ToString());
                    if (vs入库商品 != null && vs入库商品.objs != null && vs入库商品.objs.Length > 0)
                    {
                        MessageForm(GetString(76040));
                        return false;
                    }

                    vs调拨单商品 = (o_Soldalix_Change)biz_Soldalix_Change.GetModel(GetString(47666) + _oGoods.ID_商品.ToString());
                    if (vs调拨单商品 != null)
                    {
                        MessageForm(GetString(76090));
                        return false;
                    }
                }

                // A non-empty merchant code must not belong to any other goods; the current ID is
                // excluded from the lookup.
                if (txt_商家编码.Text.Trim() != "")
                {
                    if (biz_Goods.GetModel(GetString(76138) + txt_商家编码.Text.Trim().Replace("'", "''") + GetString(76156) + _oGoods.ID_商品.ToString()) != null)
                    {
                        MessageForm(GetString(76184) + txt_商家编码.Text + GetString(76198));
                        return false;
                    }
                }

                if (!biz_Goods.Update(_oGoods, GetString(76214)))
                {
                    MessageForm(GetString(76552));
                    return false;
                }
            }
            else if (_strOperatorType == GetString(2762))
            {
                // For a new goods, any existing goods with the same merchant code blocks the add.
                if (txt_商家编码.Text.Trim() != "")
                {
                    if (biz_Goods.GetModel(GetString(76138) + txt_商家编码.Text.Trim().Replace("'", "''") + GetString(650)) != null)
                    {
                        MessageForm(GetString(76184) + txt_商家编码.Text + GetString(76198));
                        return false;
                    }
                }

                返回编号 = 0;
                // Add reports the new key through 返回编号, which is copied into _oGoods.ID_商品 so
                // _oGoods holds the stored ID afterwards.
                if (!biz_Goods.Add(_oGoods, ref 返回编号))
                {
                    MessageForm(GetString(76572));
                    return false;
                }
                _oGoods.ID_商品 = 返回编号;
            }

            // SavePicture runs after the record is written, so a false result here returns false
            // although the goods row is already stored. An operator type that matches neither
            // branch reaches this point without writing anything.
            if (SavePicture() == false)
            {
                return false;
            }
            return true;
        }
    }
}
