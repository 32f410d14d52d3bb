using System.Windows.Forms;
using Frame;
using Common;
using Frame.MyControls;
namespace Query
{
    public partial class FrmQ_采购查询 : FrmBaseFrame
    {
    }
}
