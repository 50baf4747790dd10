/*
 * Replacement for the missing native Windows library ArchiveHelper.dll used by
 * 001_BookEngine/src/BookEngine/Utility.cs. Archive listing is handed on to Debian's
 * libarchive. Build it into libArchiveHelper.so next to BookEngine.dll:
 *     gcc -shared -fPIC -O2 -o libArchiveHelper.so ArchiveHelper.c -larchive
 * Strings are UTF-16 (CharSet.Unicode); each listed entry is a record of
 * NAME_UNITS UTF-16 code units, NUL-terminated; the array is malloc'ed and
 * released by the caller with Marshal.FreeCoTaskMem.
 */
#define _POSIX_C_SOURCE 200809L /* newlocale, uselocale */
#include <iconv.h>
#include <locale.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <archive.h>
#include <archive_entry.h>

#define NAME_UNITS 1024

/* Converts inBytes of in with iconv into out (at most outBytes); returns the bytes written. */
static size_t convert(const char *to, const char *from, const void *in, size_t inBytes, void *out, size_t outBytes)
{
    iconv_t cd = iconv_open(to, from);
    char *src = (char *)in, *dst = out;
    size_t left = outBytes;
    if (cd == (iconv_t)-1)
        return 0;
    iconv(cd, &src, &inBytes, &dst, &left);
    iconv_close(cd);
    return outBytes - left;
}

/* UTF-16 to a malloc'ed, NUL-terminated UTF-8 string. */
static char *utf16_to_utf8(const uint16_t *s)
{
    size_t n = 0;
    char *out;
    while (s[n])
        n++;
    out = malloc(3 * n + 1);
    if (out)
        out[convert("UTF-8//IGNORE", "UTF-16LE", s, 2 * n, out, 3 * n)] = '\0';
    return out;
}

/* UTF-8 into one NUL-terminated record of NAME_UNITS UTF-16 code units. */
static void utf8_to_record(const char *s, uint16_t *out)
{
    out[convert("UTF-16LE//IGNORE", "UTF-8", s, strlen(s), out, 2 * (NAME_UNITS - 1)) / 2] = 0;
}

/* Lists the entries of any archive libarchive can read; 1 on success.
 * libarchive converts names via the current locale, so this thread reads
 * under C.UTF-8 (if present) to keep non-ASCII names under LANG=C too. */
static int list_archive(const uint16_t *path, int *size, void **outArray)
{
    locale_t utf8 = newlocale(LC_CTYPE_MASK, "C.UTF-8", (locale_t)0);
    locale_t previous = utf8 ? uselocale(utf8) : (locale_t)0;
    struct archive *a = archive_read_new();
    struct archive_entry *entry;
    char *path8 = path ? utf16_to_utf8(path) : NULL;
    uint16_t *items = NULL;
    int count = 0, capacity = 0, ok = 0, r;

    *size = 0;
    *outArray = NULL;
    if (!a || !path8)
        goto done;
    archive_read_support_filter_all(a);
    archive_read_support_format_all(a);
    if (archive_read_open_filename(a, path8, 10240) != ARCHIVE_OK)
        goto done;
    while ((r = archive_read_next_header(a, &entry)) == ARCHIVE_OK || r == ARCHIVE_WARN) {
        const char *name = archive_entry_pathname_utf8(entry);
        if (!name)
            name = archive_entry_pathname(entry);
        if (count == capacity) {
            uint16_t *grown;
            capacity = capacity ? 2 * capacity : 16;
            grown = realloc(items, (size_t)capacity * NAME_UNITS * sizeof *items);
            if (!grown)
                goto done;
            items = grown;
        }
        utf8_to_record(name ? name : "", items + (size_t)count++ * NAME_UNITS);
    }
    ok = (r == ARCHIVE_EOF);
done:
    if (a)
        archive_read_free(a);
    if (utf8) {
        uselocale(previous);
        freelocale(utf8);
    }
    free(path8);
    if (!ok || count == 0) {
        free(items);
        return ok;
    }
    *size = count;
    *outArray = items;
    return 1;
}

int ReadRar(const uint16_t *rarPath, int *size, void **outArray)
{
    return list_archive(rarPath, size, outArray);
}

int ReadZip(const uint16_t *zipPath, int *size, void **outArray)
{
    return list_archive(zipPath, size, outArray);
}

/* Edit distance over UTF-16 code units, case-sensitive; -1 on error. */
int LevenshteinDistance(const uint16_t *first, const uint16_t *second)
{
    size_t n = 0, m = 0, i, j;
    int *row, result;
    if (!first || !second)
        return -1;
    while (first[n])
        n++;
    while (second[m])
        m++;
    row = malloc((m + 1) * sizeof *row);
    if (!row)
        return -1;
    for (j = 0; j <= m; j++)
        row[j] = (int)j;
    for (i = 1; i <= n; i++) {
        int diag = row[0];
        row[0] = (int)i;
        for (j = 1; j <= m; j++) {
            int best = diag + (first[i - 1] != second[j - 1]);
            diag = row[j];
            if (row[j] + 1 < best)
                best = row[j] + 1;
            if (row[j - 1] + 1 < best)
                best = row[j - 1] + 1;
            row[j] = best;
        }
    }
    result = row[m];
    free(row);
    return result;
}
