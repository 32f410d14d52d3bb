using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 顾客分类树(CustomerTree): one customer category node.
    /// </summary>
    public class o_CustomerTree
    {
        private int _分类ID;
        private int _上级ID;
        private string _分类编号;
        private string _名称;
        private int _序号;

        public int 分类ID { get { return _分类ID; } set { _分类ID = value; } }
        public int 上级ID { get { return _上级ID; } set { _上级ID = value; } }
        public string 分类编号 { get { return _分类编号; } set { _分类编号 = value; } }
        public string 名称 { get { return _名称; } set { _名称 = value; } }
        public int 序号 { get { return _序号; } set { _序号 = value; } }
        /// <summary>The condition of this category and the ones under it (分类编号 beginning with this one's), that
        /// Query's customer ranking (FrmQ_销售排行榜) puts inside " and (…)"; the code is the program's own
        /// (db_CustomerTree.Get新编号 makes it of digits), no text typed by the user.</summary>
        public string SubItemsCondition_FeiKong { get { return "j.分类编号 like '" + _分类编号 + "%'"; } }

        public o_CustomerTree()
        {
            _分类ID = 0;
            _上级ID = 0;
            _分类编号 = "";
            _名称 = "";
            _序号 = 0;
        }

        /// <summary>
        /// DBNull columns keep the defaults set by the constructor.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            if (dr["分类ID"] != DBNull.Value)
                _分类ID = int.Parse(dr["分类ID"].ToString());
            if (dr["上级ID"] != DBNull.Value)
                _上级ID = int.Parse(dr["上级ID"].ToString());
            if (dr["分类编号"] != DBNull.Value)
                _分类编号 = dr["分类编号"].ToString();
            if (dr["名称"] != DBNull.Value)
                _名称 = dr["名称"].ToString();
            if (dr["序号"] != DBNull.Value)
                _序号 = int.Parse(dr["序号"].ToString());
        }
    }

    public class os_CustomerTree
    {
        public o_CustomerTree[] objs;
        public bool isValid; // 当前是否包含数据

        public os_CustomerTree()
        {
            objs = new o_CustomerTree[0];
            isValid = false;
        }

        /// <summary>
        /// Maps every row of the first table; a null set, no table or no row gives false.
        /// </summary>
        public bool Mapping(DataSet ds)
        {
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count < 1)
                return false;

            isValid = true;
            DataTable dt = ds.Tables[0];
            objs = new o_CustomerTree[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_CustomerTree();
                objs[i].Mapping(dt.Rows[i]);
            }
            return true;
        }

        /// <summary>
        /// Like Mapping(DataSet), over the rows the view shows.
        /// </summary>
        public bool Mapping(DataView dv)
        {
            if (dv == null || dv.Count < 1)
                return false;

            isValid = true;
            objs = new o_CustomerTree[dv.Count];
            for (int i = 0; i < dv.Count; i++)
            {
                objs[i] = new o_CustomerTree();
                objs[i].Mapping(dv[i].Row);
            }
            return true;
        }
    }
}
