/*
 * Stand-in for a real CP210x port's modem lines, loaded into mono with LD_PRELOAD.
 * Mono's SerialPort.Open sets DTR and RTS with TIOCMGET/TIOCMSET, which a
 * pseudo-terminal refuses ("Inappropriate ioctl for device"). Here those four
 * modem-line ioctls succeed on a terminal that refuses them, keeping the lines'
 * state as a port would; every other ioctl goes to libc unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

static int modem_lines;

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
    int is_modem = request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC;
    if (rc == -1 && errno == ENOTTY && is_modem && isatty(fd))
    {
        int *lines = arg;
        if (request == TIOCMGET)
            *lines = modem_lines;
        else if (request == TIOCMSET)
            modem_lines = *lines;
        else if (request == TIOCMBIS)
            modem_lines |= *lines;
        else
            modem_lines &= ~*lines;
        return 0;
    }
    return rc;
}
