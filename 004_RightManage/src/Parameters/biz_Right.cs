/*
 * Static business layer over db_Right for permission records. Each write method creates a new
 * db_Right and passes back its bool. Each query runs one db_Right select, maps the DataSet into a
 * new os_Right, and returns null when mapping reports failure. The current operator's permission
 * set lives in one of two stores, chosen on every access by Frame.global_Set.isApp: the
 * IRightCache when it is true, and a static field otherwise. GetExceptionNum reads a non-public
 * error code from an exception by reflection.
 */
using System;
using System.Data ;

namespace Parameters
{
    /// <summary>
    /// 类名：biz_Right
    /// 编写日期：2010/5/10
    /// 功能描述：权限档案业务逻辑类
    /// 失败时通过GetExceptionNum方法获得具体失败原因
    /// </summary>
    public class biz_Right
    {
        /// <summary>
        /// 积分查询的业务权限（积分调整…）所在的权限类别：os_Right.HaveRight 按业务权限名称比对的类别是菜单组。
        /// </summary>
        public const string cs_积分查询 = "菜单组";
        /// <summary>
        /// 当前权限信息，私有变量
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, os_Right> dic_权限 ;
        /// <summary>
        /// app模式下保存当前用户权限的缓存
        /// </summary>
        public static IRightCache iRightCache;
        /// <summary>
        /// 当前用户的数据权限，装入数据权限清单，以便程序直接获取使用
        /// </summary>
        private static os_Right _os_NowOperatorRights;
        /// <summary>
        /// Reads and writes are routed by isApp at the moment of each access, not once. If isApp
        /// changes between a set and a later get, the get reads the other store and will not see
        /// the value just saved.
        /// </summary>
        public static os_Right os_NowOperatorRights
        {
            get
            {
                //如果是app
                if (Frame.global_Set.isApp)
                {
                    // In app mode nothing is kept locally; the cache alone decides what comes
                    // back. iRightCache must be assigned first, because a null reference here
                    // throws NullReferenceException.
                    return iRightCache.GetRights();
                }
                //如果是web
                else
                {
                    return _os_NowOperatorRights;
                }
            }
            set 
            {
                //如果是app
                if (Frame.global_Set.isApp)
                {
                    // The value goes only to the cache, so _os_NowOperatorRights keeps whatever it
                    // held before.
                    iRightCache.SaveRights(value);
                }
                //如果是web
                else
                {
                    _os_NowOperatorRights = value;
                }
            }
        }
        /// <summary>
        /// 功能：构造函数
        /// 参数：无
        /// </summary>
        public biz_Right()
        {
        }
        /// <summary>
        /// Runs once, before the type is first used. It leaves iRightCache null, so app-mode
        /// startup has to assign a cache before the property is touched.
        /// </summary>
        static biz_Right() {
            dic_权限 = new System.Collections.Generic.Dictionary<string, os_Right>();
            iRightCache = null;
            _os_NowOperatorRights = null ;
        }
        /// <summary>
        /// 功能：在数据库中新增权限
        /// 参数：传入数据对象类o_Right
        /// </summary>
        public static bool Add(o_Right obj1)
        {
            // The result is db_Right.Insert's bool passed through unchanged; this layer adds no
            // validation of obj1.
            db_Right db = new db_Right();
            return db.Insert(obj1);
        }
        /// <summary>
        /// 功能：在数据库中更改权限
        /// 参数：传入数据对象类o_Right
        /// </summary>
        public static bool Modify(o_Right obj1)
        {
            db_Right db = new db_Right();
            return db.Update(obj1);
        }
        /// <summary>
        /// 功能：删除权限
        /// 参数：权限ID
        /// </summary>
        public static bool Delete(string str_ID_Value)
        {
            db_Right db = new db_Right();
            return db.Delete(str_ID_Value);
        }
        /// <summary>
        /// 功能：根据条件删除
        /// 参数：条件
        /// </summary>
        public static bool DeleteByCond(string str_Cond)
        {
            db_Right db = new db_Right();
            // str_Cond goes to db_Right as given; this method neither builds nor checks the
            // condition text.
            return db.DeleteByCond(str_Cond);
        }
        /// <summary>
        /// 功能：查询所有权限
        /// 参数：无
        /// </summary>
        public static os_Right QueryAll()
        {
            db_Right db = new db_Right();
            System.Data.DataSet ds ;
            os_Right os;
            bool result;
            // The same three steps recur in every query below: select a DataSet, map it into a
            // fresh os_Right, and turn a false mapping into null. Callers must therefore
            // null-check the result before using it.
            ds = db.SelectAll();
            os = new os_Right();
            result = os.Mapping(ds);
            // Only Mapping's return value decides between null and a result; this method never
            // inspects the DataSet itself.
            if (!result) return null;
            return os;
        }
        /// <summary>
        /// 功能：根据条件查询
        /// 参数：传入条件strCond
        /// </summary>
        public static os_Right QueryByCondition(string strCond)
        {
            db_Right db ;
            System.Data.DataSet ds ;
            os_Right os;
            bool result;
            db = new db_Right();
            ds = db.SelectByCondition(strCond);
            os = new os_Right();
            result = os.Mapping(ds);
            if (!result) return null;
            return os;
        }
        /// <summary>
        /// 功能：根据条件查询
        /// 参数：类型strType，角色ID strRoleID
        /// </summary>
        public static os_Right QueryByCond(string strType, string strRoleID)
        {
            db_Right db ;
            System.Data.DataSet ds ;
            os_Right os;
            bool result ;
            db = new db_Right();
            // strType and strRoleID are forwarded in this order to SelectByCond, which does the
            // filtering.
            ds = db.SelectByCond(strType, strRoleID);
            os = new os_Right();
            result = os.Mapping(ds);
            if (!result) return null;
            return os;
        }
        /// <summary>
        /// 功能：根据某操作员权限查询
        /// 参数：传入条件操作员ID
        /// </summary>
        //此项为旧方法，现在改为查询操作员角色绑定权限
        //换句话说，每个操作员不能单独访问权限菜单
        public static os_Right QueryByOperator(string strType,string strOperatorID)
        {
            db_Right db ;
            System.Data.DataSet ds ;
            os_Right os;
            bool result;
            db = new db_Right();
            // The type and operator ID are forwarded as they are; filtering by operator happens in
            // db_Right.SelectByOperator.
            ds = db.SelectByOperator(strType,strOperatorID);
            os = new os_Right();
            result = os.Mapping(ds);
            if (!result) return null ;
            return os;
        }
        /// <summary>
        /// 功能：根据ID查询全部菜单权限
        /// 参数：操作员编码
        /// </summary>
        public static os_Right QueryAllMenu(string strOperatorID)
        {
            db_Right db ;
            System.Data.DataSet ds ;
            os_Right os;
            bool result;
            db = new db_Right();
            ds = db.SelectAllMenu(strOperatorID);
            os = new os_Right();
            result = os.Mapping(ds);
            if (!result) return null;
            return os;
        }
        //根据操作员的ID查询所有权限对象
        public static os_Right QueryAllByOperator(string strOperatorID)
        {
            db_Right db;
            System.Data.DataSet ds;
            os_Right os;
            bool result;
            db = new db_Right();
            // Differs from QueryAllMenu only in the select it calls; mapping and null handling are
            // the same.
            ds = db.SelectAllByOperator(strOperatorID);
            os = new os_Right();
            result = os.Mapping(ds);
            if (!result) return null;
            return os;
        }
        //根据操作员的ID强制读取所有权限对象
        public static os_Right QueryAllByOperator_强制读取(string strOperatorID)
        {
            db_Right db;
            System.Data.DataSet ds;
            os_Right os;
            bool result;
            db = new db_Right();
            // Identical to QueryAllByOperator apart from calling SelectAllByOperator_强制读取, so any
            // difference in the rows returned comes from that select.
            ds = db.SelectAllByOperator_强制读取(strOperatorID);
            os = new os_Right();
            result = os.Mapping(ds);
            if (!result) return null;
            return os;
        }

        /// <summary>
        /// 功能：根据ID查询某权限以下的权限
        /// 参数：操作员编码
        /// </summary>
        public static os_Right QueryRoleRight(string strOperatorID)
        {
            db_Right db;
            System.Data.DataSet ds;
            os_Right os;
            bool result;
            db = new db_Right();
            ds = db.SelectRoleRight(strOperatorID);
            os = new os_Right();
            result = os.Mapping(ds);
            if (!result) return null;
            return os;
        }
        /// <summary>
        /// 功能：（登录页面时调用）,根据级别与操作员ID查询菜单权限
        /// 参数：操作员编码，菜单级别，程序名称
        /// </summary>
        public static os_Right QueryMenuByLevel(string strOperatorID, int iLevel,string programName)
        {
            db_Right db;
            System.Data.DataSet ds ;
            os_Right os;
            bool result;
            db = new db_Right();
            // The operator ID, menu level and program name pass straight to SelectMenuByLevel;
            // iLevel has no range check here.
            ds = db.SelectMenuByLevel(strOperatorID, iLevel, programName);
            os = new os_Right();
            result = os.Mapping(ds);
            if (!result) return null;
            return os;
        }
        /// <summary>
        /// 功能：根据父菜单ID查询子菜单
        /// 参数：操作员编码，父菜单ID
        /// </summary>
        public static os_Right QueryMenuByParent(string strOperatorID, int iParentID)
        {
            db_Right db ;
            System.Data.DataSet ds;
            os_Right os;
            bool result;
            db = new db_Right();
            // iParentID is passed as an int without checks, so a parent ID with no children yields
            // whatever Mapping does for that DataSet.
            ds = db.SelectMenuByParent(strOperatorID, iParentID);
            os = new os_Right();
            result = os.Mapping(ds);
            if (!result) return null;
            return os;
        }

        /// <summary>
        /// 功能：更改菜单挂件位置
        /// 参数：权限ID，新X位置,新Y位置
        /// </summary>
        public static bool Modify_Location(string sRightID, int newX, int newY)
        {
            db_Right db = new db_Right();
            // The coordinates are stored as given, with no bounds applied, and the update's bool
            // is returned directly.
            return db.UpdateLocation(sRightID, newX, newY);
        }
        /// <summary>
        /// 通过ID查询o类
        /// </summary>
        public static o_Right Query_oByID(string str_权限ID)
        {
            db_Right db;
            System.Data.DataSet ds;
            os_Right os;
            bool result;

            db = new db_Right();
            ds = db.Select_oByID(str_权限ID);
            os = new os_Right();
            result = os.Mapping(ds);
            if (!result) return null;
            // Unlike the other queries, this returns the first mapped object rather than the set.
            // objs[0] is read without a count check, so null comes back only when Mapping returns
            // false.
            return os.objs[0];
        }
        /// <summary>
        /// 功能：获得失败原因
        /// 参数：继承自System.Exception对象
        /// </summary>
        public static int GetExceptionNum(Exception e)
        {
            // Looks up an instance, non-public property named error_code on the exception's
            // runtime type and unboxes its value to int. For example, an exception whose
            // error_code holds 3 returns 3. GetProperty yields null when no such property exists,
            // and the chained GetValue call then throws.
            return (int)e.GetType().GetProperty("error_code", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(e, new object[] { });
        }
    }
}
