/*
 * Stand-in for Windows' user32.dll, so the program runs under Mono on Linux.
 * Only the two calls the program makes: GetCursorPos answers the top-left corner of the
 * screen, and SendMessage prints its arguments to standard error and does nothing else.
 */
#include <stdint.h>
#include <stdio.h>

typedef struct { int32_t x; int32_t y; } POINT;

int GetCursorPos(POINT *point)
{
    point->x = 0;
    point->y = 0;
    return 1;
}

intptr_t SendMessage(intptr_t hwnd, uint32_t msg, intptr_t wparam, intptr_t lparam)
{
    fprintf(stderr, "SendMessage 0x%lX, 0x%04X, 0x%lX, %ld\n", (long)hwnd, msg, (long)wparam, (long)lparam);
    return 0;
}
