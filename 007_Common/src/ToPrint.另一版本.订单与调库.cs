/*
 * Builds and shows print previews for purchase orders, sales orders and stock transfer slips, and
 * routes stock-count printing to a detail printer. Each order or slip printer creates a
 * Frm_PrintBase and looks up the header record by its ID. If no header is found, it returns
 * without ever showing the form. Otherwise it fills named "@" arguments from the header, the
 * supplier or customer and the employee, loads detail rows with fill, sums columns from those
 * loaded rows, and calls ShowNormal last. The global PiaoBillPrintPrice setting decides whether
 * price and amount columns are queried.
 */
using System;
using System.Linq;
using Parameters;

namespace Common
{
    public static partial class ToPrint
    {
        #region 9.采购订单打印
        /// <summary>
        /// Asks the JIT not to inline this method, so it keeps its own stack frame.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void print_采购订单打印(int PiaoInOrderID)
        {
            string g_Report = "";      //报表
            Frm_PrintBase frm_P;

            // Negative IDs stop here before any form exists; zero still goes on to the lookup.
            if (PiaoInOrderID < 0) return;

            g_Report = Frame.global_Set.sReportFootnote1;

            // The form is built before the header lookup, so when the lookup fails the form is
            // simply never shown.
            frm_P = new Frm_PrintBase("采购单", "", printType.prType_预览_打印);

            frm_P.Is_显示工具条 = true;

            //报表标题，
            g_Report += "&" + "企业采购单";

            g_Report += "&" + "采购流水号" + PiaoInOrderID.ToString();

            Parameters.o_Piao_In_Order Ooo_1;
            int i_Supplier_id;
            Parameters.o_Supplier Ooo_4;
            // This prefixed form is replaced by the header's own BillNumber once the header is
            // found.
            string s_单号 = "采购单号：" + Frame.global_Set.OrderBillPrefix + "〖" + PiaoInOrderID.ToString() + "〗";
            // The numeric ID is passed as text to a bill-number lookup; a null result ends the
            // method with nothing displayed.
            Ooo_1 = AccessOp.LQAcc1_GetParameter.oPiaoInOrder_FindBillNumber(PiaoInOrderID.ToString());

            if (Ooo_1 != null)
            {
                frm_P.SetArg("@制单人", Ooo_1.PromptFieldAccount);

                // "HH" gives a zero-padded 24-hour time, so 3 p.m. prints as 15.
                frm_P.SetArg("@制单日", Ooo_1.PromptFieldDateTime.ToString("yyyy-MM-dd HH:mm:ss"));

                i_Supplier_id = Ooo_1.SupplierID;

                s_单号 = "单号〖" + Ooo_1.BillNumber + "〗";
            }
            else return ;


            // The supplier may be missing; each supplier argument then falls back to an empty
            // string instead of throwing.
            Ooo_4 = AccessOp.LQAcc1_GetParameter.oSupplier_FindOne(i_Supplier_id.ToString());

            frm_P.SetArg("@客户名称", Ooo_4 != null ? Ooo_4.Account : "");
            frm_P.SetArg("@客户地址", Ooo_4 != null ? Ooo_4.ContactsAddress : "");
            frm_P.SetArg("@客户电话", Ooo_4 != null ? Ooo_4.Tel : "");
            frm_P.SetArg("@客户联系人", Ooo_4 != null ? Ooo_4.Contacts : "");

            Parameters.o_Employee Ooo_5 = null;

            if (Ooo_1.EmployeeID != "")
            {
                // The lookup takes a filter condition built from the ID text; when no employee
                // matches, @业务员 is left unset.
                Ooo_5 = AccessOp.LQAcc1_GetParameter.oEmployee_FindOne("EmployeeID=" + Ooo_1.EmployeeID  );
                if (Ooo_5 != null) { frm_P.SetArg("@业务员", Ooo_5.Account); }
            }

            frm_P.SetArg("@单据备注", Ooo_1.Remark);

            // One global switch controls both the report head and the detail columns below.
            bool bShowPrice = Frame.global_Set.PiaoBillPrintPrice;

            if (bShowPrice == false)
            {
                    // With prices hidden, the head text comes from sReportTitle2 and @网址 is
                    // blanked.
                    frm_P.setReportHead_text(Frame.global_Set.sReportTitle2);
                    frm_P.SetArg("@网址", "");
                

            }
            else
            {
                frm_P.SetArg("@网址",  Frame.global_Set.sReportFootnote2);
            }
            



            // Freight prints only when it is nonzero, with two decimals, for example 12.5 becomes
            // "12.50".
            if (Math.Abs(Ooo_1.Freight) != 0)
            {
                if (Math.Abs(Ooo_1.Freight) != 0) { frm_P.SetArg("@运费", Ooo_1.Freight.ToString("f2")); };
            }

            #region 显示单头
            // The two queries differ only in whether Total is selected as 金额; both read the
            // extended view filtered by this order ID.
            if (Frame.global_Set.PiaoBillPrintPrice == false)
            {
                string sql;
                sql = "select PiaoCode as 品名,Number as 数量,Price as 单价,P1 as 预售未收,P2 as 预售未提,Guige as 规格,ColorCode as 颜色,SizeCode as 尺码,Area as 产地 , Remark as 备注   from " + global_Set.v_PiaoInOrderExt + "  where PiaoInOrderID=" + PiaoInOrderID;
                frm_P.fill(sql, true);

                // GetColumnSum reads the rows loaded by fill, so the sums must come after fill.
                frm_P.SetArg("@总数量", frm_P.GetColumnSum("数量").ToString());
                frm_P.SetArg("@总金额", frm_P.GetColumnSum("金额").ToString());
            }
            else
            {
                string sql;
                sql = "select PiaoCode as 品名,Number as 数量,Price as 单价,Total as 金额,P1 as 预售未收,P2 as 预售未提,Guige as 规格,ColorCode as 颜色,SizeCode as 尺码,Area as 产地,Remark as 备注   from " + global_Set.v_PiaoInOrderExt + "  where PiaoInOrderID=" + PiaoInOrderID;
                frm_P.fill(sql, true);

                frm_P.SetArg("@总数量", frm_P.GetColumnSum("数量").ToString());
                frm_P.SetArg("@总金额", frm_P.GetColumnSum("金额").ToString());
            }
            #endregion
            // Shown only after every argument and all rows are in place.
            frm_P.ShowNormal();

        }
        #endregion

        #region 10.销售订单打印
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void print_销售订单打印(int PiaoOutOrderID)
        {
            // Same early exit as the purchase printer: negative IDs produce no form.
            if (PiaoOutOrderID < 0) return;

            string g_Report = Frame.global_Set.sReportFootnote1;      
            string login_txt2 = Frame.global_Set.sReportFootnote2;    
            string g_Report2 = Frame.global_Set.sReportTitle2;    
            string Rpt_SaleReport = "";

            Frm_PrintBase frm_P = new Frm_PrintBase("销售单", "", printType.prType_预览_打印);
            frm_P.Is_显示工具条 = true;

            #region 大漠设置
            g_Report = "&" + "销售单";

            g_Report += "&" + "流水号" + PiaoOutOrderID.ToString();

            Parameters.o_Piao_Out_Order Ooo_1;

            int i_Customer_id;
            Parameters.o_Customer Ooo_4;

            string s_单号 = "销售单号：" + Frame.global_Set.OrderBillPrefix + "〖" + PiaoOutOrderID.ToString() + "〗";
            // A null sales header returns before the customer, employee or detail lookups run.
            Ooo_1 = AccessOp.LQAcc1_GetParameter.oPiaoOutOrder_FindBillNumber(PiaoOutOrderID.ToString());

            if (Ooo_1 != null)
            {
                frm_P.SetArg("@制单人", Ooo_1.PromptFieldAccount);

                frm_P.SetArg("@制单日", Ooo_1.PromptFieldDateTime.ToString("yyyy-MM-dd HH:mm:ss"));

                i_Customer_id = Ooo_1.CustomerID;

                s_单号 = "单号〖" + Ooo_1.BillNumber + "〗";
            }
            else return;

            // A missing customer prints blank name, address, phone and contact fields.
            Ooo_4 = AccessOp.LQAcc1_GetParameter.oCustomer_FindOne(i_Customer_id.ToString());

            frm_P.SetArg("@客户名称", Ooo_4 != null ? Ooo_4.Account : "");
            frm_P.SetArg("@客户地址", Ooo_4 != null ? Ooo_4.ContactsAddress : "");
            frm_P.SetArg("@客户电话", Ooo_4 != null ? Ooo_4.Tel : "");
            frm_P.SetArg("@客户联系人", Ooo_4 != null ? Ooo_4.Contacts : "");

            Parameters.o_Employee Ooo_5 = null;


            // Unlike the purchase printer, a null EmployeeID is also skipped here, not only an
            // empty one.
            if (!string.IsNullOrEmpty(Ooo_1.EmployeeID) )
            {
                Ooo_5 = AccessOp.LQAcc1_GetParameter.oEmployee_FindOne(" EmployeeID = " + Ooo_1.EmployeeID);
                if (Ooo_5 != null) {  frm_P.SetArg("@业务员", Ooo_5.Account); }
            }

            frm_P.SetArg("@单据备注", Ooo_1.Remark);

            bool bShowPrice = Frame.global_Set.PiaoBillPrintPrice;

            if (bShowPrice == false)
            {

                g_Report2 = Frame.global_Set.sReportTitle2;
                g_Report2 = Frame.global_Set.sReportFootnote2;
                // With prices hidden, @网址 still shows sReportFootnote2, or an empty string when
                // that setting is null or empty.
                frm_P.SetArg("@网址", string.IsNullOrEmpty(g_Report2) ? "" : Frame.global_Set.sReportFootnote2);
            }
            else
            {
                frm_P.SetArg("@网址",  Frame.global_Set.sReportFootnote2);
            }



            if (Math.Abs(Ooo_1.Freight) != 0)
            {
                if (Math.Abs(Ooo_1.Freight) != 0) { frm_P.SetArg("@运费", Ooo_1.Freight.ToString("f2")); };
            }

            // The deduction amount follows the freight rule: printed with two decimals only when
            // nonzero.
            if (Math.Abs(Ooo_1.DeductionMoney) != 0)
            {
                if (Math.Abs(Ooo_1.DeductionMoney) != 0) { frm_P.SetArg("@抹码", Ooo_1.DeductionMoney.ToString("f2")); };
            }

            // Without prices, the query leaves out both Total and Remark; both variants include
            // CargoCode for the storage slot.
            if (Frame.global_Set.PiaoBillPrintPrice == false)
            {
                string sql;
                sql = "select PiaoCode as 品名,Number as 数量,Price as 单价,P1 as 预售未收,P2 as 预售未提,Guige as 规格,ColorCode as 颜色,SizeCode as 尺码,Area as 产地,CargoCode as 货位  from " + global_Set.v_PiaoOutOrderExt + "  where PiaoOutOrderID=" + PiaoOutOrderID;
                frm_P.fill(sql, true);

                frm_P.SetArg("@总数量", frm_P.GetColumnSum("数量").ToString());
                frm_P.SetArg("@总金额", frm_P.GetColumnSum("金额").ToString());
            }
            else
            {
                string sql;
                sql = "select PiaoCode as 品名,Number as 数量,Price as 单价,Total as 金额,P1 as 预售未收,P2 as 预售未提,Guige as 规格,ColorCode as 颜色,SizeCode as 尺码,Area as 产地,CargoCode as 货位,Remark as 备注   from " + global_Set.v_PiaoOutOrderExt + "  where PiaoOutOrderID=" + PiaoOutOrderID;
                frm_P.fill(sql, true);

                frm_P.SetArg("@总数量", frm_P.GetColumnSum("数量").ToString());
                frm_P.SetArg("@总金额", frm_P.GetColumnSum("金额").ToString());
            }

            // Displays the sales form once header, customer and detail data are filled in.
            frm_P.ShowNormal();
            #endregion
        }
        #endregion

      

        #region 调库单
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void print_调库单(int PiaoToID, printType printtype)
        {

            string Rpt_SaleReport = "";
            string Report_Sale;
            Frm_PrintBase frm_P;
            string g_Report = "";

            // A negative ID does not stop a transfer print; the header lookup below decides
            // whether anything is shown.
            if (PiaoToID < 0)
            {
                g_Report = "";
            }
            else
            {
                g_Report = Frame.global_Set.sReportFootnote1;
            }



            // The template name is chosen from SellReportFormat: exactly "样例客户" selects the
            // 样例客户销售出库单 layout, and null or any other value selects 销售出库单.
            Rpt_SaleReport = Frame.global_Set.SellReportFormat;
            if (Rpt_SaleReport == null)
            {
                Report_Sale = "销售出库单";

            }
            else
            {
                if (Rpt_SaleReport.Equals("样例客户"))
                {
                    Report_Sale = "样例客户销售出库单";
                }
                else
                {
                    Report_Sale = "销售出库单";
                }
            }

            // The caller supplies the print type here, whereas the order printers always use
            // preview-and-print.
            frm_P = new Frm_PrintBase(Report_Sale, "", printtype);
            frm_P.Is_显示工具条 = true;

            g_Report = "&" + "企业调库单";

            g_Report += "&" + "流水号" + PiaoToID.ToString();

            // A null transfer header returns before any detail rows are loaded.
            Parameters.o_Piao_To Ooo_1 = AccessOp.LQAcc1_GetParameter.oPiaoTo_FindBillNumber(PiaoToID.ToString());

            if (Ooo_1 != null)
            {
                frm_P.SetArg("@制单人", Ooo_1.PromptFieldAccount);

                frm_P.SetArg("@制单日", Ooo_1.PromptFieldDateTime.ToString("yyyy-MM-dd HH:mm:ss"));

                // LibName fills the 调入 side and LibName2 the 调出 side.
                frm_P.SetArg("@调入", Ooo_1.LibName);

                frm_P.SetArg("@调出", Ooo_1.LibName2);
                
                frm_P.SetArg("@单据备注", Ooo_1.Remark);
            }
            else return;

            string sql;
            // Transfer rows carry no price columns, so only quantity is totalled.
            sql = "select PiaoCode as 品名,Number as 数量,Guige as 规格,ColorCode as 颜色,SizeCode as 尺码,CargoCode as 货位   from " + global_Set.v_PiaoToExt + "  where PiaoToID=" + PiaoToID;
            frm_P.fill(sql, true);

            frm_P.SetArg("@总数量", frm_P.GetColumnSum("数量").ToString());

            frm_P.ShowNormal();
        }
        #endregion

        #region 盘点单
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void print_盘点单(int PanDianPiID, int LibID, string PanDianType)
        {
            //盘点打印

            if (PanDianType == "sys")
            {
                print_盘点单明细(PanDianPiID, LibID, "sys", "");

            }

            if (PanDianType == "ren")
            {
                print_盘点单明细(PanDianPiID, LibID, "ren", "");
            }

        }
        #endregion

    }
}
