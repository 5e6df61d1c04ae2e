/*
 * Base class for user sequence code. Each JProgram_*_Code method is a virtual hook whose default
 * does nothing and reports success (true, SYS_SUCCESS or an empty string), so a subclass overrides
 * only the stages it needs. It also holds settable argument and run info, an exit flag, an error
 * counter and a have-code return string. The function name and point are read through the
 * inherited JSeqCon methods.
 */
namespace SyvaNex.AlmeLor
{
    public class JSequence : JSeqCon, ISequence
    {
        public ARG_PARAM_INFO_STRU ARG_INFO;
        public RUN_PARAM_INFO_STRU RUN_INFO;

        private bool _exit_flag;
        public bool EXIT_FLAG { get { return _exit_flag; } set { _exit_flag = value; } }

        public string FUNCTION_NAME { get { return JFunction_Get_Name(); } }
        public int    FUNCTION_POINT { get { return JFunction_Get_Point(); } }

        /// <summary>
        /// Starts as an empty string rather than null.
        /// </summary>
        private string _have_code_return = string.Empty;

        public string HAVE_CODE_RETURN { get { return _have_code_return; } set { _have_code_return = value; } }

        uint _error_counter;
        public uint ERROR_COUNTER { get { return _error_counter; } set { _error_counter = value; } }
        public virtual bool     JProgram_Enter_Code (string Arg_Param)
        {
            return true;
        }
        public virtual bool     JProgram_Init_Code  ()
        {
            return true;
        }
        public virtual void     JProgram_Exit_Code  ()
        {

        }
        public virtual void     JProgram_Event_Code (string Evt_Param)
        {

        }
        public virtual FUNC_STATUS JProgram_Main_Code(string Run_Param)
        {
            return FUNC_STATUS.SYS_SUCCESS;
        }

        public virtual void     JProgram_Have_Code  (string Have_Param)
        {

        }

        public virtual string   JProgram_Pool_Code  (string Pool_Param)
        {
            return "";
        }
    }
}
