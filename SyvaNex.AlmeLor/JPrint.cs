/*
 * Makes the functions of a native printing DLL callable from managed code. Each public static
 * method checks Environment.Is64BitProcess on every call and forwards its arguments to one of two
 * private extern imports: one is bound to the x64 build of the DLL and the other to the x86 build.
 * The managed side adds no formatting, buffering or locking of its own, and title and list pass
 * through unchanged. JPrint_Lock and JPrint_Unlock take no arguments, and every other public
 * method takes the same (title, list) pair, so callers can switch variants by changing only the
 * method name.
 */
using System;
using System.Runtime.InteropServices;

namespace SyvaNex.AlmeLor
{
    /// <summary>
    /// Holds no instance state because every member is static, so the class only groups the
    /// dispatching wrappers.
    /// </summary>
    public class JPrint
    {
        /// <summary>
        /// Each import loads its DLL from a fixed absolute path, so these calls succeed only where
        /// that file exists. P/Invoke resolves an import on its first call, so a missing x86 file
        /// never matters to a 64-bit process, and the reverse holds too.
        /// </summary>
        [DllImport(@"J:/SyvaNex/Library/x64/JPrint.dll", EntryPoint = "?JPrint_Lock@SyvaNex@@YAXXZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Lock_x64();

        /// <summary>
        /// The x86 Lock import names the same export as the x64 one, and only the library path
        /// differs. The string-taking imports below use different export names for each build.
        /// </summary>
        [DllImport(@"J:/SyvaNex/Library/x86/JPrint.dll", EntryPoint = "?JPrint_Lock@SyvaNex@@YAXXZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Lock_x86();

        /// <summary>
        /// Unlock mirrors Lock with no arguments and no return value, so the managed side cannot
        /// tell whether the native call changed anything.
        /// </summary>
        [DllImport(@"J:/SyvaNex/Library/x64/JPrint.dll", EntryPoint = "?JPrint_Unlock@SyvaNex@@YAXXZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Unlock_x64();

        /// <summary>
        /// Every import is private static extern, so the rest of the program reaches the DLL only
        /// through the public wrappers further down.
        /// </summary>
        [DllImport(@"J:/SyvaNex/Library/x86/JPrint.dll", EntryPoint = "?JPrint_Unlock@SyvaNex@@YAXXZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Unlock_x86();

        /// <summary>
        /// The managed name is JPrintf, but it binds to the export named JPrint. Its strings are
        /// marshaled with the default ANSI character set as null-terminated strings. Characters
        /// outside the active code page, such as the Chinese text printed by the main thread, may
        /// not survive the conversion.
        /// </summary>
        [DllImport(@"J:/SyvaNex/Library/x64/JPrint.dll", EntryPoint = "?JPrint@SyvaNex@@YAXPEBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrintf_x64(string title, string list);

        /// <summary>
        /// On x86 the declared calling convention must match the native one. With Cdecl the caller
        /// removes the arguments from the stack, so a mismatch would unbalance the stack after
        /// every call. On x64 there is a single convention and the setting changes nothing.
        /// </summary>
        [DllImport(@"J:/SyvaNex/Library/x86/JPrint.dll", EntryPoint = "?JPrint@SyvaNex@@YAXPBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrintf_x86(string title, string list);

        // Color printf.
        [DllImport(@"J:/SyvaNex/Library/x64/JPrint.dll", EntryPoint = "?JPrint_Red@SyvaNex@@YAXPEBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Red_x64(string title, string list);

        /// <summary>
        /// A null title or list is marshaled as a null pointer rather than an empty string, and the
        /// native code decides how that case is handled.
        /// </summary>
        [DllImport(@"J:/SyvaNex/Library/x86/JPrint.dll", EntryPoint = "?JPrint_Red@SyvaNex@@YAXPBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Red_x86(string title, string list);

        /// <summary>
        /// Each x64 import has an x86 twin with the same parameter list. Only the DLL path and the
        /// entry name differ, so a new variant needs both imports plus one dispatching wrapper.
        /// </summary>
        [DllImport(@"J:/SyvaNex/Library/x64/JPrint.dll", EntryPoint = "?JPrint_Green@SyvaNex@@YAXPEBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Green_x64(string title, string list);

        [DllImport(@"J:/SyvaNex/Library/x86/JPrint.dll", EntryPoint = "?JPrint_Green@SyvaNex@@YAXPBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Green_x86(string title, string list);

        /// <summary>
        /// The parameter names title and list do not reach the DLL; only the order and types of the
        /// arguments matter to the native side.
        /// </summary>
        [DllImport(@"J:/SyvaNex/Library/x64/JPrint.dll", EntryPoint = "?JPrint_Yellow@SyvaNex@@YAXPEBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Yellow_x64(string title, string list);

        [DllImport(@"J:/SyvaNex/Library/x86/JPrint.dll", EntryPoint = "?JPrint_Yellow@SyvaNex@@YAXPBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Yellow_x86(string title, string list);

        /// <summary>
        /// If an entry name is missing from the DLL, EntryPointNotFoundException is thrown when the
        /// import is first called, not when the class loads.
        /// </summary>
        [DllImport(@"J:/SyvaNex/Library/x64/JPrint.dll", EntryPoint = "?JPrint_Purple@SyvaNex@@YAXPEBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Purple_x64(string title, string list);

        [DllImport(@"J:/SyvaNex/Library/x86/JPrint.dll", EntryPoint = "?JPrint_Purple@SyvaNex@@YAXPBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Purple_x86(string title, string list);

        /// <summary>
        /// The x64 and x86 declarations of a pair must change together. Editing the signature on
        /// only one side would make 32-bit and 64-bit processes marshal the same call differently.
        /// </summary>
        [DllImport(@"J:/SyvaNex/Library/x64/JPrint.dll", EntryPoint = "?JPrint_Blue@SyvaNex@@YAXPEBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Blue_x64(string title, string list);

        [DllImport(@"J:/SyvaNex/Library/x86/JPrint.dll", EntryPoint = "?JPrint_Blue@SyvaNex@@YAXPBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Blue_x86(string title, string list);

        [DllImport(@"J:/SyvaNex/Library/x64/JPrint.dll", EntryPoint = "?JPrint_Cyan@SyvaNex@@YAXPEBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Cyan_x64(string title, string list);

        [DllImport(@"J:/SyvaNex/Library/x86/JPrint.dll", EntryPoint = "?JPrint_Cyan@SyvaNex@@YAXPBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Cyan_x86(string title, string list);


        /// <summary>
        /// This second group matches the six plain color imports one to one, and each import here
        /// is reached only through its public wrapper with the same suffix.
        /// </summary>
        [DllImport(@"J:/SyvaNex/Library/x64/JPrint.dll", EntryPoint = "?JPrint_Red2@SyvaNex@@YAXPEBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Red2_x64(string title, string list);

        [DllImport(@"J:/SyvaNex/Library/x86/JPrint.dll", EntryPoint = "?JPrint_Red2@SyvaNex@@YAXPBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Red2_x86(string title, string list);

        [DllImport(@"J:/SyvaNex/Library/x64/JPrint.dll", EntryPoint = "?JPrint_Green2@SyvaNex@@YAXPEBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Green2_x64(string title, string list);

        [DllImport(@"J:/SyvaNex/Library/x86/JPrint.dll", EntryPoint = "?JPrint_Green2@SyvaNex@@YAXPBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Green2_x86(string title, string list);

        [DllImport(@"J:/SyvaNex/Library/x64/JPrint.dll", EntryPoint = "?JPrint_Yellow2@SyvaNex@@YAXPEBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Yellow2_x64(string title, string list);

        [DllImport(@"J:/SyvaNex/Library/x86/JPrint.dll", EntryPoint = "?JPrint_Yellow2@SyvaNex@@YAXPBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Yellow2_x86(string title, string list);

        [DllImport(@"J:/SyvaNex/Library/x64/JPrint.dll", EntryPoint = "?JPrint_Purple2@SyvaNex@@YAXPEBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Purple2_x64(string title, string list);

        [DllImport(@"J:/SyvaNex/Library/x86/JPrint.dll", EntryPoint = "?JPrint_Purple2@SyvaNex@@YAXPBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Purple2_x86(string title, string list);

        [DllImport(@"J:/SyvaNex/Library/x64/JPrint.dll", EntryPoint = "?JPrint_Blue2@SyvaNex@@YAXPEBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Blue2_x64(string title, string list);

        [DllImport(@"J:/SyvaNex/Library/x86/JPrint.dll", EntryPoint = "?JPrint_Blue2@SyvaNex@@YAXPBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Blue2_x86(string title, string list);

        [DllImport(@"J:/SyvaNex/Library/x64/JPrint.dll", EntryPoint = "?JPrint_Cyan2@SyvaNex@@YAXPEBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Cyan2_x64(string title, string list);

        [DllImport(@"J:/SyvaNex/Library/x86/JPrint.dll", EntryPoint = "?JPrint_Cyan2@SyvaNex@@YAXPBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Cyan2_x86(string title, string list);


        /// <summary>
        /// The Time imports use exactly the same signature and marshaling as the plain ones, and
        /// managed code passes no extra argument to them.
        /// </summary>
        [DllImport(@"J:/SyvaNex/Library/x64/JPrint.dll", EntryPoint = "?JPrint_Time@SyvaNex@@YAXPEBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Time_x64(string title, string list);

        [DllImport(@"J:/SyvaNex/Library/x86/JPrint.dll", EntryPoint = "?JPrint_Time@SyvaNex@@YAXPBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Time_x86(string title, string list);

        /// <summary>
        /// The six Time color imports mirror the six plain color imports, with one x64 and one x86
        /// declaration for each name.
        /// </summary>
        [DllImport(@"J:/SyvaNex/Library/x64/JPrint.dll", EntryPoint = "?JPrint_Time_Red@SyvaNex@@YAXPEBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Time_Red_x64(string title, string list);

        [DllImport(@"J:/SyvaNex/Library/x86/JPrint.dll", EntryPoint = "?JPrint_Time_Red@SyvaNex@@YAXPBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Time_Red_x86(string title, string list);

        [DllImport(@"J:/SyvaNex/Library/x64/JPrint.dll", EntryPoint = "?JPrint_Time_Green@SyvaNex@@YAXPEBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Time_Green_x64(string title, string list);

        [DllImport(@"J:/SyvaNex/Library/x86/JPrint.dll", EntryPoint = "?JPrint_Time_Green@SyvaNex@@YAXPBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Time_Green_x86(string title, string list);

        [DllImport(@"J:/SyvaNex/Library/x64/JPrint.dll", EntryPoint = "?JPrint_Time_Yellow@SyvaNex@@YAXPEBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Time_Yellow_x64(string title, string list);

        [DllImport(@"J:/SyvaNex/Library/x86/JPrint.dll", EntryPoint = "?JPrint_Time_Yellow@SyvaNex@@YAXPBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Time_Yellow_x86(string title, string list);

        [DllImport(@"J:/SyvaNex/Library/x64/JPrint.dll", EntryPoint = "?JPrint_Time_Purple@SyvaNex@@YAXPEBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Time_Purple_x64(string title, string list);

        [DllImport(@"J:/SyvaNex/Library/x86/JPrint.dll", EntryPoint = "?JPrint_Time_Purple@SyvaNex@@YAXPBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Time_Purple_x86(string title, string list);

        [DllImport(@"J:/SyvaNex/Library/x64/JPrint.dll", EntryPoint = "?JPrint_Time_Blue@SyvaNex@@YAXPEBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Time_Blue_x64(string title, string list);

        [DllImport(@"J:/SyvaNex/Library/x86/JPrint.dll", EntryPoint = "?JPrint_Time_Blue@SyvaNex@@YAXPBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Time_Blue_x86(string title, string list);

        [DllImport(@"J:/SyvaNex/Library/x64/JPrint.dll", EntryPoint = "?JPrint_Time_Cyan@SyvaNex@@YAXPEBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Time_Cyan_x64(string title, string list);

        [DllImport(@"J:/SyvaNex/Library/x86/JPrint.dll", EntryPoint = "?JPrint_Time_Cyan@SyvaNex@@YAXPBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Time_Cyan_x86(string title, string list);

        // Color printf.
        [DllImport(@"J:/SyvaNex/Library/x64/JPrint.dll", EntryPoint = "?JPrint_Time_Red2@SyvaNex@@YAXPEBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Time_Red2_x64(string title, string list);

        /// <summary>
        /// Because the imports are private, callers cannot choose a build directly, and a 32-bit
        /// process can never reach an x64 import through the public methods.
        /// </summary>
        [DllImport(@"J:/SyvaNex/Library/x86/JPrint.dll", EntryPoint = "?JPrint_Time_Red2@SyvaNex@@YAXPBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Time_Red2_x86(string title, string list);

        [DllImport(@"J:/SyvaNex/Library/x64/JPrint.dll", EntryPoint = "?JPrint_Time_Green2@SyvaNex@@YAXPEBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Time_Green2_x64(string title, string list);

        [DllImport(@"J:/SyvaNex/Library/x86/JPrint.dll", EntryPoint = "?JPrint_Time_Green2@SyvaNex@@YAXPBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Time_Green2_x86(string title, string list);

        [DllImport(@"J:/SyvaNex/Library/x64/JPrint.dll", EntryPoint = "?JPrint_Time_Yellow2@SyvaNex@@YAXPEBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Time_Yellow2_x64(string title, string list);

        [DllImport(@"J:/SyvaNex/Library/x86/JPrint.dll", EntryPoint = "?JPrint_Time_Yellow2@SyvaNex@@YAXPBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Time_Yellow2_x86(string title, string list);

        [DllImport(@"J:/SyvaNex/Library/x64/JPrint.dll", EntryPoint = "?JPrint_Time_Purple2@SyvaNex@@YAXPEBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Time_Purple2_x64(string title, string list);

        [DllImport(@"J:/SyvaNex/Library/x86/JPrint.dll", EntryPoint = "?JPrint_Time_Purple2@SyvaNex@@YAXPBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Time_Purple2_x86(string title, string list);

        [DllImport(@"J:/SyvaNex/Library/x64/JPrint.dll", EntryPoint = "?JPrint_Time_Blue2@SyvaNex@@YAXPEBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Time_Blue2_x64(string title, string list);

        [DllImport(@"J:/SyvaNex/Library/x86/JPrint.dll", EntryPoint = "?JPrint_Time_Blue2@SyvaNex@@YAXPBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Time_Blue2_x86(string title, string list);

        [DllImport(@"J:/SyvaNex/Library/x64/JPrint.dll", EntryPoint = "?JPrint_Time_Cyan2@SyvaNex@@YAXPEBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Time_Cyan2_x64(string title, string list);

        /// <summary>
        /// This is the last import. Every public method except JPrint_Lock and JPrint_Unlock maps
        /// to exactly one x64 and one x86 import taking (title, list).
        /// </summary>
        [DllImport(@"J:/SyvaNex/Library/x86/JPrint.dll", EntryPoint = "?JPrint_Time_Cyan2@SyvaNex@@YAXPBD0ZZ", CallingConvention = CallingConvention.Cdecl)]
        static extern private void _dll_JPrint_Time_Cyan2_x86(string title, string list);

        

        /// <summary>
        /// The managed side keeps no lock count and tracks no owner; each call goes straight to the
        /// native export. Pairing Lock with Unlock is left to callers, and the main thread's
        /// exception handler is one place that calls JPrint_Unlock.
        /// </summary>
        static public void JPrint_Lock()
        {
            // Is64BitProcess describes the running process, not the operating system, so a 32-bit
            // process on 64-bit Windows takes the x86 branch.
            if (Environment.Is64BitProcess)
            {
                // The first call on this branch loads the x64 DLL. If the file is missing,
                // DllNotFoundException is thrown here and passes to the caller unchanged.
                _dll_JPrint_Lock_x64();
            }
            else
            {
                _dll_JPrint_Lock_x86();
            }
        }

        /// <summary>
        /// Nothing here checks that a Lock came first; what an unmatched Unlock does is decided by
        /// the native code.
        /// </summary>
        static public void JPrint_Unlock()
        {
            if (Environment.Is64BitProcess)
            {
                _dll_JPrint_Unlock_x64();
            }
            else
            {
                _dll_JPrint_Unlock_x86();
            }
        }

        /// <summary>
        /// Passes title and list straight through. The wrapper neither checks them for null nor
        /// changes them, so any formatting of list happens in the native code.
        /// </summary>
        static public void JPrintf(string title, string list)
        {
            if (Environment.Is64BitProcess)
            {
                _dll_JPrintf_x64(title, list);
            }
            else
            {
                _dll_JPrintf_x86(title, list);
            }
        }

        /// <summary>
        /// Uses the same two-branch pattern as JPrintf. The bitness check runs on every call rather
        /// than once, which costs one property read per print.
        /// </summary>
        static public void JPrint_Red(string title, string list)
        {
            if (Environment.Is64BitProcess)
            {
                _dll_JPrint_Red_x64(title, list);
            }
            else
            {
                _dll_JPrint_Red_x86(title, list);
            }
        }

        static public void JPrint_Green(string title, string list)
        {
            if (Environment.Is64BitProcess)
            {
                _dll_JPrint_Green_x64(title, list);
            }
            else
            {
                _dll_JPrint_Green_x86(title, list);
            }
        }


        /// <summary>
        /// The branch is chosen again on every call but always comes out the same, because a
        /// process cannot change its bitness while running.
        /// </summary>
        static public void JPrint_Yellow(string title, string list)
        {
            if (Environment.Is64BitProcess)
            {
                _dll_JPrint_Yellow_x64(title, list);
            }
            else
            {
                _dll_JPrint_Yellow_x86(title, list);
            }
        }


        static public void JPrint_Purple(string title, string list)
        {
            if (Environment.Is64BitProcess)
            {
                _dll_JPrint_Purple_x64(title, list);
            }
            else
            {
                _dll_JPrint_Purple_x86(title, list);
            }
        }


        /// <summary>
        /// Exceptions from the native call, such as a missing DLL or export, are not caught here
        /// and reach the caller.
        /// </summary>
        static public void JPrint_Blue(string title, string list)
        {
            if (Environment.Is64BitProcess)
            {
                _dll_JPrint_Blue_x64(title, list);
            }
            else
            {
                _dll_JPrint_Blue_x86(title, list);
            }
        }


        static public void JPrint_Cyan(string title, string list)
        {
            if (Environment.Is64BitProcess)
            {
                _dll_JPrint_Cyan_x64(title, list);
            }
            else
            {
                _dll_JPrint_Cyan_x86(title, list);
            }
        }


        /// <summary>
        /// Each numbered variant is a separate method rather than a color parameter, so choosing a
        /// variant at run time needs a switch at the call site.
        /// </summary>
        static public void JPrint_Red2(string title, string list)
        {
            if (Environment.Is64BitProcess)
            {
                _dll_JPrint_Red2_x64(title, list);
            }
            else
            {
                _dll_JPrint_Red2_x86(title, list);
            }
        }


        static public void JPrint_Green2(string title, string list)
        {
            if (Environment.Is64BitProcess)
            {
                _dll_JPrint_Green2_x64(title, list);
            }
            else
            {
                _dll_JPrint_Green2_x86(title, list);
            }
        }


        static public void JPrint_Yellow2(string title, string list)
        {
            if (Environment.Is64BitProcess)
            {
                _dll_JPrint_Yellow2_x64(title, list);
            }
            else
            {
                _dll_JPrint_Yellow2_x86(title, list);
            }
        }


        static public void JPrint_Purple2(string title, string list)
        {
            if (Environment.Is64BitProcess)
            {
                _dll_JPrint_Purple2_x64(title, list);
            }
            else
            {
                _dll_JPrint_Purple2_x86(title, list);
            }
        }


        static public void JPrint_Blue2(string title, string list)
        {
            if (Environment.Is64BitProcess)
            {
                _dll_JPrint_Blue2_x64(title, list);
            }
            else
            {
                _dll_JPrint_Blue2_x86(title, list);
            }
        }


        static public void JPrint_Cyan2(string title, string list)
        {
            if (Environment.Is64BitProcess)
            {
                _dll_JPrint_Cyan2_x64(title, list);
            }
            else
            {
                _dll_JPrint_Cyan2_x86(title, list);
            }
        }


        /// <summary>
        /// Takes the same pair as JPrintf and, like it, passes both strings to the native export
        /// unchanged.
        /// </summary>
        static public void JPrint_Time(string title, string list)
        {
            if (Environment.Is64BitProcess)
            {
                _dll_JPrint_Time_x64(title, list);
            }
            else
            {
                _dll_JPrint_Time_x86(title, list);
            }
        }

        /// <summary>
        /// Like every other wrapper, it has no fallback: if the x64 or x86 export cannot be bound,
        /// the resulting exception goes to the caller.
        /// </summary>
        static public void JPrint_Time_Red(string title, string list)
        {
            if (Environment.Is64BitProcess)
            {
                _dll_JPrint_Time_Red_x64(title, list);
            }
            else
            {
                _dll_JPrint_Time_Red_x86(title, list);
            }
        }

        static public void JPrint_Time_Green(string title, string list)
        {
            if (Environment.Is64BitProcess)
            {
                _dll_JPrint_Time_Green_x64(title, list);
            }
            else
            {
                _dll_JPrint_Time_Green_x86(title, list);
            }
        }


        static public void JPrint_Time_Yellow(string title, string list)
        {
            if (Environment.Is64BitProcess)
            {
                _dll_JPrint_Time_Yellow_x64(title, list);
            }
            else
            {
                _dll_JPrint_Time_Yellow_x86(title, list);
            }
        }


        static public void JPrint_Time_Purple(string title, string list)
        {
            if (Environment.Is64BitProcess)
            {
                _dll_JPrint_Time_Purple_x64(title, list);
            }
            else
            {
                _dll_JPrint_Time_Purple_x86(title, list);
            }
        }


        static public void JPrint_Time_Blue(string title, string list)
        {
            if (Environment.Is64BitProcess)
            {
                _dll_JPrint_Time_Blue_x64(title, list);
            }
            else
            {
                _dll_JPrint_Time_Blue_x86(title, list);
            }
        }

        static public void JPrint_Time_Cyan(string title, string list)
        {
            if (Environment.Is64BitProcess)
            {
                _dll_JPrint_Time_Cyan_x64(title, list);
            }
            else
            {
                _dll_JPrint_Time_Cyan_x86(title, list);
            }
        }


        /// <summary>
        /// The Time wrappers ending in 2 mirror the plain numbered ones exactly, differing only in
        /// the entry point they reach.
        /// </summary>
        static public void JPrint_Time_Red2(string title, string list)
        {
            if (Environment.Is64BitProcess)
            {
                _dll_JPrint_Time_Red2_x64(title, list);
            }
            else
            {
                _dll_JPrint_Time_Red2_x86(title, list);
            }
        }

        static public void JPrint_Time_Green2(string title, string list)
        {
            if (Environment.Is64BitProcess)
            {
                _dll_JPrint_Time_Green2_x64(title, list);
            }
            else
            {
                _dll_JPrint_Time_Green2_x86(title, list);
            }
        }


        static public void JPrint_Time_Yellow2(string title, string list)
        {
            if (Environment.Is64BitProcess)
            {
                _dll_JPrint_Time_Yellow2_x64(title, list);
            }
            else
            {
                _dll_JPrint_Time_Yellow2_x86(title, list);
            }
        }


        static public void JPrint_Time_Purple2(string title, string list)
        {
            if (Environment.Is64BitProcess)
            {
                _dll_JPrint_Time_Purple2_x64(title, list);
            }
            else
            {
                _dll_JPrint_Time_Purple2_x86(title, list);
            }
        }


        static public void JPrint_Time_Blue2(string title, string list)
        {
            if (Environment.Is64BitProcess)
            {
                _dll_JPrint_Time_Blue2_x64(title, list);
            }
            else
            {
                _dll_JPrint_Time_Blue2_x86(title, list);
            }
        }

        /// <summary>
        /// This is the last wrapper, built on the same bitness check as the rest; a new variant
        /// added to the class follows this shape.
        /// </summary>
        static public void JPrint_Time_Cyan2(string title, string list)
        {
            if (Environment.Is64BitProcess)
            {
                _dll_JPrint_Time_Cyan2_x64(title, list);
            }
            else
            {
                _dll_JPrint_Time_Cyan2_x86(title, list);
            }
        }
    }
}
