/*
 * Reads and writes purchase-order header rows in table 订单票号 and reads two joined detail views,
 * sending every statement through the inherited dbFunction. The select methods build SQL text by
 * appending a caller-supplied condition fragment, while Insert and Update assemble their
 * statements with SqlBuilder from an o_Piao_In_Order object. save ties the pieces together inside
 * one transaction on base_db.dbFunction: it inserts the header first to obtain its identity value,
 * stamps that value onto every line object, inserts the lines through db_Soldalix_In_Order, and
 * commits only when all inserts succeed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Frame.Database;
using System.Windows.Forms;
using Frame;


namespace Parameters
{
    /// <summary>
    /// business object層
    /// </summary>
    public class db_Piao_In_Order : base_db
    {
        /// <summary>
        /// 查訂單到期的資料
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet Select_到期订单(string cond)
        {
            string strSql;
            // The always-true "where 1>0" lets cond be appended as-is, so cond must be empty or
            // begin with a connector such as " and ". For example, " and 状态=1" yields "... where
            // 1>0  and 状态=1", while an empty or null cond returns every header row.
            strSql = "SELECT 订单票号.订单票ID,订单票号.票号,订单票号.订单日期,订单票号.交货日期,订单票号.录入日期,订单票号.供应商ID,订单票号.经办人,订单票号.品种数,订单票号.订单金额,订单票号.仓库ID,订单票号.操作员,订单票号.备注,订单票号.状态,订单票号.单据号,订单票号.质量执行标准,订单票号.说明 FROM 订单票号 where 1>0 " + cond;
            // The result is whatever DataSet dbFunction.GetDataSet builds from this query, with
            // the sixteen header columns in the order listed.
            return dbFunction.GetDataSet(strSql);
        }
        /// <summary>
        /// 查一个月的采购订单资料
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet SelectPiaoInfoByCond(String cond)
        {
            string strSql;
            // Selects detail columns of PIGB_Purchase_OrderMX joined to its header
            // PIGB_Purchase_Order on FOrderID = FPOrderID. FMYamount is computed as FAmount +
            // FTaxAmount, so amount 100 and tax 13 give 113. Under normal SQL rules a NULL in
            // either operand makes the sum NULL. FBal_Qty comes back under the alias 已入库数量.
            strSql = @"SELECT PIGB_Purchase_OrderMX.FAssuCode, PIGB_Purchase_OrderMX.FSABCode, PIGB_Purchase_OrderMX.FBarCode, 
                      PIGB_Purchase_OrderMX.FQty, PIGB_Purchase_OrderMX.FPrice, PIGB_Purchase_OrderMX.FPriceUp, 
                      PIGB_Purchase_OrderMX.FAmount, PIGB_Purchase_OrderMX.FAmountUp,
                      PIGB_Purchase_OrderMX.FTaxAmount, PIGB_Purchase_OrderMX.FAmount + PIGB_Purchase_OrderMX.FTaxAmount AS FMYamount,
                      PIGB_Purchase_OrderMX.FTaxRate, PIGB_Purchase_OrderMX.FBilledQty, PIGB_Purchase_OrderMX.FCloseFlag, 
                      PIGB_Purchase_OrderMX.FStockinFlag, PIGB_Purchase_OrderMX.FSupplyFlag, 
                      PIGB_Purchase_OrderMX.FPriceCost, PIGB_Purchase_OrderMX.FDiscountRadio, PIGB_Purchase_OrderMX.FDiscountAmount, 
                      PIGB_Purchase_OrderMX.FDiscountAmountLocal, PIGB_Purchase_OrderMX.FStockinQty, 
                      PIGB_Purchase_OrderMX.FOutQty, PIGB_Purchase_OrderMX.FApproverDze, 
                      PIGB_Purchase_OrderMX.FApproverFzr, PIGB_Purchase_OrderMX.FBal_Qty AS 已入库数量, 
                      PIGB_Purchase_OrderMX.FSupplyQty, PIGB_Purchase_OrderMX.FReqID, PIGB_Purchase_OrderMX.FContractID, 
                      PIGB_Purchase_OrderMX.FContractItem_ID, PIGB_Purchase_OrderMX.FQty_Origin, PIGB_Purchase_OrderMX.FChr_ID, 
                      PIGB_Purchase_OrderMX.FGoodsID, PIGB_Purchase_OrderMX.FStandardCost, PIGB_Purchase_OrderMX.FDate_Produce, 
                      PIGB_Purchase_OrderMX.FProduceNO, PIGB_Purchase_OrderMX.FType_ID, PIGB_Purchase_OrderMX.FLocationID, 
                      PIGB_Purchase_OrderMX.FCurCost, PIGB_Purchase_OrderMX.FStatCost, PIGB_Purchase_OrderMX.FCost, 
                      PIGB_Purchase_OrderMX.FCalAv형RgCost, PIGB_Purchase_OrderMX.FBalAvgCost, PIGB_Purchase_OrderMX.FCalAvgCost, 
                      PIGB_Purchase_OrderMX.FPriceSpec, PIGB_Purchase_OrderMX.FQtyPerPackage, PIGB_Purchase_OrderMX.FMResultNo, 
                      PIGB_Purchase_OrderMX.FMResult, PIGB_Purchase_OrderMX.FDay_Life, PIGB_Purchase_OrderMX.FUsedLife, 
                      PIGB_Purchase_OrderMX.FRemainLife, PIGB_Purchase_OrderMX.FProDate, PIGB_Purchase_OrderMX.FPOrderID, 
                      PIGB_Purchase_OrderMX.FPOrderEntryIds, PIGB_Purchase_OrderMX.FRempDate, PIGB_Purchase_OrderMX.FProcessID, 
                      PIGB_Purchase_OrderMX.FPayTypeID, PIGB_Purchase_OrderMX.FCheckDate, PIGB_Purchase_OrderMX.FSupplyOrderNum, 
                      PIGB_Purchase_OrderMX.FSupplyStatus, PIGB_Purchase_OrderMX.FSupplyApproved, PIGB_Purchase_OrderMX.FPackageID, 
                      PIGB_Purchase_OrderMX.FBegTime, PIGB_Purchase_OrderMX.FEndTime, PIGB_Purchase_OrderMX.FPlant, 
                      PIGB_Purchase_OrderMX.FSegment, PIGB_Purchase_OrderMX.FSubcategory, PIGB_Purchase_OrderMX.FCurrStatus, 
                      PIGB_Purchase_OrderMX.FBonded, PIGB_Purchase_OrderMX.FPackageWayID, PIGB_Purchase_OrderMX.FTransferInvNo, 
                      PIGB_Purchase_OrderMX.FProd_BatchNo, PIGB_Purchase_OrderMX.FProd_LineID, PIGB_Purchase_OrderMX.FProd_TeamID, 
                      PIGB_Purchase_OrderMX.FQC_time, PIGB_Purchase_OrderMX.FQCID, PIGB_Purchase_OrderMX.FTestEmployeeID, 
                      PIGB_Purchase_OrderMX.FPackageDate, PIGB_Purchase_OrderMX.FSelGoods, PIGB_Purchase_OrderMX.FReason_Code1, 
                      PIGB_Purchase_OrderMX.FReason_Code2, PIGB_Purchase_OrderMX.FReason_Code3, PIGB_Purchase_OrderMX.FMoveID, 
                      PIGB_Purchase_OrderMX.FMove_BatchNo, PIGB_Purchase_OrderMX.FMoveEntryID, PIGB_Purchase_OrderMX.FEndDate, 
                      PIGB_Purchase_OrderMX.FTopCompanyID, PIGB_Purchase_OrderMX.FRealQty, PIGB_Purchase_OrderMX.FReqEntryID, 
                      PIGB_Purchase_OrderMX.FConsignCalcCost, PIGB_Purchase_OrderMX.FPOrderNo, PIGB_Purchase_OrderMX.FBarCodecus, 
                      PIGB_Purchase_OrderMX.FApproved, PIGB_Purchase_OrderMX.FInspectorID, PIGB_Purchase_OrderMX.FClosecode, 
                      PIGB_Purchase_OrderMX.FClosedate, PIGB_Purchase_OrderMX.FClosetime, PIGB_Purchase_OrderMX.FLtu, 
                      PIGB_Purchase_OrderMX.FResource, PIGB_Purchase_OrderMX.FRcpTQty, PIGB_Purchase_OrderMX.FPkgID, 
                      PIGB_Purchase_OrderMX.FContractitem_fzhf, PIGB_Purchase_OrderMX.FContract_Date_Begin, 
                      PIGB_Purchase_OrderMX.FContract_Date_End, PIGB_Purchase_OrderMX.FDateCP, PIGB_Purchase_OrderMX.FDeadLine, 
                      PIGB_Purchase_OrderMX.FExamanationFlag, PIGB_Purchase_OrderMX.FSubamount, PIGB_Purchase_OrderMX.FIsSpare, 
                      PIGB_Purchase_OrderMX.FTimestamps, PIGB_Purchase_OrderMX.FMQtcRlCode, PIGB_Purchase_OrderMX.FBenifit_month, 
                      PIGB_Purchase_OrderMX.FPurchaseId, PIGB_Purchase_OrderMX.FQty_Old, PIGB_Purchase_OrderMX.fDays_Check, 
                      PIGB_Purchase_OrderMX.fDays_Exa, PIGB_Purchase_OrderMX.FCashAmount, PIGB_Purchase_OrderMX.FCommissionAmt, 
                      PIGB_Purchase_OrderMX.FPaperInvo, PIGB_Purchase_OrderMX.FPaperInvoID, PIGB_Purchase_OrderMX.FPrice_Auto, 
                      PIGB_Purchase_OrderMX.FPriceUp_Auto, PIGB_Purchase_OrderMX.FFtfyts, PIGB_Purchase_OrderMX.FSampleQuantity, 
                      PIGB_Purchase_OrderMX.FStandardPrice, PIGB_Purchase_OrderMX.FStandardTotalAmount, 
                      PIGB_Purchase_OrderMX.FMemoPrice, PIGB_Purchase_OrderMX.FMemoTotalAmount, 
                      PIGB_Purchase_OrderMX.FBarCode1, PIGB_Purchase_OrderMX.FPACKQTY1, PIGB_Purchase_OrderMX.FAssuCode1, 
                      PIGB_Purchase_OrderMX.FSABCode1, PIGB_Purchase_OrderMX.FChrID1, PIGB_Purchase_OrderMX.FplanOrdEntryID, 
                      PIGB_Purchase_OrderMX.FtakeGoodsCode, PIGB_Purchase_OrderMX.FTakegoodsName, PIGB_Purchase_OrderMX.FTakegoodsDate, 
                      PIGB_Purchase_OrderMX.FPretakegoodsDate, PIGB_Purchase_OrderMX.FDeliverID, PIGB_Purchase_OrderMX.FEmployID, 
                      PIGB_Purchase_OrderMX.FbalstockInFlag, PIGB_Purchase_OrderMX.fzydj, PIGB_Purchase_OrderMX.fzysj, 
                      PIGB_Purchase_OrderMX.FGuestAdd, PIGB_Purchase_OrderMX.fact_give, PIGB_Purchase_OrderMX.FContractDate, 
                      PIGB_Purchase_OrderMX.FBuyButCode, PIGB_Purchase_OrderMX.FHouseButCode, PIGB_Purchase_OrderMX.FOperationalSEL, 
                      PIGB_Purchase_OrderMX.FFinanceSEL, PIGB_Purchase_OrderMX.FBuyGuestAdd, PIGB_Purchase_OrderMX.FHouseGuestAdd, 
                      PIGB_Purchase_OrderMX.FStockType, PIGB_Purchase_OrderMX.FOtherShopFLG, PIGB_Purchase_OrderMX.FReasonRemark, 
                      PIGB_Purchase_OrderMX.FCheckEmployID, PIGB_Purchase_OrderMX.FHouseOrderID, PIGB_Purchase_OrderMX.FClause, 
                      PIGB_Purchase_OrderMX.FTickCutTotMX, PIGB_Purchase_OrderMX.FPayTypeNameID, PIGB_Purchase_OrderMX.FClass, 
                      PIGB_Purchase_OrderMX.FCAPerItemTreeNo, PIGB_Purchase_OrderMX.FCAPerItemLeafNo, PIGB_Purchase_OrderMX.FCAPerItemTreeName, 
                      PIGB_Purchase_OrderMX.FCAPerItemLeafName, PIGB_Purchase_OrderMX.FInvalid, PIGB_Purchase_OrderMX.FClassName, 
                      PIGB_Purchase_OrderMX.FTickItemCode, PIGB_Purchase_OrderMX.FAbstract, PIGB_Purchase_OrderMX.FContractDetailID, 
                      PIGB_Purchase_OrderMX.FContractDetailNo, PIGB_Purchase_OrderMX.FContractEntryID, PIGB_Purchase_OrderMX.FContractEntryNo, 
                      PIGB_Purchase_OrderMX.fqrQty, PIGB_Purchase_OrderMX.fqrAmount, PIGB_Purchase_OrderMX.fqrFinishDate, 
                      PIGB_Purchase_OrderMX.fqrFlag, PIGB_Purchase_OrderMX.fqrPurchaseId, PIGB_Purchase_OrderMX.fqrEntryId, 
                      PIGB_Purchase_OrderMX.fqrDate, PIGB_Purchase_OrderMX.FConsignConvertCost, PIGB_Purchase_OrderMX.FEndRate, 
                      PIGB_Purchase_OrderMX.FGJdept, PIGB_Purchase_OrderMX.FGiftFlag, PIGB_Purchase_OrderMX.FGiftPercent, 
                      PIGB_Purchase_OrderMX.FGiftTimes, PIGB_Purchase_OrderMX.FGiftDayTimes, PIGB_Purchase_OrderMX.fbonusFlag, 
                      PIGB_Purchase_OrderMX.FSalesdept, PIGB_Purchase_OrderMX.FBarCodeOrder, PIGB_Purchase_OrderMX.FspareProperty, 
                      PIGB_Purchase_OrderMX.fInClause, PIGB_Purchase_OrderMX.FAllblendFlag, PIGB_Purchase_OrderMX.FAllblendMID, 
                      PIGB_Purchase_OrderMX.FStandard_Executed, PIGB_Purchase_OrderMX.FSourceType, PIGB_Purchase_OrderMX.FptButCode, 
                      PIGB_Purchase_OrderMX.FtransferCode, PIGB_Purchase_OrderMX.FtransferName, PIGB_Purchase_OrderMX.FcanSaleQty, 
                      PIGB_Purchase_OrderMX.FtransferID, PIGB_Purchase_OrderMX.FtransferValue, PIGB_Purchase_OrderMX.FtransferButCode, 
                      PIGB_Purchase_OrderMX.FtransferGuestAdd, PIGB_Purchase_OrderMX.freserve3, PIGB_Purchase_OrderMX.freserve4, 
                      PIGB_Purchase_OrderMX.freserve5, PIGB_Purchase_OrderMX.freserve6, PIGB_Purchase_OrderMX.freserve7, 
                      PIGB_Purchase_OrderMX.freserve8, PIGB_Purchase_OrderMX.freserve9, PIGB_Purchase_OrderMX.freserve10, 
                      PIGB_Purchase_OrderMX.freserve11, PIGB_Purchase_OrderMX.freserve12, PIGB_Purchase_OrderMX.freserve13, 
                      PIGB_Purchase_OrderMX.freserve14, PIGB_Purchase_OrderMX.freserve15, PIGB_Purchase_OrderMX.freserve16, 
                      PIGB_Purchase_OrderMX.freserve17, PIGB_Purchase_OrderMX.freserve18, PIGB_Purchase_OrderMX.FResultNo, 
                      PIGB_Purchase_OrderMX.FResultName, PIGB_Purchase_OrderMX.FResult
                      FROM        PIGB_Purchase_OrderMX INNER JOIN
                      PIGB_Purchase_Order ON PIGB_Purchase_OrderMX.FOrderID = PIGB_Purchase_Order.FPOrderID {cond}";
            // The template contains no WHERE of its own, so cond must supply the full clause, for
            // example " WHERE PIGB_Purchase_Order.FPOrderID = 5". A null cond makes String.Replace
            // remove the placeholder, which returns every joined row.
            strSql = strSql.Replace("{cond}", cond);
            return dbFunction.GetDataSet(strSql);
        }
        /// <summary>
        /// 根据所有条件查询订单原料
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet selectPiaoSoldalixByCond(string cond)
        {
            string strSql;
            // Joins supply lines to their schedule on FOrderEntryID. Several columns are
            // empty-string literals, so those column names are always present in the result even
            // though they carry no data.
            strSql = @"SELECT PIGC_SupplyMX.FPrice, PIGC_SupplyMX.FPriceUp, PIGC_SupplyMX.FPromote, PIGC_SupplyMX.FApproverDze, 
                      PIGC_SupplyMX.FApproverFzr, PIGC_SupplyMX.FPriceCost, PIGC_SupplyMX.FTaxAmount, PIGC_SupplyMX.FTaxRate, 
                      PIGC_SupplyMX.FVATPriceCost, PIGC_SupplyMX.FBefCloseQty, PIGC_SupplyMX.FProcessID, PIGC_SupplyMX.FClosecode, 
                      PIGC_SupplyMX.FClosedate, PIGC_SupplyMX.FEditUser, PIGC_SupplyMX.FDiscountRadio, PIGC_SupplyMX.FCoefficient, 
                      PIGC_SupplyMX.FStockinQty, PIGC_SupplyMX.FBal_Qty, PIGC_SupplyMX.FCloseQty, PIGC_SupplyMX.FChr_ID,
                      '' AS BOMID, '' AS BOM楟호, '' AS BOM내용, '' AS FAbstractNote, PIGC_SupplyMX.FContractItem_fzhf, '' AS FICMOMoBakNo, PIGC_SupplySch.FFOrderID, '' AS FFOrderDate
                      FROM        PIGC_SupplyMX INNER JOIN PIGC_SupplySch ON PIGC_SupplyMX.FOrderEntryID = PIGC_SupplySch.FOrderEntryID {cond}";
            // As in SelectPiaoInfoByCond, cond takes the place of {cond} verbatim and must include
            // its own WHERE keyword; an empty or null cond leaves the join unfiltered.
            strSql = strSql.Replace("{cond}", cond);
            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 查询是否有空票
        /// </summary>
        /// <returns></returns>
        public int Select_空票()
        {
            string strSql;
            // Counts every row of 订单票号 with no filter, so the value is 0 only when the table is
            // empty.
            strSql = "select COUNT(*) from 订单票号";
            // GetIntValue turns the single COUNT(*) cell into the int that is returned.
            return dbFunction.GetIntValue(strSql);
        }

        /// <summary>
        /// 保存订单
        /// </summary>
        /// <param name="piao"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool save(o_Piao_In_Order piao, List<o_Soldalix_In_Order> list)
        {
            // The line writer is created before the transaction begins, so constructing it is not
            // part of the rolled-back work.
            db_Soldalix_In_Order soldalix = new db_Soldalix_In_Order();
            // The transaction is opened on the static base_db.dbFunction, which is the same object
            // this class's own Insert methods reach as dbFunction. The header insert therefore
            // runs inside it.
            base_db.dbFunction.BeginTransaction();
            try
            {
                // i starts at 0 and is overwritten by the identity value that the header insert
                // returns through ref.
                int i = 0;
                // The header must be inserted first, because its new 订单票ID is the foreign key
                // written onto each line below.
                if(false == this.Insert(piao,ref i))
                 {
                     // Throwing here jumps to the catch block, so a failed header insert rolls
                     // back and no lines are attempted.
                     throw new Exception("插入票失败");  
                 }

                // An empty list is allowed: only the header is inserted, and it is still
                // committed.
                foreach(o_Soldalix_In_Order zz in list){
                    // This assignment changes the caller's line objects in place. They keep the
                    // new ID even if a later insert fails and the transaction is rolled back.
                    zz.订单票ID = i;
                    if (false == soldalix.Insert(zz))
                    {
                        // A single failed line aborts the whole save. Lines inserted before it and
                        // the header are undone by the rollback.
                        throw new Exception("插入帐失败");
                    }

                }
                // Commit is reached only after the header and every line have been inserted
                // successfully.
                base_db.dbFunction.Commit();
                return true;

            }
            catch (Exception ex)
            {
                // Any exception, including the two thrown above, ends up here. The exception is
                // handed to RollBack and is not rethrown, so callers see only the false return
                // value.
                base_db.dbFunction.RollBack(ex);  //執行 Transaction 的 RollBack 。
                return false;
            }
            
        }
        /// <summary>
        /// BLL_訂單票號
        /// </summary>
        public db_Piao_In_Order()
        {
        }

        /// <summary>
        /// 對應訂單票號 Table 的 Insert 功能。
        /// </summary>
        /// <param name="obj1"> 要作 Insert 的訂單票號物件集合 </param>
        /// <returns> 成功 true、失敗 false </returns>
        public Boolean Insert(o_Piao_In_Order obj1)
        {
            SqlBuilder sb1 = new SqlBuilder();	//使用 SqlBuilder class 之前，記得先作 new 的動作。
            string strSql;

            // Targets the header table. The twelve columns added below are exactly the ones
            // written, and 订单票ID, 订单日期, 质量执行标准 and 说明 are not set by this method.
            sb1.SetTableName("订单票号");

            // Each AddField pairs a column name with the matching property of obj1, in the column
            // order of the generated INSERT.
            sb1.AddField("票号", obj1.票号);

            sb1.AddField("供应商ID", obj1.供应商ID);

            sb1.AddField("交货日期", obj1.交货日期);

            sb1.AddField("录入日期", obj1.录入日期);

            sb1.AddField("经办人", obj1.经办人);

            sb1.AddField("品种数", obj1.品种数);

            sb1.AddField("订单金额", obj1.订单金额);

            sb1.AddField("仓库ID", obj1.仓库ID);

            sb1.AddField("操作员", obj1.操作员);

            sb1.AddField("备注", obj1.备注);

            sb1.AddField("状态", obj1.状态);

            sb1.AddField("单据号", obj1.单据号);

            strSql = sb1.GetSql_Insert();  //取得 SQL insert 的指令。
            // This overload discards the generated identity value. Use Insert(obj1, ref autoID)
            // when the new 订单票ID is needed, as save does.
            return dbFunction.ExecuteSQL(strSql);	//執行 SQL insert 指令。
        }


        /// <summary>
        /// 對應訂單票號 Table 的 Insert 功能。
        /// </summary>
        /// <param name="obj1"> 要作 Insert 的訂單票號物件集合 </param>
        /// <param name="autoID"> 回傳 Identity 值 </param>
        /// <returns> 成功 true、失敗 false </returns>
        public Boolean Insert(o_Piao_In_Order obj1, ref int autoID)
        {
            SqlBuilder sb1 = new SqlBuilder();	//使用 SqlBuilder class 之前，記得先作 new 的動作。
            string strSql;

            // Builds the same twelve-column INSERT as Insert(obj1); the two overloads differ only
            // in the ExecuteSQL call at the end.
            sb1.SetTableName("订单票号");

            sb1.AddField("票号", obj1.票号);

            sb1.AddField("供应商ID", obj1.供应商ID);

            sb1.AddField("交货日期", obj1.交货日期);

            sb1.AddField("录入日期", obj1.录入日期);

            sb1.AddField("经办人", obj1.经办人);

            sb1.AddField("品种数", obj1.品种数);

            sb1.AddField("订单金额", obj1.订单金额);

            sb1.AddField("仓库ID", obj1.仓库ID);

            sb1.AddField("操作员", obj1.操作员);

            sb1.AddField("备注", obj1.备注);

            sb1.AddField("状态", obj1.状态);

            sb1.AddField("单据号", obj1.单据号);

            strSql = sb1.GetSql_Insert();  //取得 SQL insert 的指令。
            // autoID receives the identity value from this ExecuteSQL overload. save relies on it
            // to link line rows to this header.
            return dbFunction.ExecuteSQL(strSql, ref autoID);	//執行 SQL insert 指令，並且回傳 auto-increment ID。
        }


        /// <summary>
        /// 對應訂單票號 Table 的 Update 功能。
        /// </summary>
        /// <param name="obj1"> 要作 update 的 訂單票號物件集合 </param>
        /// <returns> 成功 true、失敗 false </returns>
        public Boolean Update(o_Piao_In_Order obj1)
        {
            SqlBuilder sb1 = new SqlBuilder();	//使用 SqlBuilder class 之前，記得先作 new 的動作。
            string strSql;

            // Rewrites all twelve writable columns from obj1, so any property left at its default
            // value overwrites the stored value.
            sb1.SetTableName("订单票号");

            sb1.AddField("票号", obj1.票号);

            sb1.AddField("供应商ID", obj1.供应商ID);

            sb1.AddField("交货日期", obj1.交货日期);

            sb1.AddField("录入日期", obj1.录入日期);

            sb1.AddField("经办人", obj1.经办人);

            sb1.AddField("品种数", obj1.品种数);

            sb1.AddField("订单金额", obj1.订单金额);

            sb1.AddField("仓库ID", obj1.仓库ID);

            sb1.AddField("操作员", obj1.操作员);

            sb1.AddField("备注", obj1.备注);

            sb1.AddField("状态", obj1.状态);

            sb1.AddField("单据号", obj1.单据号);

            // The row is chosen by obj1.订单票ID, so the object must carry the ID of an existing row.
            // The key column itself is never changed.
            sb1.SetUpdateWhere("订单票ID", obj1.订单票ID);

            strSql = sb1.GetSql_Update();	//取得 SQL Update 的指令。
            return dbFunction.ExecuteSQL(strSql);  //By DB 的 SQL 執行核心。
        }


        /// <summary>
        /// 對應訂單票號 Table 的 Update 功能。
        /// </summary>
        /// <param name="obj1"> 要作 update 的 訂單票號物件集合 </param>
        /// <param name="fieldList"> 要更新欄位列表。範例 : FieldList = "Name, ClassNo2" </param>
        /// <returns> 成功 true、失敗 false </returns>
        public Boolean Update(o_Piao_In_Order obj1, string fieldList)
        {
            SqlBuilder sb1 = new SqlBuilder();	//使用 SqlBuilder class 之前，記得先作 new 的動作。
            string[] strArray;
            string strSql;

            // Updates only the columns named in fieldList and leaves the others untouched.
            sb1.SetTableName("订单票号");

            // Splits on commas, and each piece is trimmed before use. For example, "票号, 备注"
            // becomes the two fields 票号 and 备注, each read from the property of the same name on
            // obj1.
            strArray = fieldList.Split(new char[] { ',' });  //分割成陣列
            for (int i = 0; i < strArray.Length; i++)
            {
                //取得相對應 物件.屬性 的值。(大小寫要相同。)
                if (false == sb1.AddField(strArray[i].Trim(), CommonX.ReturnPropertyResult(obj1, strArray[i].Trim())))
                    return false;
            }
            // The key is taken from the object, so 订单票ID does not need to appear in fieldList.
            sb1.SetUpdateWhere("订单票ID", obj1.订单票ID);  //Update 的條件。
            strSql = sb1.GetSql_Update();				//取得 SQL Update 的指令。

            return dbFunction.ExecuteSQL(strSql);  //By DB 的 SQL 執行核心。
        }


        /// <summary>
        /// 對應訂單票號 Table 的 Delete 功能。
        /// </summary>
        /// <param name="str_订单票ID"> 訂單票號 識別碼 </param>
        /// <returns> 成功 true、失敗 false </returns>
        public Boolean Delete(string str_订单票ID)
        {
            string strSql;
            int id;

            // The TryParse result is ignored, and a string that is not a number leaves id at 0.
            // For example, "abc" produces "... 订单票ID=  0", which deletes only a row whose ID is 0,
            // if one exists.
            int.TryParse(str_订单票ID, out id);
            strSql = "Delete From 订单票号";
            // For "12" the statement becomes "Delete From 订单票号 Where 1=1 and 订单票ID=  12". The id
            // is an int, so only digits reach the SQL text.
            strSql = strSql + " Where " + "1=1 and 订单票ID" + "=  " + id;  //Delete 的條件。

            // Returns whatever ExecuteSQL reports for the statement; the number of rows removed is
            // not exposed.
            return dbFunction.ExecuteSQL(strSql);	//By DB 的 SQL 執行核心。
        }


        /// <summary>
        /// 對應訂單票號 Table 的 Select 功能。
        /// </summary>
        /// <returns>DataSet 物件</returns>
        public DataSet SelectAll()
        {
            string strSql;

            // Lists the same sixteen columns as SelectByID and SelectByCond, so all three return
            // the same DataSet shape.
            strSql = "SELECT 订单票ID,票号,订单日期,交货日期,录入日期,供应商ID,经办人,品种数,订单金额,仓库ID,操作员,备注,状态,单据号,质量执行标准,说明 FROM ";
            strSql = strSql + "订单票号";
            // The always-true filter returns every row. It matches the "where 1>0" prefix that
            // SelectByCond uses.
            strSql = strSql+ " WHERE 1>0 ";

            return dbFunction.GetDataSet(strSql);
        }


        /// <summary>
        /// 對應訂單票號 Table 的 Select 功能。
        /// </summary>
        /// <param name="str_订单票ID"> 訂單票號 识别码 </param>
        /// <returns>DataSet 物件</returns>
        public DataSet SelectByID(string str_订单票ID)
        {
            string strSql;
            int id;

            // As in Delete, a string that is not a number becomes id 0, and the query then returns
            // an empty table unless a row with ID 0 exists.
            int.TryParse(str_订单票ID, out id);
            strSql = "SELECT 订单票ID,票号,订单日期,交货日期,录入日期,供应商ID,经办人,品种数,订单金额,仓库ID,操作员,备注,状态,单据号,质量执行标准,说明 FROM 订单票号";
            // For "7" the filter reads "Where 1=1 and 订单票ID=  7". At most one row is expected when
            // 订单票ID is the identity key filled in by Insert.
            strSql = strSql + " Where " + "1=1 and 订单票ID" + "=  " + id;  //條件。

            return dbFunction.GetDataSet(strSql);
        }
        
        /// <summary>
        /// 對應訂單票號 Table 的 Select 功能。
        /// </summary>
        /// <param name="cond"> 过滤条件 </param>
        /// <returns>DataSet 物件</returns>
        public DataSet SelectByCond(string cond)
        {
            string strSql;

            // Produces the same query text as Select_到期订单: cond must start with a connector such
            // as " and ", and an empty or null cond returns all rows.
            strSql = "SELECT 订单票ID,票号,订单日期,交货日期,录入日期,供应商ID,经办人,品种数,订单金额,仓库ID,操作员,备注,状态,单据号,质量执行标准,说明 FROM 订单票号 where 1>0 " +cond;
          
            // Filtering is done entirely by the database. This method adds no conditions beyond
            // the text that cond supplies.
            return dbFunction.GetDataSet(strSql);
        }
    }
}
