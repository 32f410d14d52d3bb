/*
 * Registers and releases system-wide hot keys for a window through user32. Do_设定热键 binds a key
 * plus KeyModifiers flags to hWnd under an id. Do_取消热键 must be given the same hWnd and id to
 * release it. Both return the Win32 success flag unchanged.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>热键的组合键。</summary>
    [Flags]
    public enum KeyModifiers { None = 0, Alt = 1, Control = 2, Shift = 4, Windows = 8 }

    /// <summary>为窗口注册系统热键：按下时窗口收到 WM_HOTKEY（786），WParam 为注册时的 id。</summary>
    public static class HotKey
    {
        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool RegisterHotKey(IntPtr hWnd, int id, KeyModifiers fsModifiers, Keys vk);

        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool UnregisterHotKey(IntPtr hWnd, int id);

        /// <summary>
        /// Modifier flags combine by OR: Control | Shift passes 6.
        /// </summary>
        public static bool Do_设定热键(IntPtr hWnd, KeyModifiers modifiers, Keys key, int id)
        {
            return RegisterHotKey(hWnd, id, modifiers, key);
        }

        public static bool Do_取消热键(IntPtr hWnd, int id)
        {
            return UnregisterHotKey(hWnd, id);
        }
    }
}
