/*
 * Adds a permission flag, false by default, to the form class.
 */
using System.Windows.Forms;
using AxgrproLib;
using Frame;

namespace Query
{
    public partial class FrmQ_调库查询 : Frame.FrmBaseFrame
    {
        bool _IsHave_进价利润查看权 = false; //是否有查看进货价和毛利的权限
    }
}
