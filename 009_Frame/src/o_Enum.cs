/*
 * Holds one enum member as the position and name pair that combo box binding reads through its two
 * properties.
 */
namespace Frame
{
	/// <summary>
	/// o_Enum 的摘要说明。
	/// </summary>
	public class o_Enum {
		public int _SelectedValue;
		public int SelectedValue{
			get{return _SelectedValue;}
			set{_SelectedValue=value;}
		}

		public string _DisplayMember;
		public string DisplayMember{
			get{return _DisplayMember;}
			set{_DisplayMember=value;}
		}
		
		public o_Enum(){
			SelectedValue=0;
			DisplayMember="";
		}

		/// <summary>
		/// The value is the member's position in the enum, not its numeric value.
		/// </summary>
		public o_Enum(int value,string display){
			SelectedValue=value;
			DisplayMember=display;
		}
	}
}
