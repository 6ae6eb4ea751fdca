/*
 * Stand-in for Windows' user32.dll, not the real library: the three calls that
 * ActiveWindowTitleRecorder makes, answered from the X11 display in DISPLAY.
 * Mono loads it as libuser32.so from the folder of Historie.exe.
 */
#include <string.h>
#include <time.h>
#include <X11/Xlib.h>
#include <X11/Xutil.h>
#include <X11/extensions/scrnsaver.h>

typedef struct {
	unsigned int cbSize;
	unsigned int dwTime;
} LASTINPUTINFO;

static Display *display;

/* A window that closes between two calls must not end the program. */
static int ignoreError(Display *aDisplay, XErrorEvent *aError)
{
	return 0;
}

static Display *getDisplay(void)
{
	if (display == NULL) {
		display = XOpenDisplay(NULL);
		XSetErrorHandler(ignoreError);
	}
	return display;
}

/* The window that holds the input focus. */
Window GetForegroundWindow(void)
{
	Window focus = None;
	int revert;
	if (getDisplay() != NULL) {
		XGetInputFocus(display, &focus, &revert);
	}
	return focus == PointerRoot ? None : focus;
}

/* The window's _NET_WM_NAME, or else its WM_NAME: Mono marks the UTF-8 in WM_NAME as Latin-1. */
static int getName(Window aWindow, XTextProperty *aName)
{
	return (XGetTextProperty(display, aWindow, aName, XInternAtom(display, "_NET_WM_NAME", False))
			&& aName->value != NULL) || XGetWMName(display, aWindow, aName);
}

/* The title of the window, or of its nearest ancestor that has one, in UTF-8. */
int GetWindowText(Window aWindow, char *aText, int aMaxCount)
{
	if (aMaxCount <= 0) {
		return 0;
	}
	aText[0] = '\0';
	if (getDisplay() == NULL) {
		return 0;
	}
	while (aWindow != None) {
		XTextProperty name;
		if (getName(aWindow, &name) && name.value != NULL) {
			char **list = NULL;
			int count = 0;
			if (Xutf8TextPropertyToTextList(display, &name, &list, &count) >= Success
					&& count > 0) {
				strncpy(aText, list[0], aMaxCount - 1);
				aText[aMaxCount - 1] = '\0';
				XFreeStringList(list);
			}
			XFree(name.value);
			if (aText[0] != '\0') {
				return strlen(aText);
			}
		}
		Window root, parent, *children = NULL;
		unsigned int childCount;
		if (!XQueryTree(display, aWindow, &root, &parent, &children, &childCount)) {
			break;
		}
		if (children != NULL) {
			XFree(children);
		}
		aWindow = parent == root ? None : parent;
	}
	return 0;
}

/* The time of the last input, in milliseconds since boot like Environment.TickCount. */
int GetLastInputInfo(LASTINPUTINFO *aLastInput)
{
	XScreenSaverInfo *info;
	struct timespec now;
	if (getDisplay() == NULL || (info = XScreenSaverAllocInfo()) == NULL) {
		return 0;
	}
	if (!XScreenSaverQueryInfo(display, DefaultRootWindow(display), info)) {
		XFree(info);
		return 0;
	}
	clock_gettime(CLOCK_MONOTONIC, &now);
	aLastInput->dwTime = (unsigned int)(now.tv_sec * 1000 + now.tv_nsec / 1000000) - info->idle;
	XFree(info);
	return 1;
}
