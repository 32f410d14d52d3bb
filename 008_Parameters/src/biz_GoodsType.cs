/*
 * Provides static operations for goods categories (o_GoodsType) by building a new db_GoodsType for
 * each call and passing its results up as bool or as objects mapped through os_GoodsType. Queries
 * hand a DataSet to os_GoodsType.Mapping and return null when mapping fails, so callers treat null
 * as "nothing found". The logic section builds SQL condition strings, escaping quoted values
 * through EscapeSql. It uses these queries for duplicate-name checks and guarded deletion, and
 * runs the goods-plus-category delete inside one transaction on the shared base_db.dbFunction.
 */
using System;
using Frame.Database;
using System.Data;
using Parameters;

namespace Parameters
{
    public class biz_GoodsType
    {
        public biz_GoodsType()
        {

        }

        #region 数据操作
        #region 增、改、删
        /// <summary>
        /// 添加分类
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public static bool Add(o_GoodsType obj1)
        {
            db_GoodsType DB;

            DB = new db_GoodsType();
            return DB.Insert(obj1);
        }

        /// <summary>
        /// 添加分类，返回AutoID
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public static bool Add(o_GoodsType obj1, ref int autoID)
        {
            db_GoodsType DB;

            DB = new db_GoodsType();
            // autoID is written by db_GoodsType.Insert; its value after a failed insert depends on
            // that method.
            return DB.Insert(obj1, ref autoID);
        }

        /// <summary>
        /// 修改分类
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public static bool Modify(o_GoodsType obj1)
        {
            db_GoodsType DB;

            DB = new db_GoodsType();
            return DB.Update(obj1);
        }

        /// <summary>
        /// 修改分类，指定修改字段
        /// </summary>
        /// <param name="obj1"></param>
        /// <param name="fieldList"></param>
        /// <returns></returns>
        public static bool Modify(o_GoodsType obj1, string fieldList)
        {
            db_GoodsType DB;

            DB = new db_GoodsType();
            // fieldList is passed through unchanged, so its format is whatever db_GoodsType.Update
            // expects.
            return DB.Update(obj1, fieldList);
        }

        /// <summary>
        /// 通过分类ID删除分类
        /// </summary>
        /// <param name="iD"></param>
        /// <returns></returns>
        public static bool Delete(string   str_分类ID)
        {
            db_GoodsType DB;

            DB = new db_GoodsType();
            return DB.Delete(str_分类ID);
        }
        #endregion;

        #region 查询
        /// <summary>
        /// 全部分类
        /// </summary>
        /// <returns></returns>
        public static os_GoodsType QueryAll()
        {
            db_GoodsType DB;
            DataSet dataSetTemp;
            os_GoodsType objs;

            DB = new db_GoodsType();
            dataSetTemp = DB.SelectAll();
            objs = new os_GoodsType();
            // A failed mapping returns null rather than an empty collection, so callers must
            // null-check.
            if (!objs.Mapping(dataSetTemp))
            {
                return null;
            }
            return objs;
        }

        /// <summary>
        /// 根据分类ID查找一个对象
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public static o_GoodsType Query_oByID(string str_分类ID)
        {
            db_GoodsType DB;
            DataSet dataSetTemp;
            os_GoodsType objs;

            DB = new db_GoodsType();
            dataSetTemp = DB.SelectByID(str_分类ID);
            objs = new os_GoodsType();
            if (!objs.Mapping(dataSetTemp))
            {
                return null;
            }
            // Only the first mapped object is returned, even if more than one row came back.
            return objs.objs[0];
        }


        /// <summary>
        /// 根据侧一个条件查找一个对象
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public static o_GoodsType Query_oByCond(string cond)
        {
            db_GoodsType DB;
            DataSet dataSetTemp;
            os_GoodsType objs;

            DB = new db_GoodsType();
            dataSetTemp = DB.SelectByCond(cond);
            objs = new os_GoodsType();
            if (!objs.Mapping(dataSetTemp))
            {
                return null;
            }
            // Returns the first match only; is名称重复 relies on this non-null result to detect any
            // match at all.
            return objs.objs[0];
        }

        /// <summary>
        /// 根据条件查询对象数组
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public static os_GoodsType Query_osByCond(string cond)
        {
            db_GoodsType DB;
            DataSet dataSetTemp;
            os_GoodsType objs;

            DB = new db_GoodsType();
            dataSetTemp = DB.SelectByCond(cond);
            objs = new os_GoodsType();
            if (!objs.Mapping(dataSetTemp))
            {
                return null;
            }
            return objs;
        }
        #endregion;

        #region 逻辑操作
        /// <summary>
        /// 删除分类，同时删除该分类下的商品
        /// </summary>
        /// <param name="str_分类编号"></param>
        /// <returns></returns>
        public static bool DeleteTypeAndGoods(string   str_分类编号)
        {
            db_GoodsType DB;
            db_Goods DB_Goods;

            // The transaction is opened on the shared base_db.dbFunction, so both deletes below
            // run in it until Commit or RollBack.
            base_db.dbFunction.BeginTransaction();
            try
            {
                //删除分类下的商品
                DB_Goods=new db_Goods ();
                // Goods are deleted before their category; a false result is turned into an
                // exception so the catch block rolls back both steps.
                if(!DB_Goods.DeleteByCond (" 分类编号 = '"+ EscapeSql(str_分类编号) +"' "))
                {
                    throw(new Exception ("删除商品信息失败"));
                }

                //删除分类
                DB=new db_GoodsType ();
                // The value is single-quote escaped before being placed inside the quoted
                // condition.
                if(!DB.Delete ("分类编号 = '"+ EscapeSql(str_分类编号) +"'"))
                {
                    throw(new Exception ("删除分类信息失败"));
                }

                base_db.dbFunction.Commit();
                return true;
            }
            catch (Exception Err)
            {
                // Every failure, including the two thrown above, ends here and is reported only as
                // false; the message stays in Err.
                base_db.dbFunction.RollBack(Err);
                return false;
            }
        }


        /// <summary>
        /// 获得优化后的列表
        /// </summary>
        /// <param name="str未优化列表"></param>
        /// <param name="str编号或名称"></param>
        /// <returns></returns>
        public static string  get优化的列表(string   str未优化列表, String str编号或名称)
        {
            string[] strArr;
            string strTemp;

            //分割数组
            strArr=str未优化列表.Replace(" ","").Split(',');

            //过滤以其他项开头的项
            for (int i=0;i<strArr.Length;i++)
            {
                if (strArr[i]=="")
                {
                    continue;
                }
                // Any later entry that starts with entry i but differs from it is blanked. For
                // example, "A01,A0102,B01" leaves A01 and B01. Exact duplicates are not
                // equal-and-different, so both copies are kept.
                for (int j=i;j<strArr.Length;j++)
                {
                    if (strArr[j]=="")
                    {
                        continue;
                    }
                    if (strArr[j]!=strArr[i] && strArr[j].StartsWith(strArr[i]))
                    {
                        strArr[j]="";
                    }
                }
            }

            //整合字符串
            strTemp="";
            for (int i=0;i<strArr.Length;i++)
            {
                 if (strArr[i]=="")
                {
                    continue;
                }

                // For "编号", each kept item is quoted and escaped, which suits an SQL IN list. For
                // "名称", items are joined as they are. Any other value gives an empty result.
                if (str编号或名称=="编号")
                {
                    strTemp +=", '"+ EscapeSql(strArr[i]) +"'";
                }
                if (str编号或名称=="名称")
                {
                    strTemp +=", "+ strArr[i];
                }
            }

            // Only the first comma is stripped, so the leading space stays. The example above
            // yields " 'A01', 'B01'" for 编号 and " A01, B01" for 名称.
            if (strTemp.Length >1)
            {
                //过滤第一个逗号
                strTemp = strTemp.Substring(1);
            }

            return (strTemp);
        }

        /// <summary>
        /// 获取全部一级分类编号
        /// </summary>
        /// <returns></returns>
        public static string   GetAll一级编号()
        {
            string str;
            os_GoodsType objs;

            str="";
            // Top-level categories are the rows whose 上级编号 is an empty string. When none are
            // found, the empty string is returned, not an empty list.
            objs= Query_osByCond("上级编号 = ''");
            if (objs==null)
            {
                return "";
            }

            for (int i=0;i<objs.objs.Length;i++)
            {
                // Builds the same quoted, comma-separated form as get优化的列表, for use in IN
                // conditions.
                str =str +", '"+ EscapeSql(objs.objs[i].分类编号) +"'";
            }

            if (str.Length >1)
            {
                //过滤第一个逗号
                str = str.Substring(1);
            }

            return (str);
        }


        /// <summary>
        /// 根据DataView查询
        /// </summary>
        /// <param name="dv"></param>
        /// <returns></returns>
        public static os_GoodsType Query_osByDataView(System.Data.DataView dv)
        {
            os_GoodsType objs;

            objs = new os_GoodsType();
            // Maps rows from an existing DataView instead of querying the database, with the same
            // null-on-failure rule.
            if (!objs.Mapping(dv))
            {
                return null;
            }
            return objs;
        }

        /// <summary>
        /// 检查名称是否重复
        /// </summary>
        /// <param name="goodsType"></param>
        /// <returns></returns>
        public static bool is名称重复(o_GoodsType goodsType)
        {
            string str查询条件;

            // Names only count as duplicates among siblings that share the same 上级ID.
            str查询条件 = "名称 = '" + EscapeSql(goodsType.名称) + "' AND 上级ID = " + goodsType.上级ID;
            // A 分类ID of 0 marks a category not yet saved. For an existing one, its own row is
            // excluded so saving it unchanged is not flagged.
            if (goodsType.分类ID != 0)
            {
                str查询条件 += " AND 分类ID != " + goodsType.分类ID;
            }

            return (Query_oByCond(str查询条件) != null);
        }

        /// <summary>
        /// 删除一条分类数据
        /// </summary>
        /// <param name="goodsType"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public static bool deleteBy分类编号(o_GoodsType goodsType, ref string msg)
        {
            int intTemp;


            // msg is set only on the false paths; on success it is left as the caller passed it.
            if (goodsType  == null)
            {//未选择要删除的分类
                msg = "未选择要删除的分类";
                return false;
            }

            // The checks run in order: child categories first, then goods, then the delete. Each
            // refusal returns before anything is removed.
            if ( Query_osByCond("上级ID = " + goodsType.分类ID) != null)
            {
                msg = "该分类下有次级分类";
                return false;
            }

            // Goods are matched by 分类编号 while child categories are matched by 分类ID, so both fields
            // must be filled in goodsType.
            if (biz_Goods.Query_oByCond(" 分类编号 = '" + EscapeSql(goodsType.分类编号) + "' ") != null)
            {
                msg = "该分类下有商品";
                return false;
            }

            intTemp = goodsType.分类ID;
            // The numeric 分类ID is passed as a string to the Delete wrapper above.
            if (Delete (intTemp.ToString() ))
            {
                return true;
            }

            msg = "删除分类失败";
            return false;
        }

        /// <summary>
        /// 转义条件中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSql(string value)
        {
            // Null stays null, and in string concatenation it produces an empty value between the
            // quotes.
            if (value == null)
            {
                return null;
            }
            // Each single quote is doubled, so "O'Neil" becomes "O''Neil" and stays inside the
            // quoted SQL literal.
            return value.Replace("'", "''");
        }
        #endregion;
        #endregion;
    }
}
