/*
 * Stand-in for the Windows API (kernel32, user32) that 004 Common's Win32 class declares, for running
 * under Mono on Linux. NorlaDor.Alromex.Checkup2.Common.dll.config maps the DLL names onto this library.
 * GetPrivateProfileString reads INI files for real; there are no Win32 windows here, so the window
 * functions find none and change nothing; GlobalAddAtom keeps a small atom table of its own.
 */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

/* Leading and trailing blanks cut off, in place. */
static char *trim(char *s)
{
    char *end;
    while (isspace((unsigned char)*s)) s++;
    end = s + strlen(s);
    while (end > s && isspace((unsigned char)end[-1])) *--end = '\0';
    return s;
}

/* Copies at most size - 1 bytes and the terminator; returns the bytes copied. */
static int copy_out(char *ret, int size, const char *value)
{
    int n = (int)strlen(value);
    if (size <= 0) return 0;
    if (n > size - 1) n = size - 1;
    memcpy(ret, value, n);
    ret[n] = '\0';
    return n;
}

/* The value of key in [section] of file (names compared without case, quotes around the value taken
 * off), or def when the file, the section or the key is missing. Windows paths (\) are accepted. */
int GetPrivateProfileString(const char *section, const char *key, const char *def, char *ret, int size,
                            const char *file)
{
    char path[4096], line[4096];
    int in_section = 0;
    FILE *f;
    snprintf(path, sizeof path, "%s", file ? file : "");
    for (char *p = path; *p; p++) if (*p == '\\') *p = '/';
    if (section && key && (f = fopen(path, "r")) != NULL) {
        while (fgets(line, sizeof line, f)) {
            char *s = trim(line), *eq;
            if (*s == '[') {
                char *close = strchr(s, ']');
                if (close) *close = '\0';
                in_section = strcasecmp(trim(s + 1), section) == 0;
            } else if (in_section && *s != ';' && (eq = strchr(s, '=')) != NULL) {
                *eq = '\0';
                if (strcasecmp(trim(s), key) == 0) {
                    char *value = trim(eq + 1);
                    size_t n = strlen(value);
                    if (n >= 2 && (value[0] == '"' || value[0] == '\'') && value[n - 1] == value[0]) {
                        value[n - 1] = '\0';
                        value++;
                    }
                    fclose(f);
                    return copy_out(ret, size, value);
                }
            }
        }
        fclose(f);
    }
    return copy_out(ret, size, def ? def : "");
}

static char *atoms[256];

/* The atom of a name: the same number for the same name, 0 when the table is full. */
int GlobalAddAtom(const char *name)
{
    int i;
    for (i = 0; i < 256 && atoms[i]; i++)
        if (strcasecmp(atoms[i], name) == 0) return 0xC000 + i;
    if (i == 256) return 0;
    atoms[i] = strdup(name);
    return 0xC000 + i;
}

typedef int (*enum_windows_proc)(void *hwnd, void *param);

void ReleaseCapture(void) {}
void *SendMessage(void *hwnd, int msg, int wparam, int lparam) { return 0; }
int EnumWindows(enum_windows_proc proc, void *param) { return 1; }
int GetClassName(void *hwnd, char *name, int size) { return copy_out(name, size, ""); }
int GetWindowThreadProcessId(void *hwnd, int *process_id) { if (process_id) *process_id = 0; return 0; }
void *FindWindow(const char *class_name, const char *window_name) { return 0; }
int ShowWindow(void *hwnd, int cmd_show) { return 0; }
int SetForegroundWindow(void *hwnd) { return 0; }
void *GetForegroundWindow(void) { return 0; }
int ShowWindowAsync(void *hwnd, int cmd_show) { return 0; }
void *SetParent(void *child, void *parent) { return 0; }
int GetWindowLong(void *hwnd, int index) { return 0; }
int SetWindowLong(void *hwnd, int index, int value) { return 0; }
int SetFocus(void *hwnd) { return 0; }
int MoveWindow(void *hwnd, int x, int y, int width, int height, int repaint) { return 0; }
int SetLayeredWindowAttributes(void *hwnd, unsigned int key, unsigned char alpha, unsigned int flags) { return 0; }
