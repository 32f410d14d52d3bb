/*
 * Keeps a per-asset running-balance ledger in F2_财务记录, where each record stores the balance after
 * it and the asset's total amount is adjusted alongside. Save_FinanceRecord builds a record from a
 * payment parameter set and its FinanceRecordRule, while the 收支 and 流转 savers take ready-made
 * records; all three check the asset category with make_oZiChan and write through
 * Insert_FinanceRecord. Voiding goes through the private Kill_FinanceRecord, which reverses the
 * asset amount, marks the record void and shifts later balances back. The 收支, 流转 and record-based
 * void run inside a transaction on Sys and return an error message, empty on success, while the
 * payment-ID methods open none and let inner exceptions propagate.
 */
using System;
using System.Data;
using Frame;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 说明：  财务经营状况计算。
    /// </summary>
    public class Biz_Finance
    {
        /// <summary>
        /// 当前数据库连接
        /// </summary>
        static DBConnect Sys
        {
            // Every query, update and transaction call in this class goes through this property.
            get { return base_db.dbFunction; }
        }

        #region "静态帮助方法"
        /// <summary>
        /// Throws when the category ID is unknown or its 资产类别 is not one of the eight listed kinds,
        /// so callers stop before anything is written.
        /// </summary>
        static o_Finance_ZiChan make_oZiChan(Int32 i资产分类ID) 
        {
            o_Finance_ZiChan o_近代资产 = biz_Finance_ZiChan.Query_oByID(i资产分类ID.ToString());

            if (o_近代资产 == null)
                throw new Exception("所需资产分类不存在，调用时出现错误。");

            string s资产类别 = o_近代资产.资产类别;
            if (s资产类别 != "现金"
                && s资产类别 != "银行"
                && s资产类别 != "资金转账"
                && s资产类别 != "应收账款"
                && s资产类别 != "应付账款"
                && s资产类别 != "预收账款"
                && s资产类别 != "预付账款"
                && s资产类别 != "其他")
                throw new Exception(string.Concat("没定义该资产类型：", s资产类别, "！"));

            return o_近代资产;
        }
        /// <summary>
        /// 插入财务记录，并更新资产金额及其后记录的余额
        /// </summary>
        static void Insert_FinanceRecord(object oFinanceRecord, object oZiChan)
        {
            //取该日期（含当天）之前的余额
            string sqlCommand = "select top 1 余额 as 原余额 from F2_财务记录 where 日期 <='"
                + ((o_FinanceRecord)oFinanceRecord).日期.ToString("d")
                + "' and 资产分类ID=" + ((o_FinanceRecord)oFinanceRecord).资产分类ID
                + " and 已作废=0 order by 日期 desc, 费用记录ID desc";
            // Takes the balance of the latest non-void record for this asset on or before the
            // date, with the highest 费用记录ID winning ties within a day. Example: prior 余额 500 and
            // 金额 -120 give the new record 余额 380.
            decimal deci余额 = Sys.GetDecimalValue(sqlCommand);

            ((o_FinanceRecord)oFinanceRecord).日期 = ((o_FinanceRecord)oFinanceRecord).日期.Date;
            ((o_FinanceRecord)oFinanceRecord).余额 = deci余额 + ((o_FinanceRecord)oFinanceRecord).金额;

            // Add returns the new ID through int_ID, which is then written back so the caller's
            // object carries it.
            int int_ID = 0;
            if(!biz_FinanceRecord.Add((o_FinanceRecord)oFinanceRecord, ref int_ID))
                throw new Exception("财务记录无法插入,有重名的！");

            ((o_FinanceRecord)oFinanceRecord).费用记录ID = int_ID;
            
            //插入资产金额
            db_Finance_ZiChan sys = new db_Finance_ZiChan();
            // Adds the record's 金额 to the asset's stored amount; callers build oZiChan from the
            // record's own 资产分类ID, so both refer to the same asset.
            if(!
                sys.Update_资产金额(((o_FinanceRecord)oFinanceRecord).金额.ToString(),((o_Finance_ZiChan)oZiChan).资产分类ID.ToString())
            )
                throw new Exception("添加失败，原因不知道。");

            //该日期之后的记录
            string sqlCheck = "select * from F2_财务记录 where 日期 >'"
                + ((o_FinanceRecord)oFinanceRecord).日期.ToString("d")
                + "' and 资产分类ID=" + ((o_FinanceRecord)oFinanceRecord).资产分类ID
                + " and 已作废=0";

            // The DataSet is only checked for null; when none comes back, later balances are not
            // shifted.
            DataSet ds = new db_FinanceRecord().SelectByCond(sqlCheck);
            if(ds == null)
                return;

            // Shifts only non-void records dated strictly after this day, leaving same-day records
            // as they are; the parentheses keep a negative amount valid, e.g. 余额+(-120) turns 900
            // into 780.
            string sqlUpdate = "update F2_财务记录 set 余额=余额+(" + ((o_FinanceRecord)oFinanceRecord).金额
                + ") where 日期 >'" + ((o_FinanceRecord)oFinanceRecord).日期.ToString("d")
                + "' and 资产分类ID=" + ((o_FinanceRecord)oFinanceRecord).资产分类ID
                + " and 已作废=0";

            if(!Sys.ExecuteSQL(sqlUpdate))
                throw new Exception("更新后续记录的余额失败。");
        }
        /// <summary>
        /// 作废记录
        /// </summary>
        /// <param name="oKillRecord"></param>
        static void Kill_FinanceRecord(object oKillRecord, object oFinanceZiChan)
        {
            //资产金额反向变动
            db_Finance_ZiChan sys = new db_Finance_ZiChan();
            // Reverses the asset change by passing the negated amount, e.g. 金额 200 becomes "-200".
            if(!
                sys.Update_资产金额((((o_FinanceRecord)oKillRecord).金额 * -1).ToString(),((o_Finance_ZiChan)oFinanceZiChan).资产分类ID.ToString())
            )
                throw new Exception("添加失败，原因不知道。");

            ((o_FinanceRecord)oKillRecord).已作废 = 1;
            ((o_FinanceRecord)oKillRecord).余额 = 0;

            // The record is saved with 已作废 = 1 and 余额 0; it is saved after the asset amount has
            // already been changed.
            if(!biz_FinanceRecord.Modify((o_FinanceRecord)oKillRecord))
                throw new Exception("没有注销权限，或者不是自己添加的，或者余额不足。");

            // The balance update covers records dated after this day plus same-day records with a
            // larger 费用记录ID, which are the ones whose balances included this record. Example: 金额
            // 200 turns a later 余额 1000 into 800.
            string str_IDDate = ((o_FinanceRecord)oKillRecord).日期.ToString("d");

            //更新其后记录的余额
            string sql = "update F2_财务记录 set 余额=余额-(" + ((o_FinanceRecord)oKillRecord).金额
                 + ") where (日期 >'" + str_IDDate
                 + "' or (日期 ='" + str_IDDate
                 + "' and 费用记录ID >" + ((o_FinanceRecord)oKillRecord).费用记录ID
                 + ")) and 资产分类ID=" + ((o_FinanceRecord)oKillRecord).资产分类ID
                 + " and 已作废=0";

            if(!Sys.ExecuteSQL(sql))
                throw new Exception("更新后续记录的余额失败。");
        }
        /// <summary>
        /// 按顾客或供应商取经营分类ID
        /// </summary>
        /// <returns>经营分类ID，没有该类经营分类时为-1</returns>
        static Int32 get_经营分类ID(object str顾客_供应商)
        {
            // Only the exact strings 顾客 and 供应商 trigger a lookup; any other value, or a missing
            // category, yields -1.
            o_Finance_JingYing o经营分类 = null;

            if ((string)str顾客_供应商 == "顾客")
                o经营分类 = biz_Finance_JingYing.Query_oByCond("[经营分类]='顾客'");
            if ((string)str顾客_供应商 == "供应商")
                o经营分类 = biz_Finance_JingYing.Query_oByCond("[经营分类]='供应商'");

            if (o经营分类 == null)
                return -1;    //没有该类经营分类

            return o经营分类.经营分类ID;
        }
        #endregion //"静态帮助方法"
        #region "保存与添加"
        /// <summary>
        /// 参数里的非业务必填信息由系统自动生成
        /// </summary>
        /// <param name="stru_Finance">付款经办参数</param>
        /// <param name="i付款记录ID">付款记录ID</param>
        public static void Save_FinanceRecord(stru_付款参数集 stru_Finance, int i付款记录ID)
        {
            #region "validate"
            // A zero amount writes nothing and raises no error.
            if (stru_Finance.金额 == 0)                //预防金额为0的情况。
                return;
            #endregion
            // The rule for the record type supplies the sign flip, the customer or supplier side,
            // the income/expense label and the remark template.
            FinanceRecordRule o类型规则 = new FinanceRecordRule(stru_Finance.财务记录类型);
            o_FinanceRecord oFinanceRecord = new o_FinanceRecord();

            #region ''设置财务记录值
            oFinanceRecord.日期 = stru_Finance.日期;
            oFinanceRecord.操作员 = Frame.global_Set.sNowOperatorName;
            // Example: 金额 300 with is资产金额取反 set is stored as -300, lowering the asset.
            if (o类型规则.is资产金额取反)
                oFinanceRecord.金额 = -1 * stru_Finance.金额;
            else
                oFinanceRecord.金额 = stru_Finance.金额;
            oFinanceRecord.自动记录 = 1;
            oFinanceRecord.资产分类ID = stru_Finance.资产分类ID;
            oFinanceRecord.经营分类ID = Biz_Finance.get_经营分类ID(o类型规则.顾客或供应商); //获取经营分类ID
            oFinanceRecord.收入或支出 = o类型规则.收入或支出;
            // The handler is the payee when the rule's side is 顾客, otherwise the payer.
            oFinanceRecord.经办人 = o类型规则.顾客或供应商 == "顾客" ? stru_Finance.收款人 : stru_Finance.付款人;
            // The [收款人] placeholder in the template is replaced by the customer or supplier name.
            oFinanceRecord.备注 = o类型规则.备注内容.Replace("[收款人]", stru_Finance.顾客或供应商);
            oFinanceRecord.付款记录ID = i付款记录ID;
            #endregion

            o_Finance_ZiChan oZiChan = make_oZiChan(oFinanceRecord.资产分类ID);

            //预付、预收不计入经营分类
            if (stru_Finance.财务记录类型 == enumFinanceRec.供应商_预付
                || stru_Finance.财务记录类型 == enumFinanceRec.顾客_预收)
            {
                // Prepayment and advance-receipt types override the category and label set above
                // with 0 and an empty string.
                oFinanceRecord.经营分类ID = 0;
                oFinanceRecord.收入或支出 = "";
            }

            // No transaction is opened here, so the insert, asset update and balance shift commit
            // together only if the caller has begun one on Sys.
            Insert_FinanceRecord(oFinanceRecord, oZiChan);	//添加财务记录！
        }
        /// <summary>
        /// 作废某财务记录
        /// </summary>
        /// <param name="deci_作废金额">为0时不作处理</param>
        public static string Kill_FinanceRecord(int int_付款记录ID, decimal deci_作废金额)
        {
            // Returns success without any lookup; beyond this check the record's own 金额, not this
            // amount, is what gets reversed.
            if (deci_作废金额 == 0)
                return "";

            o_FinanceRecord o财务记录 =  biz_FinanceRecord.Query_oByCond((string.Concat("[付款记录ID]=",int_付款记录ID.ToString())));
            if (o财务记录 == null)
                return "所该编号的记录已经被人修改或记录不存在，请先刷新后再进行操作";

            o_Finance_ZiChan o近代资产 = biz_Finance_ZiChan.Query_oByID(o财务记录.资产分类ID.ToString());
            if (o近代资产 == null)
                return "当前资产与当前流水帐不相符";

            // Exceptions from the void steps are not caught here and reach the caller.
            Biz_Finance.Kill_FinanceRecord(o财务记录, o近代资产);
            return "";
        }
        /// <summary>
        /// 保存收支记录
        /// </summary>
        /// <param name="oFinanceRecord"></param>
        /// <returns></returns>
        public static string Save_FinanceRecord_收支(o_FinanceRecord oFinanceRecord)
        {
            // make_oZiChan runs inside the try, so an invalid category also rolls back and comes
            // back as the message.
            Biz_Finance.Sys.BeginTransaction();

            try
            {
                o_Finance_ZiChan o近代资产 =  make_oZiChan(oFinanceRecord.资产分类ID);
                Biz_Finance.Insert_FinanceRecord(oFinanceRecord, o近代资产);
                Biz_Finance.Sys.Commit();
                return "";

            }
            catch (Exception ex)
            {
                Biz_Finance.Sys.RollBack(ex);
                return ex.Message;
            }
        
        }
        /// <summary>
        /// 保存资金流转动作
        /// </summary>
        /// <param name="oRec_从"></param>
        /// <param name="oRec_到"></param>
        /// <returns></returns>
        public static string Save_FinanceRecord_流转(o_FinanceRecord oRec_从, o_FinanceRecord oRec_到)
        {
            Biz_Finance.Sys.BeginTransaction();

            try
            {
                o_Finance_ZiChan o近代资产从 = make_oZiChan(oRec_从.资产分类ID);
                o_Finance_ZiChan o近代资产到 = make_oZiChan(oRec_到.资产分类ID); 
                // Both categories are checked before either insert, and if the second insert fails
                // the rollback also undoes the first.
                Biz_Finance.Insert_FinanceRecord(oRec_从, o近代资产从);
                Biz_Finance.Insert_FinanceRecord(oRec_到, o近代资产到);
                Biz_Finance.Sys.Commit();
                return "";
            }
            catch (Exception ex)
            {
                Biz_Finance.Sys.RollBack(ex);
                return ex.Message;
            }
        }
        /// <summary>
        /// 作废记录
        /// </summary>
        /// <param name="oKillRecord"></param>
        /// <returns></returns>
        public static string Kill_FinanceRecord(o_FinanceRecord oKillRecord)
        {
            // The null check and the asset lookup run before the transaction, so these messages
            // come back without opening one.
            if (oKillRecord == null)
                return "记录过时";

            o_Finance_ZiChan oZiChan = biz_Finance_ZiChan.Query_oByID((oKillRecord.资产分类ID).ToString());

            if(oZiChan == null)
                return "当前资产与当前流水帐不相符";

            Biz_Finance.Sys.BeginTransaction();

            try
            {
                Biz_Finance.Kill_FinanceRecord(oKillRecord, oZiChan);
                Biz_Finance.Sys.Commit();
                return "";
            }
            catch (Exception ex)
            {
                Biz_Finance.Sys.RollBack(ex);
                return ex.Message;
            }      
    
        }
        #endregion //"保存与添加"
    }
}
