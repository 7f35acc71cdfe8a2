/*
 * libftd2xx.so stand-in: emulates a PGA1 programming adapter (FTDI chip) with a
 * tool behind it, for PG1Communication (XPressUSBCommunication).
 *
 * This is NOT the FTDI driver and NOT the maker's adapter protocol. It provides
 * only the D2XX functions PG1Communication calls, with the argument sizes that
 * class passes (its handles are 32-bit "uint", so handles here are small
 * 32-bit numbers), and answers the commands as PG1Communication expects them:
 *
 *   "s"        status: "*" while a tool is attached
 *   "r\r"      memory image: 128 bytes (128-byte tools) or the first 256 bytes,
 *              each 128-byte block summing to 0 modulo 256
 *   "f\r"      "*", then the next write is the data block (128 or 256 bytes),
 *              acknowledged with "*"
 *   "w\r"      stores the uploaded block(s) in the tool, "*"
 *   "e 1\r"    expected device EK15 ("e 2\r": all others), "*"
 *   "m1\r".."m4\r"  sample channel, "*"; about 0.3 s later the tool sends a
 *              pressing curve (one byte per sample period) ended by a 0 byte
 *   "v"        two bytes: 'v' and the adapter version (for readValue)
 *   0x00       pass-through byte, no answer
 *
 * The tool is the shared emulation in tool.c: memory file from XPRESS_MEMORY
 * (default ./xpress-tool.bin), created blank for XPRESS_TOOL (default EK22)
 * when missing. Both are read when the device is opened (FT_Open/FT_OpenEx).
 */
#define _GNU_SOURCE
#include "tool.h"

#include <pthread.h>
#include <stdint.h>
#include <string.h>
#include <time.h>
#include <unistd.h>

typedef unsigned int DWORD;
typedef unsigned int FT_STATUS;

enum {
	FT_OK = 0,
	FT_INVALID_HANDLE = 1,
	FT_DEVICE_NOT_FOUND = 2,
	FT_DEVICE_NOT_OPENED = 3,
	FT_IO_ERROR = 4,
	FT_INVALID_PARAMETER = 6,
	FT_OTHER_ERROR = 17
};

#define FT_LIST_NUMBER_ONLY      0x80000000u
#define FT_LIST_BY_INDEX         0x40000000u
#define FT_LIST_ALL              0x20000000u
#define FT_OPEN_BY_SERIAL_NUMBER 1u
#define FT_OPEN_BY_DESCRIPTION   2u

#define DESCRIPTION "XPRESS"
#define SERIAL      "XP000001"
#define HANDLE      1u
#define ADAPTER_VERSION 0x11

static pthread_mutex_t mu = PTHREAD_MUTEX_INITIALIZER;
static int is_open;
static tool_t tool;
static int tool_ok;
static DWORD read_timeout_ms = 3000;

static unsigned char rxq[8192];        /* bytes waiting for FT_Read */
static int rxlen;

static int upload_next;                /* next write is the data block */
static unsigned char upload[256];
static int upload_len;

static unsigned char stream[1024];     /* sample stream being sent */
static int stream_len, stream_pos, stream_period;
static double stream_t0;

static double now_ms(void)
{
	struct timespec ts;
	clock_gettime(CLOCK_MONOTONIC, &ts);
	return ts.tv_sec * 1000.0 + ts.tv_nsec / 1e6;
}

static void queue(const void *p, int n)
{
	if (n > (int)sizeof rxq - rxlen)
		n = (int)sizeof rxq - rxlen;
	memcpy(rxq + rxlen, p, n);
	rxlen += n;
}

static void queue_byte(unsigned char c)
{
	queue(&c, 1);
}

/* moves the samples due by now into the receive queue */
static void pump(void)
{
	if (stream_pos >= stream_len)
		return;
	double t = now_ms();
	if (t < stream_t0)
		return;
	int due = 1 + (int)((t - stream_t0) / stream_period);
	if (due > stream_len)
		due = stream_len;
	if (due > stream_pos) {
		queue(stream + stream_pos, due - stream_pos);
		stream_pos = due;
	}
}

static void open_device(void)
{
	tool_ok = tool_open(&tool, NULL, NULL) == 0;
	is_open = 1;
	rxlen = 0;
	upload_next = 0;
	upload_len = 0;
	stream_len = stream_pos = 0;
}

static void command(const unsigned char *b, DWORD n)
{
	unsigned char img[TOOL_MAX_IMAGE];
	int len;

	if (upload_next) {
		/* data block after "f": 128 or 256 bytes */
		upload_next = 0;
		upload_len = n > sizeof upload ? (int)sizeof upload : (int)n;
		memcpy(upload, b, upload_len);
		queue_byte('*');
		return;
	}
	if (n == 0)
		return;

	switch (b[0]) {
	case 's':
		queue_byte(tool_ok ? '*' : '#');
		break;
	case 'r':
		len = tool_ok ? tool_load(&tool, img, sizeof img) : -1;
		if (len >= 128)
			queue(img, len > 128 ? 256 : 128);
		break;
	case 'f':
		upload_next = 1;
		upload_len = 0;
		queue_byte('*');
		break;
	case 'w': {
		int ok = 0;
		len = tool_ok ? tool_load(&tool, img, sizeof img) : -1;
		if (upload_len > 0 && len >= upload_len)
			ok = tool_store(&tool, upload, 0, upload_len) == 0;
		queue_byte(ok ? '*' : '#');
		break;
	}
	case 'e':
		queue_byte('*');
		break;
	case 'm': {
		int ch = (n > 1 && b[1] >= '1' && b[1] <= '4') ? b[1] - '0' : 1;
		queue_byte('*');
		stream_len = tool_ok ? tool_samples(&tool, ch, stream, sizeof stream, &stream_period) : 0;
		stream_pos = 0;
		stream_t0 = now_ms() + 300;   /* the pressing starts a moment later */
		break;
	}
	case 'v': {
		unsigned char v[2] = { 'v', ADAPTER_VERSION };
		queue(v, 2);
		break;
	}
	case 0:
		break;                         /* pass-through byte */
	default:
		queue_byte('#');
		break;
	}
}

/* ---- D2XX functions called by PG1Communication ----------------------------- */

FT_STATUS FT_ListDevices(void *arg1, void *arg2, DWORD flags)
{
	if (flags & FT_LIST_NUMBER_ONLY) {
		if (!arg1)
			return FT_INVALID_PARAMETER;
		*(DWORD *)arg1 = 1;
		return FT_OK;
	}
	if (flags & FT_LIST_BY_INDEX) {
		DWORD index = (DWORD)(uintptr_t)arg1;
		if (index != 0)
			return FT_DEVICE_NOT_FOUND;
		if (!arg2)
			return FT_INVALID_PARAMETER;
		strcpy((char *)arg2, (flags & FT_OPEN_BY_DESCRIPTION) ? DESCRIPTION : SERIAL);
		return FT_OK;
	}
	if (flags & FT_LIST_ALL) {
		char **names = (char **)arg1;
		if (names && names[0])
			strcpy(names[0], (flags & FT_OPEN_BY_DESCRIPTION) ? DESCRIPTION : SERIAL);
		if (arg2)
			*(DWORD *)arg2 = 1;
		return FT_OK;
	}
	return FT_INVALID_PARAMETER;
}

FT_STATUS FT_Open(int device, DWORD *handle)
{
	if (device != 0)
		return FT_DEVICE_NOT_FOUND;
	pthread_mutex_lock(&mu);
	open_device();
	pthread_mutex_unlock(&mu);
	*handle = HANDLE;
	return FT_OK;
}

FT_STATUS FT_OpenEx(void *arg, DWORD flags, DWORD *handle)
{
	/* PG1Communication passes the description without a terminating 0 */
	if (!arg)
		return FT_DEVICE_NOT_FOUND;
	if ((flags & FT_OPEN_BY_DESCRIPTION) && memcmp(arg, DESCRIPTION, strlen(DESCRIPTION)) != 0)
		return FT_DEVICE_NOT_FOUND;
	if (!(flags & FT_OPEN_BY_DESCRIPTION) && (flags & FT_OPEN_BY_SERIAL_NUMBER)
	    && memcmp(arg, SERIAL, strlen(SERIAL)) != 0)
		return FT_DEVICE_NOT_FOUND;
	pthread_mutex_lock(&mu);
	open_device();
	pthread_mutex_unlock(&mu);
	*handle = HANDLE;
	return FT_OK;
}

FT_STATUS FT_Close(DWORD handle)
{
	if (handle != HANDLE)
		return FT_INVALID_HANDLE;
	pthread_mutex_lock(&mu);
	is_open = 0;
	rxlen = 0;
	pthread_mutex_unlock(&mu);
	return FT_OK;
}

FT_STATUS FT_Write(DWORD handle, void *buf, DWORD n, DWORD *written)
{
	if (handle != HANDLE || !is_open)
		return FT_INVALID_HANDLE;
	pthread_mutex_lock(&mu);
	command((const unsigned char *)buf, n);
	pthread_mutex_unlock(&mu);
	if (written)
		*written = n;
	return FT_OK;
}

FT_STATUS FT_Read(DWORD handle, void *buf, DWORD n, DWORD *got)
{
	if (handle != HANDLE || !is_open)
		return FT_INVALID_HANDLE;
	double deadline = now_ms() + read_timeout_ms;
	int k;
	for (;;) {
		pthread_mutex_lock(&mu);
		pump();
		if (rxlen >= (int)n || now_ms() >= deadline) {
			k = rxlen < (int)n ? rxlen : (int)n;
			memcpy(buf, rxq, k);
			memmove(rxq, rxq + k, rxlen - k);
			rxlen -= k;
			pthread_mutex_unlock(&mu);
			break;
		}
		pthread_mutex_unlock(&mu);
		usleep(2000);
	}
	if (got)
		*got = (DWORD)k;
	return FT_OK;
}

FT_STATUS FT_GetStatus(DWORD handle, DWORD *rx, DWORD *tx, DWORD *events)
{
	if (handle != HANDLE || !is_open)
		return FT_INVALID_HANDLE;
	pthread_mutex_lock(&mu);
	pump();
	if (rx)
		*rx = (DWORD)rxlen;
	pthread_mutex_unlock(&mu);
	if (tx)
		*tx = 0;
	if (events)
		*events = 0;
	return FT_OK;
}

FT_STATUS FT_SetBaudRate(DWORD handle, DWORD baud)
{
	(void)baud;
	return handle == HANDLE ? FT_OK : FT_INVALID_HANDLE;
}

FT_STATUS FT_Purge(DWORD handle, DWORD mask)
{
	if (handle != HANDLE)
		return FT_INVALID_HANDLE;
	pthread_mutex_lock(&mu);
	if (mask & 1)
		rxlen = 0;
	pthread_mutex_unlock(&mu);
	return FT_OK;
}

FT_STATUS FT_SetTimeouts(DWORD handle, DWORD read_ms, DWORD write_ms)
{
	(void)write_ms;
	if (handle != HANDLE)
		return FT_INVALID_HANDLE;
	read_timeout_ms = read_ms;
	return FT_OK;
}

FT_STATUS FT_SetChars(DWORD handle, unsigned char ev, unsigned char ev_en,
		      unsigned char err, unsigned char err_en)
{
	(void)ev; (void)ev_en; (void)err; (void)err_en;
	return handle == HANDLE ? FT_OK : FT_INVALID_HANDLE;
}
