using PF;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;
using DevComponents.Editors;
using Frame;
using Frame.BasicClass;
using Common;
using Frame.BasicForFrm;
using PF.Classes;

namespace ItemsSetting
{
    public partial class Frm_Customer : FrmBaseFrame
    {
        public Frm_Customer ()
		{
			
			// Creates the designer-defined controls; any code using them must come after this
			// call.
			InitializeComponent ();
			}
       
	}
}
