/*
 * Stand-in for the native controller kernel (see kernel.h): the functions (sequence programs)
 * that JSeqCon_Initial registers, their run and event status and flags, the engine frames, and
 * the system and GUI calls. Nothing here starts or reaches another process: a run or an event
 * is recorded on the function, and the runtime of the process that serves the function reports
 * its status back through the setters.
 */
#define _GNU_SOURCE
#include "kernel.h"
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <unistd.h>

#define MAX_FUNCS 128

typedef struct {
    const char *name, *run_param, *parent_points, *event_param, *message;
    int run_status, event_status;
    int abort_flag, exit_flag, manual_flag, free_flag, reloads;
} func;

static func g_funcs[MAX_FUNCS];
static int g_func_count;
static int g_current = -1;

int func_count(void) { return g_func_count; }

static func *at(int point) { return point >= 0 && point < g_func_count ? &g_funcs[point] : NULL; }
static func *current(void) { return at(g_current); }

static int pending(int status) { return status == SYS_RUNNING || status == SYS_WAITTING; }

static void msleep(int ms)
{
    struct timespec ts = { ms / 1000, (ms % 1000) * 1000000L };
    nanosleep(&ts, NULL);
}

static double seconds(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return ts.tv_sec + ts.tv_nsec / 1e9;
}

int func_find(const char *name)
{
    int point = -1;
    k_lock();
    for (int i = 0; name && i < g_func_count; i++)
        if (strcmp(g_funcs[i].name, name) == 0) point = i;
    k_unlock();
    return point;
}

/* Registers the function (once) and makes it the current function of this process. */
EXPORT int JSeqCon_Initial(const char *Function_Name)
{
    if (!Function_Name || !Function_Name[0]) return K_FAIL;
    k_lock();
    int point = func_find(Function_Name);
    if (point < 0 && g_func_count < MAX_FUNCS) {
        point = g_func_count++;
        func *f = &g_funcs[point];
        memset(f, 0, sizeof *f);
        f->name = k_keep(Function_Name);
        f->run_param = f->parent_points = f->event_param = f->message = k_keep("");
    }
    if (point >= 0) g_current = point;
    k_unlock();
    return point >= 0 ? K_OK : K_FAIL;
}

EXPORT int JSeqCon_Initial2(const char *Function_Name) { return JSeqCon_Initial(Function_Name); }
EXPORT void JSeqCon_Release(void) { k_lock(); g_current = -1; k_unlock(); }

EXPORT int JFunction_Get_Point(void) { return g_current; }
EXPORT const char *JFunction_Get_Name(void) { func *f = current(); return f ? f->name : ""; }
EXPORT const char *JFunction_Get_Name_Ex(int Func_Point) { func *f = at(Func_Point); return f ? f->name : ""; }

/* ---- status and flags ---- */

EXPORT int JFunction_Get_Run_Status(void) { func *f = current(); return f ? f->run_status : SYS_ABORTED; }
EXPORT int JFunction_Get_Run_Status_Ex(int Func_Point) { func *f = at(Func_Point); return f ? f->run_status : SYS_ABORTED; }
EXPORT void JFunction_Set_Run_Status(int Run_Status) { func *f = current(); if (f) f->run_status = Run_Status; }
EXPORT void JFunction_Set_Run_Status_Ex(int Func_Point, int Run_Status) { func *f = at(Func_Point); if (f) f->run_status = Run_Status; }
EXPORT int JFunction_Get_Event_Status(void) { func *f = current(); return f ? f->event_status : SYS_ABORTED; }
EXPORT int JFunction_Get_Event_Status_Ex(int Func_Point) { func *f = at(Func_Point); return f ? f->event_status : SYS_ABORTED; }
EXPORT void JFunction_Set_Event_Status(int Event_Status) { func *f = current(); if (f) f->event_status = Event_Status; }
EXPORT void JFunction_Set_Event_Status_Ex(int Func_Point, int Event_Status) { func *f = at(Func_Point); if (f) f->event_status = Event_Status; }

EXPORT int JFunction_Get_Abort_Flag(int Func_Point) { func *f = at(Func_Point); return f ? f->abort_flag : 0; }
EXPORT void JFunction_Set_Abort_Flag(unsigned char Abort_Flag) { func *f = current(); if (f) f->abort_flag = Abort_Flag; }
EXPORT void JFunction_Set_Abort_Flag_Ex(int Func_Point, unsigned char Abort_Flag) { func *f = at(Func_Point); if (f) f->abort_flag = Abort_Flag; }
EXPORT int JFunction_Get_Exit_Flag(int Func_Point) { func *f = at(Func_Point); return f ? f->exit_flag : 0; }
EXPORT void JFunction_Set_Exit_Flag(unsigned char Exit_Flag) { func *f = current(); if (f) f->exit_flag = Exit_Flag; }
EXPORT void JFunction_Set_Exit_Flag_Ex(int Func_Point, unsigned char Exit_Flag) { func *f = at(Func_Point); if (f) f->exit_flag = Exit_Flag; }
EXPORT int JFunction_Get_Manual_Flag(int Func_Point) { func *f = at(Func_Point); return f ? f->manual_flag : 0; }
EXPORT void JFunction_Set_Manual_Flag(unsigned char Manual_Flag) { func *f = current(); if (f) f->manual_flag = Manual_Flag; }
EXPORT int JFunction_Get_Free_Flag(int Func_Point) { func *f = at(Func_Point); return f ? f->free_flag : 0; }
/* Every function here is a stand-in one: none drives real hardware. */
EXPORT int JFunction_Get_Virtual_Flag(int Func_Point) { return at(Func_Point) != NULL; }
/* The locker is in use while the function runs. */
EXPORT int JFunction_Check_Locker(int Func_Point) { func *f = at(Func_Point); return f && f->run_status == SYS_RUNNING; }

EXPORT void JFunction_Reset(void) { func *f = current(); if (f) f->abort_flag = 0; }
EXPORT void JFunction_Reset_Ex(int Func_Point) { func *f = at(Func_Point); if (f) f->abort_flag = 0; }
EXPORT int JFunction_Reset_All(void) { k_lock(); for (int i = 0; i < g_func_count; i++) g_funcs[i].abort_flag = 0; k_unlock(); return K_OK; }
EXPORT void JFunction_Abort(int Func_Point) { func *f = at(Func_Point); if (f) f->abort_flag = 1; }
EXPORT int JFunction_Exit(int Func_Point) { func *f = at(Func_Point); if (!f) return K_FAIL; f->exit_flag = 1; f->abort_flag = 1; return K_OK; }
EXPORT int JFunction_Reload(int Func_Point) { func *f = at(Func_Point); if (!f) return K_FAIL; f->reloads++; return K_OK; }

/* ---- parameters ---- */

EXPORT const char *JFunction_Get_Load_Run_Param(void) { func *f = current(); return f ? f->run_param : ""; }
EXPORT const char *JFunction_Get_Load_Run_Param_Ex(int Func_Point) { func *f = at(Func_Point); return f ? f->run_param : ""; }
EXPORT const char *JFunction_Get_Load_Arg_Param(void) { return k_gets("JFunction_Load_Arg_Param", 1, g_current); }
EXPORT const char *JFunction_Get_Load_Arg_Param_Ex(int Func_Point) { return k_gets("JFunction_Load_Arg_Param", 1, Func_Point); }
EXPORT const char *JFunction_Get_Parent_Points(void) { func *f = current(); return f ? f->parent_points : ""; }
EXPORT void JFunction_Set_Parent_Points(const char *Parent_Points) { func *f = current(); if (f) f->parent_points = k_keep(Parent_Points); }
EXPORT void JFunction_Reset_Parent_Points(void) { func *f = current(); if (f) f->parent_points = k_keep(""); }
EXPORT int JFunction_Dnload_Message(int Func_Point, const char *Message) { func *f = at(Func_Point); if (!f) return K_FAIL; f->message = k_keep(Message); return K_OK; }

/* ---- runs and events: recorded on the function ---- */

EXPORT int JFunction_Run_Set(int Func_Point, const char *Run_Param) { func *f = at(Func_Point); if (!f) return K_FAIL; f->run_param = k_keep(Run_Param); return K_OK; }

static int run(int Func_Point, const char *Run_Param, int free_flag)
{
    k_lock();
    func *f = at(Func_Point);
    int status = SYS_ABORTED;
    if (f && !pending(f->run_status)) {
        f->run_param = k_keep(Run_Param);
        f->free_flag = free_flag;
        f->run_status = status = SYS_WAITTING;
    }
    k_unlock();
    return status;
}
EXPORT int JFunction_Run(int Func_Point, const char *Run_Param) { return run(Func_Point, Run_Param, 0); }
EXPORT int JFunction_Run_Free(int Func_Point, const char *Run_Param) { return run(Func_Point, Run_Param, 1); }

/* Waits until the run status of the function is final; TimeOut in seconds (<= 0: no limit). */
EXPORT int JFunction_Run_Wait_Ex(int Func_Point, double TimeOut)
{
    double start = seconds();
    func *f = at(Func_Point);
    if (!f) return SYS_ABORTED;
    while (pending(f->run_status) && (TimeOut <= 0 || seconds() - start < TimeOut)) msleep(10);
    return f->run_status;
}
EXPORT int JFunction_Run_Wait(int Func_Point) { return JFunction_Run_Wait_Ex(Func_Point, 0); }

/* A pool query is answered by the process that serves the function, which is not this one. */
EXPORT int JFunction_Run_Pool(int Func_Point, const char *tptrPoolMem, char **tptrReturn)
{
    (void)Func_Point; (void)tptrPoolMem;
    *tptrReturn = NULL;
    return 0;
}

static int event(int Func_Point, const char *Evt_Param, int status)
{
    func *f = at(Func_Point);
    if (!f) return K_FAIL;
    f->event_param = k_keep(Evt_Param);
    f->event_status = status;
    return K_OK;
}
EXPORT int JFunction_Post_Event(int Func_Point, const char *Evt_Param) { return event(Func_Point, Evt_Param, SYS_WAITTING); }
EXPORT int JFunction_Send_Event(int Func_Point, const char *Evt_Param) { return event(Func_Point, Evt_Param, SYS_SUCCESS); }

/* 1 when no event of the function is pending. */
EXPORT int JFunction_Wait_Event(int Func_Point) { func *f = at(Func_Point); return f && !pending(f->event_status); }
EXPORT int JFunction_Wait_Event_All(void)
{
    for (int i = 0; i < g_func_count; i++) if (!JFunction_Wait_Event(i)) return K_FAIL;
    return K_OK;
}

/* ---- engine frames: kept per head, position, type and point; a read returns what was written ---- */

EXPORT int JFIFO_Engine_Write(const char *Head, const char *Pos, const char *Type, int Point, const char *Param)
{
    char name[256];
    snprintf(name, sizeof name, "JFIFO_Engine|%s|%s|%s", Head ? Head : "", Pos ? Pos : "", Type ? Type : "");
    k_sets(Param, name, 1, Point);
    return K_OK;
}

EXPORT int JFIFO_Engine_Read(const char *Head, const char *Pos, const char *Type, int Point, const char *Param, char **Read_Data, int Read_Max_Count)
{
    (void)Param;
    char name[256];
    snprintf(name, sizeof name, "JFIFO_Engine|%s|%s|%s", Head ? Head : "", Pos ? Pos : "", Type ? Type : "");
    char *data = k_dup(k_gets(name, 1, Point));
    if (Read_Max_Count >= 0 && (int)strlen(data) > Read_Max_Count) data[Read_Max_Count] = '\0';
    *Read_Data = data;
    return K_OK;
}

/* ---- system ---- */

void k_home_path(char *buf, size_t size, const char *sub)
{
    char cwd[1024];
    const char *home = getenv("SYVANEX_HOME");
    if (!home || !home[0]) home = getcwd(cwd, sizeof cwd) ? cwd : ".";
    snprintf(buf, size, "%s%s%s", home, sub[0] ? "/" : "", sub);
}

static const char *home_path(const char *sub)
{
    char path[1200];
    k_home_path(path, sizeof path, sub);
    return k_keep(path);
}

EXPORT const char *JSystem_Get_Machine_Path(void) { return home_path(""); }
EXPORT const char *JSystem_Get_Database_Path(void) { return home_path("Database"); }
EXPORT const char *JSystem_Get_History_Full_Path(void) { return home_path("History"); }
EXPORT const char *JSystem_Get_History_Path(void) { return "History"; }
EXPORT const char *JSystem_Get_Alarm_Description_Path(void) { return home_path("Alarm"); }

EXPORT int JSystem_Get_Digital_Count(void) { return io_count(IO_D); }
EXPORT int JSystem_Get_Analog_Count(void) { return io_count(IO_A); }
EXPORT int JSystem_Get_String_Count(void) { return io_count(IO_S); }
EXPORT int JSystem_Get_Enum_Count(void) { return io_enum_count(); }
EXPORT int JSystem_Get_Function_Count(void) { return func_count(); }
EXPORT int JSystem_Get_Module_Count(void) { return cell_module_count(-1); }
EXPORT int JSystem_Get_Alarm_Count(void) { return cell_alarm_count(); }
/* The stand-in has no IO drivers. */
EXPORT int JSystem_Get_Driver_Count(void) { return 0; }
EXPORT const char *JDriver_Get_Name(int Driver_Point) { (void)Driver_Point; return ""; }

/* The simulation flag is the setting SYVANEX_SIMULATION (1: on). */
EXPORT int JSystem_Get_Simulation(void) { const char *s = getenv("SYVANEX_SIMULATION"); return s && atoi(s) == 1; }

EXPORT const char *JSystem_Get_Start_Time(void)
{
    static const char *start;
    k_lock();
    if (!start) start = k_keep(k_now());
    k_unlock();
    return start;
}

EXPORT const char *JSystem_Get_User_Code_Version(void) { return k_gets("JSystem_User_Code_Version", 0); }
EXPORT int JSystem_Abort_Manager_Get(void) { return k_geti("JSystem_Abort_Manager", 0); }
EXPORT void JSystem_Abort_Manager_Set(int Value) { k_seti(Value, "JSystem_Abort_Manager", 0); }

/* The windows of the kernel: their shown state is kept. */
EXPORT int JSystem_Show_About_Dialog(void) { k_seti(1, "JSystem_About_Dialog", 0); return K_OK; }
EXPORT int JSystem_Hide_About_Dialog(void) { k_seti(0, "JSystem_About_Dialog", 0); return K_OK; }
EXPORT int JSystem_Show_Main_Console(void) { k_seti(1, "JSystem_Main_Console", 0); return K_OK; }
EXPORT int JSystem_Hide_Main_Console(void) { k_seti(0, "JSystem_Main_Console", 0); return K_OK; }
EXPORT int JSystem_Show_Sequence_Manager(void) { k_seti(1, "JSystem_Sequence_Manager", 0); return K_OK; }
EXPORT int JSystem_Hide_Sequence_Manager(void) { k_seti(0, "JSystem_Sequence_Manager", 0); return K_OK; }

/* Asks every function to exit. */
EXPORT int JSystem_Kill_All(void)
{
    k_lock();
    for (int i = 0; i < g_func_count; i++) g_funcs[i].exit_flag = g_funcs[i].abort_flag = 1;
    k_unlock();
    return K_OK;
}

static const char *log_file(int Log_Type)
{
    static const char *names[] = { "JSystem_ERROR.log", "JSystem_EVENT.log", "JSystem_CIMS.log" };
    return Log_Type >= 0 && Log_Type < 3 ? names[Log_Type] : "JSystem.log";
}
EXPORT void JSystem_Log(int Log_Type, const char *Log_Text) { k_log_write(log_file(Log_Type), JFunction_Get_Name(), Log_Text); }
EXPORT void JSystem_Log_Ex(const char *Log_Title, int Log_Type, const char *Log_Text) { k_log_write(log_file(Log_Type), Log_Title, Log_Text); }

/* ---- GUI: requests to the main window are kept for it to read ---- */

EXPORT int JGui_MainForm_Exit(void) { k_seti(1, "JGui_MainForm_Exit", 0); return K_OK; }
EXPORT int JGUI_Mainform_Exit(void) { return JGui_MainForm_Exit(); }
EXPORT int JGui_MainForm_Restart(void) { k_seti(1, "JGui_MainForm_Restart", 0); return K_OK; }
EXPORT const char *JGui_Get_Navigation_Full_Path(void) { return k_gets("JGui_Navigation_Full_Path", 0); }

EXPORT void JGui_Err_Log(const char *title, const char *list)
{
    k_print("\033[31m", 1, title, list);
    k_log_write("JGui_Err.log", title, list);
}

/* What the function tree of the real kernel tells about a function: the stand-in has no tree. */
EXPORT const char *JFunction_Get_Annotation(int Func_Point) { (void)Func_Point; return ""; }
EXPORT const char *JFunction_Get_Append(int Func_Point) { (void)Func_Point; return ""; }
EXPORT const char *JFunction_Get_Path(int Func_Point) { (void)Func_Point; return ""; }
EXPORT const char *JFunction_Get_Regist_Info(int Func_Point) { (void)Func_Point; return ""; }
EXPORT int JFunction_Get_Level(int Func_Point) { (void)Func_Point; return 0; }
EXPORT int JFunction_Get_Load_Style(int Func_Point) { (void)Func_Point; return 0; }
