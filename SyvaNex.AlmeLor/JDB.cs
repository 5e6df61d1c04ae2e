/*
 * Exposes a native recipe database through static wrappers that pick the x64 or x86 entry point
 * from Environment.Is64BitProcess and turn a native return of 1 into true. The public overloads
 * convert .NET strings into unmanaged ANSI buffers and call a private wrapper. Reads copy the
 * returned native array element by element, at base plus index times element size, into a List or
 * DataTable, then pass the same pointer and count back to the matching free function. Most public
 * methods catch exceptions and pass the text to JPrint.JPrint_Red, so callers see only the boolean
 * or count. A separate helper writes any DataTable to a CSV file chosen in a save dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Forms;

namespace SyvaNex.AlmeLor
{
    public partial class JDB
    {
        #region 通用函数
        /// <summary>
        /// Writes any DataTable to a user-chosen CSV file. The first line holds the column names,
        /// each followed by a comma. Then comes one line per row, with each value in single quotes
        /// and followed by a comma. Example: columns Name and Time with one row (A, 9) give
        /// "Name,Time," and then "'A','9',". Returns true only after the file is written and
        /// closed, and false if the user cancels the dialog.
        /// </summary>
        public static bool JDB_Export_DataTable(string filename, System.Data.DataTable data)
        {
            try
            {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Filter = "日志文件(*.csv)|*.csv|所有文件(*.*)|*.*";
                dialog.FilterIndex = 1;
                dialog.RestoreDirectory = true;
                // The EXPORT folder under the path from JSeqCon.JSystem_Get_Database_Path is only
                // the folder the dialog opens in. The user can move elsewhere, and
                // RestoreDirectory puts the process current directory back once the dialog closes.
                dialog.InitialDirectory = JSeqCon.JSystem_Get_Database_Path() + "\\EXPORT\\";
                dialog.FileName = filename;
                // ShowDialog blocks until the user closes the dialog. WinForms needs an STA thread
                // for it, and the outer catch turns a ThreadStateException from other threads into
                // a false result.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    string filePath = dialog.FileName;

                    // Passing false for append overwrites any existing file. This StreamWriter
                    // constructor writes UTF-8, and the using block flushes and closes the file
                    // before the success message is printed.
                    using (System.IO.StreamWriter f = new System.IO.StreamWriter(filePath, false))
                    {
                        foreach (DataColumn dc in data.Columns)
                        {
                            // Because every header gets a trailing comma, each line ends with an
                            // empty extra field, so the row lines and the header line have the
                            // same field count.
                            f.Write(string.Format("{0},", dc.ColumnName));
                        }
                        //添加表的表头
                        f.Write(f.NewLine);      //写入完毕后回车，下次另起一行
                                                 //逐行添加数据库表的物品，在物品之间和行之间添加回车

                        foreach (DataRow val in data.Rows)
                        {
                            foreach (object o1 in val.ItemArray)
                            {
                                // string.Format renders DBNull and null as an empty string, so a
                                // missing value is written as '' and the field count stays the
                                // same.
                                f.Write(string.Format("'{0}',", o1));
                            }
                            f.Write(f.NewLine);
                        }
                    }
                    JPrint.JPrint_Green("UI/DB", "导出成功，路径:" + filePath + filename);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                // Exceptions from the dialog or from file IO are swallowed here without being
                // logged, unlike the database wrappers below.
                return false;
            }
        }
        #endregion
        #region 数据库路径
        /// <summary>
        /// The caller owns the pointer and must keep it valid for the call. It is passed unchanged
        /// to the native export that matches the process bitness, and any native return other than
        /// 1 gives false.
        /// </summary>
        public static bool JDB_Set_Path(System.IntPtr Path)
        {
            if (System.Environment.Is64BitProcess)
            {
                return _dll_JDB_Set_Path_x64(Path) == 1 ? true : false;
            }
            else
            {
                return _dll_JDB_Set_Path_x86(Path) == 1 ? true : false;
            }
        }

        /// <summary>
        /// StringToHGlobalAnsi converts the string with the system ANSI code page and returns
        /// IntPtr.Zero for a null string. FreeHGlobal on IntPtr.Zero does nothing, so the finally
        /// block is harmless even if the conversion threw before pa was assigned.
        /// </summary>
        public static bool JDB_Set_Path(string Path)
        {
            IntPtr pa = IntPtr.Zero;
            bool b_result = false;
            try
            {
                pa = Marshal.StringToHGlobalAnsi(Path);
                b_result = JDB_Set_Path(pa);
                // The return inside try still runs finally first, so the unmanaged copy of the
                // path is freed only after the native call has finished with it.
                return b_result;
            }
            catch (System.Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                Marshal.FreeHGlobal(pa);
            }

            return b_result;
        }
        /// <summary>
        /// Reads the current path into a 255-byte unmanaged buffer. The native call gets no size,
        /// so 255 bytes including the terminating zero is the capacity the native side must keep
        /// to. If an exception occurs, Path keeps the value it had on entry.
        /// </summary>
        public static void JDB_Get_Path(ref string Path)
        {
            IntPtr pa = Marshal.AllocHGlobal(255);
            // Copying a new, all-zero byte array fills the whole buffer with zeros. If the native
            // side writes nothing, PtrToStringAnsi then reads an empty string instead of leftover
            // heap bytes.
            Marshal.Copy(new byte[255], 0, pa, 255);
            try
            {
                if (System.Environment.Is64BitProcess)
                {
                    _dll_JDB_Get_Path_x64(pa);
                }
                else
                {
                    _dll_JDB_Get_Path_x86(pa);
                }

                // PtrToStringAnsi copies up to the first zero byte into a managed string, so Path
                // stays valid after the buffer is freed in finally.
                Path = Marshal.PtrToStringAnsi(pa);
                return;
            }
            catch (System.Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                Marshal.FreeHGlobal(pa);
            }
        }
        #endregion
        #region 表格的长度
        //检查配方的情况，获取数量，并且获取所有的工步的数据
        //IntPtr List_ptr 是一个地址指针
        private static bool JDB_Get_LotRecipe_List(ref System.IntPtr Recipe_Ptr, ref int Item_Count)
        {
            // On return, Recipe_Ptr is read by callers as the start of Item_Count contiguous
            // LotRecipe_ItemPtr structs. That same pointer and count must later go to
            // JDB_Free_LotRecipe_List.
            if (System.Environment.Is64BitProcess)
            {
                return _dll_JDB_Get_LotRecipe_List_x64(ref Recipe_Ptr, ref Item_Count) == 1 ? true : false;
            }
            else
            {
                return _dll_JDB_Get_LotRecipe_List_x86(ref Recipe_Ptr, ref Item_Count) == 1 ? true : false;
            }
        }

        //检查配方的情况，获取数量，并且获取所有的工步的数据
        //IntPtr List_ptr 是一个地址指针
        private static bool JDB_Find_LotRecipe(System.IntPtr Recipe_Name, ref System.IntPtr Recipe_Ptr, ref int Item_Count)
        {
            // Same output contract as the full list, narrowed by the ANSI name pointer. The caller
            // keeps ownership of Recipe_Name and frees it after the call.
            if (System.Environment.Is64BitProcess)
            {
                return _dll_JDB_Find_LotRecipe_x64(Recipe_Name, ref Recipe_Ptr, ref Item_Count) == 1 ? true : false;
            }
            else
            {
                return _dll_JDB_Find_LotRecipe_x86(Recipe_Name, ref Recipe_Ptr, ref Item_Count) == 1 ? true : false;
            }
        }

        /// <summary>
        /// Item_Count must be the count returned by the call that produced Recipe_Ptr. The pointer
        /// is passed by reference, so the native side can update the caller's variable.
        /// </summary>
        public static void JDB_Free_LotRecipe_List(ref System.IntPtr Recipe_Ptr, int Item_Count)
        {
            if (System.Environment.Is64BitProcess)
            {
                _dll_JDB_Free_LotRecipe_List_x64(ref Recipe_Ptr, Item_Count);
            }
            else
            {
                _dll_JDB_Free_LotRecipe_List_x86(ref Recipe_Ptr, Item_Count);
            }
        }

        /// <summary>
        /// Clears the list before calling, so a call that returns no items leaves it empty rather
        /// than stale. The copy loop runs on Item_Count alone, whatever boolean the native call
        /// returned, and that boolean is what the method returns.
        /// </summary>
        public static bool JDB_Get_LotRecipe_List(ref System.Collections.Generic.List<LotRecipe_Item> Lot_Recipe_List)
        {
            System.IntPtr Lot_Recipe_Ptr = default(IntPtr);
            int Item_Count = default(int);
            bool b_result = false;

            try
            {
                Lot_Recipe_List.Clear();
                b_result = JDB_Get_LotRecipe_List(ref Lot_Recipe_Ptr, ref Item_Count);

                for (int i = 0; i < Item_Count; i++)
                {
                    LotRecipe_Item New_Recipe_Item;  //中间变量
                    New_Recipe_Item = new LotRecipe_Item();
                    // Element i is read at Lot_Recipe_Ptr + i * SizeOf(LotRecipe_ItemPtr). With a
                    // struct size of S bytes, item 2 starts at base + 2S. PtrToStructure and
                    // PtrToStringAnsi copy the values into managed memory, so the list stays
                    // usable after finally frees the native array. A zero string pointer becomes a
                    // null field.
                    LotRecipe_ItemPtr New_Recipe_Ptr = (LotRecipe_ItemPtr)Marshal.PtrToStructure(System.IntPtr.Add(Lot_Recipe_Ptr, i * Marshal.SizeOf(typeof(LotRecipe_ItemPtr))), typeof(LotRecipe_ItemPtr));
                    New_Recipe_Item.Name = Marshal.PtrToStringAnsi(New_Recipe_Ptr.Name);
                    New_Recipe_Item.Group = Marshal.PtrToStringAnsi(New_Recipe_Ptr.Group);
                    New_Recipe_Item.User = Marshal.PtrToStringAnsi(New_Recipe_Ptr.User);
                    New_Recipe_Item.Time = Marshal.PtrToStringAnsi(New_Recipe_Ptr.Time);
                    New_Recipe_Item.Content = Marshal.PtrToStringAnsi(New_Recipe_Ptr.Content);
                    Lot_Recipe_List.Add(New_Recipe_Item);
                }

                return b_result;
            }
            catch (System.Exception ex)
            {
                // If copying fails partway, the list keeps the items added before the failure, and
                // the method still returns the native result stored in b_result.
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                //释放内存
                if (Lot_Recipe_Ptr != IntPtr.Zero)
                {
                    // Freeing is skipped when the native side never handed back a pointer. When it
                    // did, the same count it reported is passed back.
                    JDB_Free_LotRecipe_List(ref Lot_Recipe_Ptr, Item_Count);
                }

            }

            return b_result;
        }


        //读取所有的工步
        public static bool JDB_Get_LotRecipe_List(ref DataTable Lot_Recipe_List)
        {
            // Fills a DataTable with five text columns and sorts the rows by Name. DataTable.Clear
            // removes rows but keeps the columns, and columns the table already has are reused
            // whatever their type. Clear and the column setup run outside the try, so an exception
            // there, such as from a null table, reaches the caller.
            System.IntPtr Lot_Recipe_Ptr = default(IntPtr);
            int Item_Count = default(int);
            bool b_result = false;

            Lot_Recipe_List.Clear();
            // Columns are added only when absent, so calling this repeatedly on the same table
            // does not raise a duplicate-column error. Columns.Add(name) creates a string column.
            if (!Lot_Recipe_List.Columns.Contains("Name"))
            {
                Lot_Recipe_List.Columns.Add("Name");
            }
            if (!Lot_Recipe_List.Columns.Contains("Group"))
            {
                Lot_Recipe_List.Columns.Add("Group");
            }
            if (!Lot_Recipe_List.Columns.Contains("User"))
            {
                Lot_Recipe_List.Columns.Add("User");
            }
            if (!Lot_Recipe_List.Columns.Contains("Time"))
            {
                Lot_Recipe_List.Columns.Add("Time");
            }
            if (!Lot_Recipe_List.Columns.Contains("Content"))
            {
                Lot_Recipe_List.Columns.Add("Content");
            }

            try
            {
                b_result = JDB_Get_LotRecipe_List(ref Lot_Recipe_Ptr, ref Item_Count);

                for (int i = 0; i < Item_Count; i++)
                {
                    // Same offset arithmetic as the List overload. Each string is copied into the
                    // row before the native array is released in finally.
                    LotRecipe_ItemPtr New_Recipe_Ptr = (LotRecipe_ItemPtr)Marshal.PtrToStructure(System.IntPtr.Add(Lot_Recipe_Ptr, i * Marshal.SizeOf(typeof(LotRecipe_ItemPtr))), typeof(LotRecipe_ItemPtr));

                    DataRow row = Lot_Recipe_List.NewRow();
                    row["Name"] = Marshal.PtrToStringAnsi(New_Recipe_Ptr.Name);
                    row["Group"] = Marshal.PtrToStringAnsi(New_Recipe_Ptr.Group);
                    row["User"] = Marshal.PtrToStringAnsi(New_Recipe_Ptr.User);
                    row["Time"] = Marshal.PtrToStringAnsi(New_Recipe_Ptr.Time);
                    row["Content"] = Marshal.PtrToStringAnsi(New_Recipe_Ptr.Content);
                    Lot_Recipe_List.Rows.Add(row);
                }

                // DefaultView.ToTable builds a new table in view order, and the ref parameter is
                // reassigned to it. The caller's variable then points at the sorted copy, while
                // the original table object keeps its rows in load order with its DefaultView.Sort
                // left as "Name". Example: loaded rows B, A give a new table A, B. With zero or
                // one row nothing is reassigned.
                if (Item_Count > 1)
                {
                    Lot_Recipe_List.DefaultView.Sort = "Name";
                    Lot_Recipe_List = Lot_Recipe_List.DefaultView.ToTable();
                }

                return b_result;
            }
            catch (System.Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                //释放内存
                if (Lot_Recipe_Ptr != IntPtr.Zero)
                {
                    JDB_Free_LotRecipe_List(ref Lot_Recipe_Ptr, Item_Count);
                }

            }

            return b_result;
        }

        /// <summary>
        /// Returns the count reported by the native side, not its boolean result. That count can
        /// differ from Lot_Recipe_List.Count if copying stops on a logged exception. The native
        /// list and the name buffer are both released in finally, after the strings are copied.
        /// </summary>
        public static int JDB_Find_LotRecipe(string Recipe_Name, ref List<LotRecipe_Item> Lot_Recipe_List)
        {
            // The name buffer is allocated before the try. A null Recipe_Name gives IntPtr.Zero,
            // which the native side receives as the name.
            IntPtr Recipe_Name_Ptr = Marshal.StringToHGlobalAnsi(Recipe_Name);
            System.IntPtr Lot_Recipe_Ptr = default(IntPtr);
            int Item_Count = default(int);

            try
            {
                Lot_Recipe_List.Clear();
                JDB_Find_LotRecipe(Recipe_Name_Ptr, ref Lot_Recipe_Ptr, ref Item_Count);
                for (int i = 0; i < Item_Count; i++)
                {
                    LotRecipe_Item New_Recipe_Item;  //中间变量
                    New_Recipe_Item = new LotRecipe_Item();
                    LotRecipe_ItemPtr New_Recipe_Ptr = (LotRecipe_ItemPtr)Marshal.PtrToStructure(System.IntPtr.Add(Lot_Recipe_Ptr, i * Marshal.SizeOf(typeof(LotRecipe_ItemPtr))), typeof(LotRecipe_ItemPtr));
                    New_Recipe_Item.Name = Marshal.PtrToStringAnsi(New_Recipe_Ptr.Name);
                    New_Recipe_Item.Group = Marshal.PtrToStringAnsi(New_Recipe_Ptr.Group);
                    New_Recipe_Item.User = Marshal.PtrToStringAnsi(New_Recipe_Ptr.User);
                    New_Recipe_Item.Time = Marshal.PtrToStringAnsi(New_Recipe_Ptr.Time);
                    New_Recipe_Item.Content = Marshal.PtrToStringAnsi(New_Recipe_Ptr.Content);
                    Lot_Recipe_List.Add(New_Recipe_Item);
                }
            }
            catch (System.Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                //释放内存
                JDB_Free_LotRecipe_List(ref Lot_Recipe_Ptr, Item_Count);
                Marshal.FreeHGlobal(Recipe_Name_Ptr);
            }

            return Item_Count;
        }

        //读取工步
        private static bool JDB_Get_LotRecipe(System.IntPtr Recipe_Name, ref System.IntPtr Recipe_Ptr)
        {
            if (System.Environment.Is64BitProcess)
            {
                // On success, Recipe_Ptr points at a single LotRecipe_ItemPtr, which must be
                // released with JDB_Free_LotRecipe rather than the list free function.
                return _dll_JDB_Get_LotRecipe_x64(Recipe_Name, ref Recipe_Ptr) == 1 ? true : false;
            }
            else
            {
                return _dll_JDB_Get_LotRecipe_x86(Recipe_Name, ref Recipe_Ptr) == 1 ? true : false;
            }
        }

        private static bool JDB_Get_ClusterRecipe(System.IntPtr Recipe_Name, ref System.IntPtr Recipe_Ptr)
        {
            if (System.Environment.Is64BitProcess)
            {
                // Same single-record contract as JDB_Get_LotRecipe, returning one cluster recipe
                // struct pointer through Recipe_Ptr.
                return _dll_JDB_Get_ClusterRecipe_x64(Recipe_Name, ref Recipe_Ptr) == 1 ? true : false;
            }
            else
            {
                return _dll_JDB_Get_ClusterRecipe_x86(Recipe_Name, ref Recipe_Ptr) == 1 ? true : false;
            }
        }

        //释放地址
        public static void JDB_Free_LotRecipe(ref System.IntPtr Recipe_Ptr)
        {
            // Releases the single record returned by JDB_Get_LotRecipe. The pointer is passed by
            // reference, so the native side can update the caller's variable.
            if (System.Environment.Is64BitProcess)
            {
                _dll_JDB_Free_LotRecipe_x64(ref Recipe_Ptr);
            }
            else
            {
                _dll_JDB_Free_LotRecipe_x86(ref Recipe_Ptr);
            }
        }

        //读取具体一个配方的内容
        public static bool JDB_Get_LotRecipe(string Recipe_Name, ref LotRecipe_Item Recipe_Item)
        {
            // Fills the fields of the caller's Recipe_Item from one native record. Unlike the list
            // readers, this one allocates nothing new on the managed side. Both the native record
            // and the name buffer are freed in finally, and the record is freed only when a
            // pointer came back.
            System.IntPtr Lot_Recipe_Name_Ptr = default(IntPtr);
            System.IntPtr Lot_Recipe_Ptr = default(IntPtr);
            bool b_result = false;
            Lot_Recipe_Name_Ptr = Marshal.StringToHGlobalAnsi(Recipe_Name);

            try
            {
                b_result = JDB_Get_LotRecipe(Lot_Recipe_Name_Ptr, ref Lot_Recipe_Ptr);
                // Adding 0 leaves the pointer unchanged, so this reads the single returned struct,
                // the same way index 0 of a list is read.
                LotRecipe_ItemPtr New_Recipe_Ptr = (LotRecipe_ItemPtr)Marshal.PtrToStructure(System.IntPtr.Add(Lot_Recipe_Ptr, 0), typeof(LotRecipe_ItemPtr));
                Recipe_Item.Name = Marshal.PtrToStringAnsi(New_Recipe_Ptr.Name);
                Recipe_Item.Group = Marshal.PtrToStringAnsi(New_Recipe_Ptr.Group);
                Recipe_Item.User = Marshal.PtrToStringAnsi(New_Recipe_Ptr.User);
                Recipe_Item.Time = Marshal.PtrToStringAnsi(New_Recipe_Ptr.Time);
                Recipe_Item.Content = Marshal.PtrToStringAnsi(New_Recipe_Ptr.Content);


                return b_result;
            }
            catch (System.Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                //释放内存
                if (Lot_Recipe_Ptr != IntPtr.Zero)
                {
                    JDB_Free_LotRecipe(ref Lot_Recipe_Ptr);
                }
                Marshal.FreeHGlobal(Lot_Recipe_Name_Ptr);

            }

            return b_result;

        }

        //读取Name
        private static bool JDB_Get_LotRecipe_Name_List(ref System.IntPtr Recipe_Ptr, ref int Item_Count)
        {
            // Unlike the record lists, the array returned here holds Item_Count pointers to ANSI
            // strings, one per recipe name, not structs.
            if (System.Environment.Is64BitProcess)
            {
                return _dll_JDB_Get_LotRecipe_Name_List_x64(ref Recipe_Ptr, ref Item_Count) == 1 ? true : false;
            }
            else
            {
                return _dll_JDB_Get_LotRecipe_Name_List_x86(ref Recipe_Ptr, ref Item_Count) == 1 ? true : false;
            }
        }
        /// <summary>
        /// Must receive the pointer and count from JDB_Get_LotRecipe_Name_List and not from a
        /// record list, because the two arrays have different element layouts.
        /// </summary>
        public static void JDB_Free_LotRecipe_Name_List(ref System.IntPtr Recipe_Ptr, int Item_Count)
        {
            if (System.Environment.Is64BitProcess)
            {
                _dll_JDB_Free_LotRecipe_Name_List_x64(ref Recipe_Ptr, Item_Count);
            }
            else
            {
                _dll_JDB_Free_LotRecipe_Name_List_x86(ref Recipe_Ptr, Item_Count);
            }
        }

        /// <summary>
        /// Copies every name into a List&lt;string&gt; that was cleared first. The boolean from the
        /// native call is returned after the loop, and the native array is freed in finally when a
        /// pointer came back.
        /// </summary>
        public static bool JDB_Get_LotRecipe_Name_List(ref List<string> Recipe_Name_List)
        {
            System.IntPtr Recipe_Name_Ptr = default(IntPtr);
            int Item_Count = default(int);
            bool b_result = false;

            try
            {
                Recipe_Name_List.Clear();
                b_result = JDB_Get_LotRecipe_Name_List(ref Recipe_Name_Ptr, ref Item_Count);

                for (int i = 0; i < Item_Count; i++)
                {
                    // Each slot is pointer-sized, and Marshal.SizeOf(typeof(IntPtr)) matches the
                    // bitness that chose the native export. It is 8 on x64 and 4 on x86, so name 3
                    // is read at offset 24 on x64 and 12 on x86. ReadIntPtr gets the string
                    // address and PtrToStringAnsi copies the text.
                    string New_Recipe_Name = Marshal.PtrToStringAnsi(Marshal.ReadIntPtr(System.IntPtr.Add(Recipe_Name_Ptr, i * Marshal.SizeOf(typeof(System.IntPtr)))));
                    Recipe_Name_List.Add(New_Recipe_Name);
                }

                return b_result;
            }
            catch (System.Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                //释放内存
                if (Recipe_Name_Ptr != IntPtr.Zero)
                {
                    JDB_Free_LotRecipe_Name_List(ref Recipe_Name_Ptr, Item_Count);
                }

            }

            return b_result;
        }

        /// <summary>
        /// Fills a DataTable that has only a Name column. Unlike the five-column record overload,
        /// the rows stay in native order and the ref parameter is never reassigned.
        /// </summary>
        public static bool JDB_Get_LotRecipe_Name_List(ref DataTable Recipe_Name_List)
        {

            System.IntPtr Recipe_Name_Ptr = default(IntPtr);
            int Item_Count = default(int);
            bool b_result = false;

            Recipe_Name_List.Clear();
            if (!Recipe_Name_List.Columns.Contains("Name"))
            {
                Recipe_Name_List.Columns.Add("Name");
            }

            try
            {
                Recipe_Name_List.Clear();
                b_result = JDB_Get_LotRecipe_Name_List(ref Recipe_Name_Ptr, ref Item_Count);

                for (int i = 0; i < Item_Count; i++)
                {
                    // Same pointer-slot arithmetic as the List overload, with the string address
                    // read first and then copied into the row.
                    System.IntPtr Recipe_Name_Ptr1 = Marshal.ReadIntPtr(System.IntPtr.Add(Recipe_Name_Ptr, i * Marshal.SizeOf(typeof(System.IntPtr))));
                    DataRow row = Recipe_Name_List.NewRow();
                    row["Name"] = Marshal.PtrToStringAnsi(Recipe_Name_Ptr1);
                    Recipe_Name_List.Rows.Add(row);
                }

                return b_result;
            }
            catch (System.Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                //释放内存
                if (Recipe_Name_Ptr != IntPtr.Zero)
                {
                    JDB_Free_LotRecipe_Name_List(ref Recipe_Name_Ptr, Item_Count);
                }

            }

            return b_result;
        }

        #endregion

        #region 指令函数

        //增加一个新的工步
        private static bool JDB_New_LotRecipe(ref LotRecipe_ItemPtr Recipe_Ptr)
        {
            if (System.Environment.Is64BitProcess)
            {
                // The struct is passed by reference, so the native side gets the address of the
                // caller's five string pointers for the duration of the call.
                return _dll_JDB_New_LotRecipe_x64(ref Recipe_Ptr) == 1 ? true : false;
            }
            else
            {
                return _dll_JDB_New_LotRecipe_x86(ref Recipe_Ptr) == 1 ? true : false;
            }
        }
        /// <summary>
        /// Each field is converted into its own unmanaged ANSI buffer, and null fields become zero
        /// pointers. All five are freed in finally as soon as the native call returns, so the
        /// pointers are valid only during the call. If a conversion throws partway, the fields not
        /// yet set are still IntPtr.Zero from the new struct, and freeing them does nothing.
        /// </summary>
        public static bool JDB_New_LotRecipe(ref LotRecipe_Item Recipe)
        {
            LotRecipe_ItemPtr New_Recipe_Ptr;
            New_Recipe_Ptr = new LotRecipe_ItemPtr();
            bool b_result = false;

            try
            {
                New_Recipe_Ptr.Name = Marshal.StringToHGlobalAnsi(Recipe.Name);
                New_Recipe_Ptr.Group = Marshal.StringToHGlobalAnsi(Recipe.Group);
                New_Recipe_Ptr.User = Marshal.StringToHGlobalAnsi(Recipe.User);
                New_Recipe_Ptr.Time = Marshal.StringToHGlobalAnsi(Recipe.Time);
                New_Recipe_Ptr.Content = Marshal.StringToHGlobalAnsi(Recipe.Content);

                b_result = JDB_New_LotRecipe(ref New_Recipe_Ptr);
                return b_result;
            }
            catch (System.Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                Marshal.FreeHGlobal(New_Recipe_Ptr.Name);
                Marshal.FreeHGlobal(New_Recipe_Ptr.Group);
                Marshal.FreeHGlobal(New_Recipe_Ptr.User);
                Marshal.FreeHGlobal(New_Recipe_Ptr.Time);
                Marshal.FreeHGlobal(New_Recipe_Ptr.Content);
            }

            return b_result;

        }

        //修改一个工步
        private static bool JDB_Modify_LotRecipe(ref LotRecipe_ItemPtr Recipe, int RECIPE_STATUS)
        {
            if (System.Environment.Is64BitProcess)
            {
                // RECIPE_STATUS arrives as a plain int, the numeric value of the enum chosen by
                // the public overload.
                return _dll_JDB_Modify_LotRecipe_x64(ref Recipe, RECIPE_STATUS) == 1 ? true : false;
            }
            else
            {
                return _dll_JDB_Modify_LotRecipe_x86(ref Recipe, RECIPE_STATUS) == 1 ? true : false;
            }
        }
        /// <summary>
        /// The five strings are converted before the try, so an exception during conversion reaches
        /// the caller instead of being logged. Once inside the try, the native call and its failure
        /// are handled like JDB_New_LotRecipe, and all five buffers are freed in finally.
        /// </summary>
        public static bool JDB_Modify_LotRecipe(ref LotRecipe_Item Recipe, RECIPE_STATUS Status)
        {
            LotRecipe_ItemPtr New_Recipe_Ptr;
            New_Recipe_Ptr = new LotRecipe_ItemPtr();
            New_Recipe_Ptr.Name = Marshal.StringToHGlobalAnsi(Recipe.Name);
            New_Recipe_Ptr.Group = Marshal.StringToHGlobalAnsi(Recipe.Group);
            New_Recipe_Ptr.User = Marshal.StringToHGlobalAnsi(Recipe.User);
            New_Recipe_Ptr.Time = Marshal.StringToHGlobalAnsi(Recipe.Time);
            New_Recipe_Ptr.Content = Marshal.StringToHGlobalAnsi(Recipe.Content);

            bool b_result = false;

            try
            {
                // The cast passes the enum's underlying numeric value. Changing the enum's values
                // changes what the native side receives.
                b_result = JDB_Modify_LotRecipe(ref New_Recipe_Ptr, (int)Status);
                return b_result;
            }
            catch (System.Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                Marshal.FreeHGlobal(New_Recipe_Ptr.Name);
                Marshal.FreeHGlobal(New_Recipe_Ptr.Group);
                Marshal.FreeHGlobal(New_Recipe_Ptr.User);
                Marshal.FreeHGlobal(New_Recipe_Ptr.Time);
                Marshal.FreeHGlobal(New_Recipe_Ptr.Content);
            }

            return b_result;

        }

        //保存一个工步
        private static bool JDB_Save_LotRecipe(ref LotRecipe_ItemPtr Recipe)
        {
            if (System.Environment.Is64BitProcess)
            {
                // Same by-reference struct contract as the new-recipe call. The strings are freed
                // by the public overload right after this returns.
                return _dll_JDB_Save_LotRecipe_x64(ref Recipe) == 1 ? true : false;
            }
            else
            {
                return _dll_JDB_Save_LotRecipe_x86(ref Recipe) == 1 ? true : false;
            }
        }
        /// <summary>
        /// Marshals the recipe the same way as JDB_Modify_LotRecipe but sends no status value. The
        /// five buffers are converted before the try and released in finally.
        /// </summary>
        public static bool JDB_Save_LotRecipe(ref LotRecipe_Item Recipe)
        {
            LotRecipe_ItemPtr New_Recipe_Ptr;
            New_Recipe_Ptr = new LotRecipe_ItemPtr();
            New_Recipe_Ptr.Name = Marshal.StringToHGlobalAnsi(Recipe.Name);
            New_Recipe_Ptr.Group = Marshal.StringToHGlobalAnsi(Recipe.Group);
            New_Recipe_Ptr.User = Marshal.StringToHGlobalAnsi(Recipe.User);
            New_Recipe_Ptr.Time = Marshal.StringToHGlobalAnsi(Recipe.Time);
            New_Recipe_Ptr.Content = Marshal.StringToHGlobalAnsi(Recipe.Content);

            bool b_result = false;

            try
            {
                b_result = JDB_Save_LotRecipe(ref New_Recipe_Ptr);
                return b_result;
            }
            catch (System.Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                Marshal.FreeHGlobal(New_Recipe_Ptr.Name);
                Marshal.FreeHGlobal(New_Recipe_Ptr.Group);
                Marshal.FreeHGlobal(New_Recipe_Ptr.User);
                Marshal.FreeHGlobal(New_Recipe_Ptr.Time);
                Marshal.FreeHGlobal(New_Recipe_Ptr.Content);
            }

            return b_result;
        }

        //删除一个工步
        private static bool JDB_Delete_LotRecipe(IntPtr Recipe_Name)
        {
            if (System.Environment.Is64BitProcess)
            {
                // Recipe_Name is an ANSI string pointer owned by the caller, and only a native
                // return of 1 counts as success.
                return _dll_JDB_Delete_LotRecipe_x64(Recipe_Name) == 1 ? true : false;
            }
            else
            {
                return _dll_JDB_Delete_LotRecipe_x86(Recipe_Name) == 1 ? true : false;
            }
        }
        /// <summary>
        /// Converts the name, calls the native delete, and frees the buffer in finally, including
        /// when the call throws. A null name reaches the native side as a zero pointer.
        /// </summary>
        public static bool JDB_Delete_LotRecipe(string Recipe_Name)
        {
            IntPtr Recipe_Name_Ptr = Marshal.StringToHGlobalAnsi(Recipe_Name);

            bool b_result = false;

            try
            {
                b_result = JDB_Delete_LotRecipe(Recipe_Name_Ptr);
                return b_result;
            }
            catch (System.Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                Marshal.FreeHGlobal(Recipe_Name_Ptr);
            }

            return b_result;

        }

        //删除整个工步表
        public static bool JDB_Delete_LotRecipe_Table()
        {
            // Takes no arguments and has no try block, so exceptions from the native call, such as
            // a missing library, reach the caller instead of being logged.
            if (System.Environment.Is64BitProcess)
            {
                return _dll_JDB_Delete_LotRecipe_Table_x64() == 1 ? true : false;
            }
            else
            {
                return _dll_JDB_Delete_LotRecipe_Table_x86() == 1 ? true : false;
            }
        }

        private static bool JDB_Rename_LotRecipe(IntPtr Recipe_New_Name, IntPtr Recipe_Old_Name)
        {
            if (System.Environment.Is64BitProcess)
            {
                // The new name comes first and the old name second. Swapping the arguments would
                // rename in the opposite direction.
                return _dll_JDB_Rename_LotRecipe_x64(Recipe_New_Name, Recipe_Old_Name) == 1 ? true : false;
            }
            else
            {
                return _dll_JDB_Rename_LotRecipe_x86(Recipe_New_Name, Recipe_Old_Name) == 1 ? true : false;
            }
        }

        /// <summary>
        /// Both names are converted before the try and freed together in finally after the native
        /// call, in the same new-then-old order the native call expects.
        /// </summary>
        public static bool JDB_Rename_LotRecipe(string Recipe_New_Name, string Recipe_Old_Name)
        {
            IntPtr Recipe_New_Name_Ptr = Marshal.StringToHGlobalAnsi(Recipe_New_Name);
            IntPtr Recipe_Old_Name_Ptr = Marshal.StringToHGlobalAnsi(Recipe_Old_Name);
            bool b_result = false;

            try
            {
                b_result = JDB_Rename_LotRecipe(Recipe_New_Name_Ptr, Recipe_Old_Name_Ptr);
                return b_result;
            }
            catch (System.Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                Marshal.FreeHGlobal(Recipe_New_Name_Ptr);
                Marshal.FreeHGlobal(Recipe_Old_Name_Ptr);
            }

            return b_result;

        }

        //检查配方的情况，获取数量，并且获取所有的工步的数据
        //IntPtr List_ptr 是一个地址指针
        private static bool JDB_Get_ClusterRecipe_List(ref System.IntPtr Recipe_Ptr, ref int Item_Count)
        {
            if (System.Environment.Is64BitProcess)
            {
                // Same pointer-and-count output as the lot recipe list, but the array holds
                // ClusterRecipe_ItemPtr structs, which must be read with that struct's size.
                return _dll_JDB_Get_ClusterRecipe_List_x64(ref Recipe_Ptr, ref Item_Count) == 1 ? true : false;
            }
            else
            {
                return _dll_JDB_Get_ClusterRecipe_List_x86(ref Recipe_Ptr, ref Item_Count) == 1 ? true : false;
            }
        }

        //释放内存 
        private static void JDB_Free_ClusterRecipe_List(ref System.IntPtr Recipe_Ptr, int Item_Count)
        {
            if (System.Environment.Is64BitProcess)
            {
                // Takes the pointer and count from JDB_Get_ClusterRecipe_List or
                // JDB_Find_ClusterRecipe. The lot recipe free functions are not used for cluster
                // arrays.
                _dll_JDB_Free_ClusterRecipe_List_x64(ref Recipe_Ptr, Item_Count);
            }
            else
            {
                _dll_JDB_Free_ClusterRecipe_List_x86(ref Recipe_Ptr, Item_Count);
            }
        }

        /// <summary>
        /// Mirrors the lot recipe List overload. It clears the list, copies Item_Count cluster
        /// structs and their five strings, returns the native boolean, and frees the native array
        /// in finally when a pointer came back.
        /// </summary>
        public static bool JDB_Get_ClusterRecipe_List(ref List<ClusterRecipe_Item> Cluster_Recipe_List)
        {
            System.IntPtr Cluster_Recipe_Ptr = default(IntPtr);
            bool b_result = false;
            int Item_Count = default(int);

            try
            {
                Cluster_Recipe_List.Clear();
                b_result = JDB_Get_ClusterRecipe_List(ref Cluster_Recipe_Ptr, ref Item_Count);

                for (int i = 0; i < Item_Count; i++)
                {
                    ClusterRecipe_Item New_Recipe_Item;  //中间变量
                    New_Recipe_Item = new ClusterRecipe_Item();
                    // The offset uses SizeOf(ClusterRecipe_ItemPtr), so element i starts at base +
                    // i times the cluster struct size, whatever the lot struct size is.
                    ClusterRecipe_ItemPtr New_Recipe_Ptr = (ClusterRecipe_ItemPtr)Marshal.PtrToStructure(System.IntPtr.Add(Cluster_Recipe_Ptr, i * Marshal.SizeOf(typeof(ClusterRecipe_ItemPtr))), typeof(ClusterRecipe_ItemPtr));
                    New_Recipe_Item.Name = Marshal.PtrToStringAnsi(New_Recipe_Ptr.Name);
                    New_Recipe_Item.Group = Marshal.PtrToStringAnsi(New_Recipe_Ptr.Group);
                    New_Recipe_Item.User = Marshal.PtrToStringAnsi(New_Recipe_Ptr.User);
                    New_Recipe_Item.Time = Marshal.PtrToStringAnsi(New_Recipe_Ptr.Time);
                    New_Recipe_Item.Content = Marshal.PtrToStringAnsi(New_Recipe_Ptr.Content);
                    Cluster_Recipe_List.Add(New_Recipe_Item);
                }

                return b_result;
            }
            catch (System.Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                //释放内存
                if (Cluster_Recipe_Ptr != IntPtr.Zero)
                {
                    JDB_Free_ClusterRecipe_List(ref Cluster_Recipe_Ptr, Item_Count);
                }

            }

            return b_result;
        }

        //检查配方的情况，获取数量，并且获取所有的工步的数据
        //IntPtr List_ptr 是一个地址指针
        //读取所有的工步
        public static bool JDB_Get_ClusterRecipe_List(ref DataTable Cluster_Recipe_List)
        {
            // Mirrors the lot recipe DataTable overload. It adds any of the five text columns that
            // are missing, clears the old rows outside the try, and fills one row per native
            // cluster struct.
            System.IntPtr Cluster_Recipe_Ptr = default(IntPtr);
            int Item_Count = default(int);
            bool b_result = false;

            Cluster_Recipe_List.Clear();
            if (!Cluster_Recipe_List.Columns.Contains("Name"))
            {
                Cluster_Recipe_List.Columns.Add("Name");
            }
            if (!Cluster_Recipe_List.Columns.Contains("Group"))
            {
                Cluster_Recipe_List.Columns.Add("Group");
            }
            if (!Cluster_Recipe_List.Columns.Contains("User"))
            {
                Cluster_Recipe_List.Columns.Add("User");
            }
            if (!Cluster_Recipe_List.Columns.Contains("Time"))
            {
                Cluster_Recipe_List.Columns.Add("Time");
            }
            if (!Cluster_Recipe_List.Columns.Contains("Content"))
            {
                Cluster_Recipe_List.Columns.Add("Content");
            }

            try
            {
                b_result = JDB_Get_ClusterRecipe_List(ref Cluster_Recipe_Ptr, ref Item_Count);

                for (int i = 0; i < Item_Count; i++)
                {
                    ClusterRecipe_ItemPtr New_Recipe_Ptr = (ClusterRecipe_ItemPtr)Marshal.PtrToStructure(System.IntPtr.Add(Cluster_Recipe_Ptr, i * Marshal.SizeOf(typeof(ClusterRecipe_ItemPtr))), typeof(ClusterRecipe_ItemPtr));

                    DataRow row = Cluster_Recipe_List.NewRow();
                    row["Name"] = Marshal.PtrToStringAnsi(New_Recipe_Ptr.Name);
                    row["Group"] = Marshal.PtrToStringAnsi(New_Recipe_Ptr.Group);
                    row["User"] = Marshal.PtrToStringAnsi(New_Recipe_Ptr.User);
                    row["Time"] = Marshal.PtrToStringAnsi(New_Recipe_Ptr.Time);
                    row["Content"] = Marshal.PtrToStringAnsi(New_Recipe_Ptr.Content);
                    Cluster_Recipe_List.Rows.Add(row);

                }

                // As with lot recipes, sorting replaces the caller's reference with a new table
                // ordered by Name. Tables with zero or one row keep their original reference.
                if (Item_Count > 1)
                {
                    Cluster_Recipe_List.DefaultView.Sort = "Name";
                    Cluster_Recipe_List = Cluster_Recipe_List.DefaultView.ToTable();
                }

                return b_result;
            }
            catch (System.Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                //释放内存
                if (Cluster_Recipe_Ptr != IntPtr.Zero)
                {
                    JDB_Free_ClusterRecipe_List(ref Cluster_Recipe_Ptr, Item_Count);
                }

            }

            return b_result;
        }

        //检查配方的情况，获取数量，并且获取所有的工步的数据
        //IntPtr List_ptr 是一个地址指针
        private static bool JDB_Find_ClusterRecipe(IntPtr Recipe_Name, ref System.IntPtr Recipe_Ptr, ref int Item_Count)
        {
            if (System.Environment.Is64BitProcess)
            {
                // Returns, through Recipe_Ptr and Item_Count, only the cluster records that match
                // the name pointer, in the same array layout as the full cluster list.
                return _dll_JDB_Find_ClusterRecipe_x64(Recipe_Name, ref Recipe_Ptr, ref Item_Count) == 1 ? true : false;
            }
            else
            {
                return _dll_JDB_Find_ClusterRecipe_x86(Recipe_Name, ref Recipe_Ptr, ref Item_Count) == 1 ? true : false;
            }
        }

        /// <summary>
        /// Unlike JDB_Find_LotRecipe, this returns the native boolean rather than the count.
        /// Cluster_Recipe_List is not cleared first, so matches are appended after whatever entries
        /// it already holds.
        /// </summary>
        public static bool JDB_Find_ClusterRecipe(string Recipe_Name, ref List<ClusterRecipe_Item> Cluster_Recipe_List)
        {
            IntPtr Recipe_Name_Ptr = Marshal.StringToHGlobalAnsi(Recipe_Name);
            System.IntPtr Cluster_Recipe_Ptr = default(IntPtr);
            int Item_Count = default(int);
            bool b_result = false;

            try
            {
                b_result = JDB_Find_ClusterRecipe(Recipe_Name_Ptr, ref Cluster_Recipe_Ptr, ref Item_Count);
                for (int i = 0; i < Item_Count; i++)
                {
                    ClusterRecipe_Item New_Recipe_Item;  //中间变量
                    New_Recipe_Item = new ClusterRecipe_Item();
                    ClusterRecipe_ItemPtr New_Recipe_Ptr = (ClusterRecipe_ItemPtr)Marshal.PtrToStructure(System.IntPtr.Add(Cluster_Recipe_Ptr, i * Marshal.SizeOf(typeof(ClusterRecipe_ItemPtr))), typeof(ClusterRecipe_ItemPtr));
                    New_Recipe_Item.Name = Marshal.PtrToStringAnsi(New_Recipe_Ptr.Name);
                    New_Recipe_Item.Group = Marshal.PtrToStringAnsi(New_Recipe_Ptr.Group);
                    New_Recipe_Item.User = Marshal.PtrToStringAnsi(New_Recipe_Ptr.User);
                    New_Recipe_Item.Time = Marshal.PtrToStringAnsi(New_Recipe_Ptr.Time);
                    New_Recipe_Item.Content = Marshal.PtrToStringAnsi(New_Recipe_Ptr.Content);
                    Cluster_Recipe_List.Add(New_Recipe_Item);
                }

                return b_result;
            }
            catch (System.Exception ex)
            {
                JPrint.JPrint_Red("SyvaNex/Gui/AlmeLor", ex.ToString());
            }
            finally
            {
                //释放内存
                if (Cluster_Recipe_Ptr != IntPtr.Zero)
                {
                    JDB_Free_ClusterRecipe_List(ref Cluster_Recipe_Ptr, Item_Count);
                }
                // The name buffer is freed after the native result array, so it stays valid for
                // the whole native call and the copy loop.
                Marshal.FreeHGlobal(Recipe_Name_Ptr);

            }

            return b_result;
        }
        #endregion
    }
}
