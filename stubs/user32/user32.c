/* Stand-in for the one user32.dll function that AutoMagicTest.Custom calls, FlashWindowEx.
 * Linux has no user32; Mono maps "user32.dll" to this library (AutoMagicTest.Custom.dll.config).
 * No window is flashed. It keeps each window's flash flags and, like the real call, returns
 * whether the window was flashing before this call. */
#include <stdint.h>
#include <stddef.h>

typedef struct {
    uint32_t cbSize;
    void *hwnd;
    int32_t dwFlags;
    uint32_t uCount;
    int32_t dwTimeout;
} FLASHWINFO;

#define MAX_WINDOWS 64

static void *windows[MAX_WINDOWS];
static int32_t flags[MAX_WINDOWS];

int32_t FlashWindowEx(FLASHWINFO *info)
{
    int i, free_slot = -1;
    int32_t before = 0;

    if (info == NULL || info->cbSize != sizeof(FLASHWINFO))
        return 0;

    for (i = 0; i < MAX_WINDOWS; i++) {
        if (windows[i] == info->hwnd && flags[i] != 0) {
            before = flags[i];
            flags[i] = info->dwFlags;
            return before != 0;
        }
        if (flags[i] == 0 && free_slot < 0)
            free_slot = i;
    }

    if (info->dwFlags != 0 && free_slot >= 0) {
        windows[free_slot] = info->hwnd;
        flags[free_slot] = info->dwFlags;
    }
    return 0;
}
