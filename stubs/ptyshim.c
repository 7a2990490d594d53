/*
 * Stand-in for the serial cable under Mono: an LD_PRELOAD library that lets System.IO.Ports
 * open a pseudo-terminal (the device stand-in, stubs/device.py) as if it were a USB serial port.
 *
 * SerialPort.Open sets the DTR and RTS modem lines; a pty has none, so those ioctls fail with
 * ENOTTY and Open throws "Inappropriate ioctl for device". Here the modem-line requests
 * (TIOCMGET, TIOCMSET, TIOCMBIS, TIOCMBIC) report success when the real call fails with ENOTTY
 * or EINVAL; TIOCMGET then reports DTR, RTS, CTS, DSR and CD as up. Every other request, and
 * every call that succeeds, is passed through untouched.
 *
 * Build: make -C stubs libptyshim.so    Use: LD_PRELOAD=/path/to/libptyshim.so mono ...
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int rc, saved;

    va_start(ap, request);
    arg = va_arg(ap, void *);   /* one pointer-sized argument at most, as glibc passes it */
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    rc = real_ioctl(fd, request, arg);
    if (rc != -1 || (errno != ENOTTY && errno != EINVAL))
        return rc;

    saved = errno;
    switch (request) {
    case TIOCMGET:
        if (!arg)
            break;
        *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
        return 0;
    case TIOCMSET:
    case TIOCMBIS:
    case TIOCMBIC:
        return 0;
    }
    errno = saved;
    return rc;
}
