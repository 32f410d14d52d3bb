using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Common;
using Frame;
using Parameters;
using RightManage;//权限管理
using System.Data.SqlClient;

namespace ItemsSetting
{
    public partial class Frm_Goods : FrmBaseFrame
    {
    }
}
