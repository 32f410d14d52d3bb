using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.DotNetBar.Controls;

using Frame;
using Frame.Class;
using Common;
using Finance;
using DataQuery;

using Frame.MyControls;

namespace Stock
{
	public partial class Frm_简易盘点 : FrmBaseFrame
	{
		public Frm_简易盘点()
		{
			// Creates the designer controls; they stay null until this runs.
			InitializeComponent();
		}
	}
}
