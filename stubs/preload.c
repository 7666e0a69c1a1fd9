/*
 * Stand-in for two things these machines lack, loaded into every process by stubs/run (LD_PRELOAD):
 *
 * - A CD-ROM drive. Mono reports a drive's type from statfs()'s f_type. For the one folder named by
 *   $ZALNERIA_CDROM (bind-mounted by stubs/run, so it is listed as a mount), f_type is reported as
 *   ISO 9660, so DriveInfo.GetDrives() lists it as a CD-ROM drive.
 * - The default browser. Mono opens a URL (Process.Start("http://...")) by trying to run it as a
 *   program first; this Mono's fallback to xdg-open then never runs. An http(s) address that is looked
 *   up (access, stat) or started (execve) as a program is handed to the browser stand-in
 *   $ZALNERIA_BROWSER instead.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <sys/vfs.h>
#include <unistd.h>

#define ISO9660_SUPER_MAGIC 0x9660

static int is_cdrom(const char *path)
{
    const char *cd = getenv("ZALNERIA_CDROM");
    size_t n;
    if (cd == NULL || path == NULL)
        return 0;
    n = strlen(cd);
    return strncmp(path, cd, n) == 0 && (path[n] == '\0' || strcmp(path + n, "/") == 0);
}

/* The address inside a program path such as "<PATH folder>/http://host/page", or NULL. */
static char *url_in(const char *path)
{
    char *url;
    if (getenv("ZALNERIA_BROWSER") == NULL || path == NULL)
        return NULL;
    url = strstr(path, "http:/");
    return url != NULL ? url : strstr(path, "https:/");
}

int statfs(const char *path, struct statfs *buf)
{
    int (*real)(const char *, struct statfs *) = dlsym(RTLD_NEXT, "statfs");
    int result = real(path, buf);
    if (result == 0 && is_cdrom(path))
        buf->f_type = ISO9660_SUPER_MAGIC;
    return result;
}

int statfs64(const char *path, struct statfs64 *buf)
{
    int (*real)(const char *, struct statfs64 *) = dlsym(RTLD_NEXT, "statfs64");
    int result = real(path, buf);
    if (result == 0 && is_cdrom(path))
        buf->f_type = ISO9660_SUPER_MAGIC;
    return result;
}

int stat(const char *path, struct stat *buf)
{
    int (*real)(const char *, struct stat *) = dlsym(RTLD_NEXT, "stat");
    if (url_in(path) == NULL)
        return real(path, buf);
    memset(buf, 0, sizeof *buf);
    buf->st_mode = S_IFREG | 0755;
    return 0;
}

int access(const char *path, int mode)
{
    int (*real)(const char *, int) = dlsym(RTLD_NEXT, "access");
    return url_in(path) != NULL ? 0 : real(path, mode);
}

int execve(const char *path, char *const argv[], char *const envp[])
{
    int (*real)(const char *, char *const[], char *const[]) = dlsym(RTLD_NEXT, "execve");
    if (url_in(path) != NULL)
    {
        char *browser = getenv("ZALNERIA_BROWSER");
        char *args[] = { browser, url_in(path), NULL };
        return real(browser, args, envp);
    }
    return real(path, argv, envp);
}
