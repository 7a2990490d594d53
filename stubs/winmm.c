/*
 * winmm.c - a stand-in for the sound card (winmm.dll) under Mono.
 *
 * Mono has no winmm.dll, so NAudio's WaveOut and WaveIn fail with
 * DllNotFoundException.  Built as libwinmm.so (make -C stubs libwinmm.so) and
 * found by Mono for "winmm.dll" in the program's folder or on LD_LIBRARY_PATH,
 * this library provides the few waveOut/waveIn functions that NAudio 1.10's
 * WaveOut (function callbacks) and WaveIn.DeviceCount call:
 *
 *   - one output device.  Buffers handed to waveOutWrite are "played" in
 *     order, at the pace their format sets (bytes / nAvgBytesPerSec seconds),
 *     by a worker thread.  What is played is appended, raw bytes, to the file
 *     named by the environment variable GC_WINMM_OUT (read at waveOutOpen;
 *     nothing is written if it is unset or empty).  A played buffer gets
 *     WHDR_DONE in dwFlags and is reported as WOM_DONE through the callback.
 *   - no input device: waveInGetNumDevs gives 0.
 *
 * Callbacks: CALLBACK_FUNCTION and CALLBACK_NULL only.  A window, thread or
 * event callback cannot be delivered to Mono from here, so waveOutOpen refuses
 * those with MMSYSERR_INVALFLAG (NAudio turns that into an MmException).
 *
 * WOM_OPEN is sent from waveOutOpen.  WOM_CLOSE is not sent: NAudio ignores it,
 * and a WaveOut that is not disposed is closed by its finalizer, when Mono may
 * already have freed the native thunk of the callback delegate, so calling it
 * there could crash the program.
 *
 * Layouts are those of the Win64 headers, which are also what Mono marshals
 * for NAudio's classes on a 64-bit Linux: WAVEHDR is 48 bytes (pointer-sized
 * lpData, dwUser, lpNext, reserved; 32-bit lengths and flags) and NAudio passes
 * it as a pointer to its pinned WaveHeader object; WAVEFORMATEX is 18 bytes,
 * packed on 2.  Looping (WHDR_BEGINLOOP/WHDR_ENDLOOP) is not supported.
 */

#define _GNU_SOURCE
#include <errno.h>
#include <fcntl.h>
#include <pthread.h>
#include <stddef.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <unistd.h>

#define EXPORT __attribute__((visibility("default")))

typedef uint32_t MMRESULT;

#define MMSYSERR_NOERROR     0
#define MMSYSERR_BADDEVICEID 2
#define MMSYSERR_INVALHANDLE 5
#define MMSYSERR_NOMEM       7
#define MMSYSERR_INVALFLAG   10
#define MMSYSERR_INVALPARAM  11
#define WAVERR_BADFORMAT     32
#define WAVERR_STILLPLAYING  33
#define WAVERR_UNPREPARED    34

#define WHDR_DONE      0x00000001u
#define WHDR_PREPARED  0x00000002u
#define WHDR_INQUEUE   0x00000010u

#define WAVE_FORMAT_QUERY       0x00000001u
#define CALLBACK_TYPEMASK       0x00070000u
#define CALLBACK_NULL           0x00000000u
#define CALLBACK_FUNCTION       0x00030000u

#define WAVE_FORMAT_PCM         0x0001
#define WAVE_FORMAT_IEEE_FLOAT  0x0003
#define WAVE_FORMAT_EXTENSIBLE  0xFFFE

#define WOM_OPEN  0x3BB
#define WOM_DONE  0x3BD

typedef struct __attribute__((packed, aligned(2))) {
    uint16_t wFormatTag;
    uint16_t nChannels;
    uint32_t nSamplesPerSec;
    uint32_t nAvgBytesPerSec;
    uint16_t nBlockAlign;
    uint16_t wBitsPerSample;
    uint16_t cbSize;
} WAVEFORMATEX;

typedef struct wavehdr_tag {
    char *lpData;
    uint32_t dwBufferLength;
    uint32_t dwBytesRecorded;
    uintptr_t dwUser;
    uint32_t dwFlags;
    uint32_t dwLoops;
    struct wavehdr_tag *lpNext;
    uintptr_t reserved;
} WAVEHDR;

_Static_assert(sizeof(WAVEFORMATEX) == 18, "WAVEFORMATEX must be 18 bytes");
_Static_assert(sizeof(WAVEHDR) == 48, "WAVEHDR must be 48 bytes (Win64 layout)");
_Static_assert(offsetof(WAVEHDR, dwUser) == 16 && offsetof(WAVEHDR, dwFlags) == 24 &&
               offsetof(WAVEHDR, lpNext) == 32, "WAVEHDR field offsets");

typedef void (*WAVECALLBACK)(void *hwo, uint32_t msg, uintptr_t instance,
                             uintptr_t param1, uintptr_t param2);

/* A buffer waiting to be played, in waveOutWrite order. */
typedef struct qnode {
    WAVEHDR *hdr;
    struct qnode *next;
} qnode;

typedef struct device {
    uintptr_t handle;           /* the HWAVEOUT given out; never reused */
    WAVECALLBACK callback;      /* NULL for CALLBACK_NULL */
    uintptr_t instance;
    uint32_t avg_bytes;         /* nAvgBytesPerSec */
    uint32_t block;             /* nBlockAlign */
    char *out_path;             /* GC_WINMM_OUT at open, or NULL */

    qnode *head, *tail;         /* queued buffers; head is the one playing */
    int paused;
    uint32_t pos;               /* bytes of head already played */

    /* The play clock: a run is a stretch of uninterrupted playing.  It starts
     * when a buffer is queued on an idle device or the device is restarted. */
    int run_valid;
    int64_t run_start;          /* CLOCK_MONOTONIC ns */
    uint64_t run_bytes;         /* bytes played in this run */

    int chunk_active;           /* a chunk of head is being played */
    uint32_t chunk_len;
    int64_t chunk_end;

    struct device *next;
} device;

static pthread_mutex_t g_lock = PTHREAD_MUTEX_INITIALIZER;
static pthread_cond_t g_cond;   /* wakes the worker; CLOCK_MONOTONIC */
static pthread_once_t g_once = PTHREAD_ONCE_INIT;
static int g_worker_running;  /* the play thread exists */
static device *g_devices;
static uintptr_t g_next_handle = 0x5a0001;

static int64_t now_ns(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return (int64_t)ts.tv_sec * 1000000000 + ts.tv_nsec;
}

static device *find_device(void *hwo)
{
    for (device *d = g_devices; d; d = d->next)
        if (d->handle == (uintptr_t)hwo)
            return d;
    return NULL;
}

/* Appends played bytes to the output file; errors are ignored (it is only a
 * record of what was played). */
static void append_output(const char *path, const char *data, size_t len)
{
    if (!path || len == 0)
        return;
    int fd;
    do
        fd = open(path, O_WRONLY | O_CREAT | O_APPEND | O_CLOEXEC, 0644);
    while (fd < 0 && errno == EINTR);
    if (fd < 0)
        return;
    while (len > 0) {
        ssize_t n = write(fd, data, len);
        if (n < 0) {
            if (errno == EINTR)
                continue;
            break;
        }
        data += n;
        len -= (size_t)n;
    }
    close(fd);
}

/* Starts playing the next chunk (about 10 ms) of the head buffer. */
static void start_chunk(device *d, int64_t now)
{
    uint32_t remaining = d->head->hdr->dwBufferLength - d->pos;
    uint32_t len = d->avg_bytes / 100;
    len -= len % d->block;
    if (len < d->block)
        len = d->block;
    if (len > remaining)
        len = remaining;
    if (!d->run_valid) {
        d->run_valid = 1;
        d->run_start = now;
        d->run_bytes = 0;
    }
    d->chunk_len = len;
    d->chunk_end = d->run_start +
        (int64_t)((d->run_bytes + len) * 1000000000ull / d->avg_bytes);
    d->chunk_active = 1;
}

/* Removes the head buffer and marks it done; the caller reports it. */
static WAVEHDR *pop_done(device *d)
{
    qnode *n = d->head;
    WAVEHDR *h = n->hdr;
    d->head = n->next;
    if (!d->head)
        d->tail = NULL;
    free(n);
    d->pos = 0;
    d->chunk_active = 0;
    h->dwFlags = (h->dwFlags & ~WHDR_INQUEUE) | WHDR_DONE;
    return h;
}

/* The play thread, one for all devices.  It runs only while some device is
 * playing: Mono adopts a foreign thread that calls into managed code as a
 * foreground thread and waits for it when the program exits, so the thread
 * ends as soon as nothing is left to play and is started again by waveOutWrite
 * or waveOutRestart.  (A program that exits while playing therefore exits once
 * NAudio has stopped feeding buffers, i.e. once the file has played.)  It calls
 * the callbacks without holding g_lock, so a callback may call waveOutWrite
 * (NAudio does). */
static void *worker(void *arg)
{
    (void)arg;
    pthread_setname_np(pthread_self(), "winmm play");
    pthread_mutex_lock(&g_lock);
    for (;;) {
        int64_t now = now_ns();
        int64_t wake = INT64_MAX;
        int playing = 0;
        WAVECALLBACK cb = NULL;
        uintptr_t cb_handle = 0, cb_instance = 0;
        WAVEHDR *done = NULL;

        for (device *d = g_devices; d && !done; d = d->next) {
            while (!d->paused && d->head) {
                playing = 1;
                if (!d->chunk_active)
                    start_chunk(d, now);
                if (d->chunk_end > now) {
                    if (d->chunk_end < wake)
                        wake = d->chunk_end;
                    break;
                }
                append_output(d->out_path, d->head->hdr->lpData + d->pos, d->chunk_len);
                d->pos += d->chunk_len;
                d->run_bytes += d->chunk_len;
                d->chunk_active = 0;
                if (d->pos >= d->head->hdr->dwBufferLength) {
                    done = pop_done(d);
                    cb = d->callback;
                    cb_handle = d->handle;
                    cb_instance = d->instance;
                    break;
                }
            }
        }

        if (done) {
            if (cb) {
                pthread_mutex_unlock(&g_lock);
                cb((void *)cb_handle, WOM_DONE, cb_instance, (uintptr_t)done, 0);
                pthread_mutex_lock(&g_lock);
            }
            continue;
        }
        if (!playing)
            break;
        struct timespec ts = { wake / 1000000000, wake % 1000000000 };
        pthread_cond_timedwait(&g_cond, &g_lock, &ts);
    }
    g_worker_running = 0;
    pthread_mutex_unlock(&g_lock);
    return NULL;
}

static void init_once(void)
{
    pthread_condattr_t ca;
    pthread_condattr_init(&ca);
    pthread_condattr_setclock(&ca, CLOCK_MONOTONIC);
    pthread_cond_init(&g_cond, &ca);
    pthread_condattr_destroy(&ca);
}

/* Starts the play thread unless it is running.  Called with g_lock held. */
static int ensure_worker(void)
{
    if (g_worker_running)
        return 1;
    pthread_attr_t ta;
    pthread_t t;
    pthread_attr_init(&ta);
    pthread_attr_setdetachstate(&ta, PTHREAD_CREATE_DETACHED);
    g_worker_running = pthread_create(&t, &ta, worker, NULL) == 0;
    pthread_attr_destroy(&ta);
    return g_worker_running;
}

EXPORT uint32_t waveOutGetNumDevs(void)
{
    return 1;
}

EXPORT MMRESULT waveOutOpen(void **phwo, uintptr_t device_id, const WAVEFORMATEX *fmt,
                            uintptr_t callback, uintptr_t instance, uint32_t flags)
{
    if (device_id != 0 && device_id != (uintptr_t)-1 && device_id != 0xFFFFFFFFu)
        return MMSYSERR_BADDEVICEID;
    if (!fmt)
        return MMSYSERR_INVALPARAM;
    if ((fmt->wFormatTag != WAVE_FORMAT_PCM && fmt->wFormatTag != WAVE_FORMAT_IEEE_FLOAT &&
         fmt->wFormatTag != WAVE_FORMAT_EXTENSIBLE) ||
        fmt->nAvgBytesPerSec == 0 || fmt->nBlockAlign == 0)
        return WAVERR_BADFORMAT;
    uint32_t kind = flags & CALLBACK_TYPEMASK;
    if (kind != CALLBACK_NULL && kind != CALLBACK_FUNCTION)
        return MMSYSERR_INVALFLAG;
    if (kind == CALLBACK_FUNCTION && !callback)
        return MMSYSERR_INVALPARAM;
    if (flags & WAVE_FORMAT_QUERY)
        return MMSYSERR_NOERROR;
    if (!phwo)
        return MMSYSERR_INVALPARAM;

    pthread_once(&g_once, init_once);

    device *d = calloc(1, sizeof *d);
    if (!d)
        return MMSYSERR_NOMEM;
    const char *path = getenv("GC_WINMM_OUT");
    if (path && *path && !(d->out_path = strdup(path))) {
        free(d);
        return MMSYSERR_NOMEM;
    }
    d->callback = kind == CALLBACK_FUNCTION ? (WAVECALLBACK)callback : NULL;
    d->instance = instance;
    d->avg_bytes = fmt->nAvgBytesPerSec;
    d->block = fmt->nBlockAlign;

    pthread_mutex_lock(&g_lock);
    d->handle = g_next_handle++;
    d->next = g_devices;
    g_devices = d;
    pthread_mutex_unlock(&g_lock);

    WAVECALLBACK cb = d->callback;
    *phwo = (void *)d->handle;
    if (cb)
        cb(*phwo, WOM_OPEN, instance, 0, 0);
    return MMSYSERR_NOERROR;
}

EXPORT MMRESULT waveOutPrepareHeader(void *hwo, WAVEHDR *hdr, uint32_t size)
{
    MMRESULT r = MMSYSERR_NOERROR;
    pthread_mutex_lock(&g_lock);
    if (!find_device(hwo))
        r = MMSYSERR_INVALHANDLE;
    else if (!hdr || size < sizeof(WAVEHDR))
        r = MMSYSERR_INVALPARAM;
    else if (hdr->dwFlags & WHDR_INQUEUE)
        r = WAVERR_STILLPLAYING;
    else
        hdr->dwFlags |= WHDR_PREPARED;
    pthread_mutex_unlock(&g_lock);
    return r;
}

/* A header that is still queued is taken out of the queue without being
 * played further or reported.  (Windows refuses with WAVERR_STILLPLAYING and
 * plays on, but NAudio ignores the refusal and unpins the buffer right after,
 * so playing it on would read memory the program has given up.) */
EXPORT MMRESULT waveOutUnprepareHeader(void *hwo, WAVEHDR *hdr, uint32_t size)
{
    MMRESULT r = MMSYSERR_NOERROR;
    pthread_mutex_lock(&g_lock);
    device *d = find_device(hwo);
    if (!d) {
        r = MMSYSERR_INVALHANDLE;
    } else if (!hdr || size < sizeof(WAVEHDR)) {
        r = MMSYSERR_INVALPARAM;
    } else {
        qnode **p = &d->head, *prev = NULL;
        while (*p && (*p)->hdr != hdr) {
            prev = *p;
            p = &(*p)->next;
        }
        if (*p) {
            qnode *n = *p;
            if (n == d->head) {
                d->pos = 0;
                d->chunk_active = 0;
            }
            *p = n->next;
            if (d->tail == n)
                d->tail = prev;
            free(n);
        }
        hdr->dwFlags &= ~(WHDR_INQUEUE | WHDR_PREPARED);
    }
    pthread_mutex_unlock(&g_lock);
    return r;
}

EXPORT MMRESULT waveOutWrite(void *hwo, WAVEHDR *hdr, uint32_t size)
{
    MMRESULT r = MMSYSERR_NOERROR;
    pthread_mutex_lock(&g_lock);
    device *d = find_device(hwo);
    qnode *n = NULL;
    if (!d)
        r = MMSYSERR_INVALHANDLE;
    else if (!hdr || size < sizeof(WAVEHDR))
        r = MMSYSERR_INVALPARAM;
    else if (!(hdr->dwFlags & WHDR_PREPARED))
        r = WAVERR_UNPREPARED;
    else if (hdr->dwFlags & WHDR_INQUEUE)
        r = WAVERR_STILLPLAYING;
    else if (!(n = malloc(sizeof *n)))
        r = MMSYSERR_NOMEM;
    else if (!d->paused && !ensure_worker()) {
        free(n);
        r = MMSYSERR_NOMEM;
    } else {
        hdr->dwFlags = (hdr->dwFlags & ~WHDR_DONE) | WHDR_INQUEUE;
        n->hdr = hdr;
        n->next = NULL;
        if (d->tail) {
            d->tail->next = n;
        } else {
            d->head = n;
            d->run_valid = 0;   /* the device was idle: a new run starts now */
        }
        d->tail = n;
        pthread_cond_signal(&g_cond);
    }
    pthread_mutex_unlock(&g_lock);
    return r;
}

EXPORT MMRESULT waveOutPause(void *hwo)
{
    MMRESULT r = MMSYSERR_NOERROR;
    pthread_mutex_lock(&g_lock);
    device *d = find_device(hwo);
    if (!d) {
        r = MMSYSERR_INVALHANDLE;
    } else if (!d->paused) {
        /* The chunk being played is dropped and played again on restart. */
        d->paused = 1;
        d->chunk_active = 0;
        d->run_valid = 0;
    }
    pthread_mutex_unlock(&g_lock);
    return r;
}

EXPORT MMRESULT waveOutRestart(void *hwo)
{
    MMRESULT r = MMSYSERR_NOERROR;
    pthread_mutex_lock(&g_lock);
    device *d = find_device(hwo);
    if (!d) {
        r = MMSYSERR_INVALHANDLE;
    } else if (d->paused) {
        if (d->head && !ensure_worker()) {
            r = MMSYSERR_NOMEM;
        } else {
            d->paused = 0;
            d->run_valid = 0;
            pthread_cond_signal(&g_cond);
        }
    }
    pthread_mutex_unlock(&g_lock);
    return r;
}

/* Stops playing, marks every queued buffer done and reports each as WOM_DONE
 * from the calling thread before returning.  The device is left unpaused. */
EXPORT MMRESULT waveOutReset(void *hwo)
{
    pthread_mutex_lock(&g_lock);
    device *d = find_device(hwo);
    if (!d) {
        pthread_mutex_unlock(&g_lock);
        return MMSYSERR_INVALHANDLE;
    }
    qnode *list = d->head;
    d->head = d->tail = NULL;
    d->pos = 0;
    d->chunk_active = 0;
    d->paused = 0;
    d->run_valid = 0;
    for (qnode *n = list; n; n = n->next)
        n->hdr->dwFlags = (n->hdr->dwFlags & ~WHDR_INQUEUE) | WHDR_DONE;
    WAVECALLBACK cb = d->callback;
    uintptr_t handle = d->handle, instance = d->instance;
    pthread_mutex_unlock(&g_lock);

    while (list) {
        qnode *n = list;
        list = n->next;
        if (cb)
            cb((void *)handle, WOM_DONE, instance, (uintptr_t)n->hdr, 0);
        free(n);
    }
    return MMSYSERR_NOERROR;
}

/* Buffers still queued are dropped without being reported, and their headers
 * are not touched.  (Windows refuses with WAVERR_STILLPLAYING and plays on,
 * but NAudio ignores the refusal; it closes from Dispose or from the WaveOut's
 * finalizer, and a short clip can leave a buffer queued then, so playing on
 * would call back into a WaveOut, a delegate and buffers that are gone.) */
EXPORT MMRESULT waveOutClose(void *hwo)
{
    device *gone = NULL;
    pthread_mutex_lock(&g_lock);
    device **p = &g_devices;
    while (*p && (*p)->handle != (uintptr_t)hwo)
        p = &(*p)->next;
    if (*p) {
        gone = *p;
        *p = gone->next;
    }
    pthread_mutex_unlock(&g_lock);
    if (!gone)
        return MMSYSERR_INVALHANDLE;
    while (gone->head) {
        qnode *n = gone->head;
        gone->head = n->next;
        free(n);
    }
    free(gone->out_path);
    free(gone);
    return MMSYSERR_NOERROR;
}

EXPORT uint32_t waveInGetNumDevs(void)
{
    return 0;
}
