/* user32.c: stands in for kernel32.dll, user32.dll, gdi32.dll and winmm.dll's timer
 * functions. There is no real window; standard input is the keyboard. */
#include "stubs.h"
#include <unistd.h>
#include <time.h>
#include <poll.h>
#pragma GCC diagnostic ignored "-Wunused-parameter"

int stub_shot;                                 /* set by the keyboard's SHOT command */

u32 GetCurrentDirectoryA(u32 n, char *buf) { return getcwd(buf, n) ? (u32)strlen(buf) : 0; }
int SetCurrentDirectoryA(const char *path) { return chdir(path) == 0; }
int lstrlenA(const char *s) { return s ? (int)strlen(s) : 0; }
void Sleep(u32 ms) { nanosleep(&(struct timespec){ ms / 1000, ms % 1000 * 1000000L }, NULL); }
u32 timeGetTime(void)
{
    struct timespec t;
    clock_gettime(CLOCK_MONOTONIC, &t);
    return (u32)((uint64_t)t.tv_sec * 1000 + t.tv_nsec / 1000000);
}
u32 timeBeginPeriod(u32 p) { return 0; }      /* TIMERR_NOERROR */
u32 timeEndPeriod(u32 p) { return 0; }

/* Handles are small arena blocks; stock objects are made once per index. */
void *GetStockObject(int i)
{
    static u32 stock[32];
    if (i < 0 || i >= 32) return NULL;
    if (!stock[i]) stock[i] = LOW(new(4));
    return PTR(stock[i]);
}
void *LoadIconA(u32 inst, const char *name) { return new(4); }
void *LoadCursorA(u32 inst, const char *name) { return new(4); }
uint16_t RegisterClassA(const void *wndclass) { static uint16_t atom = 0xC000; return atom++; }
int AdjustWindowRect(int *rect, u32 style, int menu) { return 1; } /* no frame here */
int SetRect(int *r, int l, int t, int rt, int b) { r[0] = l; r[1] = t; r[2] = rt; r[3] = b; return 1; }
void *CreateWindowExA(u32 ex, const char *cls, const char *name, u32 style, int x, int y,
                      int w, int h, u32 parent, u32 menu, u32 inst, void *param)
{
    static int shown;
    if (!shown++) { printf("window: %s %dx%d\n", name, w, h); fflush(stdout); }
    return new(4);
}
int SetWindowPos(u32 hwnd, u32 after, int x, int y, int cx, int cy, u32 flags) { return 1; }
int DefWindowProcA(u32 hwnd, u32 msg, u32 wp, int lp) { return 0; }
int MessageBoxA(u32 hwnd, const char *text, const char *caption, u32 type)
{
    printf("MessageBox: %s: %s\n", caption, text);
    fflush(stdout);
    return 1;                                  /* IDOK */
}

/* Message queue: WM_QUIT (0x12) is the only message there can be. */
typedef struct { u32 hwnd, message, wParam, lParam, time; int x, y; } MSG; /* 28 bytes */
static int quit_queued;
static u32 quit_code;

static void fill_msg(MSG *m, u32 message, u32 wp) { *m = (MSG){ 0, message, wp, 0, timeGetTime(), 0, 0 }; }
void PostQuitMessage(int code) { quit_queued = 1; quit_code = (u32)code; }
int PeekMessageA(MSG *m, u32 hwnd, u32 min, u32 max, u32 remove)
{
    if (!quit_queued) return 0;
    fill_msg(m, 0x12, quit_code);
    if (remove & 1) quit_queued = 0;           /* PM_REMOVE */
    return 1;
}
int GetMessageA(MSG *m, u32 hwnd, u32 min, u32 max)
{
    if (!quit_queued) { fill_msg(m, 0, 0); return 1; } /* WM_NULL */
    fill_msg(m, 0x12, quit_code);
    return quit_queued = 0;
}
int TranslateMessage(MSG *m) { return 0; }
int DispatchMessageA(MSG *m) { return 0; }

/* Keyboard: stdin lines, read without blocking, are commands played one frame per call. */
static char in[4096];
static int in_len, in_eof;
static int key_vk, key_frames, blank_frames;   /* what is left of the current command */

/* Takes the next complete line (or the rest at EOF) into line; 0 if there is none yet. */
static int next_line(char *line)
{
    for (;;) {
        char *nl = memchr(in, '\n', in_len);
        if (nl || (in_eof && in_len) || in_len == (int)sizeof in) {
            int n = nl ? (int)(nl - in) : in_len, take = nl ? n + 1 : n;
            memcpy(line, in, n);
            line[n] = 0;
            memmove(in, in + take, in_len -= take);
            return 1;
        }
        struct pollfd p = { 0, POLLIN, 0 };
        if (in_eof || poll(&p, 1, 0) <= 0) return 0;
        int r = (p.revents & POLLNVAL) ? -1 : (int)read(0, in + in_len, sizeof in - in_len);
        if (r <= 0) in_eof = 1; else in_len += r;
    }
}

int GetKeyboardState(uint8_t *keys)
{
    static const struct { const char *name; int vk; } names[] = {
        {"RETURN", 0x0D}, {"ESCAPE", 0x1B}, {"SPACE", 0x20}, {"LEFT", 0x25},
        {"UP", 0x26}, {"RIGHT", 0x27}, {"DOWN", 0x28} };
    char line[sizeof in + 1], word[16];
    memset(keys, 0, 256);
    while (key_frames <= 0 && blank_frames <= 0 && next_line(line)) { /* next command */
        int n = 1;
        if (sscanf(line, "%15s %d", word, &n) < 1) continue;
        if (!strcmp(word, "WAIT")) blank_frames = n;
        else if (!strcmp(word, "SHOT")) stub_shot = blank_frames = 1;
        else for (unsigned i = 0; i < sizeof names / sizeof *names; i++)
            if (!strcmp(word, names[i].name)) key_vk = names[i].vk, key_frames = n, blank_frames = 1;
    }
    if (key_frames > 0) { keys[key_vk] = 0x80; key_frames--; } /* one frame of it */
    else if (blank_frames > 0) blank_frames--;
    return 1;
}
