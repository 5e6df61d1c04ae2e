/*
 * Serves one numbered pool pipe for a function, apart from its command pipe. Each instance is
 * created by PROGRAM_FIFO_THREAD with an index, builds its pipe name from the function name and
 * that index, retries the creation, and then serves one client per connection. A message headed
 * POOL is passed to JProgram_Pool_Code, and the result is returned inside angle brackets. Any
 * other head, or a failed check, gets <ER>. After each answer the thread reads the client's
 * acknowledgement, and it leaves once it sees the shared sequence's EXIT_FLAG after a connection.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Pipes;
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
    public class PROGRAM_POOL_THREAD : JThread
    {
        /// <summary>
        /// Reads come in chunks of this size. A read that fills the buffer and does not end the
        /// message is taken to mean more data follows.
        /// </summary>
        const int READ_MAX_COUNT = 512;
        /// <summary>
        /// The same answer strings that the command pipe uses.
        /// </summary>
        const string FIFO_ANSWER_ERROR = "<ER>";
        const string FIFO_ANSWER_OK = "<OK>";

        /// <summary>
        /// The sequence object shared with the FIFO thread; its EXIT_FLAG ends this thread's loop.
        /// </summary>
        private JSequence _sequence;
        private int _pool_index;
        private NamedPipeServerStream _pipe;
        /// <summary>
        /// Kept apart from Pool_name, which Run reuses for each message head, so Set_Exit_Event
        /// wakes the right pipe.
        /// </summary>
        private string _pool_pipe_name;

        public PROGRAM_POOL_THREAD(ref JSequence Sequence, int PoolIndex)
        {
            _sequence = Sequence;
            _pool_index = PoolIndex;
        }

        //THREAD 封装
        public override void Run()
        {
            string Pool_name;
            string RecvParam = string.Empty;
            string SendParam = FIFO_ANSWER_OK;
            int Read_Size;
            Byte[] ACK = new byte[READ_MAX_COUNT];
            Byte[] Buf = new byte[READ_MAX_COUNT + 1];
            Byte[] Buf_Add = new byte[READ_MAX_COUNT];
            int dw_read_bytes;
            int Retry_Count = 0;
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



            // For example, a function named PROC1 with index 2 gives JFIFO_PROC1[2].
            Pool_name = string.Format("JFIFO_{0}[{1}]", JSeqCon.JFunction_Get_Name(), _pool_index);
            _pool_pipe_name = Pool_name;
            while (true)
            {
                try
                {
                    // Single-instance, byte-mode and blocking, like the command pipe, so each pool
                    // pipe serves one client at a time.
                    _pipe = new NamedPipeServerStream(Pool_name,
                                                       PipeDirection.InOut, 1,
                                                       PipeTransmissionMode.Byte, PipeOptions.None);

                    ///没这行，后面连接服务器会出错
                    _pipe.InitializeLifetimeService();

                    // A pipe that reports a connection straight away is disconnected, so serving
                    // starts from a clean wait.
                    if (_pipe.IsConnected)
                    {
                        _pipe.Disconnect();
                        JPrint.JPrint_Yellow(JSeqCon.JFunction_Get_Name(), "FIFO:" + Pool_name + " 已被打开并关闭.");
                    }

                    break;
                }
                catch (IOException ex)
                {
                    // Creation is tried up to 12 times, about a second apart. The 12th failure
                    // sees Retry_Count 11 and gives up, ending the thread. Warnings appear from
                    // the 4th failure on, showing 3/10 through 10/10.
                    if (Retry_Count > 10)
                    {
                        JPrint.JPrint_Red(JSeqCon.JFunction_Get_Name(), "FIFO:" + Pool_name + "创建失败." + "[错误信息:" + JStr.JStr_Get_SysErrMsg() + "]" + "[位置:PROGRAM_POOL_THREAD:Run():1]");
                        return;
                    }

                    Thread.Sleep(1000);
                    if (Retry_Count > 2)
                        JPrint.JPrint_Yellow(JSeqCon.JFunction_Get_Name(), "FIFO:" + Pool_name + "创建重试" + " " + Retry_Count + "/10" + "[错误信息:" + ex.Message + "]");
                    Retry_Count++;
                }
            }

            while (!_sequence.EXIT_FLAG)
            {
                // Blocks for a client. The exit check after it lets the connection made by
                // Set_Exit_Event end the loop.
                _pipe.WaitForConnection();
                if (_sequence.EXIT_FLAG == true)
                {
                    _pipe.Disconnect();
                    break;
                }

                try
                {
                #region READ
                dw_read_bytes = READ_MAX_COUNT;
                Array.Clear(Buf, 0, READ_MAX_COUNT + 1);
                Array.Clear(Buf_Add, 0, READ_MAX_COUNT);

                // For example, if a 1200-byte message with no earlier end mark arrives in full
                // chunks of 512, 512 and 176 bytes, the short last read ends the loop and
                // dw_read_bytes is 1200.
                Read_Size = _pipe.Read(Buf, 0, READ_MAX_COUNT);
                dw_read_bytes = Read_Size;
                JFIFO.JFIFO_Read_Trim(Buf, Read_Size, out RecvParam);

                // A full 512-byte read that does not end the message (the client ends it with '>'
                // or a NUL) is followed by more reads until one ends it or comes back short or
                // empty. The whole message is then trimmed at once.
                if (Read_Size >= READ_MAX_COUNT && !JFIFO.JFIFO_Read_End(Buf, Read_Size))
                {
                    MemoryStream message = new MemoryStream();
                    message.Write(Buf, 0, Read_Size);
                    while (Read_Size >= READ_MAX_COUNT)
                    {
                        Array.Clear(Buf_Add, 0, READ_MAX_COUNT);
                        Read_Size = _pipe.Read(Buf_Add, 0, READ_MAX_COUNT);
                        if (Read_Size == 0)
                            break;

                        message.Write(Buf_Add, 0, Read_Size);
                        dw_read_bytes = dw_read_bytes + Read_Size;
                        if (JFIFO.JFIFO_Read_End(Buf_Add, Read_Size))
                            break;
                    }
                    JFIFO.JFIFO_Read_Trim(message.ToArray(), (int)message.Length, out RecvParam);
                }
                #endregion



                #region INTERPRET
                // JFIFO_Data_Check may rewrite RecvParam through ref. A failed check answers <ER>
                // without calling the pool code.
                if (!JFIFO.JFIFO_Data_Check(ref RecvParam))
                {
                    StackFrame CurrentStack = new StackTrace().GetFrame(0);
                    JPrint.JPrint_Red(JSeqCon.JFunction_Get_Name(), "FIFO读取校验失败: " + RecvParam + " , Size:" + dw_read_bytes
                                        + " [错误信息:" + JStr.JStr_Get_SysErrMsg() + "]"
                                        + "[位置:" + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + CurrentStack.GetFileLineNumber() + "]");
                    SendParam = FIFO_ANSWER_ERROR;
                }
                else
                {
                    // Pool_name now holds the message head, such as POOL, rather than the pipe
                    // name.
                    JStr.JStr_Seperate_Char(RecvParam, '|', out Pool_name, out RecvParam, dw_read_bytes);
                    JStr.JStr_Seperate_Char_Reverse(RecvParam, '|', out string Parent_Name, out string Pool_Param);

                    //轮询操作
                    if (JStr.JStr_Compare_L(Pool_name, "POOL"))
                    {
                        SendParam = "<";
                        try
                        {                            
                            // JProgram_Pool_Code's result becomes the reply body. If it throws,
                            // the whole reply is replaced with <ER>.
                            SendParam += _sequence.JProgram_Pool_Code(Pool_Param);
                            SendParam = SendParam + ">";

                        }
                        catch (Exception ex)
                        {
                            JPrint.JPrint_Unlock();
                            StackFrame CurrentStack = new StackTrace().GetFrame(0);
                            JPrint.JPrint_Red(JSeqCon.JFunction_Get_Name(), "捕捉到未知异常. "
                                                                             + "[错误信息:" + ex.Message + "]"
                                                                             + "[位置:" + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + CurrentStack.GetFileLineNumber() + "]");
                            JSeqCon.JSystem_Log(LOG_TYPE.LOG_ERROR, "JProgram_Pool_Code 捕捉到异常,执行失败.( PoolParam : " + Pool_Param + " )");
                            SendParam = FIFO_ANSWER_ERROR;
                        }
                    }
                    else
                    {
                        JSeqCon.JSystem_Log(LOG_TYPE.LOG_ERROR, "FIFO协议头 不支持! - [PipeHead:" + Pool_name + "][Param:" + Pool_Param + "][Parent:" + Parent_Name + "]");
                        SendParam = FIFO_ANSWER_ERROR;
                    }

                }

                #endregion                


                #region ANSWER
                // Every branch above has set SendParam, so the reply always reflects this message.
                JPrint.JPrint_Blue(_sequence.FUNCTION_NAME, "JProgram_Pool_Code ，返回" + SendParam);


                byte[] SendBytes = Encoding.Default.GetBytes(SendParam);
                _pipe.Write(SendBytes, 0, SendBytes.Length);


                // READ -> "<OK>"  , READ 目的是等待客户端读取完成，否则管道会断线.
                Read_Size = _pipe.Read(ACK, 0, 8);

                JFIFO.JFIFO_Read_Trim(ACK, Read_Size, out string TrimACK);
                // A missing or wrong acknowledgement is only logged; the pipe is disconnected as
                // usual.
                if (!JStr.JStr_Compare_L(TrimACK, FIFO_ANSWER_OK))
                {
                    JSeqCon.JSystem_Log(LOG_TYPE.LOG_ERROR, "FIFO读取反馈异常:" + TrimACK +
                                                            ".[接收:" + RecvParam + "]" +
                                                            "[错误信息:" + JStr.JStr_Get_SysErrMsg() + "]" +
                                                            "[代码行:" + System.Reflection.MethodBase.GetCurrentMethod().Name + ":1]");
                }


                #endregion

                }
                catch (IOException ex)
                {
                    // A broken connection ends only this exchange. The pipe is disconnected below
                    // and the next client is awaited.
                    JPrint.JPrint_Yellow(JSeqCon.JFunction_Get_Name(), "FIFO 连接中断." + "[错误信息:" + ex.Message + "]");
                }

                _pipe.Disconnect();
            }

            // Reached only after the loop ends on exit.
            _pipe.Close();
        }

        /// <summary>
        /// A pool thread only ends after it sees the exit flag following a connection, so a
        /// thread still running is woken with one.
        /// </summary>
        public void Set_Exit_Event()
        {
            if (IsRunning())
                JFIFO.JFIFO_Wake(_pool_pipe_name);
        }

    }
}
