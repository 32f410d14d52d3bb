/*
 * Exposes the Finance_ZiChan table through static methods. Each method creates its own
 * db_Finance_ZiChan for the call. Query methods map the returned DataSet into an os_Finance_ZiChan
 * and return null when mapping fails. 保存资产信息 checks the asset name, looks for other records with
 * the same name, and then either inserts the record or updates its 名称 column. It returns an empty
 * string on success and a message otherwise.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Frame;

namespace Parameters
{
    /// <summary>
    /// 业务资产
    /// </summary>
    public class biz_Finance_ZiChan
    {
        /// <summary>
        /// 插入表"Finance_ZiChan"中的客户记录。obj1为插入的客户对象。
        /// </summary>
        public static bool Add(o_Finance_ZiChan obj1)
        {
            db_Finance_ZiChan dbObj = new db_Finance_ZiChan();
            // The bool from Insert is passed back unchanged. No db instance is kept between calls.
            return dbObj.Insert(obj1);
        }

        /// <summary>
        /// 插入表"Finance_ZiChan"中的客户记录。obj1为插入的客户对象。
        /// </summary>
        public static bool Add(o_Finance_ZiChan obj1, ref int autoID)
        {
            db_Finance_ZiChan dbObj = new db_Finance_ZiChan();
            // autoID is passed by ref, so the Insert overload can write a value back into the
            // caller's variable.
            return dbObj.Insert(obj1, ref autoID);
        }

        /// <summary>
        /// 修改表"Finance_ZiChan"中的客户记录。obj1为修改后的客户对象。
        /// </summary>
        public static bool Modify(o_Finance_ZiChan obj1)
        {
            db_Finance_ZiChan dbObj = new db_Finance_ZiChan();
            return dbObj.Update(obj1);
        }

        /// <summary>
        /// 修改表"Finance_ZiChan"中的客户记录。obj1为修改后的客户对象。
        /// </summary>
        public static bool Modify(o_Finance_ZiChan obj1, string fieldList)
        {
            db_Finance_ZiChan dbObj = new db_Finance_ZiChan();
            // fieldList is forwarded as given. 保存资产信息 passes "名称" here.
            return dbObj.Update(obj1, fieldList);
        }

        /// <summary>
        /// 删除表"Finance_ZiChan"中的记录。str_资产分类ID为要删除的记录的资产分类ID。
        /// </summary>
        public static bool Delete(string str_资产分类ID)
        {
            db_Finance_ZiChan dbObj = new db_Finance_ZiChan();
            return dbObj.Delete(str_资产分类ID);
        }

        /// <summary>
        /// 返回表"Finance_ZiChan"中所有客户记录的对象集。
        /// </summary>
        public static os_Finance_ZiChan QueryAll()
        {
            db_Finance_ZiChan dbObj = new db_Finance_ZiChan();
            DataSet dsBase = dbObj.SelectAll();
            os_Finance_ZiChan objs = new os_Finance_ZiChan();
            // A failed Mapping becomes null rather than an empty set, so callers must check for
            // null.
            if (!objs.Mapping(dsBase))
            {
                return null;
            }
            else
            {
                return objs;
            }
        }

        /// <summary>
        /// 返回表"Finance_ZiChan"中根据资产分类ID字段的值查询得到的客户记录对象。
        /// </summary>
        public static o_Finance_ZiChan Query_oByID(string str_资产分类ID)
        {
            db_Finance_ZiChan dbObj = new db_Finance_ZiChan();
            DataSet dsBase = dbObj.SelectByID(str_资产分类ID);
            os_Finance_ZiChan objs = new os_Finance_ZiChan();
            if (!objs.Mapping(dsBase))
            {
                return null;
            }
            else
            {
                // Only the first mapped object is returned. Any further rows in the DataSet are
                // dropped.
                return objs.objs[0];
            }
        }

        /// <summary>
        /// 返回表"Finance_ZiChan"中根据按条件查询得到的客户记录对象(只返回满足条件的第一条记录)。
        /// cond为构造SQL语句where后的内容。
        /// </summary>
        public static o_Finance_ZiChan Query_oByCond(string cond)
        {
            db_Finance_ZiChan dbObj = new db_Finance_ZiChan();
            DataSet dsBase = dbObj.SelectByCond(cond);
            os_Finance_ZiChan objs = new os_Finance_ZiChan();
            if (!objs.Mapping(dsBase))
            {
                return null;
            }
            else
            {
                // As in Query_oByID, only the first object of the mapped set is returned.
                return objs.objs[0];
            }
        }

        /// <summary>
        /// 返回表"Finance_ZiChan"中根据按条件查询得到的客户记录对象集。
        /// cond为构造SQL语句where后的内容。
        /// </summary>
        public static os_Finance_ZiChan Query_osByCond(string cond)
        {
            db_Finance_ZiChan dbObj = new db_Finance_ZiChan();
            DataSet dsBase = dbObj.SelectByCond(cond);
            os_Finance_ZiChan objs = new os_Finance_ZiChan();
            // 保存资产信息 uses this to find other records with the same name.
            if (!objs.Mapping(dsBase))
            {
                return null;
            }
            else
            {
                return objs;
            }
        }

        /// <summary>
        /// Entries in strArray不允许 are compared against the whole name. Entries in strArray提示 are
        /// checked as substrings of the name.
        /// </summary>
        private static string[] strArray不允许 = { "模型" };
        private static string[] strArray提示 = { "模型", "不属于", "属于" };

        /// <summary>
        /// "" is returned on success, for the name "全部列表", and when the user cancels. Any other
        /// outcome returns a message for the caller to show.
        /// </summary>
        public static string 保存资产信息(o_Finance_ZiChan saveZiChan)
        {
            // One flag serves both loops. It can only still be false when the second loop starts,
            // because a true value from the first loop returns at once.
            bool ble提示禁用模型查询 = false;
            if (saveZiChan == null) return "没有选择需要的保存的资产信息";
            if (string.IsNullOrEmpty(saveZiChan.名称)) return "没有填写资产名称";
            else
            {
                if (saveZiChan.名称 == "全部列表") return "";
                if (saveZiChan.名称 == "车") return "车辆请您至全国查询系统中去查询，或是到交通厅";
                foreach (string s in strArray不允许)
                {
                    // An exact match such as 名称 "模型" returns "系统中 查看到模型" before any database
                    // access.
                    if (saveZiChan.名称 == s)
                    {
                        ble提示禁用模型查询 = true;
                        break;
                    }
                }
                if (ble提示禁用模型查询)
                {
                    return "系统中 查看到" + saveZiChan.名称;
                }
                foreach (string s1 in strArray提示)
                {
                    // This is a substring test, so a name like "不属于A" sets the flag through "不属于".
                    if (saveZiChan.名称.Contains(s1))
                    {
                        ble提示禁用模型查询 = true;
                        break;
                    }
                }
                if (ble提示禁用模型查询)
                {
                    // When global_Set.isApp is true, no dialog is shown and a message is returned
                    // instead. Otherwise OK continues the save and Cancel returns "".
                    if (global_Set.isApp) return "资产信息表中没有该基础表，请尝试重新查找";
                    if (MessageBox.Show("库中有同名的资产信息，请问是否要继续保存？"
                        , "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.Cancel)
                    {
                        return "";
                    }
                }
                //查询数据库中其他记录的名称判断是否存在
                os_Finance_ZiChan zs = Query_osByCond("名称 = '" + saveZiChan.名称.Replace("'", "''") + "' and 资产分类ID <> " + saveZiChan.资产分类ID);
                // A null result, a null array and an empty array all count as having no duplicate.
                if (zs != null && zs.objs != null && zs.objs.Length > 0)
                {
                    return "保存失败，库中有同名的资产信息";
                }
                // A 资产分类ID of 0 marks a new record, which is inserted. Any other ID is updated.
                if (saveZiChan.资产分类ID == 0)
                {
                    if (Add(saveZiChan)) return "";
                    else return "保存失败，请确认资产信息是否已经重复添加";
                }
                // This branch and the lines after it call Modify with the same arguments and
                // return the same messages.
                if (global_Set.isApp)
                {
                    if (Modify(saveZiChan, "名称")) return "";
                    else return "保存失败，请确认资产信息是否已经重复添加未著";
                }
                if (Modify(saveZiChan, "名称")) return "";
                else return "保存失败，请确认资产信息是否已经重复添加未著";
            }
        }



    }
}
