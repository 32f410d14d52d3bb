/*
 * Declares the user32 and gdi32 calls and structs needed to push a bitmap with per-pixel alpha
 * onto a layered window. The handle calls come in pairs: GetDC with ReleaseDC, CreateCompatibleDC
 * with DeleteDC, and SelectObject with a later SelectObject that puts the old object back. Each
 * pair must be matched, or GDI handles leak.
 */
using System;
using System.Runtime.InteropServices;

namespace MainSpace
{
    /// <summary>
    /// Windows API used by Frm_透明窗口背景 to draw its per-pixel transparent (layered) window.
    /// </summary>
    public static class Win32
    {
        /// <summary>
        /// Uses sequential layout with two 32-bit ints, matching the native POINT that
        /// UpdateLayeredWindow takes by reference.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct Point
        {
            public int x;
            public int y;
            public Point(int x, int y) { this.x = x; this.y = y; }
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct Size
        {
            public int cx;
            public int cy;
            public Size(int cx, int cy) { this.cx = cx; this.cy = cy; }
        }

        /// <summary>
        /// Pack = 1 keeps the four bytes adjacent, so the struct is exactly the 4-byte native
        /// BLENDFUNCTION.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct BLENDFUNCTION
        {
            public byte BlendOp;
            public byte BlendFlags;
            public byte SourceConstantAlpha;
            public byte AlphaFormat;
        }

        /// <summary>
        /// Returns nonzero on success. SetLastError lets Marshal.GetLastWin32Error report why a
        /// zero result failed.
        /// </summary>
        [DllImport("user32.dll", ExactSpelling = true, SetLastError = true)]
        public static extern int UpdateLayeredWindow(IntPtr hwnd, IntPtr hdcDst, ref Point pptDst, ref Size psize, IntPtr hdcSrc, ref Point pprSrc, int crKey, ref BLENDFUNCTION pblend, int dwFlags);

        [DllImport("user32.dll", ExactSpelling = true, SetLastError = true)]
        public static extern IntPtr GetDC(IntPtr hWnd);

        [DllImport("user32.dll", ExactSpelling = true)]
        public static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

        [DllImport("gdi32.dll", ExactSpelling = true, SetLastError = true)]
        public static extern IntPtr CreateCompatibleDC(IntPtr hDC);

        [DllImport("gdi32.dll", ExactSpelling = true, SetLastError = true)]
        public static extern int DeleteDC(IntPtr hdc);

        /// <summary>
        /// Returns the object that was selected before. It has to be selected back into the DC
        /// before the selected bitmap is passed to DeleteObject.
        /// </summary>
        [DllImport("gdi32.dll", ExactSpelling = true)]
        public static extern IntPtr SelectObject(IntPtr hDC, IntPtr hObject);

        [DllImport("gdi32.dll", ExactSpelling = true, SetLastError = true)]
        public static extern int DeleteObject(IntPtr hObject);
    }
}
