/*
 * Part of the FrmD_SelectGoodsX dialog class, declaring a nested delegate type for handlers that
 * take no arguments and return nothing.
 */
using System.Windows.Forms;
using Frame;
using Parameters;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using RightManage;
using Frame.MyControls;

namespace Common
{
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
        public delegate void BoiledEventHandler();
    }
}
