/*
 * Holds an array of o_Right records built from the first table of a DataSet and answers lookups
 * over it. Mapping must succeed before GetIndex or getRight are called, because they read objs
 * without a null check, while HaveRight returns false when objs is unset. Every lookup is a linear
 * scan that stops at the first match, so duplicate values resolve to the earliest row.
 */
using System;
using System.Linq;
using System.Data;

namespace Parameters
{
    public class os_Right
    {
        /// <summary>
        /// Stays null until Mapping succeeds, then holds one entry per row in row order.
        /// </summary>
        public o_Right[] objs;
        /// <summary>
        /// Set true only by a successful Mapping; a failed call leaves this and objs unchanged.
        /// </summary>
        public bool isValid;

        public os_Right()
        {
            this.isValid = false;
        }

        public bool Mapping(DataSet ds)
        {
            // Null, table-less or row-less input returns false before any state changes.
            if (ds == null) return false;
            if (ds.Tables.Count == 0) return false;
            if (ds.Tables[0].Rows.Count <1) return false;
            isValid = true;
            DataTable dt = ds.Tables[0];
            // Every slot is allocated first, then rows are mapped by position, so objs[n]
            // corresponds to row n.
            this.objs = new o_Right[dt.Rows.Count];
            int n;
            for (n = 0; n < dt.Rows.Count; n++)
            {
                this.objs[n] = new o_Right();
            }
            n = 0;
            foreach (DataRow row in dt.Rows)
            {

                this.objs[n].Mapping(row);
                n++;
            }
            return true;
        }
        public int GetIndex(string right_name)
        {
            // Stays -1 when no record's 菜单标题 equals right_name under ordinal, case-sensitive
            // string equality.
            int q = -1;
            for (int n = 0; n < this.objs.Length; n++)
            {
                o_Right t = this.objs[n];
                if (t.菜单标题 == right_name)
                {
                    q = n;
                    break;
                }
            }
            return q;
        }
        public int GetIndex(int right_id)
        {
            int q = -1;
            for (int n = 0; n < this.objs.Length; n++)
            {
                o_Right t = this.objs[n];
                if (t.权限ID == right_id)
                {
                    q = n;
                    break;
                }
            }
            return q;
        }

        /// <summary>
        /// The field compared depends on strType: "菜单项" checks 菜单标题, while "菜单组" and "菜单大组" check
        /// 业务权限名称. Any other strType returns false even when 权限类别 matches.
        /// </summary>
        public bool HaveRight(string strType, string strName)
        {
            int q = 0;
            o_Right t;
            if (objs != null)
            {
                while (q < objs.Length)
                {
                    t = objs[q];
                    if (t.权限类别 == strType)
                    {
                        if (strType == "菜单项" && t.菜单标题 == strName)
                        {
                            return true;
                        }
                        if (strType == "菜单组" && t.业务权限名称 == strName)
                        {
                            return true;
                        }
                        if (strType == "菜单大组" && t.业务权限名称 == strName)
                        {
                            return true;
                        }
                    }
                    q++;
                }
            }
            return false;
        }
        /// <summary>
        /// Same matching as HaveRight, but returns the matching record, or null when nothing
        /// matches.
        /// </summary>
        public o_Right getRight(string strType, string strName)
        {
            int q = 0;
            o_Right t=null;
            while (q < this.objs.Length)
            {
                t = this.objs[q];
                if (t.权限类别 == strType)
                {
                    if (strType == "菜单项" && t.菜单标题 == strName)
                    {
                        return t;
                    }
                    if (strType == "菜单组" && t.业务权限名称 == strName)
                    {
                        return t;
                    }
                    if (strType == "菜单大组" && t.业务权限名称 == strName)
                    {
                        return t;
                    }
                }

                q++;
            }
            return null;
        }
    }
}
