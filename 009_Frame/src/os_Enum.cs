namespace Frame
{
	/// <summary>
	/// os_Enum 的摘要说明。
	/// </summary>
	public class os_Enum {
		/// <summary>
		/// Filled only by QueryAll, one entry per enumeration value.
		/// </summary>
		public o_Enum[] objs;
		public bool isValid;

		public os_Enum(){
			isValid=false;
		}
	}
}
