using System.Windows.Forms;
using Common;
using Frame;
using Frame.Database;
using grproLib;
using DevComponents.DotNetBar;

namespace Query
{
    public partial class FrmQ_费用曲线图 : Frame.FrmBaseFrame
    {
        // 图表类型（柱状图、曲线图、饼状图）
        public enum MapTypes { 柱状图 = 1, 曲线图, 饼状图 };
    }
}
