/*
 * Maps a query result into role objects. o_Role copies the ID, name and remark columns of one
 * DataRow and keeps its defaults of 0 and "" for any DBNull column. os_Role reads only the first
 * table of a DataSet and builds one o_Role per row, in row order.
 */
using System;
using System.Data;
using Frame;

namespace Parameters
{
    public class o_Role
    {
        #region 属性定义
        private Int32 _角色ID;
        public Int32 角色ID
        {
            get { return _角色ID; }
            set { _角色ID = value; }
        }

        private String _名称;
        public String 名称
        {
            get { return _名称; }
            set { _名称 = value; }
        }
        private String _备注;
        public String 备注
        {
            get { return _备注; }
            set { _备注 = value; }
        }
        #endregion 属性定义

        #region 方法定义
        public o_Role()
        {
            _角色ID = 0;
            _名称 = "";
            _备注 = "";
        }

        public void Mapping(DataRow dr)
        {
            if (dr[db_Role.C_ROLE_角色ID] != System.DBNull.Value)
            {
                // The ID is parsed from the cell's string form, so a non-numeric value throws
                // FormatException.
                _角色ID = int.Parse(dr[db_Role.C_ROLE_角色ID].ToString());
            }

            if (dr[db_Role.C_ROLE_角色名称] != System.DBNull.Value)
            {
                _名称 = dr[db_Role.C_ROLE_角色名称].ToString();
            }
            if (dr[db_Role.C_ROLE_角色备注] != System.DBNull.Value)
            {
                _备注 = dr[db_Role.C_ROLE_角色备注].ToString();
            }
        }
        #endregion 方法定义
    }

    public class os_Role
    {

        public o_Role[] objs;
        public bool isValid;
        public os_Role()
        {
            isValid = false;
        }

        /// <summary>
        /// Returns false, leaving objs null and isValid false, for a null DataSet, a DataSet with
        /// no tables, or an empty first table.
        /// </summary>
        public bool Mapping(DataSet ds)
        {
            if (ds == null)
            {
                return false;
            }
            if (ds.Tables.Count == 0)
            {
                return false;
            }
            if (ds.Tables[0].Rows.Count < 1)
            {
                return false;
            }
            isValid = true;
            DataTable dt = ds.Tables[0];

            objs = new o_Role[dt.Rows.Count];
            int i;
            for (i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_Role();
            }
            // Resets the counter so the foreach fills objs in dt.Rows order. For example, three
            // rows fill objs[0] to objs[2].
            i = 0;
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                objs[i].Mapping(dr);
                i++;
            }

            return true;
        }
        
    }
}
