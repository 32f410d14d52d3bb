/*
 * Deletes a purchase order, creates an inbound receipt with its lines, and checks purchase and
 * sales orders for repeated products. Both writing methods open a transaction on the shared
 * base_db.dbFunction connection. They commit on success; on any exception they roll back and
 * return its message, so an empty string means success. The check methods read order lines by
 * 订单票ID and report duplicates as a table or a message.
 */
using System;
using Frame;
using Frame.Database;
using Parameters;
using System.Data;


namespace Parameters.CaiGou
{
    public static class 采购订单
    {							  //采购订单
        /// <summary>
        /// Deletion is refused while the order is in state "审核". In state "入库" it is refused if any
        /// receipt still carries its 订单票ID. Detail rows are deleted before the header, so a failed
        /// detail delete never reaches the header.
        /// </summary>
        public static string Delete_采购订单(string oPiaoInOrderID)
        {
            os_Piao_In o;
            DBConnect dbc = base_db.dbFunction;
            dbc.BeginTransaction();
            try
            {
                o_Piao_In_Order o入库票单 = biz_Piao_In_Order.Query_oByID(oPiaoInOrderID);
                if (o入库票单 == null) throw new Exception("采购单【" + oPiaoInOrderID + "】删除失败");
                if (o入库票单.状态 == "审核")
                {
                    throw
                        new Exception("采购单【" + o入库票单.票号 + "】已被审核，审核者删除订单前，请先反审核");
                }
                if (o入库票单.状态 == "入库")
                {
                    // The receipt lookup uses the stored 订单票ID of the loaded order, not the string
                    // argument.
                    o = biz_Piao_In.Query_osByCond("订单票ID=" + o入库票单.订单票ID);
                    if ((o != null) && (o.objs.Length > 0)) throw new Exception("采购单已生成入库票据，请先删除相应入库票据");
                }
                if (!new db_Soldalix_In_Order().DeleteByCond("订单票ID=" + Frame.DataType.int_from_obj(oPiaoInOrderID)))
                {
                    throw new Exception("采购单【" + o入库票单.票号 + "】明细删除失败");
                }
                else if (!biz_Piao_In_Order.Delete(oPiaoInOrderID))
                {
                    throw new Exception("采购单【" + o入库票单.票号 + "】删除失败");
                }
                dbc.Commit();
                return "";
            }
            catch (Exception ex)
            {
                // Any thrown message, including the state checks above, is returned to the caller
                // after rollback.
                dbc.RollBack(ex);
                return ex.Message;
            }
        }

        //订单
        public static string New_采购入库单(o_Piao_In oPiaoInN, o_Soldalix_In[] oSoldalixInArray)
        {
            DBConnect dbc = base_db.dbFunction;
            dbc.BeginTransaction();
            try
            {
                int iPiaoIn = 0;
                // Add writes the new receipt ID into iPiaoIn through ref, and the header object
                // receives it so callers see the assigned ID.
                if (!biz_Piao_In.Add(oPiaoInN, ref iPiaoIn))
                {
                    throw new Exception("生成入库单据失败");
                }
                else
                {
                    oPiaoInN.入库票ID = iPiaoIn;
                }
                // If the busy flag cannot be set, the exception below rolls back the header
                // already inserted.
                if (Parameters.My_System.忙状态控制.SetBusy_票(Parameters.My_System.BusyState_功能.采购入库, iPiaoIn))
                {
                    // Line numbers start at 1 in array order, so three lines get 序号 1, 2, 3; an
                    // empty array commits only the header.
                    int x = 1;
                    foreach (o_Soldalix_In o入库票 in oSoldalixInArray)
                    {
                        o入库票.入库票ID = iPiaoIn;
                        o入库票.序号 = x;
                        if (!biz_Soldalix_In.Add(o入库票))
                        {
                            throw new Exception("新增入库票单失败");
                        }
                        x++;
                    }
                    dbc.Commit();

                    return "";
                }
                else
                {
                    throw new Exception("生成入库单据失败，相关订单正被其他人操作，请稍后重试");
                }
            }
            catch (Exception ex)
            {
                dbc.RollBack(ex);
                return ex.Message;
            }
        }

        //检查采购订单是否具有单品唯一性
        //返回空表示所有商品唯一，否则返回不唯一的商品名集合
        public static DataTable Check_采购订单单品唯一性(string str_订单票ID)
        {
            // An empty table returned from here means no product repeats.
            DataTable dt = new DataTable();
            dt.Columns.Add("入库票ID", typeof(System.String));
            dt.Columns.Add("商品名", typeof(System.String));
            os_Soldalix_In_Order os = biz_Soldalix_In_Order.Query_osByCond("订单票ID=" + Frame.DataType.int_from_obj(str_订单票ID));
            if (os == null || os.objs.Length < 1)
            {
                // An order with no lines yields one row with an empty ID and the message text
                // instead.
                DataRow drEmpty = dt.NewRow();
                drEmpty["入库票ID"] = "";
                drEmpty["商品名"] = "订单没有商品";
                dt.Rows.Add(drEmpty);
                return dt;
            }
            DataSet ds = new db_Soldalix_In_Order().Select_重复商品(Frame.DataType.int_from_obj(str_订单票ID));
            if (ds == null) return dt;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                DataRow drr = dt.NewRow();
                // The first column joins the ID and the product name, for example "12" and "A"
                // become "12A"; the second column is fixed text.
                drr["入库票ID"] = dr["入库票ID"].ToString() + dr["商品名"];
                drr["商品名"] = "商品重复";
                dt.Rows.Add(drr);
            }
            return dt;
        }						  //订单
        public static string Check_销售订单单品唯一性(string str_订单票ID)
        {
            os_Soldalix_Out_Order os = biz_Soldalix_Out_Order.Query_osByCond("订单票ID=" + Frame.DataType.int_from_obj(str_订单票ID));
            if (os == null || os.objs.Length < 1) return "订单没有商品";
            // Lines are compared pairwise and the first repeated 商品ID found ends the check, so
            // later repeats are not reported.
            for (int x = 0; x < os.objs.Length; x++)
            {
                for (int y = x + 1; y < os.objs.Length; y++)
                {
                    if (os.objs[x].商品ID == os.objs[y].商品ID)
                    {
                        return "出错：第" + os.objs[y].商品ID.ToString() + "条记录的商品已经出现在其他位置，请删除或修正！确保单据所有商品行的商品项均具有唯一性";
                    }
                }
            }
            return "";
        }
    }
}
