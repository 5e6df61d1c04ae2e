/*
 * Stand-in for the native controller kernel (see kernel.h): the IO points. They come from a
 * table file, one "name,type,value[,texts]" line a point (SYVANEX_IO_TABLE, default
 * io_table.txt beside this library); reads and writes act on the values in memory. The texts
 * of a digital point make its enum; points without texts show their number. An analog point
 * may give "min|max|unit" in their place. The stand-in has no IO drivers, tags or annotations:
 * those getters answer -1, 0 or "".
 */
#include "kernel.h"
#include <stdio.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

#define MAX_POINTS 512
#define MAX_TEXTS 16

typedef struct {
    char name[64];
    int type;
    int d;            /* digital value */
    double a;         /* analog value */
    const char *s;    /* string value */
    int init_d;
    double init_a;
    const char *init_s;
    int enum_point;   /* digital: index into g_enums, or -1 */
    double min, max;  /* analog limits */
    const char *unit; /* analog unit */
} io_point;

typedef struct {
    int count;
    const char *text[MAX_TEXTS];
} io_enum;

static io_point g_points[MAX_POINTS];
static int g_count;
static io_enum g_enums[MAX_POINTS];
static int g_enum_count;
static int g_loaded;

static int add_enum(char *texts)
{
    io_enum e = { 0 };
    for (char *t = strtok(texts, "|"); t && e.count < MAX_TEXTS; t = strtok(NULL, "|"))
        e.text[e.count++] = k_keep(t);
    for (int i = 0; i < g_enum_count; i++) {
        int same = g_enums[i].count == e.count;
        for (int k = 0; same && k < e.count; k++) same = strcmp(g_enums[i].text[k], e.text[k]) == 0;
        if (same) return i;
    }
    g_enums[g_enum_count] = e;
    return g_enum_count++;
}

static void load(void)
{
    if (g_loaded) return;
    g_loaded = 1;
    char path[1200];
    const char *env = getenv("SYVANEX_IO_TABLE");
    if (env && env[0]) k_copy(path, sizeof path, env);
    else snprintf(path, sizeof path, "%s/io_table.txt", k_lib_dir());
    FILE *f = fopen(path, "r");
    if (!f) {
        char msg[1300];
        snprintf(msg, sizeof msg, "IO table not found: %s", path);
        k_print("\033[31m", 0, "stand-in kernel", msg);
        return;
    }
    char line[1024];
    while (fgets(line, sizeof line, f) && g_count < MAX_POINTS) {
        line[strcspn(line, "\r\n")] = '\0';
        if (line[0] == '#' || line[0] == '\0') continue;
        char *name = strtok(line, ","), *type = strtok(NULL, ","), *value = strtok(NULL, ","), *texts = strtok(NULL, ",");
        if (!name || !type) continue;
        io_point *p = &g_points[g_count];
        memset(p, 0, sizeof *p);
        k_copy(p->name, sizeof p->name, name);
        p->enum_point = -1;
        if (type[0] == 'D') {
            p->type = IO_D;
            p->d = p->init_d = value ? atoi(value) : 0;
            if (texts) p->enum_point = add_enum(texts);
        } else if (type[0] == 'A') {
            p->type = IO_A;
            p->a = p->init_a = value ? atof(value) : 0.0;
            /* An analog point may name "min|max|unit". */
            char *min = texts ? strtok(texts, "|") : NULL, *max = min ? strtok(NULL, "|") : NULL, *unit = max ? strtok(NULL, "|") : NULL;
            p->min = min ? atof(min) : 0.0;
            p->max = max ? atof(max) : 0.0;
            p->unit = k_keep(unit);
        } else if (type[0] == 'S') {
            p->type = IO_S;
            p->s = p->init_s = k_keep(value);
        } else {
            continue;
        }
        g_count++;
    }
    fclose(f);
}

/* The table entry of point n of one class, or NULL. */
static io_point *point(int type, int n)
{
    load();
    for (int i = 0; i < g_count; i++)
        if (g_points[i].type == type && n-- == 0) return &g_points[i];
    return NULL;
}

static int find(const char *name, int *type, int *n)
{
    load();
    int counts[3] = { 0, 0, 0 };
    for (int i = 0; i < g_count; i++) {
        if (name && strcmp(g_points[i].name, name) == 0) {
            *type = g_points[i].type;
            *n = counts[g_points[i].type];
            return 1;
        }
        counts[g_points[i].type]++;
    }
    return 0;
}

int io_count(int type)
{
    int n = 0;
    load();
    for (int i = 0; i < g_count; i++) n += g_points[i].type == type;
    return n;
}

static const char *enum_text(io_point *p, int value)
{
    static __thread char num[32];
    if (p->enum_point >= 0 && value >= 0 && value < g_enums[p->enum_point].count)
        return g_enums[p->enum_point].text[value];
    snprintf(num, sizeof num, "%d", value);
    return num;
}

/* ---- JIO: names to points ---- */

static int io_find(int *io_point_out, int *io_type, unsigned char ignore_error, const char *name)
{
    int type, n;
    k_lock();
    int ok = find(name, &type, &n);
    /* The functions that JSeqCon_Initial registered are points of their own class. */
    if (!ok && (n = func_find(name)) >= 0) { type = IO_F; ok = 1; }
    k_unlock();
    if (!ok) {
        *io_point_out = -1;
        *io_type = IO_UNKNOWN;
        if (!ignore_error) {
            char msg[256];
            snprintf(msg, sizeof msg, "IO not found: %s", name ? name : "");
            k_print("\033[31m", 0, "stand-in kernel", msg);
        }
        return K_FAIL;
    }
    *io_point_out = n;
    *io_type = type;
    return K_OK;
}

EXPORT int JIO_Find(int *IO_Point, int *IO_Type, const char *IO_Name) { return io_find(IO_Point, IO_Type, 0, IO_Name); }
EXPORT int JIO_Find_Ex(int *IO_Point, int *IO_Type, unsigned char Ignore, const char *IO_Name) { return io_find(IO_Point, IO_Type, Ignore, IO_Name); }

EXPORT int JIO_Find_Type(int *IO_Type, const char *IO_Name)
{
    int n;
    return io_find(&n, IO_Type, 1, IO_Name);
}

static int io_find_point(int *IO_Point, int IO_Type, unsigned char ignore, const char *IO_Name)
{
    int type, n;
    if (!io_find(&n, &type, ignore, IO_Name) || type != IO_Type) {
        *IO_Point = -1;
        return K_FAIL;
    }
    *IO_Point = n;
    return K_OK;
}

EXPORT int JIO_Find_Point(int *IO_Point, int IO_Type, const char *IO_Name) { return io_find_point(IO_Point, IO_Type, 0, IO_Name); }
EXPORT int JIO_Find_Point_Ex(int *IO_Point, int IO_Type, unsigned char Ignore, const char *IO_Name) { return io_find_point(IO_Point, IO_Type, Ignore, IO_Name); }

/* ---- JDigital ---- */

#define WITH_POINT(type, n, fail) io_point *p; k_lock(); p = point(type, n); if (!p) { k_unlock(); return fail; }
#define DONE(value) do { k_unlock(); return value; } while (0)

EXPORT int JDigital_Read(int IO_Point, int *Read_Value) { WITH_POINT(IO_D, IO_Point, K_FAIL) *Read_Value = p->d; DONE(K_OK); }
EXPORT int JDigital_Read_Mem(int IO_Point) { WITH_POINT(IO_D, IO_Point, 0) DONE(p->d); }
EXPORT int JDigital_Write(int IO_Point, int Write_Data) { WITH_POINT(IO_D, IO_Point, K_FAIL) p->d = Write_Data; DONE(K_OK); }
EXPORT void JDigital_Write_Mem(int IO_Point, int Write_Data) { WITH_POINT(IO_D, IO_Point, ) p->d = Write_Data; k_unlock(); }
EXPORT int JDigital_Get_Init(int IO_Point) { WITH_POINT(IO_D, IO_Point, 0) DONE(p->init_d); }
EXPORT int JDigital_Get_Min(int IO_Point) { WITH_POINT(IO_D, IO_Point, 0) DONE(0); }
EXPORT int JDigital_Get_Max(int IO_Point)
{
    WITH_POINT(IO_D, IO_Point, 0)
    DONE(p->enum_point >= 0 ? g_enums[p->enum_point].count - 1 : 1);
}
EXPORT const char *JDigital_Get_Name(int IO_Point) { WITH_POINT(IO_D, IO_Point, "") DONE(p->name); }
EXPORT int JDigital_Get_Enum_Point(int IO_Point) { WITH_POINT(IO_D, IO_Point, -1) DONE(p->enum_point); }

EXPORT int JDigital_Read_Str(int IO_Point, char *IO_Value)
{
    WITH_POINT(IO_D, IO_Point, (k_copy(IO_Value, 64, ""), K_FAIL))
    k_copy(IO_Value, 64, enum_text(p, p->d));
    DONE(K_OK);
}

static void enum_s_data(int IO_Point, int Read_Value, char *IO_Value)
{
    WITH_POINT(IO_D, IO_Point, (void)k_copy(IO_Value, 64, ""))
    k_copy(IO_Value, 64, enum_text(p, Read_Value));
    k_unlock();
}
EXPORT void JDigital_Get_Enum_S_Data(int IO_Point, int Read_Value, char *IO_Value) { enum_s_data(IO_Point, Read_Value, IO_Value); }
EXPORT void JDigital_Get_Enum_S_Data2(int IO_Point, int Read_Value, char *IO_Value) { enum_s_data(IO_Point, Read_Value, IO_Value); }

/* A text of the point's enum, or a number. */
EXPORT int JDigital_Write_Str(int IO_Point, const char *Write_Value)
{
    WITH_POINT(IO_D, IO_Point, K_FAIL)
    if (!Write_Value) DONE(K_FAIL);
    if (p->enum_point >= 0)
        for (int i = 0; i < g_enums[p->enum_point].count; i++)
            if (strcmp(g_enums[p->enum_point].text[i], Write_Value) == 0) { p->d = i; DONE(K_OK); }
    char *end;
    long v = strtol(Write_Value, &end, 10);
    if (end == Write_Value || *end) DONE(K_FAIL);
    p->d = (int)v;
    DONE(K_OK);
}

/* ---- JAnalog ---- */

EXPORT int JAnalog_Read(int IO_Point, double *Read_Value) { WITH_POINT(IO_A, IO_Point, K_FAIL) *Read_Value = p->a; DONE(K_OK); }
EXPORT double JAnalog_Read_Mem(int IO_Point) { WITH_POINT(IO_A, IO_Point, 0.0) DONE(p->a); }
EXPORT int JAnalog_Write(int IO_Point, double Write_Data) { WITH_POINT(IO_A, IO_Point, K_FAIL) p->a = Write_Data; DONE(K_OK); }
EXPORT void JAnalog_Write_Mem(int IO_Point, double Write_Data) { WITH_POINT(IO_A, IO_Point, ) p->a = Write_Data; k_unlock(); }
EXPORT double JAnalog_Get_Init(int IO_Point) { WITH_POINT(IO_A, IO_Point, 0.0) DONE(p->init_a); }
EXPORT const char *JAnalog_Get_Name(int IO_Point) { WITH_POINT(IO_A, IO_Point, "") DONE(p->name); }
EXPORT double JAnalog_Get_Min(int IO_Point) { WITH_POINT(IO_A, IO_Point, 0.0) DONE(p->min); }
EXPORT double JAnalog_Get_Max(int IO_Point) { WITH_POINT(IO_A, IO_Point, 0.0) DONE(p->max); }
EXPORT const char *JAnalog_Get_Unit(int IO_Point) { WITH_POINT(IO_A, IO_Point, "") DONE(p->unit); }
EXPORT int JAnalog_Get_Read_Status(int IO_Point) { return point(IO_A, IO_Point) != NULL; }
EXPORT int JAnalog_Get_Decimal(int IO_Point) { return k_geti("JAnalog_Decimal", 1, IO_Point); }
EXPORT void JAnalog_Set_Decimal(int IO_Point, int Decimal) { k_seti(Decimal, "JAnalog_Decimal", 1, IO_Point); }
EXPORT int JAnalog_Reset_Shape(int IO_Point) { WITH_POINT(IO_A, IO_Point, K_FAIL) p->a = p->init_a; DONE(K_OK); }

/* The value with the point's number of decimals (JAnalog_Set_Decimal), into a 64-byte buffer. */
EXPORT int JAnalog_Read_Str(int IO_Point, char *ReadValue)
{
    int decimals = JAnalog_Get_Decimal(IO_Point);
    WITH_POINT(IO_A, IO_Point, (k_copy(ReadValue, 64, ""), K_FAIL))
    snprintf(ReadValue, 64, "%.*f", decimals, p->a);
    DONE(K_OK);
}

EXPORT int JAnalog_Write_Str(int IO_Point, const char *Write_Value)
{
    WITH_POINT(IO_A, IO_Point, K_FAIL)
    char *end;
    double v = Write_Value ? strtod(Write_Value, &end) : 0.0;
    if (!Write_Value || end == Write_Value || *end) DONE(K_FAIL);
    p->a = v;
    DONE(K_OK);
}

/* ---- JString ---- */

EXPORT int JString_Read(int IO_Point, char *value_buf) { WITH_POINT(IO_S, IO_Point, (k_copy(value_buf, 1024, ""), K_FAIL)) k_copy(value_buf, 1024, p->s); DONE(K_OK); }
EXPORT int JString_Read_Mutex(int IO_Point, char *value_buf) { return JString_Read(IO_Point, value_buf); }
EXPORT const char *JString_Read_Mem(int IO_Point) { WITH_POINT(IO_S, IO_Point, "") DONE(p->s); }
EXPORT int JString_Write(int IO_Point, const char *Write_Data) { WITH_POINT(IO_S, IO_Point, K_FAIL) p->s = k_keep(Write_Data); DONE(K_OK); }
EXPORT int JString_Write_Mutex(int IO_Point, const char *Write_Data) { return JString_Write(IO_Point, Write_Data); }
EXPORT void JString_Write_Mem(int IO_Point, const char *Write_Data) { JString_Write(IO_Point, Write_Data); }
EXPORT void JString_Write_Message(int IO_Point, const char *Write_Data) { JString_Write(IO_Point, Write_Data); }
EXPORT const char *JString_Get_Init(int IO_Point) { WITH_POINT(IO_S, IO_Point, "") DONE(p->init_s); }
EXPORT const char *JString_Get_Name(int IO_Point) { WITH_POINT(IO_S, IO_Point, "") DONE(p->name); }

/* ---- JEnum: the value texts of the digital points ---- */

EXPORT int JEnum_Get_Data_Count(int Enum_Point)
{
    load();
    return Enum_Point >= 0 && Enum_Point < g_enum_count ? g_enums[Enum_Point].count : 0;
}

/* The values 0..count-1, one in each pointer-sized slot, as the caller reads them. */
EXPORT void JEnum_Get_DData_All(int Enum_Point, void **pItemList, int *count)
{
    int n = JEnum_Get_Data_Count(Enum_Point);
    intptr_t *items = calloc(n ? n : 1, sizeof(intptr_t));
    for (int i = 0; i < n; i++) items[i] = i;
    *pItemList = items;
    *count = n;
}

EXPORT void JEnum_Get_SData_All(int Enum_Point, char ***pItemList, int *count)
{
    int n = JEnum_Get_Data_Count(Enum_Point);
    char **items = calloc(n ? n : 1, sizeof(char *));
    for (int i = 0; i < n; i++) items[i] = k_dup(g_enums[Enum_Point].text[i]);
    *pItemList = items;
    *count = n;
}

EXPORT void JEnum_Free_DData_All(void **pItemList, int count)
{
    (void)count;
    free(*pItemList);
    *pItemList = NULL;
}

EXPORT void JEnum_Free_SData_All(char ***pItemList, int count)
{
    for (int i = 0; i < count; i++) free((*pItemList)[i]);
    free(*pItemList);
    *pItemList = NULL;
}

int io_enum_count(void) { load(); return g_enum_count; }

/* ---- what a point would take from its drivers and tags: the stand-in has none ---- */

#define NO_TEXT(name) EXPORT const char *name(int IO_Point) { (void)IO_Point; return ""; }
#define NO_INT(name, value) EXPORT int name(int IO_Point) { (void)IO_Point; return value; }
#define NO_TAG(name) EXPORT const char *name(int IO_Point, int Tag_Index) { (void)IO_Point; (void)Tag_Index; return ""; }
#define NO_PARAM(name) EXPORT void name(int IO_Point, int *Param) { (void)IO_Point; memset(Param, 0, 3 * sizeof(int)); }
#define NO_DRIVER(kind) \
    NO_TEXT(kind##_Get_Annotation) NO_TEXT(kind##_Get_Append) NO_TEXT(kind##_Get_Tag_Type) NO_TAG(kind##_Get_Tag_Name) \
    NO_TEXT(kind##_Get_IDrv_Name) NO_TEXT(kind##_Get_ODrv_Name) NO_INT(kind##_Get_IDrv_Point, -1) NO_INT(kind##_Get_ODrv_Point, -1) \
    NO_INT(kind##_Get_IDrv_Type, -1) NO_INT(kind##_Get_ODrv_Type, -1) NO_INT(kind##_Get_Tag_Flag, 0) NO_INT(kind##_Get_Mode, 0) \
    NO_PARAM(kind##_Get_IParam) NO_PARAM(kind##_Get_OParam)

NO_DRIVER(JDigital)
NO_DRIVER(JAnalog)
NO_DRIVER(JString)
NO_TEXT(JDigital_Get_Unit)
NO_INT(JAnalog_Get_SIntlk_Use, 0)
NO_INT(JAnalog_Get_VIntlk_Use, 0)
