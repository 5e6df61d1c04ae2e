/*
 * Binds the JDB class to the native AlmeLor library through P/Invoke, declaring each exported call
 * twice with identical signatures: once against AlmeLor_x64.dll and once against AlmeLor_x86.dll,
 * so a caller uses the declaration that matches the process's bitness. Every binding uses the
 * cdecl convention and the ANSI character set. Text goes in either as a raw IntPtr to an ANSI
 * buffer the caller builds and owns, or as a managed string the runtime converts for the call.
 * Data the native side produces comes back through a ref IntPtr, often with a ref int item count,
 * and most such reads have a Free declaration that takes the same pointer, and count where there
 * is one.
 */
using System;
using System.Runtime.InteropServices;

namespace SyvaNex.AlmeLor
{
    public partial class JDB
    {
        // Native entry points of the AlmeLor database library that the wrappers in the other JDB
        // pieces call. Where two wrapper overloads pass different arguments, the longer form binds
        // its own "_Ex" entry point.

        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Set_Path_x64(IntPtr Path);
        /// <summary>
        /// Declaring both bitness variants is harmless because the runtime resolves a DllImport
        /// only at its first call. Calling the x86 binding from a 64-bit process, or the reverse,
        /// fails at that first call with BadImageFormatException when the DLL cannot be loaded. The
        /// path arrives as a bare IntPtr, so CharSet.Ansi does not convert it. The caller must pass
        /// a pointer to a null-terminated ANSI string that stays valid for the whole call.
        /// </summary>
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Set_Path_x86(IntPtr Path);

        /// <summary>
        /// The IntPtr is passed by value, so the native side can only write the path into a buffer
        /// the caller has already allocated. No length goes with it, so that buffer must be large
        /// enough for whatever the library writes.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Get_Path_x64(IntPtr Path);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Get_Path_x86(IntPtr Path);

        /// <summary>
        /// Both parameters are ref, so native code receives their addresses and writes back a
        /// pointer to the list it built and the number of entries in it. The block is allocated
        /// inside the native library, so it is released through the library's own Free declaration,
        /// passing this pointer and this count.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Get_LotRecipe_List_x64(ref IntPtr Recipe_Ptr, ref int Item_Count);
        /// <summary>
        /// Same signature as the x64 line with only the DLL changed. Under x86 the IntPtr values
        /// are 4 bytes wide rather than 8, while Item_Count stays a 4-byte int on both.
        /// </summary>
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Get_LotRecipe_List_x86(ref IntPtr Recipe_Ptr, ref int Item_Count);

        /// <summary>
        /// The search name goes in as a caller-owned ANSI pointer. Results come back in the same
        /// ref IntPtr and ref int shape that Get_LotRecipe_List fills.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Find_LotRecipe_x64(IntPtr Recipe_Name, ref IntPtr Recipe_Ptr, ref int Item_Count);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Find_LotRecipe_x86(IntPtr Recipe_Name, ref IntPtr Recipe_Ptr, ref int Item_Count);

        /// <summary>
        /// The pointer is passed by ref, so the native side is able to change the caller's variable
        /// while freeing. The count is passed by value and must be the Item_Count returned with
        /// that pointer, because nothing else tells the native side how many entries to walk.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Free_LotRecipe_List_x64(ref IntPtr Recipe_Ptr, int Item_Count);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Free_LotRecipe_List_x86(ref IntPtr Recipe_Ptr, int Item_Count);

        /// <summary>
        /// Unlike the list form, there is no count here. The native side writes a pointer to one
        /// recipe into Recipe_Ptr, and that single pointer is the shape _dll_JDB_Free_LotRecipe
        /// accepts.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Get_LotRecipe_x64(IntPtr Recipe_Name, ref IntPtr Recipe_Ptr);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Get_LotRecipe_x86(IntPtr Recipe_Name, ref IntPtr Recipe_Ptr);

        /// <summary>
        /// Single-item counterpart of the list Free: only the pointer is passed, with no count.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Free_LotRecipe_x64(ref IntPtr Recipe_Ptr);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Free_LotRecipe_x86(ref IntPtr Recipe_Ptr);

        /// <summary>
        /// Same out-pointer and count shape as the full recipe list. The Free declaration below
        /// takes this pointer and count back.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Get_LotRecipe_Name_List_x64(ref IntPtr Recipe_Ptr, ref int Item_Count);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Get_LotRecipe_Name_List_x86(ref IntPtr Recipe_Ptr, ref int Item_Count);

        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Free_LotRecipe_Name_List_x64(ref IntPtr Recipe_Ptr, int Item_Count);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Free_LotRecipe_Name_List_x86(ref IntPtr Recipe_Ptr, int Item_Count);

        /// <summary>
        /// The recipe structure is passed by ref, so native code works through its address. Because
        /// ref marshals in both directions, any fields the library writes are visible in the
        /// caller's struct after the call returns.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_New_LotRecipe_x64(ref LotRecipe_ItemPtr Recipe_Ptr);
        /// <summary>
        /// On x86 the Cdecl setting matters: the caller pops the arguments after return, so it has
        /// to agree with how the native function was built. On x64 there is a single calling
        /// convention and the setting is ignored.
        /// </summary>
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_New_LotRecipe_x86(ref LotRecipe_ItemPtr Recipe_Ptr);

        /// <summary>
        /// RECIPE_STATUS travels as a plain 32-bit int alongside the struct. The values it accepts
        /// are defined by the native library, not by this declaration.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Modify_LotRecipe_x64(ref LotRecipe_ItemPtr Recipe, int RECIPE_STATUS);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Modify_LotRecipe_x86(ref LotRecipe_ItemPtr Recipe, int RECIPE_STATUS);

        /// <summary>
        /// Same by-reference struct passing as New and Modify, without the extra int.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Save_LotRecipe_x64(ref LotRecipe_ItemPtr Recipe);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Save_LotRecipe_x86(ref LotRecipe_ItemPtr Recipe);

        /// <summary>
        /// The recipe is identified only by a caller-built ANSI name pointer. Nothing else about
        /// the recipe is sent.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Delete_LotRecipe_x64(IntPtr Recipe_Name);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Delete_LotRecipe_x86(IntPtr Recipe_Name);

        /// <summary>
        /// Takes no arguments at all, so it cannot be narrowed to a single recipe. The int result
        /// is its only output.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Delete_LotRecipe_Table_x64();
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Delete_LotRecipe_Table_x86();

        /// <summary>
        /// The new name comes first, then the old name. The login rename and edit declarations
        /// further down take the old name first. Swapping the two pointers in a wrapper would
        /// rename in the wrong direction.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Rename_LotRecipe_x64(IntPtr Recipe_New_Name, IntPtr Recipe_Old_Name);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Rename_LotRecipe_x86(IntPtr Recipe_New_Name, IntPtr Recipe_Old_Name);

        /// <summary>
        /// The cluster recipe declarations mirror the lot recipe set one for one. They differ only
        /// in entry point names and in using the ClusterRecipe_ItemPtr struct for New, Modify and
        /// Save.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Get_ClusterRecipe_List_x64(ref IntPtr Recipe_Ptr, ref int Item_Count);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Get_ClusterRecipe_List_x86(ref IntPtr Recipe_Ptr, ref int Item_Count);

        /// <summary>
        /// As with the lot list, the count must equal the Item_Count that was returned alongside
        /// this pointer.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Free_ClusterRecipe_List_x64(ref IntPtr Recipe_Ptr, int Item_Count);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Free_ClusterRecipe_List_x86(ref IntPtr Recipe_Ptr, int Item_Count);

        /// <summary>
        /// Name pointer in, pointer and count out, the same shape as Get_ClusterRecipe_List.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Find_ClusterRecipe_x64(IntPtr Recipe_Name, ref IntPtr Recipe_Ptr, ref int Item_Count);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Find_ClusterRecipe_x86(IntPtr Recipe_Name, ref IntPtr Recipe_Ptr, ref int Item_Count);

        /// <summary>
        /// Single-recipe read with no count. The pointer written here has the shape
        /// _dll_JDB_Free_ClusterRecipe takes.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Get_ClusterRecipe_x64(IntPtr Recipe_Name, ref IntPtr Recipe_Ptr);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Get_ClusterRecipe_x86(IntPtr Recipe_Name, ref IntPtr Recipe_Ptr);

        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Free_ClusterRecipe_x64(ref IntPtr Recipe_Ptr);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Free_ClusterRecipe_x86(ref IntPtr Recipe_Ptr);

        /// <summary>
        /// Name-only listing in the pointer-and-count form. The matching Free below takes the same
        /// pair.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Get_ClusterRecipe_Name_List_x64(ref IntPtr Recipe_Ptr, ref int Item_Count);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Get_ClusterRecipe_Name_List_x86(ref IntPtr Recipe_Ptr, ref int Item_Count);

        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Free_ClusterRecipe_Name_List_x64(ref IntPtr Recipe_Ptr, int Item_Count);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Free_ClusterRecipe_Name_List_x86(ref IntPtr Recipe_Ptr, int Item_Count);

        /// <summary>
        /// The ClusterRecipe_ItemPtr is passed by ref, so any fields the native side writes come
        /// back into the caller's struct.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_New_ClusterRecipe_x64(ref ClusterRecipe_ItemPtr Recipe_Ptr);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_New_ClusterRecipe_x86(ref ClusterRecipe_ItemPtr Recipe_Ptr);

        /// <summary>
        /// Same struct plus a plain int status, as in the lot recipe Modify.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Modify_ClusterRecipe_x64(ref ClusterRecipe_ItemPtr Recipe, int RECIPE_STATUS);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Modify_ClusterRecipe_x86(ref ClusterRecipe_ItemPtr Recipe, int RECIPE_STATUS);

        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Save_ClusterRecipe_x64(ref ClusterRecipe_ItemPtr Recipe);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Save_ClusterRecipe_x86(ref ClusterRecipe_ItemPtr Recipe);

        /// <summary>
        /// Deletes by name alone, through a caller-owned ANSI pointer that must stay valid until
        /// the call returns.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Delete_ClusterRecipe_x64(IntPtr Recipe_Name);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Delete_ClusterRecipe_x86(IntPtr Recipe_Name);

        /// <summary>
        /// Argument-free, like the lot recipe table delete. The int result is the only feedback.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Delete_ClusterRecipe_Table_x64();
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Delete_ClusterRecipe_Table_x86();

        /// <summary>
        /// Uses the same new-then-old order as the lot recipe rename.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Rename_ClusterRecipe_x64(IntPtr Recipe_New_Name, IntPtr Recipe_Old_Name);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Rename_ClusterRecipe_x86(IntPtr Recipe_New_Name, IntPtr Recipe_Old_Name);

        /// <summary>
        /// Most PM recipe calls take a PM_Name pointer in front of their other arguments. The Free
        /// calls take only the pointer and count. New, Modify, Save and the table delete take no
        /// PM_Name.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Get_PM_Recipe_List_x64(IntPtr PM_Name, ref IntPtr Recipe_Ptr, ref int Item_Count);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Get_PM_Recipe_List_x86(IntPtr PM_Name, ref IntPtr Recipe_Ptr, ref int Item_Count);

        /// <summary>
        /// No PM_Name is passed here, only the pointer and count returned by the list call.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Free_PM_Recipe_List_x64(ref IntPtr Recipe_Ptr, int Item_Count);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Free_PM_Recipe_List_x86(ref IntPtr Recipe_Ptr, int Item_Count);

        /// <summary>
        /// PM_Name and Recipe_Name are both caller-built ANSI pointers, in that order. Output is a
        /// pointer and count, as in the recipe finds above.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Find_PM_Recipe_x64(IntPtr PM_Name, IntPtr Recipe_Name, ref IntPtr Recipe_Ptr, ref int Item_Count);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Find_PM_Recipe_x86(IntPtr PM_Name, IntPtr Recipe_Name, ref IntPtr Recipe_Ptr, ref int Item_Count);

        /// <summary>
        /// One of the few bindings that take managed strings. Because of CharSet.Ansi, the runtime
        /// converts each string to a null-terminated ANSI copy for the duration of the call, so the
        /// caller needs no unmanaged buffer. Characters outside the ANSI code page may not survive
        /// that conversion.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Set_PM_Recipe_Unit_x64(string PM_Name, string Unit_Name);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Set_PM_Recipe_Unit_x86(string PM_Name, string Unit_Name);

        /// <summary>
        /// Reads one recipe under one PM. The pointer written into Recipe_Ptr has the shape
        /// _dll_JDB_Free_PM_Recipe takes.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Get_PM_Recipe_x64(IntPtr PM_Name, IntPtr Recipe_Name, ref IntPtr Recipe_Ptr);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Get_PM_Recipe_x86(IntPtr PM_Name, IntPtr Recipe_Name, ref IntPtr Recipe_Ptr);

        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Free_PM_Recipe_x64(ref IntPtr Recipe_Ptr);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Free_PM_Recipe_x86(ref IntPtr Recipe_Ptr);

        /// <summary>
        /// PM-scoped version of the name list, returning a pointer and count.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Get_PM_Recipe_Name_List_x64(IntPtr PM_Name, ref IntPtr Recipe_Ptr, ref int Item_Count);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Get_PM_Recipe_Name_List_x86(IntPtr PM_Name, ref IntPtr Recipe_Ptr, ref int Item_Count);

        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Free_PM_Recipe_Name_List_x64(ref IntPtr Recipe_Ptr, int Item_Count);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Free_PM_Recipe_Name_List_x86(ref IntPtr Recipe_Ptr, int Item_Count);

        /// <summary>
        /// Unlike the PM lookups, there is no PM_Name argument here; only the PM_Recipe_ItemPtr
        /// struct is passed, by ref.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_New_PM_Recipe_x64(ref PM_Recipe_ItemPtr Recipe_Ptr);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_New_PM_Recipe_x86(ref PM_Recipe_ItemPtr Recipe_Ptr);

        /// <summary>
        /// Same struct plus int status pattern as the lot and cluster Modify calls.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Modify_PM_Recipe_x64(ref PM_Recipe_ItemPtr Recipe, int RECIPE_STATUS);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Modify_PM_Recipe_x86(ref PM_Recipe_ItemPtr Recipe, int RECIPE_STATUS);

        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Save_PM_Recipe_x64(ref PM_Recipe_ItemPtr Recipe);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Save_PM_Recipe_x86(ref PM_Recipe_ItemPtr Recipe);

        /// <summary>
        /// PM name first, recipe name second, both as ANSI pointers owned by the caller.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Delete_PM_Recipe_x64(IntPtr PM_Name, IntPtr Recipe_Name);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Delete_PM_Recipe_x86(IntPtr PM_Name, IntPtr Recipe_Name);

        /// <summary>
        /// Takes no PM_Name even though the single delete above needs one, so nothing here limits
        /// it to one PM.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Delete_PM_Recipe_Table_x64();
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Delete_PM_Recipe_Table_x86();

        /// <summary>
        /// PM_Name comes first, then the new and old names in the same new-then-old order as the
        /// other recipe renames.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Rename_PM_Recipe_x64(IntPtr PM_Name, IntPtr Recipe_New_Name, IntPtr Recipe_Old_Name);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Rename_PM_Recipe_x86(IntPtr PM_Name, IntPtr Recipe_New_Name, IntPtr Recipe_Old_Name);

        /// <summary>
        /// Connect and Disconnect for the configuration calls take no arguments, so no handle
        /// passes back to managed code. Any state they set up or tear down is held inside the
        /// native library, and matching the two relies on call order alone.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Connect_Config_x64();
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Connect_Config_x86();

        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Disconnect_Config_x64();
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Disconnect_Config_x86();

        /// <summary>
        /// Mixes both string styles: IO_Name is a caller-owned ANSI pointer, while Table_Name is a
        /// managed string the runtime converts. The value comes back through IO_Value as a native
        /// pointer, and _dll_JDB_Free_Config takes a pointer of that shape.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Get_Config_x64(IntPtr IO_Name, ref IntPtr IO_Value, string Table_Name);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Get_Config_x86(IntPtr IO_Name, ref IntPtr IO_Value, string Table_Name);

        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Free_Config_x64(ref IntPtr IO_Value);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Free_Config_x86(ref IntPtr IO_Value);

        /// <summary>
        /// Same pointer-and-count output as the recipe lists, with the table chosen by a managed
        /// string.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Get_Config_List_x64(ref IntPtr Config_List, ref int Item_Count, string Table_Name);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Get_Config_List_x86(ref IntPtr Config_List, ref int Item_Count, string Table_Name);

        /// <summary>
        /// The only Free declaration here that returns int rather than void, so its result can be
        /// checked.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Free_Config_List_x64(ref IntPtr Config_List, int Item_Count);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Free_Config_List_x86(ref IntPtr Config_List, int Item_Count);

        /// <summary>
        /// The array is marshaled as a pointer to its first element, so the native side never sees
        /// its length. Item_Count has to be supplied separately and must not exceed the array's
        /// Length, or the native side reads past its end.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Save_Config_x64(Config_ItemPtr[] Config_List, int Item_Count, string Table_Name);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Save_Config_x86(Config_ItemPtr[] Config_List, int Item_Count, string Table_Name);

        /// <summary>
        /// Unlike Save_Config, the list arrives as a raw IntPtr. The caller lays out the entries in
        /// unmanaged memory itself and keeps that block alive through the call, and Item_Count says
        /// how many entries it holds.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Delete_Config_x64(IntPtr Config_List, int Item_Count, string Table_Name);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Delete_Config_x86(IntPtr Config_List, int Item_Count, string Table_Name);

        /// <summary>
        /// Argument-free Connect and Disconnect pair for the login calls below, the same shape as
        /// the configuration pair.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Connect_Login_x64();
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Connect_Login_x86();

        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Disconnect_Login_x64();
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Disconnect_Login_x86();

        /// <summary>
        /// Group list in the usual pointer-and-count form. The Free declaration below takes the
        /// same pair.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Get_LoginGroup_List_x64(ref IntPtr LoginGroup_List, ref int Item_Count);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Get_LoginGroup_List_x86(ref IntPtr LoginGroup_List, ref int Item_Count);

        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Free_LoginGroup_List_x64(ref IntPtr LoginGroup_List, int Item_Count);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Free_LoginGroup_List_x86(ref IntPtr LoginGroup_List, int Item_Count);

        /// <summary>
        /// With no EntryPoint, the runtime looks up the export by the managed method name, here
        /// _dll_JDB_Get_LoginUser_List_x64. Because CharSet.Ansi is set and ExactSpelling is left
        /// false, it also tries that name with an A suffix if the plain name is not exported.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Get_LoginUser_List_x64(ref IntPtr LoginUser_List, ref int Item_Count);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Get_LoginUser_List_x86(ref IntPtr LoginUser_List, ref int Item_Count);

        /// <summary>
        /// Shares its managed name with the two-argument declaration above, so C# picks between
        /// them by argument list, and a leading int GroupID selects this one. Its EntryPoint names
        /// the same export in both DLLs, with no _dll_ prefix and no bitness suffix, unlike the
        /// default-named bindings.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "JDB_Get_LoginUser_List_Ex")]
        private static extern int _dll_JDB_Get_LoginUser_List_x64(int GroupID, ref IntPtr LoginUser_List, ref int Item_Count);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "JDB_Get_LoginUser_List_Ex")]
        private static extern int _dll_JDB_Get_LoginUser_List_x86(int GroupID, ref IntPtr LoginUser_List, ref int Item_Count);

        /// <summary>
        /// Takes the pointer and count from either Get_LoginUser_List overload, since both return
        /// the same shape.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Free_LoginUser_List_x64(ref IntPtr LoginUser_List, int Item_Count);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Free_LoginUser_List_x86(ref IntPtr LoginUser_List, int Item_Count);

        /// <summary>
        /// Array-plus-count form, like Save_Config. The count must not exceed the entries actually
        /// in the array.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Save_LoginGroup_x64(LoginGroup_ItemPtr[] LoginGroup_List, int Item_Count);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Save_LoginGroup_x86(LoginGroup_ItemPtr[] LoginGroup_List, int Item_Count);

        /// <summary>
        /// Same array-plus-count form as the group save, using LoginUser_ItemPtr entries.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Save_LoginUser_x64(LoginUser_ItemPtr[] LoginUser_List, int Item_Count);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Save_LoginUser_x86(LoginUser_ItemPtr[] LoginUser_List, int Item_Count);

        /// <summary>
        /// All three texts are caller-built ANSI pointers. Each must stay allocated until the call
        /// returns.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Add_UserLog_x64(IntPtr User_Name, IntPtr Group_Name, IntPtr Log_Text);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Add_UserLog_x86(IntPtr User_Name, IntPtr Group_Name, IntPtr Log_Text);

        /// <summary>
        /// Group_ID is an int passed by ref, so the native side writes the id it finds into the
        /// caller's variable. The int return value is separate from that id.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Get_LoginGroupID_x64(IntPtr Group_Name, ref int Group_ID);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Get_LoginGroupID_x86(IntPtr Group_Name, ref int Group_ID);

        /// <summary>
        /// The reverse of the previous lookup: the id goes in by value and the name comes back as a
        /// pointer written by the native side, which is the shape _dll_JDB_Free_LoginGroupName
        /// takes.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Get_LoginGroupName_x64(int Group_ID, ref IntPtr Group_Name);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Get_LoginGroupName_x86(int Group_ID, ref IntPtr Group_Name);

        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Free_LoginGroupName_x64(ref IntPtr Group_Name);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Free_LoginGroupName_x86(ref IntPtr Group_Name);

        /// <summary>
        /// Deletion takes whole item structs rather than names, in the same array-plus-count form
        /// as Save_LoginGroup.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Delete_LoginGroup_x64(LoginGroup_ItemPtr[] LoginGroup_List, int Item_Count);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Delete_LoginGroup_x86(LoginGroup_ItemPtr[] LoginGroup_List, int Item_Count);

        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Delete_LoginUser_x64(LoginUser_ItemPtr[] LoginUser_List, int Item_Count);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Delete_LoginUser_x86(LoginUser_ItemPtr[] LoginUser_List, int Item_Count);

        /// <summary>
        /// The old name comes before the new name here, the opposite of the recipe renames.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Rename_LoginGroup_x64(IntPtr Old_Name, IntPtr New_Name);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Rename_LoginGroup_x86(IntPtr Old_Name, IntPtr New_Name);

        /// <summary>
        /// Adds New_Level as a plain int after the same old-then-new name pair as the group rename.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Edit_LoginGroup_x64(IntPtr Old_Name, IntPtr New_Name, int New_Level);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Edit_LoginGroup_x86(IntPtr Old_Name, IntPtr New_Name, int New_Level);

        /// <summary>
        /// Old-then-new order, matching the group rename rather than the recipe renames.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Rename_LoginUser_x64(IntPtr Old_Name, IntPtr New_Name);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Rename_LoginUser_x86(IntPtr Old_Name, IntPtr New_Name);

        /// <summary>
        /// The password travels like the names, as a pointer to caller-built ANSI text, and
        /// New_GroupID goes as an int. The buffer holding the password belongs to the caller, who
        /// clears and frees it after the call.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Edit_LoginUser_x64(IntPtr Old_Name, IntPtr New_Name, IntPtr New_Password, int New_GroupID);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Edit_LoginUser_x86(IntPtr Old_Name, IntPtr New_Name, IntPtr New_Password, int New_GroupID);

        /// <summary>
        /// Returns nothing. The only output is the pointer the native side writes into Table_Name.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_New_Log_Table_Name_x64(ref IntPtr Table_Name);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_New_Log_Table_Name_x86(ref IntPtr Table_Name);

        /// <summary>
        /// Sends a table name and reports back only through the int result.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Check_Log_TableName_x64(IntPtr Table_Name);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Check_Log_TableName_x86(IntPtr Table_Name);

        /// <summary>
        /// Argument-free Connect and Disconnect pair for the alarm log calls that follow.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Connect_AlarmLog_x64();
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Connect_AlarmLog_x86();

        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Disconnect_AlarmLog_x64();
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Disconnect_AlarmLog_x86();

        /// <summary>
        /// Table names come back as a pointer and count. The Free declaration below takes the same
        /// pair.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Get_AlarmLog_Name_List_x64(ref IntPtr Table_Name_List, ref int Item_Count);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Get_AlarmLog_Name_List_x86(ref IntPtr Table_Name_List, ref int Item_Count);

        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Free_AlarmLog_Name_List_x64(ref IntPtr Table_Name_List, int Item_Count);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Free_AlarmLog_Name_List_x86(ref IntPtr Table_Name_List, int Item_Count);

        /// <summary>
        /// Selects one table by name and returns its entries as a pointer and count, the pair
        /// _dll_JDB_Free_AlarmLog takes.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Get_AlarmLog_x64(IntPtr Table_Name, ref IntPtr log_Item_List, ref int Item_Count);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Get_AlarmLog_x86(IntPtr Table_Name, ref IntPtr log_Item_List, ref int Item_Count);

        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Free_AlarmLog_x64(ref IntPtr log_Item_List, int Item_Count);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Free_AlarmLog_x86(ref IntPtr log_Item_List, int Item_Count);

        /// <summary>
        /// Adds one entry, passed by ref as an AlarmLog_ItemPtr struct, into the table named by the
        /// pointer.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Add_AlarmLog_x64(IntPtr Table_Name, ref AlarmLog_ItemPtr log_Item);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Add_AlarmLog_x86(IntPtr Table_Name, ref AlarmLog_ItemPtr log_Item);

        /// <summary>
        /// Key first, table second. Every ProcessLog call that takes both uses the same
        /// key-then-table order.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Delete_DataLog_x64(IntPtr Key_Name, IntPtr Table_Name);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Delete_DataLog_x86(IntPtr Key_Name, IntPtr Table_Name);

        /// <summary>
        /// Poll_Time is a plain int; its unit is set by the native library, not by this
        /// declaration.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Add_DataLog_IO_x64(IntPtr Key_Name, IntPtr IO_Name, int Poll_Time);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Add_DataLog_IO_x86(IntPtr Key_Name, IntPtr IO_Name, int Poll_Time);

        /// <summary>
        /// Entries for one key come back as a pointer and count, released through the declaration
        /// below with the same pair.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Get_DataLog_IO_x64(IntPtr Key_Name, ref IntPtr log_Item_List, ref int Item_Count);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Get_DataLog_IO_x86(IntPtr Key_Name, ref IntPtr log_Item_List, ref int Item_Count);

        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Free_DataLog_IO_x64(ref IntPtr log_Item_List, int Item_Count);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Free_DataLog_IO_x86(ref IntPtr log_Item_List, int Item_Count);

        /// <summary>
        /// This one-argument form keeps the default export name. The overload below adds IO_Name
        /// and binds JDB_Delete_DataLog_IO_Ex instead.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Delete_DataLog_IO_x64(IntPtr Key_Name);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Delete_DataLog_IO_x86(IntPtr Key_Name);

        /// <summary>
        /// C# overload resolution picks this declaration when an IO_Name pointer is supplied.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "JDB_Delete_DataLog_IO_Ex")]
        private static extern int _dll_JDB_Delete_DataLog_IO_x64(IntPtr Key_Name, IntPtr IO_Name);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "JDB_Delete_DataLog_IO_Ex")]
        private static extern int _dll_JDB_Delete_DataLog_IO_x86(IntPtr Key_Name, IntPtr IO_Name);

        /// <summary>
        /// Unlike the other Connect calls, connect and disconnect for the process log each take a
        /// Key_Name pointer, so each call names a key.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Connect_ProcessLog_x64(IntPtr Key_Name);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Connect_ProcessLog_x86(IntPtr Key_Name);

        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Disconnect_ProcessLog_x64(IntPtr Key_Name);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Disconnect_ProcessLog_x86(IntPtr Key_Name);

        /// <summary>
        /// Key-scoped table name list, returned as a pointer and count.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Get_ProcessLog_Name_List_x64(IntPtr Key_Name, ref IntPtr Table_Name_List, ref int Item_Count);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Get_ProcessLog_Name_List_x86(IntPtr Key_Name, ref IntPtr Table_Name_List, ref int Item_Count);

        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Free_ProcessLog_Name_List_x64(ref IntPtr Table_Name_List, int Item_Count);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Free_ProcessLog_Name_List_x86(ref IntPtr Table_Name_List, int Item_Count);

        /// <summary>
        /// Key and table both go in as ANSI pointers. Entries come back as a pointer and count,
        /// matching _dll_JDB_Free_ProcessLog.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Get_ProcessLog_x64(IntPtr Key_Name, IntPtr Table_Name, ref IntPtr log_Item_List, ref int Item_Count);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Get_ProcessLog_x86(IntPtr Key_Name, IntPtr Table_Name, ref IntPtr log_Item_List, ref int Item_Count);

        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Free_ProcessLog_x64(ref IntPtr log_Item_List, int Item_Count);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Free_ProcessLog_x86(ref IntPtr log_Item_List, int Item_Count);

        /// <summary>
        /// Returns a single entry without a count by filling the caller's ProcessLog_ItemPtr struct
        /// in place. Because ref marshals in both directions, the caller's struct holds whatever
        /// the native side wrote.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Get_Last_ProcessLog_x64(IntPtr Key_Name, IntPtr Table_Name, ref ProcessLog_ItemPtr log_Item);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Get_Last_ProcessLog_x86(IntPtr Key_Name, IntPtr Table_Name, ref ProcessLog_ItemPtr log_Item);

        /// <summary>
        /// Takes a key but no table name. Results come back as a pointer and count, like the other
        /// log reads.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Get_Today_ProcessLog_x64(IntPtr Key_Name, ref IntPtr log_Item_List, ref int Item_Count);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Get_Today_ProcessLog_x86(IntPtr Key_Name, ref IntPtr log_Item_List, ref int Item_Count);

        /// <summary>
        /// Writes one entry using the same ProcessLog_ItemPtr struct, passed by ref, that
        /// Get_Last_ProcessLog fills.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Add_ProcessLog_x64(IntPtr Key_Name, IntPtr Table_Name, ref ProcessLog_ItemPtr log_Item);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Add_ProcessLog_x86(IntPtr Key_Name, IntPtr Table_Name, ref ProcessLog_ItemPtr log_Item);

        /// <summary>
        /// Only the key and table go in. The int result is the sole output.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Find_ProcessLog_x64(IntPtr Key_Name, IntPtr Table_Name);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Find_ProcessLog_x86(IntPtr Key_Name, IntPtr Table_Name);

        /// <summary>
        /// Same key-then-table arguments as Find, with nothing returned but the int.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Delete_ProcessLog_x64(IntPtr Key_Name, IntPtr Table_Name);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Delete_ProcessLog_x86(IntPtr Key_Name, IntPtr Table_Name);

        /// <summary>
        /// Same argument shape as Delete_ProcessLog: key and table pointers, and an int result.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Outdate_ProcessLog_x64(IntPtr Key_Name, IntPtr Table_Name);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Outdate_ProcessLog_x86(IntPtr Key_Name, IntPtr Table_Name);

        /// <summary>
        /// IsAuto is a managed bool with no MarshalAs attribute, so by default it is passed as a
        /// 4-byte Win32 BOOL holding 0 or 1.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_New_ProcessID_x64(IntPtr Key_Name, IntPtr Table_Name, bool IsAuto);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_New_ProcessID_x86(IntPtr Key_Name, IntPtr Table_Name, bool IsAuto);

        /// <summary>
        /// Argument-free Connect and Disconnect pair for the lot log calls, with no key, unlike the
        /// process log pair.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Connect_LotLog_x64();
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Connect_LotLog_x86();

        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Disconnect_LotLog_x64();
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Disconnect_LotLog_x86();

        /// <summary>
        /// Lot log table names come back as a pointer and count.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Get_LotLog_Name_List_x64(ref IntPtr Table_Name_List, ref int Item_Count);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Get_LotLog_Name_List_x86(ref IntPtr Table_Name_List, ref int Item_Count);

        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Free_LotLog_Name_List_x64(ref IntPtr Table_Name_List, int Item_Count);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Free_LotLog_Name_List_x86(ref IntPtr Table_Name_List, int Item_Count);

        /// <summary>
        /// Entries of one named lot log table come back as a pointer and count.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Get_LotLog_x64(IntPtr Table_Name, ref IntPtr log_Item_List, ref int Item_Count);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int _dll_JDB_Get_LotLog_x86(IntPtr Table_Name, ref IntPtr log_Item_List, ref int Item_Count);

        /// <summary>
        /// Takes the pointer-and-count pair that Get_LotLog fills, with the pointer by ref and the
        /// count by value.
        /// </summary>
        [DllImport("AlmeLor_x64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Free_LotLog_x64(ref IntPtr log_Item_List, int Item_Count);
        [DllImport("AlmeLor_x86.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void _dll_JDB_Free_LotLog_x86(ref IntPtr log_Item_List, int Item_Count);
    }
}
