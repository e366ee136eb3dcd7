/*
 * Stand-in for the one call S_Link makes into Windows' shell32.dll (VersionForm's
 * SHGetFileInfo). This machine has no shell icons, so it always answers "no icon" (0) and
 * VersionForm falls back to SystemIcons.Application. Mono finds it as libshell32.so.
 */
#include <stdint.h>

intptr_t SHGetFileInfo(const void *path, unsigned int attributes, void *info,
                       unsigned int info_size, unsigned int flags)
{
    (void)path; (void)attributes; (void)info; (void)info_size; (void)flags;
    return 0;
}
