/*
 * Adjusts a customer's loyalty points and records each change as a points entry. SaveJiFenDuiHuan
 * checks the customer, builds a signed entry, rejects a change that would leave a negative
 * balance, and may ask for confirmation on the desktop. It then updates the points, re-reads the
 * balance and adds the entry inside one database transaction. SaveJiFenZheXian turns a cash amount
 * into points at the global rate and deducts them in the same update, re-read and record order,
 * without opening a transaction itself.
 */
using System;
using System.Web;
using Frame;
using Frame.Database;
using System.Windows.Forms;

namespace Parameters.XiaoShou
{
    public static class 积分
    {
        /// <summary>
        /// 保存积分兑现
        /// </summary>
        /// <param name="sCustomerID"></param>
        /// <param name="sDuiXianShangpin"></param>
        /// <param name="dXiaoHaoJiFen"></param>
        /// <param name="sRemark"></param>
        /// <param name="strType">0加积分，1减积分</param>
        /// <returns></returns>
        public static string SaveJiFenDuiHuan(string sCustomerID, string sDuiXianShangpin, decimal dXiaoHaoJiFen, string sRemark, string strType)
        {
            o_Customer m_oCustomer;
            o_JiFen_DuiXian m_oIncomming;

            if (string.Empty == sCustomerID) {
                return Frame.global_Set.ERROR;
            }

            m_oCustomer = biz_Customer.Query_oByID(sCustomerID);
            if (m_oCustomer == null)
            {
                return Frame.global_Set.ERROR;
            }

            m_oIncomming = new o_JiFen_DuiXian();
            m_oIncomming.顾客ID = m_oCustomer.顾客ID;
            m_oIncomming.兑现商品 = sDuiXianShangpin;
            // The stored amount is signed: "1" negates it and "0" keeps it. Any other strType
            // matches neither branch, so this method never sets 消耗积分.
            if (strType == "1")
            {
                m_oIncomming.消耗积分 = -dXiaoHaoJiFen;
            }
            if (strType == "0")
            {
                m_oIncomming.消耗积分 = dXiaoHaoJiFen;

            }
            m_oIncomming.备注 = sRemark;
            m_oIncomming.操作员 = Frame.global_Set.sNowOperatorName;
            m_oIncomming.兑现商品ID = 0;
            m_oIncomming.积分兑现或积分调整 = strType;
            m_oIncomming.日期 = DateTime.Now.Date;

            // With 30 points and strType "1" for 50, the check gives 30 + (-50) = -20, so the call
            // returns before any dialog or database write.
            if (m_oCustomer.积分 + m_oIncomming.消耗积分 < 0)
            {
                return "ERROR_客户积分0";
            }

            if (strType == "1")
            {
                // The dialog is shown only when isApp is false. Cancel returns "", the same value
                // as success, and nothing is written.
                if (!Frame.global_Set.isApp && System.Windows.Forms.MessageBox.Show("A0", "Q1", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return "";
                }
            }
            else if (strType == "0")
            {
                if (!Frame.global_Set.isApp && System.Windows.Forms.MessageBox.Show("A1", "Q1", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return "";
                }
            }

            var dbconn = base_db.dbFunction;
            dbconn.BeginTransaction();

            // 扣积分
            try
            {
                // The signed value is added to "积分" in parentheses, so a negative amount reads as
                // "积分+(-5)" and a positive one as "积分+(5)".
                string sqlUpdateKehuQian = "Update tb_Customer_顾客 set 积分=积分+(" + m_oIncomming.消耗积分.ToString() + ")";
                if (!biz_Customer.Update_顾客(sqlUpdateKehuQian, sCustomerID))
                {
                    throw new System.Exception("更新客户积分失败!");
                }
                // The customer is re-read so the stored 积分余额 is the database value after the
                // update, not one computed here.
                m_oCustomer = biz_Customer.Query_oByID(sCustomerID);

                m_oIncomming.积分余额 = m_oCustomer.积分;
                // This check runs after the update, so throwing here lets the catch roll back the
                // points change.
                if (m_oIncomming.积分余额 < 0)
                {
                    throw new System.Exception("ERROR_客户积分0");
                }

                if (biz_JiFen_DuiXian.Add(m_oIncomming) == false)
                {
                    throw new System.Exception("保存积分预存失败!");
                }

                dbconn.Commit();
            }
            catch (System.Exception ex)
            {
                // Rollback undoes the points update, and the message goes back to the caller as
                // the result.
                base_db.dbFunction.RollBack(ex);
                return ex.Message;
            }
            return "";
        }



        /// <summary>
        /// Returns "" on success, an error code for an invalid or unknown customer or too few
        /// points, and throws if the update or the record insert fails.
        /// </summary>
        public static string SaveJiFenZheXian(int int_CustomerID,decimal deci_积分折现金额,int 销售票ID)
        {
            o_Customer m_CustomerInfo;
            decimal 折现积分;
            o_JiFen_DuiXian p;

            if (int_CustomerID < 1)
            {
                return Frame.global_Set.ERROR;
          }
            
            m_CustomerInfo = biz_Customer.Query_oByID (int_CustomerID.ToString ());

            if (m_CustomerInfo == null)
            {
                return Frame.global_Set.ERROR;
            }

            // Converts cash to points. For example, 5 at a rate of 100 costs 500 points.
            折现积分 = deci_积分折现金额 * Frame.global_Set.JiFen_ZheXian;
            if (m_CustomerInfo.积分 - 折现积分 < 0)
            {
                return "ERROR_客户积分0";
            }

            // 扣积分
            p = new o_JiFen_DuiXian();
            p.备注 = "积分折现共" + deci_积分折现金额.ToString() + "折现金额";
            p.兑现商品ID = 0;
            p.顾客ID = int_CustomerID;
            p.操作员 = Frame.global_Set.sNowOperatorName;
            p.日期 = DateTime.Now.Date;
            p.积分兑现或积分调整 = "积分折现";
            p.销售票ID = 销售票ID;

            // 消耗积分 is negative, so its minus sign becomes the SQL operator. For example, 500
            // points gives "积分=积分-500".
            p.消耗积分 = 0 - 折现积分;

            // 更新顾客
            string sqlUpdateKehu = "Update tb_Customer_顾客 set 积分=积分" + p.消耗积分.ToString();
            if (!biz_Customer.Update_顾客(sqlUpdateKehu, int_CustomerID.ToString ()))
            {
                throw new System.Exception("更新客户积分失败!");
            }
            m_CustomerInfo = biz_Customer.Query_oByID(int_CustomerID.ToString());

            p.积分余额 = m_CustomerInfo.积分;
            if (p.积分余额 < 0)
            {
                throw new System.Exception("ERROR_客户积分0");
            }

            // 保存积分兑现
            if(biz_JiFen_DuiXian.Add (p)==false )
            {
                throw new System.Exception("保存积分预存失败!");
            }

            return "";
        }

    }
}
