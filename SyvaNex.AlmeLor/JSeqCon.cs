/*
 * Wraps a native sequence-controller library, shipped as a 32-bit and a 64-bit DLL with the same
 * entry points, in static methods that pick the build from Environment.Is64BitProcess on each
 * call. Many wrappers turn the native int into a bool that is true only for 1, while others pass
 * enums, counts and points through unchanged. Text comes back in one of two ways: a native-owned
 * pointer copied with PtrToStringAnsi, or an HGlobal buffer that the wrapper allocates, lends to
 * the native call and frees in a finally. Alarm-ID helpers resolve IDs to alarm points through
 * JAlarm_Find_Point and share the results in Alarm_ID_Dictionay, and name-based IO helpers map
 * names through JIO_Get_Map before forwarding to the point-based calls.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Messaging;
using System.Timers;

namespace SyvaNex.AlmeLor
{
    public partial class JSeqCon
    {
        //初始化
        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSeqCon_Initial")]
        private static extern int _dll_JSeqCon_Initial_x86([MarshalAs(UnmanagedType.LPStr)] string Function_Name);
        /// <summary>
        /// Every native function is declared twice, like this pair: the same EntryPoint, one
        /// declaration per DLL file, with only the _x86 or _x64 suffix telling them apart in C#.
        /// The path is relative, so it is found through the normal DLL search and not against this
        /// source file. Function_Name goes out as a zero-terminated ANSI string in the system code
        /// page.
        /// </summary>
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSeqCon_Initial")]
        private static extern int _dll_JSeqCon_Initial_x64([MarshalAs(UnmanagedType.LPStr)] string Function_Name);
        /// <summary>
        /// Each call picks the 64-bit or the 32-bit native library from the running process's
        /// bitness. Only the matching library is loaded, on first use. Native results are 1 for
        /// success, and any other value counts as failure.
        /// </summary>
        public static bool JSeqCon_Initial(string Function_Name) => Environment.Is64BitProcess ? (_dll_JSeqCon_Initial_x64(Function_Name) == 1) : (_dll_JSeqCon_Initial_x86(Function_Name) == 1);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSeqCon_Initial2")]
        private static extern int _dll_JSeqCon_Initial2_x86([MarshalAs(UnmanagedType.LPStr)] string Function_Name);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSeqCon_Initial2")]
        private static extern int _dll_JSeqCon_Initial2_x64([MarshalAs(UnmanagedType.LPStr)] string Function_Name);
        /// <summary>
        /// This has the same contract as JSeqCon_Initial but is bound to the JSeqCon_Initial2 entry
        /// point. The string is passed through as it is, and the result is true only when the
        /// native int is exactly 1, so 0, -1 or 2 all read as failure.
        /// </summary>
        public static bool JSeqCon_Initial2(string Function_Name) => Environment.Is64BitProcess ? (_dll_JSeqCon_Initial2_x64(Function_Name) == 1) : (_dll_JSeqCon_Initial2_x86(Function_Name) == 1);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSeqCon_Release")]
        private static extern void JSeqCon_Release_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSeqCon_Release")]
        private static extern void JSeqCon_Release_x64();
        /// <summary>
        /// Releases the native controller in the library that matches the current process. It
        /// returns no status.
        /// </summary>
        public static void JSeqCon_Release()
        {
            // The branch mirrors the one-line wrappers. The native routine returns void, so there
            // is nothing to compare. No managed state such as Alarm_ID_Dictionay is touched here,
            // so cached alarm points stay in place after a release.
            if (Environment.Is64BitProcess)
            {
                JSeqCon_Release_x64();
            }
            else
            {
                JSeqCon_Release_x86();
            }
        }

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Abort")]
        private static extern int _dll_JAlarm_Abort_x86(int Alarm_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Abort")]
        private static extern int _dll_JAlarm_Abort_x64(int Alarm_Point);
        /// <summary>
        /// Abort, Clear, Ignore and Retry share this shape: an alarm point goes in and the native
        /// int is compared with 1. They take a point, not an alarm ID. Code holding an ID can
        /// resolve it with JAlarm_Find_Point first, as the ID-based helpers further down do.
        /// </summary>
        public static bool JAlarm_Abort(int Alarm_Point) => Environment.Is64BitProcess ? (_dll_JAlarm_Abort_x64(Alarm_Point) == 1) : (_dll_JAlarm_Abort_x86(Alarm_Point) == 1);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Clear")]
        private static extern int _dll_JAlarm_Clear_x86(int Alarm_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Clear")]
        private static extern int _dll_JAlarm_Clear_x64(int Alarm_Point);
        /// <summary>
        /// Clear works only on the native side. Alarm_ID_Dictionay maps IDs to points and keeps its
        /// entries after an alarm is cleared.
        /// </summary>
        public static bool JAlarm_Clear(int Alarm_Point) => Environment.Is64BitProcess ? (_dll_JAlarm_Clear_x64(Alarm_Point) == 1) : (_dll_JAlarm_Clear_x86(Alarm_Point) == 1);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Ignore")]
        private static extern int _dll_JAlarm_Ignore_x86(int Alarm_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Ignore")]
        private static extern int _dll_JAlarm_Ignore_x64(int Alarm_Point);
        public static bool JAlarm_Ignore(int Alarm_Point) => Environment.Is64BitProcess ? (_dll_JAlarm_Ignore_x64(Alarm_Point) == 1) : (_dll_JAlarm_Ignore_x86(Alarm_Point) == 1);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Retry")]
        private static extern int _dll_JAlarm_Retry_x86(int Alarm_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Retry")]
        private static extern int _dll_JAlarm_Retry_x64(int Alarm_Point);
        public static bool JAlarm_Retry(int Alarm_Point) => Environment.Is64BitProcess ? (_dll_JAlarm_Retry_x64(Alarm_Point) == 1) : (_dll_JAlarm_Retry_x86(Alarm_Point) == 1);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Status")]
        private static extern ALARM_STYLE _dll_JAlarm_Status_x86(int Alarm_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Status")]
        private static extern ALARM_STYLE _dll_JAlarm_Status_x64(int Alarm_Point);
        /// <summary>
        /// The native int is marshalled straight into ALARM_STYLE, so no compare-with-1 step
        /// applies here. A value the enum does not name still arrives, as a bare number.
        /// </summary>
        public static ALARM_STYLE JAlarm_Status(int Alarm_Point) => Environment.Is64BitProcess ? (_dll_JAlarm_Status_x64(Alarm_Point)) : (_dll_JAlarm_Status_x86(Alarm_Point));
                
        /// <summary>
        /// The point comes back through a ref int, which passes the variable's address so the
        /// native side can write into it. These two extern names are reused by the Ex declarations
        /// below, and C# tells them apart by their parameter lists.
        /// </summary>
        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Find_Point")]
        private static extern int _dll_JAlarm_Find_Point_x86(ref int Alarm_Point, int Alarm_ID);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Find_Point")]
        private static extern int _dll_JAlarm_Find_Point_x64(ref int Alarm_Point, int Alarm_ID);
        /// <summary>
        /// Resolves an alarm ID to its alarm point and writes it into Alarm_Point. If the native
        /// call returns anything other than 1, the value in Alarm_Point should not be relied on.
        /// </summary>
        public static bool JAlarm_Find_Point(ref int Alarm_Point, int Alarm_ID)
        {
            if (Environment.Is64BitProcess)
            {
                return (_dll_JAlarm_Find_Point_x64(ref Alarm_Point, Alarm_ID) == 1);
            }
            else
            {
                return (_dll_JAlarm_Find_Point_x86(ref Alarm_Point, Alarm_ID) == 1);
            }
        }

        /// <summary>
        /// These use the same extern names as above, told apart by the extra string parameter and
        /// bound to the JAlarm_Find_Point_Ex entry point. Module_Name is marshalled as a
        /// zero-terminated ANSI string, and a null string goes out as a null pointer.
        /// </summary>
        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Find_Point_Ex")]
        private static extern int _dll_JAlarm_Find_Point_x86(ref int Alarm_Point, [MarshalAs(UnmanagedType.LPStr)] string Module_Name, int Alarm_Little_ID);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Find_Point_Ex")]
        private static extern int _dll_JAlarm_Find_Point_x64(ref int Alarm_Point, [MarshalAs(UnmanagedType.LPStr)] string Module_Name, int Alarm_Little_ID);
        /// <summary>
        /// This overload resolves the point from a module name and an ID within that module,
        /// through its own native entry point (JAlarm_Find_Point_Ex).
        /// </summary>
        public static bool JAlarm_Find_Point(ref int Alarm_Point, string Module_Name, int Alarm_Little_ID)
        {
            if (Environment.Is64BitProcess)
            {
                return (_dll_JAlarm_Find_Point_x64(ref Alarm_Point, Module_Name, Alarm_Little_ID) == 1);
            }
            else
            {
                return (_dll_JAlarm_Find_Point_x86(ref Alarm_Point, Module_Name, Alarm_Little_ID) == 1);
            }
        }

        /// <summary>
        /// Unlike the pointer-returning getters, this entry point writes into a buffer the caller
        /// supplies. Only the buffer's address is passed, so the wrapper's 1024-byte allocation
        /// sets all the space the native side has.
        /// </summary>
        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Get_Append")]
        private static extern int _dll_JAlarm_Get_Append_x86(int Alarm_Point, LANGUAGE Language, IntPtr Alarm_Append);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Get_Append")]
        private static extern int _dll_JAlarm_Get_Append_x64(int Alarm_Point, LANGUAGE Language, IntPtr Alarm_Append);
        public static bool JAlarm_Get_Append(int Alarm_Point, LANGUAGE Language, ref string Alarm_Append)
        {
            // The native call writes an ANSI, zero-terminated string into a 1024-byte buffer that
            // belongs to this method. The string is copied out before the finally frees the
            // buffer.
            IntPtr p = Marshal.AllocHGlobal(1024);
            // result starts false, so an exception thrown by the native call itself reaches the
            // catch with false. An exception after the call, for example while copying the text,
            // returns whatever the call had set.
            bool result = false;
            try
            {
                if (Environment.Is64BitProcess)
                {
                    result = (_dll_JAlarm_Get_Append_x64(Alarm_Point, Language, p) == 1);
                }
                else
                {
                    result = (_dll_JAlarm_Get_Append_x86(Alarm_Point, Language, p) == 1);
                }
                // The text is copied even when the native result is not 1, so the caller may
                // receive whatever the buffer held.
                Alarm_Append = Marshal.PtrToStringAnsi(p);
                return result;
            }
            catch (Exception Err)
            {
                // The exception is logged with the method name. If it happened before the copy,
                // Alarm_Append keeps the caller's value, because the assignment above never ran.
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", Err.ToString() + "[位置:" + System.Reflection.MethodBase.GetCurrentMethod().Name + "]");
                return result;
            }
            finally
            {
                // The finally runs after the return value has been fixed on either path, so the
                // buffer is released whether the call succeeded, failed or threw.
                Marshal.FreeHGlobal(p);
            }
        }

        /// <summary>
        /// The return is declared as IntPtr rather than string, so the interop marshaller does not
        /// treat the returned block as its own to release with CoTaskMemFree.
        /// </summary>
        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Get_Clear_Time")]
        private static extern IntPtr _dll_JAlarm_Get_Clear_Time_x86(int Alarm_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Get_Clear_Time")]
        private static extern IntPtr _dll_JAlarm_Get_Clear_Time_x64(int Alarm_Point);
        /// <summary>
        /// On an exception this method logs and returns an empty string. A null native result
        /// reaches the caller as null.
        /// </summary>
        public static string JAlarm_Get_Clear_Time(int Alarm_Point)
        {
            // The try also covers the native call. A missing DLL or entry point
            // (DllNotFoundException or EntryPointNotFoundException) is therefore logged and turns
            // into String.Empty instead of escaping to the caller.
            try
            {
                IntPtr p;
                if (Environment.Is64BitProcess)
                {
                    p = _dll_JAlarm_Get_Clear_Time_x64(Alarm_Point);
                }
                else
                {
                    p = _dll_JAlarm_Get_Clear_Time_x86(Alarm_Point);
                }
                // The returned pointer stays owned by the native library and is copied here, never
                // freed. A zero pointer gives null rather than an empty string.
                return Marshal.PtrToStringAnsi(p);
            }
            catch (Exception Err)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", Err.ToString() + "[位置:" + System.Reflection.MethodBase.GetCurrentMethod().Name + "]");
            }
            // Only the catch path reaches this line, because the try always returns. An empty
            // string here means an exception was logged, while a null return means the native side
            // gave a zero pointer.
            return String.Empty;
        }

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Get_Code_Position")]
        private static extern IntPtr _dll_JAlarm_Get_Code_Position_x86(int Alarm_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Get_Code_Position")]
        private static extern IntPtr _dll_JAlarm_Get_Code_Position_x64(int Alarm_Point);
        /// <summary>
        /// This follows the JAlarm_Get_Clear_Time pattern: null comes back for a zero pointer, and
        /// String.Empty comes back after a logged exception.
        /// </summary>
        public static string JAlarm_Get_Code_Position(int Alarm_Point)
        {
            try
            {
                IntPtr p;
                if (Environment.Is64BitProcess)
                {
                    p = _dll_JAlarm_Get_Code_Position_x64(Alarm_Point);
                }
                else
                {
                    p = _dll_JAlarm_Get_Code_Position_x86(Alarm_Point);
                }
                return Marshal.PtrToStringAnsi(p);
            }
            catch (Exception Err)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", Err.ToString() + "[位置:" + System.Reflection.MethodBase.GetCurrentMethod().Name + "]");
            }
            return String.Empty;
        }
        
        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Get_Func_Point")]
        private static extern int _dll_JAlarm_Get_Func_Point_x86(int Alarm_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Get_Func_Point")]
        private static extern int _dll_JAlarm_Get_Func_Point_x64(int Alarm_Point);
        /// <summary>
        /// The raw native int is returned as it is. No 1-means-success mapping and no sentinel is
        /// applied here, so the meaning of zero or negative values comes only from the native side.
        /// </summary>
        public static int JAlarm_Get_Func_Point(int Alarm_Point) => Environment.Is64BitProcess ? (_dll_JAlarm_Get_Func_Point_x64(Alarm_Point)) : (_dll_JAlarm_Get_Func_Point_x86(Alarm_Point));

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Get_ID")]
        private static extern int _dll_JAlarm_Get_ID_x86(int Alarm_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Get_ID")]
        private static extern int _dll_JAlarm_Get_ID_x64(int Alarm_Point);
        /// <summary>
        /// This is the reverse of the ID-based JAlarm_Find_Point: it maps a point back to its alarm
        /// ID. It neither reads nor fills Alarm_ID_Dictionay.
        /// </summary>
        public static int JAlarm_Get_ID(int Alarm_Point) => Environment.Is64BitProcess ? (_dll_JAlarm_Get_ID_x64(Alarm_Point)) : (_dll_JAlarm_Get_ID_x86(Alarm_Point));

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Get_Post_Type")]
        private static extern int _dll_JAlarm_Get_Post_Type_x86(int Alarm_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Get_Post_Type")]
        private static extern int _dll_JAlarm_Get_Post_Type_x64(int Alarm_Point);
        /// <summary>
        /// This reads the post type by alarm point. The companion below asks the same by alarm ID
        /// and goes straight to the native side, without resolving a point or using the cache.
        /// </summary>
        public static int JAlarm_Get_Post_Type(int Alarm_Point) => Environment.Is64BitProcess ? (_dll_JAlarm_Get_Post_Type_x64(Alarm_Point)) : (_dll_JAlarm_Get_Post_Type_x86(Alarm_Point));

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_ID_Get_Post_Type")]
        private static extern int _dll_JAlarm_ID_Get_Post_Type_x86(int Alarm_ID);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_ID_Get_Post_Type")]
        private static extern int _dll_JAlarm_ID_Get_Post_Type_x64(int Alarm_ID);
        public static int JAlarm_ID_Get_Post_Type(int Alarm_ID) => Environment.Is64BitProcess ? (_dll_JAlarm_ID_Get_Post_Type_x64(Alarm_ID)) : (_dll_JAlarm_ID_Get_Post_Type_x86(Alarm_ID));

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Set_Post_Type")]
        private static extern int _dll_JAlarm_Set_Post_Type_x86(int Alarm_Point, int Type);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Set_Post_Type")]
        private static extern int _dll_JAlarm_Set_Post_Type_x64(int Alarm_Point, int Type);
        /// <summary>
        /// Setters compare the native result with 1, like the other bool wrappers. Type is passed
        /// as a plain int, so any range check is left to the native side.
        /// </summary>
        public static bool JAlarm_Set_Post_Type(int Alarm_Point, int Type) => Environment.Is64BitProcess ? (_dll_JAlarm_Set_Post_Type_x64(Alarm_Point, Type)==1) : (_dll_JAlarm_Set_Post_Type_x86(Alarm_Point, Type) == 1);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_ID_Set_Post_Type")]
        private static extern int _dll_JAlarm_ID_Set_Post_Type_x86(int Alarm_ID, int Type);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_ID_Set_Post_Type")]
        private static extern int _dll_JAlarm_ID_Set_Post_Type_x64(int Alarm_ID, int Type);
        /// <summary>
        /// The ID-based setter hands Alarm_ID directly to its own entry point, so it works even for
        /// IDs that were never resolved through Alarm_ID_Dictionay.
        /// </summary>
        public static bool JAlarm_ID_Set_Post_Type(int Alarm_ID, int Type) => Environment.Is64BitProcess ? (_dll_JAlarm_ID_Set_Post_Type_x64(Alarm_ID, Type) == 1) : (_dll_JAlarm_ID_Set_Post_Type_x86(Alarm_ID, Type) == 1);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Get_Level")]
        private static extern ALARM_LEVEL _dll_JAlarm_Get_Level_x86(int Alarm_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Get_Level")]
        private static extern ALARM_LEVEL _dll_JAlarm_Get_Level_x64(int Alarm_Point);
        /// <summary>
        /// As with JAlarm_Status, the native int is reinterpreted as ALARM_LEVEL with no range
        /// check.
        /// </summary>
        public static ALARM_LEVEL JAlarm_Get_Level(int Alarm_Point) => Environment.Is64BitProcess ? (_dll_JAlarm_Get_Level_x64(Alarm_Point)) : (_dll_JAlarm_Get_Level_x86(Alarm_Point));

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Get_Module_Point")]
        private static extern int _dll_JAlarm_Get_Module_Point_x86(int Alarm_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Get_Module_Point")]
        private static extern int _dll_JAlarm_Get_Module_Point_x64(int Alarm_Point);
        /// <summary>
        /// This returns the module point for an alarm point unchanged. JAlarm_Queue_Module further
        /// down gives a module point per queue index instead.
        /// </summary>
        public static int JAlarm_Get_Module_Point(int Alarm_Point) => Environment.Is64BitProcess ? (_dll_JAlarm_Get_Module_Point_x64(Alarm_Point)) : (_dll_JAlarm_Get_Module_Point_x86(Alarm_Point));

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Get_Name")]
        private static extern IntPtr _dll_JAlarm_Get_Name_x86(int Alarm_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Get_Name")]
        private static extern IntPtr _dll_JAlarm_Get_Name_x64(int Alarm_Point);
        /// <summary>
        /// It returns null for a zero pointer and String.Empty after a logged exception, so callers
        /// that test only IsNullOrEmpty see both cases the same way.
        /// </summary>
        public static string JAlarm_Get_Name(int Alarm_Point)
        {
            try
            {
                IntPtr p;
                if (Environment.Is64BitProcess)
                {
                    p = _dll_JAlarm_Get_Name_x64(Alarm_Point);
                }
                else
                {
                    p = _dll_JAlarm_Get_Name_x86(Alarm_Point);
                }
                return Marshal.PtrToStringAnsi(p);
            }
            catch (Exception Err)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", Err.ToString() + "[位置:" + System.Reflection.MethodBase.GetCurrentMethod().Name + "]");
            }
            return String.Empty;
        }

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Get_Post_Time")]
        private static extern IntPtr _dll_JAlarm_Get_Post_Time_x86(int Alarm_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Get_Post_Time")]
        private static extern IntPtr _dll_JAlarm_Get_Post_Time_x64(int Alarm_Point);
        /// <summary>
        /// JAlarm_Handle passes this string to DateTime.Parse, which reads it with the current
        /// culture's rules. A null result from a zero pointer makes that parse throw
        /// ArgumentNullException.
        /// </summary>
        public static string JAlarm_Get_Post_Time(int Alarm_Point)
        {
            try
            {
                IntPtr p;
                if (Environment.Is64BitProcess)
                {
                    p = _dll_JAlarm_Get_Post_Time_x64(Alarm_Point);
                }
                else
                {
                    p = _dll_JAlarm_Get_Post_Time_x86(Alarm_Point);
                }
                return Marshal.PtrToStringAnsi(p);
            }
            catch (Exception Err)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", Err.ToString() + "[位置:" + System.Reflection.MethodBase.GetCurrentMethod().Name + "]");
            }
            return String.Empty;
        }

        /// <summary>
        /// The wrapper discards this entry point's IntPtr return and reads only the eight values
        /// written into the buffer passed as the second argument.
        /// </summary>
        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Get_Recovery_Result")]
        private static extern IntPtr _dll_JAlarm_Get_Recovery_Result_x86(int Alarm_Point, IntPtr Alarm_Recovery_Result);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Get_Recovery_Result")]
        private static extern IntPtr _dll_JAlarm_Get_Recovery_Result_x64(int Alarm_Point, IntPtr Alarm_Recovery_Result);
        /// <summary>
        /// Fills the first eight slots of Alarm_Recovery_Result with the recovery options of one
        /// alarm point. Errors are logged, and the array keeps its earlier contents.
        /// </summary>
        public static void JAlarm_Get_Recovery_Result(int Alarm_Point, ALARM_STYLE[] Alarm_Recovery_Result)
        {
            // The native call fills eight 32-bit values, so the buffer is exactly 8 * 4 = 32
            // bytes. The caller's array must hold at least 8 entries or nothing is written.
            IntPtr p = Marshal.AllocHGlobal(sizeof(int) * 8);
            try
            {
                // The length check sits inside the try so that the early return still passes
                // through the finally and frees the buffer.
                if ((Alarm_Recovery_Result == null) || (Alarm_Recovery_Result.Length < 8))
                {
                    JPrint.JPrint_Red("SyvaNex/AlmeLor/", "ALARM_STYLE[]为空或者长度不够. [位置:" + System.Reflection.MethodBase.GetCurrentMethod().Name + "]");
                    return;
                }
                
                // Marshal.Copy fills an int[] but has no overload for an enum array, so the eight
                // raw values are staged here and cast one by one below.
                int[] Value = new int[8];
                // The native call comes after the length check, so a null or short array never
                // leads to a native read.
                if (Environment.Is64BitProcess)
                {
                    _dll_JAlarm_Get_Recovery_Result_x64(Alarm_Point, p);
                }
                else
                {
                    _dll_JAlarm_Get_Recovery_Result_x86(Alarm_Point, p);
                }                
                // Every one of the eight slots is copied regardless of how many options the alarm
                // actually has. JAlarm_Get_Recovery_Result_Count tells the caller how many of them
                // to use.
                Marshal.Copy(p, Value, 0, 8);

                for (int i = 0; i < 8; i++)
                {
                    // Each raw int is cast to ALARM_STYLE without a range check, so a value the
                    // enum does not name is kept as a plain number.
                    Alarm_Recovery_Result[i] = (ALARM_STYLE)Value[i];
                }
                
            }
            catch (Exception Err)
            {
                // An exception from the native call or the copy lands here before the loop has
                // run, so the caller's array keeps all its earlier values.
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", Err.ToString() + "[位置:" + System.Reflection.MethodBase.GetCurrentMethod().Name + "]");
            }
            finally
            {
                Marshal.FreeHGlobal(p);
            }                        
        }        
        /// <summary>
        /// Looks up the alarm point for an alarm ID, caching it in Alarm_ID_Dictionay under the
        /// ID's decimal text (ID 42 is stored under the key "42"), then fills the eight-slot
        /// result. A failed lookup is only logged, and the caller's array is left untouched.
        /// </summary>
        public static void JAlarmID_Get_Recovery_Result(int Alarm_ID, ALARM_STYLE[] Alarm_Recovery_Result)
        {
            string key = String.Format("{0}", Alarm_ID);
            // On a cache hit no native lookup is made. The cached point goes straight to the array
            // overload, which does its own length check and logging.
            if (Alarm_ID_Dictionay.ContainsKey(key))
            {
                JAlarm_Get_Recovery_Result(Alarm_ID_Dictionay[key], Alarm_Recovery_Result);
                return;
            }
            else
            {
                // AlarmPoint starts at 0, but after a failed lookup it is neither cached nor used,
                // so that start value never reaches the recovery call.
                int AlarmPoint = 0;
                if (JAlarm_Find_Point(ref AlarmPoint, Alarm_ID))
                {
                    // Only successful lookups are cached. A failed ID is asked from the native
                    // side again on every call.
                    Alarm_ID_Dictionay.Add(key, AlarmPoint);

                    JAlarm_Get_Recovery_Result(AlarmPoint, Alarm_Recovery_Result);
                    return;
                }
            }
            // This is reached only when the cache misses and JAlarm_Find_Point returns false. The
            // log uses the SyvaNex/Gui/Library tag rather than the SyvaNex/AlmeLor/ tag of the
            // other errors.
            JPrint.JPrint_Red("SyvaNex/Gui/Library", "AlarmID:" + Alarm_ID.ToString() + " 获了 AlarmPoint失败![位置:" + System.Reflection.MethodBase.GetCurrentMethod().Name + "]");
        }
        
        /// <summary>
        /// Appends only the first JAlarm_Get_Recovery_Result_Count entries of the eight-slot result
        /// to Item_List. The count is asked from the native side again on every pass of the loop.
        /// </summary>
        public static void JAlarm_Get_Recovery_Result(int Alarm_Point,ref List<ALARM_STYLE> Item_List)
        {
            try
            {
                // Each call builds a fresh array of eight default values, which are zero cast to
                // ALARM_STYLE. If the fill below fails and only logs, those zeros are still added
                // up to the native count, so a count of 3 adds three zero entries.
                ALARM_STYLE[] Alarm_Recovery_Result = new ALARM_STYLE[8];

                JAlarm_Get_Recovery_Result(Alarm_Point, Alarm_Recovery_Result);

                // If the native count is above 8, indexing the eight-entry array throws. That
                // exception is caught and logged, and the entries already added stay in the list.
                for (int i = 0; i < JAlarm_Get_Recovery_Result_Count(Alarm_Point); i++)
                {
                    // Entries go into the list the caller passed. A null Item_List throws on the
                    // first add and is logged by the catch, but with a count of 0 the loop never
                    // runs and nothing is thrown.
                    Item_List.Add(Alarm_Recovery_Result[i]);
                }
            }
            catch (Exception Err)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", Err.ToString() + "[位置:" + System.Reflection.MethodBase.GetCurrentMethod().Name + "]");
            }
        }        
        /// <summary>
        /// This is the list form of the ID lookup above. It uses the same cache keys, so both
        /// overloads share the points they resolve.
        /// </summary>
        public static void JAlarmID_Get_Recovery_Result(int Alarm_ID, ref List<ALARM_STYLE> Item_List)
        {
            string key = String.Format("{0}", Alarm_ID);
            // The cache handling matches the array overload step for step. Only the final call
            // differs, forwarding the caller's list by ref.
            if (Alarm_ID_Dictionay.ContainsKey(key))
            {
                JAlarm_Get_Recovery_Result(Alarm_ID_Dictionay[key], ref Item_List);
                return;
            }
            else
            {
                int AlarmPoint = 0;
                if (JAlarm_Find_Point(ref AlarmPoint, Alarm_ID))
                {
                    // Add is reached only after ContainsKey returned false in the same call, so on
                    // a single thread the key cannot already be present here.
                    Alarm_ID_Dictionay.Add(key, AlarmPoint);

                    JAlarm_Get_Recovery_Result(AlarmPoint, ref Item_List);
                    return;
                }
            }
            JPrint.JPrint_Red("SyvaNex/Gui/Library", "AlarmID:" + Alarm_ID.ToString() + " 获了 AlarmPoint失败![位置:" + System.Reflection.MethodBase.GetCurrentMethod().Name + "]");
        }
        
        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Get_Recovery_Result_Count")]
        private static extern int _dll_JAlarm_Get_Recovery_Result_Count_x86(int Alarm_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Get_Recovery_Result_Count")]
        private static extern int _dll_JAlarm_Get_Recovery_Result_Count_x64(int Alarm_Point);
        /// <summary>
        /// The native count comes back unchanged. The list overload stops at this number, while the
        /// array overload always writes eight slots, so slots beyond the count hold whatever the
        /// native side put in the buffer.
        /// </summary>
        public static int JAlarm_Get_Recovery_Result_Count(int Alarm_Point) => Environment.Is64BitProcess ? (_dll_JAlarm_Get_Recovery_Result_Count_x64(Alarm_Point)) : (_dll_JAlarm_Get_Recovery_Result_Count_x86(Alarm_Point));

        /// <summary>
        /// The native side sets up the message array itself and writes its address and length
        /// through the two ref parameters. The managed code only reads that array.
        /// </summary>
        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Get_Recovery_Result_Message")]
        private static extern void _dll_JAlarm_Get_Recovery_Result_Message_x86(int Alarm_Point, LANGUAGE Language, ref IntPtr Alarm_Message, ref int Alarm_Message_Count);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Get_Recovery_Result_Message")]
        private static extern void _dll_JAlarm_Get_Recovery_Result_Message_x64(int Alarm_Point, LANGUAGE Language, ref IntPtr Alarm_Message, ref int Alarm_Message_Count);        

        /// <summary>
        /// This is the release counterpart of the call above. It takes the array pointer by ref,
        /// together with the count that the get call reported.
        /// </summary>
        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Free_Recovery_Result_Message")]
        private static extern void _dll_JAlarm_Free_Recovery_Result_Message_x86(ref IntPtr Alarm_Message, int Alarm_Message_Count);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Free_Recovery_Result_Message")]
        private static extern void _dll_JAlarm_Free_Recovery_Result_Message_x64(ref IntPtr Alarm_Message, int Alarm_Message_Count);        

        /// <summary>
        /// Reads the recovery option texts for one alarm point in the current system language and
        /// appends them to Item_List, returning how many were added. Item_List is not cleared
        /// first, so repeated calls accumulate entries. Any exception is logged and 0 is returned.
        /// </summary>
        public static int JAlarm_Get_Recovery_Result_Message(int Alarm_Point, ref List<string> Item_List)
        {
            try
            {
                // Both outputs start at zero. If the native call writes neither, the loop below
                // does nothing and the free call gets a zero pointer with a count of 0.
                IntPtr pptr = IntPtr.Zero;
                int Alarm_Message_Count = 0;

                if (Environment.Is64BitProcess)
                {
                    // The language comes from JSystem_Get_Language at call time, not from a
                    // parameter as in JAlarm_Get_Text and JAlarm_Get_Append.
                    _dll_JAlarm_Get_Recovery_Result_Message_x64(Alarm_Point, JSystem_Get_Language(), ref pptr, ref Alarm_Message_Count);
                }
                else
                {
                    _dll_JAlarm_Get_Recovery_Result_Message_x86(Alarm_Point, JSystem_Get_Language(), ref pptr, ref Alarm_Message_Count);
                }

                // When the count comes back as 0 the loop never reads pptr, so a zero pointer with
                // a zero count adds nothing.
                for (int i = 0; i < Alarm_Message_Count; i++)
                {
                    // The native call hands back an array of string pointers. Entry i sits at pptr
                    // + i * pointer size, so on a 64-bit process entry 2 is read at pptr + 16, and
                    // on a 32-bit process at pptr + 8.
                    IntPtr ptr = Marshal.ReadIntPtr(pptr + i * Marshal.SizeOf(typeof(IntPtr)));
                    // A zero entry in the array gives null from PtrToStringAnsi, and that null is
                    // added to the list as it is.
                    string msg = Marshal.PtrToStringAnsi(ptr);
                    Item_List.Add(msg);
                }

                // The array must be released by the native free routine, with the same count it
                // reported, after every string has been copied into managed strings. Moving this
                // free above the loop would leave the loop reading released memory.
                if (Environment.Is64BitProcess)
                {
                    _dll_JAlarm_Free_Recovery_Result_Message_x64(ref pptr, Alarm_Message_Count);
                }
                else
                {
                    _dll_JAlarm_Free_Recovery_Result_Message_x86(ref pptr, Alarm_Message_Count);
                }

                // When no exception occurs, the native count returned here equals the number of
                // strings added in this call. Because the list may already hold entries from
                // earlier calls, this is not the list's total.
                return Alarm_Message_Count;
            }
            catch (Exception Err)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", Err.ToString() + "[位置:" + System.Reflection.MethodBase.GetCurrentMethod().Name + "]");
            }            
            return 0;
        }
        
        /// <summary>
        /// Only an int, an enum and a raw IntPtr cross this boundary, so the declaration's CharSet
        /// does not change how the arguments are marshalled.
        /// </summary>
        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode, EntryPoint = "JAlarm_Get_Text")]
        private static extern int _dll_JAlarm_Get_Text_x86(int Alarm_Point, LANGUAGE Language, IntPtr Alarm_Text);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode, EntryPoint = "JAlarm_Get_Text")]
        private static extern int _dll_JAlarm_Get_Text_x64(int Alarm_Point, LANGUAGE Language, IntPtr Alarm_Text);
        public static bool JAlarm_Get_Text(int Alarm_Point, LANGUAGE Language, ref string Alarm_Text)
        {
            // This allocates 512 chars, which is 1024 bytes, for the native side to write the
            // alarm text into. The buffer is freed in the finally after the text has been copied.
            IntPtr P = Marshal.AllocHGlobal(sizeof(char) * 512);
            // result starts false, so both the catch path and the final return report failure when
            // the call throws before result is set.
            bool result = false;
            try
            {
                if (Environment.Is64BitProcess)
                {
                    result = (_dll_JAlarm_Get_Text_x64(Alarm_Point, Language, P) == 1);
                }
                else
                {
                    result = (_dll_JAlarm_Get_Text_x86(Alarm_Point, Language, P) == 1);
                }
                // The copy is made whether or not the native result was 1, so a failed call can
                // still hand back whatever text the buffer holds.
                Alarm_Text = Marshal.PtrToStringAnsi(P);
                return result;
            }
            catch (Exception Err)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", Err.ToString() + "[位置:" + System.Reflection.MethodBase.GetCurrentMethod().Name + "]");
            }
            finally
            {
                Marshal.FreeHGlobal(P);                
            }
            // This is reached only after the catch. By then the finally has freed the buffer, and
            // Alarm_Text still holds the caller's value if the copy never ran.
            return result;
        }

        /// <summary>
        /// Builds the alarm text followed by its append text for an alarm ID, both in the current
        /// system language. It returns false with an empty string only when no point is found.
        /// Failures in the text or append reads still return true.
        /// </summary>
        public static bool JAlarmID_Get_Text_All(int Alarm_ID, ref string Alarm_Text_All)
        {
            // The key is built the same way as in the recovery helpers, so an ID resolved by
            // either one is found in the cache by the other.
            string key = String.Format("{0}", Alarm_ID);
            // -1 is only a start value. Every path that continues past the if chain overwrites it,
            // either from the cache or from a successful JAlarm_Find_Point.
            int AlarmPoint = -1;
            if (Alarm_ID_Dictionay.ContainsKey(key))
            {
                AlarmPoint = Alarm_ID_Dictionay[key];
            }
            else if (JAlarm_Find_Point(ref AlarmPoint, Alarm_ID))
            {
                Alarm_ID_Dictionay.Add(key, AlarmPoint);
            }
            else
            {
                JPrint.JPrint_Red("SyvaNex/Gui/Library", "AlarmID:" + Alarm_ID.ToString() + " 获了 AlarmPoint失败![位置:" + System.Reflection.MethodBase.GetCurrentMethod().Name + "]");
                Alarm_Text_All = "";
                return false;
            }
            string Text = "";
            string Append = "";
            // Neither bool result is checked. Each read changes its local only after its native
            // call, so a read that throws leaves the empty start value: if the text read throws
            // and the append is " L2", the result is " L2".
            JAlarm_Get_Text(AlarmPoint, JSystem_Get_Language(), ref Text);
            JAlarm_Get_Append(AlarmPoint, JSystem_Get_Language(), ref Append);
            // The two parts are joined with no separator, so text "Door open" and append " L2"
            // give "Door open L2".
            Alarm_Text_All = Text + Append;
            return true;
        }

        /// <summary>
        /// This overload keys the cache as "Module|LittleID", for example "Feeder|3". Those keys
        /// cannot clash with the plain numeric keys used by the single-ID lookup.
        /// </summary>
        public static bool JAlarmID_Get_Text_All(string Module_Name, int Alarm_Little_ID, ref string Alarm_Text_All)
        {
            // Module name and little ID form one composite key. On a miss the lookup goes through
            // the JAlarm_Find_Point_Ex overload, so both the key and the lookup use the two-part
            // form.
            string key = String.Format("{0}|{1}", Module_Name, Alarm_Little_ID);
            int AlarmPoint = -1;
            if (Alarm_ID_Dictionay.ContainsKey(key))
            {
                AlarmPoint = Alarm_ID_Dictionay[key];
            }
            else if (JAlarm_Find_Point(ref AlarmPoint, Module_Name, Alarm_Little_ID))
            {
                Alarm_ID_Dictionay.Add(key, AlarmPoint);
            }
            else
            {
                // The log shows the composite ID as Module|LittleID, in the same shape as the
                // cache key.
                JPrint.JPrint_Red("SyvaNex/Gui/Library", "AlarmID:" + Module_Name + "|" + Alarm_Little_ID.ToString() + " 获了 AlarmPoint失败![位置:" + System.Reflection.MethodBase.GetCurrentMethod().Name + "]");
                Alarm_Text_All = "";
                return false;
            }
            string Text = "";
            string Append = "";
            // Text and append are fetched and joined exactly as in the single-ID overload: no
            // separator, and both results ignored.
            JAlarm_Get_Text(AlarmPoint, JSystem_Get_Language(), ref Text);
            JAlarm_Get_Append(AlarmPoint, JSystem_Get_Language(), ref Append);
            Alarm_Text_All = Text + Append;
            return true;
        }


        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Get_Description")]
        private static extern IntPtr _dll_JAlarm_Get_Description_x86(int Alarm_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Get_Description")]
        private static extern IntPtr _dll_JAlarm_Get_Description_x64(int Alarm_Point);
        /// <summary>
        /// JAlarm_Handle splits this text on '|'. A description with no '|' gives one part, and
        /// that method then skips reading the post time.
        /// </summary>
        public static string JAlarm_Get_Description(int Alarm_Point)
        {
            try
            {
                IntPtr p;
                if (Environment.Is64BitProcess)
                {
                    p = _dll_JAlarm_Get_Description_x64(Alarm_Point);
                }
                else
                {
                    p = _dll_JAlarm_Get_Description_x86(Alarm_Point);
                }
                return Marshal.PtrToStringAnsi(p);
            }
            catch (Exception Err)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", Err.ToString() + "[位置:" + System.Reflection.MethodBase.GetCurrentMethod().Name + "]");
            }
            return String.Empty;
        }

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Get_Used")]
        private static extern int _dll_JAlarm_Get_Used_x86(int Alarm_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Get_Used")]
        private static extern int _dll_JAlarm_Get_Used_x64(int Alarm_Point);
        /// <summary>
        /// This is true only for a native 1. Any other value, including unexpected ones, reads as
        /// not used.
        /// </summary>
        public static bool JAlarm_Get_Used(int Alarm_Point) => Environment.Is64BitProcess ? (_dll_JAlarm_Get_Used_x64(Alarm_Point) == 1) : (_dll_JAlarm_Get_Used_x86(Alarm_Point) == 1);

        /// <summary>
        /// ALARM_STYLE is passed by value as its underlying integer. The same enum types this
        /// handling choice and the recovery options filled by JAlarm_Get_Recovery_Result.
        /// </summary>
        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Handle")]
        private static extern int _dll_JAlarm_Handle_x86(int Alarm_Point, ALARM_STYLE Alarm_Style);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Handle")]
        private static extern int _dll_JAlarm_Handle_x64(int Alarm_Point, ALARM_STYLE Alarm_Style);
        /// <summary>
        /// The description is split on '|'. When it has more than one part, the post time is parsed
        /// with DateTime.Parse, and a text that does not parse throws out of this method before the
        /// alarm is handled.
        /// </summary>
        public static bool JAlarm_Handle(int Alarm_Point, ALARM_STYLE Alarm_Style)
        {
            // A zero description pointer becomes null, and calling Split on it throws out of this
            // method, because there is no catch here. For "Door|Left", Split gives two parts and
            // the block runs; for "Door" it gives one part and the block is skipped.
            string[] msg = JAlarm_Get_Description(Alarm_Point).Split('|');
            if (msg.Length > 1)
            {
                // This runs outside any try block, so a parse failure stops the native handle call
                // from being made.
                DateTime AlarmTime = System.DateTime.Parse(JAlarm_Get_Post_Time(Alarm_Point));

                string Text = "";
                JAlarm_Get_Text(Alarm_Point, JSystem_Get_Language(), ref Text);
            }
            // Once the description block has finished or been skipped, the native handle call
            // alone decides the return, which is true only when it gives 1.
            if (Environment.Is64BitProcess)
            {
                return (_dll_JAlarm_Handle_x64(Alarm_Point, Alarm_Style) == 1);
            }
            else
            {
                return (_dll_JAlarm_Handle_x86(Alarm_Point, Alarm_Style) == 1);
            }
        }

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Post")]
        private static extern int _dll_JAlarm_Post_x86(int Alarm_Point, [MarshalAs(UnmanagedType.LPStr)] string Alarm_Append);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Post")]
        private static extern int _dll_JAlarm_Post_x64(int Alarm_Point, [MarshalAs(UnmanagedType.LPStr)] string Alarm_Append);
        /// <summary>
        /// Alarm_Append goes out as an ANSI string. A null append is marshalled as a null pointer,
        /// and the native side decides what that means.
        /// </summary>
        public static bool JAlarm_Post(int Alarm_Point, string Alarm_Append) => Environment.Is64BitProcess ? (_dll_JAlarm_Post_x64(Alarm_Point, Alarm_Append) == 1) : (_dll_JAlarm_Post_x86(Alarm_Point, Alarm_Append) == 1);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Queue_Count")]
        private static extern int _dll_JAlarm_Queue_Count_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Queue_Count")]
        private static extern int _dll_JAlarm_Queue_Count_x64();
        /// <summary>
        /// This is the total queue length with no level filter. The overload below narrows it to a
        /// level range.
        /// </summary>
        public static int JAlarm_Queue_Count()=> Environment.Is64BitProcess ? (_dll_JAlarm_Queue_Count_x64()) : (_dll_JAlarm_Queue_Count_x86());

        /// <summary>
        /// The count of the queue limited to levels between Min_Level and Max_Level, through its own
        /// native entry point (JAlarm_Queue_Count_Ex).
        /// </summary>
        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Queue_Count_Ex")]
        private static extern int _dll_JAlarm_Queue_Count_x86(int Min_Level, int Max_Level);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Queue_Count_Ex")]
        private static extern int _dll_JAlarm_Queue_Count_x64(int Min_Level, int Max_Level);
        /// <summary>
        /// Min_Level and Max_Level are passed as plain ints and are not compared with each other
        /// here, so any reversed range goes to the native side as it is.
        /// </summary>
        public static int JAlarm_Queue_Count(int Min_Level, int Max_Level) => Environment.Is64BitProcess ? (_dll_JAlarm_Queue_Count_x64(Min_Level, Max_Level)) : (_dll_JAlarm_Queue_Count_x86(Min_Level, Max_Level));

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Queue_ID")]
        private static extern int _dll_JAlarm_Queue_ID_x86(int Alarm_Queue_Index, ref int Alarm_ID, ref int Alarm_Queue_Count);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Queue_ID")]
        private static extern int _dll_JAlarm_Queue_ID_x64(int Alarm_Queue_Index, ref int Alarm_ID, ref int Alarm_Queue_Count);
        /// <summary>
        /// Reads the alarm ID at a queue index and also returns the current queue length, so
        /// callers can stop at the end of the queue.
        /// </summary>
        public static bool JAlarm_Queue_ID(int Alarm_Queue_Index, ref int Alarm_ID, ref int Alarm_Queue_Count)
        {
            // A caller can walk the queue by starting at index 0 and stopping once the index
            // reaches the Alarm_Queue_Count written back. With a count of 3, indices 0, 1 and 2
            // are read.
            if (Environment.Is64BitProcess)
            {
                return (_dll_JAlarm_Queue_ID_x64(Alarm_Queue_Index, ref Alarm_ID, ref Alarm_Queue_Count) == 1);
            }
            else
            {
                return (_dll_JAlarm_Queue_ID_x86(Alarm_Queue_Index, ref Alarm_ID, ref Alarm_Queue_Count) == 1);
            }           
        }

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Queue_Module")]
        private static extern int _dll_JAlarm_Queue_Module_x86(int Alarm_Queue_Index, ref int Module_Point, ref int Alarm_Queue_Count);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Queue_Module")]
        private static extern int _dll_JAlarm_Queue_Module_x64(int Alarm_Queue_Index, ref int Module_Point, ref int Alarm_Queue_Count);
        public static bool JAlarm_Queue_Module(int Alarm_Queue_Index, ref int Module_Point, ref int Alarm_Queue_Count)
        {
            // This is the same queue walk as JAlarm_Queue_ID, but the value written back is a
            // module point rather than an alarm ID.
            if (Environment.Is64BitProcess)
            {
                return (_dll_JAlarm_Queue_Module_x64(Alarm_Queue_Index, ref Module_Point, ref Alarm_Queue_Count) == 1);
            }
            else
            {
                return (_dll_JAlarm_Queue_Module_x86(Alarm_Queue_Index, ref Module_Point, ref Alarm_Queue_Count) == 1);
            }            
        }

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Queue_Point")]
        private static extern int _dll_JAlarm_Queue_Point_x86(int Alarm_Queue_Index, ref int Alarm_Point, ref int Alarm_Queue_Count);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAlarm_Queue_Point")]
        private static extern int _dll_JAlarm_Queue_Point_x64(int Alarm_Queue_Index, ref int Alarm_Point, ref int Alarm_Queue_Count);
        public static bool JAlarm_Queue_Point(int Alarm_Queue_Index, ref int Alarm_Point, ref int Alarm_Queue_Count)
        {
            // This gives the alarm point of a queue entry, which can go straight into the
            // point-based getters such as JAlarm_Get_Text without a JAlarm_Find_Point lookup.
            if (Environment.Is64BitProcess)
            {
                return (_dll_JAlarm_Queue_Point_x64(Alarm_Queue_Index, ref Alarm_Point, ref Alarm_Queue_Count) == 1);
            }
            else
            {
                return (_dll_JAlarm_Queue_Point_x86(Alarm_Queue_Index, ref Alarm_Point, ref Alarm_Queue_Count) == 1);
            }
        }

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Get_Annotation")]
        private static extern IntPtr _dll_JDigital_Get_Annotation_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Get_Annotation")]
        private static extern IntPtr _dll_JDigital_Get_Annotation_x64(int IO_Point);
        public static string JDigital_Get_Annotation(int IO_Point)
        {
            try
            {
                IntPtr ptr;
                if (Environment.Is64BitProcess)
                {
                    ptr = _dll_JDigital_Get_Annotation_x64(IO_Point);
                }
                else
                {
                    ptr = _dll_JDigital_Get_Annotation_x86(IO_Point);
                }
                return Marshal.PtrToStringAnsi(ptr);
            }
            catch (Exception Err)
            {
                // This catch logs the method name before the exception text, the reverse of the
                // order the other getters use. It then falls through to the empty-string return.
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", System.Reflection.MethodBase.GetCurrentMethod().Name + " " + Err.ToString());
            }
            return String.Empty;
        }
        /// <summary>
        /// The name is resolved through JIO_Get_Map, and only DIGITAL entries are forwarded. Any
        /// other type is logged and gives an empty string.
        /// </summary>
        public static string JDigital_Get_Annotation(string IO_Name)
        {
            IOMap map = JIO_Get_Map(IO_Name);
            // Only IO_TYPE.IO_D passes this check, and for any other type map.IO_Point is never
            // used. The point overload then does the native work and its own error handling.
            if (IO_TYPE.IO_D == map.IO_Type)
            {
                return JDigital_Get_Annotation(map.IO_Point);
            }
            JPrint.JPrint_Red("SyvaNex/AlmeLor/", System.Reflection.MethodBase.GetCurrentMethod().Name + " IO: " + IO_Name + " 不是DIGITAL IO.");
            return String.Empty;
        }

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Get_Append")]
        private static extern IntPtr _dll_JDigital_Get_Append_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Get_Append")]
        private static extern IntPtr _dll_JDigital_Get_Append_x64(int IO_Point);
        /// <summary>
        /// The append text for a digital point is copied from a pointer that the native side keeps.
        /// It is null for a zero pointer and String.Empty after a logged exception.
        /// </summary>
        public static string JDigital_Get_Append(int IO_Point)
        {
            try
            {
                IntPtr p;
                if (Environment.Is64BitProcess)
                {
                    p = _dll_JDigital_Get_Append_x64(IO_Point);
                }
                else
                {
                    p = _dll_JDigital_Get_Append_x86(IO_Point);
                }
                return Marshal.PtrToStringAnsi(p);
            }
            catch (Exception Err)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", Err.ToString() + "[位置:" + System.Reflection.MethodBase.GetCurrentMethod().Name + "]");
            }
            return String.Empty;
        }
        public static string JDigital_Get_Append(string IO_Name)
        {
            IOMap map = JIO_Get_Map(IO_Name);
            // As in the annotation overload, the name is mapped once and a non-digital match logs
            // and returns String.Empty without a native call.
            if (IO_TYPE.IO_D == map.IO_Type)
            {
                return JDigital_Get_Append(map.IO_Point);
            }
            JPrint.JPrint_Red("SyvaNex/AlmeLor/", "IO: " + IO_Name + " 不是DIGITAL IO.[位置:" + System.Reflection.MethodBase.GetCurrentMethod().Name + "]");
            return String.Empty;
        }

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Get_Tag_Flag")]
        private static extern int _dll_JDigital_Get_Tag_Flag_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Get_Tag_Flag")]
        private static extern int _dll_JDigital_Get_Tag_Flag_x64(int IO_Point);
        /// <summary>
        /// This is true only when the native int is 1. The flag is read per point, while tag names
        /// are read per index by JDigital_Get_Tag_Name.
        /// </summary>
        public static bool JDigital_Get_Tag_Flag(int IO_Point) => Environment.Is64BitProcess ? (_dll_JDigital_Get_Tag_Flag_x64(IO_Point) == 1) : (_dll_JDigital_Get_Tag_Flag_x86(IO_Point) == 1);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Get_Tag_Name")]
        private static extern IntPtr _dll_JDigital_Get_Tag_Name_x86(int IO_Point, int Tag_Index);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Get_Tag_Name")]
        private static extern IntPtr _dll_JDigital_Get_Tag_Name_x64(int IO_Point, int Tag_Index);
        /// <summary>
        /// Tag_Index is passed through with no managed range check. Whatever the native side
        /// returns for it is copied, and a zero pointer becomes null.
        /// </summary>
        public static string JDigital_Get_Tag_Name(int IO_Point, int Tag_Index)
        {
            try
            {
                IntPtr p;
                if (Environment.Is64BitProcess)
                {
                    p = _dll_JDigital_Get_Tag_Name_x64(IO_Point, Tag_Index);
                }
                else
                {
                    p = _dll_JDigital_Get_Tag_Name_x86(IO_Point, Tag_Index);
                }
                return Marshal.PtrToStringAnsi(p);
            }
            catch (Exception Err)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", Err.ToString() + "[位置:" + System.Reflection.MethodBase.GetCurrentMethod().Name + "]");
            }
            return String.Empty;
        }
        
        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Get_Tag_Type")]
        private static extern IntPtr _dll_JDigital_Get_Tag_Type_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Get_Tag_Type")]
        private static extern IntPtr _dll_JDigital_Get_Tag_Type_x64(int IO_Point);
        /// <summary>
        /// The tag type comes back as text copied from a native-owned pointer. The name overload
        /// below forwards only digital points to it.
        /// </summary>
        public static string JDigital_Get_Tag_Type(int IO_Point)
        {
            try
            {
                IntPtr p;
                if (Environment.Is64BitProcess)
                {
                    p = _dll_JDigital_Get_Tag_Type_x64(IO_Point);
                }
                else
                {
                    p = _dll_JDigital_Get_Tag_Type_x86(IO_Point);
                }
                return Marshal.PtrToStringAnsi(p);
            }
            catch (Exception Err)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", Err.ToString() + "[位置:" + System.Reflection.MethodBase.GetCurrentMethod().Name + "]");
            }
            return String.Empty;
        }        
        public static string JDigital_Get_Tag_Type(string IO_Name)
        {
            IOMap map = JIO_Get_Map(IO_Name);
            if (IO_TYPE.IO_D == map.IO_Type)
            {
                return JDigital_Get_Tag_Type(map.IO_Point);
            }
            JPrint.JPrint_Red("SyvaNex/AlmeLor/", "IO:" + IO_Name + " 不是DIGITAL IO.[位置:" + System.Reflection.MethodBase.GetCurrentMethod().Name + "]");
            return String.Empty;
        }

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Read_Str")]
        private static extern int _dll_JDigital_Read_Str_x86(int IO_Point, IntPtr IO_Value);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Read_Str")]
        private static extern int _dll_JDigital_Read_Str_x64(int IO_Point, IntPtr IO_Value);
        public static bool JDigital_Read_Str(int IO_Point, ref string IO_Value)
        {
            // The value buffer is 32 chars, which is 64 bytes. The text is copied into IO_Value
            // before the finally frees the buffer, even when the read reports failure.
            IntPtr p = Marshal.AllocHGlobal(sizeof(char) * 32);
            // result starts false, so a throw from the native call is reported as failure by the
            // return after the finally.
            bool result = false;
            try
            {
                if (Environment.Is64BitProcess)
                {
                    result = (_dll_JDigital_Read_Str_x64(IO_Point, p) == 1);
                }
                else
                {
                    result = (_dll_JDigital_Read_Str_x86(IO_Point, p) == 1);
                }
                IO_Value = Marshal.PtrToStringAnsi(p);                
                return result;
            }
            catch (Exception Err)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", Err.ToString() + "[位置:" + System.Reflection.MethodBase.GetCurrentMethod().Name + "]");
            }
            finally
            {
                Marshal.FreeHGlobal(p);
            }
            return result;
        }
        /// <summary>
        /// A name that does not map to a DIGITAL IO returns false and leaves IO_Value unchanged.
        /// </summary>
        public static bool JDigital_Read_Str(string IO_Name, ref string IO_Value)
        {
            IOMap map = JIO_Get_Map(IO_Name);
            if (IO_TYPE.IO_D == map.IO_Type)
            {
                // The mapped point is forwarded with the caller's ref, so on a digital match
                // IO_Value is updated by the point overload.
                return JDigital_Read_Str(map.IO_Point, ref IO_Value);
            }
            JPrint.JPrint_Red("SyvaNex/AlmeLor/", "IO:" + IO_Name + " 不是DIGITAL IO.[位置:" + System.Reflection.MethodBase.GetCurrentMethod().Name + "]");
            return false;
        }

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Write_Str")]
        private static extern int _dll_JDigital_Write_Str_x86(int IO_Point, [MarshalAs(UnmanagedType.LPStr)] string Write_Value);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Write_Str")]
        private static extern int _dll_JDigital_Write_Str_x64(int IO_Point, [MarshalAs(UnmanagedType.LPStr)] string Write_Value);
        /// <summary>
        /// Write_Value is marshalled as an ANSI string for the duration of the call. The result is
        /// true only when the native write returns 1.
        /// </summary>
        public static bool JDigital_Write_Str(int IO_Point, string Write_Value) => Environment.Is64BitProcess ? (_dll_JDigital_Write_Str_x64(IO_Point, Write_Value) == 1) : (_dll_JDigital_Write_Str_x86(IO_Point, Write_Value) == 1);
        /// <summary>
        /// A name that does not map to a DIGITAL IO returns false, and nothing is written.
        /// </summary>
        public static bool JDigital_Write_Str(string IO_Name, string Write_Value)
        {
            IOMap map = JIO_Get_Map(IO_Name);
            if (IO_TYPE.IO_D == map.IO_Type)
            {
                return JDigital_Write_Str(map.IO_Point, Write_Value);
            }
            JPrint.JPrint_Red("SyvaNex/AlmeLor/", "IO:" + IO_Name + " 不是DIGITAL IO.[位置:" + System.Reflection.MethodBase.GetCurrentMethod().Name + "]");
            return false;
        }

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Get_Enum_Point")]
        private static extern int _dll_JDigital_Get_Enum_Point_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Get_Enum_Point")]
        private static extern int _dll_JDigital_Get_Enum_Point_x64(int IO_Point);
        /// <summary>
        /// The native int is returned unchanged, and the wrapper adds no check or success mapping.
        /// </summary>
        public static int JDigital_Get_Enum_Point(int IO_Point) => Environment.Is64BitProcess ? (_dll_JDigital_Get_Enum_Point_x64(IO_Point)) : (_dll_JDigital_Get_Enum_Point_x86(IO_Point));

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Get_Enum_S_Data")]
        private static extern void _dll_JDigital_Get_Enum_S_Data_x86(int IO_Point, int Read_Value, IntPtr IO_Value);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Get_Enum_S_Data")]
        private static extern void _dll_JDigital_Get_Enum_S_Data_x64(int IO_Point, int Read_Value, IntPtr IO_Value);
        public static string JDigital_Get_Enum_S_Data(int IO_Point, int Read_Value)
        {
            // This is a 64-byte scratch buffer that the native side fills with the text for
            // Read_Value. The native function returns nothing, so success cannot be told apart
            // from an empty result.
            IntPtr p = Marshal.AllocHGlobal(sizeof(char) * 32);

            string result = String.Empty;

            try
            {                
                if (Environment.Is64BitProcess)
                {
                    _dll_JDigital_Get_Enum_S_Data_x64(IO_Point, Read_Value, p);
                }
                else
                {
                    _dll_JDigital_Get_Enum_S_Data_x86(IO_Point, Read_Value, p);
                }
                // PtrToStringAnsi stops at the first zero byte, so only the text up to that byte
                // comes back, however much of the 64 bytes was written.
                result = Marshal.PtrToStringAnsi(p);                
                return result;
            }
            catch (Exception Err)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", Err.ToString() + "[位置:" + System.Reflection.MethodBase.GetCurrentMethod().Name + "]");
                // Returning from inside the catch still runs the finally, so the buffer is freed
                // on this path too.
                return String.Empty;

            }
            finally
            {
                Marshal.FreeHGlobal(p);
            }            
        }

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Get_Enum_S_Data2")]
        private static extern void _dll_JDigital_Get_Enum_S_Data2_x86(int IO_Point, int Read_Value, IntPtr IO_Value);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Get_Enum_S_Data2")]
        private static extern void _dll_JDigital_Get_Enum_S_Data2_x64(int IO_Point, int Read_Value, IntPtr IO_Value);
        public static string JDigital_Get_Enum_S_Data2(int IO_Point, int Read_Value)
        {
            // This uses the same 64-byte buffer handling as JDigital_Get_Enum_S_Data, but calls
            // the second native entry.
            IntPtr p = Marshal.AllocHGlobal(sizeof(char) * 32);

            string result = String.Empty;

            try
            {
                if (Environment.Is64BitProcess)
                {
                    _dll_JDigital_Get_Enum_S_Data2_x64(IO_Point, Read_Value, p);
                }
                else
                {
                    _dll_JDigital_Get_Enum_S_Data2_x86(IO_Point, Read_Value, p);
                }
                // The copy is taken before the finally frees p, as in the first variant. The two
                // differ only in which native entry fills the buffer.
                result = Marshal.PtrToStringAnsi(p);
                return result;
            }
            catch (Exception Err)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", Err.ToString() + "[位置:" + System.Reflection.MethodBase.GetCurrentMethod().Name + "]");
                return String.Empty;

            }
            finally
            {
                Marshal.FreeHGlobal(p);
            }
        }

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Get_IDrv_Name")]
        private static extern IntPtr _dll_JDigital_Get_IDrv_Name_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Get_IDrv_Name")]
        private static extern IntPtr _dll_JDigital_Get_IDrv_Name_x64(int IO_Point);
        public static string JDigital_Get_IDrv_Name(int IO_Point)
        {
            try
            {
                IntPtr p;
                if (Environment.Is64BitProcess)
                {
                    p = _dll_JDigital_Get_IDrv_Name_x64(IO_Point);
                }
                else
                {
                    p = _dll_JDigital_Get_IDrv_Name_x86(IO_Point);
                }
                // Unlike the other pointer getters, this one returns from inside the catch, so the
                // method needs no trailing return. The result on failure is still String.Empty.
                return Marshal.PtrToStringAnsi(p);
            }
            catch (Exception Err)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", Err.ToString() + "[位置:" + System.Reflection.MethodBase.GetCurrentMethod().Name + "]");
                return String.Empty;
            }
        }
    }
}
