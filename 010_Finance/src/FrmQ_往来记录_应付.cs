/*
 * Part of a form deriving from FrmBaseFrame; it declares one nested delegate type.
 */
using System.Windows.Forms;
using Parameters;
using Frame;

namespace Finance
{
	public partial class FrmQ_往来记录_应付 : FrmBaseFrame
	{
		/// <summary>
		/// Handlers get only the sender, with no event-arguments parameter.
		/// </summary>
		public delegate void BoiledEventHandler(object sender);
	
		

		}
}
