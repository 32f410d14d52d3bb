/*
 * Static business helpers for small document items, built on db_doc_small_items for storage and
 * os_doc_small_items for mapping DataSets into objects. 保存小资料 validates an item against a fixed
 * category list and rejects duplicates by 类别 and 名称. It then inserts or updates depending on
 * MainID. Each query builds a new db_doc_small_items, maps the returned DataSet, and returns null
 * when mapping fails.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Parameters
{
    public class biz_doc_small_items
    {
        #region 获取类别列表

        /// <summary>
        /// A new list is built on each call, so callers may change it without affecting later
        /// calls; 保存小资料 uses it only to test membership.
        /// </summary>
        public static IList<string> get_类别列表()
        {
            IList<string> li = new List<string>();
            li.Add("SQL变更包");
            li.Add("项目部署");
            li.Add("项目文档");
            li.Add("项目源码");
            li.Add("项目源码配置文件");
            li.Add("U8");
            li.Add("会员领取方法");
            li.Add("操作手册");
            li.Add("打印样式");
            li.Add("源码");
            li.Add("银行收款");
            li.Add("开票文件");
            return li;
        }

        #endregion

        #region 保存小项资料

        /// <summary>
        /// Checks run in order: null, empty 类别, unknown 类别, empty 名称, duplicate. The first
        /// failure's message is returned, and "" means the save succeeded.
        /// </summary>
        public static string 保存小资料(o_doc_small_items saveSmall)
        {
            if (saveSmall == null)
            {
                return "无资料可保存！！";
            }
            if (string.IsNullOrEmpty(saveSmall.类别))
            {
                return "类别项目不能为空";
            }                          
            if (!get_类别列表().Contains(saveSmall.类别))
            {
                return "没有该类别，重新确认";
            }
            if (string.IsNullOrEmpty(saveSmall.名称))
            {
                return "名称项目不能为空";
            }
            // The condition is built by string concatenation. 名称 has its single quotes doubled so
            // the literal stays closed. 类别 is not escaped, but by now it equals one of the fixed
            // list values. Example: 类别 项目文档, 名称 O'Neil, MainID 5 gives 类别='项目文档' and 名称='O''Neil'
            // and MainID<>5.
            object[] o = new object[6];
            o[0] = "类别='";
            o[1] = saveSmall.类别;
            o[2] = "' and 名称='";
            o[3] = saveSmall.名称.Replace("'", "''");
            o[4] = "' and MainID<>";
            o[5] = saveSmall.MainID;
            string str = string.Concat(o);
            // Excluding the item's own MainID lets an update keep its current name. For a new item
            // with MainID 0, only rows with MainID 0 are excluded.
            if (Query_oByCond(str) != null)
            {
                return "该资料已存在";
            }
            // MainID 0 marks a new item to insert; any other value updates the existing row.
            if (saveSmall.MainID == 0)
            {
                if (Add(saveSmall))
                {
                    return "";
                }
                return "新增资料时发生错误";
            }
            if (Modify(saveSmall))
            {
                return "";
            }
            return "修改资料时发生错误";
        }

        #endregion

        #region 构造
        public biz_doc_small_items()
        {
        }
        #endregion

        #region 增加和修改


        public static bool Add(o_doc_small_items obj1)
        {
            db_doc_small_items db1 = new db_doc_small_items();
            return db1.Insert(obj1);
        }

        public static bool Modify(o_doc_small_items obj1)
        {
            db_doc_small_items db1 = new db_doc_small_items();
            return db1.Update(obj1);
        }

        public static bool Delete(string str_MainID)
        {
            db_doc_small_items db1 = new db_doc_small_items();
            return db1.Delete(str_MainID);
        }
        #endregion

        #region 查询
        public static os_doc_small_items QueryAll()
        {
            db_doc_small_items db1 = new db_doc_small_items();
            DataSet dataSet = db1.SelectAll();
            os_doc_small_items os1 = new os_doc_small_items();
            if ((os1.Mapping(dataSet)))
            {
                return os1;
            }
            return null;
        }

        public static os_doc_small_items QueryByClass(string className)
        {
            db_doc_small_items db1 = new db_doc_small_items();
            DataSet dataSet = db1.SelectByClass(className);
            os_doc_small_items os1 = new os_doc_small_items();
            if ((os1.Mapping(dataSet)))
            {
                return os1;
            }
            return null;
        }

        /// <summary>
        /// When mapping succeeds, only the first mapped object is returned.
        /// </summary>
        public static o_doc_small_items Query_oByID(string str_MainID)
        {
            db_doc_small_items db1 = new db_doc_small_items();
            DataSet dataSet = db1.SelectByID(str_MainID);
            os_doc_small_items os1 = new os_doc_small_items();
            if ((os1.Mapping(dataSet)))
            {
                return os1.objs[0];
            }
            return null;
        }

        /// <summary>
        /// Shares SelectByCond with Query_osByCond, but returns only the first match; 保存小资料 needs
        /// nothing more than a non-null result to detect a duplicate.
        /// </summary>
        public static o_doc_small_items Query_oByCond(string cond)
        {
            db_doc_small_items db1 = new db_doc_small_items();
            DataSet dataSet = db1.SelectByCond(cond);
            os_doc_small_items os1 = new os_doc_small_items();
            if ((os1.Mapping(dataSet)))
            {
                return os1.objs[0];
            }
            return null;
        }

        public static os_doc_small_items Query_osByCond(string cond)
        {
            db_doc_small_items db1 = new db_doc_small_items();
            DataSet dataSet = db1.SelectByCond(cond);
            os_doc_small_items os1 = new os_doc_small_items();
            if ((os1.Mapping(dataSet)))
            {
                return os1;
            }
            return null;
        }
        #endregion

    }
}
