/*
 * Stand-in for the native controller kernel (see kernel.h): the parameters that have a Get and
 * a Set (scheduler, factory host, CTC job data, system settings). A Set keeps its value under
 * the name of the pair and its indexes; the Get returns it, 0 or "" before any Set.
 */
#include "kernel.h"
#include <stdio.h>

EXPORT int JFA_Get_ConnMD(void) { return k_geti("JFA_ConnMD", 0); }
EXPORT int JFA_Set_ConnMD(int value) { k_seti(value, "JFA_ConnMD", 0); return K_OK; }
EXPORT int JFA_Get_CtrlMD(void) { return k_geti("JFA_CtrlMD", 0); }
EXPORT int JFA_Set_CtrlMD(int value) { k_seti(value, "JFA_CtrlMD", 0); return K_OK; }
EXPORT int JFA_Get_Device_ID(void) { return k_geti("JFA_Device_ID", 0); }
EXPORT int JFA_Set_Device_ID(int Device_ID) { k_seti(Device_ID, "JFA_Device_ID", 0); return K_OK; }
EXPORT int JFA_Get_Enable(void) { return k_geti("JFA_Enable", 0); }
EXPORT int JFA_Set_Enable(int value) { k_seti(value, "JFA_Enable", 0); return K_OK; }
EXPORT int JFA_Get_LinkMD(void) { return k_geti("JFA_LinkMD", 0); }
EXPORT int JFA_Set_LinkMD(int value) { k_seti(value, "JFA_LinkMD", 0); return K_OK; }
EXPORT int JFA_Get_LinkTest(void) { return k_geti("JFA_LinkTest", 0); }
EXPORT int JFA_Set_LinkTest(int value) { k_seti(value, "JFA_LinkTest", 0); return K_OK; }
EXPORT const char *JFA_Get_Local_IP(void) { return k_gets("JFA_Local_IP", 0); }
EXPORT int JFA_Set_Local_IP(const char *Remote_IP) { k_sets(Remote_IP, "JFA_Local_IP", 0); return K_OK; }
EXPORT int JFA_Get_Local_Port(void) { return k_geti("JFA_Local_Port", 0); }
EXPORT int JFA_Set_Local_Port(int Local_Port) { k_seti(Local_Port, "JFA_Local_Port", 0); return K_OK; }
EXPORT const char *JFA_Get_Remote_IP(void) { return k_gets("JFA_Remote_IP", 0); }
EXPORT int JFA_Set_Remote_IP(const char *Remote_IP) { k_sets(Remote_IP, "JFA_Remote_IP", 0); return K_OK; }
EXPORT int JFA_Get_Remote_Port(void) { return k_geti("JFA_Remote_Port", 0); }
EXPORT int JFA_Set_Remote_Port(int Remote_Port) { k_seti(Remote_Port, "JFA_Remote_Port", 0); return K_OK; }
EXPORT int JFA_Get_T0(void) { return k_geti("JFA_T0", 0); }
EXPORT int JFA_Set_T0(int T0) { k_seti(T0, "JFA_T0", 0); return K_OK; }
EXPORT int JFA_Get_T3(void) { return k_geti("JFA_T3", 0); }
EXPORT int JFA_Set_T3(int T3) { k_seti(T3, "JFA_T3", 0); return K_OK; }
EXPORT int JFA_Get_T5(void) { return k_geti("JFA_T5", 0); }
EXPORT int JFA_Set_T5(int T5) { k_seti(T5, "JFA_T5", 0); return K_OK; }
EXPORT int JFA_Get_T6(void) { return k_geti("JFA_T6", 0); }
EXPORT int JFA_Set_T6(int T6) { k_seti(T6, "JFA_T6", 0); return K_OK; }
EXPORT int JFA_Get_T7(void) { return k_geti("JFA_T7", 0); }
EXPORT int JFA_Set_T7(int T7) { k_seti(T7, "JFA_T7", 0); return K_OK; }
EXPORT int JFA_Get_T8(void) { return k_geti("JFA_T8", 0); }
EXPORT int JFA_Set_T8(int T8) { k_seti(T8, "JFA_T8", 0); return K_OK; }
EXPORT char *JIO_Get_CTC_LOT_RECIPE(int CM_Side) { return k_dup(k_gets("JIO_CTC_LOT_RECIPE", 1, CM_Side)); }
EXPORT int JIO_Set_CTC_LOT_RECIPE(int CM_Side, const char *Data) { k_sets(Data, "JIO_CTC_LOT_RECIPE", 1, CM_Side); return K_OK; }
EXPORT char *JIO_Get_CTC_PM_RECIPE(int PM_Side) { return k_dup(k_gets("JIO_CTC_PM_RECIPE", 1, PM_Side)); }
EXPORT int JIO_Set_CTC_PM_RECIPE(int PM_Side, const char *Data) { k_sets(Data, "JIO_CTC_PM_RECIPE", 1, PM_Side); return K_OK; }
EXPORT int JIO_Get_CTC_UserLevel(void) { return k_geti("JIO_CTC_UserLevel", 0); }
EXPORT int JIO_Set_CTC_UserLevel(int UserLevel) { k_seti(UserLevel, "JIO_CTC_UserLevel", 0); return K_OK; }
EXPORT int JIO_Get_CTC_WAFER_REAL_COUNT(int CM_Side) { return k_geti("JIO_CTC_WAFER_REAL_COUNT", 1, CM_Side); }
EXPORT int JIO_Set_CTC_WAFER_REAL_COUNT(int CM_Side, int Data) { k_seti(Data, "JIO_CTC_WAFER_REAL_COUNT", 1, CM_Side); return K_OK; }
EXPORT int JIO_Get_CTC_WAFER_TARGET_COUNT(int CM_Side) { return k_geti("JIO_CTC_WAFER_TARGET_COUNT", 1, CM_Side); }
EXPORT int JIO_Set_CTC_WAFER_TARGET_COUNT(int CM_Side, int Data) { k_seti(Data, "JIO_CTC_WAFER_TARGET_COUNT", 1, CM_Side); return K_OK; }
EXPORT const char *JIO_Get_CTC_Wafer_Trace(int CM_Side, int CM_Slot) { return k_gets("JIO_CTC_Wafer_Trace", 2, CM_Side, CM_Slot); }
EXPORT int JIO_Set_CTC_Wafer_Trace(int CM_Side, int CM_Slot, const char *Data) { k_sets(Data, "JIO_CTC_Wafer_Trace", 2, CM_Side, CM_Slot); return K_OK; }
EXPORT int JSCH_Get_BM_Enable(int BM_Side) { return k_geti("JSCH_BM_Enable", 1, BM_Side); }
EXPORT int JSCH_Set_BM_Enable(int BM_Side, int Enable) { k_seti(Enable, "JSCH_BM_Enable", 1, BM_Side); return K_OK; }
EXPORT int JSCH_Get_BM_End_Flag(int BM_Side) { return k_geti("JSCH_BM_End_Flag", 1, BM_Side); }
EXPORT int JSCH_Set_BM_End_Flag(int BM_Side, int Enable) { k_seti(Enable, "JSCH_BM_End_Flag", 1, BM_Side); return K_OK; }
EXPORT int JSCH_Get_BM_Pick_Assist_In(int BM_Side, int TM_Side, int TM_Finger) { return k_geti("JSCH_BM_Pick_Assist_In", 3, BM_Side, TM_Side, TM_Finger); }
EXPORT int JSCH_Set_BM_Pick_Assist_In(int BM_Side, int TM_Side, int TM_Finger, int Intlk) { k_seti(Intlk, "JSCH_BM_Pick_Assist_In", 3, BM_Side, TM_Side, TM_Finger); return K_OK; }
EXPORT int JSCH_Get_BM_Pick_Assist_Out(int BM_Side, int TM_Side, int TM_Finger) { return k_geti("JSCH_BM_Pick_Assist_Out", 3, BM_Side, TM_Side, TM_Finger); }
EXPORT int JSCH_Set_BM_Pick_Assist_Out(int BM_Side, int TM_Side, int TM_Finger, int Intlk) { k_seti(Intlk, "JSCH_BM_Pick_Assist_Out", 3, BM_Side, TM_Side, TM_Finger); return K_OK; }
EXPORT int JSCH_Get_BM_Pick_Intlk(int BM_Side, int TM_Side, int TM_Finger) { return k_geti("JSCH_BM_Pick_Intlk", 3, BM_Side, TM_Side, TM_Finger); }
EXPORT int JSCH_Set_BM_Pick_Intlk(int BM_Side, int TM_Side, int TM_Finger, int Intlk) { k_seti(Intlk, "JSCH_BM_Pick_Intlk", 3, BM_Side, TM_Side, TM_Finger); return K_OK; }
EXPORT int JSCH_Get_BM_Pick_Priority(int BM_Side) { return k_geti("JSCH_BM_Pick_Priority", 1, BM_Side); }
EXPORT int JSCH_Set_BM_Pick_Priority(int BM_Side, int Priority) { k_seti(Priority, "JSCH_BM_Pick_Priority", 1, BM_Side); return K_OK; }
EXPORT int JSCH_Get_BM_Place_Assist_In(int BM_Side, int TM_Side, int TM_Finger) { return k_geti("JSCH_BM_Place_Assist_In", 3, BM_Side, TM_Side, TM_Finger); }
EXPORT int JSCH_Set_BM_Place_Assist_In(int BM_Side, int TM_Side, int TM_Finger, int Intlk) { k_seti(Intlk, "JSCH_BM_Place_Assist_In", 3, BM_Side, TM_Side, TM_Finger); return K_OK; }
EXPORT int JSCH_Get_BM_Place_Assist_Out(int BM_Side, int TM_Side, int TM_Finger) { return k_geti("JSCH_BM_Place_Assist_Out", 3, BM_Side, TM_Side, TM_Finger); }
EXPORT int JSCH_Set_BM_Place_Assist_Out(int BM_Side, int TM_Side, int TM_Finger, int Intlk) { k_seti(Intlk, "JSCH_BM_Place_Assist_Out", 3, BM_Side, TM_Side, TM_Finger); return K_OK; }
EXPORT int JSCH_Get_BM_Place_Intlk(int BM_Side, int TM_Side, int TM_Finger) { return k_geti("JSCH_BM_Place_Intlk", 3, BM_Side, TM_Side, TM_Finger); }
EXPORT int JSCH_Set_BM_Place_Intlk(int BM_Side, int TM_Side, int TM_Finger, int Intlk) { k_seti(Intlk, "JSCH_BM_Place_Intlk", 3, BM_Side, TM_Side, TM_Finger); return K_OK; }
EXPORT int JSCH_Get_BM_Place_Priority(int BM_Side) { return k_geti("JSCH_BM_Place_Priority", 1, BM_Side); }
EXPORT int JSCH_Set_BM_Place_Priority(int BM_Side, int Priority) { k_seti(Priority, "JSCH_BM_Place_Priority", 1, BM_Side); return K_OK; }
EXPORT int JSCH_Get_BM_Ready_Flag(int BM_Side) { return k_geti("JSCH_BM_Ready_Flag", 1, BM_Side); }
EXPORT int JSCH_Set_BM_Ready_Flag(int BM_Side, int Data) { k_seti(Data, "JSCH_BM_Ready_Flag", 1, BM_Side); return K_OK; }
EXPORT int JSCH_Get_BM_Running(int BM_Side) { return k_geti("JSCH_BM_Running", 1, BM_Side); }
EXPORT int JSCH_Set_BM_Running(int BM_Side, int Running) { k_seti(Running, "JSCH_BM_Running", 1, BM_Side); return K_OK; }
EXPORT int JSCH_Get_BM_Slot_Inch(int BM_Side, int BM_Slot) { return k_geti("JSCH_BM_Slot_Inch", 2, BM_Side, BM_Slot); }
EXPORT int JSCH_Set_BM_Slot_Inch(int BM_Side, int BM_Slot, int Inch) { k_seti(Inch, "JSCH_BM_Slot_Inch", 2, BM_Side, BM_Slot); return K_OK; }
EXPORT int JSCH_Get_BM_Wafer_Clear_ITS_TM(int BM_Side, int TM_Side) { return k_geti("JSCH_BM_Wafer_Clear_ITS_TM", 2, BM_Side, TM_Side); }
EXPORT int JSCH_Set_BM_Wafer_Clear_ITS_TM(int BM_Side, int TM_Side, int Value) { k_seti(Value, "JSCH_BM_Wafer_Clear_ITS_TM", 2, BM_Side, TM_Side); return K_OK; }
EXPORT int JSCH_Get_BM_Wafer_Number(int BM_Side, int BM_Slot) { return k_geti("JSCH_BM_Wafer_Number", 2, BM_Side, BM_Slot); }
EXPORT int JSCH_Set_BM_Wafer_Number(int BM_Side, int BM_Slot, int Wafer_Number) { k_seti(Wafer_Number, "JSCH_BM_Wafer_Number", 2, BM_Side, BM_Slot); return K_OK; }
EXPORT int JSCH_Get_BM_Wafer_Result(int BM_Side, int BM_Slot) { return k_geti("JSCH_BM_Wafer_Result", 2, BM_Side, BM_Slot); }
EXPORT int JSCH_Set_BM_Wafer_Result(int BM_Side, int BM_Slot, int Wafer_Result) { k_seti(Wafer_Result, "JSCH_BM_Wafer_Result", 2, BM_Side, BM_Slot); return K_OK; }
EXPORT int JSCH_Get_BM_Wafer_Source(int BM_Side, int BM_Slot) { return k_geti("JSCH_BM_Wafer_Source", 2, BM_Side, BM_Slot); }
EXPORT int JSCH_Set_BM_Wafer_Source(int BM_Side, int BM_Slot, int Wafer_Source) { k_seti(Wafer_Source, "JSCH_BM_Wafer_Source", 2, BM_Side, BM_Slot); return K_OK; }
EXPORT int JSCH_Get_CM_Enable(int CM_Side) { return k_geti("JSCH_CM_Enable", 1, CM_Side); }
EXPORT int JSCH_Set_CM_Enable(int CM_Side, int Enable) { k_seti(Enable, "JSCH_CM_Enable", 1, CM_Side); return K_OK; }
EXPORT int JSCH_Get_CM_End_Flag(int CM_Side) { return k_geti("JSCH_CM_End_Flag", 1, CM_Side); }
EXPORT int JSCH_Set_CM_End_Flag(int CM_Side, int Data) { k_seti(Data, "JSCH_CM_End_Flag", 1, CM_Side); return K_OK; }
EXPORT double JSCH_Get_CM_Last_Mapping_Time(int CM_Side) { return k_getd("JSCH_CM_Last_Mapping_Time", 1, CM_Side); }
EXPORT int JSCH_Set_CM_Last_Mapping_Time(int CM_Side, double Time) { k_setd(Time, "JSCH_CM_Last_Mapping_Time", 1, CM_Side); return K_OK; }
EXPORT double JSCH_Get_CM_Last_Supply_Time(int CM_Side) { return k_getd("JSCH_CM_Last_Supply_Time", 1, CM_Side); }
EXPORT int JSCH_Set_CM_Last_Supply_Time(int CM_Side, double Time) { k_setd(Time, "JSCH_CM_Last_Supply_Time", 1, CM_Side); return K_OK; }
EXPORT int JSCH_Get_CM_Pick_Assist_In(int CM_Side, int TM_Side, int TM_Finger) { return k_geti("JSCH_CM_Pick_Assist_In", 3, CM_Side, TM_Side, TM_Finger); }
EXPORT int JSCH_Set_CM_Pick_Assist_In(int CM_Side, int TM_Side, int TM_Finger, int Intlk) { k_seti(Intlk, "JSCH_CM_Pick_Assist_In", 3, CM_Side, TM_Side, TM_Finger); return K_OK; }
EXPORT int JSCH_Get_CM_Pick_Assist_Out(int CM_Side, int TM_Side, int TM_Finger) { return k_geti("JSCH_CM_Pick_Assist_Out", 3, CM_Side, TM_Side, TM_Finger); }
EXPORT int JSCH_Set_CM_Pick_Assist_Out(int CM_Side, int TM_Side, int TM_Finger, int Intlk) { k_seti(Intlk, "JSCH_CM_Pick_Assist_Out", 3, CM_Side, TM_Side, TM_Finger); return K_OK; }
EXPORT int JSCH_Get_CM_Pick_Intlk(int CM_Side, int TM_Side, int TM_Finger) { return k_geti("JSCH_CM_Pick_Intlk", 3, CM_Side, TM_Side, TM_Finger); }
EXPORT int JSCH_Set_CM_Pick_Intlk(int CM_Side, int TM_Side, int TM_Finger, int Intlk) { k_seti(Intlk, "JSCH_CM_Pick_Intlk", 3, CM_Side, TM_Side, TM_Finger); return K_OK; }
EXPORT int JSCH_Get_CM_Pick_Priority(int CM_Side) { return k_geti("JSCH_CM_Pick_Priority", 1, CM_Side); }
EXPORT int JSCH_Set_CM_Pick_Priority(int CM_Side, int Priority) { k_seti(Priority, "JSCH_CM_Pick_Priority", 1, CM_Side); return K_OK; }
EXPORT int JSCH_Get_CM_Place_Assist_In(int CM_Side, int TM_Side, int TM_Finger) { return k_geti("JSCH_CM_Place_Assist_In", 3, CM_Side, TM_Side, TM_Finger); }
EXPORT int JSCH_Set_CM_Place_Assist_In(int CM_Side, int TM_Side, int TM_Finger, int Intlk) { k_seti(Intlk, "JSCH_CM_Place_Assist_In", 3, CM_Side, TM_Side, TM_Finger); return K_OK; }
EXPORT int JSCH_Get_CM_Place_Assist_Out(int CM_Side, int TM_Side, int TM_Finger) { return k_geti("JSCH_CM_Place_Assist_Out", 3, CM_Side, TM_Side, TM_Finger); }
EXPORT int JSCH_Set_CM_Place_Assist_Out(int CM_Side, int TM_Side, int TM_Finger, int Intlk) { k_seti(Intlk, "JSCH_CM_Place_Assist_Out", 3, CM_Side, TM_Side, TM_Finger); return K_OK; }
EXPORT int JSCH_Get_CM_Place_Intlk(int CM_Side, int TM_Side, int TM_Finger) { return k_geti("JSCH_CM_Place_Intlk", 3, CM_Side, TM_Side, TM_Finger); }
EXPORT int JSCH_Set_CM_Place_Intlk(int CM_Side, int TM_Side, int TM_Finger, int Intlk) { k_seti(Intlk, "JSCH_CM_Place_Intlk", 3, CM_Side, TM_Side, TM_Finger); return K_OK; }
EXPORT int JSCH_Get_CM_Place_Priority(int CM_Side) { return k_geti("JSCH_CM_Place_Priority", 1, CM_Side); }
EXPORT int JSCH_Set_CM_Place_Priority(int CM_Side, int Priority) { k_seti(Priority, "JSCH_CM_Place_Priority", 1, CM_Side); return K_OK; }
EXPORT int JSCH_Get_CM_Ready_Flag(int CM_Side) { return k_geti("JSCH_CM_Ready_Flag", 1, CM_Side); }
EXPORT int JSCH_Set_CM_Ready_Flag(int CM_Side, int Data) { k_seti(Data, "JSCH_CM_Ready_Flag", 1, CM_Side); return K_OK; }
EXPORT int JSCH_Get_CM_Slot_Count(int CM_Side) { return k_geti("JSCH_CM_Slot_Count", 1, CM_Side); }
EXPORT int JSCH_Set_CM_Slot_Count(int CM_Side, int Slot_Count) { k_seti(Slot_Count, "JSCH_CM_Slot_Count", 1, CM_Side); return K_OK; }
EXPORT int JSCH_Get_CM_Slot_Inch(int CM_Side, int CM_Slot) { return k_geti("JSCH_CM_Slot_Inch", 2, CM_Side, CM_Slot); }
EXPORT int JSCH_Set_CM_Slot_Inch(int CM_Side, int CM_Slot, int Inch) { k_seti(Inch, "JSCH_CM_Slot_Inch", 2, CM_Side, CM_Slot); return K_OK; }
EXPORT int JSCH_Get_CM_Wafer_Status(int CM_Side, int CM_Slot) { return k_geti("JSCH_CM_Wafer_Status", 2, CM_Side, CM_Slot); }
EXPORT int JSCH_Set_CM_Wafer_Status(int CM_Side, int CM_Slot, int Wafer_Status) { k_seti(Wafer_Status, "JSCH_CM_Wafer_Status", 2, CM_Side, CM_Slot); return K_OK; }
EXPORT int JSCH_Get_Job_END_SLOT(int CM_Side) { return k_geti("JSCH_Job_END_SLOT", 1, CM_Side); }
EXPORT int JSCH_Set_Job_END_SLOT(int CM_Side, int Value) { k_seti(Value, "JSCH_Job_END_SLOT", 1, CM_Side); return K_OK; }
EXPORT int JSCH_Get_Job_IN_PATH(int CM_Side) { return k_geti("JSCH_Job_IN_PATH", 1, CM_Side); }
EXPORT int JSCH_Set_Job_IN_PATH(int CM_Side, int Value) { k_seti(Value, "JSCH_Job_IN_PATH", 1, CM_Side); return K_OK; }
EXPORT int JSCH_Get_Job_LOOP_COUNT(int CM_Side) { return k_geti("JSCH_Job_LOOP_COUNT", 1, CM_Side); }
EXPORT int JSCH_Set_Job_LOOP_COUNT(int CM_Side, int Value) { k_seti(Value, "JSCH_Job_LOOP_COUNT", 1, CM_Side); return K_OK; }
EXPORT const char *JSCH_Get_Job_Name(int CM_Side) { return k_gets("JSCH_Job_Name", 1, CM_Side); }
EXPORT int JSCH_Set_Job_Name(int CM_Side, const char *Job_Name) { k_sets(Job_Name, "JSCH_Job_Name", 1, CM_Side); return K_OK; }
EXPORT int JSCH_Get_Job_OUT_PATH(int CM_Side) { return k_geti("JSCH_Job_OUT_PATH", 1, CM_Side); }
EXPORT int JSCH_Set_Job_OUT_PATH(int CM_Side, int Data) { k_seti(Data, "JSCH_Job_OUT_PATH", 1, CM_Side); return K_OK; }
EXPORT const char *JSCH_Get_Job_Recipe(int CM_Side) { return k_gets("JSCH_Job_Recipe", 1, CM_Side); }
EXPORT int JSCH_Set_Job_Recipe(int CM_Side, const char *Job_Recipe) { k_sets(Job_Recipe, "JSCH_Job_Recipe", 1, CM_Side); return K_OK; }
EXPORT int JSCH_Get_Job_Running(int CM_Side) { return k_geti("JSCH_Job_Running", 1, CM_Side); }
EXPORT int JSCH_Set_Job_Running(int CM_Side, int Value) { k_seti(Value, "JSCH_Job_Running", 1, CM_Side); return K_OK; }
EXPORT int JSCH_Get_Job_START_SLOT(int CM_Side) { return k_geti("JSCH_Job_START_SLOT", 1, CM_Side); }
EXPORT int JSCH_Set_Job_START_SLOT(int CM_Side, int Value) { k_seti(Value, "JSCH_Job_START_SLOT", 1, CM_Side); return K_OK; }
EXPORT int JSCH_Get_Job_Signal_Abort(int CM_Side) { return k_geti("JSCH_Job_Signal_Abort", 1, CM_Side); }
EXPORT int JSCH_Set_Job_Signal_Abort(int CM_Side, int Signal) { k_seti(Signal, "JSCH_Job_Signal_Abort", 1, CM_Side); return K_OK; }
EXPORT int JSCH_Get_Job_Signal_Cancel(int CM_Side) { return k_geti("JSCH_Job_Signal_Cancel", 1, CM_Side); }
EXPORT int JSCH_Set_Job_Signal_Cancel(int CM_Side, int Signal) { k_seti(Signal, "JSCH_Job_Signal_Cancel", 1, CM_Side); return K_OK; }
EXPORT int JSCH_Get_Job_Signal_Continue(int CM_Side) { return k_geti("JSCH_Job_Signal_Continue", 1, CM_Side); }
EXPORT int JSCH_Set_Job_Signal_Continue(int CM_Side, int Signal) { k_seti(Signal, "JSCH_Job_Signal_Continue", 1, CM_Side); return K_OK; }
EXPORT int JSCH_Get_Job_Signal_End(int CM_Side) { return k_geti("JSCH_Job_Signal_End", 1, CM_Side); }
EXPORT int JSCH_Set_Job_Signal_End(int CM_Side, int Signal) { k_seti(Signal, "JSCH_Job_Signal_End", 1, CM_Side); return K_OK; }
EXPORT int JSCH_Get_Job_Signal_Finish(int CM_Side) { return k_geti("JSCH_Job_Signal_Finish", 1, CM_Side); }
EXPORT int JSCH_Set_Job_Signal_Finish(int CM_Side, int Signal) { k_seti(Signal, "JSCH_Job_Signal_Finish", 1, CM_Side); return K_OK; }
EXPORT int JSCH_Get_Job_Signal_FirstIn(int CM_Side) { return k_geti("JSCH_Job_Signal_FirstIn", 1, CM_Side); }
EXPORT int JSCH_Set_Job_Signal_FirstIn(int CM_Side, int Signal) { k_seti(Signal, "JSCH_Job_Signal_FirstIn", 1, CM_Side); return K_OK; }
EXPORT int JSCH_Get_Job_Signal_LastIn(int CM_Side) { return k_geti("JSCH_Job_Signal_LastIn", 1, CM_Side); }
EXPORT int JSCH_Set_Job_Signal_LastIn(int CM_Side, int Signal) { k_seti(Signal, "JSCH_Job_Signal_LastIn", 1, CM_Side); return K_OK; }
EXPORT int JSCH_Get_Job_Signal_Pause(int CM_Side) { return k_geti("JSCH_Job_Signal_Pause", 1, CM_Side); }
EXPORT int JSCH_Set_Job_Signal_Pause(int CM_Side, int Signal) { k_seti(Signal, "JSCH_Job_Signal_Pause", 1, CM_Side); return K_OK; }
EXPORT int JSCH_Get_Job_Signal_Start(int CM_Side) { return k_geti("JSCH_Job_Signal_Start", 1, CM_Side); }
EXPORT int JSCH_Set_Job_Signal_Start(int CM_Side, int Signal) { k_seti(Signal, "JSCH_Job_Signal_Start", 1, CM_Side); return K_OK; }
EXPORT int JSCH_Get_Job_Signal_Urgent(int CM_Side) { return k_geti("JSCH_Job_Signal_Urgent", 1, CM_Side); }
EXPORT int JSCH_Set_Job_Signal_Urgent(int CM_Side, int Signal) { k_seti(Signal, "JSCH_Job_Signal_Urgent", 1, CM_Side); return K_OK; }
EXPORT int JSCH_Get_Job_Using_Tag(int CM_Side) { return k_geti("JSCH_Job_Using_Tag", 1, CM_Side); }
EXPORT int JSCH_Set_Job_Using_Tag(int CM_Side, int Value) { k_seti(Value, "JSCH_Job_Using_Tag", 1, CM_Side); return K_OK; }
EXPORT int JSCH_Get_PM_Enable(int PM_Side) { return k_geti("JSCH_PM_Enable", 1, PM_Side); }
EXPORT int JSCH_Set_PM_Enable(int PM_Side, int Enable) { k_seti(Enable, "JSCH_PM_Enable", 1, PM_Side); return K_OK; }
EXPORT int JSCH_Get_PM_End_Flag(int PM_Side) { return k_geti("JSCH_PM_End_Flag", 1, PM_Side); }
EXPORT int JSCH_Set_PM_End_Flag(int PM_Side, int Data) { k_seti(Data, "JSCH_PM_End_Flag", 1, PM_Side); return K_OK; }
EXPORT int JSCH_Get_PM_Job_Using(int PM_Side, int CM_Side) { return k_geti("JSCH_PM_Job_Using", 2, PM_Side, CM_Side); }
EXPORT int JSCH_Set_PM_Job_Using(int PM_Side, int CM_Side, int Value) { k_seti(Value, "JSCH_PM_Job_Using", 2, PM_Side, CM_Side); return K_OK; }
EXPORT int JSCH_Get_PM_Pick_Assist_In(int PM_Side, int TM_Side, int TM_Finger) { return k_geti("JSCH_PM_Pick_Assist_In", 3, PM_Side, TM_Side, TM_Finger); }
EXPORT int JSCH_Set_PM_Pick_Assist_In(int PM_Side, int TM_Side, int TM_Finger, int Intlk) { k_seti(Intlk, "JSCH_PM_Pick_Assist_In", 3, PM_Side, TM_Side, TM_Finger); return K_OK; }
EXPORT int JSCH_Get_PM_Pick_Assist_Out(int PM_Side, int TM_Side, int TM_Finger) { return k_geti("JSCH_PM_Pick_Assist_Out", 3, PM_Side, TM_Side, TM_Finger); }
EXPORT int JSCH_Set_PM_Pick_Assist_Out(int PM_Side, int TM_Side, int TM_Finger, int Intlk) { k_seti(Intlk, "JSCH_PM_Pick_Assist_Out", 3, PM_Side, TM_Side, TM_Finger); return K_OK; }
EXPORT int JSCH_Get_PM_Pick_Intlk(int PM_Side, int TM_Side, int TM_Finger) { return k_geti("JSCH_PM_Pick_Intlk", 3, PM_Side, TM_Side, TM_Finger); }
EXPORT int JSCH_Set_PM_Pick_Intlk(int PM_Side, int TM_Side, int TM_Finger, int Intlk) { k_seti(Intlk, "JSCH_PM_Pick_Intlk", 3, PM_Side, TM_Side, TM_Finger); return K_OK; }
EXPORT int JSCH_Get_PM_Pick_Priority(int PM_Side) { return k_geti("JSCH_PM_Pick_Priority", 1, PM_Side); }
EXPORT int JSCH_Set_PM_Pick_Priority(int PM_Side, int Priority) { k_seti(Priority, "JSCH_PM_Pick_Priority", 1, PM_Side); return K_OK; }
EXPORT int JSCH_Get_PM_Place_Assist_In(int PM_Side, int TM_Side, int TM_Finger) { return k_geti("JSCH_PM_Place_Assist_In", 3, PM_Side, TM_Side, TM_Finger); }
EXPORT int JSCH_Set_PM_Place_Assist_In(int PM_Side, int TM_Side, int TM_Finger, int Intlk) { k_seti(Intlk, "JSCH_PM_Place_Assist_In", 3, PM_Side, TM_Side, TM_Finger); return K_OK; }
EXPORT int JSCH_Get_PM_Place_Assist_Out(int PM_Side, int TM_Side, int TM_Finger) { return k_geti("JSCH_PM_Place_Assist_Out", 3, PM_Side, TM_Side, TM_Finger); }
EXPORT int JSCH_Set_PM_Place_Assist_Out(int PM_Side, int TM_Side, int TM_Finger, int Intlk) { k_seti(Intlk, "JSCH_PM_Place_Assist_Out", 3, PM_Side, TM_Side, TM_Finger); return K_OK; }
EXPORT int JSCH_Get_PM_Place_Intlk(int PM_Side, int TM_Side, int TM_Finger) { return k_geti("JSCH_PM_Place_Intlk", 3, PM_Side, TM_Side, TM_Finger); }
EXPORT int JSCH_Set_PM_Place_Intlk(int PM_Side, int TM_Side, int TM_Finger, int Intlk) { k_seti(Intlk, "JSCH_PM_Place_Intlk", 3, PM_Side, TM_Side, TM_Finger); return K_OK; }
EXPORT int JSCH_Get_PM_Place_Priority(int PM_Side) { return k_geti("JSCH_PM_Place_Priority", 1, PM_Side); }
EXPORT int JSCH_Set_PM_Place_Priority(int PM_Side, int Priority) { k_seti(Priority, "JSCH_PM_Place_Priority", 1, PM_Side); return K_OK; }
EXPORT int JSCH_Get_PM_Prior_Pick(int PM_Side) { return k_geti("JSCH_PM_Prior_Pick", 1, PM_Side); }
EXPORT int JSCH_Set_PM_Prior_Pick(int PM_Side, int Value) { k_seti(Value, "JSCH_PM_Prior_Pick", 1, PM_Side); return K_OK; }
EXPORT double JSCH_Get_PM_Process_End_Time(int PM_Side) { return k_getd("JSCH_PM_Process_End_Time", 1, PM_Side); }
EXPORT int JSCH_Set_PM_Process_End_Time(int PM_Side, double Time) { k_setd(Time, "JSCH_PM_Process_End_Time", 1, PM_Side); return K_OK; }
EXPORT int JSCH_Get_PM_Process_Loop_Count(int PM_Side) { return k_geti("JSCH_PM_Process_Loop_Count", 1, PM_Side); }
EXPORT int JSCH_Set_PM_Process_Loop_Count(int PM_Side, int Value) { k_seti(Value, "JSCH_PM_Process_Loop_Count", 1, PM_Side); return K_OK; }
EXPORT const char *JSCH_Get_PM_Process_Recipe(int PM_Side) { return k_gets("JSCH_PM_Process_Recipe", 1, PM_Side); }
EXPORT int JSCH_Set_PM_Process_Recipe(int PM_Side, const char *PM_Recipe) { k_sets(PM_Recipe, "JSCH_PM_Process_Recipe", 1, PM_Side); return K_OK; }
EXPORT double JSCH_Get_PM_Process_Remain_Time(int PM_Side) { return k_getd("JSCH_PM_Process_Remain_Time", 1, PM_Side); }
EXPORT int JSCH_Set_PM_Process_Remain_Time(int PM_Side, double Time) { k_setd(Time, "JSCH_PM_Process_Remain_Time", 1, PM_Side); return K_OK; }
EXPORT double JSCH_Get_PM_Process_Start_Time(int PM_Side) { return k_getd("JSCH_PM_Process_Start_Time", 1, PM_Side); }
EXPORT int JSCH_Set_PM_Process_Start_Time(int PM_Side, double Time) { k_setd(Time, "JSCH_PM_Process_Start_Time", 1, PM_Side); return K_OK; }
EXPORT double JSCH_Get_PM_Process_Timer(int PM_Side) { return k_getd("JSCH_PM_Process_Timer", 1, PM_Side); }
EXPORT int JSCH_Set_PM_Process_Timer(int PM_Side, double Time) { k_setd(Time, "JSCH_PM_Process_Timer", 1, PM_Side); return K_OK; }
EXPORT int JSCH_Get_PM_Process_Wafer_Count(int PM_Side) { return k_geti("JSCH_PM_Process_Wafer_Count", 1, PM_Side); }
EXPORT int JSCH_Set_PM_Process_Wafer_Count(int PM_Side, int Value) { k_seti(Value, "JSCH_PM_Process_Wafer_Count", 1, PM_Side); return K_OK; }
EXPORT int JSCH_Get_PM_Ready_Flag(int PM_Side) { return k_geti("JSCH_PM_Ready_Flag", 1, PM_Side); }
EXPORT int JSCH_Set_PM_Ready_Flag(int PM_Side, int Data) { k_seti(Data, "JSCH_PM_Ready_Flag", 1, PM_Side); return K_OK; }
EXPORT int JSCH_Get_PM_Run_Intlk_CM(int PM_Side, int CM_Side) { return k_geti("JSCH_PM_Run_Intlk_CM", 2, PM_Side, CM_Side); }
EXPORT int JSCH_Set_PM_Run_Intlk_CM(int PM_Side, int CM_Side, int Value) { k_seti(Value, "JSCH_PM_Run_Intlk_CM", 2, PM_Side, CM_Side); return K_OK; }
EXPORT int JSCH_Get_PM_Running(int PM_Side) { return k_geti("JSCH_PM_Running", 1, PM_Side); }
EXPORT int JSCH_Set_PM_Running(int PM_Side, int Running) { k_seti(Running, "JSCH_PM_Running", 1, PM_Side); return K_OK; }
EXPORT int JSCH_Get_PM_Skip_Process(int PM_Side) { return k_geti("JSCH_PM_Skip_Process", 1, PM_Side); }
EXPORT int JSCH_Set_PM_Skip_Process(int PM_Side, int Value) { k_seti(Value, "JSCH_PM_Skip_Process", 1, PM_Side); return K_OK; }
EXPORT int JSCH_Get_PM_Slot_Count(int PM_Side) { return k_geti("JSCH_PM_Slot_Count", 1, PM_Side); }
EXPORT int JSCH_Set_PM_Slot_Count(int PM_Side, int Slot_Count) { k_seti(Slot_Count, "JSCH_PM_Slot_Count", 1, PM_Side); return K_OK; }
EXPORT int JSCH_Get_PM_Slot_Inch(int PM_Side, int PM_Slot) { return k_geti("JSCH_PM_Slot_Inch", 2, PM_Side, PM_Slot); }
EXPORT int JSCH_Set_PM_Slot_Inch(int PM_Side, int PM_Slot, int Inch) { k_seti(Inch, "JSCH_PM_Slot_Inch", 2, PM_Side, PM_Slot); return K_OK; }
EXPORT int JSCH_Get_PM_Wafer_Clear_Clean(int PM_Side) { return k_geti("JSCH_PM_Wafer_Clear_Clean", 1, PM_Side); }
EXPORT int JSCH_Set_PM_Wafer_Clear_Clean(int PM_Side, int Value) { k_seti(Value, "JSCH_PM_Wafer_Clear_Clean", 1, PM_Side); return K_OK; }
EXPORT int JSCH_Get_PM_Wafer_Clear_ITS_TM(int PM_Side, int TM_Side) { return k_geti("JSCH_PM_Wafer_Clear_ITS_TM", 2, PM_Side, TM_Side); }
EXPORT int JSCH_Set_PM_Wafer_Clear_ITS_TM(int PM_Side, int TM_Side, int Value) { k_seti(Value, "JSCH_PM_Wafer_Clear_ITS_TM", 2, PM_Side, TM_Side); return K_OK; }
EXPORT int JSCH_Get_PM_Wafer_Number(int PM_Side, int TM_Side) { return k_geti("JSCH_PM_Wafer_Number", 2, PM_Side, TM_Side); }
EXPORT int JSCH_Set_PM_Wafer_Number(int PM_Side, int TM_Side, int Wafer_Number) { k_seti(Wafer_Number, "JSCH_PM_Wafer_Number", 2, PM_Side, TM_Side); return K_OK; }
EXPORT int JSCH_Get_PM_Wafer_Result(int PM_Side, int TM_Side) { return k_geti("JSCH_PM_Wafer_Result", 2, PM_Side, TM_Side); }
EXPORT int JSCH_Set_PM_Wafer_Result(int PM_Side, int TM_Side, int Wafer_Result) { k_seti(Wafer_Result, "JSCH_PM_Wafer_Result", 2, PM_Side, TM_Side); return K_OK; }
EXPORT int JSCH_Get_PM_Wafer_Source(int PM_Side, int PM_Slot) { return k_geti("JSCH_PM_Wafer_Source", 2, PM_Side, PM_Slot); }
EXPORT int JSCH_Set_PM_Wafer_Source(int PM_Side, int PM_Slot, int Wafer_Source) { k_seti(Wafer_Source, "JSCH_PM_Wafer_Source", 2, PM_Side, PM_Slot); return K_OK; }
/* By module kind (0 CM, 1 BM, 2 TM, 3 PM) the priorities are the per-module values above. */
static const char *priority_key(int Ch_Type, const char *what)
{
    static const char *kinds[] = { "CM", "BM", "TM", "PM" };
    static __thread char key[64];
    snprintf(key, sizeof key, "JSCH_%s_%s_Priority", Ch_Type >= 0 && Ch_Type < 4 ? kinds[Ch_Type] : "NONE", what);
    return key;
}
EXPORT int JSCH_Get_Pick_Priority(int Ch_Type, int Ch_Side) { return k_geti(priority_key(Ch_Type, "Pick"), 1, Ch_Side); }
EXPORT int JSCH_Set_Pick_Priority(int Ch_Type, int Ch_Side, int Value) { k_seti(Value, priority_key(Ch_Type, "Pick"), 1, Ch_Side); return K_OK; }
EXPORT int JSCH_Get_Place_Priority(int Ch_Type, int Ch_Side) { return k_geti(priority_key(Ch_Type, "Place"), 1, Ch_Side); }
EXPORT int JSCH_Set_Place_Priority(int Ch_Type, int Ch_Side, int Value) { k_seti(Value, priority_key(Ch_Type, "Place"), 1, Ch_Side); return K_OK; }
EXPORT double JSCH_Get_RbtAni_BM_Extend(int BM_Side, int TM_Side, int TM_Finger) { return k_getd("JSCH_RbtAni_BM_Extend", 3, BM_Side, TM_Side, TM_Finger); }
EXPORT int JSCH_Set_RbtAni_BM_Extend(int BM_Side, int TM_Side, int TM_Finger, double Extend) { k_setd(Extend, "JSCH_RbtAni_BM_Extend", 3, BM_Side, TM_Side, TM_Finger); return K_OK; }
EXPORT double JSCH_Get_RbtAni_BM_MoveX(int BM_Side, int TM_Side) { return k_getd("JSCH_RbtAni_BM_MoveX", 2, BM_Side, TM_Side); }
EXPORT int JSCH_Set_RbtAni_BM_MoveX(int BM_Side, int TM_Side, double MoveX) { k_setd(MoveX, "JSCH_RbtAni_BM_MoveX", 2, BM_Side, TM_Side); return K_OK; }
EXPORT double JSCH_Get_RbtAni_BM_MoveY(int BM_Side, int TM_Side) { return k_getd("JSCH_RbtAni_BM_MoveY", 2, BM_Side, TM_Side); }
EXPORT int JSCH_Set_RbtAni_BM_MoveY(int BM_Side, int TM_Side, double MoveY) { k_setd(MoveY, "JSCH_RbtAni_BM_MoveY", 2, BM_Side, TM_Side); return K_OK; }
EXPORT double JSCH_Get_RbtAni_BM_Rotate(int BM_Side, int TM_Side) { return k_getd("JSCH_RbtAni_BM_Rotate", 2, BM_Side, TM_Side); }
EXPORT int JSCH_Set_RbtAni_BM_Rotate(int BM_Side, int TM_Side, double Rotate) { k_setd(Rotate, "JSCH_RbtAni_BM_Rotate", 2, BM_Side, TM_Side); return K_OK; }
EXPORT double JSCH_Get_RbtAni_CM_Extend(int BM_Side, int TM_Side, int TM_Finger) { return k_getd("JSCH_RbtAni_CM_Extend", 3, BM_Side, TM_Side, TM_Finger); }
EXPORT int JSCH_Set_RbtAni_CM_Extend(int BM_Side, int TM_Side, int TM_Finger, double Extend) { k_setd(Extend, "JSCH_RbtAni_CM_Extend", 3, BM_Side, TM_Side, TM_Finger); return K_OK; }
EXPORT double JSCH_Get_RbtAni_CM_MoveX(int CM_Side, int TM_Side) { return k_getd("JSCH_RbtAni_CM_MoveX", 2, CM_Side, TM_Side); }
EXPORT int JSCH_Set_RbtAni_CM_MoveX(int CM_Side, int TM_Side, double MoveX) { k_setd(MoveX, "JSCH_RbtAni_CM_MoveX", 2, CM_Side, TM_Side); return K_OK; }
EXPORT double JSCH_Get_RbtAni_CM_MoveY(int CM_Side, int TM_Side) { return k_getd("JSCH_RbtAni_CM_MoveY", 2, CM_Side, TM_Side); }
EXPORT int JSCH_Set_RbtAni_CM_MoveY(int CM_Side, int TM_Side, double MoveY) { k_setd(MoveY, "JSCH_RbtAni_CM_MoveY", 2, CM_Side, TM_Side); return K_OK; }
EXPORT double JSCH_Get_RbtAni_CM_Rotate(int CM_Side, int TM_Side) { return k_getd("JSCH_RbtAni_CM_Rotate", 2, CM_Side, TM_Side); }
EXPORT int JSCH_Set_RbtAni_CM_Rotate(int CM_Side, int TM_Side, double Rotate) { k_setd(Rotate, "JSCH_RbtAni_CM_Rotate", 2, CM_Side, TM_Side); return K_OK; }
EXPORT double JSCH_Get_RbtAni_Extend(int CM_Side, int TM_Side) { return k_getd("JSCH_RbtAni_Extend", 2, CM_Side, TM_Side); }
EXPORT int JSCH_Set_RbtAni_Extend(int CM_Side, int TM_Side, double Extend) { k_setd(Extend, "JSCH_RbtAni_Extend", 2, CM_Side, TM_Side); return K_OK; }
EXPORT double JSCH_Get_RbtAni_Hom_Extend(int TM_Side, int TM_Finger) { return k_getd("JSCH_RbtAni_Hom_Extend", 2, TM_Side, TM_Finger); }
EXPORT int JSCH_Set_RbtAni_Hom_Extend(int TM_Side, int TM_Finger, double Extend) { k_setd(Extend, "JSCH_RbtAni_Hom_Extend", 2, TM_Side, TM_Finger); return K_OK; }
EXPORT double JSCH_Get_RbtAni_Hom_MoveX(int TM_Side) { return k_getd("JSCH_RbtAni_Hom_MoveX", 1, TM_Side); }
EXPORT int JSCH_Set_RbtAni_Hom_MoveX(int TM_Side, double MoveX) { k_setd(MoveX, "JSCH_RbtAni_Hom_MoveX", 1, TM_Side); return K_OK; }
EXPORT double JSCH_Get_RbtAni_Hom_MoveY(int TM_Side) { return k_getd("JSCH_RbtAni_Hom_MoveY", 1, TM_Side); }
EXPORT int JSCH_Set_RbtAni_Hom_MoveY(int TM_Side, double MoveY) { k_setd(MoveY, "JSCH_RbtAni_Hom_MoveY", 1, TM_Side); return K_OK; }
EXPORT double JSCH_Get_RbtAni_Hom_Rotate(int TM_Side) { return k_getd("JSCH_RbtAni_Hom_Rotate", 1, TM_Side); }
EXPORT int JSCH_Set_RbtAni_Hom_Rotate(int TM_Side, double Rotate) { k_setd(Rotate, "JSCH_RbtAni_Hom_Rotate", 1, TM_Side); return K_OK; }
EXPORT double JSCH_Get_RbtAni_Map_Extend(int CM_Side, int TM_Finger) { return k_getd("JSCH_RbtAni_Map_Extend", 2, CM_Side, TM_Finger); }
EXPORT int JSCH_Set_RbtAni_Map_Extend(int CM_Side, int TM_Finger, double Extend) { k_setd(Extend, "JSCH_RbtAni_Map_Extend", 2, CM_Side, TM_Finger); return K_OK; }
EXPORT double JSCH_Get_RbtAni_Map_MoveX(int CM_Side) { return k_getd("JSCH_RbtAni_Map_MoveX", 1, CM_Side); }
EXPORT int JSCH_Set_RbtAni_Map_MoveX(int CM_Side, double MoveX) { k_setd(MoveX, "JSCH_RbtAni_Map_MoveX", 1, CM_Side); return K_OK; }
EXPORT double JSCH_Get_RbtAni_Map_MoveY(int CM_Side) { return k_getd("JSCH_RbtAni_Map_MoveY", 1, CM_Side); }
EXPORT int JSCH_Set_RbtAni_Map_MoveY(int CM_Side, double MoveY) { k_setd(MoveY, "JSCH_RbtAni_Map_MoveY", 1, CM_Side); return K_OK; }
EXPORT double JSCH_Get_RbtAni_Map_Rotate(int CM_Side) { return k_getd("JSCH_RbtAni_Map_Rotate", 1, CM_Side); }
EXPORT int JSCH_Set_RbtAni_Map_Rotate(int CM_Side, double Rotate) { k_setd(Rotate, "JSCH_RbtAni_Map_Rotate", 1, CM_Side); return K_OK; }
EXPORT double JSCH_Get_RbtAni_MoveX(int CM_Side) { return k_getd("JSCH_RbtAni_MoveX", 1, CM_Side); }
EXPORT int JSCH_Set_RbtAni_MoveX(int CM_Side, double MoveX) { k_setd(MoveX, "JSCH_RbtAni_MoveX", 1, CM_Side); return K_OK; }
EXPORT double JSCH_Get_RbtAni_MoveY(int CM_Side) { return k_getd("JSCH_RbtAni_MoveY", 1, CM_Side); }
EXPORT int JSCH_Set_RbtAni_MoveY(int CM_Side, double MoveY) { k_setd(MoveY, "JSCH_RbtAni_MoveY", 1, CM_Side); return K_OK; }
EXPORT double JSCH_Get_RbtAni_PM_Extend(int PM_Side, int TM_Side, int TM_Finger) { return k_getd("JSCH_RbtAni_PM_Extend", 3, PM_Side, TM_Side, TM_Finger); }
EXPORT int JSCH_Set_RbtAni_PM_Extend(int PM_Side, int TM_Side, int TM_Finger, double Extend) { k_setd(Extend, "JSCH_RbtAni_PM_Extend", 3, PM_Side, TM_Side, TM_Finger); return K_OK; }
EXPORT double JSCH_Get_RbtAni_PM_MoveX(int PM_Side, int TM_Side) { return k_getd("JSCH_RbtAni_PM_MoveX", 2, PM_Side, TM_Side); }
EXPORT int JSCH_Set_RbtAni_PM_MoveX(int PM_Side, int TM_Side, double MoveX) { k_setd(MoveX, "JSCH_RbtAni_PM_MoveX", 2, PM_Side, TM_Side); return K_OK; }
EXPORT double JSCH_Get_RbtAni_PM_MoveY(int PM_Side, int TM_Side) { return k_getd("JSCH_RbtAni_PM_MoveY", 2, PM_Side, TM_Side); }
EXPORT int JSCH_Set_RbtAni_PM_MoveY(int PM_Side, int TM_Side, double MoveY) { k_setd(MoveY, "JSCH_RbtAni_PM_MoveY", 2, PM_Side, TM_Side); return K_OK; }
EXPORT double JSCH_Get_RbtAni_PM_Rotate(int PM_Side, int TM_Side) { return k_getd("JSCH_RbtAni_PM_Rotate", 2, PM_Side, TM_Side); }
EXPORT int JSCH_Set_RbtAni_PM_Rotate(int PM_Side, int TM_Side, double Rotate) { k_setd(Rotate, "JSCH_RbtAni_PM_Rotate", 2, PM_Side, TM_Side); return K_OK; }
EXPORT double JSCH_Get_RbtAni_Rotate(int TM_Side) { return k_getd("JSCH_RbtAni_Rotate", 1, TM_Side); }
EXPORT int JSCH_Set_RbtAni_Rotate(int TM_Side, double Rotate) { k_setd(Rotate, "JSCH_RbtAni_Rotate", 1, TM_Side); return K_OK; }
EXPORT int JSCH_Get_TM_Enable(int TM_Side) { return k_geti("JSCH_TM_Enable", 1, TM_Side); }
EXPORT int JSCH_Set_TM_Enable(int TM_Side, int Enable) { k_seti(Enable, "JSCH_TM_Enable", 1, TM_Side); return K_OK; }
EXPORT int JSCH_Get_TM_End_Flag(int TM_Side) { return k_geti("JSCH_TM_End_Flag", 1, TM_Side); }
EXPORT int JSCH_Set_TM_End_Flag(int TM_Side, int Data) { k_seti(Data, "JSCH_TM_End_Flag", 1, TM_Side); return K_OK; }
EXPORT int JSCH_Get_TM_Finger_Count(int TM_Side) { return k_geti("JSCH_TM_Finger_Count", 1, TM_Side); }
EXPORT int JSCH_Set_TM_Finger_Count(int TM_Side, int Finger_Count) { k_seti(Finger_Count, "JSCH_TM_Finger_Count", 1, TM_Side); return K_OK; }
EXPORT int JSCH_Get_TM_Finger_Enable(int TM_Side, int TM_Finger) { return k_geti("JSCH_TM_Finger_Enable", 2, TM_Side, TM_Finger); }
EXPORT int JSCH_Set_TM_Finger_Enable(int TM_Side, int TM_Finger, int Enable) { k_seti(Enable, "JSCH_TM_Finger_Enable", 2, TM_Side, TM_Finger); return K_OK; }
EXPORT int JSCH_Get_TM_Finger_Inch(int TM_Side, int TM_Finger) { return k_geti("JSCH_TM_Finger_Inch", 2, TM_Side, TM_Finger); }
EXPORT int JSCH_Set_TM_Finger_Inch(int TM_Side, int TM_Finger, int Inch) { k_seti(Inch, "JSCH_TM_Finger_Inch", 2, TM_Side, TM_Finger); return K_OK; }
EXPORT int JSCH_Get_TM_Job_Using(int TM_Side, int CM_Side) { return k_geti("JSCH_TM_Job_Using", 2, TM_Side, CM_Side); }
EXPORT int JSCH_Set_TM_Job_Using(int TM_Side, int CM_Side, int Value) { k_seti(Value, "JSCH_TM_Job_Using", 2, TM_Side, CM_Side); return K_OK; }
EXPORT int JSCH_Get_TM_Last_Module_Side(int TM_Side) { return k_geti("JSCH_TM_Last_Module_Side", 1, TM_Side); }
EXPORT int JSCH_Set_TM_Last_Module_Side(int TM_Side, int Ch_Side) { k_seti(Ch_Side, "JSCH_TM_Last_Module_Side", 1, TM_Side); return K_OK; }
EXPORT int JSCH_Get_TM_Last_Module_Type(int TM_Side) { return k_geti("JSCH_TM_Last_Module_Type", 1, TM_Side); }
EXPORT int JSCH_Set_TM_Last_Module_Type(int TM_Side, int Ch_Type) { k_seti(Ch_Type, "JSCH_TM_Last_Module_Type", 1, TM_Side); return K_OK; }
EXPORT int JSCH_Get_TM_Last_Pick_Module_Side(int TM_Side) { return k_geti("JSCH_TM_Last_Pick_Module_Side", 1, TM_Side); }
EXPORT int JSCH_Set_TM_Last_Pick_Module_Side(int TM_Side, int Ch_Side) { k_seti(Ch_Side, "JSCH_TM_Last_Pick_Module_Side", 1, TM_Side); return K_OK; }
EXPORT int JSCH_Get_TM_Last_Pick_Module_Type(int TM_Side) { return k_geti("JSCH_TM_Last_Pick_Module_Type", 1, TM_Side); }
EXPORT int JSCH_Set_TM_Last_Pick_Module_Type(int TM_Side, int Ch_Type) { k_seti(Ch_Type, "JSCH_TM_Last_Pick_Module_Type", 1, TM_Side); return K_OK; }
EXPORT int JSCH_Get_TM_Last_Place_Module_Side(int TM_Side) { return k_geti("JSCH_TM_Last_Place_Module_Side", 1, TM_Side); }
EXPORT int JSCH_Set_TM_Last_Place_Module_Side(int TM_Side, int Ch_Side) { k_seti(Ch_Side, "JSCH_TM_Last_Place_Module_Side", 1, TM_Side); return K_OK; }
EXPORT int JSCH_Get_TM_Last_Place_Module_Type(int TM_Side) { return k_geti("JSCH_TM_Last_Place_Module_Type", 1, TM_Side); }
EXPORT int JSCH_Set_TM_Last_Place_Module_Type(int TM_Side, int Ch_Type) { k_seti(Ch_Type, "JSCH_TM_Last_Place_Module_Type", 1, TM_Side); return K_OK; }
EXPORT int JSCH_Get_TM_PickGroup_BM(int TM_Side, int BM_Side) { return k_geti("JSCH_TM_PickGroup_BM", 2, TM_Side, BM_Side); }
EXPORT int JSCH_Set_TM_PickGroup_BM(int TM_Side, int BM_Side, int Value) { k_seti(Value, "JSCH_TM_PickGroup_BM", 2, TM_Side, BM_Side); return K_OK; }
EXPORT int JSCH_Get_TM_PickGroup_CM(int TM_Side, int CM_Side) { return k_geti("JSCH_TM_PickGroup_CM", 2, TM_Side, CM_Side); }
EXPORT int JSCH_Set_TM_PickGroup_CM(int TM_Side, int CM_Side, int Value) { k_seti(Value, "JSCH_TM_PickGroup_CM", 2, TM_Side, CM_Side); return K_OK; }
EXPORT int JSCH_Get_TM_PickGroup_PM(int TM_Side, int PM_Side) { return k_geti("JSCH_TM_PickGroup_PM", 2, TM_Side, PM_Side); }
EXPORT int JSCH_Set_TM_PickGroup_PM(int TM_Side, int PM_Side, int Value) { k_seti(Value, "JSCH_TM_PickGroup_PM", 2, TM_Side, PM_Side); return K_OK; }
EXPORT int JSCH_Get_TM_PickMode_BM(int TM_Side, int PM_Side) { return k_geti("JSCH_TM_PickMode_BM", 2, TM_Side, PM_Side); }
EXPORT int JSCH_Set_TM_PickMode_BM(int TM_Side, int PM_Side, int Value) { k_seti(Value, "JSCH_TM_PickMode_BM", 2, TM_Side, PM_Side); return K_OK; }
EXPORT int JSCH_Get_TM_PickMode_CM(int TM_Side, int CM_Side) { return k_geti("JSCH_TM_PickMode_CM", 2, TM_Side, CM_Side); }
EXPORT int JSCH_Set_TM_PickMode_CM(int TM_Side, int CM_Side, int Value) { k_seti(Value, "JSCH_TM_PickMode_CM", 2, TM_Side, CM_Side); return K_OK; }
EXPORT int JSCH_Get_TM_PickMode_PM(int TM_Side, int PM_Side) { return k_geti("JSCH_TM_PickMode_PM", 2, TM_Side, PM_Side); }
EXPORT int JSCH_Set_TM_PickMode_PM(int TM_Side, int PM_Side, int Value) { k_seti(Value, "JSCH_TM_PickMode_PM", 2, TM_Side, PM_Side); return K_OK; }
EXPORT int JSCH_Get_TM_PickMode_TM(int TM_Side, int TM_Sidex) { return k_geti("JSCH_TM_PickMode_TM", 2, TM_Side, TM_Sidex); }
EXPORT int JSCH_Set_TM_PickMode_TM(int TM_Side, int TM_Sidex, int Value) { k_seti(Value, "JSCH_TM_PickMode_TM", 2, TM_Side, TM_Sidex); return K_OK; }
EXPORT int JSCH_Get_TM_Pick_Priority(int TM_Side) { return k_geti("JSCH_TM_Pick_Priority", 1, TM_Side); }
EXPORT int JSCH_Set_TM_Pick_Priority(int TM_Side, int Priority) { k_seti(Priority, "JSCH_TM_Pick_Priority", 1, TM_Side); return K_OK; }
EXPORT int JSCH_Get_TM_PlaceGroup_BM(int TM_Side, int BM_Side) { return k_geti("JSCH_TM_PlaceGroup_BM", 2, TM_Side, BM_Side); }
EXPORT int JSCH_Set_TM_PlaceGroup_BM(int TM_Side, int BM_Side, int Value) { k_seti(Value, "JSCH_TM_PlaceGroup_BM", 2, TM_Side, BM_Side); return K_OK; }
EXPORT int JSCH_Get_TM_PlaceGroup_CM(int TM_Side, int BM_Side) { return k_geti("JSCH_TM_PlaceGroup_CM", 2, TM_Side, BM_Side); }
EXPORT int JSCH_Set_TM_PlaceGroup_CM(int TM_Side, int BM_Side, int Value) { k_seti(Value, "JSCH_TM_PlaceGroup_CM", 2, TM_Side, BM_Side); return K_OK; }
EXPORT int JSCH_Get_TM_PlaceGroup_PM(int TM_Side, int BM_Side) { return k_geti("JSCH_TM_PlaceGroup_PM", 2, TM_Side, BM_Side); }
EXPORT int JSCH_Set_TM_PlaceGroup_PM(int TM_Side, int BM_Side, int Value) { k_seti(Value, "JSCH_TM_PlaceGroup_PM", 2, TM_Side, BM_Side); return K_OK; }
EXPORT int JSCH_Get_TM_PlaceMode_BM(int TM_Side, int BM_Side) { return k_geti("JSCH_TM_PlaceMode_BM", 2, TM_Side, BM_Side); }
EXPORT int JSCH_Set_TM_PlaceMode_BM(int TM_Side, int BM_Side, int Value) { k_seti(Value, "JSCH_TM_PlaceMode_BM", 2, TM_Side, BM_Side); return K_OK; }
EXPORT int JSCH_Get_TM_PlaceMode_CM(int TM_Side, int CM_Side) { return k_geti("JSCH_TM_PlaceMode_CM", 2, TM_Side, CM_Side); }
EXPORT int JSCH_Set_TM_PlaceMode_CM(int TM_Side, int CM_Side, int Value) { k_seti(Value, "JSCH_TM_PlaceMode_CM", 2, TM_Side, CM_Side); return K_OK; }
EXPORT int JSCH_Get_TM_PlaceMode_PM(int TM_Side, int PM_Side) { return k_geti("JSCH_TM_PlaceMode_PM", 2, TM_Side, PM_Side); }
EXPORT int JSCH_Set_TM_PlaceMode_PM(int TM_Side, int PM_Side, int Value) { k_seti(Value, "JSCH_TM_PlaceMode_PM", 2, TM_Side, PM_Side); return K_OK; }
EXPORT int JSCH_Get_TM_PlaceMode_TM(int TM_Side, int TM_Sidex) { return k_geti("JSCH_TM_PlaceMode_TM", 2, TM_Side, TM_Sidex); }
EXPORT int JSCH_Set_TM_PlaceMode_TM(int TM_Side, int TM_Sidex, int Value) { k_seti(Value, "JSCH_TM_PlaceMode_TM", 2, TM_Side, TM_Sidex); return K_OK; }
EXPORT int JSCH_Get_TM_Place_Priority(int TM_Side) { return k_geti("JSCH_TM_Place_Priority", 1, TM_Side); }
EXPORT int JSCH_Set_TM_Place_Priority(int TM_Side, int Priority) { k_seti(Priority, "JSCH_TM_Place_Priority", 1, TM_Side); return K_OK; }
EXPORT int JSCH_Get_TM_Ready_Flag(int TM_Side) { return k_geti("JSCH_TM_Ready_Flag", 1, TM_Side); }
EXPORT int JSCH_Set_TM_Ready_Flag(int TM_Side, int Data) { k_seti(Data, "JSCH_TM_Ready_Flag", 1, TM_Side); return K_OK; }
EXPORT int JSCH_Get_TM_Running(int TM_Side) { return k_geti("JSCH_TM_Running", 1, TM_Side); }
EXPORT int JSCH_Set_TM_Running(int TM_Side, int Running) { k_seti(Running, "JSCH_TM_Running", 1, TM_Side); return K_OK; }
EXPORT int JSCH_Get_TM_Wafer_Number(int TM_Side, int TM_Finger) { return k_geti("JSCH_TM_Wafer_Number", 2, TM_Side, TM_Finger); }
EXPORT int JSCH_Set_TM_Wafer_Number(int TM_Side, int TM_Finger, int Wafer_Number) { k_seti(Wafer_Number, "JSCH_TM_Wafer_Number", 2, TM_Side, TM_Finger); return K_OK; }
EXPORT int JSCH_Get_TM_Wafer_Result(int TM_Side, int TM_Finger) { return k_geti("JSCH_TM_Wafer_Result", 2, TM_Side, TM_Finger); }
EXPORT int JSCH_Set_TM_Wafer_Result(int TM_Side, int TM_Finger, int Wafer_Result) { k_seti(Wafer_Result, "JSCH_TM_Wafer_Result", 2, TM_Side, TM_Finger); return K_OK; }
EXPORT int JSCH_Get_TM_Wafer_Source(int TM_Side, int TM_Finger) { return k_geti("JSCH_TM_Wafer_Source", 2, TM_Side, TM_Finger); }
EXPORT int JSCH_Set_TM_Wafer_Source(int TM_Side, int TM_Finger, int Wafer_Source) { k_seti(Wafer_Source, "JSCH_TM_Wafer_Source", 2, TM_Side, TM_Finger); return K_OK; }
EXPORT int JSCH_Get_Util_CM_Supply_Interval_Time(void) { return k_geti("JSCH_Util_CM_Supply_Interval_Time", 0); }
EXPORT int JSCH_Set_Util_CM_Supply_Interval_Time(int Data) { k_seti(Data, "JSCH_Util_CM_Supply_Interval_Time", 0); return K_OK; }
EXPORT int JSCH_Get_Util_CM_Supply_Max_WaferCount(void) { return k_geti("JSCH_Util_CM_Supply_Max_WaferCount", 0); }
EXPORT int JSCH_Set_Util_CM_Supply_Max_WaferCount(int Data) { k_seti(Data, "JSCH_Util_CM_Supply_Max_WaferCount", 0); return K_OK; }
EXPORT int JSCH_Get_Util_CM_Supply_Mode(void) { return k_geti("JSCH_Util_CM_Supply_Mode", 0); }
EXPORT int JSCH_Set_Util_CM_Supply_Mode(int Data) { k_seti(Data, "JSCH_Util_CM_Supply_Mode", 0); return K_OK; }
EXPORT int JSCH_Get_Util_CM_Supply_Pause_When_FM_Has_Wafer(void) { return k_geti("JSCH_Util_CM_Supply_Pause_When_FM_Has_Wafer", 0); }
EXPORT int JSCH_Set_Util_CM_Supply_Pause_When_FM_Has_Wafer(int Data) { k_seti(Data, "JSCH_Util_CM_Supply_Pause_When_FM_Has_Wafer", 0); return K_OK; }
EXPORT int JSCH_Get_Util_CM_Supply_Pause_When_NoWafer_Place(void) { return k_geti("JSCH_Util_CM_Supply_Pause_When_NoWafer_Place", 0); }
EXPORT int JSCH_Set_Util_CM_Supply_Pause_When_NoWafer_Place(int Data) { k_seti(Data, "JSCH_Util_CM_Supply_Pause_When_NoWafer_Place", 0); return K_OK; }
EXPORT int JSCH_Get_Util_CM_Supply_When_Processing(void) { return k_geti("JSCH_Util_CM_Supply_When_Processing", 0); }
EXPORT int JSCH_Set_Util_CM_Supply_When_Processing(int Data) { k_seti(Data, "JSCH_Util_CM_Supply_When_Processing", 0); return K_OK; }
EXPORT int JSCH_Get_Util_Job_Start_Env_Check(void) { return k_geti("JSCH_Util_Job_Start_Env_Check", 0); }
EXPORT int JSCH_Set_Util_Job_Start_Env_Check(int Data) { k_seti(Data, "JSCH_Util_Job_Start_Env_Check", 0); return K_OK; }
EXPORT int JSCH_Get_Util_Job_Stop_When_PM_Pause_DeadLock(void) { return k_geti("JSCH_Util_Job_Stop_When_PM_Pause_DeadLock", 0); }
EXPORT int JSCH_Set_Util_Job_Stop_When_PM_Pause_DeadLock(int Data) { k_seti(Data, "JSCH_Util_Job_Stop_When_PM_Pause_DeadLock", 0); return K_OK; }
EXPORT int JSCH_Get_Util_Map_Style_When_Loop_Test(void) { return k_geti("JSCH_Util_Map_Style_When_Loop_Test", 0); }
EXPORT int JSCH_Set_Util_Map_Style_When_Loop_Test(int Data) { k_seti(Data, "JSCH_Util_Map_Style_When_Loop_Test", 0); return K_OK; }
EXPORT int JSCH_Get_Util_Map_Style_When_Multi_Run(void) { return k_geti("JSCH_Util_Map_Style_When_Multi_Run", 0); }
EXPORT int JSCH_Set_Util_Map_Style_When_Multi_Run(int Data) { k_seti(Data, "JSCH_Util_Map_Style_When_Multi_Run", 0); return K_OK; }
EXPORT int JSCH_Get_Util_PM_Inline_In_Side(void) { return k_geti("JSCH_Util_PM_Inline_In_Side", 0); }
EXPORT int JSCH_Set_Util_PM_Inline_In_Side(int PM_Side) { k_seti(PM_Side, "JSCH_Util_PM_Inline_In_Side", 0); return K_OK; }
EXPORT int JSCH_Get_Util_PM_Inline_Out_Side(void) { return k_geti("JSCH_Util_PM_Inline_Out_Side", 0); }
EXPORT int JSCH_Set_Util_PM_Inline_Out_Side(int PM_Side) { k_seti(PM_Side, "JSCH_Util_PM_Inline_Out_Side", 0); return K_OK; }
EXPORT int JSCH_Get_Util_PM_Recipe_Multi_Run(void) { return k_geti("JSCH_Util_PM_Recipe_Multi_Run", 0); }
EXPORT int JSCH_Set_Util_PM_Recipe_Multi_Run(int Data) { k_seti(Data, "JSCH_Util_PM_Recipe_Multi_Run", 0); return K_OK; }
EXPORT int JSCH_Get_Util_Preprocess_Recipe_Check(void) { return k_geti("JSCH_Util_Preprocess_Recipe_Check", 0); }
EXPORT int JSCH_Set_Util_Preprocess_Recipe_Check(int Data) { k_seti(Data, "JSCH_Util_Preprocess_Recipe_Check", 0); return K_OK; }
EXPORT int JSCH_Get_Util_Sch_Change_Process_Wafer(void) { return k_geti("JSCH_Util_Sch_Change_Process_Wafer", 0); }
EXPORT int JSCH_Set_Util_Sch_Change_Process_Wafer(int Data) { k_seti(Data, "JSCH_Util_Sch_Change_Process_Wafer", 0); return K_OK; }
EXPORT int JSCH_Get_Util_Sch_Start_Option(void) { return k_geti("JSCH_Util_Sch_Start_Option", 0); }
EXPORT int JSCH_Set_Util_Sch_Start_Option(int Data) { k_seti(Data, "JSCH_Util_Sch_Start_Option", 0); return K_OK; }
EXPORT int JSCH_Get_Util_Transfer_Wafer_Alg_Direct_Return(void) { return k_geti("JSCH_Util_Transfer_Wafer_Alg_Direct_Return", 0); }
EXPORT int JSCH_Set_Util_Transfer_Wafer_Alg_Direct_Return(int Data) { k_seti(Data, "JSCH_Util_Transfer_Wafer_Alg_Direct_Return", 0); return K_OK; }
EXPORT int JSCH_Get_Util_Wafer_Order_Mode(void) { return k_geti("JSCH_Util_Wafer_Order_Mode", 0); }
EXPORT int JSCH_Set_Util_Wafer_Order_Mode(int Data) { k_seti(Data, "JSCH_Util_Wafer_Order_Mode", 0); return K_OK; }
EXPORT const char *JSCH_Get_Wafer_Cluster_PM_Recipe(int CM_Side, int CM_Slot, int Step, int Col) { return k_gets("JSCH_Wafer_Cluster_PM_Recipe", 4, CM_Side, CM_Slot, Step, Col); }
EXPORT int JSCH_Set_Wafer_Cluster_PM_Recipe(int CM_Side, int CM_Slot, int Step, int Col, const char *Recipe) { k_sets(Recipe, "JSCH_Wafer_Cluster_PM_Recipe", 4, CM_Side, CM_Slot, Step, Col); return K_OK; }
EXPORT int JSCH_Get_Wafer_Cluster_PM_Side(int CM_Side, int CM_Slot, int Step, int Col) { return k_geti("JSCH_Wafer_Cluster_PM_Side", 4, CM_Side, CM_Slot, Step, Col); }
EXPORT int JSCH_Set_Wafer_Cluster_PM_Side(int CM_Side, int CM_Slot, int Step, int Col, int PM_Side) { k_seti(PM_Side, "JSCH_Wafer_Cluster_PM_Side", 4, CM_Side, CM_Slot, Step, Col); return K_OK; }
EXPORT int JSCH_Get_Wafer_Cluster_Priority(int CM_Side, int CM_Slot) { return k_geti("JSCH_Wafer_Cluster_Priority", 2, CM_Side, CM_Slot); }
EXPORT int JSCH_Set_Wafer_Cluster_Priority(int CM_Side, int CM_Slot, int Priority) { k_seti(Priority, "JSCH_Wafer_Cluster_Priority", 2, CM_Side, CM_Slot); return K_OK; }
EXPORT const char *JSCH_Get_Wafer_Cluster_Recipe(int CM_Side, int CM_Slot) { return k_gets("JSCH_Wafer_Cluster_Recipe", 2, CM_Side, CM_Slot); }
EXPORT int JSCH_Set_Wafer_Cluster_Recipe(int CM_Side, int CM_Slot, const char *Recipe) { k_sets(Recipe, "JSCH_Wafer_Cluster_Recipe", 2, CM_Side, CM_Slot); return K_OK; }
EXPORT int JSCH_Get_Wafer_Cluster_Step(int CM_Side, int CM_Slot) { return k_geti("JSCH_Wafer_Cluster_Step", 2, CM_Side, CM_Slot); }
EXPORT int JSCH_Set_Wafer_Cluster_Step(int CM_Side, int CM_Slot, int Step) { k_seti(Step, "JSCH_Wafer_Cluster_Step", 2, CM_Side, CM_Slot); return K_OK; }
EXPORT int JSCH_Get_Wafer_Cluster_Step_Count(int CM_Side, int CM_Slot) { return k_geti("JSCH_Wafer_Cluster_Step_Count", 2, CM_Side, CM_Slot); }
EXPORT int JSCH_Set_Wafer_Cluster_Step_Count(int CM_Side, int CM_Slot, int Step_Count) { k_seti(Step_Count, "JSCH_Wafer_Cluster_Step_Count", 2, CM_Side, CM_Slot); return K_OK; }
EXPORT int JSCH_Get_Wafer_Enable(int CM_Side, int CM_Slot) { return k_geti("JSCH_Wafer_Enable", 2, CM_Side, CM_Slot); }
EXPORT int JSCH_Set_Wafer_Enable(int CM_Side, int CM_Slot, int Enable) { k_seti(Enable, "JSCH_Wafer_Enable", 2, CM_Side, CM_Slot); return K_OK; }
EXPORT int JSCH_Get_Wafer_Flow_Counter(int CM_Side, int CM_Slot) { return k_geti("JSCH_Wafer_Flow_Counter", 2, CM_Side, CM_Slot); }
EXPORT int JSCH_Set_Wafer_Flow_Counter(int CM_Side, int CM_Slot, int Flow_Counter) { k_seti(Flow_Counter, "JSCH_Wafer_Flow_Counter", 2, CM_Side, CM_Slot); return K_OK; }
EXPORT double JSCH_Get_Wafer_Flow_Module_InTime(int CM_Side, int CM_Slot, int Flow_Counter) { return k_getd("JSCH_Wafer_Flow_Module_InTime", 3, CM_Side, CM_Slot, Flow_Counter); }
EXPORT int JSCH_Set_Wafer_Flow_Module_InTime(int CM_Side, int CM_Slot, int Flow_Counter, double In_Time) { k_setd(In_Time, "JSCH_Wafer_Flow_Module_InTime", 3, CM_Side, CM_Slot, Flow_Counter); return K_OK; }
EXPORT double JSCH_Get_Wafer_Flow_Module_OutTime(int CM_Side, int CM_Slot, int Flow_Counter) { return k_getd("JSCH_Wafer_Flow_Module_OutTime", 3, CM_Side, CM_Slot, Flow_Counter); }
EXPORT int JSCH_Set_Wafer_Flow_Module_OutTime(int CM_Side, int CM_Slot, int Flow_Counter, double Out_Time) { k_setd(Out_Time, "JSCH_Wafer_Flow_Module_OutTime", 3, CM_Side, CM_Slot, Flow_Counter); return K_OK; }
EXPORT double JSCH_Get_Wafer_Flow_Module_Side(int CM_Side, int CM_Slot, int Flow_Counter) { return k_getd("JSCH_Wafer_Flow_Module_Side", 3, CM_Side, CM_Slot, Flow_Counter); }
EXPORT int JSCH_Set_Wafer_Flow_Module_Side(int CM_Side, int CM_Slot, int Flow_Counter, int Module_Side) { k_seti(Module_Side, "JSCH_Wafer_Flow_Module_Side", 3, CM_Side, CM_Slot, Flow_Counter); return K_OK; }
EXPORT double JSCH_Get_Wafer_Flow_Module_Slot(int CM_Side, int CM_Slot, int Flow_Counter) { return k_getd("JSCH_Wafer_Flow_Module_Slot", 3, CM_Side, CM_Slot, Flow_Counter); }
EXPORT int JSCH_Set_Wafer_Flow_Module_Slot(int CM_Side, int CM_Slot, int Flow_Counter, int Module_Slot) { k_seti(Module_Slot, "JSCH_Wafer_Flow_Module_Slot", 3, CM_Side, CM_Slot, Flow_Counter); return K_OK; }
EXPORT double JSCH_Get_Wafer_Flow_Module_Type(int CM_Side, int CM_Slot, int Flow_Counter) { return k_getd("JSCH_Wafer_Flow_Module_Type", 3, CM_Side, CM_Slot, Flow_Counter); }
EXPORT int JSCH_Set_Wafer_Flow_Module_Type(int CM_Side, int CM_Slot, int Flow_Counter, int Module_Type) { k_seti(Module_Type, "JSCH_Wafer_Flow_Module_Type", 3, CM_Side, CM_Slot, Flow_Counter); return K_OK; }
EXPORT int JSCH_Get_Wafer_Target_Slot(int CM_Side, int CM_Slot) { return k_geti("JSCH_Wafer_Target_Slot", 2, CM_Side, CM_Slot); }
EXPORT int JSCH_Set_Wafer_Target_Slot(int CM_Side, int CM_Slot, int Tgt_Slot) { k_seti(Tgt_Slot, "JSCH_Wafer_Target_Slot", 2, CM_Side, CM_Slot); return K_OK; }
EXPORT int JSCH_Get_Wafer_Target_Source(int CM_Side, int CM_Slot) { return k_geti("JSCH_Wafer_Target_Source", 2, CM_Side, CM_Slot); }
EXPORT int JSCH_Set_Wafer_Target_Source(int CM_Side, int CM_Slot, int Tgt_CM_Side) { k_seti(Tgt_CM_Side, "JSCH_Wafer_Target_Source", 2, CM_Side, CM_Slot); return K_OK; }
EXPORT const char *JSystem_Get_Group_Name(void) { return k_gets("JSystem_Group_Name", 0); }
EXPORT void JSystem_Set_Group_Name(const char *Group_Name) { k_sets(Group_Name, "JSystem_Group_Name", 0); }
EXPORT int JSystem_Get_Language(void) { return k_geti("JSystem_Language", 0); }
EXPORT void JSystem_Set_Language(int Language) { k_seti(Language, "JSystem_Language", 0); }
EXPORT int JSystem_Get_Log_Status(int Log_Type) { return k_geti("JSystem_Log_Status", 1, Log_Type); }
EXPORT void JSystem_Set_Log_Status(int Log_Type, int Log_Status) { k_seti(Log_Status, "JSystem_Log_Status", 1, Log_Type); }
EXPORT int JSystem_Get_User_Level(void) { return k_geti("JSystem_User_Level", 0); }
EXPORT void JSystem_Set_User_Level(int User_Level) { k_seti(User_Level, "JSystem_User_Level", 0); }
EXPORT const char *JSystem_Get_User_Name(void) { return k_gets("JSystem_User_Name", 0); }
EXPORT void JSystem_Set_User_Name(const char *User_Name) { k_sets(User_Name, "JSystem_User_Name", 0); }
