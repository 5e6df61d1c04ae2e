/*
 * Stand-in for the native controller kernel of the robot cell (JSeqCon, JPrint, JStr and
 * the AlmeLor database library). The real kernel drives the machine and cannot be had;
 * this plain replacement keeps its state in the memory of the calling process, reads its IO
 * points from a small table file and drives no device and talks to no other process.
 *
 * kernel.h: what the pieces of the stand-in share.
 */
#ifndef SYVANEX_KERNEL_H
#define SYVANEX_KERNEL_H

#include <stddef.h>

#define EXPORT __attribute__((visibility("default")))

/* Values the C# side reads with "== 1". */
#define K_OK 1
#define K_FAIL 0

/* FUNC_STATUS of the runtime (SyvaNex.AlmeLor/JDefine.cs). */
enum { SYS_SUCCESS = 0, SYS_ABORTED = 1, SYS_RUNNING = 2, SYS_KILLED = 3, SYS_WAITTING = 4 };
/* IO_TYPE of the runtime. */
enum { IO_UNKNOWN = -1, IO_D = 0, IO_A = 1, IO_S = 2, IO_F = 3, IO_L = 4 };

/* One lock for all the state of the stand-in (recursive). */
void k_lock(void);
void k_unlock(void);

/* Key-value store of parameters. A key is a name and up to four int indexes. Strings kept in
 * the store stay valid for the life of the process, so a getter may hand them out as they are. */
int k_geti(const char *name, int n, ...);
void k_seti(int value, const char *name, int n, ...);
double k_getd(const char *name, int n, ...);
void k_setd(double value, const char *name, int n, ...);
const char *k_gets(const char *name, int n, ...);
void k_sets(const char *value, const char *name, int n, ...);
/* Calls fn for every key whose name starts with prefix (the key text, the int, double and
 * string value, and whether a string was set). */
void k_each(const char *prefix, void (*fn)(void *ctx, const char *key, int i, double d, const char *s, int is_s), void *ctx);
/* Sets a stored value from its key text, as k_each writes it. */
void k_set_key(const char *key, const char *type, const char *value);

/* A string that stays valid for the life of the process. */
const char *k_keep(const char *s);
/* A copy that the caller frees (malloc). */
char *k_dup(const char *s);
/* Copies s into a caller buffer of size bytes, always terminated. */
void k_copy(char *buf, size_t size, const char *s);

/* Current local time as "yyyy/MM/dd HH:mm:ss". */
const char *k_now(void);

/* A folder under the kernel's home (SYVANEX_HOME, default the current folder), into buf. */
void k_home_path(char *buf, size_t size, const char *sub);

/* The folder of this library, for files that ship beside it. */
const char *k_lib_dir(void);

/* Number of IO points of one class in the table. */
int io_count(int type);
/* Number of functions registered by JSeqCon_Initial. */
int func_count(void);
/* Point of a function registered by JSeqCon_Initial, or -1. */
int func_find(const char *name);
/* Number of distinct enums of the digital points. */
int io_enum_count(void);

/* Modules of the cell table: count of one kind (-1: all), name and ID by kind and side. */
int cell_module_count(int kind);
const char *cell_module_name(int kind, int side);
const char *cell_module_id(int kind, int side);
int cell_alarm_count(void);
int cell_alarm_base(int kind, int side);

/* Exports of the kernel that other pieces of the stand-in use. */
const char *JSystem_Get_Database_Path(void);
int JFunction_Get_Point(void);
int JIO_Find_Ex(int *IO_Point, int *IO_Type, unsigned char Ignore, const char *IO_Name);

void k_print(const char *color, int time_prefix, const char *title, const char *text);
/* Appends a line to a file in the folder set by JLogSetPath (until then, Log in the home). */
void k_log_write(const char *file, const char *title, const char *text);

#endif
