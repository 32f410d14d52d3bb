/* Stand-in for FaceControl.dll, the main program's start-up splash window (Face_WriteInfo shows a
 * progress text on the splash, Face_Close closes it). Under Mono on Linux there is no such window:
 * the stand-in keeps the last text it was given and shows nothing. Built as libFaceControl.so. */
#include <string.h>

static char last_info[256];
static int is_open;

int Face_WriteInfo(const char *info)
{
    if (info == 0)
        info = "";
    strncpy(last_info, info, sizeof(last_info) - 1);
    last_info[sizeof(last_info) - 1] = 0;
    is_open = 1;
    return 1;
}

int Face_Close(void)
{
    is_open = 0;
    last_info[0] = 0;
    return 0;
}
