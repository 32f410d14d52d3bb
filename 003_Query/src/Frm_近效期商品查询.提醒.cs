/*
 * Fills four alert tabs of the form and saves its alert options when the form closes. The tabs
 * list stock rows in a date window, stock-location warnings, customers whose month-day (md) falls
 * within the next 7 or 30 days, and orders due by a chosen date. Each refresh method builds a
 * condition string from the tab's controls and passes it to a data class (db_NowLib, db_Customer
 * or db_Piao_In_Order). It binds the first table of the returned DataSet to the tab's grid and
 * writes a row total, or clears both when the DataSet is null. Radio buttons, the goods tree, the
 * date combo and the MagicQuery callbacks start these refreshes through the small handlers.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common;
using Parameters;
using Frame;
using DevComponents.Editors;
using DevComponents.DotNetBar;

namespace Query
{
    public partial class Frm_近效期商品查询 : FrmBaseFrame
    {
        /// <summary>
        /// 更新近效期查询数据
        /// </summary>
        private void refresh_近效期_Data()
        { 
            string s_minTime = "";
            string s_maxTime = "";

            DataSet ds = null;

            #region 两种形式的近效期查询
            // Two windows are possible: from now to now plus the chosen months and days, or the
            // range chosen in dtp_日期. Both ends are formatted with Public.sql_与0 before they are
            // joined into the condition.
            if (rb_选择今天之后.Checked)             //查询 今天之后几个月零几天之内失效的药品 
            {
                DateTime d_date = DateTime.Now;
                s_minTime = d_date.ToString(Public.sql_与0);

                DateTime d1_date = DateTime.Now;
                int i_month = Convert.ToInt32(int_几个月之内.Value);
                // Months are added before days, and AddMonths clamps to the end of a shorter
                // month, so the days count from that clamped day. Example: 2 months and 10 days
                // from the 15th ends on the 25th two months later.
                DateTime d2_date = d1_date.AddMonths(Convert.ToInt32(i_month.ToString()));

                int i_Day = Convert.ToInt32(int_几天之内.Value);
                d2_date = d2_date.AddDays(Convert.ToDouble(i_Day.ToString()));

                s_maxTime = d2_date.ToString(Public.sql_与0);
            }
            else
            {
                s_minTime = dtp_日期.投入时间2最小值.ToString(Public.sql_与0);
                s_maxTime = dtp_日期.投入时间2最大值.ToString(Public.sql_与0);
            }
            #endregion


            // The condition is built in a fixed order: lower bound, Public.sql_and, upper bound,
            // closing quote, then the stock-location warning fragment and the MagicQuery
            // condition. Reordering the pieces changes the SQL text that Query receives.
            string[] cond = new string[5];
            cond[0] = "";
            cond[1] = s_minTime;
            cond[2] = Public.sql_and;
            cond[3] = s_maxTime;
            cond[4] = Public.sql_单引号;

            string s_cond = string.Concat(cond);
            s_cond += Public.sql_库存货位预警;
            s_cond += Public.sql_and + Query_近效期商品.Cond;

            ds = (DataSet)new Parameters.db_NowLib().Query(s_cond);
            if (ds != null)
            {
                dgv_近效期商品.DataSource = ds.Tables[0];

                // RowCount is read after binding, so it counts the rows just shown.
                txt_合计_近效期.Text = "合计：" + dgv_近效期商品.RowCount;

                return;
            }
            else
            {
                dgv_近效期商品.DataSource = null;
                txt_合计_近效期.Text = "";

                return;
            }
        }

        /// <summary>
        /// Only the group box matching the selected window is editable, and the list is refreshed
        /// on every toggle.
        /// </summary>
        private void rb_选择今天之后_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_选择今天之后.Checked == false)
            {
                gb_选择今天之后.Enabled = false;
                gb_选择有效期范围.Enabled = true;
            }
            else
            {
                gb_选择今天之后.Enabled = true;
                gb_选择有效期范围.Enabled = false;
            }
            refresh_近效期_Data();
        }
        /// <summary>
        /// 查询商品回调函数
        /// </summary>
        private void btn_shop_afterclick()
        {
            refresh_近效期_Data();

        }

        /// <summary>
        /// 生成查询语句的where后面的条件表达式;
        /// </summary>
        /// <returns></returns>
        private string GetCond()
        {
            // Returns AND-prefixed fragments, or an empty string when neither the pinyin box nor a
            // non-root tree node with a Tag narrows the search.
            string s_cond = "";

            if (txt_拼音码.Text.Trim() != "")
            {
                s_cond += Public.sql_AND + Public.sql_pinyin + MagicQuery.Get_Cond_Like(txt_拼音码.Text.Trim());
                s_cond += Public.sql_AND + Public.sql_goods_Init + "=" + txt_拼音码.Text.Replace("'", "''") + Public.sql_单引号;
            }

            // Level 0 is the tree's root, which adds no goods-type filter.
            if (tree_Goods.SelectNode != null && tree_Goods.SelectNode.Level != 0 && tree_Goods.SelectNode.Tag != null)
            {
                Parameters.o_GoodsType glels = (Parameters.o_GoodsType)tree_Goods.SelectNode.Tag;
                s_cond += Public.sql_AND + Public.sql_goodsType + "=" + glels.ID + Public.sql_单引号;
            }

            return s_cond;
        }

        private void tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Selecting a node reruns the stock warning query through the button, so both paths go
            // through btn_查询_Click.
            btn_查询.PerformClick();
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            string s_cond = GetCond();

            DataSet d = null;

            d = (DataSet)new Parameters.db_NowLib().查询库存货位_预警(s_cond, 0);

            if (d != null && d.Tables[0] != null)
            {
                dgv_库存预警.DataSource = d.Tables[0];

                // On success the total shows the row count and the sum of the 库存总数 column, then
                // returns. Otherwise the grid is cleared and the line below shows the row count
                // alone.
                txt_预警提醒_合计.Text = "有效品种类： " + dgv_库存预警.RowCount + "库存合计： " + dgv_库存预警.GetColumnSum("库存总数", "").ToString();
                return;
            }
            else dgv_库存预警.DataSource = null;

            txt_预警提醒_合计.Text = "有效品种类： " + dgv_库存预警.RowCount + "" ;
        }
        /// <summary>
        /// 查询顾客生日信息
        /// </summary>
        private void refresh_生日提醒_Data()
        {
            // i_min and i_max first hold the look-ahead in days (30 for 当月, 7 otherwise) and are
            // then reused as month-day numbers.
            int i_min = 0;                      //最小天数；
            int i_max = 0;                      //最大天数；
            if (cb_邻近日期.Text.ToString() == "当月")
            {
                i_min = 30;                     //当选择当月时，查询结束时间限制为30天。
            }
            else
            {
                i_min = 7;                      //按照设计文档设计，如果选择当月，为顾客提供30天提醒；否则提供7天提醒；
            }

            DateTime d = DateTime.Now;
            DateTime d1 = d.AddDays(i_min);

            // MMdd turns a day into a number, so the 28th of December becomes 1228 and the 4th of
            // January becomes 104; the md column is compared against these numbers.
            i_min = Convert.ToInt32(d.ToString("MMdd"));
            i_max = Convert.ToInt32(d1.ToString("MMdd"));

            string s_cond = "";

            // A window that crosses the year end has i_min > i_max. Example: 1228 plus seven days
            // gives 104, so md must be from 1228 to below 1232, or from 100 to 104. Otherwise one
            // range is used, such as 310 to 409 for a 30-day window.
            if (i_min > i_max)       //说明是在月末；到月初的 情况下；
            {
                s_cond = " and (((md >= " + i_min + ") " +
                            " and (md <1232))" +
                            " or ((md >=100) and (md <= " + i_max + "))";
            }
            else
            {
                s_cond = Public.sql_and + " (md >= " + i_min + ") and (md<=" + i_max;
            }

            DataSet ds = null;

            Parameters.db_Customer db = new db_Customer();

            ds = (DataSet)db.QueryBir( s_cond);

            if (ds != null)
            {
                dgv_生日提醒.DataSource = ds.Tables[0];
            }
            else
            {
                dgv_生日提醒.DataSource = null;
                txt_生日提醒_合计.Text = "";
                return;
            }


            // The total is taken from the table's row count, so it matches the rows that were
            // bound.
            txt_生日提醒_合计.Text = "合计：" + ds.Tables[0].Rows.Count.ToString();
        }

        private void cb_邻近日期_SelectedIndexChanged(object sender, EventArgs e)
        {
            refresh_生日提醒_Data();
        }
        /// <summary>
        /// 查询即将过期订单
        /// </summary>
        private void Query_到期订单()
        {
            // Due orders must be at the store location, not deleted, and have a delivery date on
            // or before dtp_交货日期, followed by the MagicQuery condition.
            string s_cond = Public.sql_订单位置_库房;
            s_cond += "' " + Public.sql_and + Public.sql_deleted + "=0";
            s_cond += Public.sql_and+ Public.sql_交货日期 + Public.sql_小于或等于 + dtp_交货日期.Value.ToString(Public.sql_与0) + Public.sql_单引号;
            s_cond += Public.sql_and + Query_订单.Cond;

            DataSet ds = null;

            ds = (DataSet)new Parameters.db_Piao_In_Order().Query(s_cond);

            if (ds != null)
            {
                dgv_订单.DataSource = ds.Tables[0];
            }
            else
            {
                dgv_订单.DataSource = null;
                txt_订单_合计.Text = "";
                return;
            }

            txt_订单_合计.Text = "合计： " + ds.Tables[0].Rows.Count;
        }

        private void Frm_近效期商品查询_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Each checkbox is saved as 1 or 0, and the numeric and text settings are saved as
            // well, all under the 预警提醒 group so the options can be restored on the next run.
            Public.保存选项("预警提醒", "提醒顾客进货时间", "是否选择对此项进行预警", chk_提醒顾客进货时间.Checked == true ? 1 : 0);
            Public.保存选项("预警提醒", "提醒顾客进货时间", "提醒顾客多长时间内没有进货", txt_多少天内没有进货.Text.ToInt32());

            Public.保存选项("预警提醒", "到期订单", "是否选择对此项进行预警", chk_到期订单.Checked == true ? 1 : 0);

            Public.保存选项("预警提醒", "近效期提醒", "查询几个月之内将要过期的药品", int_几个月之内.Text.ToInt32());

            Public.保存选项("预警提醒", "提醒顾客欠款", "欠款金额大于", txt_欠款金额大于.Text);
            Public.保存选项("预警提醒", "顾客生日", "是否选择对此项进行预警", chk_顾客生日.Checked == true ? 1 : 0);
            Public.保存选项("预警提醒", "近效期提醒", "是否选择对此项进行预警", chk_近效期提醒.Checked == true ? 1 : 0);

            Public.保存选项("预警提醒", "提醒顾客欠款", "提醒顾客欠款时间范围", cb_欠款预警日期.Text.ToString());

            Public.保存选项("预警提醒", "库存预警", "是否选择对此项进行预警", chk_库存预警.Checked == true ? 1 : 0);
            Public.保存选项("预警提醒", "提醒顾客欠款", "是否选择对此项进行预警", chk_提醒顾客欠款.Checked == true ? 1 : 0);
        }

        private void Query_近效期商品_MagicQuery查询事件()
        {
            // The MagicQuery search control reruns the date-window list with its new condition.
            refresh_近效期_Data();
        }

        private void Query_订单_MagicQuery查询事件()
        {
            Query_到期订单();
        }
    }
}
