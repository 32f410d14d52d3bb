using System.Windows.Forms;
using Frame;

using Models;
using BLL;
using System.Timers;
using Common;
using Parameters;

using Finance.Common;

namespace Query
{
    using Parameters;
    using Frame;



    public partial class Frm_近效期商品查询 : FrmBaseFrame
    {
    }
}
