/*
 * Converts each row of a DataSet's first table into a mapped record, in row order, stored in the
 * public objs array, and sets isValid once there is at least one row to map.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Resources;

namespace Parameters
{
	/// <summary>
	/// os_NowLib_serial 的摘要说明
	/// </summary>

	public class os_NowLib_serial
	{
		public o_NowLib_serial[] objs;
		public bool isValid;
		//-------------------构造函数------------------------------
		//*************************************
		public os_NowLib_serial()
		{
			isValid = false;
		}
		//*************************************
		//--------------------Mapping---DataSet函数------------
		//将数据集第一张表的各行映射为对象集合。
		//*************************************
		public bool Mapping(DataSet ds)
		{
			// Null, tableless or empty input returns false and leaves objs and isValid unchanged.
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
			DataTable dt;
			dt = ds.Tables[0];
			objs = new o_NowLib_serial[dt.Rows.Count];
			for (int i = 0; i < dt.Rows.Count; i++)
			{
				objs[i] = new o_NowLib_serial();
				objs[i].Mapping(dt.Rows[i]);
			}
			return true;
		}
	}
}
