/* Stands in for kernel32.dll's CreateFile on Linux: opens and at once closes the UTF-16 path (leading \\.\
   stripped, relative to the working folder); returns -1 when it cannot be opened, else a non-fd token. */
#include <fcntl.h>
#include <stdint.h>
#include <unistd.h>

intptr_t CreateFile(const uint16_t *name, int access, int share, void *sa, int disposition, int flags, void *tmpl)
{
  char path[4096];
  size_t n = 0;
  if (name[0] == '\\' && name[1] == '\\' && name[2] == '.' && name[3] == '\\')
    name += 4;
  for (; *name && n < sizeof path - 1; name++)
    path[n++] = *name < 128 ? (char)*name : '?';
  path[n] = 0;
  int mode = (access & 0x40000000) ? ((access & (int)0x80000000) ? O_RDWR : O_WRONLY) : O_RDONLY;
  int fd = open(path, mode | O_NOCTTY | O_NONBLOCK);
  if (fd < 0)
    return -1;
  close(fd);
  return 0x7fff0000; /* never a live fd, so Mono's close of the SafeFileHandle touches nothing */
}
