/*
 * Wraps the native STRING IO entry points for JSeqCon. Every point-based method picks the 64-bit
 * or 32-bit export from Environment.Is64BitProcess and converts what comes back: pointers to ANSI
 * text become managed strings, integer status 1 becomes true, and integer codes become enums.
 * Name-based overloads first resolve the name with JIO_Get_Map and forward the map's IO_Point only
 * when its type is IO_S. Otherwise they log a red message and return an empty string or false.
 * Buffered reads allocate a 1024-byte unmanaged block per call and free it before returning.
 */
using SyvaNex.AlmeLor;
using System;

namespace SyvaNex.AlmeLor
{
    public partial class JSeqCon
    {
        /// <summary>
        /// Resolves the IO name and delegates to the point overload. A name whose map type is not
        /// IO_S is logged and yields an empty string, which the caller cannot tell apart from a
        /// genuinely empty annotation.
        /// </summary>
        public static string JString_Get_Annotation(string IO_Name)
        {
            IOMap IOData = JIO_Get_Map(IO_Name);
            if (IOData.IO_Type == IO_TYPE.IO_S)
            {
                return JString_Get_Annotation(IOData.IO_Point);
            }
            else
            {
                // The log text carries the rejected IO name and, through reflection, this method's
                // name, so the message shows which overload refused the IO.
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("IO:{0} 不是STRING IO.[位置:{1}]", IO_Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
                return string.Empty;
            }
        }

        /// <summary>
        /// Copies the native append text for a STRING IO point. An exception is logged with its
        /// full text and the method then returns an empty string.
        /// </summary>
        public static string JString_Get_Append(int IO_Point)
        {
            try
            {
                IntPtr ret;
                if (Environment.Is64BitProcess)
                {
                    ret = _dll_JString_Get_Append_x64(IO_Point);
                }
                else
                {
                    ret = _dll_JString_Get_Append_x86(IO_Point);
                }

                // PtrToStringAnsi returns null for a zero pointer, so besides an empty string on
                // exceptions, callers can also receive null here.
                return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(ret);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("{0}[位置:{1}]", ex.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
            
            return string.Empty;
        }

        /// <summary>
        /// Same type guard as the annotation overload: only an IO_S map entry reaches
        /// JString_Get_Append(int); any other type gives an empty string after logging.
        /// </summary>
        public static string JString_Get_Append(string IO_Name)
        {
            IOMap IOData = JIO_Get_Map(IO_Name);
            if (IOData.IO_Type == IO_TYPE.IO_S)
            {
                return JString_Get_Append(IOData.IO_Point);
            }
            else
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("IO:{0} 不是STRING IO.[位置:{1}]", IO_Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns the init text the native side stores for the point, copied from its ANSI
        /// pointer. Failures are handled as in JString_Get_Append: logged, then an empty string.
        /// </summary>
        public static string JString_Get_Init(int IO_Point)
        {
            try
            {
                IntPtr ret;
                if (Environment.Is64BitProcess)
                {
                    ret = _dll_JString_Get_Init_x64(IO_Point);
                }
                else
                {
                    ret = _dll_JString_Get_Init_x86(IO_Point);
                }

                return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(ret);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("{0}[位置:{1}]", ex.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
            
            return string.Empty;
        }

        /// <summary>
        /// Name overload of JString_Get_Init; a non-string IO returns an empty string rather than
        /// throwing.
        /// </summary>
        public static string JString_Get_Init(string IO_Name)
        {
            IOMap IOData = JIO_Get_Map(IO_Name);
            if (IOData.IO_Type == IO_TYPE.IO_S)
            {
                return JString_Get_Init(IOData.IO_Point);
            }
            else
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("IO:{0} 不是STRING IO.[位置:{1}]", IO_Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns the input driver's name for the point as a managed copy of the native ANSI text.
        /// Exceptions are logged and become an empty string.
        /// </summary>
        public static string JString_Get_IDrv_Name(int IO_Point)
        {
            try
            {
                IntPtr ret;
                if (Environment.Is64BitProcess)
                {
                    ret = _dll_JString_Get_IDrv_Name_x64(IO_Point);
                }
                else
                {
                    ret = _dll_JString_Get_IDrv_Name_x86(IO_Point);
                }

                return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(ret);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("{0}[位置:{1}]", ex.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
            
            return string.Empty;
        }

        /// <summary>
        /// Passes the native integer through unchanged. There is no try/catch, so any exception
        /// raised by the call reaches the caller instead of being logged.
        /// </summary>
        public static int JString_Get_IDrv_Point(int IO_Point)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JString_Get_IDrv_Point_x64(IO_Point);
            }
            else
            {
                return _dll_JString_Get_IDrv_Point_x86(IO_Point);
            }
        }

        /// <summary>
        /// The native integer is cast straight to DRIVER_TYPE. A C# enum cast does not validate, so
        /// a code with no named member still comes back as that raw number.
        /// </summary>
        public static DRIVER_TYPE JString_Get_IDrv_Type(int IO_Point)
        {
            if (Environment.Is64BitProcess)
            {
                return (DRIVER_TYPE)_dll_JString_Get_IDrv_Type_x64(IO_Point);
            }
            else
            {
                return (DRIVER_TYPE)_dll_JString_Get_IDrv_Type_x86(IO_Point);
            }
        }

        /// <summary>
        /// IParam is the caller's own array, handed directly to the native export for it to fill.
        /// Its length is not checked here, so the caller must size it.
        /// </summary>
        public static void JString_Get_IParam(int IO_Point, int[] IParam)
        {
            if (Environment.Is64BitProcess)
            {
                _dll_JString_Get_IParam_x64(IO_Point, IParam);
            }
            else
            {
                _dll_JString_Get_IParam_x86(IO_Point, IParam);
            }
        }

        /**
    * @brief	Get String Mode
    * @param	Int IO_Point
    * @return	STRING_MODE
    */
        public static STRING_MODE JString_Get_Mode(int IO_Point)
        {
            // Same unchecked enum cast as the driver-type getters, here into STRING_MODE.
            if (Environment.Is64BitProcess)
            {
                return (STRING_MODE)_dll_JString_Get_Mode_x64(IO_Point);
            }
            else
            {
                return (STRING_MODE)_dll_JString_Get_Mode_x86(IO_Point);
            }
        }

        /**
        * @brief	Get String Name
        * @param	Int IO_Point
        * @return	String(오류시 Empty String or Null 반환) 
        */
        public static string JString_Get_Name(int IO_Point)
        {
            try
            {
                IntPtr ret;
                if (Environment.Is64BitProcess)
                {
                    ret = _dll_JString_Get_Name_x64(IO_Point);
                }
                else
                {
                    ret = _dll_JString_Get_Name_x86(IO_Point);
                }

                return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(ret);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("{0}[位置:{1}]", ex.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
            
            return string.Empty;
        }


        /**
    * @brief	Get STRING IO Output type driver name
    * @param	Int IO_Point
    */
        public static string JString_Get_ODrv_Name(int IO_Point)
        {
            // Output-driver counterpart of JString_Get_IDrv_Name, with the same logging and
            // empty-string result on exceptions.
            try
            {
                IntPtr ret;
                if (Environment.Is64BitProcess)
                {
                    ret = _dll_JString_Get_ODrv_Name_x64(IO_Point);
                }
                else
                {
                    ret = _dll_JString_Get_ODrv_Name_x86(IO_Point);
                }

                return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(ret);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("{0}[位置:{1}]", ex.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
            
            return string.Empty;
        }

        /**
        * @brief	Get STRING IO Output type driver point(visionmachine, string_driver 등)
        * @param	Int IO_Point
    */
        public static int JString_Get_ODrv_Point(int IO_Point)
        {
            // Output-side counterpart of JString_Get_IDrv_Point: the raw integer is returned, and
            // exceptions are not caught.
            if (Environment.Is64BitProcess)
            {
                return _dll_JString_Get_ODrv_Point_x64(IO_Point);
            }
            else
            {
                return _dll_JString_Get_ODrv_Point_x86(IO_Point);
            }
        }



        /**
    * @brief	Get STRING IO Output type driver type(visionmachine, string_driver 등)
    * @param	Int IO_Point
    */
        public static DRIVER_TYPE JString_Get_ODrv_Type(int IO_Point)
        {
            // Output-side counterpart of JString_Get_IDrv_Type, with the same unchecked cast into
            // DRIVER_TYPE.
            if (Environment.Is64BitProcess)
            {
                return (DRIVER_TYPE)_dll_JString_Get_ODrv_Type_x64(IO_Point);
            }
            else
            {
                return (DRIVER_TYPE)_dll_JString_Get_ODrv_Type_x86(IO_Point);
            }
        }
                
        /**
    * @brief	Get STRING IO Output trigger function parameter
    * @param	Int IO_Point
    */
        public static void JString_Get_OParam(int IO_Point, int[] OParam)
        {
            // OParam follows the IParam rule: the caller supplies and sizes the array, and the
            // native export fills it in place.
            if (Environment.Is64BitProcess)
            {
                _dll_JString_Get_OParam_x64(IO_Point, OParam);
            }
            else
            {
                _dll_JString_Get_OParam_x86(IO_Point, OParam);
            }
        }
                
        /**
    * @brief	Read input string
    * @param	Int Io_Point
    * @param	String Read_Value(반환된 String)
    * @return	True/False
    */
        public static bool JString_Read(int IO_Point, ref string Read_Value)
        {
            // The buffer is allocated before the try block so the finally block can always free
            // it. The native read writes its text into these 1024 bytes.
            IntPtr value_buf = System.Runtime.InteropServices.Marshal.AllocHGlobal(1024);
            bool result = false;

            try
            {
                if (Environment.Is64BitProcess)
                {
                    // Only a native return of exactly 1 counts as success; 0 or any other code
                    // leaves result false.
                    result = _dll_JString_Read_x64(IO_Point, value_buf) == 1 ? true : false;
                }
                else
                {
                    result = _dll_JString_Read_x86(IO_Point, value_buf) == 1 ? true : false;
                }

                // Read_Value is set from the buffer whether or not the native call reported
                // success. If an exception fires before this line, Read_Value keeps the value the
                // caller passed in.
                Read_Value = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(value_buf);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("{0}[位置:{1}]", ex.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
            finally
            {
                // Freeing in finally releases the block on both the normal and the exception path.
                // Read_Value already holds a managed copy, so it stays valid after the free.
                System.Runtime.InteropServices.Marshal.FreeHGlobal(value_buf);
            }
            // Because result starts as false, a logged exception always returns false.
            return result;
        }
        
        /**
    * @brief	Read input string
    * @param	Int Io_Point
    * @return	(String) read value
    */
        public static string JString_Read(int IO_Point)
        {
            // Starting from an empty string means an exception inside the ref overload yields an
            // empty string. The bool result is discarded, so a failed read returns whatever text
            // the buffer held.
            string ret_Value = string.Empty;
            JString_Read(IO_Point, ref ret_Value);
            return ret_Value;
        }

        public static bool JString_Read_Mutex(int IO_Point, ref string Read_Value)
        {
            // Same allocate, read, copy and free sequence as JString_Read, but it calls the Mutex
            // export instead.
            IntPtr value_buf = System.Runtime.InteropServices.Marshal.AllocHGlobal(1024);
            bool result = false;

            try
            {
                if (Environment.Is64BitProcess)
                {
                    result = _dll_JString_Read_Mutex_x64(IO_Point, value_buf) == 1 ? true : false;
                }
                else
                {
                    result = _dll_JString_Read_Mutex_x86(IO_Point, value_buf) == 1 ? true : false;
                }

                // As in JString_Read, the string is copied out even when the native call returned
                // a value other than 1.
                Read_Value = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(value_buf);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("{0}[位置:{1}]", ex.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
            finally
            {
                System.Runtime.InteropServices.Marshal.FreeHGlobal(value_buf);
            }
            return result;
        }
       
        public static string JString_Read_Mutex(int IO_Point)
        {
            string ret_Value = string.Empty;
            // Discards the success flag, just like JString_Read(int).
            JString_Read_Mutex(IO_Point, ref ret_Value);
            return ret_Value;
        }

        /// <summary>
        /// Name overload that returns false for a non-IO_S entry without calling the native read,
        /// so Read_Value stays as the caller passed it.
        /// </summary>
        public static bool JString_Read_Mutex(string IO_Name, ref string Read_Value)
        {
            IOMap IOData = JIO_Get_Map(IO_Name);
            if (IOData.IO_Type == IO_TYPE.IO_S)
            {
                return JString_Read_Mutex(IOData.IO_Point, ref Read_Value);
            }
            else
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("IO:{0} 不是STRING IO.[位置:{1}]", IO_Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
                return false;
            }
        }

        /// <summary>
        /// For a non-string IO this returns "", the same value as string.Empty, after logging.
        /// </summary>
        public static string JString_Read_Mutex(string IO_Name)
        {
            IOMap IOData = JIO_Get_Map(IO_Name);
            if (IOData.IO_Type == IO_TYPE.IO_S)
            {
                return JString_Read_Mutex(IOData.IO_Point);
            }
            else
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("IO:{0} 不是STRING IO.[位置:{1}]", IO_Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
                return "";
            }
        }

        /**
    * @brief	Read the variable value in the VariableManager
    * @param	Int Io_Point
    * @return	(String) value
    */
        public static string JString_Read_Mem(int IO_Point)
        {
            // Unlike JString_Read, no buffer is allocated here; the native side returns a pointer
            // and its text is copied. Exceptions are logged and give an empty string.
            try
            {
                IntPtr ret;
                if (Environment.Is64BitProcess)
                {
                    ret = _dll_JString_Read_Mem_x64(IO_Point);
                }
                else
                {
                    ret = _dll_JString_Read_Mem_x86(IO_Point);
                }

                return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(ret);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("{0}[位置:{1}]", ex.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
            
            return string.Empty;
        }

        /**
    * @brief	Get String Tag Flag
    * @param	Int IO_Point
    * @return	(Bool)true/false
    */
        public static bool JString_Get_Tag_Flag(int IO_Point)
        {
            // Maps native 1 to true; every other value, including error codes, reads as false.
            if (Environment.Is64BitProcess)
            {
                return _dll_JString_Get_Tag_Flag_x64(IO_Point) == 1 ? true : false;
            }
            else
            {
                return _dll_JString_Get_Tag_Flag_x86(IO_Point) == 1 ? true : false;
            }
        }

        /**
    * @brief	Get String Tag Name
    * @param	Int IO_Point, Int Tag_Index
    * @return	(String)Tag name
    */
        public static string JString_Get_Tag_Name(int IO_Point, int Tag_Index)
        {
            try
            {
                IntPtr ret;
                if (Environment.Is64BitProcess)
                {
                    // Tag_Index is forwarded without a range check; whatever the native side
                    // returns for it is converted, with zero giving null as noted for the other
                    // pointer getters.
                    ret = _dll_JString_Get_Tag_Name_x64(IO_Point, Tag_Index);
                }
                else
                {
                    ret = _dll_JString_Get_Tag_Name_x86(IO_Point, Tag_Index);
                }

                return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(ret);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("{0}[位置:{1}]", ex.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
            
            return string.Empty;
        }

        /**
    * @brief	Get String Tag Type
    * @param	Int IO_Point
    * @return	(String)tag type
    */
        public static string JString_Get_Tag_Type(int IO_Point)
        {
            try
            {
                IntPtr ret;
                // Returns the tag type as text rather than an enum: the native ANSI string is
                // copied as-is.
                if (Environment.Is64BitProcess)
                {
                    ret = _dll_JString_Get_Tag_Type_x64(IO_Point);
                }
                else
                {
                    ret = _dll_JString_Get_Tag_Type_x86(IO_Point);
                }

                return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(ret);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("{0}[位置:{1}]", ex.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
            
            return string.Empty;
        }

        /**
    * @brief	Write string at the connected STRING IO.
    * @param	Int Io_Point
    * @param	String Write_Data
    * @return	(Bool)true/false
    */
        public static bool JString_Write(int IO_Point, string Write_Data)
        {
            // Write_Data goes straight to the native export. Only a return of 1 maps to true, so
            // any other code reports the write as failed.
            if (Environment.Is64BitProcess)
            {
                return _dll_JString_Write_x64(IO_Point, Write_Data) == 1 ? true : false;
            }
            else
            {
                return _dll_JString_Write_x86(IO_Point, Write_Data) == 1 ? true : false;
            }
        }

        /// <summary>
        /// Mutex variant of JString_Write with the same 1-means-true mapping. Like the other write
        /// wrappers, it does not catch exceptions.
        /// </summary>
        public static bool JString_Write_Mutex(int IO_Point, string Write_Data)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JString_Write_Mutex_x64(IO_Point, Write_Data) == 1 ? true : false;
            }
            else
            {
                return _dll_JString_Write_Mutex_x86(IO_Point, Write_Data) == 1 ? true : false;
            }
        }

        /// <summary>
        /// Resolves the name first and returns false without writing when the entry is not IO_S.
        /// </summary>
        public static bool JString_Write_Mutex(string IO_Name, string Write_Data)
        {
            IOMap IOData = JIO_Get_Map(IO_Name);
            if (IOData.IO_Type == IO_TYPE.IO_S)
            {
                return JString_Write_Mutex(IOData.IO_Point, Write_Data);
            }
            else
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("IO:{0} 不是STRING IO.[位置:{1}]", IO_Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
                return false;
            }
        }

        /**
    * @brief	Write to string_IO before breaking, pay attention to the mem_vroom and STRING region
    * @param	Int Io_Point
    * @param	String Write_Data
    */
        public static void JString_Write_Mem(int IO_Point, string Write_Data)
        {
            // The native call's result is not returned, so a caller of JString_Write_Mem cannot
            // learn whether the write succeeded.
            if (Environment.Is64BitProcess)
            {
                _dll_JString_Write_Mem_x64(IO_Point, Write_Data);
            }
            else
            {
                _dll_JString_Write_Mem_x86(IO_Point, Write_Data);
            }

        }

        /// <summary>
        /// Like JString_Write_Mem, this has no return value and no exception handling; errors from
        /// the native call reach the caller directly.
        /// </summary>
        public static void JString_Write_Message(int IO_Point, string Write_Data)
        {
            if (Environment.Is64BitProcess)
            {
                _dll_JString_Write_Message_x64(IO_Point, Write_Data);
            }
            else
            {
                _dll_JString_Write_Message_x86(IO_Point, Write_Data);
            }
        }
    }


}
