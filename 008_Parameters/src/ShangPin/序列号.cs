/*
 * Validates and applies serial-number changes for inbound, outbound and transfer stock slips
 * against a live serial table. The public Check_ methods load a slip's lines into stru_多序列号检查
 * records and pass them to check_序列号_仓库 with an "增加" or "删除" mode. That method checks serial
 * counts, duplicates, each product's serial flag and the live table. The Save methods and
 * SoldalixIn_增减序列号 then add, delete or modify live serial rows for one slip line. Each method
 * returns an empty string on success and a message on the first problem.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Frame;

namespace Parameters.ShangPin
{
    public static class 序列号
    {
        //序列号
        [MethodImpl(MethodImplOptions.NoInlining)]
        static string check_序列号(List<stru_多序列号检查> lst_多序列号信息, object str_增加或删除)
        {
            // A warehouse ID of 0 skips the warehouse filter, so the live-table checks compare
            // against serials in every warehouse.
            return check_序列号_仓库(lst_多序列号信息, str_增加或删除, 0);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        static string check_序列号_仓库(List<stru_多序列号检查> lst_多序列号信息, object str_增加或删除,int int仓库ID)
        {
            // A null list counts as nothing to check and passes.
            if (lst_多序列号信息 == null)
            {
                return "";
            }
            // Collects every serial across all lines, so the later live-table checks run once per
            // distinct serial.
            Dictionary<string, int> dic_序列号 = new Dictionary<string, int>();
            foreach (stru_多序列号检查 value in lst_多序列号信息)
            {
                if (value.str_多序列号.Length >= 1)
                {
                    // Trailing and leading commas are trimmed before splitting. For example,
                    // "A,B," gives ["A","B"], a count of 2, which passes for a quantity of -2
                    // because the sign is dropped.
                    string[] temp = value.str_多序列号.Trim(',').Split(',');
                    int int数量 = temp.Length;
                    // A string of only commas trims to "", which splits to one empty entry; this
                    // resets the count to 0.
                    if (int数量 == 1 && temp[0] == "")
                    {
                        int数量 = 0;
                    }
                    if (int数量 != Math.Abs(value.deci_数量))
                    {
                        return Biz_Common.get_商品信息提示("多序列号数量:" + Math.Abs(value.deci_数量).ToString() + "!=多选数量:", value.Int_商品ID);
                    }
                    foreach (string strtemp in temp)
                    {
                        try
                        {
                            // Dictionary.Add throws on a repeated key, so the catch reports a
                            // serial repeated within or across lines.
                            dic_序列号.Add(strtemp, 0);
                        }
                        catch
                        {
                            return Biz_Common.get_商品信息提示("多序列号:" + strtemp + " 重复！", value.Int_商品ID);
                        }
                    }
                }
            }
            Dictionary<int, o_Goods> dic_商品信息 = new Dictionary<int, o_Goods>();
            string str商品ID = "";
            foreach (stru_多序列号检查 value in lst_多序列号信息)
            {
                // Builds a comma-separated ID list for a single IN query. A product listed on
                // several lines appears several times in the query.
                str商品ID += value.Int_商品ID.ToString() + ",";
            }
            if (str商品ID.Length > 0)
            {
                os_Goods os商品 = biz_Goods.Query_osByCond("商品ID IN(" + str商品ID.Trim(',') + ")");
                if (os商品 != null && os商品.objs != null)
                {
                    foreach (o_Goods value in os商品.objs)
                    {
                        // Keyed by 商品ID. A product the query did not return has no entry, so the
                        // indexer below throws and the catch reports it.
                        dic_商品信息.Add(value.商品ID, value);
                    }
                }
            }
            foreach (stru_多序列号检查 value in lst_多序列号信息)
            {
                try
                {
                    // A product with 启用序列号 = 1 must carry serials, and one with 0 must carry none.
                    // Lines skipped by the count check above are still tested here.
                    if (dic_商品信息[value.Int_商品ID].启用序列号 == 1 && value.str_多序列号.Length < 1)
                    {
                        return dic_商品信息[value.Int_商品ID].品名 + " 商品开启序列号管理，多序列号不能为空";
                    }
                    if (dic_商品信息[value.Int_商品ID].启用序列号 == 0 && value.str_多序列号.Length > 0)
                    {
                        return dic_商品信息[value.Int_商品ID].品名 + " 商品没启用序列号管理，不能填写序列号";
                    }
                }
                catch
                {
                    return Biz_Common.get_商品信息提示("商品信息获取失败不", value.Int_商品ID);
                }
            }
            string strwhere = "";
            if (int仓库ID > 0)
            {
                strwhere += " AND 仓库ID=" + int仓库ID;
            }
            // Loads the live serials for the filter and maps each one to whether its 状态 is "在库".
            os_NowLib_serial os实时序列号 = biz_NowLib_serial.Query_osByCond(strwhere);
            Dictionary<string, bool> dic实时序列号 = new Dictionary<string, bool>();
            if (os实时序列号 != null && os实时序列号.objs != null)
            {
                foreach (o_NowLib_serial temp in os实时序列号.objs)
                {
                    dic实时序列号.Add(temp.序列号, temp.状态 == "在库");
                }
            }
            // In adding mode, a serial already present in the live table fails, whatever its
            // status.
            if ((string)str_增加或删除 == "增加")
            {
                foreach (string strkey in dic_序列号.Keys)
                {
                    if (dic实时序列号.ContainsKey(strkey))
                    {
                        return "多序列号:" + strkey + " 重复！";
                    }
                }
            }
            // In deleting mode, a serial must already be in the live table and must not have the
            // "在库" status.
            if ((string)str_增加或删除 == "删除")
            {
                foreach (string strkey in dic_序列号.Keys)
                {
                    if (dic实时序列号.ContainsKey(strkey)== false)
                    {
                        return "不存在的多序列:" + strkey;
                    }
                    else if (dic实时序列号[strkey] == true)
                    {
                        return "多序列号:" + strkey + " 是在库状态！";
                    }
                }
            }


            // Any other mode string runs only the count, duplicate and product checks above.
            return "";
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Check_InLib_序列号(int int_入库票ID, string str入库方式, bool is_反审核)
        {
            List<stru_多序列号检查> lst_多序列号 = new List<stru_多序列号检查>();
            // A slip with no lines passes without any checks.
            os_Soldalix_In os入库 = biz_Soldalix_In.Query_osByCond("入库票ID=" + int_入库票ID);
            if (os入库 == null || os入库.objs == null || os入库.objs.Length < 1)
            {
                return "";
            }
            foreach (o_Soldalix_In value in os入库.objs)
            {
                stru_多序列号检查 o多序列号 = new stru_多序列号检查();
                o多序列号.Int_商品ID = value.商品ID;
                o多序列号.str_多序列号 = value.序列号;
                o多序列号.deci_数量 = value.数量;
                lst_多序列号.Add(o多序列号);
            }
            string str检查方式 = "";
            // Reversing an approval swaps the modes. Undoing a 采购入库 or 调拨入库 checks for deletion,
            // and undoing a 采购退出 or 调拨出库 checks for addition.
            if (is_反审核)
            {
                if (str入库方式 == "采购入库" || str入库方式 == "调拨入库")
                {
                    str检查方式 = "删除";
                }
                if (str入库方式 == "采购退出" || str入库方式 == "调拨出库")
                {
                    str检查方式 = "增加";
                }
            }
            else
            {
                if (str入库方式 == "采购入库" || str入库方式 == "调拨入库")
                {
                    str检查方式 = "增加";//入库为增加
                }
                if (str入库方式 == "采购退出" || str入库方式 == "调拨出库")
                {
                    str检查方式 = "删除";
                }
            }
            // An unlisted 入库方式 leaves the mode empty, so only the non-live checks run.
            return check_序列号(lst_多序列号, str检查方式);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string SoldalixIn_增减序列号(o_Soldalix_In oSoldalixIn, int Int_仓库ID, string str_增加或删除)
        {
            // Inserts one live serial row per non-empty serial, with the line's product, the given
            // warehouse and the purchase price. It stops at the first failed insert, and rows
            // added before that are not removed here.
            if (str_增加或删除 == "增加")
            {
                string[] array = oSoldalixIn.序列号.Trim(',').Split(',');
                foreach (string value in array)
                {
                    if (value == "")
                    {
                        continue;
                    }
                    o_NowLib_serial onserial = new o_NowLib_serial();
                    onserial.商品ID = oSoldalixIn.商品ID;
                    onserial.仓库ID = Int_仓库ID;
                    onserial.序列号 = value;
                    onserial.进价 = oSoldalixIn.进价;
                    if (!biz_NowLib_serial.Add(onserial))
                    {
                        return "序列号保存失败";
                    }
                }
            }
            if (str_增加或删除 == "删除")
            {
                string[] array序列号 = oSoldalixIn.序列号.Trim(',').Split(',');
                foreach (string temp_序列号 in array序列号)
                {
                    if (temp_序列号 == "")
                    {
                        continue;
                    }
                    // Single quotes in the serial are doubled before it is concatenated into the
                    // query condition.
                    string[] aStrCmds = { "Bill_SerialCtrl_Save", Int_仓库ID.ToString(), ""
                                          , temp_序列号.Replace("'", "''")
                                          , "", oSoldalixIn.商品ID.ToString()
                                      };
                    string str条件 = string.Concat(aStrCmds);
                    // Under 先进先出法 costing, the matched row must also carry this line's purchase
                    // price.
                    if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.先进先出法.ToString())
                    {
                        str条件 += " and 进价 = " + oSoldalixIn.进价.ToString();
                    }
                    // The serial must be found before it is deleted, and the delete is made by
                    // serial alone.
                    if (biz_NowLib_serial.Query_oByCond(str条件) == null)
                    {
                        return " 序列号" + temp_序列号 + ")";
                    }
                    if (!biz_NowLib_serial.Delete(temp_序列号))
                    {
                        return "序列号删除失败";
                    }
                }
            }
            return "";
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Check_OutLib_序列号(int int销售票ID, string str_增加或删除)
        {
            List<stru_多序列号检查> lst_多序列号 = new List<stru_多序列号检查>();
            // Only a null result is reported as a query failure.
            os_Soldalix_Out os销售 = biz_Soldalix_Out.Query_osByCond("出库票ID=" + int销售票ID);
            if (os销售 == null)
            {
                return "销售查询失败";
            }
            foreach (o_Soldalix_Out value in os销售.objs)
            {
                stru_多序列号检查 o多序列号 = new stru_多序列号检查();
                o多序列号.Int_商品ID = value.商品ID;
                o多序列号.str_多序列号 = value.序列号;
                o多序列号.deci_数量 = value.数量;
                lst_多序列号.Add(o多序列号);
            }
            return check_序列号(lst_多序列号, str_增加或删除);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Save_SoldalixOut_序列号(o_Soldalix_Out oSoldalixOut, string str_增加或删除)
        {
            // Same insert loop as SoldalixIn_增减序列号, except the warehouse comes from the outbound
            // line itself.
            if (str_增加或删除 == "增加")
            {
                string[] array = oSoldalixOut.序列号.Trim(',').Split(',');
                foreach (string value in array)
                {
                    if (value == "")
                    {
                        continue;
                    }
                    o_NowLib_serial onserial = new o_NowLib_serial();
                    onserial.商品ID = oSoldalixOut.商品ID;
                    onserial.仓库ID = oSoldalixOut.仓库ID;
                    onserial.序列号 = value;
                    onserial.进价 = oSoldalixOut.进价;
                    if (!biz_NowLib_serial.Add(onserial))
                    {
                        return "序列号保存失败";
                    }
                }
            }
            if (str_增加或删除 == "删除")
            {
                string[] array序列号 = oSoldalixOut.序列号.Trim(',').Split(',');
                foreach (string temp_序列号 in array序列号)
                {
                    if (temp_序列号 == "")
                    {
                        continue;
                    }
                    string[] aStrCmds = { "Bill_SerialCtrl_Save", oSoldalixOut.仓库ID.ToString(), ""
                                          , temp_序列号.Replace("'", "''")
                                          , "", oSoldalixOut.商品ID.ToString()
                                      };
                    string str条件 = string.Concat(aStrCmds);
                    if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.先进先出法.ToString())
                    {
                        str条件 += " and 进价 = " + oSoldalixOut.进价.ToString();
                    }
                    // Both a failed lookup and a failed delete return the same message naming the
                    // serial.
                    if (biz_NowLib_serial.Query_oByCond(str条件) == null || !biz_NowLib_serial.Delete(temp_序列号))
                    {
                        return " 序列号" + temp_序列号 + ")";
                    }
                }
            }
            return "";
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Check_ToLib_序列号(int int调库票ID, String s调库方式, int 从仓库ID, int 到仓库ID)
        {
            List<stru_多序列号检查> lst_多序列号 = new List<stru_多序列号检查>();
            // Unlike the inbound check, a slip with no lines is reported as an error.
            os_Soldalix_To os调拨 = biz_Soldalix_To.Query_osByCond("调库票ID=" + int调库票ID);
            if (os调拨 == null || os调拨.objs == null || os调拨.objs.Length < 1)
            {
                return "调拨查询失败";
            }
            foreach (o_Soldalix_To value in os调拨.objs)
            {
                stru_多序列号检查 o多序列号 = new stru_多序列号检查();
                o多序列号.Int_商品ID = value.商品ID;
                o多序列号.str_多序列号 = value.序列号;
                o多序列号.deci_数量 = value.数量;
                lst_多序列号.Add(o多序列号);
            }
            // For a transfer, serials are first checked for deletion in the source warehouse and
            // then for addition in the target. The first non-empty message is returned.
            if (s调库方式 == "调拨入库" || s调库方式 == "调拨出库")
            {
                string check = check_序列号_仓库(lst_多序列号, "删除", 从仓库ID);
                if (check != "")
                {
                    return check;
                }
                check = check_序列号_仓库(lst_多序列号, "增加", 到仓库ID);
                if (check != "")
                {
                    return check;
                }
                // Under 先进先出法 costing, only the first serial of each line is looked up with that
                // line's purchase price, in any warehouse.
                if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.先进先出法.ToString())
                {
                    foreach (o_Soldalix_To o调拨 in os调拨.objs)
                    {
                        string[] array序列号 = o调拨.序列号.Trim(',').Split(',');
                        if (array序列号.Length < 1 || array序列号[0] == "")
                        {
                            continue;
                        }
                        if (biz_NowLib_serial.Query_oByCond("序列号 = '" + array序列号[0].Replace("'", "''") + "' and 进价 = " + o调拨.进价.ToString()) == null)
                        {
                            return "多序列号:" + array序列号[0] + " 不存在";
                        }
                    }
                }
                return "";
            }
            else if (s调库方式 == "采购退货")
            {
                // A 采购退货 only checks that no serial already exists in the target warehouse.
                return check_序列号_仓库(lst_多序列号, "增加", 到仓库ID);
            }
            else
            {
                return "未知调库方式" + s调库方式;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Save_SoldalixTo_序列号(o_Soldalix_To oSoldalixTo, int Int_到仓库ID, String s调库方式)
        {
            //保存实时序列号的信息
            string[] array = oSoldalixTo.序列号.Trim(',').Split(',');
            // The modes are matched with Contains, so a mode string holding both names runs both
            // loops.
            if (s调库方式.Contains("调拨入库"))
            {
                foreach (string value in array)
                {
                    if (value == "")
                    {
                        continue;
                    }
                    o_NowLib_serial onserial = new o_NowLib_serial();
                    onserial.序列号 = value;
                    onserial.状态 = "在库";
                    // Marks the existing live serial row, matched through the 序列号 column, as "在库".
                    if (!biz_NowLib_serial.Modify(onserial, "序列号"))
                    {
                        return "序列号状态修改失败";
                    }
                }
            }
            if (s调库方式.Contains("采购退货"))
            {
                foreach (string value in array)
                {
                    if (value == "")
                    {
                        continue;
                    }
                    o_NowLib_serial onserial = new o_NowLib_serial();
                    onserial.序列号 = value;
                    // Clears the status and moves the serial to the target warehouse in one modify
                    // call.
                    onserial.状态 = "";
                    onserial.仓库ID = Int_到仓库ID;
                    if (!biz_NowLib_serial.Modify(onserial, "序列号"))
                    {
                        return "序列号仓库修改失败";
                    }
                }
            }
            return "";
        }
    }
}
