/* Stand-in for a serial scanner's modem lines, written for this program. The scanner's cable is
 * a pseudo-terminal pair (socat) here, and a pseudo-terminal has no DTR/RTS lines: it refuses
 * TIOCMGET and TIOCMSET, which Mono's SerialPort sends on every open. Preloaded into the program
 * (LD_PRELOAD), this wraps ioctl: when the real call fails with ENOTTY for those two requests, the
 * lines set are kept here, handed back on TIOCMGET, and the call succeeds. Every other call goes
 * through untouched.
 * Build: gcc -shared -fPIC -o scannerport.so scannerport.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int modem_lines;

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
			*(int *)arg = modem_lines;
		else
			modem_lines = *(int *)arg;
		return 0;
	}
	return result;
}
