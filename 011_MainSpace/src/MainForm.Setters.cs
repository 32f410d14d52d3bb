/*
 * Static helpers that each take a target typed as object, cast it to one fixed WinForms, DotNetBar
 * or BackgroundWorker type, and then set one property, subscribe one event handler, or run one
 * layout or initialization call on it. Because targets and values arrive as object, a wrong type
 * is caught only at run time: the cast throws InvalidCastException, and a null target throws
 * NullReferenceException when the member is used. No state is kept between calls. NoInlining keeps
 * each helper a separate call that the JIT will not fold into its caller.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.Win32;

using DevComponents.DotNetBar;
using Console = System.Console;
using Control = System.Windows.Forms.Control;
using Font = System.Drawing.Font;

using Frame;
using RightManage;

using System.Collections.Concurrent;

namespace MainSpace
{
    public partial class MainForm : DevComponents.DotNetBar.Office2007Form,IInterAction
    {
        /// <summary>
        /// Casting null o to string succeeds, so a null tooltip is passed through to the ButtonX as
        /// it is.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonTooltip(object e,object o){  ((DevComponents.DotNetBar.ButtonX)e).Tooltip = (System.String)o;} 
        /// <summary>
        /// The int is passed through to the BalloonTip unchanged, with no range check here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBalloonAutoCloseTimeOut(object e,int o){  ((DevComponents.DotNetBar.BalloonTip)e).AutoCloseTimeOut = o;} 
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBalloonShowCloseButton(object e,bool o){  ((DevComponents.DotNetBar.BalloonTip)e).ShowCloseButton = o;} 
        /// <summary>
        /// Each call adds another subscription, so calling it twice with the same delegate makes
        /// that delegate run twice per DoWork.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddDoWorkHandler(object e,object o){  ((System.ComponentModel.BackgroundWorker)e).DoWork += (System.ComponentModel.DoWorkEventHandler)o;} 
        /// <summary>
        /// RunWorkerCompleted fires after DoWork ends, so a handler added here sees the result,
        /// error or cancellation of that work.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddRunWorkerCompletedHandler(object e,object o){  ((System.ComponentModel.BackgroundWorker)e).RunWorkerCompleted += (System.ComponentModel.RunWorkerCompletedEventHandler)o;} 
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleBaseSize(object e,System.Drawing.Size o){  ((System.Windows.Forms.Form)e).AutoScaleBaseSize = o;} 
        /// <summary>
        /// Sets the inner client area, which excludes the border and title bar, so the whole form
        /// ends up larger than this size.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object e,System.Drawing.Size o){  ((System.Windows.Forms.Form)e).ClientSize = o;} 
        /// <summary>
        /// Only a form with IsMdiContainer set to true can host MDI children, and only such a form
        /// raises the MdiChildActivate event wired by AddMdiChildActivateHandler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetIsMdiContainer(object e,bool o){  ((System.Windows.Forms.Form)e).IsMdiContainer = o;} 
        /// <summary>
        /// With KeyPreview set to true, the form gets key events before the focused child control
        /// does, so a KeyDown handler added to the form through AddKeyDownHandler sees those keys.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetKeyPreview(object e,bool o){  ((System.Windows.Forms.Form)e).KeyPreview = o;} 
        /// <summary>
        /// Accepts any Control, not only forms, so child controls can be named with it as well.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlName(object e,object o){  ((System.Windows.Forms.Control)e).Name = (System.String)o;} 
        /// <summary>
        /// A FormClosing handler can set e.Cancel to keep the form open.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddFormClosingHandler(object e,object o){  ((System.Windows.Forms.Form)e).FormClosing += (System.Windows.Forms.FormClosingEventHandler)o;} 
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object e,object o){  ((System.Windows.Forms.Form)e).Load += (System.EventHandler)o;} 
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddMdiChildActivateHandler(object e,object o){  ((System.Windows.Forms.Form)e).MdiChildActivate += (System.EventHandler)o;} 
        /// <summary>
        /// Shown fires once, the first time the form is displayed, which is after Load.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddShownHandler(object e,object o){  ((System.Windows.Forms.Form)e).Shown += (System.EventHandler)o;} 
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddLocationChangedHandler(object e,object o){  ((System.Windows.Forms.Control)e).LocationChanged += (System.EventHandler)o;} 
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddSizeChangedHandler(object e,object o){  ((System.Windows.Forms.Control)e).SizeChanged += (System.EventHandler)o;} 
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddKeyDownHandler(object e,object o){  ((System.Windows.Forms.Control)e).KeyDown += (System.Windows.Forms.KeyEventHandler)o;} 
        /// <summary>
        /// Passing true also runs any layout that was held back while layout was suspended, and
        /// passing false only lifts the suspension. The body is the same as ResumeChildLayout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object e,bool o){  ((System.Windows.Forms.Control)e).ResumeLayout(o);}  
        /// <summary>
        /// Forces a layout pass right away, even when ResumeLayout(false) has left layout pending.
        /// The body is the same as PerformChildLayout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PerformFormLayout(object e){  ((System.Windows.Forms.Control)e).PerformLayout(); } 
        /// <summary>
        /// Ends the batch begun by a matching BeginInit on the same component, and the component
        /// then applies the property values set since that call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void EndComponentInit(object e){  ((System.ComponentModel.ISupportInitialize)e).EndInit(); } 
        /// <summary>
        /// The cast is to Control, so it works for forms and child controls alike.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeChildLayout(object e,bool o){  ((System.Windows.Forms.Control)e).ResumeLayout(o);}  
        /// <summary>
        /// Usually follows ResumeChildLayout(false), so the one pending layout is run here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PerformChildLayout(object e){  ((System.Windows.Forms.Control)e).PerformLayout(); } 
    }
}
