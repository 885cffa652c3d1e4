/*
 * Stand-in for the code reader's native library (Y3CodeReaderNE), the device 015's Accessor
 * drives through P/Invoke. A plain device: it connects to a "COMx" port name, starts and stops its
 * analysis (the analysis counter rises 60 times a second while it runs), keeps its status, last
 * error, parameters, calibration mode and memory counter, takes a firmware image, and reports
 * the cards in front of it.
 * The cards are read, at each API_GetCardInfo while running, from the text file that the
 * environment variable Y3CODEREADER_CARDS names: one card a line, '#' starts a comment,
 *     x y angle type status id [char0 ... char5]
 * (numbers in C notation, e.g. 0x2D); nNumChars is the number of chars given.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#define ERR(n) ((1u << 16) + (n))
#define ERRORCODE_NONE 0u
#define ERRORCODE_INVALID_HANDLE ERR(0x00)
#define ERRORCODE_INVALID_ARGUMENT ERR(0x03)
#define ERRORCODE_IDLE_COMMAND ERR(0x09)
#define ERRORCODE_CDSIZE_ERROR ERR(0x12)

#define STATUS_IDLE 0u
#define STATUS_ACTIVE 1u
#define STATUS_CALIBRATION 4u

#define CALIB_END 0x00
#define CALIB_STATE_FINAL 15u
#define PARAM_COUNT 512
#define MAX_CARDS 64

typedef struct {
    float fX, fY, fAngle;
    int32_t eCardType;
    int32_t eCardStatus;
    uint32_t uID;
    int32_t nNumChars;
    uint32_t ubChar[6];
} CardInfo;

typedef struct {
    char port[64];
    int online;             /* cleared by a hard reset or a firmware update: connect again */
    uint32_t status;
    uint32_t lastError;
    uint32_t counterBase;   /* counter value when the analysis last started */
    double startTime;
    uint32_t params[PARAM_COUNT];
    int calibMode;
    uint32_t memCounter;
    uint32_t firmSize, firmSum;
} Device;

static uint32_t s_lastError = ERRORCODE_NONE;   /* for calls without a device */

static double now(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return ts.tv_sec + ts.tv_nsec / 1e9;
}

/* The device of a call, or NULL with INVALID_HANDLE noted. */
static Device *dev(void *h)
{
    Device *d = (Device *)h;
    if (d == NULL || !d->online) {
        s_lastError = ERRORCODE_INVALID_HANDLE;
        if (d != NULL) d->lastError = ERRORCODE_INVALID_HANDLE;
        return NULL;
    }
    return d;
}

static int fail(Device *d, uint32_t err)
{
    d->lastError = err;
    return (int)err;
}

static uint32_t counter(Device *d)
{
    if (d->status != STATUS_ACTIVE) return d->counterBase;
    return d->counterBase + (uint32_t)((now() - d->startTime) * 60.0);
}

float API_DLLVersion(void) { return 1.0f; }

uint32_t API_GetLastError(void *h)
{
    Device *d = (Device *)h;
    return d == NULL ? s_lastError : d->lastError;
}

uint32_t API_GetErrorMessage(uint32_t errNo, char *szMessage, int numBytes)
{
    static const char *messages[] = {
        "invalid handle", "hardware input error", "invalid command", "invalid argument",
        "timeout", "no buffer free", "command checksum error", "command receive timeout",
        "invalid open mode", "command not valid while idle", "analysis error", "init error",
        "lock timeout", "image ack timeout", "too many commands", "processing timeout",
        "data timeout", "fan failure", "card count",
    };
    const char *msg = "unknown error";
    if (errNo == ERRORCODE_NONE) msg = "no error";
    else if (errNo >= ERR(0) && errNo - ERR(0) < sizeof(messages) / sizeof(messages[0])) msg = messages[errNo - ERR(0)];
    if (szMessage == NULL || numBytes <= 0) return 0;
    snprintf(szMessage, (size_t)numBytes, "%s", msg);
    return (uint32_t)strlen(szMessage);
}

void *API_Connect(const char *szPortName)
{
    if (szPortName == NULL || strncmp(szPortName, "COM", 3) != 0 || szPortName[3] == '\0'
        || strspn(szPortName + 3, "0123456789") != strlen(szPortName + 3) || strlen(szPortName) >= 64) {
        s_lastError = ERRORCODE_INVALID_ARGUMENT;
        return NULL;
    }
    Device *d = calloc(1, sizeof(Device));
    if (d == NULL) return NULL;
    strcpy(d->port, szPortName);
    d->online = 1;
    d->params[244] = 0x10000000;   /* card mode: one card code */
    s_lastError = ERRORCODE_NONE;
    return d;
}

int API_Close(void *h)
{
    if (h == NULL) { s_lastError = ERRORCODE_INVALID_HANDLE; return (int)ERRORCODE_INVALID_HANDLE; }
    free(h);
    return 0;
}

int API_ClearError(void *h)
{
    Device *d = dev(h);
    if (d == NULL) return (int)ERRORCODE_INVALID_HANDLE;
    d->lastError = ERRORCODE_NONE;
    d->status = STATUS_IDLE;
    d->counterBase = 0;
    return 0;
}

int API_Start(void *h)
{
    Device *d = dev(h);
    if (d == NULL) return (int)ERRORCODE_INVALID_HANDLE;
    if (d->status != STATUS_ACTIVE) {
        d->status = STATUS_ACTIVE;
        d->startTime = now();
    }
    d->lastError = ERRORCODE_NONE;
    return 0;
}

int API_Stop(void *h)
{
    return API_ClearError(h);
}

float API_GetFirmVersion(void *h) { return dev(h) == NULL ? 0.0f : 1.0f; }
uint32_t API_GetFirmName(void *h) { return dev(h) == NULL ? 0 : 0x4D353030u; }     /* "M500" */
uint32_t API_GetTargetCode(void *h) { return dev(h) == NULL ? 0 : 0x62500000u; }
uint32_t API_GetProcTime(void *h) { (void)dev(h); return 0; }                      /* M500: 0 */
uint32_t API_GetMemStatus(void *h) { (void)dev(h); return 0; }                     /* done at once: idle */

uint32_t API_GetStatus(void *h)
{
    Device *d = dev(h);
    return d == NULL ? 0 : d->status;
}

uint32_t API_GetCounter(void *h)
{
    Device *d = dev(h);
    return d == NULL ? 0 : counter(d);
}

uint32_t API_GetMemCounter(void *h)
{
    Device *d = dev(h);
    return d == NULL ? 0 : d->memCounter;
}

int API_Reset(void *h, int isHardReset)
{
    Device *d = dev(h);
    if (d == NULL) return (int)ERRORCODE_INVALID_HANDLE;
    d->counterBase = counter(d);
    d->status = STATUS_IDLE;
    d->lastError = ERRORCODE_NONE;
    if (isHardReset) {
        d->counterBase = 0;
        d->online = 0;
    }
    return 0;
}

int API_GetCardInfoCharSize(void) { return (int)sizeof(CardInfo); }

int API_GetCardInfo(void *h, int numCards, CardInfo *pCardInfo)
{
    Device *d = dev(h);
    if (d == NULL) return 0;
    if (numCards < 0 || (numCards > 0 && pCardInfo == NULL)) { fail(d, ERRORCODE_INVALID_ARGUMENT); return 0; }
    if (d->status != STATUS_ACTIVE) { fail(d, ERRORCODE_IDLE_COMMAND); return 0; }
    d->lastError = ERRORCODE_NONE;

    const char *path = getenv("Y3CODEREADER_CARDS");
    FILE *f = (path != NULL && *path != '\0') ? fopen(path, "r") : NULL;
    if (f == NULL) return 0;
    int found = 0, got = 0;
    char line[512];
    while (fgets(line, sizeof line, f) != NULL) {
        char *hash = strchr(line, '#');
        if (hash != NULL) *hash = '\0';
        char *p = line, *end;
        double v[6];
        int n = 0;
        for (; n < 6; n++) {
            v[n] = strtod(p, &end);
            if (end == p) break;
            p = end;
        }
        if (n == 0) continue;
        if (n < 6) { fclose(f); fail(d, ERRORCODE_INVALID_ARGUMENT); return got; }
        CardInfo c;
        memset(&c, 0, sizeof c);
        c.fX = (float)v[0]; c.fY = (float)v[1]; c.fAngle = (float)v[2];
        c.eCardType = (int32_t)v[3]; c.eCardStatus = (int32_t)v[4]; c.uID = (uint32_t)v[5];
        while (c.nNumChars < 6) {
            unsigned long ch = strtoul(p, &end, 0);
            if (end == p) break;
            c.ubChar[c.nNumChars++] = (uint32_t)ch;
            p = end;
        }
        found++;
        if (got < numCards && got < MAX_CARDS) pCardInfo[got++] = c;
    }
    fclose(f);
    if (found > got) fail(d, ERRORCODE_CDSIZE_ERROR);
    return got;
}

int API_FirmwareUpdate(void *h, uint32_t address, uint32_t size, const uint8_t *buffer)
{
    Device *d = dev(h);
    if (d == NULL) return (int)ERRORCODE_INVALID_HANDLE;
    if (size == 0 || buffer == NULL) return fail(d, ERRORCODE_INVALID_ARGUMENT);
    uint32_t sum = 0;
    for (uint32_t i = 0; i < size; i++) sum += buffer[i];
    (void)address;
    d->firmSize = size;
    d->firmSum = sum;
    d->memCounter++;
    d->status = STATUS_IDLE;
    d->online = 0;          /* the device drops the link after the flash write */
    return 0;
}

static int calibModeValid(int calib)
{
    if (calib == CALIB_END || calib == 0x10 || calib == 0x20) return 1;
    if (calib >= 0x80 && calib <= 0x83) return 1;
    if (calib >= 0x90 && calib <= 0x9F) return calib != 0x97;
    return 0;
}

int API_Calibration(void *h, int calib)
{
    Device *d = dev(h);
    if (d == NULL) return (int)ERRORCODE_INVALID_HANDLE;
    if (!calibModeValid(calib)) return fail(d, ERRORCODE_INVALID_ARGUMENT);
    if (d->status == STATUS_ACTIVE) d->counterBase = counter(d);
    d->status = calib == CALIB_END ? STATUS_IDLE : STATUS_CALIBRATION;
    if (calib != CALIB_END) d->calibMode = calib;
    d->lastError = ERRORCODE_NONE;
    return 0;
}

int API_GetCalibrationResult(void *h, int calib, uint32_t *result)
{
    Device *d = dev(h);
    if (d == NULL) return (int)ERRORCODE_INVALID_HANDLE;
    if (result == NULL || !calibModeValid(calib)) return fail(d, ERRORCODE_INVALID_ARGUMENT);
    memset(result, 0, 3 * sizeof(uint32_t));
    if (calib == CALIB_END || calib != d->calibMode) return 0;     /* not run: state 0 */
    result[0] = (CALIB_STATE_FINAL << 24) | (uint32_t)calib;
    result[1] = (64u << 16) | 0x80u;        /* binarizing count and threshold */
    result[2] = 200u << 4;
    d->lastError = ERRORCODE_NONE;
    return 0;
}

int API_SetParameter(void *h, uint32_t uParam, const uint32_t *pParam)
{
    Device *d = dev(h);
    if (d == NULL) return (int)ERRORCODE_INVALID_HANDLE;
    if (uParam >= PARAM_COUNT || pParam == NULL) return fail(d, ERRORCODE_INVALID_ARGUMENT);
    d->params[uParam] = pParam[0];
    d->memCounter++;
    d->lastError = ERRORCODE_NONE;
    return 0;
}

int API_GetParameter(void *h, uint32_t uParam, uint32_t *pParam)
{
    Device *d = dev(h);
    if (d == NULL) return (int)ERRORCODE_INVALID_HANDLE;
    if (uParam >= PARAM_COUNT || pParam == NULL) return fail(d, ERRORCODE_INVALID_ARGUMENT);
    pParam[0] = d->params[uParam];
    d->memCounter++;
    d->lastError = ERRORCODE_NONE;
    return 0;
}
