using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// biz_Gongyi: the processing templates (o_Gongyi) as FrmD_工艺模板编辑 reads and saves them. Written
    /// from its callers: no file of the first commit holds it.
    /// </summary>
    public class biz_Gongyi
    {
        public static bool Add(o_Gongyi obj1, ref int autoID)
        {
            return new db_Gongyi().Insert(obj1, ref autoID);
        }

        /// <summary>
        /// Saves all fields; false when another template already has the name (the editor says so) or
        /// the update fails.
        /// </summary>
        public static bool Modify(o_Gongyi obj1)
        {
            db_Gongyi db = new db_Gongyi();
            if (db.Select_同名工艺(obj1.工艺名称, obj1.工艺ID) != null)
                return false;
            return db.Update(obj1);
        }

        public static o_Gongyi Query_oByID(string str_工艺ID)
        {
            DataSet ds = new db_Gongyi().SelectByID(str_工艺ID);
            if (ds == null)
                return null;
            DataRow dr = ds.Tables[0].Rows[0];
            o_Gongyi obj = new o_Gongyi();
            obj.工艺ID = Convert.ToInt32(dr["工艺ID"]);
            obj.工艺名称 = dr["工艺名称"].ToString();
            obj.备注 = dr["备注"].ToString();
            obj.是否停用 = dr["是否停用"].ToString();
            return obj;
        }
    }
}
