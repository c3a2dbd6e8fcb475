/* Stand-in for the modem-control lines (DTR/RTS/CTS/DSR/CD) of a serial port (a device), for a pty.
 * Mono's SerialPort.Open sets DTR/RTS with TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC, which a pty refuses
 * ("Inappropriate ioctl for device"). Loaded with LD_PRELOAD, this ioctl answers those requests from
 * a fake modem state when the real ioctl refuses them, and passes everything else through.
 * Build: gcc -shared -fPIC -o ptyfix.so ptyfix.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <stddef.h>
#include <sys/ioctl.h>
#include <termios.h>

static int modem = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list ap;
    void *arg;
    int r, saved;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");

    saved = errno;
    r = real_ioctl(fd, request, arg);
    if (r != -1 || (errno != ENOTTY && errno != EINVAL) || arg == NULL)
        return r;
    switch (request) {
    case TIOCMGET: *(int *)arg = modem; break;
    case TIOCMSET: modem = *(int *)arg; break;
    case TIOCMBIS: modem |= *(int *)arg; break;
    case TIOCMBIC: modem &= ~*(int *)arg; break;
    default: return r;
    }
    errno = saved;
    return 0;
}
