/*
 * Stand-in for a UART driver's modem lines, for the virtual serial port (a pty) only.
 * Loaded with LD_PRELOAD. A pty answers TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC with ENOTTY,
 * which makes Mono's SerialPort.Open fail; where the real ioctl says ENOTTY, these four are
 * answered from a line state kept per descriptor, as a UART driver keeps it. Every other call
 * goes to the real ioctl untouched.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int lines[4096];

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real_ioctl)(int, unsigned long, ...);
	va_list args;
	va_start(args, request);
	int *bits = va_arg(args, int *);
	va_end(args);
	if (!real_ioctl)
		real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
	int result = real_ioctl(fd, request, bits);
	if (result != -1 || errno != ENOTTY || fd < 0 || fd >= 4096)
		return result;
	switch (request) {
	case TIOCMGET: *bits = lines[fd]; return 0;
	case TIOCMSET: lines[fd] = *bits; return 0;
	case TIOCMBIS: lines[fd] |= *bits; return 0;
	case TIOCMBIC: lines[fd] &= ~*bits; return 0;
	}
	return result;
}
