/* Part of the serial-line stand-in (see serial-line beside this file): loaded with LD_PRELOAD, it
 * lets Mono's SerialPort open a pty. A pty has no modem lines, so the modem-line ioctls that
 * SerialPort.Open makes fail with ENOTTY; for those four alone this answers 0, as a line with no
 * modem signals would. Every other call goes to the real ioctl unchanged.
 * A pty keeps 8 data bits and no parity whatever is asked, so once the other settings already stand,
 * tcsetattr finds none of the requested changes made and fails with EINVAL (a second Open of the
 * line, or a framing set on an open port). On a terminal that answer becomes success here, as on a
 * serial line that takes the framing. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>
#include <unistd.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list args;
    va_start(args, request);
    void *arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    int result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMBIS || request == TIOCMBIC || request == TIOCMGET || request == TIOCMSET)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}

int tcsetattr(int fd, int actions, const struct termios *settings)
{
    static int (*real_tcsetattr)(int, int, const struct termios *);
    if (!real_tcsetattr)
        real_tcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    int result = real_tcsetattr(fd, actions, settings);
    if (result == -1 && errno == EINVAL && isatty(fd))
        return 0;
    return result;
}
