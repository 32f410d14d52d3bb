/*
 * Opens print-preview forms (Frm_PrintBase) for price tags, receipt/payment slips, income/expense
 * records, multi-ticket sales and purchase lists, delivery notes and courier waybills. Each method
 * picks a report template by name, fills its controls or data source from a record, a DataTable or
 * an SQL statement, then shows the form modally. Methods that take a comma-separated ID list first
 * pass it through is_ID列表 and return early when it fails. The sales and purchase lists also
 * compute a money total and put it in the SUM入库金额 control.
 */
using Frame;
using Parameters;
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 
    /// </summary>
    public static partial class ToPrint
    {
        /// <summary>
        /// 打印价签
        /// </summary>
        /// <param name="dt"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void print_打印价签(DataTable dt)
        {
            Frm_PrintBase oFrm;

            //定制报表
            oFrm = new Frm_PrintBase("_定制_打印指令标贴", "称重日志", printType.prType_预览_打印);

            // A null table is not an error: the form still opens, just without rows filled in.
            if (dt != null)
                oFrm.fill_From_DataTable(dt);

            oFrm.ShowDialog();
        }
        #region print_收付款
        /// <summary>
        /// 打印 --收付款单（一条应收付款记录的收据/付款单）
        /// </summary>
        /// <param name="oRec">收付款记录；null 时不打印</param>
        /// <param name="printtype">打印方式</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void print_收付款(o_YingSF_rec oRec, printType printtype)
        {
            // A null record returns before any form is created, so nothing is shown.
            if (oRec == null) return;

            Frm_PrintBase oFrm = new Frm_PrintBase("_财务_收付款", "收付款单", printtype);
            oFrm.set_控件赋值("单据号", oRec.单据号 ?? "");
            // Year, month and day are written without leading zeros, in the Chinese 年/月/日 pattern.
            oFrm.set_控件赋值("日期", oRec.日期.ToString("yyyy年M月d日"));
            oFrm.set_控件赋值("收款或付款", oRec.收款或付款 ?? "");
            oFrm.set_控件赋值("付款方式", oRec.付款方式 ?? "");
            // Amounts are fixed to two decimals, so 12.5 prints as "12.50".
            oFrm.set_控件赋值("金额", oRec.金额.ToString("0.00"));
            oFrm.set_控件赋值("优惠额", oRec.优惠额.ToString("0.00"));
            oFrm.set_控件赋值("付款人", oRec.付款人 ?? "");
            oFrm.set_控件赋值("收款人", oRec.收款人 ?? "");
            oFrm.set_控件赋值("操作员", oRec.操作员 ?? "");
            oFrm.set_控件赋值("备注", oRec.备注 ?? "");
            // The upper-case amount is built from the same decimal as 金额, so both agree.
            oFrm.set_控件赋值("大写金额", Frame.My_数据转换.ToChineseMoney(oRec.金额, false));

            oFrm.ShowDialog();
        }
        #endregion
        #region print_收入支出打印
        /// <summary>
        /// 打印 --收入支出打印
        /// </summary>
        /// <param name="str_费用记录ID"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void print_收入支出打印(string str_费用记录ID)
        {
            // is_ID列表 returns true for null or empty input, so only strings containing other
            // characters are stopped here.
            if (!is_ID列表(str_费用记录ID)) return;

            db_FinanceRecord db_费用记录 = new db_FinanceRecord();
            string sqlClause = " and 费用记录ID=" + str_费用记录ID;

            DataSet ds = db_费用记录.SelectFinanceRecordByCond(sqlClause);

            // Reading Tables[0] assumes the returned DataSet holds at least one table; only the
            // first row of it is printed.
            if (ds == null) return;
            if (ds.Tables[0].Rows.Count < 1) return;
            Frm_PrintBase oFrm = new Frm_PrintBase("_财务_收入支出", "", printType.prType_预览_打印);

            // The same decimal feeds both 合计金额 and its upper-case form on 99, so the two always
            // match.
            decimal 合计金额 = ToDecimal(ds.Tables[0].Rows[0]["金额"]);
            oFrm.set_控件赋值("合计金额", 合计金额.ToString("0.00"));
            DateTime 日期 = System.Convert.ToDateTime(ds.Tables[0].Rows[0]["日期"].ToString());
            oFrm.set_控件赋值("单位名称", ds.Tables[0].Rows[0]["单位名称"].ToString());
            oFrm.set_控件赋值("日期", 日期.ToString("yyyy年M月d日"));
            oFrm.set_控件赋值("工号", ds.Tables[0].Rows[0]["工号"].ToString());
            // The 费用类型 control shows the record's fee type, from its 费用类型 column.
            oFrm.set_控件赋值("费用类型", ds.Tables[0].Rows[0]["费用类型"].ToString());
            // Only a 费用类型id of exactly "1" is labelled 支出; any other value, including an empty
            // one, is labelled 收入.
            switch (ds.Tables[0].Rows[0]["费用类型id"].ToString())
            {
                case "1":
                    oFrm.set_控件赋值("收支项目", "支出");
                    break;
                default:
                    oFrm.set_控件赋值("收支项目", "收入");
                    break;
            }
            oFrm.set_控件赋值("操作员", ds.Tables[0].Rows[0]["操作员"].ToString());

            oFrm.set_控件赋值("大写合计金额", Frame.My_数据转换.ToChineseMoney(合计金额, false));

            oFrm.set_控件赋值("备注", ds.Tables[0].Rows[0]["备注"].ToString());

            oFrm.ShowDialog();
        }
        #endregion
        #region print_销售清单打印
        /// <summary>
        /// 销售票的打印
        /// </summary>
        /// <param name="str_多票ID">如果空字符串，不打印</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void print_销售清单打印(string str_多票ID)
        {
            Frm_PrintBase oFrm;
            string sqlstr;
            // The explicit empty check is needed because is_ID列表 accepts an empty string.
            if (str_多票ID == "")
            {
                return;
            }
            if (!is_ID列表(str_多票ID)) return;

            oFrm = new Frm_PrintBase("_销售_销售清单_多票", "", printType.prType_预览_打印);
            // The @where placeholder is replaced with an IN filter on the ticket IDs, and only
            // dantype=1 rows are selected.
            sqlstr = " Select * from o_Piao_Out where dantype=1 @where";
            sqlstr = sqlstr.Replace("@where", " AND o_Piao_Out.单据号记录ID in (" + str_多票ID + ")");
            // For Access databases the statement is passed through SqlConvert.AccessSql before it
            // runs.
            if (global_Set.isAccessDatabase)
            {
                sqlstr = SqlConvert.AccessSql(sqlstr);
            }
            DataSet ds = Frame.Database.base_db.dbFunction.GetDataSet(sqlstr);

            decimal sum出库合计 = 0;
            string str_已统计ID = "";

            if (ds != null)
            {
                // Every row is handed to the report, but the total below counts each ticket only
                // once.
                oFrm.fill_From_DataTable(ds.Tables[0]);

                IEnumerator enumerator = (ds.Tables[0]).Rows.GetEnumerator();

                try
                {
                    // The enumerator is walked by hand and disposed in the finally block, as a
                    // foreach would do.
                    while (enumerator.MoveNext())
                    {
                        DataRow tempLoopVar_DataRow = enumerator.Current as DataRow;
                        if (tempLoopVar_DataRow != null)
                        {
                            // Each counted ID is stored as "#id#", so a search for "#5#" cannot
                            // match "#15#". For rows with IDs 5, 5 and 7 the string becomes
                            // "#5##7#", and the 出库合计 of ticket 5 is added only once.
                            if (str_已统计ID.IndexOf("#" + tempLoopVar_DataRow["单据号记录ID"].ToString() + "#") >= 0)
                                continue;

                            sum出库合计 = sum出库合计 + ToDecimal(tempLoopVar_DataRow["出库合计"].ToString());
                            str_已统计ID = str_已统计ID + "#" + tempLoopVar_DataRow["单据号记录ID"].ToString() + "#";
                        }
                    }
                }
                finally
                {
                    IDisposable enumeratorDispose = enumerator as IDisposable;
                    if (enumeratorDispose != null)
                        enumeratorDispose.Dispose();
                }
                // Set only when the query returned data; otherwise the form opens without a total.
                oFrm.set_控件赋值("SUM入库金额", sum出库合计.ToString("F2"));
            }

            oFrm.Is_显示工具条 = true;
            oFrm.ShowDialog();
            // The form is disposed once the dialog closes, unless it is already disposed.
            if (!oFrm.IsDisposed)
                oFrm.Dispose();
        }
        #endregion
        #region print_采购清单打印
        /// <summary>
        /// 采购票的打印
        /// </summary>
        /// <param name="str_多票ID">如果空字符串，不打印</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void print_采购清单打印(string str_多票ID)
        {
            Frm_PrintBase oFrm;
            string sqlstr = "";

            if (str_多票ID == "")
            {
                return;
            }
            else
            {
                if (!is_ID列表(str_多票ID)) return;

                oFrm = new Frm_PrintBase("_采购_采购清单_多票", "", printType.prType_预览_打印);
                sqlstr = " Select * from o_Piao_In where 1=1 @where";
                sqlstr = sqlstr.Replace("@where", " AND o_Piao_In.单据号记录ID in (" + str_多票ID + ")");

                // The total comes from a separate query on db_Piao_In rather than from the rows
                // shown in the report.
                decimal SUM入库金额 = Query_one_明细表金额总和(new db_Piao_In(), str_多票ID);

                oFrm.set_控件赋值("SUM入库金额", SUM入库金额.ToString(@"F2"));
                // 打印
                oFrm.fill_From_SQL(sqlstr);
                // SpecialFormGeneric is a readonly field set to 普通, so is_RCS is false and both
                // options below are switched off.
                bool is_RCS = SpecialFormGeneric == SpecialForm.RCS;
                oFrm.set_选项("显示报表设计", is_RCS);
                oFrm.set_选项("使用SkinEngine", is_RCS);
                oFrm.ShowDialog();
            }
        }
        #endregion
        #region _发货单打印
        /// <summary>
        /// 发货单--出货单打印，同时标记打印标志
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool print_发货单(string str_出货单IDS)
        {
            string sqlstr;    //- 过滤条件

            if (str_出货单IDS == "") return false;
            if (!is_ID列表(str_出货单IDS)) return false;

            string title;
            string reportName;
            Frm_PrintBase oFrm;

            title = "_精品格式_DS_发货单";
            reportName = "精品发货单";
            oFrm = new Frm_PrintBase(title, reportName, printType.prType_预览_打印);

            // The whole ID list is passed inside quotes as one argument to the print_送货单
            // procedure.
            sqlstr = "execute print_送货单 '" + str_出货单IDS + "'";
            oFrm.fill_From_SQL(sqlstr);

            oFrm.Is_显示工具条 = true;

            title = "_精品测试_DS_发货单_打印标记";
            Frm_PrintBase oFrm_标记 = new Frm_PrintBase(title, "", printType.prType_预览_打印);

            // This update statement is the data source of a second form, which is then attached to
            // the main report as its 打印标志 subreport.
            string sql_标记 = " update o_Chuku_Mingxi set 打印标志='有打印标志' where o_chuku_Mingxi.出库明细ID in (select 出库明细ID from o_Piao_Chuku_Mingxi where 票ID in(" + str_出货单IDS + ") )";

            oFrm_标记.fill_From_SQL(sql_标记);

            // If the subreport cannot be attached, the method returns false without showing
            // anything.
            if (!oFrm.set_子报表(oFrm_标记, "打印标志")) return false;

            // Only a dialog that closes with OK counts as success; any other result returns false.
            if (oFrm.ShowDialog() != System.Windows.Forms.DialogResult.OK) return false;

            return true;
        }
        #endregion
        #region 快递运费单
        /// <summary>
        /// 快递单
        /// </summary>
        /// <param name="str_出货单IDS">将多个出货单Id合在一起</param>
        /// <param name="str_快递公司名称">参数传入为了方便打印订单的title</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool print_快递单(string str_出货单IDS, string str_快递公司名称)
        {
            if (str_出货单IDS == "") return false;
            if (!is_ID列表(str_出货单IDS)) return false;

            string title;
            // The courier company name is prefixed to the title, so the template used depends on
            // that name.
            title = str_快递公司名称 + "运单";

            Frm_PrintBase oFrm;
            oFrm = new Frm_PrintBase(title, "", printType.prType_预览_打印);

            string sqlstr;
            sqlstr = "execute print_送货单 '" + str_出货单IDS + "'";

            // With an Access database the print_快递单 procedure is called instead of print_送货单.
            if (global_Set.isAccessDatabase)
            {
                sqlstr = "execute print_快递单 '" + str_出货单IDS + "'";
            }

            oFrm.fill_From_SQL(sqlstr);
            oFrm.Is_显示工具条 = true;

            if (oFrm.ShowDialog() != System.Windows.Forms.DialogResult.OK) return false;
            return true;
        }
        #endregion

        /// <summary>
        /// 专用版本：RCS 专用版打开报表设计和皮肤；项目只生成普通版本
        /// </summary>
        private enum SpecialForm { 普通, RCS }
        /// <summary>
        /// Being readonly and set to 普通, this value is the same for every call.
        /// </summary>
        private static readonly SpecialForm SpecialFormGeneric = SpecialForm.普通;

        /// <summary>
        /// 多张采购票的入库金额合计（ID 列表已由 is_ID列表 检查）
        /// </summary>
        private static decimal Query_one_明细表金额总和(db_Piao_In db, string str_多票ID)
        {
            // The IN filter uses the ID list unchanged, so it must already have passed is_ID列表.
            DataSet ds = db.query_PiaoIn(" 单据号记录ID in (" + str_多票ID + ")");
            decimal sum = 0;
            // A null DataSet or a missing 入库金额 column gives a total of 0 instead of an error.
            if (ds != null && ds.Tables[0].Columns.Contains("入库金额"))
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    sum += ToDecimal(dr["入库金额"]);
                }
            }
            return sum;
        }

        /// <summary>
        /// 检查ID列表只含数字、逗号、空格和负号
        /// </summary>
        private static bool is_ID列表(string str_IDS)
        {
            // Null or empty input returns true, so callers that must refuse an empty list check
            // for it themselves.
            if (string.IsNullOrEmpty(str_IDS)) return true;
            foreach (char ch in str_IDS)
            {
                // Any character other than a digit, comma, space or minus sign fails the list:
                // "1,2, 3" passes, "1;2" does not.
                if (!char.IsDigit(ch) && ch != ',' && ch != ' ' && ch != '-') return false;
            }
            return true;
        }
    }
}
