using System;
using System.Diagnostics;
using System.Threading;

namespace SyvaNex.AlmeLor
{
    /// <summary>
    /// Timing helpers of the runtime: seconds since start, a sleep in milliseconds, and the
    /// current date and time as text.
    /// </summary>
    public static class JTime
    {
        private static readonly Stopwatch _clock = Stopwatch.StartNew();

        /// <summary>
        /// Seconds since the first use, for measuring time-outs.
        /// </summary>
        public static double JTime_Get()
        {
            return _clock.Elapsed.TotalSeconds;
        }

        public static void JTime_MSleep(int Milli_Second)
        {
            Thread.Sleep(Milli_Second);
        }

        /// <summary>
        /// The current local time as "yyyy/MM/dd HH:mm:ss".
        /// </summary>
        public static void JTime_Get_DateTime2_Str(ref string Date_Time)
        {
            Date_Time = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
        }
    }
}
