/*
 * Holds the string-keyed IO and alarm-ID maps that JSeqCon shares statically, plus thin wrappers
 * over native setup, link and FIFO calls. Each wrapper picks the 64-bit or 32-bit import by
 * Environment.Is64BitProcess. A wrapper reports success only when the native call returns exactly
 * 1. No exception is caught in these wrappers, so a load or marshalling failure reaches the
 * caller.
 */
using System;
using System.Collections.Generic;

namespace SyvaNex.AlmeLor
{
    public partial class JSeqCon
    {
        /// <summary>
        /// One IO map entry holds a type and a point number. It starts as IO_UNKNOWN and -1, so an
        /// entry that has not been filled in can be recognised.
        /// </summary>
        public class IOMap
        {
            public IO_TYPE IO_Type;
            public int IO_Point;

            public IOMap()
            {
                this.IO_Type = IO_TYPE.IO_UNKNOWN;
                this.IO_Point = -1;
            }
        }



        /// <summary>
        /// Shared static maps; IO_Dictionary is used under _ioDictionaryLock, Alarm_ID_Dictionay without a lock.
        /// </summary>
        public static Dictionary<string, IOMap> IO_Dictionary = new Dictionary<string, IOMap>();

        public static Dictionary<string, int> Alarm_ID_Dictionay = new Dictionary<string, int>();

        /// <summary>
        /// Guard object for IO_Dictionary; code that touches that map from several threads must
        /// lock on it, since a plain Dictionary does not support concurrent writes.
        /// </summary>
        private static readonly object _ioDictionaryLock = new object();


        /// <summary>
        /// Returns true only for a native result of 1; a result of 0, a negative value or any other
        /// value gives false.
        /// </summary>
        public static bool JFA_Set_LinkMD(int value)
        {
            if (Environment.Is64BitProcess)
                return _dll_JFA_Set_LinkMD_x64(value) == 1;
            else
                return _dll_JFA_Set_LinkMD_x86(value) == 1;
        }



        public static bool JFA_Set_CtrlMD(int value)
        {
            if (Environment.Is64BitProcess)
                return _dll_JFA_Set_CtrlMD_x64(value) == 1;
            else
                return _dll_JFA_Set_CtrlMD_x86(value) == 1;
        }



        public static bool JFA_Set_ConnMD(int value)
        {
            if (Environment.Is64BitProcess)
                return _dll_JFA_Set_ConnMD_x64(value) == 1;
            else
                return _dll_JFA_Set_ConnMD_x86(value) == 1;
        }



        public static bool JFA_Set_LinkTest(int value)
        {
            if (Environment.Is64BitProcess)
                return _dll_JFA_Set_LinkTest_x64(value) == 1;
            else
                return _dll_JFA_Set_LinkTest_x86(value) == 1;
        }



        public static bool JFA_Set_Device_ID(int Device_ID)
        {
            if (Environment.Is64BitProcess)
                return _dll_JFA_Set_Device_ID_x64(Device_ID) == 1;
            else
                return _dll_JFA_Set_Device_ID_x86(Device_ID) == 1;
        }



        public static bool JFA_Set_Remote_IP(string Remote_IP)
        {
            if (Environment.Is64BitProcess)
                return _dll_JFA_Set_Remote_IP_x64(Remote_IP) == 1;
            else
                return _dll_JFA_Set_Remote_IP_x86(Remote_IP) == 1;
        }



        public static bool JFA_Set_Local_IP(string Remote_IP)
        {
            if (Environment.Is64BitProcess)
                return _dll_JFA_Set_Local_IP_x64(Remote_IP) == 1;
            else
                return _dll_JFA_Set_Local_IP_x86(Remote_IP) == 1;
        }



        /// <summary>
        /// Passes the five fields straight to the native FIFO write and returns true only when it
        /// returns 1.
        /// </summary>
        public static bool JFIFO_Engine_Write(string Head, string Pos, string Type, int Point, string Param)
        {
            if (Environment.Is64BitProcess)
                return _dll_JFIFO_Engine_Write_x64(Head, Pos, Type, Point, Param) == 1;
            else
                return _dll_JFIFO_Engine_Write_x86(Head, Pos, Type, Point, Param) == 1;
        }



        /// <summary>
        /// Read_Data is filled by the native read, and Read_Max_Count is passed through unchanged;
        /// the bool is true only for a native result of 1.
        /// </summary>
        public static bool JFIFO_Engine_Read(string Head, string Pos, string Type, int Point, string Param, out string Read_Data, int Read_Max_Count)
        {
            if (Environment.Is64BitProcess)
                return _dll_JFIFO_Engine_Read_x64(Head, Pos, Type, Point, Param, out Read_Data, Read_Max_Count) == 1;
            else
                return _dll_JFIFO_Engine_Read_x86(Head, Pos, Type, Point, Param, out Read_Data, Read_Max_Count) == 1;
        }
    }
}
