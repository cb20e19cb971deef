/* Used only with the meter stand-in: a preload library, not part of the program.
 * A pseudo-terminal has no modem lines, and this kernel answers the modem-line ioctls on one
 * with ENOTTY; Mono 6.8's SerialPort.Open() sets DTR and RTS through them and then throws
 * "Inappropriate ioctl for device" (and "Invalid argument" for EINVAL alike). For those ioctls
 * alone, where the kernel says ENOTTY, this answers as a port whose lines are all off.
 * Build: gcc -shared -fPIC -o stubs/ptyfix.so stubs/ptyfix.c -ldl */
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
    int result;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET
                                            || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        result = 0;
    }
    return result;
}
