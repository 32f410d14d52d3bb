/*
 * Turns the first table of a DataSet into an array of report records, one per row, and flags
 * whether any were loaded.
 */
using System.Data;
namespace Parameters
{
	public class os_CustomReport
	{
		public o_CustomReport[] objs;
		public bool isValid;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public os_CustomReport()
		{
			this.isValid = false;
		}

		/// <summary>
		/// Returns false and leaves objs and isValid untouched if the set is null, has no tables,
		/// or its first table has no rows; other tables are ignored.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool Mapping(DataSet ds)
		{
			if (ds != null && ds.Tables.Count != 0 && ds.Tables[0].Rows.Count >= 1)
			{
				this.isValid = true;
				DataTable dataTable = ds.Tables[0];
				this.objs = new o_CustomReport[dataTable.Rows.Count];
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					this.objs[i] = new o_CustomReport();
					this.objs[i].Mapping(dataTable.Rows[i]);
				}
				return true;
			}
			return false;
		}
	}
}
