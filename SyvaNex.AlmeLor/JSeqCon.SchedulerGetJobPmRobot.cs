/*
 * Exposes scheduler state for jobs, carrier (CM) slots, process modules (PM), chamber modules and
 * robot animation positions as static methods on the partial JSeqCon class. Each method is a thin
 * wrapper around a pair of entry points ending in _x64 and _x86. On every call it tests
 * Environment.Is64BitProcess and forwards its arguments unchanged to the matching entry point.
 * Integer results that act as flags become bool by comparison with 1, while counts, codes, times
 * and positions are returned raw. String getters take a returned pointer, log any exception
 * through JPrint, and copy the ANSI text or return string.Empty when the pointer is zero. The
 * wrappers hold no state of their own and impose no call order.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Reflection;


#region namespace
namespace SyvaNex.AlmeLor
#endregion namespace
{
    public partial class JSeqCon
    {
        /// <summary>
        /// CM 슬롯 내 웨이퍼 번호
        /// CM 웨이퍼의 번호 (0 ~ 99)
        /// </summary>
        public static int JSCH_Get_CM_Wafer_Number(int CM_Side, int CM_Slot)
        {
            // The bitness check runs on every call rather than being cached. Both branches pass
            // CM_Side and CM_Slot in the same order, and they must stay aligned so that 32-bit and
            // 64-bit hosts get the same answer.
            if (Environment.Is64BitProcess == true)
            {
                // The value is returned with no range check. Nothing here validates CM_Side or
                // CM_Slot, so out-of-range arguments reach the native side unchanged.
                return _dll_JSCH_Get_CM_Wafer_Number_x64(CM_Side, CM_Slot);
            }
            else
            {
                return _dll_JSCH_Get_CM_Wafer_Number_x86(CM_Side, CM_Slot);
            }
        }

        /// <summary>
        ///CM 슬롯 내 웨이퍼 상태
        /// CM 웨이퍼의 상태 (Normal, Outworking, Inworking 1회, Inworking 2회)
        /// </summary>
        public static int JSCH_Get_CM_Wafer_Status(int CM_Side, int CM_Slot)
        {
            // Status comes back as a raw int code. No enum or conversion is applied, so mapping it
            // to the states listed in the summary is left to the caller.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_CM_Wafer_Status_x64(CM_Side, CM_Slot);
            }
            else
            {
                return _dll_JSCH_Get_CM_Wafer_Status_x86(CM_Side, CM_Slot);
            }
        }

        /// <summary>
        /// 종료 슬롯
        /// JOB의 종료 슬롯번호
        /// </summary>
        public static int JSCH_Get_Job_END_SLOT(int CM_Side)
        {
            // This reads the same per-side job data as JSCH_Get_Job_START_SLOT. The wrapper does
            // not check that the end slot is at or after the start slot.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_Job_END_SLOT_x64(CM_Side);
            }
            else
            {
                return _dll_JSCH_Get_Job_END_SLOT_x86(CM_Side);
            }
        }

        /// <summary>
        /// 진행 경로
        /// JOB 진행중인 CM의 웨이퍼 이동 경로
        /// </summary>
        public static int JSCH_Get_Job_IN_PATH(int CM_Side)
        {
            // The path is an integer, not text, and it passes through in whatever encoding the
            // native side uses. Failures are not caught here, so any exception from the call
            // reaches the caller.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_Job_IN_PATH_x64(CM_Side);
            }
            else
            {
                return _dll_JSCH_Get_Job_IN_PATH_x86(CM_Side);
            }
        }

        /// <summary>
        /// 반복 횟수
        /// JOB의 반복 횟수
        /// </summary>
        public static int JSCH_Get_Job_LOOP_COUNT(int CM_Side)
        {
            // The loop count is returned raw, and zero or negative values are not filtered. A
            // caller that uses it as a loop bound must guard those cases itself.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_Job_LOOP_COUNT_x64(CM_Side);
            }
            else
            {
                return _dll_JSCH_Get_Job_LOOP_COUNT_x86(CM_Side);
            }
        }

        /// <summary>
        /// JOB 이름
        /// JOB name
        /// </summary>
        public static string JSCH_Get_Job_Name(int CM_Side)
        {
            // The pointer starts at IntPtr.Zero so that, if the native call throws, the zero check
            // below still has a defined value and the method returns string.Empty.
            IntPtr value = IntPtr.Zero;
            // Only the native call sits inside the try. The conversion below is outside it, so an
            // exception raised while reading the string would reach the caller instead of being
            // logged.
            try
            {
                if (Environment.Is64BitProcess == true)
                {
                    value = _dll_JSCH_Get_Job_Name_x64(CM_Side);
                }
                else
                {
                    value = _dll_JSCH_Get_Job_Name_x86(CM_Side);
                }
            }
            catch (Exception ex)
            {
                // Logs the full exception text followed by the reflected method name, here
                // "JSCH_Get_Job_Name", and then falls through. The caller receives an empty string
                // rather than an exception, so a failed call looks the same as an empty name.
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("{0}[位置:{1}]", ex.ToString(), MethodBase.GetCurrentMethod().Name));
            }
            // A zero pointer, whether returned by the native side or left by the catch, yields
            // string.Empty rather than null. Callers therefore never need a null check on this
            // result.
            if (value != IntPtr.Zero)
            {
                // PtrToStringAnsi copies bytes up to the first null terminator into a new managed
                // string, using the system ANSI code page. The pointer itself is not released in
                // this method.
                return Marshal.PtrToStringAnsi(value);
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 회수 경로
        /// JOB 진행한 CM의 웨이퍼 이동 경로
        /// </summary>
        public static int JSCH_Get_Job_OUT_PATH(int CM_Side)
        {
            // OUT_PATH mirrors IN_PATH for the same CM_Side. It returns an integer code unchanged
            // and has no exception handling.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_Job_OUT_PATH_x64(CM_Side);
            }
            else
            {
                return _dll_JSCH_Get_Job_OUT_PATH_x86(CM_Side);
            }
        }

        /// <summary>
        /// JOB 레시피 번호
        /// JOB Recipe Number
        /// </summary>
        public static string JSCH_Get_Job_Recipe(int CM_Side)
        {
            // This follows the same pointer-to-string pattern as JSCH_Get_Job_Name. The recipe
            // comes back as text, so a caller that needs a number must parse it and handle an
            // empty result.
            IntPtr value = IntPtr.Zero;
            try
            {
                if (Environment.Is64BitProcess == true)
                {
                    value = _dll_JSCH_Get_Job_Recipe_x64(CM_Side);
                }
                else
                {
                    value = _dll_JSCH_Get_Job_Recipe_x86(CM_Side);
                }
            }
            catch (Exception ex)
            {
                // On failure the logged name is "JSCH_Get_Job_Recipe", which tells this getter
                // apart from the other string getters that share the same message format.
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("{0}[位置:{1}]", ex.ToString(), MethodBase.GetCurrentMethod().Name));
            }
            if (value != IntPtr.Zero)
            {
                return Marshal.PtrToStringAnsi(value);
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// This takes no CM_Side argument, so unlike JSCH_Get_Job_Running its flag is not tied to
        /// one carrier side.
        /// </summary>
        public static bool JSCH_Get_Job_Running2()
        {
            if (Environment.Is64BitProcess == true)
            {
                // Only an exact 1 maps to true. A native return of 2 or -1 gives false, the same
                // as 0.
                return _dll_JSCH_Get_Job_Running2_x64() == 1 ? true : false;
            }
            else
            {
                return _dll_JSCH_Get_Job_Running2_x86() == 1 ? true : false;
            }
        }

        /// <summary>
        /// JOB 구동 중
        /// Job Running flag
        /// </summary>
        public static bool JSCH_Get_Job_Running(int CM_Side)
        {
            // This is the per-side counterpart of JSCH_Get_Job_Running2 and converts with the same
            // equals-1 rule.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_Job_Running_x64(CM_Side) == 1 ? true : false;
            }
            else
            {
                return _dll_JSCH_Get_Job_Running_x86(CM_Side) == 1 ? true : false;
            }
        }

        /// <summary>
        /// 시작 슬롯
        /// JOB의 시작 슬롯번호
        /// </summary>
        public static int JSCH_Get_Job_START_SLOT(int CM_Side)
        {
            // The start slot is returned raw, with no check against JSCH_Get_Job_END_SLOT or
            // against any slot count.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_Job_START_SLOT_x64(CM_Side);
            }
            else
            {
                return _dll_JSCH_Get_Job_START_SLOT_x86(CM_Side);
            }
        }

        /// <summary>
        /// JOB 중단
        /// Job Abort
        /// </summary>
        public static bool JSCH_Get_Job_Signal_Abort(int CM_Side)
        {
            // Each signal getter from here through Urgent reads one flag for a CM_Side afresh on
            // every call. Nothing is cached, so two successive calls may differ if the native
            // state changes between them.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_Job_Signal_Abort_x64(CM_Side) == 1 ? true : false;
            }
            else
            {
                return _dll_JSCH_Get_Job_Signal_Abort_x86(CM_Side) == 1 ? true : false;
            }
        }

        /// <summary>
        /// JOB 알람 해제
        /// Job Cancel
        /// </summary>
        public static bool JSCH_Get_Job_Signal_Cancel(int CM_Side)
        {
            // Because of the equals-1 conversion, any native value other than 1 reads as false
            // here. A multi-valued signal would therefore lose its extra states in this wrapper.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_Job_Signal_Cancel_x64(CM_Side) == 1 ? true : false;
            }
            else
            {
                return _dll_JSCH_Get_Job_Signal_Cancel_x86(CM_Side) == 1 ? true : false;
            }
        }

        /// <summary>
        /// JOB 재시작
        /// Job Continue
        /// </summary>
        public static bool JSCH_Get_Job_Signal_Continue(int CM_Side)
        {
            // The continue flag goes through the same bool conversion. The CM_Side argument is
            // forwarded unchanged, with no bounds check.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_Job_Signal_Continue_x64(CM_Side) == 1 ? true : false;
            }
            else
            {
                return _dll_JSCH_Get_Job_Signal_Continue_x86(CM_Side) == 1 ? true : false;
            }
        }

        /// <summary>
        /// JOB 강제 종료
        /// Job End
        /// </summary>
        public static bool JSCH_Get_Job_Signal_End(int CM_Side)
        {
            // The end flag is read the same way as the other signal getters, and a 32-bit host
            // calls the _x86 entry point with the identical argument.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_Job_Signal_End_x64(CM_Side) == 1 ? true : false;
            }
            else
            {
                return _dll_JSCH_Get_Job_Signal_End_x86(CM_Side) == 1 ? true : false;
            }
        }

        /// <summary>
        /// JOB 완료
        /// Job Finish
        /// </summary>
        public static bool JSCH_Get_Job_Signal_Finish(int CM_Side)
        {
            // The finish flag follows the signal pattern. Native exceptions are not caught in any
            // of the signal getters.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_Job_Signal_Finish_x64(CM_Side) == 1 ? true : false;
            }
            else
            {
                return _dll_JSCH_Get_Job_Signal_Finish_x86(CM_Side) == 1 ? true : false;
            }
        }

        /// <summary>
        /// JOB 일시중지
        /// Job Pause
        /// </summary>
        public static bool JSCH_Get_Job_Signal_Pause(int CM_Side)
        {
            // The pause flag is a plain bool. The richer Pause state is also visible as value 3
            // through JSCH_Get_Job_Using_Tag.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_Job_Signal_Pause_x64(CM_Side) == 1 ? true : false;
            }
            else
            {
                return _dll_JSCH_Get_Job_Signal_Pause_x86(CM_Side) == 1 ? true : false;
            }
        }

        /// <summary>
        /// Job Start
        /// </summary>
        public static bool JSCH_Get_Job_Signal_Start(int CM_Side)
        {
            // The start flag is converted with == 1, so a native value of 0 or any other number
            // yields false.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_Job_Signal_Start_x64(CM_Side) == 1 ? true : false;
            }
            else
            {
                return _dll_JSCH_Get_Job_Signal_Start_x86(CM_Side) == 1 ? true : false;
            }
        }

        /// <summary>
        /// Job First In
        /// </summary>
        public static bool JSCH_Get_Job_Signal_FirstIn(int CM_Side)
        {
            // First-in is read per CM_Side and converted to bool like the other signals.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_Job_Signal_FirstIn_x64(CM_Side) == 1 ? true : false;
            }
            else
            {
                return _dll_JSCH_Get_Job_Signal_FirstIn_x86(CM_Side) == 1 ? true : false;
            }
        }

        /// <summary>
        /// Job Last In
        /// </summary>
        public static bool JSCH_Get_Job_Signal_LastIn(int CM_Side)
        {
            // Last-in is the counterpart of FirstIn for the same CM_Side, and each is queried by a
            // separate native call.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_Job_Signal_LastIn_x64(CM_Side) == 1 ? true : false;
            }
            else
            {
                return _dll_JSCH_Get_Job_Signal_LastIn_x86(CM_Side) == 1 ? true : false;
            }
        }

        /// <summary>
        /// JOB 긴급 진행
        /// Job Urgent
        /// </summary>
        public static bool JSCH_Get_Job_Signal_Urgent(int CM_Side)
        {
            // Urgent is the last of the per-side signal flags and follows the same equals-1
            // conversion.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_Job_Signal_Urgent_x64(CM_Side) == 1 ? true : false;
            }
            else
            {
                return _dll_JSCH_Get_Job_Signal_Urgent_x86(CM_Side) == 1 ? true : false;
            }
        }

        /// <summary>
        /// Using Tag (init : 0, Running : 1, Abort : 2, Pause : 3, Interlock : 4)
        /// </summary>
        public static int JSCH_Get_Job_Using_Tag(int CM_Side)
        {
            // Unlike the signal getters, the tag stays an int so that the five states in the
            // summary remain distinct. Converting it with == 1 would collapse Abort (2), Pause (3)
            // and Interlock (4) into false.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_Job_Using_Tag_x64(CM_Side);
            }
            else
            {
                return _dll_JSCH_Get_Job_Using_Tag_x86(CM_Side);
            }
        }

        /// <summary>
        /// Module 알람 번호 base 정보
        /// JOB에서 Module 알람 번호 추출 시 시작 번호
        /// </summary>
        public static int JSCH_Get_Module_Alarm_Base(int Ch_Type, int Ch_Side)
        {
            // Module-level getters take a chamber type plus a side instead of a CM or PM side. The
            // base number is returned unchanged, with no special handling for zero or negative
            // values.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_Module_Alarm_Base_x64(Ch_Type, Ch_Side);
            }
            else
            {
                return _dll_JSCH_Get_Module_Alarm_Base_x86(Ch_Type, Ch_Side);
            }
        }

        /// <summary>
        /// Module Name
        /// </summary>
        public static string JSCH_Get_Module_Name(int Ch_Type, int Ch_Side)
        {
            // The pointer is preset to zero so that a thrown native call still ends in
            // string.Empty through the check below.
            IntPtr value = IntPtr.Zero;
            try
            {
                if (Environment.Is64BitProcess == true)
                {
                    value = _dll_JSCH_Get_Module_Name_x64(Ch_Type, Ch_Side);
                }
                else
                {
                    value = _dll_JSCH_Get_Module_Name_x86(Ch_Type, Ch_Side);
                }
            }
            catch (Exception ex)
            {
                // This logs under the name "JSCH_Get_Module_Name" and continues, leaving the
                // pointer at zero.
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("{0}[位置:{1}]", ex.ToString(), MethodBase.GetCurrentMethod().Name));
            }
            if (value != IntPtr.Zero)
            {
                // The ANSI text is copied into a new managed string. Both Ch_Type and Ch_Side were
                // forwarded to obtain the pointer.
                return Marshal.PtrToStringAnsi(value);
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Module ID 정보
        /// Module ID
        /// </summary>
        public static string JSCH_Get_Module_ID(int Ch_Type, int Ch_Side)
        {
            // The module ID is read by the same type-and-side key as JSCH_Get_Module_Name. Only
            // the native call is guarded by the try block.
            IntPtr value = IntPtr.Zero;
            try
            {
                if (Environment.Is64BitProcess == true)
                {
                    value = _dll_JSCH_Get_Module_ID_x64(Ch_Type, Ch_Side);
                }
                else
                {
                    value = _dll_JSCH_Get_Module_ID_x86(Ch_Type, Ch_Side);
                }
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("{0}[位置:{1}]", ex.ToString(), MethodBase.GetCurrentMethod().Name));
            }
            // An empty string stands for both a zero pointer and a logged failure, so callers
            // cannot tell the two apart from the result.
            if (value != IntPtr.Zero)
            {
                return Marshal.PtrToStringAnsi(value);
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// PM 개수
        /// Process Module(PM) 의 개수
        /// </summary>
        public static int JSCH_Get_PM_Count()
        {
            // There is no argument, so this is one system-wide count. Nothing here fixes whether
            // PM_Side values are zero- or one-based, so callers looping over PMs must take that
            // from elsewhere.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_PM_Count_x64();
            }
            else
            {
                return _dll_JSCH_Get_PM_Count_x86();
            }
        }

        /// <summary>
        /// Online 가능 신호
        /// </summary>
        public static bool JSCH_Get_PM_Enable(int PM_Side)
        {
            // The enable flag is read per PM_Side. Only a native value of exactly 1 reports the
            // module as enabled.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_PM_Enable_x64(PM_Side) == 1 ? true : false;
            }
            else
            {
                return _dll_JSCH_Get_PM_Enable_x86(PM_Side) == 1 ? true : false;
            }
        }

        /// <summary>
        /// Monitor 상태에서 외부 장치로 부터 공정 완료 신호 ON/OFF
        /// End flag received from external device under monitoring
        /// </summary>
        public static bool JSCH_Get_PM_End_Flag(int PM_Side)
        {
            // The end flag is converted with == 1 and read fresh on each call, which suits
            // polling.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_PM_End_Flag_x64(PM_Side) == 1 ? true : false;
            }
            else
            {
                return _dll_JSCH_Get_PM_End_Flag_x86(PM_Side) == 1 ? true : false;
            }
        }

        /// <summary>
        /// PM 작업 진행중 여부 (Simulation srm 모드에서만 동작됨)
        /// Processing flag (Operates only in Simulation srm mode)
        /// </summary>
        public static bool JSCH_Get_PM_Job_Using2(int PM_Side)
        {
            // The wrapper makes no mode check. It calls the native entry point in every mode and
            // returns whatever that call reports.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_PM_Job_Using2_x64(PM_Side) == 1 ? true : false;
            }
            else
            {
                return _dll_JSCH_Get_PM_Job_Using2_x86(PM_Side) == 1 ? true : false;
            }
        }

        /// <summary>
        /// CM에서 진행 중인 job이 PM을 진행중인지 여부 (SRM모드에서만 동작됨)
        /// Job in progress in cm (Operates only in SRM mode)
        /// </summary>
        public static bool JSCH_Get_PM_Job_Using(int PM_Side, int CM_Side)
        {
            // The argument order is PM_Side then CM_Side, and both branches keep it. Swapping them
            // in one branch would make 32-bit and 64-bit behaviour differ.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_PM_Job_Using_x64(PM_Side, CM_Side) == 1 ? true : false;
            }
            else
            {
                return _dll_JSCH_Get_PM_Job_Using_x86(PM_Side, CM_Side) == 1 ? true : false;
            }
        }

        /// <summary>
        /// Module 명칭 정보
        /// Module Name
        /// </summary>
        public static string JSCH_Get_PM_Module_Name(int PM_Side)
        {
            // This is keyed by PM_Side alone, whereas JSCH_Get_Module_Name needs a chamber type
            // and side. It uses the same pointer handling and empty-string fallback.
            IntPtr value = IntPtr.Zero;
            try
            {
                if (Environment.Is64BitProcess == true)
                {
                    value = _dll_JSCH_Get_PM_Module_Name_x64(PM_Side);
                }
                else
                {
                    value = _dll_JSCH_Get_PM_Module_Name_x86(PM_Side);
                }
            }
            catch (Exception ex)
            {
                // The logged method name here is "JSCH_Get_PM_Module_Name".
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("{0}[位置:{1}]", ex.ToString(), MethodBase.GetCurrentMethod().Name));
            }
            if (value != IntPtr.Zero)
            {
                return Marshal.PtrToStringAnsi(value);
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Module ID 정보
        /// Module ID
        /// </summary>
        public static string JSCH_Get_PM_Module_ID(int PM_Side)
        {
            // This PM-keyed ID getter mirrors JSCH_Get_PM_Module_Name. Only the native call is
            // inside the try block.
            IntPtr value = IntPtr.Zero;
            try
            {
                if (Environment.Is64BitProcess == true)
                {
                    value = _dll_JSCH_Get_PM_Module_ID_x64(PM_Side);
                }
                else
                {
                    value = _dll_JSCH_Get_PM_Module_ID_x86(PM_Side);
                }
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("{0}[位置:{1}]", ex.ToString(), MethodBase.GetCurrentMethod().Name));
            }
            if (value != IntPtr.Zero)
            {
                // The copy stops at the first null byte, so any text after it is not included in
                // the result.
                return Marshal.PtrToStringAnsi(value);
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// TM 웨이퍼를 PM 에서 Pick 시 Interlock 상태
        /// Pick Interlock
        /// </summary>
        public static bool JSCH_Get_PM_Pick_Intlk(int PM_Side, int TM_Side, int TM_Finger)
        {
            // The pick and place interlock and assist getters take three keys in the order
            // PM_Side, TM_Side, TM_Finger, and each branch must forward them in that order.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_PM_Pick_Intlk_x64(PM_Side, TM_Side, TM_Finger) == 1 ? true : false;
            }
            else
            {
                return _dll_JSCH_Get_PM_Pick_Intlk_x86(PM_Side, TM_Side, TM_Finger) == 1 ? true : false;
            }
        }

        /// <summary>
        /// TM 웨이퍼를 PM 에서 Pick 시 Assist In 상태
        /// Pick Assist In
        /// </summary>
        public static bool JSCH_Get_PM_Pick_Assist_In(int PM_Side, int TM_Side, int TM_Finger)
        {
            // Assist-in for a pick is converted with == 1. Each call is an independent native
            // query.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_PM_Pick_Assist_In_x64(PM_Side, TM_Side, TM_Finger) == 1 ? true : false;
            }
            else
            {
                return _dll_JSCH_Get_PM_Pick_Assist_In_x86(PM_Side, TM_Side, TM_Finger) == 1 ? true : false;
            }
        }

        /// <summary>
        /// TM 웨이퍼를 PM 에서 Pick 시 Assist Out 상태
        /// Pick Assist Out
        /// </summary>
        public static bool JSCH_Get_PM_Pick_Assist_Out(int PM_Side, int TM_Side, int TM_Finger)
        {
            // Assist-out for a pick follows the same three-key, equals-1 pattern.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_PM_Pick_Assist_Out_x64(PM_Side, TM_Side, TM_Finger) == 1 ? true : false;
            }
            else
            {
                return _dll_JSCH_Get_PM_Pick_Assist_Out_x86(PM_Side, TM_Side, TM_Finger) == 1 ? true : false;
            }
        }

        /// <summary>
        /// PM으로 Pick 시 Arm 구동 우선순위
        /// Pick Priority
        /// </summary>
        public static int JSCH_Get_PM_Pick_Priority(int PM_Side)
        {
            // The priority is a raw int. Ordering or comparing priorities across PMs is left to
            // the caller.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_PM_Pick_Priority_x64(PM_Side);
            }
            else
            {
                return _dll_JSCH_Get_PM_Pick_Priority_x86(PM_Side);
            }
        }

        /// <summary>
        /// TM 웨이퍼를 PM 에 Place 시 Interlock 상태
        /// Place Interlock
        /// </summary>
        public static bool JSCH_Get_PM_Place_Intlk(int PM_Side, int TM_Side, int TM_Finger)
        {
            // The place interlock uses the same argument order as the pick interlock, so the two
            // can be queried with identical keys.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_PM_Place_Intlk_x64(PM_Side, TM_Side, TM_Finger) == 1 ? true : false;
            }
            else
            {
                return _dll_JSCH_Get_PM_Place_Intlk_x86(PM_Side, TM_Side, TM_Finger) == 1 ? true : false;
            }
        }

        /// <summary>
        /// TM 웨이퍼를 PM 에 Place 시 Assist In 상태
        /// Place Assist In
        /// </summary>
        public static bool JSCH_Get_PM_Place_Assist_In(int PM_Side, int TM_Side, int TM_Finger)
        {
            // Assist-in for a place is converted to bool with the equals-1 rule.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_PM_Place_Assist_In_x64(PM_Side, TM_Side, TM_Finger) == 1 ? true : false;
            }
            else
            {
                return _dll_JSCH_Get_PM_Place_Assist_In_x86(PM_Side, TM_Side, TM_Finger) == 1 ? true : false;
            }
        }

        /// <summary>
        /// TM 웨이퍼를 PM 에서 Place 시 Assist Out 상태
        /// Place Assist Out
        /// </summary>
        public static bool JSCH_Get_PM_Place_Assist_Out(int PM_Side, int TM_Side, int TM_Finger)
        {
            // Assist-out for a place follows the same pattern, and any other native value reads as
            // false.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_PM_Place_Assist_Out_x64(PM_Side, TM_Side, TM_Finger) == 1 ? true : false;
            }
            else
            {
                return _dll_JSCH_Get_PM_Place_Assist_Out_x86(PM_Side, TM_Side, TM_Finger) == 1 ? true : false;
            }
        }

        /// <summary>
        /// PM으로 Place 시 Arm 구동 우선순위
        /// Place Priority
        /// </summary>
        public static int JSCH_Get_PM_Place_Priority(int PM_Side)
        {
            // This is the place-side counterpart of JSCH_Get_PM_Pick_Priority and returns an
            // unconverted int.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_PM_Place_Priority_x64(PM_Side);
            }
            else
            {
                return _dll_JSCH_Get_PM_Place_Priority_x86(PM_Side);
            }
        }

        /// <summary>
        /// PM 에 웨이퍼 반내 후 Pick 우선 가동 여부
        /// Prior Pick
        /// </summary>
        public static bool JSCH_Get_PM_Prior_Pick(int PM_Side)
        {
            // The prior-pick setting is read per PM_Side and converted with == 1.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_PM_Prior_Pick_x64(PM_Side) == 1 ? true : false;
            }
            else
            {
                return _dll_JSCH_Get_PM_Prior_Pick_x86(PM_Side) == 1 ? true : false;
            }
        }

        /// <summary>
        /// Recipe 총 진행 완료 예상 시간 (시작시간 + 전체 소요 시간)
        /// </summary>
        public static double JSCH_Get_PM_Process_End_Time(int PM_Side)
        {
            // Times are returned as double with no conversion. Their unit and epoch are whatever
            // the native side uses.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_PM_Process_End_Time_x64(PM_Side);
            }
            else
            {
                return _dll_JSCH_Get_PM_Process_End_Time_x86(PM_Side);
            }
        }

        /// <summary>
        /// Recipe 진행이 완료되지 않는 경우 프로그램 자동 종료를 위한 PM 완료 예상 시간
        /// Auto-shutdown timer
        /// </summary>
        public static double JSCH_Get_PM_Process_Timer(int PM_Side)
        {
            // The timer value is passed through unchanged, and nothing here compares it with the
            // current time.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_PM_Process_Timer_x64(PM_Side);
            }
            else
            {
                return _dll_JSCH_Get_PM_Process_Timer_x86(PM_Side);
            }
        }

        /// <summary>
        /// 반복 Process 경우 반복 횟수 정보
        /// </summary>
        public static int JSCH_Get_PM_Process_Loop_Count(int PM_Side)
        {
            // The PM loop count is a raw int and is separate from the job-level
            // JSCH_Get_Job_LOOP_COUNT.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_PM_Process_Loop_Count_x64(PM_Side);
            }
            else
            {
                return _dll_JSCH_Get_PM_Process_Loop_Count_x86(PM_Side);
            }
        }

        /// <summary>
        /// PM 진행 Recipe No 정보
        /// Recipe No
        /// </summary>
        public static string JSCH_Get_PM_Process_Recipe(int PM_Side)
        {
            // The recipe is read as a string per PM_Side, and an empty result covers both a zero
            // pointer and a caught exception.
            IntPtr value = IntPtr.Zero;
            try
            {
                if (Environment.Is64BitProcess == true)
                {
                    value = _dll_JSCH_Get_PM_Process_Recipe_x64(PM_Side);
                }
                else
                {
                    value = _dll_JSCH_Get_PM_Process_Recipe_x86(PM_Side);
                }
            }
            catch (Exception ex)
            {
                // The logged name here is "JSCH_Get_PM_Process_Recipe".
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("{0}[位置:{1}]", ex.ToString(), MethodBase.GetCurrentMethod().Name));
            }
            if (value != IntPtr.Zero)
            {
                return Marshal.PtrToStringAnsi(value);
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 현재 시간 기준 PM 완료 예상 시간 = Process End time - Current time
        /// </summary>
        public static double JSCH_Get_PM_Process_Remain_Time(int PM_Side)
        {
            // No subtraction is done in C#. The remaining time comes straight from the native
            // call, and a negative value is not clamped here.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_PM_Process_Remain_Time_x64(PM_Side);
            }
            else
            {
                return _dll_JSCH_Get_PM_Process_Remain_Time_x86(PM_Side);
            }
        }

        /// <summary>
        /// Recipe Process 시작 시간 정보
        /// </summary>
        public static double JSCH_Get_PM_Process_Start_Time(int PM_Side)
        {
            if (Environment.Is64BitProcess == true)
            {
                // The start time is a raw double, and no arithmetic links it to the end time in
                // this wrapper.
                return _dll_JSCH_Get_PM_Process_Start_Time_x64(PM_Side);
            }
            else
            {
                return _dll_JSCH_Get_PM_Process_Start_Time_x86(PM_Side);
            }
        }

        /// <summary>
        /// PM 진행 중인 웨이퍼 매수
        /// </summary>
        public static int JSCH_Get_PM_Process_Wafer_Count(int PM_Side)
        {
            // The wafer count is returned unchanged, and a count above JSCH_Get_PM_Slot_Count is
            // not detected here.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_PM_Process_Wafer_Count_x64(PM_Side);
            }
            else
            {
                return _dll_JSCH_Get_PM_Process_Wafer_Count_x86(PM_Side);
            }
        }

        /// <summary>
        /// 웨이퍼의 공정이 완료되어 QDR 이후 가동이 가능함을 확인하는 신호
        /// System Ready Flag
        /// </summary>
        public static bool JSCH_Get_PM_Ready_Flag(int PM_Side)
        {
            // The ready flag is per PM_Side and follows the equals-1 rule.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_PM_Ready_Flag_x64(PM_Side) == 1 ? true : false;
            }
            else
            {
                return _dll_JSCH_Get_PM_Ready_Flag_x86(PM_Side) == 1 ? true : false;
            }
        }

        /// <summary>
        /// RFID RW 울림 시 처리 여부 (SRM모드에서만 동작됨)
        /// RF Error caused by unmatched CM_ID and JOB_ID
        /// </summary>
        public static bool JSCH_Get_PM_Run_Intlk_CM(int PM_Side, int CM_Side)
        {
            // This is keyed by PM_Side then CM_Side, the same order as JSCH_Get_PM_Job_Using.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_PM_Run_Intlk_CM_x64(PM_Side, CM_Side) == 1 ? true : false;
            }
            else
            {
                return _dll_JSCH_Get_PM_Run_Intlk_CM_x86(PM_Side, CM_Side) == 1 ? true : false;
            }
        }

        /// <summary>
        /// 웨이퍼 공정 진행중 여부
        /// </summary>
        public static bool JSCH_Get_PM_Running(int PM_Side)
        {
            // The running flag is read per PM_Side. Native exceptions are not caught.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_PM_Running_x64(PM_Side) == 1 ? true : false;
            }
            else
            {
                return _dll_JSCH_Get_PM_Running_x86(PM_Side) == 1 ? true : false;
            }
        }

        /// <summary>
        /// 해당 PM 의 슬롯 개수
        /// 각 Side별로 가공 가능한 슬롯개수
        /// </summary>
        public static int JSCH_Get_PM_Slot_Count(int PM_Side)
        {
            // The slot count is returned raw, and a zero count is passed through without special
            // handling.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_PM_Slot_Count_x64(PM_Side);
            }
            else
            {
                return _dll_JSCH_Get_PM_Slot_Count_x86(PM_Side);
            }
        }

        /// <summary>
        /// PM 슬롯 사양
        /// </summary>
        public static int JSCH_Get_PM_Slot_Inch(int PM_Side, int PM_Slot)
        {
            // The second key is a PM slot index, not a TM side. The spec value is an unconverted
            // int.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_PM_Slot_Inch_x64(PM_Side, PM_Slot);
            }
            else
            {
                return _dll_JSCH_Get_PM_Slot_Inch_x86(PM_Side, PM_Slot);
            }
        }

        /// <summary>
        /// PM 작업 완료 후 웨이퍼 유무 상태 정보
        /// Wafer Clear(Clean) State (Monitoring)
        /// </summary>
        public static bool JSCH_Get_PM_Wafer_Clear_Clean(int PM_Side)
        {
            // The wafer-clear state is converted with == 1.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_PM_Wafer_Clear_Clean_x64(PM_Side) == 1 ? true : false;
            }
            else
            {
                return _dll_JSCH_Get_PM_Wafer_Clear_Clean_x86(PM_Side) == 1 ? true : false;
            }
        }

        /// <summary>
        /// PM에서 공정을 진행하지 않고 Pass 하라는 명령, Not Process
        /// </summary>
        public static bool JSCH_Get_PM_Skip_Process(int PM_Side)
        {
            // The skip command is read as a bool, and only an exact 1 means skip.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_PM_Skip_Process_x64(PM_Side) == 1 ? true : false;
            }
            else
            {
                return _dll_JSCH_Get_PM_Skip_Process_x86(PM_Side) == 1 ? true : false;
            }
        }

        /// <summary>
        /// TM의 arm 웨이퍼 유무 상태 정보
        /// forward finger의 유무
        /// </summary>
        public static bool JSCH_Get_PM_Wafer_Clear_ITS_TM(int PM_Side, int TM_Side)
        {
            // The keys are PM_Side then TM_Side, and the result follows the same equals-1
            // conversion.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_PM_Wafer_Clear_ITS_TM_x64(PM_Side, TM_Side) == 1 ? true : false;
            }
            else
            {
                return _dll_JSCH_Get_PM_Wafer_Clear_ITS_TM_x86(PM_Side, TM_Side) == 1 ? true : false;
            }
        }

        /// <summary>
        /// TM 웨이퍼를 PM 에서 Pick 시 웨이퍼 번호
        /// Wafer No
        /// </summary>
        public static int JSCH_Get_PM_Wafer_Number(int PM_Side, int TM_Side)
        {
            // The second argument is named TM_Side, not a slot, and it is forwarded as-is. The
            // wafer number returns as a raw int.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_PM_Wafer_Number_x64(PM_Side, TM_Side);
            }
            else
            {
                return _dll_JSCH_Get_PM_Wafer_Number_x86(PM_Side, TM_Side);
            }
        }

        /// <summary>
        /// 해당 PM 의 slot 처리 결과
        /// Wafer Result(0:init(default), 1:OK, 2:Error, 3:Not Pass)
        /// </summary>
        public static int JSCH_Get_PM_Wafer_Result(int PM_Side, int TM_Side)
        {
            // The result stays an int so that codes 2 and 3 remain distinct. Under the bool rule
            // both would read false, the same as 0.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_PM_Wafer_Result_x64(PM_Side, TM_Side);
            }
            else
            {
                return _dll_JSCH_Get_PM_Wafer_Result_x86(PM_Side, TM_Side);
            }
        }

        /// <summary>
        /// 해당 PM 슬롯에 적재되는 웨이퍼 ID 정보
        /// Wafer Source
        /// </summary>
        public static int JSCH_Get_PM_Wafer_Source(int PM_Side, int PM_Slot)
        {
            // This is keyed by PM_Side and PM_Slot. The source value is returned unchanged.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_PM_Wafer_Source_x64(PM_Side, PM_Slot);
            }
            else
            {
                return _dll_JSCH_Get_PM_Wafer_Source_x86(PM_Side, PM_Slot);
            }
        }

        /// <summary>
        /// 선택된 Chamber Module 에서 Wafer Pick 시 Arm 구동 우선순위.
        /// </summary>
        public static int JSCH_Get_Pick_Priority(int Ch_Type, int Ch_Side)
        {
            // The chamber-level pick priority is keyed by type and side, the same as the module
            // name and ID getters.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_Pick_Priority_x64(Ch_Type, Ch_Side);
            }
            else
            {
                return _dll_JSCH_Get_Pick_Priority_x86(Ch_Type, Ch_Side);
            }
        }

        /// <summary>
        /// 선택된 Chamber Module 에서 Wafer Place 시 Arm 구동 우선순위
        /// </summary>
        public static int JSCH_Get_Place_Priority(int Ch_Type, int Ch_Side)
        {
            // This is the place-side counterpart of JSCH_Get_Pick_Priority and returns a raw int.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_Place_Priority_x64(Ch_Type, Ch_Side);
            }
            else
            {
                return _dll_JSCH_Get_Place_Priority_x86(Ch_Type, Ch_Side);
            }
        }

        /// <summary>
        /// Extend position
        /// </summary>
        public static double JSCH_Get_RbtAni_BM_Extend(int BM_Side, int TM_Side, int TM_Finger)
        {
            // The robot animation getters return doubles unchanged. This one takes BM_Side,
            // TM_Side, TM_Finger in that order.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_RbtAni_BM_Extend_x64(BM_Side, TM_Side, TM_Finger);
            }
            else
            {
                return _dll_JSCH_Get_RbtAni_BM_Extend_x86(BM_Side, TM_Side, TM_Finger);
            }
        }

        /// <summary>
        /// X Axis position
        /// </summary>
        public static double JSCH_Get_RbtAni_BM_MoveX(int BM_Side, int TM_Side)
        {
            // The BM X position is keyed by BM_Side and TM_Side, with no scaling applied.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_RbtAni_BM_MoveX_x64(BM_Side, TM_Side);
            }
            else
            {
                return _dll_JSCH_Get_RbtAni_BM_MoveX_x86(BM_Side, TM_Side);
            }
        }

        /// <summary>
        /// Y Axis position
        /// </summary>
        public static double JSCH_Get_RbtAni_BM_MoveY(int BM_Side, int TM_Side)
        {
            // The BM Y position uses the same two keys as the X position.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_RbtAni_BM_MoveY_x64(BM_Side, TM_Side);
            }
            else
            {
                return _dll_JSCH_Get_RbtAni_BM_MoveY_x86(BM_Side, TM_Side);
            }
        }

        /// <summary>
        /// Rotate position
        /// </summary>
        public static double JSCH_Get_RbtAni_BM_Rotate(int BM_Side, int TM_Side)
        {
            // The BM rotation is returned raw, and its angle units are whatever the native side
            // reports.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_RbtAni_BM_Rotate_x64(BM_Side, TM_Side);
            }
            else
            {
                return _dll_JSCH_Get_RbtAni_BM_Rotate_x86(BM_Side, TM_Side);
            }
        }

        /// <summary>
        /// Extend
        /// </summary>
        public static double JSCH_Get_RbtAni_CM_Extend(int BM_Side, int TM_Side, int TM_Finger)
        {
            // The first parameter is named BM_Side and is forwarded first, followed by TM_Side and
            // TM_Finger.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_RbtAni_CM_Extend_x64(BM_Side, TM_Side, TM_Finger);
            }
            else
            {
                return _dll_JSCH_Get_RbtAni_CM_Extend_x86(BM_Side, TM_Side, TM_Finger);
            }
        }

        /// <summary>
        /// X Axis
        /// </summary>
        public static double JSCH_Get_RbtAni_CM_MoveX(int CM_Side, int TM_Side)
        {
            // The CM X position is keyed by CM_Side and TM_Side.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_RbtAni_CM_MoveX_x64(CM_Side, TM_Side);
            }
            else
            {
                return _dll_JSCH_Get_RbtAni_CM_MoveX_x86(CM_Side, TM_Side);
            }
        }

        /// <summary>
        /// Y Axis
        /// </summary>
        public static double JSCH_Get_RbtAni_CM_MoveY(int CM_Side, int TM_Side)
        {
            // The CM Y position pairs with the X position and uses the same keys.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_RbtAni_CM_MoveY_x64(CM_Side, TM_Side);
            }
            else
            {
                return _dll_JSCH_Get_RbtAni_CM_MoveY_x86(CM_Side, TM_Side);
            }
        }

        /// <summary>
        /// Rotate
        /// </summary>
        public static double JSCH_Get_RbtAni_CM_Rotate(int CM_Side, int TM_Side)
        {
            // The CM rotation is returned unchanged as a double.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_RbtAni_CM_Rotate_x64(CM_Side, TM_Side);
            }
            else
            {
                return _dll_JSCH_Get_RbtAni_CM_Rotate_x86(CM_Side, TM_Side);
            }
        }

        /// <summary>
        /// Arm Extend position
        /// </summary>
        public static double JSCH_Get_RbtAni_Extend(int CM_Side, int TM_Side)
        {
            // This arm extend takes CM_Side and TM_Side but no finger, unlike the BM and CM extend
            // getters.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_RbtAni_Extend_x64(CM_Side, TM_Side);
            }
            else
            {
                return _dll_JSCH_Get_RbtAni_Extend_x86(CM_Side, TM_Side);
            }
        }

        /// <summary>
        /// Extend position
        /// </summary>
        public static double JSCH_Get_RbtAni_Hom_Extend(int TM_Side, int TM_Finger)
        {
            // The home extend is keyed by TM_Side and TM_Finger only, with no module side.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_RbtAni_Hom_Extend_x64(TM_Side, TM_Finger);
            }
            else
            {
                return _dll_JSCH_Get_RbtAni_Hom_Extend_x86(TM_Side, TM_Finger);
            }
        }

        /// <summary>
        /// X Axis position
        /// </summary>
        public static double JSCH_Get_RbtAni_Hom_MoveX(int TM_Side)
        {
            // The home X position takes TM_Side alone.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_RbtAni_Hom_MoveX_x64(TM_Side);
            }
            else
            {
                return _dll_JSCH_Get_RbtAni_Hom_MoveX_x86(TM_Side);
            }
        }

        /// <summary>
        /// Y Axis position
        /// </summary>
        public static double JSCH_Get_RbtAni_Hom_MoveY(int TM_Side)
        {
            // The home Y position takes TM_Side alone, like the home X position.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_RbtAni_Hom_MoveY_x64(TM_Side);
            }
            else
            {
                return _dll_JSCH_Get_RbtAni_Hom_MoveY_x86(TM_Side);
            }
        }

        /// <summary>
        /// Rotate position
        /// </summary>
        public static double JSCH_Get_RbtAni_Hom_Rotate(int TM_Side)
        {
            // The home rotation is a raw double per TM_Side.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_RbtAni_Hom_Rotate_x64(TM_Side);
            }
            else
            {
                return _dll_JSCH_Get_RbtAni_Hom_Rotate_x86(TM_Side);
            }
        }

        /// <summary>
        /// Extend position
        /// </summary>
        public static double JSCH_Get_RbtAni_Map_Extend(int CM_Side, int TM_Finger)
        {
            // The map extend is keyed by CM_Side and TM_Finger.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_RbtAni_Map_Extend_x64(CM_Side, TM_Finger);
            }
            else
            {
                return _dll_JSCH_Get_RbtAni_Map_Extend_x86(CM_Side, TM_Finger);
            }
        }

        /// <summary>
        /// X Axis position
        /// </summary>
        public static double JSCH_Get_RbtAni_Map_MoveX(int CM_Side)
        {
            // The map X position takes only CM_Side.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_RbtAni_Map_MoveX_x64(CM_Side);
            }
            else
            {
                return _dll_JSCH_Get_RbtAni_Map_MoveX_x86(CM_Side);
            }
        }

        /// <summary>
        /// Y Axis position
        /// </summary>
        public static double JSCH_Get_RbtAni_Map_MoveY(int CM_Side)
        {
            // The map Y position takes only CM_Side.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_RbtAni_Map_MoveY_x64(CM_Side);
            }
            else
            {
                return _dll_JSCH_Get_RbtAni_Map_MoveY_x86(CM_Side);
            }
        }

        /// <summary>
        /// Rotate position
        /// </summary>
        public static double JSCH_Get_RbtAni_Map_Rotate(int CM_Side)
        {
            // The map rotation is returned unchanged per CM_Side.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_RbtAni_Map_Rotate_x64(CM_Side);
            }
            else
            {
                return _dll_JSCH_Get_RbtAni_Map_Rotate_x86(CM_Side);
            }
        }

        /// <summary>
        /// X Axis position
        /// </summary>
        public static double JSCH_Get_RbtAni_MoveX(int CM_Side)
        {
            // This X position takes only CM_Side, with no TM key, unlike JSCH_Get_RbtAni_CM_MoveX.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_RbtAni_MoveX_x64(CM_Side);
            }
            else
            {
                return _dll_JSCH_Get_RbtAni_MoveX_x86(CM_Side);
            }
        }

        /// <summary>
        /// Y Axis position
        /// </summary>
        public static double JSCH_Get_RbtAni_MoveY(int CM_Side)
        {
            // This Y position pairs with JSCH_Get_RbtAni_MoveX and uses the same single key.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_RbtAni_MoveY_x64(CM_Side);
            }
            else
            {
                return _dll_JSCH_Get_RbtAni_MoveY_x86(CM_Side);
            }
        }

        /// <summary>
        /// Extend position
        /// </summary>
        public static double JSCH_Get_RbtAni_PM_Extend(int PM_Side, int TM_Side, int TM_Finger)
        {
            // The PM extend takes PM_Side, TM_Side, TM_Finger, the same shape as the BM extend.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_RbtAni_PM_Extend_x64(PM_Side, TM_Side, TM_Finger);
            }
            else
            {
                return _dll_JSCH_Get_RbtAni_PM_Extend_x86(PM_Side, TM_Side, TM_Finger);
            }
        }

        /// <summary>
        /// X Axis position
        /// </summary>
        public static double JSCH_Get_RbtAni_PM_MoveX(int PM_Side, int TM_Side)
        {
            // The PM X position is keyed by PM_Side and TM_Side. Exceptions are not caught.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_RbtAni_PM_MoveX_x64(PM_Side, TM_Side);
            }
            else
            {
                return _dll_JSCH_Get_RbtAni_PM_MoveX_x86(PM_Side, TM_Side);
            }
        }

        /// <summary>
        /// Y Axis position
        /// </summary>
        public static double JSCH_Get_RbtAni_PM_MoveY(int PM_Side, int TM_Side)
        {
            // The PM Y position returns a double unchanged, and both branches forward PM_Side then
            // TM_Side.
            if (Environment.Is64BitProcess == true)
            {
                return _dll_JSCH_Get_RbtAni_PM_MoveY_x64(PM_Side, TM_Side);
            }
            else
            {
                return _dll_JSCH_Get_RbtAni_PM_MoveY_x86(PM_Side, TM_Side);
            }
        }
    }
}
