using System;
using System.Windows.Forms;
using Frame;
using Common;

namespace MainSpace
{
    public partial class MainForm : DevComponents.DotNetBar.Office2007Form, IInterAction
    {
        object IInterAction.GetWindows_SelectGoods()
        {
            // Created on first use and reused after that, so later calls reload or refresh the
            // same instance.
            if (_frmD_SelectGoodsX == null)
                _frmD_SelectGoodsX = new FrmD_SelectGoodsX();

            _frmD_SelectGoodsX._Do_恢复窗口参数初始值();

            return _frmD_SelectGoodsX;
        }

        void IInterAction.RefreshTree_SelectGoods()
        {
            if (_frmD_SelectGoodsX == null)
                _frmD_SelectGoodsX = new FrmD_SelectGoodsX();

            _frmD_SelectGoodsX._Refresh_商品树();
        }
    }
}
