/*
 * Maps rows of a goods category table into o_GoodsType objects and builds an ID list for an SQL
 * "in" condition. os_GoodsType.Mapping takes the first table of a DataSet, or a DataView, creates
 * one o_GoodsType per row and calls that object's Mapping, which copies each non-null column into
 * its fields. GetWhereStr_ID_中含有下属只含明细的 loads every category through db_GoodsType().SelectAll(),
 * maps the rows with os_GoodsType, and filters them by 分类编号 prefix and by whether any row names
 * the category as its 上级ID.
 */
using System;
using System.Data;

namespace Parameters
{
    public class o_GoodsType
    {
        private Int32 _分类ID;
        private Int32 _上级ID;
        private String _分类编号;
        private String _名称;
        private Int32 _序号;
        /// <summary>
        /// These defaults stay in place for any column that Mapping finds as DBNull.
        /// </summary>
        public o_GoodsType()
        {
            this._分类ID = 0;
            this._上级ID = 0;
            this._分类编号 = "";
            this._名称 = "";
            this._序号 = 0;
        }
        public Int32 分类ID { get { return _分类ID; } set { _分类ID = value; } }
        public Int32 上级ID { get { return _上级ID; } set { _上级ID = value; } }
        public String 分类编号 { get { return _分类编号; } set { _分类编号 = value; } }
        public String 名称 { get { return _名称; } set { _名称 = value; } }
        public Int32 序号 { get { return _序号; } set { _序号 = value; } }
        /// <summary>
        /// Columns are read by name, so a missing column makes the indexer throw, and Int32.Parse
        /// throws FormatException on text that is not an integer.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            if (dr["分类ID"] != DBNull.Value)
            {
                this._分类ID = Int32.Parse(dr["分类ID"].ToString());
            }
            if (dr["上级ID"] != DBNull.Value)
            {
                this._上级ID = Int32.Parse(dr["上级ID"].ToString());
            }
            if (dr["分类编号"] != DBNull.Value)
            {
                this._分类编号 = dr["分类编号"].ToString();
            }
            if (dr["名称"] != DBNull.Value)
            {
                this._名称 = dr["名称"].ToString();
            }
            if (dr["序号"] != DBNull.Value)
            {
                this._序号 = Int32.Parse(dr["序号"].ToString());
            }
        }
        /// <summary>
        /// This repeats the DataRow overload for a view row, so the two must be kept in step when a
        /// column is added.
        /// </summary>
        public void Mapping(DataRowView dr)
        {
            if (dr["分类ID"] != DBNull.Value)
            {
                this._分类ID = Int32.Parse(dr["分类ID"].ToString());
            }
            if (dr["上级ID"] != DBNull.Value)
            {
                this._上级ID = Int32.Parse(dr["上级ID"].ToString());
            }
            if (dr["分类编号"] != DBNull.Value)
            {
                this._分类编号 = dr["分类编号"].ToString();
            }
            if (dr["名称"] != DBNull.Value)
            {
                this._名称 = dr["名称"].ToString();
            }
            if (dr["序号"] != DBNull.Value)
            {
                this._序号 = Int32.Parse(dr["序号"].ToString());
            }
        }
        /// <summary>
        /// "(ID,…)" for an "in" condition (Frm_智能采购计划): this category and the categories under it (分类编号
        /// beginning with this one's) that hold no sub-category, i.e. the detail categories goods are filed under.
        /// </summary>
        public string GetWhereStr_ID_中含有下属只含明细的()
        {
            os_GoodsType os = new os_GoodsType();
            System.Collections.Generic.List<string> ids = new System.Collections.Generic.List<string>();
            // StartsWith also matches this category itself, and an empty 分类编号 matches every row.
            // For example, with 分类编号 "01", children "0101" (no sub-category) and "0102" (parent of
            // "010201"), the result holds the IDs of 0101 and 010201. Array.Find scans all rows
            // for each row.
            if (os.Mapping(new db_GoodsType().SelectAll()))
                foreach (o_GoodsType o in os.objs)
                    if (o.分类编号.StartsWith(_分类编号) && Array.Find(os.objs, x => x.上级ID == o.分类ID) == null)
                        ids.Add(o.分类ID.ToString());
            // This keeps the list from being empty, for example when SelectAll returns no rows and
            // Mapping returns false.
            if (ids.Count == 0)
                ids.Add(_分类ID.ToString());
            return "(" + string.Join(",", ids) + ")";
        }
    }
    /// <summary>
    /// isValid turns true only after a Mapping call succeeds.
    /// </summary>
    public class os_GoodsType
    {
        public o_GoodsType[] objs;
        public Boolean isValid;
        public os_GoodsType()
        {
            this.isValid = false;
        }
        /// <summary>
        /// Returns false on null, no tables or zero rows, leaving objs and isValid as they were.
        /// Any table after the first is ignored.
        /// </summary>
        public Boolean Mapping(DataSet ds)
        {
            DataTable dt;
            if (ds == null)
            {
                return false;
            }
            if (ds.Tables.Count != 0)
            {
                dt = ds.Tables[0];
            }
            else
            {
                return false;
            }
            if (dt.Rows.Count < 1)
            {
                return false;
            }
            this.isValid = true;
            // objs is replaced by a new array with one entry per row, in row order.
            this.objs = new o_GoodsType[dt.Rows.Count];
            for (Int32 i = 0; i < dt.Rows.Count; i++)
            {
                this.objs[i] = new o_GoodsType();
                this.objs[i].Mapping(dt.Rows[i]);
            }
            return true;
        }
        public Boolean Mapping(DataView dv)
        {
            if (dv == null)
            {
                return false;
            }
            if (dv.Count < 1)
            {
                return false;
            }
            this.isValid = true;
            this.objs = new o_GoodsType[dv.Count];
            // dv[i] follows the view's sort and row filter, not the order of the underlying table.
            for (Int32 i = 0; i < dv.Count; i++)
            {
                this.objs[i] = new o_GoodsType();
                this.objs[i].Mapping(dv[i]);
            }
            return true;
        }
    }
}
