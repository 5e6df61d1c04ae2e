/*
 * Sets the log path in the native library, choosing the 64-bit or 32-bit import by the bitness of
 * the process. Any exception from the call, such as a failed library load, is caught here. It is
 * printed in red with the method name and does not reach the caller.
 */
using System;
using System.Runtime.InteropServices;

namespace SyvaNex.AlmeLor
{
    public class JLog
    {
        [DllImport(@"J:/SyvaNex/Library/x64/JStr.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?JLogSetPath@SyvaNex@@YAXPEBD@Z")]
        private static extern void _dll_JLogSetPath_x64(string loggerPath);



        /// <summary>
        /// The x86 import uses the 32-bit mangled entry-point name.
        /// </summary>
        [DllImport(@"J:/SyvaNex/Library/x86/JStr.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?JLogSetPath@SyvaNex@@YAXPBD@Z")]
        private static extern void _dll_JLogSetPath_x86(string loggerPath);



        public static void JLogSetPath(string loggerPath)
        {
            try
            {
                // Is64BitProcess picks the import whose library matches the running process,
                // because a library of the other bitness cannot be loaded into it.
                if (Environment.Is64BitProcess)
                    _dll_JLogSetPath_x64(loggerPath);
                else
                    _dll_JLogSetPath_x86(loggerPath);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/", ex.ToString() + string.Format("[位置:{0}]", System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }
    }
}
