/* Test shim, not part of the program: LD_PRELOAD it into mono so that
   SerialPort can open the stand-in scanner's pseudo-terminal. Linux answers
   the modem-line ioctls on a pty with ENOTTY; this makes them succeed.
   Build: gcc -shared -fPIC -o stubs/ptyserial.so stubs/ptyserial.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long req, ...)
{
    static int (*real)(int, unsigned long, void *);
    va_list ap;
    void *arg;
    int r;

    va_start(ap, req);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    r = real(fd, req, arg);
    if (r < 0 && errno == ENOTTY && (req == TIOCMGET || req == TIOCMSET ||
                                     req == TIOCMBIS || req == TIOCMBIC)) {
        if (req == TIOCMGET)
            *(int *)arg = 0;
        r = 0;
    }
    return r;
}
