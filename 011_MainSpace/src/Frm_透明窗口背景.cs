/*
 * Draws a skin image as this window's surface and hosts a second form over it. On Load the image
 * goes to the window through UpdateLayeredWindow at full opacity. On Shown the second form is
 * placed at this form's top-left corner and shown modally, and this form closes once that dialog
 * returns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Common;
using RightManage;

namespace MainSpace
{
	public class Frm_透明窗口背景 : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

		private Frm_透明窗口控件 _frm2 = new Frm_透明窗口控件();

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(562, 373);
			base.Name = "Frm_透明窗口背景";
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			base.Text = "Frm_透明窗口背景";
			base.Load += new System.EventHandler(Frm_透明窗口背景_Load);
			base.Shown += new System.EventHandler(Frm_透明窗口背景_Shown);
			this.ResumeLayout(false);
		}

		public Frm_透明窗口背景()
		{
			InitializeComponent();
		}

		private void Frm_透明窗口背景_Load(object sender, System.EventArgs e)
		{
			SetBitmap((Bitmap)CommonBiz.GetImageResource("RM_Skin.nsma"), 255);
		}

		private void Frm_透明窗口背景_Shown(object sender, System.EventArgs e)
		{
			_frm2.Top = Top;
			_frm2.Left = Left;
			_frm2.ShowDialog();
			Close();
		}

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams val = base.CreateParams;
				// Adds an extended style bit to the base parameters, which are read when the
				// window handle is created.
				val.ExStyle |= 524288;
				return val;
			}
		}

		public void SetBitmap(Bitmap bitmap, byte opacity)
		{
			// Any other pixel format throws before a device context is acquired, so nothing needs
			// releasing.
			if (bitmap.PixelFormat != System.Drawing.Imaging.PixelFormat.Format32bppArgb)
			{
				throw new System.ApplicationException("SetBitmap自定义窗体时被调用的位图无效");
			}
			IntPtr screenDc = Win32.GetDC(IntPtr.Zero);
			IntPtr memDc = Win32.CreateCompatibleDC(screenDc);
			IntPtr hbitmap = IntPtr.Zero;
			IntPtr oldBitmap = IntPtr.Zero;
			try
			{
				hbitmap = bitmap.GetHbitmap(Color.FromArgb(0));
				Win32.Point pptDst = default(Win32.Point);
				Win32.Size psize = default(Win32.Size);
				Win32.Point pptSrc = default(Win32.Point);
				Win32.BLENDFUNCTION pblend = default(Win32.BLENDFUNCTION);
				oldBitmap = Win32.SelectObject(memDc, hbitmap);
				// The destination is the form's current screen position.
				pptDst = new Win32.Point(base.Left, base.Top);
				psize = new Win32.Size(bitmap.Width, bitmap.Height);
				pptSrc = new Win32.Point(0, 0);
				pblend.BlendFlags = 0;
				pblend.BlendOp = 0;
				pblend.SourceConstantAlpha = opacity;
				pblend.AlphaFormat = 1;
				Win32.UpdateLayeredWindow(base.Handle, screenDc, ref pptDst, ref psize, memDc, ref pptSrc, 0, ref pblend, 2);
			}
			finally
			{
				Win32.ReleaseDC(IntPtr.Zero, screenDc);
				if (hbitmap != IntPtr.Zero)
				{
					// The original bitmap is selected back first, because a GDI object still
					// selected into a DC cannot be deleted.
					Win32.SelectObject(memDc, oldBitmap);
					Win32.DeleteObject(hbitmap);
				}
				Win32.DeleteDC(memDc);
			}
		}
	}
}
