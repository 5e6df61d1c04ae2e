/*
 * Wraps native routines that read and change cluster recipes and PM recipes, turning managed
 * strings, lists and DataTables into unmanaged ANSI strings and structures and back. Each private
 * overload picks the _x64 or _x86 entry point from Environment.Is64BitProcess and treats only a
 * return code of 1 as success. The public overloads copy their inputs into HGlobal ANSI strings,
 * call a private overload, and copy the strings out of the buffer the native side filled. In
 * finally, that buffer goes back to its matching Free routine and the HGlobal copies are released.
 * Exceptions are printed with JPrint_Red and swallowed, so the caller gets whatever the native
 * call returned before the failure, or false if it never ran.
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
        /// Releases a single cluster recipe buffer filled by the Get call. The buffer belongs to
        /// the native side, so it must go back through this routine and not through
        /// Marshal.FreeHGlobal.
        /// </summary>
        private static void JDB_Free_ClusterRecipe(ref IntPtr Recipe_Ptr)
        {
            if (Environment.Is64BitProcess)
            {
                _dll_JDB_Free_ClusterRecipe_x64(ref Recipe_Ptr);
            }
            else
            {
                _dll_JDB_Free_ClusterRecipe_x86(ref Recipe_Ptr);
            }
        }
        /// <summary>
        /// Fills the caller's Recipe_Item with the five string fields of one named cluster recipe.
        /// Fields the native side leaves as null pointers come back as null strings. The return
        /// value is the native success flag.
        /// </summary>
        public static bool JDB_Get_ClusterRecipe(string Recipe_Name, ref ClusterRecipe_Item Recipe_Item)
        {
            IntPtr _Recipe_Ptr = IntPtr.Zero;
            // The name is copied into unmanaged ANSI memory because the private overload takes a
            // raw pointer; finally releases this copy.
            IntPtr tempRecipe_Name = Marshal.StringToHGlobalAnsi(Recipe_Name);
            bool _result = false;
            try
            {
                // Calls the private overload with the same name, which picks the entry point by
                // bitness and writes the address of a native-filled recipe structure into
                // _Recipe_Ptr.
                _result = JDB_Get_ClusterRecipe(tempRecipe_Name, ref _Recipe_Ptr);
                // An offset of 0 reads the one structure at the start of the buffer; its fields
                // are pointers to ANSI strings that PtrToStringAnsi copies into managed strings
                // before the buffer is freed.
                ClusterRecipe_ItemPtr tempRecipe_Item = (ClusterRecipe_ItemPtr)Marshal.PtrToStructure(IntPtr.Add(_Recipe_Ptr, 0), typeof(ClusterRecipe_ItemPtr));
                Recipe_Item.Name = Marshal.PtrToStringAnsi(tempRecipe_Item.Name);
                Recipe_Item.Group = Marshal.PtrToStringAnsi(tempRecipe_Item.Group);
                Recipe_Item.User = Marshal.PtrToStringAnsi(tempRecipe_Item.User);
                Recipe_Item.Time = Marshal.PtrToStringAnsi(tempRecipe_Item.Time);
                Recipe_Item.Content = Marshal.PtrToStringAnsi(tempRecipe_Item.Content);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                // The buffer is handed back only when the native side actually set a pointer; if
                // it stayed zero there is nothing to release.
                if (_Recipe_Ptr != IntPtr.Zero)
                {
                    JDB_Free_ClusterRecipe(ref _Recipe_Ptr);
                }
                Marshal.FreeHGlobal(tempRecipe_Name);
            }
            return _result;
        }
        /// <summary>
        /// Returns, through ref, the address of an array of string pointers and the number of
        /// entries in it. The caller must later pass both values to
        /// JDB_Free_ClusterRecipe_Name_List.
        /// </summary>
        private static bool JDB_Get_ClusterRecipe_Name_List(ref IntPtr Recipe_Ptr, ref int Item_Count)
        {
            if (Environment.Is64BitProcess)
            {
                return (_dll_JDB_Get_ClusterRecipe_Name_List_x64(ref Recipe_Ptr, ref Item_Count) == 1);
            }
            else
            {
                return (_dll_JDB_Get_ClusterRecipe_Name_List_x86(ref Recipe_Ptr, ref Item_Count) == 1);
            }
        }
        /// <summary>
        /// Public so a caller holding a raw name-list buffer can release it; Item_Count should be
        /// the count returned together with that buffer.
        /// </summary>
        public static void JDB_Free_ClusterRecipe_Name_List(ref IntPtr Recipe_Ptr, int Item_Count)
        {
            if (Environment.Is64BitProcess)
            {
                _dll_JDB_Free_ClusterRecipe_Name_List_x64(ref Recipe_Ptr, Item_Count);
            }
            else
            {
                _dll_JDB_Free_ClusterRecipe_Name_List_x86(ref Recipe_Ptr, Item_Count);
            }
        }
        /// <summary>
        /// Replaces the contents of the caller's list with every cluster recipe name, in the order
        /// the native array holds them. The list is cleared first, so on failure it is left empty
        /// or partly filled.
        /// </summary>
        public static bool JDB_Get_ClusterRecipe_Name_List(ref List<string> Recipe_Name_List)
        {
            IntPtr _Recipe_Ptr = IntPtr.Zero;
            int _Item_Count = 0;
            bool _result = false;
            try
            {
                Recipe_Name_List.Clear();
                _result = JDB_Get_ClusterRecipe_Name_List(ref _Recipe_Ptr, ref _Item_Count);
                // With a count of zero the loop does not run and the list stays empty, whatever
                // the success flag says.
                for (int i = 0; i < _Item_Count; i++)
                {
                    // Entry i sits at i times the pointer size: on a 64-bit process entry 2 is
                    // read at offset 16, on a 32-bit process at offset 8.
                    IntPtr Recipe_Ptr = Marshal.ReadIntPtr(IntPtr.Add(_Recipe_Ptr, i * Marshal.SizeOf(typeof(IntPtr))));
                    string tempRecipe_Name = Marshal.PtrToStringAnsi(Recipe_Ptr);
                    Recipe_Name_List.Add(tempRecipe_Name);
                }
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                // The count passed back is the one the native call returned, so the free routine
                // walks the same number of entries it allocated.
                if (_Recipe_Ptr != IntPtr.Zero)
                {
                    JDB_Free_ClusterRecipe_Name_List(ref _Recipe_Ptr, _Item_Count);
                }
            }
            return _result;
        }
        /// <summary>
        /// Same as the list overload, but fills a DataTable with one "Name" column. Existing rows
        /// are removed, and the column is added only if missing so a table reused across calls
        /// keeps its schema.
        /// </summary>
        public static bool JDB_Get_ClusterRecipe_Name_List(ref DataTable Recipe_Name_List)
        {
            IntPtr _Recipe_Ptr = IntPtr.Zero;
            int _Item_Count = 0;
            bool _result = false;
            // Clear and the column setup run outside try, so a failure here reaches the caller
            // instead of being printed.
            Recipe_Name_List.Clear();
            if (!Recipe_Name_List.Columns.Contains("Name"))
            {
                Recipe_Name_List.Columns.Add("Name");
            }
            try
            {
                _result = JDB_Get_ClusterRecipe_Name_List(ref _Recipe_Ptr, ref _Item_Count);
                // Each name pointer is read exactly as in the List overload. Rows keep native
                // order because this overload does not sort.
                for (int i = 0; i < _Item_Count; i++)
                {
                    IntPtr Recipe_Ptr = Marshal.ReadIntPtr(IntPtr.Add(_Recipe_Ptr, i * Marshal.SizeOf(typeof(IntPtr))));
                    DataRow row = Recipe_Name_List.NewRow();
                    row["Name"] = Marshal.PtrToStringAnsi(Recipe_Ptr);
                    Recipe_Name_List.Rows.Add(row);
                }
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                if (_Recipe_Ptr != IntPtr.Zero)
                {
                    JDB_Free_ClusterRecipe_Name_List(ref _Recipe_Ptr, _Item_Count);
                }
            }
            return _result;
        }
        /// <summary>
        /// Sends a new cluster recipe to the native side. Each managed string field is copied into
        /// its own HGlobal ANSI block inside a pointer structure, and the structure is passed by
        /// reference.
        /// </summary>
        public static bool JDB_New_ClusterRecipe(ref ClusterRecipe_Item Recipe)
        {
            // A new structure starts with every pointer zero, so if an allocation below throws
            // part way, the later FreeHGlobal calls get zero for the fields not yet set.
            ClusterRecipe_ItemPtr tempRecipe_Item = new ClusterRecipe_ItemPtr();
            bool _result = false;
            try
            {
                tempRecipe_Item.Name = Marshal.StringToHGlobalAnsi(Recipe.Name);
                tempRecipe_Item.Group = Marshal.StringToHGlobalAnsi(Recipe.Group);
                tempRecipe_Item.User = Marshal.StringToHGlobalAnsi(Recipe.User);
                tempRecipe_Item.Time = Marshal.StringToHGlobalAnsi(Recipe.Time);
                tempRecipe_Item.Content = Marshal.StringToHGlobalAnsi(Recipe.Content);
                // Unlike the other entry points, the bitness switch is done inline here instead of
                // through a private overload.
                if (Environment.Is64BitProcess)
                {
                    _result = _dll_JDB_New_ClusterRecipe_x64(ref tempRecipe_Item) == 1;
                }
                else
                {
                    _result = _dll_JDB_New_ClusterRecipe_x86(ref tempRecipe_Item) == 1;
                }
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                // All five blocks are freed whether the call succeeded or not. The native side is
                // given pointers to this memory only for the duration of the call.
                Marshal.FreeHGlobal(tempRecipe_Item.Name);
                Marshal.FreeHGlobal(tempRecipe_Item.Group);
                Marshal.FreeHGlobal(tempRecipe_Item.User);
                Marshal.FreeHGlobal(tempRecipe_Item.Time);
                Marshal.FreeHGlobal(tempRecipe_Item.Content);
            }
            return _result;
        }
        /// <summary>
        /// Passes the pointer structure and the status code to the native modify routine and maps
        /// only a return of 1 to true.
        /// </summary>
        private static bool JDB_Modify_ClusterRecipe(ref ClusterRecipe_ItemPtr Recipe, int RECIPE_STATUS)
        {
            if (Environment.Is64BitProcess)
            {
                return (_dll_JDB_Modify_ClusterRecipe_x64(ref Recipe, RECIPE_STATUS) == 1);
            }
            else
            {
                return (_dll_JDB_Modify_ClusterRecipe_x86(ref Recipe, RECIPE_STATUS) == 1);
            }
        }
        /// <summary>
        /// Sends changed values for an existing cluster recipe together with a RECIPE_STATUS value.
        /// Strings are copied to HGlobal memory exactly as in JDB_New_ClusterRecipe, and that
        /// memory is released in finally.
        /// </summary>
        public static bool JDB_Modify_ClusterRecipe(ref ClusterRecipe_Item Recipe, RECIPE_STATUS Status)
        {
            ClusterRecipe_ItemPtr tempRecipe_Item = new ClusterRecipe_ItemPtr();
            tempRecipe_Item.Name = Marshal.StringToHGlobalAnsi(Recipe.Name);
            tempRecipe_Item.Group = Marshal.StringToHGlobalAnsi(Recipe.Group);
            tempRecipe_Item.User = Marshal.StringToHGlobalAnsi(Recipe.User);
            tempRecipe_Item.Time = Marshal.StringToHGlobalAnsi(Recipe.Time);
            tempRecipe_Item.Content = Marshal.StringToHGlobalAnsi(Recipe.Content);

            bool _result = false;
            try
            {
                // The enum is cast to int, so the native side receives the status's underlying
                // integer value.
                _result = JDB_Modify_ClusterRecipe(ref tempRecipe_Item, (int)Status);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                Marshal.FreeHGlobal(tempRecipe_Item.Name);
                Marshal.FreeHGlobal(tempRecipe_Item.Group);
                Marshal.FreeHGlobal(tempRecipe_Item.User);
                Marshal.FreeHGlobal(tempRecipe_Item.Time);
                Marshal.FreeHGlobal(tempRecipe_Item.Content);
            }
            return _result;
        }
        /// <summary>
        /// Passes the filled pointer structure to the native save routine and maps only a return of
        /// 1 to true.
        /// </summary>
        private static bool JDB_Save_ClusterRecipe(ref ClusterRecipe_ItemPtr Recipe)
        {
            if (Environment.Is64BitProcess)
            {
                return (_dll_JDB_Save_ClusterRecipe_x64(ref Recipe) == 1);
            }
            else
            {
                return (_dll_JDB_Save_ClusterRecipe_x86(ref Recipe) == 1);
            }
        }
        /// <summary>
        /// Saves a cluster recipe from managed fields. It uses the same copy-in, call,
        /// free-in-finally sequence as the new and modify paths, and the native side receives no
        /// status value.
        /// </summary>
        public static bool JDB_Save_ClusterRecipe(ref ClusterRecipe_Item Recipe)
        {
            ClusterRecipe_ItemPtr tempRecipe_Item = new ClusterRecipe_ItemPtr();
            tempRecipe_Item.Name = Marshal.StringToHGlobalAnsi(Recipe.Name);
            tempRecipe_Item.Group = Marshal.StringToHGlobalAnsi(Recipe.Group);
            tempRecipe_Item.User = Marshal.StringToHGlobalAnsi(Recipe.User);
            tempRecipe_Item.Time = Marshal.StringToHGlobalAnsi(Recipe.Time);
            tempRecipe_Item.Content = Marshal.StringToHGlobalAnsi(Recipe.Content);


            bool _result = false;
            try
            {
                _result = JDB_Save_ClusterRecipe(ref tempRecipe_Item);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                Marshal.FreeHGlobal(tempRecipe_Item.Name);
                Marshal.FreeHGlobal(tempRecipe_Item.Group);
                Marshal.FreeHGlobal(tempRecipe_Item.User);
                Marshal.FreeHGlobal(tempRecipe_Item.Time);
                Marshal.FreeHGlobal(tempRecipe_Item.Content);
            }
            return _result;
        }
        /// <summary>
        /// Takes the name already in unmanaged ANSI form; the public overload owns and frees that
        /// memory.
        /// </summary>
        private static bool JDB_Delete_ClusterRecipe(IntPtr Recipe_Name)
        {
            if (Environment.Is64BitProcess)
            {
                return (_dll_JDB_Delete_ClusterRecipe_x64(Recipe_Name) == 1);
            }
            else
            {
                return (_dll_JDB_Delete_ClusterRecipe_x86(Recipe_Name) == 1);
            }
        }
        /// <summary>
        /// Deletes one cluster recipe by name and reports the native success flag.
        /// </summary>
        public static bool JDB_Delete_ClusterRecipe(string Recipe_Name)
        {
            IntPtr tempRecipe_Name = Marshal.StringToHGlobalAnsi(Recipe_Name);
            bool _result = false;
            try
            {
                _result = JDB_Delete_ClusterRecipe(tempRecipe_Name);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                Marshal.FreeHGlobal(tempRecipe_Name);
            }
            return _result;
        }
        /// <summary>
        /// Calls the native table-delete routine directly with no arguments. There is no try/catch
        /// here, so any exception from the call reaches the caller.
        /// </summary>
        public static bool JDB_Delete_ClusterRecipe_Table()
        {
            if (Environment.Is64BitProcess)
            {
                return (_dll_JDB_Delete_ClusterRecipe_Table_x64() == 1);
            }
            else
            {
                return (_dll_JDB_Delete_ClusterRecipe_Table_x86() == 1);
            }
        }
        /// <summary>
        /// Keeps the argument order new name first, old name second, exactly as received. Swapping
        /// them would ask the native side to rename in the opposite direction.
        /// </summary>
        private static bool JDB_Rename_ClusterRecipe(IntPtr Recipe_New_Name, IntPtr Recipe_Old_Name)
        {
            if (Environment.Is64BitProcess)
            {
                return (_dll_JDB_Rename_ClusterRecipe_x64(Recipe_New_Name, Recipe_Old_Name) == 1);
            }
            else
            {
                return (_dll_JDB_Rename_ClusterRecipe_x86(Recipe_New_Name, Recipe_Old_Name) == 1);
            }
        }
        /// <summary>
        /// Copies both names to HGlobal ANSI memory, forwards them in the same order, and frees
        /// both in finally.
        /// </summary>
        public static bool JDB_Rename_ClusterRecipe(string Recipe_New_Name, string Recipe_Old_Name)
        {
            IntPtr tempRecipe_New_Name = Marshal.StringToHGlobalAnsi(Recipe_New_Name);
            IntPtr tempRecipe_Old_Name = Marshal.StringToHGlobalAnsi(Recipe_Old_Name);
            bool _result = false;
            try
            {
                _result = JDB_Rename_ClusterRecipe(tempRecipe_New_Name, tempRecipe_Old_Name);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                Marshal.FreeHGlobal(tempRecipe_New_Name);
                Marshal.FreeHGlobal(tempRecipe_Old_Name);
            }
            return _result;
        }
        /// <summary>
        /// Returns, through ref, a buffer of PM recipe structures for one PM name and how many
        /// there are. Release it with JDB_Free_PM_Recipe_List using that same count.
        /// </summary>
        private static bool JDB_Get_PM_Recipe_List(IntPtr PM_Name, ref IntPtr Recipe_Ptr, ref int Item_Count)
        {
            if (Environment.Is64BitProcess)
            {
                return (_dll_JDB_Get_PM_Recipe_List_x64(PM_Name, ref Recipe_Ptr, ref Item_Count) == 1);
            }
            else
            {
                return (_dll_JDB_Get_PM_Recipe_List_x86(PM_Name, ref Recipe_Ptr, ref Item_Count) == 1);
            }
        }
        /// <summary>
        /// Releases a PM recipe array buffer. JDB_Find_PM_Recipe also returns its results in this
        /// layout and releases them here.
        /// </summary>
        private static void JDB_Free_PM_Recipe_List(ref IntPtr Recipe_Ptr, int Item_Count)
        {
            if (Environment.Is64BitProcess)
            {
                _dll_JDB_Free_PM_Recipe_List_x64(ref Recipe_Ptr, Item_Count);
            }
            else
            {
                _dll_JDB_Free_PM_Recipe_List_x86(ref Recipe_Ptr, Item_Count);
            }
        }
        /// <summary>
        /// Replaces the caller's list with a PM_Recipe_Item for each native record, copying all six
        /// string fields, in native order.
        /// </summary>
        public static bool JDB_Get_PM_Recipe_List(string PM_Name, ref List<PM_Recipe_Item> PM_Recipe_List)
        {
            IntPtr tempPM_Name = Marshal.StringToHGlobalAnsi(PM_Name);
            IntPtr _Recipe_Ptr = IntPtr.Zero;
            int _Item_Count = 0;
            bool _result = false;
            try
            {
                PM_Recipe_List.Clear();
                _result = JDB_Get_PM_Recipe_List(tempPM_Name, ref _Recipe_Ptr, ref _Item_Count);

                for (int i = 0; i < _Item_Count; i++)
                {
                    PM_Recipe_Item _Recipe_Item = new PM_Recipe_Item();
                    // Records are stored back to back, so record i starts at i times the
                    // marshalled size of PM_Recipe_ItemPtr: record 3 starts at 3 ×
                    // SizeOf(PM_Recipe_ItemPtr) from the buffer start.
                    PM_Recipe_ItemPtr tempRecipe_Item = (PM_Recipe_ItemPtr)Marshal.PtrToStructure(IntPtr.Add(_Recipe_Ptr, i * Marshal.SizeOf(typeof(PM_Recipe_ItemPtr))), typeof(PM_Recipe_ItemPtr));
                    _Recipe_Item.Name = Marshal.PtrToStringAnsi(tempRecipe_Item.Name);
                    _Recipe_Item.Module = Marshal.PtrToStringAnsi(tempRecipe_Item.Module);
                    _Recipe_Item.Group = Marshal.PtrToStringAnsi(tempRecipe_Item.Group);
                    _Recipe_Item.User = Marshal.PtrToStringAnsi(tempRecipe_Item.User);
                    _Recipe_Item.Time = Marshal.PtrToStringAnsi(tempRecipe_Item.Time);
                    _Recipe_Item.Content = Marshal.PtrToStringAnsi(tempRecipe_Item.Content);
                    PM_Recipe_List.Add(_Recipe_Item);
                }
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                if (_Recipe_Ptr != IntPtr.Zero)
                {
                    // The free routine gets the buffer together with the count from the same Get
                    // call, then the PM name copy is released.
                    JDB_Free_PM_Recipe_List(ref _Recipe_Ptr, _Item_Count);
                }
                Marshal.FreeHGlobal(tempPM_Name);
            }
            return _result;
        }
        /// <summary>
        /// Fills a DataTable with the six recipe fields as string columns, adding only the columns
        /// that are missing. When there is more than one row, it hands back a copy sorted by name.
        /// </summary>
        public static bool JDB_Get_PM_Recipe_List(string PM_Name, ref DataTable PM_Recipe_List)
        {
            IntPtr tempPM_Name = Marshal.StringToHGlobalAnsi(PM_Name);
            IntPtr _Recipe_Ptr = IntPtr.Zero;
            int _Item_Count = 0;
            bool _result = false;

            PM_Recipe_List.Clear();
            // Each column is checked separately, so a table that already has some of them keeps
            // those and gains only the rest.
            if (!PM_Recipe_List.Columns.Contains("Name"))
            {
                PM_Recipe_List.Columns.Add("Name");
            }
            if (!PM_Recipe_List.Columns.Contains("Module"))
            {
                PM_Recipe_List.Columns.Add("Module");
            }
            if (!PM_Recipe_List.Columns.Contains("Group"))
            {
                PM_Recipe_List.Columns.Add("Group");
            }
            if (!PM_Recipe_List.Columns.Contains("User"))
            {
                PM_Recipe_List.Columns.Add("User");
            }
            if (!PM_Recipe_List.Columns.Contains("Time"))
            {
                PM_Recipe_List.Columns.Add("Time");
            }
            if (!PM_Recipe_List.Columns.Contains("Content"))
            {
                PM_Recipe_List.Columns.Add("Content");
            }

            try
            {
                _result = JDB_Get_PM_Recipe_List(tempPM_Name, ref _Recipe_Ptr, ref _Item_Count);

                for (int i = 0; i < _Item_Count; i++)
                {
                    PM_Recipe_ItemPtr tempRecipe_Item = (PM_Recipe_ItemPtr)Marshal.PtrToStructure(IntPtr.Add(_Recipe_Ptr, i * Marshal.SizeOf(typeof(PM_Recipe_ItemPtr))), typeof(PM_Recipe_ItemPtr));
                    DataRow row = PM_Recipe_List.NewRow();
                    row["Name"] = Marshal.PtrToStringAnsi(tempRecipe_Item.Name);
                    row["Module"] = Marshal.PtrToStringAnsi(tempRecipe_Item.Module);
                    row["Group"] = Marshal.PtrToStringAnsi(tempRecipe_Item.Group);
                    row["User"] = Marshal.PtrToStringAnsi(tempRecipe_Item.User);
                    row["Time"] = Marshal.PtrToStringAnsi(tempRecipe_Item.Time);
                    row["Content"] = Marshal.PtrToStringAnsi(tempRecipe_Item.Content);
                    PM_Recipe_List.Rows.Add(row);
                }
                // With zero or one row, sorting would change nothing, so the caller keeps its
                // original table object.
                if (_Item_Count > 1)
                {
                    // Sorting by "Name" is ascending text order. ToTable creates a new table, and
                    // it is assigned to the ref parameter, so the caller's variable now points at
                    // the sorted copy while other references to the old table still see native
                    // order.
                    PM_Recipe_List.DefaultView.Sort = "Name";
                    PM_Recipe_List = PM_Recipe_List.DefaultView.ToTable();
                }
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                if (_Recipe_Ptr != IntPtr.Zero)
                {
                    JDB_Free_PM_Recipe_List(ref _Recipe_Ptr, _Item_Count);
                }
                Marshal.FreeHGlobal(tempPM_Name);
            }
            return _result;
        }
        /// <summary>
        /// Like JDB_Get_PM_Recipe_List, but the search also takes a recipe name. It can return any
        /// number of matches in the same structure-array layout.
        /// </summary>
        private static bool JDB_Find_PM_Recipe(IntPtr PM_Name, IntPtr Recipe_Name, ref IntPtr Recipe_Ptr, ref int Item_Count)
        {
            if (Environment.Is64BitProcess)
            {
                return (_dll_JDB_Find_PM_Recipe_x64(PM_Name, Recipe_Name, ref Recipe_Ptr, ref Item_Count) == 1);
            }
            else
            {
                return (_dll_JDB_Find_PM_Recipe_x86(PM_Name, Recipe_Name, ref Recipe_Ptr, ref Item_Count) == 1);
            }
        }
        /// <summary>
        /// Fills the list with every record the native search matched for this PM and recipe name.
        /// The list is cleared first, so no match leaves it empty.
        /// </summary>
        public static bool JDB_Find_PM_Recipe(string PM_Name, string Recipe_Name, ref List<PM_Recipe_Item> PM_Recipe_List)
        {
            IntPtr tempPM_Name = Marshal.StringToHGlobalAnsi(PM_Name);
            IntPtr tempRecipe_Name = Marshal.StringToHGlobalAnsi(Recipe_Name);
            IntPtr _Recipe_Ptr = IntPtr.Zero;
            int _Item_Count = 0;
            bool _result = false;
            try
            {
                PM_Recipe_List.Clear();
                // Matches are read with the same stride as the PM recipe list, so a change to
                // PM_Recipe_ItemPtr affects both readers.
                _result = JDB_Find_PM_Recipe(tempPM_Name, tempRecipe_Name, ref _Recipe_Ptr, ref _Item_Count);
                for (int i = 0; i < _Item_Count; i++)
                {
                    PM_Recipe_Item _Recipe_Item = new PM_Recipe_Item();
                    PM_Recipe_ItemPtr tempRecipe_Item = (PM_Recipe_ItemPtr)Marshal.PtrToStructure(IntPtr.Add(_Recipe_Ptr, i * Marshal.SizeOf(typeof(PM_Recipe_ItemPtr))), typeof(PM_Recipe_ItemPtr));
                    _Recipe_Item.Name = Marshal.PtrToStringAnsi(tempRecipe_Item.Name);
                    _Recipe_Item.Module = Marshal.PtrToStringAnsi(tempRecipe_Item.Module);
                    _Recipe_Item.Group = Marshal.PtrToStringAnsi(tempRecipe_Item.Group);
                    _Recipe_Item.User = Marshal.PtrToStringAnsi(tempRecipe_Item.User);
                    _Recipe_Item.Time = Marshal.PtrToStringAnsi(tempRecipe_Item.Time);
                    _Recipe_Item.Content = Marshal.PtrToStringAnsi(tempRecipe_Item.Content);
                    PM_Recipe_List.Add(_Recipe_Item);
                }
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                if (_Recipe_Ptr != IntPtr.Zero)
                {
                    // The find buffer is handed to the list free routine rather than a
                    // find-specific one, which relies on both having the same layout.
                    JDB_Free_PM_Recipe_List(ref _Recipe_Ptr, _Item_Count);
                }
                Marshal.FreeHGlobal(tempPM_Name);
                Marshal.FreeHGlobal(tempRecipe_Name);
            }
            return _result;
        }
        /// <summary>
        /// Passes the managed strings straight to the entry points with no HGlobal copies made
        /// here. There is no try/catch, so exceptions reach the caller.
        /// </summary>
        public static bool JDB_Set_PM_Recipe_Unit(string PM_Name, string Unit_Name)
        {
            if (Environment.Is64BitProcess)
            {
                return (_dll_JDB_Set_PM_Recipe_Unit_x64(PM_Name, Unit_Name) == 1);
            }
            else
            {
                return (_dll_JDB_Set_PM_Recipe_Unit_x86(PM_Name, Unit_Name) == 1);
            }
        }
        /// <summary>
        /// Writes the address of a single native-filled PM recipe structure into Recipe_Ptr.
        /// Release it with JDB_Free_PM_Recipe.
        /// </summary>
        private static bool JDB_Get_PM_Recipe(IntPtr PM_Name, IntPtr Recipe_Name, ref IntPtr Recipe_Ptr)
        {
            if (Environment.Is64BitProcess)
            {
                return (_dll_JDB_Get_PM_Recipe_x64(PM_Name, Recipe_Name, ref Recipe_Ptr) == 1);
            }
            else
            {
                return (_dll_JDB_Get_PM_Recipe_x86(PM_Name, Recipe_Name, ref Recipe_Ptr) == 1);
            }
        }
        /// <summary>
        /// Releases the single-recipe buffer from JDB_Get_PM_Recipe. It is public so a caller
        /// holding a raw pointer can return it.
        /// </summary>
        public static void JDB_Free_PM_Recipe(ref IntPtr Recipe_Ptr)
        {
            if (Environment.Is64BitProcess)
            {
                _dll_JDB_Free_PM_Recipe_x64(ref Recipe_Ptr);
            }
            else
            {
                _dll_JDB_Free_PM_Recipe_x86(ref Recipe_Ptr);
            }
        }
        /// <summary>
        /// Fills the caller's PM_Recipe_Item with the six fields of one recipe found by PM name and
        /// recipe name, and returns the native success flag.
        /// </summary>
        public static bool JDB_Get_PM_Recipe(string PM_Name, string Recipe_Name, ref PM_Recipe_Item Recipe_Item)
        {
            IntPtr _Recipe_Ptr = IntPtr.Zero;
            bool _result = false;
            try
            {
                IntPtr tempPM_Name = Marshal.StringToHGlobalAnsi(PM_Name);
                IntPtr tempRecipe_Name = Marshal.StringToHGlobalAnsi(Recipe_Name);
                _result = JDB_Get_PM_Recipe(tempPM_Name, tempRecipe_Name, ref _Recipe_Ptr);
                // The name copies are freed right after the call because the native routine has
                // already used them; only _Recipe_Ptr still needs cleanup in finally.
                Marshal.FreeHGlobal(tempPM_Name);
                Marshal.FreeHGlobal(tempRecipe_Name);
                // Reads the one structure at offset 0. Module is copied first here, though field
                // order makes no difference to the result.
                PM_Recipe_ItemPtr tempRecipe_Item = (PM_Recipe_ItemPtr)Marshal.PtrToStructure(IntPtr.Add(_Recipe_Ptr, 0), typeof(PM_Recipe_ItemPtr));
                Recipe_Item.Module = Marshal.PtrToStringAnsi(tempRecipe_Item.Module);
                Recipe_Item.Name = Marshal.PtrToStringAnsi(tempRecipe_Item.Name);
                Recipe_Item.Group = Marshal.PtrToStringAnsi(tempRecipe_Item.Group);
                Recipe_Item.User = Marshal.PtrToStringAnsi(tempRecipe_Item.User);
                Recipe_Item.Time = Marshal.PtrToStringAnsi(tempRecipe_Item.Time);
                Recipe_Item.Content = Marshal.PtrToStringAnsi(tempRecipe_Item.Content);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                if (_Recipe_Ptr != IntPtr.Zero)
                {
                    JDB_Free_PM_Recipe(ref _Recipe_Ptr);
                }
            }
            return _result;
        }
        /// <summary>
        /// Returns an array of name pointers for one PM, plus its count, in the same layout as the
        /// cluster recipe name list.
        /// </summary>
        private static bool JDB_Get_PM_Recipe_Name_List(IntPtr PM_Name, ref IntPtr Recipe_Ptr, ref int Item_Count)
        {
            if (Environment.Is64BitProcess)
            {
                return (_dll_JDB_Get_PM_Recipe_Name_List_x64(PM_Name, ref Recipe_Ptr, ref Item_Count) == 1);
            }
            else
            {
                return (_dll_JDB_Get_PM_Recipe_Name_List_x86(PM_Name, ref Recipe_Ptr, ref Item_Count) == 1);
            }
        }
        /// <summary>
        /// Releases a PM name-list buffer; Item_Count must be the count returned with it.
        /// </summary>
        private static void JDB_Free_PM_Recipe_Name_List(ref IntPtr Recipe_Ptr, int Item_Count)
        {
            if (Environment.Is64BitProcess)
            {
                _dll_JDB_Free_PM_Recipe_Name_List_x64(ref Recipe_Ptr, Item_Count);
            }
            else
            {
                _dll_JDB_Free_PM_Recipe_Name_List_x86(ref Recipe_Ptr, Item_Count);
            }
        }
        /// <summary>
        /// Replaces the list with the recipe names for one PM, each read from the pointer array at
        /// i times the pointer size, unsorted.
        /// </summary>
        public static bool JDB_Get_PM_Recipe_Name_List(string PM_Name, ref List<string> Recipe_Name_List)
        {
            IntPtr tempPM_Name = Marshal.StringToHGlobalAnsi(PM_Name);
            IntPtr _Recipe_Ptr = IntPtr.Zero;
            int _Item_Count = 0;
            bool _result = false;
            try
            {
                Recipe_Name_List.Clear();
                _result = JDB_Get_PM_Recipe_Name_List(tempPM_Name, ref _Recipe_Ptr, ref _Item_Count);
                for (int i = 0; i < _Item_Count; i++)
                {
                    IntPtr Recipe_Ptr = Marshal.ReadIntPtr(IntPtr.Add(_Recipe_Ptr, i * Marshal.SizeOf(typeof(IntPtr))));
                    string tempRecipe_Name = Marshal.PtrToStringAnsi(Recipe_Ptr);
                    Recipe_Name_List.Add(tempRecipe_Name);
                }
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                if (_Recipe_Ptr != IntPtr.Zero)
                {
                    JDB_Free_PM_Recipe_Name_List(ref _Recipe_Ptr, _Item_Count);
                }
                Marshal.FreeHGlobal(tempPM_Name);
            }
            return _result;
        }
        /// <summary>
        /// Fills a one-column DataTable with the PM's recipe names and, when there are at least
        /// two, replaces the caller's table with a copy sorted by name.
        /// </summary>
        public static bool JDB_Get_PM_Recipe_Name_List(string PM_Name, ref DataTable Recipe_Name_List)
        {
            IntPtr tempPM_Name = Marshal.StringToHGlobalAnsi(PM_Name);
            IntPtr _Recipe_Ptr = IntPtr.Zero;
            int _Item_Count = 0;
            bool _result = false;
            Recipe_Name_List.Clear();
            if (!Recipe_Name_List.Columns.Contains("Name"))
            {
                Recipe_Name_List.Columns.Add("Name");
            }
            try
            {
                _result = JDB_Get_PM_Recipe_Name_List(tempPM_Name, ref _Recipe_Ptr, ref _Item_Count);
                for (int i = 0; i < _Item_Count; i++)
                {
                    IntPtr Recipe_Ptr = Marshal.ReadIntPtr(IntPtr.Add(_Recipe_Ptr, i * Marshal.SizeOf(typeof(IntPtr))));
                    DataRow row = Recipe_Name_List.NewRow();
                    row["Name"] = Marshal.PtrToStringAnsi(Recipe_Ptr);
                    Recipe_Name_List.Rows.Add(row);
                }
                // The sort is skipped for zero or one row, so in that case the caller's original
                // table object is kept.
                if (_Item_Count > 1)
                {
                    Recipe_Name_List.DefaultView.Sort = "Name";
                    Recipe_Name_List = Recipe_Name_List.DefaultView.ToTable();
                }
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                if (_Recipe_Ptr != IntPtr.Zero)
                {
                    JDB_Free_PM_Recipe_Name_List(ref _Recipe_Ptr, _Item_Count);
                }
                Marshal.FreeHGlobal(tempPM_Name);
            }
            return _result;
        }
        /// <summary>
        /// Passes the filled PM recipe pointer structure to the native create routine and maps only
        /// a return of 1 to true.
        /// </summary>
        private static bool JDB_New_PM_Recipe(ref PM_Recipe_ItemPtr Recipe_Ptr)
        {
            if (Environment.Is64BitProcess)
            {
                return (_dll_JDB_New_PM_Recipe_x64(ref Recipe_Ptr) == 1);
            }
            else
            {
                return (_dll_JDB_New_PM_Recipe_x86(ref Recipe_Ptr) == 1);
            }
        }
        /// <summary>
        /// Creates a PM recipe from six managed fields, copied into HGlobal ANSI blocks and
        /// released in finally. A structure that starts at zero means blocks that were never
        /// allocated are freed as zero.
        /// </summary>
        public static bool JDB_New_PM_Recipe(ref PM_Recipe_Item Recipe)
        {
            PM_Recipe_ItemPtr tempRecipe_Item = new PM_Recipe_ItemPtr();
            bool _result = false;
            try
            {
                tempRecipe_Item.Name = Marshal.StringToHGlobalAnsi(Recipe.Name);
                tempRecipe_Item.Module = Marshal.StringToHGlobalAnsi(Recipe.Module);
                tempRecipe_Item.Group = Marshal.StringToHGlobalAnsi(Recipe.Group);
                tempRecipe_Item.User = Marshal.StringToHGlobalAnsi(Recipe.User);
                tempRecipe_Item.Time = Marshal.StringToHGlobalAnsi(Recipe.Time);
                tempRecipe_Item.Content = Marshal.StringToHGlobalAnsi(Recipe.Content);
                _result = JDB_New_PM_Recipe(ref tempRecipe_Item);
            }
            catch (Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                Marshal.FreeHGlobal(tempRecipe_Item.Name);
                Marshal.FreeHGlobal(tempRecipe_Item.Module);
                Marshal.FreeHGlobal(tempRecipe_Item.Group);
                Marshal.FreeHGlobal(tempRecipe_Item.User);
                Marshal.FreeHGlobal(tempRecipe_Item.Time);
                Marshal.FreeHGlobal(tempRecipe_Item.Content);
            }
            return _result;
        }
        /// <summary>
        /// Forwards a PM recipe structure and an integer status code to the native modify routine
        /// and returns true only on a code of 1.
        /// </summary>
        private static bool JDB_Modify_PM_Recipe(ref PM_Recipe_ItemPtr Recipe, int RECIPE_STATUS)
        {
            if (Environment.Is64BitProcess)
            {
                return (_dll_JDB_Modify_PM_Recipe_x64(ref Recipe, RECIPE_STATUS) == 1);
            }
            else
            {
                return (_dll_JDB_Modify_PM_Recipe_x86(ref Recipe, RECIPE_STATUS) == 1);
            }
        }
    }
}
