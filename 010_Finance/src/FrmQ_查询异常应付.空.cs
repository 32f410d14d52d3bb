using System.Windows.Forms;
using Frame;
using System.Data.SqlClient;
using RightManage;//引用相关命名空间

using DevComponents.DotNetBar;

namespace Finance
{
    public partial class FrmQ_查询异常应付 : FrmBaseFrame
    {
    }
}
