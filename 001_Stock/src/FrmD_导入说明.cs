/*
 * A form that shows a background image and closes when the form itself is clicked or receives an
 * Escape key press.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

//namespace
namespace Stock
{
	public partial class FrmD_导入说明 : Form
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FrmD_导入说明()
		{
			InitializeComponent();
			// This runs after InitializeComponent, so it replaces the designer's CenterScreen with
			// CenterParent.
			this.StartPosition = FormStartPosition.CenterParent;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FrmD_导入说明_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape) this.Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FrmD_导入说明_Click(object sender, EventArgs e)
		{
			this.Close();
		}



	}
}
