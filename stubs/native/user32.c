/* Stand-in for the user32.dll calls that Mono's Windows Forms lacks (AnimateWindow, GetSystemMenu,
 * DeleteMenu, EnableMenuItem, GetFocus, RegisterHotKey, UnregisterHotKey, GetDC, ReleaseDC,
 * UpdateLayeredWindow). Built as libuser32.so. Mono draws its forms itself over X11: there is no
 * animation effect, no native system menu, focus handle, system-wide hot key or device context to hand
 * out. So AnimateWindow succeeds at once (Windows Forms shows or hides the form as usual); the calls
 * that need a native object answer as Windows does when it has none: GetSystemMenu, GetFocus and GetDC
 * NULL, DeleteMenu, RegisterHotKey, UnregisterHotKey, ReleaseDC and UpdateLayeredWindow FALSE (0),
 * EnableMenuItem -1. */
#include <stddef.h>

int AnimateWindow(void *hwnd, int dwTime, int dwFlags)
{
    (void)dwTime; (void)dwFlags;
    return hwnd != NULL;
}

void *GetSystemMenu(void *hwnd, int bRevert)
{
    (void)hwnd; (void)bRevert;
    return NULL;
}

int DeleteMenu(void *hMenu, unsigned int uPosition, unsigned int uFlags)
{
    (void)hMenu; (void)uPosition; (void)uFlags;
    return 0;
}

int EnableMenuItem(void *hMenu, unsigned int uIDEnableItem, unsigned int uEnable)
{
    (void)hMenu; (void)uIDEnableItem; (void)uEnable;
    return -1;
}

void *GetFocus(void)
{
    return NULL;
}

int RegisterHotKey(void *hWnd, int id, unsigned int fsModifiers, unsigned int vk)
{
    (void)hWnd; (void)id; (void)fsModifiers; (void)vk;
    return 0;
}

int UnregisterHotKey(void *hWnd, int id)
{
    (void)hWnd; (void)id;
    return 0;
}

void *GetDC(void *hWnd)
{
    (void)hWnd;
    return NULL;
}

int ReleaseDC(void *hWnd, void *hDC)
{
    (void)hWnd; (void)hDC;
    return 0;
}

int UpdateLayeredWindow(void *hwnd, void *hdcDst, void *pptDst, void *psize, void *hdcSrc, void *pptSrc,
                        int crKey, void *pblend, int dwFlags)
{
    (void)hwnd; (void)hdcDst; (void)pptDst; (void)psize; (void)hdcSrc; (void)pptSrc; (void)crKey; (void)pblend; (void)dwFlags;
    return 0;
}
