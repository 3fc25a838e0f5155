/*
 * Stand-in for the Windows APIs that TotalCopier declares in Performer.Designer.cs, for Mono
 * on Linux. src/App.config maps kernel32.dll and user32.dll to this library (libwinapi.so,
 * built by src/TotalCopier.csproj beside TotalCopier.exe).
 *
 * kernel32 GetVolumeInformation does the real work: the volume serial number is the id of the
 * file system that holds the path. user32 ReleaseCapture and SendMessage stand for the Windows
 * window manager, which is not rebuilt here: they report success and do nothing.
 */
#include <stdint.h>
#include <string.h>
#include <sys/stat.h>
#include <sys/statvfs.h>

/* getVolumeId passes the first character of the path's root followed by ":\" ("/:\" for a
 * local path here); the part before the colon is the mount path. Returns 0 when it does not
 * exist. */
long GetVolumeInformation(const char *pathName, char *volumeNameBuffer, uint32_t volumeNameSize,
                          uint32_t *volumeSerialNumber, uint32_t *maximumComponentLength,
                          uint32_t *fileSystemFlags, char *fileSystemNameBuffer,
                          uint32_t fileSystemNameSize)
{
    char mount[4096];
    const char *colon;
    size_t length;
    struct statvfs vfs;
    struct stat st;
    uint32_t serial;

    if (pathName == NULL)
        return 0;
    colon = strchr(pathName, ':');
    length = colon ? (size_t)(colon - pathName) : strlen(pathName);
    if (length == 0 || length >= sizeof mount)
        return 0;
    memcpy(mount, pathName, length);
    mount[length] = '\0';

    if (stat(mount, &st) != 0 || statvfs(mount, &vfs) != 0)
        return 0;
    serial = (uint32_t)vfs.f_fsid;
    if (serial == 0)
        serial = (uint32_t)st.st_dev;

    if (volumeSerialNumber)
        *volumeSerialNumber = serial;
    if (maximumComponentLength)
        *maximumComponentLength = (uint32_t)vfs.f_namemax;
    if (fileSystemFlags)
        *fileSystemFlags = 0;
    if (volumeNameBuffer && volumeNameSize > 0)
        volumeNameBuffer[0] = '\0';
    if (fileSystemNameBuffer && fileSystemNameSize > 0)
        fileSystemNameBuffer[0] = '\0';
    return 1;
}

int ReleaseCapture(void)
{
    return 1;
}

int SendMessage(void *hWnd, int msg, int wParam, int lParam)
{
    return 0;
}
