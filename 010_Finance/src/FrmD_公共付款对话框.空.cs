using System.Windows.Forms;
using Parameters;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using Common;
using Frame;
namespace Finance
{
    public partial class FrmD_公共付款对话框 : FrmBaseDialog
    {
    }
}
