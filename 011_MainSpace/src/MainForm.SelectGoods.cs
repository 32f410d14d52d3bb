using Common;
using Frame;

namespace MainSpace
{
    public partial class MainForm
    {
        /// <summary>
        /// 选择商品窗口（Common.FrmD_SelectGoodsX），建立一次后重复使用。首次提交中这两个成员还载入、刷新窗口的数据
        /// （MainForm.7.SelectGoods.cs），但那些方法在 Common 不能编译的 FrmD_SelectGoodsX 代码中，这里只交出窗口。
        /// </summary>
        object IInterAction.GetWindows_SelectGoods()
        {
            if (_frmD_SelectGoodsX == null)
                _frmD_SelectGoodsX = new FrmD_SelectGoodsX();
            return _frmD_SelectGoodsX;
        }

        void IInterAction.RefreshTree_SelectGoods()
        {
            if (_frmD_SelectGoodsX == null)
                _frmD_SelectGoodsX = new FrmD_SelectGoodsX();
        }
    }
}
