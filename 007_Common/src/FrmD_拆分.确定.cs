/*
 * Confirms a goods split after checking the dialog's inputs. btn_Ok_Click runs the serial-number
 * check, then the conversion conditions, then the unit and spec comparison, then an optional batch
 * pick and a final confirmation, then saves the ratio, and finally calls Do_商品拆分. A non-empty
 * message or a Cancel at any step stops the flow and leaves the form open. The check helpers
 * return an empty string on pass and a message otherwise. Changing the warehouse refreshes the
 * stock text box that the later checks parse.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;
using Frame.MyControls;

namespace Common
{
    public partial class FrmD_拆分 : FrmBaseDialog
    {
        /// <summary>
        /// Returns false only when the user cancels a warning. The first round compares the current
        /// goods labels with the lower goods labels. The second round compares the goods one level
        /// above the current goods with the lower labels. Matching is trimmed and case-insensitive,
        /// and an empty lower label never warns. For example, "500g" against "500G" raises the spec
        /// warning.
        /// </summary>
        bool is_通过单位规格检查()
        {
            string str_MessageBox = "";

            o_Goods oGoods当前商品 = null;

            o_GoodsBili bili;
            // Finds a ratio record in which the current goods is the lower item. Its 上级ID names
            // the parent goods used by the second round.
            bili = biz_GoodsBili.Query_oByCond("下级ID = " + _oGoods_当前商品.商品ID.ToString());

            if (bili != null)
            {
                int i = bili.上级ID;

                oGoods当前商品 = biz_Goods.Query_oByID(i.ToString());
            }

            if (lb_规格_当前商品.Text.Trim().ToUpper() == lb_规格_下级商品.Text.Trim().ToUpper())
            {
                if (lb_规格_下级商品.Text.Trim() != "")
                {
                    str_MessageBox += "拆分的商品规格与当前商品规格相同" + "\r\n";
                }
            }

            if (lb_单位_当前商品.Text.Trim().ToUpper() == lb_单位_下级商品.Text.Trim().ToUpper())
            {
                if (lb_单位_下级商品.Text.Trim() != "")
                {
                    str_MessageBox += "拆分的商品单位与当前商品单位相同" + "\r\n";
                }
            }

            if (str_MessageBox != "")
            {
                if (MessageBox.Show("以下原因需要注意：" + "\r\n" + str_MessageBox + "\r\n" + "确定继续吗", "注意", MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    return false;
                }
            }

            // Clears the message so the second dialog lists only second-round findings.
            str_MessageBox = "";

            // With no parent record there is nothing more to compare, so the check passes.
            if (oGoods当前商品 == null)
            {
                return true;
            }

            if (oGoods当前商品.规格.ToUpper() == lb_规格_下级商品.Text.Trim().ToUpper())
            {
                if (lb_规格_下级商品.Text.Trim() != "")
                {
                    str_MessageBox += "拆分的商品规格与当前商品规格相同" + "\r\n";
                }
            }

            if (oGoods当前商品.单位.ToUpper() == lb_单位_下级商品.Text.Trim().ToUpper())
            {
                if (lb_单位_下级商品.Text.Trim() != "")
                {
                    str_MessageBox += "拆分的商品单位与当前商品单位相同" + "\r\n";
                }
            }

            if (str_MessageBox != "")
            {
                if (MessageBox.Show("下级商品需要注意：" + "\r\n" + str_MessageBox + "\r\n" + "确定继续吗", "注意", MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns an empty string when every check passes, otherwise the message to show. The
        /// parses at the top run before any check; a split quantity that does not parse is read
        /// as zero and reported by the quantity check.
        /// </summary>
        string check_转换条件()
        {
            int bd = Convert.ToInt32(cb_仓库_当前商品.SelectedValue);
            // This text is written by cb_仓库_当前商品_SelectedIndexChanged as a whole-number string.
            decimal decNum = decimal.Parse(txt_数量_当前商品.Text);
            decimal deci拆分数量 = DataType.strToDecimal(txt_拆分数量.Text);

            if (bd < 1)
            {
                return "请选择仓库";
            }

            if (txt_拆分比例.Text.Trim() == "" || DataType.strToDecimal(txt_拆分比例.Text.Trim()) <= 0)
            {
                txt_拆分比例.Focus();
                return "拆分比例填写不正确";
            }

            if (txt_拆分数量.Text.Trim() == "" || deci拆分数量 <= 0)
            {
                txt_拆分数量.SelectAll();
                txt_拆分数量.Focus();
                return "拆分数量填写不正确";
            }

            // Both stock checks apply only when negative stock is not allowed. Example: with stock
            // 5 and a split quantity of 8, the second check rejects and reports 库存：5.
            if (!global_Set.Allow产生负库存)
            {
                if (decNum == 0)
                {
                    return "指定货位无库存不正确";
                }
            }

            if (!global_Set.Allow产生负库存)
            {
                if (decNum < deci拆分数量)
                {
                    txt_拆分数量.SelectAll();
                    txt_拆分数量.Focus();
                    return "拆分数量大于当前指定仓库的货架库存，不能拆分，库存：" + decNum.ToString("0") + " " + lb_单位_当前商品.Text;
                }
            }

            // If no lower goods is selected, the value is 0 or less and the check passes without
            // the parent check below.
            int goodsId = Convert.ToInt32(cb_选择下级商品.SelectedValue);
            if (goodsId <= 0)
            {
                return "";
            }

            os_GoodsBili o_GoodsBilis_返回;
            // Every ratio record that has the selected goods as its lower item must name the
            // current goods as its parent. A single record with another parent fails the check,
            // and a null result passes.
            o_GoodsBilis_返回 = biz_GoodsBili.Query_osByCond("下级ID = " + goodsId.ToString());

            if (o_GoodsBilis_返回 != null)
            {
                foreach (o_GoodsBili o in o_GoodsBilis_返回.objs)
                {
                    if (o.上级ID != _oGoods_当前商品.商品ID)
                    {
                        cb_选择下级商品.Focus();
                        return "选择的商品不是当前商品的下级商品";
                    }
                }
            }

            return "";
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            int int_仓库ID, int_库存ID = 0;
            decimal deci_拆分数量;
            string str_3, str_MessageBoxStr = "", str_2;
            FrmD_选择批次 d_选择批次;

            int_仓库ID = Convert.ToInt32(cb_仓库_当前商品.SelectedValue);
            deci_拆分数量 = DataType.strToDecimal(txt_拆分数量.Text);

            if ((str_2 = check_拆分的商品是否启用了序列号管理()) != "")
            {
                MessageBox.Show(str_2);
                return;
            }

            if ((str_3 = check_转换条件()) != "")
            {
                MessageBox.Show(str_3);
                return;
            }

            // is_通过单位规格检查 shows its own dialogs, so a false result means the user cancelled and
            // nothing more is shown.
            if (is_通过单位规格检查())
            {
                str_MessageBoxStr = "";
            }
            else
            {
                return;
            }
            // A remaining quantity other than "0" is prefixed to the final confirmation text.
            // Otherwise the prompt starts directly with "，".
            if (!(txt_拆后数量.Text == "0"))
            {
                str_MessageBoxStr = "拆分后商品数量不为0：" + txt_拆后数量.Text + " ";
            }

            // A stock ID of 0 is passed to the split when no batch is chosen.
            int_库存ID = 0;

            // The batch picker gets the warehouse and quantity so it can offer matching stock
            // rows. Cancelling it aborts the whole split.
            if (chk_指定批次.Checked)
            {
                d_选择批次 = new FrmD_选择批次();

                if (nowLib != null)
                {
                    d_选择批次.nowLib = nowLib;
                }
                d_选择批次.goods = this._oGoods_当前商品;
                d_选择批次.int_仓库ID = int_仓库ID;
                d_选择批次.deci_拆分数量 = deci_拆分数量;

                if (d_选择批次.ShowDialog() == DialogResult.OK)
                {
                    int_库存ID = d_选择批次.int_库存ID;
                }
                else
                {
                    return;
                }
            }

            if (MessageBox.Show((str_MessageBoxStr + "，再次确认操作吗"), "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            // The ratio is saved before the split call, and a message from either step stops the
            // flow.
            if ((str_3 = save_拆分比例()) != "")
            {
                MessageBox.Show(str_3);
                return;
            }

            if ((str_3 = Parameters.KuCun.拆分合并加工.Do_商品拆分
                (
                    int_仓库ID,
                    _oGoods_当前商品.商品ID,
                    deci_拆分数量,
                    int_库存ID
                )) != "")
            {
                MessageBox.Show(str_3);
                return;
            }

            // Setting OK lets the caller of ShowDialog see that the split succeeded.
            this.DialogResult = DialogResult.OK;

            this.Close();

            return;
        }

        /// <summary>
        /// Reads the stock of the current goods in the chosen warehouse and shows it with format
        /// "0", which rounds to a whole number, so 12.6 shows as 13. check_转换条件 later compares this
        /// rounded value with the split quantity.
        /// </summary>
        private void cb_仓库_当前商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            int int_仓库ID;
            decimal dec_当前商品数量;

            int_仓库ID = Convert.ToInt32(cb_仓库_当前商品.SelectedValue);
            dec_当前商品数量 = new db_NowLib().SelectByID_库存数量(
                _oGoods_当前商品.商品ID,
                int_仓库ID
                );

            txt_数量_当前商品.Text = dec_当前商品数量.ToString("0");
        }

        private void txt_规格_下级商品_TextChanged(object sender, EventArgs e)
        {
            // Mirrors the typed spec into the label that is_通过单位规格检查 compares.
            lb_规格_下级商品.Text = txt_规格_下级商品.Text;
        }

        private void cb_单位_下级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chosen unit feeds both the comparison label and the conversion explanation
            // label.
            string str_单位 = cb_单位_下级商品.Text;

            lb_单位_下级商品.Text = str_单位;
            lb_换算说明_下级单位.Text = str_单位;
        }

        /// <summary>
        /// Reloads the current goods, then the lower goods, from the database by ID and returns the
        /// first problem found. When no lower goods is set, only the current goods is checked.
        /// </summary>
        string check_拆分的商品是否启用了序列号管理()
        {
            o_Goods goods;
            int id, goodsId;

            id = _oGoods_当前商品.商品ID;

            goods = biz_Goods.Query_oByID(id.ToString());
            if (goods == null)
            {
                return "当前商品不存在";
            }

            if (goods.启用序列号 == 1)
            {
                return "当前商品启用了序列号管理，不能拆分";
            }

            if (_oGoods_下级商品 == null)
            {
                return "";
            }

            goodsId = _oGoods_下级商品.商品ID;

            goods = biz_Goods.Query_oByID(goodsId.ToString());
            if (goods == null)
            {
                return "拆分的下级商品不存在";
            }

            if (goods.启用序列号 == 1)
            {
                return "拆分的下级商品启用了序列号管理，不能拆分";
            }

            return "";
        }

        /// <summary>
        /// Disposes the designer-created components before the base dialog cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
