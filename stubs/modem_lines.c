/* Stand-in for a USB serial adapter's modem-control lines (DTR, RTS, ...), preloaded with
 * LD_PRELOAD under Mono. A Linux pseudo-terminal has no such lines and refuses TIOCMGET and
 * TIOCMSET with ENOTTY, which makes SerialPort.Open() throw. Where the real call fails so, these
 * two succeed (TIOCMGET reports no line set); every other call goes through untouched.
 * Build: gcc -shared -fPIC -o modem_lines.so modem_lines.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        result = 0;
    }
    return result;
}
