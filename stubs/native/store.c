/*
 * Stand-in for the native controller kernel (see kernel.h): the key-value store that keeps the
 * parameters that a Set writes and the matching Get reads back.
 */
#define _GNU_SOURCE
#include "kernel.h"
#include <dlfcn.h>
#include <pthread.h>
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

static pthread_mutex_t g_lock;
static pthread_once_t g_once = PTHREAD_ONCE_INIT;

static void lock_init(void)
{
    pthread_mutexattr_t a;
    pthread_mutexattr_init(&a);
    pthread_mutexattr_settype(&a, PTHREAD_MUTEX_RECURSIVE);
    pthread_mutex_init(&g_lock, &a);
}

void k_lock(void) { pthread_once(&g_once, lock_init); pthread_mutex_lock(&g_lock); }
void k_unlock(void) { pthread_mutex_unlock(&g_lock); }

typedef struct entry {
    char *key;
    int i;
    double d;
    const char *s;
    struct entry *next;
} entry;

#define BUCKETS 1024
static entry *g_table[BUCKETS];

static unsigned hash(const char *s)
{
    unsigned h = 5381;
    while (*s) h = h * 33 + (unsigned char)*s++;
    return h % BUCKETS;
}

static void make_key(char *buf, size_t size, const char *name, int n, va_list ap)
{
    int len = snprintf(buf, size, "%s", name);
    for (int k = 0; k < n && len < (int)size; k++)
        len += snprintf(buf + len, size - len, "|%d", va_arg(ap, int));
}

static entry *find(const char *key, int create)
{
    unsigned h = hash(key);
    for (entry *e = g_table[h]; e; e = e->next)
        if (strcmp(e->key, key) == 0) return e;
    if (!create) return NULL;
    entry *e = calloc(1, sizeof(entry));
    e->key = strdup(key);
    e->next = g_table[h];
    g_table[h] = e;
    return e;
}

#define KEY(name, n) char key[256]; va_list ap; va_start(ap, n); make_key(key, sizeof key, name, n, ap); va_end(ap)

int k_geti(const char *name, int n, ...)
{
    KEY(name, n);
    k_lock();
    entry *e = find(key, 0);
    int v = e ? e->i : 0;
    k_unlock();
    return v;
}

void k_seti(int value, const char *name, int n, ...)
{
    KEY(name, n);
    k_lock();
    entry *e = find(key, 1);
    e->i = value;
    e->d = value;
    k_unlock();
}

double k_getd(const char *name, int n, ...)
{
    KEY(name, n);
    k_lock();
    entry *e = find(key, 0);
    double v = e ? e->d : 0.0;
    k_unlock();
    return v;
}

void k_setd(double value, const char *name, int n, ...)
{
    KEY(name, n);
    k_lock();
    entry *e = find(key, 1);
    e->d = value;
    e->i = (int)value;
    k_unlock();
}

const char *k_gets(const char *name, int n, ...)
{
    KEY(name, n);
    k_lock();
    entry *e = find(key, 0);
    const char *v = e && e->s ? e->s : "";
    k_unlock();
    return v;
}

void k_sets(const char *value, const char *name, int n, ...)
{
    KEY(name, n);
    k_lock();
    entry *e = find(key, 1);
    e->s = k_keep(value);
    k_unlock();
}

void k_each(const char *prefix, void (*fn)(void *, const char *, int, double, const char *, int), void *ctx)
{
    size_t plen = strlen(prefix);
    k_lock();
    for (int h = 0; h < BUCKETS; h++)
        for (entry *e = g_table[h]; e; e = e->next)
            if (strncmp(e->key, prefix, plen) == 0)
                fn(ctx, e->key, e->i, e->d, e->s ? e->s : "", e->s != NULL);
    k_unlock();
}

void k_set_key(const char *key, const char *type, const char *value)
{
    k_lock();
    entry *e = find(key, 1);
    if (type[0] == 's') e->s = k_keep(value);
    else { e->d = atof(value); e->i = type[0] == 'i' ? atoi(value) : (int)e->d; }
    k_unlock();
}

const char *k_keep(const char *s)
{
    /* Kept strings are never freed: a getter may have handed out the old one. */
    return strdup(s ? s : "");
}

char *k_dup(const char *s)
{
    return strdup(s ? s : "");
}

void k_copy(char *buf, size_t size, const char *s)
{
    if (!buf || size == 0) return;
    snprintf(buf, size, "%s", s ? s : "");
}

const char *k_now(void)
{
    static __thread char buf[32];
    time_t t = time(NULL);
    struct tm tm;
    localtime_r(&t, &tm);
    strftime(buf, sizeof buf, "%Y/%m/%d %H:%M:%S", &tm);
    return buf;
}

const char *k_lib_dir(void)
{
    static char dir[1024];
    if (!dir[0]) {
        Dl_info info;
        if (dladdr((void *)k_lib_dir, &info) && info.dli_fname) {
            k_copy(dir, sizeof dir, info.dli_fname);
            char *slash = strrchr(dir, '/');
            if (slash) *slash = '\0'; else k_copy(dir, sizeof dir, ".");
        } else {
            k_copy(dir, sizeof dir, ".");
        }
    }
    return dir;
}
