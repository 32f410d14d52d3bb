/* Stand-in for Project2.dll, which reads this machine's hard disk serial number (getHD_Number) and
 * processor id (getCPU). Built as libProject2.so. On Linux the disk serial is read from sysfs
 * (/sys/block/<disk>/device/serial, as the kernel reports it; empty when the disk reports none) and
 * the processor id from the CPUID instruction (signature and feature words as 16 hex digits).
 * Strings are returned in malloc'd memory, which Mono frees after copying. */
#include <dirent.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#if defined(__i386__) || defined(__x86_64__)
#include <cpuid.h>
#endif

static char *dup_trim(const char *s)
{
    size_t n;
    while (*s == ' ' || *s == '\t')
        s++;
    n = strlen(s);
    while (n > 0 && (s[n - 1] == '\n' || s[n - 1] == ' ' || s[n - 1] == '\t'))
        n--;
    char *r = malloc(n + 1);
    memcpy(r, s, n);
    r[n] = 0;
    return r;
}

char *getHD_Number(void)
{
    char path[512], buf[128];
    DIR *d = opendir("/sys/block");
    struct dirent *e;
    if (d != 0) {
        while ((e = readdir(d)) != 0) {
            FILE *f;
            if (e->d_name[0] == '.' || strncmp(e->d_name, "loop", 4) == 0 || strncmp(e->d_name, "ram", 3) == 0)
                continue;
            snprintf(path, sizeof(path), "/sys/block/%s/device/serial", e->d_name);
            f = fopen(path, "r");
            if (f == 0)
                continue;
            if (fgets(buf, sizeof(buf), f) != 0 && buf[0] != 0 && buf[0] != '\n') {
                fclose(f);
                closedir(d);
                return dup_trim(buf);
            }
            fclose(f);
        }
        closedir(d);
    }
    return dup_trim("");
}

char *getCPU(void)
{
    char buf[32] = "";
#if defined(__i386__) || defined(__x86_64__)
    unsigned int a, b, c, dx;
    if (__get_cpuid(1, &a, &b, &c, &dx))
        snprintf(buf, sizeof(buf), "%08X%08X", dx, a);
#endif
    return dup_trim(buf);
}
