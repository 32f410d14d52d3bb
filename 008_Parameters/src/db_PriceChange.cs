/*
 * Returns f_PriceChange rows matching a caller-supplied condition as a DataSet.
 */
using System.Data;
using Frame;
using Frame.Database;

namespace Parameters
{
	public partial class db_PriceChange : base_db
	{
		//查询
		public DataSet Select_cond(string cond)
		{
			// cond follows where verbatim, so it must be a complete condition.
			string sqlCmd = "select * from f_PriceChange where " + cond;
			return dbFunction.GetDataSet(sqlCmd);
		} 
	}
}
