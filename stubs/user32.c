/* Stand-in for Windows' user32.dll, built as libuser32.so: the functions that OverlayNative
 * (src/overlay.cs) declares, done over Xlib. Window handles are X window ids; strings are UTF-16
 * where the declaration says CharSet.Unicode. */
#include <X11/Xlib.h>
#include <X11/Xutil.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

typedef struct { int Left, Top, Right, Bottom; } RECT;
typedef struct { int X, Y; } POINT;

static Display *dpy;
static Atom net_wm_name;
static XErrorHandler chained;

/* Errors on this library's own connection (a window that is gone) only make the call fail. */
static int on_error(Display *d, XErrorEvent *e)
{
    return d == dpy ? 0 : chained(d, e);
}

static Display *display(void)
{
    XErrorHandler old = XSetErrorHandler(on_error);
    if (old != on_error) chained = old;
    if (!dpy && (dpy = XOpenDisplay(NULL))) net_wm_name = XInternAtom(dpy, "_NET_WM_NAME", False);
    return dpy;
}

/* The window's title as UTF-8 (_NET_WM_NAME, else WM_NAME), or NULL; free() it. */
static char *title_of(Window w)
{
    XTextProperty tp;
    char **list, *s = NULL;
    int n;
    if (!XGetTextProperty(dpy, w, &tp, net_wm_name) && !XGetWMName(dpy, w, &tp))
        return NULL;
    if (Xutf8TextPropertyToTextList(dpy, &tp, &list, &n) >= Success && n > 0)
    {
        s = strdup(list[0]);
        XFreeStringList(list);
    }
    XFree(tp.value);
    return s;
}

static char *utf8_of(const uint16_t *w)
{
    size_t n = 0;
    char *s, *o;
    while (w[n]) n++;
    s = o = malloc(3 * n + 1);
    for (; *w; w++)
    {
        uint32_t c = *w;
        if (c >= 0xD800 && c < 0xDC00 && w[1] >= 0xDC00 && w[1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (*++w - 0xDC00);
        if (c < 0x80) *o++ = c;
        else if (c < 0x800) { *o++ = 0xC0 | c >> 6; *o++ = 0x80 | (c & 0x3F); }
        else if (c < 0x10000) { *o++ = 0xE0 | c >> 12; *o++ = 0x80 | (c >> 6 & 0x3F); *o++ = 0x80 | (c & 0x3F); }
        else { *o++ = 0xF0 | c >> 18; *o++ = 0x80 | (c >> 12 & 0x3F); *o++ = 0x80 | (c >> 6 & 0x3F); *o++ = 0x80 | (c & 0x3F); }
    }
    *o = 0;
    return s;
}

static Window find(Window w, const char *title)
{
    Window root, parent, *kids, found = 0;
    unsigned int n, i;
    char *t = title_of(w);
    int match = t && strcmp(t, title) == 0;
    free(t);
    if (match) return w;
    if (!XQueryTree(dpy, w, &root, &parent, &kids, &n)) return 0;
    for (i = 0; i < n && !found; i++) found = find(kids[i], title);
    if (kids) XFree(kids);
    return found;
}

Window FindWindow(const uint16_t *cls, const uint16_t *title)
{
    Window w;
    char *t;
    if (!display() || !title) return 0;
    t = utf8_of(title);
    w = find(DefaultRootWindow(dpy), t);
    free(t);
    return w;
}

int GetWindowText(Window w, uint16_t *buf, int max)
{
    int n = 0;
    char *t, *s;
    if (max <= 0) return 0;
    t = display() ? title_of(w) : NULL;
    for (s = t; s && *s && n < max - 1; n++)
    {
        unsigned char b = *s++;
        uint32_t c = b;
        int more = b >= 0xF0 ? 3 : b >= 0xE0 ? 2 : b >= 0xC0 ? 1 : 0;
        if (more) c = b & (0x3F >> more);
        for (; more && (*s & 0xC0) == 0x80; more--) c = c << 6 | (*s++ & 0x3F);
        if (c >= 0x10000)
        {
            if (n >= max - 2) break;
            c -= 0x10000;
            buf[n++] = 0xD800 | c >> 10;
            c = 0xDC00 | (c & 0x3FF);
        }
        buf[n] = c;
    }
    buf[n] = 0;
    free(t);
    return n;
}

int GetClientRect(Window w, RECT *r)
{
    XWindowAttributes a;
    if (!display() || !XGetWindowAttributes(dpy, w, &a)) return 0;
    r->Left = r->Top = 0;
    r->Right = a.width;
    r->Bottom = a.height;
    return 1;
}

int ClientToScreen(Window w, POINT *p)
{
    Window child;
    return display() && XTranslateCoordinates(dpy, w, DefaultRootWindow(dpy), p->X, p->Y, &p->X, &p->Y, &child);
}

int IsWindow(Window w)
{
    XWindowAttributes a;
    return w && display() && XGetWindowAttributes(dpy, w, &a);
}

int IsIconic(Window w)
{
    XWindowAttributes a;
    return display() && XGetWindowAttributes(dpy, w, &a) && a.map_state != IsViewable;
}

/* Nothing to do on X: owners and DPI awareness are Windows' own. */
intptr_t SetWindowLong(Window w, int index, intptr_t value)
{
    return 0;
}

intptr_t SetThreadDpiAwarenessContext(intptr_t context)
{
    return 0;
}
