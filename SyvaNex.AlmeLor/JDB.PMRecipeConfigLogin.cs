/*
 * Wraps a native recipe, config and login database behind ANSI-string marshaling, selecting the
 * _x64 or _x86 native entry point from Environment.Is64BitProcess and treating a native return of
 * 1 as success. Each public method copies managed strings into unmanaged HGlobal memory, calls a
 * private dispatcher, and frees that memory in a finally block. For list reads the native side
 * fills a pointer and a count; the code walks the struct array by stride and then returns it
 * through the matching native free call. Config and login calls sit beside Connect and Disconnect
 * pairs.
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
        #region JDB PM_Recipe function
        /// <summary>
        /// Updates a PM recipe by copying the six string fields into a PM_Recipe_ItemPtr and
        /// passing it, with RECIPE_STATUS unchanged, to the overload that takes the pointer struct.
        /// Returns false when that call reports failure or throws.
        /// </summary>
        public static bool JDB_Modify_PM_Recipe(ref PM_Recipe_Item Recipe, int RECIPE_STATUS)
        {
            PM_Recipe_ItemPtr Recipe_ = new PM_Recipe_ItemPtr();
            // Each StringToHGlobalAnsi call allocates a separate unmanaged copy converted to the
            // system ANSI code page; a null string gives IntPtr.Zero. All six must be released in
            // the finally block below.
            Recipe_.Module = Marshal.StringToHGlobalAnsi(Recipe.Module);
            Recipe_.Name = Marshal.StringToHGlobalAnsi(Recipe.Name);
            Recipe_.Group = Marshal.StringToHGlobalAnsi(Recipe.Group);
            Recipe_.User = Marshal.StringToHGlobalAnsi(Recipe.User);
            Recipe_.Time = Marshal.StringToHGlobalAnsi(Recipe.Time);
            Recipe_.Content = Marshal.StringToHGlobalAnsi(Recipe.Content);

            bool Result = false;

            try
            {
                // The ref argument selects the PM_Recipe_ItemPtr overload, not this method, so
                // this is not recursion.
                Result = JDB_Modify_PM_Recipe(ref Recipe_, RECIPE_STATUS);
            }
            catch (Exception ex)
            {
                // Exceptions are logged, not rethrown, so callers see only the false that Result
                // still holds.
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                // Freeing in finally releases all six buffers whether the native call succeeds,
                // fails or throws. FreeHGlobal on IntPtr.Zero, as left by a null field, does
                // nothing.
                Marshal.FreeHGlobal(Recipe_.Module);
                Marshal.FreeHGlobal(Recipe_.Name);
                Marshal.FreeHGlobal(Recipe_.Group);
                Marshal.FreeHGlobal(Recipe_.User);
                Marshal.FreeHGlobal(Recipe_.Time);
                Marshal.FreeHGlobal(Recipe_.Content);
            }
            return Result;
        }

        /// <summary>
        /// Private dispatcher that sends an already marshaled recipe to the native save entry point
        /// for the current bitness. Any native return other than 1, such as 0 or -1, becomes false.
        /// </summary>
        static bool JDB_Save_PM_Recipe(ref PM_Recipe_ItemPtr Recipe)
        {
            // A 64-bit process can only load the 64-bit native library and a 32-bit process the
            // 32-bit one, so the entry point is picked on every call.
            if (Environment.Is64BitProcess)
            {
                return _dll_JDB_Save_PM_Recipe_x64(ref Recipe) == 1;
            }
            else
            {
                return _dll_JDB_Save_PM_Recipe_x86(ref Recipe) == 1;
            }                
        }

        /// <summary>
        /// Saves a recipe using the same marshal, call and free pattern as JDB_Modify_PM_Recipe,
        /// but without a status argument.
        /// </summary>
        public static bool JDB_Save_PM_Recipe(ref PM_Recipe_Item Recipe)
        {
            PM_Recipe_ItemPtr Recipe_ = new PM_Recipe_ItemPtr();
            Recipe_.Module = Marshal.StringToHGlobalAnsi(Recipe.Module);
            Recipe_.Name = Marshal.StringToHGlobalAnsi(Recipe.Name);
            Recipe_.Group = Marshal.StringToHGlobalAnsi(Recipe.Group);
            Recipe_.User = Marshal.StringToHGlobalAnsi(Recipe.User);
            Recipe_.Time = Marshal.StringToHGlobalAnsi(Recipe.Time);
            Recipe_.Content = Marshal.StringToHGlobalAnsi(Recipe.Content);

            bool Result = false;

            try
            {
                // Passes the pointer struct by ref to the private overload; the string buffers
                // stay valid until the finally block runs.
                Result = JDB_Save_PM_Recipe(ref Recipe_);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                Marshal.FreeHGlobal(Recipe_.Module);
                Marshal.FreeHGlobal(Recipe_.Name);
                Marshal.FreeHGlobal(Recipe_.Group);
                Marshal.FreeHGlobal(Recipe_.User);
                Marshal.FreeHGlobal(Recipe_.Time);
                Marshal.FreeHGlobal(Recipe_.Content);
            }
            return Result;
        }

        /// <summary>
        /// Private dispatcher for deleting one recipe; both arguments must already be ANSI strings
        /// in unmanaged memory.
        /// </summary>
        static bool JDB_Delete_PM_Recipe(IntPtr PM_Name, IntPtr Recipe_Name)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JDB_Delete_PM_Recipe_x64(PM_Name, Recipe_Name) == 1;
            }
            else
            {
                return _dll_JDB_Delete_PM_Recipe_x86(PM_Name, Recipe_Name) == 1;
            }                
        }

        /// <summary>
        /// Deletes the recipe named Recipe_Name under PM_Name. Both names are marshaled to ANSI,
        /// passed on, and freed whatever the outcome.
        /// </summary>
        public static bool JDB_Delete_PM_Recipe(string PM_Name, string Recipe_Name)
        {
            IntPtr PM_Name_ = Marshal.StringToHGlobalAnsi(PM_Name);
            IntPtr Recipe_Name_ = Marshal.StringToHGlobalAnsi(Recipe_Name);

            bool Result = false;

            try
            {
                Result = JDB_Delete_PM_Recipe(PM_Name_, Recipe_Name_);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                Marshal.FreeHGlobal(PM_Name_);
                Marshal.FreeHGlobal(Recipe_Name_);
            }
            return Result;
        }

        /// <summary>
        /// Calls the native table delete with no arguments and needs no marshaling; unlike the
        /// wrappers above, it does not catch exceptions, so a native load failure reaches the
        /// caller.
        /// </summary>
        public static bool JDB_Delete_PM_Recipe_Table()
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JDB_Delete_PM_Recipe_Table_x64() == 1;
            }
            else
            {
                return _dll_JDB_Delete_PM_Recipe_Table_x86() == 1;
            }                
        }

        /// <summary>
        /// The native call takes the new name before the old one, so callers must keep this order
        /// when swapping arguments.
        /// </summary>
        static bool JDB_Rename_PM_Recipe(IntPtr PM_Name, IntPtr Recipe_New_Name, IntPtr Recipe_Old_Name)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JDB_Rename_PM_Recipe_x64(PM_Name, Recipe_New_Name, Recipe_Old_Name) == 1;
            }
            else
            {
                return _dll_JDB_Rename_PM_Recipe_x86(PM_Name, Recipe_New_Name, Recipe_Old_Name) == 1;
            }                
        }

        /// <summary>
        /// Renames Recipe_Old_Name to Recipe_New_Name under PM_Name. All three buffers are freed in
        /// finally, and a thrown exception is logged and yields false.
        /// </summary>
        public static bool JDB_Rename_PM_Recipe(string PM_Name, string Recipe_New_Name, string Recipe_Old_Name)
        {
            IntPtr PM_Name_ = Marshal.StringToHGlobalAnsi(PM_Name);
            IntPtr Recipe_New_Name_ = Marshal.StringToHGlobalAnsi(Recipe_New_Name);
            IntPtr Recipe_Old_Name_ = Marshal.StringToHGlobalAnsi(Recipe_Old_Name);

            bool Result = false;

            try
            {
                Result = JDB_Rename_PM_Recipe(PM_Name_, Recipe_New_Name_, Recipe_Old_Name_);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                Marshal.FreeHGlobal(PM_Name_);
                Marshal.FreeHGlobal(Recipe_New_Name_);
                Marshal.FreeHGlobal(Recipe_Old_Name_);
            }
            return Result;
        }
        #endregion

        #region JDB Config function
        /// <summary>
        /// Opens the config connection. The Get, Save and Delete config calls below do not open it
        /// themselves.
        /// </summary>
        public static bool JDB_Connect_Config()
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JDB_Connect_Config_x64() == 1;
            }
            else
            {
                return _dll_JDB_Connect_Config_x86() == 1;
            }                
        }

        /// <summary>
        /// Closes the config connection and reports no result; it is meant to pair with
        /// JDB_Connect_Config.
        /// </summary>
        public static void JDB_Disconnect_Config()
        {
            if (Environment.Is64BitProcess)
            {
                _dll_JDB_Disconnect_Config_x64();
            }
            else
            {
                _dll_JDB_Disconnect_Config_x86();
            }                
        }

        /// <summary>
        /// The native call writes a pointer to the value string into IO_Value. That buffer belongs
        /// to the native side and must go back through JDB_Free_Config. Table_Name is passed as a
        /// managed string and marshaled by the runtime.
        /// </summary>
        static bool JDB_Get_Config(IntPtr IO_Name, ref IntPtr IO_Value, string Table_Name)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JDB_Get_Config_x64(IO_Name, ref IO_Value, Table_Name) == 1;
            }
            else
            {
                return _dll_JDB_Get_Config_x86(IO_Name, ref IO_Value, Table_Name) == 1;
            }                
        }
        /// <summary>
        /// Returns a value buffer that the native Get_Config allocated. Freeing it with FreeHGlobal
        /// instead would bypass the native allocator.
        /// </summary>
        static void JDB_Free_Config(ref IntPtr IO_Value)
        {
            if (Environment.Is64BitProcess)
            {
                _dll_JDB_Free_Config_x64(ref IO_Value);
            }
            else
            {
                _dll_JDB_Free_Config_x86(ref IO_Value);
            }                
        }
        /// <summary>
        /// Reads one config value by name from Table_Name, which defaults to CONFIG_TABLE. IO_Value
        /// is overwritten even when the lookup reports failure, so callers should test the returned
        /// bool before using it.
        /// </summary>
        public static bool JDB_Get_Config(string IO_Name, ref string IO_Value, string Table_Name = "CONFIG_TABLE")
        {
            IntPtr IO_Name_ = Marshal.StringToHGlobalAnsi(IO_Name);
            // Starts at zero so that, if the native call never writes a pointer, the later string
            // conversion yields null and the free call receives a zero pointer.
            IntPtr IO_Value_ = IntPtr.Zero;

            bool Result = false;

            try
            {
                Result = JDB_Get_Config(IO_Name_, ref IO_Value_, Table_Name);

                // Copies the native ANSI string into a managed string before the finally block
                // frees its source buffer. A zero pointer becomes null.
                IO_Value = Marshal.PtrToStringAnsi(IO_Value_);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                Marshal.FreeHGlobal(IO_Name_);
                // Runs even when the lookup failed, so the native free routine is always handed
                // the pointer, whether it was filled or left zero.
                JDB_Free_Config(ref IO_Value_);
            }
            return Result;
        }

        /// <summary>
        /// The native side allocates an array of Config_ItemPtr, stores its address in Config_List
        /// and its length in Item_Count.
        /// </summary>
        static bool JDB_Get_Config_List(ref IntPtr Config_List, ref int Item_Count, string Table_Name)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JDB_Get_Config_List_x64(ref Config_List, ref Item_Count, Table_Name) == 1;
            }
            else
            {
                return _dll_JDB_Get_Config_List_x86(ref Config_List, ref Item_Count, Table_Name) == 1;
            }                
        }

        /// <summary>
        /// Hands the array and its count back to the native side, which owns both the array and the
        /// strings its entries point to.
        /// </summary>
        static bool JDB_Free_Config_List(ref IntPtr Config_List, int Item_Count)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JDB_Free_Config_List_x64(ref Config_List, Item_Count) == 1;
            }
            else
            {
                return _dll_JDB_Free_Config_List_x86(ref Config_List, Item_Count) == 1;
            }                
        }

        /// <summary>
        /// Replaces the caller's list with every name and value pair in Table_Name and returns the
        /// number of pairs read. The native success flag is not checked, so a failed read shows up
        /// as a count of zero. Any exception returns 0.
        /// </summary>
        public static int JDB_Get_Config_List(ref List<JDB.Config_Item> Config_List, string Table_Name = "CONFIG_TABLE")
        {
            try
            {
                IntPtr Config_List_p = IntPtr.Zero;
                int Item_Count = 0;

                // The list is emptied first, so on failure the caller is left with an empty list
                // rather than stale entries.
                Config_List.Clear();

                JDB_Get_Config_List(ref Config_List_p, ref Item_Count, Table_Name);

                for (int i = 0; i < Item_Count; i++)
                {
                    Config_Item Config_Item;

                    // Entries are packed back to back: item i starts at base plus i times
                    // SizeOf(Config_ItemPtr). For a size of 16, item 3 starts 48 bytes past the
                    // base.
                    IntPtr Config_Item_p = IntPtr.Add(Config_List_p, i * Marshal.SizeOf(typeof(Config_ItemPtr)));
                    // Copies the native struct into a managed Config_ItemPtr; its two fields are
                    // still pointers into native memory.
                    Config_ItemPtr Config_Item_c = (Config_ItemPtr)Marshal.PtrToStructure(Config_Item_p, typeof(Config_ItemPtr));

                    Config_Item.IO_Name = Marshal.PtrToStringAnsi(Config_Item_c.IO_Name);
                    Config_Item.IO_Value = Marshal.PtrToStringAnsi(Config_Item_c.IO_Value);

                    Config_List.Add(Config_Item);
                }

                // Freeing happens only after every string has been copied into managed memory,
                // because the copies above read straight from these buffers.
                JDB_Free_Config_List(ref Config_List_p, Item_Count);

                return Item_Count;
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            return 0;
        }

        /// <summary>
        /// Builds a two-column DataTable, IO NAME and IO VALUE, holding one row per comma-separated
        /// name in Item_Name_List. Each value comes from a separate JDB_Get_Config call.
        /// </summary>
        public static DataTable JDB_Get_Config_List(string Item_Name_List, string Table_Name = "CONFIG_TABLE")
        {
            DataTable Config_List = new DataTable();

            try
            {
                // Columns are added without a type, so both hold strings.
                Config_List.Columns.Add("IO NAME");
                Config_List.Columns.Add("IO VALUE");

                // Names are not trimmed: "A, B" asks for "A" and " B". An empty string still
                // produces one lookup, for an empty name.
                string[] Config_Item_List = Item_Name_List.Split(',');
                
                foreach (string Config_Item_Name in Config_Item_List)
                {
                    string IO_Value = string.Empty;
                    // The lookup result is ignored, so a name that fails still gets a row, with
                    // whatever value JDB_Get_Config left behind.
                    JDB_Get_Config(Config_Item_Name, ref IO_Value, Table_Name);

                    DataRow Config_Item = Config_List.NewRow();
                    Config_Item["IO NAME"] = Config_Item_Name;
                    Config_Item["IO VALUE"] = IO_Value;

                    Config_List.Rows.Add(Config_Item);
                }
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }

            // If an exception stops the loop, the rows added before it are still returned.
            return Config_List;
        }

        /// <summary>
        /// The managed Config_ItemPtr array is marshaled by the runtime as a contiguous block for
        /// the native call. Item_Count tells the native side how many entries to read.
        /// </summary>
        static bool JDB_Save_Config(Config_ItemPtr[] Config_List, int Item_Count, string Table_Name)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JDB_Save_Config_x64(Config_List, Item_Count, Table_Name) == 1;
            }
            else
            {
                return _dll_JDB_Save_Config_x86(Config_List, Item_Count, Table_Name) == 1;
            }                
        }

        /// <summary>
        /// Writes every name and value pair in Config_List to Table_Name in a single native call.
        /// Each string is copied to ANSI first and freed after the call.
        /// </summary>
        public static bool JDB_Save_Config(List<JDB.Config_Item> Config_List, string Table_Name)
        {
            int Item_Count = Config_List.Count;

            bool Result = false;

            // A zero-length list gives an empty array and a count of 0, and the native call is
            // still made.
            Config_ItemPtr[] Config_List_ = new Config_ItemPtr[Item_Count];

            for (int i = 0; i < Item_Count; i++)
            {
                // Entries are copied into the array in place; Config_ItemPtr is indexed directly
                // here, so each element is assigned field by field.
                Config_List_[i].IO_Name = Marshal.StringToHGlobalAnsi(Config_List[i].IO_Name);
                Config_List_[i].IO_Value = Marshal.StringToHGlobalAnsi(Config_List[i].IO_Value);
            }

            try
            {
                // The string buffers stay allocated until this call returns, because the native
                // side reads them through the pointers in the array.
                Result = JDB_Save_Config(Config_List_, Item_Count, Table_Name);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                // The free loop uses the same Item_Count as the allocation loop, so it releases
                // exactly the 2 × Item_Count buffers that were allocated.
                for (int i = 0; i < Item_Count; i++)
                {
                    Marshal.FreeHGlobal(Config_List_[i].IO_Name);
                    Marshal.FreeHGlobal(Config_List_[i].IO_Value);
                }
            }
            return Result;
        }

        /// <summary>
        /// Parses text of the form name,value&amp;name,value into items and saves them with the
        /// list overload. For example, "A,1&amp;B" gives (A, "1") and (B, "").
        /// </summary>
        public static bool JDB_Save_Config(string Config_Item_List, string Table_Name = "CONFIG_TABLE")
        {
            // Pairs are split on '&' with no trimming, so a trailing '&' yields an extra item with
            // an empty name.
            string[] Config_Item_List_ = Config_Item_List.Split('&');
            List<JDB.Config_Item> Config_List = new List<JDB.Config_Item>();
            foreach (string Config_Item in Config_Item_List_)
            {
                // Only the first two comma parts are used: "A,1,2" saves A with value "1" and
                // drops "2".
                string[] Config_Item_ = Config_Item.Split(',');

                JDB.Config_Item Config_Item_temp;
                // Split always returns at least one element, so index 0 is always present, even
                // for an empty pair.
                Config_Item_temp.IO_Name = Config_Item_[0];

                // A pair with no comma gets an empty value instead of null, so the ANSI copy below
                // receives a real string.
                if (Config_Item_.Count() > 1)
                {
                    Config_Item_temp.IO_Value = Config_Item_[1];
                }
                else
                {
                    Config_Item_temp.IO_Value = string.Empty;
                }                

                Config_List.Add(Config_Item_temp);
            }

            // The result of the list overload is returned unchanged, including false when the
            // native save fails.
            return JDB_Save_Config(Config_List, Table_Name);
        }

        /// <summary>
        /// Unlike the save call, this one takes a single IntPtr to an unmanaged block that already
        /// holds the packed Config_ItemPtr entries.
        /// </summary>
        static bool JDB_Delete_Config(IntPtr Config_List, int Item_Count, string Table_Name)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JDB_Delete_Config_x64(Config_List, Item_Count, Table_Name) == 1;
            }
            else
            {
                return _dll_JDB_Delete_Config_x86(Config_List, Item_Count, Table_Name) == 1;
            }                
        }

        /// <summary>
        /// Deletes the given name and value pairs from Table_Name. It builds its own unmanaged
        /// array of structs because the native delete takes a raw pointer rather than a managed
        /// array.
        /// </summary>
        public static bool JDB_Delete_Config(List<JDB.Config_Item> Config_List, string Table_Name = "CONFIG_TABLE")
        {
            int Item_Count = Config_List.Count;

            Config_ItemPtr[] Config_List_ = new Config_ItemPtr[Item_Count];

            for (int i = 0; i < Item_Count; i++)
            {
                Config_List_[i].IO_Name = Marshal.StringToHGlobalAnsi(Config_List[i].IO_Name);
                Config_List_[i].IO_Value = Marshal.StringToHGlobalAnsi(Config_List[i].IO_Value);
            }

            // The stride used here must match the one the native side uses to read entries; it is
            // the marshaled size of Config_ItemPtr.
            int Item_Size = Marshal.SizeOf(typeof(Config_ItemPtr));
            // One block holds Item_Count entries. For 3 entries of 16 bytes each, it is 48 bytes.
            IntPtr Config_List_p = Marshal.AllocHGlobal(Item_Size * Item_Count);

            for (int i = 0; i < Item_Count; i++)
            {
                // Each struct is copied to base plus i times Item_Size. fDeleteOld is false
                // because the block is freshly allocated and holds no earlier structure.
                Marshal.StructureToPtr(Config_List_[i], IntPtr.Add(Config_List_p, i * Item_Size), false);
            }

            bool Result = false;

            try
            {
                Result = JDB_Delete_Config(Config_List_p, Item_Count, Table_Name);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                // The string buffers are freed separately from the packed block, since the block
                // holds copies of the pointers, not the strings themselves.
                for (int i = 0; i < Item_Count; i++)
                {
                    Marshal.FreeHGlobal(Config_List_[i].IO_Name);
                    Marshal.FreeHGlobal(Config_List_[i].IO_Value);
                }
                // The packed block is freed last, after the per-entry strings.
                Marshal.FreeHGlobal(Config_List_p);
            }

            return Result;
        }
        #endregion

        #region JDB User function
        /// <summary>
        /// Opens the login database connection used by the group, user and log calls below.
        /// </summary>
        public static bool JDB_Connect_Login()
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JDB_Connect_Login_x64() == 1;
            }
            else
            {
                return _dll_JDB_Connect_Login_x86() == 1;
            }                
        }

        /// <summary>
        /// Closes the login connection; it is meant to pair with JDB_Connect_Login.
        /// </summary>
        public static void JDB_Disconnect_Login()
        {
            if (Environment.Is64BitProcess)
            {
                _dll_JDB_Disconnect_Login_x64();
            }
            else
            {
                _dll_JDB_Disconnect_Login_x86();
            }                
        }

        /// <summary>
        /// The native side allocates an array of LoginGroup_ItemPtr and reports its address and
        /// length through the two ref arguments.
        /// </summary>
        static bool JDB_Get_LoginGroup_List(ref IntPtr LoginGroup_List, ref int Item_Count)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JDB_Get_LoginGroup_List_x64(ref LoginGroup_List, ref Item_Count) == 1;
            }
            else
            {
                return _dll_JDB_Get_LoginGroup_List_x86(ref LoginGroup_List, ref Item_Count) == 1;
            }                
        }

        /// <summary>
        /// Hands the group array back to the native side for release. Item_Count is passed so it
        /// can free the name string in each entry.
        /// </summary>
        static void JDB_Free_LoginGroup_List(ref IntPtr LoginGroup_List, int Item_Count)
        {
            if (Environment.Is64BitProcess)
            {
                _dll_JDB_Free_LoginGroup_List_x64(ref LoginGroup_List, Item_Count);
            }
            else
            {
                _dll_JDB_Free_LoginGroup_List_x86(ref LoginGroup_List, Item_Count);
            }               
        }

        /// <summary>
        /// Replaces LoginGroup_List with every login group, copying the ID and level directly and
        /// marshaling the name from ANSI. Returns the native success flag.
        /// </summary>
        public static bool JDB_Get_LoginGroup_List(ref List<LoginGroup_Item> LoginGroup_List)
        {
            IntPtr LoginGroup_List_p = IntPtr.Zero;
            int Item_Count = 0;

            bool Result = false;

            try
            {
                // Clearing happens inside try, so even a failed read leaves the caller with an
                // empty list.
                LoginGroup_List.Clear();

                // The loop below runs on Item_Count whether or not Result is true, so a failed
                // call that still reports entries has them read.
                Result = JDB_Get_LoginGroup_List(ref LoginGroup_List_p, ref Item_Count);

                for (int i = 0; i < Item_Count; i++)
                {
                    LoginGroup_Item LoginGroup_Item;

                    // Item i sits at base plus i times SizeOf(LoginGroup_ItemPtr), the same stride
                    // rule as the config list.
                    IntPtr LoginGroup_Item_p = IntPtr.Add(LoginGroup_List_p, i * Marshal.SizeOf(typeof(LoginGroup_ItemPtr)));
                    LoginGroup_ItemPtr LoginGroup_Item_c = (LoginGroup_ItemPtr)Marshal.PtrToStructure(LoginGroup_Item_p, typeof(LoginGroup_ItemPtr));

                    // GroupID and GroupLevel are plain values in the native struct and are copied
                    // as they are; only GroupName points into native memory.
                    LoginGroup_Item.GroupID = LoginGroup_Item_c.GroupID;
                    LoginGroup_Item.GroupName = Marshal.PtrToStringAnsi(LoginGroup_Item_c.GroupName);
                    LoginGroup_Item.GroupLevel = LoginGroup_Item_c.GroupLevel;

                    LoginGroup_List.Add(LoginGroup_Item);
                }
                
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                // Freeing in finally releases the native array even if reading an entry throws. If
                // the native call never ran, the pointer is still zero and the count is 0.
                JDB_Free_LoginGroup_List(ref LoginGroup_List_p, Item_Count);
            }
            // After an exception, Result keeps whatever it held when the exception was thrown, so
            // a list cut short can still come back with true.
            return Result;
        }
        /// <summary>
        /// Same read as JDB_Get_LoginGroup_List, but keeps only each group name, in native order.
        /// </summary>
        public static bool JDB_Get_LoginGroup_Name_List(ref List<string> LoginGroup_Name_List)
        {
            IntPtr LoginGroup_List_p = IntPtr.Zero;
            int Item_Count = 0;

            bool Result = false;

            try
            {
                LoginGroup_Name_List.Clear();

                Result = JDB_Get_LoginGroup_List(ref LoginGroup_List_p, ref Item_Count);

                for (int i = 0; i < Item_Count; i++)
                {
                    LoginGroup_Item LoginGroup_Item;

                    IntPtr LoginGroup_Item_p = IntPtr.Add(LoginGroup_List_p, i * Marshal.SizeOf(typeof(LoginGroup_ItemPtr)));
                    LoginGroup_ItemPtr LoginGroup_Item_c = (LoginGroup_ItemPtr)Marshal.PtrToStructure(LoginGroup_Item_p, typeof(LoginGroup_ItemPtr));

                    // Only GroupName is assigned; the other fields of the temporary item are never
                    // read.
                    LoginGroup_Item.GroupName = Marshal.PtrToStringAnsi(LoginGroup_Item_c.GroupName);

                    LoginGroup_Name_List.Add(LoginGroup_Item.GroupName);
                }

            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                JDB_Free_LoginGroup_List(ref LoginGroup_List_p, Item_Count);
            }
            return Result;
        }

        /// <summary>
        /// Native user list read with no filter; it has the same pointer and count contract as the
        /// group list.
        /// </summary>
        static bool JDB_Get_LoginUser_List(ref IntPtr LoginUser_List, ref int Item_Count)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JDB_Get_LoginUser_List_x64(ref LoginUser_List, ref Item_Count) == 1;
            }
            else
            {
                return _dll_JDB_Get_LoginUser_List_x86(ref LoginUser_List, ref Item_Count) == 1;
            }                
        }

        /// <summary>
        /// Overload that passes GroupID to the native side, which returns only that group's users;
        /// the pointer and count contract is unchanged.
        /// </summary>
        static bool JDB_Get_LoginUser_List(int GroupID, ref IntPtr LoginUser_List, ref int Item_Count)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JDB_Get_LoginUser_List_x64(GroupID, ref LoginUser_List, ref Item_Count) == 1;
            }
            else
            {
                return _dll_JDB_Get_LoginUser_List_x86(GroupID, ref LoginUser_List, ref Item_Count) == 1;
            }                
        }

        /// <summary>
        /// Returns a user array from either Get_LoginUser_List call back to the native side. The
        /// count lets it release each entry's UserName and Password strings.
        /// </summary>
        static void JDB_Free_LoginUser_List(ref IntPtr LoginUser_List, int Item_Count)
        {
            if (Environment.Is64BitProcess)
            {
                _dll_JDB_Free_LoginUser_List_x64(ref LoginUser_List, Item_Count);
            }
            else
            {
                _dll_JDB_Free_LoginUser_List_x86(ref LoginUser_List, Item_Count);
            }                
        }

        /// <summary>
        /// Replaces LoginUser_List with all users, marshaling the name and password strings and
        /// copying GroupID and UserID directly.
        /// </summary>
        public static bool JDB_Get_LoginUser_List(ref List<LoginUser_Item> LoginUser_List)
        {
            IntPtr LoginUser_List_p = IntPtr.Zero;
            int Item_Count = 0;

            bool Result = false;

            try
            {
                LoginUser_List.Clear();

                // Result is the native success flag, while the loop depends only on Item_Count.
                Result = JDB_Get_LoginUser_List(ref LoginUser_List_p, ref Item_Count);

                for (int i = 0; i < Item_Count; i++)
                {
                    LoginUser_Item LoginUser_Item;

                    IntPtr LoginUser_Item_p = IntPtr.Add(LoginUser_List_p, i * Marshal.SizeOf(typeof(LoginUser_ItemPtr)));
                    LoginUser_ItemPtr LoginUser_Item_c = (LoginUser_ItemPtr)Marshal.PtrToStructure(LoginUser_Item_p, typeof(LoginUser_ItemPtr));

                    // GroupID and UserID are value fields copied straight from the native struct;
                    // UserName and Password are ANSI strings copied into managed memory.
                    LoginUser_Item.GroupID = LoginUser_Item_c.GroupID;
                    LoginUser_Item.UserName = Marshal.PtrToStringAnsi(LoginUser_Item_c.UserName);
                    LoginUser_Item.Password = Marshal.PtrToStringAnsi(LoginUser_Item_c.Password);
                    LoginUser_Item.UserID = LoginUser_Item_c.UserID;

                    LoginUser_List.Add(LoginUser_Item);
                }

            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                // Frees the native array after all strings have been copied, or after an
                // exception, so that native memory is returned in both cases.
                JDB_Free_LoginUser_List(ref LoginUser_List_p, Item_Count);
            }
            return Result;
        }

        /// <summary>
        /// Same as the unfiltered overload, but asks the native side only for users whose group
        /// matches GroupID.
        /// </summary>
        public static bool JDB_Get_LoginUser_List(int GroupID, ref List<LoginUser_Item> LoginUser_List)
        {
            IntPtr LoginUser_List_p = IntPtr.Zero;
            int Item_Count = 0;

            bool Result = false;

            try
            {
                LoginUser_List.Clear();

                // The GroupID overload of the private dispatcher is chosen by the leading int
                // argument.
                Result = JDB_Get_LoginUser_List(GroupID, ref LoginUser_List_p, ref Item_Count);

                for (int i = 0; i < Item_Count; i++)
                {
                    LoginUser_Item LoginUser_Item;

                    IntPtr LoginUser_Item_p = IntPtr.Add(LoginUser_List_p, i * Marshal.SizeOf(typeof(LoginUser_ItemPtr)));
                    LoginUser_ItemPtr LoginUser_Item_c = (LoginUser_ItemPtr)Marshal.PtrToStructure(LoginUser_Item_p, typeof(LoginUser_ItemPtr));

                    LoginUser_Item.GroupID = LoginUser_Item_c.GroupID;
                    LoginUser_Item.UserName = Marshal.PtrToStringAnsi(LoginUser_Item_c.UserName);
                    LoginUser_Item.Password = Marshal.PtrToStringAnsi(LoginUser_Item_c.Password);
                    LoginUser_Item.UserID = LoginUser_Item_c.UserID;

                    LoginUser_List.Add(LoginUser_Item);
                }

            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                JDB_Free_LoginUser_List(ref LoginUser_List_p, Item_Count);
            }
            return Result;
        }

        /// <summary>
        /// Fills LoginUser_Name_List with every user name and discards the other fields.
        /// </summary>
        public static bool JDB_Get_LoginUser_Name_List(ref List<string> LoginUser_Name_List)
        {
            IntPtr LoginUser_List_p = IntPtr.Zero;
            int Item_Count = 0;

            bool Result = false;

            try
            {
                LoginUser_Name_List.Clear();

                Result = JDB_Get_LoginUser_List(ref LoginUser_List_p, ref Item_Count);

                for (int i = 0; i < Item_Count; i++)
                {
                    LoginUser_Item LoginUser_Item;

                    IntPtr LoginUser_Item_p = IntPtr.Add(LoginUser_List_p, i * Marshal.SizeOf(typeof(LoginUser_ItemPtr)));
                    LoginUser_ItemPtr LoginUser_Item_c = (LoginUser_ItemPtr)Marshal.PtrToStructure(LoginUser_Item_p, typeof(LoginUser_ItemPtr));
                    
                    LoginUser_Item.UserName = Marshal.PtrToStringAnsi(LoginUser_Item_c.UserName);

                    LoginUser_Name_List.Add(LoginUser_Item.UserName);
                }

            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                JDB_Free_LoginUser_List(ref LoginUser_List_p, Item_Count);
            }
            return Result;
        }

        /// <summary>
        /// Fills LoginUser_Name_List with the names of users in GroupID only.
        /// </summary>
        public static bool JDB_Get_LoginUser_Name_List(int GroupID, ref List<string> LoginUser_Name_List)
        {
            IntPtr LoginUser_List_p = IntPtr.Zero;
            int Item_Count = 0;

            bool Result = false;

            try
            {
                LoginUser_Name_List.Clear();

                Result = JDB_Get_LoginUser_List(GroupID, ref LoginUser_List_p, ref Item_Count);

                for (int i = 0; i < Item_Count; i++)
                {
                    LoginUser_Item LoginUser_Item;

                    IntPtr LoginUser_Item_p = IntPtr.Add(LoginUser_List_p, i * Marshal.SizeOf(typeof(LoginUser_ItemPtr)));
                    LoginUser_ItemPtr LoginUser_Item_c = (LoginUser_ItemPtr)Marshal.PtrToStructure(LoginUser_Item_p, typeof(LoginUser_ItemPtr));

                    LoginUser_Item.UserName = Marshal.PtrToStringAnsi(LoginUser_Item_c.UserName);

                    LoginUser_Name_List.Add(LoginUser_Item.UserName);
                }

            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                JDB_Free_LoginUser_List(ref LoginUser_List_p, Item_Count);
            }
            return Result;
        }

        /// <summary>
        /// The managed LoginGroup_ItemPtr array is marshaled as a contiguous block, and Item_Count
        /// gives its length to the native side.
        /// </summary>
        static bool JDB_Save_LoginGroup(LoginGroup_ItemPtr[] LoginGroup_List, int Item_Count)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JDB_Save_LoginGroup_x64(LoginGroup_List, Item_Count) == 1;
            }
            else
            {
                return _dll_JDB_Save_LoginGroup_x86(LoginGroup_List, Item_Count) == 1;
            }                
        }

        /// <summary>
        /// Saves every group in LoginGroup_List in one native call. The list is taken by ref but is
        /// neither reassigned nor modified.
        /// </summary>
        public static bool JDB_Save_LoginGroup(ref List<LoginGroup_Item> LoginGroup_List)
        {
            int Item_Count = LoginGroup_List.Count;

            LoginGroup_ItemPtr[] LoginGroup_List_ = new LoginGroup_ItemPtr[Item_Count];

            for (int i = 0; i < Item_Count; i++)
            {
                // Only GroupName needs an unmanaged ANSI copy, so it is the only field freed
                // later.
                LoginGroup_List_[i].GroupName = Marshal.StringToHGlobalAnsi(LoginGroup_List[i].GroupName);
                // GroupID is passed through, so the native side receives the caller's ID for each
                // group.
                LoginGroup_List_[i].GroupID = LoginGroup_List[i].GroupID;
                LoginGroup_List_[i].GroupLevel = LoginGroup_List[i].GroupLevel;
            }

            bool Result = false;

            try
            {
                Result = JDB_Save_LoginGroup(LoginGroup_List_, Item_Count);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                // Releases one name buffer per entry, matching the allocation loop.
                for (int i = 0; i < Item_Count; i++)
                {
                    Marshal.FreeHGlobal(LoginGroup_List_[i].GroupName);
                }
            }
            return Result;
        }

        /// <summary>
        /// Saves a single group by wrapping it in a one-element array, so it reuses the same native
        /// array call.
        /// </summary>
        public static bool JDB_Save_LoginGroup(ref LoginGroup_Item Group_Item)
        {
            // With a count of 1, the loops below each run once, for the single item.
            int Item_Count = 1;

            LoginGroup_ItemPtr[] LoginGroup_List_ = new LoginGroup_ItemPtr[Item_Count];

            for (int i = 0; i < Item_Count; i++)
            {
                LoginGroup_List_[i].GroupName = Marshal.StringToHGlobalAnsi(Group_Item.GroupName);
                LoginGroup_List_[i].GroupID = Group_Item.GroupID;
                LoginGroup_List_[i].GroupLevel = Group_Item.GroupLevel;
            }

            bool Result = false;

            try
            {
                Result = JDB_Save_LoginGroup(LoginGroup_List_, Item_Count);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                for (int i = 0; i < Item_Count; i++)
                {
                    Marshal.FreeHGlobal(LoginGroup_List_[i].GroupName);
                }
            }
            return Result;
        }
        /// <summary>
        /// Native save of an array of user structs; Item_Count gives the number of entries to read.
        /// </summary>
        static bool JDB_Save_LoginUser(LoginUser_ItemPtr[] LoginUser_List, int Item_Count)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JDB_Save_LoginUser_x64(LoginUser_List, Item_Count) == 1;
            }
            else
            {
                return _dll_JDB_Save_LoginUser_x86(LoginUser_List, Item_Count) == 1;
            }                
        }

        /// <summary>
        /// Saves every user in LoginUser_List. Name and password go to ANSI buffers, GroupID is
        /// passed through, and the buffers are freed after the call.
        /// </summary>
        public static bool JDB_Save_LoginUser(ref List<LoginUser_Item> LoginUser_List)
        {
            int Item_Count = LoginUser_List.Count;

            LoginUser_ItemPtr[] LoginUser_List_ = new LoginUser_ItemPtr[Item_Count];

            for (int i = 0; i < Item_Count; i++)
            {
                // UserName and Password each get their own buffer, so every entry needs two frees
                // in finally.
                LoginUser_List_[i].UserName = Marshal.StringToHGlobalAnsi(LoginUser_List[i].UserName);
                LoginUser_List_[i].Password = Marshal.StringToHGlobalAnsi(LoginUser_List[i].Password);
                // Only GroupID is set among the value fields; UserID keeps the default value of
                // the new array element.
                LoginUser_List_[i].GroupID = LoginUser_List[i].GroupID;
            }

            bool Result = false;

            try
            {
                Result = JDB_Save_LoginUser(LoginUser_List_, Item_Count);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                for (int i = 0; i < Item_Count; i++)
                {
                    Marshal.FreeHGlobal(LoginUser_List_[i].UserName);
                    Marshal.FreeHGlobal(LoginUser_List_[i].Password);
                }
            }
            return Result;
        }

        /// <summary>
        /// Single-user form of the save, wrapping User_Item in a one-element array for the same
        /// native call.
        /// </summary>
        public static bool JDB_Save_LoginUser(ref LoginUser_Item User_Item)
        {
            int Item_Count = 1;

            LoginUser_ItemPtr[] LoginUser_List_ = new LoginUser_ItemPtr[Item_Count];

            for (int i = 0; i < Item_Count; i++)
            {
                LoginUser_List_[i].UserName = Marshal.StringToHGlobalAnsi(User_Item.UserName);
                LoginUser_List_[i].Password = Marshal.StringToHGlobalAnsi(User_Item.Password);
                LoginUser_List_[i].GroupID = User_Item.GroupID;
            }

            bool Result = false;

            try
            {
                Result = JDB_Save_LoginUser(LoginUser_List_, Item_Count);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                for (int i = 0; i < Item_Count; i++)
                {
                    Marshal.FreeHGlobal(LoginUser_List_[i].UserName);
                    Marshal.FreeHGlobal(LoginUser_List_[i].Password);
                }
            }
            return Result;
        }

        /// <summary>
        /// Private dispatcher that adds a user log entry, taking the user name, group name and log
        /// text as ANSI pointers the caller must allocate and free.
        /// </summary>
        static bool JDB_Add_UserLog(IntPtr User_Name, IntPtr Group_Name, IntPtr Log_Text)
        {
            if (Environment.Is64BitProcess)
            {
                return _dll_JDB_Add_UserLog_x64(User_Name, Group_Name, Log_Text) == 1;
            }
            else
            {
                return _dll_JDB_Add_UserLog_x86(User_Name, Group_Name, Log_Text) == 1;
            }                
        }

        #endregion
    }
}
