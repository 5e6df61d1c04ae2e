/*
 * Starts a function's worker threads and then serves its command pipe until told to exit.
 * Initialize creates the main, event and pool thread objects. Run takes the run locker, runs
 * JProgram_Enter_Code and JProgram_Init_Code, starts those threads, and then accepts one client at
 * a time on the pipe named JFIFO_ plus the function name. The head of each message selects a
 * command: RUN hands work to the main thread, EVTP queues an event, EVTW runs one here, RELD loads
 * other sequences, UPLD and DNLD store and return a string, and EXIT ends the loop. On exit Run
 * wakes the other threads, runs JProgram_Exit_Code, waits for the main and event threads and sets
 * JSeqMain.EXIT_SIGNAL.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Pipes;
using System.Linq;
using System.Security.AccessControl;
using System.Text;
using System.Threading;

namespace SyvaNex.AlmeLor
{
    /// <summary>
    /// NAME IPC 常量定义
    /// 建立POOL管道连接，用于实时传递命令
    /// 一次管道请求，管道不会反复连接
    /// </summary>
    public class PROGRAM_FIFO_THREAD : JThread
    {
        /// <summary>
        /// Same chunk size and answer strings that PROGRAM_POOL_THREAD uses.
        /// </summary>
        const int READ_MAX_COUNT = 512;
        const string FIFO_ANSWER_ERROR = "<ER>";
        const string FIFO_ANSWER_OK = "<OK>";

        /// <summary>
        /// Filled by Initialize with one pool thread for each index from 0 to PoolCount-1, started
        /// in Run and woken at shutdown.
        /// </summary>
        private List<PROGRAM_POOL_THREAD> _pool_thread_list = new List<PROGRAM_POOL_THREAD>();
        private PROGRAM_MAIN_THREAD _program_main_thread;
        private MESSAGE_RECV_THREAD _message_recv_thread;

        private int _pool_thread_count;
        private string _exe_path;
        private string _function_name;
        /// <summary>
        /// Replaced by the constructor's argument. That same object goes by ref to every thread
        /// Initialize creates, so an EXIT_FLAG set here is seen by all of them.
        /// </summary>
        private JSequence _sequence = new JSequence();
        /// <summary>
        /// Result of JFunction_Create_Locker. Null means the function is already running.
        /// </summary>
        private Mutex h_run_lock;
        private NamedPipeServerStream _pipe;

        /// <summary>
        /// 类构造函数
        /// </summary>
        /// <param name="Exe_Path">程序执行体名称</param>
        public PROGRAM_FIFO_THREAD(string Exe_Path, string FunctionName, JSequence sequence, int PoolCount)
        {
            // Only stores the arguments. Initialize must follow before Start, because Run uses the
            // thread objects it creates.
            _function_name = FunctionName;
            _pool_thread_count = PoolCount;
            _exe_path = Exe_Path;
            _sequence = sequence;
        }


        /// <summary>
        /// Returns false if JSeqCon_Initial fails or if JFunction_Get_Point is negative, which the
        /// message reports as unknown or already present. No thread object is created in either
        /// case.
        /// </summary>
        public bool Initialize(bool ManualFlag)
        {
            // 初始化程序所必须套用的JSeqCon机制
            if (!JSeqCon.JSeqCon_Initial(_function_name))
            {
                JPrint.JPrint_Red(_exe_path, "JSeqCon_Initial失败. FUNCTION:" + _function_name + ".");
                return false;
            }

            //寻找启动程序的点		   
            if (JSeqCon.JFunction_Get_Point() < 0)
            {
                JPrint.JPrint_Red(_exe_path, "启动失败. FUNCTION:" + _function_name + " 未识别 或 已存在.");
                return false;
            }


            // 执行FIFO的状态预置 
            JSeqCon.JFunction_Set_Exit_Flag(false);
            // Exit and abort are cleared and the manual flag is stored before any thread object
            // exists.
            JSeqCon.JFunction_Set_Abort_Flag(false);
            JSeqCon.JFunction_Set_Manual_Flag(ManualFlag);



            //主程序执行程序进行初始化
            _program_main_thread = new PROGRAM_MAIN_THREAD(ref _sequence);
            _message_recv_thread = new MESSAGE_RECV_THREAD(ref _sequence);

            //POOL池线程建立                     
            int i = 0;
            // Cleared so that a second Initialize replaces the pool thread objects instead of
            // adding to them.
            _pool_thread_list.Clear();
            // A PoolCount of zero or less creates no pool threads. Index i names each pool pipe;
            // for example, a count of 3 gives indexes 0, 1 and 2.
            while (_pool_thread_list.Count() < _pool_thread_count)
            {
                PROGRAM_POOL_THREAD NewThreadPool = new PROGRAM_POOL_THREAD(ref _sequence, i);
                _pool_thread_list.Add(NewThreadPool);

                i++;
            }




            return true;
        }


        public bool Exit_Release(bool Set_Status_Kill = true)
        {
            return true;
        }

        /// <summary>
        /// Exit is only seen after a connection, so a command pipe still waiting for a client
        /// is woken with one.
        /// </summary>
        public void Set_Exit_Event()
        {
            if (IsRunning())
                JFIFO.JFIFO_Wake("JFIFO_" + _function_name);
        }

        //THREAD 封装
        public override void Run()
        {
            string Pipe_Name;
            string SendParam = FIFO_ANSWER_OK;
            double Wait_Time;
            Byte[] ACK = new byte[READ_MAX_COUNT];
            string Upload_Param = "";
            string Binding_Program = "";
            int Read_Size;
            Byte[] Buf = new byte[READ_MAX_COUNT + 1];
            Byte[] Buf_Add = new byte[READ_MAX_COUNT];
            string RecvParam, TrimParam;
            int Dw_Read_Bytes = 640;
            string Parent_Names;

            //一次获得自己的锁禁，避免同一程序同时被启动2次
            h_run_lock = JSeqCon.JFunction_Create_Locker();
            // A null locker means another run holds the lock. Run then stops before any sequence
            // code or thread starts.
            if (h_run_lock == null)
            {
                JSeqCon.JSystem_Log(LOG_TYPE.LOG_ERROR, "PROGRAM_FIFO_THREAD 检测已启动,处于锁禁状态, 不能再启动,请排查锁禁文件是否异常.");
                JSeqCon.JFunction_Set_Exit_Flag(true);
                _sequence.EXIT_FLAG = true;
                Exit_Release(false);
                return;
            }

            //PIPE_SERVER 执行INIT ,将系统置于可以执行追请节奏
            try
            {
                // Reset first so that only errors counted during this JProgram_Enter_Code call
                // fail the start. A true return with a positive counter still fails.
                _sequence.ERROR_COUNTER = 0;
                if (!_sequence.JProgram_Enter_Code(JSeqCon.JFunction_Get_Load_Arg_Param()) || _sequence.ERROR_COUNTER > 0)
                {
                    JPrint.JPrint_Red(JSeqCon.JFunction_Get_Name(), string.Format("JProgram_Enter_Code 失败. ERROR_COUNTER:{0}", _sequence.ERROR_COUNTER));
                    JSeqCon.JFunction_Set_Exit_Flag(true);
                    _sequence.EXIT_FLAG = true;
                    Exit_Release();
                    return;
                }

                if (!_sequence.JProgram_Init_Code())
                {
                    JSeqCon.JSystem_Log(LOG_TYPE.LOG_ERROR, "JProgram_Init_Code 捕捉到异常,执行失败.");
                    JSeqCon.JFunction_Set_Exit_Flag(true);
                    _sequence.EXIT_FLAG = true;
                    Exit_Release();
                    return;
                }
            }
            catch (System.Exception ex)
            {
                // An exception from the enter or init code ends Run the same way a false return
                // does, after its text is logged.
                JPrint.JPrint_Unlock();
                StackFrame CurrentStack = new StackTrace().GetFrame(0);
                JPrint.JPrint_Red(JSeqCon.JFunction_Get_Name(), "捕捉到.net异常. "
                                                                   + "[代码行:" + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + CurrentStack.GetFileLineNumber() + "]");
                JSeqCon.JSystem_Log(LOG_TYPE.LOG_ERROR, "异常内容: " + ex.ToString());
                JSeqCon.JFunction_Set_Exit_Flag(true);
                _sequence.EXIT_FLAG = true;
                Exit_Release();
                return;
            }

            //主线程建立
            _program_main_thread.SIGNAL_INIT();
            // Like the main thread, the event thread needs its handles before Start, because its
            // Run waits on them at once.
            _message_recv_thread.SIGNAL_INIT();
            // Both flags start false so that the first RUN is not refused as already running.
            _program_main_thread.Safe_Run_Flag = false;
            _message_recv_thread.Safe_Run_Flag = false;

            //执行主线程
            _program_main_thread.Start();

            //执行接收EVENT线程
            _message_recv_thread.Start();

            //执行线程POOL
            for (int i = 0; i < _pool_thread_list.Count(); i++)
            {
                // Pool threads create their own pipes and serve POOL requests alongside this loop.
                _pool_thread_list[i].Start();
            }



            PipeSecurity pipeSa = new PipeSecurity();

            pipeSa.AddAccessRule(new PipeAccessRule("Everyone",
 PipeAccessRights.ReadData
  | PipeAccessRights.WriteData
  | PipeAccessRights.ReadAttributes
  | PipeAccessRights.WriteAttributes
  | PipeAccessRights.ReadExtendedAttributes
  | PipeAccessRights.WriteExtendedAttributes
  | PipeAccessRights.CreateNewInstance
  | PipeAccessRights.ReadPermissions,
 AccessControlType.Allow));

            // A single-instance, byte-mode, blocking pipe. Only one client is served at a time,
            // and each read and write here waits until it completes.
            _pipe = new NamedPipeServerStream("JFIFO_" + JSeqCon.JFunction_Get_Name(),
                                                       PipeDirection.InOut, 1,
                                                       PipeTransmissionMode.Byte, PipeOptions.None);

            ///没这行，后面连接服务器会出错
            _pipe.InitializeLifetimeService();

            //具备了执行Command条件              
            JSeqCon.JFunction_Set_Abort_Flag(false);
            // Cleared again after the enter and init code, so the loop below starts with exit
            // unset.
            JSeqCon.JFunction_Set_Exit_Flag(false);
            _sequence.EXIT_FLAG = false;


            // 主线程等待Client
            while (!_sequence.EXIT_FLAG)
            {
                // Blocks until a client connects. Set_Exit_Event connects for exactly this at
                // shutdown, and the flag check below then leaves without reading.
                _pipe.WaitForConnection();
                if (_sequence.EXIT_FLAG == true)
                {
                    _pipe.Disconnect();
                    break;
                }

                try
                {
                #region READ
                Dw_Read_Bytes = READ_MAX_COUNT;
                // Buf has one spare byte past the 512 read, so after this clear its last byte is
                // always zero.
                Array.Clear(Buf, 0, READ_MAX_COUNT + 1);
                Array.Clear(Buf_Add, 0, READ_MAX_COUNT);

                Read_Size = _pipe.Read(Buf, 0, READ_MAX_COUNT);
                // Dw_Read_Bytes counts every byte received for this message and is passed to the
                // head split below.
                Dw_Read_Bytes = Read_Size;
                JFIFO.JFIFO_Read_Trim(Buf, Read_Size, out RecvParam);

                // As in the pool thread, a full read that does not end the message is followed by
                // more reads, and the whole message is trimmed at once.
                if (Read_Size >= READ_MAX_COUNT && !JFIFO.JFIFO_Read_End(Buf, Read_Size))
                {
                    System.IO.MemoryStream message = new System.IO.MemoryStream();
                    message.Write(Buf, 0, Read_Size);
                    while (Read_Size >= READ_MAX_COUNT)
                    {
                        Array.Clear(Buf_Add, 0, READ_MAX_COUNT);
                        Read_Size = _pipe.Read(Buf_Add, 0, READ_MAX_COUNT);
                        // A zero-byte read means the client has stopped sending; whatever arrived
                        // so far is used.
                        if (Read_Size == 0)
                            break;

                        message.Write(Buf_Add, 0, Read_Size);
                        Dw_Read_Bytes = Dw_Read_Bytes + Read_Size;
                        if (JFIFO.JFIFO_Read_End(Buf_Add, Read_Size))
                            break;
                    }
                    JFIFO.JFIFO_Read_Trim(message.ToArray(), (int)message.Length, out RecvParam);
                }
                #endregion



                #region INTERPRET
                // JFIFO_Data_Check may rewrite RecvParam through ref. A failed check answers <ER>
                // and runs no command.
                if (!JFIFO.JFIFO_Data_Check(ref RecvParam))
                {
                    StackFrame CurrentStack = new StackTrace().GetFrame(0);
                    JPrint.JPrint_Red(JSeqCon.JFunction_Get_Name(), "FIFO读取校验失败: " + RecvParam + " , Size:" + Dw_Read_Bytes
                                        + " [错误信息:" + JStr.JStr_Get_SysErrMsg() + "]"
                                        + "[位置:" + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + CurrentStack.GetFileLineNumber() + "]");
                    SendParam = FIFO_ANSWER_ERROR;
                }
                else
                {
                    Binding_Program = string.Empty;
                    // For a message shaped head|param|parents, the head is taken up to the first
                    // '|'. The rest is split at its last '|' into parent names and the binding
                    // parameter.
                    JStr.JStr_Seperate_Char(RecvParam, '|', out Pipe_Name, out RecvParam, Dw_Read_Bytes);
                    JStr.JStr_Seperate_Char_Reverse(RecvParam, '|', out Parent_Names, out Binding_Program);

                    // Heads are compared with JStr_Compare_L. An unknown head falls through to the
                    // last branch and gets <ER>.
                    if (JStr.JStr_Compare_L(Pipe_Name, "RUN"))
                    {
                        //RUN
                        JPrint.JPrint_Blue(_sequence.FUNCTION_NAME, "FIFO_FUNCTION_OP_TYPE_RUN 1....");
                        // Safe_Ask_Flag is the start handshake. It is cleared before the run, set
                        // when the main thread takes or refuses the job, and this thread waits for it.
                        _program_main_thread.Safe_Ask_Flag = false;

                        // A job that is still running is refused. Safe_Ask_Flag is set at once, so
                        // no wait follows.
                        if (_program_main_thread.Safe_Run_Flag == true)
                        {
                            _program_main_thread.Safe_Ask_Flag = true;
                            JSeqCon.JSystem_Log(LOG_TYPE.LOG_ERROR, "JProgram_Main_Code已经在运行,不能同时被调用. " +
                                                          "[运行参数:" + Binding_Program + "]" +
                                                          "[父指针:" + JSeqCon.JFunction_Get_Parent_Names() + "]");
                            SendParam = FIFO_ANSWER_ERROR;
                        }
                        else
                        {
                            JSeqCon.JFunction_Set_Run_Status(FUNC_STATUS.SYS_WAITTING);
                            JSeqCon.JFunction_Set_Parent_Points(Parent_Names);

                            // Run_Param and Safe_Run_Flag are set before the signal, so the main
                            // thread finds the job when it wakes.
                            _program_main_thread.Run_Param = Binding_Program;

                            _program_main_thread.Safe_Run_Flag = true;


                            //Re-Initial 用
                            if (!_program_main_thread.IsRunning())
                            {
                                // A main thread that has already ended cannot take the job.
                                // EXIT_FLAG is set, so the server stops after answering <ER>.
                                JSeqCon.JSystem_Log(LOG_TYPE.LOG_ERROR, "_program_main_thread 未启动." +
                                                    "[运行参数:" + Binding_Program + "]" +
                                                    "[父指针:" + JSeqCon.JFunction_Get_Parent_Names() + "]");

                                _program_main_thread.Safe_Ask_Flag = true;
                                SendParam = FIFO_ANSWER_ERROR;
                                _sequence.EXIT_FLAG = true;
                            }
                            else
                            {
                                // Wakes the main thread's signal wait for this job.
                                _program_main_thread.SIGNAL_RELEASE();


                                // 等待功能执行完成后，再reply给parent function ， 等待安排No-WAiting 模式
                                JSeqCon.JFIFO_Engine_Write("$F", "P5", "W1", JSeqCon.JFunction_Get_Point(), Binding_Program);


                                // Spins with zero sleep until the job is taken or exit is set. RUN
                                // is answered only then, and no other command is served
                                // meanwhile.
                                while (!_sequence.EXIT_FLAG)
                                {
                                    if (_program_main_thread.Safe_Ask_Flag == true)
                                        break;

                                    JTime.JTime_MSleep(0);
                                }
                                // <OK> is sent even when the wait ended because exit was set.
                                SendParam = FIFO_ANSWER_OK;

                            }



                        }


                    }
                    else if (JStr.JStr_Compare_L(Pipe_Name, "EVTP"))
                    {
                        //EVTP 解除堵塞形态 , 用于接收事件于发送前放入所有消息
                        
                        if (!_message_recv_thread.IsRunning())
                        {
                            // If the event thread has ended, the event is dropped and the server
                            // stops after answering <ER>.
                            JSeqCon.JSystem_Log(LOG_TYPE.LOG_ERROR, "MESSAGE_RECV_THREAD 未启动 , 不能处理消息:" + Binding_Program + 
                                                                    " [父指针:" + JSeqCon.JFunction_Get_Parent_Names() + "]");
                            SendParam = FIFO_ANSWER_ERROR;
                            _sequence.EXIT_FLAG = true;
                        }
                        else
                        {
                            //臭名昭著的代码，好几次事件响应问题，谨慎小心翼翼，
                            //不要大破大立谨慎小心翼翼
                            _message_recv_thread.MUTEX_LOCK();
                            // The event thread holds this mutex for a whole batch, so this lock
                            // can wait until the events currently running finish.
                            _message_recv_thread.SET_EVENT_PARAM(Binding_Program);
                            _message_recv_thread.MUTEX_UNLOCK();                            

                            // Signalled after unlocking. The answer is <OK> as soon as the event
                            // is queued, not when it runs, and a duplicate that was ignored also
                            // gets <OK>.
                            _message_recv_thread.SIGNAL_RELEASE();

                            //等待功能执行完成后，再reply给parent function ， 等待安排No-WAiting 模式
                            JSeqCon.JFIFO_Engine_Write("$F", "P6", "W1", JSeqCon.JFunction_Get_Point(), Binding_Program);
                            SendParam = FIFO_ANSWER_OK;


                        }

                    }
                    else if (JStr.JStr_Compare_L(Pipe_Name, "EVTW"))
                    {
                        //EVTW 直接执行EVENT，不会进行Send事件的堆积
                        try
                        {
                            //LOG
                            if ((int)JSeqCon.JSystem_Get_Log_Status(LOG_TYPE.LOG_EVENT) > 0)
                                JSeqCon.JSystem_Log(LOG_TYPE.LOG_EVENT, "EVENT(SEND)开始:\"" + Binding_Program + "\"");


                            // EVTW runs the event on this thread, outside the event thread's
                            // mutex. The client waits for it, and no other command is served
                            // meanwhile.
                            _sequence.JProgram_Event_Code(Binding_Program);
                            

                            //LOG
                            if ((int)JSeqCon.JSystem_Get_Log_Status(LOG_TYPE.LOG_EVENT) > 0)
                                JSeqCon.JSystem_Log(LOG_TYPE.LOG_EVENT, "EVENT(SEND)结束:\"" + Binding_Program + "\"");

                            JSeqCon.JFIFO_Engine_Write("$F", "P6", "W1", JSeqCon.JFunction_Get_Point(), Binding_Program);
                            SendParam = FIFO_ANSWER_OK;

                        }
                        catch (System.Exception)
                        {
                            JPrint.JPrint_Unlock();
                            StackFrame CurrentStack = new StackTrace().GetFrame(0);
                            JPrint.JPrint_Red(JSeqCon.JFunction_Get_Name(), "捕捉到未知异常. [代码行:" + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + CurrentStack.GetFileLineNumber() + "]");
                            JPrint.JPrint_Red(JSeqCon.JFunction_Get_Name(), "JProgram_Event_Code 失败.");
                            JSeqCon.JSystem_Log(LOG_TYPE.LOG_ERROR, "JProgram_Event_Code 捕捉到异常,执行失败.(EvtParam : " + Binding_Program + ")");
                            // When the event throws, the engine write above is skipped and the
                            // client gets <ER>.
                            SendParam = FIFO_ANSWER_ERROR;
                        }

                    }
                    else if (JStr.JStr_Compare_L(Pipe_Name, "WAIT"))
                    {
                        // WAIT and READ take no action and are just answered <OK>.
                        SendParam = FIFO_ANSWER_OK;
                    }
                    else if (JStr.JStr_Compare_L(Pipe_Name, "READ"))
                    {
                        SendParam = FIFO_ANSWER_OK;
                        //do nothing
                    }
                    else if (JStr.JStr_Compare_L(Pipe_Name, "EXIT"))
                    {
                        //掐死的 FIFO 命令
                        //$F|EXIT|PROC1
                        SendParam = FIFO_ANSWER_OK;
                        // The loop ends after this answer and its acknowledgement, and the
                        // shutdown below then runs.
                        _sequence.EXIT_FLAG = true;
                        JSeqCon.JFunction_Set_Run_Status(FUNC_STATUS.SYS_KILLED);

                    }
                    else if (JStr.JStr_Compare_L(Pipe_Name, "RELD"))
                    {
                        SendParam = FIFO_ANSWER_OK;

                        string Execute_String = Binding_Program;
                        List<string> _reload_program_list = new List<string>();
                        // Binding_Program is a comma-separated list. Each item is split into three
                        // ':' parts, and the second part is taken as a program name. Items naming
                        // this function are skipped, and an item that repeats in the list is kept
                        // once.
                        while (!string.IsNullOrEmpty(Execute_String))
                        {

                            JStr.JStr_Seperate_Char(Execute_String, ',', out string Program_Sequence, out Execute_String, Execute_String.Length);
                            JStr.JStr_Seperate_Char(Program_Sequence, ':', out _, out string ProgramName, out _, Program_Sequence.Length);

                            if (JSeqCon.JFunction_Get_Name() == ProgramName)
                                JPrint.JPrint_Yellow(JSeqCon.JFunction_Get_Name(), "已运行,忽略重载... ...");
                            else
                            {
                                if (!_reload_program_list.Contains(Program_Sequence))
                                    _reload_program_list.Add(Program_Sequence);
                            }

                        }



                        try
                        {
                            // An empty list, such as one naming only this function, answers <OK>
                            // without loading anything.
                            if (_reload_program_list.Count() == 0)
                            {
                                SendParam = FIFO_ANSWER_OK;
                            }
                            else
                            {
                                // Load_Sequence gets the list by ref with false as its second
                                // argument. A false result answers <ER>.
                                if (!JSeqMain.Load_Sequence(ref _reload_program_list, false))
                                {
                                    SendParam = FIFO_ANSWER_ERROR;
                                }
                                else
                                {

                                    JPrint.JPrint_Purple(JSeqCon.JFunction_Get_Name(), "响应RELOAD.....: " + Binding_Program + " ");
                                }
                            }


                        }
                        catch (System.Exception ex)
                        {
                            JPrint.JPrint_Unlock();
                            StackFrame CurrentStack = new StackTrace().GetFrame(0);
                            JPrint.JPrint_Red(JSeqCon.JFunction_Get_Name(), "捕捉到未知异常." + ex.Message
                                                                               + " [代码行:" + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + CurrentStack.GetFileLineNumber() + "]");
                            JPrint.JPrint_Red(JSeqCon.JFunction_Get_Name(), "响应RELOAD 失败.");
                            JSeqCon.JSystem_Log(LOG_TYPE.LOG_ERROR, "响应RELOAD 捕捉到异常,执行失败.(参数 : " + Binding_Program + ")");
                            SendParam = FIFO_ANSWER_ERROR;
                        }




                    }
                    else if (JStr.JStr_Compare_L(Pipe_Name, "UPLD"))
                    {
                        SendParam = FIFO_ANSWER_OK;

                        // Upload_Param is local to Run, so it lasts across connections until the
                        // next UPLD or the end of Run.
                        Upload_Param = Binding_Program;
                    }
                    else if (JStr.JStr_Compare_L(Pipe_Name, "DNLD"))
                    {
                        // Returns the last uploaded string in angle brackets. For example, UPLD of
                        // abc followed by DNLD answers <abc>; before any UPLD the answer is <>.
                        SendParam = "<";
                        SendParam = SendParam + Upload_Param;
                        SendParam = SendParam + ">";
                    }
                    else
                    {
                        JSeqCon.JSystem_Log(LOG_TYPE.LOG_ERROR, "FIFO协议头 不支持! - [PipeHead:" + Pipe_Name + "][Param:" + Binding_Program + "][Parent:" + Parent_Names + "]");
                        SendParam = FIFO_ANSWER_ERROR;
                    }

                }

                #endregion                


                #region ANSWER            
                JPrint.JPrint_Blue(_sequence.FUNCTION_NAME, "回复 " + SendParam + "..开始..");
                byte[] SendBytes = Encoding.Default.GetBytes(SendParam);
                _pipe.Write(SendBytes, 0, SendBytes.Length);
                JPrint.JPrint_Blue(_sequence.FUNCTION_NAME, "回复 " + SendParam + "..完成..");

                //并发问题，拿回复后对面的完成标志，转后台执行.
                JPrint.JPrint_Blue(_sequence.FUNCTION_NAME, "读取 ..开始..");
                // Up to 8 bytes are read as the client's acknowledgement. Anything other than <OK>
                // is only logged and changes nothing.
                Read_Size = _pipe.Read(ACK, 0, 8);
                JFIFO.JFIFO_Read_Trim(ACK, Read_Size, out TrimParam);
                JPrint.JPrint_Blue(_sequence.FUNCTION_NAME, "读取 ." + TrimParam + ".完成..");

                if (!JStr.JStr_Compare_L(TrimParam, FIFO_ANSWER_OK))
                {
                    JSeqCon.JSystem_Log(LOG_TYPE.LOG_ERROR, "FIFO读取反馈异常:" + TrimParam +
                                                            ".[接收:" + RecvParam + "]" +
                                                            "[错误信息:" + JStr.JStr_Get_SysErrMsg() + "]" +
                                                            "[代码行:" + System.Reflection.MethodBase.GetCurrentMethod().Name + ":1]");
                }

                #endregion

                }
                catch (System.IO.IOException ex)
                {
                    // An IOException during the exchange skips the rest of it. The pipe is still
                    // disconnected below and the next client is awaited.
                    JPrint.JPrint_Yellow(JSeqCon.JFunction_Get_Name(), "FIFO 连接中断." + "[错误信息:" + ex.Message + "]");
                }

                // Disconnect frees the single pipe instance for the next WaitForConnection.
                _pipe.Disconnect();
            }



            // Abort and exit are set in JSeqCon and the sequence before any thread is woken, so
            // each woken thread sees exit and leaves.
            JSeqCon.JFunction_Set_Abort_Flag(true);
            JSeqCon.JFunction_Set_Exit_Flag(true);
            _sequence.EXIT_FLAG = true;


            // Each release lets a thread blocked in its signal wait return. The event thread then
            // sees EXIT_FLAG and breaks out.
            _program_main_thread.SIGNAL_RELEASE();
            _message_recv_thread.SIGNAL_RELEASE();
            for (int i = 0; i < _pool_thread_list.Count(); i++)
            {
                // Pool threads stay in WaitForConnection until some client connects, so this
                // connects to each.
                _pool_thread_list[i].Set_Exit_Event();
            }

            //告诉父联动，FUNCTION挂了
            JSeqCon.JFunction_Set_Run_Status(FUNC_STATUS.SYS_KILLED);
            // Both run and event status report the function as killed.
            JSeqCon.JFunction_Set_Event_Status(FUNC_STATUS.SYS_KILLED);

            //SEQUENCE EXIT
            _sequence.JProgram_Exit_Code();


            //开始等待各线程执行完成
            bool Done_Flag = false;
            // Checks every 10 ms, and prints a progress line on every 10th pass, roughly every 100
            // ms.
            int Wait_Count = 0;
            Wait_Time = JTime.JTime_Get();
            while (true)
            {
                Wait_Count++;
                JTime.JTime_MSleep(10);

                // Once JTime_Get has moved more than 5 past the start of the wait, any main or
                // event thread still running is terminated.
                if (JTime.JTime_Get() - Wait_Time > 5)
                {
                    if (_program_main_thread.IsRunning())
                        _program_main_thread.Terminate();

                    if (_message_recv_thread.IsRunning())
                        _message_recv_thread.Terminate();
                }

                // The main thread is waited for first, then the event thread.
                if (_program_main_thread.IsRunning())
                {
                    if (Wait_Count % 10 == 0)
                        JPrint.JPrint_Yellow(JSeqCon.JFunction_Get_Name(), "JProgram_Main_Code.等待结束中... ...");
                }
                else if (_message_recv_thread.IsRunning())
                {
                    if (Wait_Count % 10 == 0)
                        JPrint.JPrint_Yellow(JSeqCon.JFunction_Get_Name(), "JProgram_Event_Code.等待结束中... ...");
                }
                else
                {
                    for (int j = 0; j < _pool_thread_list.Count(); j++)
                    {
                        if (_pool_thread_list[j].IsRunning())
                        {
                            if (Wait_Count % 10 == 0)
                                JPrint.JPrint_Yellow(JSeqCon.JFunction_Get_Name(), "Pool_Thread_List[i].等待结束中... ...");
                            Done_Flag = false;
                            break;
                        }
                    }

                    if (!Done_Flag)
                        break;
                }
            }


            // Called with true here, unlike the early exits in Run, which pass false or the
            // default.
            Exit_Release(true);

            // JSeqMain.Main waits for this, then for every FIFO thread, and returns.
            JSeqMain.EXIT_SIGNAL.Set();
        }
    }









}
