using System.Windows.Forms;
using Frame;
using Parameters;

namespace RightManage
{
    public partial class FrmQ_Operator : FrmBaseFrame
    {
    }
}
