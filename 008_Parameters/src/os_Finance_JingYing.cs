/*
 * Turns the first table of a DataSet into an array of o_Finance_JingYing, one object per row in
 * row order, each filled by its own Mapping.
 */
using System;
using System.Data;
namespace Parameters
{
	/// <summary>
	/// 经营分类 
	/// </summary>
	public class os_Finance_JingYing
	{
        public os_Finance_JingYing()
        {
            isValid = false;
        }
		public o_Finance_JingYing[] objs;
        public bool isValid;
        public bool Mapping(DataSet ds)
        {
            // A null DataSet, no tables or no rows returns false and leaves objs and isValid
            // unchanged.
            if (ds == null)
                return false;
            if (ds.Tables.Count == 0)
                return false;
            if (ds.Tables[0].Rows.Count < 1)
                return false;
            isValid = true;
            DataTable dt = ds.Tables[0];
            objs = new o_Finance_JingYing[dt.Rows.Count];

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_Finance_JingYing();
                objs[i].Mapping(dt.Rows[i]);

            }
            return true;
        }
	}
}
