/*
 * Stand-in for a serial device's modem lines and frame settings, for Mono off Windows. Loaded
 * with LD_PRELOAD, it lets Mono's SerialPort open a pseudo-terminal made by socat: a
 * pseudo-terminal refuses the modem-line ioctls with ENOTTY, and here they answer as a port with
 * no lines set. A pseudo-terminal also keeps 8 data bits and no parity, so tcsetattr hands the
 * real call a copy with those, and 5 to 7 data bits and any parity are accepted as a port accepts
 * them. Every other call goes through unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <stddef.h>
#include <sys/ioctl.h>
#include <termios.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    va_start(args, request);
    void *arg = va_arg(args, void *);
    va_end(args);
    if (real_ioctl == NULL)
    {
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    }
    int result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY)
    {
        switch (request)
        {
            case TIOCMGET:
                *(int *)arg = 0;
                return 0;
            case TIOCMSET:
            case TIOCMBIS:
            case TIOCMBIC:
                return 0;
        }
    }
    return result;
}

int tcsetattr(int fd, int actions, const struct termios *settings)
{
    static int (*real_tcsetattr)(int, int, const struct termios *);
    struct termios held = *settings;
    if (real_tcsetattr == NULL)
    {
        real_tcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    }
    held.c_cflag = (held.c_cflag & ~(CSIZE | PARENB | PARODD)) | CS8;
    return real_tcsetattr(fd, actions, &held);
}
