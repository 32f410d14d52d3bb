/*
 * Prints purchase inbound slips, purchase returns, inventory-initialization slips and sales
 * tickets through Frm_PrintBase report forms. The single-document methods load an o_Piao_In record
 * through BllHelper.BllMgr, pick an .mrt template under the configured report path, push formatted
 * header values into the form by parameter name, and end with Add_printhis. The repeat-print
 * methods join a list of IDs into one comma-separated string, hand it to fill_From_SQL and show
 * the form modally. The sales entry points forward to the print_POS小票 overload together with the
 * global titles and footnotes. The class keeps no state of its own and reads settings from
 * global_Set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Microsoft.Win32;  //这个是引用操作注册表
using System.Runtime.CompilerServices;
using System.IO;   //文件


using Parameters;
using Common;
using Frame;
using DevComponents.DotNetBar;
using System.Data.SqlClient;





namespace Common
{
    public static partial class ToPrint
    {




        /// <summary>
        /// 采购入库单 预览
        /// </summary>
        /// <param name="PiaoInID"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_入库单(int PiaoInID, string PiaoType)
        {
            // Only the exact text "采购入库" counts as a new-goods receipt; any other type string,
            // including null, gives false.
            bool Is_新商品入库 = (PiaoType == "采购入库");

            // Passing the global footnote gives the same result as passing an empty string,
            // because print_采购打印 falls back to that global when the footnote is empty.
            print_采购打印(PiaoInID, global_Set.sReportFootnote1, Is_新商品入库, printType.prType_预览_打印);
        }

        /// <summary>
        /// 采购入库单 指定打印方式
        /// </summary>
        /// <param name="PiaoInID"></param>
        /// <param name="PiaoType"></param>
        /// <param name="printtype"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_入库单(int PiaoInID, string PiaoType, printType printtype)
        {
            bool Is_新商品入库 = (PiaoType == "采购入库");

            print_采购打印(PiaoInID, global_Set.sReportFootnote1, Is_新商品入库, printtype);
        }

        /// <summary>
        /// 采购入库单 重复打印
        /// </summary>
        /// <param name="ids"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_入库单_重复打印(List<int> ids)
        {
            // A null or empty list returns before any form is created.
            if (ids == null || ids.Count == 0)
            {
                return;
            }

            string sSql = "@IDs";

            string ID_s = "";
            // For ids [3, 7, 9] the loop builds "3,7,9," and TrimEnd then removes the trailing
            // comma to give "3,7,9".
            foreach (int ID in ids)
            {
                ID_s += ID.ToString() + ",";
            }
            ID_s = ID_s.TrimEnd(',');

            // The placeholder is the whole string, so sSql ends up as just the joined ID list.
            sSql = sSql.Replace("@IDs", ID_s);



            // The template path is relative and under the 流水历史 folder; the sales repeat print uses
            // a bare file name instead.
            Frm_PrintBase f = new Frm_PrintBase("流水历史/1_采购入库单.mrt", "", Common.printType.prType_预览_打印);
            f.fill_From_SQL(sSql);

            f.ShowDialog();
        }



        /// <summary>
        /// 采购入库单打印 
        /// </summary>
        /// <param name="PiaoInID"></param>
        /// <param name="sReportFootnote1"></param>
        /// <param name="Is_新商品入库"></param>
        /// <param name="printtype"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_采购打印(int PiaoInID, string sReportFootnote1, bool Is_新商品入库, printType printtype)
        {
            string reportFilePath = "";
            Parameters.o_Piao_In mod = null;

            string sReportFootnote1_Final = "";
            // Only an exact empty string falls back to the global footnote.
            if (sReportFootnote1 == "")
            {
                sReportFootnote1_Final = Frame.global_Set.sReportFootnote1;
            }
            else
            {
                sReportFootnote1_Final = sReportFootnote1;
            }



            // A negative ID returns at once, before any lookup or form.
            if (PiaoInID >= 0)
            {
                mod = (o_Piao_In)BllHelper.BllMgr.Get<Bll.IPiao_In>().GetModel(PiaoInID.ToString());

                if (mod == null)
                {
                    return;
                }

                // The template depends on the stored PiaoType of the record, not on the caller's
                // flag. A type that matches neither case leaves reportFilePath as "".
                switch (mod.PiaoType)
                {
                    case Common2.PiaoType_Name.采购入库:
                        reportFilePath = (Frame.global_Set.sReportModelPath[(int)iReportType.入库单] + "1_采购入库单.mrt");
                        break;

                    case Common2.PiaoType_Name.采购退货:
                        reportFilePath = (Frame.global_Set.sReportModelPath[(int)iReportType.入库单] + "1_采购退货单.mrt");
                        break;
                }
            }
            else
            {
                return;
            }


            Frm_PrintBase g = new Frm_PrintBase(reportFilePath, mod.PiaoCode, printtype);



            // Only when the configured database name equals this literal are the total-quantity
            // and total-weight text boxes hidden and the toolbar shown. This runs before any
            // parameters are set.
            if (global_Set.sSqlDb == "ytt3ol")
            {
                g.SetTextVisble("Q_合计数量", false);
                g.SetTextVisble("Q_合计重量", false);

                g.Is_显示工具条 = true;
            }

            g.SetValueAndRun("sParam_sShopName", mod.ShopName);
            g.SetValueAndRun("sParam_HYD", mod.Ware_House);
            g.SetValueAndRun("sParam_Date", mod.LastUpdate.ToString("yyyy-MM-dd"));
            g.SetValueAndRun("sParam_sRemarks", mod.Remarks);
            // "N" gives two decimals with group separators, for example 1234.5 becomes "1,234.50".
            // The auto unit is added only when it is non-empty.
            g.SetValueAndRun("sParam_iTotalNum", mod.TotalNum.ToString("N") + (string.IsNullOrEmpty(mod.TotalNum_AutoUnit) == true ? "" : mod.TotalNum_AutoUnit));
            g.SetValueAndRun("sParam_fTotalWeight", mod.TotalWeight.ToString("N3") + " KG");

            g.SetValueAndRun("sParam_fCost", mod.TotalValueCost.ToString("N") + " 元");
            g.SetValueAndRun("sParam_fPrice", mod.TotalValue.ToString("N") + " 元");

            // The received amount is the sum of four payment fields cast to decimal. For example
            // Paid 100, POS_Sub 50, Alipay_Sub 0 and MoMoney 20 give "170.00 元".
            g.SetValueAndRun("sParam_实收金额", ((decimal)mod.Paid + (decimal)mod.POS_Sub + (decimal)mod.Alipay_Sub + (decimal)mod.MoMoney).ToString("N") + " 元");

            g.SetValueAndRun("sParam_FootNote1", sReportFootnote1_Final);
            // FootNote1_print is always set, while FootNote_print below is set only for a frequent
            // printer.
            g.SetValueAndRun("sParam_FootNote1_print", printer.print_Label);

            if (printer.Is_frequent_printer())
            {
                g.SetValueAndRun("sParam_FootNote_print", printer.print_Label);
            }
            g.SetValueAndRun("sParam_Filename", mod.PiaoCode);




            // The supplier is looked up by the record's SupplierID. When it is not found, every
            // supplier parameter and the 欠货 text are left unset.
            o_Supplier s = (o_Supplier)BllHelper.BllMgr.Get<Bll.Isupplier>().GetModelByID(mod.SupplierID.ToString());



            if (s != null)
            {
                g.SetValueAndRun("sParam_SupplierName", s.SupplierName);

                g.SetValueAndRun("sParam_供应页_PersonName", s.PersonName);
                g.SetValueAndRun("sParam_供应页_Moble", s.Moble);
                g.SetValueAndRun("sParam_供应页_Fax", s.Fax);
                g.SetValueAndRun("sParam_供应页_Address", s.Address);
                g.SetValueAndRun("sParam_供应页_Email", s.Email);
                // 欠货 is written through SetText rather than as a parameter, and it is formatted
                // with the current culture's currency format "C2".
                g.SetText("欠货", s.PayChange.ToString("C2"));
            }





            string sParam_PiaoType = "";
            // This maps the same two PiaoType cases to a display title. Other types leave the
            // title empty.
            switch (mod.PiaoType)
            {
                case Common2.PiaoType_Name.采购入库:
                    sParam_PiaoType = "采购单";
                    break;

                case Common2.PiaoType_Name.采购退货:
                    sParam_PiaoType = "采购退货单";
                    break;
            }




            g.SetValueAndRun("sParam_PiaoType", sParam_PiaoType);
            // sParam_Filename is set a second time, now as a run of full-width spaces, a label and
            // the document code.
            g.SetValueAndRun("sParam_Filename", "　　　　　单号：" + mod.PiaoCode);




            // Add_printhis is the last call. This method makes no ShowDialog call of its own,
            // unlike the repeat-print methods.
            g.Add_printhis(mod.PiaoCode, mod.LastUpdate.ToString("yyyy-MM-dd"));

        }







        /// <summary>
        /// 库存初始化入库单B打印
        /// </summary>
        /// <param name="PiaoInID"></param>
        /// <param name="printtype"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_库存初始化方式B(int PiaoInID, printType printtype)
        {
            string msg = "";

            // A negative ID returns. Otherwise the footnote always comes from the global setting,
            // since this method takes no footnote argument.
            if (PiaoInID >= 0)
            {
                msg = Frame.global_Set.sReportFootnote1;
            }
            else
            {
                return;
            }

            // The template is the fixed initialization report in the inbound report folder,
            // whatever the record's PiaoType.
            string sReportFile1 = Frame.global_Set.sReportModelPath[(int)iReportType.入库单] + "0_库存初始化.mrt";


            o_Piao_In mod = null;
            Frm_PrintBase f = null;

            mod = (o_Piao_In)BllHelper.BllMgr.Get<Bll.IPiao_In>().GetModel(PiaoInID.ToString());

            if (mod == null)
            {
                return;
            }

            f = new Frm_PrintBase(sReportFile1, "", printtype);

            f.SetValueAndRun("sParam_sShopName", mod.ShopName);
            f.SetValueAndRun("sParam_HYD", mod.Ware_House);
            f.SetValueAndRun("sParam_Date", mod.LastUpdate.ToString("yyyy-MM-dd"));
            f.SetValueAndRun("sParam_sRemarks", mod.Remarks);
            // Unlike the purchase print, the total number uses the default ToString() with no "N"
            // grouping.
            f.SetValueAndRun("sParam_iTotalNum", mod.TotalNum.ToString() + (String.IsNullOrEmpty(mod.TotalNum_AutoUnit) == true ? "" : mod.TotalNum_AutoUnit));
            f.SetValueAndRun("sParam_fTotalWeight", mod.TotalWeight.ToString("N3") + " KG");
            f.SetValueAndRun("sParam_fCost", mod.TotalValueCost.ToString("N") + " 元");
            f.SetValueAndRun("sParam_fPrice", mod.TotalValue.ToString("N") + " 元");
            // This report receives only Paid as the payment figure, not the four-field sum used
            // for purchases.
            f.SetValueAndRun("sParam_fPaid", mod.Paid.ToString("N") + " 元");
            f.SetValueAndRun("sParam_FootNote1", msg);
            if (printer.Is_frequent_printer())
            {
                f.SetValueAndRun("sParam_FootNote_print", printer.print_Label);
            }
            f.SetValueAndRun("sParam_Filename", "");


            string sParam_PiaoType = "";
            sParam_PiaoType = "初始化单";
            f.SetValueAndRun("sParam_PiaoType", sParam_PiaoType);
            f.SetValueAndRun("sParam_Filename", "　　　　　单号：" + mod.PiaoCode);


            // The same database-specific hiding is applied here, but after all parameters are set.
            if (global_Set.sSqlDb == "ytt3ol")
            {
                f.SetTextVisble("Q_合计数量", false);
                f.SetTextVisble("Q_合计重量", false);
                f.Is_显示工具条 = true;
            }


            f.Add_printhis(mod.PiaoCode, mod.LastUpdate.ToString("yyyy-MM-dd"));
        }



        /// <summary>
        /// 销售单重复打印
        /// </summary>
        /// <param name="ids"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_销售单_重复打印(List<int> ids)
        {
            if (ids == null || ids.Count == 0)
            {
                return;
            }

            string sSql = "@IDs";




            string ID_s = "";
            foreach (int ID in ids)
            {
                ID_s += ID.ToString() + ",";
            }
            ID_s = ID_s.TrimEnd(',');

            sSql = sSql.Replace("@IDs", ID_s);


            // A bare template file name with no folder, unlike the purchase repeat print.
            Frm_PrintBase f = new Frm_PrintBase("1_销售单(流水历史).mrt", "", Common.printType.prType_预览_打印);
            f.fill_From_SQL(sSql);

            f.ShowDialog();
        }



        /// <summary>
        /// 销售单 预览
        /// </summary>
        /// <param name="PiaoOutID"></param>
        /// <param name="PiaoType"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_销售单(int PiaoOutID, string PiaoType)
        {
            // Preview and direct print differ only in the last argument: false here, true in
            // print_销售单_直接打印.
            print_POS小票(PiaoOutID, false, global_Set.sReportTitle1, global_Set.sReportTitle2, global_Set.sReportFootnote1, global_Set.sReportFootnote2, false, false);
        }


        /// <summary>
        /// 销售单直接打印
        /// </summary>
        /// <param name="PiaoOutID"></param>
        /// <param name="PiaoType"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_销售单_直接打印(int PiaoOutID, string PiaoType)
        {
            print_POS小票(PiaoOutID, false, global_Set.sReportTitle1, global_Set.sReportTitle2, global_Set.sReportFootnote1, global_Set.sReportFootnote2, false, true);
        }


        /// <summary>
        /// POS小票打印 按ID填充数值
        /// </summary>
        /// <param name="PiaoOutID"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_POS小票(int PiaoOutID, string sReportTitle1, string sReportTitle2, string sReportFootnote1, string sReportFootnote2, bool IsPrintAmountInWords, bool IsDirectPrint)
        {
            // This overload has no second boolean and always passes true for it, forwarding every
            // other argument unchanged.
            print_POS小票(PiaoOutID, true, sReportTitle1, sReportTitle2, sReportFootnote1, sReportFootnote2, IsPrintAmountInWords, IsDirectPrint);
        }




    }
}
