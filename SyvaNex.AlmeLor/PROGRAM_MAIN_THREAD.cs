/*
 * Runs the sequence's main code on a worker loop. Each cycle waits on an auto-reset event set by
 * SIGNAL_RELEASE, then tries a named run mutex. If it gets the mutex, it executes
 * JProgram_Main_Code with Run_Param and stores the final status through JSeqCon. SIGNAL_INIT must
 * be called before Run because both handles start out null.
 */
using System;
using System.Threading;

namespace SyvaNex.AlmeLor
{
    public class PROGRAM_MAIN_THREAD : JThread
    {
        bool _safe_ask_flag = false;
        bool _safe_run_flag = false;
        private EventWaitHandle _psem_signal = null;
        private Mutex _psem_lock = null;
        string _run_param = string.Empty;

        JSequence _sequence;

        public PROGRAM_MAIN_THREAD(ref JSequence Sequence)
        {
            _sequence = Sequence;
        }
        /// <summary>
        /// Closes each handle only if SIGNAL_INIT created it.
        /// </summary>
        ~PROGRAM_MAIN_THREAD()
        {
            if (_psem_signal != null)
            {
                _psem_signal.Close();
            }
            if (_psem_lock != null)
            {
                _psem_lock.Close();
            }
        }
        public override void Run()
        {
            JSeqCon.JFunction_Set_Run_Status(FUNC_STATUS.SYS_SUCCESS);

            while (!_sequence.EXIT_FLAG)
            {
                // WaitOne(-1) blocks with no timeout, so setting EXIT_FLAG alone does not stop the
                // loop. A SIGNAL_RELEASE must wake the thread, and the flag check then skips the
                // run.
                if (!SIGNAL_AQUIRE() || _sequence.EXIT_FLAG)
                {
                    continue;
                }

                // If JMutex_Try_Lock fails, the request is dropped rather than queued. The flags
                // are set, a message is printed after a 200 ms pause, and the loop waits for the
                // next signal.
                if (!RUN_MUTEX_LOCK())
                {
                    Safe_Run_Flag = false;
                    Safe_Ask_Flag = true;
                    JTime.JTime_MSleep(200);
                    JPrint.JPrint_Red(JSeqCon.JFunction_Get_Name(), ">>>>>JProgram_Main_Code :" + Run_Param + "  已锁禁，不能运行!");
                    continue;
                }

                JSeqCon.JFunction_Set_Run_Status(FUNC_STATUS.SYS_RUNNING);


                Safe_Ask_Flag = true;
                JSeqCon.JFunction_Reset();

                FUNC_STATUS res;
                try
                {
                    if (JSeqCon.JSystem_Get_Log_Status(LOG_TYPE.LOG_CIMS) > 0)
                    {
                        JSeqCon.JSystem_Log(LOG_TYPE.LOG_CIMS, "MAIN 开始:\"" + Run_Param + "\"");
                    }

                    res = _sequence.JProgram_Main_Code(Run_Param);

                    if (JSeqCon.JSystem_Get_Log_Status(LOG_TYPE.LOG_CIMS) > 0)
                    {
                        JSeqCon.JSystem_Log(LOG_TYPE.LOG_CIMS, string.Format("MAIN 结束:{0}", res));
                    }

                    // A main code that returns SYS_RUNNING is recorded as SYS_ABORTED, so the
                    // stored status never stays in the running state after the call.
                    if (res == FUNC_STATUS.SYS_RUNNING)
                    {
                        JSeqCon.JSystem_Log(LOG_TYPE.LOG_ERROR, "MAIN 结束,状态依旧为 SYS_RUNNING , 将转为SYS_ABORTED");
                        res = FUNC_STATUS.SYS_ABORTED;
                    }
                }
                catch (System.Exception e)
                {
                    // Any exception from the main code becomes SYS_ABORTED, and JPrint_Unlock is
                    // called first.
                    JPrint.JPrint_Unlock();
                    res = FUNC_STATUS.SYS_ABORTED;
                    JSeqCon.JSystem_Log(LOG_TYPE.LOG_ERROR, "JProgram_Main_Code 捕捉到异常."
                    + e.Message + ".[代码行:PROGRAM_MAIN_THREAD:Run():1]");

                    JSeqCon.JFunction_Reset();
                    JSeqCon.JFunction_Set_Run_Status(res);
                }

                JSeqCon.JFunction_Reset();
                JSeqCon.JFunction_Set_Run_Status(res);

                Safe_Run_Flag = false;
                if (RUN_MUTEX_UNLOCK())
                {
                    continue;
                }
            }
        }

        public void SIGNAL_INIT()
        {
            _psem_signal = new EventWaitHandle(false, EventResetMode.AutoReset);
            // The mutex name is the function name plus "_RUN", so on Windows it is shared by every
            // process that uses the same name. The event is unnamed and wakes one waiter per Set.
            _psem_lock = new Mutex(false, JSeqCon.JFunction_Get_Name() + "_RUN");
        }
        public bool SIGNAL_AQUIRE()
        {
            // A Set made while no thread is waiting stays signaled until this wait consumes it, so
            // several Sets before the wait lead to a single run.
            bool res = _psem_signal.WaitOne(-1);
            if (res == false)
            {
                JSeqCon.JSystem_Log(LOG_TYPE.LOG_ERROR, "PROGRAM_MAIN_THREAD 等待信号失败.[错误信息:" + JStr.JStr_Get_SysErrMsg() + "]");
                return false;
            }

            return true;
        }
        public bool SIGNAL_RELEASE()
        {
            bool res = _psem_signal.Set();
            if (false == res)
            {
                JSeqCon.JSystem_Log(LOG_TYPE.LOG_ERROR, "PROGRAM_MAIN_THREAD 设置信号失败.[错误信息:" + JStr.JStr_Get_SysErrMsg() + "]");
                return false;
            }

            return true;

        }
        public bool RUN_MUTEX_LOCK()
        {
            // A mutex abandoned by another owner counts as locked (see JMutex_Try_Lock).
            bool res = JSeqCon.JMutex_Try_Lock(_psem_lock);
            if (false == res)
            {
                JSeqCon.JSystem_Log(LOG_TYPE.LOG_ERROR, "PROGRAM_MAIN_THREAD 进入临界区失败.[错误信息:" + JStr.JStr_Get_SysErrMsg() + "]");
                return false;
            }

            return true;
        }
        public bool RUN_MUTEX_UNLOCK()
        {
            // ReleaseMutex throws unless the calling thread owns the mutex. Run locks and unlocks
            // on the same loop thread.
            _psem_lock.ReleaseMutex();
            return true;
        }

        public bool Safe_Ask_Flag { get => _safe_ask_flag; set => _safe_ask_flag = value; }
        public bool Safe_Run_Flag { get => _safe_run_flag; set => _safe_run_flag = value; }
        public string Run_Param { get => _run_param; set => _run_param = value; }
    }
}
