/*
 * LD_PRELOAD shim for Mono's SerialPort on a pseudo-terminal, which has no modem lines and
 * no parity:
 * - the TIOCMGET / TIOCMSET ioctls that SerialPort uses for DTR/RTS fail with ENOTTY and the
 *   port refuses to open: they are answered as a line with no signals set;
 * - once the pty has been opened and closed, glibc's tcsetattr reports the parity bit the
 *   kernel dropped as EINVAL and the port refuses to open again: the settings are applied
 *   without parity, as the pty does anyway.
 * Every other call passes through unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int result;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        errno = 0;
        return 0;
    }
    return result;
}

int tcsetattr(int fd, int actions, const struct termios *settings)
{
    static int (*real_tcsetattr)(int, int, const struct termios *);
    struct termios no_parity;
    int result;

    if (!real_tcsetattr)
        real_tcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    result = real_tcsetattr(fd, actions, settings);
    if (result == -1 && errno == EINVAL && (settings->c_cflag & PARENB)) {
        no_parity = *settings;
        no_parity.c_cflag &= ~(PARENB | PARODD);
        result = real_tcsetattr(fd, actions, &no_parity);
    }
    return result;
}
