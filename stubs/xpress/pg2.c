/*
 * xpress-pg2: stand-in for a PG2 programming adapter (USB HID) with a tool
 * behind it, for HIDCommunication (XPressUSBCommunication).
 *
 * This is NOT the maker's adapter or protocol. It opens a pseudo-terminal in
 * raw mode, prints the slave's path (stdout, and a file with -o) and answers
 * HIDCommunication's reports the way a hidraw device would: the host writes
 * 65 bytes (report id 0 + 64 bytes), the device answers with 64-byte reports.
 *
 * Request:  [0] command  [1..63] arguments
 * Answer:   [0] command  [1] '*' done / '#' refused  [2..63] data
 *   's'  status                    -> [2] tool attached (1/0) [3] id byte 118 [4..5] image length
 *   'v'  adapter version           -> [2] version [3] revision
 *   'r'  [1..2] block              -> [2..3] image length [4..5] block [6..37] 32 bytes
 *   'f'  [1..2] block [3..4] image length [5] device id [6..37] 32 bytes: upload buffer
 *   'w'  [1..2] first block [3..4] end block (exclusive): store uploaded blocks
 *   'e'  [1] '1' EK15, '2' others  -> expected device
 *   'm'  [1] '1'..'4'              -> sample channel; about 0.3 s later the tool
 *                                     sends 'D' reports: [1] count [2..] samples,
 *                                     the stream ends with a 0 sample
 *   'p'  [1] on/off                -> pass-through
 *   't'                            -> [2..5] clock (UTC seconds) [6] time zone
 *                                     (Smart and AkkupumpeV2 have a clock; others '#')
 *   'c'  [1..4] clock [5] zone     -> set clock
 *   'z'  [1] 'S'|'P'|'T'           -> store tool time as service/project/total mark
 * Numbers are big-endian. Blocks are 32 bytes.
 *
 * Usage: xpress-pg2 [-t TYPE] [-m MEMORY_FILE] [-o PATH_FILE]
 *   TYPE: EK15 EK22 Smart Akkupumpe AkkupumpeV2 Micro Mini108 (default
 *   XPRESS_TOOL, else EK22); MEMORY_FILE default XPRESS_MEMORY, else
 *   ./xpress-tool.bin. Runs until SIGINT/SIGTERM.
 */
#define _GNU_SOURCE
#include "tool.h"

#include <errno.h>
#include <fcntl.h>
#include <poll.h>
#include <signal.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <termios.h>
#include <time.h>
#include <unistd.h>

#define REPORT 64
#define FRAME (REPORT + 1)
#define BLOCK 32
#define ADAPTER_VERSION 2
#define ADAPTER_REVISION 1

static volatile sig_atomic_t stop;
static tool_t tool;
static int master = -1;

static unsigned char upload[TOOL_MAX_IMAGE];
static unsigned char upload_have[TOOL_MAX_IMAGE / BLOCK];
static int upload_len;

static unsigned char stream[1024];
static int stream_len, stream_pos, stream_period;
static double stream_t0;

static double now_ms(void)
{
	struct timespec ts;
	clock_gettime(CLOCK_MONOTONIC, &ts);
	return ts.tv_sec * 1000.0 + ts.tv_nsec / 1e6;
}

static void on_signal(int sig)
{
	(void)sig;
	stop = 1;
}

static unsigned be16(const unsigned char *p) { return (p[0] << 8) | p[1]; }
static void put16(unsigned char *p, unsigned v) { p[0] = v >> 8; p[1] = v; }
static void put32(unsigned char *p, uint32_t v) { p[0] = v >> 24; p[1] = v >> 16; p[2] = v >> 8; p[3] = v; }

static void send_report(const unsigned char *r)
{
	int done = 0;
	while (done < REPORT) {
		ssize_t k = write(master, r + done, REPORT - done);
		if (k < 0) {
			if (errno == EINTR || errno == EAGAIN) {
				usleep(1000);
				continue;
			}
			return;
		}
		done += (int)k;
	}
}

static void handle(const unsigned char *q)
{
	unsigned char a[REPORT], img[TOOL_MAX_IMAGE];
	int len = tool_load(&tool, img, sizeof img);
	int ok = 0;

	memset(a, 0, sizeof a);
	a[0] = q[0];

	switch (q[0]) {
	case 's':
		a[2] = len > 0;
		a[3] = len > 118 ? img[118] : 0;
		put16(a + 4, len > 0 ? len : 0);
		ok = len > 0;
		break;
	case 'v':
		a[2] = ADAPTER_VERSION;
		a[3] = ADAPTER_REVISION;
		ok = 1;
		break;
	case 'r': {
		unsigned b = be16(q + 1);
		if (len > 0 && (int)(b + 1) * BLOCK <= len) {
			put16(a + 2, len);
			put16(a + 4, b);
			memcpy(a + 6, img + b * BLOCK, BLOCK);
			ok = 1;
		}
		break;
	}
	case 'f': {
		unsigned b = be16(q + 1), total = be16(q + 3);
		if (total == 0 || total > TOOL_MAX_IMAGE || (b + 1) * BLOCK > total)
			break;
		if (b == 0 || (int)total != upload_len) {
			memset(upload_have, 0, sizeof upload_have);
			upload_len = total;
		}
		memcpy(upload + b * BLOCK, q + 6, BLOCK);
		upload_have[b] = 1;
		ok = 1;
		break;
	}
	case 'w': {
		unsigned first = be16(q + 1), end = be16(q + 3);
		/* the uploaded image must be this tool's image */
		if (len <= 0 || upload_len != len || first >= end || (int)end * BLOCK > len)
			break;
		ok = 1;
		for (unsigned b = first; b < end; b++)
			ok &= upload_have[b];
		if (ok)
			ok = tool_store(&tool, upload + first * BLOCK, first * BLOCK, (end - first) * BLOCK) == 0;
		break;
	}
	case 'e':
	case 'p':
		ok = 1;
		break;
	case 'm': {
		int ch = (q[1] >= '1' && q[1] <= '4') ? q[1] - '0' : 1;
		stream_len = len > 0 ? tool_samples(&tool, ch, stream, sizeof stream, &stream_period) : 0;
		stream_pos = 0;
		stream_t0 = now_ms() + 300;    /* the pressing starts a moment later */
		ok = 1;
		break;
	}
	case 't': {
		uint8_t tz = 0;
		put32(a + 2, tool_clock_get(&tool, &tz));
		a[6] = tz;
		ok = tool_has_clock(&tool);
		break;
	}
	case 'c': {
		uint32_t ts = ((uint32_t)q[1] << 24) | (q[2] << 16) | (q[3] << 8) | q[4];
		ok = tool_has_clock(&tool) && tool_clock_set(&tool, ts, q[5]) == 0;
		break;
	}
	case 'z':
		ok = tool_mark(&tool, (char)q[1]) == 0;
		break;
	}
	a[1] = ok ? '*' : '#';
	send_report(a);
}

/* sends the samples due by now in 'D' reports */
static void pump_stream(void)
{
	if (stream_pos >= stream_len || now_ms() < stream_t0)
		return;
	int due = 1 + (int)((now_ms() - stream_t0) / stream_period);
	if (due > stream_len)
		due = stream_len;
	/* a report carries up to 62 samples; send every 8 samples and the end */
	if (due - stream_pos < 8 && due < stream_len)
		return;
	while (stream_pos < due) {
		unsigned char a[REPORT];
		int n = due - stream_pos;
		if (n > REPORT - 2)
			n = REPORT - 2;
		memset(a, 0, sizeof a);
		a[0] = 'D';
		a[1] = (unsigned char)n;
		memcpy(a + 2, stream + stream_pos, n);
		stream_pos += n;
		send_report(a);
	}
}

int main(int argc, char **argv)
{
	const char *type = NULL, *memory = NULL, *pathfile = NULL;
	int opt;

	while ((opt = getopt(argc, argv, "t:m:o:h")) != -1) {
		switch (opt) {
		case 't': type = optarg; break;
		case 'm': memory = optarg; break;
		case 'o': pathfile = optarg; break;
		default:
			fprintf(stderr, "usage: %s [-t TYPE] [-m MEMORY_FILE] [-o PATH_FILE]\n", argv[0]);
			return 2;
		}
	}
	if (tool_open(&tool, memory, type) != 0)
		return 1;

	master = posix_openpt(O_RDWR | O_NOCTTY);
	if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0) {
		perror("posix_openpt");
		return 1;
	}
	const char *slave_path = ptsname(master);
	if (!slave_path) {
		perror("ptsname");
		return 1;
	}
	char slave_name[256];
	snprintf(slave_name, sizeof slave_name, "%s", slave_path);

	/* keep one slave descriptor open, so the master never sees a hang-up
	   while the program closes and reopens the device; raw mode so bytes
	   pass unchanged */
	int slave = open(slave_name, O_RDWR | O_NOCTTY);
	struct termios tio;
	if (slave < 0 || tcgetattr(slave, &tio) != 0) {
		perror(slave_name);
		return 1;
	}
	cfmakeraw(&tio);
	tcsetattr(slave, TCSANOW, &tio);

	struct sigaction sa;
	memset(&sa, 0, sizeof sa);
	sa.sa_handler = on_signal;
	sigaction(SIGINT, &sa, NULL);
	sigaction(SIGTERM, &sa, NULL);
	signal(SIGPIPE, SIG_IGN);

	if (pathfile) {
		char tmp[4200];
		snprintf(tmp, sizeof tmp, "%s.tmp", pathfile);
		FILE *f = fopen(tmp, "w");
		if (!f || fprintf(f, "%s\n", slave_name) < 0 || fclose(f) != 0 || rename(tmp, pathfile) != 0) {
			perror(pathfile);
			return 1;
		}
	}
	printf("%s\n", slave_name);
	fflush(stdout);
	fprintf(stderr, "xpress-pg2: %s tool, memory %s, device %s\n",
		tool_type_name(tool.type_hint), tool.path, slave_name);

	unsigned char in[4 * FRAME];
	int have = 0;
	double last_in = 0;

	while (!stop) {
		struct pollfd p = { master, POLLIN, 0 };
		int timeout = stream_pos < stream_len ? 5 : 200;
		int r = poll(&p, 1, timeout);
		if (r < 0 && errno != EINTR)
			break;
		if (r > 0 && (p.revents & POLLIN)) {
			ssize_t k = read(master, in + have, sizeof in - have);
			if (k > 0) {
				have += (int)k;
				last_in = now_ms();
			}
		}
		/* a frame starts with report id 0; anything else is skipped */
		while (have > 0 && in[0] != 0) {
			memmove(in, in + 1, --have);
		}
		while (have >= FRAME) {
			handle(in + 1);
			memmove(in, in + FRAME, have - FRAME);
			have -= FRAME;
			while (have > 0 && in[0] != 0)
				memmove(in, in + 1, --have);
		}
		if (have > 0 && now_ms() - last_in > 1000)
			have = 0;              /* drop a frame that never completed */
		pump_stream();
	}

	if (pathfile)
		unlink(pathfile);
	close(slave);
	close(master);
	return 0;
}
