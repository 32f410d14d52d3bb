/*
 * Builds one o_PriceChange per row of the DataSet's first table, each filled by its own Mapping.
 */
using System;

using System.Data;
using System.Windows.Forms;

using Frame;
using Frame.Database;

namespace Parameters
{
	 public class os_PriceChange
	{

		 public 	o_PriceChange[] objs = null;
		 /// <summary>
		 /// Set true only on a successful Mapping; failed calls leave this and objs unchanged.
		 /// </summary>
		 public 	bool isValid=false;

		public os_PriceChange()
		{
		}

		#region//数据绑定
		 

		public bool Mapping( System.Data.DataSet ds)
		{
			System.Data.DataTable dataTable;
			 
			if (ds == null) { return false; }
			if (ds.Tables.Count == 0) { return false; }


			dataTable = ds.Tables[0];
			// Empty tables fail like a null or tableless DataSet.
			if (dataTable.Rows.Count < 1)
			{
				return false;
			}
			isValid = true;
			objs = new o_PriceChange[dataTable.Rows.Count];
			for (int i = 0; i < dataTable.Rows.Count; i++)
			{
				objs[i] = new o_PriceChange();
				objs[i].Mapping(dataTable.Rows[i]);
			}
			return true;
		}
#endregion
    }
}
