/*
 * Static business helpers for a customer classification tree. Each call creates a fresh
 * db_CustomerTree or db_Customer and maps the returned DataSet into an os_CustomerTree collection.
 * save checks for a sibling with the same 名称, then updates when 分类编号 is set and inserts otherwise,
 * deriving a new code from the parent and the next 序号. DeleteTypeAndCustomer removes customers and
 * tree rows by code prefix inside a transaction on base_db.dbFunction. Conditions given to the
 * Query methods are raw SQL fragments, and the literals in them are quoted through ToSqlText.
 */
using System;
using System.Linq;
using System.Data;
using Frame.Database;

namespace Parameters
{
  public class biz_CustomerTree
    {
      /// <summary>
      /// Removes every customer and every tree row whose 分类编号 starts with the given code, so "01"
      /// also takes "0101" and "0102". Returns true only after both deletes succeed and Commit
      /// runs.
      /// </summary>
      public static bool DeleteTypeAndCustomer(string str_分类编号)
      {
          db_CustomerTree dbob_obj = null;
          DBConnect dbc = base_db.dbFunction;
          // The transaction is opened before either delete, and Commit or RollBack below closes it
          // on each path.
          dbc.BeginTransaction();

          try
          {
              db_Customer cus = new db_Customer();
              // The customer condition inlines the escaped code followed by %, while the tree
              // delete below binds the same prefix as a parameter.
              if (!cus.DeleteByCond("分类编号 like '" + ToSqlText(str_分类编号) + "%'"))
              {
                  throw new Exception("删除配置项失败！");
              }
            dbob_obj = new db_CustomerTree();
            if (!ParamSql.ExecuteSQL("delete from CustomerTree where 分类编号 like ?", str_分类编号 + "%"))
            {
                throw new Exception("删除配置项失败！");
            }
            dbc.Commit();
            return true;
          }
          catch (Exception ee)
          {
              // The exception goes to RollBack, and the caller sees the failure only as false.
              dbc.RollBack(ee);
              return false;
          }
      }

      public static os_CustomerTree Query_osByDataView(DataView dv)
      {
          os_CustomerTree objs = new os_CustomerTree();
          // A view that cannot be mapped yields null rather than an empty collection.
          if (!objs.Mapping(dv))
              return null;
          return objs;
      }
      /// <param name="parentCutstomerTree">父分类</param>
      public static bool save(o_CustomerTree customerTree, o_CustomerTree parentCutstomerTree, ref string msg)
      {
          // Checks run in order: null object, duplicate name under the same parent, then update or
          // insert; msg is set only when false is returned.
          if (customerTree == null)
          {
              msg = "客户类型对象不能为空！";
              return false;
          }
          if (is名称重复(customerTree))
          {
              msg = "已存在同父项，且名称重复的对象!";
              return false;
          }

          // A non-empty code marks an existing node, so its stored row is looked up by code to
          // recover the 分类ID used by the update.
          if (!String.IsNullOrEmpty(customerTree.分类编号))//修改
          {
              o_CustomerTree o = biz_CustomerTree.Query_oByCond("分类编号='" + ToSqlText(customerTree.分类编号) + "'");
              if (o == null)
              {
                  msg = "不存在该编号的分类!";
                  return false;
              }
              // This copies the stored 分类ID over the caller's value before Modify writes the
              // object.
              customerTree.分类ID = o.分类ID;
              // All fields of the object are written by this update.
              if (!biz_CustomerTree.Modify(customerTree))
              {
                  msg = "更新分类编号失败!";
                  return false;
              }
          }
          else
          {
              // A new node takes its code from Get新编号 for the parent.
              customerTree.分类编号 = new db_CustomerTree().Get新编号(parentCutstomerTree);
              o_CustomerTree o_max = biz_CustomerTree.Query_oByCond("序号=(select max(序号) from data_CustomerTree)");
              // 序号 is one past the current maximum, so a maximum of 7 gives 8, and an empty table
              // gives 1.
              if (o_max != null)
              {
                  customerTree.序号 = o_max.序号 + 1;
              }
              else
              {
                  customerTree.序号 = 1;
              }
              if (!biz_CustomerTree.Add(customerTree))
              {
                  msg = "添加分类编号失败!";
                  return false;
              }
          }

          return true;

      }

      /// <summary>
      /// 判断父项名称下是否有相似的子项名称
      /// </summary>
      /// <param name="customerTree"></param>
      /// <returns></returns>
      public static bool is名称重复(o_CustomerTree customerTree)
      {
          // This builds a condition of the form 名称='x' and 上级ID=n, with quotes in the name doubled
          // first, so a'b becomes a''b.
          object[] objs = new object[4];
          objs[0] = "名称='";
          objs[1] = ToSqlText(customerTree.名称);
          objs[2] = "' and 上级ID=";
          objs[3] = customerTree.上级ID;
          String sql = String.Concat(objs);
          // A nonzero 分类ID excludes the node itself, so an existing node that is saved with its
          // own unchanged name is not reported as a duplicate.
          if (customerTree.分类ID != 0)
          {
              sql = String.Concat(sql, " and 分类ID<>", customerTree.分类ID);
          }


          // Any matching row counts as a duplicate.
          if (biz_CustomerTree.Query_oByCond(sql) == null)
          {

              return false;
          }

          return true;

      }

      private static string ToSqlText(string value)
      {
          // Each single quote is doubled so the value can be placed inside a '...' literal, and
          // null is returned unchanged.
          return value == null ? null : value.Replace("'", "''");
      }

      #region 生成代码

      public biz_CustomerTree()
		{
		}

      /// <summary>
      /// 添加一行
      /// </summary>
      /// <param name="obj1">分类对象</param>
      /// <returns>bool</returns>
      public static bool Add(o_CustomerTree obj1)
      {
          db_CustomerTree dbo=new db_CustomerTree();
          bool ret = dbo.Insert(obj1);
          return ret;
      }
      /// <param name="autoID">自动编号</param>
      public static bool Add(o_CustomerTree obj1,ref int autoID)
      {
        db_CustomerTree dbo = new db_CustomerTree();
        // autoID is passed to Insert by reference.
        bool ret = dbo.Insert(obj1,ref autoID);
        
        return ret;
      }
      /// <summary>
      /// 修改一行
      /// </summary>
      /// <returns>true false</returns>
      public static bool Modify(o_CustomerTree obj1)
      {
          db_CustomerTree dbo =new db_CustomerTree();
          bool ret = dbo.Update(obj1);
          return ret;
      }
      /// <summary>
      /// 部分修改
      /// </summary>
      /// <returns>true false</returns>
      public static bool Modify(o_CustomerTree obj1,string fieldList)
      {
        db_CustomerTree dbo = new db_CustomerTree();
        // fieldList is passed to Update unchanged.
        bool ret = dbo.Update(obj1, fieldList);
        return ret;
      }
      /// <summary>
      /// 删除一行
      /// </summary>
      /// <returns>true false</returns>
      public static bool Delete(string str_分类ID)
      {
          db_CustomerTree dbo = new db_CustomerTree();
          bool ret = dbo.Delete(str_分类ID);
          return ret;
      }
      /// <summary>
      /// 查询所有
      /// </summary>
      /// <returns>os_CustomerTree对象</returns>
      public static os_CustomerTree QueryAll()
      {
          db_CustomerTree dbo = new db_CustomerTree();
          DataSet ds = dbo.SelectAll();
          os_CustomerTree objs = new os_CustomerTree();
          // Null is returned when the whole table cannot be mapped.
          if (!objs.Mapping(ds))
              return null;
          return objs;
      }
      /// <summary>
      /// 根据ID查询
      /// </summary>
      /// <param name="str_分类ID"></param>
      ///<returns>o_CustomerTree对象</returns>
      public static o_CustomerTree Query_oByID(string str_分类ID)
      {
          db_CustomerTree dbo = new db_CustomerTree();
          DataSet ds = dbo.SelectByID(str_分类ID);
          os_CustomerTree objs = new os_CustomerTree();
          if (!objs.Mapping(ds))
              return null;
          // When mapping succeeds, the first mapped object is returned.
          return objs.objs[0];
      }
      /// <summary>
      /// 根据条件查询
      /// </summary>
      /// <returns>o_CustomerTree对象</returns>
      public static o_CustomerTree Query_oByCond(string cond)
      {
          db_CustomerTree dbo = new db_CustomerTree();
          DataSet ds = dbo.SelectByCond(cond);
          os_CustomerTree objs = new os_CustomerTree();
          if (!objs.Mapping(ds))
              return null;
          // Only the first matching row is returned, and save and is名称重复 depend on this
          // single-object form.
          return objs.objs[0];
      }
      /// <summary>
      /// 根据条件查询
      /// </summary>
      /// <returns>os_CustomerTree对象</returns>
      public static os_CustomerTree Query_osByCond(string cond)
      {
          db_CustomerTree dbo = new db_CustomerTree();
          DataSet ds = dbo.SelectByCond(cond);
          os_CustomerTree objs = new os_CustomerTree();
          // This overload returns every match, and null only when mapping fails.
          if (!objs.Mapping(ds))
              return null;
          return objs;
      }
      #endregion
    }
}
