/*
 * STAND-IN shim for testing only (no real serial hardware here).
 *
 * Mono's SerialPort.Open on a Linux pty fails with "Inappropriate ioctl for
 * device": it reads and sets the modem lines (TIOCMGET/TIOCMSET/TIOCMBIS/
 * TIOCMBIC), which a pty rejects with ENOTTY (or EINVAL).  Loaded with
 * LD_PRELOAD, this file wraps ioctl() and, for those four requests only, turns
 * such a failure into success.  TIOCMGET reports DTR|RTS|CTS|DSR|CD.  Every
 * other ioctl goes to the real one unchanged.
 *
 * Build: gcc -shared -fPIC -o ptyshim.so ptyshim.c -ldl
 * Use:   LD_PRELOAD=/path/ptyshim.so mono program.exe
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

typedef int (*ioctl_fn)(int, unsigned long, void *);

int ioctl(int fd, unsigned long request, ...)
{
    static ioctl_fn real_ioctl;
    va_list ap;
    void *arg;
    int rc;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (ioctl_fn)dlsym(RTLD_NEXT, "ioctl");

    rc = real_ioctl(fd, request, arg);
    if (rc == -1 && (errno == ENOTTY || errno == EINVAL)) {
        switch (request) {
        case TIOCMGET:
            if (arg)
                *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
            return 0;
        case TIOCMSET:
        case TIOCMBIS:
        case TIOCMBIC:
            return 0;
        }
    }
    return rc;
}
