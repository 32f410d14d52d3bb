using System.Windows.Forms;
using Common;
using Frame;
using DevComponents.DotNetBar;
using RightManage;
using DataQuery;
using System.Drawing.Printing;
using Parameters;
using DevComponents.DotNetBar.Controls;

namespace Stock
{
    public partial class Frm_分批盘点 : FrmBaseSizeFrame
    {
    }
}
