using System.Windows.Forms;
using Frame;
using Common;
using Parameters;

namespace MainSpace
{
    public partial class FrmQ_查询商品信息 : Frame.FrmBaseFrame
    {
    }
}
