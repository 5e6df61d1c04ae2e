/*
 * Forwards scheduler setter calls to native entry points, choosing a 64-bit or 32-bit variant of
 * each from Environment.Is64BitProcess. Every public method follows one pattern: check the process
 * bitness, pass all arguments unchanged to the matching _x64 or _x86 counterpart, and turn its
 * integer result into a bool that is true only when that result equals 1. No argument is checked,
 * cached or changed here, and the methods share no managed state, so any rules about the order or
 * consistency of calls are kept by the native side. Bitness is fixed for the life of a process, so
 * each method always takes the same branch in a given run.
 */
using System;

namespace SyvaNex.AlmeLor
{
    public partial class JSeqCon
    {
        #region import cpp
        //----------------------------------------------------- 입력함수 추가
        #region JSCH_Set_BM_Slot_Inch (int, int, int)
        public static bool JSCH_Set_BM_Slot_Inch(int BM_Side, int BM_Slot, int Inch)
        {
            // The bitness test runs on every call, but its value is fixed for the process, so a
            // 64-bit run only ever reaches the _x64 entry points and a 32-bit run only the _x86
            // ones.
            if (Environment.Is64BitProcess == true)
            {
                // The native result becomes a bool: 1 gives true, while 0, -1, 2 or any other
                // value gives false, so callers cannot tell different failure codes apart.
                return _dll_JSCH_Set_BM_Slot_Inch_x64(BM_Side, BM_Slot, Inch) == 1;
            }
            else
            {
                // The 32-bit call must match the 64-bit call exactly (side, slot, inch). If a
                // parameter is added or reordered, both branches have to change together.
                return _dll_JSCH_Set_BM_Slot_Inch_x86(BM_Side, BM_Slot, Inch) == 1;
            }
        }
        #endregion

        #region JSCH_Set_BM_Wafer_Clear_ITS_TM (int, int, bool)
        /// <summary>
        /// Takes two sides rather than a side and a slot: BM side first and TM side second, and
        /// both reach the native call in that order. A true result means the call reported 1, not
        /// that Value was stored as true.
        /// </summary>
        public static bool JSCH_Set_BM_Wafer_Clear_ITS_TM(int BM_Side, int TM_Side, bool Value)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_BM_Wafer_Clear_ITS_TM_x64(BM_Side, TM_Side, Value) == 1;
            }
            else
            {
                return _dll_JSCH_Set_BM_Wafer_Clear_ITS_TM_x86(BM_Side, TM_Side, Value) == 1;
            }
        }
        #endregion

        #region JSCH_Set_BM_Wafer_Number (int, int, int)
        /// <summary>
        /// Wafer_Number is forwarded as a plain int with no range check, so zero or negative
        /// numbers reach the native side unchanged, and the returned bool reflects only the native
        /// answer.
        /// </summary>
        public static bool JSCH_Set_BM_Wafer_Number(int BM_Side, int BM_Slot, int Wafer_Number)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_BM_Wafer_Number_x64(BM_Side, BM_Slot, Wafer_Number) == 1;
            }
            else
            {
                return _dll_JSCH_Set_BM_Wafer_Number_x86(BM_Side, BM_Slot, Wafer_Number) == 1;
            }
        }
        #endregion

        #region JSCH_Set_BM_Wafer_Result (int, int, int)
        /// <summary>
        /// Same side, slot, value shape as the wafer-number setter; Wafer_Result is an opaque int
        /// here, and this wrapper gives no meaning to any particular result code.
        /// </summary>
        public static bool JSCH_Set_BM_Wafer_Result(int BM_Side, int BM_Slot, int Wafer_Result)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_BM_Wafer_Result_x64(BM_Side, BM_Slot, Wafer_Result) == 1;
            }
            else
            {
                return _dll_JSCH_Set_BM_Wafer_Result_x86(BM_Side, BM_Slot, Wafer_Result) == 1;
            }
        }
        #endregion

        #region JSCH_Set_BM_Wafer_Source (int, int, int)
        /// <summary>
        /// Wafer_Source is forwarded as given. This code does not check it against a slot count or
        /// keep a copy, so nothing on the managed side holds the last value set.
        /// </summary>
        public static bool JSCH_Set_BM_Wafer_Source(int BM_Side, int BM_Slot, int Wafer_Source)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_BM_Wafer_Source_x64(BM_Side, BM_Slot, Wafer_Source) == 1;
            }
            else
            {
                return _dll_JSCH_Set_BM_Wafer_Source_x86(BM_Side, BM_Slot, Wafer_Source) == 1;
            }
        }
        #endregion

        #region JSCH_Set_CM_Enable (int, bool)
        /// <summary>
        /// The returned bool is the call's status, not the enable state: JSCH_Set_CM_Enable(2,
        /// false) returns true when the native call reports 1 for that request to set false.
        /// </summary>
        public static bool JSCH_Set_CM_Enable(int CM_Side, bool Enable)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_CM_Enable_x64(CM_Side, Enable) == 1;
            }
            else
            {
                return _dll_JSCH_Set_CM_Enable_x86(CM_Side, Enable) == 1;
            }
        }
        #endregion

        #region JSCH_Set_CM_End_Flag (int, bool)
        /// <summary>
        /// Data is the flag value to write; the method's own return value reports only whether the
        /// native call returned exactly 1.
        /// </summary>
        public static bool JSCH_Set_CM_End_Flag(int CM_Side, bool Data)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_CM_End_Flag_x64(CM_Side, Data) == 1;
            }
            else
            {
                return _dll_JSCH_Set_CM_End_Flag_x86(CM_Side, Data) == 1;
            }
        }
        #endregion

        #region JSCH_Set_CM_Last_Mapping_Time (int, double)
        /// <summary>
        /// Time is a double passed through untouched, so its unit and reference point are whatever
        /// the native side expects; NaN or negative values are not filtered here.
        /// </summary>
        public static bool JSCH_Set_CM_Last_Mapping_Time(int CM_Side, double Time)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_CM_Last_Mapping_Time_x64(CM_Side, Time) == 1;
            }
            else
            {
                return _dll_JSCH_Set_CM_Last_Mapping_Time_x86(CM_Side, Time) == 1;
            }
        }
        #endregion

        #region JSCH_Set_CM_Last_Supply_Time (int, double)
        /// <summary>
        /// Same shape as the mapping-time setter: CM side plus a double time, forwarded as is, with
        /// success only on a native result of 1.
        /// </summary>
        public static bool JSCH_Set_CM_Last_Supply_Time(int CM_Side, double Time)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_CM_Last_Supply_Time_x64(CM_Side, Time) == 1;
            }
            else
            {
                return _dll_JSCH_Set_CM_Last_Supply_Time_x86(CM_Side, Time) == 1;
            }
        }
        #endregion

        #region JSCH_Set_CM_Pick_Intlk (int, int, int, bool)
        /// <summary>
        /// Four arguments pick the target: CM side, TM side, TM finger, then the interlock flag.
        /// All are positional, so swapping TM_Side and TM_Finger at a call site compiles without
        /// complaint but sends the values in the wrong positions.
        /// </summary>
        public static bool JSCH_Set_CM_Pick_Intlk(int CM_Side, int TM_Side, int TM_Finger, bool Intlk)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_CM_Pick_Intlk_x64(CM_Side, TM_Side, TM_Finger, Intlk) == 1;
            }
            else
            {
                return _dll_JSCH_Set_CM_Pick_Intlk_x86(CM_Side, TM_Side, TM_Finger, Intlk) == 1;
            }
        }
        #endregion

        #region JSCH_Set_CM_Pick_Assist_In (int, int, int, bool)
        /// <summary>
        /// The bool here is named Intlk but is the value handed to the pick assist-in entry point,
        /// in the same fourth position as in the interlock setter.
        /// </summary>
        public static bool JSCH_Set_CM_Pick_Assist_In(int CM_Side, int TM_Side, int TM_Finger, bool Intlk)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_CM_Pick_Assist_In_x64(CM_Side, TM_Side, TM_Finger, Intlk) == 1;
            }
            else
            {
                return _dll_JSCH_Set_CM_Pick_Assist_In_x86(CM_Side, TM_Side, TM_Finger, Intlk) == 1;
            }
        }
        #endregion

        #region JSCH_Set_CM_Pick_Assist_Out (int, int, int, bool)
        /// <summary>
        /// Same four-argument shape as the assist-in setter and only the native entry point
        /// differs, so argument types give no protection against calling the wrong one.
        /// </summary>
        public static bool JSCH_Set_CM_Pick_Assist_Out(int CM_Side, int TM_Side, int TM_Finger, bool Intlk)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_CM_Pick_Assist_Out_x64(CM_Side, TM_Side, TM_Finger, Intlk) == 1;
            }
            else
            {
                return _dll_JSCH_Set_CM_Pick_Assist_Out_x86(CM_Side, TM_Side, TM_Finger, Intlk) == 1;
            }
        }
        #endregion

        #region JSCH_Set_CM_Pick_Priority (int, int)
        /// <summary>
        /// Priority is a raw int with no bounds enforced here, and this code does not define
        /// whether larger or smaller values rank first.
        /// </summary>
        public static bool JSCH_Set_CM_Pick_Priority(int CM_Side, int Priority)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_CM_Pick_Priority_x64(CM_Side, Priority) == 1;
            }
            else
            {
                return _dll_JSCH_Set_CM_Pick_Priority_x86(CM_Side, Priority) == 1;
            }
        }
        #endregion

        #region JSCH_Set_CM_Place_Intlk (int, int, int, bool)
        /// <summary>
        /// Place counterpart of the CM pick interlock setter, with the same argument order (CM
        /// side, TM side, TM finger, flag) and the same rule that only 1 means true.
        /// </summary>
        public static bool JSCH_Set_CM_Place_Intlk(int CM_Side, int TM_Side, int TM_Finger, bool Intlk)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_CM_Place_Intlk_x64(CM_Side, TM_Side, TM_Finger, Intlk) == 1;
            }
            else
            {
                return _dll_JSCH_Set_CM_Place_Intlk_x86(CM_Side, TM_Side, TM_Finger, Intlk) == 1;
            }
        }
        #endregion

        #region JSCH_Set_CM_Place_Assist_In (int, int, int, bool)
        /// <summary>
        /// Intlk again carries the assist value and is forwarded unchanged to the place assist-in
        /// entry point.
        /// </summary>
        public static bool JSCH_Set_CM_Place_Assist_In(int CM_Side, int TM_Side, int TM_Finger, bool Intlk)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_CM_Place_Assist_In_x64(CM_Side, TM_Side, TM_Finger, Intlk) == 1;
            }
            else
            {
                return _dll_JSCH_Set_CM_Place_Assist_In_x86(CM_Side, TM_Side, TM_Finger, Intlk) == 1;
            }
        }
        #endregion

        #region JSCH_Set_CM_Place_Assist_Out (int, int, int, bool)
        /// <summary>
        /// Has the same signature as the other four-argument CM setters, so a call to the wrong one
        /// still compiles; only the method name selects the native target.
        /// </summary>
        public static bool JSCH_Set_CM_Place_Assist_Out(int CM_Side, int TM_Side, int TM_Finger, bool Intlk)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_CM_Place_Assist_Out_x64(CM_Side, TM_Side, TM_Finger, Intlk) == 1;
            }
            else
            {
                return _dll_JSCH_Set_CM_Place_Assist_Out_x86(CM_Side, TM_Side, TM_Finger, Intlk) == 1;
            }
        }
        #endregion

        #region JSCH_Set_CM_Place_Priority (int, int)
        /// <summary>
        /// As in the pick-priority setter, Priority is passed on unchecked, and any native return
        /// other than 1 yields false.
        /// </summary>
        public static bool JSCH_Set_CM_Place_Priority(int CM_Side, int Priority)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_CM_Place_Priority_x64(CM_Side, Priority) == 1;
            }
            else
            {
                return _dll_JSCH_Set_CM_Place_Priority_x86(CM_Side, Priority) == 1;
            }
        }
        #endregion

        #region JSCH_Set_CM_Ready_Flag (int, bool)
        /// <summary>
        /// Ready and end flags use the same (side, bool) shape, and nothing here stops both being
        /// set true at once; any exclusivity between them is not enforced by this wrapper.
        /// </summary>
        public static bool JSCH_Set_CM_Ready_Flag(int CM_Side, bool Data)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_CM_Ready_Flag_x64(CM_Side, Data) == 1;
            }
            else
            {
                return _dll_JSCH_Set_CM_Ready_Flag_x86(CM_Side, Data) == 1;
            }
        }
        #endregion

        #region JSCH_Set_CM_Slot_Count (int, int)
        /// <summary>
        /// Slot_Count is forwarded without a positivity check, so zero or a negative count reaches
        /// the native side. The slot-based setters here do not consult it either.
        /// </summary>
        public static bool JSCH_Set_CM_Slot_Count(int CM_Side, int Slot_Count)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_CM_Slot_Count_x64(CM_Side, Slot_Count) == 1;
            }
            else
            {
                return _dll_JSCH_Set_CM_Slot_Count_x86(CM_Side, Slot_Count) == 1;
            }
        }
        #endregion

        #region JSCH_Set_CM_Slot_Inch (int, int, int)
        /// <summary>
        /// CM_Slot and Inch go through as ints without being compared to any slot count set
        /// earlier; a slot beyond that count is passed on just the same.
        /// </summary>
        public static bool JSCH_Set_CM_Slot_Inch(int CM_Side, int CM_Slot, int Inch)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_CM_Slot_Inch_x64(CM_Side, CM_Slot, Inch) == 1;
            }
            else
            {
                return _dll_JSCH_Set_CM_Slot_Inch_x86(CM_Side, CM_Slot, Inch) == 1;
            }
        }
        #endregion

        #region JSCH_Set_CM_Wafer_Status (int, int, int)
        /// <summary>
        /// Sets one slot's status; Wafer_Status is an opaque int that this code does not interpret.
        /// </summary>
        public static bool JSCH_Set_CM_Wafer_Status(int CM_Side, int CM_Slot, int Wafer_Status)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_CM_Wafer_Status_x64(CM_Side, CM_Slot, Wafer_Status) == 1;
            }
            else
            {
                return _dll_JSCH_Set_CM_Wafer_Status_x86(CM_Side, CM_Slot, Wafer_Status) == 1;
            }
        }
        #endregion

        #region  JSCH_Set_CM_Wafer_Status_All (int)
        /// <summary>
        /// The only setter in this group with no side or slot argument. The single status int is
        /// all that reaches the native call, so the native side decides which slots it covers.
        /// </summary>
        public static bool JSCH_Set_CM_Wafer_Status_All(int Wafer_Status)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_CM_Wafer_Status_All_x64(Wafer_Status) == 1;
            }
            else
            {
                return _dll_JSCH_Set_CM_Wafer_Status_All_x86(Wafer_Status) == 1;
            }
        }
        #endregion

        #region JSCH_Set_Job_END_SLOT (int, int)
        /// <summary>
        /// END_SLOT and START_SLOT are set by separate calls with no check that start is not after
        /// end. For example, start 25 with end 1 is forwarded as given.
        /// </summary>
        public static bool JSCH_Set_Job_END_SLOT(int CM_Side, int Value)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_Job_END_SLOT_x64(CM_Side, Value) == 1;
            }
            else
            {
                return _dll_JSCH_Set_Job_END_SLOT_x86(CM_Side, Value) == 1;
            }
        }
        #endregion

        #region JSCH_Set_Job_IN_PATH (int, int)
        /// <summary>
        /// Value is an int path selector passed unchanged, and the wrapper does not limit it to any
        /// set of paths.
        /// </summary>
        public static bool JSCH_Set_Job_IN_PATH(int CM_Side, int Value)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_Job_IN_PATH_x64(CM_Side, Value) == 1;
            }
            else
            {
                return _dll_JSCH_Set_Job_IN_PATH_x86(CM_Side, Value) == 1;
            }
        }
        #endregion

        #region JSCH_Set_Job_LOOP_COUNT (int, int)
        /// <summary>
        /// A loop count of 0 or a negative number is not rejected here; Value goes straight to the
        /// native call.
        /// </summary>
        public static bool JSCH_Set_Job_LOOP_COUNT(int CM_Side, int Value)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_Job_LOOP_COUNT_x64(CM_Side, Value) == 1;
            }
            else
            {
                return _dll_JSCH_Set_Job_LOOP_COUNT_x86(CM_Side, Value) == 1;
            }
        }
        #endregion

        #region JSCH_Set_Job_Name (int, string)
        /// <summary>
        /// Job_Name is passed as a managed string with no null or length check in this method. How
        /// it is marshalled depends on the declaration of the _x64 and _x86 counterparts.
        /// </summary>
        public static bool JSCH_Set_Job_Name(int CM_Side, string Job_Name)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_Job_Name_x64(CM_Side, Job_Name) == 1;
            }
            else
            {
                return _dll_JSCH_Set_Job_Name_x86(CM_Side, Job_Name) == 1;
            }
        }
        #endregion

        #region JSCH_Set_Job_OUT_PATH (int, int)
        /// <summary>
        /// Counterpart of the IN_PATH setter. The parameter is named Data instead of Value, but it
        /// is forwarded the same way, as the second positional argument.
        /// </summary>
        public static bool JSCH_Set_Job_OUT_PATH(int CM_Side, int Data)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_Job_OUT_PATH_x64(CM_Side, Data) == 1;
            }
            else
            {
                return _dll_JSCH_Set_Job_OUT_PATH_x86(CM_Side, Data) == 1;
            }
        }
        #endregion

        #region JSCH_Set_Job_Recipe (int, string)
        /// <summary>
        /// As with the job name, Job_Recipe is forwarded without null, empty or length checks, and
        /// success still means a native result of exactly 1.
        /// </summary>
        public static bool JSCH_Set_Job_Recipe(int CM_Side, string Job_Recipe)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_Job_Recipe_x64(CM_Side, Job_Recipe) == 1;
            }
            else
            {
                return _dll_JSCH_Set_Job_Recipe_x86(CM_Side, Job_Recipe) == 1;
            }
        }
        #endregion

        #region JSCH_Set_Job_Running (int, bool)
        /// <summary>
        /// Value sets the running state for the given CM side. If false is passed and the result is
        /// true, that only means the native call returned 1.
        /// </summary>
        public static bool JSCH_Set_Job_Running(int CM_Side, bool Value)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_Job_Running_x64(CM_Side, Value) == 1;
            }
            else
            {
                return _dll_JSCH_Set_Job_Running_x86(CM_Side, Value) == 1;
            }
        }
        #endregion

        #region JSCH_Set_Job_START_SLOT (int, int)
        /// <summary>
        /// Set apart from END_SLOT, with no ordering between the two calls enforced here; each call
        /// stands alone and can fail on its own.
        /// </summary>
        public static bool JSCH_Set_Job_START_SLOT(int CM_Side, int Value)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_Job_START_SLOT_x64(CM_Side, Value) == 1;
            }
            else
            {
                return _dll_JSCH_Set_Job_START_SLOT_x86(CM_Side, Value) == 1;
            }
        }
        #endregion

        #region JSCH_Set_Job_Signal_Abort (int, bool)
        /// <summary>
        /// The job signal setters from here on share the (CM_Side, bool Signal) shape and differ
        /// only in the native entry point they reach. Nothing here lowers a signal after raising
        /// it.
        /// </summary>
        public static bool JSCH_Set_Job_Signal_Abort(int CM_Side, bool Signal)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_Job_Signal_Abort_x64(CM_Side, Signal) == 1;
            }
            else
            {
                return _dll_JSCH_Set_Job_Signal_Abort_x86(CM_Side, Signal) == 1;
            }
        }
        #endregion

        #region JSCH_Set_Job_Signal_Cancel (int, bool)
        /// <summary>
        /// Cancel is written apart from abort, and this wrapper does not stop both from being set
        /// true.
        /// </summary>
        public static bool JSCH_Set_Job_Signal_Cancel(int CM_Side, bool Signal)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_Job_Signal_Cancel_x64(CM_Side, Signal) == 1;
            }
            else
            {
                return _dll_JSCH_Set_Job_Signal_Cancel_x86(CM_Side, Signal) == 1;
            }
        }
        #endregion

        #region JSCH_Set_Job_Signal_Continue (int, bool)
        /// <summary>
        /// This method keeps no state, so clearing the continue signal takes a second call with
        /// Signal set to false.
        /// </summary>
        public static bool JSCH_Set_Job_Signal_Continue(int CM_Side, bool Signal)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_Job_Signal_Continue_x64(CM_Side, Signal) == 1;
            }
            else
            {
                return _dll_JSCH_Set_Job_Signal_Continue_x86(CM_Side, Signal) == 1;
            }
        }
        #endregion

        #region JSCH_Set_Job_Signal_End (int, bool)
        /// <summary>
        /// Same shape as the other signal setters. A false return covers every native result other
        /// than 1, so it does not tell an out-of-range CM side apart from any other failure.
        /// </summary>
        public static bool JSCH_Set_Job_Signal_End(int CM_Side, bool Signal)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_Job_Signal_End_x64(CM_Side, Signal) == 1;
            }
            else
            {
                return _dll_JSCH_Set_Job_Signal_End_x86(CM_Side, Signal) == 1;
            }
        }
        #endregion

        #region JSCH_Set_Job_Signal_Finish (int, bool)
        /// <summary>
        /// Finish and end reach different native calls but take identical arguments, so choosing
        /// the wrong one still compiles.
        /// </summary>
        public static bool JSCH_Set_Job_Signal_Finish(int CM_Side, bool Signal)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_Job_Signal_Finish_x64(CM_Side, Signal) == 1;
            }
            else
            {
                return _dll_JSCH_Set_Job_Signal_Finish_x86(CM_Side, Signal) == 1;
            }
        }
        #endregion

        #region JSCH_Set_Job_Signal_Pause (int, bool)
        /// <summary>
        /// The wrapper does not link this signal to continue or start; each is written by its own
        /// native call.
        /// </summary>
        public static bool JSCH_Set_Job_Signal_Pause(int CM_Side, bool Signal)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_Job_Signal_Pause_x64(CM_Side, Signal) == 1;
            }
            else
            {
                return _dll_JSCH_Set_Job_Signal_Pause_x86(CM_Side, Signal) == 1;
            }
        }
        #endregion

        #region JSCH_Set_Job_Signal_Start (int, bool)
        /// <summary>
        /// Start is forwarded like every other signal; nothing in this method checks that the job's
        /// name, recipe or slots were set first.
        /// </summary>
        public static bool JSCH_Set_Job_Signal_Start(int CM_Side, bool Signal)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_Job_Signal_Start_x64(CM_Side, Signal) == 1;
            }
            else
            {
                return _dll_JSCH_Set_Job_Signal_Start_x86(CM_Side, Signal) == 1;
            }
        }
        #endregion

        #region JSCH_Set_Job_Signal_FirstIn (int, bool)
        /// <summary>
        /// FirstIn and LastIn are independent calls, so setting both true for one side is passed on
        /// without complaint.
        /// </summary>
        public static bool JSCH_Set_Job_Signal_FirstIn(int CM_Side, bool Signal)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_Job_Signal_FirstIn_x64(CM_Side, Signal) == 1;
            }
            else
            {
                return _dll_JSCH_Set_Job_Signal_FirstIn_x86(CM_Side, Signal) == 1;
            }
        }
        #endregion

        #region JSCH_Set_Job_Signal_LastIn (int, bool)
        /// <summary>
        /// Uses the same bitness branch as every wrapper here; a 32-bit host reaches
        /// _dll_JSCH_Set_Job_Signal_LastIn_x86 with the same two arguments.
        /// </summary>
        public static bool JSCH_Set_Job_Signal_LastIn(int CM_Side, bool Signal)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_Job_Signal_LastIn_x64(CM_Side, Signal) == 1;
            }
            else
            {
                return _dll_JSCH_Set_Job_Signal_LastIn_x86(CM_Side, Signal) == 1;
            }
        }
        #endregion

        #region JSCH_Set_Job_Signal_Urgent (int, bool)
        /// <summary>
        /// Urgent is forwarded like the other signals, and this method computes no priority from
        /// it.
        /// </summary>
        public static bool JSCH_Set_Job_Signal_Urgent(int CM_Side, bool Signal)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_Job_Signal_Urgent_x64(CM_Side, Signal) == 1;
            }
            else
            {
                return _dll_JSCH_Set_Job_Signal_Urgent_x86(CM_Side, Signal) == 1;
            }
        }
        #endregion

        #region JSCH_Set_Job_Using_Tag (int, int)
        /// <summary>
        /// Value is an int rather than a bool, and any int, including a negative one, is forwarded
        /// unchanged.
        /// </summary>
        public static bool JSCH_Set_Job_Using_Tag(int CM_Side, int Value)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_Job_Using_Tag_x64(CM_Side, Value) == 1;
            }
            else
            {
                return _dll_JSCH_Set_Job_Using_Tag_x86(CM_Side, Value) == 1;
            }
        }
        #endregion

        #region JSCH_Set_MessageF (string)
        /// <summary>
        /// The only setter here that takes just a string. Message is forwarded alone, and this
        /// method applies no formatting, null check or length limit.
        /// </summary>
        public static bool JSCH_Set_MessageF(string Message)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_MessageF_x64(Message) == 1;
            }
            else
            {
                return _dll_JSCH_Set_MessageF_x86(Message) == 1;
            }
        }
        #endregion

        #region JSCH_Set_PM_Enable (int, bool)
        /// <summary>
        /// The PM setters mirror the CM ones above, with a PM side in first position; both enabling
        /// and disabling go through this one call.
        /// </summary>
        public static bool JSCH_Set_PM_Enable(int PM_Side, bool Enable)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_PM_Enable_x64(PM_Side, Enable) == 1;
            }
            else
            {
                return _dll_JSCH_Set_PM_Enable_x86(PM_Side, Enable) == 1;
            }
        }
        #endregion

        #region JSCH_Set_PM_End_Flag (int, bool)
        /// <summary>
        /// Same (side, bool) shape as the CM end flag, so passing a PM side to the CM version
        /// compiles and sends it to the CM entry point instead.
        /// </summary>
        public static bool JSCH_Set_PM_End_Flag(int PM_Side, bool Data)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_PM_End_Flag_x64(PM_Side, Data) == 1;
            }
            else
            {
                return _dll_JSCH_Set_PM_End_Flag_x86(PM_Side, Data) == 1;
            }
        }
        #endregion

        #region JSCH_Set_PM_Job_Using (int, int, bool)
        /// <summary>
        /// Pairs a PM side with a CM side, PM first. Value is the flag for that pair and is
        /// forwarded with both ints unchanged.
        /// </summary>
        public static bool JSCH_Set_PM_Job_Using(int PM_Side, int CM_Side, bool Value)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_PM_Job_Using_x64(PM_Side, CM_Side, Value) == 1;
            }
            else
            {
                return _dll_JSCH_Set_PM_Job_Using_x86(PM_Side, CM_Side, Value) == 1;
            }
        }
        #endregion

        #region JSCH_Set_PM_Pick_Intlk (int, int, int, bool)
        /// <summary>
        /// The PM pick interlock uses the same four positions as the CM version: module side, TM
        /// side, TM finger, flag.
        /// </summary>
        public static bool JSCH_Set_PM_Pick_Intlk(int PM_Side, int TM_Side, int TM_Finger, bool Intlk)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_PM_Pick_Intlk_x64(PM_Side, TM_Side, TM_Finger, Intlk) == 1;
            }
            else
            {
                return _dll_JSCH_Set_PM_Pick_Intlk_x86(PM_Side, TM_Side, TM_Finger, Intlk) == 1;
            }
        }
        #endregion

        #region JSCH_Set_PM_Pick_Assist_In (int, int, int, bool)
        /// <summary>
        /// The fourth bool, named Intlk, carries the assist-in value to the native entry point.
        /// </summary>
        public static bool JSCH_Set_PM_Pick_Assist_In(int PM_Side, int TM_Side, int TM_Finger, bool Intlk)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_PM_Pick_Assist_In_x64(PM_Side, TM_Side, TM_Finger, Intlk) == 1;
            }
            else
            {
                return _dll_JSCH_Set_PM_Pick_Assist_In_x86(PM_Side, TM_Side, TM_Finger, Intlk) == 1;
            }
        }
        #endregion

        #region JSCH_Set_PM_Pick_Assist_Out (int, int, int, bool)
        /// <summary>
        /// Twin of the assist-in setter above. The types are identical, so only the method name
        /// guards against calling the wrong one.
        /// </summary>
        public static bool JSCH_Set_PM_Pick_Assist_Out(int PM_Side, int TM_Side, int TM_Finger, bool Intlk)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_PM_Pick_Assist_Out_x64(PM_Side, TM_Side, TM_Finger, Intlk) == 1;
            }
            else
            {
                return _dll_JSCH_Set_PM_Pick_Assist_Out_x86(PM_Side, TM_Side, TM_Finger, Intlk) == 1;
            }
        }
        #endregion

        #region JSCH_Set_PM_Pick_Priority (int, int)
        /// <summary>
        /// Priority is not compared with other PMs' priorities, so duplicates are forwarded just as
        /// distinct values are.
        /// </summary>
        public static bool JSCH_Set_PM_Pick_Priority(int PM_Side, int Priority)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_PM_Pick_Priority_x64(PM_Side, Priority) == 1;
            }
            else
            {
                return _dll_JSCH_Set_PM_Pick_Priority_x86(PM_Side, Priority) == 1;
            }
        }
        #endregion

        #region JSCH_Set_PM_Place_Intlk (int, int, int, bool)
        /// <summary>
        /// Place interlock for a PM, with the same argument order and the same rule that only a
        /// native result of 1 counts as success.
        /// </summary>
        public static bool JSCH_Set_PM_Place_Intlk(int PM_Side, int TM_Side, int TM_Finger, bool Intlk)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_PM_Place_Intlk_x64(PM_Side, TM_Side, TM_Finger, Intlk) == 1;
            }
            else
            {
                return _dll_JSCH_Set_PM_Place_Intlk_x86(PM_Side, TM_Side, TM_Finger, Intlk) == 1;
            }
        }
        #endregion

        #region JSCH_Set_PM_Place_Assist_In (int, int, int, bool)
        /// <summary>
        /// Forwards the assist value for placing into a PM; no check that the TM finger index is in
        /// range happens here.
        /// </summary>
        public static bool JSCH_Set_PM_Place_Assist_In(int PM_Side, int TM_Side, int TM_Finger, bool Intlk)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_PM_Place_Assist_In_x64(PM_Side, TM_Side, TM_Finger, Intlk) == 1;
            }
            else
            {
                return _dll_JSCH_Set_PM_Place_Assist_In_x86(PM_Side, TM_Side, TM_Finger, Intlk) == 1;
            }
        }
        #endregion

        #region JSCH_Set_PM_Place_Assist_Out (int, int, int, bool)
        /// <summary>
        /// Last of the PM pick and place assist setters; like the rest, it keeps no state between
        /// calls.
        /// </summary>
        public static bool JSCH_Set_PM_Place_Assist_Out(int PM_Side, int TM_Side, int TM_Finger, bool Intlk)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_PM_Place_Assist_Out_x64(PM_Side, TM_Side, TM_Finger, Intlk) == 1;
            }
            else
            {
                return _dll_JSCH_Set_PM_Place_Assist_Out_x86(PM_Side, TM_Side, TM_Finger, Intlk) == 1;
            }
        }
        #endregion

        #region JSCH_Set_PM_Place_Priority (int, int)
        /// <summary>
        /// Place priority for a PM side. A native result of 0 and one of -1 both appear to the
        /// caller as false.
        /// </summary>
        public static bool JSCH_Set_PM_Place_Priority(int PM_Side, int Priority)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_PM_Place_Priority_x64(PM_Side, Priority) == 1;
            }
            else
            {
                return _dll_JSCH_Set_PM_Place_Priority_x86(PM_Side, Priority) == 1;
            }
        }
        #endregion

        #region JSCH_Set_PM_Prior_Pick (int, bool)
        /// <summary>
        /// Value is a bool flag for the PM side; the return value again reports call status, not
        /// the flag.
        /// </summary>
        public static bool JSCH_Set_PM_Prior_Pick(int PM_Side, bool Value)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_PM_Prior_Pick_x64(PM_Side, Value) == 1;
            }
            else
            {
                return _dll_JSCH_Set_PM_Prior_Pick_x86(PM_Side, Value) == 1;
            }
        }
        #endregion

        #region JSCH_Set_PM_Process_End_Time (int, double)
        /// <summary>
        /// End time is a double set apart from the start time, with no check that end is not
        /// earlier than start. For example, start 100.0 with end 50.0 passes through.
        /// </summary>
        public static bool JSCH_Set_PM_Process_End_Time(int PM_Side, double Time)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_PM_Process_End_Time_x64(PM_Side, Time) == 1;
            }
            else
            {
                return _dll_JSCH_Set_PM_Process_End_Time_x86(PM_Side, Time) == 1;
            }
        }
        #endregion

        #region JSCH_Set_PM_Process_Timer (int, double)
        /// <summary>
        /// The process timer value is forwarded as a double with no unit conversion in this method.
        /// </summary>
        public static bool JSCH_Set_PM_Process_Timer(int PM_Side, double Time)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_PM_Process_Timer_x64(PM_Side, Time) == 1;
            }
            else
            {
                return _dll_JSCH_Set_PM_Process_Timer_x86(PM_Side, Time) == 1;
            }
        }
        #endregion

        #region JSCH_Set_PM_Process_Loop_Count (int, int)
        /// <summary>
        /// The loop count is an int with no minimum enforced, so 0 or -1 reaches the native call
        /// unchanged.
        /// </summary>
        public static bool JSCH_Set_PM_Process_Loop_Count(int PM_Side, int Value)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_PM_Process_Loop_Count_x64(PM_Side, Value) == 1;
            }
            else
            {
                return _dll_JSCH_Set_PM_Process_Loop_Count_x86(PM_Side, Value) == 1;
            }
        }
        #endregion

        #region JSCH_Set_PM_Process_Recipe (int, string)
        /// <summary>
        /// PM_Recipe is passed as the managed string; as with the job recipe, no null or empty
        /// check is done here.
        /// </summary>
        public static bool JSCH_Set_PM_Process_Recipe(int PM_Side, string PM_Recipe)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_PM_Process_Recipe_x64(PM_Side, PM_Recipe) == 1;
            }
            else
            {
                return _dll_JSCH_Set_PM_Process_Recipe_x86(PM_Side, PM_Recipe) == 1;
            }
        }
        #endregion

        #region JSCH_Set_PM_Process_Remain_Time (int, double)
        /// <summary>
        /// The remaining time is set directly, not worked out from the start, end or timer values.
        /// This method computes nothing, so keeping the times consistent is up to the caller.
        /// </summary>
        public static bool JSCH_Set_PM_Process_Remain_Time(int PM_Side, double Time)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_PM_Process_Remain_Time_x64(PM_Side, Time) == 1;
            }
            else
            {
                return _dll_JSCH_Set_PM_Process_Remain_Time_x86(PM_Side, Time) == 1;
            }
        }
        #endregion

        #region JSCH_Set_PM_Process_Start_Time (int, double)
        /// <summary>
        /// Start time goes with the end-time and remain-time setters, but each is its own native
        /// call, and they are not written together as one step.
        /// </summary>
        public static bool JSCH_Set_PM_Process_Start_Time(int PM_Side, double Time)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_PM_Process_Start_Time_x64(PM_Side, Time) == 1;
            }
            else
            {
                return _dll_JSCH_Set_PM_Process_Start_Time_x86(PM_Side, Time) == 1;
            }
        }
        #endregion

        #region JSCH_Set_PM_Process_Wafer_Count (int, int)
        /// <summary>
        /// Wafer_Count is forwarded as an int and is not checked against the PM slot count.
        /// </summary>
        public static bool JSCH_Set_PM_Process_Wafer_Count(int PM_Side, int Value)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_PM_Process_Wafer_Count_x64(PM_Side, Value) == 1;
            }
            else
            {
                return _dll_JSCH_Set_PM_Process_Wafer_Count_x86(PM_Side, Value) == 1;
            }
        }
        #endregion

        #region JSCH_Set_PM_Ready_Flag (int, bool)
        /// <summary>
        /// Ready flag for a PM side; like every setter here, it returns true only when the native
        /// call returns exactly 1.
        /// </summary>
        public static bool JSCH_Set_PM_Ready_Flag(int PM_Side, bool Data)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_PM_Ready_Flag_x64(PM_Side, Data) == 1;
            }
            else
            {
                return _dll_JSCH_Set_PM_Ready_Flag_x86(PM_Side, Data) == 1;
            }
        }
        #endregion

        #region JSCH_Set_PM_Run_Intlk_CM (int, int, bool)
        /// <summary>
        /// PM side first, CM side second, then the interlock flag. Swapping the two ints compiles
        /// but sends them in the wrong positions.
        /// </summary>
        public static bool JSCH_Set_PM_Run_Intlk_CM(int PM_Side, int CM_Side, bool Value)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_PM_Run_Intlk_CM_x64(PM_Side, CM_Side, Value) == 1;
            }
            else
            {
                return _dll_JSCH_Set_PM_Run_Intlk_CM_x86(PM_Side, CM_Side, Value) == 1;
            }
        }
        #endregion

        #region JSCH_Set_PM_Running (int, bool)
        /// <summary>
        /// Running is the flag to set. The bool returned has nothing to do with it and shows only
        /// whether the native result was 1.
        /// </summary>
        public static bool JSCH_Set_PM_Running(int PM_Side, bool Running)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_PM_Running_x64(PM_Side, Running) == 1;
            }
            else
            {
                return _dll_JSCH_Set_PM_Running_x86(PM_Side, Running) == 1;
            }
        }
        #endregion

        #region JSCH_Set_PM_Slot_Count (int, int)
        /// <summary>
        /// Slot_Count for a PM. The PM slot-based setters below do not read it, so managed code
        /// does not limit their slot index by it.
        /// </summary>
        public static bool JSCH_Set_PM_Slot_Count(int PM_Side, int Slot_Count)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_PM_Slot_Count_x64(PM_Side, Slot_Count) == 1;
            }
            else
            {
                return _dll_JSCH_Set_PM_Slot_Count_x86(PM_Side, Slot_Count) == 1;
            }
        }
        #endregion

        #region JSCH_Set_PM_Slot_Inch (int, int, int)
        /// <summary>
        /// PM_Slot and Inch go through unchecked, like the CM and BM inch setters.
        /// </summary>
        public static bool JSCH_Set_PM_Slot_Inch(int PM_Side, int PM_Slot, int Inch)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_PM_Slot_Inch_x64(PM_Side, PM_Slot, Inch) == 1;
            }
            else
            {
                return _dll_JSCH_Set_PM_Slot_Inch_x86(PM_Side, PM_Slot, Inch) == 1;
            }
        }
        #endregion

        #region JSCH_Set_PM_Wafer_Clear_Clean (int, bool)
        /// <summary>
        /// Takes only a PM side and a flag, unlike the ITS_TM clear setter below, which also takes
        /// a TM side.
        /// </summary>
        public static bool JSCH_Set_PM_Wafer_Clear_Clean(int PM_Side, bool Value)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_PM_Wafer_Clear_Clean_x64(PM_Side, Value) == 1;
            }
            else
            {
                return _dll_JSCH_Set_PM_Wafer_Clear_Clean_x86(PM_Side, Value) == 1;
            }
        }
        #endregion

        #region JSCH_Set_PM_Skip_Process (int, bool)
        /// <summary>
        /// Value is the skip flag, and this wrapper does not clear it after one use.
        /// </summary>
        public static bool JSCH_Set_PM_Skip_Process(int PM_Side, bool Value)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_PM_Skip_Process_x64(PM_Side, Value) == 1;
            }
            else
            {
                return _dll_JSCH_Set_PM_Skip_Process_x86(PM_Side, Value) == 1;
            }
        }
        #endregion

        #region JSCH_Set_PM_Wafer_Clear_ITS_TM (int, int, bool)
        /// <summary>
        /// Same (module side, TM side, flag) shape as the BM wafer-clear setter, with the PM side
        /// first.
        /// </summary>
        public static bool JSCH_Set_PM_Wafer_Clear_ITS_TM(int PM_Side, int TM_Side, bool Value)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_PM_Wafer_Clear_ITS_TM_x64(PM_Side, TM_Side, Value) == 1;
            }
            else
            {
                return _dll_JSCH_Set_PM_Wafer_Clear_ITS_TM_x86(PM_Side, TM_Side, Value) == 1;
            }
        }
        #endregion

        #region JSCH_Set_PM_Wafer_Number (int, int, int)
        /// <summary>
        /// PM_Slot and Wafer_Number are ints passed as is, and a wafer number already used in
        /// another slot is not detected here.
        /// </summary>
        public static bool JSCH_Set_PM_Wafer_Number(int PM_Side, int PM_Slot, int Wafer_Number)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_PM_Wafer_Number_x64(PM_Side, PM_Slot, Wafer_Number) == 1;
            }
            else
            {
                return _dll_JSCH_Set_PM_Wafer_Number_x86(PM_Side, PM_Slot, Wafer_Number) == 1;
            }
        }
        #endregion

        #region JSCH_Set_PM_Wafer_Result (int, int, int)
        /// <summary>
        /// Wafer_Result is opaque here and follows the BM result setter's argument order: side,
        /// slot, value.
        /// </summary>
        public static bool JSCH_Set_PM_Wafer_Result(int PM_Side, int PM_Slot, int Wafer_Result)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_PM_Wafer_Result_x64(PM_Side, PM_Slot, Wafer_Result) == 1;
            }
            else
            {
                return _dll_JSCH_Set_PM_Wafer_Result_x86(PM_Side, PM_Slot, Wafer_Result) == 1;
            }
        }
        #endregion

        #region JSCH_Set_PM_Wafer_Source (int, int, int)
        /// <summary>
        /// Wafer_Source is forwarded unchanged, and this method checks no link to CM or BM sources.
        /// </summary>
        public static bool JSCH_Set_PM_Wafer_Source(int PM_Side, int PM_Slot, int Wafer_Source)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_PM_Wafer_Source_x64(PM_Side, PM_Slot, Wafer_Source) == 1;
            }
            else
            {
                return _dll_JSCH_Set_PM_Wafer_Source_x86(PM_Side, PM_Slot, Wafer_Source) == 1;
            }
        }
        #endregion

        #region JSCH_Set_Pick_Priority (int, int, int)
        /// <summary>
        /// Unlike the CM- and PM-specific priority setters, this one takes Ch_Type as an extra
        /// first argument and passes it unchecked, so an unknown type value still reaches the
        /// native call.
        /// </summary>
        public static bool JSCH_Set_Pick_Priority(int Ch_Type, int Ch_Side, int Value)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_Pick_Priority_x64(Ch_Type, Ch_Side, Value) == 1;
            }
            else
            {
                return _dll_JSCH_Set_Pick_Priority_x86(Ch_Type, Ch_Side, Value) == 1;
            }
        }
        #endregion

        #region JSCH_Set_Place_Priority (int, int, int)
        /// <summary>
        /// Place counterpart of the typed pick-priority setter; Ch_Type, Ch_Side and Value keep the
        /// same order in both branches.
        /// </summary>
        public static bool JSCH_Set_Place_Priority(int Ch_Type, int Ch_Side, int Value)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_Place_Priority_x64(Ch_Type, Ch_Side, Value) == 1;
            }
            else
            {
                return _dll_JSCH_Set_Place_Priority_x86(Ch_Type, Ch_Side, Value) == 1;
            }
        }
        #endregion

        #region JSCH_Set_RbtAni_BM_Extend (int, int, int, double)
        /// <summary>
        /// The robot animation setters take a double motion value. Extend is forwarded without
        /// clamping, so any double, including a negative one or NaN, reaches the native call.
        /// </summary>
        public static bool JSCH_Set_RbtAni_BM_Extend(int BM_Side, int TM_Side, int TM_Finger, double Extend)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_RbtAni_BM_Extend_x64(BM_Side, TM_Side, TM_Finger, Extend) == 1;
            }
            else
            {
                return _dll_JSCH_Set_RbtAni_BM_Extend_x86(BM_Side, TM_Side, TM_Finger, Extend) == 1;
            }
        }
        #endregion

        #region JSCH_Set_RbtAni_BM_MoveX (int, int, double)
        /// <summary>
        /// MoveX takes only a BM side and a TM side, with no finger argument, unlike the extend
        /// setter, which also takes TM_Finger.
        /// </summary>
        public static bool JSCH_Set_RbtAni_BM_MoveX(int BM_Side, int TM_Side, double MoveX)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_RbtAni_BM_MoveX_x64(BM_Side, TM_Side, MoveX) == 1;
            }
            else
            {
                return _dll_JSCH_Set_RbtAni_BM_MoveX_x86(BM_Side, TM_Side, MoveX) == 1;
            }
        }
        #endregion

        #region JSCH_Set_RbtAni_BM_MoveY (int, int, double)
        /// <summary>
        /// Y counterpart of MoveX with the same (BM side, TM side, double) shape.
        /// </summary>
        public static bool JSCH_Set_RbtAni_BM_MoveY(int BM_Side, int TM_Side, double MoveY)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_RbtAni_BM_MoveY_x64(BM_Side, TM_Side, MoveY) == 1;
            }
            else
            {
                return _dll_JSCH_Set_RbtAni_BM_MoveY_x86(BM_Side, TM_Side, MoveY) == 1;
            }
        }
        #endregion

        #region JSCH_Set_RbtAni_BM_Rotate (int, int, double)
        /// <summary>
        /// Rotate is a double passed as given; no wrapping into a fixed angle range happens here.
        /// </summary>
        public static bool JSCH_Set_RbtAni_BM_Rotate(int BM_Side, int TM_Side, double Rotate)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_RbtAni_BM_Rotate_x64(BM_Side, TM_Side, Rotate) == 1;
            }
            else
            {
                return _dll_JSCH_Set_RbtAni_BM_Rotate_x86(BM_Side, TM_Side, Rotate) == 1;
            }
        }
        #endregion

        #region JSCH_Set_RbtAni_CM_Extend (int, int, int, double)
        /// <summary>
        /// CM version of the extend animation setter, with the same four-argument order and the CM
        /// side first.
        /// </summary>
        public static bool JSCH_Set_RbtAni_CM_Extend(int CM_Side, int TM_Side, int TM_Finger, double Extend)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_RbtAni_CM_Extend_x64(CM_Side, TM_Side, TM_Finger, Extend) == 1;
            }
            else
            {
                return _dll_JSCH_Set_RbtAni_CM_Extend_x86(CM_Side, TM_Side, TM_Finger, Extend) == 1;
            }
        }
        #endregion

        #region JSCH_Set_RbtAni_CM_MoveX (int, int, double)
        /// <summary>
        /// Like the other wrappers, this one only picks the bitness variant and maps a native 1 to
        /// true, here for the CM side, TM side and X move value.
        /// </summary>
        public static bool JSCH_Set_RbtAni_CM_MoveX(int CM_Side, int TM_Side, double MoveX)
        {
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Set_RbtAni_CM_MoveX_x64(CM_Side, TM_Side, MoveX) == 1;
            }
            else
            {
                return _dll_JSCH_Set_RbtAni_CM_MoveX_x86(CM_Side, TM_Side, MoveX) == 1;
            }
        }
        #endregion

        #endregion
    }
}
