/*
 * Stand-in for the helper libraries JPrint.dll and JStr.dll of the controller kernel (see
 * kernel.h). JPrint_* prints "[title] text" in its colour to stdout; the text is never used as
 * a format. JStr_Release_Mem frees what the stand-in allocated for the caller. JLogSetPath keeps
 * the folder that JSystem_Log writes its files into (until it is called: Log in the home).
 */
#include "kernel.h"
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>

static char g_log_path[1024];

void k_print(const char *color, int time_prefix, const char *title, const char *text)
{
    k_lock();
    if (color) fputs(color, stdout);
    if (time_prefix) printf("[%s] ", k_now());
    printf("[%s] %s", title ? title : "", text ? text : "");
    if (color) fputs("\033[0m", stdout);
    fputc('\n', stdout);
    fflush(stdout);
    k_unlock();
}

EXPORT void JPrint_Lock(void) { k_lock(); }
EXPORT void JPrint_Unlock(void) { k_unlock(); }

/* The numbered variants print in the bright form of their colour. */
#define PRINTER(name, color, time_prefix) \
    EXPORT void name(const char *title, const char *text) { k_print(color, time_prefix, title, text); }

PRINTER(JPrint, NULL, 0)
PRINTER(JPrint_Red, "\033[31m", 0)
PRINTER(JPrint_Green, "\033[32m", 0)
PRINTER(JPrint_Yellow, "\033[33m", 0)
PRINTER(JPrint_Blue, "\033[34m", 0)
PRINTER(JPrint_Purple, "\033[35m", 0)
PRINTER(JPrint_Cyan, "\033[36m", 0)
PRINTER(JPrint_Red2, "\033[1;91m", 0)
PRINTER(JPrint_Green2, "\033[1;92m", 0)
PRINTER(JPrint_Yellow2, "\033[1;93m", 0)
PRINTER(JPrint_Blue2, "\033[1;94m", 0)
PRINTER(JPrint_Purple2, "\033[1;95m", 0)
PRINTER(JPrint_Cyan2, "\033[1;96m", 0)
PRINTER(JPrint_Time, NULL, 1)
PRINTER(JPrint_Time_Red, "\033[31m", 1)
PRINTER(JPrint_Time_Green, "\033[32m", 1)
PRINTER(JPrint_Time_Yellow, "\033[33m", 1)
PRINTER(JPrint_Time_Blue, "\033[34m", 1)
PRINTER(JPrint_Time_Purple, "\033[35m", 1)
PRINTER(JPrint_Time_Cyan, "\033[36m", 1)
PRINTER(JPrint_Time_Red2, "\033[1;91m", 1)
PRINTER(JPrint_Time_Green2, "\033[1;92m", 1)
PRINTER(JPrint_Time_Yellow2, "\033[1;93m", 1)
PRINTER(JPrint_Time_Blue2, "\033[1;94m", 1)
PRINTER(JPrint_Time_Purple2, "\033[1;95m", 1)
PRINTER(JPrint_Time_Cyan2, "\033[1;96m", 1)

EXPORT void JStr_Release_Mem(char **str)
{
    if (str && *str) {
        free(*str);
        *str = NULL;
    }
}

EXPORT void JLogSetPath(const char *path)
{
    k_lock();
    k_copy(g_log_path, sizeof g_log_path, path);
    k_unlock();
}

/* Appends one line to <log path>/<file>; until a log path is set, the folder is Log in the
 * kernel's home (SYVANEX_HOME), made when it is missing. */
void k_log_write(const char *file, const char *title, const char *text)
{
    k_lock();
    char path[1200];
    if (g_log_path[0]) {
        snprintf(path, sizeof path, "%s/%s", g_log_path, file);
    } else {
        k_home_path(path, sizeof path, "Log");
        mkdir(path, 0777);
        snprintf(path + strlen(path), sizeof path - strlen(path), "/%s", file);
    }
    FILE *f = fopen(path, "a");
    if (f) {
        fprintf(f, "%s [%s] %s\n", k_now(), title ? title : "", text ? text : "");
        fclose(f);
    }
    k_unlock();
}
