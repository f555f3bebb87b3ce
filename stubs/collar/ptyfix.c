/*
 * Stand-in helper for the collar's serial cable (LD_PRELOAD library, not part of the program).
 * Mono's SerialPort sets the modem lines (TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC) and, for a
 * rate such as 28800, a custom divisor (TIOCGSERIAL/TIOCSSERIAL). A pseudo-terminal refuses
 * these, so Open() throws. On a pty this ioctl answers them with success; every other request
 * and every other device goes to the real ioctl.
 * Build: gcc -shared -fPIC -o ptyfix.so ptyfix.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>
#include <linux/serial.h>

static int lines = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;

/* Unix98 pty slaves have majors 136-143; /dev/ptmx is 5,2. */
static int is_pty(int fd)
{
	struct stat st;
	if (fstat(fd, &st) != 0 || !S_ISCHR(st.st_mode))
		return 0;
	return (major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143) ||
		(major(st.st_rdev) == 5 && minor(st.st_rdev) == 2);
}

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real_ioctl)(int, unsigned long, ...);
	va_list ap;
	void *arg;

	va_start(ap, request);
	arg = va_arg(ap, void *);
	va_end(ap);
	if (!real_ioctl)
		real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

	if (is_pty(fd)) {
		switch (request) {
		case TIOCMGET: *(int *)arg = lines; return 0;
		case TIOCMSET: lines = *(int *)arg; return 0;
		case TIOCMBIS: lines |= *(int *)arg; return 0;
		case TIOCMBIC: lines &= ~*(int *)arg; return 0;
		case TIOCGSERIAL: memset(arg, 0, sizeof(struct serial_struct)); return 0;
		case TIOCSSERIAL: return 0;
		}
	}
	return real_ioctl(fd, request, arg);
}
