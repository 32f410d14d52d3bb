using System.Windows.Forms;
using Frame;

using System.Timers;
using Common;
using Parameters;


namespace Query
{
    using Parameters;
    using Frame;



    public partial class Frm_近效期商品查询 : FrmBaseFrame
    {
    }
}
