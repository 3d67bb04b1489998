/* win32stub.c - stands in for Windows itself and for the keyboard on Linux/mono.
   Built by gcc into libwin32stub.so (see Alvovo.csproj) and reached through the <dllmap> lines of
   App.mono.config for user32, gdi32, kernel32, hid.dll and setupapi.dll. It exports every function
   the program imports from those DLLs. Window, GDI and memory calls return plain success values
   (but for the move loop of SendMessage(WM_SYSCOMMAND, SC_MOVE), done on X11).
   Behind setupapi/hid/CreateFile/ReadFile/WriteFile it is ONE emulated USB keyboard with the
   program's vendor/product id: it keeps mode, backlight and 3 x 12 stored G-key commands and
   speaks the report layout defined at the parser in GenericHid/HIDCommonClass.cs.
   WIN32STUB_INPUT=<fifo>: each line written to it is 8 hex bytes the keyboard sends (a G-key
   press, a mode switch, a macro recorded on the keyboard) or "keydown VK" / "keyup VK", delivered
   to the installed WH_KEYBOARD_LL hook. WIN32STUB_NODEVICE=1 (read at each device search): no
   device is found. WIN32STUB_LOG=<file>: every report the program writes to the keyboard is
   appended to it as a line of 8 hex bytes, so a person or a test can see what the keyboard got.
   The lines "unplug" and "plug" on WIN32STUB_INPUT take the keyboard away (no device is found, a
   pending ReadFile returns FALSE, its open handles fail) or bring it back, and then post
   WM_DEVICECHANGE to the window given to RegisterDeviceNotification, through mono's X11 queue.
   The keyboard's memory (mode, backlight, stored commands) is kept in the file WIN32STUB_MEMORY,
   by default win32stub.memory beside libwin32stub.so: read when the keyboard is first opened,
   written when it changes. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <fcntl.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <unistd.h>
#include <sys/syscall.h>

typedef void *HANDLE; typedef int BOOL; typedef unsigned char u8;
#define EXPORT __attribute__((visibility("default")))
static char fake_object;                       /* address used as a non-null fake handle */
#define FAKE ((HANDLE)&fake_object)
#define INVALID ((HANDLE)(intptr_t)-1)

/* ---- the emulated keyboard ---- */
static const char devpath[] = "\\\\?\\hid#vid_1209&pid_3200#1&0&0000#{4d1e55b2-f16f-11cf-88cb-001111000030}";
enum { VID = 0x1209, PID = 0x3200, NH = 8, NP = 32 };
/* an open handle: each gets its own copy of every input report, as the Windows HID driver does,
   queued in a pipe: a blocking read() there is one that mono can interrupt to end the thread */
static struct hnd { int used, waiting, fd[2]; } hnds[NH];   /* fd[1] -1: the keyboard was unplugged */
static pthread_mutex_t mx = PTHREAD_MUTEX_INITIALIZER, hk = PTHREAD_MUTEX_INITIALIZER;
static u8 mode = 1, light[3], keys[36][NP][8];  /* keys[(mode-1)*12+g-1]: the stored reports */
static int nkeys[36], cursor, unplugged;       /* cursor: next key slot handed over by a link */
static int (*hookproc)(int, int, void *);
static HANDLE notify;                          /* the window given to RegisterDeviceNotification */

static int is_hnd(HANDLE h) { return (struct hnd *)h >= hnds && (struct hnd *)h < hnds + NH; }
static void send_report(const u8 *r)           /* device -> host (mx held) */
{
    for (int i = 0; i < NH; i++)
        if (hnds[i].used && write(hnds[i].fd[1], r, 8) != 8) { /* queue full: the report is lost */ }
}
static void memory(int save)                   /* the keyboard's memory file (mx held) */
{
    const char *p = getenv("WIN32STUB_MEMORY");
    char path[4096], *s;
    Dl_info i;
    FILE *f;
    if (!p) {                                  /* beside libwin32stub.so */
        snprintf(path, sizeof path - 20, "%s", dladdr((void *)memory, &i) ? i.dli_fname : "");
        strcpy((s = strrchr(path, '/')) ? s + 1 : path, "win32stub.memory");
        p = path;
    }
    if (!(f = fopen(p, save ? "wb" : "rb"))) return;
    if (save) { fwrite(&mode, 1, 1, f); fwrite(light, 3, 1, f); fwrite(keys, sizeof keys, 1, f); fwrite(nkeys, sizeof nkeys, 1, f); }
    else if (!fread(&mode, 1, 1, f) || !fread(light, 3, 1, f) || !fread(keys, sizeof keys, 1, f) || !fread(nkeys, sizeof nkeys, 1, f))
        { mode = 1; memset(nkeys, 0, sizeof nkeys); }   /* not a whole memory: a blank keyboard */
    fclose(f);
}
static void reply(u8 cmdid, u8 detail, u8 k, u8 v) { u8 r[8] = { 6, cmdid, detail, k, v }; send_report(r); }
static int slot(u8 k) { int m = k >> 6, g = k & 15; return m && g && g <= 12 ? (m - 1) * 12 + g - 1 : -1; }
static void store(const u8 *r)                 /* a command packet for key byte r[3] */
{
    int s = slot(r[3]);
    if (s < 0) return;
    if ((r[3] & 0x30) == 0x30 || r[4] == 0xFF) { nkeys[s] = 0; return; }   /* deletion */
    if (r[5] <= 1) nkeys[s] = 0;               /* EventNumber 0/1: a new command replaces the old */
    if (nkeys[s] < NP) memcpy(keys[s][nkeys[s]++], r, 8);
}
static void sync_next(void)                    /* link request: next stored command, or the end */
{
    while (cursor < 36 && !nkeys[cursor]) cursor++;
    if (cursor == 36) { cursor = 0; reply(4, 7, 0, mode); return; }
    for (int i = 0, n = nkeys[cursor]; i < n; i++) {
        u8 r[8];
        memcpy(r, keys[cursor][i], 8);
        r[1] = 4; r[2] = (r[2] & ~0x40) | (i < n - 1 ? 0x40 : 0); r[5] = i + 1;
        send_report(r);
    }
    cursor++;
}
static void host_report(const u8 *r)           /* a report written by the host (mx held) */
{
    if (r[0] != 6) return;
    if (r[1] == 4) { sync_next(); return; }
    if (r[1] != 0x0D) return;
    switch (r[2] & 0x3F) {
    case 7: if (r[3] >= 1 && r[3] <= 3) mode = r[3]; break;
    case 8: memcpy(light, r + 3, 3); break;
    case 9: memset(nkeys, 0, sizeof nkeys); reply(1, 9, 0, 0); return;
    default: store(r); if (r[2] & 0x40) return;   /* more packets of this command follow */
    }
    reply(1, 0, 1, 0);                          /* ACK: Mode 0, Gnumber 1 */
}
static void device_event(const u8 *r)          /* the keyboard itself acts, then reports it */
{
    if ((r[2] & 0x3F) == 7 && r[3] >> 6) mode = r[3] >> 6;
    else if ((r[2] & 0x3F) == 1 || r[4] == 0xFF) store(r);
    send_report(r);
}
struct key { uint32_t vk, scan, flags, time; uintptr_t extra; };
static void *hook_thread(void *k)
{
    pthread_mutex_lock(&hk);
    if (hookproc) hookproc(0, ((struct key *)k)->flags ? 0x101 : 0x100, k);
    pthread_mutex_unlock(&hk);
    return 0;
}
/* PostMessage as mono's WinForms (XplatUIX11) gets it from X11: a ClientMessage of the atom
   _SWF_PostMessageAtom to the window, data.l = hwnd, message, wParam, lParam. The XEvent is built
   as the 24 longs of its 64-bit layout: type, serial, send_event, display, window, message_type,
   format, data. */
static void post(HANDLE hwnd, long msg, long w)
{
    void *x = dlopen("libX11.so.6", RTLD_LAZY), *d;
    if (!hwnd || !x || !(d = ((void *(*)(const char *))dlsym(x, "XOpenDisplay"))(NULL))) return;
    long e[24] = { 33, 0, 1, (long)d, (long)hwnd, ((long (*)(void *, const char *, int))dlsym(x, "XInternAtom"))(d, "_SWF_PostMessageAtom", 0), 32, (long)hwnd, msg, w };
    ((int (*)(void *, long, int, long, long *))dlsym(x, "XSendEvent"))(d, (long)hwnd, 0, 0, e);
    ((int (*)(void *))dlsym(x, "XFlush"))(d);
    ((int (*)(void *))dlsym(x, "XCloseDisplay"))(d);
}
static void plug(int in)                       /* the keyboard arrives or leaves, as Windows tells it */
{
    pthread_mutex_lock(&mx);
    unplugged = !in;
    for (int i = 0; i < NH; i++)                /* a waiting ReadFile wakes and fails */
        if (!in && hnds[i].used && hnds[i].fd[1] >= 0) { close(hnds[i].fd[1]); hnds[i].fd[1] = -1; }
    pthread_mutex_unlock(&mx);
    post(notify, 0x219, in ? 0x8000 : 0x8004);   /* WM_DEVICECHANGE: DBT_DEVICEARRIVAL / DBT_DEVICEREMOVECOMPLETE */
}
static void *input_thread(void *arg)
{
    char line[128];
    for (;;) {
        const char *path = getenv("WIN32STUB_INPUT");
        FILE *f = path ? fopen(path, "r+") : NULL; /* a FIFO held open for writing too: no EOF between writers */
        if (!f) { usleep(200000); continue; }
        while (fgets(line, sizeof line, f)) {
            unsigned vk; u8 r[8]; int n = 0; char *p = line, *e;
            if (sscanf(line, "keydown %u", &vk) == 1 || sscanf(line, "keyup %u", &vk) == 1) {
                /* KBDLLHOOKSTRUCT, flags LLKHF_UP on release. The hook runs on a thread of its own
                   that ends afterwards, so mono does not keep this (blocking) thread attached. */
                struct key k = { vk, 0, line[3] == 'u' ? 0x80 : 0, 0, 0 };
                pthread_t t;
                if (!pthread_create(&t, 0, hook_thread, &k)) pthread_join(t, 0);
                continue;
            }
            if (!strncmp(line, "unplug", 6) || !strncmp(line, "plug", 4)) { plug(*line == 'p'); continue; }
            for (; n < 8; n++, p = e) { long v = strtol(p, &e, 16); if (e == p) break; r[n] = (u8)v; }
            if (n == 8) { pthread_mutex_lock(&mx); device_event(r); memory(1); pthread_mutex_unlock(&mx); }
        }
        fclose(f);
    }
    return arg;
}
static void start_input(void)
{
    static int started;
    pthread_t t;
    pthread_mutex_lock(&mx);
    /* started even while WIN32STUB_INPUT is unset: the thread waits for it to be set */
    if (!started && !pthread_create(&t, 0, input_thread, 0)) { started = 1; pthread_detach(t); }
    pthread_mutex_unlock(&mx);
}

/* setupapi.dll: one HID interface, unless WIN32STUB_NODEVICE=1 */
EXPORT HANDLE SetupDiGetClassDevs(const void *guid, const void *e, HANDLE p, unsigned f) { return FAKE; }
EXPORT BOOL SetupDiEnumDeviceInterfaces(HANDLE s, void *d, const u8 *guid, unsigned i, u8 *out)
{
    const char *no = getenv("WIN32STUB_NODEVICE");
    if (i || unplugged || (no && *no == '1')) return 0;
    memcpy(out + 4, guid, 16);
    return 1;
}
EXPORT BOOL SetupDiGetDeviceInterfaceDetail(HANDLE s, void *d, u8 *det, unsigned size, unsigned *req, void *info)
{
    if (req) *req = 4 + sizeof devpath;
    if (!det || size < 4 + sizeof devpath) return 0;
    memcpy(det + 4, devpath, sizeof devpath);
    return 1;
}
EXPORT BOOL SetupDiDestroyDeviceInfoList(HANDLE s) { return 1; }

/* hid.dll */
EXPORT void HidD_GetHidGuid(u8 *g)              /* {4D1E55B2-F16F-11CF-88CB-001111000030} */
{
    static const u8 hid[16] = { 0xB2, 0x55, 0x1E, 0x4D, 0x6F, 0xF1, 0xCF, 0x11, 0x88, 0xCB, 0x00, 0x11, 0x11, 0x00, 0x00, 0x30 };
    memcpy(g, hid, 16);
}
EXPORT BOOL HidD_GetAttributes(HANDLE h, uint16_t *a) { a[2] = VID; a[3] = PID; a[4] = 0x100; return is_hnd(h); }
EXPORT BOOL HidD_GetPreparsedData(HANDLE h, HANDLE *pp) { *pp = FAKE; return is_hnd(h); }
EXPORT BOOL HidD_FreePreparsedData(HANDLE pp) { return 1; }
EXPORT int HidP_GetCaps(HANDLE pp, uint16_t *caps)     /* HIDP_CAPS: 8-byte input and output reports */
{
    memset(caps, 0, 64);
    caps[0] = 1; caps[1] = 0xFF00; caps[2] = 8; caps[3] = 8;
    return 0x110000;                            /* HIDP_STATUS_SUCCESS */
}

/* kernel32.dll: files are the keyboard's handles */
EXPORT HANDLE CreateFile(const char *name, unsigned acc, unsigned share, void *sa, unsigned disp, unsigned fl, HANDLE t)
{
    static int opened;
    if (!name || strcasecmp(name, devpath)) return INVALID;
    start_input();
    pthread_mutex_lock(&mx);
    if (!opened) opened = 1, memory(0);
    for (int i = 0; i < NH && !unplugged; i++)
        if (!hnds[i].used && !hnds[i].waiting && !pipe2(hnds[i].fd, O_CLOEXEC)) {
            fcntl(hnds[i].fd[1], F_SETFL, O_NONBLOCK);
            hnds[i].used = 1; cursor = 0;
            pthread_mutex_unlock(&mx);
            return &hnds[i];
        }
    pthread_mutex_unlock(&mx);
    return INVALID;
}
EXPORT BOOL ReadFile(HANDLE h, u8 *buf, unsigned n, unsigned *got, void *ovl)  /* blocks for a report */
{
    struct hnd *d = h;
    u8 r[8];
    ssize_t k = 0;
    if (!is_hnd(h)) return 0;
    pthread_mutex_lock(&mx);
    if (d->used && d->fd[1] >= 0) {
        d->waiting++;
        pthread_mutex_unlock(&mx);
        k = read(d->fd[0], r, 8);
        pthread_mutex_lock(&mx);
        if (!--d->waiting && !d->used) close(d->fd[0]);   /* the last reader of a closed handle */
    }
    pthread_mutex_unlock(&mx);
    if (k != 8) return 0;                       /* 0: handle closed or unplugged; -1: thread interrupted */
    memcpy(buf, r, n < 8 ? n : 8);
    if (got) *got = n < 8 ? n : 8;
    return 1;
}
EXPORT BOOL WriteFile(HANDLE h, const u8 *buf, unsigned n, unsigned *put, void *ovl)
{
    const char *log = getenv("WIN32STUB_LOG");
    FILE *f;
    if (!is_hnd(h) || n < 8 || ((struct hnd *)h)->fd[1] < 0) return 0;   /* fails after an unplug */
    pthread_mutex_lock(&mx);
    if (log && (f = fopen(log, "a"))) {
        fprintf(f, "%02X %02X %02X %02X %02X %02X %02X %02X\n", buf[0], buf[1], buf[2], buf[3], buf[4], buf[5], buf[6], buf[7]);
        fclose(f);
    }
    host_report(buf);
    if (buf[1] == 0x0D) memory(1);              /* a report that sets the keyboard's memory */
    pthread_mutex_unlock(&mx);
    if (put) *put = n;
    return 1;
}
EXPORT BOOL CloseHandle(HANDLE h)                /* also wakes a ReadFile waiting on h */
{
    struct hnd *d = h;
    if (!is_hnd(h)) return 1;
    pthread_mutex_lock(&mx);
    if (d->used) {
        d->used = 0;
        close(d->fd[1]);
        if (!d->waiting) close(d->fd[0]);
    }
    pthread_mutex_unlock(&mx);
    return 1;
}
EXPORT HANDLE GetModuleHandle(const void *name) { return FAKE; }
EXPORT unsigned GetCurrentThreadId(void) { return (unsigned)syscall(SYS_gettid); }
EXPORT BOOL SetProcessWorkingSetSize(HANDLE process, intptr_t min, intptr_t max) { return 1; }
/* mono maps these itself, but only while kernel32.dll is not re-mapped */
EXPORT void CopyMemory(void *d, const void *s, size_t n) { memmove(d, s, n); }
EXPORT void MoveMemory(void *d, const void *s, size_t n) { memmove(d, s, n); }
EXPORT void RtlMoveMemory(void *d, const void *s, size_t n) { memmove(d, s, n); }
EXPORT void FillMemory(void *d, size_t n, int v) { memset(d, v, n); }
EXPORT void ZeroMemory(void *d, size_t n) { memset(d, 0, n); }

/* user32.dll: hooks, device notification, windows */
EXPORT HANDLE SetWindowsHookEx(int id, void *proc, HANDLE mod, unsigned tid)
{
    if (id != 13) return FAKE;                  /* only WH_KEYBOARD_LL gets the input lines */
    start_input();
    pthread_mutex_lock(&hk); hookproc = proc; pthread_mutex_unlock(&hk);
    return &hookproc;
}
EXPORT BOOL UnhookWindowsHookEx(HANDLE h)
{
    if (h == &hookproc) { pthread_mutex_lock(&hk); hookproc = 0; pthread_mutex_unlock(&hk); }
    return 1;
}
EXPORT intptr_t CallNextHookEx(HANDLE h, int code, intptr_t w, intptr_t l) { return 0; }
EXPORT int ToAscii(int vk, int scan, const u8 *state, u8 *out, int fl) { return 0; }
EXPORT BOOL GetKeyboardState(u8 *state) { memset(state, 0, 256); return 1; }
EXPORT HANDLE RegisterDeviceNotification(HANDLE r, void *filter, int flags) { notify = r; return FAKE; }
EXPORT HANDLE FindWindow(const void *cls, const void *title) { return 0; }
EXPORT BOOL PostMessage(HANDLE hwnd, unsigned msg, intptr_t w, intptr_t l) { return 1; }
/* SendMessage(WM_SYSCOMMAND, SC_MOVE | hit test) is how the borderless forms are dragged: Windows
   then runs its move loop, the window following the mouse until the button is released. This does
   that loop on X11 (libX11, as mono's WinForms uses it): the handle is mono's client window, its
   parent the top-level window that is moved. */
static void move_loop(HANDLE hwnd)
{
    typedef unsigned long W;
    void *x = dlopen("libX11.so.6", RTLD_LAZY), *d;
    if (!x || !(d = ((void *(*)(const char *))dlsym(x, "XOpenDisplay"))(NULL))) return;
    int (*query)(void *, W, W *, W *, int *, int *, int *, int *, unsigned *) = dlsym(x, "XQueryPointer");
    int (*move)(void *, W, int, int) = dlsym(x, "XMoveWindow");
    W root, top = (W)hwnd, child, *kids; unsigned n, mask; int x0, y0, px, py, sx, sy, wx, wy;
    if (((int (*)(void *, W, W *, W *, W **, unsigned *))dlsym(x, "XQueryTree"))(d, top, &root, &child, &kids, &n)) {
        if (child != root) top = child;
        if (kids) ((int (*)(void *))dlsym(x, "XFree"))(kids);
    }
    ((int (*)(void *, W, W, int, int, int *, int *, W *))dlsym(x, "XTranslateCoordinates"))(d, top, root, 0, 0, &x0, &y0, &child);
    query(d, root, &root, &child, &sx, &sy, &wx, &wy, &mask);
    while (query(d, root, &root, &child, &px, &py, &wx, &wy, &mask) && (mask & 0x100)) {   /* Button1Mask */
        move(d, top, x0 + px - sx, y0 + py - sy);
        ((int (*)(void *))dlsym(x, "XFlush"))(d);
        usleep(10000);
    }
    ((int (*)(void *))dlsym(x, "XCloseDisplay"))(d);
}
EXPORT intptr_t SendMessage(HANDLE hwnd, unsigned msg, intptr_t w, intptr_t l)
{
    if (msg == 0x112 && (w & 0xFFF0) == 0xF010) move_loop(hwnd);
    return 0;
}
EXPORT BOOL ReleaseCapture(void) { return 1; }
EXPORT BOOL ShowWindowAsync(HANDLE hwnd, int cmd) { return 1; }
EXPORT HANDLE GetForegroundWindow(void) { return 0; }
EXPORT unsigned GetWindowThreadProcessId(HANDLE hwnd, unsigned *pid) { return 0; }
EXPORT BOOL AttachThreadInput(unsigned a, unsigned b, BOOL attach) { return 1; }
EXPORT BOOL BringWindowToTop(HANDLE hwnd) { return 1; }
EXPORT int SetWindowRgn(HANDLE hwnd, HANDLE rgn, BOOL redraw) { return 1; }
EXPORT int SetScrollInfo(HANDLE hwnd, int bar, const int *si, BOOL redraw) { return si[5]; }  /* SCROLLINFO.nPos */
EXPORT BOOL GetScrollInfo(HANDLE hwnd, int bar, int *si) { return 1; }
EXPORT BOOL MessageBeep(unsigned type) { return 1; }    /* no sound device here: the sound is not played */

/* gdi32.dll */
EXPORT HANDLE CreateRoundRectRgn(int x1, int y1, int x2, int y2, int w, int h) { return (HANDLE)1; }
