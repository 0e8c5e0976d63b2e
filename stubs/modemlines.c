/*
 * Stand-in for a serial adapter's modem lines (a plug-in library, not part of the program).
 * A pseudo-terminal has no RTS/DTR lines, so Mono's SerialPort.Open fails on one with
 * "Inappropriate ioctl for device". Loaded with LD_PRELOAD, this ioctl() lets TIOCMBIS,
 * TIOCMBIC, TIOCMGET and TIOCMSET succeed where the device refuses them, and passes every other
 * call on to the real ioctl.
 * Build: gcc -shared -fPIC -o modemlines.so modemlines.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int ret;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    ret = real_ioctl(fd, request, arg);
    if (ret < 0 && (errno == ENOTTY || errno == EINVAL) &&
        (request == TIOCMBIS || request == TIOCMBIC || request == TIOCMGET || request == TIOCMSET)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        errno = 0;
        return 0;
    }
    return ret;
}
