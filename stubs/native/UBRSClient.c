/*
 * Stand-in for UBRSClient.dll, the native client of the UBRS document server that keeps the consent
 * form samples (see UBRSUtil). It exports the five functions UBRSUtil declares and does the server's
 * work itself: a service, created with UBRSCreateService, keeps its files in the directory given
 * there, under the same relative paths. Only a server on this machine can be reached (127.0.0.1 or
 * localhost); any other address answers 1000, as when the server cannot be reached. Results use the
 * server's codes: 0 done, 404 no such service or file, 409 already there.
 * Build: gcc -shared -fPIC -o libUBRSClient.so UBRSClient.c
 */
#include <errno.h>
#include <stdio.h>
#include <string.h>
#include <sys/stat.h>
#include <unistd.h>

#define MAX_SERVICES 16
#define MAX_PATH_LEN 4096

static char service_codes[MAX_SERVICES][64];
static char service_dirs[MAX_SERVICES][MAX_PATH_LEN];
static int service_count;

/* Windows paths come with backslashes. */
static void to_slashes(char *path)
{
    for (; *path; path++)
        if (*path == '\\')
            *path = '/';
}

static int make_dirs(const char *path)
{
    char buffer[MAX_PATH_LEN];
    snprintf(buffer, sizeof buffer, "%s", path);
    for (char *p = buffer + 1; *p; p++)
    {
        if (*p == '/')
        {
            *p = '\0';
            if (mkdir(buffer, 0777) != 0 && errno != EEXIST)
                return -1;
            *p = '/';
        }
    }
    return mkdir(buffer, 0777) != 0 && errno != EEXIST ? -1 : 0;
}

static int reachable(const char *ip)
{
    return ip && (strcmp(ip, "127.0.0.1") == 0 || strcmp(ip, "localhost") == 0);
}

/* The full path of a file of a service, or 404 when the service was not created. */
static int file_path(const char *service, const char *path, char *out)
{
    for (int i = 0; i < service_count; i++)
    {
        if (strcmp(service_codes[i], service) == 0)
        {
            snprintf(out, MAX_PATH_LEN, "%s/%s", service_dirs[i], path);
            to_slashes(out);
            return 0;
        }
    }
    return 404;
}

static int copy_file(const char *from, const char *to)
{
    char buffer[8192];
    size_t count;
    FILE *in = fopen(from, "rb");
    if (!in)
        return 404;
    FILE *out = fopen(to, "wb");
    if (!out)
    {
        fclose(in);
        return 500;
    }
    while ((count = fread(buffer, 1, sizeof buffer, in)) > 0)
    {
        if (fwrite(buffer, 1, count, out) != count)
        {
            fclose(in);
            fclose(out);
            return 507;
        }
    }
    fclose(in);
    return fclose(out) == 0 ? 0 : 507;
}

/* Creates the folder of a directory's file when it is missing. */
static int make_parent(const char *file)
{
    char parent[MAX_PATH_LEN];
    snprintf(parent, sizeof parent, "%s", file);
    char *slash = strrchr(parent, '/');
    if (slash && slash != parent)
    {
        *slash = '\0';
        return make_dirs(parent);
    }
    return 0;
}

int UBRSCreateService(const char *serverIp, unsigned short serverPort, const char *serviceCode, const char *directory, int allowAccessWeb)
{
    char dir[MAX_PATH_LEN];
    struct stat st;
    (void)serverPort;
    (void)allowAccessWeb;
    if (!reachable(serverIp))
        return 1000;
    if (!serviceCode || !*serviceCode || !directory || !*directory)
        return 400;

    snprintf(dir, sizeof dir, "%s", directory);
    to_slashes(dir);
    int existed = stat(dir, &st) == 0 && S_ISDIR(st.st_mode);
    if (!existed && make_dirs(dir) != 0)
        return 500;

    int i;
    for (i = 0; i < service_count && strcmp(service_codes[i], serviceCode) != 0; i++)
        ;
    if (i == service_count)
    {
        if (service_count == MAX_SERVICES)
            return 507;
        service_count++;
    }
    snprintf(service_codes[i], sizeof service_codes[i], "%s", serviceCode);
    snprintf(service_dirs[i], sizeof service_dirs[i], "%s", dir);
    return existed ? 409 : 0;
}

int UBRSGetFile(const char *serverIp, unsigned short serverPort, const char *serviceCode, const char *path, const char *destPath, const char *id, int option, const char *userid, const char *pwd)
{
    char source[MAX_PATH_LEN], dest[MAX_PATH_LEN];
    (void)serverPort; (void)id; (void)option; (void)userid; (void)pwd;
    if (!reachable(serverIp))
        return 1000;
    if (file_path(serviceCode, path, source) != 0)
        return 404;
    snprintf(dest, sizeof dest, "%s", destPath);
    to_slashes(dest);
    return copy_file(source, dest);
}

/* mode 1 replaces a file already there; any other mode answers 409 for it. */
int UBRSPutFile(const char *serverIp, unsigned short serverPort, const char *serviceCode, const char *path, const char *srcFile, int mode, const char *retFolder, const char *id, int option, const char *userid, const char *pwd)
{
    char source[MAX_PATH_LEN], dest[MAX_PATH_LEN];
    (void)serverPort; (void)retFolder; (void)id; (void)option; (void)userid; (void)pwd;
    if (!reachable(serverIp))
        return 1000;
    if (file_path(serviceCode, path, dest) != 0)
        return 404;
    if (mode != 1 && access(dest, F_OK) == 0)
        return 409;
    snprintf(source, sizeof source, "%s", srcFile);
    to_slashes(source);
    if (access(source, R_OK) != 0)
        return 404;
    if (make_parent(dest) != 0)
        return 500;
    return copy_file(source, dest);
}

int UBRSCheckFile(const char *serverIp, unsigned short serverPort, const char *serviceCode, const char *path, const char *id, int option, const char *userid, const char *pwd)
{
    char file[MAX_PATH_LEN];
    (void)serverPort; (void)id; (void)option; (void)userid; (void)pwd;
    if (!reachable(serverIp))
        return 1000;
    if (file_path(serviceCode, path, file) != 0)
        return 404;
    return access(file, F_OK) == 0 ? 0 : 404;
}

int UBRSDeleteFile(const char *serverIp, unsigned short serverPort, const char *serviceCode, const char *path, const char *id, const char *userid, const char *pwd)
{
    char file[MAX_PATH_LEN];
    (void)serverPort; (void)id; (void)userid; (void)pwd;
    if (!reachable(serverIp))
        return 1000;
    if (file_path(serviceCode, path, file) != 0)
        return 404;
    return unlink(file) == 0 ? 0 : 404;
}
