/*
 * Wraps engine calls for CTC wafer data, module name and ID lookup, and scheduler (JSCH_) queries
 * and events as static methods of JSeqCon. Each method picks the x64 or x86 entry point at call
 * time from Environment.Is64BitProcess and forwards its arguments unchanged. Integer status codes
 * become bool by treating exactly 1 as success, while counts, priorities, slot sizes, wafer
 * numbers and times are returned raw. String results arrive as pointers to ANSI text and are
 * copied into managed strings; the two converters instead hand the engine a 64-byte buffer that it
 * rewrites in place. No fields are declared here, so each wrapper depends only on its arguments
 * and what the engine returns.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;

namespace SyvaNex.AlmeLor
{
    public partial class JSeqCon
    {
        /// <summary>
        /// Get Wafer Count - Real data By CM
        /// </summary>
        public static int JIO_Get_CTC_WAFER_REAL_COUNT(int CM_Side)
        {
            // CM_Side goes through with no range check, and the engine's int is returned unmapped,
            // so a negative or out-of-range side is the engine's to handle.
            if (Environment.Is64BitProcess) return (_dll_JIO_Get_CTC_WAFER_REAL_COUNT_x64(CM_Side));
            else                            return (_dll_JIO_Get_CTC_WAFER_REAL_COUNT_x86(CM_Side));
        }

        /// <summary>
        /// Get Wafer Count - Target data By CM
        /// </summary>
        public static int JIO_Get_CTC_WAFER_TARGET_COUNT(int CM_Side)
        {
            // Uses the same bitness dispatch as the real-count getter and returns the target count
            // raw; the wrapper does not compare it with the real count.
            if (Environment.Is64BitProcess) return (_dll_JIO_Get_CTC_WAFER_TARGET_COUNT_x64(CM_Side));
            else                            return (_dll_JIO_Get_CTC_WAFER_TARGET_COUNT_x86(CM_Side));
        }

        /// <summary>
        /// Get Wafer TRACE
        /// </summary>
        public static string JIO_Get_CTC_Wafer_Trace(int CM_Side, int CM_Slot)
        {
            // The try covers both the engine call and the string conversion, so an exception from
            // either is logged and the method falls through to the empty string below.
            try
            {
                // The engine returns a pointer to ANSI text; this wrapper only reads it and does
                // not free it.
                IntPtr intPtr;
                if (Environment.Is64BitProcess) intPtr = _dll_JIO_Get_CTC_Wafer_Trace_x64(CM_Side, CM_Slot);
                else                            intPtr = _dll_JIO_Get_CTC_Wafer_Trace_x86(CM_Side, CM_Slot);

                // PtrToStringAnsi copies bytes up to the first zero byte into a new managed
                // string. A zero pointer yields null rather than string.Empty, unlike the JSCH
                // module name and ID getters, which test for IntPtr.Zero first.
                return Marshal.PtrToStringAnsi(intPtr);
            }
            catch (Exception ex)
            {
                // Logs the full exception text and the current method's name through
                // JPrint.JPrint_Red under the "SyvaNex/AlmeLor/" tag; every catch block in this
                // file uses this same line.
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", $"{ex.ToString()}[位置:{MethodBase.GetCurrentMethod().Name}]");
            }

            // Reached only after an exception, so an empty string here means the call or the
            // conversion threw, while null means the engine returned a zero pointer.
            return string.Empty;
        }

        /// <summary>
        /// Set UserLevel
        /// </summary>
        public static bool JIO_Set_CTC_UserLevel(int UserLevel)
        {
            // The setters below share one pattern: dispatch by bitness, then reduce the engine's
            // int status to a bool.
            int retval;
            if (Environment.Is64BitProcess) retval = _dll_JIO_Set_CTC_UserLevel_x64(UserLevel);
            else                            retval = _dll_JIO_Set_CTC_UserLevel_x86(UserLevel);

            // Only an exact 1 counts as success. A return of 0, 2 or -1 all become false, so any
            // finer status code from the engine is lost here.
            if (1 == retval) return true;
            else             return false;
        }

        /// <summary>
        /// Set JOB Name
        /// </summary>
        public static bool JIO_Set_CTC_JOB_NAME(int CM_Side, string Data)
        {
            int retval;
            // Data is forwarded as given; the wrapper does no null, empty or length check before
            // the call.
            if (Environment.Is64BitProcess) retval = _dll_JIO_Set_CTC_JOB_NAME_x64(CM_Side, Data);
            else                            retval = _dll_JIO_Set_CTC_JOB_NAME_x86(CM_Side, Data);

            // As in the other setters, true means the engine returned exactly 1.
            if (1 == retval) return true;
            else             return false;
        }

        /// <summary>
        /// Set START TIME
        /// </summary>
        public static bool JIO_Set_CTC_START_TIME(int CM_Side, string Data)
        {
            int retval;
            // The time arrives as ready-made text and is not parsed or checked here, so the caller
            // decides its layout.
            if (Environment.Is64BitProcess) retval = _dll_JIO_Set_CTC_START_TIME_x64(CM_Side, Data);
            else                            retval = _dll_JIO_Set_CTC_START_TIME_x86(CM_Side, Data);

            // A rejected time string shows up only as false; no exception is raised and nothing is
            // logged.
            if (1 == retval) return true;
            else             return false;
        }

        /// <summary>
        /// Set END TIME
        /// </summary>
        public static bool JIO_Set_CTC_END_TIME(int CM_Side, string Data)
        {
            int retval;
            // Forwarded as unparsed text, like the start time.
            if (Environment.Is64BitProcess) retval = _dll_JIO_Set_CTC_END_TIME_x64(CM_Side, Data);
            else                            retval = _dll_JIO_Set_CTC_END_TIME_x86(CM_Side, Data);

            if (1 == retval) return true;
            else             return false;
        }

        /// <summary>
        /// Set ELAPSED TIME
        /// </summary>
        public static bool JIO_Set_CTC_ELAPSED_TIME(int CM_Side, string Data)
        {
            int retval;
            // The elapsed time is also a string, so any arithmetic on it has to happen before this
            // call.
            if (Environment.Is64BitProcess) retval = _dll_JIO_Set_CTC_ELAPSED_TIME_x64(CM_Side, Data);
            else                            retval = _dll_JIO_Set_CTC_ELAPSED_TIME_x86(CM_Side, Data);

            if (1 == retval) return true;
            else             return false;
        }

        /// <summary>
        /// Set FIRSTIN TIME
        /// </summary>
        public static bool JIO_Set_CTC_FIRSTIN_TIME(int CM_Side, string Data)
        {
            int retval;
            // Same forwarding as the other time setters; CM_Side picks the target and is not
            // range-checked.
            if (Environment.Is64BitProcess) retval = _dll_JIO_Set_CTC_FIRSTIN_TIME_x64(CM_Side, Data);
            else                            retval = _dll_JIO_Set_CTC_FIRSTIN_TIME_x86(CM_Side, Data);

            if (1 == retval) return true;
            else             return false;
        }

        /// <summary>
        /// Set LASTIN TIME
        /// </summary>
        public static bool JIO_Set_CTC_LASTIN_TIME(int CM_Side, string Data)
        {
            int retval;
            // Text is passed on unchanged; no trimming or formatting happens in this wrapper.
            if (Environment.Is64BitProcess) retval = _dll_JIO_Set_CTC_LASTIN_TIME_x64(CM_Side, Data);
            else                            retval = _dll_JIO_Set_CTC_LASTIN_TIME_x86(CM_Side, Data);

            if (1 == retval) return true;
            else             return false;
        }

        /// <summary>
        /// Set LOT RECIPE
        /// </summary>
        public static bool JIO_Set_CTC_LOT_RECIPE(int CM_Side, string Data)
        {
            int retval;
            // The recipe is identified only by the Data string, passed through as given.
            if (Environment.Is64BitProcess) retval = _dll_JIO_Set_CTC_LOT_RECIPE_x64(CM_Side, Data);
            else                            retval = _dll_JIO_Set_CTC_LOT_RECIPE_x86(CM_Side, Data);

            if (1 == retval) return true;
            else             return false;
        }

        /// <summary>
        /// Set PM RECIPE
        /// </summary>
        public static bool JIO_Set_CTC_PM_RECIPE(int CM_Side, string Data)
        {
            int retval;
            // Same shape as the lot recipe setter, with the same 1-means-true mapping.
            if (Environment.Is64BitProcess) retval = _dll_JIO_Set_CTC_PM_RECIPE_x64(CM_Side, Data);
            else                            retval = _dll_JIO_Set_CTC_PM_RECIPE_x86(CM_Side, Data);

            if (1 == retval) return true;
            else             return false;
        }

        /// <summary>
        /// Set WAFER REAL COUNT
        /// </summary>
        public static bool JIO_Set_CTC_WAFER_REAL_COUNT(int CM_Side, int Data)
        {
            int retval;
            // Data is an int count, not text; a negative or very large count goes to the engine
            // unchanged.
            if (Environment.Is64BitProcess) retval = _dll_JIO_Set_CTC_WAFER_REAL_COUNT_x64(CM_Side, Data);
            else                            retval = _dll_JIO_Set_CTC_WAFER_REAL_COUNT_x86(CM_Side, Data);

            if (1 == retval) return true;
            else             return false;
        }

        /// <summary>
        /// Set WAFER TARGET COUNT
        /// </summary>
        public static bool JIO_Set_CTC_WAFER_TARGET_COUNT(int CM_Side, int Data)
        {
            int retval;
            // Mirrors the real-count setter; both count setters take the side and the value in the
            // same order.
            if (Environment.Is64BitProcess) retval = _dll_JIO_Set_CTC_WAFER_TARGET_COUNT_x64(CM_Side, Data);
            else                            retval = _dll_JIO_Set_CTC_WAFER_TARGET_COUNT_x86(CM_Side, Data);

            if (1 == retval) return true;
            else             return false;
        }

        /// <summary>
        /// Set Wafer TRACE
        /// </summary>
        public static bool JIO_Set_CTC_Wafer_Trace(int CM_Side, int CM_Slot, string Data)
        {
            int retval;
            // Addresses one slot by CM_Side and CM_Slot, the same two indices that
            // JIO_Get_CTC_Wafer_Trace takes.
            if (Environment.Is64BitProcess) retval = _dll_JIO_Set_CTC_Wafer_Trace_x64(CM_Side, CM_Slot, Data);
            else                            retval = _dll_JIO_Set_CTC_Wafer_Trace_x86(CM_Side, CM_Slot, Data);

            if (1 == retval) return true;
            else             return false;
        }

        public static bool JIO_Set_CTC_CMx_WAFER_ID(int CM_Side, int CM_Slot, string Data)
        {
            int retval;
            // Sets text for a single slot, addressed by side and slot; the string is forwarded
            // unchanged.
            if (Environment.Is64BitProcess) retval = _dll_JIO_Set_CTC_CMx_WAFER_ID_x64(CM_Side, CM_Slot, Data);
            else                            retval = _dll_JIO_Set_CTC_CMx_WAFER_ID_x86(CM_Side, CM_Slot, Data);

            if (1 == retval) return true;
            else             return false;
        }

        /// <summary>
        /// Get Module Name
        /// </summary>
        public static void JModule_Get_Name(int Module_Point, ref string Module_Name)
        {
            // The name comes back through the ref parameter instead of a return value, so the
            // method reports no success flag.
            try
            {
                IntPtr intPtr;
                // This overload passes an int; the string overload below passes an IntPtr, and C#
                // overload resolution picks the matching entry point.
                if (Environment.Is64BitProcess) intPtr = _dll_JModule_Get_Name_x64(Module_Point);
                else                            intPtr = _dll_JModule_Get_Name_x86(Module_Point);

                // A zero pointer sets Module_Name to null. On an exception Module_Name keeps the
                // caller's value, so a caller that presets it can tell whether it was written.
                Module_Name = Marshal.PtrToStringAnsi(intPtr);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", $"{ex.ToString()}[位置:{MethodBase.GetCurrentMethod().Name}]");
            }
        }

        /// <summary>
        /// Get Module Name
        /// </summary>
        public static void JModule_Get_Name(string Module_ID, ref string Module_Name)
        {
            try
            {
                // Copies Module_ID into unmanaged memory as zero-terminated ANSI bytes, so the
                // engine receives a plain byte string; this block must be released with
                // FreeHGlobal.
                IntPtr intPtr_String = Marshal.StringToHGlobalAnsi(Module_ID);
                IntPtr intPtr;
                if (Environment.Is64BitProcess) intPtr = _dll_JModule_Get_Name_x64(intPtr_String);
                else                            intPtr = _dll_JModule_Get_Name_x86(intPtr_String);

                // The result is copied into a managed string before the input buffer is freed, so
                // later steps do not touch the returned text.
                Module_Name = Marshal.PtrToStringAnsi(intPtr);
                // Releases the block from StringToHGlobalAnsi.
                Marshal.FreeHGlobal(intPtr_String);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", $"{ex.ToString()}[位置:{MethodBase.GetCurrentMethod().Name}]");
            }
        }

        /// <summary>
        /// Get Module ID
        /// </summary>
        public static void JModule_Get_ID(int Module_Point, ref string Module_ID)
        {
            try
            {
                IntPtr intPtr;
                // Same int-index form as the name lookup, returning the ID through the ref
                // parameter.
                if (Environment.Is64BitProcess) intPtr = _dll_JModule_Get_ID_x64(Module_Point);
                else                            intPtr = _dll_JModule_Get_ID_x86(Module_Point);

                // A zero pointer makes Module_ID null; an exception leaves it as the caller passed
                // it.
                Module_ID = Marshal.PtrToStringAnsi(intPtr);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", $"{ex.ToString()}[位置:{MethodBase.GetCurrentMethod().Name}]");
            }
        }

        /// <summary>
        /// Get Module ID
        /// </summary>
        public static void JModule_Get_ID(string Module_Name, ref string Module_ID)
        {
            try
            {
                // Module_Name is marshalled to unmanaged ANSI memory so it can be passed as an
                // IntPtr.
                IntPtr intPtr_String = Marshal.StringToHGlobalAnsi(Module_Name);
                IntPtr intPtr;
                if (Environment.Is64BitProcess) intPtr = _dll_JModule_Get_ID_x64(intPtr_String);
                else                            intPtr = _dll_JModule_Get_ID_x86(intPtr_String);

                // The result is read first, then the input block is freed in the next step.
                Module_ID = Marshal.PtrToStringAnsi(intPtr);
                Marshal.FreeHGlobal(intPtr_String);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", $"{ex.ToString()}[位置:{MethodBase.GetCurrentMethod().Name}]");
            }
        }

        /// <summary>
        /// Cassette Wafer Size Request
        /// </summary>
        public static bool JModule_Get_CM_Wafer_Size(int[,] Wafer_Size, int[] Wafer_Type)
        {
            // Both arrays are passed as the caller created them; the wrapper neither sizes nor
            // checks them, so the caller sets their dimensions.
            int retval;
            if (Environment.Is64BitProcess) retval = _dll_JModule_Get_CM_Wafer_Size_x64(Wafer_Size, Wafer_Type);
            else                            retval = _dll_JModule_Get_CM_Wafer_Size_x86(Wafer_Size, Wafer_Type);

            // The bool reports only the engine's status. Whatever the arrays hold afterward is
            // left for the caller to read.
            if (1 == retval) return true;
            else             return false;
        }

        /// <summary>
        /// Convert Module Name -> ModuleID
        /// </summary>
        public static bool JModule_Name_To_ID(ref string IO_Name)
        {
            // One fixed 64-byte buffer serves as both input and output. The name goes in at the
            // start, and the engine writes the converted text back into the same bytes.
            byte[] cdata = new byte[64];
            // Encoding.Default encodes the name, and the same encoding decodes the result, so both
            // directions agree.
            byte[] temp = System.Text.Encoding.Default.GetBytes(IO_Name);
            // Only the encoded bytes are copied, and the rest stay zero and end the text. For
            // example, a 5-byte name fills cdata[0..4] and leaves cdata[5..63] zero. A name longer
            // than 64 bytes makes Array.Copy throw here, before the try, so that exception reaches
            // the caller.
            System.Array.Copy(temp, cdata, temp.Length);
            // Starting at false makes an exception inside the try return false.
            bool isOK = false;
            try
            {
                // The status is reduced to bool by the same exact-1 test as the setters.
                if (Environment.Is64BitProcess)
                    isOK = _dll_JModule_Name_To_ID_x64(cdata) == 1;
                else
                    isOK = _dll_JModule_Name_To_ID_x86(cdata) == 1;
                // The whole 64-byte buffer is decoded, and trailing zero characters after the
                // converted text are trimmed. IO_Name is overwritten even when the engine
                // returns a value other than 1.
                IO_Name = System.Text.Encoding.Default.GetString(cdata).TrimEnd('\0');
            }
            catch (Exception ex)
            {
                // If the call or the decoding throws, IO_Name is never assigned and keeps the
                // caller's text.
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", $"{ex.ToString()}[位置:{MethodBase.GetCurrentMethod().Name}]");
            }
            // A false result can mean a status other than 1 or a caught exception; the two cases
            // look the same to the caller.
            return isOK;
        }

        /// <summary>
        /// Convert Module ID -> Module Name
        /// </summary>
        public static bool JModule_ID_To_Name(ref string IO_Name)
        {
            // Mirrors the name-to-ID converter: the same 64-byte buffer is used for input and
            // output.
            byte[] cdata = new byte[64];
            byte[] temp = System.Text.Encoding.Default.GetBytes(IO_Name);
            // Names over 64 encoded bytes throw here, outside the try.
            System.Array.Copy(temp, cdata, temp.Length);
            bool isOK = false;
            try
            {
                // Only a return of 1 sets isOK; the buffer is decoded either way.
                if (Environment.Is64BitProcess)
                    isOK = _dll_JModule_ID_To_Name_x64(cdata) == 1;
                else
                    isOK = _dll_JModule_ID_To_Name_x86(cdata) == 1;
                // The whole 64-byte buffer is decoded, and trailing zero characters are trimmed
                // from the result. IO_Name is overwritten whatever the return code was.
                IO_Name = System.Text.Encoding.Default.GetString(cdata).TrimEnd('\0');
            }
            catch (Exception ex)
            {
                // On an exception IO_Name keeps its incoming value and the method returns false.
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", $"{ex.ToString()}[位置:{MethodBase.GetCurrentMethod().Name}]");
            }
            return isOK;
        }
#region JSCH_
        public static bool JSCH_Clr_BM_Wafer_Number_All()
        {
            int retval;
            // Takes no arguments and clears wafer numbers for all BM entries in one call; returns
            // true only if the engine answers 1.
            if (Environment.Is64BitProcess) retval = _dll_JSCH_Clr_BM_Wafer_Number_All_x64();
            else                            retval = _dll_JSCH_Clr_BM_Wafer_Number_All_x86();

            if (1 == retval) return true;
            else             return false;
        }

        /// <summary>
        /// Clear CM Job Signal (0 : NONE, 1 : SEND, 2 : RECEIVE, 3 : CLOSE, 4 : COMPLETE)
        /// </summary>
        public static bool JSCH_Clr_Job_Signal(int CM_Side)
        {
            int retval;
            // The bool reports only whether the engine answered 1; it does not carry any of the 0
            // to 4 signal codes listed above.
            if (Environment.Is64BitProcess) retval = _dll_JSCH_Clr_Job_Signal_x64(CM_Side);
            else                            retval = _dll_JSCH_Clr_Job_Signal_x86(CM_Side);

            if (1 == retval) return true;
            else             return false;
        }
       
        public static bool JSCH_Clr_PM_Wafer_Number_All()
        {
            int retval;
            // Same all-at-once clear as the BM version, for PM wafer numbers.
            if (Environment.Is64BitProcess) retval = _dll_JSCH_Clr_PM_Wafer_Number_All_x64();
            else                            retval = _dll_JSCH_Clr_PM_Wafer_Number_All_x86();

            if (1 == retval) return true;
            else             return false;
        }

        public static bool JSCH_Clr_TM_Wafer_Number_All()
        {
            int retval;
            // Same all-at-once clear for TM wafer numbers.
            if (Environment.Is64BitProcess) retval = _dll_JSCH_Clr_TM_Wafer_Number_All_x64();
            else                            retval = _dll_JSCH_Clr_TM_Wafer_Number_All_x86();

            if (1 == retval) return true;
            else             return false;
        }

        public static bool JSCH_Clr_Wafer_Cluster_PM_Side(int CM_Side, int CM_Slot)
        {
            int retval;
            // Addresses a single wafer by CM side and slot, not a whole cassette.
            if (Environment.Is64BitProcess) retval = _dll_JSCH_Clr_Wafer_Cluster_PM_Side_x64(CM_Side, CM_Slot);
            else                            retval = _dll_JSCH_Clr_Wafer_Cluster_PM_Side_x86(CM_Side, CM_Slot);

            if (1 == retval) return true;
            else             return false;
        }

        public static bool JSCH_Clr_Wafer_Flow_All(int CM_Side, int CM_Slot)
        {
            int retval;
            // Uses the same side and slot addressing as the PM-side clear above.
            if (Environment.Is64BitProcess) retval = _dll_JSCH_Clr_Wafer_Flow_All_x64(CM_Side, CM_Slot);
            else                            retval = _dll_JSCH_Clr_Wafer_Flow_All_x86(CM_Side, CM_Slot); 

            if (1 == retval) return true;
            else             return false;
        }

        public static bool JSCH_EVENT_F_EAP(string Evt_Param)
        {
            int retval;
            // Evt_Param is forwarded as event text; the wrapper does not parse, split or escape
            // it.
            if (Environment.Is64BitProcess) retval = _dll_JSCH_EVENT_F_EAP_x64(Evt_Param);
            else                            retval = _dll_JSCH_EVENT_F_EAP_x86(Evt_Param);
   
            if (1 == retval) return true;
            else             return false;
        }

        public static bool JSCH_EVENT_F_INTERFACE_BM(int BM_Side, string Evt_Param)
        {
            int retval;
            // BM_Side selects the target and Evt_Param goes through unchanged.
            if (Environment.Is64BitProcess) retval = _dll_JSCH_EVENT_F_INTERFACE_BM_x64(BM_Side, Evt_Param);
            else                            retval = _dll_JSCH_EVENT_F_INTERFACE_BM_x86(BM_Side, Evt_Param);

            if (1 == retval) return true;
            else             return false;
        }

        public static bool JSCH_EVENT_F_INTERFACE_CM(int CM_Side, string Evt_Param)
        {
            int retval;
            // Same event forwarding, addressed by CM side.
            if (Environment.Is64BitProcess) retval = _dll_JSCH_EVENT_F_INTERFACE_CM_x64(CM_Side, Evt_Param);
            else                            retval = _dll_JSCH_EVENT_F_INTERFACE_CM_x86(CM_Side, Evt_Param);

            if (1 == retval) return true;
            else             return false;
        }

        public static bool SCH_EVENT_F_INTERFACE_PM(int PM_Side, string Evt_Param)
        {
            int retval;
            // PM_Side and Evt_Param go to the PM interface entry points unchanged.
            if (Environment.Is64BitProcess) retval = _dll_JSCH_EVENT_F_INTERFACE_PM_x64(PM_Side, Evt_Param);
            else                            retval = _dll_JSCH_EVENT_F_INTERFACE_PM_x86(PM_Side, Evt_Param);

            if (1 == retval) return true;
            else             return false;
        }

        public static bool JSCH_EVENT_F_INTERFACE_TM(int TM_Side, string Evt_Param)
        {
            int retval;
            // Same event forwarding, addressed by TM side.
            if (Environment.Is64BitProcess) retval = _dll_JSCH_EVENT_F_INTERFACE_TM_x64(TM_Side, Evt_Param);
            else                            retval = _dll_JSCH_EVENT_F_INTERFACE_TM_x86(TM_Side, Evt_Param);

            if (1 == retval) return true;
            else             return false;
        }

        public static bool JSCH_EVENT_F_SCHEDULER(string Evt_Param)
        {
            int retval;
            // Takes no side index, only the event text.
            if (Environment.Is64BitProcess) retval = _dll_JSCH_EVENT_F_SCHEDULER_x64(Evt_Param);
            else                            retval = _dll_JSCH_EVENT_F_SCHEDULER_x86(Evt_Param);

            if (1 == retval) return true;
            else             return false;
        }

        public static int JSCH_Get_BM_Count()
        {
            int retval;

            // The count is returned as the engine gives it, with no check for zero or a negative
            // value.
            if (Environment.Is64BitProcess)
                retval = _dll_JSCH_Get_BM_Count_x64();
            else
                retval = _dll_JSCH_Get_BM_Count_x86();

            return retval;
        }

        public static bool JSCH_Get_BM_Enable(int BM_Side)
        {
            int retval;
            // True only for an engine return of 1; any other value reads as disabled.
            if (Environment.Is64BitProcess) retval = _dll_JSCH_Get_BM_Enable_x64(BM_Side);
            else                            retval = _dll_JSCH_Get_BM_Enable_x86(BM_Side);

            if (1 == retval) return true;
            else             return false;
        }

        public static bool JSCH_Get_BM_End_Flag(int BM_Side)
        {
            int retval;
            // Only a return of 1 means the end flag is set.
            if (Environment.Is64BitProcess) retval = _dll_JSCH_Get_BM_End_Flag_x64(BM_Side);
            else                            retval = _dll_JSCH_Get_BM_End_Flag_x86(BM_Side);

            if (1 == retval) return true;
            else             return false;
        }

        /// <summary>
        /// Get BM Job Using - Until the job is completed 
        /// </summary>
        public static bool JSCH_Get_BM_Job_Using2(int BM_Side)
        {
            int retval;
            // This overload takes only BM_Side and calls the one-argument entry point.
            if (Environment.Is64BitProcess) retval = _dll_JSCH_Get_BM_Job_Using2_x64(BM_Side);
            else                            retval = _dll_JSCH_Get_BM_Job_Using2_x86(BM_Side);

            if (1 == retval) return true;
            else             return false;
        }

        /// <summary>
        /// Get BM Job Using - Until the wafer input to PM(CH)
        /// </summary>
        public static bool JSCH_Get_BM_Job_Using2(int BM_Side, int CM_Side)
        {
            int retval;
            // The two-argument overload adds CM_Side and calls the matching entry point; C# picks
            // the overload by argument count.
            if (Environment.Is64BitProcess) retval = _dll_JSCH_Get_BM_Job_Using2_x64(BM_Side, CM_Side);
            else                            retval = _dll_JSCH_Get_BM_Job_Using2_x86(BM_Side, CM_Side);

            if (1 == retval) return true;
            else             return false;
        }

        public static string JSCH_Get_BM_Module_Name(int BM_Side)
        {
            // Starts at IntPtr.Zero so that if the call throws, the zero check below returns
            // string.Empty.
            IntPtr intPtr = IntPtr.Zero;
            try
            {
                // The returned pointer is only read, not freed, by this wrapper.
                if (Environment.Is64BitProcess)
                    intPtr = _dll_JSCH_Get_BM_Module_Name_x64(BM_Side);
                else
                    intPtr = _dll_JSCH_Get_BM_Module_Name_x86(BM_Side);
            }
            catch (Exception ex)
            {
                // After logging, control falls through to the zero-pointer check with intPtr still
                // zero.
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", $"{ex.ToString()}[位置:{MethodBase.GetCurrentMethod().Name}]");
            }

            // A zero pointer is turned into an empty string instead of null.
            if (IntPtr.Zero != intPtr) return Marshal.PtrToStringAnsi(intPtr);
            else                       return string.Empty;
        }

        public static string JSCH_Get_BM_Module_ID(int BM_Side)
        {
            IntPtr intPtr = IntPtr.Zero;
            try
            {
                // Same pattern as the BM name getter: the pointer starts at zero and is tested
                // before conversion.
                if (Environment.Is64BitProcess)
                    intPtr = _dll_JSCH_Get_BM_Module_ID_x64(BM_Side);
                else
                    intPtr = _dll_JSCH_Get_BM_Module_ID_x86(BM_Side);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", $"{ex.ToString()}[位置:{MethodBase.GetCurrentMethod().Name}]");
            }

            // Unlike the JModule_Get_* methods, a zero pointer here gives string.Empty, never
            // null.
            if (IntPtr.Zero != intPtr) return Marshal.PtrToStringAnsi(intPtr);
            else                       return string.Empty;
        }

        /// <summary>
        /// Get BM Pick Interlock
        /// </summary>
        public static bool JSCH_Get_BM_Pick_Intlk(int BM_Side, int TM_Side, int TM_Finger)
        {
            int retval;
            // BM side, TM side and TM finger are forwarded as given; the interlock answer is true
            // only for 1.
            if (Environment.Is64BitProcess) retval = _dll_JSCH_Get_BM_Pick_Intlk_x64(BM_Side, TM_Side, TM_Finger);
            else                            retval = _dll_JSCH_Get_BM_Pick_Intlk_x86(BM_Side, TM_Side, TM_Finger);

            if (1 == retval) return true;
            else             return false;
        }

        /// <summary>
        /// Get BM Pick Able(?)
        /// </summary>
        public static bool JSCH_Get_BM_Pick_Assist_In(int BM_Side, int TM_Side, int TM_Finger)
        {
            int retval;
            // Same three indices as the interlock query, reduced to bool by the exact-1 test.
            if (Environment.Is64BitProcess) retval = _dll_JSCH_Get_BM_Pick_Assist_In_x64(BM_Side, TM_Side, TM_Finger);
            else                            retval = _dll_JSCH_Get_BM_Pick_Assist_In_x86(BM_Side, TM_Side, TM_Finger);

            if (1 == retval) return true;
            else             return false;
        }

        public static bool JSCH_Get_BM_Pick_Assist_Out(int BM_Side, int TM_Side, int TM_Finger)
        {
            int retval;
            // Any return other than 1, including an error code, reads as false.
            if (Environment.Is64BitProcess) retval = _dll_JSCH_Get_BM_Pick_Assist_Out_x64(BM_Side, TM_Side, TM_Finger);
            else                            retval = _dll_JSCH_Get_BM_Pick_Assist_Out_x86(BM_Side, TM_Side, TM_Finger);

            if (1 == retval) return true;
            else             return false;
        }

        /// <summary>
        /// Get BM Place Able(?)
        /// </summary>
        public static bool JSCH_Get_BM_Place_Assist_In(int BM_Side, int TM_Side, int TM_Finger)
        {
            int retval;
            // Forwards the same three indices as the pick queries.
            if (Environment.Is64BitProcess) retval = _dll_JSCH_Get_BM_Place_Assist_In_x64(BM_Side, TM_Side, TM_Finger);
            else                            retval = _dll_JSCH_Get_BM_Place_Assist_In_x86(BM_Side, TM_Side, TM_Finger);

            if (1 == retval) return true;
            else             return false;
        }

        public static bool JSCH_Get_BM_Place_Assist_Out(int BM_Side, int TM_Side, int TM_Finger)
        {
            int retval;
            // True only when the engine returns 1.
            if (Environment.Is64BitProcess) retval = _dll_JSCH_Get_BM_Place_Assist_Out_x64(BM_Side, TM_Side, TM_Finger);
            else                            retval = _dll_JSCH_Get_BM_Place_Assist_Out_x86(BM_Side, TM_Side, TM_Finger);

            if (1 == retval) return true;
            else             return false;
        }

        /// <summary>
        /// Get BM Pick Priority
        /// </summary>
        public static int JSCH_Get_BM_Pick_Priority(int BM_Side)
        {
            int retval;
            // The priority is returned raw; the wrapper does not say whether larger or smaller
            // values rank first.
            if (Environment.Is64BitProcess) retval = _dll_JSCH_Get_BM_Pick_Priority_x64(BM_Side);
            else                            retval = _dll_JSCH_Get_BM_Pick_Priority_x86(BM_Side);

            return retval;
        }

        /// <summary>
        /// Get BM Place Interlock
        /// </summary>
        public static bool JSCH_Get_BM_Place_Intlk(int BM_Side, int TM_Side, int TM_Finger)
        {
            int retval;
            // True only for an engine return of 1.
            if (Environment.Is64BitProcess) retval = _dll_JSCH_Get_BM_Place_Intlk_x64(BM_Side, TM_Side, TM_Finger);
            else                            retval = _dll_JSCH_Get_BM_Place_Intlk_x86(BM_Side, TM_Side, TM_Finger);

            if (1 == retval) return true;
            else             return false;
        }

        /// <summary>
        /// Get BM Place Priority
        /// </summary>
        public static int JSCH_Get_BM_Place_Priority(int BM_Side)
        {
            int retval;
            // Raw int, the same as the pick priority getter.
            if (Environment.Is64BitProcess) retval = _dll_JSCH_Get_BM_Place_Priority_x64(BM_Side);
            else                            retval = _dll_JSCH_Get_BM_Place_Priority_x86(BM_Side);

            return retval;
        }

        /// <summary>
        /// 1 : Possible Of Receiving a Job - CJT, LPT, BMT
        /// 2 : Only CJT
        /// 3 : Only LPT
        /// 4 : Only BMT
        /// </summary>
        public static bool JSCH_Get_BM_Ready_Flag(int BM_Side)
        {
            int retval;
            // Only 1 gives true, so the other codes listed above (2, 3 and 4) all read as false,
            // even though the summary describes them as limited readiness.
            if (Environment.Is64BitProcess) retval = _dll_JSCH_Get_BM_Ready_Flag_x64(BM_Side);
            else                            retval = _dll_JSCH_Get_BM_Ready_Flag_x86(BM_Side);

            if (1 == retval) return true;
            else             return false;
        }

        /// <summary>
        /// Check BuffferModule Running
        /// 0 : Idle
        /// 1 : Mapping
        /// 2 : Picking
        /// 3 : Placing
        /// </summary>
        public static bool JSCH_Get_BM_Running(int BM_Side)
        {
            int retval;
            // Only 1 gives true. By the summary's codes that is Mapping, so Idle (0), Picking (2)
            // and Placing (3) all read as false.
            if (Environment.Is64BitProcess) retval = _dll_JSCH_Get_BM_Running_x64(BM_Side) ;
            else                            retval = _dll_JSCH_Get_BM_Running_x86(BM_Side);

            if (1 == retval) return true;
            else             return false;
        }

        public static int JSCH_Get_BM_Slot_Count(int BM_Side)
        {
            int retval;
            // The slot count is returned raw; the wrapper does not state whether slot numbers
            // count from 0 or 1.
            if (Environment.Is64BitProcess) retval = _dll_JSCH_Get_BM_Slot_Count_x64(BM_Side);
            else                            retval = _dll_JSCH_Get_BM_Slot_Count_x86(BM_Side);

            return retval;
        }

        public static int JSCH_Get_BM_Slot_Inch(int BM_Side, int BM_Slot)
        {
            int retval;
            // The slot size is an int returned as the engine gives it, with no conversion.
            if (Environment.Is64BitProcess) retval = _dll_JSCH_Get_BM_Slot_Inch_x64(BM_Side, BM_Slot);
            else                            retval = _dll_JSCH_Get_BM_Slot_Inch_x86(BM_Side, BM_Slot);

            return retval;
        }

        /// <summary>
        /// Each Chamber Region InterLock Check 
        /// </summary>
        public static bool JSCH_Get_BM_Wafer_Clear_ITS_TM(int BM_Side, int TM_Side)
        {
            int retval;
            // True only when the engine returns 1 for this BM and TM pair.
            if (Environment.Is64BitProcess) retval = _dll_JSCH_Get_BM_Wafer_Clear_ITS_TM_x64(BM_Side, TM_Side);
            else                            retval = _dll_JSCH_Get_BM_Wafer_Clear_ITS_TM_x86(BM_Side, TM_Side);

            if (1 == retval) return true;
            else             return false;
        }

        public static int JSCH_Get_BM_Wafer_Number(int BM_Side, int BM_Slot)
        {
            int retval;
            // The wafer number is returned raw; no value is treated as empty here.
            if (Environment.Is64BitProcess) retval = _dll_JSCH_Get_BM_Wafer_Number_x64(BM_Side, BM_Slot);
            else                            retval = _dll_JSCH_Get_BM_Wafer_Number_x86(BM_Side, BM_Slot);

            return retval;
        }

        public static int JSCH_Get_BM_Wafer_Result(int BM_Side, int BM_Slot)
        {
            int retval;
            // The result code is passed back unmapped, unlike the bool queries.
            if (Environment.Is64BitProcess) retval = _dll_JSCH_Get_BM_Wafer_Result_x64(BM_Side, BM_Slot);
            else                            retval = _dll_JSCH_Get_BM_Wafer_Result_x86(BM_Side, BM_Slot);

            return retval;
        }

        public static int JSCH_Get_BM_Wafer_Source(int BM_Side, int BM_Slot)
        {
            int retval;
            // The source value is returned as an int without interpretation.
            if (Environment.Is64BitProcess) retval = _dll_JSCH_Get_BM_Wafer_Source_x64(BM_Side, BM_Slot);
            else                            retval = _dll_JSCH_Get_BM_Wafer_Source_x86(BM_Side, BM_Slot);

            return retval;
        }

        public static int JSCH_Get_CM_Count()
        {
            int retval;

            // Same raw count pattern as JSCH_Get_BM_Count.
            if (Environment.Is64BitProcess)
                retval = _dll_JSCH_Get_CM_Count_x64();
            else
                retval = _dll_JSCH_Get_CM_Count_x86();

            return retval;
        }

        public static bool JSCH_Get_CM_Enable(int CM_Side)
        {
            int retval;
            // True only for an engine return of 1.
            if (Environment.Is64BitProcess) retval = _dll_JSCH_Get_CM_Enable_x64(CM_Side);
            else                            retval = _dll_JSCH_Get_CM_Enable_x86(CM_Side);

            if (1 == retval) return true;
            else             return false;
        }

        public static bool JSCH_Get_CM_End_Flag(int CM_Side)
        {
            int retval;
            // Same exact-1 test as the BM end flag.
            if (Environment.Is64BitProcess) retval = _dll_JSCH_Get_CM_End_Flag_x64(CM_Side);
            else                            retval = _dll_JSCH_Get_CM_End_Flag_x86(CM_Side);

            if (1 == retval) return true;
            else             return false;
        }

        public static double JSCH_Get_CM_Last_Mapping_Time(int CM_Side)
        {
            double retval;
            // Returned as a double with no unit conversion or formatting.
            if (Environment.Is64BitProcess) retval = _dll_JSCH_Get_CM_Last_Mapping_Time_x64(CM_Side);
            else                            retval = _dll_JSCH_Get_CM_Last_Mapping_Time_x86(CM_Side);

            return retval;
        }

        public static double JSCH_Get_CM_Last_Supply_Time(int CM_Side)
        {
            double retval;
            // Same raw double as the mapping time.
            if (Environment.Is64BitProcess) retval = _dll_JSCH_Get_CM_Last_Supply_Time_x64(CM_Side);
            else                            retval = _dll_JSCH_Get_CM_Last_Supply_Time_x86(CM_Side);

            return retval;
        }

        public static string JSCH_Get_CM_Module_Name(int CM_Side)
        {
            // The pointer starts at zero, so an exception or a zero return both give string.Empty.
            IntPtr intPtr = IntPtr.Zero;
            try
            {
                if (Environment.Is64BitProcess)
                    intPtr = _dll_JSCH_Get_CM_Module_Name_x64(CM_Side);
                else
                    intPtr = _dll_JSCH_Get_CM_Module_Name_x86(CM_Side);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", $"{ex.ToString()}[位置:{MethodBase.GetCurrentMethod().Name}]");
            }

            if (IntPtr.Zero != intPtr) return Marshal.PtrToStringAnsi(intPtr);
            else                       return string.Empty;
        }

        public static string JSCH_Get_CM_Module_ID(int BM_Side)
        {
            // The parameter named BM_Side is forwarded to the CM module ID entry point unchanged.
            IntPtr intPtr = IntPtr.Zero;
            try
            {
                if (Environment.Is64BitProcess)
                    intPtr = _dll_JSCH_Get_CM_Module_ID_x64(BM_Side);
                else
                    intPtr = _dll_JSCH_Get_CM_Module_ID_x86(BM_Side);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/AlmeLor/", $"{ex.ToString()}[位置:{MethodBase.GetCurrentMethod().Name}]");
            }

            // A zero pointer becomes string.Empty, as in the other module getters of this region.
            if (IntPtr.Zero != intPtr) return Marshal.PtrToStringAnsi(intPtr);
            else                       return string.Empty;
        }

        /// <summary>
        /// Get CM Pick Interlock
        /// </summary>
        public static bool JSCH_Get_CM_Pick_Intlk(int CM_Side, int TM_Side, int TM_Finger)
        {
            int retval;
            // CM side, TM side and finger are forwarded unchanged; the answer is true only for 1.
            if (Environment.Is64BitProcess) retval = _dll_JSCH_Get_CM_Pick_Intlk_x64(CM_Side, TM_Side, TM_Finger);
            else                            retval = _dll_JSCH_Get_CM_Pick_Intlk_x86(CM_Side, TM_Side, TM_Finger);

            if (1 == retval) return true;
            else             return false;
        }

        /// <summary>
        /// Get CM Pick Able(?)
        /// </summary>
        public static bool JSCH_Get_CM_Pick_Assist_In(int CM_Side, int TM_Side, int TM_Finger)
        {
            int retval;
            // Same three indices and the same exact-1 mapping.
            if (Environment.Is64BitProcess) retval = _dll_JSCH_Get_CM_Pick_Assist_In_x64(CM_Side, TM_Side, TM_Finger);
            else                            retval = _dll_JSCH_Get_CM_Pick_Assist_In_x86(CM_Side, TM_Side, TM_Finger);

            if (1 == retval) return true;
            else             return false;
        }

        public static bool JSCH_Get_CM_Pick_Assist_Out(int CM_Side, int TM_Side, int TM_Finger)
        {
            int retval;
            // Any return other than 1 reads as false.
            if (Environment.Is64BitProcess) retval = _dll_JSCH_Get_CM_Pick_Assist_Out_x64(CM_Side, TM_Side, TM_Finger);
            else                            retval = _dll_JSCH_Get_CM_Pick_Assist_Out_x86(CM_Side, TM_Side, TM_Finger);

            if (1 == retval) return true;
            else             return false;
        }

        public static int JSCH_Get_CM_Pick_Priority(int CM_Side)
        {
            int retval;
            // The priority is returned raw, like the BM version.
            if (Environment.Is64BitProcess) retval = _dll_JSCH_Get_CM_Pick_Priority_x64(CM_Side);
            else                            retval = _dll_JSCH_Get_CM_Pick_Priority_x86(CM_Side);

            return retval;
        }

        /// <summary>
        /// Get CM Place Interlock
        /// </summary>
        public static bool JSCH_Get_CM_Place_Intlk(int CM_Side, int TM_Side, int TM_Finger)
        {
            int retval;
            // True only when the engine returns 1.
            if (Environment.Is64BitProcess) retval = _dll_JSCH_Get_CM_Place_Intlk_x64(CM_Side, TM_Side, TM_Finger);
            else                            retval = _dll_JSCH_Get_CM_Place_Intlk_x86(CM_Side, TM_Side, TM_Finger);

            if (1 == retval) return true;
            else             return false;
        }

        /// <summary>
        /// Get CM Place Able(?)
        /// </summary>
        public static bool JSCH_Get_CM_Place_Assist_In(int CM_Side, int TM_Side, int TM_Finger)
        {
            int retval;
            // Same indices as the pick queries; the status is reduced to bool.
            if (Environment.Is64BitProcess) retval = _dll_JSCH_Get_CM_Place_Assist_In_x64(CM_Side, TM_Side, TM_Finger);
            else                            retval = _dll_JSCH_Get_CM_Place_Assist_In_x86(CM_Side, TM_Side, TM_Finger);

            if (1 == retval) return true;
            else             return false;
        }

        public static bool JSCH_Get_CM_Place_Assist_Out(int CM_Side, int TM_Side, int TM_Finger)
        {
            int retval;
            // Only a return of 1 is true.
            if (Environment.Is64BitProcess) retval = _dll_JSCH_Get_CM_Place_Assist_Out_x64(CM_Side, TM_Side, TM_Finger);
            else                            retval = _dll_JSCH_Get_CM_Place_Assist_Out_x86(CM_Side, TM_Side, TM_Finger);

            if (1 == retval) return true;
            else             return false;
        }

        public static int JSCH_Get_CM_Place_Priority(int CM_Side)
        {
            int retval;
            // The raw int is passed straight back.
            if (Environment.Is64BitProcess) retval = _dll_JSCH_Get_CM_Place_Priority_x64(CM_Side);
            else                            retval = _dll_JSCH_Get_CM_Place_Priority_x86(CM_Side);

            return retval;
        }

        /// <summary>
        /// 1 : CJT 또는 LPT 작업을 받을 수 있음
        /// 2 : CJT만 가능
        /// 3 : LPT만 가능
        /// </summary>
        public static bool JSCH_Get_CM_Ready_Flag(int CM_Side)
        {
            int retval;
            // Only 1 gives true, so the codes 2 and 3 in the summary also read as false.
            if (Environment.Is64BitProcess) retval = _dll_JSCH_Get_CM_Ready_Flag_x64(CM_Side);
            else                            retval = _dll_JSCH_Get_CM_Ready_Flag_x86(CM_Side);

            if (1 == retval) return true;
            else             return false;
        }

        public static int JSCH_Get_CM_Slot_Count(int CM_Side)
        {
            int retval;
            // The slot count is returned unmapped.
            if (Environment.Is64BitProcess) retval = _dll_JSCH_Get_CM_Slot_Count_x64(CM_Side);
            else                            retval = _dll_JSCH_Get_CM_Slot_Count_x86(CM_Side);

            return retval;
        }

        public static int JSCH_Get_CM_Slot_Inch(int CM_Side, int CM_Slot)
        {
            int retval;
            // The slot size for one CM slot is returned as the engine gives it.
            if (Environment.Is64BitProcess) retval = _dll_JSCH_Get_CM_Slot_Inch_x64(CM_Side, CM_Slot);
            else                            retval = _dll_JSCH_Get_CM_Slot_Inch_x86(CM_Side, CM_Slot);

            return retval;
        }
#endregion
    }
}
