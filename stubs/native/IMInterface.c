/*
 * Stand-in for IMInterface.dll, the host EMR's library that opens its exam-result viewer for a patient
 * (see IMInterfaceUtil). There is no viewer here: each call is recorded as one line, the five
 * arguments separated by tabs, in "{this library's file}.log", and answers true.
 * Build: gcc -shared -fPIC -o libIMInterface.so IMInterface.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdio.h>

int ExecuteExamResultInterface(const char *userid, const char *cno, const char *patientName, const char *wno, const char *jsdate)
{
    Dl_info info;
    char log[4096];
    if (!dladdr((void *)ExecuteExamResultInterface, &info) || !info.dli_fname)
        return 0;
    snprintf(log, sizeof log, "%s.log", info.dli_fname);
    FILE *file = fopen(log, "a");
    if (!file)
        return 0;
    fprintf(file, "%s\t%s\t%s\t%s\t%s\n", userid, cno, patientName, wno, jsdate);
    fclose(file);
    return 1;
}
