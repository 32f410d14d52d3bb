/*
 * Static helpers for a document-based business application that query the database through
 * base_db.dbFunction and the db_ and biz_ classes. SelectMaxNum generates the next daily document
 * number from the largest stored suffix. Select_PiaoInOutTo_有草稿 reports which documents have rows
 * with an empty 记账人. Check_Decimal类型值正确性 rejects objects whose decimal fields are too large, and
 * its failure path depends on whether base_db.dbFunction is inside a transaction. The remaining
 * methods return a table-description map, a product message, and fragments of SQL text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Frame.Database;
using Frame;
using System.Windows.Forms;

namespace Parameters
{
    public class Biz_Common
    {
        /// <summary>
        /// Returns the date as yyyyMMdd followed by a zero-padded sequence; type chooses the table,
        /// the number column and the suffix width, which is 8 digits for Piao_Cai and 6 for the
        /// others.
        /// </summary>
        public static string SelectMaxNum(string type, DateTime PiaoDate)
        {
            string sql = "";
            string maxNum;
            string num;
            if (type == "采购入库")
            {
                sql = "select max(right(单号,6)) from Piao_In where 单号 like '";
            }
            else if (type == "Piao_Cai")
            {
                sql = "select max(right(票号,8)) from Piao_Cai where 票号 like '";
            }
            else if (type == "Piao_Kucun")
            {
                sql = "select max(right(票号,6)) from Piao_Kucun where 票号 like '";
            }
            else if (type == "物品期初库存")
            {
                sql = "select max(right(单号,6)) from 物品期初库存 where 单号 like '";
            }
            else if (type == "Piao_Out")
            {
                sql = "select max(right(单号,6)) from Piao_Out where 单号 like '";
            }
            else if (type == "Piao_shen")
            {
                sql = "select max(right(票号,6)) from Piao_shen where 票号 like '";
            }
            else if (type == "Piao_To")
            {
                sql = "select max(right(Piao_To编号,6)) from Piao_To where Piao_To编号 like '";
            }

            // The like pattern keeps only numbers that start with the day's yyyyMMdd, so each date
            // has its own sequence.
            sql = sql + PiaoDate.ToString("yyyyMMdd") + "%'";
            if (global_Set.isAccessDatabase)
            {
                sql = sql.Replace("'#@#'", "");
            }
            else
            {
                sql = sql.Replace("'#@#'", "@#@");
            }
            maxNum = base_db.dbFunction.GetStringValue(sql, false);
            // An empty result means no number exists yet for that day, so the sequence starts at
            // 1.
            if (maxNum.Length < 1)
            {
                return PiaoDate.ToString("yyyyMMdd") + (type == "Piao_Cai" ? "00000001" : "000001");
            }

            num = maxNum;
            // The stored suffix is parsed and incremented; for example, a largest suffix of 000041
            // gives the date followed by 000042.
            return PiaoDate.ToString("yyyyMMdd") + (type == "Piao_Cai" ? (int.Parse(num) + 1).ToString("00000000") : (int.Parse(num) + 1).ToString("000000"));
        }

        /// <summary>
        /// 查询出入台帐有无草稿或撤销等没有记账的数据
        /// </summary>
        public static string Select_PiaoInOutTo_有草稿()
        {
            // Each check counts rows with an empty 记账人 and appends that document's name when the
            // count is positive; an empty return means none of the three tables has such rows.
            string msg = "";

            if (new db_Piao_In().select_count("Where 记账人=''") > 0)
            {
                msg = "采购入库";
            }

            if (new db_Piao_To().select_count("Where 记账人=''") > 0)
            {
                msg = msg + "  调拔单";
            }

            if (new db_Piao_Out().select_count("Where 记账人=''") > 0)
            {
                msg = msg + "   销售出库";
            }

            return msg;
        }

        /// <summary>
        /// Maps table names, plus a few keys that are not table names, to Chinese descriptions. A
        /// new dictionary is built on each call, so callers may change it; the keys are all
        /// distinct, so Add does not throw.
        /// </summary>
        public static Dictionary<String, String> Get_数据清空对照表()
        {
            Dictionary<String, String> dic = new Dictionary<string, string>();
            dic.Add("Piao_In", "采购入库单");
            dic.Add("客户代码明细数据、Piao_Out_Detail", "销售出库明细");
            dic.Add("数据库初始化无数据", "是否不参加采购入库单明细核对");
            dic.Add("Piao_Out", "销售出库单");
            dic.Add("Piao_Out_Detail", "销售出库单明细");
            dic.Add("Piao_To", "调拔单表头");
            dic.Add("Piao_To_Detail", "调拔单表体");
            dic.Add("Biz_Balance", "付款清单明细");
            dic.Add("Biz_BalanceAccount", "付款清单表头");
            dic.Add("Biz_BanlanceAccountBtCustomer", "付款清单明细(补贴客户)");
            dic.Add("Biz_BalanceAccountChu", "付款清单表头(垫付)");
            dic.Add("Biz_BalanceAccountChuButie", "付款清单明细(垫付补贴律师)");
            dic.Add("Biz_BalanceAccountYuER", "付款清单表头(充值)");
            dic.Add("Biz_BalanceAccountYuERuSoldalix", "付款清单明细(充值入账)");
            dic.Add("Biz_BalanceAccountZiKuan", "付款清单表头(子款)");
            dic.Add("Biz_BalanceAccountZiKuanDuiSoldalix", "付款清单明细(子款对账)");
            dic.Add("Biz_BalanceAccountZiKuanRuSoldalix", "付款清单明细(子款入账)");
            dic.Add("Biz_BalanceAudit", "付款清单明细");
            dic.Add("Biz_BalanceBackReason", "付款清单表头");
            dic.Add("biz_baoyang", "保养记录表");
            dic.Add("biz_baoyang_shebei", "可保养的设备明细表");
            dic.Add("Good_Mac2Goods", "设备与商品关联关系表");
            dic.Add("biz_repair", "设备维修记录表");
            dic.Add("biz_repair_action", "设备维修记录表执行过程记录表");
            dic.Add("biz_repair_refer", "保养与维修申请共用的参考表");
            dic.Add("Biz_CGDH", "采购单号池");
            dic.Add("TSetting_ShouhuoAdrressBasic", "订单基本收货地址表");
            dic.Add("停用表数据，第9个版本删除", "销售订单收货地址表");
            dic.Add("TempDingdanDetailCangku", "展示给用户看的历史订货学打的按仓库区分的明细");
            dic.Add("Table_Log_Excute", "执行过的sql语句");
            dic.Add("Table_Log_Login", "软件登录表");
            dic.Add("Table_Log_Modify", "库存更动信息表");
            dic.Add("Table_Log_Operate", "操作日志表");
            dic.Add("Biz_Operator_DaKa", "上下班卡信息表");
            dic.Add("Order_Cai_Order2Detail", "采购计划");
            dic.Add("Order_Cai_PlanDeal", "采购计划处理表");
            dic.Add("orderTable2Detail", "订单，由采购计划转入采购系统");
            dic.Add("order_to_cai", "生成的采购单表头");
            dic.Add("order_to_cai_detail", "生成的采购单明细");
            dic.Add("Order_Out_DistributionType", "配货单类型设置");
            dic.Add("Order_Out_DistributionType2Kucun", "配货表可修改库存设置");
            dic.Add("Order_Out_DistributionUpdate", "配货单修改记录");
            dic.Add("Order_Out_Distribution2Detail", "配货单明细");
            dic.Add("Order_Out_Distribution", "配货单表头");
            dic.Add("Order_Out_YzhDistribution", "异常配货单表头");
            dic.Add("Order_Out_YzhDistribution2Detail", "异常配货单明细");
            dic.Add("table_order_to_cai", "生成的采购单表头");
            dic.Add("table_order_to_cai_detail", "生成的采购单明细");
            dic.Add("TOrderJieShu", "订单定价12个阶数");
            dic.Add("Table_DSF_Article", "任务接入的内部文章表");
            return dic;
        }

        /// <summary>
        /// Returns local machine time from DateTime.Now.
        /// </summary>
        public static DateTime CurrentDate()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// Scans the non-public instance fields of obj by reflection and fails on the first decimal
        /// field above 9999999999.
        /// </summary>
        public static bool Check_Decimal类型值正确性(object obj)
        {
            // When the global switch is off, every object passes without inspection.
            if (!global_Set.is_检测数值过大的错误)
            {
                return true;
            }
            Type type = obj.GetType();
            System.Reflection.FieldInfo[] fieldInfo = type.GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            string fieldName;
            decimal xiaoXie;
            object fieldObj;
            for (int i = 0; i < fieldInfo.Length; i++)
            {
                fieldName = (fieldInfo[i].Name);
                fieldObj =  fieldInfo[i].GetValue(obj);
                fieldObj = Convert.ChangeType(fieldObj,fieldInfo[i].FieldType);
                if(fieldObj==null)continue;
                // Only fields holding a decimal are checked; null values and other types are
                // skipped.
                if (fieldObj.GetType() != typeof(decimal))
                {
                    continue;
                }
                xiaoXie = (decimal)fieldObj;
                if (xiaoXie <= 9999999999)
                {
                    continue;
                }

                // Inside a transaction the problem is raised as NoSendMessageException so the
                // caller's transaction handling sees it; otherwise a message box is shown and
                // false is returned. Substring(1) drops the field name's first character, so a
                // field named _金额 is reported as 金额.
                if (base_db.dbFunction._isDoing_事务)
                {
                    throw new NoSendMessageException(fieldName.Substring(1) + "数值过大，请检查单价是否有50以上的数值，单位为元");
                }
                else
                {
                    MessageBox.Show(fieldName.Substring(1) + "数值过大，请检查单价是否有50以上的数值，单位为元");
                }
                return false;
            }
            return true;

        }

        /// <summary>
        /// Replaces the placeholder #--商品信息--# in msg with the product's 品名 and 规格 followed by a
        /// line break; if biz_Goods finds no product, the placeholder is replaced with a note
        /// naming the missing ID.
        /// </summary>
        public static string get_商品信息提示(string msg, int int_商品ID)
        {
            o_Goods goodsModel = biz_Goods.Query_oByID(int_商品ID.ToString());
            if (goodsModel != null)
                return msg.Replace("#--商品信息--#", goodsModel.品名 + ",规格:" + goodsModel.规格 + "\r\n");
            return msg.Replace("#--商品信息--#", "指向了不存在的商品ID:" + int_商品ID.ToString());
        }

        /// <summary>
        /// Returns a LEFT JOIN fragment starting with a space, to be placed after a query on
        /// Piao_In. It keeps purchase-in rows whose plan has Order安全库存设置 = 0 and whose
        /// 是否不参加采购入库单明细核对 is null or 0.
        /// </summary>
        public static string get_采购入库过滤条件()
        {
            string str_过滤条件;
            object[] objs_条件 = new object[5];
            objs_条件[0] = " Left join Order_Cai_Order on Order_Cai_Order.ID = Piao_In.计划单ID and  Order_Cai_Order.Order安全库存设置 =";
            objs_条件[1] = 0;
            objs_条件[2] = " and ( (Order_Cai_Order.是否不参加采购入库单明细核对 is null ) or (Order_Cai_Order.是否不参加采购入库单明细核对 = 0 ) ) ";
            objs_条件[3] = "";
            objs_条件[4] = "\r\n";
            // Concatenates the parts, giving "...Order安全库存设置 =0 and (... ) " plus a line break.
            str_过滤条件 = string.Concat(objs_条件);
            return str_过滤条件;
        }

        /// <summary>
        /// " and column like '%text%'" (quotes doubled): the pinyin/name search of Query's order and sales lists
        /// (FrmQ_销售订单查询, FrmQ_网店销售查询), which hand their condition on whole as text.
        /// </summary>
        public static string GetLikeCondition(string text, string column)
        {
            // A null text is treated as empty and the text is trimmed; for example, text "O'Neil "
            // gives " and column like '%O''Neil%'", and an empty text gives '%%'.
            return " and " + column + " like '%" + (text ?? "").Trim().Replace("'", "''") + "%'";
        }
    }
}
