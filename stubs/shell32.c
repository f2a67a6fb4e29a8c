/*
 * Stand-in for the two recycle bin calls of Windows' shell32.dll, for Mono on Linux, where
 * DllImport("shell32.dll") loads libshell32.so from the program's folder. The recycle bin here
 * is the freedesktop trash: $XDG_DATA_HOME/Trash, else ~/.local/share/Trash.
 */
#define _XOPEN_SOURCE 500
#include <ftw.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef struct
{
    uint32_t cbSize;
    int64_t i64Size;
    int64_t i64NumItems;
} SHQUERYRBINFO;

static SHQUERYRBINFO *totals;

static void trash_folder(char *path, size_t size, const char *child)
{
    const char *data = getenv("XDG_DATA_HOME");
    if (data && *data)
        snprintf(path, size, "%s/Trash/%s", data, child);
    else
        snprintf(path, size, "%s/.local/share/Trash/%s", getenv("HOME"), child);
}

static int add_entry(const char *path, const struct stat *st, int type, struct FTW *ftw)
{
    if (ftw->level == 1)
        totals->i64NumItems++;
    if (type == FTW_F)
        totals->i64Size += st->st_size;
    return 0;
}

static int remove_entry(const char *path, const struct stat *st, int type, struct FTW *ftw)
{
    if (ftw->level > 0)
        remove(path);
    return 0;
}

/* Adds up the bytes and counts the entries in Trash/files; the root path is not used. */
int SHQueryRecycleBin(const void *root, SHQUERYRBINFO *info)
{
    char path[4096];
    trash_folder(path, sizeof path, "files");
    info->i64Size = 0;
    info->i64NumItems = 0;
    totals = info;
    nftw(path, add_entry, 16, FTW_PHYS);
    return 0;
}

/* Deletes what Trash/files and Trash/info hold; there is no dialog, so the flags are not used. */
int SHEmptyRecycleBin(void *hwnd, const void *root, uint32_t flags)
{
    char path[4096];
    trash_folder(path, sizeof path, "files");
    nftw(path, remove_entry, 16, FTW_PHYS | FTW_DEPTH);
    trash_folder(path, sizeof path, "info");
    nftw(path, remove_entry, 16, FTW_PHYS | FTW_DEPTH);
    return 0;
}
