using System.Runtime.CompilerServices;

namespace Stock
{
	partial class FrmD_导入说明
	{
		private System.ComponentModel.IContainer components = null;

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmD_导入说明));
			this.SuspendLayout();
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("")));
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.ClientSize = new System.Drawing.Size(916, 406);
			this.Name = "";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "";
			this.Click += new System.EventHandler(this.FrmD_导入说明_Click);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmD_导入说明_KeyDown);
			this.ResumeLayout(false);
		}
	}
}
