using System.Windows.Forms;
using Frame;
using Common;
using Parameters;
using DevComponents.DotNetBar;

namespace ItemsSetting
{
    public partial class Frm_Customer : FrmBaseFrame
    {
    }
}
