/*
 * Static wrappers on the partial class JSeqCon that read and write digital, analog and string IO
 * points and their settings, each forwarding to a pair of imports, one _x64 and one _x86, chosen
 * on every call by Environment.Is64BitProcess. Integer overloads take an IO point number directly.
 * String overloads first resolve a name through JIO_Get_Map, check that the returned IOMap has the
 * expected IO_Type (IO_D or IO_A), and then either forward its IO_Point or print a red message and
 * return a fallback value. Imports that hand back text return an IntPtr, which
 * Marshal.PtrToStringAnsi turns into a managed string, and an exception there is logged through
 * JPrint.JPrint_Red. Status codes from the imports become bool, and only 1 counts as success.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Reflection;


namespace SyvaNex.AlmeLor
{
    public partial class JSeqCon
    {
        #region " >>> DIGITAL <<< "

        /// <summary>
        /// Returns the input driver point of a digital IO point as the import reports it; the point
        /// number is passed through with no range check on this side of the call.
        /// </summary>
        public static int JDigital_Get_IDrv_Point(int IO_Point)
        {
            // The bitness test runs on every call rather than being cached, and only the import
            // that matches the running process is ever invoked, so the other one is never touched.
            if (Environment.Is64BitProcess == true)
            { return _dll_JDigital_Get_IDrv_Point_x64(IO_Point); }
            else
            { return _dll_JDigital_Get_IDrv_Point_x86(IO_Point); }
        }

        /// <summary>
        /// The import's result is returned as DRIVER_TYPE with no cast, so the import itself is
        /// declared to return that enum; compare JAnalog_Get_ODrv_Type, which casts.
        /// </summary>
        public static DRIVER_TYPE JDigital_Get_IDrv_Type(int IO_Point)
        {
            if (Environment.Is64BitProcess == true)
            { return _dll_JDigital_Get_IDrv_Type_x64(IO_Point); }
            else
            { return _dll_JDigital_Get_IDrv_Type_x86(IO_Point); }
        }

        /// <summary>
        /// IParam goes to the import as the caller's own array, so the caller must size it for
        /// whatever the import fills; JAnalog_Get_IParam instead copies through an unmanaged
        /// buffer.
        /// </summary>
        public static void JDigital_Get_IParam(int IO_Point, int[] IParam)
        {
            if (Environment.Is64BitProcess == true)
            { _dll_JDigital_Get_IParam_x64(IO_Point, IParam); }
            else
            { _dll_JDigital_Get_IParam_x86(IO_Point, IParam); }
        }

        /// <summary>
        /// Returns the configured maximum of a digital point, looked up by point number.
        /// </summary>
        public static int JDigital_Get_Max(int IO_Point)
        {
            if (Environment.Is64BitProcess == true)
            { return _dll_JDigital_Get_Max_x64(IO_Point); }
            else
            { return _dll_JDigital_Get_Max_x86(IO_Point); }
        }

        /// <summary>
        /// Name-based form: JIO_Get_Map resolves the name, and the integer overload is called only
        /// when the mapping says IO_D.
        /// </summary>
        public static int JDigital_Get_Max(string IO_Name)
        {
            IOMap _IOMap = JIO_Get_Map(IO_Name);
            if (_IOMap.IO_Type == IO_TYPE.IO_D)
            { return JDigital_Get_Max(_IOMap.IO_Point); }
            else
            {
                // The message names the IO and this method through GetCurrentMethod().Name; the
                // name alone does not say which overload logged it.
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("IO:{0} 不是DIGITAL IO.[位置:{1}]", IO_Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
                // A non-digital name yields 99999999 here. JDigital_Get_Min and JDigital_Get_Init
                // return UNUSE_IO_POINT in the same case, so callers must check each method
                // against its own fallback.
                return 99999999;
            }
        }

        /// <summary>
        /// Returns the configured minimum of a digital point, looked up by point number.
        /// </summary>
        public static int JDigital_Get_Min(int IO_Point)
        {
            if (Environment.Is64BitProcess == true)
            { return _dll_JDigital_Get_Min_x64(IO_Point); }
            else
            { return _dll_JDigital_Get_Min_x86(IO_Point); }
        }

        /// <summary>
        /// Same lookup-and-forward pattern as the name-based JDigital_Get_Max, with only an IO_D
        /// mapping let through.
        /// </summary>
        public static int JDigital_Get_Min(string IO_Name)
        {
            IOMap _IOMap = JIO_Get_Map(IO_Name);
            if (_IOMap.IO_Type == IO_TYPE.IO_D)
            { return JDigital_Get_Min(_IOMap.IO_Point); }
            else
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("IO:{0} 不是DIGITAL IO.[位置:{1}]", IO_Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
                // Fallback for a name that is not digital; it shares its type with real minimums,
                // so a caller can only tell the two apart by comparing against UNUSE_IO_POINT.
                return UNUSE_IO_POINT;
            }
        }

        /// <summary>
        /// Returns the initial value configured for a digital point.
        /// </summary>
        public static int JDigital_Get_Init(int IO_Point)
        {
            if (Environment.Is64BitProcess == true)
            { return _dll_JDigital_Get_Init_x64(IO_Point); }
            else
            { return _dll_JDigital_Get_Init_x86(IO_Point); }
        }

        /// <summary>
        /// Resolves the name and accepts only IO_D mappings, like the other digital name overloads.
        /// </summary>
        public static int JDigital_Get_Init(string IO_Name)
        {
            IOMap _IOMap = JIO_Get_Map(IO_Name);
            if (_IOMap.IO_Type == IO_TYPE.IO_D)
            {
                // Calls the import directly with _IOMap.IO_Point instead of going through
                // JDigital_Get_Init(int); the branch and the result are the same either way.
                if (Environment.Is64BitProcess == true)
                { return _dll_JDigital_Get_Init_x64(_IOMap.IO_Point); }
                else
                { return _dll_JDigital_Get_Init_x86(_IOMap.IO_Point); }
            }
            else
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("IO:{0} 不是DIGITAL IO.[位置:{1}]", IO_Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
                return UNUSE_IO_POINT;
            }
            
        }


        /// <summary>
        /// The int from the import is cast to DIGITAL_MODE. A C# enum cast never fails, so a code
        /// outside the declared members arrives as an unnamed enum value rather than as an
        /// exception.
        /// </summary>
        public static DIGITAL_MODE JDigital_Get_Mode(int IO_Point)
        {
            if (Environment.Is64BitProcess == true)
            { return (DIGITAL_MODE)_dll_JDigital_Get_Mode_x64(IO_Point); }
            else
            { return (DIGITAL_MODE)_dll_JDigital_Get_Mode_x86(IO_Point); }
        }

        /// <summary>
        /// Returns the point's name as a managed string, or an empty string if converting it
        /// throws.
        /// </summary>
        public static string JDigital_Get_Name(int IO_Point)
        {

            try
            {
                IntPtr lpValue;
                // The import returns a pointer to ANSI text, which is read here but not freed.
                if (Environment.Is64BitProcess == true)
                { lpValue = _dll_JDigital_Get_Name_x64(IO_Point); }
                else
                { lpValue = _dll_JDigital_Get_Name_x86(IO_Point); }

                // If the pointer is zero, PtrToStringAnsi returns null rather than throwing, so
                // callers may get null as well as an empty string.
                return Marshal.PtrToStringAnsi(lpValue);

            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("{0}[位置:{1}]", ex.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
            // Reached only after an exception, because the try block returns on success.
            return string.Empty;
        }

        /// <summary>
        /// Returns the output driver name of a digital point; this version returns from inside the
        /// catch, with the same outcome as the methods that return after it.
        /// </summary>
        public static string JDigital_Get_ODrv_Name(int IO_Point)
        {
            try
            {
                IntPtr lpValue;
                if (Environment.Is64BitProcess == true)
                { lpValue = _dll_JDigital_Get_ODrv_Name_x64(IO_Point); }
                else
                { lpValue = _dll_JDigital_Get_ODrv_Name_x86(IO_Point); }

                return Marshal.PtrToStringAnsi(lpValue);

            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("{0}[位置:{1}]", ex.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name));
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns the output driver point of a digital point as the import reports it.
        /// </summary>
        public static int JDigital_Get_ODrv_Point(int IO_Point)
        {
            if (Environment.Is64BitProcess == true)
            { return _dll_JDigital_Get_ODrv_Point_x64(IO_Point); }
            else
            { return _dll_JDigital_Get_ODrv_Point_x86(IO_Point); }
        }

        /// <summary>
        /// Output-side twin of JDigital_Get_IDrv_Type; the enum comes straight from the import.
        /// </summary>
        public static DRIVER_TYPE JDigital_Get_ODrv_Type(int IO_Point)
        {
            if (Environment.Is64BitProcess == true)
            { return _dll_JDigital_Get_ODrv_Type_x64(IO_Point); }
            else
            { return _dll_JDigital_Get_ODrv_Type_x86(IO_Point); }
        }

        /// <summary>
        /// Like JDigital_Get_IParam, OParam is passed to the import as the caller's own array.
        /// </summary>
        public static void JDigital_Get_OParam(int IO_Point, int[] OParam)
        {
            if (Environment.Is64BitProcess == true)
            { _dll_JDigital_Get_OParam_x64(IO_Point, OParam); }
            else
            { _dll_JDigital_Get_OParam_x86(IO_Point, OParam); }
        }

        /// <summary>
        /// Returns the unit text of a digital point; a conversion exception is logged and answered
        /// with an empty string.
        /// </summary>
        public static string JDigital_Get_Unit(int IO_Point)
        {
            try
            {
                IntPtr lpValue;
                if (Environment.Is64BitProcess == true)
                { lpValue = _dll_JDigital_Get_Unit_x64(IO_Point); }
                else
                { lpValue = _dll_JDigital_Get_Unit_x86(IO_Point); }

                return Marshal.PtrToStringAnsi(lpValue);


            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("{0}[位置:{1}]", ex.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name));
                return string.Empty;
            }
        }

        /// <summary>
        /// Only a return code of exactly 1 counts as success; 0, negatives and every other code
        /// give false. Read_Value holds whatever the import left in it, whatever the result.
        /// </summary>
        public static bool JDigital_Read(int IO_Point, ref int Read_Value)
        {
            if (Environment.Is64BitProcess == true)
            { if (_dll_JDigital_Read_x64(IO_Point, ref Read_Value) == 1) return true; else return false; }
            else
            { if (_dll_JDigital_Read_x86(IO_Point, ref Read_Value) == 1) return true; else return false; }
        }
        /// <summary>
        /// Convenience form for callers that want only the value.
        /// </summary>
        public static int JDigital_Read(int IO_Point)
        {
            // Seeded with 0, so if the import leaves the reference untouched the caller gets 0.
            int Read_Value = 0;
            // The success flag is dropped here; callers that need to detect a failed read must use
            // the ref overload.
            JDigital_Read(IO_Point, ref Read_Value);
            return Read_Value;
        }

        /// <summary>
        /// Returns the import's _Mem value directly, with no status code, unlike JDigital_Read.
        /// </summary>
        public static int JDigital_Read_Mem(int IO_Point)
        {
            if (Environment.Is64BitProcess == true)
            { return _dll_JDigital_Read_Mem_x64(IO_Point); }
            else
            { return _dll_JDigital_Read_Mem_x86(IO_Point); }
        }

        /// <summary>
        /// Writes Write_Data to the point and reports true only when the import returns 1.
        /// </summary>
        public static bool JDigital_Write(int IO_Point, int Write_Data)
        {
            if (Environment.Is64BitProcess == true)
            { if (_dll_JDigital_Write_x64(IO_Point, Write_Data) == 1) return true; else return false; }
            else
            { if (_dll_JDigital_Write_x86(IO_Point, Write_Data) == 1) return true; else return false; }
        }

        /// <summary>
        /// Returns nothing, so a caller gets no sign of whether the _Mem write took effect.
        /// </summary>
        public static void JDigital_Write_Mem(int IO_Point,int Write_Data)
        {
            if (Environment.Is64BitProcess == true)
            { _dll_JDigital_Write_Mem_x64(IO_Point, Write_Data); }
            else
            { _dll_JDigital_Write_Mem_x86(IO_Point, Write_Data); }
        }





        #endregion " >>> DIGITAL <<< "

        #region " >>> ANALOG <<< "

        /// <summary>
        /// Returns the annotation text of an analog point, or an empty string after a logged
        /// exception.
        /// </summary>
        public static string JAnalog_Get_Annotation(int IO_Point)
        {
            try
            {
                IntPtr lpValue;
                if (Environment.Is64BitProcess == true)
                { lpValue = _dll_JAnalog_Get_Annotation_x64(IO_Point); }
                else
                { lpValue = _dll_JAnalog_Get_Annotation_x86(IO_Point); }

                return Marshal.PtrToStringAnsi(lpValue);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("{0}[位置:{1}]", ex.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
            return string.Empty;
        }

        /// <summary>
        /// Resolves the name and forwards only IO_A mappings; any other type is logged and gives an
        /// empty string.
        /// </summary>
        public static string JAnalog_Get_Annotation(string IO_Name)
        {
            IOMap _IOMap = JIO_Get_Map(IO_Name);
            if (_IOMap.IO_Type == IO_TYPE.IO_A)
            { return JAnalog_Get_Annotation(_IOMap.IO_Point); }
            else
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("IO:{0} 不是ANALOG IO.[位置:{1}]", IO_Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns the Append text of an analog point, converted from the returned ANSI pointer.
        /// </summary>
        public static string JAnalog_Get_Append(int IO_Point)
        {
            try
            {
                IntPtr lpValue;
                if (Environment.Is64BitProcess == true)
                { lpValue = _dll_JAnalog_Get_Append_x64(IO_Point); }
                else
                { lpValue = _dll_JAnalog_Get_Append_x86(IO_Point); }

                return Marshal.PtrToStringAnsi(lpValue);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("{0}[位置:{1}]", ex.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
            return string.Empty;
        }

        /// <summary>
        /// Name-based form of JAnalog_Get_Append, with the same IO_A check and empty-string
        /// fallback.
        /// </summary>
        public static string JAnalog_Get_Append(string IO_Name)
        {
            IOMap _IOMap = JIO_Get_Map(IO_Name);
            if (_IOMap.IO_Type == IO_TYPE.IO_A)
            { return JAnalog_Get_Append(_IOMap.IO_Point); }
            else
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("IO:{0} 不是ANALOG IO.[位置:{1}]", IO_Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
                return string.Empty;
            }
        }

        /// <summary>
        /// True only when the import returns 1 for the point's tag flag.
        /// </summary>
        public static bool JAnalog_Get_Tag_Flag(int IO_Point)
        {
            if (Environment.Is64BitProcess == true)
            { if (_dll_JAnalog_Get_Tag_Flag_x64(IO_Point) == 1) return true; else return false; }
            else
            { if (_dll_JAnalog_Get_Tag_Flag_x86(IO_Point) == 1) return true; else return false; }
        }

        /// <summary>
        /// A non-analog name gives false, which a caller cannot tell apart from a point whose flag
        /// is simply off.
        /// </summary>
        public static bool JAnalog_Get_Tag_Flag(string IO_Name)
        {
            IOMap _IOMap = JIO_Get_Map(IO_Name);
            if (_IOMap.IO_Type == IO_TYPE.IO_A)
            { return JAnalog_Get_Tag_Flag(_IOMap.IO_Point); }
            else
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("IO:{0} 不是ANALOG IO.[位置:{1}]", IO_Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
                return false;
            }
        }

        /// <summary>
        /// Tag_Index goes to the import unchecked, together with IO_Point, and the import decides
        /// which tag text comes back.
        /// </summary>
        public static string JAnalog_Get_Tag_Name(int IO_Point, int Tag_Index)
        {
            try
            {
                IntPtr lpValue;
                if (Environment.Is64BitProcess == true)
                { lpValue = _dll_JAnalog_Get_Tag_Name_x64(IO_Point, Tag_Index); }
                else
                { lpValue = _dll_JAnalog_Get_Tag_Name_x86(IO_Point, Tag_Index); }

                return Marshal.PtrToStringAnsi(lpValue);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("{0}[位置:{1}]", ex.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns the tag type of an analog point as text, not as an enum.
        /// </summary>
        public static string JAnalog_Get_Tag_Type(int IO_Point)
        {
            try
            {
                IntPtr lpValue;
                if (Environment.Is64BitProcess == true)
                { lpValue = _dll_JAnalog_Get_Tag_Type_x64(IO_Point); }
                else
                { lpValue = _dll_JAnalog_Get_Tag_Type_x86(IO_Point); }

                return Marshal.PtrToStringAnsi(lpValue);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("{0}[位置:{1}]", ex.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
            return string.Empty;
        }

        /// <summary>
        /// Name-based form of JAnalog_Get_Tag_Type, with the IO_A check and an empty-string
        /// fallback.
        /// </summary>
        public static string JAnalog_Get_Tag_Type(string IO_Name)
        {
            IOMap _IOMap = JIO_Get_Map(IO_Name);
            if (_IOMap.IO_Type == IO_TYPE.IO_A)
            { return JAnalog_Get_Tag_Type(_IOMap.IO_Point); }
            else
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("IO:{0} 不是ANALOG IO.[位置:{1}]", IO_Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns the point's decimal setting as the import reports it; JAnalog_Set_Decimal writes
        /// the same setting.
        /// </summary>
        public static int JAnalog_Get_Decimal(int IO_Point)
        {
            if (Environment.Is64BitProcess == true)
            { return _dll_JAnalog_Get_Decimal_x64(IO_Point); }
            else
            { return _dll_JAnalog_Get_Decimal_x86(IO_Point); }
        }

        /// <summary>
        /// Returns the input driver name of an analog point, or an empty string after a logged
        /// exception.
        /// </summary>
        public static string JAnalog_Get_IDrv_Name(int IO_Point)
        {
            try
            {
                IntPtr lpValue;
                if (Environment.Is64BitProcess == true)
                { lpValue = _dll_JAnalog_Get_IDrv_Name_x64(IO_Point); }
                else
                { lpValue = _dll_JAnalog_Get_IDrv_Name_x86(IO_Point); }

                return Marshal.PtrToStringAnsi(lpValue);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("{0}[位置:{1}]", ex.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns the input driver point of an analog point.
        /// </summary>
        public static int JAnalog_Get_IDrv_Point(int IO_Point)
        {
            if (Environment.Is64BitProcess == true)
            { return _dll_JAnalog_Get_IDrv_Point_x64(IO_Point); }
            else
            { return _dll_JAnalog_Get_IDrv_Point_x86(IO_Point); }
        }

        /// <summary>
        /// Returns the enum directly from the import, like JDigital_Get_IDrv_Type.
        /// </summary>
        public static DRIVER_TYPE JAnalog_Get_IDrv_Type(int IO_Point)
        {
            if (Environment.Is64BitProcess == true)
            { return _dll_JAnalog_Get_IDrv_Type_x64(IO_Point); }
            else
            { return _dll_JAnalog_Get_IDrv_Type_x86(IO_Point); }
        }

        /// <summary>
        /// Calls the import directly with the mapped point instead of going through the integer
        /// overload.
        /// </summary>
        public static DRIVER_TYPE JAnalog_Get_IDrv_Type(string IO_Name)
        {
            IOMap _IOMap = JIO_Get_Map(IO_Name);
            if (_IOMap.IO_Type == IO_TYPE.IO_A)
            {
                if (Environment.Is64BitProcess == true)
                { return _dll_JAnalog_Get_IDrv_Type_x64(_IOMap.IO_Point); }
                else
                { return _dll_JAnalog_Get_IDrv_Type_x86(_IOMap.IO_Point); }
            }
            else
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("IO:{0} 不是ANALOG IO.[位置:{1}]", IO_Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
                // A non-analog name is reported as DRIVER_UNKNOWN, so callers cannot tell it from
                // a real point whose driver type is unknown.
                return DRIVER_TYPE.DRIVER_UNKNOWN;
            }
            
        }

        /// <summary>
        /// The import writes into an unmanaged buffer sized by WAFER_SIZE_12, and three ints from
        /// it are then copied into IParam starting at index 0.
        /// </summary>
        public static void JAnalog_Get_IParam(int IO_Point, int[] IParam)
        {
            // Allocated before the try so that finally can always free it; an exception from
            // AllocHGlobal itself is outside the try and reaches the caller.
            IntPtr TPVarPtr_IParam = Marshal.AllocHGlobal(WAFER_SIZE_12);
            try
            {
                if (Environment.Is64BitProcess == true)
                { _dll_JAnalog_Get_IParam_x64(IO_Point, TPVarPtr_IParam); }
                else
                { _dll_JAnalog_Get_IParam_x86(IO_Point, TPVarPtr_IParam); }
                // Copies exactly 3 Int32 values, which is 12 bytes, so WAFER_SIZE_12 must be at
                // least that. IParam must be non-null with a length of at least 3; otherwise
                // Marshal.Copy throws before copying, the catch logs it, and IParam is left
                // unchanged.
                Marshal.Copy(TPVarPtr_IParam, IParam, 0, 3);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("{0}[位置:{1}]", ex.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
            finally
            {
                // Runs on every path, including after a logged exception, so the buffer never
                // outlives the call.
                Marshal.FreeHGlobal(TPVarPtr_IParam);
            }
        }

        /// <summary>
        /// Returns the analog maximum as a double straight from the import.
        /// </summary>
        public static double JAnalog_Get_Max(int IO_Point)
        {
            if (Environment.Is64BitProcess == true)
            { return _dll_JAnalog_Get_Max_x64(IO_Point); }
            else
            { return _dll_JAnalog_Get_Max_x86(IO_Point); }
        }

        /// <summary>
        /// Resolves the name, accepts only IO_A, and calls the import directly with the mapped
        /// point.
        /// </summary>
        public static double JAnalog_Get_Max(string IO_Name)
        {
            IOMap _IOMap = JIO_Get_Map(IO_Name);
            if (_IOMap.IO_Type == IO_TYPE.IO_A)
            {
                if (Environment.Is64BitProcess == true)
                { return _dll_JAnalog_Get_Max_x64(_IOMap.IO_Point); }
                else
                { return _dll_JAnalog_Get_Max_x86(_IOMap.IO_Point); }
            }
            else
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("IO:{0} 不是ANALOG IO.[位置:{1}]", IO_Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
                // A non-analog name yields 0, which cannot be told apart from a real configured
                // maximum of 0.
                return 0;
            }
            
        }

        /// <summary>
        /// Returns the analog minimum as a double straight from the import.
        /// </summary>
        public static double JAnalog_Get_Min(int IO_Point)
        {
            if (Environment.Is64BitProcess == true)
            { return _dll_JAnalog_Get_Min_x64(IO_Point); }
            else
            { return _dll_JAnalog_Get_Min_x86(IO_Point); }
        }

        /// <summary>
        /// Same pattern as the name-based JAnalog_Get_Max, with 0 as the fallback.
        /// </summary>
        public static double JAnalog_Get_Min(string IO_Name)
        {
            IOMap _IOMap = JIO_Get_Map(IO_Name);
            if (_IOMap.IO_Type == IO_TYPE.IO_A)
            {
                if (Environment.Is64BitProcess == true)
                { return _dll_JAnalog_Get_Min_x64(_IOMap.IO_Point); }
                else
                { return _dll_JAnalog_Get_Min_x86(_IOMap.IO_Point); }
            }
            else
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("IO:{0} 不是ANALOG IO.[位置:{1}]", IO_Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
                return 0;
            }
            
        }

        /// <summary>
        /// Returns the initial analog value straight from the import.
        /// </summary>
        public static double JAnalog_Get_Init(int IO_Point)
        {
            if (Environment.Is64BitProcess == true)
            { return _dll_JAnalog_Get_Init_x64(IO_Point); }
            else
            { return _dll_JAnalog_Get_Init_x86(IO_Point); }
        }

        /// <summary>
        /// Name-based form of JAnalog_Get_Init; a non-analog name gives 0.
        /// </summary>
        public static double JAnalog_Get_Init(string IO_Name)
        {
            IOMap _IOMap = JIO_Get_Map(IO_Name);
            if (_IOMap.IO_Type == IO_TYPE.IO_A)
            {
                if (Environment.Is64BitProcess == true)
                { return _dll_JAnalog_Get_Init_x64(_IOMap.IO_Point); }
                else
                { return _dll_JAnalog_Get_Init_x86(_IOMap.IO_Point); }
            }
            else
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("IO:{0} 不是ANALOG IO.[位置:{1}]", IO_Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
                return 0;
            }
            
        }

        /// <summary>
        /// Returns the unit text of an analog point.
        /// </summary>
        public static string JAnalog_Get_Unit(int IO_Point)
        {
            try
            {
                IntPtr lpValue;
                if (Environment.Is64BitProcess == true)
                { lpValue = _dll_JAnalog_Get_Unit_x64(IO_Point); }
                else
                { lpValue = _dll_JAnalog_Get_Unit_x86(IO_Point); }

                return Marshal.PtrToStringAnsi(lpValue);
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, this log line puts the method name first and the
                // exception text after it, with no bracketed location.
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", System.Reflection.MethodBase.GetCurrentMethod().Name + " " + ex.ToString());
            }
            return string.Empty;
        }

        /// <summary>
        /// Cast to ANALOG_MODE; as with DIGITAL_MODE, an undefined code becomes an unnamed enum
        /// value instead of an error.
        /// </summary>
        public static ANALOG_MODE JAnalog_Get_Mode(int IO_Point)
        {
            if (Environment.Is64BitProcess == true)
            { return (ANALOG_MODE)_dll_JAnalog_Get_Mode_x64(IO_Point); }
            else
            { return (ANALOG_MODE)_dll_JAnalog_Get_Mode_x86(IO_Point); }
        }

        /// <summary>
        /// Returns the name of an analog point; a zero pointer from the import gives null.
        /// </summary>
        public static string JAnalog_Get_Name(int IO_Point)
        {
            try
            {
                IntPtr lpValue;
                if (Environment.Is64BitProcess == true)
                { lpValue = _dll_JAnalog_Get_Name_x64(IO_Point); }
                else
                { lpValue = _dll_JAnalog_Get_Name_x86(IO_Point); }

                return Marshal.PtrToStringAnsi(lpValue);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("{0}[位置:{1}]", ex.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns the output driver name of an analog point, or an empty string after a logged
        /// exception.
        /// </summary>
        public static string JAnalog_Get_ODrv_Name(int IO_Point)
        {
            try
            {
                IntPtr lpValue;
                if (Environment.Is64BitProcess == true)
                { lpValue = _dll_JAnalog_Get_ODrv_Name_x64(IO_Point); }
                else
                { lpValue = _dll_JAnalog_Get_ODrv_Name_x86(IO_Point); }

                return Marshal.PtrToStringAnsi(lpValue);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("{0}[位置:{1}]", ex.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
            return string.Empty;
        }

        /// <summary>
        /// Forwards to the integer overload only for IO_A mappings.
        /// </summary>
        public static string JAnalog_Get_ODrv_Name(string IO_Name)
        {
            IOMap _IOMap = JIO_Get_Map(IO_Name);
            if (_IOMap.IO_Type == IO_TYPE.IO_A)
            {
                return JAnalog_Get_ODrv_Name(_IOMap.IO_Point);
            }
            else
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("IO:{0} 不是ANALOG IO.[位置:{1}]", IO_Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns the output driver point of an analog point.
        /// </summary>
        public static int JAnalog_Get_ODrv_Point(int IO_Point)
        {
            if (Environment.Is64BitProcess == true)
            { return _dll_JAnalog_Get_ODrv_Point_x64(IO_Point); }
            else
            { return _dll_JAnalog_Get_ODrv_Point_x86(IO_Point); }
        }

        /// <summary>
        /// The import here returns a value that needs an explicit cast to DRIVER_TYPE, unlike
        /// JAnalog_Get_IDrv_Type; undefined codes are not rejected.
        /// </summary>
        public static DRIVER_TYPE JAnalog_Get_ODrv_Type(int IO_Point)
        {
            if (Environment.Is64BitProcess == true)
            { return (DRIVER_TYPE)_dll_JAnalog_Get_ODrv_Type_x64(IO_Point); }
            else
            { return (DRIVER_TYPE)_dll_JAnalog_Get_ODrv_Type_x86(IO_Point); }
        }

        /// <summary>
        /// Output-side twin of JAnalog_Get_IParam, with the same buffer size, the same three-int
        /// copy and the same cleanup.
        /// </summary>
        public static void JAnalog_Get_OParam(int IO_Point, int[] OParam)
        {
            IntPtr TPVarPtr_OParam = Marshal.AllocHGlobal(WAFER_SIZE_12);
            try
            {
                if (Environment.Is64BitProcess == true)
                { _dll_JAnalog_Get_OParam_x64(IO_Point, TPVarPtr_OParam); }
                else
                { _dll_JAnalog_Get_OParam_x86(IO_Point, TPVarPtr_OParam); }
                // OParam must hold at least 3 elements; a shorter or null array makes Copy throw,
                // and the catch only logs it.
                Marshal.Copy(TPVarPtr_OParam, OParam, 0, 3);

            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("{0}[位置:{1}]", ex.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
            finally
            {
                // Frees the buffer whether or not the import call or the copy threw.
                Marshal.FreeHGlobal(TPVarPtr_OParam);
            }
        }

        /// <summary>
        /// True only when the import reports exactly 1 as the point's read status.
        /// </summary>
        public static bool JAnalog_Get_Read_Status(int IO_Point)
        {
            if (Environment.Is64BitProcess == true)
            { if (_dll_JAnalog_Get_Read_Status_x64(IO_Point) == 1) return true; else return false; }
            else
            { if (_dll_JAnalog_Get_Read_Status_x86(IO_Point) == 1) return true; else return false; }
        }

        /// <summary>
        /// Returns the SIntlk_Use setting as bool, with only 1 mapping to true.
        /// </summary>
        public static bool JAnalog_Get_SIntlk_Use(int IO_Point)
        {
            if (Environment.Is64BitProcess == true)
            { if (_dll_JAnalog_Get_SIntlk_Use_x64(IO_Point) == 1) return true; else return false; }
            else
            { if (_dll_JAnalog_Get_SIntlk_Use_x86(IO_Point) == 1) return true; else return false; }
        }

        /// <summary>
        /// Same 1-to-true mapping for the VIntlk_Use setting.
        /// </summary>
        public static bool JAnalog_Get_VIntlk_Use(int IO_Point)
        {
            if (Environment.Is64BitProcess == true)
            { if (_dll_JAnalog_Get_VIntlk_Use_x64(IO_Point) == 1) return true; else return false; }
            else
            { if (_dll_JAnalog_Get_VIntlk_Use_x86(IO_Point) == 1) return true; else return false; }
        }

        /// <summary>
        /// Analog read through a ref double; true only when the import returns 1.
        /// </summary>
        public static bool JAnalog_Read(int IO_Point, ref double Read_Value)
        {
            if (Environment.Is64BitProcess == true)
            { if (_dll_JAnalog_Read_x64(IO_Point, ref Read_Value) == 1) return true; else return false; }
            else
            { if (_dll_JAnalog_Read_x86(IO_Point, ref Read_Value) == 1) return true; else return false; }
        }
        /// <summary>
        /// Value-only form; the status is dropped, and Read_Value stays 0 if the import does not
        /// write it.
        /// </summary>
        public static double JAnalog_Read(int IO_Point)
        {
            double Read_Value = 0;
            JAnalog_Read(IO_Point, ref Read_Value);
            return Read_Value;
        }

        /// <summary>
        /// Name-based form that keeps the status: a non-analog name is logged, returns false and
        /// leaves Read_Value as the caller passed it.
        /// </summary>
        public static bool JAnalog_Read(string IO_Name, ref double Read_Value)
        {
            IOMap _IOMap = JIO_Get_Map(IO_Name);
            if (_IOMap.IO_Type == IO_TYPE.IO_A)
            { return JAnalog_Read(_IOMap.IO_Point, ref Read_Value); }
            else
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("IO:{0} 不是ANALOG IO.[位置:{1}]", IO_Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
                return false;
            }
        }

        /// <summary>
        /// Returns the analog _Mem value directly, with no status.
        /// </summary>
        public static double JAnalog_Read_Mem(int IO_Point)
        {
            if (Environment.Is64BitProcess == true)
            { return _dll_JAnalog_Read_Mem_x64(IO_Point); }
            else
            { return _dll_JAnalog_Read_Mem_x86(IO_Point); }
        }

        /// <summary>
        /// A non-analog name gives 0, the same as a stored value of 0.
        /// </summary>
        public static double JAnalog_Read_Mem(string IO_Name)
        {
            IOMap _IOMap = JIO_Get_Map(IO_Name);
            if (_IOMap.IO_Type == IO_TYPE.IO_A)
            {
                if (Environment.Is64BitProcess == true)
                { return _dll_JAnalog_Read_Mem_x64(_IOMap.IO_Point); }
                else
                { return _dll_JAnalog_Read_Mem_x86(_IOMap.IO_Point); }
            }
            else
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("IO:{0} 不是ANALOG IO.[位置:{1}]", IO_Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
                return 0;
            }
        }

        /// <summary>
        /// Reads the point's value as text through a 64-byte unmanaged buffer that the import
        /// fills.
        /// </summary>
        public static bool JAnalog_Read_Str(int IO_Point, ref string IO_Value)
        {
            IntPtr ReadValue = Marshal.AllocHGlobal(64);
            // Stays false if an exception occurs before a status is set, so a thrown error and a
            // non-1 code look the same to the caller.
            bool bStatus = false;

            try
            {
                if (Environment.Is64BitProcess == true)
                { if (_dll_JAnalog_Read_Str_x64(IO_Point, ReadValue) == 1) bStatus = true; else bStatus = false; ; }
                else
                { if (_dll_JAnalog_Read_Str_x86(IO_Point, ReadValue) == 1) bStatus = true; else bStatus = false; ; }
                // The text is read even when the status is false, so IO_Value takes whatever the
                // buffer holds after any completed import call; it is left untouched only if an
                // exception came before this line.
                IO_Value = Marshal.PtrToStringAnsi(ReadValue);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("{0}[位置:{1}]", ex.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
            finally
            {
                // Frees the buffer on every path; IO_Value is by then a managed copy, so freeing
                // does not affect it.
                Marshal.FreeHGlobal(ReadValue);
            }
            
            // Returned after cleanup rather than from inside the try, so the buffer is freed
            // before the result is seen.
            return bStatus;
        }
        /// <summary>
        /// Name-based form; a non-analog name returns false without touching IO_Value.
        /// </summary>
        public static bool JAnalog_Read_Str(string IO_Name, ref string IO_Value)
        {
            IOMap _IOMap = JIO_Get_Map(IO_Name);
            if (_IOMap.IO_Type == IO_TYPE.IO_A)
            { return JAnalog_Read_Str(_IOMap.IO_Point, ref IO_Value); }
            else
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("IO:{0} 不是ANALOG IO.[位置:{1}]", IO_Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
                return false;
            }
        }

        /// <summary>
        /// Passes Write_Value to the import as a managed string; true only when the import returns
        /// 1.
        /// </summary>
        public static bool JAnalog_Write_Str(int IO_Point, string Write_Value)
        {
            if (Environment.Is64BitProcess == true)
            { if (_dll_JAnalog_Write_Str_x64(IO_Point, Write_Value) == 1) return true; else return false; }
            else
            { if (_dll_JAnalog_Write_Str_x86(IO_Point, Write_Value) == 1) return true; else return false; }
        }

        /// <summary>
        /// Forwards to the integer overload for IO_A mappings and returns false for any other type.
        /// </summary>
        public static bool JAnalog_Write_Str(string IO_Name, string Write_Value)
        {
            IOMap _IOMap = JIO_Get_Map(IO_Name);
            if (_IOMap.IO_Type == IO_TYPE.IO_A)
            { return JAnalog_Write_Str(_IOMap.IO_Point, Write_Value); }
            else
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("IO:{0} 不是ANALOG IO.[位置:{1}]", IO_Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
                return false;
            }
        }

        /// <summary>
        /// True only when the import returns 1 for the Reset_Shape call on this point.
        /// </summary>
        public static bool JAnalog_Reset_Shape(int IO_Point)
        {
            if (Environment.Is64BitProcess == true)
            { if (_dll_JAnalog_Reset_Shape_x64(IO_Point) == 1) return true; else return false; }
            else
            { if (_dll_JAnalog_Reset_Shape_x86(IO_Point) == 1) return true; else return false; }
        }

        /// <summary>
        /// Sets the value that JAnalog_Get_Decimal returns; no status comes back.
        /// </summary>
        public static void JAnalog_Set_Decimal(int IO_Point, int Decimal)
        {
            if (Environment.Is64BitProcess == true)
            { _dll_JAnalog_Set_Decimal_x64(IO_Point, Decimal); }
            else
            { _dll_JAnalog_Set_Decimal_x86(IO_Point, Decimal); }
        }

        /// <summary>
        /// Writes a double to the point and reports success only for a return code of 1.
        /// </summary>
        public static bool JAnalog_Write(int IO_Point, double Write_Data)
        {
            if (Environment.Is64BitProcess == true)
            { if (_dll_JAnalog_Write_x64(IO_Point, Write_Data) == 1) return true; else return false; }
            else
            { if (_dll_JAnalog_Write_x86(IO_Point, Write_Data) == 1) return true; else return false; }
        }

        /// <summary>
        /// Name-based write; a non-analog name is logged and gives false, with no write made.
        /// </summary>
        public static bool JAnalog_Write(string IO_Name, double Write_Data)
        {
            IOMap _IOMap = JIO_Get_Map(IO_Name);
            if (_IOMap.IO_Type == IO_TYPE.IO_A)
            { return JAnalog_Write(_IOMap.IO_Point, Write_Data); }
            else
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("IO:{0} 不是ANALOG IO.[位置:{1}]", IO_Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
                return false;
            }
        }

        /// <summary>
        /// Writes the _Mem value without any status.
        /// </summary>
        public static void JAnalog_Write_Mem(int IO_Point, double Write_Data)
        {
            if (Environment.Is64BitProcess == true)
            { _dll_JAnalog_Write_Mem_x64(IO_Point, Write_Data); }
            else
            { _dll_JAnalog_Write_Mem_x86(IO_Point, Write_Data); }
        }

        /// <summary>
        /// Name-based _Mem write; a non-analog name only produces the red log line, since the
        /// method returns nothing.
        /// </summary>
        public static void JAnalog_Write_Mem(string IO_Name, double Write_Data)
        {
            IOMap _IOMap = JIO_Get_Map(IO_Name);
            if (_IOMap.IO_Type == IO_TYPE.IO_A)
            {
                if (Environment.Is64BitProcess == true)
                { _dll_JAnalog_Write_Mem_x64(_IOMap.IO_Point, Write_Data); }
                else
                { _dll_JAnalog_Write_Mem_x86(_IOMap.IO_Point, Write_Data); }
            }
            else
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("IO:{0} 不是ANALOG IO.[位置:{1}]", IO_Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }
        #endregion " >>> ANALOG <<< "  
        #region " >>> STRING <<< "

        /// <summary>
        /// Returns the annotation of a string-type point in the same way as JAnalog_Get_Annotation;
        /// no name-based overload exists in this region.
        /// </summary>
        public static string JString_Get_Annotation(int IO_Point)
        {
            try
            {
                IntPtr lpValue;
                if (Environment.Is64BitProcess == true)
                { lpValue = _dll_JString_Get_Annotation_x64(IO_Point); }
                else
                { lpValue = _dll_JString_Get_Annotation_x86(IO_Point); }

                return Marshal.PtrToStringAnsi(lpValue);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("{0}[位置:{1}]", ex.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
            return string.Empty;
        }
        #endregion " >>> STRING <<< "
    }
}
