/*
 * Keeps the permission menu rows in an XML document whose root content is stored encrypted in a
 * file. Some changes are also sent to the database as SQL. ReadRight decrypts the file once into a
 * static document shared by every instance, and Insert, Update, Delete and UpdateLocation edit
 * that cached document before saving an encrypted copy through WriteRight. Queries load the cached
 * XML into a DataSet shaped by RightCol.xsd, filter it with DataTable.Select and copy the matches
 * into new tables. Per-operator and per-role menus start from a database list of permission IDs,
 * which CreateFullMenu joins to the XML rows and sorts by 序号. Compare adds database records for
 * XML IDs that the database lacks.
 */
using System;
using System.Collections.Generic;
using Frame;

namespace Parameters
{
    ///<summary>
    ///对象Right的数据库操作类
    ///</summary>
    public class db_Right : Frame.Database.base_db
    {
        /// <summary>
        /// Key given to Frame.SymmetryCrypt in both Add_Pass and Dec_Pass, so anything this class
        /// writes can only be read back with the same constant.
        /// </summary>
        string pword;
        public db_Right()
            : base()
        {
            // Must be set before any read or write, because ReadRight decrypts with this key on
            // its first call.
            pword = (string)Frame.global_Set.GetConstValue(8900);
        }

        /// <summary>
        /// Returns false instead of throwing on any failure. The cached document passed in keeps
        /// its in-memory change even when the save fails.
        /// </summary>
        private bool WriteRight(System.Xml.XmlDocument tmp)
        {
            string strFileName = Frame.global_Set.xml_RightFile;
            try
            {
                System.Xml.XmlDocument doc=new System.Xml.XmlDocument();
                // Copying through InnerXml means only the copy's root gets encrypted, so the
                // caller's document, usually the shared DocRight, stays in plain text.
                doc.InnerXml = tmp.InnerXml;
                // Only the root's inner XML is encrypted, so the saved file is still well-formed
                // XML with a plain root element that XmlDocument.Load can open before Dec_Pass
                // runs.
                doc.DocumentElement.InnerXml = Add_Pass(doc.DocumentElement.InnerXml);
                doc.Save(strFileName);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Static, so every db_Right instance reads and edits the same decrypted document, and
        /// edits are visible to later queries without reloading the file.
        /// </summary>
        private static System.Xml.XmlDocument DocRight;
        /// <summary>
        /// Reloads the file only when forced or when nothing is cached yet. Exceptions from Load or
        /// decryption are not caught here; each public caller wraps this call in its own try/catch.
        /// </summary>
        private System.Xml.XmlDocument ReadRight(bool is每次加载文件 = false)
        {
            if (is每次加载文件 || DocRight == null)
            {
                DocRight = new System.Xml.XmlDocument();
                string strFileName = Frame.global_Set.xml_RightFile;
                // The configured name is the whole path, as in WriteRight and ReadRight_重新读文件.
                DocRight.Load(strFileName);
                // Replacing the root's children with the decrypted text restores the plain row
                // elements that the XPath queries and DataSet.ReadXml expect.
                DocRight.DocumentElement.InnerXml = Dec_Pass(DocRight.DocumentElement.InnerXml);
            }
            return DocRight;
        }
        /// <summary>
        /// 重新读取权限配置文件
        /// </summary>
        /// <returns></returns>
        public System.Xml.XmlDocument ReadRight_重新读文件()
        {
            // Unconditional reload, equivalent to ReadRight(true); later cached reads then see the
            // file's current content.
            DocRight = new System.Xml.XmlDocument();
            string strFileName = Frame.global_Set.xml_RightFile;
            DocRight.Load(strFileName);
            DocRight.DocumentElement.InnerXml = Dec_Pass(DocRight.DocumentElement.InnerXml);

            return DocRight;
        }
        /// <summary>
        /// 将一个对象插入数据表
        /// </summary>
        /// <param name="obj1">对象实体</param>
        /// <returns></returns>
        public bool Insert(Parameters.o_Right obj1)
        {
            try
            {
                // Each private instance field name, minus its first character, serves as both the
                // child element name and the property read from obj1. For example, a field m序号
                // produces element 序号 filled from property 序号.
                Type obj1_t = typeof(Parameters.o_Right);
                System.Reflection.FieldInfo[] fields = obj1_t.GetFields(
                    System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.NonPublic);

                string strNewValue;
                //创建新表
                System.Xml.XmlDocument doc_r = ReadRight(false);
                // The new row element has no namespace, matching the rows that the XPath queries
                // look up by plain name.
                System.Xml.XmlNode record_node = doc_r.CreateNode("element", "row", "");
                //插入记录
                obj1.权限ID = GetMaxID() + 1;
                // The 权限ID property was set just before this loop, so the 权限ID element carries the
                // new ID. The ID is the largest existing one plus one; for existing IDs 3, 7 and 5
                // it is 8, and if GetMaxID fails it is 1.
                for (int i = 0; i < fields.Length; i++)
                {
                    System.Xml.XmlNode sub_node = doc_r.CreateNode("element", fields[i].Name.Substring(1), "");
                    //设置新值
                    strNewValue =
                        Frame.CommonX.ReturnPropertyResult(obj1, fields[i].Name.Substring(1)).ToString();
                    //有新值时写入
                    if (strNewValue != "")
                    {
                        // An empty value still appends an empty element, so every field keeps an
                        // element in the row.
                        sub_node.InnerText = strNewValue;
                    }
                    //添加值到新表
                    record_node.AppendChild(sub_node);
                }
                //将一行记录添加到文档
                doc_r.DocumentElement.AppendChild(record_node);
                // The SQL text is assembled from two constants around the new ID. It runs only
                // after the file save succeeds, and a failed SQL call does not undo the row
                // already saved to the file.
                string sql = (string)Frame.global_Set.GetConstValue(8972) + obj1.权限ID.ToString() + (string)Frame.global_Set.GetConstValue(716);

                //更新数据库
                if (!WriteRight(doc_r))
                    return false;
                return Frame.Database.base_db.dbFunction.ExecuteSQL(sql);
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 更新数据表记录内容
        /// </summary>
        /// <param name="obj1">实体对象</param>
        /// <returns></returns>
        public bool Update(Parameters.o_Right obj1)
        {
            try
            {
                Type obj1_t = typeof(Parameters.o_Right);
                System.Reflection.FieldInfo[] fields = obj1_t.GetFields(
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

                string strNewValue;
                //创建新表
                System.Xml.XmlDocument doc_r = ReadRight(false);
                // XPath picks the first row whose 权限ID child text equals the given ID, at any
                // depth under a DocumentElement element. When no row matches, false is returned
                // and nothing changes.
                System.Xml.XmlNode guide_node = doc_r.SelectSingleNode("//DocumentElement//row[权限ID='" + obj1.权限ID + "']");

                #region 删除原记录
                if (guide_node == null)
                {
                    return false;
                }
                // The old row is removed and a rebuilt one is appended at the end. The updated row
                // therefore moves to the end of document order, which is the order AllMenuInXML
                // returns unless a sort is applied.
                doc_r.DocumentElement.RemoveChild(guide_node);
                guide_node = doc_r.CreateNode("element", "row", "");
                #endregion

                #region 添加子元素
                //序列新表
                for (int i = 0; i < fields.Length; i++)
                {
                    System.Xml.XmlNode sub_node = doc_r.CreateNode("element", fields[i].Name.Substring(1), "");
                    //设置新值
                    strNewValue =
                        Frame.CommonX.ReturnPropertyResult(obj1, fields[i].Name.Substring(1)).ToString();
                    //有新值时写入
                    if (strNewValue != "")
                    {
                        sub_node.InnerText = strNewValue;
                    }
                    //添加值到新表
                    guide_node.AppendChild(sub_node);
                } 
                #endregion

                doc_r.DocumentElement.AppendChild(guide_node);

                // Unlike Insert and Delete, Update changes only the XML file and sends no SQL.
                return WriteRight(doc_r);
            }
            catch
            {
                return false;
            }
        }
        ///<summary>
        ///根据对象的主键字符串条件删除表中的记录
        ///</summary>
        ///<param name="str_ID_Value">主键的条件</param>
        public bool Delete(string str_ID_Value)
        {
            try
            {
                System.Xml.XmlDocument doc = ReadRight(false);
                System.Xml.XmlNode guide_node;
                // The ID is placed inside quotes in the XPath, so the match is on text and "07"
                // does not match a row holding 7.
                guide_node = doc.SelectSingleNode("//DocumentElement//row[权限ID='" + str_ID_Value + "']");
                if (guide_node == null)
                {
                    return false;
                }
                doc.DocumentElement.RemoveChild(guide_node);

                // The XML row is removed and saved before the ID is parsed. A non-numeric ID that
                // still matched a row ends with the row gone from the file and false returned,
                // without any SQL being sent.
                if (!WriteRight(doc))
                    return false;
                int iRightID;
                if (!int.TryParse(str_ID_Value, out iRightID))
                    return false;
                // Only the parsed integer goes into the SQL, so the statement contains digits only
                // where the ID goes.
                string sql = "delete AuditRightsDB where 权限ID=" + iRightID.ToString();
                return Frame.Database.base_db.dbFunction.ExecuteSQL(sql);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 根据指定条件，删除记录
        /// </summary>
        /// <param name="str_Cond">条件</param>
        /// <returns>true删除成功</returns>
        public bool DeleteByCond(string str_Cond)
        {
            return false;
        }

        /// <summary>
        /// 根据单个的主键，更新表中对象位置坐标
        /// </summary>
        /// <param name="sRightID">权限ID,单个主键</param>
        /// <param name="newX">X 坐标</param>
        /// <param name="newY">Y 坐标</param>
        /// <returns>true=更新成功</returns>
        public bool UpdateLocation(string sRightID, int newX, int newY)
        {
           
            // Only changes existing column_X and column_Y children. A row missing either one
            // returns false and leaves the document untouched.
            try
            {
                //创建新表
                System.Xml.XmlDocument doc_r = ReadRight(false);
                System.Xml.XmlNode guide_node = doc_r.SelectSingleNode("//DocumentElement//row[权限ID='" + sRightID + "']");
                if (guide_node == null)
                    return false;
                System.Xml.XmlNode x_node = guide_node.SelectSingleNode("column_X");
                System.Xml.XmlNode y_node = guide_node.SelectSingleNode("column_Y");
                if (x_node == null)
                    return false;
                if (y_node == null)
                    return false;
                // Coordinates are stored as decimal text, so for example -5 becomes "-5".
                x_node.InnerText = newX.ToString();
                y_node.InnerText = newY.ToString();

                return WriteRight(doc_r);
            }
            catch
            {
                return false;
            }
        }


        ///<summary>
        ///根据条件查询数据库表,返回查询链接对象
        ///</summary>
        public System.Data.DataSet SelectAll()
        {
            // Unfiltered list taken from the cached document, in document order.
            return AllMenuInXML();
        }

        ///<summary>
        ///根据条件查询数据库表,返回查询链接对象
        ///</summary>
        public System.Data.DataSet SelectByCondition(string strCond)
        {
            // strCond is a DataTable.Select expression evaluated against the columns defined by
            // RightCol.xsd.
            return AllMenuInXML(strCond, false);
        }
        /// <summary>
        /// 按主键查询得到一个数据库对象
        /// </summary>
        /// <param name="str_权限ID">主键</param>
        /// <returns>数据集</returns>
        public System.Data.DataSet Select_oByID(string str_权限ID)
        {
            // The ID is compared without quotes, so it must be a literal the 权限ID column type
            // accepts.
            return AllMenuInXML("权限ID=" + str_权限ID, false);
        }

        /// <summary>
        /// 根据菜单类型，角色Id，得到权限菜单数据
        /// </summary>
        /// <param name="strType">菜单类型</param>
        /// <param name="strRoleID">角色ID</param>
        /// <returns>菜单数据</returns>
        public System.Data.DataSet SelectByCond(string strType, string strRoleID)
        {
            // Matches any menu type containing strType; for example, "主" gives 菜单类型 LIKE '%主%'.
            string strCond = "菜单类型 LIKE '%" + strType + "%'";
            // A null or empty role ID skips role filtering and returns every menu of the type.
            if (strRoleID != null && strRoleID!="" )
                return SelectRoleRightByCond(strRoleID, strCond);
            else
                return AllMenuInXML(strCond, false);
        }

        /// <summary>
        /// 根据菜单类型，得到菜单数据
        /// </summary>
        /// <param name="strType">菜单类型</param>
        /// <returns></returns>
        public System.Data.DataSet SelectByType(string strType)
        {
            // Same containment filter as SelectByCond, applied to all menus with no role or
            // operator involved.
            string newstrCond = "菜单类型 LIKE '%" + strType + "%'";
            return AllMenuInXML(newstrCond, false);
        }
        /// <summary>
        /// 根据条件，得到菜单数据
        /// </summary>
        /// <param name="strcond">查询条件</param>
        /// <returns></returns>
        public System.Data.DataSet SelectByTypeName(string strcond)
        {
            // The caller's condition is passed through unchanged as the DataTable.Select
            // expression.
            return AllMenuInXML(strcond, false);
        }
        /// <summary>
        /// 根据菜单类型，用户Id，得到权限菜单数据
        /// </summary>
        /// <param name="strType">菜单类型</param>
        /// <param name="strOperatorID">用户ID</param>
        /// <returns></returns>
        public System.Data.DataSet SelectByOperator(string strType, string strOperatorID)
        {
            string newstrCond = "菜单类型 LIKE '%" + strType + "%'";
            // A null or empty operator ID returns every menu of the type, without operator
            // filtering.
            if (strOperatorID != null && strOperatorID!="")
                return SelectOnlyOperatorRightByCond(strOperatorID, newstrCond);
            else
                return AllMenuInXML(newstrCond, false);
        }

        /// <summary>
        /// 读取所有权限菜单
        /// </summary>
        /// <returns></returns>
        public System.Data.DataSet AllMenuInXML()
        {
            // Uses the cached document; the file is not reloaded.
            return AllMenuInXML(null, false);
        }
        /// <summary>
        /// 读取所有权限菜单
        /// </summary>
        /// <param name="str_Cond">查询条件</param>
        /// <param name="is每次加载文件">每次加载文件/>0=登入本系统仅加载一次，以后所有读取为内存读取，读写与文件分离（提高速度）/>1=每次加载，以后每次读取有系统自动加载文件</param>
        /// <returns></returns>
        public System.Data.DataSet AllMenuInXML(string str_Cond,bool is每次加载文件 = false)
        {
            try
            {
                // The cached document is written to memory and read back as a DataSet. Loading the
                // schema first gives the columns their declared types, so numeric comparisons and
                // sorting on 序号 are not done on text.
                System.IO.MemoryStream sm = new System.IO.MemoryStream();
                System.Xml.XmlDocument doc = ReadRight(is每次加载文件);
                doc.Save(sm);
                // Rewinds the stream so ReadXml starts at the beginning of what Save just wrote.
                sm.Position = 0;
                System.Data.DataSet dsRight = new System.Data.DataSet();
                // The schema file is taken from the application start path. If it is missing or
                // unreadable, the catch returns null.
                dsRight.ReadXmlSchema(Frame.global_Set.AppStartPath + "RightCol.xsd");
                dsRight.ReadXml(sm);
                // Null covers several cases: an empty table, no matching rows, and any exception
                // such as a bad filter expression. Callers cannot tell these cases apart.
                if (dsRight == null || dsRight.Tables[0].Rows.Count < 1)
                    return null;

                // An empty condition is replaced with an empty filter, which selects every row.
                if (str_Cond == null || str_Cond == "")
                {
                    str_Cond = "";
                }

                // Clone copies only the columns, and matching rows are copied by ItemArray, so
                // each call returns a separate DataSet.
                System.Data.DataTable dt1 = dsRight.Tables[0].Clone();
                // An empty filter selects all rows, and an empty sort keeps the table's order.
                System.Data.DataRow[] drRight = dsRight.Tables[0].Select(str_Cond, "");
                if (drRight == null || drRight.Length < 1)
                    return null;

                System.Data.DataRow dr1;
                for (int i = 0; i < drRight.Length; i++)
                {
                    dr1 = dt1.NewRow();
                    dr1.ItemArray = drRight[i].ItemArray;
                    dt1.Rows.Add(dr1);
                }
                if (dt1 == null || dt1.Rows.Count < 1)
                    return null;
                System.Data.DataSet ds1 = new System.Data.DataSet();
                ds1.Tables.Add(dt1);
                return ds1;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 根据用户Id，得到权限菜单数据
        /// 查询最具权限菜单
        /// </summary>
        /// <param name="strOperatorID">用户ID</param>
        /// <returns></returns>
        public System.Data.DataSet SelectAllMenu(string strOperatorID)
        {
            // "" and null both resolve to the (string, string) overload and return the operator's
            // full cached menu.
            return SelectOperatorRightByCond(strOperatorID, "");
        }
        /// <summary>
        /// 根据用户Id，得到权限菜单数据
        /// 查询最具权限菜单
        /// </summary>
        /// <param name="strOperatorID">用户ID</param>
        /// <returns></returns>
        public System.Data.DataSet SelectAllByOperator(string strOperatorID)
        {
            return SelectOperatorRightByCond(strOperatorID, null);
        }
        /// <summary>
        /// 根据用户Id，得到权限菜单数据，并强行加载
        /// 查询最具权限菜单
        /// 注意：此方法建议不用
        /// </summary>
        /// <param name="strOperatorID">用户ID</param>
        /// <returns></returns>
        public System.Data.DataSet SelectAllByOperator_强制读取(string strOperatorID)
        {
            // Forcing rebuilds the per-operator cache from the database. It still calls
            // CreateFullMenu with false, so the XML file itself is not reloaded.
            return SelectOperatorRightByCond(strOperatorID, null,true);
        }
        /// <summary>
        /// 根据用户Id，得到角色权限菜单数据
        /// 查询最具权限菜单
        /// </summary>
        /// <param name="strOperatorID">用户ID</param>
        /// <returns></returns>
        public System.Data.DataSet SelectRoleRight(string strOperatorID)
        {
            return SelectOperatorRoleRightByCond(strOperatorID, "");
        }
        /// <summary>
        /// 读取最具权限菜单清单
        /// 按级数与程序名过滤
        /// </summary>
        /// <param name="strOperatorID">用户ID</param>
        /// <param name="iLevel">级数</param>
        /// <param name="programName">程序名</param>
        /// <returns>菜单权限</returns>
        public System.Data.DataSet SelectMenuByLevel(string strOperatorID, int iLevel, string programName)
        {
            string strCond;
            // The condition text comes from three constants with the level and program name placed
            // between them.
            strCond = (string)Frame.global_Set.GetConstValue(9406) + iLevel.ToString()
                + (string)Frame.global_Set.GetConstValue(9452) + programName
                + (string)Frame.global_Set.GetConstValue(2294);
            return SelectOperatorRightByCond(strOperatorID, strCond);
        }
        /// <summary>
        /// 根据父菜单，用户， 返回权限菜单清单
        /// </summary>
        /// <param name="strOperatorID">用户ID</param>
        /// <param name="iParentID">父菜单</param>
        /// <returns></returns>
        public System.Data.DataSet SelectMenuByParent(string strOperatorID, int iParentID)
        {
            // A numeric comparison on 父ID, for example 父ID=12, applied to the operator's cached
            // full menu.
            string strCond = "父ID=" + iParentID.ToString();
            return SelectOperatorRightByCond(strOperatorID, strCond);
        }

        /// <summary>
        /// 根据用户Id，得到权限菜单数据
        /// 查询最具权限菜单
        /// </summary>
        /// <param name="strOperatorID">用户ID</param>
        /// <param name="is每次加载文件">每次加载文件/>0=登入本系统仅加载一次，以后所有读取为内存读取，读写与文件分离（提高速度）/>1=每次加载，以后每次读取有系统自动加载文件</param>
        /// <returns></returns>
        public System.Data.DataSet SelectOperatorRightByCond(string strOperatorID,bool is每次加载文件=false)
        {
            // This overload skips the static per-operator cache. Its flag is passed to
            // CreateFullMenu, where true reloads the XML file.
            System.Data.DataSet dsMenuID = SelectAllMenuID(strOperatorID);
            return CreateFullMenu(dsMenuID, "", is每次加载文件);
        }
        /// <summary>
        /// Static cache holding one operator's full sorted menu, shared by every instance. Insert
        /// and Update do not clear it, so rows changed since it was built appear only after a
        /// forced read or a change of operator.
        /// </summary>
        static string LastOperatorID;
        static System.Data.DataSet OperatorAllRight;
        /// <summary>
        /// 根据条件查询数据权限对象，返回根据权限排序已经的数据表集合
        /// 查询最具权限菜单,添加子菜单
        /// </summary>
        /// <param name="strOperatorID">用户Id</param>
        /// <param name="str_Cond">查询条件</param>
        /// <param name="is强制读取">强制读取/>true=每次读取重新读取文件，耗费时间/>false=作为历史文件处理，不每次读入文件，速度快。</param>
        /// <returns>菜单</returns>
        public System.Data.DataSet SelectOperatorRightByCond(string strOperatorID,string str_Cond,bool is强制读取)
        {
            System.Data.DataRow[] drRight;
            // The menu is rebuilt when forced, when nothing is cached, or when a different
            // operator asks.
            if (is强制读取 || OperatorAllRight == null || strOperatorID != LastOperatorID)
            {
                OperatorAllRight =
                    CreateFullMenu(SelectAllMenuID(strOperatorID), "", false);
                LastOperatorID = strOperatorID;
                // On a null result, LastOperatorID is already updated and the cache is null, so
                // the next call rebuilds again.
                if (OperatorAllRight == null)
                    return null;
            }
            if (str_Cond == null || str_Cond == "")
            {
                // With no condition, the cached DataSet itself is returned, not a copy. A caller
                // that edits it changes what later calls for the same operator receive.
                return OperatorAllRight;
            }

            // Filtered results are copied into a new table so callers do not share the cached one.
            System.Data.DataTable dt_C = OperatorAllRight.Tables[0].Clone();
            drRight = OperatorAllRight.Tables[0].Select(str_Cond, "");
            if (drRight == null || drRight.Length < 1)
            {
                return null;
            }
            System.Data.DataRow dr1;
            for (int i = 0; i < drRight.Length; i++)
            {
                dr1 = dt_C.NewRow();
                dr1.ItemArray = drRight[i].ItemArray;
                dt_C.Rows.Add(dr1);
            }
            System.Data.DataSet ds = new System.Data.DataSet();
            ds.Tables.Add(dt_C);
            return ds;

        }
        /// <summary>
        /// 根据条件查询数据权限对象，返回根据权限排序已经的数据表集合
        /// 查询最具权限菜单,添加子菜单
        /// </summary>
        /// <param name="strOperatorID">用户Id</param>
        /// <param name="str_Cond">查询条件</param>
        /// <returns>菜单</returns>

        public System.Data.DataSet SelectOperatorRightByCond(string strOperatorID,string str_Cond)
        {
            return SelectOperatorRightByCond(strOperatorID, str_Cond, false);
        }
        /// <summary>
        /// 根据条件查询角色权限对象，返回根据权限排序已经的数据表集合
        /// 查询最具权限菜单,添加子菜单
        /// </summary>
        /// <param name="strOperatorID">用户Id</param>
        /// <param name="str_Cond">查询条件</param>
        /// <returns>菜单</returns>
        private System.Data.DataSet SelectOperatorRoleRightByCond(string strOperatorID, string str_Cond)
        {
            // Not cached: the role-based menu is rebuilt from the database and the XML on every
            // call.
            System.Data.DataSet ds1=CreateFullMenu(SelectRightRoleMenuID(strOperatorID),"", false);
            if (ds1 == null)
                return null;
            if (str_Cond == null || str_Cond == "")
                return ds1;

            System.Data.DataTable dt1 = ds1.Tables[0].Clone();
            System.Data.DataRow[] drRight = ds1.Tables[0].Select(str_Cond, "");
            if (drRight == null || drRight.Length < 1)
            {
                return null;
            }
            System.Data.DataRow dr1;
            for (int i = 0; i < drRight.Length; i++)
            {
                dr1 = dt1.NewRow();
                dr1.ItemArray = drRight[i].ItemArray;
                dt1.Rows.Add(dr1);
            }

            System.Data.DataSet dsRoleRight = new System.Data.DataSet();
            dsRoleRight.Tables.Add(dt1);
            return dsRoleRight;

        }
        /// <summary>
        /// 根据条件查询用户权限对象，返回根据权限排序已经的数据表集合
        /// 查询最具权限菜单,添加子菜单
        /// </summary>
        /// <param name="strOperatorID">用户Id</param>
        /// <param name="str_Cond">查询条件</param>
        /// <returns>菜单</returns>
        private System.Data.DataSet SelectOnlyOperatorRightByCond(string strOperatorID, string str_Cond)
        {
            // The ID list comes from a query on SQL Server's system catalog tables for a numeric
            // user ID, and its only column is named 菜单名中文.
            System.Data.DataSet ds1=CreateFullMenu(SelectOperatorMenuID(strOperatorID),"", false);
            if (ds1==null)
                return null;
            if (str_Cond == null || str_Cond == "")
                return ds1;

            System.Data.DataTable dt1 = ds1.Tables[0].Clone();
            System.Data.DataRow[] drRight = ds1.Tables[0].Select(str_Cond, "");
            if (drRight == null || drRight.Length < 1)
            {
                return null;
            }
            System.Data.DataRow dr1;
            for (int i = 0; i < drRight.Length; i++)
            {
                dr1 = dt1.NewRow();
                dr1.ItemArray = drRight[i].ItemArray;
                dt1.Rows.Add(dr1);
            }

            System.Data.DataSet dsRoleRight = new System.Data.DataSet();
            dsRoleRight.Tables.Add(dt1);
            return dsRoleRight;

        }

        /// <summary>
        /// 按角色id设置的权限，返回有此权限下所有子菜单列表
        /// </summary>
        /// <param name="strRoleID">角色ID</param>
        /// <param name="str_Cond">查询条件，如菜单类型（可以选填）</param>
        /// <returns>子菜单列表</returns>
        private System.Data.DataSet SelectRoleRightByCond(string strRoleID, string str_Cond)
        {
            // Rebuilt on every call. An unknown role or an empty result returns null.
            System.Data.DataSet ds1 = CreateFullMenu(SelectRoleMenuID(strRoleID), "", false);
            if (ds1 == null)
                return null;
            if (str_Cond == null || str_Cond == "")
                return ds1;

            System.Data.DataTable dt1 = ds1.Tables[0].Clone();
            System.Data.DataRow[] drRight = ds1.Tables[0].Select(str_Cond, "");
            if (drRight == null || drRight.Length < 1)
            {
                return null;
            }
            System.Data.DataRow dr1;
            for (int i = 0; i < drRight.Length; i++)
            {
                dr1 = dt1.NewRow();
                dr1.ItemArray = drRight[i].ItemArray;
                dt1.Rows.Add(dr1);
            }

            System.Data.DataSet dsRoleRight = new System.Data.DataSet();
            dsRoleRight.Tables.Add(dt1);
            return dsRoleRight;

        }

        /// <summary>
        /// <para>得到，权限XML界面限制的条件文本</para>
        /// <para>InnerText不为空时才读入XML，为窗体工具条控制提供条件</para>
        /// <para>支持账户管理，复核角色权限管理</para>
        /// </summary>
        /// <param name="sRightId">权限ID</param>
        /// <returns></returns>
        public string getFormLimitStr(string sRightId)
        {
            // Returns "" when no row matches. Otherwise it returns the 界面限制 value of the first
            // match; a missing value is DBNull, which converts to "".
            string strCond = "权限ID=" + sRightId;
            System.Data.DataSet dsRight = AllMenuInXML(strCond, false);
            if (dsRight == null)
            {
                return "";
            }
            if (dsRight.Tables[0].Rows.Count < 1)
            {
                return "";
            }
            return dsRight.Tables[0].Rows[0]["界面限制"].ToString();
        }

        /// <summary>
        /// Scans every 权限ID element and keeps the largest. For "3", "12" and "7" it returns 12. Any
        /// empty or non-integer text throws, and the catch returns 0.
        /// </summary>
        private int GetMaxID()
        {
            System.Xml.XmlDocument doc;
            try
            {
                int sMaxId = 0;
                doc = ReadRight();
                System.Xml.XmlNodeList gNodeList = doc.DocumentElement.SelectNodes("//DocumentElement//row/权限ID");
                foreach(System.Xml.XmlNode node in gNodeList)
                {
                    if (sMaxId <= int.Parse(node.InnerText))
                        sMaxId = int.Parse(node.InnerText);
                }
                return sMaxId;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// 使用权限ID排序， 创建完成的菜单
        /// </summary>
        /// <param name="dsMenuID">菜单ID集合</param>
        /// <param name="str_Cond">读取而外条件，如："菜单"或"子菜单"</param>
        /// <param name="is每次加载文件">每次加载文件/>0=登入本系统仅加载一次，以后所有读取为内存读取，读写与文件分离（提高速度）/>1=每次加载，以后每次读取有系统自动加载文件</param>
        /// <returns>排序后菜单</returns>
        private System.Data.DataSet CreateFullMenu(System.Data.DataSet dsMenuID, string str_Cond,bool is每次加载文件=false)
        {
            // For each row of dsMenuID, the first column is looked up as a 权限ID in the XML rows
            // and the first match is copied. IDs absent from the XML are skipped, and repeated IDs
            // produce repeated rows.
            if (dsMenuID == null)
                return null;
            
            System.Data.DataSet dsResult=AllMenuInXML(str_Cond,is每次加载文件);
            if (dsResult == null)
                return null;

            System.Data.DataSet ds1 = new System.Data.DataSet();
            System.Data.DataTable dt1 = dsResult.Tables[0].Clone();
            foreach (System.Data.DataRow dr in dsMenuID.Tables[0].Rows)
            {
                // The quoted value is converted to the 权限ID column type by DataTable.Select before
                // comparing.
                System.Data.DataRow[] rows_C = dsResult.Tables[0].Select("权限ID='" + dr[0] + "'");
                if (rows_C != null && rows_C.Length >= 1)
                {
                    System.Data.DataRow row_C = dt1.NewRow();
                    row_C.ItemArray = rows_C[0].ItemArray;
                    dt1.Rows.Add(row_C);
                }
            }
            if (dt1 == null)
                return null;
            // Returns null when no ID matched any XML row, the same result as a null ID list or an
            // empty XML table.
            if (Frame.CommonX.Count(dt1) < 1)
                return null;
            ds1.Tables.Add(dt1);

            // The result comes back ordered by 序号 ascending, whatever order the database returned
            // the IDs in.
            return Sort(ds1, "序号  asc");
        }
        /// <summary>
        /// 排序查询到的菜单
        /// </summary>
        /// <param name="ds">菜单XML,集合</param>
        /// <param name="sort">排序依据栏位</param>
        /// <returns>排序后集合</returns>
        private System.Data.DataSet Sort(System.Data.DataSet ds, string sort)
        {
            // DataTable.Select with a sort returns an ordered array but leaves the table itself
            // unchanged. The rows are therefore copied into a new table to keep that order.
            if (ds == null || sort == null || sort == "")
                return null;
            System.Data.DataRow[] drRight = ds.Tables[0].Select("", sort);
            if (drRight == null)
            {
                return null;
            }
            System.Data.DataTable dt1 = ds.Tables[0].Clone();
            System.Data.DataRow dr1;
            for (int i = 0; i < drRight.Length; i++)
            {
                dr1 = dt1.NewRow();
                dr1.ItemArray = drRight[i].ItemArray;
                dt1.Rows.Add(dr1);
            }
            System.Data.DataSet ds1 = new System.Data.DataSet();
            ds1.Tables.Add(dt1);
            return ds1;
        }
        private System.Data.DataSet SelectAllMenuID(string strOperatorID)
        {
            // The SQL template comes from a constant, and a placeholder taken from another
            // constant is replaced with the escaped operator ID. If the ID is null, String.Replace
            // removes the placeholder.
            string sql = (string)Frame.global_Set.GetConstValue(9604);
            sql = sql.Replace((string)Frame.global_Set.GetConstValue(10346), SqlText(strOperatorID));
            return Frame.Database.base_db.dbFunction.GetDataSet(sql);
        }
        /// <summary>
        /// 读取用户的选择过权限菜单
        /// </summary>
        /// <param name="strOperatorID">用户ID</param>
        /// <returns></returns>
        private System.Data.DataSet SelectRightRoleMenuID(string strOperatorID)
        {
            // Same placeholder substitution as SelectAllMenuID, applied to a different template
            // constant.
            string sql = (string)Frame.global_Set.GetConstValue(10364);
            sql = sql.Replace((string)Frame.global_Set.GetConstValue(10346), SqlText(strOperatorID));
            return Frame.Database.base_db.dbFunction.GetDataSet(sql);
        }
        private System.Data.DataSet SelectOperatorMenuID(string strOperatorID)
        {
            int iOperatorID;
            // A non-numeric operator ID returns null, which CreateFullMenu turns into a null menu.
            if (!int.TryParse(strOperatorID, out iOperatorID))
                return null;
            string sql = "select  name as 菜单名中文 from dbo.sysobjects where id in (select distinct parent_obj from dbo.sysobjects, dbo.sysprotects where sysobjects.id = sysprotects.id and sysprotects.uid  = " + iOperatorID.ToString() + ")";
            return Frame.Database.base_db.dbFunction.GetDataSet(sql);
        }

        private System.Data.DataSet SelectRoleMenuID(string strRoleID)
        {
            // The escaped role ID is appended directly after the constant SQL text.
            string sql = (string)Frame.global_Set.GetConstValue(10996) + SqlText(strRoleID);
            return Frame.Database.base_db.dbFunction.GetDataSet(sql);
        }
        /// <summary>
        /// 转义SQL文本中的单引号
        /// </summary>
        /// <param name="strValue">原值</param>
        /// <returns>转义后的值</returns>
        private static string SqlText(string strValue)
        {
            // Doubles each single quote; for example, O'Neil becomes O''Neil. Null passes through
            // unchanged.
            return strValue == null ? null : strValue.Replace("'", "''");
        }
        /// <summary>
        /// 比较数据库与XML权限清单(按新建的清单判断为基础)
        /// </summary>
        /// <returns></returns>
        public string Compare()
        {
            string strResult;
            try
            {
                // IDs are pulled from the decrypted XML text by a regex stored in a constant, and
                // two constant substrings are removed from each match. The result is "" on
                // success, a constant message on failure, or the exception's message.
                System.Xml.XmlDocument doc = ReadRight();
                System.Collections.Generic.List<string> XmlOperatorRow
                    = new System.Collections.Generic.List<string>();

                foreach (System.Text.RegularExpressions.Match match
                    in System.Text.RegularExpressions.Regex.Matches(doc.InnerXml
                    , (string)Frame.global_Set.GetConstValue(11104) ))
                {
                    XmlOperatorRow.Add(match.Value.Replace((string)Frame.global_Set.GetConstValue(11140), "").Replace((string)Frame.global_Set.GetConstValue(11156), ""));
                }

                if (XmlOperatorRow == null || XmlOperatorRow.Count < 1)
                {
                    // No IDs found in the XML returns a constant message without querying the
                    // database.
                    strResult = (string)Frame.global_Set.GetConstValue(11174);
                    return strResult;
                }
                System.Data.DataSet ds1
                    = Frame.Database.base_db.dbFunction.GetDataSet((string)Frame.global_Set.GetConstValue(11192));
                if (ds1 == null || ds1.Tables[0].Rows.Count < 1)
                {
                    // With an empty database list, every XML ID is inserted, stopping at the first
                    // failure.
                    if (Add(XmlOperatorRow))
                        strResult = "";
                    else
                        strResult = (string)Frame.global_Set.GetConstValue(11248);
                    return strResult;
                }
                bool bl1;
                foreach (string str_权限ID in XmlOperatorRow)
                {
                    bl1 = false;
                    foreach (System.Data.DataRow dr1 in ds1.Tables[0].Rows)
                    {
                        if (str_权限ID == dr1[0].ToString())
                        {
                            // Each database row is removed once matched, so one row cannot satisfy
                            // two XML IDs. The immediate break is needed because continuing the
                            // foreach after Remove would throw.
                            ds1.Tables[0].Rows.Remove(dr1);
                            bl1 = true;
                            break;
                        }
                    }
                    // An XML ID with no database row gets a new record, and the first failed
                    // insert ends the comparison. Database rows left unmatched in ds1 are not
                    // acted on.
                    if (bl1 == false)
                    {
                        if (Add(str_权限ID) == false)
                        {
                            strResult = (string)Frame.global_Set.GetConstValue(11310);
                            return strResult;
                        }
                    }
                }
                strResult = "";
            }
            catch (Exception ex)
            {
                strResult = ex.Message;
            }
            return strResult; 
        }
        /// <summary>
        /// 添加新权限
        /// </summary>
        /// <param name="list_权限ID"></param>
        /// <returns></returns>
        private bool Add(System.Collections.Generic.List<string> list_权限ID)
        {
            // Stops at the first failure, and records already inserted stay in the database.
            foreach (string str_权限ID in list_权限ID)
            {
                if (Add(str_权限ID) == false)
                    return false;
            }
            return true;
        }
        /// <summary>
        /// 将XML配置实有，但数据库中少缺记录，添加
        /// </summary>
        /// <param name="str_权限ID">权限ID</param>
        /// <returns></returns>
        private bool Add(string str_权限ID)
        {
            // An empty ID is rejected before any SQL is built.
            if (str_权限ID == "")
                return false;
            // The quote-escaped ID is placed between two constant SQL fragments, the second shared
            // with Insert.
            string sql = (string)Frame.global_Set.GetConstValue(11328) + SqlText(str_权限ID) + (string)Frame.global_Set.GetConstValue(716);
            return Frame.Database.base_db.dbFunction.ExecuteSQL(sql);

        }
       
        /// <summary>
        /// 将数据库实有，但XML配置中少缺记录，删除
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>
        private bool Del(System.Data.DataSet ds)
        {
            // Deletes by the first column of each row and stops at the first failure, leaving
            // earlier deletions in place.
            if (ds == null)
                return false;
            string sql="";
            bool bl1=false;
            foreach (System.Data.DataRow dr1 in ds.Tables[0].Rows)
            {
                sql="delete AuditRightsDB where 权限ID=" + dr1[0].ToString();
                if (Frame.Database.base_db.dbFunction.ExecuteSQL(sql) == false)
                {
                    bl1 = false;
                    return bl1;
                }
            }
            return true;
        }

        /// <summary>
        /// Encrypts with pword, applies three constant text substitutions and prefixes a constant.
        /// Dec_Pass undoes these steps, so they must stay in step with it.
        /// </summary>
        private string Add_Pass(string strNoMM)
        {
            Frame.SymmetryCrypt Scene = new Frame.SymmetryCrypt(pword);
            string strMM = Scene.EncryptString(strNoMM);
            strMM = strMM.Replace((string)Frame.global_Set.GetConstValue(11404), (string)Frame.global_Set.GetConstValue(11410))
                 .Replace((string)Frame.global_Set.GetConstValue(11418), (string)Frame.global_Set.GetConstValue(11424))
                 .Replace((string)Frame.global_Set.GetConstValue(11432), (string)Frame.global_Set.GetConstValue(11438));
            return (string)Frame.global_Set.GetConstValue(11446) + strMM;
        }
        private string Dec_Pass(string strMM)
        {
            string strX;
            strX = strMM;
            // Substring(1) drops exactly one character, so this undoes Add_Pass's prefix only
            // while that prefix is one character long.
            strX = strX.Substring(1);
            // The three substitutions are reversed before decrypting, restoring the text that
            // EncryptString produced.
            strX = strX.Replace((string)Frame.global_Set.GetConstValue(11410), (string)Frame.global_Set.GetConstValue(11404))
                .Replace((string)Frame.global_Set.GetConstValue(11424), (string)Frame.global_Set.GetConstValue(11418))
                .Replace((string)Frame.global_Set.GetConstValue(11438), (string)Frame.global_Set.GetConstValue(11432));
            Frame.SymmetryCrypt Scene = new Frame.SymmetryCrypt(pword);
            return Scene.DecryptString(strX);
        }

    }
}
