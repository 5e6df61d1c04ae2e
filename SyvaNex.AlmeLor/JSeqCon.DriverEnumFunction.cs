using SyvaNex.AlmeLor;
using System;
using System.Collections.Generic;
using System.Linq;


namespace SyvaNex.AlmeLor

{
    public partial class JSeqCon
    {
        /// <summary>
        /// Name of a driver by point. Exceptions are logged and give an empty string. A null native
        /// pointer gives null.
        /// </summary>
        public static string JDriver_Get_Name(int Driver_Point)
        {
            try
            {
                IntPtr ret;
                if (Environment.Is64BitProcess)
                {
                    ret = _dll_JDriver_Get_Name_x64(Driver_Point);
                }
                else
                {
                    ret = _dll_JDriver_Get_Name_x86(Driver_Point);
                }

                return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(ret);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("{0}[位置:{1}]", ex.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name));
                return string.Empty;
            }
        }

        /**
    * @brief	Gets the number of data stored in the Enum driver
    * @param	Int Enum_Point
    * @return	(Int)Number of data
    */
        public static int JEnum_Get_Data_Count(int Enum_Point)
        {
            // Element count as reported by native. JEnum_Get_DData_All and JEnum_Get_SData_All get
            // their own count from the call that returns the data, not from this method.
            if (Environment.Is64BitProcess)
            {
                return _dll_JEnum_Get_Data_Count_x64(Enum_Point);
            }
            else
            {
                return _dll_JEnum_Get_Data_Count_x86(Enum_Point);
            }
        }

        /**
    * @brief	Get all the data stored in the Enum driver
    * @param	Int Enum_Point
    * @param	List<int> Item_List
    * @return	(Int)Number of data
    */
        public static int JEnum_Get_DData_All(int Enum_Point, ref List<int> Item_List)
        {
            // Items are appended to the caller's list, which is not cleared first. Repeated calls
            // therefore accumulate values.
            try
            {
                IntPtr pItemList = IntPtr.Zero;
                int count = 0;
                if (Environment.Is64BitProcess)
                {
                    // Native allocates the array and reports its length through count. With count
                    // 0 the loop below does nothing.
                    _dll_JEnum_Get_DData_All_x64(Enum_Point, ref pItemList, ref count);
                }
                else
                {
                    _dll_JEnum_Get_DData_All_x86(Enum_Point, ref pItemList, ref count);
                }
                
                for (int i = 0; i < count; i++)
                {
                    // Elements are spaced by IntPtr.Size, and only the first 4 bytes of each slot
                    // are read as an int. For example, element 3 is read at byte offset 24 in a
                    // 64-bit process and at offset 12 in a 32-bit one.
                    int member = (int)System.Runtime.InteropServices.Marshal.PtrToStructure(pItemList + (i * System.IntPtr.Size), typeof(int));
                    Item_List.Add(member);
                }

                if (Environment.Is64BitProcess)
                {
                    // The native array is handed back to the library that allocated it. This
                    // happens only on the normal path, after every element has been copied.
                    _dll_JEnum_Free_DData_All_x64(ref pItemList, count);
                }
                else
                {
                    _dll_JEnum_Free_DData_All_x86(ref pItemList, count);
                }

                return count;
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("{0}[位置:{1}]", ex.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
            // Reached only after an exception. The list may already hold some items even though 0
            // is returned.
            return 0;
        }


        /**
    * @brief	Get all the data stored in the Enum driver
    * @param	Int Enum_Point
    * @param	List<string> Item_List
    * @return	(Int)Number of data
    */
        public static int JEnum_Get_SData_All(int Enum_Point, ref List<string> Item_List)
        {
            // These are declared outside the try so the finally block can still release whatever
            // native returned, even if reading an element throws.
            IntPtr pItemList = IntPtr.Zero;
            int count = 0;

            try
            {
                if (Environment.Is64BitProcess)
                {
                    _dll_JEnum_Get_SData_All_x64(Enum_Point, ref pItemList, ref count);
                }
                else
                {
                    _dll_JEnum_Get_SData_All_x86(Enum_Point, ref pItemList, ref count);
                }

                for (int i = 0; i < count; i++)
                {
                    // Each slot holds a pointer to an ANSI string. The slot spacing is
                    // IntPtr.Size, 8 bytes in a 64-bit process, so entry 2 sits at offset 16.
                    IntPtr ptr = (IntPtr)System.Runtime.InteropServices.Marshal.PtrToStructure(pItemList + (i * System.IntPtr.Size), typeof(IntPtr));
                    // A null entry becomes a null list item, not an empty string.
                    String member = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(ptr);
                    Item_List.Add(member);
                }
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("{0}[位置:{1}]", ex.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
            finally
            {
                // The native free runs on every path, including after an exception and when count
                // is 0 with a zero pointer.
                if (Environment.Is64BitProcess)
                {
                    _dll_JEnum_Free_SData_All_x64(ref pItemList, count);
                }
                else
                {
                    _dll_JEnum_Free_SData_All_x86(ref pItemList, count);
                }
            }
            // The native count is returned even if an exception stopped the copy early, so it can
            // exceed the number of items actually added.
            return count;
        }

        /**
    * @brief	Abort IO of the connected FUNCTION driver is stopped
    * @param	Int Func_Point
    */
        public static void JFunction_Abort(int Func_Point)
        {
            // Requests an abort of the function at this point. No status is returned and
            // exceptions are not caught.
            if (Environment.Is64BitProcess)
            {
                _dll_JFunction_Abort_x64(Func_Point);
            }
            else
            {
                _dll_JFunction_Abort_x86(Func_Point);
            }
        }

        public static void JFunction_Abort(string Func_Name)
        {
            // Only FUNCTION IO (IO_F) entries are aborted. Other types are only logged, with the
            // method name in the log prefix instead of the message.
            IOMap IOData = JIO_Get_Map(Func_Name);
            if (IOData.IO_Type == IO_TYPE.IO_F)
            {
                if (Environment.Is64BitProcess)
                {
                    _dll_JFunction_Abort_x64(IOData.IO_Point);
                }
                else
                {
                    _dll_JFunction_Abort_x86(IOData.IO_Point);
                }
            }
            else
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/" + System.Reflection.MethodBase.GetCurrentMethod().Name, "IO: " + Func_Name + " 不是FUNCTION IO.");
            }
        }

        /**
    * @brief	Check if the function of Lock is used
    * @param	Int Func_Point
    * @return	(Bool)true/false
    */
        public static bool JFunction_Check_Locker(int Func_Point)
        {
            // Only a native 1 means the lock is in use.
            if (Environment.Is64BitProcess)
            {
                return _dll_JFunction_Check_Locker_x64(Func_Point) == 1 ? true : false;
            }
            else
            {
                return _dll_JFunction_Check_Locker_x86(Func_Point) == 1 ? true : false;
            }
        }        

        /**
    * @brief	Download IO's FUNCTION
    * @param	Int Func_Point
    * @param	String Message
    * @return	(Bool)true/false
    */
        public static bool JFunction_Dnload_Message(int Func_Point, string Message)
        {
            // The message string is marshalled by the import declaration; only a native 1 is
            // reported as success.
            if (Environment.Is64BitProcess)
            {
                return _dll_JFunction_Dnload_Message_x64(Func_Point, Message) == 1 ? true : false;
            }
            else
            {
                return _dll_JFunction_Dnload_Message_x86(Func_Point, Message) == 1 ? true : false;
            }
        }


        /**
    * @brief	DFunction Exit
    * @param	Int Func_Point
    * @return	(Bool)true/false
    */
        public static bool JFunction_Exit(int Func_Point)
        {
            // Only a native 1 is reported as a successful exit.
            if (Environment.Is64BitProcess)
            {
                return _dll_JFunction_Exit_x64(Func_Point) == 1 ? true : false;
            }
            else
            {
                return _dll_JFunction_Exit_x86(Func_Point) == 1 ? true : false;
            }
        }

        /**
    * @brief Function Reload
    * @param Int Func_Point
    * @return (Bool)true/false
    */
        public static bool JFunction_Reload(int Func_Point)
        {
            // Only a native 1 is reported as a successful reload.
            if (Environment.Is64BitProcess)
            {
                return _dll_JFunction_Reload_x64(Func_Point) == 1 ? true : false;
            }
            else
            {
                return _dll_JFunction_Reload_x86(Func_Point) == 1 ? true : false;
            }
        }

        /**
    * @brief Get the status value whether the Function has STOP in progress
    * @param Func_Point
    * @return (Bool)true/false
    */
        public static bool JFunction_Get_Abort_Flag(int Func_Point)
        {
            // Only a native 1 counts as "abort in progress"; any other value reads as false.
            if (Environment.Is64BitProcess)
            {
                return _dll_JFunction_Get_Abort_Flag_x64(Func_Point) == 1 ? true : false;
            }
            else
            {
                return _dll_JFunction_Get_Abort_Flag_x86(Func_Point) == 1 ? true : false;
            }
        }

        /**
    * @brief	Processing the result value after STOP _ Reboot, etc.
    * @param	Bool Abort_Flag
    */
        public static void JFunction_Set_Abort_Flag(bool Abort_Flag)
        {
            // This overload takes no point, so the native side decides which function the flag
            // applies to. The bool is sent as a single byte, 1 or 0.
            if (Environment.Is64BitProcess)
            {
                _dll_JFunction_Set_Abort_Flag_x64(Abort_Flag == true ? (byte)1 : (byte)0);
            }
            else
            {
                _dll_JFunction_Set_Abort_Flag_x86(Abort_Flag == true ? (byte)1 : (byte)0);
            }
        }

        /**
    * @brief	Function Abort handling during execution
    * @param	Int Func_Point, Bool Abort_Flag
    */
        public static void JFunction_Set_Abort_Flag(int Func_Point, bool Abort_Flag)
        {
            // Per-point variant; the flag is encoded as byte 1 for true and 0 for false.
            if (Environment.Is64BitProcess)
            {
                _dll_JFunction_Set_Abort_Flag_x64(Func_Point, Abort_Flag == true ? (byte)1 : (byte)0);
            }
            else
            {
                _dll_JFunction_Set_Abort_Flag_x86(Func_Point, Abort_Flag == true ? (byte)1 : (byte)0);
            }
        }

        /**
    * @brief	Storage medium area of manual standby STOP SIGNAL
    * @param	Bool Manual_Flag
    */
        public static void JFunction_Set_Manual_Flag(bool Manual_Flag)
        {
            // No point is given; the bool is encoded as byte 1 or 0 for native.
            if (Environment.Is64BitProcess)
            {
                _dll_JFunction_Set_Manual_Flag_x64(Manual_Flag == true ? (byte)1 : (byte)0);
            }
            else
            {
                _dll_JFunction_Set_Manual_Flag_x86(Manual_Flag == true ? (byte)1 : (byte)0);
            }
        }

        /**
    * @brief	Gets the comment value of the connected FUNCTION driver
    * @param	Int Func_Point
    * @return	(String)comment
    */
        public static string JFunction_Get_Annotation(int Func_Point)
        {
            // Function comment text. Exceptions are logged and give an empty string; a null native
            // pointer gives null.
            try
            {
                IntPtr ret;
                if (Environment.Is64BitProcess)
                {
                    ret = _dll_JFunction_Get_Annotation_x64(Func_Point);
                }
                else
                {
                    ret = _dll_JFunction_Get_Annotation_x86(Func_Point);
                }

                return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(ret);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("{0}[位置:{1}]", ex.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
            
            return string.Empty;
        }

        public static string JFunction_Get_Annotation(string IO_Name)
        {
            // Only IO_F entries are looked up. Other types log and return an empty string, the
            // same as a function with no comment.
            IOMap IOData = JIO_Get_Map(IO_Name);
            if(IOData.IO_Type == IO_TYPE.IO_F)
            {
                return JFunction_Get_Annotation(IOData.IO_Point);
            }
            else
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/" + System.Reflection.MethodBase.GetCurrentMethod().Name, "IO: " + IO_Name + " 不是FUNCTION IO" );
                return string.Empty;
            }
        }

        /**
    * @brief	Get the value of attached_txt output from files in the Function engineering management tree
    * @param	Int Func_Point
    * @return	(String)subsidiary
    */
        public static string JFunction_Get_Append(int Func_Point)
        {
            // Shares the text getter contract: exception gives empty, null pointer gives null.
            try
            {
                IntPtr ret;
                if (Environment.Is64BitProcess)
                {
                    ret = _dll_JFunction_Get_Append_x64(Func_Point);
                }
                else
                {
                    ret = _dll_JFunction_Get_Append_x86(Func_Point);
                }

                return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(ret);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("{0}[位置:{1}]", ex.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
            
            return string.Empty;
        }

        public static string JFunction_Get_Append(string IO_Name)
        {
            // Non-FUNCTION IO is logged and returns an empty string.
            IOMap IOData = JIO_Get_Map(IO_Name);
            if (IOData.IO_Type == IO_TYPE.IO_F)
            {
                return JFunction_Get_Append(IOData.IO_Point);
            }
            else
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/" + System.Reflection.MethodBase.GetCurrentMethod().Name, "IO: " + IO_Name + " 不是FUNCTION IO");
                return string.Empty;
            }
        }

        /**
    * @brief	Get the connected function driver's EXIT Flage
    * @param	Int Func_Point
    * @return	(Bool)true/false
    */
        public static bool JFunction_Get_Exit_Flag(int Func_Point)
        {
            // Only a native 1 counts as the exit flag being set.
            if (Environment.Is64BitProcess)
            {
                return _dll_JFunction_Get_Exit_Flag_x64(Func_Point) == 1 ? true : false;
            }
            else
            {
                return _dll_JFunction_Get_Exit_Flag_x86(Func_Point) == 1 ? true : false;
            }
        }

        /**
    * @brief	EXIT Flage writing of the connected Function driver
    * @param	Bool Exit_Flag
    */
        public static void JFunction_Set_Exit_Flag(bool Exit_Flag)
        {
            // No point is given, so the target is chosen on the native side. The flag is sent as
            // byte 1 or 0.
            if (Environment.Is64BitProcess)
            {
                _dll_JFunction_Set_Exit_Flag_x64(Exit_Flag == true ? (byte)1 : (byte)0);
            }
            else
            {
                _dll_JFunction_Set_Exit_Flag_x86(Exit_Flag == true ? (byte)1 : (byte)0);
            }
        }

        /**
    * @brief	EXIT Flage writing during execution
    * @param	Int Func_Point, Bool Exit_Flag
    */
        public static void JFunction_Set_Exit_Flag(int Func_Point, bool Exit_Flag)
        {
            // Per-point variant with the same 1/0 byte encoding.
            if (Environment.Is64BitProcess)
            {
                _dll_JFunction_Set_Exit_Flag_x64(Func_Point, Exit_Flag == true ? (byte)1 : (byte)0);
            }
            else
            {
                _dll_JFunction_Set_Exit_Flag_x86(Func_Point, Exit_Flag == true ? (byte)1 : (byte)0);
            }
        }

        /**
    * @brief	Gets the FREE Flag value of the connected FUNCTION driver
    * @param	Int Func_Point
    * @return	(Bool)true/false
    */
        public static bool JFunction_Get_Free_Flag(int Func_Point)
        {
            // Only a native 1 counts as the free flag being set.
            if (Environment.Is64BitProcess)
            {
                return _dll_JFunction_Get_Free_Flag_x64(Func_Point) == 1 ? true : false;
            }
            else
            {
                return _dll_JFunction_Get_Free_Flag_x86(Func_Point) == 1 ? true : false;
            }
        }

        /**
    * @brief	To obtain the node Function_Level in the Tree of Function Engineering Management
    * @param	Int Func_Point
    * @return	(Int)Function_Level
    */
        public static int JFunction_Get_Level(int Func_Point)
        {
            // The native level number is returned unchanged, and exceptions are not caught.
            if (Environment.Is64BitProcess)
            {
                return _dll_JFunction_Get_Level_x64(Func_Point);
            }
            else
            {
                return _dll_JFunction_Get_Level_x86(Func_Point);
            }
        }
        
        /**
    * @brief	Get the Function's Load Argument Param at the FArch load point of the Function Engineering Manager.
    * @param	Int Func_Point
    * @return	(String) This function's save interface
    */
        public static string JFunction_Get_Load_Arg_Param(int Func_Point)
        {
            // Per-point load argument text. Any exception is logged and returned as an empty
            // string inside the catch.
            try
            {
                IntPtr ret;
                if (Environment.Is64BitProcess)
                {
                    ret = _dll_JFunction_Get_Load_Arg_Param_x64(Func_Point);
                }
                else
                {
                    ret = _dll_JFunction_Get_Load_Arg_Param_x86(Func_Point);
                }

                return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(ret);
            }

            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("{0}[位置:{1}]", ex.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name));
                return string.Empty;
            }
        }


        /**
    * @brief	Get The Equipment's Functional Load Interface at the FArch load point of the Function Engineering Manager.
    * @return	(String) The Equipment's Functional Load Interface
    */
        public static string JFunction_Get_Load_Arg_Param()
        {
            // The parameterless variant lets the native side pick the function. It follows the
            // same error contract as the per-point overload.
            try
            {
                IntPtr ret;
                if (Environment.Is64BitProcess)
                {
                    ret = _dll_JFunction_Get_Load_Arg_Param_x64();
                }
                else
                {
                    ret = _dll_JFunction_Get_Load_Arg_Param_x86();
                }

                return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(ret);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("{0}[位置:{1}]", ex.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name));
                return string.Empty;
            }
        }

        /**
    * @brief	Get the Function's Load Runtime Param at the FArch load point of the Function Engineering Manager.
    * @param	Int Func_Point
    * @return	(string) This function's run interface
    */
        public static string JFunction_Get_Load_Run_Param(int Func_Point)
        {
            // Per-point load run text; exceptions give an empty string, and a null pointer gives
            // null.
            try
            {
                IntPtr ret;
                if (Environment.Is64BitProcess)
                {
                    ret = _dll_JFunction_Get_Load_Run_Param_x64(Func_Point);
                }
                else
                {
                    ret = _dll_JFunction_Get_Load_Run_Param_x86(Func_Point);
                }

                return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(ret);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("{0}[位置:{1}]", ex.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name));
                return string.Empty;
            }
        }

        /**
    * @brief	Get The Equipment's Functional Load Runtime Param at the FArch load point of the Function Engineering Manager.
    * @return	(String) The Equipment's Functional Load RunInterface
    */
        public static string JFunction_Get_Load_Run_Param()
        {
            // Parameterless run-parameter variant; the native side selects the function.
            try
            {
                IntPtr ret;
                if (Environment.Is64BitProcess)
                {
                    ret = _dll_JFunction_Get_Load_Run_Param_x64();
                }
                else
                {
                    ret = _dll_JFunction_Get_Load_Run_Param_x86();
                }

                return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(ret);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("{0}[位置:{1}]", ex.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name));
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns the raw parent point list as native text. JFunction_Get_Parent_Names parses it
        /// as '&amp;'-separated integers.
        /// </summary>
        public static string JFunction_Get_Parent_Points()
        {
            try
            {
                IntPtr ret;
                if (Environment.Is64BitProcess)
                {
                    ret = _dll_JFunction_Get_Parent_Points_x64();
                }
                else
                {
                    ret = _dll_JFunction_Get_Parent_Points_x86();
                }

                return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(ret);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("{0}[位置:{1}]", ex.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name));
                return string.Empty;
            }
        }

        public static string JFunction_Get_Parent_Names()
        {
            try
            {
                // Builds a name list in the same '&'-separated shape as the point list. For
                // example, "3&7&" becomes "<name of 3>&<name of 7>".
                string strName = string.Empty;
                // If the point text is null, Split throws. The catch below turns that into an
                // empty string.
                foreach (string node in JFunction_Get_Parent_Points().Split('&'))
                {
                    int parent;
                    // Empty pieces (such as after a trailing '&') and non-numeric pieces are
                    // skipped, so they add no name and no separator.
                    if (node.Length > 0 && int.TryParse(node, out parent))
                    {
                        // A name lookup that fails still adds its '&', so an empty name leaves an
                        // empty slot between separators.
                        strName += JFunction_Get_Name(parent);
                        strName += "&";
                    }
                }

                // Removes the single trailing '&'. An input with no valid points stays empty
                // instead of failing on Substring.
                if (strName.Length > 0) strName = strName.Substring(0, strName.Length - 1);
                return strName;
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("{0}[位置:{1}]", ex.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name));
                return string.Empty;
            }
        }

        /**
    * @brief	Gets the Load style value at the FArch load point of the Function Engineering Manager.
    * @param	Int Func_Point
    * @return	(LOAD_STYLE)Loadstyle
    */
        public static LOAD_STYLE JFunction_Get_Load_Style(int Func_Point)
        {
            // The native import returns LOAD_STYLE directly, so there is no cast or validation
            // here, and exceptions propagate.
            if (Environment.Is64BitProcess)
            {
                return _dll_JFunction_Get_Load_Style_x64(Func_Point);
            }
            else
            {
                return _dll_JFunction_Get_Load_Style_x86(Func_Point);
            }
        }

        /**
    * @brief	Gets the MANUAL Flag value of the connected FUNCTION driver
    * @param	Int Func_Point
    * @return	(Bool)true/false
    */
        public static bool JFunction_Get_Manual_Flag(int Func_Point)
        {
            // Only a native 1 counts as the manual flag being set.
            if (Environment.Is64BitProcess)
            {
                return _dll_JFunction_Get_Manual_Flag_x64(Func_Point) == 1 ? true : false;
            }
            else
            {
                return _dll_JFunction_Get_Manual_Flag_x86(Func_Point) == 1 ? true : false;
            }
        }

        /**
    * @brief	Get the connected function driver name
    * @param	Int Func_Point
    * @return	(String) Function name
    */
        public static string JFunction_Get_Name(int Func_Point)
        {
            // Name of the function at the given point. JFunction_Get_Parent_Names relies on this
            // for each parent, and its empty-on-exception result flows into that list.
            try
            {
                IntPtr ret;
                if (Environment.Is64BitProcess)
                {
                    ret = _dll_JFunction_Get_Name_x64(Func_Point);
                }
                else
                {
                    ret = _dll_JFunction_Get_Name_x86(Func_Point);
                }

                return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(ret);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("{0}[位置:{1}]", ex.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name));
                return string.Empty;
            }
        }


        /**
    * @brief	Get the Current Function name
    * @return	(String) Functin name
    */
        public static string JFunction_Get_Name()
        {
            // Parameterless variant: the native side resolves the current function. Exceptions
            // give an empty string, and a null pointer gives null.
            try
            {
                IntPtr ret;
                if (Environment.Is64BitProcess)
                {
                    ret = _dll_JFunction_Get_Name_x64();
                }
                else
                {
                    ret = _dll_JFunction_Get_Name_x86();
                }

                return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(ret);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("{0}[位置:{1}]", ex.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name));
                return string.Empty;
            }
        }

        /**
    * @brief	Get the storage path value in the connected Function driver
    * @param	Int Func_Point
    * @return	(String) storage path values
    */
        public static string JFunction_Get_Path(int Func_Point)
        {
            // Storage path text with the common contract: exception gives empty, null pointer
            // gives null.
            try
            {
                IntPtr ret;
                if (Environment.Is64BitProcess)
                {
                    ret = _dll_JFunction_Get_Path_x64(Func_Point);
                }
                else
                {
                    ret = _dll_JFunction_Get_Path_x86(Func_Point);
                }

                return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(ret);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("{0}[位置:{1}]", ex.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name));
                return string.Empty;
            }
        }

        /**
    * @brief	To Get the Function REG_INFO tag of the Function Engineering Manager
    * @param	Int Func_Point
    * @return	(String) Function Reg tag
    */
        public static string JFunction_Get_Regist_Info(int Func_Point)
        {
            // Registration tag text with the same null/empty contract as the other function text
            // getters.
            try
            {
                IntPtr ret;
                if (Environment.Is64BitProcess)
                {
                    ret = _dll_JFunction_Get_Regist_Info_x64(Func_Point);
                }
                else
                {
                    ret = _dll_JFunction_Get_Regist_Info_x86(Func_Point);
                }

                return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(ret);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", string.Format("{0}[位置:{1}]", ex.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name));
                return string.Empty;
            }
        }
    }

}
