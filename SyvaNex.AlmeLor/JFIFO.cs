/*
 * Client side of a request protocol over local named pipes. Each call takes a system mutex named
 * after the target, connects to the pipe "JFIFO_" plus that name and sends a UTF-8 command, which
 * is NUL-terminated in most overloads. It then returns at once, checks a short "<OK>" reply, or
 * gathers a longer reply and answers it with "<OK>". Most outgoing messages are built by the
 * engine, GUI and function helpers as '<' fields joined by '|' '>'; replies that come back are
 * unwrapped with JFIFO_Data_Check. Mutexes are cached per instance until JFIFO_Release, while pool
 * reads spread requests over indexed pipe names using one counter shared by every instance.
 */
using System;
using System.IO;
using System.IO.Pipes;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;
using System.Text;

namespace SyvaNex.AlmeLor
{
    /// <summary>
    /// Each instance keeps its own mutex caches and log tag in m_data, and all pipe work targets
    /// the local machine ('.'). Core methods report the failures they catch by logging in red
    /// through JPrint under the tag and returning false.
    /// </summary>
    public class JFIFO
    {
        #region 通用变量
        /// <summary>
        /// Size of the read buffer for the longer replies; the capped and pool reads treat a read
        /// that fills all 512 bytes as a sign that more may follow.
        /// </summary>
        public const int READ_MAX_COUNT = 512;
        /// <summary>
        /// Milliseconds each core method waits for the per-name mutex before giving up with false,
        /// 5 seconds.
        /// </summary>
        public const int MUTX_TMO = (5 * 1000);
        /// <summary>
        /// Milliseconds passed to NamedPipeClientStream.Connect, 30 seconds; a server that does not
        /// accept in time makes Connect throw TimeoutException.
        /// </summary>
        public const int FIFO_TMO = (30 * 1000);
        /// <summary>
        /// Windows local named-pipe namespace prefix, written with escaped backslashes.
        /// </summary>
        public const string FIFO_LOCAL_ADDR = "\\\\.\\pipe\\";

        #endregion

        #region FIFO版本信息
        public const string VERSION_INFO = "0001-20240815";
        #endregion

        #region FIFO通信标识符
        /// <summary>
        /// Frames open with this character and close with FIFO_ETX, and JFIFO_Data_Check and
        /// JFIFO_Read_End test exactly these first and last characters.
        /// </summary>
        public const char FIFO_STX = '<';    // 开始符
        public const char FIFO_ETX = '>';    // 结束符
        public const char FIFO_VT = '|';     // 垂直结构面符
        public const char FIFO_HT = '_';     // 水平结构面符
        public const char FIFO_US = '&';     // 单元分离符
        #endregion

        #region Pool访问区
        /// <summary>
        /// Ticket counter for pool reads. It is static, so every JFIFO instance in the process
        /// draws from one sequence, and it is only changed through Interlocked.Increment, so
        /// concurrent callers get distinct tickets.
        /// </summary>
        private static int pool_index;
        #endregion

        #region 功能函数标识符
        /// <summary>
        /// Operation codes placed in the first field of function frames by the JFIFO_Function_*
        /// wrappers, for example "&lt;RUN|param|points&gt;".
        /// </summary>
        public const string FIFO_FUNCTION_OP_TYPE_RUN  = "RUN";   // 功能函数 - 操作类型 - RUN
        public const string FIFO_FUNCTION_OP_TYPE_EVTP = "EVTP";  // 功能函数 - 操作类型 - Post Event
        public const string FIFO_FUNCTION_OP_TYPE_EVTW = "EVTW";  // 功能函数 - 操作类型 - Send Event
        public const string FIFO_FUNCTION_OP_TYPE_UPLD = "UPLD";  // 功能函数 - 操作类型 - Upload
        public const string FIFO_FUNCTION_OP_TYPE_DNLD = "DNLD";  // 功能函数 - 操作类型 - Download
        public const string FIFO_FUNCTION_OP_TYPE_WAIT = "WAIT";  // 功能函数 - 操作类型 - WAIT
        public const string FIFO_FUNCTION_OP_TYPE_READ = "READ";  // 功能函数 - 操作类型 - READ
        public const string FIFO_FUNCTION_OP_TYPE_EXIT = "EXIT";  // 功能函数 - 操作类型 - EXIT
        public const string FIFO_FUNCTION_OP_TYPE_RELD = "RELD";  // 功能函数 - 操作类型 - RELD
        public const string FIFO_FUNCTION_OP_TYPE_POOL = "POOL";  // 功能函数 - 操作类型 - POOL
        public const string FIFO_FUNCTION_ANSWER_OK    = "OK";    // 功能函数 - 响应类型 - OK 
        public const string FIFO_FUNCTION_ANSWER_ERROR = "ER";    // 功能函数 - 响应类型 - ER 
        #endregion

        #region 属性

        /// <summary>
        /// Per-instance state: the log tag and the mutex caches, keyed by mutex name. The key is a
        /// pipe name for ordinary calls or "name[i]" for pool slots. Writes and reads keep separate
        /// dictionaries, so one name can have two Mutex objects open in the same instance.
        /// </summary>
        private class PrivateData
        {
            public string Function_Name;

            // 管道映射文件列表
            public Dictionary<string, Mutex> Pipe_File_Map_List;

            // 管道 Mutex 列表
            public Dictionary<string, Mutex> Write_Pipe_Mutx_Map_List ;
            public Dictionary<string, Mutex> Read_Pipe_Mutx_Map_List ;

            public PrivateData()
            {
                Function_Name          = string.Empty;
                Pipe_File_Map_List     = new Dictionary<string, Mutex>();
                Write_Pipe_Mutx_Map_List = new Dictionary<string, Mutex>();
                Read_Pipe_Mutx_Map_List = new Dictionary<string, Mutex>();
            }
        }

        /// <summary>
        /// JFIFO_Release sets this to null; its null check then makes repeated release calls,
        /// including the one from the finalizer, return at once.
        /// </summary>
        private PrivateData m_data;


        #endregion

        #region 默认构造析构函数
        /// <summary>
        /// Starts with empty caches and an empty log tag; JFIFO_Initial sets the tag shown in log
        /// lines.
        /// </summary>
        public JFIFO()
        {
            m_data        = new PrivateData();
        }
        /// <summary>
        /// Finalizer that releases the cached mutexes if JFIFO_Release was not already called.
        /// </summary>
        ~JFIFO()
        {
            JFIFO_Release();
        }
        #endregion

        #region 版本API函数
        // 返回版本号
        public string JFIFO_Version_Info()
        {
            return VERSION_INFO;
        }
        #endregion
        
        #region 公共操作函数
        // JFIFO 对象构造
        public bool JFIFO_Initial(string Function_Name)
        {
            // Function_Name is only used as the source label for JPrint messages.
            m_data.Function_Name = Function_Name;
            // Emptying the caches means the next call on each name opens a fresh Mutex object for
            // the same system name.
            m_data.Write_Pipe_Mutx_Map_List.Clear();
            m_data.Read_Pipe_Mutx_Map_List.Clear();

            return true;
        }

        // JFIFO 对象析构
        public bool JFIFO_Release()
        {
            // Already released: nothing left to close.
            if (m_data == null) return true;

            // Close drops the handle this instance opened; the named mutex itself lives on while
            // other handles to it, in this or other processes, stay open.
            foreach (var mutex in m_data.Write_Pipe_Mutx_Map_List.Values)
            {
                mutex.Close();
            }
            m_data.Write_Pipe_Mutx_Map_List.Clear();


            foreach (var mutex in m_data.Read_Pipe_Mutx_Map_List.Values)
            {
                mutex.Close();
            }
            m_data.Read_Pipe_Mutx_Map_List.Clear();

            // After this, instance methods that touch m_data meet a null reference, so Release
            // must be the last call on the instance.
            m_data = null;

            return true;
        }
        #endregion

        #region 核心操作函数
        /// <summary>
        /// Sends one command and optionally checks an acknowledgement. It takes the mutex named
        /// Pipe_Name (up to MUTX_TMO), connects to "JFIFO_"+Pipe_Name (up to FIFO_TMO) and writes
        /// the command. When IsResponse is set, it also reads one reply and sends "&lt;OK&gt;\0"
        /// back. The mutex is held for the whole exchange, so two callers on one name, in any
        /// process, never interleave their bytes.
        /// </summary>
        public bool JFIFO_Write(string Pipe_Name, string Write_Command, bool IsResponse)
        {
            Mutex monitor = null;
            NamedPipeClientStream pipeClient = null;

            try
            {

                // Mutex objects are created lazily once per name and reused; initiallyOwned is
                // false, so creating one never takes ownership.
                if (!m_data.Write_Pipe_Mutx_Map_List.ContainsKey(Pipe_Name))
                {
                    m_data.Write_Pipe_Mutx_Map_List[Pipe_Name] = new Mutex(false, Pipe_Name);
                }

                monitor = m_data.Write_Pipe_Mutx_Map_List[Pipe_Name];
                // A timeout returns false before any pipe is opened; the mutex is not owned at
                // this point, so nothing is released.
                if (!monitor.WaitOne(MUTX_TMO))
                {
                    JPrint.JPrint_Red(m_data.Function_Name, "打开互斥对象:" + Pipe_Name + " 失败,取消写入! " + "[指令:" + Write_Command + "]");
                    return false;
                }

                // 创建命名管道客户端
                pipeClient = new NamedPipeClientStream(".", "JFIFO_" + Pipe_Name, PipeDirection.InOut, PipeOptions.Asynchronous);
                // Connect throws TimeoutException after FIFO_TMO, and the catch below turns that
                // into false.
                pipeClient.Connect(FIFO_TMO);

                // 写入数据到管道
                byte[] buffer = System.Text.Encoding.UTF8.GetBytes(Write_Command + "\0");
                // The trailing NUL marks the end of the command for the server and is counted in
                // the length, so "<A>" goes out as 4 bytes.
                pipeClient.Write(buffer, 0, buffer.Length);


                // With IsResponse, only a single Read of at most 64 bytes is taken, so a longer
                // answer is cut to its first chunk.
                if (IsResponse)
                {
                    // 读取管道中的应答
                    byte[] readBuffer = new byte[64];
                    int bytesRead = pipeClient.Read(readBuffer, 0, readBuffer.Length);
                    // TrimEnd drops the NUL terminator, so a reply of "<OK>\0" compares equal to
                    // "<OK>".
                    string receivedData = System.Text.Encoding.UTF8.GetString(readBuffer, 0, bytesRead).TrimEnd('\0');

                    // 写入数据到管道
                    byte[] applyBuffer = System.Text.Encoding.UTF8.GetBytes("<OK>" + "\0");
                    // The acknowledgement is sent whatever the reply was, before the result is
                    // judged.
                    pipeClient.Write(applyBuffer, 0, applyBuffer.Length);

                    // The mutex is released before the pipe is closed, on each successful path.
                    monitor.ReleaseMutex();
                    pipeClient.Close();

                    // Only an exact "<OK>" counts as success; "<ER>" or any other text returns
                    // false without a log line.
                    return (receivedData == "<OK>");
                }
                else
                {
                    monitor.ReleaseMutex();
                    pipeClient.Close();

                    // Without IsResponse, success only means the bytes were written.
                    return true;
                }
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red(m_data.Function_Name, "管道:" + Pipe_Name + " 写入失败,取消写入! " + "[指令:" + Write_Command + "]" + " - " + "[错误信息:" + ex.Message + "]");

                // The mutex is released here even when the exception came from WaitOne, before
                // this thread owned it. In that case ReleaseMutex itself throws out of the catch
                // block.
                monitor?.ReleaseMutex();

                if (pipeClient != null)
                    pipeClient.Close();

                return false;
            }
        }

        /// <summary>
        /// Same exchange as JFIFO_Write, but the connection is attempted in a retry loop bounded by
        /// 10 seconds of wall-clock time. Each attempt, including the first, is preceded by a 100
        /// ms pause.
        /// </summary>
        public bool JFIFO_Write_UI(string Pipe_Name, string Write_Command, bool IsResponse)
        {
            Mutex monitor = null;
            NamedPipeClientStream pipeClient = null;

            try
            {
                if (!m_data.Write_Pipe_Mutx_Map_List.ContainsKey(Pipe_Name))
                {
                    m_data.Write_Pipe_Mutx_Map_List[Pipe_Name] = new Mutex(false, Pipe_Name);
                }

                monitor = m_data.Write_Pipe_Mutx_Map_List[Pipe_Name];
                if (!monitor.WaitOne(MUTX_TMO))
                {
                    JPrint.JPrint_Red(m_data.Function_Name, "打开互斥对象:" + Pipe_Name + " 失败,取消写入! " + "[指令:" + Write_Command + "]");
                    return false;
                }

                // 创建命名管道客户端
                double mStartTime     = DateTime.Now.TimeOfDay.TotalSeconds;
                int    ms_Wait_Count  = 0;

                // The elapsed check runs before each attempt. A Connect that times out throws into
                // the catch instead of looping again.
                while (pipeClient == null || pipeClient.IsConnected == false)
                {
                    ms_Wait_Count++;
                    if ((DateTime.Now.TimeOfDay.TotalSeconds - mStartTime) >= 10.0)
                    {
                        JPrint.JPrint_Red(m_data.Function_Name, "管道:" + Pipe_Name + " 等待失败,取消写入! " + "[指令:" + Write_Command + "]");
                        // The mutex is owned here, so it is released before this early return.
                        monitor.ReleaseMutex();
                        return false;
                    }
                    else if (ms_Wait_Count % 20 == 0)
                    {
                        JPrint.JPrint_Yellow(m_data.Function_Name, "UI管道等待写入 : " + Write_Command + " ...");
                    }

                    Thread.Sleep(100);
                    // A new client object is created for each attempt.
                    pipeClient = new NamedPipeClientStream(".", "JFIFO_" + Pipe_Name, PipeDirection.InOut, PipeOptions.Asynchronous);
                    pipeClient.Connect(FIFO_TMO);

                }

                // 写入数据到管道
                byte[] buffer = System.Text.Encoding.UTF8.GetBytes(Write_Command + "\0");
                pipeClient.Write(buffer, 0, buffer.Length);


                // Reply handling matches JFIFO_Write: one 64-byte read, "<OK>\0" sent back, and
                // success only on an exact "<OK>".
                if (IsResponse)
                {
                    // 读取管道中的应答
                    byte[] readBuffer = new byte[64];
                    int bytesRead = pipeClient.Read(readBuffer, 0, readBuffer.Length);
                    string receivedData = System.Text.Encoding.UTF8.GetString(readBuffer, 0, bytesRead).TrimEnd('\0');


                    // 写入数据到管道
                    byte[] applyBuffer = System.Text.Encoding.UTF8.GetBytes("<OK>" + "\0");
                    pipeClient.Write(applyBuffer, 0, applyBuffer.Length);

                    monitor.ReleaseMutex();
                    pipeClient.Close();

                    return (receivedData == "<OK>");
                }
                else
                {
                    monitor.ReleaseMutex();
                    pipeClient.Close();

                    return true;
                }
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red(m_data.Function_Name, "管道:" + Pipe_Name + " 写入失败,取消写入! " + "[指令:" + Write_Command + "]" + " - " + "[错误信息:" + ex.Message + "]");

                monitor?.ReleaseMutex();

                if (pipeClient != null)
                    pipeClient.Close();

                return false;
            }
        }

        /// <summary>
        /// Request and reply exchange capped by size. The command goes out NUL-terminated, replies
        /// are collected until a read comes back short of a whole chunk or ends the reply (the
        /// server then waits for the acknowledgement), the server closes its end or at least
        /// Read_Max_Count bytes are buffered, and then "&lt;OK&gt;" is sent. Reads use their own
        /// mutex cache but the same mutex names as writes, so a read and a write on one name
        /// exclude each other.
        /// </summary>
        public bool JFIFO_Read(string Pipe_Name, string Read_Command, out string Read_Data_String, int Read_Max_Count)
        {
            Mutex monitor = null;
            NamedPipeClientStream pipeClient = null;

            // Set first so the out value is empty on every failing return.
            Read_Data_String = string.Empty;

            try
            {
                if (!m_data.Read_Pipe_Mutx_Map_List.ContainsKey(Pipe_Name))
                {
                    m_data.Read_Pipe_Mutx_Map_List[Pipe_Name] = new Mutex(false, Pipe_Name);
                }

                monitor = m_data.Read_Pipe_Mutx_Map_List[Pipe_Name];
                // On a timeout, false is returned with Read_Data_String still empty and no mutex
                // owned.
                if (!monitor.WaitOne(MUTX_TMO))
                {
                    JPrint.JPrint_Red(m_data.Function_Name, "打开互斥对象:" + Pipe_Name + " 失败,取消读取! " + "[指令:" + Read_Command + "]");
                    return false;
                }


                // 创建命名管道客户端
                pipeClient = new NamedPipeClientStream(".", "JFIFO_" + Pipe_Name, PipeDirection.InOut, PipeOptions.Asynchronous);
                pipeClient.Connect(FIFO_TMO);

                // 写入数据到管道
                byte[] buffer = System.Text.Encoding.UTF8.GetBytes(Read_Command + "\0");
                // The command is NUL-terminated, as in the write methods.
                pipeClient.Write(buffer, 0, buffer.Length);


                // 读取管道中的数据
                using (MemoryStream stream = new MemoryStream())
                {

                    // The MemoryStream gathers all chunks so the reply is decoded as one byte
                    // sequence, which keeps a UTF-8 character split across two reads intact.
                    byte[] readBuffer = new byte[READ_MAX_COUNT];
                    int    bytesRead;

                    while ((bytesRead = pipeClient.Read(readBuffer, 0, readBuffer.Length)) > 0)
                    {
                        stream.Write(readBuffer, 0, bytesRead);
                        // The cap is only checked after each whole 512-byte chunk, so the result
                        // can exceed Read_Max_Count by up to 511 bytes. Example: a cap of 600
                        // stops after 1024 bytes. A chunk that ends the reply ends the reading.
                        if (stream.Length >= Read_Max_Count || bytesRead < readBuffer.Length || JFIFO_Read_End(readBuffer, bytesRead))
                            break;
                    }

                    // TrimEnd removes the NUL terminator, or any run of NULs, so "<A|1>\0" becomes
                    // "<A|1>", ready for JFIFO_Data_Check.
                    Read_Data_String = System.Text.Encoding.UTF8.GetString(stream.ToArray()).TrimEnd('\0');
                }


                // 写入数据到管道
                byte[] applyBuffer = System.Text.Encoding.UTF8.GetBytes("<OK>" + "\0");
                // The acknowledgement is sent even when the reply was empty; the method still
                // returns true then, and an empty reply later fails JFIFO_Data_Check.
                pipeClient.Write(applyBuffer, 0, applyBuffer.Length);


                monitor.ReleaseMutex();
                pipeClient.Close();

                return true;
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red(m_data.Function_Name, "管道:" + Pipe_Name + " 读取失败,取消读取! " + "[指令:" + Read_Command + "]" + " - " + "[错误信息:" + ex.Message + "]");

                monitor?.ReleaseMutex();

                if (pipeClient != null)
                    pipeClient.Close();

                return false;
            }
        }


        /// <summary>
        /// Uncapped exchange. Unlike the capped overload, the command is sent without a NUL
        /// terminator and reading goes on until Read returns 0. "&lt;OK&gt;" is sent without a NUL.
        /// Releasing the mutex and closing the pipe happen in the finally block, so they cover
        /// every exit after the mutex is taken.
        /// </summary>
        public bool JFIFO_Read(string Pipe_Name, string Read_Command, out string Read_Data_String)
        {
            Mutex monitor = null;
            NamedPipeClientStream pipeClient = null;

            Read_Data_String = string.Empty;

            try
            {
                if (!m_data.Read_Pipe_Mutx_Map_List.ContainsKey(Pipe_Name))
                {
                    m_data.Read_Pipe_Mutx_Map_List[Pipe_Name] = new Mutex(false, Pipe_Name);
                }

                monitor = m_data.Read_Pipe_Mutx_Map_List[Pipe_Name];
                if (!monitor.WaitOne(MUTX_TMO))
                {
                    JPrint.JPrint_Red(m_data.Function_Name, "打开互斥对象:" + Pipe_Name + " 失败,取消读取! " + "[指令:" + Read_Command + "]");
                    // Clearing monitor keeps the finally block from releasing a mutex this thread
                    // does not own after WaitOne timed out.
                    monitor = null;
                    return false;
                }

                // 创建命名管道客户端
                pipeClient = new NamedPipeClientStream(".", "JFIFO_" + Pipe_Name, PipeDirection.InOut, PipeOptions.Asynchronous);
                pipeClient.Connect(FIFO_TMO);



                // A false return here still passes through finally, which releases the mutex and
                // closes the client.
                if (!pipeClient.IsConnected)
                {
                    JPrint.JPrint_Red(m_data.Function_Name, "连接管道:" + Pipe_Name + " 失败,取消读取! " + "[指令:" + Read_Command + "]");
                    return false;
                }
    
                //发送一次数据
                byte[] WriteBytes = System.Text.Encoding.UTF8.GetBytes(Read_Command);
                pipeClient.Write(WriteBytes, 0, WriteBytes.Length);

                //清空缓冲区
                pipeClient.Flush();


                // 读取管道中的数据
                byte[] readbytes = new byte[READ_MAX_COUNT];

                // 使用StringBuilder拼接接收到的数据
                StringBuilder stringBuilder = new StringBuilder();
                int num;
                // No size, terminator or short-read check ends this loop; only a 0-byte Read does.
                // The result is every byte the server sent before its end closed, NULs included,
                // decoded chunk by chunk.
                while ((num = pipeClient.Read(readbytes, 0, readbytes.Length)) > 0)
                {
                    string stringdata = System.Text.Encoding.UTF8.GetString(readbytes, 0, num);
                    stringBuilder.Append(stringdata);
                }
                Read_Data_String = stringBuilder.ToString();

                //发送确认信息
                byte[] bytesack  = System.Text.Encoding.UTF8.GetBytes("<OK>");
                pipeClient.Write(bytesack, 0, bytesack.Length);

                //清空缓冲区
                pipeClient.Flush();

                return true;

            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red(m_data.Function_Name, $@"管道操作失败: {ex.Message} [指令:{Read_Command}]");
                return false;
            }
            finally
            {
                monitor?.ReleaseMutex();

                if (pipeClient != null)
                    pipeClient.Close();
            }
        }



        /// <summary>
        /// Load-spreading request. It picks a free slot among PoolCount pipes named
        /// "JFIFO_"+Pipe_Name+"[i]", each guarded by a mutex named Pipe_Name+"[i]". It then sends a
        /// NUL-terminated request, reads until a short or end-marked chunk, and answers with
        /// "&lt;OK&gt;" without a NUL.
        /// </summary>
        public bool JFIFO_Read_Pool(string Pipe_Name, string Read_Command, out string lp_Read_Data, int PoolCount)
        {
            string pipe_addr;

            Mutex monitor = null;
            lp_Read_Data = string.Empty;
            NamedPipeClientStream pipeClient = null;

            // Increment returns the new value, so subtracting 1 gives tickets starting at 0.
            // Example: with the counter at 4 and PoolCount 3, the ticket is 4. 4 % 3 selects slot
            // 1, so Pipe_Name "X" uses pipe "JFIFO_X[1]" and mutex "X[1]".
            int curr_index = (Interlocked.Increment(ref pool_index) - 1);
            int line_index;

            // The search has no limit: a busy slot draws a new ticket and the next slot is tried,
            // until one lock succeeds. A PoolCount of 0 makes the modulo throw
            // DivideByZeroException out of the method, because this loop is outside any try.
            while (true)
            {
                pipe_addr  = string.Format("JFIFO_{0}[{1}]", Pipe_Name, curr_index % PoolCount);
                line_index = curr_index % PoolCount;

                string mutex_name = string.Format("{0}[{1}]", Pipe_Name, line_index);

                // Slot mutexes share the read cache with ordinary reads but under indexed names,
                // so a plain read on "X" and a pool read on "X[1]" use different system mutexes.
                if (!m_data.Read_Pipe_Mutx_Map_List.TryGetValue(mutex_name, out monitor))
                {
                    // 字典中不存在该键，创建一个新的 Mutex
                    monitor = new Mutex(false, mutex_name);
                    if (monitor == null)
                    {
                        //获取错误信息
                        JPrint.JPrint_Red(m_data.Function_Name, string.Format("打开互斥对象:{0} 失败,取消读取! [指令:{1}]-[错误信息:{2}]-[代码行:{3}:{4}]", mutex_name, Read_Command, Marshal.GetLastWin32Error(), "JFIFO_Read_Pool", "Read_Command"));

                        return false;
                    }

                    // 将新的 Mutex 添加到字典中
                    m_data.Read_Pipe_Mutx_Map_List[mutex_name] = monitor;
                }


                // When JSeqCon.JMutex_Try_Lock returns true, this slot is used and its mutex is
                // released after the exchange; otherwise the loop draws the next ticket.
                if (JSeqCon.JMutex_Try_Lock(monitor))
                {
                    break;
                }


                curr_index = (Interlocked.Increment(ref pool_index) - 1);
            }

            // 创建命名管道客户端
            pipeClient = new NamedPipeClientStream(".", pipe_addr, PipeDirection.InOut);
            try
            {
                pipeClient.Connect(FIFO_TMO);
            }
            catch (TimeoutException)
            {
                JPrint.JPrint_Red(m_data.Function_Name, "连接管道:" + Pipe_Name + " 失败,取消读取! " + "[指令:" + Read_Command + "]" + "-" + "[错误信息:超时]" + "-" + "[代码行:JFIFO_Read_Pool:Read_Command]");
                
                //释放Mutex
                monitor.ReleaseMutex();
                pipeClient.Close();

                return false;
            }
            catch (IOException)
            {
                JPrint.JPrint_Red(m_data.Function_Name, $@"连接管道:{Pipe_Name} 失败,取消读取! [指令:{Read_Command}]-[错误信息:{Marshal.GetLastWin32Error()}]-[代码行:{"JFIFO_Read_Pool"}:{"Read_Command"}]");

                //释放Mutex
                monitor.ReleaseMutex();
                pipeClient.Close();

                return false;

            }
                
  

            try
            {
            // 写入数据到管道
            byte[] buffer = System.Text.Encoding.UTF8.GetBytes(Read_Command + "\0");
            pipeClient.Write(buffer, 0, buffer.Length);

            // 读取管道中的数据
            byte[] readBytes = new byte[READ_MAX_COUNT];
            StringBuilder stringBuilder = new StringBuilder();
            // The first Read is always taken; a reply of 0 bytes gives an empty string, which
            // later fails JFIFO_Data_Check.
            int readBytesCount = pipeClient.Read(readBytes, 0, readBytes.Length);
            stringBuilder.Append(System.Text.Encoding.UTF8.GetString(readBytes, 0, readBytesCount));
            // Reading continues only while a read fills the whole buffer and does not end the
            // reply, so a reply of exactly 512 bytes needs no further read.
            while (readBytesCount == READ_MAX_COUNT && !JFIFO_Read_End(readBytes, readBytesCount))
            {
                readBytesCount = pipeClient.Read(readBytes, 0, readBytes.Length);
                stringBuilder.Append(System.Text.Encoding.UTF8.GetString(readBytes, 0, readBytesCount));
            }

            lp_Read_Data = stringBuilder.ToString();

            // 写入数据到管道
            byte[] applyBuffer = System.Text.Encoding.UTF8.GetBytes("<OK>");
            // This acknowledgement has no NUL terminator, unlike the capped read's.
            pipeClient.Write(applyBuffer, 0, applyBuffer.Length);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red(m_data.Function_Name, "管道:" + Pipe_Name + " 读取失败,取消读取! " + "[指令:" + Read_Command + "]" + " - " + "[错误信息:" + ex.Message + "]");
                // The finally block still runs after this return, releasing the slot mutex and
                // closing the client.
                return false;
            }
            finally
            {
                monitor.ReleaseMutex();
                pipeClient.Close();
            }

            // Reached only when the exchange finished without an exception.
            return true;
        }

        /// <summary>
        /// Connects to the server pipe of that whole name and closes at once, sending nothing. A
        /// server waiting in WaitForConnection wakes up and sees its exit flag.
        /// </summary>
        public static void JFIFO_Wake(string Server_Pipe_Name)
        {
            try
            {
                using (NamedPipeClientStream pipeClient = new NamedPipeClientStream(".", Server_Pipe_Name, PipeDirection.InOut))
                {
                    pipeClient.Connect(1000);
                }
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("JFIFO_Wake", "管道:" + Server_Pipe_Name + " 唤醒失败! [错误信息:" + ex.Message + "]");
            }
        }


        #endregion

        #region 核心操作函数
        /// <summary>
        /// Same exchange, mutex cache and pipe naming as the three-argument JFIFO_Write, keyed by
        /// Pipe_Name.
        /// </summary>
        public bool JFIFO_Write(string Pipe_Addr, string Pipe_Name, string Write_Command, bool IsResponse)
        {
            Mutex monitor = null;
            NamedPipeClientStream pipeClient = null;

            try
            {

                if (!m_data.Write_Pipe_Mutx_Map_List.ContainsKey(Pipe_Name))
                {
                    m_data.Write_Pipe_Mutx_Map_List[Pipe_Name] = new Mutex(false, Pipe_Name);
                }

                monitor = m_data.Write_Pipe_Mutx_Map_List[Pipe_Name];
                if (!monitor.WaitOne(MUTX_TMO))
                {
                    JPrint.JPrint_Red(m_data.Function_Name, "打开互斥对象:" + Pipe_Name + " 失败,取消写入! " + "[指令:" + Write_Command + "]");
                    return false;
                }

                // 创建命名管道客户端
                pipeClient = new NamedPipeClientStream(".", "JFIFO_" + Pipe_Name, PipeDirection.InOut, PipeOptions.Asynchronous);
                pipeClient.Connect(FIFO_TMO);

                // 写入数据到管道
                byte[] buffer = System.Text.Encoding.UTF8.GetBytes(Write_Command + "\0");
                pipeClient.Write(buffer, 0, buffer.Length);


                if (IsResponse)
                {
                    // 读取管道中的应答
                    byte[] readBuffer = new byte[64];
                    int bytesRead = pipeClient.Read(readBuffer, 0, readBuffer.Length);
                    string receivedData = System.Text.Encoding.UTF8.GetString(readBuffer, 0, bytesRead).TrimEnd('\0');

                    // 写入数据到管道
                    byte[] applyBuffer = System.Text.Encoding.UTF8.GetBytes("<OK>" + "\0");
                    pipeClient.Write(applyBuffer, 0, applyBuffer.Length);

                    monitor.ReleaseMutex();
                    pipeClient.Close();

                    return (receivedData == "<OK>");
                }
                else
                {
                    monitor.ReleaseMutex();
                    pipeClient.Close();

                    return true;
                }
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red(m_data.Function_Name, "管道:" + Pipe_Name + " 写入失败,取消写入! " + "[指令:" + Write_Command + "]" + " - " + "[错误信息:" + ex.Message + "]");

                monitor?.ReleaseMutex();

                if (pipeClient != null)
                    pipeClient.Close();

                return false;
            }
        }

        /// <summary>
        /// Same steps as the capped three-argument JFIFO_Read, with the mutex named Pipe_Name and
        /// the pipe "JFIFO_"+Pipe_Name.
        /// </summary>
        public bool JFIFO_Read(string Pipe_Addr, string Pipe_Name, string Read_Command, out string Read_Data_String, int Read_Max_Count)
        {
            Mutex monitor = null;
            NamedPipeClientStream pipeClient = null;

            Read_Data_String = string.Empty;

            try
            {
                if (!m_data.Read_Pipe_Mutx_Map_List.ContainsKey(Pipe_Name))
                {
                    m_data.Read_Pipe_Mutx_Map_List[Pipe_Name] = new Mutex(false, Pipe_Name);
                }

                monitor = m_data.Read_Pipe_Mutx_Map_List[Pipe_Name];
                if (!monitor.WaitOne(MUTX_TMO))
                {
                    JPrint.JPrint_Red(m_data.Function_Name, "打开互斥对象:" + Pipe_Name + " 失败,取消读取! " + "[指令:" + Read_Command + "]");
                    return false;
                }


                // 创建命名管道客户端
                pipeClient = new NamedPipeClientStream(".", "JFIFO_" + Pipe_Name, PipeDirection.InOut, PipeOptions.Asynchronous);
                pipeClient.Connect(FIFO_TMO);

                // 写入数据到管道
                byte[] buffer = System.Text.Encoding.UTF8.GetBytes(Read_Command + "\0");
                pipeClient.Write(buffer, 0, buffer.Length);


                // 读取管道中的数据
                using (MemoryStream stream = new MemoryStream())
                {

                    byte[] readBuffer = new byte[READ_MAX_COUNT];
                    int    bytesRead;

                    while ((bytesRead = pipeClient.Read(readBuffer, 0, readBuffer.Length)) > 0)
                    {
                        stream.Write(readBuffer, 0, bytesRead);
                        // Stops at the cap, which is checked only after each chunk, on a short
                        // chunk, or on a chunk ending in NUL or '>'.
                        if (stream.Length >= Read_Max_Count || bytesRead < readBuffer.Length || JFIFO_Read_End(readBuffer, bytesRead))
                            break;
                    }

                    Read_Data_String = System.Text.Encoding.UTF8.GetString(stream.ToArray()).TrimEnd('\0');
                }


                // 写入数据到管道
                byte[] applyBuffer = System.Text.Encoding.UTF8.GetBytes("<OK>" + "\0");
                pipeClient.Write(applyBuffer, 0, applyBuffer.Length);


                monitor.ReleaseMutex();
                pipeClient.Close();

                return true;
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red(m_data.Function_Name, "管道:" + Pipe_Name + " 读取失败,取消读取! " + "[指令:" + Read_Command + "]" + " - " + "[错误信息:" + ex.Message + "]");

                monitor?.ReleaseMutex();

                if (pipeClient != null)
                    pipeClient.Close();

                return false;
            }
        }


        /// <summary>
        /// Same steps as the uncapped JFIFO_Read: no NUL after the command, reading to end of
        /// stream, and cleanup in finally.
        /// </summary>
        public bool JFIFO_Read(string Pipe_Addr, string Pipe_Name, string Read_Command, out string Read_Data_String)
        {

            Mutex monitor = null;
            NamedPipeClientStream pipeClient = null;
            Read_Data_String = string.Empty;

            try
            {
                if (!m_data.Read_Pipe_Mutx_Map_List.ContainsKey(Pipe_Name))
                {
                    m_data.Read_Pipe_Mutx_Map_List[Pipe_Name] = new Mutex(false, Pipe_Name);
                }

                monitor = m_data.Read_Pipe_Mutx_Map_List[Pipe_Name];
                if (!monitor.WaitOne(MUTX_TMO))
                {
                    JPrint.JPrint_Red(m_data.Function_Name, "打开互斥对象:" + Pipe_Name + " 失败,取消读取! " + "[指令:" + Read_Command + "]");
                    monitor = null;
                    return false;
                }


                // 创建命名管道客户端
                pipeClient = new NamedPipeClientStream(".", "JFIFO_" + Pipe_Name, PipeDirection.InOut, PipeOptions.Asynchronous);
                pipeClient.Connect(FIFO_TMO);


                if (!pipeClient.IsConnected)
                {
                    JPrint.JPrint_Red(m_data.Function_Name, "连接管道:" + Pipe_Name + " 失败,取消读取! " + "[指令:" + Read_Command + "]");
                    return false;
                }

                //发送一次数据
                byte[] WriteBytes = System.Text.Encoding.UTF8.GetBytes(Read_Command);
                pipeClient.Write(WriteBytes, 0, WriteBytes.Length);

                //清空缓冲区
                pipeClient.Flush();


                // 读取管道中的数据
                byte[] readbytes = new byte[READ_MAX_COUNT];

                // 使用StringBuilder拼接接收到的数据
                StringBuilder stringBuilder = new StringBuilder();
                int num;
                while ((num = pipeClient.Read(readbytes, 0, readbytes.Length)) > 0)
                {
                    string stringdata = System.Text.Encoding.UTF8.GetString(readbytes, 0, num);
                    stringBuilder.Append(stringdata);
                }
                Read_Data_String = stringBuilder.ToString();

                //发送确认信息
                byte[] bytesack  = System.Text.Encoding.UTF8.GetBytes("<OK>");
                pipeClient.Write(bytesack, 0, bytesack.Length);

                //清空缓冲区
                pipeClient.Flush();

                return true;

            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red(m_data.Function_Name, $@"管道操作失败: {ex.Message} [指令:{Read_Command}]");
                return false;
            }
            finally
            {
                monitor?.ReleaseMutex();

                if (pipeClient != null)
                    pipeClient.Close();
            }
        }

        #endregion

        #region 管道通信函数
        /// <summary>
        /// Validates and unwraps one frame in place. Null or fewer than 2 characters fails
        /// silently, and a wrong first or last character is logged and fails with the string
        /// unchanged. Example: "&lt;OK|3&gt;" becomes "OK|3", and "&lt;&gt;" becomes the empty
        /// string with true.
        /// </summary>
        public static bool JFIFO_Data_Check(ref string Check_Data)
        {
            if (Check_Data == null || Check_Data.Length < 2)
                return false;

            if ((Check_Data[0] != FIFO_STX) ||
                (Check_Data[Check_Data.Length - 1] != FIFO_ETX))
            {
                JPrint.JPrint_Red("JFIFO_Data_Check", $"校验失败{Check_Data[0]} , {Check_Data[Check_Data.Length - 1]}");
                return false;
            }

            Check_Data = Check_Data.Substring(1, Check_Data.Length - 2);

            return true;
        }

        /// <summary>
        /// Decodes with Encoding.Default, not the UTF-8 used by the pipe methods, trims whitespace,
        /// then drops trailing characters back to the last '&gt;'. Example: "&lt;A|1&gt;\0\0" loses
        /// the two NULs that Trim keeps and becomes "&lt;A|1&gt;"; a string with no '&gt;' ends up
        /// empty.
        /// </summary>
        public static void JFIFO_Read_Trim(byte[] Read_Source_Data, int Read_Source_Length, out string Read_Target_String)
        {
            Read_Target_String = System.Text.Encoding.Default.GetString(Read_Source_Data, 0, Read_Source_Length).Trim();

            for (int i = Read_Target_String.Length - 1; i >= 0; i--)
            {
                if (Read_Target_String[i] == FIFO_ETX)
                {
                    break;
                }

                // Remove(i) cuts from i to the end, one character per pass, walking left until a
                // '>' is the last character.
                Read_Target_String = Read_Target_String.Remove(i);
            }
        }

        /// <summary>
        /// A chunk whose last byte is a NUL terminator or '&gt;' ends its message, so no further
        /// read is made for it even when the chunk fills the buffer.
        /// </summary>
        public static bool JFIFO_Read_End(byte[] Read_Chunk, int Read_Size)
        {
            // Read_Size must be at least 1. The capped reads call this only after their > 0 test,
            // and the pool read only for full 512-byte chunks.
            return Read_Chunk[Read_Size - 1] == 0 || Read_Chunk[Read_Size - 1] == (byte)FIFO_ETX;
        }
        #endregion

        #region Engine通信函数
        /// <summary>
        /// Builds the five-field engine frame without sending it. Example: Head "H", Pos "P1", Type
        /// "T", Point 3 and Param "x" give "&lt;H|P1|T|3|x&gt;". Field values are inserted as
        /// given, with no escaping.
        /// </summary>
        public string JFIFO_Engine_Send_FIFO_Format(string Head, string Pos, string Type, int Point, string Param)
        {
            StringBuilder SendBuilder = new StringBuilder();

            SendBuilder.Append(FIFO_STX);
            SendBuilder.Append(Head);
            SendBuilder.Append(FIFO_VT);
            SendBuilder.Append(Pos);
            SendBuilder.Append(FIFO_VT);
            SendBuilder.Append(Type);
            SendBuilder.Append(FIFO_VT);
            SendBuilder.Append(Point);
            SendBuilder.Append(FIFO_VT);
            SendBuilder.Append(Param);
            SendBuilder.Append(FIFO_ETX);

            return SendBuilder.ToString();
        }

        /// <summary>
        /// Builds the same frame as JFIFO_Engine_Send_FIFO_Format and sends it through the capped
        /// JFIFO_Read on the name "STARTUP_ENGINE". It returns the reply with its '&lt;' and '&gt;'
        /// removed.
        /// </summary>
        public bool JFIFO_Engine_Read(string Head, string Pos, string Type, int Point, string Param, out string Read_Data, int Read_Max_Count)
        {
            StringBuilder SendBuilder = new StringBuilder();

            SendBuilder.Append(FIFO_STX);
            SendBuilder.Append(Head);
            SendBuilder.Append(FIFO_VT);
            SendBuilder.Append(Pos);
            SendBuilder.Append(FIFO_VT);
            SendBuilder.Append(Type);
            SendBuilder.Append(FIFO_VT);
            SendBuilder.Append(Point);
            SendBuilder.Append(FIFO_VT);
            SendBuilder.Append(Param);
            SendBuilder.Append(FIFO_ETX);

            if (!JFIFO_Read("STARTUP_ENGINE", SendBuilder.ToString(), out Read_Data, Read_Max_Count))
            {
                return false;
            }

            // On a bad frame Read_Data keeps the raw reply, since JFIFO_Data_Check only changes it
            // on success.
            if (!JFIFO_Data_Check(ref Read_Data))
                return false;

            return true;
        }

        /// <summary>
        /// Sends the engine frame with IsResponse true, so it returns true only when the engine
        /// answers exactly "&lt;OK&gt;".
        /// </summary>
        public bool JFIFO_Engine_Write(string Head, string Pos, string Type, int Point, string Param)
        {
            StringBuilder SendBuilder = new StringBuilder();

            SendBuilder.Append(FIFO_STX);
            SendBuilder.Append(Head);
            SendBuilder.Append(FIFO_VT);
            SendBuilder.Append(Pos);
            SendBuilder.Append(FIFO_VT);
            SendBuilder.Append(Type);
            SendBuilder.Append(FIFO_VT);
            SendBuilder.Append(Point);
            SendBuilder.Append(FIFO_VT);
            SendBuilder.Append(Param);
            SendBuilder.Append(FIFO_ETX);

            if (!JFIFO_Write("STARTUP_ENGINE", SendBuilder.ToString(), true))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds "&lt;Command|Param&gt;" and sends it through the retrying UI writer to
        /// "GUI_MAINFORM" without waiting for a reply, so true only means the bytes were written.
        /// </summary>
        public bool JFIFO_Gui_MainForm(string Command, string Param)
        {
            string mWriteMessage = string.Empty;
            mWriteMessage += FIFO_STX;
            mWriteMessage += Command;
            mWriteMessage += FIFO_VT;
            mWriteMessage += Param;
            mWriteMessage += FIFO_ETX;

            if (!JFIFO_Write_UI("GUI_MAINFORM", mWriteMessage, false))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same two-field frame, sent with the plain three-argument JFIFO_Write to "GUI_CIM", with
        /// no reply expected.
        /// </summary>
        public bool JFIFO_Gui_CIM(string Command, string Param)
        {
            string mWriteMessage = "";
            mWriteMessage += FIFO_STX;
            mWriteMessage += Command;
            mWriteMessage += FIFO_VT;
            mWriteMessage += Param;
            mWriteMessage += FIFO_ETX;

            if (!JFIFO_Write("GUI_CIM", mWriteMessage, false))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Sends the two-field frame through the four-argument JFIFO_Write with the name "GUI_CIM".
        /// </summary>
        public bool JFIFO_Gui_CIM(string Pipe_Addr, string Command, string Param)
        {
            string mWriteMessage = "";
            mWriteMessage += FIFO_STX;
            mWriteMessage += Command;
            mWriteMessage += FIFO_VT;
            mWriteMessage += Param;
            mWriteMessage += FIFO_ETX;

            if (!JFIFO_Write(Pipe_Addr, "GUI_CIM", mWriteMessage, false))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Sends JsonMessage as it is, without '&lt;' '&gt;' framing and without waiting for a
        /// reply, through the four-argument JFIFO_Write to "GUI_CIM".
        /// </summary>
        public bool JFIFO_Gui_CIM_Json(string Pipe_Addr, string JsonMessage)
        {
            string mWriteMessage = "";
            mWriteMessage += JsonMessage;

            if (!JFIFO_Write(Pipe_Addr, "GUI_CIM", mWriteMessage, false))
            {
                return false;
            }

            return true;
        }

        #endregion

        #region Engine Ghost 通信函数
        /// <summary>
        /// Same as JFIFO_Engine_Read, but addressed to "STARTUP_ENGINE_G", which uses a separate
        /// mutex and pipe.
        /// </summary>
        public bool JFIFO_Engine_Read_G(string Head, string Pos, string Type, int Point, string Param, out string Read_Data, int Read_Max_Count)
        {
            StringBuilder SendBuilder = new StringBuilder();

            SendBuilder.Append(FIFO_STX);
            SendBuilder.Append(Head);
            SendBuilder.Append(FIFO_VT);
            SendBuilder.Append(Pos);
            SendBuilder.Append(FIFO_VT);
            SendBuilder.Append(Type);
            SendBuilder.Append(FIFO_VT);
            SendBuilder.Append(Point);
            SendBuilder.Append(FIFO_VT);
            SendBuilder.Append(Param);
            SendBuilder.Append(FIFO_ETX);

            if (!JFIFO_Read("STARTUP_ENGINE_G", SendBuilder.ToString(), out Read_Data, Read_Max_Count))
            {
                return false;
            }

            if (!JFIFO_Data_Check(ref Read_Data))
                return false;

            return true;
        }

        /// <summary>
        /// Same as JFIFO_Engine_Write, but for "STARTUP_ENGINE_G", and likewise it needs an exact
        /// "&lt;OK&gt;" reply.
        /// </summary>
        public bool JFIFO_Engine_Write_G(string Head, string Pos, string Type, int Point, string Param)
        {
            StringBuilder SendBuilder = new StringBuilder();

            SendBuilder.Append(FIFO_STX);
            SendBuilder.Append(Head);
            SendBuilder.Append(FIFO_VT);
            SendBuilder.Append(Pos);
            SendBuilder.Append(FIFO_VT);
            SendBuilder.Append(Type);
            SendBuilder.Append(FIFO_VT);
            SendBuilder.Append(Point);
            SendBuilder.Append(FIFO_VT);
            SendBuilder.Append(Param);
            SendBuilder.Append(FIFO_ETX);

            if (!JFIFO_Write("STARTUP_ENGINE_G", SendBuilder.ToString(), true))
            {
                return false;
            }

            return true;
        }

        #endregion

        #region 功能函数通信函数
        /// <summary>
        /// Builds the three-field function frame "&lt;OP|Param|Points&gt;", for example
        /// "&lt;DNLD|a|b&gt;". It sends the frame through the capped read and strips the reply's
        /// frame.
        /// </summary>
        public bool JFIFO_Function_Read(string Pipe_Name, string OP_Type, string Param, string Parent_Func_Points, out string Read_Data, int Read_Max_Count)
        {
            string mWriteMessage = string.Empty;

            mWriteMessage +=  FIFO_STX;
            mWriteMessage += OP_Type;
            mWriteMessage += FIFO_VT;
            mWriteMessage += Param;
            mWriteMessage += FIFO_VT;
            mWriteMessage += Parent_Func_Points;
            mWriteMessage +=  FIFO_ETX;


            if (!JFIFO_Read(Pipe_Name, mWriteMessage, out Read_Data, Read_Max_Count))
            {
                return false;
            }

            if (!JFIFO_Data_Check(ref Read_Data))
                return false;

            return true;
        }

        /// <summary>
        /// Uncapped variant that goes through the JFIFO_Read which sends no NUL and reads until the
        /// server closes its end.
        /// </summary>
        public bool JFIFO_Function_Read(string Pipe_Name, string OP_Type, string Param, string Parent_Func_Points, out string Read_Data_String)
        {
            string mWriteMessage = string.Empty;

            mWriteMessage += FIFO_STX;
            mWriteMessage += OP_Type;
            mWriteMessage += FIFO_VT;
            mWriteMessage += Param;
            mWriteMessage += FIFO_VT;
            mWriteMessage += Parent_Func_Points;
            mWriteMessage += FIFO_ETX;

            if (!JFIFO_Read(Pipe_Name, mWriteMessage, out Read_Data_String))
            {
                return false;
            }

            if (!JFIFO_Data_Check(ref Read_Data_String))
                return false;

            return true;
        }

        /// <summary>
        /// Pool variant: the frame goes to whichever of the PoolCount indexed pipes is free first,
        /// and the reply is unwrapped the same way.
        /// </summary>
        public bool JFIFO_Function_Read_Pool(string Pipe_Name, string OP_Type, string Param, string Parent_Func_Points, out string Read_Data, int PoolCount)
        {
            string mWriteMessage = string.Empty;

            mWriteMessage += FIFO_STX;
            mWriteMessage += OP_Type;
            mWriteMessage += FIFO_VT;
            mWriteMessage += Param;
            mWriteMessage += FIFO_VT;
            mWriteMessage += Parent_Func_Points;
            mWriteMessage += FIFO_ETX;

            if (!JFIFO_Read_Pool(Pipe_Name, mWriteMessage, out Read_Data, PoolCount))
            {
                return false;
            }

            if (!JFIFO_Data_Check(ref Read_Data))
                return false;

            return true;
        }
        /// <summary>
        /// Sends the function frame with IsResponse true. The RUN, WAIT, EVTP, EVTW, UPLD, EXIT and
        /// RELD wrappers below use it, so each succeeds only on an exact "&lt;OK&gt;" reply.
        /// </summary>
        public bool JFIFO_Function_Write(string Pipe_Name, string OP_Type, string Param, string Parent_Func_Points)
        {
            string mWriteMessage = string.Empty;

            mWriteMessage += FIFO_STX;
            mWriteMessage += OP_Type;
            mWriteMessage += FIFO_VT;
            mWriteMessage += Param;
            mWriteMessage += FIFO_VT;
            mWriteMessage += Parent_Func_Points;
            mWriteMessage += FIFO_ETX;

            if (!JFIFO_Write(Pipe_Name, mWriteMessage, true))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Each wrapper below fixes the operation code and passes the result through unchanged.
        /// </summary>
        public bool JFIFO_Function_Run(string Pipe_Name, string Run_Param, string Parent_Func_Points)
        {
            if (!JFIFO_Function_Write(Pipe_Name, JFIFO.FIFO_FUNCTION_OP_TYPE_RUN, Run_Param, Parent_Func_Points))
            {
                return false;
            }

            return true;
        }

        public bool JFIFO_Function_Wait(string Pipe_Name, string Wait_Param, string Parent_Func_Points)
        {
            if (!JFIFO_Function_Write(Pipe_Name, JFIFO.FIFO_FUNCTION_OP_TYPE_WAIT, Wait_Param, Parent_Func_Points))
            {
                return false;
            }

            return true;
        }

        public bool JFIFO_Function_Post_Event(string Pipe_Name, string Event_Param, string Parent_Func_Points)
        {
            if (!JFIFO_Function_Write(Pipe_Name, JFIFO.FIFO_FUNCTION_OP_TYPE_EVTP, Event_Param, Parent_Func_Points))
            {
                return false;
            }

            return true;
        }

        public bool JFIFO_Function_Send_Event(string Pipe_Name, string Event_Param, string Parent_Func_Points)
        {
            if (!JFIFO_Function_Write(Pipe_Name, JFIFO.FIFO_FUNCTION_OP_TYPE_EVTW, Event_Param, Parent_Func_Points))
            {
                return false;
            }

            return true;
        }

        public bool JFIFO_Function_Upload(string Pipe_Name, string Upld_Param, string Parent_Func_Points)
        {
            if (!JFIFO_Function_Write(Pipe_Name, JFIFO.FIFO_FUNCTION_OP_TYPE_UPLD, Upld_Param, Parent_Func_Points))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// DNLD is the wrapper that expects data back: it reads through the capped
        /// JFIFO_Function_Read, and Read_Msg gets the reply with its frame removed.
        /// </summary>
        public bool JFIFO_Function_Dnload(string Pipe_Name, string Dnld_Param, string Parent_Func_Points, out string Read_Msg, int Read_Max_Count)
        {
            if (!JFIFO_Function_Read(Pipe_Name, JFIFO.FIFO_FUNCTION_OP_TYPE_DNLD, Dnld_Param, Parent_Func_Points, out Read_Msg, Read_Max_Count))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// POOL goes through the pool read, so PoolCount must be positive.
        /// </summary>
        public bool JFIFO_Function_Pool(string Pipe_Name, string Pool_Param, string Parent_Func_Points, out string Return_Param_String, int PoolCount)
        {
            if (!JFIFO_Function_Read_Pool(Pipe_Name, JFIFO.FIFO_FUNCTION_OP_TYPE_POOL, Pool_Param, Parent_Func_Points, out Return_Param_String, PoolCount))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// EXIT and RELD use the same acknowledged write as RUN.
        /// </summary>
        public bool JFIFO_Function_Exit(string Pipe_Name, string Exit_Param, string Parent_Func_Points)
        {
            if (!JFIFO_Function_Write(Pipe_Name, FIFO_FUNCTION_OP_TYPE_EXIT, Exit_Param, Parent_Func_Points))
            {
                return false;
            }

            return true;
        }

        public bool JFIFO_Function_Reload(string Pipe_Name, string Reload_Param, string Parent_Func_Points)
        {
            if (!JFIFO_Function_Write(Pipe_Name, FIFO_FUNCTION_OP_TYPE_RELD, Reload_Param, Parent_Func_Points))
            {
                return false;
            }

            return true;
        }
        #endregion
    }
}
