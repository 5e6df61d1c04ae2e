/*
 * Runs one JSequence instance as a set of worker threads, one per function name parsed from the
 * command line. Main stores the sequence and makes missing assemblies resolve from a recursive
 * search of fixed library directories. It then parses the arguments, or prompts for a function
 * name when started without any, and Load_Sequence creates, initializes and starts a
 * PROGRAM_FIFO_THREAD for each enabled entry. The process then waits for EXIT_SIGNAL and asks each
 * registered thread to exit, forcing any that keep running. The thread table, the sequence and the
 * executable path are static and shared by all of these steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;

namespace SyvaNex.AlmeLor
{
    public class JSeqMain
    {
        /// <summary>
        /// Builds the list of directories searched for missing assemblies once per process: the
        /// fixed roots chosen by process bitness, each followed by all of its subdirectories.
        /// </summary>
        public static class EnvHelper
        {
            /// <summary>
            /// An empty list means not yet loaded; once the roots have been added it is never empty
            /// again.
            /// </summary>
            static List<string> m_envPathList = new List<string>();
            static object m_envPathLocker = new object();

            public static void LoadEnvPaths()
            {
                // The lock makes concurrent resolve callbacks load the list only once; later calls
                // find a non-empty list and skip the loading.
                System.Threading.Monitor.Enter(m_envPathLocker);
                if (m_envPathList.Count() == 0)
                {
                    List<string> rootList = new List<string>();
                    // A 64-bit process searches only the x64 roots, and any other process searches
                    // only the x86 roots.
                    if (Environment.Is64BitProcess)
                    {
                        rootList.Add("J:\\SyvaNex\\Library\\x64");
                        rootList.Add("J:\\SyvaNex\\Gui\\x64");
                        rootList.Add("J:\\SyvaNex\\Gui\\x64\\WinForm\\ThirdParty");
                        rootList.Add("J:\\SyvaNex\\Gui\\x64\\WinForm\\UserPages");
                        rootList.Add("J:\\SyvaNex\\Gui\\x64\\WinForm\\UserControls");
                        rootList.Add("J:\\SyvaNex\\Gui\\x64\\WinForm\\UserForms");
                    }
                    else
                    {
                        rootList.Add("J:\\PelraNor\\Library\\x86");
                        rootList.Add("J:\\PelraNor\\Gui\\x86");
                        rootList.Add("J:\\PelraNor\\Gui\\x86\\WinForm\\ThirdParty");
                        rootList.Add("J:\\PelraNor\\Gui\\x86\\WinForm\\UserPages");
                        rootList.Add("J:\\PelraNor\\Gui\\x86\\WinForm\\UserControls");
                        rootList.Add("J:\\PelraNor\\Gui\\x86\\WinForm\\UserForms");
                    }
                    // Order matters, because OnAssemblyResolve loads the first match: earlier
                    // roots win, and a parent directory wins over its children.
                    foreach (string root in rootList)
                    {
                        m_envPathList.AddRange(GetSubPaths(root));
                    }
                }
                System.Threading.Monitor.Exit(m_envPathLocker);
            }
            /// <summary>
            /// Returns the shared list object itself, so callers must only read it.
            /// </summary>
            public static List<string> GetEnvPaths()
            {
                LoadEnvPaths();

                return m_envPathList;
            }

            /// <summary>
            /// Returns rootPath followed by every directory below it, depth first. For example,
            /// root R with children A (containing A1) and B yields R, R\A, R\A\A1, R\B. A root that
            /// is missing or cannot be listed still appears, because it is added before
            /// Directory.GetDirectories can throw and the exception is swallowed.
            /// </summary>
            private static List<string> GetSubPaths(string rootPath)
            {
                List<string> paths = new List<string>();
                paths.Add(rootPath);

                try
                {
                    string[] subDirs = Directory.GetDirectories(rootPath);

                    foreach (string subDir in subDirs)
                    {
                        paths.AddRange(GetSubPaths(subDir));
                    }
                }
                catch (Exception)
                {

                }

                return paths;
            }
        }
        /// <summary>
        /// Set once at the start of Main and handed to every thread that Load_Sequence creates.
        /// </summary>
        private static JSequence _sequence = null;

        /// <summary>
        /// Manual reset, so once set it stays signaled: the plain wait and the debug loop's 1 ms
        /// poll both return at once from then on.
        /// </summary>
        internal static System.Threading.EventWaitHandle EXIT_SIGNAL = new System.Threading.EventWaitHandle(false, System.Threading.EventResetMode.ManualReset);
        private class ExistIndex
        {
            public int NewIndex { get; set; }
            public int OldIndex { get; set; }
            public ExistIndex() { }
        }

        /// <summary>
        /// Keyed by function name, so a later entry with the same name replaces the earlier one.
        /// </summary>
        public static Dictionary<string, PROGRAM_FIFO_THREAD> _FIFO_THREAD_LIST = new Dictionary<string, PROGRAM_FIFO_THREAD>();

        /// <summary>
        /// Full path of the running executable; it is passed to each thread and used as the label
        /// in log messages.
        /// </summary>
        private static string EXE_PATH;

        /// <summary>
        /// Each entry is "offset:name:enable:poolCount". An empty enable field means 1 and an empty
        /// poolCount field means 0. For example, "-1:ABC::" starts ABC with no pool threads. Fewer than
        /// four fields, or a non-numeric field, throws.
        /// </summary>
        public static bool Load_Sequence(ref List<string> sequenceArgvList, bool manualFlag)
        {
            int sequenceArgvCount = sequenceArgvList.Count;
            bool ret = true;

            for (int i = 0; i < sequenceArgvCount; i++)
            {
                // Fields are split only on ':', so a function name cannot contain a colon.
                string[] param = sequenceArgvList[i].Split(':');
                int offset = int.Parse(param[0]);
                string function_name = param[1];

                int function_enable = param[2].Length > 0 ? int.Parse(param[2]) : 1;
                int pool_count = param[3].Length > 0 ? int.Parse(param[3]) : 0;

                // A zero or negative enable value skips the entry: no thread is created and ret is
                // unaffected.
                if (function_enable > 0)
                {
                    // The old entry is removed before the new thread initializes, so a failed
                    // reinitialization leaves the name absent from the table.
                    if (_FIFO_THREAD_LIST.ContainsKey(function_name))
                    {
                        _FIFO_THREAD_LIST.Remove(function_name);
                    }
                    PROGRAM_FIFO_THREAD thread = new PROGRAM_FIFO_THREAD(EXE_PATH, function_name, _sequence, pool_count);

                    // 检查线程是否配置成功
                    if (!thread.Initialize(manualFlag))
                    {
                        // A failed entry is neither registered nor started, and the loop carries
                        // on with the remaining entries. The result is false if any enabled entry
                        // failed.
                        ret = false;
                    }
                    else
                    {
                        _FIFO_THREAD_LIST.Add(function_name, thread);
                        thread.Start();
                    }
                }
            }
            
            return ret;
        }

        /// <summary>
        /// The runtime calls this when it cannot find an assembly. It looks for "&lt;simple
        /// name&gt;.dll" in each search directory, in order, and loads the first file that exists.
        /// It returns null for resource assemblies and when no directory has the file.
        /// </summary>
        static System.Reflection.Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
        {
            String assemblyFile = new AssemblyName(args.Name).Name;

            if (assemblyFile.Contains(".resources")) return null;

            var paths = EnvHelper.GetEnvPaths();
            foreach (string myPath in paths)
            {
                var searchFilePath = Path.Combine(myPath, assemblyFile + ".dll");
                // Every candidate path is printed as it is checked.
                Console.WriteLine(searchFilePath);
                if (File.Exists(searchFilePath))
                {
                    return System.Reflection.Assembly.LoadFrom(searchFilePath);
                }
            }
            return null;
        }

        public static void Main(string[] args, JSequence sequence)
        {
            _sequence = sequence;
            // The hook is installed before any thread is created, so assemblies those threads need
            // can be found.
            AppDomain.CurrentDomain.AssemblyResolve += OnAssemblyResolve;

            bool manualFlag = false;
            bool powerOnFlag = false;

            List<String> sequenceArgvList = new List<string>();
            string sequenceArgv = String.Empty;

            EXE_PATH = System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName;

            List<string> argList = new List<string>(args);
            // With the executable path inserted first, a full command line has four items: the
            // path, a second item not read here, the comma-separated entry list and the power-on
            // index.
            argList.Insert(0, EXE_PATH);

            while (true)
            {
                if (argList.Count != 4)
                {
                    // With no arguments the user is prompted for a function name, which becomes a
                    // single entry. For example, typing "abc" gives "-1:ABC:1:1" (enabled, one
                    // pool thread) and power-on index "-1". Two, three, or five or more items end
                    // the process with a message.
                    if (argList.Count <= 1)
                    {
                        System.Console.Write($"手动启动，请在下方输入 FUNCTION 名称, 然后按\'回车键\':");
                        var keyin = System.Console.ReadLine();
                        if (!System.String.IsNullOrEmpty(keyin))
                        {
                            keyin = keyin.TrimEnd('\r', '\n');
                            string[] arrays =
                            {
                                (argList.Count > 0 ? argList[0] : EXE_PATH),
                                "",
                                $"-1:{keyin.ToUpper()}:1:1",
                                "-1",
                            };
                            manualFlag = true;

                            foreach (var arrayItem in arrays)
                            {
                                System.Console.WriteLine(arrayItem);
                            }
                            argList = new List<string>(arrays);
                        }
                        else
                        {
                            // Empty input ends the process.
                            JPrint.JPrint_Red(EXE_PATH, $"进程无法启动，参数数量:{argList.Count}不匹配 - {((argList.Count > 0) ? (argList[0]) : (""))}");
                            return;
                        }

                    }
                    else
                    {
                        JPrint.JPrint_Red(EXE_PATH, $"进程无法启动，参数数量:{argList.Count}不匹配 - {((argList.Count > 0) ? (argList[0]) : (""))}");
                        return;
                    }
                }

                sequenceArgv = argList[2];
                // For example, "0:A::,1:B:0:2" gives two entries; B has enable 0 and is skipped.
                sequenceArgvList = sequenceArgv.Split(',').ToList();

                // Any nonzero index, including the -1 of a manual start, sets powerOnFlag.
                var powerOnIndex = int.Parse(argList[3]);
                if (powerOnIndex == 0)
                {
                    powerOnFlag = false;
                }
                else
                {
                    powerOnFlag = true;
                }
                // After a failed manual start, argList is reset to the path alone so the next pass
                // prompts again. With real arguments the process returns instead. In both cases,
                // threads already started from that attempt stay in the table.
                if (Load_Sequence(ref sequenceArgvList, manualFlag) == false)
                {
                    if (manualFlag)
                    {
                        argList = new List<string> { EXE_PATH };
                        continue;
                    }
                    return;
                }

                break;
            }

            // Under a debugger the console is read in a loop. It recognizes the prefixes run, evt,
            // evtp and pool, and reports any other non-empty input. EXIT_SIGNAL is checked only
            // before each prompt, because ReadLine blocks.
            if (System.Diagnostics.Debugger.IsAttached)
            {
                string type = "";
                while (true)
                {
                    if (EXIT_SIGNAL.WaitOne(1))
                        break;
                    JPrint.JPrint_Cyan("调试", $"请在下方输入参数 按回车执行 （运行\"run:xxx\" , 消息\"evt:xxx\" : {sequenceArgv} ) ");
                    var keyin = System.Console.ReadLine();
                    if (!System.String.IsNullOrEmpty(keyin))
                    {
                        keyin = keyin.TrimEnd('\r', '\n');
                    }

                    var keyinStr = keyin.Split(':');

                    // Split always returns at least one element, so type is the text before the
                    // first colon, or the whole input.
                    if (keyinStr.Count() > 0)
                        type = keyinStr[0];

                    if (type.ToLower() == "run" || type.ToLower() == "evt" || type.ToLower() == "evtp" || type.ToLower() == "pool")
                    {
                    }
                    else
                    {
                        if (keyin.Count() > 0)
                            JPrint.JPrint_Red("调试", $"参数未识别 : {keyin}");
                    }
                }
            }
            else
            {
                // Without a debugger the process blocks here until other code sets EXIT_SIGNAL.
                EXIT_SIGNAL.WaitOne();
            }

            // Threads are stopped one at a time, polling every millisecond. Once more than 5 units
            // of JTime_Get have passed since the exit request, Terminate is called on each pass
            // until IsRunning reports false.
            foreach (var item in _FIFO_THREAD_LIST)
            {
                // The exit flag is shared, so the other functions end too once woken.
                item.Value.Set_Exit_Event();
                double startTime = JTime.JTime_Get();
                while (true)
                {
                    JTime.JTime_MSleep(1);
                    if (!item.Value.IsRunning())
                    {
                        break;
                    }
                    if ((JTime.JTime_Get() - startTime) > 5)
                    {
                        if (item.Value.IsRunning())
                        {
                            item.Value.Terminate();
                        }
                    }
                }
            }

            // Reached only after every registered thread has stopped running.
            JPrint.JPrint_Yellow(EXE_PATH, "退出 ...");
        }
    }
}
