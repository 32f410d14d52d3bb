/*
 * Holds one operator-to-role assignment and its permission value. The constructor sets zero and
 * empty defaults, and Mapping then fills the fields from a data row.
 */
using System;
using System.Data;
namespace Parameters
{
 /// <summary>
 /// 客户端类
 /// </summary>
 public class o_OperatorRole
 {

/// <summary>
///操作员ID
/// </summary>
private int _操作员ID;
  
/// <summary>
///角色ID
/// </summary>
private int _角色ID;
  
/// <summary>
///权限值
/// </summary>
private string _权限值;
    
  public int 操作员ID
  {
   get { return _操作员ID; }
   set { _操作员ID = value; }
  }
    
  public int 角色ID
  {
   get { return _角色ID; }
   set { _角色ID = value; }
  }
    
  public string 权限值
  {
   get { return _权限值; }
   set { _权限值 = value; }
  }
    
    /// <summary>
    ///对象赋值
    /// </summary>
    public o_OperatorRole()
    {
        _操作员ID=0;
        _角色ID=0;
        _权限值="";
    }

    /// <summary>
    /// 对象影射
    /// </summary> 
    public void Mapping(DataRow dr)
    {
        // A null column is skipped, so that field keeps its default of 0 or the empty string. A
        // non-null value that is not an integer makes int.Parse throw.
        if (dr["操作员ID"]!=  System.DBNull.Value)
        _操作员ID = int.Parse (dr["操作员ID"].ToString());
        if (dr["角色ID"]!= System.DBNull.Value)
        _角色ID = int.Parse (dr["角色ID"].ToString());
        if (dr["权限值"]!= System.DBNull.Value)
        _权限值 = dr["权限值"].ToString();
    }
    
 }
}
