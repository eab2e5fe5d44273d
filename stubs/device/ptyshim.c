/* Stand-in for Windows' serial behaviour on this machine: an LD_PRELOAD shim.
 * Mono's SerialPort sets DTR/RTS when it opens a port; a pty refuses those
 * modem-line ioctls (ENOTTY). This ioctl calls the real one and turns ENOTTY
 * from TIOCMGET (reporting 0), TIOCMSET, TIOCMBIS and TIOCMBIC into success. */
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
    int rc;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    rc = real_ioctl(fd, request, arg);
    if (rc == -1 && errno == ENOTTY) {
        if (request == TIOCMGET) {
            if (arg)
                *(int *)arg = 0;
            return 0;
        }
        if (request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)
            return 0;
    }
    return rc;
}
