namespace Frame.Database
{
    public partial class Frm_MdbManage : FrmBaseFrame
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleDimensions(object c, System.Drawing.SizeF e)
        {
            ((System.Windows.Forms.ContainerControl)c).AutoScaleDimensions = e;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(object c, System.Windows.Forms.AutoScaleMode e)
        {
            ((System.Windows.Forms.ContainerControl)c).AutoScaleMode = e;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object c, System.Drawing.Size e)
        {
            ((System.Windows.Forms.Form)c).ClientSize = e;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMinimizeBox(object c, bool e)
        {
            ((System.Windows.Forms.Form)c).MinimizeBox = e;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object c, object e)
        {
            ((System.Windows.Forms.Form)c).Load += (System.EventHandler)e;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddShownHandler(object c, object e)
        {
            ((System.Windows.Forms.Form)c).Shown += (System.EventHandler)e;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object c, bool e)
        {
            ((System.Windows.Forms.Control)c).ResumeLayout(e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void EndInitialize(object c)
        {
            ((System.ComponentModel.ISupportInitialize)c).EndInit();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeTabControlLayout(object c, bool e)
        {
            ((DevComponents.DotNetBar.TabControl)c).ResumeLayout(e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object c)
        {
            ((System.Windows.Forms.Control)c).PerformLayout();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object c, bool e)
        {
            ((System.Windows.Forms.Control)c).ResumeLayout(e);
        }
    }
}
