/* Stand-in for the native HTTP/2 client library "sghttp2" that 014's SgHttp2 calls through P/Invoke.
 * Written from its callers (014_TalvoroUnityNetwork/src/SgHttp2.cs, UniHttp2Impl.cs): request groups,
 * GET/POST to memory or to a temporary file, headers, abort/resume, status, callbacks and the raw-data
 * getters. The HTTP work is handed to libcurl's multi interface (one multi handle a group; HTTP/2 where
 * the server speaks it). Every entry point runs under one recursive lock; the callbacks are called on
 * the thread that calls sgUpdate, sgAbort or sgResume (014's network thread).
 * Timeouts are in seconds. A network failure (connect, resolve, timeout, broken transfer) is retried
 * RetryCount times, then puts the whole group into network error: its requests are held until sgResume
 * (or dropped by sgAbort). With SgHttp2FailedIndependent the request fails alone with NetworkError. */
#define _GNU_SOURCE
#include <curl/curl.h>
#include <errno.h>
#include <pthread.h>
#include <stdarg.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <unistd.h>

enum { SG_CRITICAL = -1000, SG_NETWORK = -500, SG_NG = -1, SG_OK = 0, SG_ABORTED = 10 };   /* SgHttp2Result */
enum {                                                                                  /* UniHttp2.Error */
    E_CRITICAL = -1000, E_OUT_OF_MEMORY = -999, E_CURL_INTERNAL = -998, E_INVALID_ARG = -993,
    E_VERIFY_CACERT = -989, E_PPK_NOT_MATCH = -988,
    E_CONNECTION_TIMEOUT = -499, E_BAD_URL = -498, E_RESOLVE_PROXY = -497, E_RESOLVE_HOST = -496,
    E_TOO_MANY_REDIRECTS = -493, E_COULDNT_CONNECT = -492,
    E_NORMAL = -100, E_DEPENDS_FAILED = -99, E_CONNECT_TIMEOUT = -98, E_REQUEST_TIMEOUT = -97,
    E_FILE_IO = -96, E_NETWORK = -95, E_SSL_CONNECT = -94, E_RETURN_NOTHING = -92, E_PARTIAL = -90,
    E_NONE = 0
};
enum { FAILED_INDEPENDENT = 2 };
enum { PENDING, RUNNING, HELD };
#define MAX_GROUPS 256

typedef struct {
    const char *TmpPath;
    uint32_t MaxConnection, MaxStream, NumberOfAppReservedFile, ClusterCount, BlockSize;
    int32_t HttpVersion, DebugFlag;
} SgInitParams;

typedef struct {
    void (*progress)(uint32_t handle, int64_t original, int64_t progress, int64_t total);
    void (*file)(uint32_t handle, int64_t code, int64_t progress, int64_t total);
    void (*memory)(uint32_t handle, int64_t code, const void *data, int64_t progress, int64_t total);
    void (*error)(uint32_t handle, int32_t result, int64_t code, const char *msg, int64_t progress, int64_t total);
    void (*redirect)(uint32_t handle, int64_t original, int64_t progress, int64_t total);
    void (*connectionTimeout)(int32_t error, const char *msg, int32_t groupId);
    void (*internalRetry)(uint32_t handle, int64_t original, int64_t progress, int64_t total);
} SgCallbacks;

typedef struct { char *p; size_t n, cap; } Buf;

typedef struct Req {
    struct Req *next;
    uint32_t handle, depends;
    int group, state, isPost, saveFile, priority, failedOption, useHeader;
    int wantReqHeader, wantReqBody, wantRespHeader, wantRespBody, wantCurlInfo, wantTimer, customHeader;
    char *uri;
    Buf post, body, respHeader, reqHeader;
    char *curlInfo;
    struct curl_slist *headers;
    CURL *easy;
    FILE *file;
    int64_t received, reported, startMs, endMs, activityMs;
    long lastStatus;
    unsigned retries;
    int initError;                  /* the request could not be taken: reported at the next update */
} Req;

typedef struct {
    int used, httpVersion, getHeader, minTls, maxTls, verifyPeer, forceTimeout, networkError;
    CURLM *multi;
    char *proxy, *noProxy, *pin;
    long connectTimeout, requestTimeout, connTimeout, keepIdle, keepInterval;
    unsigned retryCount;
    int64_t pinDeadline, pinAdvance;
} Group;

static pthread_mutex_t s_lock = PTHREAD_RECURSIVE_MUTEX_INITIALIZER_NP;
static SgCallbacks s_cb;
static void (*s_debug)(const char *);
static int s_initialized, s_debugFlag, s_defaultVersion;
static char s_tmpPath[4096];
static uint32_t s_maxConnection, s_maxStream, s_clusterCount, s_blockSize = 65536, s_nextHandle;
static Group s_groups[MAX_GROUPS];
static Req *s_reqs;
static char *s_caPath;
static Buf s_caBlob;
static int s_lastError;
static char s_lastMessage[1024];

#define LOCK() pthread_mutex_lock(&s_lock)
#define UNLOCK() pthread_mutex_unlock(&s_lock)

static int64_t now_ms(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_REALTIME, &ts);
    return (int64_t)ts.tv_sec * 1000 + ts.tv_nsec / 1000000;
}

static void dlog(int always, const char *fmt, ...)
{
    char text[1200];
    va_list ap;
    if (!s_debug || (!always && !s_debugFlag)) return;
    va_start(ap, fmt);
    vsnprintf(text, sizeof text, fmt, ap);
    va_end(ap);
    s_debug(text);
}

/* Formats into a local buffer first, so the arguments may be s_lastMessage itself. */
static void set_error(int error, const char *fmt, ...)
{
    char text[sizeof s_lastMessage];
    va_list ap;
    s_lastError = error;
    va_start(ap, fmt);
    vsnprintf(text, sizeof text, fmt, ap);
    va_end(ap);
    memcpy(s_lastMessage, text, sizeof text);
}

static int buf_add(Buf *b, const void *data, size_t n)
{
    if (b->n + n + 1 > b->cap) {
        size_t cap = b->cap ? b->cap : 256;
        while (cap < b->n + n + 1) cap *= 2;
        char *p = realloc(b->p, cap);
        if (!p) return 0;
        b->p = p;
        b->cap = cap;
    }
    if (n) memcpy(b->p + b->n, data, n);
    b->n += n;
    b->p[b->n] = 0;
    return 1;
}

static void buf_free(Buf *b) { free(b->p); b->p = NULL; b->n = b->cap = 0; }
static char *dup_or_null(const char *s) { return s && *s ? strdup(s) : NULL; }
static int group_ok(int id) { return id >= 0 && id < MAX_GROUPS && s_groups[id].used; }

static Req *find(uint32_t handle)
{
    for (Req *r = s_reqs; r; r = r->next)
        if (r->handle == handle) return r;
    return NULL;
}

static void temp_path(uint32_t handle, char *out, size_t size) { snprintf(out, size, "%s/%u", s_tmpPath, handle); }

static void group_defaults(Group *g, int httpVersion)
{
    memset(g, 0, sizeof *g);
    g->used = 1;
    g->httpVersion = httpVersion;
    g->multi = curl_multi_init();
    if (s_maxConnection) curl_multi_setopt(g->multi, CURLMOPT_MAX_HOST_CONNECTIONS, (long)s_maxConnection);
    if (s_maxStream) curl_multi_setopt(g->multi, CURLMOPT_MAX_CONCURRENT_STREAMS, (long)s_maxStream);
    g->connectTimeout = 60;
    g->requestTimeout = 60;
    g->connTimeout = 20;
    g->retryCount = 2;
    g->verifyPeer = 1;
}

static void group_free(Group *g)
{
    if (g->multi) curl_multi_cleanup(g->multi);
    free(g->proxy);
    free(g->noProxy);
    free(g->pin);
    memset(g, 0, sizeof *g);
}

/* Stops the transfer and forgets what it received, so that it can start again from nothing. */
static void stop_transfer(Req *r, int keepFile)
{
    if (r->easy) {
        curl_multi_remove_handle(s_groups[r->group].multi, r->easy);
        curl_easy_cleanup(r->easy);
        r->easy = NULL;
    }
    if (r->file) { fclose(r->file); r->file = NULL; }
    if (r->saveFile && !keepFile) {
        char path[4200];
        temp_path(r->handle, path, sizeof path);
        remove(path);
    }
    r->body.n = r->respHeader.n = r->reqHeader.n = 0;
    r->received = r->reported = 0;
    r->lastStatus = 0;
}

static void req_free(Req *r, int keepFile)
{
    Req **pp = &s_reqs;
    while (*pp && *pp != r) pp = &(*pp)->next;
    if (*pp) *pp = r->next;
    stop_transfer(r, keepFile);
    curl_slist_free_all(r->headers);
    buf_free(&r->post);
    buf_free(&r->body);
    buf_free(&r->respHeader);
    buf_free(&r->reqHeader);
    free(r->curlInfo);
    free(r->uri);
    free(r);
}

static void fail(Req *r, int result, int error, long code, const char *msg);

static void fail_dependents(uint32_t handle)
{
    for (Req *d = s_reqs, *next; d; d = next) {
        next = d->next;
        if (d->depends == handle && d->state == PENDING) {
            fail(d, SG_NG, E_DEPENDS_FAILED, 0, "depends failed");
            next = s_reqs;      /* the list may have changed under the callbacks */
        }
    }
}

static void fail(Req *r, int result, int error, long code, const char *msg)
{
    uint32_t handle = r->handle;
    int64_t delta = r->received - r->reported;
    if (result != SG_ABORTED) {
        set_error(error, "%s (%s)", msg, r->uri ? r->uri : "");
        dlog(1, "[sghttp2] request %u failed: %s", handle, s_lastMessage);
    }
    if (s_cb.error) s_cb.error(handle, result, code, msg, delta, r->received);
    req_free(r, 0);
    if (result != SG_ABORTED) fail_dependents(handle);
}

/* The group's connection is lost: every request of the group is held until sgResume or sgAbort. */
static void enter_network_error(int id, int error, const char *msg)
{
    Group *g = &s_groups[id];
    g->networkError = 1;
    for (Req *r = s_reqs; r; r = r->next)
        if (r->group == id && r->state == RUNNING) { stop_transfer(r, 0); r->state = HELD; }
    set_error(error, "%s", msg);
    dlog(1, "[sghttp2] group %d network error: %s", id, msg);
    if (s_cb.connectionTimeout) s_cb.connectionTimeout(error, msg, id);
}

static size_t on_write(char *data, size_t size, size_t count, void *user)
{
    Req *r = user;
    size_t n = size * count;
    r->activityMs = now_ms();
    if (r->file) {
        if (fwrite(data, 1, n, r->file) != n) return 0;
    } else if (!buf_add(&r->body, data, n)) {
        return 0;
    }
    r->received += n;
    return n;
}

static size_t on_header(char *data, size_t size, size_t count, void *user)
{
    Req *r = user;
    size_t n = size * count;
    r->activityMs = now_ms();
    if (n > 5 && memcmp(data, "HTTP/", 5) == 0) {
        /* A new response: after a followed redirect, what was counted so far is taken back. */
        if (r->lastStatus >= 300 && r->lastStatus < 400) {
            if (s_cb.redirect) s_cb.redirect(r->handle, r->received, r->received - r->reported, r->received);
            r->received = r->reported = 0;
            r->body.n = 0;
            if (r->file) { fflush(r->file); if (ftruncate(fileno(r->file), 0) == 0) rewind(r->file); }
        }
        r->respHeader.n = 0;
        const char *sp = memchr(data, ' ', n);
        r->lastStatus = sp ? strtol(sp + 1, NULL, 10) : 0;
    }
    buf_add(&r->respHeader, data, n);
    return n;
}

static int on_debug(CURL *easy, curl_infotype type, char *data, size_t n, void *user)
{
    (void)easy;
    if (type == CURLINFO_HEADER_OUT) buf_add(&((Req *)user)->reqHeader, data, n);
    return 0;
}

static long curl_version_of(int v)
{
    switch (v) {
    case 1: return CURL_HTTP_VERSION_1_0;
    case 2: return CURL_HTTP_VERSION_1_1;
    case 4: return CURL_HTTP_VERSION_2_PRIOR_KNOWLEDGE;
    default: return CURL_HTTP_VERSION_2_0;
    }
}

static int start(Req *r)
{
    Group *g = &s_groups[r->group];
    CURL *e = curl_easy_init();
    if (!e) { fail(r, SG_NG, E_CURL_INTERNAL, 0, "curl_easy_init failed"); return 0; }
    if (r->saveFile) {
        char path[4200];
        temp_path(r->handle, path, sizeof path);
        r->file = fopen(path, "wb");
        if (!r->file) { curl_easy_cleanup(e); fail(r, SG_NG, E_FILE_IO, 0, strerror(errno)); return 0; }
    }
    r->easy = e;
    curl_easy_setopt(e, CURLOPT_URL, r->uri);
    curl_easy_setopt(e, CURLOPT_PRIVATE, r);
    curl_easy_setopt(e, CURLOPT_NOSIGNAL, 1L);
    curl_easy_setopt(e, CURLOPT_WRITEFUNCTION, on_write);
    curl_easy_setopt(e, CURLOPT_WRITEDATA, r);
    curl_easy_setopt(e, CURLOPT_HEADERFUNCTION, on_header);
    curl_easy_setopt(e, CURLOPT_HEADERDATA, r);
    curl_easy_setopt(e, CURLOPT_HTTP_VERSION, curl_version_of(g->httpVersion));
    curl_easy_setopt(e, CURLOPT_PIPEWAIT, 1L);
    curl_easy_setopt(e, CURLOPT_FOLLOWLOCATION, 1L);
    curl_easy_setopt(e, CURLOPT_CONNECTTIMEOUT, g->connectTimeout);
    curl_easy_setopt(e, CURLOPT_TIMEOUT, g->requestTimeout);
    curl_easy_setopt(e, CURLOPT_PROXY, g->proxy ? g->proxy : "");
    if (g->noProxy) curl_easy_setopt(e, CURLOPT_NOPROXY, g->noProxy);
    if (g->minTls) curl_easy_setopt(e, CURLOPT_SSLVERSION, (long)g->minTls | ((long)g->maxTls << 16));
    curl_easy_setopt(e, CURLOPT_SSL_VERIFYPEER, (long)g->verifyPeer);
    curl_easy_setopt(e, CURLOPT_SSL_VERIFYHOST, g->verifyPeer ? 2L : 0L);
    if (g->pin) {
        int64_t now = now_ms() / 1000;
        if (g->pinDeadline == 0 || now < g->pinDeadline) curl_easy_setopt(e, CURLOPT_PINNEDPUBLICKEY, g->pin);
        if (g->pinDeadline != 0 && g->pinDeadline - now < g->pinAdvance)
            dlog(1, "[sghttp2] group %d: the pinned public key expires in %lld s", r->group, (long long)(g->pinDeadline - now));
    }
    if (s_caPath) curl_easy_setopt(e, CURLOPT_CAINFO, s_caPath);
    if (s_caBlob.n) {
        struct curl_blob blob = { s_caBlob.p, s_caBlob.n, CURL_BLOB_COPY };
        curl_easy_setopt(e, CURLOPT_CAINFO_BLOB, &blob);
    }
    if (g->keepIdle > 0) {
        curl_easy_setopt(e, CURLOPT_TCP_KEEPALIVE, 1L);
        curl_easy_setopt(e, CURLOPT_TCP_KEEPIDLE, g->keepIdle);
        curl_easy_setopt(e, CURLOPT_TCP_KEEPINTVL, g->keepInterval > 0 ? g->keepInterval : g->keepIdle);
    }
    curl_easy_setopt(e, CURLOPT_STREAM_WEIGHT, (long)(320 - 64 * r->priority));   /* Top 256 ... Low 64 */
    if (r->useHeader && !r->customHeader) {
        r->customHeader = 1;
        char line[96];
        snprintf(line, sizeof line, "X-UniHttp2-Request: group=%d; handle=%u", r->group, r->handle);
        r->headers = curl_slist_append(r->headers, line);
    }
    curl_easy_setopt(e, CURLOPT_HTTPHEADER, r->headers);
    if (r->isPost) {
        curl_easy_setopt(e, CURLOPT_POSTFIELDSIZE_LARGE, (curl_off_t)r->post.n);
        curl_easy_setopt(e, CURLOPT_POSTFIELDS, r->post.p ? r->post.p : "");
    }
    if (r->wantReqHeader) {
        curl_easy_setopt(e, CURLOPT_VERBOSE, 1L);
        curl_easy_setopt(e, CURLOPT_DEBUGFUNCTION, on_debug);
        curl_easy_setopt(e, CURLOPT_DEBUGDATA, r);
    }
    r->state = RUNNING;
    r->startMs = r->activityMs = now_ms();
    curl_multi_add_handle(g->multi, e);
    dlog(0, "[sghttp2] %s %s (group %d, handle %u)", r->isPost ? "POST" : "GET", r->uri, r->group, r->handle);
    return 1;
}

static int is_network_failure(CURLcode rc)
{
    switch (rc) {
    case CURLE_COULDNT_RESOLVE_PROXY: case CURLE_COULDNT_RESOLVE_HOST: case CURLE_COULDNT_CONNECT:
    case CURLE_OPERATION_TIMEDOUT: case CURLE_SEND_ERROR: case CURLE_RECV_ERROR: case CURLE_GOT_NOTHING:
    case CURLE_PARTIAL_FILE: case CURLE_HTTP2: case CURLE_HTTP2_STREAM: case CURLE_SSL_CONNECT_ERROR:
        return 1;
    default:
        return 0;
    }
}

static int error_of(CURLcode rc, int connected)
{
    switch (rc) {
    case CURLE_URL_MALFORMAT: case CURLE_UNSUPPORTED_PROTOCOL: return E_BAD_URL;
    case CURLE_COULDNT_RESOLVE_PROXY: return E_RESOLVE_PROXY;
    case CURLE_COULDNT_RESOLVE_HOST: return E_RESOLVE_HOST;
    case CURLE_COULDNT_CONNECT: return E_COULDNT_CONNECT;
    case CURLE_OPERATION_TIMEDOUT: return connected ? E_REQUEST_TIMEOUT : E_CONNECT_TIMEOUT;
    case CURLE_TOO_MANY_REDIRECTS: return E_TOO_MANY_REDIRECTS;
    case CURLE_WRITE_ERROR: return E_FILE_IO;
    case CURLE_SSL_CONNECT_ERROR: return E_SSL_CONNECT;
    case CURLE_PEER_FAILED_VERIFICATION: return E_VERIFY_CACERT;
    case CURLE_SSL_PINNEDPUBKEYNOTMATCH: return E_PPK_NOT_MATCH;
    case CURLE_GOT_NOTHING: return E_RETURN_NOTHING;
    case CURLE_PARTIAL_FILE: return E_PARTIAL;
    case CURLE_OUT_OF_MEMORY: return E_OUT_OF_MEMORY;
    default: return is_network_failure(rc) ? E_NETWORK : E_NORMAL;
    }
}

static void complete(Req *r, CURLcode rc)
{
    Group *g = &s_groups[r->group];
    long code = 0;
    curl_easy_getinfo(r->easy, CURLINFO_RESPONSE_CODE, &code);
    r->endMs = now_ms();
    if (rc != CURLE_OK) {
        double connectTime = 0;
        curl_easy_getinfo(r->easy, CURLINFO_CONNECT_TIME, &connectTime);
        int error = error_of(rc, connectTime > 0);
        const char *msg = curl_easy_strerror(rc);
        if (is_network_failure(rc) && r->failedOption != FAILED_INDEPENDENT) {
            if (r->retries < g->retryCount) {
                r->retries++;
                if (s_cb.internalRetry) s_cb.internalRetry(r->handle, r->received, r->received - r->reported, r->received);
                stop_transfer(r, 0);
                r->state = PENDING;
                return;
            }
            set_error(error, "%s (%s)", msg, r->uri);
            enter_network_error(r->group, error, s_lastMessage);
            return;
        }
        fail(r, is_network_failure(rc) ? SG_NETWORK : SG_NG, error, code, msg);
        return;
    }
    if (r->file) { fclose(r->file); r->file = NULL; }
    if (r->wantCurlInfo) {
        char *url = NULL, text[2048];
        long version = 0;
        double total = 0, connect = 0;
        curl_off_t down = 0, up = 0;
        curl_easy_getinfo(r->easy, CURLINFO_EFFECTIVE_URL, &url);
        curl_easy_getinfo(r->easy, CURLINFO_HTTP_VERSION, &version);
        curl_easy_getinfo(r->easy, CURLINFO_TOTAL_TIME, &total);
        curl_easy_getinfo(r->easy, CURLINFO_CONNECT_TIME, &connect);
        curl_easy_getinfo(r->easy, CURLINFO_SIZE_DOWNLOAD_T, &down);
        curl_easy_getinfo(r->easy, CURLINFO_SIZE_UPLOAD_T, &up);
        snprintf(text, sizeof text, "url=%s\nhttp_version=%ld\nresponse_code=%ld\ntotal_time=%.6f\nconnect_time=%.6f\nsize_download=%lld\nsize_upload=%lld\n",
                 url ? url : "", version, code, total, connect, (long long)down, (long long)up);
        r->curlInfo = strdup(text);
    }
    int64_t delta = r->received - r->reported;
    r->reported = r->received;
    uint32_t handle = r->handle;
    int ok = code / 100 == 2;
    dlog(0, "[sghttp2] done %u: %ld, %lld bytes", handle, code, (long long)r->received);
    if (r->saveFile) {
        if (s_cb.file) s_cb.file(handle, code, delta, r->received);
    } else if (s_cb.memory) {
        s_cb.memory(handle, code, r->body.p, delta, r->received);
    }
    /* The downloaded file stays for the caller to check and rename; a failed answer's file goes. */
    req_free(r, ok);
    if (!ok) fail_dependents(handle);
}

static void update_group(int id)
{
    Group *g = &s_groups[id];
    int64_t now = now_ms();
    int running = 0;

    for (Req *r = s_reqs, *next; r; r = next) {
        next = r->next;
        if (r->group != id || !r->initError) continue;
        fail(r, SG_NG, r->initError, 0, r->initError == E_INVALID_ARG ? "invalid request group" : "out of memory");
        next = s_reqs;
    }
    if (!g->networkError) {
        for (int priority = 1; priority <= 4; priority++)
            for (Req *r = s_reqs, *next; r; r = next) {
                next = r->next;
                if (r->group != id || r->state != PENDING || r->priority != priority)
                    continue;
                Req *dep = r->depends ? find(r->depends) : NULL;
                if (dep && dep != r) continue;       /* starts once the request it depends on is done */
                if (g->forceTimeout) {
                    g->forceTimeout = 0;
                    enter_network_error(id, E_CONNECTION_TIMEOUT, "connection timeout (forced)");
                    return;
                }
                if (!start(r)) next = s_reqs;
            }
    }
    if (g->multi) curl_multi_perform(g->multi, &running);

    CURLMsg *msg;
    int left;
    while (g->multi && (msg = curl_multi_info_read(g->multi, &left))) {
        if (msg->msg != CURLMSG_DONE) continue;
        Req *r = NULL;
        curl_easy_getinfo(msg->easy_handle, CURLINFO_PRIVATE, (char **)&r);
        CURLcode rc = msg->data.result;
        if (r) complete(r, rc);
        if (g->networkError) break;
    }

    for (Req *r = s_reqs; r; r = r->next) {
        if (r->group != id || r->state != RUNNING) continue;
        if (r->received > r->reported) {
            int64_t delta = r->received - r->reported;
            r->reported = r->received;
            if (s_cb.progress) s_cb.progress(r->handle, r->received, delta, r->received);
        }
        if (g->connTimeout > 0 && now - r->activityMs > g->connTimeout * 1000) {
            enter_network_error(id, E_CONNECTION_TIMEOUT, "connection timeout (nothing received)");
            break;
        }
    }
}

static Req *new_request(const char *uri, int groupId, int saveFile, int priority, uint32_t depends, int failedOption, int useHeader)
{
    Req *r = calloc(1, sizeof *r);
    if (!r) return NULL;
    r->handle = ++s_nextHandle ? s_nextHandle : ++s_nextHandle;
    r->uri = strdup(uri ? uri : "");
    r->group = groupId;
    r->saveFile = saveFile;
    r->priority = priority >= 1 && priority <= 4 ? priority : 3;
    r->depends = depends;
    r->failedOption = failedOption;
    r->useHeader = useHeader;
    r->state = PENDING;
    if (!group_ok(groupId)) { r->group = 0; r->initError = E_INVALID_ARG; }
    r->next = s_reqs;
    s_reqs = r;
    return r;
}

/* ---- entry points ---------------------------------------------------------------------------- */

void sgFinalize(void);

int sgInitialize(SgInitParams p)
{
    LOCK();
    if (s_initialized) sgFinalize();
    if (curl_global_init(CURL_GLOBAL_DEFAULT) != CURLE_OK) {
        set_error(E_CURL_INTERNAL, "curl_global_init failed");
        UNLOCK();
        return SG_CRITICAL;
    }
    snprintf(s_tmpPath, sizeof s_tmpPath, "%s", p.TmpPath ? p.TmpPath : "/tmp");
    s_maxConnection = p.MaxConnection;
    s_maxStream = p.MaxStream;
    s_clusterCount = p.ClusterCount;
    s_blockSize = p.BlockSize ? p.BlockSize : 65536;
    s_defaultVersion = p.HttpVersion;
    s_debugFlag = p.DebugFlag;
    group_defaults(&s_groups[0], p.HttpVersion);
    s_initialized = 1;
    set_error(E_NONE, "");
    UNLOCK();
    return SG_OK;
}

void sgFinalize(void)
{
    LOCK();
    while (s_reqs) req_free(s_reqs, 0);
    for (int i = 0; i < MAX_GROUPS; i++)
        if (s_groups[i].used) group_free(&s_groups[i]);
    free(s_caPath);
    s_caPath = NULL;
    buf_free(&s_caBlob);
    if (s_initialized) curl_global_cleanup();
    s_initialized = 0;
    UNLOCK();
}

int sgCreateGroupId(const char *authority, int httpVersion, int *result)
{
    int id = -1;
    LOCK();
    (void)authority;
    for (int i = 1; i < MAX_GROUPS && s_initialized; i++)
        if (!s_groups[i].used) { id = i; break; }
    if (id > 0) {
        group_defaults(&s_groups[id], httpVersion);
        *result = SG_OK;
    } else {
        set_error(E_INVALID_ARG, "no request group left");
        *result = SG_NG;
    }
    UNLOCK();
    return id;
}

#define GROUP_OR_NG(id) do { if (!group_ok(id)) { set_error(E_INVALID_ARG, "invalid request group %d", id); UNLOCK(); return SG_NG; } } while (0)

int sgSetProxy(int groupId, const char *proxy)
{
    LOCK();
    GROUP_OR_NG(groupId);
    free(s_groups[groupId].proxy);
    s_groups[groupId].proxy = dup_or_null(proxy);
    UNLOCK();
    return SG_OK;
}

int sgSetNoProxy(int groupId, const char *noProxy)
{
    LOCK();
    GROUP_OR_NG(groupId);
    free(s_groups[groupId].noProxy);
    s_groups[groupId].noProxy = dup_or_null(noProxy);
    UNLOCK();
    return SG_OK;
}

int sgSetCaListPath(const char *path)
{
    LOCK();
    free(s_caPath);
    s_caPath = dup_or_null(path);
    UNLOCK();
    return SG_OK;
}

int sgSetCaListFromBinary(const void *data, int size)
{
    LOCK();
    s_caBlob.n = 0;
    if (size > 0 && !buf_add(&s_caBlob, data, (size_t)size)) {
        set_error(E_OUT_OF_MEMORY, "out of memory");
        UNLOCK();
        return SG_CRITICAL;
    }
    UNLOCK();
    return SG_OK;
}

int sgSetTimeout(int groupId, int connectionEstablishment, int request, int connection)
{
    LOCK();
    GROUP_OR_NG(groupId);
    s_groups[groupId].connectTimeout = connectionEstablishment;
    s_groups[groupId].requestTimeout = request;
    s_groups[groupId].connTimeout = connection;
    UNLOCK();
    return SG_OK;
}

int sgSetRetryCount(int groupId, unsigned retryCount)
{
    LOCK();
    GROUP_OR_NG(groupId);
    s_groups[groupId].retryCount = retryCount;
    UNLOCK();
    return SG_OK;
}

int sgSetKeepAlive(int groupId, int64_t idle, int64_t interval)
{
    LOCK();
    GROUP_OR_NG(groupId);
    s_groups[groupId].keepIdle = (long)idle;
    s_groups[groupId].keepInterval = (long)interval;
    UNLOCK();
    return SG_OK;
}

int sgSetGetHeader(int groupId, int enable)
{
    LOCK();
    GROUP_OR_NG(groupId);
    s_groups[groupId].getHeader = enable;
    UNLOCK();
    return SG_OK;
}

int sgSetSecurity(int groupId, int minVersion, int maxVersion, int verifyPeer, const char *pin, int64_t deadline, int64_t advance)
{
    LOCK();
    GROUP_OR_NG(groupId);
    Group *g = &s_groups[groupId];
    g->minTls = minVersion;
    g->maxTls = maxVersion;
    g->verifyPeer = verifyPeer ? 1 : 0;
    free(g->pin);
    g->pin = NULL;
    if (pin && *pin) {
        size_t n = strlen(pin) + 9;
        g->pin = malloc(n);
        if (g->pin) snprintf(g->pin, n, "%s%s", strncmp(pin, "sha256//", 8) == 0 ? "" : "sha256//", pin);
    }
    g->pinDeadline = deadline;
    g->pinAdvance = advance;
    UNLOCK();
    return SG_OK;
}

uint32_t sgGet(const char *uri, int groupId, int saveFile, int priority, uint32_t depends, int failedOption, int useHeader, int *result)
{
    LOCK();
    Req *r = new_request(uri, groupId, saveFile, priority, depends, failedOption, useHeader);
    *result = !r ? SG_CRITICAL : r->initError ? SG_NG : SG_OK;
    if (!r) set_error(E_OUT_OF_MEMORY, "out of memory");
    uint32_t handle = r ? r->handle : 0;
    UNLOCK();
    return handle;
}

uint32_t sgPost(const char *uri, int groupId, const void *data, int size, int priority, uint32_t depends, int failedOption, int useHeader, int *result)
{
    LOCK();
    Req *r = new_request(uri, groupId, 0, priority, depends, failedOption, useHeader);
    if (r) {
        r->isPost = 1;
        if (!buf_add(&r->post, data, size > 0 ? (size_t)size : 0) && !r->initError) r->initError = E_OUT_OF_MEMORY;
    }
    *result = !r ? SG_CRITICAL : r->initError ? SG_NG : SG_OK;
    if (!r) set_error(E_OUT_OF_MEMORY, "out of memory");
    uint32_t handle = r ? r->handle : 0;
    UNLOCK();
    return handle;
}

int sgUpdate(void)
{
    LOCK();
    for (int i = 0; i < MAX_GROUPS && s_initialized; i++)
        if (s_groups[i].used) update_group(i);
    UNLOCK();
    return SG_OK;
}

int sgGetStatus(void)
{
    LOCK();
    int status = s_initialized ? SG_OK : SG_NG;
    UNLOCK();
    return status;
}

int sgSetHeader(uint32_t handle, const char *header)
{
    LOCK();
    Req *r = find(handle);
    if (!r || r->state != PENDING || !header) { set_error(E_INVALID_ARG, "no such request %u", handle); UNLOCK(); return SG_NG; }
    r->headers = curl_slist_append(r->headers, header);
    UNLOCK();
    return SG_OK;
}

int sgAbort(int groupId)
{
    LOCK();
    GROUP_OR_NG(groupId);
    for (Req *r = s_reqs, *next; r; r = next) {
        next = r->next;
        if (r->group != groupId) continue;
        fail(r, SG_ABORTED, E_NONE, 0, "aborted");
        next = s_reqs;
    }
    s_groups[groupId].networkError = 0;
    UNLOCK();
    return SG_OK;
}

int sgResume(int groupId)
{
    LOCK();
    GROUP_OR_NG(groupId);
    Group *g = &s_groups[groupId];
    if (g->networkError) {
        g->networkError = 0;
        for (Req *r = s_reqs; r; r = r->next)
            if (r->group == groupId && r->state == HELD) { r->state = PENDING; r->retries = 0; }
    }
    UNLOCK();
    return SG_OK;
}

int sgRenameFile(const char *src, const char *dst)
{
    if (rename(src, dst) == 0) return 0;
    int err = errno;
    if (err == EXDEV) {                 /* another file system: copy, then remove the source */
        FILE *in = fopen(src, "rb"), *out = in ? fopen(dst, "wb") : NULL;
        char block[65536];
        size_t n;
        int ok = in && out;
        while (ok && (n = fread(block, 1, sizeof block, in)) > 0) ok = fwrite(block, 1, n, out) == n;
        if (in) fclose(in);
        if (out && fclose(out) != 0) ok = 0;
        if (ok) { remove(src); return 0; }
        err = errno ? errno : EIO;
    }
    LOCK();
    set_error(E_FILE_IO, "rename %s -> %s failed: %s", src, dst, strerror(err));
    UNLOCK();
    return err;
}

void sgMemCopy(void *dst, const void *src, int size)
{
    if (size > 0 && dst && src) memcpy(dst, src, (size_t)size);
}

void sgDisconnect(int groupId)
{
    LOCK();
    if (group_ok(groupId)) {
        /* The group's requests are dropped without callbacks (the caller issues them again) and its
           connections are closed with the multi handle. */
        for (Req *r = s_reqs, *next; r; r = next) {
            next = r->next;
            if (r->group == groupId) req_free(r, 0);
        }
        curl_multi_cleanup(s_groups[groupId].multi);
        s_groups[groupId].multi = curl_multi_init();
        if (s_maxConnection) curl_multi_setopt(s_groups[groupId].multi, CURLMOPT_MAX_HOST_CONNECTIONS, (long)s_maxConnection);
        if (s_maxStream) curl_multi_setopt(s_groups[groupId].multi, CURLMOPT_MAX_CONCURRENT_STREAMS, (long)s_maxStream);
    }
    UNLOCK();
}

void sgCompactionMemoryPool(void)
{
    /* The response buffers are freed with their requests: nothing is pooled to compact. */
}

void sgSetCallback(SgCallbacks callbacks)
{
    LOCK();
    s_cb = callbacks;
    UNLOCK();
}

int sgGetLastError(uint32_t handle, const char **message)
{
    (void)handle;
    LOCK();
    int error = s_lastError;
    *message = s_lastMessage;
    UNLOCK();
    return error;
}

#define ENABLE(name, field) \
    int name(uint32_t handle) \
    { \
        LOCK(); \
        Req *r = find(handle); \
        if (r) r->field = 1; else set_error(E_INVALID_ARG, "no such request %u", handle); \
        UNLOCK(); \
        return r ? SG_OK : SG_NG; \
    }
ENABLE(sgEnableGetResponseHeader, wantRespHeader)
ENABLE(sgEnableGetResponseBody, wantRespBody)
ENABLE(sgEnableGetRequestHeader, wantReqHeader)
ENABLE(sgEnableGetRequestBody, wantReqBody)
ENABLE(sgEnableGetCurlInfo, wantCurlInfo)
ENABLE(sgEnableTimer, wantTimer)

/* The getters answer while the request is still known: from its completion callback. */
static int get_text(uint32_t handle, int which, const char **data)
{
    LOCK();
    Req *r = find(handle);
    *data = NULL;
    if (r) {
        Buf *b = which == 0 ? &r->respHeader : &r->reqHeader;
        if (which == 2) *data = r->curlInfo ? r->curlInfo : "";
        else *data = b->p ? b->p : "";
    } else {
        set_error(E_INVALID_ARG, "no such request %u", handle);
    }
    UNLOCK();
    return r ? SG_OK : SG_NG;
}

static int get_bytes(uint32_t handle, int request, const void **data, intptr_t *size)
{
    LOCK();
    Req *r = find(handle);
    *data = NULL;
    *size = 0;
    if (r) {
        Buf *b = request ? &r->post : &r->body;
        *data = b->p;
        *size = (intptr_t)b->n;
    } else {
        set_error(E_INVALID_ARG, "no such request %u", handle);
    }
    UNLOCK();
    return r ? SG_OK : SG_NG;
}

int sgGetResponseHeader(uint32_t handle, const char **data) { return get_text(handle, 0, data); }
int sgGetRequestHeader(uint32_t handle, const char **data) { return get_text(handle, 1, data); }
int sgGetCurlInfo(uint32_t handle, const char **data) { return get_text(handle, 2, data); }
int sgGetResponseBody(uint32_t handle, const void **data, intptr_t *size) { return get_bytes(handle, 0, data, size); }
int sgGetRequestBody(uint32_t handle, const void **data, intptr_t *size) { return get_bytes(handle, 1, data, size); }

static int64_t get_time(uint32_t handle, int which)
{
    LOCK();
    Req *r = find(handle);
    int64_t t = 0;
    if (r) {
        int64_t end = r->endMs ? r->endMs : now_ms();
        t = which == 0 ? r->startMs : which == 1 ? r->endMs : (r->startMs ? end - r->startMs : 0);
    }
    UNLOCK();
    return t;
}

int64_t sgGetStartTime(uint32_t handle) { return get_time(handle, 0); }
int64_t sgGetEndTime(uint32_t handle) { return get_time(handle, 1); }
int64_t sgGetProgressTime(uint32_t handle) { return get_time(handle, 2); }

uint32_t sgGetMemoryBlockUsage(void)
{
    uint32_t blocks = 0;
    LOCK();
    for (Req *r = s_reqs; r; r = r->next)
        blocks += (uint32_t)((r->body.n + s_blockSize - 1) / s_blockSize);
    UNLOCK();
    return blocks;
}

int sgGetMemoryClusterCount(void) { return (int)s_clusterCount; }

void sgSetDebugLogCallback(void (*callback)(const char *))
{
    LOCK();
    s_debug = callback;
    UNLOCK();
}

void sgSetConnectionTimeout(int groupId, int64_t timeout)
{
    LOCK();
    if (group_ok(groupId)) s_groups[groupId].connTimeout = (long)timeout;
    UNLOCK();
}

void sgSetForceTimeoutMode(int groupId, int mode)
{
    LOCK();
    if (group_ok(groupId)) s_groups[groupId].forceTimeout = mode;
    UNLOCK();
}
