using System.Windows.Forms;
using Frame;
using Common;
using DBUtility;
using System.Data.SqlClient;
using Frame.MyControls;
namespace Query
{
    public partial class FrmQ_采购查询 : FrmBaseFrame
    {
    }
}
