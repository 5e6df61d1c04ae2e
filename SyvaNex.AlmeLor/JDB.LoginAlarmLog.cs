/*
 * Wraps a native database library behind managed calls for user action logging, login group and
 * user maintenance, and daily alarm log tables. Each public method copies its string arguments
 * into unmanaged ANSI buffers and calls a private wrapper. That wrapper picks the x64 or x86 entry
 * point from Environment.Is64BitProcess and maps a native result of 1 to true. The method then
 * frees the buffers in a finally block. Read methods copy native arrays into managed strings
 * before calling the matching native Free routine. Alarm queries build on each other, from raw
 * pointers to an item list, a per-day DataTable, a merged and sorted date range, and a
 * text-filtered view.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.InteropServices;
using static SyvaNex.AlmeLor.JSeqCon;
using static SyvaNex.AlmeLor.JDataGridView;


namespace SyvaNex.AlmeLor
{
    public partial class JDB
    {

        // 記錄使用者行為資料
        public static bool JDB_Add_UserLog(string Log_Text)
        {
            // User and group names come from the current session, and all three strings are copied
            // into separate unmanaged ANSI buffers that the pointer overload of this method
            // receives.
            IntPtr ptrUserName = Marshal.StringToHGlobalAnsi(JSystem_Get_User_Name());
            IntPtr ptrGroupName = Marshal.StringToHGlobalAnsi(JSystem_Get_Group_Name());
            IntPtr ptrLogText = Marshal.StringToHGlobalAnsi(Log_Text);

            // Stays false if the native call throws, so callers see a failed log write instead of
            // an exception.
            bool bFun = false;

            try
            {
                bFun = JDB_Add_UserLog(ptrUserName, ptrGroupName, ptrLogText);
            }
            catch (Exception ex)
            {
                // Errors are only printed through JPrint_Red with a fixed source tag; the same tag
                // and pattern are repeated in every wrapper in this class.
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                // Freeing in finally releases all three buffers whether the native call returned,
                // failed or threw.
                Marshal.FreeHGlobal(ptrUserName);
                Marshal.FreeHGlobal(ptrGroupName);
                Marshal.FreeHGlobal(ptrLogText);
            }

            return bFun;
        }


        //* 使用者功能 **************************************/
        //* 使用者-群組功能 *
        private static bool JDB_Get_LoginGroupID(IntPtr ptr_Group_Name, ref int Group_ID)
        {
            // Only a native return of exactly 1 counts as success; 0, negative or any other value
            // becomes false. The x64/x86 pair must stay in sync with the process bitness, or the
            // wrong library would be loaded.
            return Environment.Is64BitProcess ? _dll_JDB_Get_LoginGroupID_x64(ptr_Group_Name, ref Group_ID) == 1 :
                                                _dll_JDB_Get_LoginGroupID_x86(ptr_Group_Name, ref Group_ID) == 1;
        }
        public static bool JDB_Get_LoginGroupID(string Group_Name, ref int Group_ID)
        {
            // The group name is marshaled once and freed in finally; Group_ID is passed straight
            // through by ref, so it keeps its prior value if the native side does not write it.
            IntPtr GroupName = Marshal.StringToHGlobalAnsi(Group_Name);
            bool bFun = false;

            try
            {
                bFun = JDB_Get_LoginGroupID(GroupName, ref Group_ID);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                Marshal.FreeHGlobal(GroupName);
            }

            return bFun;
        }
        //--
        private static bool JDB_Get_LoginGroupName(int Group_ID, ref IntPtr ptr_Group_Name)
        {
            // The native side hands back its own string pointer through ptr_Group_Name, which must
            // later be released with JDB_Free_LoginGroupName instead of Marshal.FreeHGlobal.
            return Environment.Is64BitProcess ? _dll_JDB_Get_LoginGroupName_x64(Group_ID, ref ptr_Group_Name) == 1 :
                                                _dll_JDB_Get_LoginGroupName_x86(Group_ID, ref ptr_Group_Name) == 1;
        }
        /// <summary>
        /// Dispatches the release of a name the native library allocated, matching the bitness used
        /// to obtain it.
        /// </summary>
        private static void JDB_Free_LoginGroupName(ref IntPtr ptr_Group_Name)
        {
            if (Environment.Is64BitProcess)
                _dll_JDB_Free_LoginGroupName_x64(ref ptr_Group_Name);
            else
                _dll_JDB_Free_LoginGroupName_x86(ref ptr_Group_Name);
        }
        public static bool JDB_Get_LoginGroupName(int Group_ID, ref string Group_Name)
        {
            // Starts at IntPtr.Zero, so if the native call leaves it unset, PtrToStringAnsi yields
            // null and Group_Name becomes null.
            IntPtr ptrGroupName = IntPtr.Zero;
            bool bFun = false;

            try
            {
                bFun = JDB_Get_LoginGroupName(Group_ID, ref ptrGroupName);
                // The name is read even when the lookup returned false, so the caller should check
                // the return value before trusting Group_Name.
                Group_Name = Marshal.PtrToStringAnsi(ptrGroupName);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                // The free runs after PtrToStringAnsi has already copied the text into a managed
                // string, so releasing the native buffer here cannot invalidate Group_Name.
                JDB_Free_LoginGroupName(ref ptrGroupName);
            }

            return bFun;
        }
        //--
        private static bool JDB_Delete_LoginGroup(LoginGroup_ItemPtr[] LoginGroup_List, int Item_Count)
        {
            // The native call receives an array of structs, each holding one name pointer, plus
            // the count of entries to process.
            return Environment.Is64BitProcess ? _dll_JDB_Delete_LoginGroup_x64(LoginGroup_List, Item_Count) == 1 :
                                                _dll_JDB_Delete_LoginGroup_x86(LoginGroup_List, Item_Count) == 1;
        }
        public static bool JDB_Delete_LoginGroup(ref List<string> GroupName_List)
        {
            // An empty list gives a count of 0, and a zero-length array is passed to the native
            // call.
            int Item_Count = GroupName_List.Count;
            LoginGroup_ItemPtr[] LoginGroup_List = new LoginGroup_ItemPtr[Item_Count];
            bool bFun = false;

            // Every name gets its own HGlobal buffer before the call, and the cleanup loop below
            // frees exactly Item_Count of them.
            for (int i = 0; i < Item_Count; i++)
                LoginGroup_List[i].GroupName = Marshal.StringToHGlobalAnsi(GroupName_List[i]);

            try
            {
                bFun = JDB_Delete_LoginGroup(LoginGroup_List, Item_Count);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                // Frees every per-item buffer by index in the same order they were allocated.
                for (int i = 0; i < Item_Count; i++)
                    Marshal.FreeHGlobal(LoginGroup_List[i].GroupName);
            }

            return bFun;
        }
        public static bool JDB_Delete_LoginGroup(ref string GroupName)
        {
            // A single name is wrapped in a one-element array so the same batch native call can be
            // reused; the loop runs once.
            int Item_Count = 1;
            LoginGroup_ItemPtr[] LoginGroup_List = new LoginGroup_ItemPtr[Item_Count];
            bool bFun = false;

            for (int i = 0; i < Item_Count; i++)
                LoginGroup_List[i].GroupName = Marshal.StringToHGlobalAnsi(GroupName);

            try
            {
                bFun = JDB_Delete_LoginGroup(LoginGroup_List, Item_Count);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                for (int i = 0; i < Item_Count; i++)
                    Marshal.FreeHGlobal(LoginGroup_List[i].GroupName);
            }

            return bFun;
        }
        //* 使用者-使用者功能 *
        private static bool JDB_Delete_LoginUser(LoginUser_ItemPtr[] LoginUser_List, int Item_Count)
        {
            // Same batch shape as the group delete: an array of name pointer structs and its
            // length.
            return Environment.Is64BitProcess ? _dll_JDB_Delete_LoginUser_x64(LoginUser_List, Item_Count) == 1 :
                                                _dll_JDB_Delete_LoginUser_x86(LoginUser_List, Item_Count) == 1;
        }
        public static bool JDB_Delete_LoginUser(ref List<string> UserName_List)
        {
            // Mirrors the group list delete; each user name in order becomes one LoginUser_ItemPtr
            // entry.
            int Item_Count = UserName_List.Count;
            LoginUser_ItemPtr[] LoginUser_List = new LoginUser_ItemPtr[Item_Count];
            bool bFun = false;

            for (int i = 0; i < Item_Count; i++)
                LoginUser_List[i].UserName = Marshal.StringToHGlobalAnsi(UserName_List[i]);

            try
            {
                bFun = JDB_Delete_LoginUser(LoginUser_List, Item_Count);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                for (int i = 0; i < Item_Count; i++)
                    Marshal.FreeHGlobal(LoginUser_List[i].UserName);
            }

            return bFun;
        }
        public static bool JDB_Delete_LoginUser(ref string UserName)
        {
            int Item_Count = 1;
            // One-element array lets the single-user overload share the batch delete path.
            LoginUser_ItemPtr[] LoginUser_List = new LoginUser_ItemPtr[Item_Count];
            bool bFun = false;

            for (int i = 0; i < Item_Count; i++)
                LoginUser_List[i].UserName = Marshal.StringToHGlobalAnsi(UserName);

            try
            {
                bFun = JDB_Delete_LoginUser(LoginUser_List, Item_Count);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                for (int i = 0; i < Item_Count; i++)
                    Marshal.FreeHGlobal(LoginUser_List[i].UserName);
            }

            return bFun;
        }
        //* 使用者-編輯功能 *
        private static bool JDB_Rename_LoginGroup(IntPtr ptr_Old_Name, IntPtr ptr_New_Name)
        {
            // Takes two ANSI name pointers, the existing group name and the replacement; success
            // is again a native 1.
            return Environment.Is64BitProcess ? _dll_JDB_Rename_LoginGroup_x64(ptr_Old_Name, ptr_New_Name) == 1 :
                                                _dll_JDB_Rename_LoginGroup_x86(ptr_Old_Name, ptr_New_Name) == 1;
        }
        public static bool JDB_Rename_LoginGroup(ref string oldName, ref string newName)
        {
            // Both names are allocated before the try, and both are freed in finally regardless of
            // the outcome.
            IntPtr ptrOld_Name = Marshal.StringToHGlobalAnsi(oldName);
            IntPtr ptrNew_Name = Marshal.StringToHGlobalAnsi(newName);
            bool bFun = false;

            try
            {
                bFun = JDB_Rename_LoginGroup(ptrOld_Name, ptrNew_Name);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                Marshal.FreeHGlobal(ptrOld_Name);
                Marshal.FreeHGlobal(ptrNew_Name);
            }

            return bFun;
        }
        //--
        private static bool JDB_Edit_LoginGroup(IntPtr ptr_Old_Name, IntPtr ptr_New_Name, int newLevel)
        {
            // The edit variant also passes the new level as a plain int, so a group's name and
            // level can change in one native call.
            return Environment.Is64BitProcess ? _dll_JDB_Edit_LoginGroup_x64(ptr_Old_Name, ptr_New_Name, newLevel) == 1 :
                                                _dll_JDB_Edit_LoginGroup_x86(ptr_Old_Name, ptr_New_Name, newLevel) == 1;
        }
        public static bool JDB_Edit_LoginGroup(ref string oldName, ref string newName, int newLevel)
        {
            IntPtr ptrOld_Name = Marshal.StringToHGlobalAnsi(oldName);
            IntPtr ptrNew_Name = Marshal.StringToHGlobalAnsi(newName);
            bool bFun = false;

            try
            {
                // newLevel is passed through unchanged; any range rules on it are left to the
                // native side.
                bFun = JDB_Edit_LoginGroup(ptrOld_Name, ptrNew_Name, newLevel);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                Marshal.FreeHGlobal(ptrOld_Name);
                Marshal.FreeHGlobal(ptrNew_Name);
            }

            return bFun;
        }
        //* 使用者-使用者功能-編輯功能 *
        private static bool JDB_Rename_LoginUser(IntPtr ptr_Old_Name, IntPtr ptr_New_Name)
        {
            // Same contract as the group rename, applied to login users.
            return Environment.Is64BitProcess ? _dll_JDB_Rename_LoginUser_x64(ptr_Old_Name, ptr_New_Name) == 1 :
                                                _dll_JDB_Rename_LoginUser_x86(ptr_Old_Name, ptr_New_Name) == 1;
        }
        public static bool JDB_Rename_LoginUser(ref string oldName, ref string newName)
        {
            IntPtr ptrOld_Name = Marshal.StringToHGlobalAnsi(oldName);
            IntPtr ptrNew_Name = Marshal.StringToHGlobalAnsi(newName);
            bool bFun = false;

            try
            {
                bFun = JDB_Rename_LoginUser(ptrOld_Name, ptrNew_Name);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                Marshal.FreeHGlobal(ptrOld_Name);
                Marshal.FreeHGlobal(ptrNew_Name);
            }

            return bFun;
        }
        //--
        private static bool JDB_Edit_LoginUser(IntPtr ptr_Old_Name, IntPtr ptr_New_Name, IntPtr ptr_New_Password, int New_GroupID)
        {
            // The user edit sends old name, new name and new password as three ANSI pointers plus
            // the new group ID in one call.
            return Environment.Is64BitProcess ? _dll_JDB_Edit_LoginUser_x64(ptr_Old_Name, ptr_New_Name, ptr_New_Password, New_GroupID) == 1 :
                                                _dll_JDB_Edit_LoginUser_x86(ptr_Old_Name, ptr_New_Name, ptr_New_Password, New_GroupID) == 1;
        }
        public static bool JDB_Edit_LoginUser(ref string oldName, ref string newName, ref string newPassword, int newGroupID)
        {
            IntPtr ptrOld_Name = Marshal.StringToHGlobalAnsi(oldName);
            IntPtr ptrNew_Name = Marshal.StringToHGlobalAnsi(newName);
            // The password is marshaled like the names into an HGlobal buffer and freed in finally
            // with them.
            IntPtr ptrNew_Password = Marshal.StringToHGlobalAnsi(newPassword);
            bool bFun = false;

            try
            {
                bFun = JDB_Edit_LoginUser(ptrOld_Name, ptrNew_Name, ptrNew_Password, newGroupID);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                Marshal.FreeHGlobal(ptrOld_Name);
                Marshal.FreeHGlobal(ptrNew_Name);
                Marshal.FreeHGlobal(ptrNew_Password);
            }

            return bFun;
        }


        //* 警報紀錄功能 *************************************/
        private static void JDB_New_Log_Table_Name(ref IntPtr Table_Name)
        {
            // The native routine writes a pointer to a generated table name into Table_Name; no
            // result code is returned.
            if (Environment.Is64BitProcess)
                _dll_JDB_New_Log_Table_Name_x64(ref Table_Name);
            else
                _dll_JDB_New_Log_Table_Name_x86(ref Table_Name);
        }
        public static void JDB_New_Log_Table_Name(ref string Table_Name)
        {
            // Starts at IntPtr.Zero; if the native call does not set it, PtrToStringAnsi returns
            // null and Table_Name becomes null.
            IntPtr ptrTable_Name = IntPtr.Zero;

            try
            {
                JDB_New_Log_Table_Name(ref ptrTable_Name);
                Table_Name = Marshal.PtrToStringAnsi(ptrTable_Name);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
        }
        /// <summary>
        /// Convenience form returning the name directly; it stays as "" only when an exception
        /// stops the assignment inside the ref overload.
        /// </summary>
        public static string JDB_New_Log_Table_Name()
        {
            string Table_Name = "";
            JDB_New_Log_Table_Name(ref Table_Name);
            return Table_Name;
        }
        //----
        private static bool JDB_Check_Log_TableName(IntPtr Table_Name)
        {
            // Native result 1 means the check passed; any other value maps to false.
            return Environment.Is64BitProcess ? _dll_JDB_Check_Log_TableName_x64(Table_Name) == 1 :
                                                _dll_JDB_Check_Log_TableName_x86(Table_Name) == 1;
        }
        public static bool JDB_Check_Log_TableName(ref string Table_Name)
        {
            // The name is copied to an ANSI buffer and released in finally after the check
            // completes.
            IntPtr Table_NamePtr = Marshal.StringToHGlobalAnsi(Table_Name);
            bool bFun = false;

            try
            {
                bFun = JDB_Check_Log_TableName(Table_NamePtr);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                Marshal.FreeHGlobal(Table_NamePtr);
            }

            return bFun;
        }
        //-- 警告查詢 --
        public static bool JDB_Connect_AlarmLog()
        {
            // Returns true only when the native connect reports 1.
            return Environment.Is64BitProcess ? _dll_JDB_Connect_AlarmLog_x64() == 1 :
                                                _dll_JDB_Connect_AlarmLog_x86() == 1;
        }
        /// <summary>
        /// Dispatches the native disconnect for the current bitness; there is no result to report.
        /// </summary>
        public static void JDB_Disconnect_AlarmLog()
        {
            if (Environment.Is64BitProcess)
                _dll_JDB_Disconnect_AlarmLog_x64();
            else
                _dll_JDB_Disconnect_AlarmLog_x86();
        }
        private static bool JDB_Get_AlarmLog_Name_List(ref IntPtr Table_Name_List, ref int Item_Count)
        {
            // The native side fills Table_Name_List with a pointer to an array of string pointers
            // and Item_Count with its length.
            return Environment.Is64BitProcess ? _dll_JDB_Get_AlarmLog_Name_List_x64(ref Table_Name_List, ref Item_Count) == 1 :
                                                _dll_JDB_Get_AlarmLog_Name_List_x86(ref Table_Name_List, ref Item_Count) == 1;
        }
        public static void JDB_Free_AlarmLog_Name_List(ref IntPtr Table_Name_List, int Item_Count)
        {
            // Takes the count so the native side can release each entry as well as the array
            // itself.
            if (Environment.Is64BitProcess)
                _dll_JDB_Free_AlarmLog_Name_List_x64(ref Table_Name_List, Item_Count);
            else
                _dll_JDB_Free_AlarmLog_Name_List_x86(ref Table_Name_List, Item_Count);
        }
        public static int JDB_Get_AlarmLog_Name_List(ref List<string> Table_Name_List)
        {
            // Initialised so the free call in finally receives a zero pointer and count if the
            // native call throws before filling them.
            IntPtr Table_NameList_Ptr = IntPtr.Zero;
            int Item_Count = 0;

            try
            {
                // The caller's list is cleared first, so it holds only this query's names
                // afterwards.
                Table_Name_List.Clear();

                JDB_Get_AlarmLog_Name_List(ref Table_NameList_Ptr, ref Item_Count);
                for (int i = 0; i < Item_Count; i++)
                {
                    // Entry i sits at byte offset i times the pointer size; on a 64-bit process,
                    // entry 2 is read at offset 16, and its char pointer is copied into a managed
                    // string.
                    string Table_Name = Marshal.PtrToStringAnsi
                        (Marshal.ReadIntPtr(IntPtr.Add(Table_NameList_Ptr, i * Marshal.SizeOf(typeof(IntPtr)))));
                    Table_Name_List.Add(Table_Name);
                }
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                // Releases the native array after all names are copied, using the count the native
                // call returned.
                JDB_Free_AlarmLog_Name_List(ref Table_NameList_Ptr, Item_Count);
            }

            // Returns the native count, which matches the number of names added unless an
            // exception stopped the loop early.
            return Item_Count;
        }
        //----
        public static int JDB_Get_AlarmLog(IntPtr Table_Name, ref IntPtr log_Item_List, ref int Item_Count)
        {
            // Unlike the other wrappers, the raw native int is returned without comparing it to 1.
            return Environment.Is64BitProcess ? _dll_JDB_Get_AlarmLog_x64(Table_Name, ref log_Item_List, ref Item_Count) :
                                                _dll_JDB_Get_AlarmLog_x86(Table_Name, ref log_Item_List, ref Item_Count);
        }
        public static void JDB_Free_AlarmLog(ref IntPtr log_Item_List, int Item_Count)
        {
            // Releases the array of AlarmLog_ItemPtr records together with the strings they point
            // at, using the count supplied.
            if (Environment.Is64BitProcess)
                _dll_JDB_Free_AlarmLog_x64(ref log_Item_List, Item_Count);
            else
                _dll_JDB_Free_AlarmLog_x86(ref log_Item_List, Item_Count);
        }
        /// <summary>
        /// Appends to log_Item_List without clearing it first, so a reused list accumulates items
        /// from earlier calls.
        /// </summary>
        public static int JDB_Get_AlarmLog(string Table_Name, ref List<AlarmLog_Item> log_Item_List)
        {
            IntPtr log_Item_ListPtr = IntPtr.Zero;
            int Item_Count = 0;

            IntPtr Table_NamePtr = Marshal.StringToHGlobalAnsi(Table_Name);

            try
            {
                // The native return value is not checked; only the count written back decides how
                // many records are read.
                JDB_Get_AlarmLog(Table_NamePtr, ref log_Item_ListPtr, ref Item_Count);
                for (int i = 0; i < Item_Count; i++)
                {
                    AlarmLog_Item item = new AlarmLog_Item();
                    // Records are laid out back to back, so record i is at i times the struct size
                    // from the start of the native array.
                    AlarmLog_ItemPtr itemPtr = (AlarmLog_ItemPtr)Marshal.PtrToStructure(
                        IntPtr.Add(log_Item_ListPtr, i * Marshal.SizeOf(typeof(AlarmLog_ItemPtr))), typeof(AlarmLog_ItemPtr));

                    // Each of the ten string fields is copied with PtrToStringAnsi, so the managed
                    // item stays valid after the native array is freed.
                    item.AlarmName = Marshal.PtrToStringAnsi(itemPtr.AlarmName);
                    item.AlarmText = Marshal.PtrToStringAnsi(itemPtr.AlarmText);
                    item.PostTime = Marshal.PtrToStringAnsi(itemPtr.PostTime);
                    item.Recover = Marshal.PtrToStringAnsi(itemPtr.Recover);
                    item.RecoverTime = Marshal.PtrToStringAnsi(itemPtr.RecoverTime);
                    item.Module = Marshal.PtrToStringAnsi(itemPtr.Module);
                    item.AlarmID = Marshal.PtrToStringAnsi(itemPtr.AlarmID);
                    item.AlarmLevel = Marshal.PtrToStringAnsi(itemPtr.AlarmLevel);
                    item.CodePosition = Marshal.PtrToStringAnsi(itemPtr.CodePosition);
                    item.Description = Marshal.PtrToStringAnsi(itemPtr.Description);

                    log_Item_List.Add(item);
                }
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                Marshal.FreeHGlobal(Table_NamePtr);
                // Both the name buffer and the native record array are released here, after every
                // field has been copied.
                JDB_Free_AlarmLog(ref log_Item_ListPtr, Item_Count);
            }

            return Item_Count;
        }
        public static DataTable JDB_Get_AlarmLog(DateTime Table_Name)
        {
            int Item_Count = 0;
            // The date becomes the table name as year, month and day; in a custom .NET format "/"
            // is the culture's date separator, so the text follows the current culture.
            string str_Table_Name = Table_Name.ToString("yyyy/MM/dd");
            DataTable table = new DataTable();
            List<AlarmLog_Item> log_Item_List = new List<AlarmLog_Item>();

            // Ten untyped columns default to string, and their order matches the AlarmLog_Item
            // fields; the range query copies rows by ItemArray and relies on this order.
            table.Columns.Add("AlarmName");
            table.Columns.Add("AlarmText");
            table.Columns.Add("PostTime");
            table.Columns.Add("Recover");
            table.Columns.Add("RecoverTime");
            table.Columns.Add("Module");
            table.Columns.Add("AlarmID");
            table.Columns.Add("AlarmLevel");
            table.Columns.Add("CodePosition");
            table.Columns.Add("Description");

            try
            {
                // The list starts empty here, so index i in the loop lines up with the i-th item
                // the native call returned.
                Item_Count = JDB_Get_AlarmLog(str_Table_Name, ref log_Item_List);
                for (int i = 0; i < Item_Count; i++)
                {
                    AlarmLog_Item item = log_Item_List[i];

                    DataRow row = table.NewRow();

                    row["AlarmName"] = item.AlarmName;
                    row["AlarmText"] = item.AlarmText;
                    row["PostTime"] = item.PostTime;
                    row["Recover"] = item.Recover;
                    row["RecoverTime"] = item.RecoverTime;
                    row["Module"] = item.Module;
                    row["AlarmID"] = item.AlarmID;
                    row["AlarmLevel"] = item.AlarmLevel;
                    row["CodePosition"] = item.CodePosition;
                    row["Description"] = item.Description;

                    table.Rows.Add(row);
                }
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }

            // On an exception the table keeps only the rows added so far, and the error is printed
            // instead of thrown.
            return table;
        }
        public static DataTable JDB_Get_AlarmLog(DateTime Table_Name, int ColumnIndex, string Text_Filter)
        {
            int Item_Count = 0;
            string str_Table_Name = Table_Name.ToString("yyyy/MM/dd");
            DataTable table = new DataTable();
            List<AlarmLog_Item> log_Item_List = new List<AlarmLog_Item>();

            table.Columns.Add("AlarmName");
            table.Columns.Add("AlarmText");
            table.Columns.Add("PostTime");
            table.Columns.Add("Recover");
            table.Columns.Add("RecoverTime");
            table.Columns.Add("Module");
            table.Columns.Add("AlarmID");
            table.Columns.Add("AlarmLevel");
            table.Columns.Add("CodePosition");
            table.Columns.Add("Description");

            try
            {
                bool bFun = false;
                Item_Count = JDB_Get_AlarmLog(str_Table_Name, ref log_Item_List);
                for (int i = 0; i < Item_Count; i++)
                {
                    bFun = false;
                    AlarmLog_Item item = log_Item_List[i];

                    // ColumnIndex 0 to 9 selects one field in the same order as the columns; any
                    // other value matches no row, and the table comes back empty.
                    if (ColumnIndex == 0)
                    {
                        // Matching is a case-insensitive substring test, so an empty Text_Filter
                        // matches every row, and a null field throws, stopping the scan with the
                        // rows collected so far.
                        if (item.AlarmName.IndexOf(Text_Filter, StringComparison.OrdinalIgnoreCase) >= 0)
                            bFun = true;
                    }
                    else if (ColumnIndex == 1)
                    {
                        if (item.AlarmText.IndexOf(Text_Filter, StringComparison.OrdinalIgnoreCase) >= 0)
                            bFun = true;
                    }
                    else if (ColumnIndex == 2)
                    {
                        if (item.PostTime.IndexOf(Text_Filter, StringComparison.OrdinalIgnoreCase) >= 0)
                            bFun = true;
                    }
                    else if (ColumnIndex == 3)
                    {
                        if (item.Recover.IndexOf(Text_Filter, StringComparison.OrdinalIgnoreCase) >= 0)
                            bFun = true;
                    }
                    else if (ColumnIndex == 4)
                    {
                        if (item.RecoverTime.IndexOf(Text_Filter, StringComparison.OrdinalIgnoreCase) >= 0)
                            bFun = true;
                    }
                    else if (ColumnIndex == 5)
                    {
                        if (item.Module.IndexOf(Text_Filter, StringComparison.OrdinalIgnoreCase) >= 0)
                            bFun = true;
                    }
                    else if (ColumnIndex == 6)
                    {
                        if (item.AlarmID.IndexOf(Text_Filter, StringComparison.OrdinalIgnoreCase) >= 0)
                            bFun = true;
                    }
                    else if (ColumnIndex == 7)
                    {
                        if (item.AlarmLevel.IndexOf(Text_Filter, StringComparison.OrdinalIgnoreCase) >= 0)
                            bFun = true;
                    }
                    else if (ColumnIndex == 8)
                    {
                        if (item.CodePosition.IndexOf(Text_Filter, StringComparison.OrdinalIgnoreCase) >= 0)
                            bFun = true;
                    }
                    else if (ColumnIndex == 9)
                    {
                        if (item.Description.IndexOf(Text_Filter, StringComparison.OrdinalIgnoreCase) >= 0)
                            bFun = true;
                    }

                    // Only rows whose selected field contains the filter text are copied into the
                    // result table.
                    if (bFun)
                    {
                        DataRow row = table.NewRow();

                        row["AlarmName"] = item.AlarmName;
                        row["AlarmText"] = item.AlarmText;
                        row["PostTime"] = item.PostTime;
                        row["Recover"] = item.Recover;
                        row["RecoverTime"] = item.RecoverTime;
                        row["Module"] = item.Module;
                        row["AlarmID"] = item.AlarmID;
                        row["AlarmLevel"] = item.AlarmLevel;
                        row["CodePosition"] = item.CodePosition;
                        row["Description"] = item.Description;

                        table.Rows.Add(row);
                    }
                }
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }

            return table;
        }
        public static DataTable JDB_Get_AlarmLog(DateTime StartTime, DateTime EndTime, int Sort = 0)
        {
            DataTable dt_Last;

            // The result table has the same ten string columns in the same order as the daily
            // tables, so ItemArray copies line up by position.
            dt_Last = new DataTable();
            dt_Last.Columns.Add("AlarmName");
            dt_Last.Columns.Add("AlarmText");
            dt_Last.Columns.Add("PostTime");
            dt_Last.Columns.Add("Recover");
            dt_Last.Columns.Add("RecoverTime");
            dt_Last.Columns.Add("Module");
            dt_Last.Columns.Add("AlarmID");
            dt_Last.Columns.Add("AlarmLevel");
            dt_Last.Columns.Add("CodePosition");
            dt_Last.Columns.Add("Description");

            DateTime dt_Start;

            // Whichever argument is earlier becomes the first day to load, so callers may pass the
            // range in either order.
            if (EndTime.Ticks > StartTime.Ticks)
            {
                dt_Start = StartTime;
            }
            else
            {
                dt_Start = EndTime;
            }

            // The loop reads one daily table per pass and counts calendar days, using <= so the
            // last day is included. For example, 1st 23:00 to 2nd 01:00 spans two dates, so i
            // runs 0 and 1, covering the 1st and 2nd.
            for (int i = 0; i <= (EndTime.Date - StartTime.Date).Duration().TotalDays; i++)
            {
                // A whole day's table is loaded; the time window is applied to each row further
                // down.
                DataTable dt_AlarmLog = JDB_Get_AlarmLog(dt_Start);

                foreach (DataRow row_Alarm in dt_AlarmLog.Rows)
                {
                    // Split on an empty string still yields one empty element, so index 0 always
                    // exists below.
                    string[] alarm_Texts = row_Alarm["AlarmText"].ToString().Split('|');

                    switch (JSystem_Get_Language())
                    {
                        case LANGUAGE.ENGLISH:
                            row_Alarm["AlarmText"] = alarm_Texts[0];
                            break;
                        case LANGUAGE.CHINESE:
                            // Chinese mode uses the part after the first '|' when present.
                            // "Fault|B" gives "B", while "Fault" with no separator stays "Fault";
                            // English and other languages keep the part before the separator.
                            row_Alarm["AlarmText"] = (alarm_Texts.Count() > 1) ? alarm_Texts[1] : alarm_Texts[0];
                            break;
                        default:
                            row_Alarm["AlarmText"] = alarm_Texts[0];
                            break;
                    }
                }

                for (int ii = 0; ii <= dt_AlarmLog.Rows.Count - 1; ii++)
                {
                    DataRow row_Alarm = dt_AlarmLog.Rows[ii];
                    // PostTime is parsed with DateTime.Parse outside any try, so text that does
                    // not parse throws out of this method to the caller.
                    DateTime post_Time = DateTime.Parse(row_Alarm["PostTime"].ToString());

                    // The bounds are inclusive. The second branch handles ranges passed with
                    // StartTime after EndTime, and else-if keeps a row from being added twice when
                    // the times are equal.
                    if (post_Time.Ticks >= StartTime.Ticks && post_Time.Ticks <= EndTime.Ticks)
                    {
                        dt_Last.Rows.Add(row_Alarm.ItemArray);
                    }
                    else if (post_Time.Ticks >= EndTime.Ticks && post_Time.Ticks <= StartTime.Ticks)
                    {
                        dt_Last.Rows.Add(row_Alarm.ItemArray);
                    }
                }

                // Advances to the next calendar day; the loop count above decides how many days
                // are read.
                dt_Start = dt_Start.AddDays(1);
            }

            if (Sort == 0)
            {
                // Because the columns are strings, the sort compares PostTime as text, not as
                // parsed dates.
                dt_Last.DefaultView.Sort = "PostTime ASC";
            }
            else
            {
                dt_Last.DefaultView.Sort = "PostTime DESC";
            }
            // ToTable materialises the sorted view into a new table, so the returned rows are in
            // the sorted order.
            dt_Last = dt_Last.DefaultView.ToTable();

            return dt_Last;
        }
        public static DataTable JDB_Get_AlarmLog(DateTime StartTime, DateTime EndTime, int ColumnIndex, string Text_Filter)
        {
            // Reuses the range query in ascending order, so AlarmText is already resolved to the
            // current language, and a filter on column 1 matches the displayed text.
            DataTable dt_Source = JDB_Get_AlarmLog(StartTime, EndTime, 0);

            DataTable dt_Last = new DataTable();
            dt_Last.Columns.Add("AlarmName");
            dt_Last.Columns.Add("AlarmText");
            dt_Last.Columns.Add("PostTime");
            dt_Last.Columns.Add("Recover");
            dt_Last.Columns.Add("RecoverTime");
            dt_Last.Columns.Add("Module");
            dt_Last.Columns.Add("AlarmID");
            dt_Last.Columns.Add("AlarmLevel");
            dt_Last.Columns.Add("CodePosition");
            dt_Last.Columns.Add("Description");

            // The count is taken once from the source table, which is not changed while the loop
            // runs.
            int Item_Count = dt_Source.Rows.Count;
            try
            {
                bool bFun = false;
                for (int i = 0; i < Item_Count; i++)
                {
                    bFun = false;
                    DataRow row_Source = dt_Source.Rows[i];

                    if (ColumnIndex == 0)
                    {
                        // Row values go through ToString, so a DBNull field compares as an empty
                        // string instead of throwing.
                        if (row_Source["AlarmName"].ToString().IndexOf(Text_Filter, StringComparison.OrdinalIgnoreCase) >= 0)
                            bFun = true;
                    }
                    else if (ColumnIndex == 1)
                    {
                        if (row_Source["AlarmText"].ToString().IndexOf(Text_Filter, StringComparison.OrdinalIgnoreCase) >= 0)
                            bFun = true;
                    }
                    else if (ColumnIndex == 2)
                    {
                        if (row_Source["PostTime"].ToString().IndexOf(Text_Filter, StringComparison.OrdinalIgnoreCase) >= 0)
                            bFun = true;
                    }
                    else if (ColumnIndex == 3)
                    {
                        if (row_Source["Recover"].ToString().IndexOf(Text_Filter, StringComparison.OrdinalIgnoreCase) >= 0)
                            bFun = true;
                    }
                    else if (ColumnIndex == 4)
                    {
                        if (row_Source["RecoverTime"].ToString().IndexOf(Text_Filter, StringComparison.OrdinalIgnoreCase) >= 0)
                            bFun = true;
                    }
                    else if (ColumnIndex == 5)
                    {
                        if (row_Source["Module"].ToString().IndexOf(Text_Filter, StringComparison.OrdinalIgnoreCase) >= 0)
                            bFun = true;
                    }
                    else if (ColumnIndex == 6)
                    {
                        if (row_Source["AlarmID"].ToString().IndexOf(Text_Filter, StringComparison.OrdinalIgnoreCase) >= 0)
                            bFun = true;
                    }
                    else if (ColumnIndex == 7)
                    {
                        if (row_Source["AlarmLevel"].ToString().IndexOf(Text_Filter, StringComparison.OrdinalIgnoreCase) >= 0)
                            bFun = true;
                    }
                    else if (ColumnIndex == 8)
                    {
                        if (row_Source["CodePosition"].ToString().IndexOf(Text_Filter, StringComparison.OrdinalIgnoreCase) >= 0)
                            bFun = true;
                    }
                    else if (ColumnIndex == 9)
                    {
                        if (row_Source["Description"].ToString().IndexOf(Text_Filter, StringComparison.OrdinalIgnoreCase) >= 0)
                            bFun = true;
                    }

                    // Matching rows are copied field by field into dt_Last, keeping the ascending
                    // PostTime order of the source.
                    if (bFun)
                    {
                        DataRow row = dt_Last.NewRow();

                        row["AlarmName"] = row_Source["AlarmName"];
                        row["AlarmText"] = row_Source["AlarmText"];
                        row["PostTime"] = row_Source["PostTime"];
                        row["Recover"] = row_Source["Recover"];
                        row["RecoverTime"] = row_Source["RecoverTime"];
                        row["Module"] = row_Source["Module"];
                        row["AlarmID"] = row_Source["AlarmID"];
                        row["AlarmLevel"] = row_Source["AlarmLevel"];
                        row["CodePosition"] = row_Source["CodePosition"];
                        row["Description"] = row_Source["Description"];

                        dt_Last.Rows.Add(row);
                    }
                }
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }

            return dt_Last;
        }
        //--
        private static bool JDB_Add_AlarmLog(IntPtr Table_Name, ref AlarmLog_ItemPtr log_Item)
        {
            // The record is passed by ref as an AlarmLog_ItemPtr, whose fields must already hold
            // unmanaged string pointers; success is a native 1.
            return Environment.Is64BitProcess ? _dll_JDB_Add_AlarmLog_x64(Table_Name, ref log_Item) == 1 :
                                                _dll_JDB_Add_AlarmLog_x86(Table_Name, ref log_Item) == 1;
        }
    }
}
