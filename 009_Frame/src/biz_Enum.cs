/*
 * Lists an enum type's members as index and name pairs and binds them to a Windows Forms combo
 * box, which shows each name and yields its position as the selected value. It also counts members
 * and parses names, returning null when parsing fails.
 */
using System;

namespace Frame
{
	/// <summary>
	/// biz_Enum 的摘要说明。
	/// </summary>
	public class biz_Enum {
		#region Biz for Enum
		
		public static os_Enum QueryAll(Type myType){
			int count;
			count=System.Enum.GetValues(myType).Length;
			os_Enum result;
			result=null;
			if (count<=0){
				return result;
			}
			result= new os_Enum();
			result.objs= new o_Enum[count];

			string t01;
			for(int ix=0;ix<System.Enum.GetValues(myType).Length;ix++){
				t01= System.Enum.GetValues(myType).GetValue(ix).ToString();
			
				// The value stored is the member's position in GetValues order, not its underlying
				// value; for enum { A=5, B=10 } the pairs are (0,"A") and (1,"B").
				result.objs[ix]=new o_Enum(ix,t01);
			}
			
			return result;
		}
		
		
		public static int GetCount(Type myType){
			return System.Enum.GetValues(myType).Length;
		}
		
		public static object GetType(Type myType,string str_Type){
			object parsed;
			parsed=null;
			try{
				// Any parse failure is swallowed, so callers must check for null.
				parsed=System.Enum.Parse(myType,str_Type);
			}catch(System.Exception){
			}
			return parsed;
		}
		
		#region ComBox
		#region Databindings
		public static void DataBindings(object obj,Type myType){
			string s;
			s=obj.GetType().Name;
			#region deal ComboBox 
			// Matches the exact runtime type name, so other subclasses of ComboBox are ignored.
			if (s=="ComboBoxEx" || s=="ComboBox") {
				#region set datasource
				if (biz_Enum.GetCount(myType)==0){
					System.Windows.Forms.ComboBox combo;
					combo=(System.Windows.Forms.ComboBox) obj;
					combo.DataSource=null;
					// Returning here skips setting SelectedIndex to 0, which an empty list could
					// not hold.
					return;
				}
				else{
					System.Windows.Forms.ComboBox combo;
					combo=(System.Windows.Forms.ComboBox) obj;
					combo.DataSource=biz_Enum.QueryAll(myType).objs;
				}
				#endregion
				
				#region set other property
				System.Windows.Forms.ComboBox yy;
				yy=(System.Windows.Forms.ComboBox) obj;
				yy.DisplayMember="DisplayMember";
				yy.ValueMember="SelectedValue";
				yy.SelectedIndex=0;
				
				#endregion
			}
			#endregion
		}
		#endregion
		#endregion
		#endregion

		#region constructors
		public biz_Enum(){
		}
		#endregion
	}
}
