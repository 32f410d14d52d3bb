/*
 * Keeps the main window's WMS toolbar up to date. Ini_初始预警 runs up to eight warning queries, each
 * gated by its own WMS parameter, and shows the summed count on btn_提醒. A click on that button
 * passes its '[n]' text to FrmMain.readRemind. _刷新资料数量 walks panel_Main's MyButton controls and
 * stores a table count in each one's Tag. Many table names end in a bill id from
 * Frame.ParameterHelper, so the counts follow the configured bill tables.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Common;

namespace MainSpace
{
    public partial class Frm_AllButtons : Form
    {
        /// <summary>
        /// Each check runs only when its switch parameter reads 1. Most checks add the row count of
        /// their query, while one adds a single warning when its query finds nothing. The sum
        /// decides the reminder button's text and visibility.
        /// </summary>
        private void Ini_初始预警()
        {
            // Starts at 0 on each call, so the button reflects only this call's checks.
            int num_total = 0;//预警总数
            string str_sql = "";
            DataSet ds = null;
            string str_date;
            // The three thresholds are read once before any check. The (int) casts unbox, so
            // GetParameterValue must return a boxed int or the cast throws InvalidCastException.
            int int_上架超时次数 = (int)util.GetParameterValue("基础", "WMS", "上架超时次数", 1);
            int int_天出库数 = (int)util.GetParameterValue("基础", "WMS", "日出库单数", 7);
            int int_月出库单数 = (int)util.GetParameterValue("基础", "WMS", "月出库单数", 30);
            // One db_Customer instance runs every query. Checks five, six and eight use its
            // overload that also takes a table object.
            Parameters.db_Customer cls = new Parameters.db_Customer();
            //1、                 *****  9.1  上架超时还没理货  ****
            if ((int)util.GetParameterValue("基础", "WMS", "上架待理货超时预警", 1) == 1)
            {
                DataSet ds1;
                // The cutoff is the current time moved back by the configured number of months.
                str_date = System.DateTime.Now.AddMonths(-int_上架超时次数).ToString("yyyy-MM-dd HH:mm:ss");
                // Only rows with SL above 0 and 不动库存 equal to 0 count. The cutoff is spliced into
                // the SQL as a quoted 'yyyy-MM-dd HH:mm:ss' string.
                str_sql = "select * from pro_kucun where SL>0 and  不动库存=0 and 上架日期<'" + str_date + "'";
                ds1 = cls.QueryForDataSet(str_sql);
                // A null DataSet adds nothing; otherwise Tables[0] is read, and int.Parse of the
                // count's own ToString just returns the count. Every later check repeats this
                // pattern.
                if (ds1 != null) num_total += int.Parse(ds1.Tables[0].Rows.Count.ToString());
            }
            //2、                 *****  9.2   库存商品过期超过6个月****
            if ((int)util.GetParameterValue("基础", "WMS", "商品过期预警", 1) == 1)
            {
                // This cutoff starts from today's midnight, not the current time, so rows whose 效期
                // is earlier than midnight six months ago count.
                DateTime d = System.DateTime.Now.Date.AddMonths(-6);
                str_date = d.ToString("yyyy-MM-dd HH:mm:ss");
                str_sql = "select * from pro_kucun where SL>0 and  不动库存=0 and 效期<'" + str_date + "'";
                ds = cls.QueryForDataSet(str_sql);
                if (ds != null) num_total += int.Parse(ds.Tables[0].Rows.Count.ToString());
            }
            //3、                 *****  9.3   今天出库货超时，已配货超过10分钟****
            if ((int)util.GetParameterValue("基础", "WMS", "超时带拣货超时预警", 1) == 1)
            {
                // The outgoing table's suffix comes from a module setting read by the id
                // BILLID_OUTCK. Checks five and seven take theirs from Frame.ParameterHelper
                // instead.
                Parameters.db_Dictionary cls_dic = new Parameters.db_Dictionary();//模块配置参数
                str_date = System.DateTime.Now.AddMinutes(-10).ToString("yyyy-MM-dd HH:mm:ss");
                // Counts today's rows still at 配货中 whose 配货开始时间 is more than ten minutes old.
                // left(备货完成时间,10) keeps the ten-character yyyy-MM-dd part for the same-day match.
                str_sql = "select * from RD_OUT_CD_" + cls_dic.获取模块参数设置_按id("BILLID_OUTCK") + " where 订单状态='配货中' and left( 备货完成时间,10)='" + System.DateTime.Now.ToString("yyyy-MM-dd") + "' and 配货开始时间<'" + str_date + "'";
                ds = cls.QueryForDataSet(str_sql);
                if (ds != null) num_total += int.Parse(ds.Tables[0].Rows.Count.ToString());
            }
            //4、                 *****  9.4   待核查单超过3天****
            if ((int)util.GetParameterValue("基础", "WMS", "待核查单预警", 1) == 1)
            {
                str_date = System.DateTime.Now.AddDays(-3).ToString("yyyy-MM-dd HH:mm:ss");
                // Rows need a 待核查本人 that is not empty, and under SQL comparison a NULL there is
                // excluded as well. The cutoff is three days before now, with the time of day
                // kept.
                str_sql = "select * from pro_kucun where SL >0 and 待核查本人<>''  and 待核查日期<'" + str_date + "'";
                ds = cls.QueryForDataSet(str_sql);
                if (ds != null) num_total += int.Parse(ds.Tables[0].Rows.Count.ToString());
            }
            //5、                 *****  9.5   当天入库 还没上架的****
            if ((int)util.GetParameterValue("基础", "WMS", "当天入库未上架预警", 1) == 1)
            {
                // Today's rows are picked by a 'yyyy-MM-dd%' LIKE on 实际收货时间. They also need 预警
                // equal to 0 and a 理货完成时间 other than the all-zero value.
                ds = cls.QueryForDataSet(new Parameters.db_Wareage_In(), "select  *  from RD_IN_" + Frame.ParameterHelper.Billid_InCk.ToString() + " where  理货完成时间<>'0000-00-00 00:00:00'  and 预警=0  and 实际收货时间 like '" + System.DateTime.Now.ToString("yyyy-MM-dd") + "%' ");
                if (ds != null) num_total += int.Parse(ds.Tables[0].Rows.Count.ToString());
            }
            //6、                 *****  9.6   近7天出库信息比较少的****
            if ((int)util.GetParameterValue("基础", "WMS", "近7天出库预警", 1) == 1)
            {
                // Only slot 3 of the four-element array changes, with the day threshold replacing
                // the '<=' text. The first three slots stay empty strings when the SQL is
                // assembled.
                Object[] objs = new Object[] { "", "", "", "<=" };
                // A threshold of 0 skips the query, so the switch alone does not run this check.
                if (int_天出库数 == 0)
                { }
                else
                {
                    objs[3] = int_天出库数;
                    str_sql = (string)CommandClass.系统_自动拼装sql(objs);
                    // The string cast throws if 系统_自动拼装sql returns a non-string object.
                    ds = cls.QueryForDataSet(new Parameters.db_Piao_Out(), str_sql);
                    if (ds != null) num_total += int.Parse(ds.Tables[0].Rows.Count.ToString());
                }

            }
            //7、                 *****  9.7   近7天交易信息比较少的****
            if ((int)util.GetParameterValue("基础", "WMS", "近7天交易预警", 1) == 1)
            {
                // The window opens seven days before now and has no upper bound on 开票时间.
                str_date = System.DateTime.Now.AddDays(-7).ToString("yyyy-MM-dd HH:mm:ss");
                str_sql = "select  *  from RD_OUT_CK_" + Frame.ParameterHelper.Billid_OutCk.ToString() + " where 开票时间 >='" + str_date + "'";
                ds = cls.QueryForDataSet(str_sql);
                // No invoice in the window counts as one warning, not as its (zero) row count.
                if (ds != null)
                    if (int.Parse(ds.Tables[0].Rows.Count.ToString()) <= 0)
                        num_total += 1;
            }
            //8、                 *****  9.8   近7个月出库信息比较少的****
            if ((int)util.GetParameterValue("基础", "WMS", "近7个月出库预警", 1) == 1)
            {

                // Same shape as the seven-day outgoing check, but slot 3 holds 月出库单数, and a value
                // of 0 again skips the query.
                Object[] objs = new Object[] { "", "", "", "<=" };
                if (int_月出库单数 == 0)
                { }
                else
                {
                    objs[3] = int_月出库单数;
                    str_sql = (string)CommandClass.系统_自动拼装sql(objs);
                    ds = cls.QueryForDataSet(new Parameters.db_Piao_Out(), str_sql);
                    if (ds != null) num_total += int.Parse(ds.Tables[0].Rows.Count.ToString());
                }
            }


            //预警信息赋值
            btn_提醒.Text = string.Format("[{0}]", num_total);
            // The text is set before this test, so it reads '[0]' even when the button is hidden.
            // Any positive total shows the button.
            if (num_total > 0)
            {
                btn_提醒.Visible = true;
            }
            else
            {
                btn_提醒.Visible = false;
            }
        }

        private void btn_提醒_Click(object sender, EventArgs e)
        {
            // The sender is cast to ButtonX, so wiring this handler to another control type throws
            // InvalidCastException. The text passed on is read from btn_提醒, not from the sender.
            DevComponents.DotNetBar.ButtonX bt = (DevComponents.DotNetBar.ButtonX)sender;
            // Only a null text stops the call; an empty one still reaches readRemind.
            if (bt.Text == null) return;
            FrmMain.readRemind(btn_提醒.Text);
        }

        /// <summary>
        /// Stores a count text in the Tag of each matching button. The chain below picks the table
        /// by the button name's prefix, and names outside the chain get an empty count.
        /// </summary>
        public void _刷新资料数量()
        {
            // One db_Customer instance serves every count in the loop.
            Parameters.db_Customer cls = new Parameters.db_Customer();
            MyButton bt = null;
            string _cnt;
            foreach (System.Windows.Forms.Control con in panel_Main.Controls)
            {
                // Equals on GetType needs the exact MyButton type, so derived types are skipped,
                // and Contains accepts 'm1' anywhere in the name.
                if (con.GetType().Equals(typeof(MyButton)) && con.Name.Contains("m1"))
                {
                    bt = (MyButton)con;

                    // strName starts as the full name and is cut at the first underscore only when
                    // that underscore is not the first character.
                    string strName = (string)bt.Name;
                    int intLen = bt.Name.IndexOf("_");
                    if (intLen > 0)
                    {
                        strName = (string)bt.Name.Substring(0, intLen);
                    }

                    // Reset for each button, so a name matching no branch leaves an empty count
                    // rather than the previous button's.
                    _cnt = "";
                    if (strName.Equals("m1_货位"))
                    {
                        _cnt = (cls.QueryForCnt("pro_huowei", "name") - 1).ToString();//不用统计 第一个
                    }
                    if (strName.Equals("m1_商品"))
                    {
                        // Master-data buttons count the id column of their item_ tables.
                        _cnt = cls.QueryForCnt("item_product", "id").ToString();
                    }
                    if (strName.Equals("m1_客户"))
                    {
                        _cnt = cls.QueryForCnt("item_customer", "id").ToString();
                    }
                    if (strName.Equals("m1_供应商"))
                    {
                        _cnt = cls.QueryForCnt("item_supplier", "id").ToString();
                    }
                    if (strName.Equals("m1_入库通知"))
                    {
                        // Bill tables are named by a prefix plus the bill id from
                        // Frame.ParameterHelper, so the count follows the configured id.
                        _cnt = cls.QueryForCnt("RD_IN_NOTICE_" + Frame.ParameterHelper.Billid_InNotice.ToString(), "id").ToString();
                    }
                    if (strName.Equals("m1_入库单"))
                    {
                        _cnt = cls.QueryForCnt("RD_IN_" + Frame.ParameterHelper.Billid_InCk.ToString(), "id").ToString();
                    }
                    if (strName.Equals("m1_入库操作"))
                    {
                        _cnt = cls.QueryForCnt("RD_IN_CD_" + Frame.ParameterHelper.Billid_InCk.ToString(), "id").ToString();
                    }
                    if (strName.Equals("m1_快速入库"))
                    {
                        _cnt = cls.QueryForCnt("RD_IN_KJ_RK_" + Frame.ParameterHelper.Billid_InKjRk.ToString(), "id").ToString();
                    }
                    if (strName.Equals("m1_生产入库"))
                    {
                        _cnt = cls.QueryForCnt("RD_IN_SC_RK_" + Frame.ParameterHelper.Billid_InScRk.ToString(), "id").ToString();
                    }
                    if (strName.Equals("m1_出库通知"))
                    {
                        _cnt = cls.QueryForCnt("RD_OUT_NOTICE_" + Frame.ParameterHelper.Billid_OutNotice.ToString(), "id").ToString();
                    }
                    if (strName.Equals("m1_出库单"))
                    {
                        _cnt = cls.QueryForCnt("RD_OUT_" + Frame.ParameterHelper.Billid_OutCk.ToString(), "id").ToString();
                    }
                    if (strName.Equals("m1_出库操作"))
                    {
                        _cnt = cls.QueryForCnt("RD_OUT_CD_" + Frame.ParameterHelper.Billid_OutCk.ToString(), "id").ToString();
                    }


                    if (strName.Equals("m1_快速出库"))
                    {
                        _cnt = cls.QueryForCnt("RD_OUT_KJ_CK_" + Frame.ParameterHelper.Billid_OutKjCk.ToString(), "id").ToString();
                    }
                    if (strName.Equals("m1_直运单"))
                    {
                        _cnt = cls.QueryForCnt("RD_YUN_CK_" + Frame.ParameterHelper.Billid_YunCk.ToString(), "id").ToString();
                    }
                    if (strName.Equals("m1_出库交接"))
                    {
                        // 出库交接 uses a fixed table name with no bill id, as do the query buttons
                        // further down.
                        _cnt = cls.QueryForCnt("RD_CK_JILU", "id").ToString();
                    }
                    if (strName.Equals("m1_入库核查"))
                    {
                        _cnt = cls.QueryForCnt("RD_OUT_HC_" + Frame.ParameterHelper.Billid_InHc.ToString(), "id").ToString();
                    }
                    if (strName.Equals("m1_价格复核"))
                    {
                        _cnt = cls.QueryForCnt("RD_OUT_PRICE_" + Frame.ParameterHelper.Billid_OutPrice.ToString(), "id").ToString();
                    }
                    if (strName.Equals("m1_流通加工"))
                    {
                        _cnt = cls.QueryForCnt("RD_JIAGONG_" + Frame.ParameterHelper.Billid_LiutongJiagong.ToString(), "id").ToString();
                    }
                    if (strName.Equals("m1_开箱拼箱"))
                    {
                        _cnt = cls.QueryForCnt("RD_CHAI_" + Frame.ParameterHelper.Billid_KaixiangPinxiang.ToString(), "id").ToString();
                    }
                    if (strName.Equals("m1_移库单"))
                    {
                        _cnt = cls.QueryForCnt("RD_YI_CD_" + Frame.ParameterHelper.Billid_Yiku.ToString(), "id").ToString();
                    }
                    if (strName.Equals("m1_盘点单"))
                    {
                        _cnt = cls.QueryForCnt("RD_PAN_CD_" + Frame.ParameterHelper.Billid_Panku.ToString(), "id").ToString();
                    }
                    if (strName.Equals("m1_同号移货"))
                    {
                        _cnt = cls.QueryForCnt("RD_YIHUO_CD_" + Frame.ParameterHelper.Billid_YihuoTonghao.ToString(), "id").ToString();
                    }
                    if (strName.Equals("m1_转换单"))
                    {
                        _cnt = cls.QueryForCnt("RD_ZHUANHUAN_" + Frame.ParameterHelper.Billid_Zhuanhuan.ToString(), "id").ToString();
                    }
                    if (strName.Equals("m1_冻结解冻"))
                    {
                        _cnt = cls.QueryForCnt("RD_DONGJIE_" + Frame.ParameterHelper.Billid_DongJie.ToString(), "id").ToString();
                    }
                    if (strName.Equals("m1_不动库存"))
                    {
                        _cnt = cls.QueryForCnt("RD_BUDONG_" + Frame.ParameterHelper.Billid_PickNodeal.ToString(), "id").ToString();
                    }
                    if (strName.Equals("m1_商品动销"))
                    {
                        _cnt = cls.QueryForCnt("RD_YI_CD_" + Frame.ParameterHelper.Billid_Yiku.ToString(), "id").ToString();
                    }
                    if (strName.Equals("m1_库存查询"))
                    {
                        _cnt = cls.QueryForCnt("pro_kucun", "id").ToString();
                    }
                    if (strName.Equals("m1_明细查询"))
                    {
                        _cnt = cls.QueryForCnt("RD_RECORD", "id").ToString();
                    }
                    if (strName.Equals("m1_报表查询"))
                    {
                        // ToString on the literal returns it unchanged, so this table name is
                        // simply RD_BAO_.
                        _cnt = cls.QueryForCnt("RD_BAO_".ToString(), "id").ToString();
                    }
                    if (strName.Equals("m1_单据查询"))
                    {
                        _cnt = cls.QueryForCnt("RD_BILLS", "id").ToString();
                    }
                    // The last three names get an empty count without any query.
                    if (strName.Equals("m1_备注和题头"))
                    {
                        _cnt = "";
                    }
                    if (strName.Equals("m1_批量导入"))
                    {
                        _cnt = "";
                    }
                    if (strName.Equals("m1_常用工具"))
                    {
                        _cnt = "";
                    }
                    // The Tag is set for every matched button, empty counts included, from
                    // CommandClass.f_相加 of the count text and an empty string.
                    bt.Tag = CommandClass.f_相加(_cnt, "");

                }
            }
        }
    }
}
