/*
 * Stand-in for the desktop's window manager, for runs on a bare X server (Xvfb). The only part
 * of one that the suite's code relies on is minimizing and restoring a window (WeClip's capture
 * hides WePaint's window and its own dialog while it takes the screen): a window asked to iconify
 * (ICCCM WM_CHANGE_STATE) is unmapped and marked hidden (WM_STATE Iconic, _NET_WM_STATE_HIDDEN)
 * with its transient windows (a program's tool windows), a window asked to be activated
 * (_NET_ACTIVE_WINDOW) is mapped and raised, a window mapped is marked normal again and gets its
 * transient windows back, and transient windows are kept above their owner when it is raised. Windows are not framed, moved or focused. It leaves at once where a
 * window manager already runs (a live _NET_SUPPORTING_WM_CHECK window), and says it runs the same way.
 * Built by build.sh into out/galronix-wm; start.sh starts it beside a program.
 */
#include <X11/Xlib.h>
#include <X11/Xatom.h>
#include <X11/Xutil.h>

static Atom ACTIVE, CHANGE_STATE, WM_STATE, NET_STATE, HIDDEN;

static int ignore_error(Display *d, XErrorEvent *e) { (void)d; (void)e; return 0; }

/* WM_STATE, and _NET_WM_STATE with HIDDEN first when iconic (Mono reads the first atoms only). */
static void set_state(Display *d, Window w, long state)
{
    long wm_state[2] = { state, None };
    Atom type, *atoms = NULL, keep[32];
    int format, k = 0;
    unsigned long n = 0, after;

    XChangeProperty(d, w, WM_STATE, WM_STATE, 32, PropModeReplace, (unsigned char *)wm_state, 2);
    if (state == IconicState) keep[k++] = HIDDEN;
    if (XGetWindowProperty(d, w, NET_STATE, 0, 32, False, XA_ATOM, &type, &format, &n, &after,
                           (unsigned char **)&atoms) == Success && atoms) {
        for (unsigned long i = 0; i < n && k < 32; i++)
            if (atoms[i] != HIDDEN) keep[k++] = atoms[i];
        XFree(atoms);
    }
    XChangeProperty(d, w, NET_STATE, XA_ATOM, 32, PropModeReplace, (unsigned char *)keep, k);
}

/* The window a window's _NET_SUPPORTING_WM_CHECK names; none when it has none (or is gone). */
static Window supporting_window(Display *d, Window w, Atom check)
{
    Atom type;
    int format;
    unsigned long n = 0, after;
    unsigned char *value = NULL;
    Window found = None;
    if (w != None && XGetWindowProperty(d, w, check, 0, 1, False, XA_WINDOW, &type, &format, &n, &after, &value) == Success
        && value) {
        if (n) found = *(Window *)value;
        XFree(value);
    }
    return found;
}

/* The transient windows hidden with their owner, shown again with it. */
static struct { Window window, owner; } hidden[64];
static int hidden_count;

/* Hides the owner's mapped transient windows (hide), or raises them above it. */
static void transients(Display *d, Window root, Window owner, int hide)
{
    Window r, p, *kids = NULL, of;
    unsigned n = 0;
    if (!XQueryTree(d, root, &r, &p, &kids, &n)) return;
    for (unsigned i = 0; i < n; i++) {
        XWindowAttributes a;
        if (!XGetTransientForHint(d, kids[i], &of) || of != owner || !XGetWindowAttributes(d, kids[i], &a)
            || a.map_state != IsViewable)
            continue;
        if (!hide) {
            XRaiseWindow(d, kids[i]);
        } else if (hidden_count < 64) {
            XUnmapWindow(d, kids[i]);
            hidden[hidden_count].window = kids[i];
            hidden[hidden_count++].owner = owner;
        }
    }
    if (kids) XFree(kids);
}

static void show_transients(Display *d, Window owner)
{
    for (int i = 0; i < hidden_count; )
        if (hidden[i].owner == owner) {
            XMapRaised(d, hidden[i].window);
            hidden[i] = hidden[--hidden_count];
        } else i++;
}

int main(void)
{
    Display *d = XOpenDisplay(NULL);
    if (!d) return 1;
    Window root = DefaultRootWindow(d);
    Atom check = XInternAtom(d, "_NET_SUPPORTING_WM_CHECK", False);
    XSetErrorHandler(ignore_error);
    if (supporting_window(d, root, check) && supporting_window(d, supporting_window(d, root, check), check)) return 0;
    Window self = XCreateSimpleWindow(d, root, -1, -1, 1, 1, 0, 0, 0);
    XChangeProperty(d, root, check, XA_WINDOW, 32, PropModeReplace, (unsigned char *)&self, 1);
    XChangeProperty(d, self, check, XA_WINDOW, 32, PropModeReplace, (unsigned char *)&self, 1);

    ACTIVE = XInternAtom(d, "_NET_ACTIVE_WINDOW", False);
    CHANGE_STATE = XInternAtom(d, "WM_CHANGE_STATE", False);
    WM_STATE = XInternAtom(d, "WM_STATE", False);
    NET_STATE = XInternAtom(d, "_NET_WM_STATE", False);
    HIDDEN = XInternAtom(d, "_NET_WM_STATE_HIDDEN", False);
    XSelectInput(d, root, SubstructureNotifyMask);
    for (;;) {
        XEvent e;
        XNextEvent(d, &e);
        if (e.type == ClientMessage && e.xclient.message_type == CHANGE_STATE && e.xclient.data.l[0] == IconicState) {
            XUnmapWindow(d, e.xclient.window);
            set_state(d, e.xclient.window, IconicState);
            transients(d, root, e.xclient.window, 1);
        } else if (e.type == ClientMessage && e.xclient.message_type == ACTIVE) {
            XMapRaised(d, e.xclient.window);
            transients(d, root, e.xclient.window, 0);
        } else if (e.type == ConfigureNotify && e.xconfigure.event == root) {
            transients(d, root, e.xconfigure.window, 0);
        } else if (e.type == MapNotify && e.xmap.event == root) {
            set_state(d, e.xmap.window, NormalState);
            show_transients(d, e.xmap.window);
        }
        XFlush(d);
    }
}
