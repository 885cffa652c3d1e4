/*
 * Stand-in for raltevio.dll, the native HTTP client that ZALBETRO.Http.WebClient calls: one
 * transfer at a time per client (GET, POST, multipart file upload, download to a file), run by
 * Exec without blocking and reported once through the two callbacks of Setup. The HTTP work is
 * libcurl's (Debian's libcurl). Built by stubs/raltevio/raltevio.targets as libraltevio.dll.so,
 * the name .NET probes on Linux for DllImport("raltevio.dll").
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <stdbool.h>
#include <curl/curl.h>

#define EXPORT __attribute__((visibility("default")))

typedef int (*SuccessCallback)(const void *data, int size);
typedef int (*FailedCallback)(int curlCode, int httpStatus, const char *message);

/* WebClient.NativeHttpClient.SetupData, field for field. */
typedef struct {
    int redirectNum;
    int maxConnection;
    int totalTimeoutSec;
    int connectionTimeoutSec;
    int lowSpeedTimeSec;
    int maxRecvSpeedBytePerSec;
    int maxSendSpeedBytePerSec;
    SuccessCallback success;
    FailedCallback failed;
} SetupData;

typedef struct {
    CURLM *multi;
    CURL *easy;
    bool hasSetup;
    SetupData setup;
    struct curl_slist *headers;
    bool busy;
    CURLcode pending;    /* a file error found at the start, reported by the next Exec */
    char *body;          /* the reply (GET, POST, upload) */
    size_t bodyLen, bodyCap;
    void *post;          /* the POST body, kept until the transfer ends */
    curl_mime *mime;     /* the upload form */
    FILE *file;          /* the download target */
    char *filePath;
    char error[CURL_ERROR_SIZE];
} Client;

static size_t WriteBody(char *data, size_t size, size_t n, void *user)
{
    Client *c = user;
    size_t len = size * n;
    if (c->bodyLen + len > c->bodyCap) {
        size_t cap = c->bodyCap ? c->bodyCap : 16 * 1024;
        while (cap < c->bodyLen + len) cap *= 2;
        char *p = realloc(c->body, cap);
        if (!p) return 0;
        c->body = p;
        c->bodyCap = cap;
    }
    memcpy(c->body + c->bodyLen, data, len);
    c->bodyLen += len;
    return len;
}

static size_t WriteFile(char *data, size_t size, size_t n, void *user)
{
    return fwrite(data, size, n, ((Client *)user)->file) * size;
}

/* Ends the transfer (done or dropped) and forgets the request: its headers, body and files. */
static void Clear(Client *c)
{
    if (c->busy && !c->pending) curl_multi_remove_handle(c->multi, c->easy);
    c->busy = false;
    c->pending = CURLE_OK;
    curl_slist_free_all(c->headers);
    c->headers = NULL;
    free(c->post);
    c->post = NULL;
    curl_mime_free(c->mime);
    c->mime = NULL;
    if (c->file) fclose(c->file);
    c->file = NULL;
    free(c->filePath);
    c->filePath = NULL;
    c->bodyLen = 0;
}

/* Sets the options every request shares and points the reply at the body buffer. */
static bool Prepare(Client *c, const char *uri)
{
    if (!c->hasSetup || c->busy || !uri || !*uri) return false;
    if (!c->easy && !(c->easy = curl_easy_init())) return false;
    curl_easy_reset(c->easy);
    CURL *e = c->easy;
    curl_easy_setopt(e, CURLOPT_URL, uri);
    curl_easy_setopt(e, CURLOPT_NOSIGNAL, 1L);
    curl_easy_setopt(e, CURLOPT_ERRORBUFFER, c->error);
    curl_easy_setopt(e, CURLOPT_FOLLOWLOCATION, c->setup.redirectNum > 0 ? 1L : 0L);
    curl_easy_setopt(e, CURLOPT_MAXREDIRS, (long)c->setup.redirectNum);
    curl_easy_setopt(e, CURLOPT_TIMEOUT, (long)c->setup.totalTimeoutSec);
    curl_easy_setopt(e, CURLOPT_CONNECTTIMEOUT, (long)c->setup.connectionTimeoutSec);
    if (c->setup.lowSpeedTimeSec > 0) {
        curl_easy_setopt(e, CURLOPT_LOW_SPEED_LIMIT, 1L);
        curl_easy_setopt(e, CURLOPT_LOW_SPEED_TIME, (long)c->setup.lowSpeedTimeSec);
    }
    if (c->setup.maxRecvSpeedBytePerSec > 0)
        curl_easy_setopt(e, CURLOPT_MAX_RECV_SPEED_LARGE, (curl_off_t)c->setup.maxRecvSpeedBytePerSec);
    if (c->setup.maxSendSpeedBytePerSec > 0)
        curl_easy_setopt(e, CURLOPT_MAX_SEND_SPEED_LARGE, (curl_off_t)c->setup.maxSendSpeedBytePerSec);
    curl_easy_setopt(e, CURLOPT_HTTPHEADER, c->headers);
    curl_easy_setopt(e, CURLOPT_WRITEFUNCTION, WriteBody);
    curl_easy_setopt(e, CURLOPT_WRITEDATA, c);
    c->error[0] = 0;
    c->bodyLen = 0;
    return true;
}

/* A file that can't be read or written fails the transfer, as in curl: reported by Exec. */
static bool Fail(Client *c, CURLcode code)
{
    c->pending = code;
    c->busy = true;
    return true;
}

static bool Start(Client *c)
{
    if (curl_multi_add_handle(c->multi, c->easy) != CURLM_OK) return false;
    c->busy = true;
    return true;
}

EXPORT Client *Create(void)
{
    static bool initialised;
    if (!initialised) { curl_global_init(CURL_GLOBAL_DEFAULT); initialised = true; }
    Client *c = calloc(1, sizeof(Client));
    if (c) c->multi = curl_multi_init();
    return c;
}

EXPORT void Destroy(Client *c)
{
    if (!c) return;
    Clear(c);
    if (c->easy) curl_easy_cleanup(c->easy);
    curl_multi_cleanup(c->multi);
    free(c->body);
    free(c);
}

/* Copies the setup; the caller may free its block afterwards. */
EXPORT void Setup(Client *c, const SetupData *data)
{
    if (!c || !data) return;
    c->setup = *data;
    c->hasSetup = true;
    if (data->maxConnection > 0) curl_multi_setopt(c->multi, CURLMOPT_MAXCONNECTS, (long)data->maxConnection);
}

/* Drops any transfer in flight and the headers, ready for the next request. */
EXPORT void Init(Client *c)
{
    if (c) Clear(c);
}

EXPORT void AddHeader(Client *c, const char *header)
{
    if (c && header) c->headers = curl_slist_append(c->headers, header);
}

EXPORT bool Get(Client *c, const char *uri)
{
    if (!c || !Prepare(c, uri)) return false;
    curl_easy_setopt(c->easy, CURLOPT_HTTPGET, 1L);
    return Start(c);
}

EXPORT bool Post(Client *c, const char *uri, int uriSize, const void *post, int postSize)
{
    (void)uriSize;
    if (!c || postSize < 0 || (postSize > 0 && !post) || !Prepare(c, uri)) return false;
    c->post = malloc(postSize > 0 ? postSize : 1);
    if (!c->post) return false;
    if (postSize > 0) memcpy(c->post, post, postSize);
    curl_easy_setopt(c->easy, CURLOPT_POSTFIELDS, c->post);
    curl_easy_setopt(c->easy, CURLOPT_POSTFIELDSIZE, (long)postSize);
    return Start(c);
}

/* POSTs the file as multipart/form-data, part "file", under fileName. */
EXPORT bool Upload(Client *c, const char *uri, int uriSize, const char *filePath, int filePathSize,
                   const char *fileName, int fileNameSize)
{
    (void)uriSize; (void)filePathSize; (void)fileNameSize;
    if (!c || !filePath || !Prepare(c, uri)) return false;
    c->mime = curl_mime_init(c->easy);
    curl_mimepart *part = curl_mime_addpart(c->mime);
    curl_mime_name(part, "file");
    CURLcode code = curl_mime_filedata(part, filePath);
    if (code != CURLE_OK) return Fail(c, code);
    curl_mime_filename(part, fileName && *fileName ? fileName : NULL);
    curl_easy_setopt(c->easy, CURLOPT_MIMEPOST, c->mime);
    return Start(c);
}

/* GETs into filePath; a failed download leaves no file behind. */
EXPORT bool Download(Client *c, const char *uri, int uriSize, const char *filePath, int filePathSize)
{
    (void)uriSize; (void)filePathSize;
    if (!c || !filePath || !*filePath || !Prepare(c, uri)) return false;
    c->file = fopen(filePath, "wb");
    if (!c->file) return Fail(c, CURLE_WRITE_ERROR);
    c->filePath = strdup(filePath);
    curl_easy_setopt(c->easy, CURLOPT_HTTPGET, 1L);
    curl_easy_setopt(c->easy, CURLOPT_WRITEFUNCTION, WriteFile);
    return Start(c);
}

/* Advances the transfer; when it ends, calls success (HTTP status below 400) or failed once.
   Returns true while a transfer is still running. */
EXPORT bool Exec(Client *c)
{
    if (!c || !c->busy) return false;
    if (c->pending) {
        CURLcode code = c->pending;
        c->pending = CURLE_OK;
        c->busy = false;
        if (c->setup.failed) c->setup.failed((int)code, 0, curl_easy_strerror(code));
        return false;
    }
    int running = 0;
    curl_multi_perform(c->multi, &running);
    int left;
    CURLMsg *msg;
    while ((msg = curl_multi_info_read(c->multi, &left))) {
        if (msg->msg != CURLMSG_DONE || msg->easy_handle != c->easy) continue;
        CURLcode code = msg->data.result;
        long status = 0;
        curl_easy_getinfo(c->easy, CURLINFO_RESPONSE_CODE, &status);
        curl_multi_remove_handle(c->multi, c->easy);
        c->busy = false;
        if (c->file) { if (fclose(c->file) != 0 && code == CURLE_OK) code = CURLE_WRITE_ERROR; c->file = NULL; }
        bool ok = code == CURLE_OK && status < 400;
        if (!ok && c->filePath) remove(c->filePath);
        if (ok) {
            if (c->setup.success) c->setup.success(c->body, (int)c->bodyLen);
        } else if (c->setup.failed) {
            const char *text = c->error[0] ? c->error : code != CURLE_OK ? curl_easy_strerror(code) : "HTTP error";
            c->setup.failed((int)code, (int)status, text);
        }
        return false;
    }
    return c->busy;
}
