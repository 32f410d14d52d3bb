/*
 * Compares stored balances with totals recomputed from transaction records: item stock quantity
 * and value, supplier payables and prepayments, customer receivables and advances, serial-number
 * counts, and counts of empty or mis-totalled documents. Each Get_ method returns the first table
 * of its query, or null when the query yields no DataSet. Those rows carry the stored figures that
 * the Check_ methods take. Each Check_ method writes its recomputed figure into a ref parameter
 * and returns false on a mismatch.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Parameters;

namespace Common
{
    public static class CheckData
    {
        #region 商品

        public static DataTable Get_当前商品库存()
        {
            db_Goods DB_Goods = new db_Goods();
            DataSet DataSet = DB_Goods.Select_带库存信息的单品明细();
            if (DataSet == null)
            {
                return null;
            }
            return DataSet.Tables[0];
        }
        /// <summary>
        /// Both ref outputs are zeroed first, so a null DataSet leaves them at 0 rather than at a
        /// caller's old value. The quantity is read from the first row, so a returned DataSet must
        /// have at least one row. Under 加权平均法 only quantity is compared and the amount stays 0.
        /// Under 先进先出法 amount is also compared within 0.002: stored 100.001 against computed
        /// 100.003 differs by exactly 0.002 and passes. Any other 成本核算 setting returns true without
        /// comparing anything.
        /// </summary>
        public static bool Check_库存与统计库存(string str_商品ID, decimal deci_库存数量, decimal deci_库存金额, ref decimal deci_统计数量, ref decimal deci_统计金额)
        {
            DataSet _DataSet = null;
            deci_统计数量 = 0;
            deci_统计金额 = 0;
            _DataSet = new db_Goods().Select_单品进销(str_商品ID);
            if (_DataSet != null)
            {
                deci_统计数量 = Frame.DataType.decimal_from_obj(_DataSet.Tables[0].Rows[0]["库存数量"]);
            }

            #region 成本核算相关

            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.加权平均法.ToString())
            {
                if (deci_统计数量 != deci_库存数量)
                {
                    return false;
                }
            }

            else if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.先进先出法.ToString())
            {
                if (_DataSet != null)
                {
                    deci_统计金额 = Frame.DataType.decimal_from_obj(_DataSet.Tables[0].Rows[0]["库存金额"]);
                }
                decimal deci_差额 = Math.Abs(deci_统计金额 - deci_库存金额);
                if (deci_统计数量 != deci_库存数量)
                {
                    return false;
                }
                decimal deci_误差 = Frame.DataType.strToDecimal("0.002");
                if (deci_差额 > deci_误差)
                {
                    return false;
                }
            }

            #endregion
            return true;
        }

        #endregion

        #region 单位

        #endregion

        #region 供应商

        public static DataTable Get_所有供应商()
        {
            db_Supplier DB_Supplier = new db_Supplier();
            DataSet DataSet = DB_Supplier.SelectByCond("");
            if (DataSet == null)
            {
                return null;
            }
            return DataSet.Tables[0];
        }
        public static bool Check_应付_By付款记录(string str_供应商ID, decimal deci_应付额, decimal deci_期初应付额, ref decimal deci_统计金额)
        {
            // The record total plus the opening payable must equal the stored payable exactly,
            // with no tolerance: records 500 plus opening 200 matches a stored 700.
            deci_统计金额 = new db_YingSF_rec().Select_供应商应付额(str_供应商ID);
            deci_统计金额 += deci_期初应付额;
            if (deci_统计金额 != deci_应付额)
            {
                return false;
            }
            return true;
        }

        public static bool Check_应付_By票(string str_供应商ID, decimal deci_应付额, decimal deci_期初欠款额, ref decimal deci_统计金额)
        {
            // This takes the same form as the payment-record check, but it uses the second payable
            // query and the opening debt.
            deci_统计金额 = new db_YingSF_rec().Select_供应商应付额2(str_供应商ID);
            deci_统计金额 += deci_期初欠款额;
            if (deci_统计金额 != deci_应付额)
            {
                return false;
            }
            return true;
        }

        public static bool Check_预付(string str_供应商ID, decimal deci_预付款, decimal deci_期初预付额, ref decimal deci_统计金额)
        {
            // The opening amount is subtracted from the stored prepayment instead of being added
            // to the record total. With a stored 300 and an opening 100, the records must total
            // 200. The ref output therefore excludes the opening amount.
            deci_统计金额 = new db_YingSF_rec().Select_预付款(str_供应商ID);
            decimal deci_比较值 = deci_预付款 - deci_期初预付额;
            if (deci_统计金额 != deci_比较值)
            {
                return false;
            }
            return true;
        }

        #endregion

        #region 顾客

        public static DataTable Get_全部顾客()
        {
            db_Customer DB_Customer = new db_Customer();
            DataSet DataSet = DB_Customer.SelectByCond("");
            if (DataSet == null)
            {
                return null;
            }
            return DataSet.Tables[0];
        }

        public static bool Check_应收_By收款记录(string str_顾客ID, decimal deci_顾客应收, decimal deci_期初应收额, ref decimal deci_统计金额)
        {
            // The record total plus the opening receivable must equal the stored receivable
            // exactly.
            deci_统计金额 = new db_YingSF_rec().Select_顾客应收额(str_顾客ID);
            deci_统计金额 += deci_期初应收额;
            if (deci_统计金额 != deci_顾客应收)
            {
                return false;
            }
            return true;
        }

        public static bool Check_应收_By票(string str_顾客ID, decimal deci_顾客应收, decimal deci_期初欠款额, ref decimal deci_统计金额)
        {
            // This uses the second receivable query plus the opening debt, with exact equality.
            deci_统计金额 = new db_YingSF_rec().Select_顾客应收额2(str_顾客ID);
            deci_统计金额 += deci_期初欠款额;
            if (deci_统计金额 != deci_顾客应收)
            {
                return false;
            }
            return true;
        }

        public static bool Check_预收(string str_顾客ID, decimal deci_预收款, decimal deci_期初预收款, ref decimal deci_统计金额)
        {
            // As with supplier prepayments, the opening advance is subtracted from the stored
            // advance, and only the record total is returned through the ref.
            deci_统计金额 = new db_YingSF_rec().Select_预收款(str_顾客ID);
            decimal deci_比较值 = deci_预收款 - deci_期初预收款;
            if (deci_统计金额 != deci_比较值)
            {
                return false;
            }
            return true;
        }

        #endregion

        public static DataTable Get_全部启用了序列号管理且有库存的商品()
        {
            db_Goods dbGoods = new db_Goods();
            DataSet dsGoods = dbGoods.Select_全部启用了序列号管理且有库存的商品();
            if (dsGoods == null)
            {
                return null;
            }
            return dsGoods.Tables[0];
        }

        public static bool Check_商品序列号数(string str_商品ID, decimal dec_库存数量, ref decimal dec_序列号数)
        {
            // The serial-number count for the item must equal its stock quantity exactly.
            dec_序列号数 = new db_NowLib_serial().Select_商品序列号数(str_商品ID);
            if (dec_库存数量 != dec_序列号数)
            {
                return false;
            }
            return true;
        }


        #region 票据

        /// <summary>
        /// The value of i picks one of nine queries, and each result lands in a fixed slot of
        /// Array_错误. Cases 1 to 3 use slot 0, cases 4 and 5 use slot 1, and cases 6 to 9 use slots
        /// 2 to 5, so the array needs at least six elements. Cases 1, 4 and 6 to 9 overwrite their
        /// slot, while cases 2, 3 and 5 add to it. Calling 1 before 2 and 3, and 4 before 5,
        /// therefore yields slot totals; the reverse order discards earlier counts.
        /// </summary>
        public static int Check_票据(int i, ref int[] Array_错误)
        {
            int int_Count = 0; 
            switch (i)
            {
                
                case 1:
                    int_Count = new db_Piao_In().Select_空票_采购票();
                    Array_错误[0] = int_Count;
                    break;
                case 2:
                    int_Count = new db_Piao_In().Select_空票_采购票_新商品入库草稿();
                    Array_错误[0] = Array_错误[0] + int_Count;
                    break;
                case 3:
                    int_Count = new db_Piao_In().Select_票金额错误();
                    Array_错误[0] = Array_错误[0] + int_Count;
                    break;
                case 4:
                    int_Count = new db_Piao_Out().Select_空票();
                    Array_错误[1] = int_Count;
                    break;
                case 5:
                    int_Count = new db_Piao_Out().Select_票金额错误();
                    Array_错误[1] = Array_错误[1] + int_Count;
                    break;
                case 6:
                    int_Count = new db_Piao_To().Select_空票();
                    Array_错误[2] = int_Count;
                    break;
                case 7:
                    int_Count = new db_Piao_Change().Select_空票();
                    Array_错误[3] = int_Count;
                    break;
                case 8:
                    int_Count = new db_Piao_In_Order().Select_空票();
                    Array_错误[4] = int_Count;
                    break;
                case 9:
                    int_Count = new db_Piao_Out_Order().Select_空票();
                    Array_错误[5] = int_Count;
                    break;
            }
            // The return value is only this call's count, not the slot total. An unknown i returns
            // 0 and leaves the array untouched.
            return int_Count;
        }

        #endregion
    }
}
