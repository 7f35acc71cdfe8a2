/*
 * Stand-in for a crimping tool behind a programming adapter.
 *
 * This is NOT the maker's firmware or protocol. It is a small emulation written
 * from what the obdaVo program reads and writes (the models under
 * obdaVo/src/Model/EKDevices and the adapter classes in
 * XPressUSBCommunication), so that the program and its tests have a tool
 * to talk to. libftd2xx.so (PGA1 adapter) and xpress-pg2 (PG2 adapter) share it.
 *
 * The tool's memory is a file holding the memory image. When the file is
 * missing it is created blank ("plausible new tool") for a chosen tool type.
 * Every 128-byte block of an image ends in a check byte so that the block sums
 * to 0 modulo 256; the tool recomputes it whenever it stores a write.
 * The clock runs as host time plus a stored offset (file <memory>.rtc).
 */
#ifndef XPRESS_TOOL_H
#define XPRESS_TOOL_H

#include <stdint.h>

#define TOOL_MAX_IMAGE 2560

enum tool_type {
	TOOL_EK15 = 0,
	TOOL_EK22,
	TOOL_SMART,
	TOOL_AKKUPUMPE,
	TOOL_AKKUPUMPE_V2,
	TOOL_MICRO,
	TOOL_MINI108,
	TOOL_UNKNOWN
};

typedef struct {
	char path[4096];     /* memory file */
	int type_hint;       /* type used when the file has to be created */
} tool_t;

/* "EK15", "EK22", "Smart", "Akkupumpe", "AkkupumpeV2", "Micro", "Mini108"
   (case-insensitive); -1 if unknown. */
int tool_type_from_name(const char *name);
const char *tool_type_name(int type);
int tool_image_size(int type);
int tool_type_of_image(const unsigned char *img, int len);

/* path/type may be NULL: then XPRESS_MEMORY / XPRESS_TOOL are used
   (defaults "xpress-tool.bin" and EK22). Creates the file if missing.
   Returns 0 on success, -1 on error (message on stderr). */
int tool_open(tool_t *t, const char *path, const char *type);

/* Reads the image; returns its length or -1. */
int tool_load(const tool_t *t, unsigned char *img, int max);

/* Stores len bytes at offset off, recomputes the check bytes of the touched
   128-byte blocks and saves the file. Returns 0 or -1. */
int tool_store(const tool_t *t, const unsigned char *data, int off, int len);

void tool_fix_checksums(unsigned char *img, int len, int from, int to);

/* Tool clock: UTC seconds since 1970 and a time zone id. Only the tools with
   clock marks in their image (Smart, AkkupumpeV2) have a clock. */
int tool_has_clock(const tool_t *t);
uint32_t tool_clock_get(const tool_t *t, uint8_t *tz);
int tool_clock_set(const tool_t *t, uint32_t ts, uint8_t tz);

/* Stores the current tool time as service ('S'), project ('P') or total ('T')
   mark. Returns 0, or -1 for a tool without clock marks. */
int tool_mark(const tool_t *t, char which);

/* Pressing curve for sample channel 1..4 (1: current 50 A, 2: current 10 A,
   3: pressure 750 bar, 4: pressure 20 bar), computed from the image. Writes the
   samples followed by a 0 byte; returns the count including the 0. The sample
   period in ms goes to *period_ms. */
int tool_samples(const tool_t *t, int channel, unsigned char *out, int max, int *period_ms);

#endif
