/* Stands in for the modem-control lines a pseudo-terminal lacks: Mono's SerialPort.Open() sets
 * DTR/RTS with TIOCMSET/TIOCMBIS/TIOCMBIC (and reads them with TIOCMGET), which a pty rejects with
 * ENOTTY. Loaded with LD_PRELOAD, this ioctl() passes every call through and, only when one of
 * those four fails with ENOTTY, keeps the line bits itself and reports success.
 * Build: gcc -shared -fPIC -O2 -o libmodemlines.so modemlines.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int lines = TIOCM_DSR | TIOCM_CTS | TIOCM_CAR;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int rc = real_ioctl(fd, request, arg);
    if (rc == -1 && errno == ENOTTY && arg)
    {
        int *bits = (int *)arg;
        switch (request)
        {
        case TIOCMSET: lines = *bits; return 0;
        case TIOCMBIS: lines |= *bits; return 0;
        case TIOCMBIC: lines &= ~*bits; return 0;
        case TIOCMGET: *bits = lines; return 0;
        }
    }
    return rc;
}
