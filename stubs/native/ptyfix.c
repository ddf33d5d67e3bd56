/* LD_PRELOAD fix for Mono's SerialPort on ptys (socat links): the modem-line ioctls TIOCMBIS/TIOCMBIC/TIOCMSET/
   TIOCMGET succeed when the real ioctl fails with ENOTTY/EINVAL, keeping the lines per fd. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int lines[1024];

int ioctl(int fd, unsigned long req, ...)
{
  static int (*real)(int, unsigned long, ...);
  va_list ap;
  va_start(ap, req);
  int *arg = va_arg(ap, int *);
  va_end(ap);
  if (!real)
    real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
  int r = real(fd, req, arg);
  if (r == 0 || (errno != ENOTTY && errno != EINVAL) || fd < 0 || fd >= 1024)
    return r;
  switch (req) {
  case TIOCMBIS: lines[fd] |= *arg; return 0;
  case TIOCMBIC: lines[fd] &= ~*arg; return 0;
  case TIOCMSET: lines[fd] = *arg; return 0;
  case TIOCMGET: *arg = lines[fd]; return 0;
  }
  return r;
}
