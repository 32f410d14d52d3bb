/*
 * Two overloads of print_收付款 build a print preview for a receipt or payment. Each loads a
 * customer, puts one row (name and a settlement label) into a DataTable and passes many named
 * values to a Frm_PrintBase built on template file "0801_0001_01.grf". The first overload takes
 * the record directly and finds the customer by its QY. The second takes a bill record, loads the
 * linked record by GroupPiao_RECID_YSF and the customer by GroupPiao_ID, then adds bill bank
 * fields. Several parameter names are set more than once, so keep the call order when editing.
 */
using Common;
using Parameters;
using Frame;
using System.Data;
using System.Runtime.CompilerServices;
using Jaldavia;
using RightManage;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 打印
    /// </summary>
    public static partial class ToPrint
    {
        #region 打印收付款
        /// <summary>
        /// 打印收付款
        /// </summary>
        /// <param name="oRec"></param> 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_收付款(o_YingSF_rec oRec, printType printtype)
        {
            string BM_logo = "";
            string addTitle = "";
            string addr = "";
            string tel = "";
            string zaiz = "";
            string lxr = "";
            string bm_khbh = "";
            string LX = "";
            // je takes the customer's fy_QC and is written to 上次欠款 as the last parameter set
            // before the form is shown.
            decimal je = 0;

            // The table gets exactly one row, the customer's, and joinData binds it to the
            // template's detail data.
            DataTable dt = new DataTable();

            dt.Columns.Add("姓名");
            dt.Columns.Add("结算方式");

            if (oRec != null)
            {
                // Nothing prints unless oRec is non-null and QY is positive; either way the method
                // returns silently.
                if (oRec.QY > 0)
                {
                    // OptOne takes the id as a string, and its result is cast to o_Customer, so a
                    // lookup of another type throws here.
                    o_Customer oCus = (o_Customer)ClsWebRef.myLogic.OptOne(oRec.QY.ToString());
                    BM_logo = oCus.BM_logo;
                    addTitle = oCus.addTitle;
                    addr = oCus.addr;
                    tel = oCus.tel;
                    zaiz = oCus.zaiz;
                    lxr = oCus.lxr;
                    bm_khbh = oCus.bm_khbh;
                    LX = oCus.LX;
                    je = oCus.fy_QC;

                    DataRow row_JF = dt.NewRow();

                    row_JF["姓名"] = oCus.name;

                    #region  判断单位类型
                    // Both owner-type parameters are fetched on every print to pick the settlement
                    // label.
                    P_OwnerType pPara = (P_OwnerType)ClsWebRef.proxy.GetPara("OwnerType", "DWType01");
                    P_OwnerType pPara2 = (P_OwnerType)ClsWebRef.proxy.GetPara("OwnerType", "DWType24");

                    // A type matching DWType01's id gives 自提, and one matching DWType24's id gives
                    // 部分发货; any other type leaves the column unset in the row.
                    if (oCus.type == pPara.id)
                    {
                        row_JF["结算方式"] = "自提";
                    }
                    else if (oCus.type == pPara2.id)
                    {
                        row_JF["结算方式"] = "部分发货";
                    }
                    #endregion

                    dt.Rows.Add(row_JF);

                    // printtype is passed through unchanged and decides how the form outputs the
                    // template named "valvonor_出货_打印模版".
                    Frm_PrintBase frm3 = new Frm_PrintBase("0801_0001_01.grf", "valvonor_出货_打印模版", printtype);

                    frm3.joinData(dt);

                    // Group name, plate number and driver come from the shared Unity state, not
                    // from the record; the second overload does not set them.
                    frm3.SetParameter("集团名称", Unity.BMName);
                    frm3.SetParameter("车牌号", Unity.CP);
                    frm3.SetParameter("司机", Unity.SJ);
                    frm3.SetParameter("备注", oRec.beiz);

                    frm3.SetParameter("往", oCus.name);

                    frm3.SetParameter("供应商全称", oCus.name);
                    frm3.SetParameter("单抬头", oCus.addTitle);
                    frm3.SetParameter("办公地址", oCus.addr);
                    frm3.SetParameter("客户电话", oCus.tel);
                    frm3.SetParameter("发货仓库", (oCus.LX + oCus.BM_logo));
                    frm3.SetParameter("联系人", oCus.lxr);
                    frm3.SetParameter("联系电话", oCus.lxr_tel);
                    frm3.SetParameter("手机号码", oCus.mob);
                    frm3.SetParameter("客户编号", oCus.bm_khbh);
                    frm3.SetParameter("供货方式", (oCus.BM_logo));
                    frm3.SetParameter("银行账户", oCus.bank_account);
                    frm3.SetParameter("账户户名", oCus.bank_username);
                    frm3.SetParameter("账户银行", oCus.bank_address);

                    // Fields like this carry their caption inside the value, so the template
                    // prints the caption together with the value.
                    frm3.SetParameter("供应商", "供应商：" + oCus.name);

                    frm3.SetParameter("供应商全称", oCus.name);
                    frm3.SetParameter("单位类别", (oCus.type));
                    frm3.SetParameter("办公地址", oCus.addr);

                    frm3.SetParameter("付款方式", oCus.BM_logo);
                    frm3.SetParameter("联系电话", oCus.tel);

                    frm3.SetParameter("账户户名", oCus.bank_username);
                    frm3.SetParameter("账户银行", oCus.bank_address);
                    frm3.SetParameter("银行账户", oCus.bank_account);

                    frm3.SetParameter("发票", "发票：" + oRec.fapNo);
                    frm3.SetParameter("送货单", "送货单：" + oRec.labNo);

                    frm3.SetParameter("单据编号", oRec.labNo);

                    frm3.SetParameter("付款日期", oRec.RQ.ToShortDateString());
                    frm3.SetParameter("结算类型", oRec.BM_JieSType);
                    frm3.SetParameter("发货日期", oRec.RQ.ToString("yyyy-MM-dd"));
                    frm3.SetParameter("发票号", oRec.fapNo);
                    frm3.SetParameter("备注", oRec.beiz);
                    frm3.SetParameter("制单人", Unity.myUser.realname);

                    // "f2" gives two decimals, so a Money of 1234.5 becomes "1234.50".
                    decimal dec1 = oRec.Money;
                    string aString = dec1.ToString("f2"); //将数字转换为金额形式的文本


                    frm3.SetParameter("金额", aString);
                    // One text block joins the name, the amount and the short date, with blank
                    // lines between them.
                    frm3.SetParameter("客户名称", "客户名称：" + oCus.name + "\n\n" + "金额：" + aString + " 元" + "\n" + oRec.RQ.ToShortDateString());

                    // 累计发出 is set here from the record alone and set again further down to the
                    // monthly total plus the record.
                    frm3.SetParameter("累计发出", oRec.fy_CangFnum.ToString("f2"));
                    frm3.SetParameter("发货金额", oRec.fy_CangF.ToString("f2"));
                    frm3.SetParameter("回款金额", oRec.fy_CangS.ToString("f2"));

                    // 累计回款 adds the customer's fy_MonthS to the record's fy_CangCs, e.g. 1200 +
                    // 300 gives "1500.00".
                    frm3.SetParameter("累计回款", (oCus.fy_MonthS + oRec.fy_CangCs).ToString("f2"));
                    frm3.SetParameter("累计发出", (oCus.fy_MonthF + oRec.fy_CangFnum).ToString("f2"));
                    frm3.SetParameter("发货次数", oRec.fy_OrderNo.ToString());
                    frm3.SetParameter("上次欠款", oCus.fy_QC.ToString("f2"));
                    // 实际欠款 is fy_QC minus fy_MonthS minus fy_CangCs, e.g. 5000 - 1200 - 300 gives
                    // "3500.00".
                    frm3.SetParameter("实际欠款", (oCus.fy_QC - oCus.fy_MonthS - oRec.fy_CangCs).ToString("f2"));
                    // GetRMB receives the same difference as 实际欠款 and returns its text for the
                    // uppercase-amount field.
                    frm3.SetParameter("实际欠款大写", StringHelper.GetRMB(oCus.fy_QC - oCus.fy_MonthS - oRec.fy_CangCs));


                    // je was copied from oCus.fy_QC, so this repeats the 上次欠款 value set above.
                    frm3.SetParameter("上次欠款", je.ToString("f2"));

                    // The form is shown and the method returns at once; it returns nothing to the
                    // caller.
                    frm3.Show();
                }

            }
        }
        #endregion

        #region 打印票据
        /// <summary>
        /// 打印票据
        /// </summary>
        /// <param name="oPiaoOut"></param> 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_收付款(o_Piao_Out oPiaoOut, printType printtype)
        {
            // This overload reads the customer by the bill's group id, and the record by the id
            // stored on the bill.
            string BM_logo = "";
            string addTitle = "";
            string addr = "";
            string tel = "";
            string zaiz = "";
            string lxr = "";
            string bm_khbh = "";
            string LX = "";
            o_YingSF_rec oRec = null;
            int recid = 0;

            DataTable dt = new DataTable();

            dt.Columns.Add("姓名");
            dt.Columns.Add("结算方式");

            if (oPiaoOut != null)
            {
                // Printing happens only when GroupPiao_ID is at least 1; otherwise nothing is
                // shown.
                if (oPiaoOut.GroupPiao_ID >= 1)
                {
                    recid = oPiaoOut.GroupPiao_RECID_YSF;
                    // The record is looked up before the customer, and a missing record ends the
                    // method before any form is built.
                    oRec = biz_YingSF_rec.Query_oByID(recid.ToString());
                    if (oRec == null)
                    {
                        return;
                    }

                    // The customer comes from GroupPiao_ID rather than from the loaded record's
                    // QY.
                    o_Customer oCus = (o_Customer)ClsWebRef.myLogic.OptOne(oPiaoOut.GroupPiao_ID.ToString());
                    BM_logo = oCus.BM_logo;
                    addTitle = oCus.addTitle;
                    addr = oCus.addr;
                    tel = oCus.tel;
                    zaiz = oCus.zaiz;
                    lxr = oCus.lxr;
                    bm_khbh = oCus.bm_khbh;
                    LX = oCus.LX;

                    DataRow row_JF = dt.NewRow();

                    row_JF["姓名"] = oCus.name;

                    #region  判断单位类型
                    // The settlement label is chosen just as in the first overload: 自提 for
                    // DWType01, 部分发货 for DWType24, otherwise empty.
                    P_OwnerType pPara = (P_OwnerType)ClsWebRef.proxy.GetPara("OwnerType", "DWType01");
                    P_OwnerType pPara2 = (P_OwnerType)ClsWebRef.proxy.GetPara("OwnerType", "DWType24");

                    if (oCus.type == pPara.id)
                    {
                        row_JF["结算方式"] = "自提";
                    }
                    else if (oCus.type == pPara2.id)
                    {
                        row_JF["结算方式"] = "部分发货";
                    }
                    #endregion

                    dt.Rows.Add(row_JF);

                    // Same template file as the first overload, but with the template name
                    // "valvonor_票据_打印模版".
                    Frm_PrintBase frm3 = new Frm_PrintBase("0801_0001_01.grf", "valvonor_票据_打印模版", printtype);

                    frm3.joinData(dt);

                    frm3.SetParameter("往", oCus.name);

                    frm3.SetParameter("供应商全称", oCus.name);
                    frm3.SetParameter("单抬头", oCus.addTitle);
                    frm3.SetParameter("办公地址", oCus.addr);
                    frm3.SetParameter("客户电话", oCus.tel);
                    frm3.SetParameter("发货仓库", (oCus.LX + oCus.BM_logo));
                    frm3.SetParameter("联系人", oCus.lxr);
                    frm3.SetParameter("联系电话", oCus.lxr_tel);
                    frm3.SetParameter("手机号码", oCus.mob);
                    frm3.SetParameter("客户编号", oCus.bm_khbh);
                    frm3.SetParameter("供货方式", (oCus.BM_logo));
                    frm3.SetParameter("银行账户", oCus.bank_account);
                    frm3.SetParameter("账户户名", oCus.bank_username);
                    frm3.SetParameter("账户银行", oCus.bank_address);

                    frm3.SetParameter("供应商", "供应商：" + oCus.name);

                    frm3.SetParameter("供应商全称", oCus.name);
                    frm3.SetParameter("单位类别", (oCus.type));
                    frm3.SetParameter("办公地址", oCus.addr);

                    frm3.SetParameter("付款方式", oCus.BM_logo);
                    frm3.SetParameter("联系电话", oCus.tel);

                    frm3.SetParameter("账户户名", oCus.bank_username);
                    frm3.SetParameter("账户银行", oCus.bank_address);
                    frm3.SetParameter("银行账户", oCus.bank_account);

                    #region 设置票据
                    // The bill's bank name, account and BankAddress go to 银行, 银行账号 and 账号, and its
                    // number goes to 票据号码.
                    frm3.SetParameter("银行", oPiaoOut.BankName);
                    frm3.SetParameter("银行账号", oPiaoOut.bank_account);
                    frm3.SetParameter("账号", oPiaoOut.BankAddress);
                    frm3.SetParameter("票据号码", (oPiaoOut.Piao_No));
                    // 账户户名 was already set from the customer and is now set twice more, first from
                    // Txt1, then from zhanghao.
                    frm3.SetParameter("账户户名", oRec.Txt1);
                    frm3.SetParameter("账户户名", oRec.zhanghao);

                    // 银行账户 follows the same pattern: customer account first, then Txt5, then bank,
                    // in this order.
                    frm3.SetParameter("银行账户", oRec.Txt5);
                    frm3.SetParameter("银行账户", oRec.bank);
                    #endregion

                    // From here the record fields match the first overload: number, dates,
                    // settlement type, invoice number, note and the current user as preparer.
                    frm3.SetParameter("单据编号", oRec.labNo);
                    frm3.SetParameter("付款日期", oRec.RQ.ToShortDateString());
                    frm3.SetParameter("结算类型", oRec.BM_JieSType);
                    frm3.SetParameter("发货日期", oRec.RQ.ToString("yyyy-MM-dd"));
                    frm3.SetParameter("发票号", oRec.fapNo);
                    frm3.SetParameter("备注", oRec.beiz);
                    frm3.SetParameter("制单人", Unity.myUser.realname);

                    // Money is shown with two decimals, e.g. 80 becomes "80.00", both alone and
                    // inside the 客户名称 text.
                    decimal dec1 = oRec.Money;
                    string aString = dec1.ToString("f2"); //将数字转换为金额形式的文本


                    frm3.SetParameter("金额", aString);
                    frm3.SetParameter("客户名称", "客户名称：" + oCus.name + "\n\n" + "金额：" + aString + " 元" + "\n" + oRec.RQ.ToShortDateString());

                    frm3.SetParameter("累计发出", oRec.fy_CangFnum.ToString("f2"));
                    frm3.SetParameter("发货金额", oRec.fy_CangF.ToString("f2"));
                    frm3.SetParameter("回款金额", oRec.fy_CangS.ToString("f2"));

                    // Totals add the customer's monthly figures to the record's, e.g. fy_MonthF 40
                    // plus fy_CangFnum 10 gives "50.00".
                    frm3.SetParameter("累计回款", (oCus.fy_MonthS + oRec.fy_CangCs).ToString("f2"));
                    frm3.SetParameter("累计发出", (oCus.fy_MonthF + oRec.fy_CangFnum).ToString("f2"));
                    frm3.SetParameter("发货次数", oRec.fy_OrderNo.ToString());
                    frm3.SetParameter("上次欠款", oCus.fy_QC.ToString("f2"));
                    // Arrears again equal fy_QC minus fy_MonthS minus fy_CangCs, and the next line
                    // passes the same amount to GetRMB.
                    frm3.SetParameter("实际欠款", (oCus.fy_QC - oCus.fy_MonthS - oRec.fy_CangCs).ToString("f2"));
                    frm3.SetParameter("实际欠款大写", StringHelper.GetRMB(oCus.fy_QC - oCus.fy_MonthS - oRec.fy_CangCs));

                    // Unlike the first overload, 上次欠款 is set only once, from fy_QC, before the
                    // form is shown.
                    frm3.Show();
                }


			}
		}
        #endregion
    }
}
