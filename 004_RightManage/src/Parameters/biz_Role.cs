/*
 * Business-layer facade for roles: each static method builds a new db_Role, passes its arguments
 * through and returns the result unchanged, keeping no state between calls. The two query methods
 * share one pattern: the DataSet from db_Role is fed to os_Role.Mapping, and the filled os_Role is
 * returned only when Mapping reports true, otherwise null.
 */
using System.Data;

namespace Parameters
{
    public class biz_Role
    {
        //增加
        public static bool Add(o_Role obj1)
        {
            db_Role myDB = new db_Role();
            return myDB.Insert(obj1);
        }
        //修改
        public static bool Modify(o_Role obj1)
        {
            db_Role myDB = new db_Role();
            return myDB.Update(obj1);
        }
        //删除
        public static bool Delete(string str_ID_Value)
        {
            db_Role myDB = new db_Role();
            return myDB.Delete(str_ID_Value);
        }
        //查询所有
        public static os_Role QueryAll()
        {
            db_Role myDB = new db_Role();
            DataSet myDataSet = myDB.SelectAll();
            os_Role allobjref = new os_Role();
            if (allobjref.Mapping(myDataSet) == true)
            {
                return allobjref;
            }
            else
            {
                return null;
            }
        }

        //按操作员查询角色
        public static os_Role QueryByOperator(string strOperatorID)
        {
            db_Role myDB = new db_Role();
            // Lists the roles linked to one operator, with the operator ID passed through exactly
            // as given.
            DataSet myDataSet = myDB.SelectByOperator(strOperatorID);
            os_Role myobjects = new os_Role();

            if (myobjects.Mapping(myDataSet) == true)
            {
                return myobjects;
            }
            else
            {
                return null;
            }
        }


    }
}
