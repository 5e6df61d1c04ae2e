/*
 * Stand-in for the native controller kernel (see kernel.h): the modules of the cell and its
 * alarms, from a table file (SYVANEX_CELL_TABLE, default cell_table.txt beside this library).
 * Posted alarms wait in a queue; clear, retry, ignore and abort take them out of it.
 */
#include "kernel.h"
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define MAX_MODULES 64
#define MAX_ALARMS 256

/* Module kinds as the scheduler numbers them. */
enum { KIND_CM = 0, KIND_BM = 1, KIND_TM = 2, KIND_PM = 3 };
/* States and recovery options of an alarm (ALARM_STYLE). */
enum { ALARM_NONE = 0, ALARM_POSTED = 1, ALARM_CLEAR = 2, ALARM_RETRY = 3, ALARM_IGNORE = 4, ALARM_ABORT = 5 };
static const char *g_style_names[] = { "NONE", "POSTED", "CLEAR", "RETRY", "IGNORE", "ABORT" };
static const char *g_style_en[] = { "", "", "Clear", "Retry", "Ignore", "Abort" };
static const char *g_style_zh[] = { "", "", "清除", "重试", "忽略", "中止" };

typedef struct {
    const char *name, *id;
    int kind, side;
    int sizes[3];
} module;

typedef struct {
    int id, module, level, post_type, status, func;
    int options[8], option_count;
    const char *name, *text_en, *text_zh, *append, *post_time, *clear_time;
} alarm;

static module g_modules[MAX_MODULES];
static int g_module_count;
static alarm g_alarms[MAX_ALARMS];
static int g_alarm_count;
static int g_queue[MAX_ALARMS];
static int g_queue_count;
static int g_loaded;

static int module_by_name(const char *name)
{
    for (int i = 0; i < g_module_count; i++)
        if (strcmp(g_modules[i].name, name) == 0 || strcmp(g_modules[i].id, name) == 0) return i;
    return -1;
}

static void load(void)
{
    if (g_loaded) return;
    g_loaded = 1;
    char path[1200];
    const char *env = getenv("SYVANEX_CELL_TABLE");
    if (env && env[0]) k_copy(path, sizeof path, env);
    else snprintf(path, sizeof path, "%s/cell_table.txt", k_lib_dir());
    FILE *f = fopen(path, "r");
    if (!f) return;
    char line[1024];
    int per_kind[4] = { 0, 0, 0, 0 };
    while (fgets(line, sizeof line, f)) {
        line[strcspn(line, "\r\n")] = '\0';
        char *field[8] = { 0 };
        int n = 0;
        for (char *p = line; n < 8; n++) {
            field[n] = p;
            p = strchr(p, ',');
            if (!p) { n++; break; }
            *p++ = '\0';
        }
        if (field[0][0] == 'M' && n >= 4 && g_module_count < MAX_MODULES) {
            static const char *kinds[] = { "CM", "BM", "TM", "PM" };
            module *m = &g_modules[g_module_count];
            m->kind = -1;
            for (int k = 0; k < 4; k++) if (strcmp(field[3], kinds[k]) == 0) m->kind = k;
            if (m->kind < 0) continue;
            m->name = k_keep(field[1]);
            m->id = k_keep(field[2]);
            m->side = per_kind[m->kind]++;
            int s = 0;
            for (char *t = n > 4 ? strtok(field[4], "|") : NULL; t && s < 3; t = strtok(NULL, "|")) m->sizes[s++] = atoi(t);
            g_module_count++;
        } else if (field[0][0] == 'A' && n >= 7 && g_alarm_count < MAX_ALARMS) {
            alarm *a = &g_alarms[g_alarm_count++];
            a->id = atoi(field[1]);
            a->module = module_by_name(field[2]);
            a->level = atoi(field[3]);
            for (char *t = strtok(field[4], "|"); t && a->option_count < 8; t = strtok(NULL, "|"))
                for (int k = ALARM_CLEAR; k <= ALARM_ABORT; k++)
                    if (strcmp(t, g_style_names[k]) == 0) a->options[a->option_count++] = k;
            char name[64];
            snprintf(name, sizeof name, "ALARM_%d", a->id);
            a->name = k_keep(name);
            a->text_en = k_keep(field[5]);
            a->text_zh = k_keep(field[6]);
            a->append = a->post_time = a->clear_time = k_keep("");
        }
    }
    fclose(f);
}

static module *module_of(int kind, int side)
{
    load();
    for (int i = 0; i < g_module_count; i++)
        if (g_modules[i].kind == kind && g_modules[i].side == side) return &g_modules[i];
    return NULL;
}

int cell_module_count(int kind)
{
    int n = 0;
    load();
    for (int i = 0; i < g_module_count; i++) n += kind < 0 || g_modules[i].kind == kind;
    return n;
}

const char *cell_module_name(int kind, int side) { module *m = module_of(kind, side); return m ? m->name : ""; }
const char *cell_module_id(int kind, int side) { module *m = module_of(kind, side); return m ? m->id : ""; }
int cell_alarm_count(void) { load(); return g_alarm_count; }

/* ---- JModule ---- */

EXPORT const char *JModule_Get_Name(int Module_Point) { load(); return Module_Point >= 0 && Module_Point < g_module_count ? g_modules[Module_Point].name : ""; }
EXPORT const char *JModule_Get_ID(int Module_Point) { load(); return Module_Point >= 0 && Module_Point < g_module_count ? g_modules[Module_Point].id : ""; }
EXPORT const char *JModule_Get_Name_Ex(const char *Module_ID) { load(); int i = module_by_name(Module_ID); return i >= 0 ? g_modules[i].name : ""; }
EXPORT const char *JModule_Get_ID_Ex(const char *Module_Name) { load(); int i = module_by_name(Module_Name); return i >= 0 ? g_modules[i].id : ""; }

/* Converts the text of a 64-byte buffer in place. */
static int convert(unsigned char *cdata, int to_id)
{
    load();
    int i = module_by_name((const char *)cdata);
    if (i < 0) return K_FAIL;
    memset(cdata, 0, 64);
    k_copy((char *)cdata, 64, to_id ? g_modules[i].id : g_modules[i].name);
    return K_OK;
}
EXPORT int JModule_Name_To_ID(unsigned char *cdata) { return convert(cdata, 1); }
EXPORT int JModule_ID_To_Name(unsigned char *cdata) { return convert(cdata, 0); }

/* Up to six cassettes by three size codes, as the scheduler page reads them. */
EXPORT int JModule_Get_CM_Wafer_Size(int *Wafer_Size, int *Wafer_Type)
{
    (void)Wafer_Type;
    for (int side = 0; side < 6; side++) {
        module *m = module_of(KIND_CM, side);
        for (int s = 0; s < 3; s++) Wafer_Size[side * 3 + s] = m ? m->sizes[s] : 0;
    }
    return K_OK;
}

/* ---- JAlarm ---- */

static alarm *alarm_at(int point) { load(); return point >= 0 && point < g_alarm_count ? &g_alarms[point] : NULL; }

EXPORT int JAlarm_Find_Point(int *Alarm_Point, int Alarm_ID)
{
    load();
    for (int i = 0; i < g_alarm_count; i++)
        if (g_alarms[i].id == Alarm_ID) { *Alarm_Point = i; return K_OK; }
    *Alarm_Point = -1;
    return K_FAIL;
}

/* The ID within a module is the alarm ID less the first ID of that module. */
EXPORT int JAlarm_Find_Point_Ex(int *Alarm_Point, const char *Module_Name, int Alarm_Little_ID)
{
    load();
    int m = module_by_name(Module_Name ? Module_Name : ""), base = -1;
    for (int i = 0; i < g_alarm_count; i++)
        if (g_alarms[i].module == m && m >= 0 && (base < 0 || g_alarms[i].id < base)) base = g_alarms[i].id;
    for (int i = 0; i < g_alarm_count; i++)
        if (m >= 0 && g_alarms[i].module == m && g_alarms[i].id - base == Alarm_Little_ID) { *Alarm_Point = i; return K_OK; }
    *Alarm_Point = -1;
    return K_FAIL;
}

EXPORT int JAlarm_Post(int Alarm_Point, const char *Alarm_Append)
{
    k_lock();
    alarm *a = alarm_at(Alarm_Point);
    if (!a) { k_unlock(); return K_FAIL; }
    a->append = k_keep(Alarm_Append);
    a->post_time = k_keep(k_now());
    a->func = JFunction_Get_Point();
    if (a->status != ALARM_POSTED) g_queue[g_queue_count++] = Alarm_Point;
    a->status = ALARM_POSTED;
    k_unlock();
    return K_OK;
}

EXPORT int JAlarm_Handle(int Alarm_Point, int Alarm_Style)
{
    k_lock();
    alarm *a = alarm_at(Alarm_Point);
    int ok = a && a->status == ALARM_POSTED && Alarm_Style >= ALARM_CLEAR && Alarm_Style <= ALARM_ABORT;
    if (ok) {
        a->status = Alarm_Style;
        a->clear_time = k_keep(k_now());
        for (int i = 0; i < g_queue_count; i++)
            if (g_queue[i] == Alarm_Point) {
                memmove(&g_queue[i], &g_queue[i + 1], (g_queue_count - i - 1) * sizeof(int));
                g_queue_count--;
                break;
            }
    }
    k_unlock();
    return ok ? K_OK : K_FAIL;
}

EXPORT int JAlarm_Clear(int Alarm_Point) { return JAlarm_Handle(Alarm_Point, ALARM_CLEAR); }
EXPORT int JAlarm_Retry(int Alarm_Point) { return JAlarm_Handle(Alarm_Point, ALARM_RETRY); }
EXPORT int JAlarm_Ignore(int Alarm_Point) { return JAlarm_Handle(Alarm_Point, ALARM_IGNORE); }
EXPORT int JAlarm_Abort(int Alarm_Point) { return JAlarm_Handle(Alarm_Point, ALARM_ABORT); }
EXPORT int JAlarm_Status(int Alarm_Point) { alarm *a = alarm_at(Alarm_Point); return a ? a->status : ALARM_NONE; }
EXPORT int JAlarm_Get_Used(int Alarm_Point) { return alarm_at(Alarm_Point) != NULL; }

static int in_levels(int point, int min_level, int max_level)
{
    return g_alarms[point].level >= min_level && g_alarms[point].level <= max_level;
}

EXPORT int JAlarm_Queue_Count(void) { k_lock(); int n = g_queue_count; k_unlock(); return n; }

EXPORT int JAlarm_Queue_Count_Ex(int Min_Level, int Max_Level)
{
    int n = 0;
    k_lock();
    for (int i = 0; i < g_queue_count; i++) n += in_levels(g_queue[i], Min_Level, Max_Level);
    k_unlock();
    return n;
}

/* Entry Alarm_Queue_Index of the queue, oldest first, with the count of the queue. */
static int queue_entry(int index, int *count)
{
    k_lock();
    *count = g_queue_count;
    int point = index >= 0 && index < g_queue_count ? g_queue[index] : -1;
    k_unlock();
    return point;
}

EXPORT int JAlarm_Queue_Point(int Alarm_Queue_Index, int *Alarm_Point, int *Alarm_Queue_Count)
{
    int p = queue_entry(Alarm_Queue_Index, Alarm_Queue_Count);
    if (p < 0) return K_FAIL;
    *Alarm_Point = p;
    return K_OK;
}

EXPORT int JAlarm_Queue_ID(int Alarm_Queue_Index, int *Alarm_ID, int *Alarm_Queue_Count)
{
    int p = queue_entry(Alarm_Queue_Index, Alarm_Queue_Count);
    if (p < 0) return K_FAIL;
    *Alarm_ID = g_alarms[p].id;
    return K_OK;
}

EXPORT int JAlarm_Queue_Module(int Alarm_Queue_Index, int *Module_Point, int *Alarm_Queue_Count)
{
    int p = queue_entry(Alarm_Queue_Index, Alarm_Queue_Count);
    if (p < 0) return K_FAIL;
    *Module_Point = g_alarms[p].module;
    return K_OK;
}

EXPORT int JAlarm_Get_ID(int Alarm_Point) { alarm *a = alarm_at(Alarm_Point); return a ? a->id : -1; }
EXPORT int JAlarm_Get_Level(int Alarm_Point) { alarm *a = alarm_at(Alarm_Point); return a ? a->level : 0; }
EXPORT int JAlarm_Get_Module_Point(int Alarm_Point) { alarm *a = alarm_at(Alarm_Point); return a ? a->module : -1; }
EXPORT int JAlarm_Get_Func_Point(int Alarm_Point) { alarm *a = alarm_at(Alarm_Point); return a ? a->func : -1; }
EXPORT const char *JAlarm_Get_Name(int Alarm_Point) { alarm *a = alarm_at(Alarm_Point); return a ? a->name : ""; }
EXPORT const char *JAlarm_Get_Post_Time(int Alarm_Point) { alarm *a = alarm_at(Alarm_Point); return a ? a->post_time : ""; }
EXPORT const char *JAlarm_Get_Clear_Time(int Alarm_Point) { alarm *a = alarm_at(Alarm_Point); return a ? a->clear_time : ""; }
EXPORT const char *JAlarm_Get_Description(int Alarm_Point) { alarm *a = alarm_at(Alarm_Point); return a ? a->text_en : ""; }
EXPORT const char *JAlarm_Get_Code_Position(int Alarm_Point) { return k_gets("JAlarm_Code_Position", 1, Alarm_Point); }
EXPORT int JAlarm_Get_Post_Type(int Alarm_Point) { alarm *a = alarm_at(Alarm_Point); return a ? a->post_type : 0; }
EXPORT int JAlarm_Set_Post_Type(int Alarm_Point, int Type) { alarm *a = alarm_at(Alarm_Point); if (!a) return K_FAIL; a->post_type = Type; return K_OK; }

EXPORT int JAlarm_ID_Get_Post_Type(int Alarm_ID)
{
    int p;
    return JAlarm_Find_Point(&p, Alarm_ID) == K_OK ? g_alarms[p].post_type : 0;
}

EXPORT int JAlarm_ID_Set_Post_Type(int Alarm_ID, int Type)
{
    int p;
    return JAlarm_Find_Point(&p, Alarm_ID) == K_OK ? JAlarm_Set_Post_Type(p, Type) : K_FAIL;
}

/* Language: 0 English, 1 Chinese (LANGUAGE). The caller's buffer holds 1024 bytes. */
EXPORT int JAlarm_Get_Text(int Alarm_Point, int Language, char *Alarm_Text)
{
    alarm *a = alarm_at(Alarm_Point);
    k_copy(Alarm_Text, 1024, a ? (Language == 1 ? a->text_zh : a->text_en) : "");
    return a ? K_OK : K_FAIL;
}

EXPORT int JAlarm_Get_Append(int Alarm_Point, int Language, char *Alarm_Append)
{
    (void)Language;
    k_lock();
    alarm *a = alarm_at(Alarm_Point);
    k_copy(Alarm_Append, 1024, a ? a->append : "");
    k_unlock();
    return a ? K_OK : K_FAIL;
}

EXPORT int JAlarm_Get_Recovery_Result_Count(int Alarm_Point) { alarm *a = alarm_at(Alarm_Point); return a ? a->option_count : 0; }

/* Eight ints: the recovery options, then zeros. */
EXPORT const char *JAlarm_Get_Recovery_Result(int Alarm_Point, int *Alarm_Recovery_Result)
{
    alarm *a = alarm_at(Alarm_Point);
    for (int i = 0; i < 8; i++) Alarm_Recovery_Result[i] = a && i < a->option_count ? a->options[i] : 0;
    return a ? a->name : "";
}

/* An array of the option texts, freed by JAlarm_Free_Recovery_Result_Message. */
EXPORT void JAlarm_Get_Recovery_Result_Message(int Alarm_Point, int Language, char ***Alarm_Message, int *Alarm_Message_Count)
{
    alarm *a = alarm_at(Alarm_Point);
    int n = a ? a->option_count : 0;
    char **list = calloc(n ? n : 1, sizeof(char *));
    for (int i = 0; i < n; i++) list[i] = k_dup(Language == 1 ? g_style_zh[a->options[i]] : g_style_en[a->options[i]]);
    *Alarm_Message = list;
    *Alarm_Message_Count = n;
}

EXPORT void JAlarm_Free_Recovery_Result_Message(char ***Alarm_Message, int Alarm_Message_Count)
{
    for (int i = 0; i < Alarm_Message_Count; i++) free((*Alarm_Message)[i]);
    free(*Alarm_Message);
    *Alarm_Message = NULL;
}

/* The lowest alarm ID of a module, or 0 when it has none. */
int cell_alarm_base(int kind, int side)
{
    module *m = module_of(kind, side);
    int base = 0;
    for (int i = 0; m && i < g_alarm_count; i++)
        if (g_alarms[i].module == m - g_modules && (base == 0 || g_alarms[i].id < base)) base = g_alarms[i].id;
    return base;
}
