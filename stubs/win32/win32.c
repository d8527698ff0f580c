/*
 * Stand-in for the Windows display calls (user32, gdi32, dxva2) that the suite's own code
 * P/Invokes and that Mono on Linux has no counterpart for. It plays a display whose gamma
 * ramp and brightness can be set (and, for the ribbon, a window without a window menu whose
 * drawing may be held back): it keeps them for the life of the process, starting from the
 * linear ramp and full brightness, and answers as Windows would. For shell32's ShellExecuteEx
 * (the "properties" sheet of a file) it names the verb and the file on stderr, as the shell's
 * answer where there is no property sheet to show; SHChangeNotify (associations changed) is
 * reported there too, there being no shell to refresh. The window picker's questions (which window
 * lies under a point, its class, title and bounds) are answered from the X server. The desktop
 * keeps a wallpaper file (user32's SystemParametersInfo), and Simple MAPI (mapi32), the mail
 * program's door, says there is no mail program. Built by the project's
 * scripts into out/libgalronixwin32.so; each calling assembly maps the DLL names to it
 * with <dllmap> in its .dll.config / .exe.config.
 */
#include <stdint.h>
#include <string.h>
#include <stdio.h>
#include <dlfcn.h>
#include <unistd.h>

typedef int BOOL;
typedef uint32_t DWORD;
typedef uint16_t WORD;
typedef void *HANDLE;

/* ---- user32: the screen's device context and its monitor ---- */
static char screen_dc, primary_monitor;

HANDLE GetDC(HANDLE hwnd) { (void)hwnd; return &screen_dc; }
int ReleaseDC(HANDLE hwnd, HANDLE hdc) { (void)hwnd; return hdc == &screen_dc; }
HANDLE MonitorFromWindow(HANDLE hwnd, DWORD flags) { (void)hwnd; (void)flags; return &primary_monitor; }

/* ---- user32: window drawing and the window menu ---- */
BOOL LockWindowUpdate(HANDLE hwnd) { (void)hwnd; return 1; }
/* No window menu: a window has none to show, and so no command is picked from it. */
HANDLE GetSystemMenu(HANDLE hwnd, BOOL revert) { (void)hwnd; (void)revert; return NULL; }
int TrackPopupMenu(HANDLE menu, DWORD flags, int x, int y, int reserved, HANDLE hwnd, const void *rect)
{ (void)menu; (void)flags; (void)x; (void)y; (void)reserved; (void)hwnd; (void)rect; return 0; }

/* ---- gdi32: the gamma ramp, 3 x 256 words ---- */
static WORD ramp[3][256];
static int ramp_set;

BOOL GetDeviceGammaRamp(HANDLE hdc, void *out)
{
    if (hdc != &screen_dc) return 0;
    if (!ramp_set) {
        for (int c = 0; c < 3; c++)
            for (int i = 0; i < 256; i++) ramp[c][i] = (WORD)(i * 257);
        ramp_set = 1;
    }
    memcpy(out, ramp, sizeof ramp);
    return 1;
}

BOOL SetDeviceGammaRamp(HANDLE hdc, const void *in)
{
    if (hdc != &screen_dc) return 0;
    memcpy(ramp, in, sizeof ramp);
    ramp_set = 1;
    return 1;
}

/* ---- dxva2: one physical monitor with brightness 0..100 ---- */
typedef struct { HANDLE handle; uint16_t description[128]; } PHYSICAL_MONITOR;
static char physical_monitor;
static DWORD brightness = 100;

BOOL GetNumberOfPhysicalMonitorsFromHMONITOR(HANDLE mon, DWORD *count)
{
    *count = mon == &primary_monitor ? 1 : 0;
    return mon == &primary_monitor;
}

BOOL GetPhysicalMonitorsFromHMONITOR(HANDLE mon, DWORD size, PHYSICAL_MONITOR *out)
{
    if (mon != &primary_monitor || size < 1) return 0;
    memset(out, 0, sizeof *out);
    out->handle = &physical_monitor;
    return 1;
}

BOOL DestroyPhysicalMonitors(DWORD size, PHYSICAL_MONITOR *monitors) { (void)size; (void)monitors; return 1; }

BOOL GetMonitorBrightness(HANDLE mon, DWORD *min, DWORD *cur, DWORD *max)
{
    if (mon != &physical_monitor) return 0;
    *min = 0; *cur = brightness; *max = 100;
    return 1;
}

BOOL SetMonitorBrightness(HANDLE mon, DWORD value)
{
    if (mon != &physical_monitor || value > 100) return 0;
    brightness = value;
    return 1;
}

/* ---- user32: the desktop's wallpaper (SystemParametersInfo) ----
 * The wallpaper file, kept for the life of the process (none at first) and answered back as
 * Windows does: a file that can't be read is refused, an empty name takes the wallpaper away. */
static char wallpaper[4096];

BOOL SystemParametersInfo(DWORD action, DWORD param, void *value, DWORD winini)
{
    (void)winini;
    if (action == 0x73 /* SPI_GETDESKWALLPAPER */) {
        if (!value || param == 0) return 0;
        snprintf((char *)value, param, "%s", wallpaper);
        return 1;
    }
    if (action == 20 /* SPI_SETDESKWALLPAPER */) {
        const char *file = value ? (const char *)value : "";
        if (*file && access(file, R_OK) != 0) return 0;
        snprintf(wallpaper, sizeof wallpaper, "%s", file);
        return 1;
    }
    return 0;
}

/* ---- mapi32: Simple MAPI's MAPISendMail ----
 * Windows hands the message to the user's mail program, which shows it to be addressed and sent.
 * There is no mail program here: the stand-in names the files it was to attach on stderr and
 * answers MAPI_E_FAILURE, as Simple MAPI does where no mail program is set up. */
typedef struct {
    DWORD ulReserved, flFlags, nPosition; const char *lpszPathName, *lpszFileName; void *lpFileType;
} MapiFileDesc;
typedef struct {
    DWORD ulReserved; const char *lpszSubject, *lpszNoteText, *lpszMessageType, *lpszDateReceived, *lpszConversationID;
    DWORD flFlags; void *lpOriginator; DWORD nRecipCount; void *lpRecips; DWORD nFileCount; MapiFileDesc *lpFiles;
} MapiMessage;

DWORD MAPISendMail(HANDLE session, HANDLE ui, const MapiMessage *message, DWORD flags, DWORD reserved)
{
    (void)session; (void)ui; (void)flags; (void)reserved;
    fputs("mapi32 stand-in: no mail program to send", stderr);
    for (DWORD i = 0; i < message->nFileCount; i++) fprintf(stderr, " %s", message->lpFiles[i].lpszPathName);
    fputc('\n', stderr);
    return 2; /* MAPI_E_FAILURE */
}

/* ---- shell32: ShellExecuteExW, reported on stderr ---- */
typedef struct {
    DWORD cbSize; DWORD fMask; HANDLE hwnd;
    const uint16_t *lpVerb; const uint16_t *lpFile; const uint16_t *lpParameters; const uint16_t *lpDirectory;
    int nShow; HANDLE hInstApp; void *lpIDList; const uint16_t *lpClass; HANDLE hkeyClass;
    DWORD dwHotKey; HANDLE hIcon; HANDLE hProcess;
} SHELLEXECUTEINFOW;

static void put_utf16(const uint16_t *s)
{
    for (; s && *s; s++) {
        unsigned c = *s;
        if (c >= 0xD800 && c < 0xDC00 && s[1] >= 0xDC00 && s[1] < 0xE000) { c = 0x10000 + ((c - 0xD800) << 10) + (s[1] - 0xDC00); s++; }
        if (c < 0x80) fputc(c, stderr);
        else if (c < 0x800) fprintf(stderr, "%c%c", 0xC0 | c >> 6, 0x80 | (c & 0x3F));
        else if (c < 0x10000) fprintf(stderr, "%c%c%c", 0xE0 | c >> 12, 0x80 | (c >> 6 & 0x3F), 0x80 | (c & 0x3F));
        else fprintf(stderr, "%c%c%c%c", 0xF0 | c >> 18, 0x80 | (c >> 12 & 0x3F), 0x80 | (c >> 6 & 0x3F), 0x80 | (c & 0x3F));
    }
}

BOOL ShellExecuteExW(SHELLEXECUTEINFOW *info)
{
    fputs("shell32 stand-in: ", stderr);
    put_utf16(info->lpVerb);
    fputs(" of ", stderr);
    put_utf16(info->lpFile);
    fputc('\n', stderr);
    return 1;
}

/* ---- shell32: SHChangeNotify (the file associations changed), reported on stderr ---- */
void SHChangeNotify(int32_t eventId, uint32_t flags, const void *item1, const void *item2)
{
    fprintf(stderr, "shell32 stand-in: change notification 0x%08x\n", (unsigned)eventId);
}

/* ---- user32: the windows on the screen, read from the X server ----
 * A window is named by its X window id (Mono's window handles are X ids too). The X library is
 * opened when first needed, with an error handler that answers "no such window" for a window
 * gone in the meantime instead of ending the process. */
typedef unsigned long XID;
typedef struct { char *res_name, *res_class; } XCLASSHINT;
typedef struct { int32_t x, y; } POINT;
typedef struct { int32_t left, top, right, bottom; } RECT;

static void *x11, *display;
static XID root;
static int (*pXTranslateCoordinates)(void *, XID, XID, int, int, int *, int *, XID *);
static int (*pXQueryTree)(void *, XID, XID *, XID *, XID **, unsigned *);
static int (*pXGetGeometry)(void *, XID, XID *, int *, int *, unsigned *, unsigned *, unsigned *, unsigned *);
static int (*pXFetchName)(void *, XID, char **);
static int (*pXGetClassHint)(void *, XID, XCLASSHINT *);
static int (*pXFree)(void *);

static int ignore_x_error(void *d, void *e) { (void)d; (void)e; return 0; }

static int open_x(void)
{
    if (display) return 1;
    if (!x11 && !(x11 = dlopen("libX11.so.6", RTLD_NOW))) return 0;
    void *(*pXOpenDisplay)(const char *) = dlsym(x11, "XOpenDisplay");
    XID (*pXDefaultRootWindow)(void *) = dlsym(x11, "XDefaultRootWindow");
    void *(*pXSetErrorHandler)(int (*)(void *, void *)) = dlsym(x11, "XSetErrorHandler");
    pXTranslateCoordinates = dlsym(x11, "XTranslateCoordinates");
    pXQueryTree = dlsym(x11, "XQueryTree");
    pXGetGeometry = dlsym(x11, "XGetGeometry");
    pXFetchName = dlsym(x11, "XFetchName");
    pXGetClassHint = dlsym(x11, "XGetClassHint");
    pXFree = dlsym(x11, "XFree");
    if (!(display = pXOpenDisplay(NULL))) return 0;
    pXSetErrorHandler(ignore_x_error);
    root = pXDefaultRootWindow(display);
    return 1;
}

/* The deepest window under the point; the root window (the desktop) where there is none. */
HANDLE WindowFromPoint(POINT pt)
{
    if (!open_x()) return NULL;
    XID window = root, child = 0;
    int x, y;
    while (pXTranslateCoordinates(display, root, window, pt.x, pt.y, &x, &y, &child) && child)
        window = child;
    return (HANDLE)window;
}

/* The top-level window (GA_ROOT, the only kind asked for) that holds the window; the desktop has none. */
HANDLE GetAncestor(HANDLE hwnd, unsigned flags)
{
    XID window = (XID)hwnd, rootw, parent, *children;
    unsigned count;
    (void)flags;
    if (!open_x() || window == root) return NULL;
    while (pXQueryTree(display, window, &rootw, &parent, &children, &count)) {
        if (children) pXFree(children);
        if (parent == root) return (HANDLE)window;
        window = parent;
    }
    return NULL;
}

static int copy_text(char *text, char *out, int max)
{
    int n = 0;
    if (max <= 0) return 0;
    if (text) { strncpy(out, text, max - 1); out[max - 1] = 0; n = (int)strlen(out); }
    else out[0] = 0;
    return n;
}

/* The class a window was made with (WM_CLASS). */
int GetClassNameA(HANDLE hwnd, char *out, int max)
{
    XCLASSHINT hint = { 0, 0 };
    if (!open_x() || !pXGetClassHint(display, (XID)hwnd, &hint)) return copy_text(NULL, out, max);
    int n = copy_text(hint.res_class, out, max);
    if (hint.res_name) pXFree(hint.res_name);
    if (hint.res_class) pXFree(hint.res_class);
    return n;
}

/* The window's title (WM_NAME). */
int GetWindowTextA(HANDLE hwnd, char *out, int max)
{
    char *name = NULL;
    if (!open_x() || !pXFetchName(display, (XID)hwnd, &name)) return copy_text(NULL, out, max);
    int n = copy_text(name, out, max);
    pXFree(name);
    return n;
}

/* The window's bounds on the screen, its border included. */
BOOL GetWindowRect(HANDLE hwnd, RECT *rect)
{
    XID rootw, child;
    int x, y, sx, sy;
    unsigned w, h, border, depth;
    if (!open_x() || !pXGetGeometry(display, (XID)hwnd, &rootw, &x, &y, &w, &h, &border, &depth)) return 0;
    if (!pXTranslateCoordinates(display, (XID)hwnd, root, -(int)border, -(int)border, &sx, &sy, &child)) return 0;
    rect->left = sx; rect->top = sy;
    rect->right = sx + (int)(w + 2 * border); rect->bottom = sy + (int)(h + 2 * border);
    return 1;
}
