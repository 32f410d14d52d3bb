using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RightManage;
using Frame;

namespace Common
{
    public partial class FrmD_InputCustomer : Frame.FrmBaseDialog
    {
    }
}
