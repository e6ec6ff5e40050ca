/* Stand-in for the data cable's modem lines (DTR/RTS), loaded with LD_PRELOAD.
 * The tracker stand-in is a pseudo-terminal, which refuses the modem-line ioctls
 * that Mono's SerialPort.Open makes; answer those as a cable with no lines up
 * would, and pass every other call through. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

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
	if (result == -1 && errno == ENOTTY)
	{
		if (request == TIOCMGET)
		{
			*(int *)arg = 0;
			return 0;
		}
		if (request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)
			return 0;
	}
	return result;
}
