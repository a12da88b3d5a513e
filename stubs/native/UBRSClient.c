/*
 * Stand-in for UBRSClient.dll, the native client of the UBRS document server that keeps the consent
 * form samples (see UBRSUtil). It exports the five functions UBRSUtil declares and does the server's
 * work itself: a service, created with UBRSCreateService, keeps its files in the directory given
 * there, under the same relative paths. The server at a port remembers its services in
 * {TMPDIR or /tmp}/UBRSClient-{port}.services, one "code<TAB>directory" line each, so that later
 * runs find them as on the real server. Only a server on this machine can be reached (127.0.0.1 or
 * localhost); any other address answers 1000, as when the server cannot be reached. Results use the
 * server's codes: 0 done, 404 no such service or file, 409 already there.
 * Build: gcc -shared -fPIC -o libUBRSClient.so UBRSClient.c
 */
#include <errno.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <unistd.h>

#define MAX_PATH_LEN 4096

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

static void services_file(unsigned short port, char *out)
{
    const char *tmp = getenv("TMPDIR");
    snprintf(out, MAX_PATH_LEN, "%s/UBRSClient-%u.services", tmp && *tmp ? tmp : "/tmp", (unsigned)port);
}

/* The directory of a service of the server at the port, as last created; 404 when it never was. */
static int service_dir(unsigned short port, const char *service, char *dir)
{
    char file[MAX_PATH_LEN], line[MAX_PATH_LEN + 80];
    int found = 404;
    services_file(port, file);
    FILE *in = fopen(file, "r");
    if (!in)
        return 404;
    while (fgets(line, sizeof line, in))
    {
        char *tab = strchr(line, '\t');
        if (!tab)
            continue;
        *tab = '\0';
        tab[strcspn(tab + 1, "\r\n") + 1] = '\0';
        if (strcmp(line, service) == 0)
        {
            snprintf(dir, MAX_PATH_LEN, "%s", tab + 1);
            found = 0;
        }
    }
    fclose(in);
    return found;
}

/* The full path of a file of a service, or 404 when the service was not created. */
static int file_path(unsigned short port, const char *service, const char *path, char *out)
{
    char dir[MAX_PATH_LEN];
    if (service_dir(port, service, dir) != 0)
        return 404;
    snprintf(out, MAX_PATH_LEN, "%s/%s", dir, path);
    to_slashes(out);
    return 0;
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

    char known[MAX_PATH_LEN], file[MAX_PATH_LEN];
    if (service_dir(serverPort, serviceCode, known) != 0 || strcmp(known, dir) != 0)
    {
        services_file(serverPort, file);
        FILE *out = fopen(file, "a");
        if (!out)
            return 500;
        fprintf(out, "%s\t%s\n", serviceCode, dir);
        fclose(out);
    }
    return existed ? 409 : 0;
}

int UBRSGetFile(const char *serverIp, unsigned short serverPort, const char *serviceCode, const char *path, const char *destPath, const char *id, int option, const char *userid, const char *pwd)
{
    char source[MAX_PATH_LEN], dest[MAX_PATH_LEN];
    (void)id; (void)option; (void)userid; (void)pwd;
    if (!reachable(serverIp))
        return 1000;
    if (file_path(serverPort, serviceCode, path, source) != 0)
        return 404;
    snprintf(dest, sizeof dest, "%s", destPath);
    to_slashes(dest);
    return copy_file(source, dest);
}

/* mode 1 replaces a file already there; any other mode answers 409 for it. */
int UBRSPutFile(const char *serverIp, unsigned short serverPort, const char *serviceCode, const char *path, const char *srcFile, int mode, const char *retFolder, const char *id, int option, const char *userid, const char *pwd)
{
    char source[MAX_PATH_LEN], dest[MAX_PATH_LEN];
    (void)retFolder; (void)id; (void)option; (void)userid; (void)pwd;
    if (!reachable(serverIp))
        return 1000;
    if (file_path(serverPort, serviceCode, path, dest) != 0)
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
    (void)id; (void)option; (void)userid; (void)pwd;
    if (!reachable(serverIp))
        return 1000;
    if (file_path(serverPort, serviceCode, path, file) != 0)
        return 404;
    return access(file, F_OK) == 0 ? 0 : 404;
}

int UBRSDeleteFile(const char *serverIp, unsigned short serverPort, const char *serviceCode, const char *path, const char *id, const char *userid, const char *pwd)
{
    char file[MAX_PATH_LEN];
    (void)id; (void)userid; (void)pwd;
    if (!reachable(serverIp))
        return 1000;
    if (file_path(serverPort, serviceCode, path, file) != 0)
        return 404;
    return unlink(file) == 0 ? 0 : 404;
}
