/* Stand-in for the Windows shell library's StrCmpLogical, which the plug-in's DAQmxNameComparer
 * calls: compares two UTF-16 strings the way Explorer sorts file names. Runs of digits compare as
 * numbers ("Dev2" before "Dev10"); the rest compares without case (ASCII letters). Built as
 * shlwapi.dll.so, the name the runtime tries for a DllImport of "shlwapi.dll". */
#include <stdint.h>

#define EXPORT __attribute__((visibility("default")))

static int is_digit(uint16_t c)
{
    return c >= '0' && c <= '9';
}

static uint16_t fold(uint16_t c)
{
    return c >= 'A' && c <= 'Z' ? (uint16_t)(c - 'A' + 'a') : c;
}

/* Returns -1, 0 or 1 as x sorts before, with or after y; a null string sorts first. */
EXPORT int StrCmpLogical(const uint16_t *x, const uint16_t *y)
{
    if (x == 0 || y == 0) {
        return (x != 0) - (y != 0);
    }
    while (*x != 0 && *y != 0) {
        if (is_digit(*x) && is_digit(*y)) {
            while (*x == '0') {
                x++;
            }
            while (*y == '0') {
                y++;
            }
            const uint16_t *x_end = x, *y_end = y;
            while (is_digit(*x_end)) {
                x_end++;
            }
            while (is_digit(*y_end)) {
                y_end++;
            }
            /* Without leading zeros, the longer run is the larger number; runs of one length
             * compare digit by digit. */
            if (x_end - x != y_end - y) {
                return x_end - x < y_end - y ? -1 : 1;
            }
            for (; x < x_end; x++, y++) {
                if (*x != *y) {
                    return *x < *y ? -1 : 1;
                }
            }
            continue;
        }
        if (fold(*x) != fold(*y)) {
            return fold(*x) < fold(*y) ? -1 : 1;
        }
        x++;
        y++;
    }
    return (*x != 0) - (*y != 0);
}
