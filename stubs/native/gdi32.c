/* Stand-in for the gdi32.dll device-context calls that Mono lacks (CreateCompatibleDC, SelectObject,
 * DeleteObject, DeleteDC; Mono maps gdi32 to libgdiplus, which has none of them). Built as libgdi32.so.
 * Mono draws with GDI+ and has no GDI device contexts: each call answers as Windows does when it cannot
 * do the work (CreateCompatibleDC and SelectObject NULL, DeleteObject and DeleteDC FALSE). */
#include <stddef.h>

void *CreateCompatibleDC(void *hdc)
{
    (void)hdc;
    return NULL;
}

void *SelectObject(void *hdc, void *h)
{
    (void)hdc; (void)h;
    return NULL;
}

int DeleteObject(void *ho)
{
    (void)ho;
    return 0;
}

int DeleteDC(void *hdc)
{
    (void)hdc;
    return 0;
}
