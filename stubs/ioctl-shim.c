/* Part of the serial-line stand-in (see serial-line beside this file): loaded with LD_PRELOAD, it
 * lets Mono's SerialPort open a pty. A pty has no modem lines, so the modem-line ioctls that
 * SerialPort.Open makes fail with ENOTTY; for those four alone this answers 0, as a line with no
 * modem signals would. Every other call goes to the real ioctl unchanged.
 * Mono's Open also fails with EINVAL on a pty whose settings are already the ones it sets (a second
 * Open of the same line), so each open of a pty here first clears CLOCAL, which Open sets again. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <fcntl.h>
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

static int fresh_line(int fd)
{
    struct termios settings;
    if (fd >= 0 && isatty(fd) && tcgetattr(fd, &settings) == 0 && (settings.c_cflag & CLOCAL)) {
        settings.c_cflag &= ~CLOCAL;
        tcsetattr(fd, TCSANOW, &settings);
    }
    return fd;
}

int open(const char *path, int flags, ...)
{
    static int (*real_open)(const char *, int, ...);
    va_list args;
    va_start(args, flags);
    mode_t mode = va_arg(args, mode_t);
    va_end(args);
    if (!real_open)
        real_open = (int (*)(const char *, int, ...))dlsym(RTLD_NEXT, "open");
    int fd = real_open(path, flags, mode);
    return (flags & O_NOCTTY) ? fresh_line(fd) : fd;
}

int open64(const char *path, int flags, ...)
{
    static int (*real_open64)(const char *, int, ...);
    va_list args;
    va_start(args, flags);
    mode_t mode = va_arg(args, mode_t);
    va_end(args);
    if (!real_open64)
        real_open64 = (int (*)(const char *, int, ...))dlsym(RTLD_NEXT, "open64");
    int fd = real_open64(path, flags, mode);
    return (flags & O_NOCTTY) ? fresh_line(fd) : fd;
}
