/*
 * Wraps a native log library for three kinds of log: DataLog entries that collect IO points,
 * ProcessLog tables holding lot process records, and LotLog table and record lists. Each string
 * overload copies its text into unmanaged ANSI buffers and passes the pointers to a matching
 * overload. That overload calls the x64 or x86 native entry according to the bitness of the
 * running process and reads a return of 1 as success. List queries follow the same order each
 * time: the native call fills a pointer and a count, the records are copied into managed objects,
 * then the native free routine receives the same pointer and count. Exceptions in the string
 * overloads are printed in red and swallowed, so callers see only false, a count, or an empty
 * result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;

namespace SyvaNex.AlmeLor
{

    public partial class JDB
    {
        #region [DataLog 등록기능]
        /// <summary>
        /// DataLog 등록 여부를 확인합니다.
        /// </summary>
        /// <param name="Key_Name"></param>
        /// <param name="Table_Name"></param>
        /// <returns></returns>
        public static bool JDB_Find_DataLog(string Key_Name, string Table_Name)
        {
            // Both names become null-terminated ANSI copies in the unmanaged heap; they are owned
            // here and must be released in the finally block whatever the native call does.
            nint p_Key_Name = Marshal.StringToHGlobalAnsi(Key_Name);
            nint p_Table_Name = Marshal.StringToHGlobalAnsi(Table_Name);

            // Starts at false so that an exception inside the try still yields false, not an
            // unassigned value.
            bool result = false;

            try
            {
                // Hands the pointer pair to the pointer overload, which makes the actual native
                // lookup.
                result = JDB_Find_DataLog(p_Key_Name, p_Table_Name);
            }
            catch (Exception ex)
            {
                // The exception is only printed, never rethrown, so a thrown error and a "not
                // found" answer look the same to the caller.
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                // Freed in finally so the buffers are released on both the success and the
                // exception paths; the native side must not keep these pointers after the call
                // returns.
                Marshal.FreeHGlobal(p_Key_Name);
                Marshal.FreeHGlobal(p_Table_Name);
            }

            return result;
        }

        private static bool JDB_Delete_DataLog(nint Key_Name, nint Table_Name)
        {
            bool result;

            // The native library exists in two builds and only the one matching the process
            // bitness can be loaded. Any native return other than 1 is read as failure, including
            // other positive codes.
            if (Environment.Is64BitProcess)
                result = _dll_JDB_Delete_DataLog_x64(Key_Name, Table_Name) == 1;
            else
                result = _dll_JDB_Delete_DataLog_x86(Key_Name, Table_Name) == 1;

            return result;
        }

        /// <summary>
        /// DataLog를 삭제합니다.
        /// </summary>
        /// <param name="Key_Name"></param>
        /// <param name="Table_Name"></param>
        /// <returns> = { true : 성공 / false : 실패 } </returns>
        public static bool JDB_Delete_DataLog(string Key_Name, string Table_Name)
        {
            // Follows the same pattern as the lookup above: allocate both names, call, then free
            // both in finally.
            nint p_Key_Name = Marshal.StringToHGlobalAnsi(Key_Name);
            nint p_Table_Name = Marshal.StringToHGlobalAnsi(Table_Name);

            bool result = false;

            try
            {
                // A false here can mean either that the native delete returned something other
                // than 1 or that an exception was caught and printed.
                result = JDB_Delete_DataLog(p_Key_Name, p_Table_Name);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                Marshal.FreeHGlobal(p_Key_Name);
                Marshal.FreeHGlobal(p_Table_Name);
            }

            return result;
        }

        /// <summary>
        /// DataLog에 IO를 추가합니다.
        /// </summary>
        /// <param name="IO_Name">추가할 IO/다른 DataLog 이름</param>
        /// <param name="Poll_Time">수집 주기(sec)</param>
        /// <returns> = { true : 성공 / false : 실패 } </returns>
        private static bool JDB_Add_DataLog_IO(nint Key_Name, nint IO_Name, int Poll_Time)
        {
            bool ret;

            // Poll_Time is passed through unchanged; this layer does no range check, so zero or
            // negative values reach the native side as they are.
            if (Environment.Is64BitProcess)
                ret = _dll_JDB_Add_DataLog_IO_x64(Key_Name, IO_Name, Poll_Time) == 1;
            else
                ret = _dll_JDB_Add_DataLog_IO_x86(Key_Name, IO_Name, Poll_Time) == 1;

            return ret;
        }

        /// <summary>
        /// DataLog에 IO를 추가합니다.
        /// </summary>
        /// <param name="IO_Name">추가할 IO/다른 DataLog 이름</param>
        /// <param name="Poll_Time">수집 주기(sec)</param>
        /// <returns> = { true : 성공 / false : 실패 } </returns>
        public static bool JDB_Add_DataLog_IO(string Key_Name, string IO_Name, int Poll_Time = 1000)
        {
            // When the caller leaves out Poll_Time, 1000 is sent.
            nint p_Key_Name = Marshal.StringToHGlobalAnsi(Key_Name);
            nint p_IO_Name = Marshal.StringToHGlobalAnsi(IO_Name);

            bool result = false;

            try
            {
                result = JDB_Add_DataLog_IO(p_Key_Name, p_IO_Name, Poll_Time);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                Marshal.FreeHGlobal(p_Key_Name);
                Marshal.FreeHGlobal(p_IO_Name);
            }

            return result;
        }

        /// <summary>
        /// The native call fills log_Item_List with the address of a contiguous array of
        /// DataLog_IO_ItemPtr records and Item_Count with their number. The caller must later hand
        /// both to JDB_Free_DataLog_IO.
        /// </summary>
        public static bool JDB_Get_DataLog_IO(nint Key_Name, ref nint log_Item_List, ref int Item_Count)
        {
            bool ret;

            if (Environment.Is64BitProcess)
                ret = _dll_JDB_Get_DataLog_IO_x64(Key_Name, ref log_Item_List, ref Item_Count) == 1;
            else
                ret = _dll_JDB_Get_DataLog_IO_x86(Key_Name, ref log_Item_List, ref Item_Count) == 1;

            return ret;
        }

        /// <summary>
        /// Releases an array from JDB_Get_DataLog_IO; the count must be the one that call returned,
        /// so the native side knows how many records to walk.
        /// </summary>
        public static void JDB_Free_DataLog_IO(ref nint log_Item_List, int Item_Count)
        {
            if (Environment.Is64BitProcess)
                _dll_JDB_Free_DataLog_IO_x64(ref log_Item_List, Item_Count);
            else
                _dll_JDB_Free_DataLog_IO_x86(ref log_Item_List, Item_Count);

        }

        /// <summary>
        /// DataLog에서 IO 목록을 가져옵니다.
        /// </summary>
        /// <returns> = { true : 성공 / false : 실패 } </returns>
        public static bool JDB_Get_DataLog_IO(string Key_Name, ref List<DataLog_IO_Item> io_Item_List)
        {
            // Starting at IntPtr.Zero with a count of 0 means the free in finally receives an
            // empty list if the native call throws before it writes either value.
            nint p_Item_List = IntPtr.Zero;
            int Item_Count = 0;
            nint p_Key_Name = Marshal.StringToHGlobalAnsi(Key_Name);

            bool result = false;

            try
            {
                // The caller's list is emptied first, so on failure it ends up empty and no stale
                // entries are left from an earlier call.
                io_Item_List.Clear();
                // The boolean result is kept for the return value, but the loop below runs on
                // Item_Count alone, so whatever count the native side writes is read even when the
                // result is false.
                result = JDB_Get_DataLog_IO(p_Key_Name, ref p_Item_List, ref Item_Count);

                // Example: with Item_Count 3 the loop reads records at offsets 0, 1 and 2 times
                // the size of DataLog_IO_ItemPtr from the start of the native array.
                for (int i = 0; i < Item_Count; i++)
                {
                    DataLog_IO_Item item = default;

                    // The offset is computed in bytes from the marshalled struct size, so the
                    // managed layout of DataLog_IO_ItemPtr must match the native record exactly,
                    // or every record after the first is read from the wrong place.
                    DataLog_IO_ItemPtr ptr = (DataLog_IO_ItemPtr)Marshal.PtrToStructure(IntPtr.Add(p_Item_List, i * Marshal.SizeOf(typeof(DataLog_IO_ItemPtr))), typeof(DataLog_IO_ItemPtr));

                    // The name is copied into a managed string now, because the native buffer it
                    // points to is released in finally; a zero pointer gives a null name.
                    item.IO_Name = Marshal.PtrToStringAnsi(ptr.IO_Name);
                    item.Poll_Time = ptr.Poll_Time;
                    item.IO_Point = ptr.IO_Point;
                    item.IO_Type = ptr.IO_Type;

                    io_Item_List.Add(item);
                }
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                Marshal.FreeHGlobal(p_Key_Name);
                // The native array is freed even when reading failed partway, using the count the
                // native call reported.
                JDB_Free_DataLog_IO(ref p_Item_List, Item_Count);
            }

            return result;
        }

        /// <summary>
        /// DataLog에서 IO 목록을 가져옵니다.
        /// </summary>
        /// <returns>DataLog에 등록된 IO List</returns>
        public static DataTable JDB_Get_DataLog_IO(string Key_Name)
        {
            // Builds a two-column table for display from the list overload; the columns are added
            // without a type, so they hold strings and Poll_Time is stored as its text.
            int ioCount = 0;

            DataTable ioTable = new DataTable();
            List<DataLog_IO_Item> ioItemList = new List<DataLog_IO_Item>();

            // The column names are the keys used to fill each row below, so both places must
            // change together.
            ioTable.Columns.Add("IO NAME");
            ioTable.Columns.Add("POLL TIME");

            try
            {
                // The list overload catches its own exceptions, so a native failure here just
                // leaves the list empty and the table returned with its columns and no rows.
                JDB_Get_DataLog_IO(Key_Name, ref ioItemList);
                ioCount = ioItemList.Count();

                for (int i = 0; i < ioCount; i++)
                {
                    DataLog_IO_Item ioItem = ioItemList[i];
                    DataRow ioRow = ioTable.NewRow();

                    ioRow["IO NAME"] = ioItem.IO_Name;
                    // Only the name and poll time reach the table; IO_Point and IO_Type read from
                    // the native record are dropped here.
                    ioRow["POLL TIME"] = ioItem.Poll_Time;

                    ioTable.Rows.Add(ioRow);
                }
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }

            // Always returns a table, never null; callers tell failure from an empty DataLog only
            // by the row count.
            return ioTable;
        }

        private static bool JDB_Delete_DataLog_IO(nint Key_Name, nint IO_Name)
        {
            bool ret;

            if (Environment.Is64BitProcess)
                ret = _dll_JDB_Delete_DataLog_IO_x64(Key_Name, IO_Name) == 1;
            else
                ret = _dll_JDB_Delete_DataLog_IO_x86(Key_Name, IO_Name) == 1;

            return ret;
        }

        /// <summary>
        /// DataLog에서 IO를 제거합니다.
        /// </summary>
        /// <param name="IO_Name">제거할 IO/DataLog 이름</param>
        /// <returns> = { true : 성공 / false : 실패 } </returns>
        public static bool JDB_Delete_DataLog_IO(string Key_Name, string IO_Name)
        {
            nint p_Key_Name = Marshal.StringToHGlobalAnsi(Key_Name);
            nint p_IO_Name = Marshal.StringToHGlobalAnsi(IO_Name);

            bool result = false;

            try
            {
                result = JDB_Delete_DataLog_IO(p_Key_Name, p_IO_Name);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                Marshal.FreeHGlobal(p_Key_Name);
                Marshal.FreeHGlobal(p_IO_Name);
            }

            return result;
        }

        /// <summary>
        /// This overload takes only the key, unlike the two-name form above, and calls the native
        /// delete entry with a single argument.
        /// </summary>
        private static bool JDB_Delete_DataLog_IO(nint Key_Name)
        {
            bool result;

            if (Environment.Is64BitProcess)
                result = _dll_JDB_Delete_DataLog_IO_x64(Key_Name) == 1;
            else
                result = _dll_JDB_Delete_DataLog_IO_x86(Key_Name) == 1;

            return result;
        }

        /// <summary>
        /// DataLog에서 IO를 제거합니다.
        /// </summary>
        /// <param name="Key_Name">로그 이름</param>
        /// <returns> = { true : 성공 / false : 실패 } </returns>
        public static bool JDB_Delete_DataLog_IO(string Key_Name)
        {
            // The key-only public overload has no IO name, so the native side decides what to
            // remove for that key; this layer only passes the key and reports 1 as success.
            nint p_Key_Name = Marshal.StringToHGlobalAnsi(Key_Name);

            bool result = false;

            try
            {
                result = JDB_Delete_DataLog_IO(p_Key_Name);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                Marshal.FreeHGlobal(p_Key_Name);
            }

            return result;
        }
        #endregion


        #region [ProcessLog 등록 기능]
        /// <summary>
        /// Opens a native ProcessLog session for the key; per the summary of the public overload,
        /// it is used before listing ProcessLog tables.
        /// </summary>
        private static bool JDB_Connect_ProcessLog(nint Key_Name)
        {
            bool result = false;

            if (Environment.Is64BitProcess)
                result = _dll_JDB_Connect_ProcessLog_x64(Key_Name) == 1;
            else
                result = _dll_JDB_Connect_ProcessLog_x86(Key_Name) == 1;

            return result;
        }

        /// <summary>
        /// PLC Program에서 prorgess log 테이블 목록을 조회하기 위해 Connect 합니다
        /// </summary>
        /// <param name="Key_Name">로그 이름</param>
        /// <returns> = { true : 성공 / false : 실패 } </returns>
        public static bool JDB_Connect_ProcessLog(string Key_Name)
        {
            nint p_Key_Name = Marshal.StringToHGlobalAnsi(Key_Name);

            bool result = false;

            try
            {
                result = JDB_Connect_ProcessLog(p_Key_Name);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                Marshal.FreeHGlobal(p_Key_Name);
            }

            return result;
        }

        /// <summary>
        /// No result is returned, so a failed disconnect can't be detected by the caller.
        /// </summary>
        public static void JDB_Disconnect_ProcessLog(nint Key_Name)
        {
            if (Environment.Is64BitProcess)
                _dll_JDB_Disconnect_ProcessLog_x64(Key_Name);
            else
                _dll_JDB_Disconnect_ProcessLog_x86(Key_Name);
        }

        /// <summary>
        /// PLC Program에서 prorgess log 테이블 목록을 조회하기 위해 Connect 한 것을 종료합니다
        /// </summary>
        /// <param name="Key_Name">로그 테이블 이름</param>
        public static void JDB_Disconnect_ProcessLog(string Key_Name)
        {
            nint p_Key_Name = Marshal.StringToHGlobalAnsi(Key_Name);

            try
            {
                JDB_Disconnect_ProcessLog(p_Key_Name);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                Marshal.FreeHGlobal(p_Key_Name);
            }
        }

        /// <summary>
        /// Returns the native int as is, unlike the bool wrappers; the native call fills
        /// Table_Name_List with the address of an array of string pointers and Item_Count with
        /// their number.
        /// </summary>
        public static int JDB_Get_ProcessLog_Name_List(nint Key_Name, ref nint Table_Name_List, ref int Item_Count)
        {
            if (Environment.Is64BitProcess)
                return _dll_JDB_Get_ProcessLog_Name_List_x64(Key_Name, ref Table_Name_List, ref Item_Count);
            else
                return _dll_JDB_Get_ProcessLog_Name_List_x86(Key_Name, ref Table_Name_List, ref Item_Count);
        }

        /// <summary>
        /// Releases the pointer array and its strings; the count must be the one
        /// JDB_Get_ProcessLog_Name_List reported.
        /// </summary>
        public static void JDB_Free_ProcessLog_Name_List(ref nint Table_Name_List, int Item_Count)
        {
            if (Environment.Is64BitProcess)
                _dll_JDB_Free_ProcessLog_Name_List_x64(ref Table_Name_List, Item_Count);
            else
                _dll_JDB_Free_ProcessLog_Name_List_x86(ref Table_Name_List, Item_Count);
        }

        /// <summary>
        /// PLC Program에서 생성된 progess log table 목록을 가져옵니다.
        /// </summary>
        /// <param name="Key_Name">로그 이름</param>
        /// <returns> = { (count): 성공 |  0 : 로그 없음 / -1 : 실패 } </returns>
        public static int JDB_Get_ProcessLog_Name_List(string Key_Name, ref List<string> Table_Name_List)
        {
            // Only the key is allocated here; the name array itself is native memory owned until
            // the free call in finally.
            nint p_Key_Name = Marshal.StringToHGlobalAnsi(Key_Name);

            nint pTableNameList = IntPtr.Zero;
            int itemCount = 0;

            try
            {
                Table_Name_List.Clear();
                // The native return code is discarded; the method's result comes only from
                // itemCount, so a failure that leaves the count untouched returns 0.
                JDB_Get_ProcessLog_Name_List(p_Key_Name, ref pTableNameList, ref itemCount);

                for (int i = 0; i < itemCount; i++)
                {

                    // Each element is a pointer, so the stride is the pointer size. On a 64-bit
                    // process the third name (i = 2) is read at byte offset 16; on a 32-bit
                    // process at offset 8.
                    string name = Marshal.PtrToStringAnsi(Marshal.ReadIntPtr(IntPtr.Add(pTableNameList, i * Marshal.SizeOf(typeof(nint)))));
                    Table_Name_List.Add(name);

                }
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                // Runs even after an exception, returning the native array with the count reported
                // by the native call.
                JDB_Free_ProcessLog_Name_List(ref pTableNameList, itemCount);
            }

            // The count comes from the native side, not from the number of names added, so if an
            // exception interrupted the loop it can be larger than the list.
            return itemCount;
        }

        /// <summary>
        /// Returns the native int unchanged; the array filled in log_Item_List holds
        /// ProcessLog_ItemPtr records whose fields are string pointers.
        /// </summary>
        public static int JDB_Get_ProcessLog(nint Key_Name, nint Table_Name, ref nint log_Item_List, ref int Item_Count)
        {
            if (Environment.Is64BitProcess)
                return _dll_JDB_Get_ProcessLog_x64(Key_Name, Table_Name, ref log_Item_List, ref Item_Count);
            else
                return _dll_JDB_Get_ProcessLog_x86(Key_Name, Table_Name, ref log_Item_List, ref Item_Count);
        }

        /// <summary>
        /// Expects the pointer and count from JDB_Get_ProcessLog, or a single record laid out the
        /// same way, as JDB_Get_Last_ProcessLog passes.
        /// </summary>
        public static void JDB_Free_ProcessLog(ref nint log_Item_List, int Item_Count)
        {
            if (Environment.Is64BitProcess)
                _dll_JDB_Free_ProcessLog_x64(ref log_Item_List, Item_Count);
            else
                _dll_JDB_Free_ProcessLog_x86(ref log_Item_List, Item_Count);
        }

        /// <summary>
        /// Progress log에 속한 lot list를 가져옵니다.
        /// </summary>
        /// <param name="Key_Name">로그 이름</param>
        /// <returns> = { (count): 성공 |  0 : 로그 없음 / -1 : 실패 } </returns>
        public static int JDB_Get_ProcessLog(string Key_Name, string Table_Name, ref List<ProcessLog_Item> log_Item_List)
        {
            // Same ownership as the IO list: two owned name buffers plus a native array that must
            // go back through JDB_Free_ProcessLog.
            nint p_Log_Item_List = IntPtr.Zero;
            int Item_Count = 0;
            nint p_Key_Name = Marshal.StringToHGlobalAnsi(Key_Name);
            nint p_Table_Name = Marshal.StringToHGlobalAnsi(Table_Name);

            try
            {
                log_Item_List.Clear();
                // As with the name list, the native return value is ignored and Item_Count alone
                // drives both the loop and the return.
                JDB_Get_ProcessLog(p_Key_Name, p_Table_Name, ref p_Log_Item_List, ref Item_Count);

                for (int i = 0; i < Item_Count; i++)
                {
                    ProcessLog_Item item = default;

                    // Records are read at i times the marshalled size of ProcessLog_ItemPtr; with
                    // 4 records, the last starts at 3 times that size.
                    ProcessLog_ItemPtr ptr = (ProcessLog_ItemPtr)Marshal.PtrToStructure(IntPtr.Add(p_Log_Item_List, i * Marshal.SizeOf(typeof(ProcessLog_ItemPtr))), typeof(ProcessLog_ItemPtr));

                    // All ten text fields are copied to managed strings before the native memory
                    // is released; any zero pointer becomes null rather than an empty string.
                    item.LotID = Marshal.PtrToStringAnsi(ptr.LotID);
                    item.Source = Marshal.PtrToStringAnsi(ptr.Source);
                    item.Slot = Marshal.PtrToStringAnsi(ptr.Slot);
                    item.PM_Recipe = Marshal.PtrToStringAnsi(ptr.PM_Recipe);
                    item.ProcessID = Marshal.PtrToStringAnsi(ptr.ProcessID);
                    item.Status = Marshal.PtrToStringAnsi(ptr.Status);
                    item.StartTime = Marshal.PtrToStringAnsi(ptr.StartTime);
                    item.EndTime = Marshal.PtrToStringAnsi(ptr.EndTime);
                    item.Data = Marshal.PtrToStringAnsi(ptr.Data);
                    item.Type = Marshal.PtrToStringAnsi(ptr.Type);

                    log_Item_List.Add(item);
                }
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                Marshal.FreeHGlobal(p_Key_Name);
                Marshal.FreeHGlobal(p_Table_Name);
                // The native array is handed back with its reported count whether the loop
                // finished or not.
                JDB_Free_ProcessLog(ref p_Log_Item_List, Item_Count);
            }

            // Matches the native count, which the summary describes as the number of lots, 0 for
            // no log, or -1 on failure as reported by the native side.
            return Item_Count;
        }

        /// <summary>
        /// Unlike the list reads, the native side writes into a single struct passed by reference,
        /// filling its string pointer fields.
        /// </summary>
        private static bool JDB_Get_Last_ProcessLog(nint Key_Name, nint Table_Name, ref ProcessLog_ItemPtr log_Item)
        {
            bool result = false;

            if (Environment.Is64BitProcess)
                result = _dll_JDB_Get_Last_ProcessLog_x64(Key_Name, Table_Name, ref log_Item) == 1;
            else
                result = _dll_JDB_Get_Last_ProcessLog_x86(Key_Name, Table_Name, ref log_Item) == 1;

            return result;
        }

        /// <summary>
        /// progress log 테이블의 마지막 로그를 가져옵니다.
        /// </summary>
        /// <param name="Key_Name">로그 테이블 이름</param>
        /// <returns> = { true : 성공 / false : 실패 } </returns>
        public static bool JDB_Get_Last_ProcessLog(string Key_Name, string Table_Name, ref ProcessLog_Item log_Item)
        {
            // A new struct starts with every pointer zero, so fields the native side leaves unset
            // come back to the caller as null.
            ProcessLog_ItemPtr log_ItemPtr = new ProcessLog_ItemPtr();

            nint p_Key_Name = Marshal.StringToHGlobalAnsi(Key_Name);
            nint p_Table_Name = Marshal.StringToHGlobalAnsi(Table_Name);

            bool result = false;

            try
            {
                // The fields are copied below even when this returns false, so on failure log_Item
                // is overwritten with whatever the struct holds, usually nulls.
                result = JDB_Get_Last_ProcessLog(p_Key_Name, p_Table_Name, ref log_ItemPtr);

                // The caller's struct is changed field by field through the ref parameter; each
                // value is a managed copy, independent of the native strings freed in finally.
                log_Item.LotID = Marshal.PtrToStringAnsi(log_ItemPtr.LotID);
                log_Item.Source = Marshal.PtrToStringAnsi(log_ItemPtr.Source);
                log_Item.Slot = Marshal.PtrToStringAnsi(log_ItemPtr.Slot);
                log_Item.PM_Recipe = Marshal.PtrToStringAnsi(log_ItemPtr.PM_Recipe);
                log_Item.ProcessID = Marshal.PtrToStringAnsi(log_ItemPtr.ProcessID);
                log_Item.Status = Marshal.PtrToStringAnsi(log_ItemPtr.Status);
                log_Item.StartTime = Marshal.PtrToStringAnsi(log_ItemPtr.StartTime);
                log_Item.EndTime = Marshal.PtrToStringAnsi(log_ItemPtr.EndTime);
                log_Item.Data = Marshal.PtrToStringAnsi(log_ItemPtr.Data);
                log_Item.Type = Marshal.PtrToStringAnsi(log_ItemPtr.Type);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                // Frees the two name buffers owned here before handing the native string memory
                // back to the library.
                Marshal.FreeHGlobal(p_Key_Name);
                Marshal.FreeHGlobal(p_Table_Name);

                // The record is copied into a block of its own size, so the native free gets it
                // as a list of one and releases its strings together with the block.
                IntPtr pData = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(ProcessLog_ItemPtr)));
                Marshal.StructureToPtr(log_ItemPtr, pData, true);
                JDB_Free_ProcessLog(ref pData, 1);
            }

            return result;
        }

        /// <summary>
        /// The native call fills a list for the key with no table name; the records use the same
        /// layout and free routine as JDB_Get_ProcessLog.
        /// </summary>
        private static bool JDB_Get_Today_ProcessLog(nint Key_Name, ref nint log_Item_List, ref int Item_Count)
        {
            bool ret;

            if (Environment.Is64BitProcess)
                ret = _dll_JDB_Get_Today_ProcessLog_x64(Key_Name, ref log_Item_List, ref Item_Count) == 1;
            else
                ret = _dll_JDB_Get_Today_ProcessLog_x86(Key_Name, ref log_Item_List, ref Item_Count) == 1;

            return ret;
        }

        /// <summary>
        /// 오늘의 Progress log 목록을 가져옵니다.
        /// </summary>
        /// <param name="Key_Name">로그 이름</param>
        /// <returns> = { true : 성공 / false : 실패 } </returns>
        public static bool JDB_Get_Today_ProcessLog(string Key_Name, ref List<ProcessLog_Item> log_Item_List)
        {
            // Zero pointer and count let the free in finally run on an empty list if the native
            // call throws.
            nint p_Log_Item_List = IntPtr.Zero;
            int Item_Count = 0;
            nint p_Key_Name = Marshal.StringToHGlobalAnsi(Key_Name);

            bool result = false;

            try
            {
                log_Item_List.Clear();
                // Unlike JDB_Get_ProcessLog this overload returns the native success flag, but the
                // records are still read from Item_Count, even when the flag is false.
                result = JDB_Get_Today_ProcessLog(p_Key_Name, ref p_Log_Item_List, ref Item_Count);

                for (int i = 0; i < Item_Count; i++)
                {
                    ProcessLog_Item item = default;

                    ProcessLog_ItemPtr ptr = (ProcessLog_ItemPtr)Marshal.PtrToStructure(IntPtr.Add(p_Log_Item_List, i * Marshal.SizeOf(typeof(ProcessLog_ItemPtr))), typeof(ProcessLog_ItemPtr));

                    item.LotID = Marshal.PtrToStringAnsi(ptr.LotID);
                    item.Source = Marshal.PtrToStringAnsi(ptr.Source);
                    item.Slot = Marshal.PtrToStringAnsi(ptr.Slot);
                    item.PM_Recipe = Marshal.PtrToStringAnsi(ptr.PM_Recipe);
                    item.ProcessID = Marshal.PtrToStringAnsi(ptr.ProcessID);
                    item.Status = Marshal.PtrToStringAnsi(ptr.Status);
                    item.StartTime = Marshal.PtrToStringAnsi(ptr.StartTime);
                    item.EndTime = Marshal.PtrToStringAnsi(ptr.EndTime);
                    item.Data = Marshal.PtrToStringAnsi(ptr.Data);
                    item.Type = Marshal.PtrToStringAnsi(ptr.Type);

                    log_Item_List.Add(item);
                }
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                Marshal.FreeHGlobal(p_Key_Name);
                // Same free routine as the table-based query, with the count the native side
                // reported.
                JDB_Free_ProcessLog(ref p_Log_Item_List, Item_Count);
            }

            // The caller gets the boolean, not the count; the record count is available as the
            // list length.
            return result;
        }

        private static bool JDB_Add_ProcessLog(nint Key_Name, nint Table_Name, ref ProcessLog_ItemPtr log_Item)
        {
            bool result = false;

            if (Environment.Is64BitProcess)
                result = _dll_JDB_Add_ProcessLog_x64(Key_Name, Table_Name, ref log_Item) == 1;
            else
                result = _dll_JDB_Add_ProcessLog_x86(Key_Name, Table_Name, ref log_Item) == 1;

            return result;
        }

        /// <summary>
        /// progress log 테이블에 로그를 추가합니다.
        /// </summary>
        /// <param name="Key_Name">로그 테이블 이름</param>
        /// <returns> = { true : 성공 / false : 실패 } </returns>
        public static bool JDB_Add_ProcessLog(string Key_Name, string Table_Name, ref ProcessLog_Item log_Item)
        {
            // Builds a native view of the caller's record: every text field becomes its own ANSI
            // buffer, owned here and released after the call.
            ProcessLog_ItemPtr log_ItemPtr = new ProcessLog_ItemPtr();

            // A null field gives IntPtr.Zero rather than an empty buffer, so the native side
            // receives a null pointer for it, and the later free of that pointer does nothing.
            log_ItemPtr.LotID = Marshal.StringToHGlobalAnsi(log_Item.LotID);
            log_ItemPtr.Source = Marshal.StringToHGlobalAnsi(log_Item.Source);
            log_ItemPtr.Slot = Marshal.StringToHGlobalAnsi(log_Item.Slot);
            log_ItemPtr.PM_Recipe = Marshal.StringToHGlobalAnsi(log_Item.PM_Recipe);
            log_ItemPtr.ProcessID = Marshal.StringToHGlobalAnsi(log_Item.ProcessID);
            log_ItemPtr.Status = Marshal.StringToHGlobalAnsi(log_Item.Status);
            log_ItemPtr.StartTime = Marshal.StringToHGlobalAnsi(log_Item.StartTime);
            log_ItemPtr.EndTime = Marshal.StringToHGlobalAnsi(log_Item.EndTime);
            log_ItemPtr.Data = Marshal.StringToHGlobalAnsi(log_Item.Data);
            log_ItemPtr.Type = Marshal.StringToHGlobalAnsi(log_Item.Type);

            // These allocations happen outside the try, after the ten field buffers.
            nint p_Key_Name = Marshal.StringToHGlobalAnsi(Key_Name);
            nint p_Table_Name = Marshal.StringToHGlobalAnsi(Table_Name);

            bool result = false;

            try
            {
                // The struct is passed by reference, but the public method never copies it back,
                // so the caller's log_Item is unchanged by the native call.
                result = JDB_Add_ProcessLog(p_Key_Name, p_Table_Name, ref log_ItemPtr);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                Marshal.FreeHGlobal(p_Key_Name);
                Marshal.FreeHGlobal(p_Table_Name);

                // All ten field buffers are freed right after the native call returns, so any
                // pointer the native side kept would point to released memory; it must copy what
                // it stores.
                Marshal.FreeHGlobal(log_ItemPtr.LotID);
                Marshal.FreeHGlobal(log_ItemPtr.Source);
                Marshal.FreeHGlobal(log_ItemPtr.Slot);
                Marshal.FreeHGlobal(log_ItemPtr.PM_Recipe);
                Marshal.FreeHGlobal(log_ItemPtr.ProcessID);
                Marshal.FreeHGlobal(log_ItemPtr.Status);
                Marshal.FreeHGlobal(log_ItemPtr.StartTime);
                Marshal.FreeHGlobal(log_ItemPtr.EndTime);
                Marshal.FreeHGlobal(log_ItemPtr.Data);
                Marshal.FreeHGlobal(log_ItemPtr.Type);
            }

            // True only when the native add returned 1; a caught exception also gives false.
            return result;
        }

        /// <summary>
        /// Checks whether the table is registered under the key; the result is true only on a
        /// native return of 1.
        /// </summary>
        private static bool JDB_Find_ProcessLog(nint Key_Name, nint Table_Name)
        {
            bool result;

            if (Environment.Is64BitProcess)
                result = _dll_JDB_Find_ProcessLog_x64(Key_Name, Table_Name) == 1;
            else
                result = _dll_JDB_Find_ProcessLog_x86(Key_Name, Table_Name) == 1;

            return result;
        }

        /// <summary>
        /// ProcessLog 등록 여부를 확인합니다.
        /// </summary>
        /// <param name="Key_Name"></param>
        /// <param name="Table_Name"></param>
        /// <returns></returns>
        public static bool JDB_Find_ProcessLog(string Key_Name, string Table_Name)
        {
            nint p_Key_Name = Marshal.StringToHGlobalAnsi(Key_Name);
            nint p_Table_Name = Marshal.StringToHGlobalAnsi(Table_Name);

            bool result = false;

            try
            {
                result = JDB_Find_ProcessLog(p_Key_Name, p_Table_Name);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                Marshal.FreeHGlobal(p_Key_Name);
                Marshal.FreeHGlobal(p_Table_Name);
            }

            return result;
        }

        /// <summary>
        /// Same shape as the other two-name wrappers; the native return of 1 is the only success
        /// value.
        /// </summary>
        private static bool JDB_Delete_ProcessLog(nint Key_Name, nint Table_Name)
        {
            bool result;

            if (Environment.Is64BitProcess)
                result = _dll_JDB_Delete_ProcessLog_x64(Key_Name, Table_Name) == 1;
            else
                result = _dll_JDB_Delete_ProcessLog_x86(Key_Name, Table_Name) == 1;

            return result;
        }

        /// <summary>
        /// ProcessLog를 삭제합니다.
        /// </summary>
        /// <param name="Key_Name"></param>
        /// <param name="Table_Name"></param>
        /// <returns> = { true : 성공 / false : 실패 } </returns>
        public static bool JDB_Delete_ProcessLog(string Key_Name, string Table_Name)
        {
            nint p_Key_Name = Marshal.StringToHGlobalAnsi(Key_Name);
            nint p_Table_Name = Marshal.StringToHGlobalAnsi(Table_Name);

            bool result = false;

            try
            {
                result = JDB_Delete_ProcessLog(p_Key_Name, p_Table_Name);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                Marshal.FreeHGlobal(p_Key_Name);
                Marshal.FreeHGlobal(p_Table_Name);
            }

            return result;
        }

        /// <summary>
        /// Per the summary, this closes the current ProcessLog so the recent work goes into a
        /// DataTable for standard log output and history lookup; this layer only passes both names
        /// and reads 1 as success.
        /// </summary>
        private static bool JDB_Outdate_ProcessLog(nint Key_Name, nint Table_Name)
        {
            bool result;

            if (Environment.Is64BitProcess)
                result = _dll_JDB_Outdate_ProcessLog_x64(Key_Name, Table_Name) == 1;
            else
                result = _dll_JDB_Outdate_ProcessLog_x86(Key_Name, Table_Name) == 1;

            return result;
        }

        /// <summary>
        /// Process Log 마감 잡기.@n
        /// 최근 작업 정보를 Datatable에 넣고, 표준 로그 생성 및 Process Log 이력조회에 사용.
        /// </summary>
        /// <param name="Key_Name">로그 이름</param>
        /// <param name="Table_Name">로그 테이블 이름</param>
        public static bool JDB_Outdate_ProcessLog(string Key_Name, string Table_Name)
        {
            nint p_Key_Name = Marshal.StringToHGlobalAnsi(Key_Name);
            nint p_Table_Name = Marshal.StringToHGlobalAnsi(Table_Name);

            bool result = false;

            try
            {
                // A false here does not say whether the native close failed or an exception was
                // printed.
                result = JDB_Outdate_ProcessLog(p_Key_Name, p_Table_Name);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                Marshal.FreeHGlobal(p_Key_Name);
                Marshal.FreeHGlobal(p_Table_Name);
            }

            return result;
        }

        /// <summary>
        /// IsAuto is passed through as is; per the summary it is the automatic standard-transfer
        /// flag for the new ProcessID.
        /// </summary>
        private static bool JDB_New_ProcessID(nint Key_Name, nint Table_Name, bool IsAuto)
        {
            bool result;

            if (Environment.Is64BitProcess)
                result = _dll_JDB_New_ProcessID_x64(Key_Name, Table_Name, IsAuto) == 1;
            else
                result = _dll_JDB_New_ProcessID_x86(Key_Name, Table_Name, IsAuto) == 1;

            return result;
        }

        /// <summary>
        /// Process Log에 새 ProcessID를 발급합니다.
        /// </summary>
        /// <param name="Key_Name">로그 이름</param>
        /// <param name="Table_Name">로그 테이블 이름</param>
        /// <param name="IsAuto">표준 전송 자동 flag (true, false)</param>
        public static bool JDB_New_ProcessID(string Key_Name, string Table_Name, bool IsAuto)
        {
            nint p_Key_Name = Marshal.StringToHGlobalAnsi(Key_Name);
            nint p_Table_Name = Marshal.StringToHGlobalAnsi(Table_Name);

            bool result = false;

            try
            {
                // Both name buffers are freed in finally right after this call, whether or not a
                // new ID was issued.
                result = JDB_New_ProcessID(p_Key_Name, p_Table_Name, IsAuto);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                Marshal.FreeHGlobal(p_Key_Name);
                Marshal.FreeHGlobal(p_Table_Name);
            }

            return result;
        }
        #endregion

        #region [LotLog 조회 기능]
        /// <summary>
        /// Lot 정보 조회 시작합니다.
        /// </summary>
        public static bool JDB_Connect_LotLog()
        {
            bool bRet = false;

            if (Environment.Is64BitProcess)
                bRet = _dll_JDB_Connect_LotLog_x64() == 1;
            else
                bRet = _dll_JDB_Connect_LotLog_x86() == 1;

            return bRet;
        }

        /// <summary>
        /// Lot 정보 조회 종료합니다.
        /// </summary>
        private static void JDB_Disconnect_LotLog()
        {
            // Private, so only code inside JDB can end a LotLog session opened by
            // JDB_Connect_LotLog.
            if (Environment.Is64BitProcess)
                _dll_JDB_Disconnect_LotLog_x64();
            else
                _dll_JDB_Disconnect_LotLog_x86();
        }

        /// <summary>
        /// 조회할 LotLog 테이블 이름을 반환합니다.
        /// </summary> 
        public static int JDB_Get_LotLog_Name_List(ref nint Table_Name_List, ref int Item_Count)
        {
            // Takes no key, unlike the ProcessLog name list; the native call fills the array of
            // string pointers and its count.
            if (Environment.Is64BitProcess)
                return _dll_JDB_Get_LotLog_Name_List_x64(ref Table_Name_List, ref Item_Count);
            else
                return _dll_JDB_Get_LotLog_Name_List_x86(ref Table_Name_List, ref Item_Count);
        }

        /// <summary>
        /// pTableList 메모리를 해제합니다.
        /// </summary> 
        public static void JDB_Free_LotLog_Name_List(ref nint Table_Name_List, int Item_Count)
        {
            // Must receive the pointer and count from JDB_Get_LotLog_Name_List so the native side
            // frees exactly that array.
            if (Environment.Is64BitProcess)
                _dll_JDB_Free_LotLog_Name_List_x64(ref Table_Name_List, Item_Count);
            else
                _dll_JDB_Free_LotLog_Name_List_x86(ref Table_Name_List, Item_Count);
        }

        /// <summary>
        /// 조회할 LotLog 테이블 이름을 반환합니다.
        /// </summary> 
        public static int JDB_Get_LotLog_Name_List(ref List<string> Table_Name_List)
        {
            nint pTableNameList = IntPtr.Zero;
            int itemCount = 0;

            try
            {
                Table_Name_List.Clear();
                // The native return code is ignored; only itemCount is used, and it stays 0 if the
                // native call does not write it.
                JDB_Get_LotLog_Name_List(ref pTableNameList, ref itemCount);

                for (int i = 0; i < itemCount; i++)
                {

                    // Pointer-size stride again: on a 64-bit process entry i starts at byte offset
                    // 8 times i, on a 32-bit process at 4 times i.
                    string name = Marshal.PtrToStringAnsi(Marshal.ReadIntPtr(IntPtr.Add(pTableNameList, i * Marshal.SizeOf(typeof(nint)))));
                    Table_Name_List.Add(name);

                }
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                JDB_Free_LotLog_Name_List(ref pTableNameList, itemCount);
            }

            // Returns the native count, which can exceed the list length if an exception stopped
            // the copy loop early.
            return itemCount;
        }

        /// <summary>
        /// Returns the native int for the table's lot records; the array placed in log_Item_List
        /// must be released through JDB_Free_LotLog with the reported count.
        /// </summary>
        public static int JDB_Get_LotLog(nint Table_Name, ref nint log_Item_List, ref int Item_Count)
        {
            if (Environment.Is64BitProcess)
                return _dll_JDB_Get_LotLog_x64(Table_Name, ref log_Item_List, ref Item_Count);
            else
                return _dll_JDB_Get_LotLog_x86(Table_Name, ref log_Item_List, ref Item_Count);
        }

        /// <summary>
        /// pLogItemList 메모리를 해제합니다.
        /// </summary> 
        public static void JDB_Free_LotLog(ref nint log_Item_List, int Item_Count)
        {
            // Releases a lot record array from JDB_Get_LotLog; passing a different count from the
            // one the native side reported breaks the free.
            if (Environment.Is64BitProcess)
                _dll_JDB_Free_LotLog_x64(ref log_Item_List, Item_Count);
            else
                _dll_JDB_Free_LotLog_x86(ref log_Item_List, Item_Count);
        }

        #endregion

    }
}
