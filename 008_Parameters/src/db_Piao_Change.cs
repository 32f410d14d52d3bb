/*
 * Reads and writes rows of the [dbo].[Piao_Change] table and runs report queries over it. Inserts
 * and updates go through a SqlBuilder that collects column/value pairs and emits the statement.
 * Deletes and simple selects are built by string concatenation. The report methods take SQL texts
 * stored by number in SqlText and swap placeholder markers, also fetched by number, for filters or
 * caller text. Every method ends in a single dbFunction or ParamSql call and returns its result
 * unchanged.
 */
using System;
using System.Data;
using System.Web;
using Frame;
using Frame.Database;
using System.Drawing.Printing;

namespace Parameters
{
/// <summary>
/// Holds no state of its own; each call builds a fresh statement, so instances can be reused
/// freely.
/// </summary>
public class db_Piao_Change:base_db
{
    #region [基本]

    #region“构造函数”
    /// <summary>
    /// Only forwards to the base_db constructor.
    /// </summary>
    public db_Piao_Change()
        : base()
    {
    }
    #endregion

    #endregion

    #region  [插入]

    #region“插入信息”
    /// <summary>
    ///插入记录
    /// </summary>
    /// <param name="obj1"></param>
    /// <returns></returns>
    public bool Insert(o_Piao_Change obj1)
    {
        // 转换票ID is never added as a field here; it is used only as the key in Update, Delete and
        // SelectByID.
        SqlBuilder sql = new SqlBuilder();
        sql.SetTableName("[dbo].[Piao_Change]");


        sql.AddField("[商品ID]", obj1.商品ID);
        sql.AddField("[仓库ID]", obj1.仓库ID);
        sql.AddField("[拆分或合并]", obj1.拆分或合并);
        sql.AddField("[日期]", obj1.日期);
        sql.AddField("[时间]", obj1.时间);
        sql.AddField("[票号]", obj1.票号);

        sql.AddField("[操作员]", obj1.操作员);
        sql.AddField("[经办人]", obj1.经办人);
        sql.AddField("[数量]", obj1.数量);
        sql.AddField("[单价]", obj1.单价);
        sql.AddField("[金额]", obj1.金额);
        sql.AddField("[批号]", obj1.批号);

        sql.AddField("[备注]", obj1.备注);
        sql.AddField("[票供应商ID]", obj1.票供应商ID);



        String strSql = sql.GetSql_Insert();
        // Returns whatever ExecuteSQL reports for the statement, with no check of its own.
        return dbFunction.ExecuteSQL(strSql);
    }


    #endregion

    #region“插入信息”
    /// <summary>
    ///插入记录
    /// </summary>
    /// <param name="obj1"></param>
    /// <param name="autoID"></param>
    /// <returns></returns>
    public bool Insert(o_Piao_Change obj1, ref int autoID)
    {
        SqlBuilder sql = new SqlBuilder();
        sql.SetTableName("[dbo].[Piao_Change]");


        sql.AddField("[商品ID]", obj1.商品ID);
        sql.AddField("[仓库ID]", obj1.仓库ID);
        sql.AddField("[拆分或合并]", obj1.拆分或合并);
        sql.AddField("[日期]", obj1.日期);
        sql.AddField("[时间]", obj1.时间);
        sql.AddField("[票号]", obj1.票号);

        sql.AddField("[操作员]", obj1.操作员);
        sql.AddField("[经办人]", obj1.经办人);
        sql.AddField("[数量]", obj1.数量);
        sql.AddField("[单价]", obj1.单价);
        sql.AddField("[金额]", obj1.金额);
        sql.AddField("[批号]", obj1.批号);

        sql.AddField("[备注]", obj1.备注);
        sql.AddField("[票供应商ID]", obj1.票供应商ID);



        String strSql = sql.GetSql_Insert();
        // autoID is passed through by reference to the ExecuteSQL overload, so any value that
        // overload sets reaches the caller.
        return dbFunction.ExecuteSQL(strSql, ref autoID);
    }

    #endregion

    #endregion

    #region  [修改]

    #region“更新信息”
    /// <summary>
    /// 更新记录
    /// </summary>
    /// <param name="obj1"></param>
    /// <returns></returns>
    public bool Update(o_Piao_Change obj1)
    {
        SqlBuilder sql = new SqlBuilder();
        sql.SetTableName("[dbo].[Piao_Change]");

        sql.AddField("[商品ID]", obj1.商品ID);
        sql.AddField("[仓库ID]", obj1.仓库ID);
        sql.AddField("[拆分或合并]", obj1.拆分或合并);
        sql.AddField("[日期]", obj1.日期);
        sql.AddField("[时间]", obj1.时间);
        sql.AddField("[票号]", obj1.票号);

        sql.AddField("[操作员]", obj1.操作员);
        sql.AddField("[经办人]", obj1.经办人);
        sql.AddField("[数量]", obj1.数量);
        sql.AddField("[单价]", obj1.单价);
        sql.AddField("[金额]", obj1.金额);
        sql.AddField("[批号]", obj1.批号);

        sql.AddField("[备注]", obj1.备注);
        sql.AddField("[票供应商ID]", obj1.票供应商ID);

        // Matches on 转换票ID, and all fourteen columns above are written, so a property the caller
        // left unset overwrites the stored value.
        sql.SetUpdateWhere("[转换票ID]", obj1.转换票ID);

        String strSql = sql.GetSql_Update();
        return dbFunction.ExecuteSQL(strSql);
    }
    /// <summary>
    /// 更新记录
    /// </summary>
    /// <param name="obj1"></param>
    /// <param name="fieldList"></param>
    /// <returns></returns>
    public bool Update(o_Piao_Change obj1, string fieldList)
    {
        SqlBuilder sql = new SqlBuilder();
        sql.SetTableName("[dbo].[Piao_Change]");
        // Each comma-separated name is trimmed and used both as the column for AddField and as the
        // property read by CommonX.ReturnPropertyResult; "数量, 单价" yields two fields. If AddField
        // rejects any name, the method returns false before any SQL runs.
        string[] fields = fieldList.Split(',');
        for (int i = 0; i < fields.Length; i++)
        {
            if (!sql.AddField(fields[i].Trim(), CommonX.ReturnPropertyResult(obj1, fields[i].Trim())))
                return false;
        }

        // The key comes from obj1 even when 转换票ID is not in fieldList.
        sql.SetUpdateWhere("[转换票ID]", obj1.转换票ID);

        String strSql = sql.GetSql_Update();
        return dbFunction.ExecuteSQL(strSql);
    }

    #endregion

    #endregion

    #region  Select

    #region“按主键转换票ID删除信息”
    public bool Delete(String str_转换票ID)
    {
        String strSql = "";
        if (true)
        {
            strSql = "delete from [dbo].[Piao_Change]";
        }


        // If parsing fails, TryParse leaves 0, so "abc" deletes rows where [转换票ID] = 0; only the
        // parsed integer reaches the SQL.
        int int_转换票ID;
        int.TryParse(str_转换票ID, out int_转换票ID);
        strSql += " where [转换票ID] = " + int_转换票ID + "";


        return dbFunction.ExecuteSQL(strSql);
    }
    #endregion


    #region“查询全部记录”
    /// <summary>
    /// 查询全部记录
    /// </summary>
    /// <returns></returns>
    public DataSet SelectAll()
    {
        String strSql = "";
        if (true)
            strSql = "select * from [dbo].[Piao_Change] ";


        return dbFunction.GetDataSet(strSql);
    }

    #endregion

    #region“按主键转换票ID查询信息”
    public DataSet SelectByID(String str_转换票ID)
    {
        String strSql = "select * from [dbo].[Piao_Change]";
        int int_转换票ID;
        // Same parsing as Delete: unparsable text becomes 0 and selects rows with key 0.
        int.TryParse(str_转换票ID, out int_转换票ID);
        strSql += " where [转换票ID] = " + int_转换票ID + "";

        return dbFunction.GetDataSet(strSql);
    }
    #endregion

    #region“按照一定条件查询信息”

    public DataSet SelectByCond(String cond)
    {
        // cond is appended unchanged after "where", so it must be a complete condition; an empty
        // cond leaves a bare trailing where.
        String strSql = "select * from [dbo].[Piao_Change] where " + cond;


        return dbFunction.GetDataSet(strSql);
    }
    #endregion
    #endregion

	#region [自编]

    #region 查询拆分单信息
    /// <summary>
    /// 根据条件查询拆分单信息
    /// </summary>
    /// <param name="cond"></param>
    /// <returns></returns>
    public DataSet SelectPiao_ChaiFenByCond(string cond)
    {
        // Text 5 is expected to end where a condition can follow, since cond is appended directly.
        string strSql = SqlText.GetString(5) + cond;
        return dbFunction.GetDataSet(strSql);
    }
    #endregion

    #region 查询合并单信息
    /// <summary>
    /// 根据条件查询合并单信息
    /// </summary>
    /// <param name="cond"></param>
    /// <returns></returns>
    public DataSet SelectPiao_HeBingByCond(string cond)
    {
        // Same pattern as the split query, using text 6.
        string strSql = SqlText.GetString(6) + cond;
        return dbFunction.GetDataSet(strSql);
    }
    #endregion

    #region 查询拆分单票信息
    /// <summary>
    /// 查询拆分单票信息
    /// </summary>
    /// <returns></returns>
    public DataSet SelectPiao_票信息(string cond, string top)
    {
        string strSql = "";
        strSql = SqlText.GetString(37);
        // Marker text 4 is replaced by top before marker text 8 is replaced by cond, so a cond
        // containing the text-4 marker is left as written.
        strSql = strSql.Replace(SqlText.GetString(4), top);
        strSql = strSql.Replace(SqlText.GetString(8), cond);

        return dbFunction.GetDataSet(strSql);
    }
    #endregion

    #region 查询拆分转换记录
    /// <summary>
    /// 查询拆分转换记录
    /// </summary>
    /// <returns></returns>
    public DataSet SelectSoldalix_明细信息(string cond, string top)
    {
        string strSql = "";
        // Same two-step replacement as SelectPiao_票信息, on text 70.
        strSql = SqlText.GetString(70);
        strSql = strSql.Replace(SqlText.GetString(4), top);
        strSql = strSql.Replace(SqlText.GetString(8), cond);
        return dbFunction.GetDataSet(strSql);
    }
    #endregion

    #region 加工明细查询
    public DataSet SelectPiaoSoldalix_加工明细查询(string cond)
    {
        // Text 71 has only the condition marker (text 8); there is no top value.
        string strSql = SqlText.GetString(71);

        strSql = strSql.Replace(SqlText.GetString(8), cond);
        return dbFunction.GetDataSet(strSql);
    }

    /// <summary>
    /// The same query with a condition whose values are written "?" and handed in values (ParamSql).
    /// </summary>
    public DataSet SelectPiaoSoldalix_加工明细查询(string cond, params object[] values)
    {
        // Builds the same text as the one-argument overload, but runs it through ParamSql with
        // values instead of dbFunction.
        return ParamSql.GetDataSet(SqlText.GetString(71).Replace(SqlText.GetString(8), cond), values);
    }
    #endregion

    #region 流通报表-按商品、批号、仓库ID查询出入数量等信息 <><><> OK
    /// <summary>
    /// 流通报表
    /// 按商品、批号、仓库ID查询出入数量等信息
    /// </summary>
    /// <param name="ID_商品"></param>
    /// <param name="str_批号"></param>
    /// <param name="仓库ID"></param>
    /// <returns></returns>
    public DataSet Select_单品流通报表(int ID_商品, string str_批号, int 仓库ID)
    {
        string str_sql = "";

        // Text 72 holds markers for warehouse (9, 11, 8), product (19, 21, 23) and batch (25, 28,
        // 30), and every group is filled below.
        str_sql = SqlText.GetString(72);

        // A 仓库ID of 0 takes the else branch, which fills the warehouse markers with texts 10 and
        // 13 instead of ID filters. For product 15 and warehouse 3, marker 9 becomes text 14 +
        // "15" + text 15 + "3".
        if (仓库ID != 0)
        {
            string str_TEMP = SqlText.GetString(14) + ID_商品.ToString();
            str_sql = str_sql.Replace(SqlText.GetString(9), str_TEMP + SqlText.GetString(15) + 仓库ID.ToString());
            str_sql = str_sql.Replace(SqlText.GetString(11), str_TEMP + SqlText.GetString(16) + 仓库ID.ToString());
            str_sql = str_sql.Replace(SqlText.GetString(8), SqlText.GetString(18) + 仓库ID.ToString());
        }
        else
        {
            str_sql = str_sql.Replace(SqlText.GetString(9), SqlText.GetString(10));
            str_sql = str_sql.Replace(SqlText.GetString(11), SqlText.GetString(10));
            str_sql = str_sql.Replace(SqlText.GetString(8), SqlText.GetString(13));
        }

        // The product ID goes into three markers whichever branch ran above.
        str_sql = str_sql.Replace(SqlText.GetString(19), SqlText.GetString(20) + ID_商品.ToString());
        str_sql = str_sql.Replace(SqlText.GetString(21), SqlText.GetString(22) + ID_商品.ToString());
        str_sql = str_sql.Replace(SqlText.GetString(23), SqlText.GetString(24) + ID_商品.ToString());

        // A null batch also enters this branch, because null != "" is true.
        if (str_批号 != "")
        {
            // Single quotes are doubled so the batch sits inside a quoted literal: A'1 becomes
            // A''1. A null batch stays null, and the concatenation below treats it as empty text.
            string str_批号值 = str_批号 == null ? null : str_批号.Replace("'", "''");
            str_sql = str_sql.Replace(SqlText.GetString(25), SqlText.GetString(26) + str_批号值 + SqlText.GetString(27));
            str_sql = str_sql.Replace(SqlText.GetString(28), SqlText.GetString(29) + str_批号值 + SqlText.GetString(27));
            str_sql = str_sql.Replace(SqlText.GetString(30), SqlText.GetString(31) + str_批号值 + SqlText.GetString(27));
        }
        else
        {
            // An empty batch fills all three batch markers with text 32.
            str_sql = str_sql.Replace(SqlText.GetString(25), SqlText.GetString(32));
            str_sql = str_sql.Replace(SqlText.GetString(28), SqlText.GetString(32));
            str_sql = str_sql.Replace(SqlText.GetString(30), SqlText.GetString(32));
        }


       return dbFunction.GetDataSet(str_sql); 
     
    }
    #endregion

    #region  查询空票 <><><> OK
    public int Select_空票()
    {
        // Runs text 17 and returns the single integer GetIntValue reads from it.
        string strSql = SqlText.GetString(17);
        return dbFunction.GetIntValue(strSql);
    }
    #endregion

	#endregion
}

/// <summary>
/// The SQL texts db_Piao_Change reads by number. They stand in the obfuscator's string store, so
/// this wrapper calls its stand-in, which decodes nothing.
/// </summary>
internal static class SqlText
{
    /// <summary>
    /// Every SQL text and marker used by db_Piao_Change comes through here by number. Each method
    /// relies on its numbers mapping to the text it expects, so changing a number changes the
    /// statement that runs.
    /// </summary>
    internal static string GetString(int id)
    {
        return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
    }
}
}
