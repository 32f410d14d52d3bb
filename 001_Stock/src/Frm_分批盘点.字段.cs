/*
 * Holds the form's window-state and check-ID strings and the current check record, which
 * _oPanDianA exposes read-only to other code.
 */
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
        public string _WindowState;
        public string _oPanDianID;
        private o_PanDian _oPanDian ;
        public o_PanDian _oPanDianA => _oPanDian;
    }
}
