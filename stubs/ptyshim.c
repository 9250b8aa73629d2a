/*
 * Stand-in helper, not part of the SDK: an LD_PRELOAD library that lets Mono's SerialPort open
 * the pseudo-terminal that stubs/reader.sh makes for the reader stand-in. Mono sets and reads
 * the modem lines (RTS, DTR) when it opens a port; a pty has none and answers ENOTTY, which
 * makes SerialPort.Open fail. Here those modem-line ioctls report success when the device
 * refuses them; every other call, and every device that has modem lines, is left as it is.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list ap;
    void *arg;
    int ret;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    ret = real_ioctl(fd, request, arg);
    if (ret < 0 && (errno == ENOTTY || errno == EINVAL) &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        errno = 0;
        return 0;
    }
    return ret;
}
