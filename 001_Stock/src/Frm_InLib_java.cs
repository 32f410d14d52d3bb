using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Data.Odbc;
using System.Data.OleDb;

using Frame;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.AdvTree;



using Common;  
using DataQuery;
using Finance;
using RightManage;

namespace Stock
{
    /// <summary>
    /// 入库票输入窗体.
    /// </summary>
    public partial class Frm_InLib : Frame.FrmBaseFrame
    {
    }
}
