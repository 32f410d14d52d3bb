/*
 * Business rules for customer types. 保存顾客类型 and 删除顾客类型 validate input and check for conflicts
 * before handing records to the Add, Modify and Delete wrappers. Each wrapper and query creates
 * its own db_CustomerType for a single call, so no state is shared between calls. The queries
 * convert the returned DataSet through os_CustomerType.Mapping. Both rule methods return an empty
 * string on success and a user-facing message otherwise.
 */
using System;
using System.Data;
//下一条命名空间为系统函数使用

namespace Parameters
{
    /// <summary>
    /// 业务层
    /// </summary>
    public class biz_CustomerType
    {
        /// <summary>
        /// 保存顾客类型
        /// </summary>
        /// <param name="saveCustomerType">顾客类型对象</param>
        /// <returns>错误信息</returns>
        public static string 保存顾客类型(o_CustomerType saveCustomerType)
        {
            // The method returns an empty string for success and a message for each rejected case,
            // so callers test for emptiness rather than null.
            string errMsg = null;
            object[] tempMsg = null;

            //需要的限定条件
            if (saveCustomerType == null)
            {
                errMsg = "必须输入正确的顾客类型！";
                return errMsg;
            }
            //顾客类型名称不能为空
            if (string.IsNullOrEmpty(saveCustomerType.类型名称))
            {
                errMsg = "必须输入正确的顾客类型！";
                return errMsg;
            }
            //折扣 限定数值
            if (saveCustomerType.折扣 <= 0)
            {
                errMsg = "必须输入正确的折扣！";
                return errMsg;
            }
            else if (saveCustomerType.折扣 > 10)
            {
                errMsg = "当前设置的顾客折扣超过限置范围(0.00-10.00之间)！";
                return errMsg;
            }
            // Builds the duplicate-name condition. For name VIP and ID 5 it yields " 类型名称 = 'VIP'
            // and 顾客类型ID != 5", so the record being edited doesn't clash with itself.
            tempMsg = new object[4];
            tempMsg[0] = " 类型名称 = '";
            // Single quotes in the name are doubled so that the name stays inside the quoted SQL
            // literal.
            tempMsg[1] = saveCustomerType.类型名称.Replace("'", "''");
            tempMsg[2] = "' and 顾客类型ID != ";
            tempMsg[3] = saveCustomerType.顾客类型ID;
            string queryStr = string.Concat(tempMsg);
            // The name check runs before the insert-or-update choice, so both new and edited
            // records are tested against existing names.
            if (biz_CustomerType.Query_oByCond(queryStr) != null)
            {
                errMsg = "顾客类型名称已存在，不允许重复！";
                return errMsg;
            }
            else if (saveCustomerType.顾客类型ID == 0)
            {
                //数据处理 - 增加
                if (biz_CustomerType.Add(saveCustomerType))
                {
                    return ""; //添加成功
                }
                else
                {
                    return "添加失败，请核查原因后再试！";   //添加失败
                }
            }
            else
            {
                //数据处理 - 修改
                if (biz_CustomerType.Modify(saveCustomerType))
                {
                    return "";  //修改成功
                }
                else
                {
                    return "修改失败，请核查原因后再试！";   //修改失败
                }
            }
        }

        /// <summary>
        /// 删除顾客类型信息
        /// </summary>
        /// <param name="customerTypeID">顾客类型ID</param>
        /// <returns>错误信息</returns>
        public static string 删除顾客类型(int customerTypeID)
        {
            o_CustomerType temporary;
            o_Customer tempCustomer;
            //需要的限定条件
            if (customerTypeID == 0)
            {
                return "当前没有选择正确顾客类型！";
            }
            // The type is loaded first so that the refusal message can show its name. This step
            // also confirms the ID still exists.
            temporary = biz_CustomerType.Query_oByID(customerTypeID.ToString());
            if (temporary != null)
            {
                // If any customer row still refers to this type ID, the delete is refused.
                tempCustomer = biz_Customer.Query_oByCond(" 顾客类型ID =" + temporary.顾客类型ID.ToString());
                if (tempCustomer != null)
                {
                    return "当前的顾客类型【" + temporary.类型名称 + "】已被会员关联使用，删除失败！";
                }
                else if (biz_CustomerType.Delete(customerTypeID.ToString()))
                {
                    //删除成功
                    return "";
                }
                else
                {
                    return "删除此顾客类型信息时失败，建议尝试重启业务，或联系管理员！";
                }
            }
            else
            {
                return "未获取顾客类型数据，刷新顾客类型，再尝试！";
            }
        }

        /// <summary>
        /// Instances carry no state, and every member used here is static.
        /// </summary>
        public biz_CustomerType()
        {
            //初始化操作，暂为空
        }

        /// <summary>
        /// 增加 - 顾客
        /// </summary>
        /// <param name="obj1"></param>
        public static bool Add(o_CustomerType obj1)
        {
            // A new data-access object is created for each call, and the insert's success flag is
            // passed straight back.
            db_CustomerType data = new db_CustomerType();
            return data.Insert(obj1);
        }
        /// <summary>
        /// 修改 - 顾客
        /// </summary>
        /// <param name="obj1"></param>
        public static bool Modify(o_CustomerType obj1)
        {
            db_CustomerType data = new db_CustomerType();
            return data.Update(obj1);
        }
        /// <summary>
        /// 删除 - 顾客
        /// </summary>
        /// <param name="str_顾客类型ID"></param>
        public static bool Delete(string str_顾客类型ID)
        {
            db_CustomerType data = new db_CustomerType();
            return data.Delete(str_顾客类型ID);
        }
        /// <summary>
        /// 查询全部 - 顾客
        /// </summary>
        public static os_CustomerType QueryAll()
        {
            db_CustomerType data = new db_CustomerType();
            DataSet ds = data.SelectAll();
            os_CustomerType objs = new os_CustomerType();
            // Returns null instead of an empty collection when Mapping reports failure.
            if (objs.Mapping(ds))
            {
                return objs;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 根据ID查询 - 顾客信息
        /// </summary>
        /// <param name="str_顾客类型ID">顾客类型ID</param>
        public static o_CustomerType Query_oByID(string str_顾客类型ID)
        {
            db_CustomerType data = new db_CustomerType();
            DataSet ds = data.SelectByID(str_顾客类型ID);
            os_CustomerType objs = new os_CustomerType();
            if (objs.Mapping(ds))
            {
                // Only the first mapped row is returned, so a query matching several rows yields
                // just one of them.
                return objs.objs[0];
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 根据条件查询单个 - 顾客类型
        /// </summary>
        /// <param name="cond">cond</param>
        public static o_CustomerType Query_oByCond(string cond)
        {
            db_CustomerType data = new db_CustomerType();
            DataSet ds = data.SelectByCond(cond);
            os_CustomerType objs = new os_CustomerType();
            if (objs.Mapping(ds))
            {
                // Gives a non-null result when any row matches the condition. 保存顾客类型 and 删除顾客类型
                // use this to test whether a row exists.
                return objs.objs[0];
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 根据条件查找 - 顾客信息
        /// </summary>
        /// <param name="cond">cond</param>
        public static os_CustomerType Query_osByCond(string cond)
        {
            db_CustomerType data = new db_CustomerType();
            DataSet ds = data.SelectByCond(cond);
            os_CustomerType objs = new os_CustomerType();
            if (objs.Mapping(ds))
            {
                return objs;
            }
            else
            {
                return null;
            }
        }
    }
    //end of biz
}
//end of Parameters
