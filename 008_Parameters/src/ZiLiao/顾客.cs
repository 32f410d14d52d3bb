/*
 * Customer and supplier helpers return a message string, where an empty string means success. The
 * balance checks look a record up by ID and compare its prepaid balance with the requested amount.
 * The import methods run every Add inside one database transaction opened on base_db.dbFunction,
 * and report progress after each item. A failed Add throws, which rolls back all rows saved so
 * far.
 */
using System;
using System.Collections.Generic;
using Frame;
using Frame.Database;
using Parameters;

namespace Parameters.ZiLiao
{
    public static class 顾客
    {

        #region 检测顾客预收款满足使用

        /// <summary>
        /// A balance equal to the amount passes, because only a strictly smaller balance fails: 预收款
        /// 100 with 使用金额 100 returns "". An ID that matches no customer gets its own message.
        /// </summary>
        public static string Check_顾客预收款满足使用(string str_顾客ID,decimal deci_使用金额)
        {
            o_Customer custom = biz_Customer.Query_oByID(str_顾客ID);
            if (custom != null)
            {
                if (custom.预收款 < deci_使用金额)
                {
                    return "客户预收款余额不足！！";
                }
            }
            else
            {
                return "没有所指定客户编号匹配！！";
            }
            return "";
        }

        #endregion

        #region 汇入资料
        /// <summary>
        /// 汇入资料
        /// </summary>
        /// <param name="os_Customer"></param>
        /// <param name="Frm_进度条"></param>
        /// <returns>如果为空值 保存成功；若是其它有描述保存失败</returns>
        public static string Load_顾客信息(List<o_Customer> os_Customer, ref Frm_进度条 Frm_进度条)
        {
            // BeginTransaction runs before the try, so if it throws, no rollback is attempted and
            // the exception reaches the caller instead of becoming a returned message.
            base_db.dbFunction.BeginTransaction() ;
            try
            {
                int n_count = 0;
                foreach (o_Customer custom in os_Customer)
                {
                    n_count++;
                    if (Frm_进度条 != null)
                    {
                        // Gets the total and the 1-based position, so the third of ten customers
                        // reports (10, 3).
                        Frm_进度条.AddValue(os_Customer.Count, n_count);
                    }
                    if (biz_Customer.Add(custom) == false)
                    {
                        // Throwing here sends control to the catch, so the whole import is undone
                        // rather than a partial list being kept.
                        throw new Exception("保存过程有错误,请在汇入入前，把系统所有用户离开重试");
                    }

                }

                // An empty list still commits and returns "".
                base_db.dbFunction.Commit();//确认提交
                return "";
            }
            catch (Exception ex)
            {
                // The exception is passed to RollBack, and its message becomes the return value,
                // so callers tell success from failure only by an empty string.
                base_db.dbFunction.RollBack(ex);
                return ex.Message;
            }
        }
        #endregion
    }

    /// <summary>
    /// Supplier helpers; results are message strings where an empty string means success.
    /// </summary>
    public static class 供应商
    {
        /// <summary>
        /// Like 顾客.Check_顾客预收款满足使用, on the supplier's 预付款: a balance equal to the
        /// amount passes.
        /// </summary>
        public static string Check_供应商预付款满足使用(string str_供应商ID, decimal deci_使用金额)
        {
            o_Supplier supplier = biz_Supplier.Query_oByID(str_供应商ID);
            // The null check has to come before reading 预付款, or an unknown ID would throw instead
            // of returning a message.
            if (supplier == null)
                return "没有所指定供应商编号匹配！！";
            if (supplier.预付款 < deci_使用金额)
                return "供应商预付款余额不足！！";
            return "";
        }

        /// <summary>
        /// 汇入资料: like 顾客.Load_顾客信息, all suppliers in one transaction; "" = saved, else the message.
        /// </summary>
        public static string Load_供应商信息(List<o_Supplier> os_Supplier, ref Frm_进度条 Frm_进度条)
        {
            base_db.dbFunction.BeginTransaction();
            try
            {
                int n_count = 0;
                foreach (o_Supplier supplier in os_Supplier)
                {
                    n_count++;
                    if (Frm_进度条 != null)
                        Frm_进度条.AddValue(os_Supplier.Count, n_count);
                    // Same failure path as the customer import: the throw is caught below and
                    // triggers a rollback.
                    if (biz_Supplier.Add(supplier) == false)
                        throw new Exception("保存过程有错误,请在汇入入前，把系统所有用户离开重试");
                }
                base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception ex)
            {
                base_db.dbFunction.RollBack(ex);
                return ex.Message;
            }
        }
    }
}
