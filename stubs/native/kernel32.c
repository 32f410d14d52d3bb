/* Stand-in for the kernel32.dll clock calls that Mono lacks (GetSystemTime, SetSystemTime).
 * Built as libkernel32.so. GetSystemTime fills a SYSTEMTIME with this machine's current UTC time.
 * SetSystemTime never changes this machine's clock: it answers FALSE, as Windows does for a process
 * without the privilege to set the time. */
#include <sys/time.h>
#include <time.h>

typedef struct {
    unsigned short wYear, wMonth, wDayOfWeek, wDay, wHour, wMinute, wSecond, wMilliseconds;
} SYSTEMTIME;

void GetSystemTime(SYSTEMTIME *st)
{
    struct timeval tv;
    struct tm tm;
    gettimeofday(&tv, 0);
    gmtime_r(&tv.tv_sec, &tm);
    st->wYear = (unsigned short)(tm.tm_year + 1900);
    st->wMonth = (unsigned short)(tm.tm_mon + 1);
    st->wDayOfWeek = (unsigned short)tm.tm_wday;
    st->wDay = (unsigned short)tm.tm_mday;
    st->wHour = (unsigned short)tm.tm_hour;
    st->wMinute = (unsigned short)tm.tm_min;
    st->wSecond = (unsigned short)tm.tm_sec;
    st->wMilliseconds = (unsigned short)(tv.tv_usec / 1000);
}

int SetSystemTime(const SYSTEMTIME *st)
{
    (void)st;
    return 0; /* FALSE: the clock is never changed */
}
