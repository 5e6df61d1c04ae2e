/*
 * Stand-in for the native controller kernel (see kernel.h): the scheduler, factory-host and CTC
 * calls that are not a plain Get/Set pair (params.c holds those). Module counts, names and IDs
 * come from the cell table; "FILE_SCHEDULE_SAVE" writes the scheduler parameters to a file
 * (SYVANEX_SCHEDULE_FILE, default schedule.txt in the current folder) and "FILE_SCHEDULE_RELOAD"
 * reads them back, as the library does when it loads.
 */
#include "kernel.h"
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* Module kinds as the scheduler numbers them: 0 CM, 1 BM, 2 TM, 3 PM. */
EXPORT int JSCH_Get_CM_Count(void) { return cell_module_count(0); }
EXPORT int JSCH_Get_BM_Count(void) { return cell_module_count(1); }
EXPORT int JSCH_Get_TM_Count(void) { return cell_module_count(2); }
EXPORT int JSCH_Get_PM_Count(void) { return cell_module_count(3); }
EXPORT const char *JSCH_Get_Module_Name(int Ch_Type, int Ch_Side) { return cell_module_name(Ch_Type, Ch_Side); }
EXPORT const char *JSCH_Get_Module_ID(int Ch_Type, int Ch_Side) { return cell_module_id(Ch_Type, Ch_Side); }
EXPORT const char *JSCH_Get_CM_Module_Name(int CM_Side) { return cell_module_name(0, CM_Side); }
EXPORT const char *JSCH_Get_BM_Module_Name(int BM_Side) { return cell_module_name(1, BM_Side); }
EXPORT const char *JSCH_Get_TM_Module_Name(int TM_Side) { return cell_module_name(2, TM_Side); }
EXPORT const char *JSCH_Get_PM_Module_Name(int PM_Side) { return cell_module_name(3, PM_Side); }
EXPORT const char *JSCH_Get_CM_Module_ID(int CM_Side) { return cell_module_id(0, CM_Side); }
EXPORT const char *JSCH_Get_BM_Module_ID(int BM_Side) { return cell_module_id(1, BM_Side); }
EXPORT const char *JSCH_Get_TM_Module_ID(int TM_Side) { return cell_module_id(2, TM_Side); }
EXPORT const char *JSCH_Get_PM_Module_ID(int PM_Side) { return cell_module_id(3, PM_Side); }
EXPORT int JSCH_Get_Module_Alarm_Base(int Ch_Type, int Ch_Side) { return cell_alarm_base(Ch_Type, Ch_Side); }
EXPORT int JSCH_IsValid(void) { return cell_module_count(-1) > 0; }

EXPORT int JSCH_Get_BM_Slot_Count(int BM_Side) { return k_geti("JSCH_BM_Slot_Count", 1, BM_Side); }
EXPORT int JSCH_Set_BM_Slot_Count(int BM_Side, int Slot_Count) { k_seti(Slot_Count, "JSCH_BM_Slot_Count", 1, BM_Side); return K_OK; }

/* Job use of a BM per cassette; the "2" forms ask whether any cassette uses the module. */
EXPORT int JSCH_Set_BM_Job_Using(int BM_Side, int CM_Side, int Value) { k_seti(Value, "JSCH_BM_Job_Using", 2, BM_Side, CM_Side); return K_OK; }
EXPORT int JSCH_Get_BM_Job_Using2_Ex(int BM_Side, int CM_Side) { return k_geti("JSCH_BM_Job_Using", 2, BM_Side, CM_Side) == 1; }

static int any_cm(const char *name, int side)
{
    for (int cm = 0; cm < cell_module_count(0); cm++)
        if (k_geti(name, 2, side, cm) == 1) return 1;
    return 0;
}
EXPORT int JSCH_Get_BM_Job_Using2(int BM_Side) { return any_cm("JSCH_BM_Job_Using", BM_Side); }
EXPORT int JSCH_Get_PM_Job_Using2(int PM_Side) { return any_cm("JSCH_PM_Job_Using", PM_Side); }
EXPORT int JSCH_Get_TM_Job_Using2(int TM_Side) { return any_cm("JSCH_TM_Job_Using", TM_Side); }

EXPORT int JSCH_Get_Job_Running2(void)
{
    for (int cm = 0; cm < cell_module_count(0); cm++)
        if (k_geti("JSCH_Job_Running", 1, cm) == 1) return 1;
    return 0;
}

EXPORT int JSCH_Get_CM_Wafer_Number(int CM_Side, int CM_Slot) { return k_geti("JSCH_CM_Wafer_Number", 2, CM_Side, CM_Slot); }

/* Every slot of every cassette, up to the slot count of each. */
EXPORT int JSCH_Set_CM_Wafer_Status_All(int Wafer_Status)
{
    for (int cm = 0; cm < cell_module_count(0); cm++)
        for (int slot = 0; slot < k_geti("JSCH_CM_Slot_Count", 1, cm); slot++)
            k_seti(Wafer_Status, "JSCH_CM_Wafer_Status", 2, cm, slot);
    return K_OK;
}

static void clear_entry(void *ctx, const char *key, int i, double d, const char *s, int is_s)
{
    (void)ctx; (void)i; (void)d; (void)s; (void)is_s;
    k_set_key(key, "i", "0");
}

/* Every wafer number that was set for a module kind, whatever its side and slot. */
static int clear_numbers(const char *prefix)
{
    k_each(prefix, clear_entry, NULL);
    return K_OK;
}
EXPORT int JSCH_Clr_BM_Wafer_Number_All(void) { return clear_numbers("JSCH_BM_Wafer_Number|"); }
EXPORT int JSCH_Clr_TM_Wafer_Number_All(void) { return clear_numbers("JSCH_TM_Wafer_Number|"); }
EXPORT int JSCH_Clr_PM_Wafer_Number_All(void) { return clear_numbers("JSCH_PM_Wafer_Number|"); }
EXPORT int JSCH_Clr_Job_Signal(int CM_Side) { k_seti(0, "JSCH_Job_Signal", 1, CM_Side); return K_OK; }
EXPORT int JSCH_Clr_Wafer_Cluster_PM_Side(int CM_Side, int CM_Slot) { k_seti(0, "JSCH_Wafer_Cluster_PM_Side", 2, CM_Side, CM_Slot); return K_OK; }
EXPORT int JSCH_Clr_Wafer_Flow_All(int CM_Side, int CM_Slot)
{
    k_seti(0, "JSCH_Wafer_Flow_Counter", 2, CM_Side, CM_Slot);
    k_seti(0, "JSCH_Wafer_Cluster_Step", 2, CM_Side, CM_Slot);
    return K_OK;
}
EXPORT int JSCH_Inc_Wafer_Flow_Counter(int CM_Side, int CM_Slot)
{
    k_seti(k_geti("JSCH_Wafer_Flow_Counter", 2, CM_Side, CM_Slot) + 1, "JSCH_Wafer_Flow_Counter", 2, CM_Side, CM_Slot);
    return K_OK;
}
EXPORT int JSCH_Inc_Wafer_Cluster_Step(int CM_Side, int CM_Slot)
{
    k_seti(k_geti("JSCH_Wafer_Cluster_Step", 2, CM_Side, CM_Slot) + 1, "JSCH_Wafer_Cluster_Step", 2, CM_Side, CM_Slot);
    return K_OK;
}

/* Events and messages to the scheduler are kept as the last one of their kind. */
EXPORT int JSCH_Set_MessageF(const char *Message) { k_sets(Message, "JSCH_MessageF", 0); return K_OK; }
EXPORT int JSCH_EVENT_F_EAP(const char *Evt_Param) { k_sets(Evt_Param, "JSCH_EVENT_F_EAP", 0); return K_OK; }
EXPORT int JSCH_EVENT_F_SCHEDULER(const char *Evt_Param) { k_sets(Evt_Param, "JSCH_EVENT_F_SCHEDULER", 0); return K_OK; }
EXPORT int JSCH_EVENT_F_INTERFACE_CM(int CM_Side, const char *Evt_Param) { k_sets(Evt_Param, "JSCH_EVENT_F_INTERFACE", 2, 0, CM_Side); return K_OK; }
EXPORT int JSCH_EVENT_F_INTERFACE_BM(int BM_Side, const char *Evt_Param) { k_sets(Evt_Param, "JSCH_EVENT_F_INTERFACE", 2, 1, BM_Side); return K_OK; }
EXPORT int JSCH_EVENT_F_INTERFACE_TM(int TM_Side, const char *Evt_Param) { k_sets(Evt_Param, "JSCH_EVENT_F_INTERFACE", 2, 2, TM_Side); return K_OK; }
EXPORT int JSCH_EVENT_F_INTERFACE_PM(int PM_Side, const char *Evt_Param) { k_sets(Evt_Param, "JSCH_EVENT_F_INTERFACE", 2, 3, PM_Side); return K_OK; }
EXPORT int JSCH_RUN_F_EAP(const char *Run_Param) { k_sets(Run_Param, "JSCH_RUN_F_EAP", 0); return K_OK; }

static const char *schedule_file(void)
{
    const char *env = getenv("SYVANEX_SCHEDULE_FILE");
    return env && env[0] ? env : "schedule.txt";
}

static void save_entry(void *ctx, const char *key, int i, double d, const char *s, int is_s)
{
    (void)i;
    if (strncmp(key, "JSCH_EVENT", 10) == 0 || strncmp(key, "JSCH_RUN", 8) == 0 || strncmp(key, "JSCH_MessageF", 13) == 0) return;
    if (is_s) fprintf(ctx, "%s\ts\t%s\n", key, s);
    else fprintf(ctx, "%s\td\t%.17g\n", key, d);
}

/* Commands of the scheduler: the schedule file is saved and reloaded; 1 is success. */
EXPORT int JSCH_RUN_F_SCHEDULER(const char *Run_Param)
{
    if (!Run_Param) return K_FAIL;
    if (strcmp(Run_Param, "FILE_SCHEDULE_SAVE") == 0) {
        FILE *f = fopen(schedule_file(), "w");
        if (!f) return K_FAIL;
        k_each("JSCH_", save_entry, f);
        return fclose(f) == 0 ? K_OK : K_FAIL;
    }
    if (strcmp(Run_Param, "FILE_SCHEDULE_RELOAD") == 0) {
        FILE *f = fopen(schedule_file(), "r");
        if (!f) return K_FAIL;
        char line[2048];
        while (fgets(line, sizeof line, f)) {
            line[strcspn(line, "\r\n")] = '\0';
            char *type = strchr(line, '\t');
            if (!type) continue;
            *type++ = '\0';
            char *value = strchr(type, '\t');
            if (!value) continue;
            *value++ = '\0';
            k_set_key(line, type, value);
        }
        fclose(f);
        return K_OK;
    }
    k_sets(Run_Param, "JSCH_RUN_F_SCHEDULER", 0);
    return K_OK;
}

/* A kernel starts with its saved schedule: the file is read, when it exists, as the library loads. */
__attribute__((constructor)) static void load_schedule(void) { JSCH_RUN_F_SCHEDULER("FILE_SCHEDULE_RELOAD"); }

/* ---- CTC job data without a matching getter ---- */

EXPORT int JIO_Set_CTC_JOB_NAME(int CM_Side, const char *Data) { k_sets(Data, "JIO_CTC_JOB_NAME", 1, CM_Side); return K_OK; }
EXPORT int JIO_Set_CTC_START_TIME(int CM_Side, const char *Data) { k_sets(Data, "JIO_CTC_START_TIME", 1, CM_Side); return K_OK; }
EXPORT int JIO_Set_CTC_END_TIME(int CM_Side, const char *Data) { k_sets(Data, "JIO_CTC_END_TIME", 1, CM_Side); return K_OK; }
EXPORT int JIO_Set_CTC_ELAPSED_TIME(int CM_Side, const char *Data) { k_sets(Data, "JIO_CTC_ELAPSED_TIME", 1, CM_Side); return K_OK; }
EXPORT int JIO_Set_CTC_FIRSTIN_TIME(int CM_Side, const char *Data) { k_sets(Data, "JIO_CTC_FIRSTIN_TIME", 1, CM_Side); return K_OK; }
EXPORT int JIO_Set_CTC_LASTIN_TIME(int CM_Side, const char *Data) { k_sets(Data, "JIO_CTC_LASTIN_TIME", 1, CM_Side); return K_OK; }
EXPORT int JIO_Set_CTC_CMx_WAFER_ID(int CM_Side, int CM_Slot, const char *Data) { k_sets(Data, "JIO_CTC_CMx_WAFER_ID", 2, CM_Side, CM_Slot); return K_OK; }
/* The cluster recipe of a wafer is the one of its cassette's lot until one is set per slot. */
EXPORT char *JIO_Get_CTC_CLUSTER_RECIPE(int CM_Side, int CM_Slot) { (void)CM_Slot; return k_dup(k_gets("JIO_CTC_LOT_RECIPE", 1, CM_Side)); }

/* ---- factory host: requests change the link state, reports need the link enabled ---- */

EXPORT int JFA_IsValid(void) { return k_geti("JFA_Enable", 0) == 1; }
EXPORT int JFA_Request_Enable(void) { k_seti(1, "JFA_Enable", 0); return K_OK; }
EXPORT int JFA_Request_Disable(void) { k_seti(0, "JFA_Enable", 0); return K_OK; }
EXPORT int JFA_Request_Remote(void) { k_seti(1, "JFA_CtrlMD", 0); return K_OK; }
EXPORT int JFA_Request_Local(void) { k_seti(0, "JFA_CtrlMD", 0); return K_OK; }
EXPORT int JFA_Request_Offline(void) { k_seti(0, "JFA_ConnMD", 0); return K_OK; }
EXPORT int JFA_Request_Reconnect(void) { k_seti(1, "JFA_ConnMD", 0); return K_OK; }

static int report(const char *name, const char *a, const char *b)
{
    if (!JFA_IsValid()) return K_FAIL;
    char text[1024];
    snprintf(text, sizeof text, "%s%s%s", a ? a : "", b ? "," : "", b ? b : "");
    k_sets(text, name, 0);
    return K_OK;
}
EXPORT int JFA_SEND_EVENT(const char *Evt_Param) { return report("JFA_SEND_EVENT", Evt_Param, NULL); }
EXPORT int JFA_Report_Recipe_Lot_Create(const char *Lot_Recipe) { return report("JFA_Report_Recipe_Lot_Create", Lot_Recipe, NULL); }
EXPORT int JFA_Report_Recipe_Lot_Edit(const char *Lot_Recipe) { return report("JFA_Report_Recipe_Lot_Edit", Lot_Recipe, NULL); }
EXPORT int JFA_Report_Recipe_Lot_Delete(const char *Lot_Recipe) { return report("JFA_Report_Recipe_Lot_Delete", Lot_Recipe, NULL); }
EXPORT int JFA_Report_Recipe_Cluster_Create(const char *Cluster_Recipe) { return report("JFA_Report_Recipe_Cluster_Create", Cluster_Recipe, NULL); }
EXPORT int JFA_Report_Recipe_Cluster_Edit(const char *Cluster_Recipe) { return report("JFA_Report_Recipe_Cluster_Edit", Cluster_Recipe, NULL); }
EXPORT int JFA_Report_Recipe_Cluster_Delete(const char *Cluster_Recipe) { return report("JFA_Report_Recipe_Cluster_Delete", Cluster_Recipe, NULL); }
EXPORT int JFA_Report_Recipe_PM_Create(const char *PM_Name, const char *PM_Recipe) { return report("JFA_Report_Recipe_PM_Create", PM_Name, PM_Recipe); }
EXPORT int JFA_Report_Recipe_PM_Edit(const char *PM_Name, const char *PM_Recipe) { return report("JFA_Report_Recipe_PM_Edit", PM_Name, PM_Recipe); }
EXPORT int JFA_Report_Recipe_PM_Delete(const char *PM_Name, const char *PM_Recipe) { return report("JFA_Report_Recipe_PM_Delete", PM_Name, PM_Recipe); }
EXPORT int JFA_Report_ECID_Create(const char *ItemCollect) { return report("JFA_Report_ECID_Create", ItemCollect, NULL); }
EXPORT int JFA_Report_ECID_Edit(const char *ItemCollect) { return report("JFA_Report_ECID_Edit", ItemCollect, NULL); }
EXPORT int JFA_Report_ECID_Delete(const char *ItemCollect) { return report("JFA_Report_ECID_Delete", ItemCollect, NULL); }
