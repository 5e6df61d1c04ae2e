/*
 * Wraps a thread around a routine supplied at construction, or around the virtual Run for
 * subclasses. Start picks the parameterized delegate first, then the plain one, else Run, and
 * launches the choice on a new Thread. RunProc instead runs the same choice on the calling thread
 * and then sets the finished flag. Terminate aborts a live thread and joins it, and the finalizer
 * calls Terminate too.
 */
using System.Threading;

namespace SyvaNex.AlmeLor
{
    public class JThread
    {
        private ThreadStart pfnRun;
        private ParameterizedThreadStart pfnRunParam;
        private object m_RunParam;
        private Thread m_hRunProc;
        private bool m_IsFinish;

        private const string VERSION_INFO = "0001-20240815";



        public string Version_Info()
        {
            return VERSION_INFO;
        }



        public JThread(ParameterizedThreadStart startAddress, object param)
        {
            this.pfnRunParam = startAddress;
            this.m_RunParam = param;
        }



        public JThread(ThreadStart startAddress)
        {
            this.pfnRun = startAddress;
            this.m_RunParam = null;
        }



        public JThread()
        {
            this.pfnRun = null;
            this.m_RunParam = null;
        }



        ~JThread()
        {
            Terminate();
        }



        public void SetRunParam(object param)
        {
            this.m_RunParam = param;
        }



        /// <summary>
        /// Default body for subclasses that don't override it. It loops forever, printing a yellow
        /// notice every second, so a thread started on it never ends by itself.
        /// </summary>
        public virtual void Run()
        {
            while (true)
            {
                JPrint.JPrint_Yellow(this.GetType().Name, "继承类未实现 Run() ....");
                Thread.Sleep(1000);
            }
        }



        public void Start()
        {
            if (this.pfnRunParam != null)
            {
                m_hRunProc = new Thread(this.pfnRunParam);
                // The stored parameter is handed to the routine when the thread starts, so calling
                // SetRunParam after Start has no effect on that call.
                m_hRunProc.Start(m_RunParam);
            }
            else if (this.pfnRun != null)
            {
                m_hRunProc = new Thread(this.pfnRun);
                m_hRunProc.Start();
            }
            else
            {
                m_hRunProc = new Thread(new ThreadStart(Run));
                m_hRunProc.Start();
            }
        }



        public bool IsRunning()
        {
            if (m_hRunProc != null && m_hRunProc.IsAlive)
                return true;
            return false;
        }



        public bool IsFinished()
        {
            return m_IsFinish;
        }



        /// <summary>
        /// Both branches join and clear the handle, so a later IsRunning returns false and a second
        /// Terminate does nothing.
        /// </summary>
        public void Terminate()
        {
            if (m_hRunProc != null)
            {
                if (m_hRunProc.IsAlive)
                {
                    m_hRunProc.Abort();
                    m_hRunProc.Join();
                    m_hRunProc = null;
                }
                else
                {
                    m_hRunProc.Join();
                    m_hRunProc = null;
                }
            }
        }



        public void RunProc(object param)
        {
            // A null argument keeps the parameter set by the constructor or by SetRunParam.
            if (param != null)
                m_RunParam = param;

            if (this.pfnRunParam != null)
                this.pfnRunParam(m_RunParam);
            else if (this.pfnRun != null)
                this.pfnRun();
            else
                Run();

            m_IsFinish = true;
        }
    }
}
