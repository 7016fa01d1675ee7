/*
 * Stand-in glue for the serial ports that the device stand-in (device.sh) serves as ptys.
 * Mono's SerialPort sets and reads the modem lines (DTR, RTS) when it opens a port; a pty has no modem
 * lines, so those ioctls fail with ENOTTY and the port can't be opened. Loaded with LD_PRELOAD, this
 * lets exactly those ioctls succeed, and only on a pty; every other call goes to the C library as it is.
 * Build: gcc -shared -fPIC -o libptyshim.so ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>

/* Unix98 pty slaves (/dev/pts/N) have the majors 136 to 143. */
static int is_pty(int fd)
{
    struct stat st;
    if (fstat(fd, &st) != 0 || !S_ISCHR(st.st_mode))
        return 0;
    return major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143;
}

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int r;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    r = real_ioctl(fd, request, arg);
    if (r == -1 && errno == ENOTTY && is_pty(fd)) {
        switch (request) {
        case TIOCMGET:
            *(int *)arg = 0; /* no modem lines set */
            return 0;
        case TIOCMSET:
        case TIOCMBIS:
        case TIOCMBIC:
            return 0;
        }
    }
    return r;
}
