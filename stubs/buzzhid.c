/*
 * STAND-IN, not part of BuzzBox: the Windows functions that BuzzBox's HID code imports
 * (hid.dll, setupapi.dll, user32.dll, kernel32.dll) and the USB buzzer dongles behind them,
 * so that the program runs under Mono on Linux. The Makefile builds it as bin/libbuzzhid.so
 * with the names hid.dll, setupapi.dll and user32.dll beside it; kernel32.dll is served
 * from the process itself, so stubs/run also puts the library in LD_PRELOAD.
 *
 * To the HID class GUID it presents BUZZHID_DEVICES dongles (default 1; vendor 054C,
 * product 1000) and one HID device of another kind. Dongle n reads its input reports from
 * the FIFO buzz<n>.in in the folder BUZZHID_DIR (default /tmp/buzzhid): each ReadFile
 * blocks until one line of hex bytes arrives and returns those bytes. Each WriteFile to
 * dongle n appends its bytes as one hex line to buzz<n>.out there.
 */
#include <errno.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <fcntl.h>
#include <sys/stat.h>

typedef struct { uint32_t d1; uint16_t d2, d3; uint8_t d4[8]; } GUID;
typedef struct { uint32_t cbSize; GUID classGuid; uint32_t flags; uintptr_t reserved; } SP_DEVICE_INTERFACE_DATA;
typedef struct { uint32_t size; uint16_t vendorId, productId, versionNumber; } HIDD_ATTRIBUTES;

static const GUID HID_GUID = { 0x4D1E55B2, 0xF16F, 0x11CF, { 0x88, 0xCB, 0x00, 0x11, 0x11, 0x00, 0x00, 0x30 } };
#define HID_SET ((void *)1)
#define OTHER_SET ((void *)2)
#define INVALID_HANDLE ((void *)(intptr_t)-1)
#define HANDLE_BASE 0x1000
#define MAX_HANDLES 64

typedef struct { int used; int device; FILE *in; } Handle;
static Handle handles[MAX_HANDLES];
static pthread_mutex_t handles_lock = PTHREAD_MUTEX_INITIALIZER;

static int dongle_count(void)
{
	const char *s = getenv("BUZZHID_DEVICES");
	return s ? atoi(s) : 1;
}

static const char *folder(void)
{
	const char *s = getenv("BUZZHID_DIR");
	return s ? s : "/tmp/buzzhid";
}

/* Device n < dongle_count() is dongle n; the one after the dongles is the other device */
static void device_path(int n, char *path, size_t size)
{
	if (n < dongle_count())
		snprintf(path, size, "\\\\?\\hid#vid_054c&pid_1000#buzz%d#{4d1e55b2-f16f-11cf-88cb-001111000030}", n);
	else
		snprintf(path, size, "\\\\?\\hid#vid_046d&pid_c077#mouse#{4d1e55b2-f16f-11cf-88cb-001111000030}");
}

static void dongle_file(int n, const char *ending, char *path, size_t size)
{
	snprintf(path, size, "%s/buzz%d.%s", folder(), n, ending);
}

static Handle *lookup(void *h)
{
	intptr_t i = (intptr_t)h - HANDLE_BASE;
	return (i >= 0 && i < MAX_HANDLES && handles[i].used) ? &handles[i] : NULL;
}

/* --- hid.dll --- */

void HidD_GetHidGuid(GUID *guid)
{
	*guid = HID_GUID;
}

unsigned char HidD_GetAttributes(void *h, HIDD_ATTRIBUTES *attributes)
{
	Handle *handle = lookup(h);
	if (!handle)
		return 0;
	int dongle = handle->device < dongle_count();
	attributes->vendorId = dongle ? 0x054C : 0x046D;
	attributes->productId = dongle ? 0x1000 : 0xC077;
	attributes->versionNumber = 1;
	return 1;
}

/* --- setupapi.dll --- */

void *SetupDiGetClassDevsW(const GUID *guid, const uint16_t *enumerator, void *parent, uint32_t flags)
{
	if (memcmp(guid, &HID_GUID, sizeof(GUID)) != 0)
		return OTHER_SET;

	/* The FIFOs are there from the first look for devices on, ready for reports */
	char path[512];
	mkdir(folder(), 0777);
	for (int n = 0; n < dongle_count(); n++)
	{
		dongle_file(n, "in", path, sizeof(path));
		if (mkfifo(path, 0666) != 0 && errno != EEXIST)
			perror(path);
	}
	return HID_SET;
}

int SetupDiEnumDeviceInterfaces(void *set, void *deviceInfo, const GUID *guid, uint32_t index, SP_DEVICE_INTERFACE_DATA *data)
{
	if (set != HID_SET || index > (uint32_t)dongle_count())
		return 0;
	data->classGuid = *guid;
	data->flags = 1;
	data->reserved = index;
	return 1;
}

int SetupDiGetDeviceInterfaceDetailW(void *set, SP_DEVICE_INTERFACE_DATA *data, uint8_t *detail, uint32_t size, uint32_t *required, void *deviceInfo)
{
	char path[256];
	device_path((int)data->reserved, path, sizeof(path));
	uint32_t need = 4 + 2 * (strlen(path) + 1);
	if (required)
		*required = need;
	if (!detail || size < need)
		return 0;

	/* SP_DEVICE_INTERFACE_DETAIL_DATA_W: cbSize, then the path in UTF-16 */
	uint16_t *out = (uint16_t *)(detail + 4);
	for (size_t i = 0; i <= strlen(path); i++)
		out[i] = (unsigned char)path[i];
	return 1;
}

int SetupDiDestroyDeviceInfoList(void *set)
{
	return 1;
}

/* --- user32.dll --- */

void *RegisterDeviceNotificationW(void *recipient, void *filter, uint32_t flags)
{
	return (void *)0x5000;
}

int UnregisterDeviceNotification(void *handle)
{
	return handle == (void *)0x5000;
}

/* --- kernel32.dll --- */

void *CreateFileW(const uint16_t *name, uint32_t access, uint32_t share, void *security, uint32_t disposition, uint32_t flags, void *templateFile)
{
	char wanted[256], path[256];
	size_t i;
	for (i = 0; name[i] && i < sizeof(wanted) - 1; i++)
		wanted[i] = (char)name[i];
	wanted[i] = 0;

	for (int n = 0; n <= dongle_count(); n++)
	{
		device_path(n, path, sizeof(path));
		if (strcasecmp(path, wanted) != 0)
			continue;

		pthread_mutex_lock(&handles_lock);
		for (int h = 0; h < MAX_HANDLES; h++)
		{
			if (!handles[h].used)
			{
				handles[h].used = 1;
				handles[h].device = n;
				handles[h].in = NULL;
				pthread_mutex_unlock(&handles_lock);
				return (void *)(intptr_t)(HANDLE_BASE + h);
			}
		}
		pthread_mutex_unlock(&handles_lock);
		break;
	}
	return INVALID_HANDLE;
}

int ReadFile(void *h, uint8_t *buffer, uint32_t toRead, uint32_t *read, void *overlapped)
{
	Handle *handle = lookup(h);
	if (!handle || handle->device >= dongle_count())
		return 0;

	if (!handle->in)
	{
		/* Opened for writing too, so that the FIFO never reports end of file */
		char path[512];
		dongle_file(handle->device, "in", path, sizeof(path));
		int fd = open(path, O_RDWR);
		if (fd < 0 || !(handle->in = fdopen(fd, "r")))
			return 0;
	}

	char line[1024];
	if (!fgets(line, sizeof(line), handle->in))
		return 0;

	uint32_t count = 0;
	char *p = line, *end;
	for (unsigned long byte = strtoul(p, &end, 16); end != p && count < toRead; byte = strtoul(p, &end, 16))
	{
		buffer[count++] = (uint8_t)byte;
		p = end;
	}
	*read = count;
	return count > 0;
}

int WriteFile(void *h, const uint8_t *buffer, uint32_t toWrite, uint32_t *written, void *overlapped)
{
	Handle *handle = lookup(h);
	if (!handle || handle->device >= dongle_count())
		return 0;

	char path[512];
	dongle_file(handle->device, "out", path, sizeof(path));
	FILE *out = fopen(path, "a");
	if (!out)
		return 0;
	for (uint32_t i = 0; i < toWrite; i++)
		fprintf(out, i ? " %02x" : "%02x", buffer[i]);
	fputc('\n', out);
	fclose(out);
	*written = toWrite;
	return 1;
}

int CloseHandle(void *h)
{
	Handle *handle = lookup(h);
	if (!handle)
		return 0;
	if (handle->in)
		fclose(handle->in);
	pthread_mutex_lock(&handles_lock);
	handle->used = 0;
	pthread_mutex_unlock(&handles_lock);
	return 1;
}
