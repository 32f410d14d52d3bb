/*
 * Handles confirmation of a goods merge. It reads the chosen store and merge quantity, then runs
 * checks in a fixed order: serial-number use, quantity and parent-goods conditions, then spec/unit
 * comparison. It may let the user pick a batch, asks for confirmation, saves the ratio and finally
 * calls Parameters.KuCun.拆分合并加工.Do_商品合并. Each check yields an empty string (or true) to pass; any
 * failure or Cancel returns before the ratio is saved or the merge is called. The change handlers
 * keep the on-hand quantity box and the upper-goods labels in step with the inputs, and the checks
 * read those controls.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using System.Data.OleDb;
using Frame.MyControls;
using Parameters;

namespace Common
{
    public partial class FrmD_合并 : FrmBaseDialog
    {
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            int iStore; decimal deciCount; string sMsg = "",sMsg1="",sMsg2="";
            #region 验证通过
            iStore = Convert.ToInt32(cb_仓库_当前商品.SelectedValue);
            // The merge quantity is read before validation; check_转换条件 later rejects blank or
            // non-positive values.
            deciCount = DataType.strToDecimal(txt_合并数量.Text);

            //序列号及批次处理..................................
            sMsg = check_合并的商品是否启用了序列号管理();
            if (sMsg != "") { MessageBox.Show(sMsg); return; } 

            sMsg = check_转换条件();       //检查转换条件
            if (sMsg != "") { MessageBox.Show(sMsg); return; }

            // is_通过单位规格检查 may show prompts, so it runs only after the silent checks have passed.
            if (!is_通过单位规格检查()) { return; }
            #endregion

            sMsg1 = "";
            if (txt_合并后数量.Text == "0")
            {
                MessageBox.Show("合并后数量不能为0"); return; 
            }

            // Stays 0 unless a batch is picked in FrmD_选择批次, and is passed to Do_商品合并 either way.
            int iStoreID = 0;//入库时有属性及批次的处理
            if (chk_指定批次.Checked)
            {
                FrmD_选择批次 d = new FrmD_选择批次();
                d.goods =_oGoods_当前商品;
                d.int_仓库ID = iStore;
                d.deci_拆分数量 = deciCount;
                // nowLib is handed on only when it is set, so the batch dialog keeps its own value
                // otherwise.
                if (nowLib != null) { d.nowLib = nowLib; }

                if (d.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
                iStoreID = d.int_库存ID;
            }

            if (MessageBox.Show(sMsg1 + "  是否确定执行本次合并？  ", "合并", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }

            // The ratio is saved before the merge call. A message from either step keeps the
            // dialog open without setting DialogResult.
            sMsg2 = save_合并比例();  if (sMsg2 != "") { MessageBox.Show(sMsg2); return; }     //保存拆分比例...

            string sMsg0 = Parameters.KuCun.拆分合并加工.Do_商品合并(
                iStore, _oGoods_当前商品.商品ID, deciCount, iStoreID);

            if (sMsg0 != "")
            {
                MessageBox.Show(sMsg0); return;
            }

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();

        }
        #region 检查-条件是否达到业务要求

        /// <summary>
        /// Runs two rounds of trimmed, case-insensitive comparisons. Round one compares the current
        /// goods labels with the entered upper-goods labels. Round two compares the stored 规格/单位 of
        /// an existing upper goods, found through the o_GoodsBili link, with the entered labels. An
        /// empty entered label never counts as a match; for example, "box" against " BOX " matches.
        /// Each round lets the user continue with OK.
        /// </summary>
        bool is_通过单位规格检查()
        {
            Parameters.o_Goods o_Up = null;
            Parameters.o_GoodsBili o_B = biz_GoodsBili.Query_oByCond("goods_id_source =" + _oGoods_当前商品.商品ID.ToString());
            if (o_B != null)
            {
                int iModel = o_B.上级ID;
                o_Up = biz_Goods.Query_oByID(iModel.ToString());
            }

            string sMsg="";
            if (lb_规格_当前商品.Text.Trim().ToUpper() == lb_规格_上级商品.Text.Trim().ToUpper()
                && lb_规格_上级商品.Text.Trim() != "")
            {
                sMsg = sMsg + "  商品的规格与上级商品的规格相同。  \r\n";
            }
            if (lb_单位_当前商品.Text.Trim().ToUpper() == lb_单位_上级商品.Text.Trim().ToUpper()
                && lb_单位_上级商品.Text.Trim() != "")
            {
                sMsg = sMsg + "  商品的单位与上级商品的单位相同。  \r\n";
            }

            if (sMsg != "")
            {
                if (MessageBox.Show("  商品的规格单位检查：\r\n" + sMsg + "\r\n  是否继续？", "规格检查", MessageBoxButtons.OKCancel) != System.Windows.Forms.DialogResult.OK)
                {
                    return false;
                }
            }

            sMsg = "";
            // Without an existing linked upper goods record, the second round is skipped.
            if (o_Up == null)
            {
                return true;
            }
            if (o_Up.规格.ToUpper() == lb_规格_上级商品.Text.Trim().ToUpper()
                && lb_规格_上级商品.Text.Trim() != "")
            {
                sMsg = sMsg + "  商品的规格与上级商品的规格相同。  \r\n";
            }
            if (o_Up.单位.ToUpper() == lb_单位_上级商品.Text.Trim().ToUpper()
                && lb_单位_上级商品.Text.Trim() != "")
            {
                sMsg = sMsg + "  商品的单位与上级商品的单位相同。  \r\n";
            }

            if (sMsg == "")
            {
                return true;
            }

            return MessageBox.Show("  与已有的上级商品比较：\r\n" + sMsg + "\r\n  是否继续？", "规格检查", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK;

        }
        /// <summary>
        /// Returns the first failing condition's message, often moving focus to the control at
        /// fault; an empty string means every condition passed.
        /// </summary>
        string check_转换条件()
        {
            decimal deciCount=0;
            int store = Convert.ToInt32(cb_仓库_当前商品.SelectedValue);
            decimal deciCoun1=DataType.strToDecimal(txt_合并数量.Text);
            int iUp;
            Parameters.os_GoodsBili os_B;
            Parameters.o_GoodsBili [] ss;

            if (store < 1)
            {
                return "请指定需要拆单位的商品的拆出后，所要存放的仓库。  \r\n\r\n  （一般选择一号默认仓库) "; 
            }
            if (txt_拆分比例.Text.Trim()=="" || DataType.strToDecimal(txt_拆分比例.Text.Trim()) <= 0) 
            {
                txt_拆分比例.Focus(); 
                return "商品的单位转换关系中必须要有1个单位关系，请先按要求设定单位关系。  \r\n\r\n  在 “商品-辅料-单位” 菜单中设置单位和包装。 \r\n\r\n  格式为：1个大单位等于10小单位";
            }
            if (txt_合并数量.Text.Trim() == "" || deciCoun1 <= 0)
            {
                txt_合并数量.SelectAll(); txt_合并数量.Focus(); return "请指定需要合并的商品的数量。 "; 
            }

            // The on-hand amount comes from the text box filled by
            // cb_仓库_当前商品_SelectedIndexChanged, which holds the whole-number text, not the raw
            // stock value.
            deciCount = Convert.ToDecimal(txt_数量_当前商品.Text);
            if (deciCount <= 0)
            {
                return "当前商品在指定的仓库中没有数量，无法合并。 ";
            }
            // For example, 5 on hand and 8 requested fails, with the total shown as "5" plus the
            // current unit.
            if (deciCount < deciCoun1)
            {
                txt_合并数量.SelectAll(); txt_合并数量.Focus();
                return "要合并的数量大于商品在仓库中的总量。  \r\n\r\n  仓库中的该商品的总数量为：" + deciCount.ToString("F0") + " " + lb_单位_当前商品.Text;
            }

            iUp = Convert.ToInt32(cb_选择上级商品.SelectedValue);
            // With no upper goods chosen, the relation check below is skipped.
            if (iUp <= 0) { return ""; }

            os_B = biz_GoodsBili.Query_osByCond("goods_id_source =" + iUp.ToString());
            if (os_B == null) { return ""; }
            ss = os_B.objs;

            // Every link whose source is iUp must point to the current goods. For example, links
            // with 下级ID 12 and 15 fail at 15 when the current ID is 12. An empty array passes.
            for (int i = 0; i < ss.Length; i++)
            {
                if (ss[i].下级ID == this._oGoods_当前商品.商品ID)
                {
                    continue;
                }
                cb_选择上级商品.Focus();
                return "选择的上级商品与当前商品没有从属关系，请重新选择上级商品。 ";
            }

            return "";
        }
        /// <summary>
        /// Reloads both goods from the database instead of trusting the held objects. 启用序列号 == 1 on
        /// either one blocks the merge; the upper goods is checked only when _oGoods_上级商品 is set.
        /// </summary>
        string check_合并的商品是否启用了序列号管理()
        {
            int b; Parameters.o_Goods g;
            b = this._oGoods_当前商品.商品ID;
            g = biz_Goods.Query_oByID(b.ToString());
            if (g == null)
            {
                return "没有找到要合并的商品，请检查商品资料。";
            }
            if (g.启用序列号 == 1)
            {
                return "合并的商品，启用了序列号管理，\r\n因为包装后的序列号无法多个，无法执行该操作";
            }
            if (_oGoods_上级商品 == null) { return ""; }
            int iprp; Parameters.o_Goods gUp;
            iprp = this._oGoods_上级商品.商品ID;
            gUp = biz_Goods.Query_oByID(iprp.ToString());
            if (gUp == null)
            {
                return "没有找到合并后的上级商品，请检查商品资料。";
            }
            if (gUp.启用序列号 == 1)
            {
                return "合并的子商品，启用了序列号管理，\r\n因为包装后的序列号无法多个，无法执行该操作";
            }

            return "";
        }

        #endregion

        #region 业务操作

        private void cb_仓库_当前商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            int iStore;
            decimal deciCount = 0;
            iStore = Convert.ToInt32(this.cb_仓库_当前商品.SelectedValue);
            // With F0 formatting, a stock of 2.6 shows as "3", and check_转换条件 compares against
            // this text.
            deciCount = new db_NowLib().SelectByID_库存数量(this._oGoods_当前商品.商品ID, iStore);

            this.txt_数量_当前商品.Text = deciCount.ToString("F0");
        }
        private void txt_规格_上级商品_TextChanged(object sender, EventArgs e)
        {
            // The checks read the labels, so the labels must mirror the inputs.
            this.lb_规格_上级商品.Text = this.txt_规格_上级商品.Text;
        }
        private void cb_单位_上级商品_TextChanged(object sender, EventArgs e)
        {
            this.lb_单位_上级商品.Text = this.cb_单位_上级商品.Text;
        }
        private void cb_单位_上级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.lb_单位_上级商品.Text = this.cb_单位_上级商品.Text;
            // Refreshes the explanation so it names the unit the merged quantity will be counted
            // in.
            this.lb_换算说明_上级商品.Text = "本次合并后的数量为： [ " + this.lb_单位_上级商品.Text + " ]。";
            this.lb_当前商品_单位.Text = _oGoods_当前商品.单位;
        }

        #endregion
    }
}
