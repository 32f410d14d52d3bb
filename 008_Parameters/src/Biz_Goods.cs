/*
 * Acts as a static business layer over db_Goods for goods records. Each method creates its own
 * db_Goods, makes one data-access call and, for queries, hands the returned DataSet to
 * os_Goods.Mapping. Depending on the method, it then returns the mapped collection, its first
 * object, or null when Mapping reports false. Add and Modify first pass the object through
 * Biz_Common.Check_Decimal类型值正确性 and stop before any database call if that check fails. Some
 * methods build SQL condition text themselves, doubling single quotes in string inputs, while
 * others pass the caller's condition text through unchanged.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;

using Frame;
using Parameters;

namespace Parameters
{
  public class biz_Goods
  {
    /// <summary>
    /// All members are static, so the constructor does nothing and no state is kept between calls.
    /// </summary>
    public biz_Goods() { }

    /// <summary>
    /// 根据商品ID删除商品信息
    /// </summary>
    /// <param name="str_商品ID"></param>
    /// <returns></returns>
    public static bool Delete(string str_商品ID)
    {
      // A new db_Goods is made on every call, here and in every other method, so no connection or
      // data-access object is shared between calls.
      db_Goods db = new db_Goods();

      return db.Delete(str_商品ID);
    }

    /// <summary>
    /// 查询出所有商品信息
    /// </summary>
    /// <returns></returns>
    public static os_Goods QueryAll()
    {
      db_Goods db = new db_Goods();

      DataSet rDS = db.SelectAll();

      os_Goods os = new os_Goods();

      // Mapping's boolean alone decides the result, so callers of every query method here must
      // handle a null return.
      bool ResultFlag = os.Mapping(rDS);

      //返回操作是否正常，true：表示正常  false：表示错误
      if (ResultFlag == true)
      {
        return os;
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// 根据商品ID查询商品信息
    /// </summary>
    /// <param name="str_商品ID"></param>
    /// <returns></returns>
    public static o_Goods Query_oByID(string str_商品ID)
    {
      db_Goods db = new db_Goods();

      DataSet rDS = db.SelectByID(str_商品ID);

      os_Goods os = new os_Goods();

      bool ResultFlag = os.Mapping(rDS);

      //返回操作是否正常，true：表示正常  false：表示错误
      if (ResultFlag == true)
      {
        // Only the first mapped object is returned, and any further rows in the DataSet are
        // dropped.
        return os.objs[0];
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// cond is sent unchanged to SelectByCond as condition text, and only the first matching object
    /// is returned.
    /// </summary>
    public static o_Goods Query_oByCond(string cond)
    {
      db_Goods db = new db_Goods();

      DataSet rDS = db.SelectByCond(cond);

      os_Goods os = new os_Goods();

      bool ResultFlag = os.Mapping(rDS);

      //返回操作是否正常，true：表示正常  false：表示错误
      if (ResultFlag == true)
      {
        return os.objs[0];
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// Same query path as Query_oByCond, but it returns the whole mapped collection.
    /// </summary>
    public static os_Goods Query_osByCond(string cond)
    {
      db_Goods db = new db_Goods();

      DataSet rDS = db.SelectByCond(cond);

      os_Goods os = new os_Goods();

      bool ResultFlag = os.Mapping(rDS);

      //返回操作是否正常，true：表示正常  false：表示错误
      if (ResultFlag == true)
      {
        return os;
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// SQL Server 商品数据添加
    /// </summary>
    /// <param name="v_obj">要添加的商品数据实体对象</param>
    /// <returns>实现添加操作是否成功，true：成功  false：失败</returns>
    public static bool Add(o_Goods obj1)
    {
      // If the decimal check fails, no insert is attempted and false is returned, the same value
      // as a failed insert.
      if (Biz_Common.Check_Decimal类型值正确性(obj1) == false)
      { return false; }

      db_Goods db = new db_Goods();
      bool bFlag = db.Insert(obj1);
      return bFlag;
    }


    /// <summary>
    /// SQL Server 商品数据添加，并返回自动编号
    /// </summary>
    /// <param name="obj1">要添加的商品数据实体对象</param>
    /// <param name="autoID">添加后的自动编号</param>
    /// <returns>实现添加操作是否成功，true：成功  false：失败</returns>
    public static bool Add(o_Goods obj1, ref int autoID)
    {
      if (Biz_Common.Check_Decimal类型值正确性(obj1) == false)
      { return false; }

      db_Goods db = new db_Goods();
      // Insert writes the new automatic number into autoID through ref; when validation fails
      // first, autoID keeps the caller's value.
      bool bFlag = db.Insert(obj1, ref autoID);

      return bFlag;
    }

    /// <summary>
    /// SQL Server 商品数据修改
    /// </summary>
    /// <param name="v_obj">要修改的商品数据实体对象</param>
    /// <returns>实现修改操作是否成功，true：成功  false：失败</returns>
    public static bool Modify(o_Goods obj1)
    {
      if (Biz_Common.Check_Decimal类型值正确性(obj1) == false)
      { return false; }

      db_Goods db = new db_Goods();
      bool bFlag = db.Update(obj1);
      return bFlag;
    }

    /// <summary>
    /// SQL Server 商品数据修改（可以控制指定的字段修改，后面的字段用逗号分开。如"名称,电话"）
    /// </summary>
    /// <param name="v_obj">要修改的商品数据实体对象</param>
    /// <param name="fieldList">要修改的字段列表，后面的字段用逗号分开。如"名称,电话"</param>
    /// <returns>实现修改操作是否成功，true：成功  false：失败</returns>
    public static bool Modify(o_Goods obj1, string fieldList)
    {
      if (Biz_Common.Check_Decimal类型值正确性(obj1) == false)
      { return false; }

      db_Goods db = new db_Goods();
      // fieldList goes to Update unchanged, so which columns are written is decided there.
      bool bFlag = db.Update(obj1, fieldList);
      return bFlag;
    }

    /// <summary>
    /// 转换商品编码：原来商品编码超过4位数的，转换成4位数加大写字母的编码
    /// </summary>
    /// <returns></returns>
    public static bool toConvertMoreCode()
    {
      db_Goods db = new db_Goods();

      // The whole code conversion runs in the data layer, and only its success flag comes back.
      bool ResultFlag = db.toConvertMoreCode();
      return ResultFlag;
    }


    /// <summary>
    /// 查询商品表关联的数据是否存在，判断商品是否是被使用
    /// </summary>
    /// <param name="sGoodsID"></param>
    /// <returns></returns>
    public static bool QueryGoods_Used(string sGoodsID)
    {
      db_Goods db = new db_Goods();


      return db.QueryGoods_Used(sGoodsID);
    }

    public static os_Goods Query_osBySupplierMonth(string SupplierID, int month)
    {
      db_Goods db = new db_Goods();

      DateTime dtNow = Biz_Common.CurrentDate();
      // The start date is month months before Biz_Common.CurrentDate(): month 3 gives three months
      // back, month 0 gives today.
      DateTime dtStart = dtNow.AddMonths(-month);
      // Formatted as yyyy-MM-dd so it can be embedded as a quoted date literal in the condition.
      string v_cstr_Cond = dtStart.ToString("yyyy-MM-dd");
      string[] vary = new string[5];
      vary[0] = "供应商ID = " + "'";
      // A null SupplierID becomes an empty string, and quotes are doubled so the ID stays inside
      // its literal, for example a'b becomes a''b.
      vary[1] = (SupplierID ?? "").Replace("'", "''");
      vary[2] = "'   And 变化时间 >= '" ;
      vary[3] = v_cstr_Cond;
      vary[4] = "'  ";
      // Concatenated, the parts give 供应商ID = '<id>'   And 变化时间 >= '<yyyy-MM-dd>'  , which selects
      // that supplier's goods changed on or after the start date.
      string v1 = string.Concat(vary);

      DataSet rDS = db.SelectByCond(v1);

      os_Goods os = new os_Goods();

      bool ResultFlag = os.Mapping(rDS);

      //返回操作是否正常，true：表示正常  false：表示错误
      if (ResultFlag == true)
      {
        return os;
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// SQL Server 商品数据查询（按条件查询前若干条）
    /// </summary>
    /// <param name="cond">查询的条件</param>
    /// <returns></returns>
    public static os_Goods Query_osTopLimit_ByCond(string cond, int topCount)
    {
      db_Goods db = new db_Goods();

      // topCount is passed as an int to limit how many rows SelectTopLimit_ByCond returns.
      DataSet rDS = db.SelectTopLimit_ByCond(cond, topCount);

      os_Goods os = new os_Goods();

      bool ResultFlag = os.Mapping(rDS);

      //返回操作是否正常，true：表示正常  false：表示错误
      if (ResultFlag == true)
      {
        return os;
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// SQL Server 商品数据查询（按条件查询库存限量）
    /// </summary>
    /// <param name="cond">查询的条件</param>
    /// <returns></returns>
    public static os_Goods Query_osLibLimit_ByCond(string cond, int topCount,string sumCond)
    {
      db_Goods db = new db_Goods();

      // The argument order differs from this method's own signature: topCount goes first as text,
      // then cond, then sumCond.
      DataSet rDS = db.SelectLibLimit_ByGoodsType(topCount.ToString(), cond, sumCond);

      os_Goods os = new os_Goods();

      bool ResultFlag = os.Mapping(rDS);

      //返回操作是否正常，true：表示正常  false：表示错误
      if (ResultFlag == true)
      {
        return os;
      }
      else
      {
        return null;
      }
    }

    public static bool isHave不计库存(o_Soldalix_In zhangin)
    {
      db_Goods db = new db_Goods();
      return db.isHave不计库存(zhangin);
    }
    public static DataSet QueryById(o_Goods o_Goods)
    {
      db_Goods db = new db_Goods();
      // Unlike the other queries, this returns the raw DataSet without mapping it.
      return db.QueryById(o_Goods);
    }
    public static bool modify分类编码By商品ID(List<o_Goods> listGoods)
    {
      db_Goods db = new db_Goods();
      // The whole list is handed to the data layer in one call, and its single flag covers the
      // batch.
      return db.modify分类编码By商品ID(listGoods);
    }
    public static bool modify预警下限By商品ID(List<o_Goods> listGoods)
    {
      db_Goods db = new db_Goods();
      return db.modify预警下限By商品ID(listGoods);
    }
    /// <summary>
    /// SQL Server 商品数据查询（按条码条件查询）
    /// </summary>
    /// <param name="cond">查询的条件</param>
    /// <returns></returns>
    public static os_Goods QueryBy条码(string cond)
    {
      db_Goods db = new db_Goods();

      // cond is the full condition text, sent unchanged to QueryBy条码.
      DataSet rDS = db.QueryBy条码(cond);

      os_Goods os = new os_Goods();

      bool ResultFlag = os.Mapping(rDS);

      //返回操作是否正常，true：表示正常  false：表示错误
      if (ResultFlag == true)
      {
        return os;
      }
      else
      {
        return null;
      }
    }

    public static bool modify条码ById(o_Goods[] goodArray)
    {
      db_Goods db = new db_Goods();
      // The array is passed through, and the data layer decides how each element's barcode is
      // written.
      return db.modify条码ById(goodArray);

    }
    /// <summary>
    /// 查询是否有商家编码商品
    /// </summary>
    /// <param name="str_商家编码"></param>
    /// <returns></returns>
    public static bool is_有商家编码商品(string str_商家编码)
    {
      // The condition matches the 上架条码 column, with quotes in the input doubled and a null input
      // treated as empty.
      string v_cstr_Cond = "上架条码 = '" + (str_商家编码 ?? "").Replace("'", "''") + "' ";

      DataSet rDS = new db_Goods().QueryBy条码(v_cstr_Cond);
      // Existence is judged only by whether QueryBy条码 returned null, and the row count is not
      // checked here.
      if (rDS == null)
      { return false; }
      return true;
    }

    /// <summary>
    /// 根据商家编码查询商品
    /// </summary>
    /// <param name="str_商家编码"></param>
    /// <returns></returns>
    public static o_Goods query_商家编码(string str_商家编码)
    {
      string v_cstr_Cond = "上架条码 = '" + (str_商家编码 ?? "").Replace("'", "''") + "' ";

      DataSet rDS = new db_Goods().QueryBy条码(v_cstr_Cond);

      os_Goods os = new os_Goods();

      bool ResultFlag = os.Mapping(rDS);

      //返回操作是否正常，true：表示正常  false：表示错误
      if (ResultFlag == true)
      {
        // Only the first matching object is returned when several goods share the same code.
        return os.objs[0];
      }
      else
      {
        return null;
      }
    }

    public static os_Goods Query_支持分类名称(string cond)
    {
      db_Goods db = new db_Goods();

      DataSet rDS = db.Query_支持分类名称(cond);

      os_Goods os = new os_Goods();

      bool ResultFlag = os.Mapping(rDS);

      //返回操作是否正常，true：表示正常  false：表示错误
      if (ResultFlag == true)
      {
        return os;
      }
      else
      {
        return null;
      }
    }
    /// <summary>
    /// 根据单位转化率返回
    /// </summary>
    /// <param name="商品ID"></param>
    /// <param name="数量"></param>
    /// <returns></returns>
    public static decimal Get_商品副数量(int 商品ID, decimal 数量)
    {
      // The int ID goes through Query_oByID as a string, so a missing product gives null and the
      // result stays 0.
      o_Goods obj = biz_Goods.Query_oByID(商品ID.ToString());
      decimal r_副数量 = 0;
      if (obj != null)
      {
        r_副数量 = obj.副单位比率;
        // A zero 副单位比率 skips the division, avoiding a DivideByZeroException, and 0 is returned.
        if (r_副数量 != 0)
        {
          r_副数量 = 数量 / (obj.副单位比率);
          // Rounds to three decimals through text: 数量 10 with ratio 3 gives 3.3333…, which formats
          // as "3.333" and parses back as 3.333.
          r_副数量 = Frame.DataType.strToDecimal(r_副数量.ToString("f3"));
        }
      }
      return r_副数量;
    }
    /// <summary>
    /// 是否允许删除该商品，存在关联信息的商品不允许删除
    /// 1、当前库存记录
    /// 2、入库主单
    /// 3、出库主单
    /// 4、入库子单
    /// 5、出库子单
    /// </summary>
    /// <param name="商品ID"></param>
    /// <returns></returns>
    public static string is允许删除商品(int 商品ID)
    {
      // The checks run in a fixed order, and the first table with a matching row decides the
      // message. The int ID is concatenated directly, so no quoting is needed.
      os_NowLib osLib = biz_NowLib.Query_osByCond("商品ID=" + 商品ID);
      if (osLib != null && osLib.objs != null && osLib.objs.Length > 0)
      {
        return "当前有库存,无法删除";
      }

      // Each check treats a null result, null objs or an empty array as no link, then moves on to
      // the next table.
      os_Soldalix_In osInMaster = biz_Soldalix_In.Query_osByCond("商品ID=" + 商品ID);

      if (osInMaster != null && osInMaster.objs != null && osInMaster.objs.Length > 0)
      {
        return "已经与入库主单结合,无法删除";
      }

      os_Soldalix_Out osOutMaster = biz_Soldalix_Out.Query_osByCond("商品ID=" + 商品ID);

      if (osOutMaster != null && osOutMaster.objs != null && osOutMaster.objs.Length > 0)
      {
        return "已经与出库主单结合,无法删除";
      }

      os_Soldalix_In_Order osIn = biz_Soldalix_In_Order.Query_osByCond("商品ID=" + 商品ID);
      if (osIn != null && osIn.objs != null && osIn.objs.Length > 0)
      {
        return "已经与入库子单结合,无法删除";
      }

      os_Soldalix_Out_Order osOut = biz_Soldalix_Out_Order.Query_osByCond("商品ID=" + 商品ID);

      if (osOut != null && osOut.objs != null && osOut.objs.Length > 0)
      {
        return "已经与出库子单结合,无法删除";
      }

      // An empty string means none of the five lookups found a related row, so deletion is
      // allowed.
      return "";
    }


  }
}
