/*
 * Wraps a native sequencing library for the JSeqCon partial class. Most methods choose the x64 or
 * x86 export with Environment.Is64BitProcess, and they turn native int results into bool by
 * comparing with 1. Function control (status, run, wait, events, parent points) can be addressed
 * by a numeric point or by a name. Name overloads resolve through JIO_Get_Map, which caches
 * lookups in the shared IO_Dictionary under _ioDictionaryLock, and only entries of type IO_F reach
 * the native call. IO reads and writes dispatch on the resolved IO_TYPE to digital, analog or
 * string helpers, while named mutexes give a per-function lock held by at most one owner at a
 * time.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Reflection;
using System.Windows.Forms;



namespace SyvaNex.AlmeLor
{
    public partial class JSeqCon
    {
        /// <summary>
        /// The parameterless form passes no point to the native call, and the status it returns is
        /// handed back unchanged.
        /// </summary>
        public static FUNC_STATUS JFunction_Get_Run_Status()
        {
            // Environment.Is64BitProcess picks the export built for the running process, because a
            // 32-bit process cannot load a 64-bit native library and a 64-bit process cannot load
            // a 32-bit one. The same two-way branch repeats in the wrappers below.
            if (Environment.Is64BitProcess)
            {
                return _dll_JFunction_Get_Run_Status_x64();
            }
            return _dll_JFunction_Get_Run_Status_x86();
        }

        public static FUNC_STATUS JFunction_Get_Run_Status(int Func_Point)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JFunction_Get_Run_Status_x64(Func_Point);
            }
            return _dll_JFunction_Get_Run_Status_x86(Func_Point);
        }

        /// <summary>
        /// Resolves the name to a point through the cached map first. Any entry whose type is not
        /// IO_F is logged and answered with SYS_ABORTED, and this includes a name the lookup could
        /// not resolve. Callers therefore cannot tell a wrong name from a function that really
        /// aborted.
        /// </summary>
        public static FUNC_STATUS JFunction_Get_Run_Status(string Func_Name)
        {
            IOMap tmap = JIO_Get_Map(Func_Name);
            if (tmap.IO_Type == IO_TYPE.IO_F)
            {
                if (Environment.Is64BitProcess)
                {
                    return _dll_JFunction_Get_Run_Status_x64(tmap.IO_Point);
                }
                return _dll_JFunction_Get_Run_Status_x86(tmap.IO_Point);
            }

            JPrint.JPrint_Red("SyvaNex/AlmeLor/" + MethodBase.GetCurrentMethod().Name, "IO: " + Func_Name + " 不是FUNCTION IO.");
            return FUNC_STATUS.SYS_ABORTED;
        }

        /// <summary>
        /// Passes the status straight to the native setter without a point, and no result comes
        /// back to check.
        /// </summary>
        public static void JFunction_Set_Run_Status(FUNC_STATUS Run_Status)
        {
            if (Environment.Is64BitProcess)
            {
                _dll_JFunction_Set_Run_Status_x64(Run_Status);
                return;
            }
            _dll_JFunction_Set_Run_Status_x86(Run_Status);
        }

        public static void JFunction_Set_Run_Status(int Func_Point, FUNC_STATUS Run_Status)
        {
            if (Environment.Is64BitProcess)
            {
                _dll_JFunction_Set_Run_Status_x64(Func_Point, Run_Status);
                return;
            }

            _dll_JFunction_Set_Run_Status_x86(Func_Point, Run_Status);
        }

        /// <summary>
        /// Mirrors the run-status getters, but for the event status. The point, name and
        /// parameterless forms follow the same lookup and abort rules as above.
        /// </summary>
        public static FUNC_STATUS JFunction_Get_Event_Status()
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JFunction_Get_Event_Status_x64();
            }
            return _dll_JFunction_Get_Event_Status_x86();
        }

        public static FUNC_STATUS JFunction_Get_Event_Status(int Func_Point)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JFunction_Get_Event_Status_x64(Func_Point);
            }
            return _dll_JFunction_Get_Event_Status_x86(Func_Point);
        }

        /// <summary>
        /// A name that does not map to an IO_F entry is logged and yields SYS_ABORTED, just as in
        /// the run-status lookup.
        /// </summary>
        public static FUNC_STATUS JFunction_Get_Event_Status(string Func_Name)
        {
            IOMap tmap = JIO_Get_Map(Func_Name);
            if (tmap.IO_Type == IO_TYPE.IO_F)
            {
                if (Environment.Is64BitProcess)
                {
                    return _dll_JFunction_Get_Event_Status_x64(tmap.IO_Point);
                }
                return _dll_JFunction_Get_Event_Status_x86(tmap.IO_Point);
            }

            JPrint.JPrint_Red("SyvaNex/AlmeLor/" + MethodBase.GetCurrentMethod().Name, "IO: " + Func_Name + " 不是FUNCTION IO.");
            return FUNC_STATUS.SYS_ABORTED;
        }

        public static void JFunction_Set_Event_Status(FUNC_STATUS Event_Status)
        {
            if (Environment.Is64BitProcess)
            {
                _dll_JFunction_Set_Event_Status_x64(Event_Status);
                return;
            }
            _dll_JFunction_Set_Event_Status_x86(Event_Status);
        }

        public static void JFunction_Set_Event_Status(int Func_Point, FUNC_STATUS Event_Status)
        {
            if (Environment.Is64BitProcess)
            {
                _dll_JFunction_Set_Event_Status_x64(Func_Point, Event_Status);
                return;
            }
            _dll_JFunction_Set_Event_Status_x86(Func_Point, Event_Status);
        }

        /// <summary>
        /// The native flag is an int, and only the value 1 counts as virtual. For example, 0 or 2
        /// both return false.
        /// </summary>
        public static bool JFunction_Get_Virtual_Flag(int Func_Point)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JFunction_Get_Virtual_Flag_x64(Func_Point) == 1;
            }
            return _dll_JFunction_Get_Virtual_Flag_x86(Func_Point) == 1;
        }

        /// <summary>
        /// The reset calls return nothing, so a failed reset of one point or of the whole set is
        /// not reported here. JFunction_Reset_All is the form that reports a result (native 1
        /// becomes true).
        /// </summary>
        public static void JFunction_Reset()
        {
            if (Environment.Is64BitProcess)
            {
                _dll_JFunction_Reset_x64();
                return;
            }
            _dll_JFunction_Reset_x86();
        }

        public static void JFunction_Reset(int Func_Point)
        {
            if (Environment.Is64BitProcess)
            {
                _dll_JFunction_Reset_x64(Func_Point);
                return;
            }
            _dll_JFunction_Reset_x86(Func_Point);
        }

        public static bool JFunction_Reset_All()
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JFunction_Reset_All_x64() == 1;
            }
            return _dll_JFunction_Reset_All_x86() == 1;
        }

        /// <summary>
        /// The point overload discards whatever the native run returns. The name overload below
        /// returns the FUNC_STATUS instead.
        /// </summary>
        public static void JFunction_Run(int Func_Point, string Run_Param)
        {
            if (Environment.Is64BitProcess)
            {
                _dll_JFunction_Run_x64(Func_Point, Run_Param);
                return;
            }
            _dll_JFunction_Run_x86(Func_Point, Run_Param);
        }

        /// <summary>
        /// Runs by name and returns the native status. It returns SYS_ABORTED without calling
        /// native code when the name does not resolve to IO_F.
        /// </summary>
        public static FUNC_STATUS JFunction_Run(string Func_Name, string Run_Param)
        {
            IOMap tmap = JIO_Get_Map(Func_Name);
            if (tmap.IO_Type == IO_TYPE.IO_F)
            {
                if (Environment.Is64BitProcess)
                {
                    return _dll_JFunction_Run_x64(tmap.IO_Point, Run_Param);
                }
                return _dll_JFunction_Run_x86(tmap.IO_Point, Run_Param);
            }

            JPrint.JPrint_Red("SyvaNex/AlmeLor/" + MethodBase.GetCurrentMethod().Name, "IO: " + Func_Name + " 不是FUNCTION IO.");
            return FUNC_STATUS.SYS_ABORTED;
        }

        /// <summary>
        /// Takes the same shape as JFunction_Run, with one native pair per bitness. The name form
        /// returns the status and the point form drops it.
        /// </summary>
        public static void JFunction_Run_Free(int Func_Point, string Run_Param)
        {
            if (Environment.Is64BitProcess)
            {
                _dll_JFunction_Run_Free_x64(Func_Point, Run_Param);
                return;
            }
            _dll_JFunction_Run_Free_x86(Func_Point, Run_Param);
        }

        public static FUNC_STATUS JFunction_Run_Free(string Func_Name, string Run_Param)
        {
            IOMap tmap = JIO_Get_Map(Func_Name);
            if (tmap.IO_Type == IO_TYPE.IO_F)
            {
                if (Environment.Is64BitProcess)
                {
                    return _dll_JFunction_Run_Free_x64(tmap.IO_Point, Run_Param);
                }
                return _dll_JFunction_Run_Free_x86(tmap.IO_Point, Run_Param);
            }

            JPrint.JPrint_Red("SyvaNex/AlmeLor/" + MethodBase.GetCurrentMethod().Name, "IO: " + Func_Name + " 不是FUNCTION IO.");
            return FUNC_STATUS.SYS_ABORTED;
        }

        /// <summary>
        /// Sends Pool_Param to the native call as an unmanaged ANSI copy and receives a native
        /// pointer to the reply text, which becomes Return_Param. Both unmanaged buffers are
        /// released in finally, so the call does not leak them when the native call or the
        /// conversion throws.
        /// </summary>
        public static bool JFunction_Run_Pool(int Func_Point, string Pool_Param, ref string Return_Param)
        {
            // StringToHGlobalAnsi allocates unmanaged memory, and that memory must be paired with
            // the FreeHGlobal call in finally. Characters that have no ANSI form in the current
            // code page are altered by this conversion.
            IntPtr tptrPoolMem = Marshal.StringToHGlobalAnsi(Pool_Param);
            // Starts at zero, so if the native side writes no pointer, PtrToStringAnsi turns it
            // into null rather than text.
            IntPtr tptrReturn = IntPtr.Zero;
            bool trs = false;
            try
            {
                if (Environment.Is64BitProcess)
                {
                    trs = _dll_JFunction_Run_Pool_x64(Func_Point, tptrPoolMem, ref tptrReturn);
                }
                else
                {
                    trs = _dll_JFunction_Run_Pool_x86(Func_Point, tptrPoolMem, ref tptrReturn);
                }
                // The conversion copies the reply into a managed string before finally hands the
                // native buffer to JStr_Release_Mem. Reading Return_Param after release stays
                // valid because it no longer points at that buffer.
                Return_Param = Marshal.PtrToStringAnsi(tptrReturn);

            }
            catch (Exception exception)
            {
                // An exception is logged, not rethrown. If the native call itself threw, trs stays
                // false and Return_Param keeps the caller's value.
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", exception.ToString());
            }
            finally
            {
                Marshal.FreeHGlobal(tptrPoolMem);
                // The reply pointer is released through JStr_Release_Mem instead of FreeHGlobal,
                // and it is passed by ref.
                JStr.JStr_Release_Mem(ref tptrReturn);
            }

            return trs;
        }

        /// <summary>
        /// Turns a false result into an empty string. If the native call succeeds but writes no
        /// pointer, tValue becomes null and null is returned.
        /// </summary>
        public static string JFunction_Run_Pool(int Func_Point, string Pool_Param)
        {
            string tValue = string.Empty;
            if (JFunction_Run_Pool(Func_Point, Pool_Param, ref tValue))
            {
                return tValue;
            }

            return string.Empty;
        }

        /// <summary>
        /// Checks the name against IO_F before delegating to the pointer overload, so the memory
        /// handling lives in one place.
        /// </summary>
        public static bool JFunction_Run_Pool(string Func_Name, string Pool_Param, ref string Return_Param)
        {
            IOMap tmap = JIO_Get_Map(Func_Name);
            if (tmap.IO_Type == IO_TYPE.IO_F)
            {
                return JFunction_Run_Pool(tmap.IO_Point, Pool_Param, ref Return_Param);
            }

            JPrint.JPrint_Red("SyvaNex/AlmeLor/" + MethodBase.GetCurrentMethod().Name, "IO: " + Func_Name + " 不是FUNCTION IO.");
            return false;
        }

        public static string JFunction_Run_Pool(string Func_Name, string Pool_Param)
        {
            string tValue = string.Empty;
            if (JFunction_Run_Pool(Func_Name, Pool_Param, ref tValue))
            {
                return tValue;
            }

            return string.Empty;
        }

        /// <summary>
        /// The native int is mapped to bool, and only 1 means success.
        /// </summary>
        public static bool JFunction_Run_Set(int Func_Point, string Run_Param)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JFunction_Run_Set_x64(Func_Point, Run_Param) == 1;
            }
            return _dll_JFunction_Run_Set_x86(Func_Point, Run_Param) == 1;
        }

        public static bool JFunction_Run_Set(string Func_Name, string Run_Param)
        {
            IOMap tmap = JIO_Get_Map(Func_Name);
            if (tmap.IO_Type == IO_TYPE.IO_F)
            {
                return JFunction_Run_Set(tmap.IO_Point, Run_Param);
            }

            JPrint.JPrint_Red("SyvaNex/AlmeLor/" + MethodBase.GetCurrentMethod().Name, "IO: " + Func_Name + " 不是FUNCTION IO.");
            return false;
        }

        /// <summary>
        /// Waits on a point with no timeout argument and returns the native status unchanged.
        /// </summary>
        public static FUNC_STATUS JFunction_Run_Wait(int Func_Point)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JFunction_Run_Wait_x64(Func_Point);
            }
            return _dll_JFunction_Run_Wait_x86(Func_Point);
        }

        public static FUNC_STATUS JFunction_Run_Wait(string Func_Name)
        {
            IOMap tmap = JIO_Get_Map(Func_Name);
            if (tmap.IO_Type == IO_TYPE.IO_F)
            {
                if (Environment.Is64BitProcess)
                {
                    return _dll_JFunction_Run_Wait_x64(tmap.IO_Point);
                }
                return _dll_JFunction_Run_Wait_x86(tmap.IO_Point);
            }

            JPrint.JPrint_Red("SyvaNex/AlmeLor/" + MethodBase.GetCurrentMethod().Name, "IO: " + Func_Name + " 不是FUNCTION IO.");
            return FUNC_STATUS.SYS_ABORTED;
        }

        /// <summary>
        /// TimeOut is passed through as a double without any check or unit conversion.
        /// </summary>
        public static FUNC_STATUS JFunction_Run_Wait(int Func_Point, double TimeOut)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JFunction_Run_Wait_x64(Func_Point, TimeOut);
            }
            return _dll_JFunction_Run_Wait_x86(Func_Point, TimeOut);
        }

        public static FUNC_STATUS JFunction_Run_Wait(string Func_Name, double TimeOut)
        {
            IOMap tmap = JIO_Get_Map(Func_Name);
            if (tmap.IO_Type == IO_TYPE.IO_F)
            {
                if (Environment.Is64BitProcess)
                {
                    return _dll_JFunction_Run_Wait_x64(tmap.IO_Point, TimeOut);
                }
                return _dll_JFunction_Run_Wait_x86(tmap.IO_Point, TimeOut);
            }

            JPrint.JPrint_Red("SyvaNex/AlmeLor/" + MethodBase.GetCurrentMethod().Name, "IO: " + Func_Name + " 不是FUNCTION IO.");
            return FUNC_STATUS.SYS_ABORTED;
        }

        /// <summary>
        /// Returns true only when the native call answers 1. The name form below adds the IO_F
        /// check and returns false for anything else.
        /// </summary>
        public static bool JFunction_Send_Event(int Func_Point, string Evt_Param)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JFunction_Send_Event_x64(Func_Point, Evt_Param) == 1;
            }
            return _dll_JFunction_Send_Event_x86(Func_Point, Evt_Param) == 1;
        }

        public static bool JFunction_Send_Event(string Func_Name, string Evt_Param)
        {
            IOMap tmap = JIO_Get_Map(Func_Name);
            if (tmap.IO_Type == IO_TYPE.IO_F)
            {
                return JFunction_Send_Event(tmap.IO_Point, Evt_Param);
            }

            JPrint.JPrint_Red("SyvaNex/AlmeLor/" + MethodBase.GetCurrentMethod().Name, "IO: " + Func_Name + " 不是FUNCTION IO.");
            return false;
        }

        /// <summary>
        /// Sends the same event to every point from 0 up to the function count. It keeps going
        /// after a failure and returns false if any point failed. With a count of 0 the loop does
        /// not run and the result is true.
        /// </summary>
        public static bool JFunction_Send_Event_All(string Evt_Param)
        {
            bool tFlag = true;
            // JSystem_Get_Function_Count is called again on every pass, so a count that changes
            // during the loop changes how far the loop goes.
            for (int index = 0; index < JSystem_Get_Function_Count(); index++)
            {
                if (JFunction_Send_Event(index, Evt_Param) == false)
                {
                    tFlag = false;
                }
            }

            return tFlag;
        }

        /// <summary>
        /// Uses the same bool mapping as JFunction_Send_Event, but calls the separate Post_Event
        /// native pair.
        /// </summary>
        public static bool JFunction_Post_Event(int Func_Point, string Evt_Param)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JFunction_Post_Event_x64(Func_Point, Evt_Param) == 1;
            }
            return _dll_JFunction_Post_Event_x86(Func_Point, Evt_Param) == 1;
        }

        public static bool JFunction_Post_Event(string Func_Name, string Evt_Param)
        {
            IOMap tmap = JIO_Get_Map(Func_Name);
            if (tmap.IO_Type == IO_TYPE.IO_F)
            {
                return JFunction_Post_Event(tmap.IO_Point, Evt_Param);
            }

            JPrint.JPrint_Red("SyvaNex/AlmeLor/" + MethodBase.GetCurrentMethod().Name, "IO: " + Func_Name + " 不是FUNCTION IO.");
            return false;
        }

        /// <summary>
        /// Has the same loop and failure rule as JFunction_Send_Event_All, built on
        /// JFunction_Post_Event.
        /// </summary>
        public static bool JFunction_Post_Event_All(string Evt_Param)
        {
            bool tFlag = true;
            for (int index = 0; index < JSystem_Get_Function_Count(); index++)
            {
                if (JFunction_Post_Event(index, Evt_Param) == false)
                {
                    tFlag = false;
                }
            }

            return tFlag;
        }

        /// <summary>
        /// Returns true only when the native wait answers 1. Any other value, including 0, returns
        /// false.
        /// </summary>
        public static bool JFunction_Wait_Event_All()
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JFunction_Wait_Event_All_x64() == 1;
            }

            return _dll_JFunction_Wait_Event_All_x86() == 1;
        }

        public static bool JFunction_Wait_Event(int Func_Point)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JFunction_Wait_Event_x64(Func_Point) == 1;
            }
            return _dll_JFunction_Wait_Event_x86(Func_Point) == 1;
        }

        public static void JFunction_Reset_Parent_Points()
        {
            if (Environment.Is64BitProcess)
            {
                _dll_JFunction_Reset_Parent_Points_x64();
                return;
            }
            _dll_JFunction_Reset_Parent_Points_x86();
        }

        /// <summary>
        /// The Parent_Points string is forwarded unchanged, so its format is defined entirely by
        /// the native side.
        /// </summary>
        public static void JFunction_Set_Parent_Points(string Parent_Points)
        {
            if (Environment.Is64BitProcess)
            {
                _dll_JFunction_Set_Parent_Points_x64(Parent_Points);
                return;
            }
            _dll_JFunction_Set_Parent_Points_x86(Parent_Points);
        }

        /// <summary>
        /// Any exception from the native call is logged with the method name, and -1 is returned in
        /// its place. A caller must therefore treat -1 as a failure, not as a point.
        /// </summary>
        public static int JFunction_Get_Point()
        {
            try
            {
                if (Environment.Is64BitProcess)
                {
                    return _dll_JFunction_Get_Point_x64();
                }
                return _dll_JFunction_Get_Point_x86();
            }
            catch (System.Exception exception)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/",
                  string.Format("{0}[位置:{1}]", exception.ToString(), MethodBase.GetCurrentMethod().Name));
            }

            return -1;
        }

        /// <summary>
        /// Takes the mutex if it is free at once. A mutex abandoned by a holder that ended without
        /// releasing it makes WaitOne throw AbandonedMutexException, but the wait still took it,
        /// so that counts as taken.
        /// </summary>
        internal static bool JMutex_Try_Lock(Mutex mutex)
        {
            try
            {
                return mutex.WaitOne(0, false);
            }
            catch (AbandonedMutexException)
            {
                return true;
            }
        }

        /// <summary>
        /// Opens or creates a named mutex "JPROC_" plus the function name, and tries to own it
        /// without waiting. On success the caller owns the held mutex and must release and dispose
        /// it. On failure the handle is closed and null is returned.
        /// </summary>
        public static Mutex JFunction_Create_Locker(int Func_Point)
        {
            // Both the name and the prefix decide which callers compete for the lock. For example,
            // two calls for functions with the same name share a single mutex.
            string tMutexName = "JPROC_" + JFunction_Get_Name(Func_Point);
            // initiallyOwned is false, so ownership is gained only through JMutex_Try_Lock. This
            // keeps the immediate-timeout and abandoned-holder rules in one place.
            Mutex tMutex = new Mutex(false, tMutexName);
            if (JMutex_Try_Lock(tMutex))
            {
                return tMutex;
            }
            else
            {
                // The handle is closed because this caller never owned the mutex. Leaving it open
                // would keep the named object alive for no owner.
                tMutex.Close();
                return null;
            }
        }

        /// <summary>
        /// Behaves the same as the overload above, but names the mutex from JFunction_Get_Name
        /// without a point.
        /// </summary>
        public static Mutex JFunction_Create_Locker()
        {
            string tMutexName = "JPROC_" + JFunction_Get_Name();
            Mutex tMutex = new Mutex(false, tMutexName);
            if (JMutex_Try_Lock(tMutex))
            {
                return tMutex;
            }
            else
            {
                tMutex.Close();
                return null;
            }
        }

        /// <summary>
        /// Returns true only when the native exit call answers 1.
        /// </summary>
        public static bool JGUI_Mainform_Exit()
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JGUI_Mainform_Exit_x64() == 1;
            }

            return _dll_JGUI_Mainform_Exit_x86() == 1;
        }

        /// <summary>
        /// Any exception from the native logger is written to the console log through JPrint and
        /// swallowed, so logging never interrupts the caller.
        /// </summary>
        public static void JGui_Err_Log(string title, string list)
        {
            try
            {
                if (Environment.Is64BitProcess)
                {
                    _dll_JGui_Err_Log_x64(title, list);
                }
                else
                {
                    _dll_JGui_Err_Log_x86(title, list);
                }
            }
            catch (System.Exception exception)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/" + MethodBase.GetCurrentMethod().Name, exception.ToString());
            }
        }

        /// <summary>
        /// Looks up an IO name in IO_Dictionary and resolves it once through JIO_Find. The entry is
        /// cached even when the lookup fails, so later calls for the same name skip JIO_Find. Those
        /// later calls only report the entry when its IO_Point is negative.
        /// </summary>
        public static IOMap JIO_Get_Map(string IO_Name)
        {
            try
            {
                // The dictionary is shared across threads. Without the lock, two first lookups of
                // the same name could both miss and both call Add, and the second Add would throw
                // on the duplicate key.
                lock (_ioDictionaryLock)
                {
                    if (IO_Dictionary.ContainsKey(IO_Name))
                    {
                        IOMap tmap = IO_Dictionary[IO_Name];
                        // A cached entry with a negative point is reported as unrecognised on
                        // every call, but it is still returned, so callers must check the type or
                        // point themselves.
                        if (tmap.IO_Point < 0)
                        {
                            JPrint.JPrint_Red("SyvaNex/AlmeLor/" + MethodBase.GetCurrentMethod().Name, "IO: " + IO_Name + " 未识别.");
                        }

                        return tmap;
                    }

                    IOMap tVar = new IOMap();
                    // JIO_Find fills the point and type fields of the new entry directly through
                    // ref. A failed find leaves whatever values it wrote or the defaults of a new
                    // IOMap.
                    if (JIO_Find(ref tVar.IO_Point, ref tVar.IO_Type, IO_Name) == false)
                    {
                        JPrint.JPrint_Red("SyvaNex/AlmeLor/" + MethodBase.GetCurrentMethod().Name, "IO: " + IO_Name + " 未识别.");
                    }

                    IO_Dictionary.Add(IO_Name, tVar);

                    return tVar;
                }
            }
            catch (Exception exception)
            {
                // An exception from the lookup or the dictionary is logged, and a new, uncached
                // IOMap is returned.
                JPrint.JPrint_Red("SyvaNex/AlmeLor/" + MethodBase.GetCurrentMethod().Name, exception.ToString());
            }

            return new IOMap();
        }

        /// <summary>
        /// IgnorePrintError is passed into the native find and silences the local message only on
        /// the first lookup of a name. A cached entry with a negative point is reported whatever
        /// the flag says.
        /// </summary>
        public static IOMap JIO_Get_Map(string IO_Name, bool IgnorePrintError)
        {
            try
            {
                lock (_ioDictionaryLock)
                {
                    if (IO_Dictionary.ContainsKey(IO_Name))
                    {
                        IOMap tmap = IO_Dictionary[IO_Name];
                        if (tmap.IO_Point < 0)
                        {
                            JPrint.JPrint_Red("SyvaNex/AlmeLor/" + MethodBase.GetCurrentMethod().Name, "IO: " + IO_Name + " 未识别.");
                        }

                        return tmap;
                    }

                    IOMap tVar = new IOMap();
                    if (JIO_Find(ref tVar.IO_Point, ref tVar.IO_Type, IgnorePrintError, IO_Name) == false)
                    {
                        if (IgnorePrintError == false)
                        {
                            JPrint.JPrint_Red("SyvaNex/AlmeLor/" + MethodBase.GetCurrentMethod().Name, "IO: " + IO_Name + " 未识别.");
                        }
                    }

                    IO_Dictionary.Add(IO_Name, tVar);

                    return tVar;
                }
            }
            catch (Exception exception)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/" + MethodBase.GetCurrentMethod().Name, exception.ToString());
            }

            return new IOMap();
        }

        /// <summary>
        /// Reads any IO by name and renders it as text. Digital values go through
        /// JDigital_Get_Enum_S_Data with the raw int, analog values through double.ToString, and
        /// strings are read directly. The result is the read status, and it is false for other
        /// types or after an exception.
        /// </summary>
        public static bool JIO_Read(string IO_Name, ref string IO_Value)
        {
            bool trs = false;
            try
            {
                IOMap tmap = JIO_Get_Map(IO_Name);
                switch (tmap.IO_Type)
                {
                    case IO_TYPE.IO_D:
                        int tParam = 0;
                        // trs comes from the read, but the conversion to text still runs when the
                        // read fails, so IO_Value can be set even when false is returned.
                        trs = JDigital_Read(tmap.IO_Point, ref tParam);
                        IO_Value = JDigital_Get_Enum_S_Data(tmap.IO_Point, tParam);
                        break;

                    case IO_TYPE.IO_A:
                        double tValue = 0.0;
                        trs = JAnalog_Read(tmap.IO_Point, ref tValue);
                        // double.ToString uses the current culture. For example, 1.5 can become
                        // "1,5" under a culture that uses a comma, which matters if the text is
                        // parsed elsewhere.
                        IO_Value = tValue.ToString();
                        break;

                    case IO_TYPE.IO_S:
                        trs = JString_Read(tmap.IO_Point, ref IO_Value);
                        break;

                    // IO_F, IO_L and any unresolved type all land here. IO_Value is left untouched
                    // and false is returned.
                    default:
                        JPrint.JPrint_Red("SyvaNex/AlmeLor/" + MethodBase.GetCurrentMethod().Name, "读IO:" + IO_Name + "类型未识别!");
                        break;
                }
            }
            catch (Exception exception)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/" + MethodBase.GetCurrentMethod().Name, "读IO:" + IO_Name + "异常: " + exception.ToString());
            }

            return trs;
        }

        /// <summary>
        /// Same dispatch as the overload above, except that the map lookup uses the
        /// IgnorePrintError overload. The unknown-type message below is still printed regardless of
        /// the flag.
        /// </summary>
        public static bool JIO_Read(string IO_Name, ref string IO_Value, bool IgnorePrintError)
        {
            bool trs = false;
            try
            {
                IOMap tmap = JIO_Get_Map(IO_Name, IgnorePrintError);
                switch (tmap.IO_Type)
                {
                    case IO_TYPE.IO_D:
                        int tParam = 0;
                        trs = JDigital_Read(tmap.IO_Point, ref tParam);
                        IO_Value = JDigital_Get_Enum_S_Data(tmap.IO_Point, tParam);
                        break;

                    case IO_TYPE.IO_A:
                        double tValue = 0.0;
                        trs = JAnalog_Read(tmap.IO_Point, ref tValue);
                        IO_Value = tValue.ToString();
                        break;

                    case IO_TYPE.IO_S:
                        trs = JString_Read(tmap.IO_Point, ref IO_Value);
                        break;

                    default:
                        JPrint.JPrint_Red("SyvaNex/AlmeLor/" + MethodBase.GetCurrentMethod().Name, "读IO:" + IO_Name + "类型未识别!");
                        break;
                }
            }
            catch (Exception exception)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/" + MethodBase.GetCurrentMethod().Name, "读IO:" + IO_Name + "异常: " + exception.ToString());
            }

            return trs;
        }

        /// <summary>
        /// Differs from JIO_Read only for digital IO: the raw integer is returned as its decimal
        /// text. For example, a raw 1 becomes "1" instead of its enum text.
        /// </summary>
        public static bool JIO_Read2(string IO_Name, ref string IO_Value)
        {
            bool trs = false;
            try
            {
                IOMap tmap = JIO_Get_Map(IO_Name);
                switch (tmap.IO_Type)
                {
                    case IO_TYPE.IO_D:
                        int tParam = 0;
                        trs = JDigital_Read(tmap.IO_Point, ref tParam);
                        IO_Value = tParam.ToString();
                        break;

                    case IO_TYPE.IO_A:
                        double tValue = 0.0;
                        trs = JAnalog_Read(tmap.IO_Point, ref tValue);
                        IO_Value = tValue.ToString();
                        break;

                    case IO_TYPE.IO_S:
                        trs = JString_Read(tmap.IO_Point, ref IO_Value);
                        break;

                    default:
                        JPrint.JPrint_Red("SyvaNex/AlmeLor/" + MethodBase.GetCurrentMethod().Name, "读IO:" + IO_Name + "类型未识别!");
                        break;
                }
            }
            catch (Exception exception)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/" + MethodBase.GetCurrentMethod().Name, "读IO:" + IO_Name + "异常: " + exception.ToString());
            }

            return trs;
        }

        /// <summary>
        /// Reads from an already resolved node without a name lookup and without try/catch, so
        /// native exceptions reach the caller. The read status is dropped. IO_F, IO_L and unlisted
        /// types yield an empty string.
        /// </summary>
        public static string JIO_Read(IONode io)
        {
            string IO_Value = string.Empty;
            switch (io.io_type)
            {
                case IO_TYPE.IO_D:
                    int tParam = 0;
                    JDigital_Read(io.io_point, ref tParam);
                    IO_Value = JDigital_Get_Enum_S_Data(io.io_point, tParam);
                    break;

                case IO_TYPE.IO_A:
                    double tValue = 0.0;
                    JAnalog_Read(io.io_point, ref tValue);
                    IO_Value = tValue.ToString();
                    break;

                case IO_TYPE.IO_S:
                    JString_Read(io.io_point, ref IO_Value);
                    break;

                case IO_TYPE.IO_F:
                    break;

                case IO_TYPE.IO_L:
                    break;
            }

            return IO_Value;
        }

        /// <summary>
        /// Follows the same rules as the IONode overload, but takes the point and type as separate
        /// values.
        /// </summary>
        public static string JIO_Read(int IO_Point, IO_TYPE IO_Type)
        {
            string IO_Value = string.Empty;
            switch (IO_Type)
            {
                case IO_TYPE.IO_D:
                    int tParam = 0;
                    JDigital_Read(IO_Point, ref tParam);
                    IO_Value = JDigital_Get_Enum_S_Data(IO_Point, tParam);
                    break;

                case IO_TYPE.IO_A:
                    double tValue = 0.0;
                    JAnalog_Read(IO_Point, ref tValue);
                    IO_Value = tValue.ToString();
                    break;

                case IO_TYPE.IO_S:
                    JString_Read(IO_Point, ref IO_Value);
                    break;

                case IO_TYPE.IO_F:
                    break;

                case IO_TYPE.IO_L:
                    break;
            }

            return IO_Value;
        }

        /// <summary>
        /// Writes text to an IO resolved by name. Each supported type logs its own failure, other
        /// types are logged as unrecognised, and false is returned for both. The text is passed
        /// unchanged to the type's string writer.
        /// </summary>
        public static bool JIO_Write(string IO_Name, string IO_Value)
        {
            bool trs = false;
            try
            {
                IOMap tmap = JIO_Get_Map(IO_Name);
                switch (tmap.IO_Type)
                {
                    case IO_TYPE.IO_D:
                        trs = JDigital_Write_Str(tmap.IO_Point, IO_Value);
                        if (trs == false)
                        {
                            JPrint.JPrint_Red("SyvaNex/AlmeLor/" + MethodBase.GetCurrentMethod().Name, "写IO:" + IO_Name + "失败!");
                        }
                        break;

                    case IO_TYPE.IO_A:
                        trs = JAnalog_Write_Str(tmap.IO_Point, IO_Value);
                        if (trs == false)
                        {
                            JPrint.JPrint_Red("SyvaNex/AlmeLor/" + MethodBase.GetCurrentMethod().Name, "写IO:" + IO_Name + "失败!");
                        }
                        break;

                    case IO_TYPE.IO_S:
                        trs = JString_Write(tmap.IO_Point, IO_Value);
                        if (trs == false)
                        {
                            JPrint.JPrint_Red("SyvaNex/AlmeLor/" + MethodBase.GetCurrentMethod().Name, "写IO:" + IO_Name + "失败!");
                        }
                        break;

                    default:
                        JPrint.JPrint_Red("SyvaNex/AlmeLor/" + MethodBase.GetCurrentMethod().Name, "写IO:" + IO_Name + "类型未识别!");
                        break;
                }
            }
            catch (Exception exception)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/" + MethodBase.GetCurrentMethod().Name, "写IO:" + IO_Name + "异常: " + exception.ToString());
            }

            return trs;
        }

        /// <summary>
        /// Lets the native side fill both point and type for a name. The bool is true only for a
        /// native 1.
        /// </summary>
        public static bool JIO_Find(ref int IO_Point, ref IO_TYPE IO_Type, string IO_Name)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JIO_Find_x64(ref IO_Point, ref IO_Type, IO_Name) == 1;
            }
            return _dll_JIO_Find_x86(ref IO_Point, ref IO_Type, IO_Name) == 1;
        }

        /// <summary>
        /// Converts the int type to IO_TYPE for the call and back afterwards, so callers that hold
        /// the type as an int can use the same native entry. The incoming value is also passed in.
        /// </summary>
        public static bool JIO_Find(ref int IO_Point, ref int IO_Type, string IO_Name)
        {
            IO_TYPE t_IO_Type = (IO_TYPE)IO_Type;
            bool t_rs = false;

            if (Environment.Is64BitProcess)
            {
                t_rs = _dll_JIO_Find_x64(ref IO_Point, ref t_IO_Type, IO_Name) == 1;
            }
            else
            {
                t_rs = _dll_JIO_Find_x86(ref IO_Point, ref t_IO_Type, IO_Name) == 1;
            }

            // The copy back runs whether the find succeeded or not, so IO_Type always ends up with
            // whatever the native call left.
            IO_Type = (int)t_IO_Type;

            return t_rs;
        }

        /// <summary>
        /// The flag travels to native code as a byte, 1 for true and 0 for false.
        /// </summary>
        public static bool JIO_Find(ref int IO_Point, ref IO_TYPE IO_Type,
                                            bool IgnorePrintError, string IO_Name)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JIO_Find_x64(ref IO_Point, ref IO_Type,
                    (byte)(IgnorePrintError ? 1 : 0), IO_Name) == 1;
            }
            return _dll_JIO_Find_x86(ref IO_Point, ref IO_Type,
                    (byte)(IgnorePrintError ? 1 : 0), IO_Name) == 1;
        }

        public static bool JIO_Find(ref int IO_Point, ref int IO_Type,
                                          bool IgnorePrintError, string IO_Name)
        {
            IO_TYPE t_IO_Type = (IO_TYPE)IO_Type;
            bool t_rs = false;

            if (Environment.Is64BitProcess)
            {
                t_rs = _dll_JIO_Find_x64(ref IO_Point, ref t_IO_Type,
                        (byte)(IgnorePrintError ? 1 : 0), IO_Name) == 1;
            }
            else
            {
                t_rs = _dll_JIO_Find_x86(ref IO_Point, ref t_IO_Type,
                        (byte)(IgnorePrintError ? 1 : 0), IO_Name) == 1;
            }

            IO_Type = (int)t_IO_Type;

            return t_rs;
        }


        public static bool JIO_Find_Type(ref IO_TYPE IO_Type, string IO_Name)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JIO_Find_Type_x64(ref IO_Type, IO_Name) == 1;
            }
            return _dll_JIO_Find_Type_x86(ref IO_Type, IO_Name) == 1;
        }

        /// <summary>
        /// The native bool result is dropped. The caller gets whatever sits in temValue afterwards,
        /// IO_UNKNOWN if nothing was written, or that same value after a logged exception.
        /// </summary>
        public static IO_TYPE JIO_Find_Type(string IO_Name)
        {
            IO_TYPE temValue = IO_TYPE.IO_UNKNOWN;
            try
            {
                JIO_Find_Type(ref temValue, IO_Name);
            }
            catch (System.Exception exception)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/",
                               string.Format("{0}[位置:{1}]", exception.ToString(), MethodBase.GetCurrentMethod().Name));
            }

            return temValue;
        }

        public static bool JIO_Find_Point(ref int IO_Point, IO_TYPE IO_Type, string IO_Name)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JIO_Find_Point_x64(ref IO_Point, IO_Type, IO_Name) == 1;
            }
            return _dll_JIO_Find_Point_x86(ref IO_Point, IO_Type, IO_Name) == 1;
        }

        /// <summary>
        /// Starts at -1 and ignores the native bool, so a failed or throwing lookup leaves -1
        /// unless the native side wrote a point.
        /// </summary>
        public static int JIO_Find_Point(IO_TYPE IO_Type, string IO_Name)
        {
            int temValue = -1;
            try
            {
                JIO_Find_Point(ref temValue, IO_Type, IO_Name);
            }
            catch (System.Exception exception)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/",
                               string.Format("{0}[位置:{1}]", exception.ToString(), MethodBase.GetCurrentMethod().Name));
            }
            return temValue;
        }

        public static bool JIO_Find_Point(ref int IO_Point, IO_TYPE IO_Type, bool IgnorePrintError,
                                          string IO_Name)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JIO_Find_Point_x64(ref IO_Point, IO_Type,
                       (byte)(IgnorePrintError ? 1 : 0), IO_Name) == 1;
            }
            return _dll_JIO_Find_Point_x86(ref IO_Point, IO_Type, (byte)(IgnorePrintError ? 1 : 0), IO_Name) == 1;
        }

        /// <summary>
        /// Follows the same -1 rule as above, with IgnorePrintError forwarded as a byte flag.
        /// </summary>
        public static int JIO_Find_Point(IO_TYPE IO_Type, bool IgnorePrintError,
                                            string IO_Name)
        {
            int temValue = -1;
            try
            {
                JIO_Find_Point(ref temValue, IO_Type, IgnorePrintError, IO_Name);
            }
            catch (System.Exception exception)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/",
                               string.Format("{0}[位置:{1}]", exception.ToString(), MethodBase.GetCurrentMethod().Name));
            }
            return temValue;
        }

        #region CTC接口
        public static int JIO_Get_CTC_UserLevel()
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JIO_Get_CTC_UserLevel_x64();
            }
            return _dll_JIO_Get_CTC_UserLevel_x86();
        }

        /// <summary>
        /// The recipe text comes straight from the native call's marshalled return value, with no
        /// exception handling.
        /// </summary>
        public static string JIO_Get_CTC_LOT_RECIPE(int CM_Side)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JIO_Get_CTC_LOT_RECIPE_x64(CM_Side);
            }
            return _dll_JIO_Get_CTC_LOT_RECIPE_x86(CM_Side);
        }

        public static string JIO_Get_CTC_CLUSTER_RECIPE(int CM_Side, int CM_Slot)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JIO_Get_CTC_CLUSTER_RECIPE_x64(CM_Side, CM_Slot);
            }
            return _dll_JIO_Get_CTC_CLUSTER_RECIPE_x86(CM_Side, CM_Slot);
        }

        public static string JIO_Get_CTC_PM_RECIPE(int PM_Side)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JIO_Get_CTC_PM_RECIPE_x64(PM_Side);
            }
            return _dll_JIO_Get_CTC_PM_RECIPE_x86(PM_Side);
        }

        #endregion



    }
}
