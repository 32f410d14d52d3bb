using System.Windows.Forms;
using DevComponents.DotNetBar;
using EVLEVIA_Framework.EVLEVIA_RightManage.Booom;
using EVLEVIA_Framework.EVLEVIA_Params.B_PM_WinParams;
using EVLEVIA_Framework.EVLEVIA_Main.Business.GetInfor;

namespace MainSpace
{
    public partial class Frm_AllButtons : Form
    {
        public Frm_AllButtons()
        {
            // Builds the designer-defined controls; it must run before any control is used.
            InitializeComponent();
        }


    }
}
