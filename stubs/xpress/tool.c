/*
 * Stand-in for a crimping tool behind a programming adapter (shared by
 * libftd2xx.so and xpress-pg2). This is NOT the maker's firmware or protocol:
 * the memory layouts below are the offsets the obdaVo models read, filled with
 * values of a plausible new tool. See tool.h.
 */
#define _GNU_SOURCE
#include "tool.h"

#include <ctype.h>
#include <math.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <time.h>
#include <unistd.h>

static const char *type_names[] = {
	"EK15", "EK22", "Smart", "Akkupumpe", "AkkupumpeV2", "Micro", "Mini108"
};

int tool_type_from_name(const char *name)
{
	if (!name || !*name)
		return -1;
	for (int i = 0; i < TOOL_UNKNOWN; i++)
		if (strcasecmp(name, type_names[i]) == 0)
			return i;
	if (strcasecmp(name, "EK22Smart") == 0)
		return TOOL_SMART;
	return -1;
}

const char *tool_type_name(int type)
{
	return (type >= 0 && type < TOOL_UNKNOWN) ? type_names[type] : "unknown";
}

int tool_image_size(int type)
{
	switch (type) {
	case TOOL_EK15:
	case TOOL_EK22:
		return 128;
	case TOOL_AKKUPUMPE:
		return 640;
	case TOOL_MICRO:
	case TOOL_MINI108:
		return 768;
	case TOOL_SMART:
	case TOOL_AKKUPUMPE_V2:
		return 1280;
	}
	return 0;
}

/* Same decision as the program's EKDevicePresenter: byte 118 is the id. */
int tool_type_of_image(const unsigned char *img, int len)
{
	if (len < 128)
		return TOOL_UNKNOWN;
	switch (img[118]) {
	case 3:
		return img[126] >= 96 ? TOOL_EK15 : TOOL_EK22;
	case 4:
		return TOOL_SMART;
	case 5:
		return TOOL_AKKUPUMPE;
	case 6:
		return TOOL_AKKUPUMPE_V2;
	case 7:
		return TOOL_MICRO;
	case 8:
		if (len > 247 && img[247] != 0)
			return TOOL_MINI108;
		return TOOL_SMART;
	}
	return TOOL_UNKNOWN;
}

void tool_fix_checksums(unsigned char *img, int len, int from, int to)
{
	for (int b = (from / 128) * 128; b < to && b + 128 <= len; b += 128) {
		unsigned char sum = 0;
		for (int i = 0; i < 127; i++)
			sum += img[b + i];
		img[b + 127] = (unsigned char)(0x100 - sum);
	}
}

/* ---- blank images ------------------------------------------------------ */

static void be16(unsigned char *p, unsigned v) { p[0] = v >> 8; p[1] = v; }
static void be24(unsigned char *p, unsigned v) { p[0] = v >> 16; p[1] = v >> 8; p[2] = v; }
static void be32(unsigned char *p, uint32_t v) { p[0] = v >> 24; p[1] = v >> 16; p[2] = v >> 8; p[3] = v; }
static void le16(unsigned char *p, unsigned v) { p[0] = v; p[1] = v >> 8; }
static void le32(unsigned char *p, uint32_t v) { p[0] = v; p[1] = v >> 8; p[2] = v >> 16; p[3] = v >> 24; }
static unsigned rd_be16(const unsigned char *p) { return (p[0] << 8) | p[1]; }

/* ASCII text, padded with blanks to width */
static void text(unsigned char *p, const char *s, int width)
{
	int n = (int)strlen(s);
	for (int i = 0; i < width; i++)
		p[i] = i < n ? (unsigned char)s[i] : ' ';
}

/* ddMMyy and HHmm of the local time t */
static void date6(unsigned char *p, time_t t)
{
	char b[8];
	struct tm tm;
	localtime_r(&t, &tm);
	strftime(b, sizeof b, "%d%m%y", &tm);
	memcpy(p, b, 6);
}

static void time4(unsigned char *p, time_t t)
{
	char b[8];
	struct tm tm;
	localtime_r(&t, &tm);
	strftime(b, sizeof b, "%H%M", &tm);
	memcpy(p, b, 4);
}

/* AD conversions used by the program's models */
static unsigned p750_10bit(double bar) { return (unsigned)lround(bar * 798.0 / 750.0 + 100.0); }
static unsigned char p750_8bit(double bar) { return (unsigned char)lround(bar * 199.0 / 750.0 + 25.0); }
static unsigned char volt_ad(double u) { return (unsigned char)lround(u * 0.10714 * 77.2727); }

#define SERIAL_FMT "SN %07d"
#define FACTORY_PRESSES 12   /* a new tool has the factory test pressings */

/* Common first block of EK22, Smart, Akkupumpe and AkkupumpeV2 */
static void standard_block(unsigned char *m, time_t now, const char *serial)
{
	m[1] = 50;                       /* current full scale (A) */
	m[2] = 18;                       /* voltage full scale (V) */
	m[3] = 10;
	date6(m + 16, now);              /* maintenance date ddMMyy */
	time4(m + 23, now);              /* maintenance time HHmm */
	memcpy(m + 28, "0001", 4);       /* board number */
	m[34] = 10;                      /* sample period 10 ms */
	be16(m + 36, 500);               /* presample delay ms */
	m[38] = 10;                      /* zero values */
	be16(m + 39, 20);                /* low values */
	m[41] = 10;                      /* bonus pressings */
	m[42] = 1;
	text(m + 48, serial, 32);        /* serial number / ID */
	be32(m + 80, 10000);             /* maintenance interval (pressings) */
	be32(m + 84, FACTORY_PRESSES);   /* delta: pressings, samples, energy */
	be32(m + 88, FACTORY_PRESSES * 300);
	be32(m + 92, 120000);
	be32(m + 96, FACTORY_PRESSES);   /* total: pressings, samples, energy */
	be32(m + 100, FACTORY_PRESSES * 300);
	be32(m + 104, 120000);
}

/* Pressure tools (Smart, Akkupumpe, AkkupumpeV2): second block */
static void pressure_block(unsigned char *m, time_t now, int fw_maj, int fw_min)
{
	m[5] = volt_ad(16.0);            /* battery empty */
	m[6] = volt_ad(15.5);            /* battery stop */
	m[7] = volt_ad(14.0);            /* battery sample stop */
	m[8] = volt_ad(18.0);            /* battery status */
	m[9] = (unsigned char)lround(40.0 * 188.0 / 50.0);   /* fuse 40 A */
	m[10] = 3;
	m[14] = 10;                      /* spot LED */
	m[15] = 5;
	m[119] = 135;                    /* temperature min 10 C */
	m[120] = 79;                     /* max 70 C */
	m[122] = 89;                     /* hysteresis 60 C */
	m[125] = 112;                    /* peak 35 C */
	m[131] = 3;                      /* max consecutive failed pressings */
	m[210] = 30;                     /* max runback time 3 s */
	m[213] = 10;                     /* battery sample stop count */
	m[247] = fw_maj;                 /* firmware */
	m[248] = fw_min;
	date6(m + 249, now);             /* production date ddMMyy */
}

/* Clock marks of Smart and AkkupumpeV2 (offsets 1153..1172) */
static void rtc_block(unsigned char *m, time_t now)
{
	m[1153] = 1;                     /* RTC mode */
	be16(m + 1154, 365);             /* service interval (days) */
	be32(m + 1160, (uint32_t)now);   /* total day counter start */
	be32(m + 1164, (uint32_t)now);   /* service (delta) day counter start */
	m[1172] = 1;                     /* service time enabled */
}

static void blank_image(int type, unsigned char *m, int len)
{
	time_t now = time(NULL);
	char serial[40];

	memset(m, 0, len);
	snprintf(serial, sizeof serial, SERIAL_FMT, 1000000 + type * 100000 + 42);

	switch (type) {
	case TOOL_EK15:
		m[0] = 0x73;
		m[1] = 162;                     /* nominal 14.4 V */
		m[2] = 135;                     /* level 1: 12 V */
		m[3] = 124;                     /* level 2: 11 V */
		be32(m + 5, 5000);              /* maximum pressings */
		m[9] = 10; m[10] = 15; m[11] = 20; m[12] = 25; m[13] = 30;
		date6(m + 16, now);
		time4(m + 23, now);
		memcpy(m + 28, "0001", 4);
		text(m + 32, serial, 32);
		be32(m + 64, FACTORY_PRESSES);  /* delta total */
		be32(m + 68, FACTORY_PRESSES);  /* delta class 1 */
		be32(m + 88, FACTORY_PRESSES);  /* total class 1 */
		m[118] = 3;
		m[126] = 100;                   /* firmware; >= 96 marks the EK15 */
		break;

	case TOOL_EK22:
		standard_block(m, now, serial);
		m[0] = 0x73;
		m[4] = 26; m[5] = 204; m[6] = 170;           /* battery limits */
		m[7] = 20; m[8] = 230;
		m[9] = 204;                     /* fuse 40 A (50 A / 255 steps) */
		m[10] = 3;
		m[32] = 51;                     /* current border 1: 10 A */
		m[33] = 153;                    /* current border 2: 30 A */
		m[34] = 12; m[35] = 5;          /* 12.5 ms */
		be16(m + 36, 300);
		m[45] = 204; m[46] = 20;           /* calibration 8 A, 0.8 A */
		m[117] = 1;                     /* type: first of the list */
		m[118] = 3;
		m[119] = 101; m[120] = 52; m[121] = 6; m[122] = 58; m[125] = 73;
		m[126] = 3;                     /* firmware 3 */
		break;

	case TOOL_SMART:
		standard_block(m, now, serial);
		pressure_block(m, now, 2, 6);
		m[0] = 0x80;
		m[32] = 38;                     /* current border 1: 10 A */
		m[33] = 113;                    /* current border 2: 30 A */
		m[118] = 4;
		m[0x84] = 3;                    /* device class "RD" */
		be16(m + 134, p750_10bit(500)); /* pressure border low */
		m[136] = p750_8bit(450);        /* minimum pressing pressure */
		be16(m + 138, p750_10bit(700)); /* pressure border high */
		m[140] = 113;                   /* RD2 max pressure (20 bar scale): 12 bar */
		m[141] = 40;                    /* RD1 pressure 40 samples back */
		m[0xa4] = p750_8bit(0);         /* shut-off pressure: 0 bar */
		m[0xd6] = 5;
		be16(m + 0x130, p750_10bit(30)); /* RD4 shut-off pressures, motor off: 30 bar */
		be16(m + 0x132, p750_10bit(30));
		be16(m + 0x136, p750_10bit(30));
		be16(m + 0x138, p750_10bit(0));  /* motor on: 0 bar */
		text(m + 0x140, serial, 30);    /* info string: ID / parameter name */
		memcpy(m + 0x160, "Standard", 8);
		rtc_block(m, now);
		break;

	case TOOL_AKKUPUMPE:
		standard_block(m, now, serial);
		pressure_block(m, now, 1, 20);
		m[0] = 0x80;
		m[118] = 5;
		m[211] = 5;
		m[257] = volt_ad(16.0); m[258] = volt_ad(17.0);
		m[259] = volt_ad(18.0); m[260] = volt_ad(19.0);
		m[261] = volt_ad(18.0);
		m[263] = 3;                     /* motor on delay */
		be16(m + 272, p750_10bit(720)); /* program 1: PMax, P1, P2 */
		be16(m + 274, p750_10bit(600));
		be16(m + 276, p750_10bit(700));
		be16(m + 293, p750_10bit(650));
		m[295] = 5;
		m[164] = p750_8bit(0);
		for (int k = 278; k <= 288; k += 2)   /* programs 2 and 3: 0 bar */
			be16(m + k, p750_10bit(0));
		be16(m + 296, p750_10bit(650)); /* programs 2 and 3: mean values */
		m[298] = 5;
		be16(m + 299, p750_10bit(650));
		m[301] = 5;
		text(m + 320, serial, 30);
		memcpy(m + 352, "Standard", 8);
		break;

	case TOOL_AKKUPUMPE_V2:
		standard_block(m, now, serial);
		pressure_block(m, now, 2, 20);
		m[0] = 0x80;
		m[118] = 6;
		m[211] = 5;
		m[257] = volt_ad(16.0); m[258] = volt_ad(17.0);
		m[259] = volt_ad(18.0); m[260] = volt_ad(19.0);
		m[261] = volt_ad(18.0);
		m[263] = 3;                     /* motor on delay */
		be16(m + 302, p750_10bit(700)); /* user defined shut-off pressure */
		text(m + 320, serial, 30);
		memcpy(m + 352, "Standard", 8);
		m[640] = 1;                     /* program 1: pressing */
		be16(m + 642, p750_10bit(600)); /* P1, P2, PMax, mean pressure */
		be16(m + 644, p750_10bit(700));
		be16(m + 646, p750_10bit(720));
		be16(m + 648, p750_10bit(650));
		m[650] = 5;
		m[652] = 1;                     /* statistics on */
		m[653] = 5; m[654] = 30;        /* runback times */
		m[656] = p750_8bit(0);          /* shut-off pressure: 0 bar */
		be16(m + 1025, p750_10bit(0));  /* opening: holding pressure 0 bar */
		m[1027] = 6;                    /* lowering rate */
		rtc_block(m, now);
		break;

	case TOOL_MICRO:
		text(m + 0, serial, 32);        /* info string: ID / parameter name */
		memcpy(m + 32, "Standard", 8);
		date6(m + 64, now);             /* production ddMMyyHHmm */
		time4(m + 70, now);
		m[74] = 1; m[75] = 20;          /* firmware 1.20 */
		text(m + 80, serial, 32);       /* serial number / ID */
		date6(m + 112, now);            /* maintenance ddMMyy, HHmm at 119 */
		m[118] = 7;
		time4(m + 119, now);
		be24(m + 123, 10000);           /* maintenance interval */
		m[126] = 10;                    /* bonus */
		m[129] = 80; m[131] = 60;       /* board temperature limits (C) */
		be16(m + 132, 2977);            /* battery max 60 C (NTC ohms) */
		be16(m + 134, 27446);           /* battery min 1 C */
		be16(m + 136, 745);             /* fuse 40 A */
		m[138] = 47;                    /* border 10 A */
		m[142] = 3;
		m[144] = 140; m[145] = 130; m[146] = 10; m[147] = 120;
		m[153] = 20; m[154] = 5;
		m[162] = 23;                    /* P1 workpiece detection 5 A */
		m[219] = 4;                     /* sample period 4 ms */
		m[220] = 20; m[221] = 50; m[222] = 50;
		m[223] = 30;                    /* presample delay 300 ms */
		m[225] = 10; m[227] = 4;
		m[247] = 150; m[248] = 38;      /* battery status */
		be16(m + 249, 10000);           /* battery temperature 25 C */
		m[251] = 25;
		be32(m + 256, FACTORY_PRESSES * 300);   /* total samples, energy, pressings */
		be32(m + 260, 120000);
		be24(m + 264, FACTORY_PRESSES);
		be32(m + 288, FACTORY_PRESSES * 300);   /* delta */
		be32(m + 292, 120000);
		be24(m + 296, FACTORY_PRESSES);
		break;

	case TOOL_MINI108:
		le16(m + 4, 300);               /* presample delay ms */
		le32(m + 6, 10000);             /* maintenance interval */
		m[10] = 10;                     /* bonus */
		le16(m + 11, 456);              /* fuse 40 A */
		m[13] = 3;
		le16(m + 14, 114);              /* current border low 10 A */
		le16(m + 16, 342);              /* current border high 30 A */
		le16(m + 18, 500);
		m[21] = 10;
		le16(m + 22, 600); le16(m + 24, 580); le16(m + 26, 620);
		m[28] = 20;
		le16(m + 30, 325);              /* board temperature max 70 C */
		le16(m + 32, 361);              /* hysteresis 60 C */
		le16(m + 34, 2981);             /* battery max 60 C (NTC ohms) */
		le16(m + 36, 4101);             /* hysteresis 50 C */
		m[38] = 10;
		le32(m + 40, 46280);            /* battery low -10 C */
		le32(m + 44, 36290);            /* hysteresis -5 C */
		m[118] = 8;                     /* device number (id) */
		le32(m + 128, FACTORY_PRESSES); /* total pressings, samples, energy */
		le32(m + 132, FACTORY_PRESSES * 300);
		le32(m + 136, 120000);
		le32(m + 140, FACTORY_PRESSES); /* delta */
		le32(m + 144, FACTORY_PRESSES * 300);
		le32(m + 148, 120000);
		m[176] = 180; m[179] = 25; m[180] = 40;
		le32(m + 181, 10000);
		le32(m + 226, 10000);
		le32(m + 232, 10000);
		m[247] = 1; m[248] = 5; m[249] = 8;     /* firmware 1.5.8 */
		date6(m + 256, now); time4(m + 262, now);   /* production */
		date6(m + 268, now); time4(m + 274, now);   /* maintenance */
		text(m + 304, serial, 32);      /* serial number / ID */
		memcpy(m + 336, "Standard", 8);
		break;
	}
	tool_fix_checksums(m, len, 0, len);
}

/* ---- file access ------------------------------------------------------- */

int tool_open(tool_t *t, const char *path, const char *type)
{
	if (!path || !*path)
		path = getenv("XPRESS_MEMORY");
	if (!path || !*path)
		path = "xpress-tool.bin";
	if (!type || !*type)
		type = getenv("XPRESS_TOOL");

	t->type_hint = TOOL_EK22;
	if (type && *type) {
		int ty = tool_type_from_name(type);
		if (ty < 0) {
			fprintf(stderr, "xpress stand-in: unknown tool type '%s'\n", type);
			return -1;
		}
		t->type_hint = ty;
	}
	snprintf(t->path, sizeof t->path, "%s", path);

	if (access(t->path, F_OK) == 0)
		return 0;

	unsigned char img[TOOL_MAX_IMAGE];
	int len = tool_image_size(t->type_hint);
	blank_image(t->type_hint, img, len);
	FILE *f = fopen(t->path, "wb");
	if (!f || fwrite(img, 1, len, f) != (size_t)len) {
		perror(t->path);
		if (f)
			fclose(f);
		return -1;
	}
	fclose(f);
	return 0;
}

int tool_load(const tool_t *t, unsigned char *img, int max)
{
	FILE *f = fopen(t->path, "rb");
	if (!f)
		return -1;
	int n = (int)fread(img, 1, max, f);
	fclose(f);
	return n > 0 ? n : -1;
}

int tool_store(const tool_t *t, const unsigned char *data, int off, int len)
{
	unsigned char img[TOOL_MAX_IMAGE];
	int n = tool_load(t, img, sizeof img);
	if (n < 0 || off < 0 || len < 0 || off + len > n)
		return -1;
	memcpy(img + off, data, len);
	tool_fix_checksums(img, n, off, off + len);

	/* write a new file and rename it over the old one, so a reader never
	   sees half an image */
	char tmp[4200];
	snprintf(tmp, sizeof tmp, "%s.tmp%ld", t->path, (long)getpid());
	FILE *f = fopen(tmp, "wb");
	if (!f)
		return -1;
	if (fwrite(img, 1, n, f) != (size_t)n) {
		fclose(f);
		unlink(tmp);
		return -1;
	}
	fclose(f);
	return rename(tmp, t->path) == 0 ? 0 : -1;
}

/* ---- clock ------------------------------------------------------------- */

static void rtc_path(const tool_t *t, char *p, size_t n)
{
	snprintf(p, n, "%s.rtc", t->path);
}

uint32_t tool_clock_get(const tool_t *t, uint8_t *tz)
{
	char p[4200];
	long offset = 0;
	int zone = 0;
	rtc_path(t, p, sizeof p);
	FILE *f = fopen(p, "r");
	if (f) {
		if (fscanf(f, "%ld %d", &offset, &zone) != 2) {
			offset = 0;
			zone = 0;
		}
		fclose(f);
	}
	if (tz)
		*tz = (uint8_t)zone;
	return (uint32_t)((long)time(NULL) + offset);
}

int tool_clock_set(const tool_t *t, uint32_t ts, uint8_t tz)
{
	char p[4200];
	rtc_path(t, p, sizeof p);
	FILE *f = fopen(p, "w");
	if (!f)
		return -1;
	fprintf(f, "%ld %d\n", (long)ts - (long)time(NULL), tz);
	fclose(f);
	return 0;
}

int tool_has_clock(const tool_t *t)
{
	unsigned char img[TOOL_MAX_IMAGE];
	int n = tool_load(t, img, sizeof img);
	int ty = tool_type_of_image(img, n);
	return n >= 1280 && (ty == TOOL_SMART || ty == TOOL_AKKUPUMPE_V2);
}

int tool_mark(const tool_t *t, char which)
{
	unsigned char v[4];
	int off;

	if (!tool_has_clock(t))
		return -1;
	switch (which) {
	case 'S': off = 1164; break;     /* service: delta day counter start */
	case 'P': off = 1168; break;     /* project day counter start */
	case 'T': off = 1160; break;     /* total day counter start */
	default: return -1;
	}
	be32(v, tool_clock_get(t, NULL));
	return tool_store(t, v, off, 4);
}

/* ---- samples ----------------------------------------------------------- */

/* amperes per AD step of the 50 A and 10 A channels, as the models convert */
static double amps_per_step(int type, int channel)
{
	switch (type) {
	case TOOL_EK15:
	case TOOL_EK22:
		return channel == 2 ? 10.0 / 255 : 50.0 / 255;
	case TOOL_MICRO:
		return 0.05371 * 4;
	case TOOL_MINI108:
		return channel == 2 ? 0.016233766 * 4 : 0.0877193 * 4;
	}
	return channel == 2 ? 10.0 / 202 : 50.0 / 188;
}

/* current a good pressing of this tool peaks at (A) */
static double peak_current(int type, const unsigned char *m, int n)
{
	double a = 0;
	switch (type) {
	case TOOL_EK22:
		a = (m[32] + m[33]) / 2.0 * m[1] / 255.0;
		break;
	case TOOL_SMART:
		a = (m[32] + m[33]) / 2.0 * 50.0 / 188.0;
		break;
	case TOOL_AKKUPUMPE:
	case TOOL_AKKUPUMPE_V2:
		a = m[9] * 50.0 / 188.0 * 0.6;          /* 60 % of the fuse */
		break;
	case TOOL_MICRO:
		if (n >= 138)
			a = rd_be16(m + 136) * 0.05371 * 0.6;
		break;
	case TOOL_MINI108:
		a = ((m[14] | m[15] << 8) + (m[16] | m[17] << 8)) / 2.0 * 0.0877193;
		break;
	}
	return a > 1 ? a : 20.0;
}

/* pressure a good pressing of this tool peaks at (bar): between its borders */
static double peak_pressure(int type, const unsigned char *m, int n)
{
	unsigned lo = 0, hi = 0;
	switch (type) {
	case TOOL_SMART:
		lo = rd_be16(m + 134);
		hi = rd_be16(m + 138);
		break;
	case TOOL_AKKUPUMPE:
		if (n >= 278) {
			lo = rd_be16(m + 274);
			hi = rd_be16(m + 276);
		}
		break;
	case TOOL_AKKUPUMPE_V2:
		for (int k = 0; k < 6 && n >= 1280; k++)
			if (m[640 + k * 21] >= 1 && m[640 + k * 21] <= 4) {
				lo = rd_be16(m + 642 + k * 21);
				hi = rd_be16(m + 644 + k * 21);
				break;
			}
		break;
	}
	double blo = lo > 100 ? (lo - 100) * 750.0 / 798.0 : 0;
	double bhi = hi > 100 ? (hi - 100) * 750.0 / 798.0 : 0;
	if (bhi <= 0)
		return 400.0;
	return blo > 0 ? (blo + bhi) / 2 : bhi;
}

int tool_samples(const tool_t *t, int channel, unsigned char *out, int max, int *period_ms)
{
	unsigned char m[TOOL_MAX_IMAGE];
	int n = tool_load(t, m, sizeof m);
	int type = tool_type_of_image(m, n);
	double base, peak;
	int period = 10;

	if (n < 0)
		return 0;
	if (type == TOOL_EK22 || type == TOOL_SMART || type == TOOL_AKKUPUMPE || type == TOOL_AKKUPUMPE_V2)
		period = m[34];
	else if (type == TOOL_MICRO && n > 219)
		period = m[219];
	else if (type == TOOL_MINI108)
		period = 4;
	if (period < 2)
		period = 2;
	if (period > 20)
		period = 20;
	if (period_ms)
		*period_ms = period;

	switch (channel) {
	case 3:             /* 750 bar sensor: 25 steps offset, 199 steps for 750 bar */
		base = 25;
		peak = p750_8bit(peak_pressure(type, m, n));
		break;
	case 4: {           /* 20 bar sensor: 224 is 0 bar, falling with pressure */
		unsigned char rd2 = (type == TOOL_SMART) ? m[140] : 0;
		base = 224;
		peak = (rd2 > 0 && rd2 < 224) ? rd2 : 224 - 12 * 185.0 / 20.0;
		break;
	}
	default: {          /* current channels */
		double amps = peak_current(type, m, n);
		channel = channel == 2 ? 2 : 1;
		if (channel == 2 && type != TOOL_MICRO && amps > 9)
			amps = 9;   /* the 10 A channel is used for small currents */
		base = 1.5 / amps_per_step(type, channel);
		peak = amps / amps_per_step(type, channel);
		break;
	}
	}
	if (base < 1)
		base = 1;
	if (peak > 250)
		peak = 250;
	if (peak < 1)
		peak = 1;

	/* idle, rise (smooth), hold with a little ripple, fall, idle, end mark */
	const int idle = 15, rise = 40, hold = 25, fall = 20, tail = 5;
	int k = 0;
	for (int i = 0; i < idle + rise + hold + fall + tail && k < max - 1; i++) {
		double v;
		if (i < idle)
			v = base;
		else if (i < idle + rise)
			v = base + (peak - base) * (1 - cos(M_PI * (i - idle + 1) / rise)) / 2;
		else if (i < idle + rise + hold)
			v = peak + ((i & 1) ? -1 : 0);
		else if (i < idle + rise + hold + fall)
			v = peak + (base - peak) * (i - idle - rise - hold + 1) / (double)fall;
		else
			v = base;
		long a = lround(v);
		out[k++] = (unsigned char)(a < 1 ? 1 : a > 255 ? 255 : a);
	}
	out[k++] = 0;
	return k;
}
