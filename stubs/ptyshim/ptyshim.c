/*
 * ptyshim: LD_PRELOAD library that lets Mono's System.IO.Ports.SerialPort open a
 * pseudo-terminal (for example one end of `socat pty,raw,echo=0,link=A pty,raw,echo=0,link=B`).
 *
 * A pty has no modem lines, so ioctl TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC fail with ENOTTY and
 * SerialPort.Open throws "Inappropriate ioctl for device" when it sets DTR/RTS. Here those four
 * requests succeed on a terminal that refuses them: the DTR/RTS bits the program sets are kept per
 * descriptor and read back, with CTS, DSR and CD reported as on (the far end is always there).
 * Every other call, and every descriptor whose driver handles the request, goes to the real ioctl.
 *
 * Build: gcc -shared -fPIC -o ptyshim.so ptyshim.c -ldl
 * Use:   LD_PRELOAD=/path/to/ptyshim.so mono Program.exe
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>
#include <unistd.h>

#define MAX_FDS 1024

static int modem_bits[MAX_FDS];

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real_ioctl)(int, unsigned long, ...);
	va_list ap;
	void *arg;
	int ret, *bits;

	va_start(ap, request);
	arg = va_arg(ap, void *);
	va_end(ap);

	if (!real_ioctl)
		real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

	ret = real_ioctl(fd, request, arg);
	if (ret == 0 || (errno != ENOTTY && errno != EINVAL) || fd < 0 || fd >= MAX_FDS || !isatty(fd))
		return ret;

	bits = (int *)arg;
	switch (request) {
	case TIOCMGET:
		*bits = modem_bits[fd] | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
		break;
	case TIOCMSET:
		modem_bits[fd] = *bits;
		break;
	case TIOCMBIS:
		modem_bits[fd] |= *bits;
		break;
	case TIOCMBIC:
		modem_bits[fd] &= ~*bits;
		break;
	default:
		return ret;
	}
	errno = 0;
	return 0;
}
