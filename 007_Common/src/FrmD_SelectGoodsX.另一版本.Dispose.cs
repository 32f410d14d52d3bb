using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Frame;

namespace Common
{
	public partial class FrmD_SelectGoodsX : FrmBaseDialog
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void dgv_Goods_CurrentCellDirtyStateChanged(object sender, System.EventArgs e)
		{
			if (dgv_Goods.CurrentCell.ColumnIndex == dgv_Goods.Columns["colSelect"].Index)
			{
				dgv_Goods.CommitEdit(DataGridViewDataErrorContexts.Commit);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
