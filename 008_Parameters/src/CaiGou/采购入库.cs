/*
 * Posts purchase receipts, purchase returns and loss/overflow tickets to stock, serial numbers,
 * payables and supplier balances, and reverses them. The audit, unaudit, delete and create entry
 * points each open a database transaction through Frame.Database.base_db.dbFunction. Each then
 * reads the ticket header (o_Piao_In) and its ledger lines (os_Soldalix_In), checks and flips the
 * ticket status, and either commits or rolls back and returns the exception message. Per-line
 * stock changes go through SoldalixIn_增减库存 and the serial-number helper. A purchase audit may
 * first register new goods, units and brands, and may write payables and supplier balances
 * afterwards. Helpers report failure by throwing or by returning a non-empty string, and callers
 * turn that string into an exception so the open transaction rolls back.
 */
#pragma warning disable CS0109     // 済 "member" は、新しい継承修飾子を非表示にするために使用されます。
using System;
using Frame.Database;

namespace Parameters.CaiGou
{
    /// <summary>
    /// Holds no state besides the two status fields. No helper here begins or commits a
    /// transaction; each one runs inside the transaction its calling entry point began, so one
    /// failure anywhere undoes every write made in that call.
    /// </summary>
    public static class 采购入库
    {
        /// <summary>
        /// The two states of a receipt that Auditing_采购入库_采购退货 moves between (new, audited).
        /// </summary>
        public static readonly string 票状态_新增票 = GetText(83522);
        /// <summary>
        /// Same arrangement as the field above, with id 332858; the audit and unaudit checks call
        /// GetText(332858) directly instead of reading this field.
        /// </summary>
        public static readonly string 票状态_已审核 = GetText(332858);

        ///<summary>
        ///审核入库票,审核后，库存将增加。应用于采购入库和采购退货。
        ///</summary>
        ///<param name="str票ID">入库票</param>
        ///<param name="Struct_付款">结构体类型，付款信息,用于将金额写入应付帐中。</param>
        ///<param name="enum_库存初始化方式">决定是否登记新商品、是否增减序列号以及是否产生付款记录</param>
        ///<returns>返回付款结果。Int_付款记录ID=新增加的应付账目的ID。strMsg为""表示正确，否则为错误信息。</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static stru_付款返回 Auditing_采购入库_采购退货(string str票ID, stru_付款参数集 Struct_付款, Enum_库存初始化方式 enum_库存初始化方式)
        {
            // ret is returned as-is when no payment is saved, so strMsg is set explicitly on the
            // payment path, the non-payment path and the catch path.
            stru_付款返回 ret = new stru_付款返回();
            // Declared outside the try so the catch block can still close the progress window when
            // a failure is raised inside the stock loop.
            Frame.Frm_进度条 frm_进度条 = null;

            // Everything from the status change to the consistency check runs in this one
            // transaction. Any throw below lands in the catch, whose rollback also undoes the
            // status flip made at the start.
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                o_Piao_In oPiaoIn = biz_Piao_In.Query_oPiaoByID(str票ID);             // 查询入库单

                // 0 检测票数据
                if (oPiaoIn == null)
                    throw new Exception(GetText(345158));

                // Only a ticket still in the new state may be audited. This guard is what keeps a
                // second audit from posting the same lines to stock again.
                if (oPiaoIn.票状态 != GetText(83522))
                    throw new Exception(GetText(103614));

                // The status is written before any stock is touched. If a later step fails, the
                // rollback restores the old status.
                oPiaoIn.票状态 = GetText(332858);
                if (biz_Piao_In.Modify(oPiaoIn, GetText(89852)) == false)
                    throw new Exception(GetText(104350));

                string Msg;
                string str条件;
                // Only 新商品入库 and 库存初始化方式A register new goods and regenerate the formal ledger
                // lines for the ticket. Any other mode, including 库存初始化方式B, skips this block and
                // works from the formal lines that already exist.
                if (enum_库存初始化方式 == Enum_库存初始化方式.新商品入库 || enum_库存初始化方式 == Enum_库存初始化方式.库存初始化方式A)
                {
                    // 1 增加新添加的商品、单位和品牌
                    AddNewGoods_UpdateGoodsID_throwException(oPiaoIn);
                    // Units and brands are added after the goods pass and read the same temporary
                    // rows. Both helpers skip any name that doc_small_items already holds.
                    Add_small_items_单位(oPiaoIn);
                    Add_small_items_品牌(oPiaoIn);

                    // The condition is text 124314 followed by the ticket id. For example, ticket
                    // 57 gives that text plus "57". AddNewGoods_UpdateGoodsID_throwException uses
                    // the same prefix to select the temporary rows.
                    str条件 = GetText(124314) + oPiaoIn.入库票ID.ToString();
                    // Formal lines already stored for this ticket are deleted first, so the
                    // Create_正式入库票明细 call below starts with no formal lines for it.
                    if (biz_Soldalix_In.Query_oByCond(str条件) != null)
                    {
                        if (new db_Soldalix_In().DeleteByCond(str条件) == false)
                            throw new Exception(GetText(345172));
                    }

                    db_Soldalix_InNew db_soldalixInNew = new db_Soldalix_InNew();
                    // Receives the ticket id as text together with the ticket's supplier id. A
                    // false result aborts the whole audit.
                    if (db_soldalixInNew.Create_正式入库票明细(oPiaoIn.入库票ID.ToString(), oPiaoIn.供应商ID) == false)
                        throw new Exception(GetText(345198));
                }

                // 2 > 增减库存
                os_Soldalix_In os_Soldalix_InTmp = (os_Soldalix_In)biz_Soldalix_In.Query_osByCond(GetText(87962) + oPiaoIn.入库票ID.ToString());
                // A ticket with no formal lines cannot be audited. A null set, a null array and an
                // empty array all throw.
                if (os_Soldalix_InTmp == null || os_Soldalix_InTmp.objs == null || os_Soldalix_InTmp.objs.Length < 1)
                    throw new Exception(GetText(345220));

                // Progress counter. It starts at 1 so the first processed line reports position 1
                // of N.
                int int库存入库数量 = 1;
                // The progress window appears only when there are more than 200 lines and
                // global_Set.isApp is false. With 200 lines or fewer, frm_进度条 stays null and every
                // progress call below is skipped.
                if (os_Soldalix_InTmp.objs.Length > 200 && Frame.global_Set.isApp == false)  // 大于200条时显示进度
                {
                    frm_进度条 = new Frame.Frm_进度条();
                    frm_进度条._str_标题 = GetText(345244);
                    frm_进度条.Show();
                    // Primes the bar with the total line count and position 0 before the loop
                    // begins.
                    frm_进度条.AddValue(os_Soldalix_InTmp.objs.Length, 0);
                }

                foreach (o_Soldalix_In oSoldalixIn in os_Soldalix_InTmp.objs)
                {
                    // On a ticket whose 新商品标志 is 12, zero-quantity lines are skipped entirely and
                    // get no stock, serial or progress update. The bar can therefore stop short of
                    // N.
                    if (oSoldalixIn.数量 == 0 && oPiaoIn.新商品标志 == 12)
                        continue;

                    if (frm_进度条 != null)
                        frm_进度条.AddValue(os_Soldalix_InTmp.objs.Length, int库存入库数量++);

                    // The ticket's 入库方式 decides whether a missing stock row may be created: the
                    // value 88014 passes 1, any other value passes 0, cast to Enum是否允许新增库存. The
                    // false flag adds quantities and cost as stored. The ticket date becomes the
                    // stock entry date only when that value is 允许新增库存.
                    Msg = SoldalixIn_增减库存(oSoldalixIn, oPiaoIn.仓库ID, (Parameters.KuCun.库存管理.Enum是否允许新增库存)(oPiaoIn.入库方式 == GetText(88014) ? 1 : 0), false, oPiaoIn.日期);
                    if (Msg != "")
                        throw new Exception(Msg);

                    // Serial numbers are posted here only in mode 库存初始化方式B. The direction text is
                    // 87868 for entry type 88014 and 87912 for any other entry type.
                    if (enum_库存初始化方式 == Enum_库存初始化方式.库存初始化方式B)
                    {
                        Msg = Parameters.ShangPin.序列号.SoldalixIn_增减序列号(oSoldalixIn, oPiaoIn.仓库ID, oPiaoIn.入库方式 == GetText(88014) ? GetText(87868) : GetText(87912));
                        if (Msg != "")
                            throw new Exception(Msg);
                    }
                }

                // Closes the window on the success path. The catch closes it as well when a
                // failure is raised inside the loop.
                if (frm_进度条 != null)
                    frm_进度条.Close();

                // Payables are written only for 库存初始化方式B and 新商品入库. Mode A and any other mode
                // leave ret with an empty message and the struct's default payment record id.
                if (enum_库存初始化方式 == Enum_库存初始化方式.库存初始化方式B || enum_库存初始化方式 == Enum_库存初始化方式.新商品入库)
                {
                    // 增加票款金额以及付款行为
                    ret = Save_供应商_对采购票收款(Struct_付款, oPiaoIn);
                    // Save_供应商_对采购票收款 catches its own errors and returns them in strMsg.
                    // Rethrowing here makes the whole audit roll back, including any payment rows
                    // it had already written.
                    if (ret.strMsg != "")
                        throw new Exception(ret.strMsg);
                }
                else
                    ret.strMsg = "";

                // The last step before commit has db_Piao_In compare the ticket with its ledger. A
                // non-empty reply undoes the entire audit.
                Msg = new db_Piao_In().Check_票帐数据一致性(oPiaoIn.入库票ID);
                if (Msg != "")
                    throw new Exception(Msg);

                // 最后提交操作
                Frame.Database.base_db.dbFunction.Commit();
                // On success ret carries the payables record id set by Save_供应商_对采购票收款. That id is
                // 0 when payment and discount were both zero.
                return ret;
            }
            catch (System.Exception e)
            {
                // RollBack is given the exception. Its message is then returned in ret.strMsg
                // rather than rethrown, so callers have to check strMsg to detect failure.
                Frame.Database.base_db.dbFunction.RollBack(e);
                if (frm_进度条 != null)
                    frm_进度条.Close();
                ret.strMsg = e.Message;
                return ret;
            }
        }


        /// <summary>
        /// 增加新商品，并且修改《入库临时帐NEW》对应的商品ID
        /// </summary>
        /// <param name="oPiaoIn"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void AddNewGoods_UpdateGoodsID_throwException(object oPiaoIn)
        {
            // Gives every temporary row of the ticket whose 商品ID is not positive a goods id, then
            // writes that id back to the row. The id comes from a matching goods record, or from a
            // new goods record when none matches. Rows whose 商品ID is above 0 are left alone, so a
            // repeated run touches only rows that are still unresolved. Failures throw, and the
            // caller's catch turns them into a rollback.
            os_Soldalix_InNew os_soldalixInNewTmp;
            string str条件;
            o_Goods oGoodsExist;
            o_Goods oGoods;     //将《入库临时帐NEW》中新商品登记到《商品数据库》中去
            int int商品ID;

            os_soldalixInNewTmp = (os_Soldalix_InNew)biz_Soldalix_InNew.Query_osByCond(GetText(124314) + ((o_Piao_In)oPiaoIn).入库票ID.ToString());
            // An empty temporary set is an error here. The unit and brand helpers, by contrast,
            // just return false in that case.
            if (os_soldalixInNewTmp == null || os_soldalixInNewTmp.objs.Length < 1)
                throw new Frame.NoSendMessageException(GetText(345262));

            for (int int_01 = 0; int_01 < os_soldalixInNewTmp.objs.Length; int_01++)
            {
                o_Soldalix_InNew oSoldalixInNew = os_soldalixInNewTmp.objs[int_01];
                if (oSoldalixInNew.商品ID > 0)
                    continue;

                // The default match condition is built from 品名, 规格, 单位, 品牌 and 分类编号. Each value
                // passes through EscapeSql, so a name like O'Neil appears as O''Neil inside the
                // SQL text.
                str条件 = string.Concat(new string[] {
                    GetText(345290), EscapeSql(oSoldalixInNew.品名),
                    GetText(345302), EscapeSql(oSoldalixInNew.规格),
                    GetText(345328), EscapeSql(oSoldalixInNew.单位),
                    GetText(345352), EscapeSql(oSoldalixInNew.品牌),
                    GetText(345376), EscapeSql(oSoldalixInNew.分类编号),
                    GetText(11528) });

                // When global_Set.str_商品重复检测 equals text 17944, the barcode alone replaces the
                // default condition and a blank barcode is rejected. When the setting equals text
                // 18202, 商家编码 is used the same way instead.
                if (Frame.global_Set.str_商品重复检测 == GetText(17944))
                {
                    if (oSoldalixInNew.条码.Trim() == "")
                        throw new Frame.NoSendMessageException(GetText(345404));
                    str条件 = GetText(345428) + EscapeSql(oSoldalixInNew.条码) + GetText(11528);
                }
                if (Frame.global_Set.str_商品重复检测 == GetText(18202))
                {
                    if (oSoldalixInNew.商家编码.Trim() == "")
                        throw new Frame.NoSendMessageException(GetText(345440));
                    str条件 = GetText(103220) + EscapeSql(oSoldalixInNew.商家编码) + GetText(11528);
                }

                // A found record supplies its existing 商品ID. When nothing matches, a new goods
                // record is built from the temporary row's fields.
                oGoodsExist = biz_Goods.Query_oByCond(str条件);
                int商品ID = 0;
                if (oGoodsExist != null)
                {
                    // 已经有商品了，使用已有的《商品ID》
                    int商品ID = oGoodsExist.商品ID;
                }
                else
                {   //先增加商品到biz_Goods
                    oGoods = new o_Goods();
                    oGoods.品名 = oSoldalixInNew.品名;
                    // The pinyin code is derived from 品名 through ShuRuMa and then passed through
                    // str_转换全角为半角.
                    oGoods.拼音码 = Frame.My_数据转换.str_转换全角为半角(Frame.My_数据转换.ShuRuMa(oSoldalixInNew.品名));
                    oGoods.规格 = oSoldalixInNew.规格;
                    oGoods.单位 = oSoldalixInNew.单位;
                    oGoods.条码 = oSoldalixInNew.条码;
                    // When UseMultiCode is 1, the stored barcode is wrapped in text 83424 on both
                    // sides.
                    if (Frame.global_Set.UseMultiCode == 1)
                        oGoods.条码 = GetText(83424) + oSoldalixInNew.条码 + GetText(83424);
                    oGoods.副单位 = oSoldalixInNew.副单位;
                    oGoods.零售价 = oSoldalixInNew.零售价;
                    oGoods.分类编号 = oSoldalixInNew.分类编号;
                    oGoods.品牌 = oSoldalixInNew.品牌;
                    // Goods added here always start with serial numbers turned off, whatever the
                    // temporary row holds.
                    oGoods.启用序列号 = 0;
                    oGoods.预警下限 = oSoldalixInNew.预警下限;
                    oGoods.默认进价 = oSoldalixInNew.默认进价;
                    oGoods.参考售价 = oSoldalixInNew.参考售价1;
                    oGoods.参考价2 = oSoldalixInNew.参考售价2;
                    oGoods.参考价3 = oSoldalixInNew.参考售价3;
                    oGoods.最低限价 = oSoldalixInNew.最低限价;
                    oGoods.商品备注 = oSoldalixInNew.备注;
                    oGoods.商家编码 = oSoldalixInNew.商家编码;

                    // A non-empty 商家编码 that already belongs to another goods record stops the
                    // audit, whichever match key was used above. The message combines the row's
                    // name, spec and unit with text 345486.
                    if (oGoods.商家编码 != "")
                    {
                        if (biz_Goods.Query_oByCond(GetText(345468) + EscapeSql(oGoods.商家编码) + GetText(11528)) != null)
                            throw new Exception(oGoods.品名 + oGoods.规格 + oGoods.单位 + GetText(345486));
                    }

                    // Add returns the new record's id by ref into int商品ID, which is then written
                    // back to the temporary row.
                    if (biz_Goods.Add(oGoods, ref int商品ID) == false)
                        throw new System.Exception(GetText(345198));
                }

                // 重新修改《入库临时帐NEW》的商品ID
                oSoldalixInNew.商品ID = int商品ID;
                // A failed update throws. Because the audit runs as one transaction, this also
                // undoes any goods added for earlier rows.
                if (biz_Soldalix_InNew.Modify(oSoldalixInNew, GetText(158)) == false)
                    throw new Exception(GetText(345504));
            }
        }


        /// <summary>		
        ///   《增加新商品入临时库时》	增加写入的《单位列表》。
        /// </summary>		
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static bool Add_small_items_单位(object oPiaoIn)
        {
            // Adds to doc_small_items each unit name on the ticket's temporary rows that is not
            // already listed, using 类别 text 17968 and 序号 0. Returns false when there are no
            // temporary rows or when an add fails, and true otherwise.
            os_Soldalix_InNew oSoldalixINew = (os_Soldalix_InNew)biz_Soldalix_InNew.Query_osByCond(GetText(124314) + ((o_Piao_In)oPiaoIn).入库票ID.ToString());
            if (oSoldalixINew == null)
                return false;

            if (oSoldalixINew.objs.Length < 1)
                return false;

            string 单位条件;
            Parameters.o_doc_small_items osSmallItems = null;

            // 单位
            for (int i计量单位 = 0; i计量单位 < oSoldalixINew.objs.Length; i计量单位++)
            {
                // The existence test uses only the unit name, through condition text 345538. The
                // 类别 written below plays no part in the lookup.
                单位条件 = GetText(345538) + EscapeSql(oSoldalixINew.objs[i计量单位].单位) + GetText(11528);
                if (biz_doc_small_items.Query_oByCond(单位条件) != null)       // 表示已经存在
                    continue;

                osSmallItems = new o_doc_small_items();
                osSmallItems.类别 = GetText(17968);
                osSmallItems.名称 = oSoldalixINew.objs[i计量单位].单位;
                osSmallItems.序号 = 0;

                // A failed add stops the pass at that row. Units added for earlier rows remain
                // inside the open transaction.
                if (biz_doc_small_items.Add(osSmallItems) == false)
                    return false;
            }
            return true;
        }


        /// <summary>		
        ///   《增加新商品入临时库时》	增加写入的《品牌列表》。
        /// </summary>		
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static bool Add_small_items_品牌(object oPiaoIn)
        {
            // Works the same way as Add_small_items_单位 but for 品牌, stored under 类别 text 344832. A
            // blank brand is looked up and added like any other name.
            os_Soldalix_InNew oSoldalixINew = (os_Soldalix_InNew)biz_Soldalix_InNew.Query_osByCond(GetText(124314) + ((o_Piao_In)oPiaoIn).入库票ID.ToString());
            if (oSoldalixINew == null)
                return false;

            if (oSoldalixINew.objs.Length < 1)
                return false;

            string 品牌编码;
            Parameters.o_doc_small_items osSmallItems = null;

            // 品牌
            for (int i品牌 = 0; i品牌 < oSoldalixINew.objs.Length; i品牌++)
            {
                品牌编码 = GetText(345574) + EscapeSql(oSoldalixINew.objs[i品牌].品牌) + GetText(11528);
                if (biz_doc_small_items.Query_oByCond(品牌编码) != null)       // 表示已经存在
                    continue;

                osSmallItems = new o_doc_small_items();
                osSmallItems.类别 = GetText(344832);
                osSmallItems.名称 = oSoldalixINew.objs[i品牌].品牌;
                osSmallItems.序号 = 0;

                if (biz_doc_small_items.Add(osSmallItems) == false)
                    return false;
            }
            return true;
        }


        /// <summary>		
        ///   《保存采购/采购退货款金额》，用于修改应付款金额和供应商信息。
        /// </summary>					
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static stru_付款返回 Save_供应商_对采购票收款(object stru_付款信息, object oPiaoIn)
        {
            // Records the payment against a purchase ticket. It updates the ticket's paid,
            // discount and owed amounts. If anything was paid or discounted, it writes a payables
            // record, one detail row and a finance record. It then adjusts the supplier's
            // balances. Errors are caught and returned in strMsg with record id 0; rolling back is
            // left to the caller.
            int i付款记录ID;
            o_YingSF_rec oYSrec;
            o_YingSF_rec_detail oYSrecDetail;
            string str供应商更新;
            o_Supplier oSupplier;

            stru_付款返回 ret = new stru_付款返回();
            try
            {
                stru_付款参数集 stru付款 = (stru_付款参数集)stru_付款信息;
                o_Piao_In oPiao = (o_Piao_In)oPiaoIn;

                oPiao.付款额 = stru付款.金额;
                oPiao.优惠额 = stru付款.优惠额;
                // The owed amount is what remains after payment and discount. For example, amount
                // 1000, payment 600 and discount 50 give 350. The result is negative when payment
                // plus discount exceed the amount.
                oPiao.欠款额 = oPiao.入库金额 - stru付款.金额 - stru付款.优惠额;
                oPiao.付款方式 = stru付款.付款方式;
                if (biz_Piao_In.Modify(oPiao, GetText(345614)) == false)
                    throw new System.Exception(GetText(332902));

                i付款记录ID = 0;
                // When payment and discount are both zero, no payables, detail or finance rows are
                // written and the returned record id stays 0.
                if (stru付款.金额 != 0 || stru付款.优惠额 != 0)
                {
                    // 1. 保存应付记录和相应明细
                    oYSrec = Parameters.KuCun.库存管理.get_YingSF_rec(stru付款);
                    // get_YingSF_rec builds the record from the payment parameters. Add returns
                    // the new id by ref, and that id links the detail row and the finance record
                    // to it.
                    if (biz_YingSF_rec.Add(oYSrec, ref i付款记录ID) == false)
                        throw new Exception(GetText(61782));

                    oYSrecDetail = new o_YingSF_rec_detail();
                    oYSrecDetail.付款记录ID = i付款记录ID;
                    oYSrecDetail.关联票ID = oPiao.入库票ID;
                    oYSrecDetail.修改金额 = stru付款.金额;
                    oYSrecDetail.修改优惠额 = stru付款.优惠额;

                    if (biz_YingSF_rec_detail.Add(oYSrecDetail) == false)
                        throw new Exception(GetText(61924));

                    // 2. 增加记录到财务
                    Biz_Finance.Save_FinanceRecord(stru付款, i付款记录ID);
                }

                // 3. 更新供应商欠款和预付款
                str供应商更新 = "";
                // The supplier update is built as text: text 332058 followed by the owed amount,
                // for example 350. It stays empty when nothing is owed.
                if (oPiao.欠款额 != 0)
                    str供应商更新 = GetText(332058) + oPiao.欠款额;

                // A payment drawn from prepayment requires the supplier to exist and to hold at
                // least the paid amount. For example, a prepayment of 500 against a payment of 600
                // throws, while a payment of 500 passes.
                if (stru付款.使用预付款)
                {
                    oSupplier = biz_Supplier.Query_oByID(stru付款.顾客或供应商ID.ToString());
                    if (oSupplier == null)
                        throw new Exception(GetText(345650));

                    // 检查是否有足额的预付款
                    if (oSupplier.预付款 < stru付款.金额)
                        throw new System.Exception(GetText(345686));

                    // Text 83424 joins the two fragments only when both are present, so a lone
                    // prepayment clause has nothing in front of it.
                    if (str供应商更新 != "")
                        str供应商更新 = str供应商更新 + GetText(83424);
                    str供应商更新 = str供应商更新 + GetText(345734) + stru付款.金额;
                }

                // Update_供应商 runs once with every clause, for the supplier id named in the payment
                // parameters rather than the ticket's 供应商ID.
                if (str供应商更新 != "")
                {
                    if (biz_Supplier.Update_供应商(str供应商更新, stru付款.顾客或供应商ID.ToString()) == false)
                        throw new System.Exception(GetText(345778));
                }

                ret.Int_付款记录ID = i付款记录ID;
                ret.strMsg = "";
                return ret;
            }
            catch (System.Exception e)
            {
                // On failure the record id is reset to 0 even if a record was already added; the
                // caller's rollback discards that record.
                ret.Int_付款记录ID = 0;
                ret.strMsg = e.Message;
                return ret;
            }
        }

        /// <summary>
        /// 取消审核采购入库单据  采购退货单据
        /// </summary>
        /// <param name="str票ID"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string UnAuditing_采购入库_采购退货(string str票ID)
        {
            // Reverses an audited purchase ticket in one transaction. It sets the status back to
            // new, backs up the ticket, subtracts each line from stock, reverses its serial
            // numbers and logs it. Unless 新商品标志 is 11 or 12, it also voids the payment and
            // restores the supplier's balances. Returns an empty string on success, or the error
            // message after rollback.
            os_Soldalix_In os_soldalixIn;
            string strMsg;

            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                o_Piao_In oPiaoIn = biz_Piao_In.Query_oPiaoByID(str票ID);
                if (oPiaoIn == null)
                    throw new System.Exception(GetText(345158));
                // Only a ticket in the audited state can be reversed.
                if (oPiaoIn.票状态 != GetText(332858))
                    throw new System.Exception(GetText(345812));

                oPiaoIn.票状态 = GetText(83522);
                if (biz_Piao_In.Modify(oPiaoIn, GetText(89852)) == false)
                    throw new System.Exception(GetText(104350));

                os_soldalixIn = (os_Soldalix_In)biz_Soldalix_In.Query_osByCond(GetText(87962) + oPiaoIn.入库票ID.ToString());
                if (os_soldalixIn == null || os_soldalixIn.objs == null || os_soldalixIn.objs.Length < 1)
                    throw new System.Exception(GetText(345220));

                strMsg = "";
                // The backup is taken with the ticket id and the current operator name before any
                // stock is changed.
                new db_Piao_In().do_backupPiaoIN(str票ID, Frame.global_Set.sNowOperatorName);

                foreach (o_Soldalix_In oSoldalixIn in os_soldalixIn.objs)
                {
                    // Zero-quantity lines on a ticket flagged 12 are skipped, matching the audit
                    // loop, which never posted them.
                    if (oPiaoIn.新商品标志 == 12 && oSoldalixIn.数量 == 0)
                        continue;

                    // 减库存
                    strMsg = SoldalixIn_增减库存(oSoldalixIn, oPiaoIn.仓库ID, Parameters.KuCun.库存管理.Enum是否允许新增库存.禁止新增库存, true, DateTime.MinValue);
                    // Passing true negates quantity, secondary quantity and cost amount. 禁止新增库存
                    // keeps a missing stock row from being recreated, and because of that the
                    // DateTime.MinValue entry date is never applied.
                    if (strMsg != "")
                        throw new System.Exception(strMsg);

                    // 增减对应的商品序列号
                    strMsg = Parameters.ShangPin.序列号.SoldalixIn_增减序列号(oSoldalixIn, oPiaoIn.仓库ID, oPiaoIn.入库方式 == GetText(88014) ? GetText(87912) : GetText(87868));
                    // The direction texts are the reverse of the audit's: entry type 88014 uses
                    // 87912 here and 87868 there. Unlike the audit, which posts serials only in
                    // mode 库存初始化方式B, this runs for every line that is not skipped.
                    if (strMsg != "")
                        throw new System.Exception(strMsg);

                    // Each reversed line goes to the SQL log together with the ticket number and
                    // the ticket date, formatted by text 21974.
                    SaveLog_SoldalixIn(oSoldalixIn, GetText(104368) + oPiaoIn.票号 + GetText(104378) + oPiaoIn.日期.ToString(GetText(21974)));
                }

                // Tickets flagged 11 or 12 skip the payment reversal. For flag 1, the formal
                // ledger lines are also deleted after the payment reversal has run.
                if (oPiaoIn.新商品标志 != 11 && oPiaoIn.新商品标志 != 12)
                {
                    // 处理票头相关欠款信息
                    int int入库票ID = oPiaoIn.入库票ID;
                    // KillRecord_付款_采购销售 returns a message for soft failures, which is checked
                    // below after the flag-1 delete, and throws for the cases it rejects outright.
                    strMsg = KillRecord_付款_采购销售(int入库票ID.ToString(), oPiaoIn.欠款额, oPiaoIn.供应商ID.ToString());
                    if (oPiaoIn.新商品标志 == 1)
                    {
                        if (biz_Soldalix_In.DeleteByCond(GetText(345832) + oPiaoIn.入库票ID) == false)
                            throw new Frame.NoSendMessageException(GetText(103454) + oPiaoIn.票号 + GetText(103466));
                    }
                }

                // strMsg holds the KillRecord result when that branch ran. Otherwise it holds the
                // last line's empty serial-number result.
                if (strMsg != "")
                    throw new System.Exception(strMsg);

                Frame.Database.base_db.dbFunction.Commit();
                return "";
            }
            catch (System.Exception oe)
            {
                Frame.Database.base_db.dbFunction.RollBack(oe);
                return oe.Message;
            }
        }

        /// <summary>
        /// 删除采购入库单据  采购退货单据  
        /// </summary>
        /// <param name="oPiaoInID"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Delete_PiaoSoldalix_采购入库(string oPiaoInID)
        {
            // Deletes an unaudited ticket together with its ledger rows. Flags 0 and 12 delete
            // formal rows, flags 11 and 1 delete temporary rows, and any other flag deletes only
            // the header. An audited ticket is refused.
            Frame.Database.base_db.dbFunction.BeginTransaction();// 启动事务
            try
            {
                o_Piao_In oPiaoIn = biz_Piao_In.Query_oByID(oPiaoInID);
                if (oPiaoIn == null)
                    throw new Frame.NoSendMessageException(GetText(101218) + oPiaoInID + GetText(346080));
                if (oPiaoIn.票状态 == GetText(332858))
                    throw new Frame.NoSendMessageException(GetText(346096) + oPiaoIn.票号 + GetText(346106));

                // Condition text 345832 followed by the ticket id selects rows by ticket id in
                // whichever ledger table is used below.
                string str条件 = GetText(345832) + oPiaoIn.入库票ID.ToString();
                if (oPiaoIn.新商品标志 == 0 || oPiaoIn.新商品标志 == 12)
                {
                    // 删除帐
                    if (biz_Soldalix_In.DeleteByCond(str条件) == false)
                        throw new Frame.NoSendMessageException(GetText(103454) + oPiaoIn.票号 + GetText(103466));
                }
                else if (oPiaoIn.新商品标志 == 11 || oPiaoIn.新商品标志 == 1)
                {
                    if (biz_Soldalix_InNew.DeleteByCond(str条件) == false)
                        throw new Frame.NoSendMessageException(GetText(346128) + oPiaoIn.票号 + GetText(103466));
                }

                // 删除票
                if (biz_Piao_In.Delete(oPiaoInID) == false)
                    throw new Frame.NoSendMessageException(GetText(346142) + oPiaoIn.票号 + GetText(101452));

                // Ledger rows are deleted before the header, all in one transaction, so a failed
                // header delete rolls the rows back as well.
                Frame.Database.base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception oe)
            {
                Frame.Database.base_db.dbFunction.RollBack(oe);
                return oe.Message;
            }
        }


        /// <summary>
        ///		作废付款记录并更新供应商余额
        /// </summary>
        /// <param name="str_票ID"></param>
        /// <param name="deci_欠款额"></param>
        /// <param name="供应商ID"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string KillRecord_付款_采购销售(object str_票ID, decimal deci_欠款额, object 供应商ID)
        {
            // Voids the payables record tied to a ticket and restores the supplier's balances. Two
            // or more records throw. When 来源 is text 104684, the record is marked 已红冲 with the
            // operator and time, and its finance entry is killed. When 来源 is text 104810 it
            // throws, and any other 来源 is left untouched. After that, a non-zero owed amount is
            // turned into a supplier clause.
            string str供应商更新 = "";
            os_YingSF_rec os_rec = (os_YingSF_rec)biz_YingSF_rec.Query_应收付记录(GetText(345852) + (string)str_票ID);

            if (os_rec != null)
            {
                if (os_rec.objs.Length > 1)
                    throw new Exception(GetText(345922));

                o_YingSF_rec oRec = os_rec.objs[0];
                if (oRec.来源 == GetText(104684))
                {
                    // Only a record paid with method text 332114 returns its amount to the
                    // supplier through text 345962. For example, 600 paid this way produces that
                    // text followed by 600.
                    if (oRec.付款方式 == GetText(332114))
                        str供应商更新 = GetText(345962) + oRec.金额;

                    // 更新付款记录
                    oRec.已红冲 = 1;
                    oRec.作废人员 = Frame.global_Set.sNowOperatorName;
                    oRec.作废时间 = DateTime.Now;

                    // From here on, failures are returned as messages rather than thrown, and the
                    // caller rethrows them.
                    if (biz_YingSF_rec.Modify(oRec, GetText(332208)) == false)
                        return GetText(104790);

                    string Msg = Biz_Finance.Kill_FinanceRecord(oRec.付款记录ID, oRec.金额);
                    if (Msg.Trim() != "")
                        return Msg;
                }
                else if (oRec.来源 == GetText(104810))
                {
                    throw new Exception(GetText(345922));
                }
            }

            // The ticket's owed amount is reversed through text 346008. For example, owed 350
            // appends that text plus 350, joined by 83424 after any prepayment clause.
            if (deci_欠款额 != 0)
            {
                if (str供应商更新 != "")
                    str供应商更新 = str供应商更新 + GetText(83424);
                str供应商更新 = str供应商更新 + GetText(346008) + deci_欠款额.ToString();
            }

            // 更新供应商余额
            if (str供应商更新 != "")
            {
                // 供应商ID arrives as object and is cast to string, so callers must pass the id
                // already converted to text.
                if (biz_Supplier.Update_供应商(str供应商更新, (string)供应商ID) == false)
                    return GetText(346054);
            }

            return "";
        }

        /// <summary>
        /// 审核报损报溢
        /// </summary>
        /// <param name="str票ID"></param>
        /// <returns></returns>	
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Auditing_报损_报溢(string str票ID)
        {
            // Existence and the new-state check are tested before the transaction opens, so those
            // two failures return a message without writing anything. The rest of the work is
            // delegated to Auditing_报损报溢 without a progress bar.
            o_Piao_In oPiaoIn;
            // 查询报损报溢单
            oPiaoIn = biz_Piao_In.Query_oByID(str票ID);

            if (oPiaoIn == null)
                return GetText(345158);
            if (oPiaoIn.票状态 != GetText(83522))
                return GetText(103614);

            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                string ret = Auditing_报损报溢(oPiaoIn, null);
                if (ret != "")
                    throw new Exception(ret);

                Frame.Database.base_db.dbFunction.Commit();
                return "";
            }
            catch (System.Exception e)
            {
                Frame.Database.base_db.dbFunction.RollBack(e);
                return e.Message;
            }
        }

        /// <summary>
        /// 取消报损报溢        
        /// </summary>
        /// <param name="str票ID"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string UnAuditing_报损_报溢(string str票ID)
        {
            // Reverses a loss/overflow ticket. It removes every line's stock and serials, then
            // rereads the ticket and sets it back to the new state, all inside one transaction.
            os_Soldalix_In os_soldalixIn;
            o_Piao_In oPiaoIn;
            string strRet;

            oPiaoIn = biz_Piao_In.Query_oByID(str票ID);
            if (oPiaoIn == null)
                return GetText(345158);
            if (oPiaoIn.票状态 != GetText(332858))
                return GetText(345812);

            os_soldalixIn = (os_Soldalix_In)biz_Soldalix_In.Query_osByCond(GetText(87962) + oPiaoIn.入库票ID.ToString());
            if (os_soldalixIn == null || os_soldalixIn.objs == null || os_soldalixIn.objs.Length < 1)
                throw new System.Exception(GetText(345220));

            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                strRet = "";
                // No line is skipped here, including zero-quantity lines.
                foreach (o_Soldalix_In oSoldalixIn in os_soldalixIn.objs)
                {
                    strRet = SoldalixIn_增减库存(oSoldalixIn, oPiaoIn.仓库ID, Parameters.KuCun.库存管理.Enum是否允许新增库存.禁止新增库存, true, DateTime.MinValue);
                    if (strRet != "")
                        throw new System.Exception(strRet);

                    // Entry type text 88046 selects serial direction 87868; any other entry type
                    // selects 87912.
                    strRet = Parameters.ShangPin.序列号.SoldalixIn_增减序列号(oSoldalixIn, oPiaoIn.仓库ID, oPiaoIn.入库方式 == GetText(88046) ? GetText(87868) : GetText(87912));
                    if (strRet != "")
                        throw new System.Exception(strRet);
                }

                // The ticket is reread inside the transaction, and its status checked again,
                // before being set back to new. The status written is therefore based on the
                // current row, not on the copy read before the stock changes.
                oPiaoIn = biz_Piao_In.Query_oByID(str票ID);
                if (oPiaoIn.票状态 != GetText(332858))
                    throw new System.Exception(GetText(345812));

                oPiaoIn.票状态 = GetText(83522);
                if (biz_Piao_In.Modify(oPiaoIn, GetText(89852)) == false)
                    throw new System.Exception(GetText(104350));

                Frame.Database.base_db.dbFunction.Commit();
                return "";
            }
            catch (System.Exception oe)
            {
                Frame.Database.base_db.dbFunction.RollBack(oe);
                return oe.Message;
            }
        }

        /// <summary>
        ///		报损报溢单审核操作
        /// </summary>
        /// <param name="oPiaoIn">报损报溢单</param>
        /// <param name="_frm_进度条">进度条，可以为null</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Auditing_报损报溢(o_Piao_In oPiaoIn, Frame.Frm_进度条 _frm_进度条)
        {
            // Posts each line of a loss/overflow ticket to stock and serials and then marks the
            // ticket audited. It begins no transaction and returns the first failure as a message,
            // so lines already posted are undone only by the caller's rollback.
            os_Soldalix_In os_Other;
            string strMsg;
            decimal deci_total;                 // 总金额
            int int_count;                      // 商品计数

            os_Other = (os_Soldalix_In)biz_Soldalix_In.Query_osByCond(GetText(87962) + oPiaoIn.入库票ID.ToString());
            if (os_Other == null || os_Other.objs == null || os_Other.objs.Length < 1)
                return GetText(345220);

            strMsg = "";
            deci_total = 0;
            int_count = 0;
            foreach (o_Soldalix_In oSoldalixIn in os_Other.objs)
            {
                // Progress is reported before the counter advances, so the first line reports
                // position 0.
                if (_frm_进度条 != null)
                    _frm_进度条.AddValue(os_Other.objs.Length, int_count);
                int_count++;

                // When the entry type is text 88046 and the costing setting equals Type_成本核算 value
                // 2, each line is repriced at the current average cost. The price is rounded to 4
                // places and the amount is price × quantity rounded to 2; for example, cost
                // 3.14159 and quantity 7 give 3.1416 and 21.99. Each line is repriced before it is
                // posted, so later lines for the same goods see the cost updates from earlier
                // lines.
                if (oPiaoIn.入库方式 == GetText(88046) && Frame.global_Set.str_成本核算 == ((Frame.Type_成本核算)2).ToString())
                {
                    // 按平均成本价重新计算进价和金额
                    oSoldalixIn.进价 = Frame.CommFun.To_四舍五入(Parameters.ShangPin.成本核算.Get_平均成本价(oSoldalixIn.商品ID.ToString()), 4);
                    oSoldalixIn.金额 = Frame.CommFun.To_四舍五入(oSoldalixIn.进价 * oSoldalixIn.数量, 2);
                    if (biz_Soldalix_In.Modify(oSoldalixIn, GetText(346158)) == false)
                        return GetText(103720);
                    deci_total = deci_total + oSoldalixIn.金额;
                }

                // New stock rows may be created only for entry type text 88026, which also selects
                // serial direction 87868. Any other entry type passes 0 and 87912.
                strMsg = SoldalixIn_增减库存(oSoldalixIn, oPiaoIn.仓库ID, (Parameters.KuCun.库存管理.Enum是否允许新增库存)(oPiaoIn.入库方式 == GetText(88026) ? 1 : 0), false, oPiaoIn.日期);
                if (strMsg != "")
                    return strMsg;

                strMsg = Parameters.ShangPin.序列号.SoldalixIn_增减序列号(oSoldalixIn, oPiaoIn.仓库ID, oPiaoIn.入库方式 == GetText(88026) ? GetText(87868) : GetText(87912));
                if (strMsg != "")
                    return strMsg;
            }

            // The status is set in memory only; one of the two Modify calls below writes it, each
            // with its own field-list text.
            oPiaoIn.票状态 = GetText(332858);
            if (oPiaoIn.入库方式 == GetText(88046) && Frame.global_Set.str_成本核算 == ((Frame.Type_成本核算)2).ToString())
            {
                // Under average costing, the ticket total becomes the sum of the repriced line
                // amounts. For example, 21.99 + 10.00 gives 31.99.
                oPiaoIn.入库金额 = deci_total;
                if (biz_Piao_In.Modify(oPiaoIn, GetText(346172)))
                    return "";
                return GetText(346192);
            }

            if (biz_Piao_In.Modify(oPiaoIn, GetText(89852)))
                return "";
            return GetText(104350);
        }

        #region 模块未引用

        /// <summary>
        /// 生成一张库存初始化入库单
        /// </summary>
        /// <param name="sql_Cond"></param>
        /// <param name="int_入库票ID"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string New_入库单_库存初始化方式B(string sql_Cond, ref int int_入库票ID)
        {
            // Creates a ticket header with zero amounts, 新商品标志 12, entry type 88014 and a number
            // from Biz_Common.SelectMaxNum. It then runs the SQL template text 346384, with text
            // 2406 replaced by sql_Cond and text 112724 replaced by the new ticket id, and finally
            // marks the ticket busy. int_入库票ID is filled by Add and keeps that value for the
            // caller even if a later step rolls back.
            string strSql;

            // 启动事务
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                o_Piao_In oPiaoIn = new o_Piao_In();

                // 生成票头			
                oPiaoIn.备注 = "";
                oPiaoIn.采购员 = "";
                oPiaoIn.仓库ID = 0;
                oPiaoIn.操作员 = Frame.global_Set.sNowOperatorName;
                oPiaoIn.单据号 = "";
                oPiaoIn.付款额 = 0;
                oPiaoIn.付款方式 = "";
                oPiaoIn.供应商ID = 0;
                oPiaoIn.票号 = Biz_Common.SelectMaxNum(GetText(103064), DateTime.Now);
                oPiaoIn.票状态 = GetText(83522);
                oPiaoIn.品种数 = 0;
                oPiaoIn.欠款额 = 0;
                oPiaoIn.日期 = Biz_Common.CurrentDate().Date;
                oPiaoIn.入库方式 = GetText(88014);
                oPiaoIn.入库金额 = 0;
                oPiaoIn.时间 = DateTime.Now;
                oPiaoIn.新商品标志 = 12;
                oPiaoIn.优惠额 = 0;

                if (biz_Piao_In.Add(oPiaoIn, ref int_入库票ID) == false)
                    throw new Frame.NoSendMessageException(GetText(346356));

                strSql = GetText(346384);
                strSql = strSql.Replace(GetText(2406), sql_Cond);
                strSql = strSql.Replace(GetText(112724), int_入库票ID.ToString());
                if (Frame.Database.base_db.dbFunction.ExecuteSQL(strSql) == false)
                    throw new System.Exception(GetText(346596));

                // 更新BusyState
                if (Parameters.My_System.忙状态控制.SetBusy_票(Parameters.My_System.BusyState_功能.库存初始化, int_入库票ID) == false)
                    throw new System.Exception(GetText(105662));

                Frame.Database.base_db.dbFunction.Commit();
                return "";
            }
            catch (System.Exception oe)
            {
                Frame.Database.base_db.dbFunction.RollBack(oe);
                return oe.Message;
            }
        }

        /// <summary>
        /// 复制一个采购入库票
        /// </summary>
        /// <param name="oPiaoIn"></param>
        /// <param name="oPiaoInN"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string New_复制采购入库单(o_Piao_In oPiaoIn, o_Piao_In oPiaoInN)
        {
            // Adds oPiaoInN as a new header and stores the new id on it. It then copies the ledger
            // lines of oPiaoIn to that id, passing factor 1 and the current time formatted by text
            // 105552, and marks the ticket busy under 采购入库.
            int int_入库票ID;

            // 启动事务
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                if (oPiaoIn == null)
                    throw new System.Exception(GetText(346300));

                int_入库票ID = 0;
                if (biz_Piao_In.Add(oPiaoInN, ref int_入库票ID) == false)
                    throw new System.Exception(GetText(346338));
                oPiaoInN.入库票ID = int_入库票ID;

                // The last argument is 1 here and -1 in New_采购整单退货; that argument and the busy
                // state are the only differences between the two methods' calls.
                if (new db_Soldalix_In().Copy_Add_帐明细(int_入库票ID.ToString(), oPiaoIn.入库票ID.ToString(), DateTime.Now.ToString(GetText(105552)), 1) == false)
                    throw new System.Exception(GetText(105686));

                if (Parameters.My_System.忙状态控制.SetBusy_票(Parameters.My_System.BusyState_功能.采购入库, oPiaoInN.入库票ID) == false)
                    throw new System.Exception(GetText(105662));

                Frame.Database.base_db.dbFunction.Commit();
                return "";
            }
            catch (System.Exception oe)
            {
                Frame.Database.base_db.dbFunction.RollBack(oe);
                return oe.Message;
            }
        }

        /// <summary>
        /// 生成一个采购退货票。采购退货只能是整单操作
        /// </summary>
        /// <param name="oPiaoIn"></param>
        /// <param name="oPiaoInN"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string New_采购整单退货(o_Piao_In oPiaoIn, o_Piao_In oPiaoInN)
        {
            // Works like New_复制采购入库单, but passes -1 to the ledger copy and sets the busy state to
            // 采购退货. Every line of the source ticket is copied, so a return always covers the whole
            // ticket.
            int int_入库票ID;

            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                if (oPiaoIn == null)
                    throw new System.Exception(GetText(346220));

                int_入库票ID = 0;
                if (biz_Piao_In.Add(oPiaoInN, ref int_入库票ID) == false)
                    throw new System.Exception(GetText(346254));
                oPiaoInN.入库票ID = int_入库票ID;

                if (new db_Soldalix_In().Copy_Add_帐明细(int_入库票ID.ToString(), oPiaoIn.入库票ID.ToString(), DateTime.Now.ToString(GetText(105552)), -1) == false)
                    throw new Exception(GetText(346276));

                if (Parameters.My_System.忙状态控制.SetBusy_票(Parameters.My_System.BusyState_功能.采购退货, oPiaoInN.入库票ID) == false)
                {
                    throw new Exception(GetText(105662));
                }

                Frame.Database.base_db.dbFunction.Commit();
                return "";
            }
            catch (System.Exception oe)
            {
                Frame.Database.base_db.dbFunction.RollBack(oe);
                return oe.Message;
            }
        }

        #endregion

        /// <summary>
        /// 记录入库流水帐的日志
        /// </summary>
        /// <param name="oSoldalixIn"></param>
        /// <param name="strMsg"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SaveLog_SoldalixIn(o_Soldalix_In oSoldalixIn, string strMsg)
        {
            // Builds one log line from the ledger row's ids, quantity, batch, price, supplier and
            // time. It appends strMsg only when that is non-empty and writes the result through
            // Frame.SaveLog.Write_Sql; a null row writes nothing.
            if (oSoldalixIn == null)
                return;

            string strLog = "";
            strLog = strLog + GetText(346622) + oSoldalixIn.入库帐ID.ToString() + GetText(346642) + oSoldalixIn.入库票ID.ToString();
            strLog = strLog + GetText(105400) + oSoldalixIn.商品ID.ToString() + GetText(105422) + oSoldalixIn.数量.ToString();
            strLog = strLog + GetText(346664) + oSoldalixIn.批号.ToString() + GetText(346682) + oSoldalixIn.进价.ToString();
            strLog = strLog + GetText(105510) + oSoldalixIn.帐供应商ID.ToString() + GetText(105536) + oSoldalixIn.时间.ToString(GetText(105552));
            if (strMsg != "")
                strLog = strLog + GetText(105594) + strMsg;

            Frame.SaveLog.Write_Sql(strLog + GetText(105294));
        }

        /// <summary>
        /// 按流水帐增减当前库存，并按成本核算方式更新成本价
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string SoldalixIn_增减库存(object oSoldalixIn, int Int_仓库ID, Parameters.KuCun.库存管理.Enum是否允许新增库存 Enum_是否允许新增库存, bool bl_数量成本取反, System.DateTime dt_入库日期)
        {
            // Turns one ledger line into an o_NowLib change for the given warehouse and hands it
            // to 库存管理.SaveNowLib. With bl_数量成本取反 true, quantity, secondary quantity and cost
            // amount are negated; for example, quantity 5 becomes -5. This is how the unaudit
            // paths take stock back out.
            o_Soldalix_In oSoldalix = (o_Soldalix_In)oSoldalixIn;
            string strMsg;

            o_NowLib oNowLib = new o_NowLib();
            oNowLib.仓库ID = Int_仓库ID;
            oNowLib.商品ID = oSoldalix.商品ID;
            oNowLib.进价 = oSoldalix.进价;
            oNowLib.批号 = oSoldalix.批号;
            oNowLib.有效期 = oSoldalix.有效期;
            oNowLib.供应商ID = oSoldalix.帐供应商ID;
            oNowLib.副数量 = oSoldalix.副数量 * (bl_数量成本取反 ? -1 : 1);
            oNowLib.数量 = oSoldalix.数量 * (bl_数量成本取反 ? -1 : 1);
            // The entry date is set only when new stock rows are allowed; otherwise it keeps
            // o_NowLib's default value.
            if (Enum_是否允许新增库存 == Parameters.KuCun.库存管理.Enum是否允许新增库存.允许新增库存)
                oNowLib.入库日期 = dt_入库日期;

            strMsg = Parameters.KuCun.库存管理.SaveNowLib(oNowLib, Enum_是否允许新增库存, false);
            if (strMsg.Trim() != "")
                return strMsg;

            // Under Type_成本核算 value 2, the goods' cost is recomputed from the line amount, negated
            // on reversal, only after the stock change has been saved.
            if (Frame.global_Set.str_成本核算 == ((Frame.Type_成本核算)2).ToString())
            {
                int int商品ID = oSoldalix.商品ID;
                strMsg = Parameters.ShangPin.成本核算.ComputeAndRefresh_成本核算(int商品ID.ToString(), oSoldalix.金额 * (bl_数量成本取反 ? -1 : 1));
                if (strMsg.Trim() != "")
                    return strMsg;
            }
            return "";
        }

        private static string GetText(int id)
        {
            // Every status value, query prefix, separator and message text in this class is
            // fetched by its number through this call.
            return (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }

        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal; for
            // example, O'Neil becomes O''Neil. A null value is returned as null.
            if (value == null)
                return null;
            return value.Replace("'", "''");
        }
    }
}
#pragma warning restore CS0109
