using SyvaNex.AlmeLor;

namespace SyvaNex.Examples
{
    /// <summary>
    /// A sequence program: JSeqMain loads the FUNCTION named in the arguments (or typed at the
    /// prompt) and serves its pipe JFIFO_&lt;FUNCTION&gt;; these hooks do the work.
    /// </summary>
    public class SampleSequence : JSequence
    {
        /// <summary>
        /// RUN "IO_NAME=VALUE": writes the IO point, reads it back and prints both values.
        /// </summary>
        public override FUNC_STATUS JProgram_Main_Code(string Run_Param)
        {
            JStr.JStr_Seperate_Char(Run_Param, '=', out string ioName, out string ioValue, Run_Param.Length);
            string before = string.Empty, after = string.Empty;
            bool done = JIO_Read(ioName, ref before) && JIO_Write(ioName, ioValue) && JIO_Read(ioName, ref after);

            JPrint.JPrint_Green(FUNCTION_NAME, $"MAIN {ioName}: {before} -> {after} [parents:{JFunction_Get_Parent_Points()}]");
            return done ? FUNC_STATUS.SYS_SUCCESS : FUNC_STATUS.SYS_ABORTED;
        }

        /// <summary>
        /// POOL "IO_NAME": answers the value of the IO point.
        /// </summary>
        public override string JProgram_Pool_Code(string Pool_Param)
        {
            string value = string.Empty;
            return JIO_Read(Pool_Param, ref value) ? value : "?";
        }

        /// <summary>
        /// EVTP and EVTW: prints the event with the run status that the last RUN published and
        /// whether the function was started by hand.
        /// </summary>
        public override void JProgram_Event_Code(string Evt_Param)
        {
            JPrint.JPrint_Cyan(FUNCTION_NAME, $"EVENT {Evt_Param} [run status:{JFunction_Get_Run_Status()}] [manual:{JFunction_Get_Manual_Flag(FUNCTION_POINT)}]");
        }

        static void Main(string[] args)
        {
            JSeqMain.Main(args, new SampleSequence());
        }
    }
}
