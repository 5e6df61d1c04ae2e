/*===========================================================================================================================
  
  Module Name: JSeqCon.Cs DotNet v7.20.0708.1001 (2025/05/02)
  
  Description :

  Data connection handle between C# GUI and C++ KERNEL DLL . Use user-defined namespace element [JSeqCon] to isolate C++STL template
  from C# data type . Every C# function in front-side is the API function in DLL and indirectly operate the target via [STL template]
  pointer .

===========================================================================================================================*/
using System;
using System.Runtime.InteropServices;

namespace SyvaNex.AlmeLor
{
  public partial class JSeqCon
  {
    #region    [方法] 动态链接库操作函数（序列基础）...

    // [功能:获取指定Side的传送手臂状态]
    public static int JSCH_Get_TM_PickMode_CM(int TM_Side , int CM_Side)
    {
      // Every wrapper in this class tests Environment.Is64BitProcess on each call and forwards its
      // arguments unchanged to either the _x64 or the _x86 entry point, so both entry points of a
      // pair must take the same parameters. This getter returns the native int as is, and neither
      // TM_Side nor CM_Side is range-checked here.
      if (Environment.Is64BitProcess)
        return _dll_JSCH_Get_TM_PickMode_CM_x64(TM_Side , CM_Side);
      return _dll_JSCH_Get_TM_PickMode_CM_x86(TM_Side , CM_Side);
    }
    /// <summary>
    /// Same dispatch with two transfer-arm side indices, TM_Side and TM_Sidex. The int result is
    /// not converted, so whatever the native side returns, including negative values, reaches the
    /// caller unchanged.
    /// </summary>
    public static int JSCH_Get_TM_PickMode_TM(int TM_Side , int TM_Sidex)
    {
      if (Environment.Is64BitProcess)
        return _dll_JSCH_Get_TM_PickMode_TM_x64(TM_Side , TM_Sidex);
      return _dll_JSCH_Get_TM_PickMode_TM_x86(TM_Side , TM_Sidex);
    }
    /// <summary>
    /// Place-mode getter for a PM side. It passes the raw int through like the pick-mode getters
    /// and adds no default or error value of its own.
    /// </summary>
    public static int JSCH_Get_TM_PlaceMode_PM(int TM_Side , int PM_Side)
    {
      if (Environment.Is64BitProcess)
        return _dll_JSCH_Get_TM_PlaceMode_PM_x64(TM_Side , PM_Side);
      return _dll_JSCH_Get_TM_PlaceMode_PM_x86(TM_Side , PM_Side);
    }
    /// <summary>
    /// Place-mode getter for a BM side. It has the same pass-through rule: no validation of BM_Side
    /// and no mapping of the result.
    /// </summary>
    public static int JSCH_Get_TM_PlaceMode_BM(int TM_Side , int BM_Side)
    {
      if (Environment.Is64BitProcess)
        return _dll_JSCH_Get_TM_PlaceMode_BM_x64(TM_Side , BM_Side);
      return _dll_JSCH_Get_TM_PlaceMode_BM_x86(TM_Side , BM_Side);
    }
    /// <summary>
    /// Place-mode getter for a CM side. It pairs with JSCH_Set_TM_PlaceMode_CM, which takes the
    /// same two side indices plus a Value.
    /// </summary>
    public static int JSCH_Get_TM_PlaceMode_CM(int TM_Side , int CM_Side)
    {
      if (Environment.Is64BitProcess)
        return _dll_JSCH_Get_TM_PlaceMode_CM_x64(TM_Side , CM_Side);
      return _dll_JSCH_Get_TM_PlaceMode_CM_x86(TM_Side , CM_Side);
    }
    /// <summary>
    /// Place-mode getter between two TM sides. The argument order is TM_Side first, then TM_Sidex,
    /// matching JSCH_Set_TM_PlaceMode_TM.
    /// </summary>
    public static int JSCH_Get_TM_PlaceMode_TM(int TM_Side , int TM_Sidex)
    {
      if (Environment.Is64BitProcess)
        return _dll_JSCH_Get_TM_PlaceMode_TM_x64(TM_Side , TM_Sidex);
      return _dll_JSCH_Get_TM_PlaceMode_TM_x86(TM_Side , TM_Sidex);
    }
    // [功能:设置指定Side的传送手臂状态]
    public static bool JSCH_Set_TM_PickMode_PM(int TM_Side , int PM_Side , int Value)
    {
      // Setters turn the native int into bool by comparing it with 1. Only exactly 1 gives true,
      // so a native 0, -1 or 2 all become false and the caller cannot tell them apart. Value is
      // forwarded without any check.
      if (Environment.Is64BitProcess)
        return _dll_JSCH_Set_TM_PickMode_PM_x64(TM_Side , PM_Side , Value) == 1;
      return _dll_JSCH_Set_TM_PickMode_PM_x86(TM_Side , PM_Side , Value) == 1;
    }
    /// <summary>
    /// Pick-mode setter for a BM side. It uses the same == 1 rule, so a false result does not say
    /// which non-1 code the native call returned.
    /// </summary>
    public static bool JSCH_Set_TM_PickMode_BM(int TM_Side , int BM_Side , int Value)
    {
      if (Environment.Is64BitProcess)
        return _dll_JSCH_Set_TM_PickMode_BM_x64(TM_Side , BM_Side , Value) == 1;
      return _dll_JSCH_Set_TM_PickMode_BM_x86(TM_Side , BM_Side , Value) == 1;
    }
    /// <summary>
    /// Pick-mode setter for a CM side. Its counterpart getter is JSCH_Get_TM_PickMode_CM, which
    /// returns the raw int rather than a bool.
    /// </summary>
    public static bool JSCH_Set_TM_PickMode_CM(int TM_Side , int CM_Side , int Value)
    {
      if (Environment.Is64BitProcess)
        return _dll_JSCH_Set_TM_PickMode_CM_x64(TM_Side , CM_Side , Value) == 1;
      return _dll_JSCH_Set_TM_PickMode_CM_x86(TM_Side , CM_Side , Value) == 1;
    }
    /// <summary>
    /// Pick-mode setter between two TM sides. The three ints go out in the order TM_Side, TM_Sidex,
    /// Value.
    /// </summary>
    public static bool JSCH_Set_TM_PickMode_TM(int TM_Side , int TM_Sidex , int Value)
    {
      if (Environment.Is64BitProcess)
        return _dll_JSCH_Set_TM_PickMode_TM_x64(TM_Side , TM_Sidex , Value) == 1;
      return _dll_JSCH_Set_TM_PickMode_TM_x86(TM_Side , TM_Sidex , Value) == 1;
    }
    /// <summary>
    /// Place-mode setter for a PM side. True only when the native result is exactly 1.
    /// </summary>
    public static bool JSCH_Set_TM_PlaceMode_PM(int TM_Side , int PM_Side , int Value)
    {
      if (Environment.Is64BitProcess)
        return _dll_JSCH_Set_TM_PlaceMode_PM_x64(TM_Side , PM_Side , Value) == 1;
      return _dll_JSCH_Set_TM_PlaceMode_PM_x86(TM_Side , PM_Side , Value) == 1;
    }
    /// <summary>
    /// Place-mode setter for a BM side. It follows the same bool rule and does no bounds checking
    /// on BM_Side or Value.
    /// </summary>
    public static bool JSCH_Set_TM_PlaceMode_BM(int TM_Side , int BM_Side , int Value)
    {
      if (Environment.Is64BitProcess)
        return _dll_JSCH_Set_TM_PlaceMode_BM_x64(TM_Side , BM_Side , Value) == 1;
      return _dll_JSCH_Set_TM_PlaceMode_BM_x86(TM_Side , BM_Side , Value) == 1;
    }
    /// <summary>
    /// Place-mode setter for a CM side. Reading the stored mode back goes through
    /// JSCH_Get_TM_PlaceMode_CM.
    /// </summary>
    public static bool JSCH_Set_TM_PlaceMode_CM(int TM_Side , int CM_Side , int Value)
    {
      if (Environment.Is64BitProcess)
        return _dll_JSCH_Set_TM_PlaceMode_CM_x64(TM_Side , CM_Side , Value) == 1;
      return _dll_JSCH_Set_TM_PlaceMode_CM_x86(TM_Side , CM_Side , Value) == 1;
    }
    /// <summary>
    /// Place-mode setter between two TM sides. A native return of 1 is the only success signal.
    /// </summary>
    public static bool JSCH_Set_TM_PlaceMode_TM(int TM_Side , int TM_Sidex , int Value)
    {
      if (Environment.Is64BitProcess)
        return _dll_JSCH_Set_TM_PlaceMode_TM_x64(TM_Side , TM_Sidex , Value) == 1;
      return _dll_JSCH_Set_TM_PlaceMode_TM_x86(TM_Side , TM_Sidex , Value) == 1;
    }
    #endregion

    #region    [方法] 动态链接库操作函数（序列框架）...

    // [功能:状态监视 序列图] 
    public static bool JSystem_Abort_Manager_Get()
    {
      // The abort flag reads as true only when the native call returns exactly 1, so any other
      // value counts as not aborted.
      if (Environment.Is64BitProcess)
        return _dll_JSystem_Abort_Manager_Get_x64() == 1;
      return _dll_JSystem_Abort_Manager_Get_x86() == 1;
    }
    public static void JSystem_Abort_Manager_Set(bool Value)
    {
      // Nothing comes back from the native call, so this wrapper gives the caller no way to
      // confirm that the flag changed. Read it again with JSystem_Abort_Manager_Get to check.
      if (Environment.Is64BitProcess)
        _dll_JSystem_Abort_Manager_Set_x64(Value);
      else
        _dll_JSystem_Abort_Manager_Set_x86(Value);
    }
    /// <summary>
    /// Returns the native count as an int with no lower bound applied, so callers that size arrays
    /// from it should handle zero or negative values themselves.
    /// </summary>
    public static int JSystem_Get_Alarm_Count()
    {
      if (Environment.Is64BitProcess)
        return _dll_JSystem_Get_Alarm_Count_x64();
      return _dll_JSystem_Get_Alarm_Count_x86();
    }
    public static string JSystem_Get_Alarm_Description_Path()
    {
      try
      {
        // The native call hands back a pointer rather than a string. Choosing the entry point
        // inside the try means an exception from either bitness is caught below.
        IntPtr HANDLE;
        if (Environment.Is64BitProcess)
          HANDLE = _dll_JSystem_Get_Alarm_Description_Path_x64();
        else
          HANDLE = _dll_JSystem_Get_Alarm_Description_Path_x86();
        // Marshal.PtrToStringAnsi copies the ANSI bytes up to the first null into a new managed
        // string, and the native pointer is neither freed nor kept here. If HANDLE is IntPtr.Zero
        // the result is null, not string.Empty, so callers should check for both.
        return Marshal.PtrToStringAnsi(HANDLE);
      }
      catch (Exception E)
      {
        // Reached only when something in the try throws. The red log line holds the exception's
        // ToString() followed by "[位置:name]", where name comes from reflection on the current
        // method, for example "JSystem_Get_Alarm_Description_Path", so each wrapper tags its own
        // failures.
        JPrint.JPrint_Red("SyvaNex/AlmeLor/" , string.Format("{0}[位置:{1}]" , E.ToString() , System.Reflection.MethodBase.GetCurrentMethod().Name));
      }
      // Only the catch path gets here, because the try either returns or throws. After a logged
      // failure the caller receives string.Empty.
      return string.Empty;
    }
    public static string JSystem_Get_Machine_Path()
    {
      try
      {
        IntPtr HANDLE;
        if (Environment.Is64BitProcess)
          HANDLE = _dll_JSystem_Get_Machine_Path_x64();
        else
          HANDLE = _dll_JSystem_Get_Machine_Path_x86();
        // Same pointer-to-string copy as the alarm path getter: a zero pointer yields null, while
        // an exception yields string.Empty after logging.
        return Marshal.PtrToStringAnsi(HANDLE);
      }
      catch (Exception E)
      {
        // The method name in the log line comes from GetCurrentMethod().Name, so it reads
        // "JSystem_Get_Machine_Path" without any hard-coded text.
        JPrint.JPrint_Red("SyvaNex/AlmeLor/" , string.Format("{0}[位置:{1}]" , E.ToString() , System.Reflection.MethodBase.GetCurrentMethod().Name));
      }
      return string.Empty;
    }
    /// <summary>
    /// Analog count is passed through unchanged from the native int.
    /// </summary>
    public static int JSystem_Get_Analog_Count()
    {
      if (Environment.Is64BitProcess)
        return _dll_JSystem_Get_Analog_Count_x64();
      return _dll_JSystem_Get_Analog_Count_x86();
    }
    public static string JSystem_Get_Database_Path()
    {
      try
      {
        IntPtr HANDLE;
        if (Environment.Is64BitProcess)
          HANDLE = _dll_JSystem_Get_Database_Path_x64();
        else
          HANDLE = _dll_JSystem_Get_Database_Path_x86();
        // A null return here means the native pointer was zero. An empty string can mean either a
        // real empty path or a caught exception.
        return Marshal.PtrToStringAnsi(HANDLE);
      }
      catch (Exception E)
      {
        JPrint.JPrint_Red("SyvaNex/AlmeLor/" , string.Format("{0}[位置:{1}]" , E.ToString() , System.Reflection.MethodBase.GetCurrentMethod().Name));
      }
      return string.Empty;
    }
    /// <summary>
    /// Digital count is passed through unchanged; no caching, so each call goes to the native side
    /// again.
    /// </summary>
    public static int JSystem_Get_Digital_Count()
    {
      if (Environment.Is64BitProcess)
        return _dll_JSystem_Get_Digital_Count_x64();
      return _dll_JSystem_Get_Digital_Count_x86();
    }
    /// <summary>
    /// Driver count, returned as the raw native int.
    /// </summary>
    public static int JSystem_Get_Driver_Count()
    {
      if (Environment.Is64BitProcess)
        return _dll_JSystem_Get_Driver_Count_x64();
      return _dll_JSystem_Get_Driver_Count_x86();
    }
    /// <summary>
    /// Enum count, returned as the raw native int.
    /// </summary>
    public static int JSystem_Get_Enum_Count()
    {
      if (Environment.Is64BitProcess)
        return _dll_JSystem_Get_Enum_Count_x64();
      return _dll_JSystem_Get_Enum_Count_x86();
    }
    /// <summary>
    /// Function count, returned as the raw native int.
    /// </summary>
    public static int JSystem_Get_Function_Count()
    {
      if (Environment.Is64BitProcess)
        return _dll_JSystem_Get_Function_Count_x64();
      return _dll_JSystem_Get_Function_Count_x86();
    }
    public static string JSystem_Get_Group_Name()
    {
      try
      {
        IntPtr HANDLE;
        if (Environment.Is64BitProcess)
          HANDLE = _dll_JSystem_Get_Group_Name_x64();
        else
          HANDLE = _dll_JSystem_Get_Group_Name_x86();
        // The copied name is independent of the native buffer, so later native changes to the
        // group name do not alter this returned string. Call again to see a new value set through
        // JSystem_Set_Group_Name.
        return Marshal.PtrToStringAnsi(HANDLE);
      }
      catch (Exception E)
      {
        JPrint.JPrint_Red("SyvaNex/AlmeLor/" , string.Format("{0}[位置:{1}]" , E.ToString() , System.Reflection.MethodBase.GetCurrentMethod().Name));
      }
      return string.Empty;
    }
    public static string JSystem_Get_History_Full_Path()
    {
      try
      {
        IntPtr HANDLE;
        if (Environment.Is64BitProcess)
          HANDLE = _dll_JSystem_Get_History_Full_Path_x64();
        else
          HANDLE = _dll_JSystem_Get_History_Full_Path_x86();
        // Full history path, copied from the native pointer with the same null and empty rules as
        // the other string getters.
        return Marshal.PtrToStringAnsi(HANDLE);
      }
      catch (Exception E)
      {
        JPrint.JPrint_Red("SyvaNex/AlmeLor/" , string.Format("{0}[位置:{1}]" , E.ToString() , System.Reflection.MethodBase.GetCurrentMethod().Name));
      }
      return string.Empty;
    }
    public static string JSystem_Get_History_Path()
    {
      try
      {
        IntPtr HANDLE;
        if (Environment.Is64BitProcess)
          HANDLE = _dll_JSystem_Get_History_Path_x64();
        else
          HANDLE = _dll_JSystem_Get_History_Path_x86();
        // History path copy. It uses a separate native entry point from
        // JSystem_Get_History_Full_Path, and the two results are not combined here.
        return Marshal.PtrToStringAnsi(HANDLE);
      }
      catch (Exception E)
      {
        JPrint.JPrint_Red("SyvaNex/AlmeLor/" , string.Format("{0}[位置:{1}]" , E.ToString() , System.Reflection.MethodBase.GetCurrentMethod().Name));
      }
      return string.Empty;
    }
    public static LANGUAGE JSystem_Get_Language()
    {
      // No cast is applied, so the native declarations must already return LANGUAGE rather than
      // int. The setter JSystem_Set_Language likewise passes the enum directly.
      if (Environment.Is64BitProcess)
        return _dll_JSystem_Get_Language_x64();
      return _dll_JSystem_Get_Language_x86();
    }
    public static LOG_STATUS JSystem_Get_Log_Status(LOG_TYPE Log_Type)
    {
      // LOG_TYPE is cast to int on the way in and the int result is cast to LOG_STATUS on the way
      // out. C# enum casts do not validate, so a native 99 becomes LOG_STATUS 99 without an error
      // even if no member has that value.
      if (Environment.Is64BitProcess)
        return (LOG_STATUS)_dll_JSystem_Get_Log_Status_x64((int)Log_Type);
      return (LOG_STATUS)_dll_JSystem_Get_Log_Status_x86((int)Log_Type);
    }
    public static int JSystem_Get_Module_Count()
    {
      // Module count, returned as the raw native int.
      if (Environment.Is64BitProcess)
        return _dll_JSystem_Get_Module_Count_x64();
      return _dll_JSystem_Get_Module_Count_x86();
    }
    public static string JSystem_Get_Start_Time()
    {
      try
      {
        IntPtr HANDLE;
        if (Environment.Is64BitProcess)
          HANDLE = _dll_JSystem_Get_Start_Time_x64();
        else
          HANDLE = _dll_JSystem_Get_Start_Time_x86();
        // Start time comes back as text, not as a DateTime. Any parsing is left to the caller.
        return Marshal.PtrToStringAnsi(HANDLE);
      }
      catch (Exception E)
      {
        JPrint.JPrint_Red("SyvaNex/AlmeLor/" , string.Format("{0}[位置:{1}]" , E.ToString() , System.Reflection.MethodBase.GetCurrentMethod().Name));
      }
      return string.Empty;
    }
    public static bool JSystem_Get_Simulation()
    {
      // Simulation mode reads as true only for a native 1. Any other value, including 2, is
      // treated as not simulating.
      if (Environment.Is64BitProcess)
        return _dll_JSystem_Get_Simulation_x64() == 1;
      return _dll_JSystem_Get_Simulation_x86() == 1;
    }
    public static int JSystem_Get_String_Count()
    {
      // String count, returned as the raw native int.
      if (Environment.Is64BitProcess)
        return _dll_JSystem_Get_String_Count_x64();
      return _dll_JSystem_Get_String_Count_x86();
    }
    public static string JSystem_Get_User_Code_Version()
    {
      try
      {
        IntPtr HANDLE;
        if (Environment.Is64BitProcess)
          HANDLE = _dll_JSystem_Get_User_Code_Version_x64();
        else
          HANDLE = _dll_JSystem_Get_User_Code_Version_x86();
        // The version text is copied from the native pointer. A zero pointer gives null, and an
        // exception gives string.Empty after a red log line.
        return Marshal.PtrToStringAnsi(HANDLE);
      }
      catch (Exception E)
      {
        JPrint.JPrint_Red("SyvaNex/AlmeLor/" , string.Format("{0}[位置:{1}]" , E.ToString() , System.Reflection.MethodBase.GetCurrentMethod().Name));
      }
      return string.Empty;
    }
    public static int JSystem_Get_User_Level()
    {
      // User level is a plain int here. JSystem_Set_User_Level takes the same int form, with no
      // range enforced by either wrapper.
      if (Environment.Is64BitProcess)
        return _dll_JSystem_Get_User_Level_x64();
      return _dll_JSystem_Get_User_Level_x86();
    }
    public static string JSystem_Get_User_Name()
    {
      try
      {
        IntPtr HANDLE;
        if (Environment.Is64BitProcess)
          HANDLE = _dll_JSystem_Get_User_Name_x64();
        else
          HANDLE = _dll_JSystem_Get_User_Name_x86();
        // User name copy. It pairs with JSystem_Set_User_Name, whose argument is passed to the
        // native side without any null check in this wrapper.
        return Marshal.PtrToStringAnsi(HANDLE);
      }
      catch (Exception E)
      {
        JPrint.JPrint_Red("SyvaNex/AlmeLor/" , string.Format("{0}[位置:{1}]" , E.ToString() , System.Reflection.MethodBase.GetCurrentMethod().Name));
      }
      return string.Empty;
    }
    public static bool JSystem_Hide_About_Dialog()
    {
      // Each Hide/Show/Kill/Exit/Restart wrapper reports success only when the native call returns
      // exactly 1.
      if (Environment.Is64BitProcess)
        return _dll_JSystem_Hide_About_Dialog_x64() == 1;
      return _dll_JSystem_Hide_About_Dialog_x86() == 1;
    }
    public static bool JSystem_Hide_Main_Console()
    {
      // Hides the main console. The bool is the native == 1 result, and the matching call is
      // JSystem_Show_Main_Console.
      if (Environment.Is64BitProcess)
        return _dll_JSystem_Hide_Main_Console_x64() == 1;
      return _dll_JSystem_Hide_Main_Console_x86() == 1;
    }
    public static bool JSystem_Hide_Sequence_Manager()
    {
      // Hides the sequence manager. It pairs with JSystem_Show_Sequence_Manager and uses the same
      // == 1 rule.
      if (Environment.Is64BitProcess)
        return _dll_JSystem_Hide_Sequence_Manager_x64() == 1;
      return _dll_JSystem_Hide_Sequence_Manager_x86() == 1;
    }
    public static bool JSystem_Kill_All()
    {
      // Takes no arguments and returns true only on a native 1. The wrapper itself does nothing
      // before or after the call.
      if (Environment.Is64BitProcess)
        return _dll_JSystem_Kill_All_x64() == 1;
      return _dll_JSystem_Kill_All_x86() == 1;
    }
    public static bool JGui_MainForm_Exit()
    {
      // Main-form exit request. The result follows the same == 1 rule, and nothing in this wrapper
      // waits for the form to close.
      if (Environment.Is64BitProcess)
        return _dll_JGui_MainForm_Exit_x64() == 1;
      return _dll_JGui_MainForm_Exit_x86() == 1;
    }
    public static bool JGui_MainForm_Restart()
    {
      // Main-form restart request. Success is a native return of exactly 1.
      if (Environment.Is64BitProcess)
        return _dll_JGui_MainForm_Restart_x64() == 1;
      return _dll_JGui_MainForm_Restart_x86() == 1;
    }
    public static void JSystem_Log(string Log_Title , int Log_Type , string Log_Text)
    {
      // This overload takes a title and a raw int type and sends all three arguments to the
      // three-parameter native log entry point.
      if (Environment.Is64BitProcess)
        _dll_JSystem_Log_x64(Log_Title , Log_Type , Log_Text);
      else
        _dll_JSystem_Log_x86(Log_Title , Log_Type , Log_Text);
    }
    public static void JSystem_Log(LOG_TYPE Log_Type , string Log_Text)
    {
      // This overload has no title. It casts LOG_TYPE to int and calls a two-parameter native
      // entry point, so the two overloads reach different native signatures.
      if (Environment.Is64BitProcess)
        _dll_JSystem_Log_x64((int)Log_Type , Log_Text);
      else
        _dll_JSystem_Log_x86((int)Log_Type , Log_Text);
    }
    public static void JSystem_Set_Group_Name(string Group_Name)
    {
      // Forwards the group name with no result, so a rejected name cannot be detected from here.
      if (Environment.Is64BitProcess)
        _dll_JSystem_Set_Group_Name_x64(Group_Name);
      else
        _dll_JSystem_Set_Group_Name_x86(Group_Name);
    }
    public static void JSystem_Set_Language(LANGUAGE Language)
    {
      // Passes the LANGUAGE enum straight to the native call, matching JSystem_Get_Language, which
      // receives the same enum type back.
      if (Environment.Is64BitProcess)
        _dll_JSystem_Set_Language_x64(Language);
      else
        _dll_JSystem_Set_Language_x86(Language);
    }
    public static void JSystem_Set_Log_Status(int Log_Type , int Log_Status)
    {
      // Unlike JSystem_Get_Log_Status, which takes LOG_TYPE and converts it with (int), this
      // setter takes raw ints, so callers do that conversion themselves.
      if (Environment.Is64BitProcess)
        _dll_JSystem_Set_Log_Status_x64(Log_Type , Log_Status);
      else
        _dll_JSystem_Set_Log_Status_x86(Log_Type , Log_Status);
    }
    public static void JSystem_Set_User_Level(int User_Level)
    {
      // Sets the user level with no return value. Reading it back goes through
      // JSystem_Get_User_Level.
      if (Environment.Is64BitProcess)
        _dll_JSystem_Set_User_Level_x64(User_Level);
      else
        _dll_JSystem_Set_User_Level_x86(User_Level);
    }
    public static void JSystem_Set_User_Name(string User_Name)
    {
      // Forwards the user name with no return value.
      if (Environment.Is64BitProcess)
        _dll_JSystem_Set_User_Name_x64(User_Name);
      else
        _dll_JSystem_Set_User_Name_x86(User_Name);
    }
    public static bool JSystem_Show_About_Dialog()
    {
      // Shows the about dialog and returns true only on a native 1. It pairs with
      // JSystem_Hide_About_Dialog.
      if (Environment.Is64BitProcess)
        return _dll_JSystem_Show_About_Dialog_x64() == 1;
      return _dll_JSystem_Show_About_Dialog_x86() == 1;
    }
    public static bool JSystem_Show_Main_Console()
    {
      // Shows the main console, using the same == 1 success rule as the hide call.
      if (Environment.Is64BitProcess)
        return _dll_JSystem_Show_Main_Console_x64() == 1;
      return _dll_JSystem_Show_Main_Console_x86() == 1; 
    }
    public static bool JSystem_Show_Sequence_Manager()
    {
      // Shows the sequence manager, using the same == 1 success rule as the hide call.
      if (Environment.Is64BitProcess)
        return _dll_JSystem_Show_Sequence_Manager_x64() == 1;
      return _dll_JSystem_Show_Sequence_Manager_x86() == 1;
    }
    public static string JGui_Get_Navigation_Full_Path()
    {
      try
      {
        IntPtr HANDLE;
        if (Environment.Is64BitProcess)
          HANDLE = _dll_JGui_Get_Navigation_Full_Path_x64();
        else
          HANDLE = _dll_JGui_Get_Navigation_Full_Path_x86();
        // Navigation path copy, with the same null-versus-empty rules as the other string getters
        // in this class.
        return Marshal.PtrToStringAnsi(HANDLE);
      }
      catch (Exception E)
      {
        JPrint.JPrint_Red("SyvaNex/AlmeLor/" , string.Format("{0}[位置:{1}]" , E.ToString() , System.Reflection.MethodBase.GetCurrentMethod().Name));
      }
      return string.Empty;
    }
    #endregion

    #region    [方法] 动态链接库操作函数（高级功能）...

    public static bool JFA_IsValid()
    {
      // True only when the native validity check returns exactly 1.
      if (Environment.Is64BitProcess)
        return _dll_JFA_IsValid_x64() == 1;
      return _dll_JFA_IsValid_x86() == 1;
    }
    public static bool JFA_Request_Disable()
    {
      // Each JFA_Request_* wrapper takes no arguments and returns the native result compared with
      // 1, so a false result covers every non-1 code.
      if (Environment.Is64BitProcess)
        return _dll_JFA_Request_Disable_x64() == 1;
      return _dll_JFA_Request_Disable_x86() == 1;
    }
    public static bool JFA_Request_Enable()
    {
      // Enable request. Its success is only the native == 1 result.
      if (Environment.Is64BitProcess)
        return _dll_JFA_Request_Enable_x64() == 1;
      return _dll_JFA_Request_Enable_x86() == 1;
    }
    public static bool JFA_Request_Reconnect()
    {
      // Reconnect request. Its success is only the native == 1 result.
      if (Environment.Is64BitProcess)
        return _dll_JFA_Request_Reconnect_x64() == 1;
      return _dll_JFA_Request_Reconnect_x86() == 1;
    }
    public static bool JFA_Request_Offline()
    {
      // Offline request. Its success is only the native == 1 result.
      if (Environment.Is64BitProcess)
        return _dll_JFA_Request_Offline_x64() == 1;
      return _dll_JFA_Request_Offline_x86() == 1;
    }
    public static bool JFA_Request_Local()
    {
      // Local request. Its success is only the native == 1 result.
      if (Environment.Is64BitProcess)
        return _dll_JFA_Request_Local_x64() == 1;
      return _dll_JFA_Request_Local_x86() == 1;
    }
    public static bool JFA_Request_Remote()
    {
      // Remote request. Its success is only the native == 1 result.
      if (Environment.Is64BitProcess)
        return _dll_JFA_Request_Remote_x64() == 1;
      return _dll_JFA_Request_Remote_x86() == 1;
    }
    public static bool JFA_SEND_EVENT(string Evt_Param)
    {
      // Evt_Param is forwarded as given, with no formatting or null check here. The bool is true
      // only for a native 1.
      if (Environment.Is64BitProcess)
        return _dll_JFA_SEND_EVENT_x64(Evt_Param) == 1;
      return _dll_JFA_SEND_EVENT_x86(Evt_Param) == 1;
    }
    public static bool JFA_Report_Recipe_Lot_Create(string Lot_Recipe)
    {
      // The lot recipe name goes through unchanged. The Create, Edit and Delete variants differ
      // only in which native entry point they call.
      if (Environment.Is64BitProcess)
        return _dll_JFA_Report_Recipe_Lot_Create_x64(Lot_Recipe) == 1;
      return _dll_JFA_Report_Recipe_Lot_Create_x86(Lot_Recipe) == 1;
    }
    public static bool JFA_Report_Recipe_Lot_Edit(string Lot_Recipe)
    {
      // Lot recipe edit report, with the same one-string argument and == 1 result as the create
      // report.
      if (Environment.Is64BitProcess)
        return _dll_JFA_Report_Recipe_Lot_Edit_x64(Lot_Recipe) == 1;
      return _dll_JFA_Report_Recipe_Lot_Edit_x86(Lot_Recipe) == 1;
    }
    public static bool JFA_Report_Recipe_Lot_Delete(string Lot_Recipe)
    {
      // Lot recipe delete report, using the same pattern.
      if (Environment.Is64BitProcess)
        return _dll_JFA_Report_Recipe_Lot_Delete_x64(Lot_Recipe) == 1;
      return _dll_JFA_Report_Recipe_Lot_Delete_x86(Lot_Recipe) == 1;
    }
    public static bool JFA_Report_Recipe_Cluster_Create(string Cluster_Recipe)
    {
      // Cluster recipe create report. It takes one string and uses the == 1 success rule.
      if (Environment.Is64BitProcess)
        return _dll_JFA_Report_Recipe_Cluster_Create_x64(Cluster_Recipe) == 1;
      return _dll_JFA_Report_Recipe_Cluster_Create_x86(Cluster_Recipe) == 1;
    }
    public static bool JFA_Report_Recipe_Cluster_Edit(string Cluster_Recipe)
    {
      // Cluster recipe edit report, using the same pattern.
      if (Environment.Is64BitProcess)
        return _dll_JFA_Report_Recipe_Cluster_Edit_x64(Cluster_Recipe) == 1;
      return _dll_JFA_Report_Recipe_Cluster_Edit_x86(Cluster_Recipe) == 1;
    }
    public static bool JFA_Report_Recipe_Cluster_Delete(string Cluster_Recipe)
    {
      // Cluster recipe delete report, using the same pattern.
      if (Environment.Is64BitProcess)
        return _dll_JFA_Report_Recipe_Cluster_Delete_x64(Cluster_Recipe) == 1;
      return _dll_JFA_Report_Recipe_Cluster_Delete_x86(Cluster_Recipe) == 1;
    }
    public static bool JFA_Report_Recipe_PM_Create(string PM_Name , string PM_Recipe)
    {
      // PM recipe reports take two strings in the order PM_Name, PM_Recipe.
      if (Environment.Is64BitProcess)
        return _dll_JFA_Report_Recipe_PM_Create_x64(PM_Name , PM_Recipe) == 1;
      return _dll_JFA_Report_Recipe_PM_Create_x86(PM_Name , PM_Recipe) == 1;
    }
    public static bool JFA_Report_Recipe_PM_Delete(string PM_Name , string PM_Recipe)
    {
      // PM recipe delete report. The argument order is the same as for create.
      if (Environment.Is64BitProcess)
        return _dll_JFA_Report_Recipe_PM_Delete_x64(PM_Name , PM_Recipe) == 1;
      return _dll_JFA_Report_Recipe_PM_Delete_x86(PM_Name , PM_Recipe) == 1;
    }
    public static bool JFA_Report_Recipe_PM_Edit(string PM_Name , string PM_Recipe)
    {
      // PM recipe edit report. The argument order is the same as for create.
      if (Environment.Is64BitProcess)
        return _dll_JFA_Report_Recipe_PM_Edit_x64(PM_Name , PM_Recipe) == 1;
      return _dll_JFA_Report_Recipe_PM_Edit_x86(PM_Name , PM_Recipe) == 1;
    }
    public static bool JFA_Report_ECID_Create(string ItemCollect)
    {
      // ItemCollect is passed as one string. Any structure inside it is not checked by this
      // wrapper.
      if (Environment.Is64BitProcess)
        return _dll_JFA_Report_ECID_Create_x64(ItemCollect) == 1;
      return _dll_JFA_Report_ECID_Create_x86(ItemCollect) == 1;
    }
    public static bool JFA_Report_ECID_Edit(string ItemCollect)
    {
      // ECID edit report, with the same single-string form.
      if (Environment.Is64BitProcess)
        return _dll_JFA_Report_ECID_Edit_x64(ItemCollect) == 1;
      return _dll_JFA_Report_ECID_Edit_x86(ItemCollect) == 1;
    }
    public static bool JFA_Report_ECID_Delete(string ItemCollect)
    {
      // ECID delete report, with the same single-string form.
      if (Environment.Is64BitProcess)
        return _dll_JFA_Report_ECID_Delete_x64(ItemCollect) == 1;
      return _dll_JFA_Report_ECID_Delete_x86(ItemCollect) == 1;
    }
    public static int JFA_Get_Device_ID()
    {
      // Device ID is returned as the raw native int.
      if (Environment.Is64BitProcess)
        return _dll_JFA_Get_Device_ID_x64();
      return _dll_JFA_Get_Device_ID_x86();
    }
    public static string JFA_Get_Remote_IP()
    {
      try
      {
        IntPtr HANDLE;
        if (Environment.Is64BitProcess)
          HANDLE = _dll_JFA_Get_Remote_IP_x64();
        else
          HANDLE = _dll_JFA_Get_Remote_IP_x86();
        // Remote IP comes back as ANSI text copied from the native pointer. A zero pointer gives
        // null.
        return Marshal.PtrToStringAnsi(HANDLE);
      }
      catch (Exception E)
      {
        JPrint.JPrint_Red("SyvaNex/AlmeLor/" , string.Format("{0}[位置:{1}]" , E.ToString() , System.Reflection.MethodBase.GetCurrentMethod().Name));
      }
      return string.Empty;
    }
    public static string JFA_Get_Local_IP()
    {
      try
      {
        IntPtr HANDLE;
        if (Environment.Is64BitProcess)
          HANDLE = _dll_JFA_Get_Local_IP_x64();
        else
          HANDLE = _dll_JFA_Get_Local_IP_x86();
        // Local IP copy, following the same rules as JFA_Get_Remote_IP.
        return Marshal.PtrToStringAnsi(HANDLE);
      }
      catch (Exception E)
      {
        JPrint.JPrint_Red("SyvaNex/AlmeLor/" , string.Format("{0}[位置:{1}]" , E.ToString() , System.Reflection.MethodBase.GetCurrentMethod().Name));
      }
      return string.Empty;
    }
    public static int JFA_Get_Remote_Port()
    {
      // Port getters return the native int unchanged, so no range is applied on read.
      if (Environment.Is64BitProcess)
        return _dll_JFA_Get_Remote_Port_x64();
      return _dll_JFA_Get_Remote_Port_x86();
    }
    public static int JFA_Get_Local_Port()
    {
      if (Environment.Is64BitProcess)
        return _dll_JFA_Get_Local_Port_x64();
      return _dll_JFA_Get_Local_Port_x86();
    }
    public static int JFA_Get_T0()
    {
      // The T0 to T8 getters each return their native int unchanged, with no unit conversion in
      // this wrapper.
      if (Environment.Is64BitProcess)
        return _dll_JFA_Get_T0_x64();
      return _dll_JFA_Get_T0_x86();
    }
    public static int JFA_Get_T3()
    {
      if (Environment.Is64BitProcess)
        return _dll_JFA_Get_T3_x64();
      return _dll_JFA_Get_T3_x86();
    }
    public static int JFA_Get_T5()
    {
      if (Environment.Is64BitProcess)
        return _dll_JFA_Get_T5_x64();
      return _dll_JFA_Get_T5_x86();
    }
    public static int JFA_Get_T6()
    {
      if (Environment.Is64BitProcess)
        return _dll_JFA_Get_T6_x64();
      return _dll_JFA_Get_T6_x86();
    }
    public static int JFA_Get_T7()
    {
      if (Environment.Is64BitProcess)
        return _dll_JFA_Get_T7_x64();
      return _dll_JFA_Get_T7_x86();
    }
    public static int JFA_Get_T8()
    {
      if (Environment.Is64BitProcess)
        return _dll_JFA_Get_T8_x64();
      return _dll_JFA_Get_T8_x86();
    }
    public static int JFA_Get_Enable()
    {
      // Returns the enable state as a raw int, not a bool, so callers compare it themselves.
      // JFA_Set_Enable likewise takes an int.
      if (Environment.Is64BitProcess)
        return _dll_JFA_Get_Enable_x64();
      return _dll_JFA_Get_Enable_x86();
    }
    public static int JFA_Get_CtrlMD()
    {
      // Returns the control-mode value as a raw int.
      if (Environment.Is64BitProcess)
        return _dll_JFA_Get_CtrlMD_x64();
      return _dll_JFA_Get_CtrlMD_x86();
    }
    public static int JFA_Get_LinkMD()
    {
      // Returns the link-mode value as a raw int.
      if (Environment.Is64BitProcess)
        return _dll_JFA_Get_LinkMD_x64();
      return _dll_JFA_Get_LinkMD_x86();
    }
    public static int JFA_Get_ConnMD()
    {
      // Returns the connection-mode value as a raw int.
      if (Environment.Is64BitProcess)
        return _dll_JFA_Get_ConnMD_x64();
      return _dll_JFA_Get_ConnMD_x86();
    }
    public static int JFA_Get_LinkTest()
    {
      // Returns the link-test value as a raw int.
      if (Environment.Is64BitProcess)
        return _dll_JFA_Get_LinkTest_x64();
      return _dll_JFA_Get_LinkTest_x86();
    }
    public static bool JFA_Set_Remote_Port(int Remote_Port)
    {
      // The port is forwarded without a range check, so 70000 reaches the native side as is. True
      // only for a native 1.
      if (Environment.Is64BitProcess)
        return _dll_JFA_Set_Remote_Port_x64(Remote_Port) == 1;
      return _dll_JFA_Set_Remote_Port_x86(Remote_Port) == 1;
    }
    public static bool JFA_Set_Local_Port(int Local_Port)
    {
      // Local port setter, following the same forward-and-compare rule as JFA_Set_Remote_Port.
      if (Environment.Is64BitProcess)
        return _dll_JFA_Set_Local_Port_x64(Local_Port) == 1;
      return _dll_JFA_Set_Local_Port_x86(Local_Port) == 1;
    }

    public static bool JFA_Set_T0(int T0)
    {
      // Each T setter forwards its int without a check and reports success only for a native 1.
      if (Environment.Is64BitProcess)
        return _dll_JFA_Set_T0_x64(T0) == 1;
      return _dll_JFA_Set_T0_x86(T0) == 1;
    }
    public static bool JFA_Set_T3(int T3)
    {
      if (Environment.Is64BitProcess)
        return _dll_JFA_Set_T3_x64(T3) == 1;
      return _dll_JFA_Set_T3_x86(T3) == 1;
    }
    public static bool JFA_Set_T5(int T5)
    {
      if (Environment.Is64BitProcess)
        return _dll_JFA_Set_T5_x64(T5) == 1;
      return _dll_JFA_Set_T5_x86(T5) == 1;
    }
    public static bool JFA_Set_T6(int T6)
    {
      if (Environment.Is64BitProcess)
        return _dll_JFA_Set_T6_x64(T6) == 1;
      return _dll_JFA_Set_T6_x86(T6) == 1;
    }
    public static bool JFA_Set_T7(int T7)
    {
      if (Environment.Is64BitProcess)
        return _dll_JFA_Set_T7_x64(T7) == 1;
      return _dll_JFA_Set_T7_x86(T7) == 1;
    }
    public static bool JFA_Set_T8(int T8)
    {
      if (Environment.Is64BitProcess)
        return _dll_JFA_Set_T8_x64(T8) == 1;
      return _dll_JFA_Set_T8_x86(T8) == 1;
    }
    /// <summary>
    /// Takes an int rather than a bool, matching the raw int that JFA_Get_Enable returns. The
    /// result is still reduced to a native == 1 test.
    /// </summary>
    public static bool JFA_Set_Enable(int value)
    {
      if (Environment.Is64BitProcess)
        return _dll_JFA_Set_Enable_x64(value) == 1;
      return _dll_JFA_Set_Enable_x86(value) == 1;
    }
    #endregion
  }
}
