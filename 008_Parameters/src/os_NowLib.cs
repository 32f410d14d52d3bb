/*
 * Turns the first table of a DataSet into an array of o_NowLib, one object per row in row order.
 * Mapping returns false and leaves objs unchanged when the set is null, has no tables or has an
 * empty first table.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.Web;

namespace Parameters
{
   public class os_NowLib 
    {
        public o_NowLib[] objs;
        public bool isValid;

        public os_NowLib()
        {
            // isValid becomes true on the first successful Mapping. No code shown here sets it
            // back to false.
            isValid = false;
        }
        public bool Mapping(DataSet ds)
        {
            DataTable dt;

            if (ds == null) return false;
            if (ds.Tables.Count == 0) return false;
            if (ds.Tables[0].Rows.Count < 1)
            {
                return false;
            }
            isValid = true;

            //第一步，找到DataSet里面相对应的DataTable
            dt = ds.Tables[0];
            //第二步，创建一个对象的数组，数组长度就是DataTable里面
            //Rows的数量
            objs = new o_NowLib[dt.Rows.Count];
            //第三步，对每个对象进行初始化，然后把每行数据映射到对象里面
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                objs[i] = new o_NowLib();
                // Any parse or missing-column exception from the row mapping propagates out of
                // this loop.
                objs[i].Mapping(dt.Rows[i]);
            }
            return true;
        }
    }
}
