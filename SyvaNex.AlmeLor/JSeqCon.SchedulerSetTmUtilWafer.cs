/*
 * Exposes static methods on JSeqCon that each forward their arguments, unchanged and in the same
 * order, to one of two counterpart functions: the _x64 one when the running process is 64-bit, and
 * the _x86 one otherwise. The setters turn the counterpart's int result into a bool that is true
 * only when that result is exactly 1. The two getters at the end hand the int back as it is. No
 * state is kept, no argument is checked and no call order is enforced in this code, so every call
 * stands on its own.
 */
using System;
using System.Windows;
using System.Windows.Threading;
using System.Windows.Markup;
using System.Windows.Forms;
using SyvaNex.AlmeLor;

namespace SyvaNex.AlmeLor
{
    public partial class JSeqCon
    {
        #region _dll_
        // Dll Setting
        public static bool JSCH_Set_RbtAni_CM_MoveY(int CM_Side, int TM_Side, double MoveY)
        {
            // Environment.Is64BitProcess is read on every call but cannot change while the process
            // runs, so every call in one run takes the same branch. A process started as 32-bit
            // always reaches the _x86 counterpart. Because only the value 1 counts as success, a
            // counterpart result of 0, -1 or 2 all arrive at the caller as the same false, and the
            // original code is lost at this point.
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_RbtAni_CM_MoveY_x64(CM_Side, TM_Side, MoveY) == 1 ? true : false;
            else return _dll_JSCH_Set_RbtAni_CM_MoveY_x86(CM_Side, TM_Side, MoveY) == 1 ? true : false;
        }
        /// <summary>
        /// When Is64BitProcess is false the _x86 counterpart is called instead. For example, Rotate
        /// 90.0 is forwarded as 90.0 and a result of 0 becomes false. Nothing is retried and no
        /// exception is raised on a false result.
        /// </summary>
        public static bool JSCH_Set_RbtAni_CM_Rotate(int CM_Side, int TM_Side, double Rotate)
        {
            // CM_Side comes first and TM_Side second, matching the MoveY setter above. Both are
            // int, so swapped arguments in a caller compile without warning and can only be caught
            // by checking the call by hand.
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_RbtAni_CM_Rotate_x64(CM_Side, TM_Side, Rotate) == 1 ? true : false;
            else return _dll_JSCH_Set_RbtAni_CM_Rotate_x86(CM_Side, TM_Side, Rotate) == 1 ? true : false;
        }
        /// <summary>
        /// Adds a TM_Finger index to TM_Side, so the Extend value is addressed per finger. Neither
        /// index is range-checked here. An out-of-range pair only shows up as whatever the
        /// counterpart returns, which is seen as false unless it is 1.
        /// </summary>
        public static bool JSCH_Set_RbtAni_Extend(int TM_Side, int TM_Finger, double Extend)
        {
            // The x64 and x86 calls in each wrapper must list the same arguments in the same
            // order. If one branch is edited and the other is not, the method's behaviour depends
            // only on how the process was started, and a test run in one bitness will not reveal
            // it.
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_RbtAni_Extend_x64(TM_Side, TM_Finger, Extend) == 1 ? true : false;
            else return _dll_JSCH_Set_RbtAni_Extend_x86(TM_Side, TM_Finger, Extend) == 1 ? true : false;
        }
        /// <summary>
        /// Takes the same parameter list as Extend above but calls its own pair of counterparts.
        /// Editing the forwarding of one wrapper therefore leaves the other untouched.
        /// </summary>
        public static bool JSCH_Set_RbtAni_Hom_Extend(int TM_Side, int TM_Finger, double Extend)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_RbtAni_Hom_Extend_x64(TM_Side, TM_Finger, Extend) == 1 ? true : false;
            else return _dll_JSCH_Set_RbtAni_Hom_Extend_x86(TM_Side, TM_Finger, Extend) == 1 ? true : false;
        }
        /// <summary>
        /// The double MoveX is passed through without rounding or scaling, so 12.75 arrives as
        /// 12.75. A negative value or NaN is forwarded just the same, and any limit on it lies with
        /// the counterpart.
        /// </summary>
        public static bool JSCH_Set_RbtAni_Hom_MoveX(int TM_Side, double MoveX)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_RbtAni_Hom_MoveX_x64(TM_Side, MoveX) == 1 ? true : false;
            else return _dll_JSCH_Set_RbtAni_Hom_MoveX_x86(TM_Side, MoveX) == 1 ? true : false;
        }
        public static bool JSCH_Set_RbtAni_Hom_MoveY(int TM_Side, double MoveY)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_RbtAni_Hom_MoveY_x64(TM_Side, MoveY) == 1 ? true : false;
            else return _dll_JSCH_Set_RbtAni_Hom_MoveY_x86(TM_Side, MoveY) == 1 ? true : false;
        }
        /// <summary>
        /// Rotate is forwarded in whatever unit the caller uses. No conversion happens in this
        /// wrapper, so 90.0 and 1.5708 are simply two different values to the counterpart.
        /// </summary>
        public static bool JSCH_Set_RbtAni_Hom_Rotate(int TM_Side, double Rotate)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_RbtAni_Hom_Rotate_x64(TM_Side, Rotate) == 1 ? true : false;
            else return _dll_JSCH_Set_RbtAni_Hom_Rotate_x86(TM_Side, Rotate) == 1 ? true : false;
        }
        /// <summary>
        /// Keyed by CM_Side and TM_Finger, whereas Extend above is keyed by TM_Side and TM_Finger.
        /// The first int therefore names a different kind of side, even though the call shape is
        /// identical.
        /// </summary>
        public static bool JSCH_Set_RbtAni_Map_Extend(int CM_Side, int TM_Finger, double Extend)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_RbtAni_Map_Extend_x64(CM_Side, TM_Finger, Extend) == 1 ? true : false;
            else return _dll_JSCH_Set_RbtAni_Map_Extend_x86(CM_Side, TM_Finger, Extend) == 1 ? true : false;
        }
        /// <summary>
        /// The Map setters take a single CM_Side and no TM_Side, unlike the CM_MoveY and CM_Rotate
        /// setters at the top, which take both.
        /// </summary>
        public static bool JSCH_Set_RbtAni_Map_MoveX(int CM_Side, double MoveX)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_RbtAni_Map_MoveX_x64(CM_Side, MoveX) == 1 ? true : false;
            else return _dll_JSCH_Set_RbtAni_Map_MoveX_x86(CM_Side, MoveX) == 1 ? true : false;
        }
        public static bool JSCH_Set_RbtAni_Map_MoveY(int CM_Side, double MoveY)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_RbtAni_Map_MoveY_x64(CM_Side, MoveY) == 1 ? true : false;
            else return _dll_JSCH_Set_RbtAni_Map_MoveY_x86(CM_Side, MoveY) == 1 ? true : false;
        }
        public static bool JSCH_Set_RbtAni_Map_Rotate(int CM_Side, double Rotate)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_RbtAni_Map_Rotate_x64(CM_Side, Rotate) == 1 ? true : false;
            else return _dll_JSCH_Set_RbtAni_Map_Rotate_x86(CM_Side, Rotate) == 1 ? true : false;
        }
        /// <summary>
        /// The plain MoveX, MoveY and Rotate setters are addressed by TM_Side alone. The PM
        /// variants below add a PM_Side in front, which gives one value per PM_Side and TM_Side
        /// pair.
        /// </summary>
        public static bool JSCH_Set_RbtAni_MoveX(int TM_Side, double MoveX)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_RbtAni_MoveX_x64(TM_Side, MoveX) == 1 ? true : false;
            else return _dll_JSCH_Set_RbtAni_MoveX_x86(TM_Side, MoveX) == 1 ? true : false;
        }
        public static bool JSCH_Set_RbtAni_MoveY(int TM_Side, double MoveY)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_RbtAni_MoveY_x64(TM_Side, MoveY) == 1 ? true : false;
            else return _dll_JSCH_Set_RbtAni_MoveY_x86(TM_Side, MoveY) == 1 ? true : false;
        }
        /// <summary>
        /// Carries the longest index set among the motion setters: PM_Side, TM_Side and TM_Finger,
        /// in that order. As in every setter of this group, the double value comes last.
        /// </summary>
        public static bool JSCH_Set_RbtAni_PM_Extend(int PM_Side, int TM_Side, int TM_Finger, double Extend)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_RbtAni_PM_Extend_x64(PM_Side, TM_Side, TM_Finger, Extend) == 1 ? true : false;
            else return _dll_JSCH_Set_RbtAni_PM_Extend_x86(PM_Side, TM_Side, TM_Finger, Extend) == 1 ? true : false;
        }
        public static bool JSCH_Set_RbtAni_PM_MoveX(int PM_Side, int TM_Side, double MoveX)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_RbtAni_PM_MoveX_x64(PM_Side, TM_Side, MoveX) == 1 ? true : false;
            else return _dll_JSCH_Set_RbtAni_PM_MoveX_x86(PM_Side, TM_Side, MoveX) == 1 ? true : false;
        }
        public static bool JSCH_Set_RbtAni_PM_MoveY(int PM_Side, int TM_Side, double MoveY)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_RbtAni_PM_MoveY_x64(PM_Side, TM_Side, MoveY) == 1 ? true : false;
            else return _dll_JSCH_Set_RbtAni_PM_MoveY_x86(PM_Side, TM_Side, MoveY) == 1 ? true : false;
        }
        public static bool JSCH_Set_RbtAni_PM_Rotate(int PM_Side, int TM_Side, double Rotate)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_RbtAni_PM_Rotate_x64(PM_Side, TM_Side, Rotate) == 1 ? true : false;
            else return _dll_JSCH_Set_RbtAni_PM_Rotate_x86(PM_Side, TM_Side, Rotate) == 1 ? true : false;
        }
        public static bool JSCH_Set_RbtAni_Rotate(int TM_Side, double Rotate)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_RbtAni_Rotate_x64(TM_Side, Rotate) == 1 ? true : false;
            else return _dll_JSCH_Set_RbtAni_Rotate_x86(TM_Side, Rotate) == 1 ? true : false;
        }
        /// <summary>
        /// Enable is forwarded exactly as received. The returned bool reports the counterpart's
        /// result, not the Enable value, so calling with false and getting false back says nothing
        /// about what was stored.
        /// </summary>
        public static bool JSCH_Set_TM_Enable(int TM_Side, bool Enable)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_TM_Enable_x64(TM_Side, Enable) == 1 ? true : false;
            else return _dll_JSCH_Set_TM_Enable_x86(TM_Side, Enable) == 1 ? true : false;
        }
        /// <summary>
        /// Data is a bool flag here, while in the Util setters further down Data is an int. The
        /// name is shared, but the type and meaning of the argument differ from method to method.
        /// </summary>
        public static bool JSCH_Set_TM_End_Flag(int TM_Side, bool Data)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_TM_End_Flag_x64(TM_Side, Data) == 1 ? true : false;
            else return _dll_JSCH_Set_TM_End_Flag_x86(TM_Side, Data) == 1 ? true : false;
        }
        /// <summary>
        /// Finger_Count is forwarded without a lower bound, so 0 or a negative count reaches the
        /// counterpart as given. The TM_Finger indexes used by the finger setters are not checked
        /// against it in this code.
        /// </summary>
        public static bool JSCH_Set_TM_Finger_Count(int TM_Side, int Finger_Count)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_TM_Finger_Count_x64(TM_Side, Finger_Count) == 1 ? true : false;
            else return _dll_JSCH_Set_TM_Finger_Count_x86(TM_Side, Finger_Count) == 1 ? true : false;
        }
        public static bool JSCH_Set_TM_Finger_Enable(int TM_Side, int TM_Finger, bool Enable)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_TM_Finger_Enable_x64(TM_Side, TM_Finger, Enable) == 1 ? true : false;
            else return _dll_JSCH_Set_TM_Finger_Enable_x86(TM_Side, TM_Finger, Enable) == 1 ? true : false;
        }
        /// <summary>
        /// Inch is an int, so a fractional value cannot pass through this wrapper. A caller holding
        /// a double must convert it before the call, and truncation or rounding is then the
        /// caller's choice.
        /// </summary>
        public static bool JSCH_Set_TM_Finger_Inch(int TM_Side, int TM_Finger, int Inch)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_TM_Finger_Inch_x64(TM_Side, TM_Finger, Inch) == 1 ? true : false;
            else return _dll_JSCH_Set_TM_Finger_Inch_x86(TM_Side, TM_Finger, Inch) == 1 ? true : false;
        }
        /// <summary>
        /// TM_Side comes first here and CM_Side second, the reverse of the CM_MoveY and CM_Rotate
        /// setters at the top. Callers moving between these wrappers must reorder their arguments.
        /// </summary>
        public static bool JSCH_Set_TM_Job_Using(int TM_Side, int CM_Side, bool Value)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_TM_Job_Using_x64(TM_Side, CM_Side, Value) == 1 ? true : false;
            else return _dll_JSCH_Set_TM_Job_Using_x86(TM_Side, CM_Side, Value) == 1 ? true : false;
        }
        /// <summary>
        /// The Last_Module, Last_Pick_Module and Last_Place_Module setters each come as a Side and
        /// Type pair calling separate counterparts. No wrapper here sets both, so a caller wanting
        /// both values updated makes two calls and checks two results.
        /// </summary>
        public static bool JSCH_Set_TM_Last_Module_Side(int TM_Side, int Ch_Side)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_TM_Last_Module_Side_x64(TM_Side, Ch_Side) == 1 ? true : false;
            else return _dll_JSCH_Set_TM_Last_Module_Side_x86(TM_Side, Ch_Side) == 1 ? true : false;
        }
        public static bool JSCH_Set_TM_Last_Module_Type(int TM_Side, int Ch_Type)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_TM_Last_Module_Type_x64(TM_Side, Ch_Type) == 1 ? true : false;
            else return _dll_JSCH_Set_TM_Last_Module_Type_x86(TM_Side, Ch_Type) == 1 ? true : false;
        }
        public static bool JSCH_Set_TM_Last_Pick_Module_Side(int TM_Side, int Ch_Side)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_TM_Last_Pick_Module_Side_x64(TM_Side, Ch_Side) == 1 ? true : false;
            else return _dll_JSCH_Set_TM_Last_Pick_Module_Side_x86(TM_Side, Ch_Side) == 1 ? true : false;
        }
        /// <summary>
        /// This is the Type half of the pick pair. It succeeds or fails independently of the Side
        /// call above, and a true from one tells nothing about the other.
        /// </summary>
        public static bool JSCH_Set_TM_Last_Pick_Module_Type(int TM_Side, int Ch_Type)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_TM_Last_Pick_Module_Type_x64(TM_Side, Ch_Type) == 1 ? true : false;
            else return _dll_JSCH_Set_TM_Last_Pick_Module_Type_x86(TM_Side, Ch_Type) == 1 ? true : false;
        }
        public static bool JSCH_Set_TM_Last_Place_Module_Side(int TM_Side, int Ch_Side)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_TM_Last_Place_Module_Side_x64(TM_Side, Ch_Side) == 1 ? true : false;
            else return _dll_JSCH_Set_TM_Last_Place_Module_Side_x86(TM_Side, Ch_Side) == 1 ? true : false;
        }
        public static bool JSCH_Set_TM_Last_Place_Module_Type(int TM_Side, int Ch_Type)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_TM_Last_Place_Module_Type_x64(TM_Side, Ch_Type) == 1 ? true : false;
            else return _dll_JSCH_Set_TM_Last_Place_Module_Type_x86(TM_Side, Ch_Type) == 1 ? true : false;
        }
        /// <summary>
        /// The PickGroup and PlaceGroup setters take one bool per pairing of TM_Side with a
        /// BM_Side, CM_Side or PM_Side. Marking several members means one call per member, each
        /// returning its own result with no rollback if a later one fails.
        /// </summary>
        public static bool JSCH_Set_TM_PickGroup_BM(int TM_Side, int BM_Side, bool Value)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_TM_PickGroup_BM_x64(TM_Side, BM_Side, Value) == 1 ? true : false;
            else return _dll_JSCH_Set_TM_PickGroup_BM_x86(TM_Side, BM_Side, Value) == 1 ? true : false;
        }
        public static bool JSCH_Set_TM_PickGroup_CM(int TM_Side, int CM_Side, bool Value)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_TM_PickGroup_CM_x64(TM_Side, CM_Side, Value) == 1 ? true : false;
            else return _dll_JSCH_Set_TM_PickGroup_CM_x86(TM_Side, CM_Side, Value) == 1 ? true : false;
        }
        public static bool JSCH_Set_TM_PickGroup_PM(int TM_Side, int PM_Side, bool Value)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_TM_PickGroup_PM_x64(TM_Side, PM_Side, Value) == 1 ? true : false;
            else return _dll_JSCH_Set_TM_PickGroup_PM_x86(TM_Side, PM_Side, Value) == 1 ? true : false;
        }
        /// <summary>
        /// Priority is forwarded as a plain int with no ordering rule applied here. Which of two
        /// values wins is decided by the counterpart, not by this wrapper.
        /// </summary>
        public static bool JSCH_Set_TM_Pick_Priority(int TM_Side, int Priority)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_TM_Pick_Priority_x64(TM_Side, Priority) == 1 ? true : false;
            else return _dll_JSCH_Set_TM_Pick_Priority_x86(TM_Side, Priority) == 1 ? true : false;
        }
        public static bool JSCH_Set_TM_PlaceGroup_BM(int TM_Side, int BM_Side, bool Value)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_TM_PlaceGroup_BM_x64(TM_Side, BM_Side, Value) == 1 ? true : false;
            else return _dll_JSCH_Set_TM_PlaceGroup_BM_x86(TM_Side, BM_Side, Value) == 1 ? true : false;
        }
        public static bool JSCH_Set_TM_PlaceGroup_CM(int TM_Side, int CM_Side, bool Value)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_TM_PlaceGroup_CM_x64(TM_Side, CM_Side, Value) == 1 ? true : false;
            else return _dll_JSCH_Set_TM_PlaceGroup_CM_x86(TM_Side, CM_Side, Value) == 1 ? true : false;
        }
        public static bool JSCH_Set_TM_PlaceGroup_PM(int TM_Side, int PM_Side, bool Value)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_TM_PlaceGroup_PM_x64(TM_Side, PM_Side, Value) == 1 ? true : false;
            else return _dll_JSCH_Set_TM_PlaceGroup_PM_x86(TM_Side, PM_Side, Value) == 1 ? true : false;
        }
        public static bool JSCH_Set_TM_Place_Priority(int TM_Side, int Priority)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_TM_Place_Priority_x64(TM_Side, Priority) == 1 ? true : false;
            else return _dll_JSCH_Set_TM_Place_Priority_x86(TM_Side, Priority) == 1 ? true : false;
        }
        /// <summary>
        /// The Ready and End flags are set through separate methods, and setting one does nothing
        /// to the other in this wrapper. A caller needing both must call both.
        /// </summary>
        public static bool JSCH_Set_TM_Ready_Flag(int TM_Side, bool Data)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_TM_Ready_Flag_x64(TM_Side, Data) == 1 ? true : false;
            else return _dll_JSCH_Set_TM_Ready_Flag_x86(TM_Side, Data) == 1 ? true : false;
        }
        public static bool JSCH_Set_TM_Running(int TM_Side, bool Running)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_TM_Running_x64(TM_Side, Running) == 1 ? true : false;
            else return _dll_JSCH_Set_TM_Running_x86(TM_Side, Running) == 1 ? true : false;
        }
        /// <summary>
        /// Wafer_Number, Wafer_Result and Wafer_Source are set through three separate calls per
        /// TM_Side and TM_Finger. Updating all three can leave some succeeded and others returned
        /// false, and nothing here undoes the earlier calls.
        /// </summary>
        public static bool JSCH_Set_TM_Wafer_Number(int TM_Side, int TM_Finger, int Wafer_Number)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_TM_Wafer_Number_x64(TM_Side, TM_Finger, Wafer_Number) == 1 ? true : false;
            else return _dll_JSCH_Set_TM_Wafer_Number_x86(TM_Side, TM_Finger, Wafer_Number) == 1 ? true : false;
        }
        public static bool JSCH_Set_TM_Wafer_Result(int TM_Side, int TM_Finger, int Wafer_Result)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_TM_Wafer_Result_x64(TM_Side, TM_Finger, Wafer_Result) == 1 ? true : false;
            else return _dll_JSCH_Set_TM_Wafer_Result_x86(TM_Side, TM_Finger, Wafer_Result) == 1 ? true : false;
        }
        public static bool JSCH_Set_TM_Wafer_Source(int TM_Side, int TM_Finger, int Wafer_Source)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_TM_Wafer_Source_x64(TM_Side, TM_Finger, Wafer_Source) == 1 ? true : false;
            else return _dll_JSCH_Set_TM_Wafer_Source_x86(TM_Side, TM_Finger, Wafer_Source) == 1 ? true : false;
        }
        /// <summary>
        /// The Util setters take one int each and no side index, so each one applies as a single
        /// setting. Values are not translated here, so 0, 1 or any other int reaches the
        /// counterpart unchanged.
        /// </summary>
        public static bool JSCH_Set_Util_CM_Supply_Interval_Time(int Data)
        {
            // The interval is an int with no unit conversion in this wrapper. Any unit the
            // counterpart expects must already be applied by the caller.
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_Util_CM_Supply_Interval_Time_x64(Data) == 1 ? true : false;
            else return _dll_JSCH_Set_Util_CM_Supply_Interval_Time_x86(Data) == 1 ? true : false;
        }
        public static bool JSCH_Set_Util_CM_Supply_Max_WaferCount(int Data)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_Util_CM_Supply_Max_WaferCount_x64(Data) == 1 ? true : false;
            else return _dll_JSCH_Set_Util_CM_Supply_Max_WaferCount_x86(Data) == 1 ? true : false;
        }
        public static bool JSCH_Set_Util_CM_Supply_Mode(int Data)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_Util_CM_Supply_Mode_x64(Data) == 1 ? true : false;
            else return _dll_JSCH_Set_Util_CM_Supply_Mode_x86(Data) == 1 ? true : false;
        }
        /// <summary>
        /// Data is an int even though the setting reads like a switch. The wrapper does not
        /// restrict it to 0 or 1, so 2 or -1 is forwarded unchanged.
        /// </summary>
        public static bool JSCH_Set_Util_CM_Supply_Pause_When_FM_Has_Wafer(int Data)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_Util_CM_Supply_Pause_When_FM_Has_Wafer_x64(Data) == 1 ? true : false;
            else return _dll_JSCH_Set_Util_CM_Supply_Pause_When_FM_Has_Wafer_x86(Data) == 1 ? true : false;
        }
        public static bool JSCH_Set_Util_CM_Supply_Pause_When_NoWafer_Place(int Data)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_Util_CM_Supply_Pause_When_NoWafer_Place_x64(Data) == 1 ? true : false;
            else return _dll_JSCH_Set_Util_CM_Supply_Pause_When_NoWafer_Place_x86(Data) == 1 ? true : false;
        }
        public static bool JSCH_Set_Util_CM_Supply_When_Processing(int Data)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_Util_CM_Supply_When_Processing_x64(Data) == 1 ? true : false;
            else return _dll_JSCH_Set_Util_CM_Supply_When_Processing_x86(Data) == 1 ? true : false;
        }
        /// <summary>
        /// Both map style setters take a bare int, and no enumeration constrains the value here.
        /// Callers must pass the numbers the counterpart expects.
        /// </summary>
        public static bool JSCH_Set_Util_Map_Style_When_Loop_Test(int Data)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_Util_Map_Style_When_Loop_Test_x64(Data) == 1 ? true : false;
            else return _dll_JSCH_Set_Util_Map_Style_When_Loop_Test_x86(Data) == 1 ? true : false;
        }
        public static bool JSCH_Set_Util_Map_Style_When_Multi_Run(int Data)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_Util_Map_Style_When_Multi_Run_x64(Data) == 1 ? true : false;
            else return _dll_JSCH_Set_Util_Map_Style_When_Multi_Run_x86(Data) == 1 ? true : false;
        }
        public static bool JSCH_Set_Util_PM_Recipe_Multi_Run(int Data)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_Util_PM_Recipe_Multi_Run_x64(Data) == 1 ? true : false;
            else return _dll_JSCH_Set_Util_PM_Recipe_Multi_Run_x86(Data) == 1 ? true : false;
        }
        public static bool JSCH_Set_Util_Preprocess_Recipe_Check(int Data)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_Util_Preprocess_Recipe_Check_x64(Data) == 1 ? true : false;
            else return _dll_JSCH_Set_Util_Preprocess_Recipe_Check_x86(Data) == 1 ? true : false;
        }
        public static bool JSCH_Set_Util_Sch_Change_Process_Wafer(int Data)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_Util_Sch_Change_Process_Wafer_x64(Data) == 1 ? true : false;
            else return _dll_JSCH_Set_Util_Sch_Change_Process_Wafer_x86(Data) == 1 ? true : false;
        }
        public static bool JSCH_Set_Util_Sch_Start_Option(int Data)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_Util_Sch_Start_Option_x64(Data) == 1 ? true : false;
            else return _dll_JSCH_Set_Util_Sch_Start_Option_x86(Data) == 1 ? true : false;
        }
        public static bool JSCH_Set_Util_Wafer_Order_Mode(int Data)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_Util_Wafer_Order_Mode_x64(Data) == 1 ? true : false;
            else return _dll_JSCH_Set_Util_Wafer_Order_Mode_x86(Data) == 1 ? true : false;
        }
        /// <summary>
        /// Unlike the neighbouring Util setters, the argument is named PM_Side, so it selects a
        /// side rather than a mode. Only one int is sent, so one call sets one side.
        /// </summary>
        public static bool JSCH_Set_Util_PM_Inline_In_Side(int PM_Side)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_Util_PM_Inline_In_Side_x64(PM_Side) == 1 ? true : false;
            else return _dll_JSCH_Set_Util_PM_Inline_In_Side_x86(PM_Side) == 1 ? true : false;
        }
        public static bool JSCH_Set_Util_PM_Inline_Out_Side(int PM_Side)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_Util_PM_Inline_Out_Side_x64(PM_Side) == 1 ? true : false;
            else return _dll_JSCH_Set_Util_PM_Inline_Out_Side_x86(PM_Side) == 1 ? true : false;
        }
        public static bool JSCH_Set_Util_Job_Stop_When_PM_Pause_DeadLock(int Data)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_Util_Job_Stop_When_PM_Pause_DeadLock_x64(Data) == 1 ? true : false;
            else return _dll_JSCH_Set_Util_Job_Stop_When_PM_Pause_DeadLock_x86(Data) == 1 ? true : false;
        }
        public static bool JSCH_Set_Util_Transfer_Wafer_Alg_Direct_Return(int Data)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_Util_Transfer_Wafer_Alg_Direct_Return_x64(Data) == 1 ? true : false;
            else return _dll_JSCH_Set_Util_Transfer_Wafer_Alg_Direct_Return_x86(Data) == 1 ? true : false;
        }
        public static bool JSCH_Set_Util_Job_Start_Env_Check(int Data)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_Util_Job_Start_Env_Check_x64(Data) == 1 ? true : false;
            else return _dll_JSCH_Set_Util_Job_Start_Env_Check_x86(Data) == 1 ? true : false;
        }
        /// <summary>
        /// Row and Col address a cell under a given CM_Side and CM_Slot. The Recipe string is
        /// forwarded with no trimming, length check or null check in this wrapper.
        /// </summary>
        public static bool JSCH_Set_Wafer_Cluster_PM_Recipe(int CM_Side, int CM_Slot, int Row, int Col, string Recipe)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_Wafer_Cluster_PM_Recipe_x64(CM_Side, CM_Slot, Row, Col, Recipe) == 1 ? true : false;
            else return _dll_JSCH_Set_Wafer_Cluster_PM_Recipe_x86(CM_Side, CM_Slot, Row, Col, Recipe) == 1 ? true : false;
        }
        /// <summary>
        /// Uses the same four indexes as the recipe setter above. Setting both a cell's recipe and
        /// its PM_Side therefore takes two calls, and nothing here checks that the two calls used
        /// matching indexes.
        /// </summary>
        public static bool JSCH_Set_Wafer_Cluster_PM_Side(int CM_Side, int CM_Slot, int Row, int Col, int PM_Side)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_Wafer_Cluster_PM_Side_x64(CM_Side, CM_Slot, Row, Col, PM_Side) == 1 ? true : false;
            else return _dll_JSCH_Set_Wafer_Cluster_PM_Side_x86(CM_Side, CM_Slot, Row, Col, PM_Side) == 1 ? true : false;
        }
        public static bool JSCH_Set_Wafer_Cluster_Priority(int CM_Side, int CM_Slot, int Priority)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_Wafer_Cluster_Priority_x64(CM_Side, CM_Slot, Priority) == 1 ? true : false;
            else return _dll_JSCH_Set_Wafer_Cluster_Priority_x86(CM_Side, CM_Slot, Priority) == 1 ? true : false;
        }
        public static bool JSCH_Set_Wafer_Cluster_Recipe(int CM_Side, int CM_Slot, string Recipe)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_Wafer_Cluster_Recipe_x64(CM_Side, CM_Slot, Recipe) == 1 ? true : false;
            else return _dll_JSCH_Set_Wafer_Cluster_Recipe_x86(CM_Side, CM_Slot, Recipe) == 1 ? true : false;
        }
        /// <summary>
        /// Step and Step_Count are set independently. Nothing here keeps Step within Step_Count,
        /// so, for example, Step 5 with Step_Count 3 is forwarded as given.
        /// </summary>
        public static bool JSCH_Set_Wafer_Cluster_Step(int CM_Side, int CM_Slot, int Step)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_Wafer_Cluster_Step_x64(CM_Side, CM_Slot, Step) == 1 ? true : false;
            else return _dll_JSCH_Set_Wafer_Cluster_Step_x86(CM_Side, CM_Slot, Step) == 1 ? true : false;
        }
        public static bool JSCH_Set_Wafer_Cluster_Step_Count(int CM_Side, int CM_Slot, int Step_Count)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_Wafer_Cluster_Step_Count_x64(CM_Side, CM_Slot, Step_Count) == 1 ? true : false;
            else return _dll_JSCH_Set_Wafer_Cluster_Step_Count_x86(CM_Side, CM_Slot, Step_Count) == 1 ? true : false;
        }
        /// <summary>
        /// The slot parameter is named Slot rather than CM_Slot, but it takes the same position
        /// after CM_Side as in the other per-wafer setters.
        /// </summary>
        public static bool JSCH_Set_Wafer_Enable(int CM_Side, int Slot, bool Enable)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_Wafer_Enable_x64(CM_Side, Slot, Enable) == 1 ? true : false;
            else return _dll_JSCH_Set_Wafer_Enable_x86(CM_Side, Slot, Enable) == 1 ? true : false;
        }
        /// <summary>
        /// The Flow_Module setters below take Flow_Counter as an extra index after CM_Side and
        /// CM_Slot. Each flow entry's in-time, out-time, side, slot and type is written by its own
        /// call with the same three indexes.
        /// </summary>
        public static bool JSCH_Set_Wafer_Flow_Counter(int CM_Side, int CM_Slot, int Flow_Counter)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_Wafer_Flow_Counter_x64(CM_Side, CM_Slot, Flow_Counter) == 1 ? true : false;
            else return _dll_JSCH_Set_Wafer_Flow_Counter_x86(CM_Side, CM_Slot, Flow_Counter) == 1 ? true : false;
        }
        /// <summary>
        /// In_Time is a double forwarded as is. No clock is read here, so the caller supplies the
        /// value together with its unit and starting point.
        /// </summary>
        public static bool JSCH_Set_Wafer_Flow_Module_InTime(int CM_Side, int CM_Slot, int Flow_Counter, double In_Time)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_Wafer_Flow_Module_InTime_x64(CM_Side, CM_Slot, Flow_Counter, In_Time) == 1 ? true : false;
            else return _dll_JSCH_Set_Wafer_Flow_Module_InTime_x86(CM_Side, CM_Slot, Flow_Counter, In_Time) == 1 ? true : false;
        }
        public static bool JSCH_Set_Wafer_Flow_Module_OutTime(int CM_Side, int CM_Slot, int Flow_Counter, double Out_Time)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_Wafer_Flow_Module_OutTime_x64(CM_Side, CM_Slot, Flow_Counter, Out_Time) == 1 ? true : false;
            else return _dll_JSCH_Set_Wafer_Flow_Module_OutTime_x86(CM_Side, CM_Slot, Flow_Counter, Out_Time) == 1 ? true : false;
        }
        public static bool JSCH_Set_Wafer_Flow_Module_Side(int CM_Side, int CM_Slot, int Flow_Counter, int Module_Side)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_Wafer_Flow_Module_Side_x64(CM_Side, CM_Slot, Flow_Counter, Module_Side) == 1 ? true : false;
            else return _dll_JSCH_Set_Wafer_Flow_Module_Side_x86(CM_Side, CM_Slot, Flow_Counter, Module_Side) == 1 ? true : false;
        }
        public static bool JSCH_Set_Wafer_Flow_Module_Slot(int CM_Side, int CM_Slot, int Flow_Counter, int Module_Slot)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_Wafer_Flow_Module_Slot_x64(CM_Side, CM_Slot, Flow_Counter, Module_Slot) == 1 ? true : false;
            else return _dll_JSCH_Set_Wafer_Flow_Module_Slot_x86(CM_Side, CM_Slot, Flow_Counter, Module_Slot) == 1 ? true : false;
        }
        public static bool JSCH_Set_Wafer_Flow_Module_Type(int CM_Side, int CM_Slot, int Flow_Counter, int Module_Type)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_Wafer_Flow_Module_Type_x64(CM_Side, CM_Slot, Flow_Counter, Module_Type) == 1 ? true : false;
            else return _dll_JSCH_Set_Wafer_Flow_Module_Type_x86(CM_Side, CM_Slot, Flow_Counter, Module_Type) == 1 ? true : false;
        }
        /// <summary>
        /// Target_Slot and Target_Source are separate calls. If a caller issues both and the second
        /// returns false, the first has still been sent.
        /// </summary>
        public static bool JSCH_Set_Wafer_Target_Slot(int CM_Side, int CM_Slot, int Tgt_Slot)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_Wafer_Target_Slot_x64(CM_Side, CM_Slot, Tgt_Slot) == 1 ? true : false;
            else return _dll_JSCH_Set_Wafer_Target_Slot_x86(CM_Side, CM_Slot, Tgt_Slot) == 1 ? true : false;
        }
        public static bool JSCH_Set_Wafer_Target_Source(int CM_Side, int CM_Slot, int Tgt_CM_Side)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Set_Wafer_Target_Source_x64(CM_Side, CM_Slot, Tgt_CM_Side) == 1 ? true : false;
            else return _dll_JSCH_Set_Wafer_Target_Source_x86(CM_Side, CM_Slot, Tgt_CM_Side) == 1 ? true : false;
        }
        /// <summary>
        /// Unlike every setter above, the getters return the counterpart's int unchanged. A result
        /// such as 2 or -1 reaches the caller instead of being folded into false.
        /// </summary>
        public static int JSCH_Get_TM_PickMode_PM(int TM_Side, int PM_Side)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Get_TM_PickMode_PM_x64(TM_Side, PM_Side);
            else return _dll_JSCH_Get_TM_PickMode_PM_x86(TM_Side, PM_Side);
        }
        /// <summary>
        /// The second argument is forwarded by position as the BM counterpart's second argument,
        /// whatever the parameter is called here.
        /// </summary>
        public static int JSCH_Get_TM_PickMode_BM(int TM_Side, int PM_Side)
        {
            if (true == System.Environment.Is64BitProcess) return _dll_JSCH_Get_TM_PickMode_BM_x64(TM_Side, PM_Side);
            else return _dll_JSCH_Get_TM_PickMode_BM_x86(TM_Side, PM_Side);
        }
        #endregion
    }
}
