using System;
using System.Runtime.InteropServices;

namespace SyvaNex.AlmeLor
{
    public partial class JSeqCon
    {
        #region [Process]

        /// <summary>
        /// 회전체의 회전 각도 정보를 반환합니다.
        /// <para/>BM 고려 했음. (정확한 회전각은 각 모듈에 따라 다름)
        /// </summary>
        /// <param name="PM_Side">회전 체크할 Side</param>
        /// <param name="TM_Side">로봇의 Side</param>
        public static double JSCH_Get_RbtAni_PM_Rotate(int PM_Side, int TM_Side)
        {
            // Environment.Is64BitProcess is fixed for the life of the process, so each call always
            // takes the same branch. A native build of the other bitness cannot be loaded into
            // this process, which is why every wrapper holds both an x64 and an x86 entry point.
            if (Environment.Is64BitProcess)
            {
                // The returned angle is passed through unchanged. Any range or unit conversion is
                // left to the caller.
                return _dll_JSCH_Get_RbtAni_PM_Rotate_x64(PM_Side, TM_Side);
            }
            else
            {
                return _dll_JSCH_Get_RbtAni_PM_Rotate_x86(PM_Side, TM_Side);
            }
        }

        /// <summary>
        /// 로봇 애니메이션의 회전 각도 정보를 반환합니다.
        /// </summary>
        /// <param name="TM_Side">회전 체크할 Side</param>
        public static double JSCH_Get_RbtAni_Rotate(int TM_Side)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JSCH_Get_RbtAni_Rotate_x64(TM_Side);
            }
            else
            {
                return _dll_JSCH_Get_RbtAni_Rotate_x86(TM_Side);
            }
        }

        /// <summary>
        /// TM의 카운트를 가져옵니다.
        /// </summary>
        public static int JSCH_Get_TM_Count()
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JSCH_Get_TM_Count_x64();
            }
            else
            {
                return _dll_JSCH_Get_TM_Count_x86();
            }
        }

        /// <summary>
        /// 모듈의 Enable 항목을 가져옵니다.
        /// </summary>
        public static bool JSCH_Get_TM_Enable(int TM_Side)
        {
            // Only a native result of exactly 1 maps to true. Every other value, including 0,
            // negative codes or 2, reads as false, so an error code cannot be told apart from a
            // disabled module.
            if (Environment.Is64BitProcess)
            {
                return (_dll_JSCH_Get_TM_Enable_x64(TM_Side) == 1);
            }
            else
            {
                return (_dll_JSCH_Get_TM_Enable_x86(TM_Side) == 1);
            }
        }

        /// <summary>
        /// 스케쥴러(프로세스)의 완료 상태를 가져옵니다.
        /// </summary>
        public static bool JSCH_Get_TM_End_Flag(int TM_Side)
        {
            if (Environment.Is64BitProcess)
            {
                return (_dll_JSCH_Get_TM_End_Flag_x64(TM_Side) == 1);
            }
            else
            {
                return (_dll_JSCH_Get_TM_End_Flag_x86(TM_Side) == 1);
            }
        }

        /// <summary>
        /// TM 모듈 finger의 카운트를 가져옵니다.
        /// </summary>
        /// <param name="TM_Side">TM의 Side</param>
        public static int JSCH_Get_TM_Finger_Count(int TM_Side)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JSCH_Get_TM_Finger_Count_x64(TM_Side);
            }
            else
            {
                return _dll_JSCH_Get_TM_Finger_Count_x86(TM_Side);
            }
        }

        /// <summary>
        /// 모듈의 Finger Enable 항목을 가져옵니다.
        /// </summary>
        public static bool JSCH_Get_TM_Finger_Enable(int TM_Side, int TM_Finger)
        {
            if (Environment.Is64BitProcess)
            {
                return (_dll_JSCH_Get_TM_Finger_Enable_x64(TM_Side, TM_Finger) == 1);
            }
            else
            {
                return (_dll_JSCH_Get_TM_Finger_Enable_x86(TM_Side, TM_Finger) == 1);
            }
        }

        /// <summary>
        /// TM 모듈이 원점으로 부터 떨어진 거리를 나타냅니다.
        /// </summary>
        public static int JSCH_Get_TM_Finger_Inch(int TM_Side, int TM_Finger)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JSCH_Get_TM_Finger_Inch_x64(TM_Side, TM_Finger);
            }
            else
            {
                return _dll_JSCH_Get_TM_Finger_Inch_x86(TM_Side, TM_Finger);
            }
        }

        /// <summary>
        /// TM 모듈 Job 에서 Using의 상태를 가져옵니다.
        /// </summary>
        public static bool JSCH_Get_TM_Job_Using2(int TM_Side)
        {
            if (Environment.Is64BitProcess)
            {
                return (_dll_JSCH_Get_TM_Job_Using2_x64(TM_Side) == 1);
            }
            else
            {
                return (_dll_JSCH_Get_TM_Job_Using2_x86(TM_Side) == 1);
            }
        }

        /// <summary>
        /// TM 모듈 Job 에서 Using의 상태를 가져옵니다.
        /// </summary>
        public static bool JSCH_Get_TM_Job_Using(int TM_Side, int CM_Side)
        {
            if (Environment.Is64BitProcess)
            {
                return (_dll_JSCH_Get_TM_Job_Using_x64(TM_Side, CM_Side) == 1);
            }
            else
            {
                return (_dll_JSCH_Get_TM_Job_Using_x86(TM_Side, CM_Side) == 1);
            }
        }

        /// <summary>
        /// 로봇의 마지막 위치한 모듈의 Side를 가져옵니다.
        /// </summary>
        public static int JSCH_Get_TM_Last_Module_Side(int TM_Side)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JSCH_Get_TM_Last_Module_Side_x64(TM_Side);
            }
            else
            {
                return _dll_JSCH_Get_TM_Last_Module_Side_x86(TM_Side);
            }
        }

        /// <summary>
        /// 로봇의 마지막 위치한 모듈의 Type을 가져옵니다.
        /// </summary>
        public static int JSCH_Get_TM_Last_Module_Type(int TM_Side)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JSCH_Get_TM_Last_Module_Type_x64(TM_Side);
            }
            else
            {
                return _dll_JSCH_Get_TM_Last_Module_Type_x86(TM_Side);
            }
        }

        /// <summary>
        /// 로봇의 마지막 Pick 위치한 모듈의 Side를 가져옵니다.
        /// </summary>
        public static int JSCH_Get_TM_Last_Pick_Module_Side(int TM_Side)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JSCH_Get_TM_Last_Pick_Module_Side_x64(TM_Side);
            }
            else
            {
                return _dll_JSCH_Get_TM_Last_Pick_Module_Side_x86(TM_Side);
            }
        }

        /// <summary>
        /// 로봇의 마지막 Pick 위치한 모듈의 Type을 가져옵니다.
        /// </summary>
        public static int JSCH_Get_TM_Last_Pick_Module_Type(int TM_Side)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JSCH_Get_TM_Last_Pick_Module_Type_x64(TM_Side);
            }
            else
            {
                return _dll_JSCH_Get_TM_Last_Pick_Module_Type_x86(TM_Side);
            }
        }

        /// <summary>
        /// 로봇의 마지막 Place 위치한 모듈의 Side를 가져옵니다.
        /// </summary>
        public static int JSCH_Get_TM_Last_Place_Module_Side(int TM_Side)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JSCH_Get_TM_Last_Place_Module_Side_x64(TM_Side);
            }
            else
            {
                return _dll_JSCH_Get_TM_Last_Place_Module_Side_x86(TM_Side);
            }
        }

        /// <summary>
        /// 로봇의 마지막 Place 위치한 모듈의 Type을 가져옵니다.
        /// </summary>
        public static int JSCH_Get_TM_Last_Place_Module_Type(int TM_Side)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JSCH_Get_TM_Last_Place_Module_Type_x64(TM_Side);
            }
            else
            {
                return _dll_JSCH_Get_TM_Last_Place_Module_Type_x86(TM_Side);
            }
        }

        /// <summary>
        /// TM 모듈의 이름을 가져옵니다.
        /// </summary>
        /// <param name="TM_Side">TM의 Side</param>
        public static string JSCH_Get_TM_Module_Name(int TM_Side)
        {
            // This stays IntPtr.Zero if the native call throws, so the code below returns an empty
            // string instead of rethrowing.
            IntPtr dataPtr = IntPtr.Zero;

            // Only the string getters catch exceptions. The numeric and bool wrappers let load or
            // entry-point failures reach the caller.
            try
            {
                if (Environment.Is64BitProcess)
                {
                    dataPtr = _dll_JSCH_Get_TM_Module_Name_x64(TM_Side);
                }
                else
                {
                    dataPtr = _dll_JSCH_Get_TM_Module_Name_x86(TM_Side);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged with this method's name and then swallowed. The caller
                // only sees an empty string.
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("{0}[位置:{1}]", ex.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name));

            }

            // A null pointer from the native side and a failed call both end in string.Empty, so
            // an empty result does not prove the module has no name.
            if (dataPtr != IntPtr.Zero)
            {
                // PtrToStringAnsi copies the bytes up to the first null into a new managed string.
                // The native buffer is not released here, so it stays owned by the native side and
                // must still be valid at this point.
                return Marshal.PtrToStringAnsi(dataPtr);
            }
            return string.Empty;
        }

        /// <summary>
        /// TM 모듈의 ID를 가져옵니다.
        /// </summary>
        /// <param name="TM_Side">TM의 Side</param>
        public static string JSCH_Get_TM_Module_ID(int TM_Side)
        {
            // The same pattern as the name getter applies here: failure or a null pointer gives an
            // empty ID.
            IntPtr dataPtr = IntPtr.Zero;

            try
            {
                if (Environment.Is64BitProcess)
                {
                    dataPtr = _dll_JSCH_Get_TM_Module_ID_x64(TM_Side);
                }
                else
                {
                    dataPtr = _dll_JSCH_Get_TM_Module_ID_x86(TM_Side);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed. The caller gets string.Empty.
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("{0}[位置:{1}]", ex.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name));

            }

            if (dataPtr != IntPtr.Zero)
            {
                // The text is read as ANSI in the system code page. Non-ASCII IDs depend on that
                // code page matching the native side.
                return Marshal.PtrToStringAnsi(dataPtr);
            }
            return string.Empty;
        }

        /// <summary>
        /// TM 모듈의 Pick Group List에 있는 BM을 가져옵니다.
        /// </summary>
        /// <param name="TM_Side">TM의 Side</param>
        /// <param name="BM_Side">BM의 Side</param>
        public static bool JSCH_Get_TM_PickGroup_BM(int TM_Side, int BM_Side)
        {
            // The result is true only when the native side reports exactly 1 for membership of
            // this BM in the TM pick group.
            if (Environment.Is64BitProcess)
            {
                return (_dll_JSCH_Get_TM_PickGroup_BM_x64(TM_Side, BM_Side) == 1);
            }
            else
            {
                return (_dll_JSCH_Get_TM_PickGroup_BM_x86(TM_Side, BM_Side) == 1);
            }
        }

        /// <summary>
        /// TM 모듈의 Pick Group List에 있는 CM을 가져옵니다.
        /// </summary>
        /// <param name="TM_Side">TM의 Side</param>
        /// <param name="CM_Side">CM의 Side</param>
        public static bool JSCH_Get_TM_PickGroup_CM(int TM_Side, int CM_Side)
        {
            if (Environment.Is64BitProcess)
            {
                return (_dll_JSCH_Get_TM_PickGroup_CM_x64(TM_Side, CM_Side) == 1);
            }
            else
            {
                return (_dll_JSCH_Get_TM_PickGroup_CM_x86(TM_Side, CM_Side) == 1);
            }
        }

        /// <summary>
        /// TM 모듈의 Pick Group List에 있는 PM를 가져옵니다.
        /// </summary>
        /// <param name="TM_Side">TM의 Side</param>
        /// <param name="PM_Side">PM의 Side</param>
        public static bool JSCH_Get_TM_PickGroup_PM(int TM_Side, int PM_Side)
        {
            if (Environment.Is64BitProcess)
            {
                return (_dll_JSCH_Get_TM_PickGroup_PM_x64(TM_Side, PM_Side) == 1);
            }
            else
            {
                return (_dll_JSCH_Get_TM_PickGroup_PM_x86(TM_Side, PM_Side) == 1);
            }
        }

        /// <summary>
        /// TM 모듈의 Pick Priority 속성을 가져옵니다.
        /// </summary>
        /// <param name="TM_Side">TM의 Side</param>
        public static int JSCH_Get_TM_Pick_Priority(int TM_Side)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JSCH_Get_TM_Pick_Priority_x64(TM_Side);
            }
            else
            {
                return _dll_JSCH_Get_TM_Pick_Priority_x86(TM_Side);
            }
        }

        /// <summary>
        /// TM 모듈의 Place Group List에 있는 BM을 가져옵니다.
        /// </summary>
        /// <param name="TM_Side">TM의 Side</param>
        /// <param name="BM_Side">BM의 Side</param>
        public static bool JSCH_Get_TM_PlaceGroup_BM(int TM_Side, int BM_Side)
        {
            if (Environment.Is64BitProcess)
            {
                return (_dll_JSCH_Get_TM_PlaceGroup_BM_x64(TM_Side, BM_Side) == 1);
            }
            else
            {
                return (_dll_JSCH_Get_TM_PlaceGroup_BM_x86(TM_Side, BM_Side) == 1);
            }
        }

        /// <summary>
        /// TM 모듈의 Place Group List에 있는 CM을 가져옵니다.
        /// </summary>
        /// <param name="TM_Side">TM의 Side</param>
        /// <param name="BM_Side">CM의 Side</param>
        public static bool JSCH_Get_TM_PlaceGroup_CM(int TM_Side, int BM_Side)
        {
            // The second argument is forwarded as is to the CM place-group export.
            if (Environment.Is64BitProcess)
            {
                return (_dll_JSCH_Get_TM_PlaceGroup_CM_x64(TM_Side, BM_Side) == 1);
            }
            else
            {
                return (_dll_JSCH_Get_TM_PlaceGroup_CM_x86(TM_Side, BM_Side) == 1);
            }
        }

        /// <summary>
        /// TM 모듈의 Place Group List에 있는 PM를 가져옵니다.
        /// </summary>
        /// <param name="TM_Side">TM의 Side</param>
        /// <param name="BM_Side">PM의 Side</param>
        public static bool JSCH_Get_TM_PlaceGroup_PM(int TM_Side, int BM_Side)
        {
            if (Environment.Is64BitProcess)
            {
                return (_dll_JSCH_Get_TM_PlaceGroup_PM_x64(TM_Side, BM_Side) == 1);
            }
            else
            {
                return (_dll_JSCH_Get_TM_PlaceGroup_PM_x86(TM_Side, BM_Side) == 1);
            }
        }

        /// <summary>
        /// TM 모듈의 Place Priority 속성을 가져옵니다.
        /// </summary>
        /// <param name="TM_Side">TM의 Side</param>
        public static int JSCH_Get_TM_Place_Priority(int TM_Side)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JSCH_Get_TM_Place_Priority_x64(TM_Side);
            }
            else
            {
                return _dll_JSCH_Get_TM_Place_Priority_x86(TM_Side);
            }
        }

        /// <summary>
        /// 스케쥴러(프로세스)의 로봇 상태 Ready 상태를 가져옵니다.
        /// </summary>
        public static bool JSCH_Get_TM_Ready_Flag(int TM_Side)
        {
            if (Environment.Is64BitProcess)
            {
                return (_dll_JSCH_Get_TM_Ready_Flag_x64(TM_Side) == 1);
            }
            else
            {
                return (_dll_JSCH_Get_TM_Ready_Flag_x86(TM_Side) == 1);
            }
        }

        /// <summary>
        /// TM 모듈의 동작 상태를 가져옵니다.
        /// </summary>
        public static bool JSCH_Get_TM_Running(int TM_Side)
        {
            if (Environment.Is64BitProcess)
            {
                return (_dll_JSCH_Get_TM_Running_x64(TM_Side) == 1);
            }
            else
            {
                return (_dll_JSCH_Get_TM_Running_x86(TM_Side) == 1);
            }
        }

        /// <summary>
        /// TM 모듈의(finger) CM_Slot 번호를 가져옵니다.
        /// </summary>
        public static int JSCH_Get_TM_Wafer_Number(int TM_Side, int TM_Finger)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JSCH_Get_TM_Wafer_Number_x64(TM_Side, TM_Finger);
            }
            else
            {
                return _dll_JSCH_Get_TM_Wafer_Number_x86(TM_Side, TM_Finger);
            }
        }

        /// <summary>
        /// TM 모듈의(finger) Wafer Result 결과를 가져옵니다.
        /// </summary>
        public static int JSCH_Get_TM_Wafer_Result(int TM_Side, int TM_Finger)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JSCH_Get_TM_Wafer_Result_x64(TM_Side, TM_Finger);
            }
            else
            {
                return _dll_JSCH_Get_TM_Wafer_Result_x86(TM_Side, TM_Finger);
            }
        }

        /// <summary>
        /// TM 모듈의(finger) Wafer Source 정보를 가져옵니다.
        /// </summary>
        public static int JSCH_Get_TM_Wafer_Source(int TM_Side, int TM_Finger)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JSCH_Get_TM_Wafer_Source_x64(TM_Side, TM_Finger);
            }
            else
            {
                return _dll_JSCH_Get_TM_Wafer_Source_x86(TM_Side, TM_Finger);
            }
        }

        /// <summary>
        /// CM의 Pick/Place 간격 설정 정보를 가져옵니다.
        /// </summary>
        public static int JSCH_Get_Util_CM_Supply_Interval_Time()
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JSCH_Get_Util_CM_Supply_Interval_Time_x64();
            }
            else
            {
                return _dll_JSCH_Get_Util_CM_Supply_Interval_Time_x86();
            }
        }

        /// <summary>
        /// CM의 최대 Wafer 수 설정 정보를 가져옵니다.
        /// </summary>
        public static int JSCH_Get_Util_CM_Supply_Max_WaferCount()
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JSCH_Get_Util_CM_Supply_Max_WaferCount_x64();
            }
            else
            {
                return _dll_JSCH_Get_Util_CM_Supply_Max_WaferCount_x86();
            }
        }

        /// <summary>
        /// CM의 공급/회수 모드 설정 정보를 가져옵니다.
        /// </summary>
        public static int JSCH_Get_Util_CM_Supply_Mode()
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JSCH_Get_Util_CM_Supply_Mode_x64();
            }
            else
            {
                return _dll_JSCH_Get_Util_CM_Supply_Mode_x86();
            }
        }

        /// <summary>
        /// CM의 FM의 프로세스 작업 중일 때 Supply 정지 설정 정보를 가져옵니다.
        /// </summary>
        public static int JSCH_Get_Util_CM_Supply_Pause_When_FM_Has_Wafer()
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JSCH_Get_Util_CM_Supply_Pause_When_FM_Has_Wafer_x64();
            }
            else
            {
                return _dll_JSCH_Get_Util_CM_Supply_Pause_When_FM_Has_Wafer_x86();
            }
        }

        /// <summary>
        /// CM 의 Wafer 없을 때 Place시 Supply 정지 설정 정보를 가져옵니다.
        /// </summary>
        public static int JSCH_Get_Util_CM_Supply_Pause_When_NoWafer_Place()
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JSCH_Get_Util_CM_Supply_Pause_When_NoWafer_Place_x64();
            }
            else
            {
                return _dll_JSCH_Get_Util_CM_Supply_Pause_When_NoWafer_Place_x86();
            }
        }

        /// <summary>
        /// CM의 PM 공정 중일때 공급 정책 설정 정보를 가져옵니다.
        /// </summary>
        public static int JSCH_Get_Util_CM_Supply_When_Processing()
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JSCH_Get_Util_CM_Supply_When_Processing_x64();
            }
            else
            {
                return _dll_JSCH_Get_Util_CM_Supply_When_Processing_x86();
            }
        }

        /// <summary>
        /// Loop Test 할당 시 Cluster의 Recipe 배치 정책 설정 정보를 가져옵니다.
        /// </summary>
        public static int JSCH_Get_Util_Map_Style_When_Loop_Test()
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JSCH_Get_Util_Map_Style_When_Loop_Test_x64();
            }
            else
            {
                return _dll_JSCH_Get_Util_Map_Style_When_Loop_Test_x86();
            }
        }

        /// <summary>
        /// 다중 Recipe Multi 진행시 Cluster의  Recipe 배치 정책 설정의 경우를 정보를 가져옵니다.
        /// </summary>
        public static int JSCH_Get_Util_Map_Style_When_Multi_Run()
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JSCH_Get_Util_Map_Style_When_Multi_Run_x64();
            }
            else
            {
                return _dll_JSCH_Get_Util_Map_Style_When_Multi_Run_x86();
            }
        }

        /// <summary>
        /// 다수 Recipe 진행시 서로 다른 Recipe 구조가 유사하지 않아도 동적 할당을 수행 설정 정보를 가져옵니다.
        /// </summary>
        public static int JSCH_Get_Util_PM_Recipe_Multi_Run()
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JSCH_Get_Util_PM_Recipe_Multi_Run_x64();
            }
            else
            {
                return _dll_JSCH_Get_Util_PM_Recipe_Multi_Run_x86();
            }
        }

        /// <summary>
        /// 스케쥴러의 환경 설정 R1 Preprocess Recipe Check를 가져옵니다.
        /// </summary>
        public static int JSCH_Get_Util_Preprocess_Recipe_Check()
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JSCH_Get_Util_Preprocess_Recipe_Check_x64();
            }
            else
            {
                return _dll_JSCH_Get_Util_Preprocess_Recipe_Check_x86();
            }
        }

        /// <summary>
        /// 스케쥴러의 환경 설정 Process Wafer 스케줄링 변경 옵션을 가져옵니다.
        /// </summary>
        public static int JSCH_Get_Util_Sch_Change_Process_Wafer()
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JSCH_Get_Util_Sch_Change_Process_Wafer_x64();
            }
            else
            {
                return _dll_JSCH_Get_Util_Sch_Change_Process_Wafer_x86();
            }
        }

        /// <summary>
        /// 스케쥴러의 환경 설정 Sequence Start Option을 가져옵니다.
        /// </summary>
        public static int JSCH_Get_Util_Sch_Start_Option()
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JSCH_Get_Util_Sch_Start_Option_x64();
            }
            else
            {
                return _dll_JSCH_Get_Util_Sch_Start_Option_x86();
            }
        }

        /// <summary>
        /// 스케쥴러의 환경 설정 Wafer 배치 순서 모드 정보를 가져옵니다.
        /// </summary>
        public static int JSCH_Get_Util_Wafer_Order_Mode()
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JSCH_Get_Util_Wafer_Order_Mode_x64();
            }
            else
            {
                return _dll_JSCH_Get_Util_Wafer_Order_Mode_x86();
            }
        }

        /// <summary>
        /// 공정 챔버를 Inline Mode 설정시 공급 챔버 설정 정보를 가져옵니다.
        /// </summary>
        public static int JSCH_Get_Util_PM_Inline_In_Side()
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JSCH_Get_Util_PM_Inline_In_Side_x64();
            }
            else
            {
                return _dll_JSCH_Get_Util_PM_Inline_In_Side_x86();
            }
        }

        /// <summary>
        /// 공정 챔버를 Inline Mode 설정시 회수 챔버 설정 정보를 가져옵니다.
        /// </summary>
        public static int JSCH_Get_Util_PM_Inline_Out_Side()
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JSCH_Get_Util_PM_Inline_Out_Side_x64();
            }
            else
            {
                return _dll_JSCH_Get_Util_PM_Inline_Out_Side_x86();
            }
        }

        /// <summary>
        /// Process 정지 시 Chamber 내부 Wafer들의 Start Inch Pin 원복 여부 정보를 가져옵니다.
        /// </summary>
        public static int JSCH_Get_Util_Job_Stop_When_PM_Pause_DeadLock()
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JSCH_Get_Util_Job_Stop_When_PM_Pause_DeadLock_x64();
            }
            else
            {
                return _dll_JSCH_Get_Util_Job_Stop_When_PM_Pause_DeadLock_x86();
            }
        }

        /// <summary>
        /// 공정을 하지 않을 시 Direct Return Mode 설정 정보를 가져옵니다.
        /// </summary>
        public static int JSCH_Get_Util_Transfer_Wafer_Alg_Direct_Return()
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JSCH_Get_Util_Transfer_Wafer_Alg_Direct_Return_x64();
            }
            else
            {
                return _dll_JSCH_Get_Util_Transfer_Wafer_Alg_Direct_Return_x86();
            }
        }

        /// <summary>
        /// 공정 진행 막는 비정상 Guide Line 체크 옵션을 가져옵니다.
        /// </summary>
        public static int JSCH_Get_Util_Job_Start_Env_Check()
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JSCH_Get_Util_Job_Start_Env_Check_x64();
            }
            else
            {
                return _dll_JSCH_Get_Util_Job_Start_Env_Check_x86();
            }
        }

        /// <summary>
        /// CM 내부 Slot Wafer의 Cluster List에 있는 Recipe값을 반환합니다.
        /// </summary>
        public static string JSCH_Get_Wafer_Cluster_PM_Recipe(int CM_Side, int CM_Slot, int Step, int Col)
        {
            // With four indices, a failure at any level (side, slot, step or column) shows up the
            // same way: as an empty string.
            IntPtr dataPtr = IntPtr.Zero;

            try
            {
                if (Environment.Is64BitProcess)
                {
                    dataPtr = _dll_JSCH_Get_Wafer_Cluster_PM_Recipe_x64(CM_Side, CM_Slot, Step, Col);
                }
                else
                {
                    dataPtr = _dll_JSCH_Get_Wafer_Cluster_PM_Recipe_x86(CM_Side, CM_Slot, Step, Col);
                }
            }
            catch (Exception ex)
            {
                // Logged and swallowed, as in the other string getters.
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("{0}[位置:{1}]", ex.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name));

            }

            if (dataPtr != IntPtr.Zero)
            {
                // This is a managed copy of the native recipe text. Later native changes do not
                // update it.
                return Marshal.PtrToStringAnsi(dataPtr);
            }
            return string.Empty;
        }

        /// <summary>
        /// CM 내부 Slot Wafer의 Cluster List에 있는 Side값을 반환합니다.
        /// </summary>
        public static int JSCH_Get_Wafer_Cluster_PM_Side(int CM_Side, int CM_Slot, int Step, int Col)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JSCH_Get_Wafer_Cluster_PM_Side_x64(CM_Side, CM_Slot, Step, Col);
            }
            else
            {
                return _dll_JSCH_Get_Wafer_Cluster_PM_Side_x86(CM_Side, CM_Slot, Step, Col);
            }
        }

        /// <summary>
        /// CM 내부 Slot Wafer의 Cluster List에 있는 Priority값을 반환합니다.
        /// </summary>
        public static int JSCH_Get_Wafer_Cluster_Priority(int CM_Side, int CM_Slot)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JSCH_Get_Wafer_Cluster_Priority_x64(CM_Side, CM_Slot);
            }
            else
            {
                return _dll_JSCH_Get_Wafer_Cluster_Priority_x86(CM_Side, CM_Slot);
            }
        }

        /// <summary>
        /// CM 내부 Slot Wafer의 Cluster List에 있는 Recipe값을 반환합니다.
        /// </summary>
        public static string JSCH_Get_Wafer_Cluster_Recipe(int CM_Side, int CM_Slot)
        {
            // An exception or a null pointer both yield string.Empty here.
            IntPtr dataPtr = IntPtr.Zero;

            try
            {
                if (Environment.Is64BitProcess)
                {
                    dataPtr = _dll_JSCH_Get_Wafer_Cluster_Recipe_x64(CM_Side, CM_Slot);
                }
                else
                {
                    dataPtr = _dll_JSCH_Get_Wafer_Cluster_Recipe_x86(CM_Side, CM_Slot);
                }
            }
            catch (Exception ex)
            {
                // Logged and swallowed. The caller receives string.Empty.
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("{0}[位置:{1}]", ex.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name));

            }

            if (dataPtr != IntPtr.Zero)
            {
                return Marshal.PtrToStringAnsi(dataPtr);
            }
            return string.Empty;
        }

        /// <summary>
        /// CM 내부 Slot Wafer의 Cluster List에 있는 Step값을 반환합니다.
        /// </summary>
        public static int JSCH_Get_Wafer_Cluster_Step(int CM_Side, int CM_Slot)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JSCH_Get_Wafer_Cluster_Step_x64(CM_Side, CM_Slot);
            }
            else
            {
                return _dll_JSCH_Get_Wafer_Cluster_Step_x86(CM_Side, CM_Slot);
            }
        }

        /// <summary>
        /// Module 별 ClusterStep의 Count를 반환합니다.
        /// </summary>
        public static int JSCH_Get_Wafer_Cluster_Step_Count(int CM_Side, int CM_Slot)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JSCH_Get_Wafer_Cluster_Step_Count_x64(CM_Side, CM_Slot);
            }
            else
            {
                return _dll_JSCH_Get_Wafer_Cluster_Step_Count_x86(CM_Side, CM_Slot);
            }
        }

        /// <summary>
        /// Wafer의 Enable 항목을 가져옵니다.
        /// </summary>
        public static bool JSCH_Get_Wafer_Enable(int CM_Side, int CM_Slot)
        {
            if (Environment.Is64BitProcess)
            {
                return (_dll_JSCH_Get_Wafer_Enable_x64(CM_Side, CM_Slot) == 1);
            }
            else
            {
                return (_dll_JSCH_Get_Wafer_Enable_x86(CM_Side, CM_Slot) == 1);
            }
        }

        /// <summary>
        /// Flow Counter 정보를 가져옵니다.
        /// </summary>
        public static int JSCH_Get_Wafer_Flow_Counter(int CM_Side, int CM_Slot)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JSCH_Get_Wafer_Flow_Counter_x64(CM_Side, CM_Slot);
            }
            else
            {
                return _dll_JSCH_Get_Wafer_Flow_Counter_x86(CM_Side, CM_Slot);
            }
        }

        /// <summary>
        /// Module 별 In Time 결과를 가져옵니다.
        /// </summary>
        public static double JSCH_Get_Wafer_Flow_Module_InTime(int CM_Side, int CM_Slot, int Flow_Counter)
        {
            // Flow_Counter picks which recorded flow entry to read. Valid values are bounded by
            // the native flow data for this wafer, for example by JSCH_Get_Wafer_Flow_Counter.
            if (Environment.Is64BitProcess)
            {
                return _dll_JSCH_Get_Wafer_Flow_Module_InTime_x64(CM_Side, CM_Slot, Flow_Counter);
            }
            else
            {
                return _dll_JSCH_Get_Wafer_Flow_Module_InTime_x86(CM_Side, CM_Slot, Flow_Counter);
            }
        }

        /// <summary>
        /// Module 별 Out Time 결과를 가져옵니다.
        /// </summary>
        public static double JSCH_Get_Wafer_Flow_Module_OutTime(int CM_Side, int CM_Slot, int Flow_Counter)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JSCH_Get_Wafer_Flow_Module_OutTime_x64(CM_Side, CM_Slot, Flow_Counter);
            }
            else
            {
                return _dll_JSCH_Get_Wafer_Flow_Module_OutTime_x86(CM_Side, CM_Slot, Flow_Counter);
            }
        }

        /// <summary>
        /// Module 별 Side 결과를 가져옵니다.
        /// </summary>
        public static double JSCH_Get_Wafer_Flow_Module_Side(int CM_Side, int CM_Slot, int Flow_Counter)
        {
            // Side, slot and type come back as double, so callers need to convert them to int
            // before using them as indices or comparing them with int side values.
            if (Environment.Is64BitProcess)
            {
                return _dll_JSCH_Get_Wafer_Flow_Module_Side_x64(CM_Side, CM_Slot, Flow_Counter);
            }
            else
            {
                return _dll_JSCH_Get_Wafer_Flow_Module_Side_x86(CM_Side, CM_Slot, Flow_Counter);
            }
        }

        /// <summary>
        /// Module 별 Slot 결과를 가져옵니다.
        /// </summary>
        public static double JSCH_Get_Wafer_Flow_Module_Slot(int CM_Side, int CM_Slot, int Flow_Counter)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JSCH_Get_Wafer_Flow_Module_Slot_x64(CM_Side, CM_Slot, Flow_Counter);
            }
            else
            {
                return _dll_JSCH_Get_Wafer_Flow_Module_Slot_x86(CM_Side, CM_Slot, Flow_Counter);
            }
        }

        /// <summary>
        /// Module 별 Type 결과를 가져옵니다.
        /// </summary>
        public static double JSCH_Get_Wafer_Flow_Module_Type(int CM_Side, int CM_Slot, int Flow_Counter)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JSCH_Get_Wafer_Flow_Module_Type_x64(CM_Side, CM_Slot, Flow_Counter);
            }
            else
            {
                return _dll_JSCH_Get_Wafer_Flow_Module_Type_x86(CM_Side, CM_Slot, Flow_Counter);
            }
        }

        /// <summary>
        /// CM 모듈의(Slot) SourceSlot 정보를 가져옵니다.
        /// </summary>
        public static int JSCH_Get_Wafer_Target_Slot(int CM_Side, int CM_Slot)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JSCH_Get_Wafer_Target_Slot_x64(CM_Side, CM_Slot);
            }
            else
            {
                return _dll_JSCH_Get_Wafer_Target_Slot_x86(CM_Side, CM_Slot);
            }
        }

        /// <summary>
        /// CM 모듈의(Slot) Target 정보를 가져옵니다.
        /// </summary>
        public static int JSCH_Get_Wafer_Target_Source(int CM_Side, int CM_Slot)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JSCH_Get_Wafer_Target_Source_x64(CM_Side, CM_Slot);
            }
            else
            {
                return _dll_JSCH_Get_Wafer_Target_Source_x86(CM_Side, CM_Slot);
            }
        }

        /// <summary>
        /// CM 내부 Slot Wafer의 Cluster Step을 1 증가 시킵니다.
        /// </summary>
        public static bool JSCH_Inc_Wafer_Cluster_Step(int CM_Side, int CM_Slot)
        {
            // This changes native state. It returns true only when the native side reports exactly
            // 1, so any other code means the step was not confirmed as advanced.
            if (Environment.Is64BitProcess)
            {
                return (_dll_JSCH_Inc_Wafer_Cluster_Step_x64(CM_Side, CM_Slot) == 1);
            }
            else
            {
                return (_dll_JSCH_Inc_Wafer_Cluster_Step_x86(CM_Side, CM_Slot) == 1);
            }
        }

        /// <summary>
        /// Wafer 단위의 Flow Counter를 증가 시킬수 있습니다.
        /// </summary>
        public static bool JSCH_Inc_Wafer_Flow_Counter(int CM_Side, int CM_Slot)
        {
            // This also changes native state. A non-1 result is treated as a failed increment.
            if (Environment.Is64BitProcess)
            {
                return (_dll_JSCH_Inc_Wafer_Flow_Counter_x64(CM_Side, CM_Slot) == 1);
            }
            else
            {
                return (_dll_JSCH_Inc_Wafer_Flow_Counter_x86(CM_Side, CM_Slot) == 1);
            }
        }

        /// <summary>
        /// 정상 적으로 로드 되었는지 확인 합니다.
        /// </summary>
        public static bool JSCH_IsValid()
        {
            // Only a native value of 1 counts as valid. If the native library itself cannot be
            // loaded, this throws instead of returning false, because nothing here catches the
            // exception.
            if (Environment.Is64BitProcess)
            {
                return (_dll_JSCH_IsValid_x64() == 1);
            }
            else
            {
                return (_dll_JSCH_IsValid_x86() == 1);
            }
        }

        /// <summary>
        /// F_EAP 을 외부에서 실행 시킵니다.
        /// </summary>
        public static int JSCH_RUN_F_EAP(string Run_Param)
        {
            // Run_Param is marshalled to the native export as is. The native int result is
            // returned without interpretation.
            if (Environment.Is64BitProcess)
            {
                return _dll_JSCH_RUN_F_EAP_x64(Run_Param);
            }
            else
            {
                return _dll_JSCH_RUN_F_EAP_x86(Run_Param);
            }
        }

        /// <summary>
        /// 프로그램 재시작을 쉽게 하기 위해서 만들었습니다.
        /// </summary>
        public static int JSCH_RUN_F_SCHEDULER(string Run_Param)
        {
            // The native return code is passed through unchanged. The meaning of nonzero values is
            // defined on the native side.
            if (Environment.Is64BitProcess)
            {
                return _dll_JSCH_RUN_F_SCHEDULER_x64(Run_Param);
            }
            else
            {
                return _dll_JSCH_RUN_F_SCHEDULER_x86(Run_Param);
            }
        }

        /// <summary>
        /// BM의 Enable 항목을 변경 합니다.
        /// </summary>
        public static bool JSCH_Set_BM_Enable(int BM_Side, bool Enable)
        {
            // Every BM setter reports success only when the native side returns exactly 1. Any
            // other value is reported as false.
            if (Environment.Is64BitProcess)
            {
                return (_dll_JSCH_Set_BM_Enable_x64(BM_Side, Enable) == 1);
            }
            else
            {
                return (_dll_JSCH_Set_BM_Enable_x86(BM_Side, Enable) == 1);
            }
        }

        /// <summary>
        /// 스케쥴러(프로세스)의 완료 상태를 변경합니다.
        /// </summary>
        public static bool JSCH_Set_BM_End_Flag(int BM_Side, bool Enable)
        {
            if (Environment.Is64BitProcess)
            {
                return (_dll_JSCH_Set_BM_End_Flag_x64(BM_Side, Enable) == 1);
            }
            else
            {
                return (_dll_JSCH_Set_BM_End_Flag_x86(BM_Side, Enable) == 1);
            }
        }

        /// <summary>
        /// BM 모듈 Job 에서 Using을 사용으로 변경 합니다.
        /// </summary>
        public static bool JSCH_Set_BM_Job_Using(int BM_Side, int CM_Side, bool Value)
        {
            // The flag is set per BM and CM pair, so the same BM can hold different values for
            // different CM sides.
            if (Environment.Is64BitProcess)
            {
                return (_dll_JSCH_Set_BM_Job_Using_x64(BM_Side, CM_Side, Value) == 1);
            }
            else
            {
                return (_dll_JSCH_Set_BM_Job_Using_x86(BM_Side, CM_Side, Value) == 1);
            }
        }

        /// <summary>
        /// BM 모듈 Pick Intlk 사용으로 변경 합니다.
        /// </summary>
        public static bool JSCH_Set_BM_Pick_Intlk(int BM_Side, int TM_Side, int TM_Finger, bool Intlk)
        {
            // The interlock is keyed by BM, TM and finger. Setting it for one finger leaves the
            // other fingers unchanged unless the native side links them.
            if (Environment.Is64BitProcess)
            {
                return (_dll_JSCH_Set_BM_Pick_Intlk_x64(BM_Side, TM_Side, TM_Finger, Intlk) == 1);
            }
            else
            {
                return (_dll_JSCH_Set_BM_Pick_Intlk_x86(BM_Side, TM_Side, TM_Finger, Intlk) == 1);
            }
        }

        /// <summary>
        /// BM 모듈 Pick Assist_In 사용으로 변경 합니다.
        /// </summary>
        public static bool JSCH_Set_BM_Pick_Assist_In(int BM_Side, int TM_Side, int TM_Finger, bool Intlk)
        {
            if (Environment.Is64BitProcess)
            {
                return (_dll_JSCH_Set_BM_Pick_Assist_In_x64(BM_Side, TM_Side, TM_Finger, Intlk) == 1);
            }
            else
            {
                return (_dll_JSCH_Set_BM_Pick_Assist_In_x86(BM_Side, TM_Side, TM_Finger, Intlk) == 1);
            }
        }

        /// <summary>
        /// BM 모듈 Pick Assist_Out 사용으로 변경 합니다.
        /// </summary>
        public static bool JSCH_Set_BM_Pick_Assist_Out(int BM_Side, int TM_Side, int TM_Finger, bool Intlk)
        {
            if (Environment.Is64BitProcess)
            {
                return (_dll_JSCH_Set_BM_Pick_Assist_Out_x64(BM_Side, TM_Side, TM_Finger, Intlk) == 1);
            }
            else
            {
                return (_dll_JSCH_Set_BM_Pick_Assist_Out_x86(BM_Side, TM_Side, TM_Finger, Intlk) == 1);
            }
        }

        /// <summary>
        /// BM 모듈 Pick Priority를 변경 합니다.
        /// </summary>
        public static bool JSCH_Set_BM_Pick_Priority(int BM_Side, int Priority)
        {
            if (Environment.Is64BitProcess)
            {
                return (_dll_JSCH_Set_BM_Pick_Priority_x64(BM_Side, Priority) == 1);
            }
            else
            {
                return (_dll_JSCH_Set_BM_Pick_Priority_x86(BM_Side, Priority) == 1);
            }
        }

        /// <summary>
        /// BM 모듈 Place Intlk 사용으로 변경 합니다.
        /// </summary>
        public static bool JSCH_Set_BM_Place_Intlk(int BM_Side, int TM_Side, int TM_Finger, bool Intlk)
        {
            if (Environment.Is64BitProcess)
            {
                return (_dll_JSCH_Set_BM_Place_Intlk_x64(BM_Side, TM_Side, TM_Finger, Intlk) == 1);
            }
            else
            {
                return (_dll_JSCH_Set_BM_Place_Intlk_x86(BM_Side, TM_Side, TM_Finger, Intlk) == 1);
            }
        }

        /// <summary>
        /// BM 모듈 Place Assist In 사용으로 변경 합니다.
        /// </summary>
        public static bool JSCH_Set_BM_Place_Assist_In(int BM_Side, int TM_Side, int TM_Finger, bool Intlk)
        {
            if (Environment.Is64BitProcess)
            {
                return (_dll_JSCH_Set_BM_Place_Assist_In_x64(BM_Side, TM_Side, TM_Finger, Intlk) == 1);
            }
            else
            {
                return (_dll_JSCH_Set_BM_Place_Assist_In_x86(BM_Side, TM_Side, TM_Finger, Intlk) == 1);
            }
        }

        /// <summary>
        /// BM 모듈 Place Assist Out 사용으로 변경 합니다.
        /// </summary>
        public static bool JSCH_Set_BM_Place_Assist_Out(int BM_Side, int TM_Side, int TM_Finger, bool Intlk)
        {
            if (Environment.Is64BitProcess)
            {
                return (_dll_JSCH_Set_BM_Place_Assist_Out_x64(BM_Side, TM_Side, TM_Finger, Intlk) == 1);
            }
            else
            {
                return (_dll_JSCH_Set_BM_Place_Assist_Out_x86(BM_Side, TM_Side, TM_Finger, Intlk) == 1);
            }
        }

        /// <summary>
        /// BM 모듈 Place Priority 사용으로 변경 합니다.
        /// </summary>
        public static bool JSCH_Set_BM_Place_Priority(int BM_Side, int Priority)
        {
            if (Environment.Is64BitProcess)
            {
                return (_dll_JSCH_Set_BM_Place_Priority_x64(BM_Side, Priority) == 1);
            }
            else
            {
                return (_dll_JSCH_Set_BM_Place_Priority_x86(BM_Side, Priority) == 1);
            }
        }

        /// <summary>
        /// BM 모듈 Ready 상태로 변경 합니다.
        /// </summary>
        public static bool JSCH_Set_BM_Ready_Flag(int BM_Side, bool Data)
        {
            if (Environment.Is64BitProcess)
            {
                return (_dll_JSCH_Set_BM_Ready_Flag_x64(BM_Side, Data) == 1);
            }
            else
            {
                return (_dll_JSCH_Set_BM_Ready_Flag_x86(BM_Side, Data) == 1);
            }
        }

        /// <summary>
        /// BM 모듈의 Running 상태를 변경 합니다.
        /// </summary>
        public static bool JSCH_Set_BM_Running(int BM_Side, bool Running)
        {
            if (Environment.Is64BitProcess)
            {
                return (_dll_JSCH_Set_BM_Running_x64(BM_Side, Running) == 1);
            }
            else
            {
                return (_dll_JSCH_Set_BM_Running_x86(BM_Side, Running) == 1);
            }
        }

        /// <summary>
        /// BM의 Slot Count를 변경 합니다.
        /// </summary>
        public static bool JSCH_Set_BM_Slot_Count(int BM_Side, int Slot_Count)
        {
            // The new slot count is forwarded without a range check here. Zero or negative values
            // reach the native side as given.
            if (Environment.Is64BitProcess)
            {
                return (_dll_JSCH_Set_BM_Slot_Count_x64(BM_Side, Slot_Count) == 1);
            }
            else
            {
                return (_dll_JSCH_Set_BM_Slot_Count_x86(BM_Side, Slot_Count) == 1);
            }
        }

        #endregion
    }
}
