/*
 * Runs queued event strings through JSequence.JProgram_Event_Code on a thread of its own. A
 * producer adds a string with SET_EVENT_PARAM while holding MUTEX_LOCK, then calls SIGNAL_RELEASE.
 * Run wakes in SIGNAL_AQUIRE, takes the same mutex and drains the whole queue before releasing it,
 * so strings added meanwhile wait until the batch ends. SIGNAL_INIT must be called before Start,
 * because Run and both lock methods use the handles it creates. The loop ends once the shared
 * sequence's EXIT_FLAG is set and a signal wakes the thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace SyvaNex.AlmeLor
{
    public class MESSAGE_RECV_THREAD : JThread
    {
        private bool _safe_run_flag;
        private JSequence _sequence;
        /// <summary>
        /// Pending event strings, oldest first. The list holds no duplicates, and its first entry
        /// stays in place until after it has run.
        /// </summary>
        private List<string> _event_param_list = new List<string>();
        private EventWaitHandle _psem_signal;
        private Mutex _pmutex_lock;

        //THREAD 封装       
        public MESSAGE_RECV_THREAD(ref JSequence Sequence)
        {
            _sequence = Sequence;
        }

        //THREAD 封装       
        ~MESSAGE_RECV_THREAD()
        {
            // Either handle is still null if SIGNAL_INIT never ran.
            if (_psem_signal != null)
                _psem_signal.Close();

            if (_pmutex_lock != null)
                _pmutex_lock.Close();

            CLEAR_EVENT_PARAM();
        }

        //THREAD 封装
        public override void Run()
        {
            while (!_sequence.EXIT_FLAG)
            {
                if (SIGNAL_AQUIRE())
                {
                    // A signal sent at shutdown wakes the thread only so it can leave here,
                    // without touching the queue.
                    if (_sequence.EXIT_FLAG == true)
                        break;
                    Safe_Run_Flag = true;

                    //加互斥锁
                    MUTEX_LOCK();
                    JSeqCon.JFunction_Set_Event_Status(FUNC_STATUS.SYS_RUNNING);

                    // An auto-reset handle keeps only one pending signal however many times it was
                    // set, so each wake drains everything queued rather than one entry.
                    while (_event_param_list.Count() > 0)
                    {
                        string Event_Param = _event_param_list[0];

                        try
                        {
                            //LOG
                            if ((int)JSeqCon.JSystem_Get_Log_Status(LOG_TYPE.LOG_EVENT) > 0)
                                JSeqCon.JSystem_Log(LOG_TYPE.LOG_EVENT, "EVENT 开始:\"" + Event_Param + "\"");
                            
                            _sequence.JProgram_Event_Code(Event_Param);


                            //LOG
                            if ((int)JSeqCon.JSystem_Get_Log_Status(LOG_TYPE.LOG_EVENT) > 0)
                                JSeqCon.JSystem_Log(LOG_TYPE.LOG_EVENT, "EVENT 结束:\"" + Event_Param + "\"");
                        }
                        catch (System.Exception)
                        {
                            JPrint.JPrint_Unlock();
                            JPrint.JPrint_Red(JSeqCon.JFunction_Get_Name(), "捕捉到未知异常. [代码行:MESSAGE_RECV_THREAD:Run():1]");
                            JPrint.JPrint_Red(JSeqCon.JFunction_Get_Name(), "JProgram_Event_Code 失败.");
                            JSeqCon.JSystem_Log(LOG_TYPE.LOG_ERROR, "JProgram_Event_Code 捕捉到异常,执行失败.");
                        }

                        // On exit the current entry is left in the queue.
                        if (_sequence.EXIT_FLAG == true)
                            break;

                        // Removed only after the call, even if the call threw, so a failing event
                        // is not retried.
                        _event_param_list.RemoveAt(0);                       
                    }

                    JSeqCon.JFunction_Set_Event_Status(FUNC_STATUS.SYS_SUCCESS);

                    MUTEX_UNLOCK();

                    Safe_Run_Flag = false;
                }
            }
        }


        public void SET_EVENT_PARAM(string Event_Param_String)
        {
            // Compared by string value. A duplicate is dropped with a warning, and the caller gets
            // no sign of it.
            if(!_event_param_list.Contains(Event_Param_String))
            {
                _event_param_list.Add(Event_Param_String);
            }
            else
            {
                JPrint.JPrint_Yellow(_sequence.FUNCTION_NAME, "相同消息已在队列中: " + Event_Param_String + " 忽略...");
            }
        }

        public string GET_EVENT_PARAM()
        {           
            // Returns null when the queue is empty.
            return _event_param_list.FirstOrDefault();
        }

        public void CLEAR_EVENT_PARAM()
        {
            _event_param_list.Clear();            
        }


        public void SIGNAL_INIT()
        {
            // Auto-reset: each Set lets exactly one WaitOne through. The mutex starts unowned.
            _psem_signal = new EventWaitHandle(false, EventResetMode.AutoReset);
            _pmutex_lock = new Mutex(false);
        }

        public bool SIGNAL_AQUIRE()
        {
            // Waits with no timeout, so false comes back only if the wait itself reports failure.
            if(!_psem_signal.WaitOne(-1))
            {
                JSeqCon.JSystem_Log(LOG_TYPE.LOG_ERROR, "MESSAGE_RECV_THREAD 等待信号失败." + "[错误信息:" + JStr.JStr_Get_SysErrMsg() + "]");
                return false;
            }

            return true;
        }

        public bool SIGNAL_RELEASE()
        {
            if (!_psem_signal.Set())
            {
                JSeqCon.JSystem_Log(LOG_TYPE.LOG_ERROR, "MESSAGE_RECV_THREAD 设置信号失败." + "[错误信息:" + JStr.JStr_Get_SysErrMsg() + "]");
                return false;
            }

            return true;
        }

        public void MUTEX_LOCK()
        {
            // A Mutex is owned by the thread that took it, so MUTEX_UNLOCK must be called on the
            // same thread.
            _pmutex_lock.WaitOne();
        }




        public void MUTEX_UNLOCK()
        {
            _pmutex_lock.ReleaseMutex();
        }

        /// <summary>
        /// True from the start of a batch until its mutex has been released.
        /// </summary>
        public bool Safe_Run_Flag { get=> _safe_run_flag; set=> _safe_run_flag = value; }
    }
}
