/*
 * Wraps the native AlmeLor library for alarm logs, operator logs and data logs; data logs are
 * addressed by a key name plus a table name. Each export is imported twice, from the 64-bit and
 * the 32-bit DLL, and a dispatcher picks one by Environment.Is64BitProcess, usually mapping a
 * native 1 to true. String wrappers copy arguments into unmanaged ANSI buffers, call the
 * dispatcher, free the buffers in finally and print exceptions through JPrint instead of
 * rethrowing. Readers get an array pointer and a count from native code, copy every entry into
 * managed strings, then return that pointer and count to the matching free call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.InteropServices;

namespace SyvaNex.AlmeLor
{
    public partial class JDB
    {
        /// <summary>
        /// Copies each of the ten string fields of the item into its own unmanaged ANSI buffer and
        /// passes the pointer struct plus the table name to the IntPtr overload of
        /// JDB_Add_AlarmLog. The result is false if that call throws; otherwise it is whatever that
        /// overload returns.
        /// </summary>
        public static bool JDB_Add_AlarmLog(String Table_Name, ref AlarmLog_Item log_Item)
        {
            // Holds only unmanaged pointers. log_Item is read but never written, so passing it by
            // ref changes nothing for the caller.
            AlarmLog_ItemPtr pLogItem = new AlarmLog_ItemPtr();

            // StringToHGlobalAnsi turns a null string into IntPtr.Zero, and FreeHGlobal ignores
            // IntPtr.Zero, so a null field passes through this allocate/free pairing without
            // failing here.
            pLogItem.AlarmName = Marshal.StringToHGlobalAnsi(log_Item.AlarmName);
            pLogItem.AlarmText = Marshal.StringToHGlobalAnsi(log_Item.AlarmText);
            pLogItem.PostTime = Marshal.StringToHGlobalAnsi(log_Item.PostTime);
            pLogItem.Recover = Marshal.StringToHGlobalAnsi(log_Item.Recover);
            pLogItem.RecoverTime = Marshal.StringToHGlobalAnsi(log_Item.RecoverTime);
            pLogItem.Module = Marshal.StringToHGlobalAnsi(log_Item.Module);
            pLogItem.AlarmID = Marshal.StringToHGlobalAnsi(log_Item.AlarmID);
            pLogItem.AlarmLevel = Marshal.StringToHGlobalAnsi(log_Item.AlarmLevel);
            pLogItem.CodePosition = Marshal.StringToHGlobalAnsi(log_Item.CodePosition);
            pLogItem.Description = Marshal.StringToHGlobalAnsi(log_Item.Description);
            // Every buffer is allocated before the try, so the finally below can free all eleven
            // without checking which ones exist.
            IntPtr pTable_Name = Marshal.StringToHGlobalAnsi(Table_Name);

            bool ret = false;
            try
            {
                // Resolves to the overload taking an IntPtr table name and a ref AlarmLog_ItemPtr,
                // not to this method.
                ret = JDB_Add_AlarmLog(pTable_Name, ref pLogItem);
            }
            catch (Exception ex)
            {
                // The exception is printed in red under a fixed tag and swallowed; ret keeps its
                // initial false.
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                // These frees run whether or not the call threw. The native side therefore has
                // these strings only for the duration of the call.
                Marshal.FreeHGlobal(pTable_Name);
                Marshal.FreeHGlobal(pLogItem.AlarmName);
                Marshal.FreeHGlobal(pLogItem.AlarmText);
                Marshal.FreeHGlobal(pLogItem.PostTime);
                Marshal.FreeHGlobal(pLogItem.Recover);
                Marshal.FreeHGlobal(pLogItem.RecoverTime);
                Marshal.FreeHGlobal(pLogItem.Module);
                Marshal.FreeHGlobal(pLogItem.AlarmID);
                Marshal.FreeHGlobal(pLogItem.AlarmLevel);
                Marshal.FreeHGlobal(pLogItem.CodePosition);
                Marshal.FreeHGlobal(pLogItem.Description);
            }

            return ret;
        }

        /// <summary>
        /// No EntryPoint is given, so the export looked up is the managed method name itself.
        /// P/Invoke loads a DLL only when one of its imports is first called, so a process needs
        /// only the DLL that matches its bitness.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Find_AlarmLog_x64(IntPtr Table_Name);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Find_AlarmLog_x86(IntPtr Table_Name);
        /// <summary>
        /// A native result of 1 means the table exists. Any other value, including an error code,
        /// gives false.
        /// </summary>
        private static bool JDB_Find_AlarmLog(IntPtr Table_Name)
        {
            if (System.Environment.Is64BitProcess)
            {
                return (_dll_JDB_Find_AlarmLog_x64(Table_Name) == 1);
            }
            else return (_dll_JDB_Find_AlarmLog_x86(Table_Name) == 1);
        }

        /// <summary>
        /// 查看AlarmLog資料庫是否已建立TableName
        /// </summary>
        /// <param name="Table_Name">TableName</param>
        /// <returns></returns>
        public static bool JDB_Find_AlarmLog(String Table_Name)
        {
            // The name is converted with the system ANSI code page. Characters that page cannot
            // represent do not survive the conversion, so the native side may see a name that
            // differs from the caller's.
            IntPtr pTable_Name = Marshal.StringToHGlobalAnsi(Table_Name);
            bool ret = false;

            try
            {
                // False comes back both when the table is absent and when the call throws, so the
                // result alone does not tell the two apart.
                ret = JDB_Find_AlarmLog(pTable_Name);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                // Released after the call returns or throws. No other owner of this buffer exists.
                Marshal.FreeHGlobal(pTable_Name);
            }
            return ret;
        }


        /// <summary>
        /// Imports for dropping a whole alarm-log table by name. They bind to the export named
        /// after the managed method.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Delete_AlarmLog_x64(IntPtr Table_Name);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Delete_AlarmLog_x86(IntPtr Table_Name);
        /// <summary>
        /// True only when the native delete returns exactly 1.
        /// </summary>
        private static bool JDB_Delete_AlarmLog(IntPtr Table_Name)
        {
            if (System.Environment.Is64BitProcess)
            {
                return (_dll_JDB_Delete_AlarmLog_x64(Table_Name) == 1);
            }
            else return (_dll_JDB_Delete_AlarmLog_x86(Table_Name) == 1);
        }

        /// <summary>
        /// 刪除AlarmLog資料庫的TableName
        /// </summary>
        /// <param name="Table_Name">TableName</param>
        /// <returns></returns>
        public static bool JDB_Delete_AlarmLog(String Table_Name)
        {
            // Follows the same allocate, call and free pattern as the find wrapper. A failed
            // delete and a throwing delete both return false.
            IntPtr pTable_Name = Marshal.StringToHGlobalAnsi(Table_Name);
            bool ret = false;

            try
            {
                // Resolves to the private IntPtr overload above, not to the array-based delete.
                ret = JDB_Delete_AlarmLog(pTable_Name);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                Marshal.FreeHGlobal(pTable_Name);
            }
            return ret;
        }

        /// <summary>
        /// This import shares a managed name with the table-name import, but EntryPoint binds it to
        /// the JDB_Delete_AlarmLog_Ex export. That export takes an array of pointer structs,
        /// marshalled as a contiguous C array, and a separate element count.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "JDB_Delete_AlarmLog_Ex")]
        private static extern int _dll_JDB_Delete_AlarmLog_x64(AlarmLog_ItemPtr[] log_Item, Int32 Item_Count);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "JDB_Delete_AlarmLog_Ex")]
        private static extern int _dll_JDB_Delete_AlarmLog_x86(AlarmLog_ItemPtr[] log_Item, Int32 Item_Count);

        /// <summary>
        /// Item_Count travels separately from the array. The callers here always pass the array's
        /// own length.
        /// </summary>
        private static bool JDB_Delete_AlarmLog(AlarmLog_ItemPtr[] log_Item, Int32 Item_Count)
        {
            if (System.Environment.Is64BitProcess)
            {
                return (_dll_JDB_Delete_AlarmLog_x64(log_Item, Item_Count) == 1);
            }
            else return (_dll_JDB_Delete_AlarmLog_x86(log_Item, Item_Count) == 1);
        }

        /// <summary>
        /// 刪除AlarmLog資料庫中的紀錄，根據紀錄中的Table_Name，以及發生時間視同唯一值
        /// </summary>
        /// <param name="Alarm_Log_Table">用來指定刪除的紀錄，採用.Net框架的Datatable表格，可跨APCSLink中不同DLL、EXE使用，不必擔心物件兼容性 </param>
        /// <returns></returns>
        public static bool JDB_Delete_AlarmLog(ref DataTable Alarm_Log_Table)
        {
            // Reads rows into items, builds an array of pointer structs carrying AlarmID and
            // PostTime, calls the _Ex delete, then frees those buffers. Every column named below
            // must exist in the table. A missing column throws ArgumentException, which is printed
            // before anything is allocated, and the method returns false.
            try
            {
                int count = 0;
                List<AlarmLog_Item> log_Item_List = new List<AlarmLog_Item>();
                // A table with zero rows gives an empty array, and the native delete is still
                // called with a count of 0.
                count = Alarm_Log_Table.Rows.Count;

                for (int i = 0; i < count; i++)
                {
                    AlarmLog_Item log_Item = new AlarmLog_Item();
                    DataRow dr = Alarm_Log_Table.Rows[i];

                    // All ten columns are read, so each must exist even though only two are sent
                    // on. DBNull.ToString() yields an empty string, so empty cells become empty
                    // strings rather than null.
                    log_Item.AlarmName = dr["AlarmName"].ToString();
                    log_Item.AlarmText = dr["AlarmText"].ToString();
                    log_Item.PostTime = dr["PostTime"].ToString();
                    log_Item.Recover = dr["Recover"].ToString();
                    log_Item.RecoverTime = dr["RecoverTime"].ToString();
                    log_Item.Module = dr["Module"].ToString();
                    log_Item.AlarmID = dr["AlarmID"].ToString();
                    log_Item.AlarmLevel = dr["AlarmLevel"].ToString();
                    log_Item.CodePosition = dr["CodePosition"].ToString();
                    log_Item.Description = dr["Description"].ToString();

                    log_Item_List.Add(log_Item);
                }

                // 以下修改為備用，以防.Net Datatable格式使用上的限制無法完成更新，要操作Unmanaged memory

                AlarmLog_ItemPtr[] pLogItem = new AlarmLog_ItemPtr[count];

                // Only AlarmID and PostTime are copied into unmanaged memory, so these two values
                // per row are what the delete receives to pick out records. For example, three
                // rows allocate six buffers; the other pointer fields are never assigned here.
                for (int i = 0; i < count; i++)
                {
                    pLogItem[i].AlarmID = Marshal.StringToHGlobalAnsi(log_Item_List[i].AlarmID);
                    pLogItem[i].PostTime = Marshal.StringToHGlobalAnsi(log_Item_List[i].PostTime);
                }

                // count equals pLogItem.Length here because both come from the row count.
                bool ret = JDB_Delete_AlarmLog(pLogItem, count);

                // Frees the two buffers allocated per entry above, one pair for each index from 0
                // to count-1.
                for (int i = 0; i < count; i++)
                {
                    Marshal.FreeHGlobal(pLogItem[i].AlarmID);
                    Marshal.FreeHGlobal(pLogItem[i].PostTime);
                }
                // Returns the native outcome. True means the _Ex export returned exactly 1.
                return ret;

            }
            catch (Exception ex)
            {
                // Exceptions from reading rows, allocating or calling native code end here, and
                // the method returns false.
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            return false;
        }

        /// <summary>
        /// 刪除AlarmLog資料庫中的紀錄，根據紀錄中的Table_Name，以及發生時間視同唯一值
        /// </summary>
        /// <param name="StartTime">開始時間</param>
        /// <param name="EndTime">結束時間</param>
        /// <returns></returns>
        public static bool JDB_Delete_AlarmLog(DateTime StartTime, DateTime EndTime)
        {
            try
            {

                // Fetches the alarms in the range as a DataTable, passing the third argument 0
                // unchanged. The rows are then deleted through the DataTable overload, so matching
                // uses each row's AlarmID and PostTime.
                DataTable Alarm_Log_Table = JDB_Get_AlarmLog(StartTime, EndTime, 0);

                // If the fetched table lacks any of the ten column names, the DataTable overload
                // prints the error and returns false.
                return JDB_Delete_AlarmLog(ref Alarm_Log_Table);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// 刪除AlarmLog資料庫中的紀錄，根據紀錄中的Table_Name，以及發生時間視同唯一值
        /// </summary>
        /// <param name="log_Item_List">欲刪除的紀錄</param>
        /// <returns></returns>
        public static bool JDB_Delete_AlarmLog(ref List<AlarmLog_Item> log_Item_List)
        {
            // Converts the list into a DataTable so it can be deleted through the DataTable
            // overload. The column names added below must stay in step with the names that
            // overload reads.
            Int32 count = log_Item_List.Count;

            DataTable AlarmLogTable = new DataTable();
            // Columns.Add with only a name creates a string column. Each item field is stored as
            // text.
            AlarmLogTable.Columns.Add("AlarmName");
            AlarmLogTable.Columns.Add("AlarmText");
            AlarmLogTable.Columns.Add("PostTime");
            AlarmLogTable.Columns.Add("Recover");
            AlarmLogTable.Columns.Add("RecoverTime");
            AlarmLogTable.Columns.Add("Module");
            AlarmLogTable.Columns.Add("AlarmID");
            AlarmLogTable.Columns.Add("AlarmLevel");
            AlarmLogTable.Columns.Add("CodePosition");
            AlarmLogTable.Columns.Add("Description");

            try
            {
                for (int i = 0; i < count; i++)
                {
                    // 將vector存取到相對應的新增row
                    AlarmLog_Item ThisRecord = log_Item_List[i];
                    // NewRow gives a row with this table's schema, but the row belongs to the
                    // table only after Rows.Add.
                    DataRow thisRow = AlarmLogTable.NewRow();

                    thisRow["AlarmName"] = ThisRecord.AlarmName;
                    thisRow["AlarmText"] = ThisRecord.AlarmText;
                    thisRow["PostTime"] = ThisRecord.PostTime;
                    thisRow["Recover"] = ThisRecord.Recover;
                    thisRow["RecoverTime"] = ThisRecord.RecoverTime;
                    thisRow["Module"] = ThisRecord.Module;
                    thisRow["AlarmID"] = ThisRecord.AlarmID;
                    thisRow["AlarmLevel"] = ThisRecord.AlarmLevel;
                    thisRow["CodePosition"] = ThisRecord.CodePosition;
                    thisRow["Description"] = ThisRecord.Description;

                    // Rows are added in list order, so entry i of the later pointer array
                    // corresponds to log_Item_List[i].
                    AlarmLogTable.Rows.Add(thisRow);
                }

                // An empty list produces an empty table, which still reaches the native delete
                // with a count of 0.
                return JDB_Delete_AlarmLog(ref AlarmLogTable);

            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            return false;
        }
        /// <summary>
        /// 查詢操作紀錄資料庫是否已連接
        /// </summary>
        /// <returns></returns>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Connect_OpLog_x64();
        /// <summary>
        /// Companion 32-bit import for the operator-log connect call. It is used when
        /// Is64BitProcess is false.
        /// </summary>
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Connect_OpLog_x86();

        /// <summary>
        /// This dispatcher has no try/catch. A DllNotFoundException or EntryPointNotFoundException
        /// reaches the caller instead of being printed.
        /// </summary>
        public static bool JDB_Connect_OpLog()
        {
            if (System.Environment.Is64BitProcess)
            {
                // True only when the native connect returns exactly 1.
                return (_dll_JDB_Connect_OpLog_x64() == 1);
            }
            else return (_dll_JDB_Connect_OpLog_x86() == 1);
        }

        /// <summary>
        /// 斷開操作紀錄資料庫連接
        /// </summary>
        /// <returns></returns>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Disconnect_OpLog_x64();
        /// <summary>
        /// 32-bit import for the disconnect. It returns nothing, so no status is available.
        /// </summary>
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Disconnect_OpLog_x86();
        /// <summary>
        /// Gives no result and catches nothing. Load errors from the DLL propagate to the caller.
        /// </summary>
        public static void JDB_Disconnect_OpLog()
        {
            if (System.Environment.Is64BitProcess)
            {
                _dll_JDB_Disconnect_OpLog_x64();
            }
            else _dll_JDB_Disconnect_OpLog_x86();
        }

        /// <summary>
        /// 查看操作紀錄資料庫中的Table名稱
        /// </summary>
        /// <param name="Table_Name_List">用於存取回傳成功的TableName字串list</param>
        /// <param name="Item_Count">用於存取Table_Name_List是長度</param>
        /// <returns></returns>

        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern Int32 _dll_JDB_Get_OpLog_Name_List_x64(ref IntPtr Table_Name_List, ref Int32 Item_Count);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern Int32 _dll_JDB_Get_OpLog_Name_List_x86(ref IntPtr Table_Name_List, ref Int32 Item_Count);

        /// <summary>
        /// Raw form. The native side writes an array pointer and an element count into the ref
        /// arguments, and both must later go to JDB_Free_OpLog_Name_List. The Int32 status is
        /// passed back unchanged.
        /// </summary>
        public static Int32 JDB_Get_OpLog_Name_List(ref IntPtr Table_Name_List, ref Int32 Item_Count)
        {
            if (System.Environment.Is64BitProcess)
            {
                return _dll_JDB_Get_OpLog_Name_List_x64(ref Table_Name_List, ref Item_Count);
            }
            else return _dll_JDB_Get_OpLog_Name_List_x86(ref Table_Name_List, ref Item_Count);

        }

        /// <summary>
        /// 清除記憶體，釋放之前JDB_Get_OpLog_Name_List保留的資訊
        /// </summary>
        /// <param name="Table_Name_List">傳入之前JDB_Get_OpLog_Name_List的Table_Name_List，用於記憶體釋放</param>
        /// <param name="Item_Count">傳入之前JDB_Get_OpLog_Name_List的Item_Count，用於記憶體釋放</param>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Free_OpLog_Name_List_x64(ref IntPtr Table_Name_List, Int32 Item_Count);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Free_OpLog_Name_List_x86(ref IntPtr Table_Name_List, Int32 Item_Count);
        /// <summary>
        /// Table_Name_List is passed by reference, so the native side receives the address of the
        /// caller's variable rather than just the pointer value.
        /// </summary>
        public static void JDB_Free_OpLog_Name_List(ref IntPtr Table_Name_List, Int32 Item_Count)
        {
            if (System.Environment.Is64BitProcess)
            {
                _dll_JDB_Free_OpLog_Name_List_x64(ref Table_Name_List, Item_Count);
            }
            else _dll_JDB_Free_OpLog_Name_List_x86(ref Table_Name_List, Item_Count);
        }

        /// <summary>
        /// 查看操作紀錄資料庫中的Table名稱
        /// </summary>
        /// <param name="Table_Name_List">用於存取回傳成功的TableName字串list</param>
        /// <returns></returns>
        public static Int32 JDB_Get_OpLog_Name_List(ref List<String> Table_Name_List)
        {
            // Starts at IntPtr.Zero and 0, so the finally still hands the free call a defined
            // pointer and count if the native call throws before writing them.
            IntPtr p_Table_Name_List = IntPtr.Zero;
            Int32 count = 0;

            try
            {
                // Clearing first means that after an exception the list holds only names copied
                // during this call, never older ones.
                Table_Name_List.Clear();
                // The returned status is not checked. Only the count written back decides how many
                // entries are read.
                JDB_Get_OpLog_Name_List(ref p_Table_Name_List, ref count);
                for (int i = 0; i < count; i++)  //將指標轉換為字串
                {
                    // The block is an array of char pointers, with entry i at byte offset i times
                    // the pointer size. For example, entry 2 sits at offset 16 in a 64-bit process
                    // and offset 8 in a 32-bit one. Each string is copied into managed memory
                    // before the block is freed.
                    String Table_Name = Marshal.PtrToStringAnsi(Marshal.ReadIntPtr(p_Table_Name_List + i * Marshal.SizeOf(typeof(IntPtr))));
                    Table_Name_List.Add(Table_Name);
                }

            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                // Runs after success or an exception, releasing the native list with the count the
                // native side reported.
                JDB_Free_OpLog_Name_List(ref p_Table_Name_List, count);//清除記憶體
            }

            // Returns the native count even if copying stopped early. After a printed error it can
            // exceed Table_Name_List.Count.
            return count;

        }
        /// <summary>
        /// 查看操作紀錄中，特定TableName的紀錄
        /// </summary>
        /// <param name="Table_Name">TableName</param>
        /// <param name="log_Item_List">用於儲存回傳LOG</param>
        /// <param name="Item_Count">用於儲存回傳LOG的長度</param>
        /// <returns></returns>

        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern Int32 _dll_JDB_Get_OpLog_x64(IntPtr Table_Name, ref IntPtr log_Item_List, ref Int32 Item_Count);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern Int32 _dll_JDB_Get_OpLog_x86(IntPtr Table_Name, ref IntPtr log_Item_List, ref Int32 Item_Count);
        /// <summary>
        /// Raw form. The caller allocates and frees Table_Name, and must release the returned block
        /// with JDB_Free_OpLog using the same count.
        /// </summary>
        public static Int32 JDB_Get_OpLog(IntPtr Table_Name, ref IntPtr log_Item_List, ref Int32 Item_Count)
        {
            if (System.Environment.Is64BitProcess)
            {
                return _dll_JDB_Get_OpLog_x64(Table_Name, ref log_Item_List, ref Item_Count);
            }
            else return _dll_JDB_Get_OpLog_x86(Table_Name, ref log_Item_List, ref Item_Count);
        }

        /// <summary>
        /// 清除記憶體，釋放之前JDB_Get_OpLog保留的資訊
        /// </summary>
        /// <param name="log_Item_List">傳入之前JDB_Get_OpLog的log_Item_List，用於記憶體釋放</param>
        /// <param name="Item_Count">傳入之前JDB_Get_OpLog的Item_Count，用於記憶體釋放</param>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Free_OpLog_x64(ref IntPtr log_Item_List, Int32 Item_Count);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Free_OpLog_x86(ref IntPtr log_Item_List, Int32 Item_Count);
        /// <summary>
        /// Takes the pointer by reference, so the native side works with the caller's variable.
        /// Item_Count must be the count from the matching get call.
        /// </summary>
        public static void JDB_Free_OpLog(ref IntPtr log_Item_List, Int32 Item_Count)
        {
            if (System.Environment.Is64BitProcess)
            {
                _dll_JDB_Free_OpLog_x64(ref log_Item_List, Item_Count);
            }
            else _dll_JDB_Free_OpLog_x86(ref log_Item_List, Item_Count);
        }

        /// <summary>
        /// 查看操作紀錄中，特定TableName的紀錄
        /// </summary>
        /// <param name="Table_Name">TableName</param>
        /// <param name="log_Item_List">用於儲存回傳LOG</param>
        /// <returns></returns>
        public static Int32 JDB_Get_OpLog(String Table_Name, ref List<OpLog_Item> log_Item_List)
        {
            // Reads the same way as the name-list reader, but the block holds OpLog_ItemPtr
            // structs instead of bare string pointers.
            IntPtr p_Log_Item_List = IntPtr.Zero;
            Int32 count = 0;
            IntPtr pTable_Name = Marshal.StringToHGlobalAnsi(Table_Name);

            try
            {
                log_Item_List.Clear();
                // The status return is ignored. The count written back bounds the loop and is
                // later passed to the free call.
                JDB_Get_OpLog(pTable_Name, ref p_Log_Item_List, ref count);
                for (int i = 0; i < count; i++) //將指標轉換為字串
                {
                    OpLog_Item Log_Item = new OpLog_Item();
                    // Entry i starts at i times Marshal.SizeOf(OpLog_ItemPtr), so the stride
                    // follows the struct's marshalled layout and the process bitness. For example,
                    // a layout of five pointers would be 40 bytes in a 64-bit process, putting
                    // entry 3 at byte 120.
                    OpLog_ItemPtr lg_ItemPtr = (OpLog_ItemPtr)Marshal.PtrToStructure(p_Log_Item_List + i * Marshal.SizeOf(typeof(OpLog_ItemPtr)), typeof(OpLog_ItemPtr));

                    // PtrToStringAnsi copies the text, so these managed strings stay valid after
                    // the finally frees the native block. A null pointer field becomes a null
                    // string.
                    Log_Item.UserName = Marshal.PtrToStringAnsi(lg_ItemPtr.UserName);
                    Log_Item.GroupName = Marshal.PtrToStringAnsi(lg_ItemPtr.GroupName);
                    Log_Item.PageModule = Marshal.PtrToStringAnsi(lg_ItemPtr.PageModule);
                    Log_Item.LogTime = Marshal.PtrToStringAnsi(lg_ItemPtr.LogTime);
                    Log_Item.LogText = Marshal.PtrToStringAnsi(lg_ItemPtr.LogText);

                    log_Item_List.Add(Log_Item);
                }
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                // The table-name buffer and the native result block are both released here, on
                // success and on error.
                Marshal.FreeHGlobal(pTable_Name);
                JDB_Free_OpLog(ref p_Log_Item_List, count);//清除記憶體
            }
            // Returns the native count, which can exceed log_Item_List.Count if an exception
            // stopped the copy loop.
            return count;
        }
        /// <summary>
        /// 取得登入紀錄
        /// </summary>
        /// <param name="Table_Name">登入日期</param>
        /// <returns></returns>
        public static DataTable JDB_Get_OpLog(DateTime Table_Name)
        {
            int count = 0;
            // Operator logs are looked up per day, with the date text used as the table name. In a
            // custom format string '/' stands for the current culture's date separator, so the
            // resulting name depends on the culture.
            string sDate = Table_Name.ToString("yyyy/MM/dd");
            // The five columns are added by name only, so each is a string column holding the
            // copied text.
            DataTable Oplog_Table = new DataTable();
            List<OpLog_Item> log_Item_List = new List<OpLog_Item>();

            Oplog_Table.Columns.Add("UserName");
            Oplog_Table.Columns.Add("GroupName");
            Oplog_Table.Columns.Add("PageModule");
            Oplog_Table.Columns.Add("LogTime");
            Oplog_Table.Columns.Add("LogText");
            try
            {
                // The returned count bounds the loop over the list this call has just filled.
                count = JDB_Get_OpLog(sDate, ref log_Item_List);

                for (int i = 0; i < count; i++)
                {

                    OpLog_Item thisRecord = log_Item_List[i];
                    DataRow dr = Oplog_Table.NewRow();
                    dr["UserName"] = thisRecord.UserName;
                    dr["GroupName"] = thisRecord.GroupName;
                    dr["PageModule"] = thisRecord.PageModule;
                    dr["LogTime"] = thisRecord.LogTime;
                    dr["LogText"] = thisRecord.LogText;

                    // Rows keep the order in which the native side returned the records.
                    Oplog_Table.Rows.Add(dr);
                }
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }


            // Returned on error too, holding whatever rows were added before the exception, or
            // none.
            return Oplog_Table;
        }

        /// <summary>
        /// 取得登入紀錄
        /// </summary>
        /// <param name="Table_Name">登入日期</param>
        /// <param name="Page_Module_Filter">模組Filter</param>
        /// <param name="Log_Text_Filter">紀錄Filter</param>
        /// <returns></returns>
        public static DataTable JDB_Get_OpLog(DateTime Table_Name, string Page_Module_Filter, string Log_Text_Filter)
        {
            // Does the same per-day lookup, but keeps only records whose PageModule contains
            // Page_Module_Filter and whose LogText contains Log_Text_Filter.
            int count = 0;
            string sDate = Table_Name.ToString("yyyy/MM/dd");
            DataTable Oplog_Table = new DataTable();
            List<OpLog_Item> log_Item_List = new List<OpLog_Item>();

            Oplog_Table.Columns.Add("UserName");
            Oplog_Table.Columns.Add("GroupName");
            Oplog_Table.Columns.Add("PageModule");
            Oplog_Table.Columns.Add("LogTime");
            Oplog_Table.Columns.Add("LogText");

            Page_Module_Filter.ToLower();

            try
            {
                count = JDB_Get_OpLog(sDate, ref log_Item_List);

                for (int i = 0; i < count; i++)
                {

                    OpLog_Item thisRecord = log_Item_List[i];

                    // Both conditions must hold. IndexOf with an empty filter returns 0, so an
                    // empty string keeps every record. With OrdinalIgnoreCase, a filter "recipe"
                    // matches PageModule values such as "RecipePage" and "EditRECIPE".
                    if (thisRecord.PageModule.IndexOf(Page_Module_Filter, StringComparison.OrdinalIgnoreCase) >= 0 && thisRecord.LogText.IndexOf(Log_Text_Filter, StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        // Only records that pass both filters become rows. Column values are
                        // copied exactly as stored.
                        DataRow dr = Oplog_Table.NewRow();
                        dr["UserName"] = thisRecord.UserName;
                        dr["GroupName"] = thisRecord.GroupName;
                        dr["PageModule"] = thisRecord.PageModule;
                        dr["LogTime"] = thisRecord.LogTime;
                        dr["LogText"] = thisRecord.LogText;

                        Oplog_Table.Rows.Add(dr);
                    }

                }
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }

            // Like the unfiltered form, this returns the table even when an exception was printed.
            return Oplog_Table;
        }

        /// <summary>
        /// 在特定TableName中新增操作紀錄
        /// </summary>
        /// <param name="Table_Name">TableName</param>
        /// <param name="log_Item">欲寫入的Log</param>
        /// <returns></returns>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "JDB_Add_OpLog_Ex")]
        private static extern int _dll_JDB_Add_OpLog_x64(IntPtr Table_Name, ref OpLog_ItemPtr log_Item);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "JDB_Add_OpLog_Ex")]
        private static extern int _dll_JDB_Add_OpLog_x86(IntPtr Table_Name, ref OpLog_ItemPtr log_Item);
        /// <summary>
        /// Binds to the JDB_Add_OpLog_Ex export, which receives a table name as well as the item.
        /// It is true only when that export returns 1.
        /// </summary>
        private static bool JDB_Add_OpLog(IntPtr Table_Name, ref OpLog_ItemPtr log_Item)
        {
            if (System.Environment.Is64BitProcess)
            {
                return (_dll_JDB_Add_OpLog_x64(Table_Name, ref log_Item) == 1);
            }
            else return (_dll_JDB_Add_OpLog_x86(Table_Name, ref log_Item) == 1);
        }
        /// <summary>
        /// 在特定TableName中新增操作紀錄
        /// </summary>
        /// <param name="Table_Name">TableName</param>
        /// <param name="log_Item">欲寫入的Log</param>
        /// <returns></returns>
        public static bool JDB_Add_OpLog(String Table_Name, ref OpLog_Item log_Item)
        {
            // Copies the five string fields and the table name into ANSI buffers. All six are
            // freed in finally whatever the call's result.
            OpLog_ItemPtr pLogItem = new OpLog_ItemPtr();

            pLogItem.UserName = Marshal.StringToHGlobalAnsi(log_Item.UserName);
            pLogItem.GroupName = Marshal.StringToHGlobalAnsi(log_Item.GroupName);
            pLogItem.PageModule = Marshal.StringToHGlobalAnsi(log_Item.PageModule);
            pLogItem.LogTime = Marshal.StringToHGlobalAnsi(log_Item.LogTime);
            pLogItem.LogText = Marshal.StringToHGlobalAnsi(log_Item.LogText);

            IntPtr pTable_Name = Marshal.StringToHGlobalAnsi(Table_Name);

            bool ret = false;
            try
            {
                // Resolves to the private IntPtr overload, which selects the DLL by bitness.
                ret = JDB_Add_OpLog(pTable_Name, ref pLogItem);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                Marshal.FreeHGlobal(pTable_Name);
                Marshal.FreeHGlobal(pLogItem.UserName);
                Marshal.FreeHGlobal(pLogItem.GroupName);
                Marshal.FreeHGlobal(pLogItem.PageModule);
                Marshal.FreeHGlobal(pLogItem.LogTime);
                Marshal.FreeHGlobal(pLogItem.LogText);
            }

            return ret;
        }
        /// <summary>
        /// Without EntryPoint, this binds to an export named after the managed method. It takes
        /// only the item, with no table name, so the native side decides where the record goes.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Add_OpLog_x64(ref OpLog_ItemPtr log_Item);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Add_OpLog_x86(ref OpLog_ItemPtr log_Item);
        /// <summary>
        /// True only when the native add returns exactly 1.
        /// </summary>
        private static bool JDB_Add_OpLog(ref OpLog_ItemPtr log_Item)
        {
            if (System.Environment.Is64BitProcess)
            {
                return (_dll_JDB_Add_OpLog_x64(ref log_Item) == 1);
            }
            else return (_dll_JDB_Add_OpLog_x86(ref log_Item) == 1);
        }

        /// <summary>
        /// 新增操作紀錄
        /// </summary>
        /// <param name="log_Item">欲寫入的Log</param>
        /// <returns></returns>
        private static bool JDB_Add_OpLog(ref OpLog_Item log_Item)
        {
            // Copies the five fields into ANSI buffers, calls the no-table add and frees them in
            // finally. Called by the title/text overload below.
            OpLog_ItemPtr pLogItem = new OpLog_ItemPtr();

            pLogItem.UserName = Marshal.StringToHGlobalAnsi(log_Item.UserName);
            pLogItem.GroupName = Marshal.StringToHGlobalAnsi(log_Item.GroupName);
            pLogItem.PageModule = Marshal.StringToHGlobalAnsi(log_Item.PageModule);
            pLogItem.LogTime = Marshal.StringToHGlobalAnsi(log_Item.LogTime);
            pLogItem.LogText = Marshal.StringToHGlobalAnsi(log_Item.LogText);

            bool ret = false;
            try
            {
                // Resolves to the private dispatcher taking only a ref OpLog_ItemPtr.
                ret = JDB_Add_OpLog(ref pLogItem);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                Marshal.FreeHGlobal(pLogItem.UserName);
                Marshal.FreeHGlobal(pLogItem.GroupName);
                Marshal.FreeHGlobal(pLogItem.PageModule);
                Marshal.FreeHGlobal(pLogItem.LogTime);
                Marshal.FreeHGlobal(pLogItem.LogText);
            }

            return ret;
        }
        /// <summary>
        /// 新增操作紀錄
        /// </summary>
        /// <param name="Log_Title">操作紀錄標題</param>
        /// <param name="Log_Text">操紀紀錄內容</param>
        public static void JDB_Add_OpLog(String Log_Title, String Log_Text)
        {
            // Builds the record from JSeqCon's current group and user names plus a timestamp from
            // JTime, then writes it through the no-table add. The bool result is not returned, and
            // any exception is printed and swallowed.
            try
            {
                //write log item
                OpLog_Item thisLogItem = new OpLog_Item();
                thisLogItem.GroupName = JSeqCon.JSystem_Get_Group_Name();
                thisLogItem.UserName = JSeqCon.JSystem_Get_User_Name();
                thisLogItem.PageModule = Log_Title;
                thisLogItem.LogText = Log_Text;
                // The timestamp is filled through ref, which C# allows only because LogTime is a
                // field, not a property, of OpLog_Item.
                JTime.JTime_Get_DateTime2_Str(ref thisLogItem.LogTime);
                JDB_Add_OpLog(ref thisLogItem);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
        }
        /// <summary>
        /// 查看操作紀錄資料庫是否已建立TableName
        /// </summary>
        /// <param name="Table_Name">TableName</param>
        /// <returns></returns>

        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Find_OpLog_x64(IntPtr Table_Name);
        /// <summary>
        /// 32-bit import for checking that an operator-log table exists. It takes the name as an
        /// unmanaged ANSI pointer.
        /// </summary>
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Find_OpLog_x86(IntPtr Table_Name);
        /// <summary>
        /// True only when the native find returns exactly 1.
        /// </summary>
        private static bool JDB_Find_OpLog(IntPtr Table_Name)
        {
            if (System.Environment.Is64BitProcess)
            {
                return (_dll_JDB_Find_OpLog_x64(Table_Name) == 1);
            }
            else return (_dll_JDB_Find_OpLog_x86(Table_Name) == 1);
        }

        /// <summary>
        /// 查看操作紀錄資料庫是否已建立TableName
        /// </summary>
        /// <param name="Table_Name">TableName</param>
        /// <returns></returns>
        public static bool JDB_Find_OpLog(String Table_Name)
        {
            // The buffer lives only across the call and is freed in finally. False covers both
            // "absent" and "threw".
            IntPtr pTable_Name = Marshal.StringToHGlobalAnsi(Table_Name);
            bool ret = false;

            try
            {
                ret = JDB_Find_OpLog(pTable_Name);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                Marshal.FreeHGlobal(pTable_Name);
            }
            return ret;
        }

        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Delete_OpLog_x64(IntPtr Table_Name);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Delete_OpLog_x86(IntPtr Table_Name);
        /// <summary>
        /// True only when the native delete of the operator-log table returns exactly 1.
        /// </summary>
        private static bool JDB_Delete_OpLog(IntPtr Table_Name)
        {
            if (System.Environment.Is64BitProcess)
            {
                return (_dll_JDB_Delete_OpLog_x64(Table_Name) == 1);
            }
            else return (_dll_JDB_Delete_OpLog_x86(Table_Name) == 1);
        }

        /// <summary>
        /// 刪除操作紀錄資料庫的TableName
        /// </summary>
        /// <param name="Table_Name">TableName</param>
        /// <returns></returns>
        public static bool JDB_Delete_OpLog(String Table_Name)
        {
            // Uses the same allocate, call and free pattern as the other table-name wrappers.
            IntPtr pTable_Name = Marshal.StringToHGlobalAnsi(Table_Name);
            bool ret = false;

            try
            {
                ret = JDB_Delete_OpLog(pTable_Name);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                Marshal.FreeHGlobal(pTable_Name);
            }
            return ret;
        }


        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Connect_DataLog_x64(IntPtr Key_Name);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Connect_DataLog_x86(IntPtr Key_Name);
        /// <summary>
        /// Each data-log call in this class receives a Key_Name pointer, and this connect takes one
        /// too. Its result 1 becomes true.
        /// </summary>
        private static bool JDB_Connect_DataLog(IntPtr Key_Name)
        {
            if (System.Environment.Is64BitProcess)
            {
                return (_dll_JDB_Connect_DataLog_x64(Key_Name) == 1);
            }
            else return (_dll_JDB_Connect_DataLog_x86(Key_Name) == 1);
        }
        /// <summary>
        /// 連接Oracle DataLog 資料庫
        /// </summary>
        /// <param name="Key_Name">連接字串</param>
        /// <returns></returns>
        public static bool JDB_Connect_DataLog(String Key_Name)
        {
            // The key buffer is freed right after connect returns, so it exists only for the
            // duration of the call.
            IntPtr p_Key_Name = Marshal.StringToHGlobalAnsi(Key_Name);
            bool ret = false;
            
            try
            {
                ret = JDB_Connect_DataLog(p_Key_Name);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                Marshal.FreeHGlobal(p_Key_Name);
            }
            return ret;
        }
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Disconnect_DataLog_x64(IntPtr Key_Name);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Disconnect_DataLog_x86(IntPtr Key_Name);
        /// <summary>
        /// 斷開Oracle DataLog 資料庫
        /// </summary>
        /// <param name="Key_Name">連接字串</param>
        /// <returns></returns>
        public static void JDB_Disconnect_DataLog(IntPtr Key_Name)
        {
            // In this public pointer form, the caller allocates and frees Key_Name. The string
            // overload below does both itself.
            if (System.Environment.Is64BitProcess)
            {
                _dll_JDB_Disconnect_DataLog_x64(Key_Name);
            }
            else _dll_JDB_Disconnect_DataLog_x86(Key_Name);
        }
        /// <summary>
        /// 斷開Oracle DataLog 資料庫
        /// </summary>
        /// <param name="Key_Name">連接字串</param>
        /// <returns></returns>
        public static void JDB_Disconnect_DataLog(String Key_Name)
        {
            // Allocates the key, disconnects, and frees the key in finally. Any exception is
            // printed and not rethrown.
            IntPtr p_Key_Name = Marshal.StringToHGlobalAnsi(Key_Name);

            try
            {
                JDB_Disconnect_DataLog(p_Key_Name);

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

        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern Int32 _dll_JDB_Get_DataLog_Name_List_x64(IntPtr Key_Name, ref IntPtr Table_Name_List, ref Int32 Item_Count);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern Int32 _dll_JDB_Get_DataLog_Name_List_x86(IntPtr Key_Name, ref IntPtr Table_Name_List, ref Int32 Item_Count);
        /// <summary>
        /// 查看DataLog 資料庫中的Table名稱
        /// </summary>
        /// <param name="Key_Name">連接Table字串</param>
        /// <param name="Table_Name_List">用於存取回傳成功的TableName字串list</param>
        /// <param name="Item_Count">用於存取Table_Name_List是長度</param>
        /// <returns></returns>
        public static Int32 JDB_Get_DataLog_Name_List(IntPtr Key_Name, ref IntPtr Table_Name_List, ref Int32 Item_Count)
        {
            // Raw form. It writes the array pointer and the count, which must later go to
            // JDB_Free_DataLog_Name_List unchanged.
            if (System.Environment.Is64BitProcess)
            {
                return _dll_JDB_Get_DataLog_Name_List_x64(Key_Name, ref Table_Name_List, ref Item_Count);
            }
            else return _dll_JDB_Get_DataLog_Name_List_x86(Key_Name, ref Table_Name_List, ref Item_Count);

        }

        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Free_DataLog_Name_List_x64(ref IntPtr Table_Name_List, Int32 Item_Count);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Free_DataLog_Name_List_x86(ref IntPtr Table_Name_List, Int32 Item_Count);
        /// <summary>
        /// 清除記憶體，釋放之前JDB_Get_DataLog_Name_List保留的資訊
        /// </summary>
        /// <param name="Table_Name_List">傳入之前JDB_Get_DataLog_Name_List的Table_Name_List，用於記憶體釋放</param>
        /// <param name="Item_Count">傳入之前JDB_Get_DataLog_Name_List的Item_Count，用於記憶體釋放</param>
        public static void JDB_Free_DataLog_Name_List(ref IntPtr Table_Name_List, Int32 Item_Count)
        {
            // Item_Count must be the count reported by the matching get call.
            if (System.Environment.Is64BitProcess)
            {
                _dll_JDB_Free_DataLog_Name_List_x64(ref Table_Name_List, Item_Count);
            }
            else _dll_JDB_Free_DataLog_Name_List_x86(ref Table_Name_List, Item_Count);
        }
        /// <summary>
        /// 查看DataLog 資料庫中的Table名稱
        /// </summary>
        /// <param name="Key_Name">連接Table字串</param>
        /// <param name="Table_Name_List">用於存取回傳成功的TableName字串list</param>
        /// <returns></returns>
        public static Int32 JDB_Get_DataLog_Name_List(String Key_Name, ref List<String> Table_Name_List)
        {
            // The key copy is allocated here and is not freed.
            IntPtr pKey_Name = Marshal.StringToHGlobalAnsi(Key_Name);
            // Follows the same read-then-free pattern as the operator-log name list, with the key
            // pointer passed first.
            IntPtr p_Table_Name_List = IntPtr.Zero;
            Int32 count = 0;

            try
            {
                Table_Name_List.Clear();
                // The status return is ignored. The count written back decides how many pointers
                // are read and freed.
                JDB_Get_DataLog_Name_List(pKey_Name, ref p_Table_Name_List, ref count);
                for (int i = 0; i < count; i++)  //將指標轉換為字串
                {
                    // Reads the pointer at offset i times IntPtr size and copies its text. For
                    // example, entry 1 is at byte 8 in a 64-bit process.
                    String Table_Name = Marshal.PtrToStringAnsi(Marshal.ReadIntPtr(p_Table_Name_List + i * Marshal.SizeOf(typeof(IntPtr))));
                    Table_Name_List.Add(Table_Name);
                }

            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                // Runs after success or failure, passing back the same pointer and count.
                JDB_Free_DataLog_Name_List(ref p_Table_Name_List, count);//清除記憶體
            }

            return count;

        }
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern Int32 _dll_JDB_Get_DataLog_x64(IntPtr Key_Name, IntPtr Table_Name, ref IntPtr log_Item_List, ref Int32 Item_Count);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern Int32 _dll_JDB_Get_DataLog_x86(IntPtr Key_Name, IntPtr Table_Name, ref IntPtr log_Item_List, ref Int32 Item_Count);
        /// <summary>
        /// 查看DataLog中，特定TableName的紀錄
        /// </summary>
        /// <param name="Key_Name">TableName</param>
        /// <param name="Table_Name">TableName</param>
        /// <param name="log_Item_List">用於儲存回傳LOG</param>
        /// <param name="Item_Count">用於儲存回傳LOG的長度</param>
        /// <returns></returns>
        public static Int32 JDB_Get_DataLog(IntPtr Key_Name, IntPtr Table_Name, ref IntPtr log_Item_List, ref Int32 Item_Count)
        {
            // Raw form. The caller owns both input pointers and must free the result block with
            // JDB_Free_DataLog.
            if (System.Environment.Is64BitProcess)
            {
                return _dll_JDB_Get_DataLog_x64(Key_Name, Table_Name, ref log_Item_List, ref Item_Count);
            }
            else return _dll_JDB_Get_DataLog_x86(Key_Name, Table_Name, ref log_Item_List, ref Item_Count);
        }

        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Free_DataLog_x64(ref IntPtr log_Item_List, Int32 Item_Count);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Free_DataLog_x86(ref IntPtr log_Item_List, Int32 Item_Count);
        /// <summary>
        /// 清除記憶體，釋放之前JDB_Get_DataLog保留的資訊
        /// </summary>
        /// <param name="log_Item_List">傳入之前JDB_Get_DataLog的log_Item_List，用於記憶體釋放</param>
        /// <param name="Item_Count">傳入之前JDB_Get_DataLog的Item_Count，用於記憶體釋放</param>
        public static void JDB_Free_DataLog(ref IntPtr log_Item_List, Int32 Item_Count)
        {
            // Item_Count must match the count from the JDB_Get_DataLog call that produced
            // log_Item_List.
            if (System.Environment.Is64BitProcess)
            {
                _dll_JDB_Free_DataLog_x64(ref log_Item_List, Item_Count);
            }
            else _dll_JDB_Free_DataLog_x86(ref log_Item_List, Item_Count);
        }
        /// <summary>
        /// 查看DataLog中，特定TableName的紀錄
        /// </summary>
        /// <param name="Key_Name">TableName</param>
        /// <param name="Table_Name">TableName</param>
        /// <param name="log_Item_List">用於儲存回傳LOG</param>
        /// <returns></returns>
        public static Int32 JDB_Get_DataLog(String Key_Name, String Table_Name, ref List<DataLog_Item> log_Item_List)
        {
            // Starts at IntPtr.Zero and 0, so the finally's free call gets defined values even if
            // the native read throws early.
            IntPtr p_Log_Item_List = IntPtr.Zero;
            Int32 count = 0;
            IntPtr pKey_Name = Marshal.StringToHGlobalAnsi(Key_Name);
            IntPtr pTable_Name = Marshal.StringToHGlobalAnsi(Table_Name);

            try
            {
                log_Item_List.Clear();
                JDB_Get_DataLog(pKey_Name, pTable_Name, ref p_Log_Item_List, ref count);
                for (int i = 0; i < count; i++) //將指標轉換為字串
                {
                    DataLog_Item Log_Item = new DataLog_Item();
                    // Entry i starts at i times the marshalled size of DataLog_ItemPtr, so the
                    // stride follows that struct's layout and the process bitness.
                    DataLog_ItemPtr lg_ItemPtr = (DataLog_ItemPtr)Marshal.PtrToStructure(p_Log_Item_List + i * Marshal.SizeOf(typeof(DataLog_ItemPtr)), typeof(DataLog_ItemPtr));

                    // Each field is copied into a managed string before the block is freed. A null
                    // pointer gives null.
                    Log_Item.LotID = Marshal.PtrToStringAnsi(lg_ItemPtr.LotID);
                    Log_Item.PM_Recipe = Marshal.PtrToStringAnsi(lg_ItemPtr.PM_Recipe);
                    Log_Item.ProcessID = Marshal.PtrToStringAnsi(lg_ItemPtr.ProcessID);
                    Log_Item.Time = Marshal.PtrToStringAnsi(lg_ItemPtr.Time);
                    Log_Item.Data = Marshal.PtrToStringAnsi(lg_ItemPtr.Data);

                    log_Item_List.Add(Log_Item);
                }
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                // Both input buffers and the native result block are freed here whatever happened
                // in the loop.
                Marshal.FreeHGlobal(pKey_Name);
                Marshal.FreeHGlobal(pTable_Name);
                JDB_Free_DataLog(ref p_Log_Item_List, count);//清除記憶體
            }
            // Returns the native count, which can exceed the list's length if copying stopped on
            // an exception.
            return count;
        }
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Add_DataLog_x64(IntPtr Key_Name, IntPtr Table_Name, ref DataLog_ItemPtr log_Item);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Add_DataLog_x86(IntPtr Key_Name, IntPtr Table_Name, ref DataLog_ItemPtr log_Item);
        /// <summary>
        /// Passes the key, table name and item struct to native code. True only when the result is
        /// exactly 1.
        /// </summary>
        private static bool JDB_Add_DataLog(IntPtr Key_Name, IntPtr Table_Name, ref DataLog_ItemPtr log_Item)
        {
            if (System.Environment.Is64BitProcess)
            {
                return (_dll_JDB_Add_DataLog_x64(Key_Name, Table_Name, ref log_Item) == 1);
            }
            else return (_dll_JDB_Add_DataLog_x86(Key_Name, Table_Name, ref log_Item) == 1);
        }

        /// <summary>
        /// 在特定TableName中新增DataLog 紀錄
        /// </summary>
        /// <param name="Key_Name">Table Name</param>
        /// <param name="Table_Name">Table Name</param>
        /// <param name="log_Item">欲寫入的Log</param>
        /// <returns></returns>
        public static bool JDB_Add_DataLog(String Key_Name, String Table_Name, ref DataLog_Item log_Item)
        {
            // Copies the five item fields into ANSI buffers. Together with the key and table
            // buffers, they are freed in the finally below.
            DataLog_ItemPtr pLogItem = new DataLog_ItemPtr();

            pLogItem.LotID = Marshal.StringToHGlobalAnsi(log_Item.LotID);
            pLogItem.PM_Recipe = Marshal.StringToHGlobalAnsi(log_Item.PM_Recipe);
            pLogItem.ProcessID = Marshal.StringToHGlobalAnsi(log_Item.ProcessID);
            pLogItem.Time = Marshal.StringToHGlobalAnsi(log_Item.Time);
            pLogItem.Data = Marshal.StringToHGlobalAnsi(log_Item.Data);

            // The key and table names are allocated after the item fields, and all seven buffers
            // are released in one finally.
            IntPtr pKey_Name = Marshal.StringToHGlobalAnsi(Key_Name);
            IntPtr pTable_Name = Marshal.StringToHGlobalAnsi(Table_Name);

            bool ret = false;
            try
            {
                ret = JDB_Add_DataLog(pKey_Name, pTable_Name, ref pLogItem);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                // Freed after success or an exception, so nothing allocated in this method
                // outlives the call.
                Marshal.FreeHGlobal(pKey_Name);
                Marshal.FreeHGlobal(pTable_Name);
                Marshal.FreeHGlobal(pLogItem.LotID);
                Marshal.FreeHGlobal(pLogItem.PM_Recipe);
                Marshal.FreeHGlobal(pLogItem.ProcessID);
                Marshal.FreeHGlobal(pLogItem.Time);
                Marshal.FreeHGlobal(pLogItem.Data);
            }

            return ret;
        }        

        /// <summary>
        /// 查看DataLog資料庫是否已建立TableName
        /// </summary>
        /// <param name="Key_Name">連線字串</param>
        /// <param name="Table_Name">TableName</param>
        /// <returns></returns>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Find_DataLog_x64(IntPtr Key_Name, IntPtr Table_Name);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Find_DataLog_x86(IntPtr Key_Name, IntPtr Table_Name);

        /// <summary>
        /// Pointer-only dispatcher. The caller passes unmanaged ANSI strings for key and table and
        /// keeps ownership of them; a result of 1 means the table exists.
        /// </summary>
        private static bool JDB_Find_DataLog(IntPtr Key_Name, IntPtr Table_Name)
        {
            if (System.Environment.Is64BitProcess)
            {
                return (_dll_JDB_Find_DataLog_x64(Key_Name, Table_Name) == 1);
            }
            else return (_dll_JDB_Find_DataLog_x86(Key_Name, Table_Name) == 1);
        }
    }
    

}
