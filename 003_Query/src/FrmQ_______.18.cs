using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using Frame;
using Common;
using Parameters;
using DevComponents.DotNetBar;

namespace Query
{
	public partial class FrmQ_网店销售查询 : Frame.FrmBaseFrame
	{
        private IContainer components;
		
		public FrmQ_网店销售查询()
		{
			// Builds the form's controls, so it must run before any control is touched.
			InitializeComponent();
		}
    }
}
