/*
 * Converts the first table of a DataSet into an o_OperatorRole array, one element per row in row
 * order, each filled by its own Mapping.
 */
using System;
using System.Linq;
using System.Data;
namespace Parameters
{
 /// <summary>
 ///客户端数组类
 /// </summary>
 public class os_OperatorRole
 {
  /// <summary>
  ///对象数组
  /// </summary>
  public o_OperatorRole[] objs;

  /// <summary>
  ///有效性，如果为True表示返回的对象有效；如果为False表示不有效
  /// </summary>
  public bool isValid;

  /// <summary>
  ///构造函数
  /// </summary>
  public os_OperatorRole()
  {
   objs = null;
   isValid = false;
  }

  /// <summary>
  /// 对象和DataSet之间的映射
  /// </summary>
  public bool Mapping(DataSet ds)
  {
   // A null set, a set with no tables or an empty first table returns false without touching objs
   // or isValid, so both keep their previous values.
   if (ds == null) return false;
   if (ds.Tables.Count <= 0) return false;

   DataTable dt = ds.Tables[0];
   if (dt.Rows.Count <= 0)
   {
    return false;
   }
   isValid = true;
   objs = new o_OperatorRole[dt.Rows.Count];
   int i = 0;
   foreach (DataRow a in dt.Rows)
   {
    objs[i] = new o_OperatorRole ();
    objs[i].Mapping (a);
    i = i + 1;
   }

   return true;
  }
 }
}
