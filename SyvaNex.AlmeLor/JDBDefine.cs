using System;
using System.Runtime.InteropServices;

namespace SyvaNex.AlmeLor
{
    // Records of the AlmeLor database calls (JDB). Each *_Item is what the callers read and
    // write; its *_ItemPtr form is the native layout the JDB code marshals, one ANSI string
    // pointer per text field, in the same order.

    /// <summary>
    /// Status handed to the recipe Modify calls as its int value.
    /// </summary>
    public enum RECIPE_STATUS { }

    public struct LotRecipe_Item
    {
        public string Name;
        public string Group;
        public string User;
        public string Time;
        public string Content;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct LotRecipe_ItemPtr
    {
        public IntPtr Name;
        public IntPtr Group;
        public IntPtr User;
        public IntPtr Time;
        public IntPtr Content;
    }

    public struct ClusterRecipe_Item
    {
        public string Name;
        public string Group;
        public string User;
        public string Time;
        public string Content;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct ClusterRecipe_ItemPtr
    {
        public IntPtr Name;
        public IntPtr Group;
        public IntPtr User;
        public IntPtr Time;
        public IntPtr Content;
    }

    public struct PM_Recipe_Item
    {
        public string Name;
        public string Module;
        public string Group;
        public string User;
        public string Time;
        public string Content;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct PM_Recipe_ItemPtr
    {
        public IntPtr Name;
        public IntPtr Module;
        public IntPtr Group;
        public IntPtr User;
        public IntPtr Time;
        public IntPtr Content;
    }

    public partial class JDB
    {
        public struct Config_Item
        {
            public string IO_Name;
            public string IO_Value;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct Config_ItemPtr
        {
            public IntPtr IO_Name;
            public IntPtr IO_Value;
        }
    }

    public struct LoginGroup_Item
    {
        public int GroupID;
        public string GroupName;
        public int GroupLevel;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct LoginGroup_ItemPtr
    {
        public int GroupID;
        public IntPtr GroupName;
        public int GroupLevel;
    }

    public struct LoginUser_Item
    {
        public int UserID;
        public string UserName;
        public string Password;
        public int GroupID;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct LoginUser_ItemPtr
    {
        public int UserID;
        public IntPtr UserName;
        public IntPtr Password;
        public int GroupID;
    }

    public struct AlarmLog_Item
    {
        public string AlarmName;
        public string AlarmText;
        public string PostTime;
        public string Recover;
        public string RecoverTime;
        public string Module;
        public string AlarmID;
        public string AlarmLevel;
        public string CodePosition;
        public string Description;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct AlarmLog_ItemPtr
    {
        public IntPtr AlarmName;
        public IntPtr AlarmText;
        public IntPtr PostTime;
        public IntPtr Recover;
        public IntPtr RecoverTime;
        public IntPtr Module;
        public IntPtr AlarmID;
        public IntPtr AlarmLevel;
        public IntPtr CodePosition;
        public IntPtr Description;
    }

    public struct OpLog_Item
    {
        public string UserName;
        public string GroupName;
        public string PageModule;
        public string LogTime;
        public string LogText;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct OpLog_ItemPtr
    {
        public IntPtr UserName;
        public IntPtr GroupName;
        public IntPtr PageModule;
        public IntPtr LogTime;
        public IntPtr LogText;
    }

    public struct DataLog_Item
    {
        public string LotID;
        public string PM_Recipe;
        public string ProcessID;
        public string Time;
        public string Data;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct DataLog_ItemPtr
    {
        public IntPtr LotID;
        public IntPtr PM_Recipe;
        public IntPtr ProcessID;
        public IntPtr Time;
        public IntPtr Data;
    }

    public struct DataLog_IO_Item
    {
        public string IO_Name;
        public int Poll_Time;
        public int IO_Point;
        public IO_TYPE IO_Type;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct DataLog_IO_ItemPtr
    {
        public IntPtr IO_Name;
        public int Poll_Time;
        public int IO_Point;
        public IO_TYPE IO_Type;
    }

    public struct ProcessLog_Item
    {
        public string LotID;
        public string Source;
        public string Slot;
        public string PM_Recipe;
        public string ProcessID;
        public string Status;
        public string StartTime;
        public string EndTime;
        public string Data;
        public string Type;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct ProcessLog_ItemPtr
    {
        public IntPtr LotID;
        public IntPtr Source;
        public IntPtr Slot;
        public IntPtr PM_Recipe;
        public IntPtr ProcessID;
        public IntPtr Status;
        public IntPtr StartTime;
        public IntPtr EndTime;
        public IntPtr Data;
        public IntPtr Type;
    }

    public class JDataGridView
    {
    }
}
