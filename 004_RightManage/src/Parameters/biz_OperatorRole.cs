/*
 * Business-layer wrapper over db_OperatorRole for the operator and role link table: each static
 * method creates a fresh db_OperatorRole, forwards one call and returns its result. The only
 * shared state is the error number set in the static constructor. Add turns a database exception
 * whose number matches ErrNum_PRIMARY_KEY into false and rethrows any other, while QueryAll maps
 * the selected DataSet into an os_OperatorRole.
 */
using System;
using System.Data;

namespace Parameters
{
    public class biz_OperatorRole
    {
        public static bool Add(o_OperatorRole obj1)
        {
            db_OperatorRole myDB = null;
            myDB = new db_OperatorRole();

            try
            {
                return myDB.Insert(obj1);
            }
            catch (Exception exc1)
            {
                // biz_Right.GetExceptionNum supplies the number compared here, and only this one
                // number is turned into a false result.
                if (biz_Right.GetExceptionNum(exc1) == ErrNum_PRIMARY_KEY)
                {
                    //主键冲突
                    return false;
                }
                else
                {
                    throw exc1;
                }
            }
        }

        //修改
        public static bool Modify(o_OperatorRole obj1)
        {
            db_OperatorRole myDB = new db_OperatorRole();
            return myDB.Update(obj1);
        }

        //删除
        public static bool Delete(string strRoleID, string strOperatorID)
        {
            db_OperatorRole myDB = new db_OperatorRole();
            return myDB.Delete(strRoleID, strOperatorID);
        }


        //查询所有记录
        public static os_OperatorRole QueryAll()
        {
            DataSet myDataset;

            db_OperatorRole myDB = new db_OperatorRole();
            myDataset = myDB.SelectAll();

            os_OperatorRole allobjref = new os_OperatorRole();
            if (allobjref.Mapping(myDataset) == true)
            {
                return allobjref;
            }
            else
            {
                // Callers must check for null, because a failed Mapping yields null rather than an
                // empty collection.
                return null;
            }
        }


        //---------------------------------错误号---------------------------------------  
        private static int ErrNum_PRIMARY_KEY;

        static biz_OperatorRole()
        {
            // Assigned once, when the class is first used and before any Add can compare against
            // it.
            ErrNum_PRIMARY_KEY = -2147217873;
        }
    }
}
