/*
 * Stand-in for the desktop's window manager, for runs on a bare X server (Xvfb). The only part
 * of one that the suite's code relies on is minimizing and restoring a window (WeClip's capture
 * hides WePaint's window and its own dialog while it takes the screen): a window asked to iconify
 * (ICCCM WM_CHANGE_STATE) is unmapped and marked hidden (WM_STATE Iconic, _NET_WM_STATE_HIDDEN),
 * a window asked to be activated (_NET_ACTIVE_WINDOW) is mapped and raised, and a window mapped
 * is marked normal again. Windows are not framed, moved or focused. It leaves at once where a
 * window manager already runs (its _NET_SUPPORTING_WM_CHECK), and says it runs the same way.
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

int main(void)
{
    Display *d = XOpenDisplay(NULL);
    if (!d) return 1;
    Window root = DefaultRootWindow(d);
    Atom check = XInternAtom(d, "_NET_SUPPORTING_WM_CHECK", False), type;
    int format;
    unsigned long n, after;
    unsigned char *value = NULL;
    if (XGetWindowProperty(d, root, check, 0, 1, False, XA_WINDOW, &type, &format, &n, &after, &value) == Success
        && value) {
        XFree(value);
        if (n) return 0;
    }
    Window self = XCreateSimpleWindow(d, root, -1, -1, 1, 1, 0, 0, 0);
    XChangeProperty(d, root, check, XA_WINDOW, 32, PropModeReplace, (unsigned char *)&self, 1);
    XChangeProperty(d, self, check, XA_WINDOW, 32, PropModeReplace, (unsigned char *)&self, 1);

    XSetErrorHandler(ignore_error);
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
        } else if (e.type == ClientMessage && e.xclient.message_type == ACTIVE) {
            XMapRaised(d, e.xclient.window);
        } else if (e.type == MapNotify && e.xmap.event == root) {
            set_state(d, e.xmap.window, NormalState);
        }
        XFlush(d);
    }
}
