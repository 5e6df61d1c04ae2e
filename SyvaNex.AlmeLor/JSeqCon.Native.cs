using System;
using System.Runtime.InteropServices;

namespace SyvaNex.AlmeLor
{
    public partial class JSeqCon
    {
        // Native entry points of the controller kernel that the wrappers in the other JSeqCon
        // pieces call. Where two wrapper overloads pass different arguments, the longer form binds
        // its own "_Ex" entry point.
        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Get_Annotation")]
        private static extern IntPtr _dll_JAnalog_Get_Annotation_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Get_Annotation")]
        private static extern IntPtr _dll_JAnalog_Get_Annotation_x64(int IO_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Get_Append")]
        private static extern IntPtr _dll_JAnalog_Get_Append_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Get_Append")]
        private static extern IntPtr _dll_JAnalog_Get_Append_x64(int IO_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Get_Decimal")]
        private static extern int _dll_JAnalog_Get_Decimal_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Get_Decimal")]
        private static extern int _dll_JAnalog_Get_Decimal_x64(int IO_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Get_IDrv_Name")]
        private static extern IntPtr _dll_JAnalog_Get_IDrv_Name_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Get_IDrv_Name")]
        private static extern IntPtr _dll_JAnalog_Get_IDrv_Name_x64(int IO_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Get_IDrv_Point")]
        private static extern int _dll_JAnalog_Get_IDrv_Point_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Get_IDrv_Point")]
        private static extern int _dll_JAnalog_Get_IDrv_Point_x64(int IO_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Get_IDrv_Type")]
        private static extern DRIVER_TYPE _dll_JAnalog_Get_IDrv_Type_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Get_IDrv_Type")]
        private static extern DRIVER_TYPE _dll_JAnalog_Get_IDrv_Type_x64(int IO_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Get_IParam")]
        private static extern void _dll_JAnalog_Get_IParam_x86(int IO_Point, IntPtr TPVarPtr_IParam);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Get_IParam")]
        private static extern void _dll_JAnalog_Get_IParam_x64(int IO_Point, IntPtr TPVarPtr_IParam);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Get_Init")]
        private static extern double _dll_JAnalog_Get_Init_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Get_Init")]
        private static extern double _dll_JAnalog_Get_Init_x64(int IO_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Get_Max")]
        private static extern double _dll_JAnalog_Get_Max_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Get_Max")]
        private static extern double _dll_JAnalog_Get_Max_x64(int IO_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Get_Min")]
        private static extern double _dll_JAnalog_Get_Min_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Get_Min")]
        private static extern double _dll_JAnalog_Get_Min_x64(int IO_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Get_Mode")]
        private static extern int _dll_JAnalog_Get_Mode_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Get_Mode")]
        private static extern int _dll_JAnalog_Get_Mode_x64(int IO_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Get_Name")]
        private static extern IntPtr _dll_JAnalog_Get_Name_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Get_Name")]
        private static extern IntPtr _dll_JAnalog_Get_Name_x64(int IO_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Get_ODrv_Name")]
        private static extern IntPtr _dll_JAnalog_Get_ODrv_Name_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Get_ODrv_Name")]
        private static extern IntPtr _dll_JAnalog_Get_ODrv_Name_x64(int IO_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Get_ODrv_Point")]
        private static extern int _dll_JAnalog_Get_ODrv_Point_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Get_ODrv_Point")]
        private static extern int _dll_JAnalog_Get_ODrv_Point_x64(int IO_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Get_ODrv_Type")]
        private static extern int _dll_JAnalog_Get_ODrv_Type_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Get_ODrv_Type")]
        private static extern int _dll_JAnalog_Get_ODrv_Type_x64(int IO_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Get_OParam")]
        private static extern void _dll_JAnalog_Get_OParam_x86(int IO_Point, IntPtr TPVarPtr_OParam);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Get_OParam")]
        private static extern void _dll_JAnalog_Get_OParam_x64(int IO_Point, IntPtr TPVarPtr_OParam);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Get_Read_Status")]
        private static extern int _dll_JAnalog_Get_Read_Status_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Get_Read_Status")]
        private static extern int _dll_JAnalog_Get_Read_Status_x64(int IO_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Get_SIntlk_Use")]
        private static extern int _dll_JAnalog_Get_SIntlk_Use_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Get_SIntlk_Use")]
        private static extern int _dll_JAnalog_Get_SIntlk_Use_x64(int IO_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Get_Tag_Flag")]
        private static extern int _dll_JAnalog_Get_Tag_Flag_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Get_Tag_Flag")]
        private static extern int _dll_JAnalog_Get_Tag_Flag_x64(int IO_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Get_Tag_Name")]
        private static extern IntPtr _dll_JAnalog_Get_Tag_Name_x86(int IO_Point, int Tag_Index);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Get_Tag_Name")]
        private static extern IntPtr _dll_JAnalog_Get_Tag_Name_x64(int IO_Point, int Tag_Index);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Get_Tag_Type")]
        private static extern IntPtr _dll_JAnalog_Get_Tag_Type_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Get_Tag_Type")]
        private static extern IntPtr _dll_JAnalog_Get_Tag_Type_x64(int IO_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Get_Unit")]
        private static extern IntPtr _dll_JAnalog_Get_Unit_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Get_Unit")]
        private static extern IntPtr _dll_JAnalog_Get_Unit_x64(int IO_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Get_VIntlk_Use")]
        private static extern int _dll_JAnalog_Get_VIntlk_Use_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Get_VIntlk_Use")]
        private static extern int _dll_JAnalog_Get_VIntlk_Use_x64(int IO_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Read")]
        private static extern int _dll_JAnalog_Read_x86(int IO_Point, ref double Read_Value);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Read")]
        private static extern int _dll_JAnalog_Read_x64(int IO_Point, ref double Read_Value);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Read_Mem")]
        private static extern double _dll_JAnalog_Read_Mem_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Read_Mem")]
        private static extern double _dll_JAnalog_Read_Mem_x64(int IO_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Read_Str")]
        private static extern int _dll_JAnalog_Read_Str_x86(int IO_Point, IntPtr ReadValue);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Read_Str")]
        private static extern int _dll_JAnalog_Read_Str_x64(int IO_Point, IntPtr ReadValue);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Reset_Shape")]
        private static extern int _dll_JAnalog_Reset_Shape_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Reset_Shape")]
        private static extern int _dll_JAnalog_Reset_Shape_x64(int IO_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Set_Decimal")]
        private static extern void _dll_JAnalog_Set_Decimal_x86(int IO_Point, int Decimal);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Set_Decimal")]
        private static extern void _dll_JAnalog_Set_Decimal_x64(int IO_Point, int Decimal);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Write")]
        private static extern int _dll_JAnalog_Write_x86(int IO_Point, double Write_Data);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Write")]
        private static extern int _dll_JAnalog_Write_x64(int IO_Point, double Write_Data);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Write_Mem")]
        private static extern void _dll_JAnalog_Write_Mem_x86(int IO_Point, double Write_Data);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Write_Mem")]
        private static extern void _dll_JAnalog_Write_Mem_x64(int IO_Point, double Write_Data);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Write_Str")]
        private static extern int _dll_JAnalog_Write_Str_x86(int IO_Point, [MarshalAs(UnmanagedType.LPStr)] string Write_Value);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JAnalog_Write_Str")]
        private static extern int _dll_JAnalog_Write_Str_x64(int IO_Point, [MarshalAs(UnmanagedType.LPStr)] string Write_Value);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Get_IDrv_Point")]
        private static extern int _dll_JDigital_Get_IDrv_Point_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Get_IDrv_Point")]
        private static extern int _dll_JDigital_Get_IDrv_Point_x64(int IO_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Get_IDrv_Type")]
        private static extern DRIVER_TYPE _dll_JDigital_Get_IDrv_Type_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Get_IDrv_Type")]
        private static extern DRIVER_TYPE _dll_JDigital_Get_IDrv_Type_x64(int IO_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Get_IParam")]
        private static extern void _dll_JDigital_Get_IParam_x86(int IO_Point, int[] IParam);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Get_IParam")]
        private static extern void _dll_JDigital_Get_IParam_x64(int IO_Point, int[] IParam);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Get_Init")]
        private static extern int _dll_JDigital_Get_Init_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Get_Init")]
        private static extern int _dll_JDigital_Get_Init_x64(int IO_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Get_Max")]
        private static extern int _dll_JDigital_Get_Max_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Get_Max")]
        private static extern int _dll_JDigital_Get_Max_x64(int IO_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Get_Min")]
        private static extern int _dll_JDigital_Get_Min_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Get_Min")]
        private static extern int _dll_JDigital_Get_Min_x64(int IO_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Get_Mode")]
        private static extern int _dll_JDigital_Get_Mode_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Get_Mode")]
        private static extern int _dll_JDigital_Get_Mode_x64(int IO_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Get_Name")]
        private static extern IntPtr _dll_JDigital_Get_Name_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Get_Name")]
        private static extern IntPtr _dll_JDigital_Get_Name_x64(int IO_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Get_ODrv_Name")]
        private static extern IntPtr _dll_JDigital_Get_ODrv_Name_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Get_ODrv_Name")]
        private static extern IntPtr _dll_JDigital_Get_ODrv_Name_x64(int IO_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Get_ODrv_Point")]
        private static extern int _dll_JDigital_Get_ODrv_Point_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Get_ODrv_Point")]
        private static extern int _dll_JDigital_Get_ODrv_Point_x64(int IO_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Get_ODrv_Type")]
        private static extern DRIVER_TYPE _dll_JDigital_Get_ODrv_Type_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Get_ODrv_Type")]
        private static extern DRIVER_TYPE _dll_JDigital_Get_ODrv_Type_x64(int IO_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Get_OParam")]
        private static extern void _dll_JDigital_Get_OParam_x86(int IO_Point, int[] OParam);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Get_OParam")]
        private static extern void _dll_JDigital_Get_OParam_x64(int IO_Point, int[] OParam);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Get_Unit")]
        private static extern IntPtr _dll_JDigital_Get_Unit_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Get_Unit")]
        private static extern IntPtr _dll_JDigital_Get_Unit_x64(int IO_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Read")]
        private static extern int _dll_JDigital_Read_x86(int IO_Point, ref int Read_Value);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Read")]
        private static extern int _dll_JDigital_Read_x64(int IO_Point, ref int Read_Value);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Read_Mem")]
        private static extern int _dll_JDigital_Read_Mem_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Read_Mem")]
        private static extern int _dll_JDigital_Read_Mem_x64(int IO_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Write")]
        private static extern int _dll_JDigital_Write_x86(int IO_Point, int Write_Data);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Write")]
        private static extern int _dll_JDigital_Write_x64(int IO_Point, int Write_Data);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Write_Mem")]
        private static extern void _dll_JDigital_Write_Mem_x86(int IO_Point, int Write_Data);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDigital_Write_Mem")]
        private static extern void _dll_JDigital_Write_Mem_x64(int IO_Point, int Write_Data);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDriver_Get_Name")]
        private static extern IntPtr _dll_JDriver_Get_Name_x86(int Driver_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JDriver_Get_Name")]
        private static extern IntPtr _dll_JDriver_Get_Name_x64(int Driver_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JEnum_Free_DData_All")]
        private static extern void _dll_JEnum_Free_DData_All_x86(ref IntPtr pItemList, int count);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JEnum_Free_DData_All")]
        private static extern void _dll_JEnum_Free_DData_All_x64(ref IntPtr pItemList, int count);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JEnum_Free_SData_All")]
        private static extern void _dll_JEnum_Free_SData_All_x86(ref IntPtr pItemList, int count);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JEnum_Free_SData_All")]
        private static extern void _dll_JEnum_Free_SData_All_x64(ref IntPtr pItemList, int count);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JEnum_Get_DData_All")]
        private static extern void _dll_JEnum_Get_DData_All_x86(int Enum_Point, ref IntPtr pItemList, ref int count);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JEnum_Get_DData_All")]
        private static extern void _dll_JEnum_Get_DData_All_x64(int Enum_Point, ref IntPtr pItemList, ref int count);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JEnum_Get_Data_Count")]
        private static extern int _dll_JEnum_Get_Data_Count_x86(int Enum_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JEnum_Get_Data_Count")]
        private static extern int _dll_JEnum_Get_Data_Count_x64(int Enum_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JEnum_Get_SData_All")]
        private static extern void _dll_JEnum_Get_SData_All_x86(int Enum_Point, ref IntPtr pItemList, ref int count);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JEnum_Get_SData_All")]
        private static extern void _dll_JEnum_Get_SData_All_x64(int Enum_Point, ref IntPtr pItemList, ref int count);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Get_ConnMD")]
        private static extern int _dll_JFA_Get_ConnMD_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Get_ConnMD")]
        private static extern int _dll_JFA_Get_ConnMD_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Get_CtrlMD")]
        private static extern int _dll_JFA_Get_CtrlMD_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Get_CtrlMD")]
        private static extern int _dll_JFA_Get_CtrlMD_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Get_Device_ID")]
        private static extern int _dll_JFA_Get_Device_ID_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Get_Device_ID")]
        private static extern int _dll_JFA_Get_Device_ID_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Get_Enable")]
        private static extern int _dll_JFA_Get_Enable_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Get_Enable")]
        private static extern int _dll_JFA_Get_Enable_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Get_LinkMD")]
        private static extern int _dll_JFA_Get_LinkMD_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Get_LinkMD")]
        private static extern int _dll_JFA_Get_LinkMD_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Get_LinkTest")]
        private static extern int _dll_JFA_Get_LinkTest_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Get_LinkTest")]
        private static extern int _dll_JFA_Get_LinkTest_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Get_Local_IP")]
        private static extern IntPtr _dll_JFA_Get_Local_IP_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Get_Local_IP")]
        private static extern IntPtr _dll_JFA_Get_Local_IP_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Get_Local_Port")]
        private static extern int _dll_JFA_Get_Local_Port_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Get_Local_Port")]
        private static extern int _dll_JFA_Get_Local_Port_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Get_Remote_IP")]
        private static extern IntPtr _dll_JFA_Get_Remote_IP_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Get_Remote_IP")]
        private static extern IntPtr _dll_JFA_Get_Remote_IP_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Get_Remote_Port")]
        private static extern int _dll_JFA_Get_Remote_Port_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Get_Remote_Port")]
        private static extern int _dll_JFA_Get_Remote_Port_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Get_T0")]
        private static extern int _dll_JFA_Get_T0_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Get_T0")]
        private static extern int _dll_JFA_Get_T0_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Get_T3")]
        private static extern int _dll_JFA_Get_T3_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Get_T3")]
        private static extern int _dll_JFA_Get_T3_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Get_T5")]
        private static extern int _dll_JFA_Get_T5_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Get_T5")]
        private static extern int _dll_JFA_Get_T5_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Get_T6")]
        private static extern int _dll_JFA_Get_T6_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Get_T6")]
        private static extern int _dll_JFA_Get_T6_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Get_T7")]
        private static extern int _dll_JFA_Get_T7_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Get_T7")]
        private static extern int _dll_JFA_Get_T7_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Get_T8")]
        private static extern int _dll_JFA_Get_T8_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Get_T8")]
        private static extern int _dll_JFA_Get_T8_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_IsValid")]
        private static extern int _dll_JFA_IsValid_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_IsValid")]
        private static extern int _dll_JFA_IsValid_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Report_ECID_Create")]
        private static extern int _dll_JFA_Report_ECID_Create_x86([MarshalAs(UnmanagedType.LPStr)] string ItemCollect);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Report_ECID_Create")]
        private static extern int _dll_JFA_Report_ECID_Create_x64([MarshalAs(UnmanagedType.LPStr)] string ItemCollect);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Report_ECID_Delete")]
        private static extern int _dll_JFA_Report_ECID_Delete_x86([MarshalAs(UnmanagedType.LPStr)] string ItemCollect);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Report_ECID_Delete")]
        private static extern int _dll_JFA_Report_ECID_Delete_x64([MarshalAs(UnmanagedType.LPStr)] string ItemCollect);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Report_ECID_Edit")]
        private static extern int _dll_JFA_Report_ECID_Edit_x86([MarshalAs(UnmanagedType.LPStr)] string ItemCollect);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Report_ECID_Edit")]
        private static extern int _dll_JFA_Report_ECID_Edit_x64([MarshalAs(UnmanagedType.LPStr)] string ItemCollect);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Report_Recipe_Cluster_Create")]
        private static extern int _dll_JFA_Report_Recipe_Cluster_Create_x86([MarshalAs(UnmanagedType.LPStr)] string Cluster_Recipe);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Report_Recipe_Cluster_Create")]
        private static extern int _dll_JFA_Report_Recipe_Cluster_Create_x64([MarshalAs(UnmanagedType.LPStr)] string Cluster_Recipe);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Report_Recipe_Cluster_Delete")]
        private static extern int _dll_JFA_Report_Recipe_Cluster_Delete_x86([MarshalAs(UnmanagedType.LPStr)] string Cluster_Recipe);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Report_Recipe_Cluster_Delete")]
        private static extern int _dll_JFA_Report_Recipe_Cluster_Delete_x64([MarshalAs(UnmanagedType.LPStr)] string Cluster_Recipe);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Report_Recipe_Cluster_Edit")]
        private static extern int _dll_JFA_Report_Recipe_Cluster_Edit_x86([MarshalAs(UnmanagedType.LPStr)] string Cluster_Recipe);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Report_Recipe_Cluster_Edit")]
        private static extern int _dll_JFA_Report_Recipe_Cluster_Edit_x64([MarshalAs(UnmanagedType.LPStr)] string Cluster_Recipe);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Report_Recipe_Lot_Create")]
        private static extern int _dll_JFA_Report_Recipe_Lot_Create_x86([MarshalAs(UnmanagedType.LPStr)] string Lot_Recipe);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Report_Recipe_Lot_Create")]
        private static extern int _dll_JFA_Report_Recipe_Lot_Create_x64([MarshalAs(UnmanagedType.LPStr)] string Lot_Recipe);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Report_Recipe_Lot_Delete")]
        private static extern int _dll_JFA_Report_Recipe_Lot_Delete_x86([MarshalAs(UnmanagedType.LPStr)] string Lot_Recipe);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Report_Recipe_Lot_Delete")]
        private static extern int _dll_JFA_Report_Recipe_Lot_Delete_x64([MarshalAs(UnmanagedType.LPStr)] string Lot_Recipe);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Report_Recipe_Lot_Edit")]
        private static extern int _dll_JFA_Report_Recipe_Lot_Edit_x86([MarshalAs(UnmanagedType.LPStr)] string Lot_Recipe);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Report_Recipe_Lot_Edit")]
        private static extern int _dll_JFA_Report_Recipe_Lot_Edit_x64([MarshalAs(UnmanagedType.LPStr)] string Lot_Recipe);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Report_Recipe_PM_Create")]
        private static extern int _dll_JFA_Report_Recipe_PM_Create_x86([MarshalAs(UnmanagedType.LPStr)] string PM_Name, [MarshalAs(UnmanagedType.LPStr)] string PM_Recipe);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Report_Recipe_PM_Create")]
        private static extern int _dll_JFA_Report_Recipe_PM_Create_x64([MarshalAs(UnmanagedType.LPStr)] string PM_Name, [MarshalAs(UnmanagedType.LPStr)] string PM_Recipe);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Report_Recipe_PM_Delete")]
        private static extern int _dll_JFA_Report_Recipe_PM_Delete_x86([MarshalAs(UnmanagedType.LPStr)] string PM_Name, [MarshalAs(UnmanagedType.LPStr)] string PM_Recipe);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Report_Recipe_PM_Delete")]
        private static extern int _dll_JFA_Report_Recipe_PM_Delete_x64([MarshalAs(UnmanagedType.LPStr)] string PM_Name, [MarshalAs(UnmanagedType.LPStr)] string PM_Recipe);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Report_Recipe_PM_Edit")]
        private static extern int _dll_JFA_Report_Recipe_PM_Edit_x86([MarshalAs(UnmanagedType.LPStr)] string PM_Name, [MarshalAs(UnmanagedType.LPStr)] string PM_Recipe);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Report_Recipe_PM_Edit")]
        private static extern int _dll_JFA_Report_Recipe_PM_Edit_x64([MarshalAs(UnmanagedType.LPStr)] string PM_Name, [MarshalAs(UnmanagedType.LPStr)] string PM_Recipe);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Request_Disable")]
        private static extern int _dll_JFA_Request_Disable_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Request_Disable")]
        private static extern int _dll_JFA_Request_Disable_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Request_Enable")]
        private static extern int _dll_JFA_Request_Enable_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Request_Enable")]
        private static extern int _dll_JFA_Request_Enable_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Request_Local")]
        private static extern int _dll_JFA_Request_Local_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Request_Local")]
        private static extern int _dll_JFA_Request_Local_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Request_Offline")]
        private static extern int _dll_JFA_Request_Offline_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Request_Offline")]
        private static extern int _dll_JFA_Request_Offline_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Request_Reconnect")]
        private static extern int _dll_JFA_Request_Reconnect_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Request_Reconnect")]
        private static extern int _dll_JFA_Request_Reconnect_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Request_Remote")]
        private static extern int _dll_JFA_Request_Remote_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Request_Remote")]
        private static extern int _dll_JFA_Request_Remote_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_SEND_EVENT")]
        private static extern int _dll_JFA_SEND_EVENT_x86([MarshalAs(UnmanagedType.LPStr)] string Evt_Param);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_SEND_EVENT")]
        private static extern int _dll_JFA_SEND_EVENT_x64([MarshalAs(UnmanagedType.LPStr)] string Evt_Param);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Set_ConnMD")]
        private static extern int _dll_JFA_Set_ConnMD_x86(int value);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Set_ConnMD")]
        private static extern int _dll_JFA_Set_ConnMD_x64(int value);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Set_CtrlMD")]
        private static extern int _dll_JFA_Set_CtrlMD_x86(int value);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Set_CtrlMD")]
        private static extern int _dll_JFA_Set_CtrlMD_x64(int value);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Set_Device_ID")]
        private static extern int _dll_JFA_Set_Device_ID_x86(int Device_ID);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Set_Device_ID")]
        private static extern int _dll_JFA_Set_Device_ID_x64(int Device_ID);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Set_Enable")]
        private static extern int _dll_JFA_Set_Enable_x86(int value);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Set_Enable")]
        private static extern int _dll_JFA_Set_Enable_x64(int value);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Set_LinkMD")]
        private static extern int _dll_JFA_Set_LinkMD_x86(int value);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Set_LinkMD")]
        private static extern int _dll_JFA_Set_LinkMD_x64(int value);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Set_LinkTest")]
        private static extern int _dll_JFA_Set_LinkTest_x86(int value);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Set_LinkTest")]
        private static extern int _dll_JFA_Set_LinkTest_x64(int value);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Set_Local_IP")]
        private static extern int _dll_JFA_Set_Local_IP_x86([MarshalAs(UnmanagedType.LPStr)] string Remote_IP);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Set_Local_IP")]
        private static extern int _dll_JFA_Set_Local_IP_x64([MarshalAs(UnmanagedType.LPStr)] string Remote_IP);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Set_Local_Port")]
        private static extern int _dll_JFA_Set_Local_Port_x86(int Local_Port);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Set_Local_Port")]
        private static extern int _dll_JFA_Set_Local_Port_x64(int Local_Port);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Set_Remote_IP")]
        private static extern int _dll_JFA_Set_Remote_IP_x86([MarshalAs(UnmanagedType.LPStr)] string Remote_IP);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Set_Remote_IP")]
        private static extern int _dll_JFA_Set_Remote_IP_x64([MarshalAs(UnmanagedType.LPStr)] string Remote_IP);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Set_Remote_Port")]
        private static extern int _dll_JFA_Set_Remote_Port_x86(int Remote_Port);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Set_Remote_Port")]
        private static extern int _dll_JFA_Set_Remote_Port_x64(int Remote_Port);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Set_T0")]
        private static extern int _dll_JFA_Set_T0_x86(int T0);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Set_T0")]
        private static extern int _dll_JFA_Set_T0_x64(int T0);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Set_T3")]
        private static extern int _dll_JFA_Set_T3_x86(int T3);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Set_T3")]
        private static extern int _dll_JFA_Set_T3_x64(int T3);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Set_T5")]
        private static extern int _dll_JFA_Set_T5_x86(int T5);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Set_T5")]
        private static extern int _dll_JFA_Set_T5_x64(int T5);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Set_T6")]
        private static extern int _dll_JFA_Set_T6_x86(int T6);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Set_T6")]
        private static extern int _dll_JFA_Set_T6_x64(int T6);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Set_T7")]
        private static extern int _dll_JFA_Set_T7_x86(int T7);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Set_T7")]
        private static extern int _dll_JFA_Set_T7_x64(int T7);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Set_T8")]
        private static extern int _dll_JFA_Set_T8_x86(int T8);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFA_Set_T8")]
        private static extern int _dll_JFA_Set_T8_x64(int T8);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFIFO_Engine_Read")]
        private static extern int _dll_JFIFO_Engine_Read_x86([MarshalAs(UnmanagedType.LPStr)] string Head, [MarshalAs(UnmanagedType.LPStr)] string Pos, [MarshalAs(UnmanagedType.LPStr)] string Type, int Point, [MarshalAs(UnmanagedType.LPStr)] string Param, [MarshalAs(UnmanagedType.LPStr)] out string Read_Data, int Read_Max_Count);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFIFO_Engine_Read")]
        private static extern int _dll_JFIFO_Engine_Read_x64([MarshalAs(UnmanagedType.LPStr)] string Head, [MarshalAs(UnmanagedType.LPStr)] string Pos, [MarshalAs(UnmanagedType.LPStr)] string Type, int Point, [MarshalAs(UnmanagedType.LPStr)] string Param, [MarshalAs(UnmanagedType.LPStr)] out string Read_Data, int Read_Max_Count);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFIFO_Engine_Write")]
        private static extern int _dll_JFIFO_Engine_Write_x86([MarshalAs(UnmanagedType.LPStr)] string Head, [MarshalAs(UnmanagedType.LPStr)] string Pos, [MarshalAs(UnmanagedType.LPStr)] string Type, int Point, [MarshalAs(UnmanagedType.LPStr)] string Param);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFIFO_Engine_Write")]
        private static extern int _dll_JFIFO_Engine_Write_x64([MarshalAs(UnmanagedType.LPStr)] string Head, [MarshalAs(UnmanagedType.LPStr)] string Pos, [MarshalAs(UnmanagedType.LPStr)] string Type, int Point, [MarshalAs(UnmanagedType.LPStr)] string Param);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Abort")]
        private static extern void _dll_JFunction_Abort_x86(int Func_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Abort")]
        private static extern void _dll_JFunction_Abort_x64(int Func_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Check_Locker")]
        private static extern int _dll_JFunction_Check_Locker_x86(int Func_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Check_Locker")]
        private static extern int _dll_JFunction_Check_Locker_x64(int Func_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Dnload_Message")]
        private static extern int _dll_JFunction_Dnload_Message_x86(int Func_Point, [MarshalAs(UnmanagedType.LPStr)] string Message);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Dnload_Message")]
        private static extern int _dll_JFunction_Dnload_Message_x64(int Func_Point, [MarshalAs(UnmanagedType.LPStr)] string Message);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Exit")]
        private static extern int _dll_JFunction_Exit_x86(int Func_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Exit")]
        private static extern int _dll_JFunction_Exit_x64(int Func_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Get_Abort_Flag")]
        private static extern int _dll_JFunction_Get_Abort_Flag_x86(int Func_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Get_Abort_Flag")]
        private static extern int _dll_JFunction_Get_Abort_Flag_x64(int Func_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Get_Annotation")]
        private static extern IntPtr _dll_JFunction_Get_Annotation_x86(int Func_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Get_Annotation")]
        private static extern IntPtr _dll_JFunction_Get_Annotation_x64(int Func_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Get_Append")]
        private static extern IntPtr _dll_JFunction_Get_Append_x86(int Func_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Get_Append")]
        private static extern IntPtr _dll_JFunction_Get_Append_x64(int Func_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Get_Event_Status")]
        private static extern FUNC_STATUS _dll_JFunction_Get_Event_Status_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Get_Event_Status")]
        private static extern FUNC_STATUS _dll_JFunction_Get_Event_Status_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Get_Event_Status_Ex")]
        private static extern FUNC_STATUS _dll_JFunction_Get_Event_Status_x86(int Func_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Get_Event_Status_Ex")]
        private static extern FUNC_STATUS _dll_JFunction_Get_Event_Status_x64(int Func_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Get_Exit_Flag")]
        private static extern int _dll_JFunction_Get_Exit_Flag_x86(int Func_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Get_Exit_Flag")]
        private static extern int _dll_JFunction_Get_Exit_Flag_x64(int Func_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Get_Free_Flag")]
        private static extern int _dll_JFunction_Get_Free_Flag_x86(int Func_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Get_Free_Flag")]
        private static extern int _dll_JFunction_Get_Free_Flag_x64(int Func_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Get_Level")]
        private static extern int _dll_JFunction_Get_Level_x86(int Func_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Get_Level")]
        private static extern int _dll_JFunction_Get_Level_x64(int Func_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Get_Load_Arg_Param")]
        private static extern IntPtr _dll_JFunction_Get_Load_Arg_Param_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Get_Load_Arg_Param")]
        private static extern IntPtr _dll_JFunction_Get_Load_Arg_Param_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Get_Load_Arg_Param_Ex")]
        private static extern IntPtr _dll_JFunction_Get_Load_Arg_Param_x86(int Func_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Get_Load_Arg_Param_Ex")]
        private static extern IntPtr _dll_JFunction_Get_Load_Arg_Param_x64(int Func_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Get_Load_Run_Param")]
        private static extern IntPtr _dll_JFunction_Get_Load_Run_Param_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Get_Load_Run_Param")]
        private static extern IntPtr _dll_JFunction_Get_Load_Run_Param_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Get_Load_Run_Param_Ex")]
        private static extern IntPtr _dll_JFunction_Get_Load_Run_Param_x86(int Func_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Get_Load_Run_Param_Ex")]
        private static extern IntPtr _dll_JFunction_Get_Load_Run_Param_x64(int Func_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Get_Load_Style")]
        private static extern LOAD_STYLE _dll_JFunction_Get_Load_Style_x86(int Func_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Get_Load_Style")]
        private static extern LOAD_STYLE _dll_JFunction_Get_Load_Style_x64(int Func_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Get_Manual_Flag")]
        private static extern int _dll_JFunction_Get_Manual_Flag_x86(int Func_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Get_Manual_Flag")]
        private static extern int _dll_JFunction_Get_Manual_Flag_x64(int Func_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Get_Name")]
        private static extern IntPtr _dll_JFunction_Get_Name_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Get_Name")]
        private static extern IntPtr _dll_JFunction_Get_Name_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Get_Name_Ex")]
        private static extern IntPtr _dll_JFunction_Get_Name_x86(int Func_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Get_Name_Ex")]
        private static extern IntPtr _dll_JFunction_Get_Name_x64(int Func_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Get_Parent_Points")]
        private static extern IntPtr _dll_JFunction_Get_Parent_Points_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Get_Parent_Points")]
        private static extern IntPtr _dll_JFunction_Get_Parent_Points_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Get_Path")]
        private static extern IntPtr _dll_JFunction_Get_Path_x86(int Func_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Get_Path")]
        private static extern IntPtr _dll_JFunction_Get_Path_x64(int Func_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Get_Point")]
        private static extern int _dll_JFunction_Get_Point_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Get_Point")]
        private static extern int _dll_JFunction_Get_Point_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Get_Regist_Info")]
        private static extern IntPtr _dll_JFunction_Get_Regist_Info_x86(int Func_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Get_Regist_Info")]
        private static extern IntPtr _dll_JFunction_Get_Regist_Info_x64(int Func_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Get_Run_Status")]
        private static extern FUNC_STATUS _dll_JFunction_Get_Run_Status_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Get_Run_Status")]
        private static extern FUNC_STATUS _dll_JFunction_Get_Run_Status_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Get_Run_Status_Ex")]
        private static extern FUNC_STATUS _dll_JFunction_Get_Run_Status_x86(int Func_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Get_Run_Status_Ex")]
        private static extern FUNC_STATUS _dll_JFunction_Get_Run_Status_x64(int Func_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Get_Virtual_Flag")]
        private static extern int _dll_JFunction_Get_Virtual_Flag_x86(int Func_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Get_Virtual_Flag")]
        private static extern int _dll_JFunction_Get_Virtual_Flag_x64(int Func_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Post_Event")]
        private static extern int _dll_JFunction_Post_Event_x86(int Func_Point, [MarshalAs(UnmanagedType.LPStr)] string Evt_Param);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Post_Event")]
        private static extern int _dll_JFunction_Post_Event_x64(int Func_Point, [MarshalAs(UnmanagedType.LPStr)] string Evt_Param);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Reload")]
        private static extern int _dll_JFunction_Reload_x86(int Func_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Reload")]
        private static extern int _dll_JFunction_Reload_x64(int Func_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Reset")]
        private static extern void _dll_JFunction_Reset_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Reset")]
        private static extern void _dll_JFunction_Reset_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Reset_Ex")]
        private static extern void _dll_JFunction_Reset_x86(int Func_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Reset_Ex")]
        private static extern void _dll_JFunction_Reset_x64(int Func_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Reset_All")]
        private static extern int _dll_JFunction_Reset_All_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Reset_All")]
        private static extern int _dll_JFunction_Reset_All_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Reset_Parent_Points")]
        private static extern void _dll_JFunction_Reset_Parent_Points_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Reset_Parent_Points")]
        private static extern void _dll_JFunction_Reset_Parent_Points_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Run")]
        private static extern FUNC_STATUS _dll_JFunction_Run_x86(int Func_Point, [MarshalAs(UnmanagedType.LPStr)] string Run_Param);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Run")]
        private static extern FUNC_STATUS _dll_JFunction_Run_x64(int Func_Point, [MarshalAs(UnmanagedType.LPStr)] string Run_Param);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Run_Free")]
        private static extern FUNC_STATUS _dll_JFunction_Run_Free_x86(int Func_Point, [MarshalAs(UnmanagedType.LPStr)] string Run_Param);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Run_Free")]
        private static extern FUNC_STATUS _dll_JFunction_Run_Free_x64(int Func_Point, [MarshalAs(UnmanagedType.LPStr)] string Run_Param);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Run_Pool")]
        private static extern bool _dll_JFunction_Run_Pool_x86(int Func_Point, IntPtr tptrPoolMem, ref IntPtr tptrReturn);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Run_Pool")]
        private static extern bool _dll_JFunction_Run_Pool_x64(int Func_Point, IntPtr tptrPoolMem, ref IntPtr tptrReturn);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Run_Set")]
        private static extern int _dll_JFunction_Run_Set_x86(int Func_Point, [MarshalAs(UnmanagedType.LPStr)] string Run_Param);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Run_Set")]
        private static extern int _dll_JFunction_Run_Set_x64(int Func_Point, [MarshalAs(UnmanagedType.LPStr)] string Run_Param);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Run_Wait")]
        private static extern FUNC_STATUS _dll_JFunction_Run_Wait_x86(int Func_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Run_Wait")]
        private static extern FUNC_STATUS _dll_JFunction_Run_Wait_x64(int Func_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Run_Wait_Ex")]
        private static extern FUNC_STATUS _dll_JFunction_Run_Wait_x86(int Func_Point, double TimeOut);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Run_Wait_Ex")]
        private static extern FUNC_STATUS _dll_JFunction_Run_Wait_x64(int Func_Point, double TimeOut);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Send_Event")]
        private static extern int _dll_JFunction_Send_Event_x86(int Func_Point, [MarshalAs(UnmanagedType.LPStr)] string Evt_Param);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Send_Event")]
        private static extern int _dll_JFunction_Send_Event_x64(int Func_Point, [MarshalAs(UnmanagedType.LPStr)] string Evt_Param);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Set_Abort_Flag")]
        private static extern void _dll_JFunction_Set_Abort_Flag_x86(byte Abort_Flag);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Set_Abort_Flag")]
        private static extern void _dll_JFunction_Set_Abort_Flag_x64(byte Abort_Flag);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Set_Abort_Flag_Ex")]
        private static extern void _dll_JFunction_Set_Abort_Flag_x86(int Func_Point, byte Abort_Flag);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Set_Abort_Flag_Ex")]
        private static extern void _dll_JFunction_Set_Abort_Flag_x64(int Func_Point, byte Abort_Flag);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Set_Event_Status")]
        private static extern void _dll_JFunction_Set_Event_Status_x86(FUNC_STATUS Event_Status);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Set_Event_Status")]
        private static extern void _dll_JFunction_Set_Event_Status_x64(FUNC_STATUS Event_Status);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Set_Event_Status_Ex")]
        private static extern void _dll_JFunction_Set_Event_Status_x86(int Func_Point, FUNC_STATUS Event_Status);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Set_Event_Status_Ex")]
        private static extern void _dll_JFunction_Set_Event_Status_x64(int Func_Point, FUNC_STATUS Event_Status);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Set_Exit_Flag")]
        private static extern void _dll_JFunction_Set_Exit_Flag_x86(byte Exit_Flag);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Set_Exit_Flag")]
        private static extern void _dll_JFunction_Set_Exit_Flag_x64(byte Exit_Flag);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Set_Exit_Flag_Ex")]
        private static extern void _dll_JFunction_Set_Exit_Flag_x86(int Func_Point, byte Exit_Flag);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Set_Exit_Flag_Ex")]
        private static extern void _dll_JFunction_Set_Exit_Flag_x64(int Func_Point, byte Exit_Flag);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Set_Manual_Flag")]
        private static extern void _dll_JFunction_Set_Manual_Flag_x86(byte Manual_Flag);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Set_Manual_Flag")]
        private static extern void _dll_JFunction_Set_Manual_Flag_x64(byte Manual_Flag);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Set_Parent_Points")]
        private static extern void _dll_JFunction_Set_Parent_Points_x86([MarshalAs(UnmanagedType.LPStr)] string Parent_Points);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Set_Parent_Points")]
        private static extern void _dll_JFunction_Set_Parent_Points_x64([MarshalAs(UnmanagedType.LPStr)] string Parent_Points);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Set_Run_Status")]
        private static extern void _dll_JFunction_Set_Run_Status_x86(FUNC_STATUS Run_Status);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Set_Run_Status")]
        private static extern void _dll_JFunction_Set_Run_Status_x64(FUNC_STATUS Run_Status);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Set_Run_Status_Ex")]
        private static extern void _dll_JFunction_Set_Run_Status_x86(int Func_Point, FUNC_STATUS Run_Status);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Set_Run_Status_Ex")]
        private static extern void _dll_JFunction_Set_Run_Status_x64(int Func_Point, FUNC_STATUS Run_Status);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Wait_Event")]
        private static extern int _dll_JFunction_Wait_Event_x86(int Func_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Wait_Event")]
        private static extern int _dll_JFunction_Wait_Event_x64(int Func_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Wait_Event_All")]
        private static extern int _dll_JFunction_Wait_Event_All_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JFunction_Wait_Event_All")]
        private static extern int _dll_JFunction_Wait_Event_All_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JGUI_Mainform_Exit")]
        private static extern int _dll_JGUI_Mainform_Exit_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JGUI_Mainform_Exit")]
        private static extern int _dll_JGUI_Mainform_Exit_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JGui_Err_Log")]
        private static extern void _dll_JGui_Err_Log_x86([MarshalAs(UnmanagedType.LPStr)] string title, [MarshalAs(UnmanagedType.LPStr)] string list);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JGui_Err_Log")]
        private static extern void _dll_JGui_Err_Log_x64([MarshalAs(UnmanagedType.LPStr)] string title, [MarshalAs(UnmanagedType.LPStr)] string list);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JGui_Get_Navigation_Full_Path")]
        private static extern IntPtr _dll_JGui_Get_Navigation_Full_Path_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JGui_Get_Navigation_Full_Path")]
        private static extern IntPtr _dll_JGui_Get_Navigation_Full_Path_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JGui_MainForm_Exit")]
        private static extern int _dll_JGui_MainForm_Exit_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JGui_MainForm_Exit")]
        private static extern int _dll_JGui_MainForm_Exit_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JGui_MainForm_Restart")]
        private static extern int _dll_JGui_MainForm_Restart_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JGui_MainForm_Restart")]
        private static extern int _dll_JGui_MainForm_Restart_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JIO_Find")]
        private static extern int _dll_JIO_Find_x86(ref int IO_Point, ref IO_TYPE IO_Type, [MarshalAs(UnmanagedType.LPStr)] string IO_Name);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JIO_Find")]
        private static extern int _dll_JIO_Find_x64(ref int IO_Point, ref IO_TYPE IO_Type, [MarshalAs(UnmanagedType.LPStr)] string IO_Name);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JIO_Find_Ex")]
        private static extern int _dll_JIO_Find_x86(ref int IO_Point, ref IO_TYPE IO_Type, byte IgnorePrintError, [MarshalAs(UnmanagedType.LPStr)] string IO_Name);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JIO_Find_Ex")]
        private static extern int _dll_JIO_Find_x64(ref int IO_Point, ref IO_TYPE IO_Type, byte IgnorePrintError, [MarshalAs(UnmanagedType.LPStr)] string IO_Name);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JIO_Find_Point")]
        private static extern int _dll_JIO_Find_Point_x86(ref int IO_Point, IO_TYPE IO_Type, [MarshalAs(UnmanagedType.LPStr)] string IO_Name);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JIO_Find_Point")]
        private static extern int _dll_JIO_Find_Point_x64(ref int IO_Point, IO_TYPE IO_Type, [MarshalAs(UnmanagedType.LPStr)] string IO_Name);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JIO_Find_Point_Ex")]
        private static extern int _dll_JIO_Find_Point_x86(ref int IO_Point, IO_TYPE IO_Type, byte IgnorePrintError, [MarshalAs(UnmanagedType.LPStr)] string IO_Name);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JIO_Find_Point_Ex")]
        private static extern int _dll_JIO_Find_Point_x64(ref int IO_Point, IO_TYPE IO_Type, byte IgnorePrintError, [MarshalAs(UnmanagedType.LPStr)] string IO_Name);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JIO_Find_Type")]
        private static extern int _dll_JIO_Find_Type_x86(ref IO_TYPE IO_Type, [MarshalAs(UnmanagedType.LPStr)] string IO_Name);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JIO_Find_Type")]
        private static extern int _dll_JIO_Find_Type_x64(ref IO_TYPE IO_Type, [MarshalAs(UnmanagedType.LPStr)] string IO_Name);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JIO_Get_CTC_CLUSTER_RECIPE")]
        [return: MarshalAs(UnmanagedType.LPStr)]
        private static extern string _dll_JIO_Get_CTC_CLUSTER_RECIPE_x86(int CM_Side, int CM_Slot);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JIO_Get_CTC_CLUSTER_RECIPE")]
        [return: MarshalAs(UnmanagedType.LPStr)]
        private static extern string _dll_JIO_Get_CTC_CLUSTER_RECIPE_x64(int CM_Side, int CM_Slot);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JIO_Get_CTC_LOT_RECIPE")]
        [return: MarshalAs(UnmanagedType.LPStr)]
        private static extern string _dll_JIO_Get_CTC_LOT_RECIPE_x86(int CM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JIO_Get_CTC_LOT_RECIPE")]
        [return: MarshalAs(UnmanagedType.LPStr)]
        private static extern string _dll_JIO_Get_CTC_LOT_RECIPE_x64(int CM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JIO_Get_CTC_PM_RECIPE")]
        [return: MarshalAs(UnmanagedType.LPStr)]
        private static extern string _dll_JIO_Get_CTC_PM_RECIPE_x86(int PM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JIO_Get_CTC_PM_RECIPE")]
        [return: MarshalAs(UnmanagedType.LPStr)]
        private static extern string _dll_JIO_Get_CTC_PM_RECIPE_x64(int PM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JIO_Get_CTC_UserLevel")]
        private static extern int _dll_JIO_Get_CTC_UserLevel_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JIO_Get_CTC_UserLevel")]
        private static extern int _dll_JIO_Get_CTC_UserLevel_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JIO_Get_CTC_WAFER_REAL_COUNT")]
        private static extern int _dll_JIO_Get_CTC_WAFER_REAL_COUNT_x86(int CM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JIO_Get_CTC_WAFER_REAL_COUNT")]
        private static extern int _dll_JIO_Get_CTC_WAFER_REAL_COUNT_x64(int CM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JIO_Get_CTC_WAFER_TARGET_COUNT")]
        private static extern int _dll_JIO_Get_CTC_WAFER_TARGET_COUNT_x86(int CM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JIO_Get_CTC_WAFER_TARGET_COUNT")]
        private static extern int _dll_JIO_Get_CTC_WAFER_TARGET_COUNT_x64(int CM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JIO_Get_CTC_Wafer_Trace")]
        private static extern IntPtr _dll_JIO_Get_CTC_Wafer_Trace_x86(int CM_Side, int CM_Slot);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JIO_Get_CTC_Wafer_Trace")]
        private static extern IntPtr _dll_JIO_Get_CTC_Wafer_Trace_x64(int CM_Side, int CM_Slot);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JIO_Set_CTC_CMx_WAFER_ID")]
        private static extern int _dll_JIO_Set_CTC_CMx_WAFER_ID_x86(int CM_Side, int CM_Slot, [MarshalAs(UnmanagedType.LPStr)] string Data);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JIO_Set_CTC_CMx_WAFER_ID")]
        private static extern int _dll_JIO_Set_CTC_CMx_WAFER_ID_x64(int CM_Side, int CM_Slot, [MarshalAs(UnmanagedType.LPStr)] string Data);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JIO_Set_CTC_ELAPSED_TIME")]
        private static extern int _dll_JIO_Set_CTC_ELAPSED_TIME_x86(int CM_Side, [MarshalAs(UnmanagedType.LPStr)] string Data);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JIO_Set_CTC_ELAPSED_TIME")]
        private static extern int _dll_JIO_Set_CTC_ELAPSED_TIME_x64(int CM_Side, [MarshalAs(UnmanagedType.LPStr)] string Data);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JIO_Set_CTC_END_TIME")]
        private static extern int _dll_JIO_Set_CTC_END_TIME_x86(int CM_Side, [MarshalAs(UnmanagedType.LPStr)] string Data);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JIO_Set_CTC_END_TIME")]
        private static extern int _dll_JIO_Set_CTC_END_TIME_x64(int CM_Side, [MarshalAs(UnmanagedType.LPStr)] string Data);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JIO_Set_CTC_FIRSTIN_TIME")]
        private static extern int _dll_JIO_Set_CTC_FIRSTIN_TIME_x86(int CM_Side, [MarshalAs(UnmanagedType.LPStr)] string Data);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JIO_Set_CTC_FIRSTIN_TIME")]
        private static extern int _dll_JIO_Set_CTC_FIRSTIN_TIME_x64(int CM_Side, [MarshalAs(UnmanagedType.LPStr)] string Data);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JIO_Set_CTC_JOB_NAME")]
        private static extern int _dll_JIO_Set_CTC_JOB_NAME_x86(int CM_Side, [MarshalAs(UnmanagedType.LPStr)] string Data);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JIO_Set_CTC_JOB_NAME")]
        private static extern int _dll_JIO_Set_CTC_JOB_NAME_x64(int CM_Side, [MarshalAs(UnmanagedType.LPStr)] string Data);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JIO_Set_CTC_LASTIN_TIME")]
        private static extern int _dll_JIO_Set_CTC_LASTIN_TIME_x86(int CM_Side, [MarshalAs(UnmanagedType.LPStr)] string Data);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JIO_Set_CTC_LASTIN_TIME")]
        private static extern int _dll_JIO_Set_CTC_LASTIN_TIME_x64(int CM_Side, [MarshalAs(UnmanagedType.LPStr)] string Data);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JIO_Set_CTC_LOT_RECIPE")]
        private static extern int _dll_JIO_Set_CTC_LOT_RECIPE_x86(int CM_Side, [MarshalAs(UnmanagedType.LPStr)] string Data);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JIO_Set_CTC_LOT_RECIPE")]
        private static extern int _dll_JIO_Set_CTC_LOT_RECIPE_x64(int CM_Side, [MarshalAs(UnmanagedType.LPStr)] string Data);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JIO_Set_CTC_PM_RECIPE")]
        private static extern int _dll_JIO_Set_CTC_PM_RECIPE_x86(int CM_Side, [MarshalAs(UnmanagedType.LPStr)] string Data);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JIO_Set_CTC_PM_RECIPE")]
        private static extern int _dll_JIO_Set_CTC_PM_RECIPE_x64(int CM_Side, [MarshalAs(UnmanagedType.LPStr)] string Data);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JIO_Set_CTC_START_TIME")]
        private static extern int _dll_JIO_Set_CTC_START_TIME_x86(int CM_Side, [MarshalAs(UnmanagedType.LPStr)] string Data);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JIO_Set_CTC_START_TIME")]
        private static extern int _dll_JIO_Set_CTC_START_TIME_x64(int CM_Side, [MarshalAs(UnmanagedType.LPStr)] string Data);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JIO_Set_CTC_UserLevel")]
        private static extern int _dll_JIO_Set_CTC_UserLevel_x86(int UserLevel);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JIO_Set_CTC_UserLevel")]
        private static extern int _dll_JIO_Set_CTC_UserLevel_x64(int UserLevel);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JIO_Set_CTC_WAFER_REAL_COUNT")]
        private static extern int _dll_JIO_Set_CTC_WAFER_REAL_COUNT_x86(int CM_Side, int Data);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JIO_Set_CTC_WAFER_REAL_COUNT")]
        private static extern int _dll_JIO_Set_CTC_WAFER_REAL_COUNT_x64(int CM_Side, int Data);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JIO_Set_CTC_WAFER_TARGET_COUNT")]
        private static extern int _dll_JIO_Set_CTC_WAFER_TARGET_COUNT_x86(int CM_Side, int Data);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JIO_Set_CTC_WAFER_TARGET_COUNT")]
        private static extern int _dll_JIO_Set_CTC_WAFER_TARGET_COUNT_x64(int CM_Side, int Data);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JIO_Set_CTC_Wafer_Trace")]
        private static extern int _dll_JIO_Set_CTC_Wafer_Trace_x86(int CM_Side, int CM_Slot, [MarshalAs(UnmanagedType.LPStr)] string Data);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JIO_Set_CTC_Wafer_Trace")]
        private static extern int _dll_JIO_Set_CTC_Wafer_Trace_x64(int CM_Side, int CM_Slot, [MarshalAs(UnmanagedType.LPStr)] string Data);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JModule_Get_CM_Wafer_Size")]
        private static extern int _dll_JModule_Get_CM_Wafer_Size_x86(int[,] Wafer_Size, int[] Wafer_Type);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JModule_Get_CM_Wafer_Size")]
        private static extern int _dll_JModule_Get_CM_Wafer_Size_x64(int[,] Wafer_Size, int[] Wafer_Type);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JModule_Get_ID")]
        private static extern IntPtr _dll_JModule_Get_ID_x86(int Module_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JModule_Get_ID")]
        private static extern IntPtr _dll_JModule_Get_ID_x64(int Module_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JModule_Get_ID_Ex")]
        private static extern IntPtr _dll_JModule_Get_ID_x86(IntPtr Module_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JModule_Get_ID_Ex")]
        private static extern IntPtr _dll_JModule_Get_ID_x64(IntPtr Module_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JModule_Get_Name")]
        private static extern IntPtr _dll_JModule_Get_Name_x86(int Module_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JModule_Get_Name")]
        private static extern IntPtr _dll_JModule_Get_Name_x64(int Module_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JModule_Get_Name_Ex")]
        private static extern IntPtr _dll_JModule_Get_Name_x86(IntPtr Module_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JModule_Get_Name_Ex")]
        private static extern IntPtr _dll_JModule_Get_Name_x64(IntPtr Module_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JModule_ID_To_Name")]
        private static extern int _dll_JModule_ID_To_Name_x86(byte[] cdata);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JModule_ID_To_Name")]
        private static extern int _dll_JModule_ID_To_Name_x64(byte[] cdata);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JModule_Name_To_ID")]
        private static extern int _dll_JModule_Name_To_ID_x86(byte[] cdata);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JModule_Name_To_ID")]
        private static extern int _dll_JModule_Name_To_ID_x64(byte[] cdata);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Clr_BM_Wafer_Number_All")]
        private static extern int _dll_JSCH_Clr_BM_Wafer_Number_All_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Clr_BM_Wafer_Number_All")]
        private static extern int _dll_JSCH_Clr_BM_Wafer_Number_All_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Clr_Job_Signal")]
        private static extern int _dll_JSCH_Clr_Job_Signal_x86(int CM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Clr_Job_Signal")]
        private static extern int _dll_JSCH_Clr_Job_Signal_x64(int CM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Clr_PM_Wafer_Number_All")]
        private static extern int _dll_JSCH_Clr_PM_Wafer_Number_All_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Clr_PM_Wafer_Number_All")]
        private static extern int _dll_JSCH_Clr_PM_Wafer_Number_All_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Clr_TM_Wafer_Number_All")]
        private static extern int _dll_JSCH_Clr_TM_Wafer_Number_All_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Clr_TM_Wafer_Number_All")]
        private static extern int _dll_JSCH_Clr_TM_Wafer_Number_All_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Clr_Wafer_Cluster_PM_Side")]
        private static extern int _dll_JSCH_Clr_Wafer_Cluster_PM_Side_x86(int CM_Side, int CM_Slot);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Clr_Wafer_Cluster_PM_Side")]
        private static extern int _dll_JSCH_Clr_Wafer_Cluster_PM_Side_x64(int CM_Side, int CM_Slot);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Clr_Wafer_Flow_All")]
        private static extern int _dll_JSCH_Clr_Wafer_Flow_All_x86(int CM_Side, int CM_Slot);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Clr_Wafer_Flow_All")]
        private static extern int _dll_JSCH_Clr_Wafer_Flow_All_x64(int CM_Side, int CM_Slot);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_EVENT_F_EAP")]
        private static extern int _dll_JSCH_EVENT_F_EAP_x86([MarshalAs(UnmanagedType.LPStr)] string Evt_Param);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_EVENT_F_EAP")]
        private static extern int _dll_JSCH_EVENT_F_EAP_x64([MarshalAs(UnmanagedType.LPStr)] string Evt_Param);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_EVENT_F_INTERFACE_BM")]
        private static extern int _dll_JSCH_EVENT_F_INTERFACE_BM_x86(int BM_Side, [MarshalAs(UnmanagedType.LPStr)] string Evt_Param);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_EVENT_F_INTERFACE_BM")]
        private static extern int _dll_JSCH_EVENT_F_INTERFACE_BM_x64(int BM_Side, [MarshalAs(UnmanagedType.LPStr)] string Evt_Param);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_EVENT_F_INTERFACE_CM")]
        private static extern int _dll_JSCH_EVENT_F_INTERFACE_CM_x86(int CM_Side, [MarshalAs(UnmanagedType.LPStr)] string Evt_Param);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_EVENT_F_INTERFACE_CM")]
        private static extern int _dll_JSCH_EVENT_F_INTERFACE_CM_x64(int CM_Side, [MarshalAs(UnmanagedType.LPStr)] string Evt_Param);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_EVENT_F_INTERFACE_PM")]
        private static extern int _dll_JSCH_EVENT_F_INTERFACE_PM_x86(int PM_Side, [MarshalAs(UnmanagedType.LPStr)] string Evt_Param);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_EVENT_F_INTERFACE_PM")]
        private static extern int _dll_JSCH_EVENT_F_INTERFACE_PM_x64(int PM_Side, [MarshalAs(UnmanagedType.LPStr)] string Evt_Param);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_EVENT_F_INTERFACE_TM")]
        private static extern int _dll_JSCH_EVENT_F_INTERFACE_TM_x86(int TM_Side, [MarshalAs(UnmanagedType.LPStr)] string Evt_Param);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_EVENT_F_INTERFACE_TM")]
        private static extern int _dll_JSCH_EVENT_F_INTERFACE_TM_x64(int TM_Side, [MarshalAs(UnmanagedType.LPStr)] string Evt_Param);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_EVENT_F_SCHEDULER")]
        private static extern int _dll_JSCH_EVENT_F_SCHEDULER_x86([MarshalAs(UnmanagedType.LPStr)] string Evt_Param);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_EVENT_F_SCHEDULER")]
        private static extern int _dll_JSCH_EVENT_F_SCHEDULER_x64([MarshalAs(UnmanagedType.LPStr)] string Evt_Param);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_BM_Count")]
        private static extern int _dll_JSCH_Get_BM_Count_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_BM_Count")]
        private static extern int _dll_JSCH_Get_BM_Count_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_BM_Enable")]
        private static extern int _dll_JSCH_Get_BM_Enable_x86(int BM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_BM_Enable")]
        private static extern int _dll_JSCH_Get_BM_Enable_x64(int BM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_BM_End_Flag")]
        private static extern int _dll_JSCH_Get_BM_End_Flag_x86(int BM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_BM_End_Flag")]
        private static extern int _dll_JSCH_Get_BM_End_Flag_x64(int BM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_BM_Job_Using2")]
        private static extern int _dll_JSCH_Get_BM_Job_Using2_x86(int BM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_BM_Job_Using2")]
        private static extern int _dll_JSCH_Get_BM_Job_Using2_x64(int BM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_BM_Job_Using2_Ex")]
        private static extern int _dll_JSCH_Get_BM_Job_Using2_x86(int BM_Side, int CM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_BM_Job_Using2_Ex")]
        private static extern int _dll_JSCH_Get_BM_Job_Using2_x64(int BM_Side, int CM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_BM_Module_ID")]
        private static extern IntPtr _dll_JSCH_Get_BM_Module_ID_x86(int BM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_BM_Module_ID")]
        private static extern IntPtr _dll_JSCH_Get_BM_Module_ID_x64(int BM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_BM_Module_Name")]
        private static extern IntPtr _dll_JSCH_Get_BM_Module_Name_x86(int BM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_BM_Module_Name")]
        private static extern IntPtr _dll_JSCH_Get_BM_Module_Name_x64(int BM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_BM_Pick_Assist_In")]
        private static extern int _dll_JSCH_Get_BM_Pick_Assist_In_x86(int BM_Side, int TM_Side, int TM_Finger);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_BM_Pick_Assist_In")]
        private static extern int _dll_JSCH_Get_BM_Pick_Assist_In_x64(int BM_Side, int TM_Side, int TM_Finger);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_BM_Pick_Assist_Out")]
        private static extern int _dll_JSCH_Get_BM_Pick_Assist_Out_x86(int BM_Side, int TM_Side, int TM_Finger);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_BM_Pick_Assist_Out")]
        private static extern int _dll_JSCH_Get_BM_Pick_Assist_Out_x64(int BM_Side, int TM_Side, int TM_Finger);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_BM_Pick_Intlk")]
        private static extern int _dll_JSCH_Get_BM_Pick_Intlk_x86(int BM_Side, int TM_Side, int TM_Finger);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_BM_Pick_Intlk")]
        private static extern int _dll_JSCH_Get_BM_Pick_Intlk_x64(int BM_Side, int TM_Side, int TM_Finger);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_BM_Pick_Priority")]
        private static extern int _dll_JSCH_Get_BM_Pick_Priority_x86(int BM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_BM_Pick_Priority")]
        private static extern int _dll_JSCH_Get_BM_Pick_Priority_x64(int BM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_BM_Place_Assist_In")]
        private static extern int _dll_JSCH_Get_BM_Place_Assist_In_x86(int BM_Side, int TM_Side, int TM_Finger);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_BM_Place_Assist_In")]
        private static extern int _dll_JSCH_Get_BM_Place_Assist_In_x64(int BM_Side, int TM_Side, int TM_Finger);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_BM_Place_Assist_Out")]
        private static extern int _dll_JSCH_Get_BM_Place_Assist_Out_x86(int BM_Side, int TM_Side, int TM_Finger);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_BM_Place_Assist_Out")]
        private static extern int _dll_JSCH_Get_BM_Place_Assist_Out_x64(int BM_Side, int TM_Side, int TM_Finger);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_BM_Place_Intlk")]
        private static extern int _dll_JSCH_Get_BM_Place_Intlk_x86(int BM_Side, int TM_Side, int TM_Finger);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_BM_Place_Intlk")]
        private static extern int _dll_JSCH_Get_BM_Place_Intlk_x64(int BM_Side, int TM_Side, int TM_Finger);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_BM_Place_Priority")]
        private static extern int _dll_JSCH_Get_BM_Place_Priority_x86(int BM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_BM_Place_Priority")]
        private static extern int _dll_JSCH_Get_BM_Place_Priority_x64(int BM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_BM_Ready_Flag")]
        private static extern int _dll_JSCH_Get_BM_Ready_Flag_x86(int BM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_BM_Ready_Flag")]
        private static extern int _dll_JSCH_Get_BM_Ready_Flag_x64(int BM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_BM_Running")]
        private static extern int _dll_JSCH_Get_BM_Running_x86(int BM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_BM_Running")]
        private static extern int _dll_JSCH_Get_BM_Running_x64(int BM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_BM_Slot_Count")]
        private static extern int _dll_JSCH_Get_BM_Slot_Count_x86(int BM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_BM_Slot_Count")]
        private static extern int _dll_JSCH_Get_BM_Slot_Count_x64(int BM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_BM_Slot_Inch")]
        private static extern int _dll_JSCH_Get_BM_Slot_Inch_x86(int BM_Side, int BM_Slot);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_BM_Slot_Inch")]
        private static extern int _dll_JSCH_Get_BM_Slot_Inch_x64(int BM_Side, int BM_Slot);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_BM_Wafer_Clear_ITS_TM")]
        private static extern int _dll_JSCH_Get_BM_Wafer_Clear_ITS_TM_x86(int BM_Side, int TM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_BM_Wafer_Clear_ITS_TM")]
        private static extern int _dll_JSCH_Get_BM_Wafer_Clear_ITS_TM_x64(int BM_Side, int TM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_BM_Wafer_Number")]
        private static extern int _dll_JSCH_Get_BM_Wafer_Number_x86(int BM_Side, int BM_Slot);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_BM_Wafer_Number")]
        private static extern int _dll_JSCH_Get_BM_Wafer_Number_x64(int BM_Side, int BM_Slot);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_BM_Wafer_Result")]
        private static extern int _dll_JSCH_Get_BM_Wafer_Result_x86(int BM_Side, int BM_Slot);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_BM_Wafer_Result")]
        private static extern int _dll_JSCH_Get_BM_Wafer_Result_x64(int BM_Side, int BM_Slot);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_BM_Wafer_Source")]
        private static extern int _dll_JSCH_Get_BM_Wafer_Source_x86(int BM_Side, int BM_Slot);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_BM_Wafer_Source")]
        private static extern int _dll_JSCH_Get_BM_Wafer_Source_x64(int BM_Side, int BM_Slot);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_CM_Count")]
        private static extern int _dll_JSCH_Get_CM_Count_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_CM_Count")]
        private static extern int _dll_JSCH_Get_CM_Count_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_CM_Enable")]
        private static extern int _dll_JSCH_Get_CM_Enable_x86(int CM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_CM_Enable")]
        private static extern int _dll_JSCH_Get_CM_Enable_x64(int CM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_CM_End_Flag")]
        private static extern int _dll_JSCH_Get_CM_End_Flag_x86(int CM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_CM_End_Flag")]
        private static extern int _dll_JSCH_Get_CM_End_Flag_x64(int CM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_CM_Last_Mapping_Time")]
        private static extern double _dll_JSCH_Get_CM_Last_Mapping_Time_x86(int CM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_CM_Last_Mapping_Time")]
        private static extern double _dll_JSCH_Get_CM_Last_Mapping_Time_x64(int CM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_CM_Last_Supply_Time")]
        private static extern double _dll_JSCH_Get_CM_Last_Supply_Time_x86(int CM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_CM_Last_Supply_Time")]
        private static extern double _dll_JSCH_Get_CM_Last_Supply_Time_x64(int CM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_CM_Module_ID")]
        private static extern IntPtr _dll_JSCH_Get_CM_Module_ID_x86(int BM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_CM_Module_ID")]
        private static extern IntPtr _dll_JSCH_Get_CM_Module_ID_x64(int BM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_CM_Module_Name")]
        private static extern IntPtr _dll_JSCH_Get_CM_Module_Name_x86(int CM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_CM_Module_Name")]
        private static extern IntPtr _dll_JSCH_Get_CM_Module_Name_x64(int CM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_CM_Pick_Assist_In")]
        private static extern int _dll_JSCH_Get_CM_Pick_Assist_In_x86(int CM_Side, int TM_Side, int TM_Finger);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_CM_Pick_Assist_In")]
        private static extern int _dll_JSCH_Get_CM_Pick_Assist_In_x64(int CM_Side, int TM_Side, int TM_Finger);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_CM_Pick_Assist_Out")]
        private static extern int _dll_JSCH_Get_CM_Pick_Assist_Out_x86(int CM_Side, int TM_Side, int TM_Finger);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_CM_Pick_Assist_Out")]
        private static extern int _dll_JSCH_Get_CM_Pick_Assist_Out_x64(int CM_Side, int TM_Side, int TM_Finger);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_CM_Pick_Intlk")]
        private static extern int _dll_JSCH_Get_CM_Pick_Intlk_x86(int CM_Side, int TM_Side, int TM_Finger);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_CM_Pick_Intlk")]
        private static extern int _dll_JSCH_Get_CM_Pick_Intlk_x64(int CM_Side, int TM_Side, int TM_Finger);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_CM_Pick_Priority")]
        private static extern int _dll_JSCH_Get_CM_Pick_Priority_x86(int CM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_CM_Pick_Priority")]
        private static extern int _dll_JSCH_Get_CM_Pick_Priority_x64(int CM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_CM_Place_Assist_In")]
        private static extern int _dll_JSCH_Get_CM_Place_Assist_In_x86(int CM_Side, int TM_Side, int TM_Finger);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_CM_Place_Assist_In")]
        private static extern int _dll_JSCH_Get_CM_Place_Assist_In_x64(int CM_Side, int TM_Side, int TM_Finger);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_CM_Place_Assist_Out")]
        private static extern int _dll_JSCH_Get_CM_Place_Assist_Out_x86(int CM_Side, int TM_Side, int TM_Finger);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_CM_Place_Assist_Out")]
        private static extern int _dll_JSCH_Get_CM_Place_Assist_Out_x64(int CM_Side, int TM_Side, int TM_Finger);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_CM_Place_Intlk")]
        private static extern int _dll_JSCH_Get_CM_Place_Intlk_x86(int CM_Side, int TM_Side, int TM_Finger);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_CM_Place_Intlk")]
        private static extern int _dll_JSCH_Get_CM_Place_Intlk_x64(int CM_Side, int TM_Side, int TM_Finger);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_CM_Place_Priority")]
        private static extern int _dll_JSCH_Get_CM_Place_Priority_x86(int CM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_CM_Place_Priority")]
        private static extern int _dll_JSCH_Get_CM_Place_Priority_x64(int CM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_CM_Ready_Flag")]
        private static extern int _dll_JSCH_Get_CM_Ready_Flag_x86(int CM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_CM_Ready_Flag")]
        private static extern int _dll_JSCH_Get_CM_Ready_Flag_x64(int CM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_CM_Slot_Count")]
        private static extern int _dll_JSCH_Get_CM_Slot_Count_x86(int CM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_CM_Slot_Count")]
        private static extern int _dll_JSCH_Get_CM_Slot_Count_x64(int CM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_CM_Slot_Inch")]
        private static extern int _dll_JSCH_Get_CM_Slot_Inch_x86(int CM_Side, int CM_Slot);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_CM_Slot_Inch")]
        private static extern int _dll_JSCH_Get_CM_Slot_Inch_x64(int CM_Side, int CM_Slot);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_CM_Wafer_Number")]
        private static extern int _dll_JSCH_Get_CM_Wafer_Number_x86(int CM_Side, int CM_Slot);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_CM_Wafer_Number")]
        private static extern int _dll_JSCH_Get_CM_Wafer_Number_x64(int CM_Side, int CM_Slot);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_CM_Wafer_Status")]
        private static extern int _dll_JSCH_Get_CM_Wafer_Status_x86(int CM_Side, int CM_Slot);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_CM_Wafer_Status")]
        private static extern int _dll_JSCH_Get_CM_Wafer_Status_x64(int CM_Side, int CM_Slot);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Job_END_SLOT")]
        private static extern int _dll_JSCH_Get_Job_END_SLOT_x86(int CM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Job_END_SLOT")]
        private static extern int _dll_JSCH_Get_Job_END_SLOT_x64(int CM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Job_IN_PATH")]
        private static extern int _dll_JSCH_Get_Job_IN_PATH_x86(int CM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Job_IN_PATH")]
        private static extern int _dll_JSCH_Get_Job_IN_PATH_x64(int CM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Job_LOOP_COUNT")]
        private static extern int _dll_JSCH_Get_Job_LOOP_COUNT_x86(int CM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Job_LOOP_COUNT")]
        private static extern int _dll_JSCH_Get_Job_LOOP_COUNT_x64(int CM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Job_Name")]
        private static extern IntPtr _dll_JSCH_Get_Job_Name_x86(int CM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Job_Name")]
        private static extern IntPtr _dll_JSCH_Get_Job_Name_x64(int CM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Job_OUT_PATH")]
        private static extern int _dll_JSCH_Get_Job_OUT_PATH_x86(int CM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Job_OUT_PATH")]
        private static extern int _dll_JSCH_Get_Job_OUT_PATH_x64(int CM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Job_Recipe")]
        private static extern IntPtr _dll_JSCH_Get_Job_Recipe_x86(int CM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Job_Recipe")]
        private static extern IntPtr _dll_JSCH_Get_Job_Recipe_x64(int CM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Job_Running")]
        private static extern int _dll_JSCH_Get_Job_Running_x86(int CM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Job_Running")]
        private static extern int _dll_JSCH_Get_Job_Running_x64(int CM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Job_Running2")]
        private static extern int _dll_JSCH_Get_Job_Running2_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Job_Running2")]
        private static extern int _dll_JSCH_Get_Job_Running2_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Job_START_SLOT")]
        private static extern int _dll_JSCH_Get_Job_START_SLOT_x86(int CM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Job_START_SLOT")]
        private static extern int _dll_JSCH_Get_Job_START_SLOT_x64(int CM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Job_Signal_Abort")]
        private static extern int _dll_JSCH_Get_Job_Signal_Abort_x86(int CM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Job_Signal_Abort")]
        private static extern int _dll_JSCH_Get_Job_Signal_Abort_x64(int CM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Job_Signal_Cancel")]
        private static extern int _dll_JSCH_Get_Job_Signal_Cancel_x86(int CM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Job_Signal_Cancel")]
        private static extern int _dll_JSCH_Get_Job_Signal_Cancel_x64(int CM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Job_Signal_Continue")]
        private static extern int _dll_JSCH_Get_Job_Signal_Continue_x86(int CM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Job_Signal_Continue")]
        private static extern int _dll_JSCH_Get_Job_Signal_Continue_x64(int CM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Job_Signal_End")]
        private static extern int _dll_JSCH_Get_Job_Signal_End_x86(int CM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Job_Signal_End")]
        private static extern int _dll_JSCH_Get_Job_Signal_End_x64(int CM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Job_Signal_Finish")]
        private static extern int _dll_JSCH_Get_Job_Signal_Finish_x86(int CM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Job_Signal_Finish")]
        private static extern int _dll_JSCH_Get_Job_Signal_Finish_x64(int CM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Job_Signal_FirstIn")]
        private static extern int _dll_JSCH_Get_Job_Signal_FirstIn_x86(int CM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Job_Signal_FirstIn")]
        private static extern int _dll_JSCH_Get_Job_Signal_FirstIn_x64(int CM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Job_Signal_LastIn")]
        private static extern int _dll_JSCH_Get_Job_Signal_LastIn_x86(int CM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Job_Signal_LastIn")]
        private static extern int _dll_JSCH_Get_Job_Signal_LastIn_x64(int CM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Job_Signal_Pause")]
        private static extern int _dll_JSCH_Get_Job_Signal_Pause_x86(int CM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Job_Signal_Pause")]
        private static extern int _dll_JSCH_Get_Job_Signal_Pause_x64(int CM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Job_Signal_Start")]
        private static extern int _dll_JSCH_Get_Job_Signal_Start_x86(int CM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Job_Signal_Start")]
        private static extern int _dll_JSCH_Get_Job_Signal_Start_x64(int CM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Job_Signal_Urgent")]
        private static extern int _dll_JSCH_Get_Job_Signal_Urgent_x86(int CM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Job_Signal_Urgent")]
        private static extern int _dll_JSCH_Get_Job_Signal_Urgent_x64(int CM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Job_Using_Tag")]
        private static extern int _dll_JSCH_Get_Job_Using_Tag_x86(int CM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Job_Using_Tag")]
        private static extern int _dll_JSCH_Get_Job_Using_Tag_x64(int CM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Module_Alarm_Base")]
        private static extern int _dll_JSCH_Get_Module_Alarm_Base_x86(int Ch_Type, int Ch_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Module_Alarm_Base")]
        private static extern int _dll_JSCH_Get_Module_Alarm_Base_x64(int Ch_Type, int Ch_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Module_ID")]
        private static extern IntPtr _dll_JSCH_Get_Module_ID_x86(int Ch_Type, int Ch_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Module_ID")]
        private static extern IntPtr _dll_JSCH_Get_Module_ID_x64(int Ch_Type, int Ch_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Module_Name")]
        private static extern IntPtr _dll_JSCH_Get_Module_Name_x86(int Ch_Type, int Ch_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Module_Name")]
        private static extern IntPtr _dll_JSCH_Get_Module_Name_x64(int Ch_Type, int Ch_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Count")]
        private static extern int _dll_JSCH_Get_PM_Count_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Count")]
        private static extern int _dll_JSCH_Get_PM_Count_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Enable")]
        private static extern int _dll_JSCH_Get_PM_Enable_x86(int PM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Enable")]
        private static extern int _dll_JSCH_Get_PM_Enable_x64(int PM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_End_Flag")]
        private static extern int _dll_JSCH_Get_PM_End_Flag_x86(int PM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_End_Flag")]
        private static extern int _dll_JSCH_Get_PM_End_Flag_x64(int PM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Job_Using")]
        private static extern int _dll_JSCH_Get_PM_Job_Using_x86(int PM_Side, int CM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Job_Using")]
        private static extern int _dll_JSCH_Get_PM_Job_Using_x64(int PM_Side, int CM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Job_Using2")]
        private static extern int _dll_JSCH_Get_PM_Job_Using2_x86(int PM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Job_Using2")]
        private static extern int _dll_JSCH_Get_PM_Job_Using2_x64(int PM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Module_ID")]
        private static extern IntPtr _dll_JSCH_Get_PM_Module_ID_x86(int PM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Module_ID")]
        private static extern IntPtr _dll_JSCH_Get_PM_Module_ID_x64(int PM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Module_Name")]
        private static extern IntPtr _dll_JSCH_Get_PM_Module_Name_x86(int PM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Module_Name")]
        private static extern IntPtr _dll_JSCH_Get_PM_Module_Name_x64(int PM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Pick_Assist_In")]
        private static extern int _dll_JSCH_Get_PM_Pick_Assist_In_x86(int PM_Side, int TM_Side, int TM_Finger);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Pick_Assist_In")]
        private static extern int _dll_JSCH_Get_PM_Pick_Assist_In_x64(int PM_Side, int TM_Side, int TM_Finger);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Pick_Assist_Out")]
        private static extern int _dll_JSCH_Get_PM_Pick_Assist_Out_x86(int PM_Side, int TM_Side, int TM_Finger);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Pick_Assist_Out")]
        private static extern int _dll_JSCH_Get_PM_Pick_Assist_Out_x64(int PM_Side, int TM_Side, int TM_Finger);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Pick_Intlk")]
        private static extern int _dll_JSCH_Get_PM_Pick_Intlk_x86(int PM_Side, int TM_Side, int TM_Finger);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Pick_Intlk")]
        private static extern int _dll_JSCH_Get_PM_Pick_Intlk_x64(int PM_Side, int TM_Side, int TM_Finger);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Pick_Priority")]
        private static extern int _dll_JSCH_Get_PM_Pick_Priority_x86(int PM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Pick_Priority")]
        private static extern int _dll_JSCH_Get_PM_Pick_Priority_x64(int PM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Place_Assist_In")]
        private static extern int _dll_JSCH_Get_PM_Place_Assist_In_x86(int PM_Side, int TM_Side, int TM_Finger);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Place_Assist_In")]
        private static extern int _dll_JSCH_Get_PM_Place_Assist_In_x64(int PM_Side, int TM_Side, int TM_Finger);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Place_Assist_Out")]
        private static extern int _dll_JSCH_Get_PM_Place_Assist_Out_x86(int PM_Side, int TM_Side, int TM_Finger);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Place_Assist_Out")]
        private static extern int _dll_JSCH_Get_PM_Place_Assist_Out_x64(int PM_Side, int TM_Side, int TM_Finger);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Place_Intlk")]
        private static extern int _dll_JSCH_Get_PM_Place_Intlk_x86(int PM_Side, int TM_Side, int TM_Finger);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Place_Intlk")]
        private static extern int _dll_JSCH_Get_PM_Place_Intlk_x64(int PM_Side, int TM_Side, int TM_Finger);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Place_Priority")]
        private static extern int _dll_JSCH_Get_PM_Place_Priority_x86(int PM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Place_Priority")]
        private static extern int _dll_JSCH_Get_PM_Place_Priority_x64(int PM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Prior_Pick")]
        private static extern int _dll_JSCH_Get_PM_Prior_Pick_x86(int PM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Prior_Pick")]
        private static extern int _dll_JSCH_Get_PM_Prior_Pick_x64(int PM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Process_End_Time")]
        private static extern double _dll_JSCH_Get_PM_Process_End_Time_x86(int PM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Process_End_Time")]
        private static extern double _dll_JSCH_Get_PM_Process_End_Time_x64(int PM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Process_Loop_Count")]
        private static extern int _dll_JSCH_Get_PM_Process_Loop_Count_x86(int PM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Process_Loop_Count")]
        private static extern int _dll_JSCH_Get_PM_Process_Loop_Count_x64(int PM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Process_Recipe")]
        private static extern IntPtr _dll_JSCH_Get_PM_Process_Recipe_x86(int PM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Process_Recipe")]
        private static extern IntPtr _dll_JSCH_Get_PM_Process_Recipe_x64(int PM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Process_Remain_Time")]
        private static extern double _dll_JSCH_Get_PM_Process_Remain_Time_x86(int PM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Process_Remain_Time")]
        private static extern double _dll_JSCH_Get_PM_Process_Remain_Time_x64(int PM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Process_Start_Time")]
        private static extern double _dll_JSCH_Get_PM_Process_Start_Time_x86(int PM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Process_Start_Time")]
        private static extern double _dll_JSCH_Get_PM_Process_Start_Time_x64(int PM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Process_Timer")]
        private static extern double _dll_JSCH_Get_PM_Process_Timer_x86(int PM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Process_Timer")]
        private static extern double _dll_JSCH_Get_PM_Process_Timer_x64(int PM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Process_Wafer_Count")]
        private static extern int _dll_JSCH_Get_PM_Process_Wafer_Count_x86(int PM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Process_Wafer_Count")]
        private static extern int _dll_JSCH_Get_PM_Process_Wafer_Count_x64(int PM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Ready_Flag")]
        private static extern int _dll_JSCH_Get_PM_Ready_Flag_x86(int PM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Ready_Flag")]
        private static extern int _dll_JSCH_Get_PM_Ready_Flag_x64(int PM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Run_Intlk_CM")]
        private static extern int _dll_JSCH_Get_PM_Run_Intlk_CM_x86(int PM_Side, int CM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Run_Intlk_CM")]
        private static extern int _dll_JSCH_Get_PM_Run_Intlk_CM_x64(int PM_Side, int CM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Running")]
        private static extern int _dll_JSCH_Get_PM_Running_x86(int PM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Running")]
        private static extern int _dll_JSCH_Get_PM_Running_x64(int PM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Skip_Process")]
        private static extern int _dll_JSCH_Get_PM_Skip_Process_x86(int PM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Skip_Process")]
        private static extern int _dll_JSCH_Get_PM_Skip_Process_x64(int PM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Slot_Count")]
        private static extern int _dll_JSCH_Get_PM_Slot_Count_x86(int PM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Slot_Count")]
        private static extern int _dll_JSCH_Get_PM_Slot_Count_x64(int PM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Slot_Inch")]
        private static extern int _dll_JSCH_Get_PM_Slot_Inch_x86(int PM_Side, int PM_Slot);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Slot_Inch")]
        private static extern int _dll_JSCH_Get_PM_Slot_Inch_x64(int PM_Side, int PM_Slot);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Wafer_Clear_Clean")]
        private static extern int _dll_JSCH_Get_PM_Wafer_Clear_Clean_x86(int PM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Wafer_Clear_Clean")]
        private static extern int _dll_JSCH_Get_PM_Wafer_Clear_Clean_x64(int PM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Wafer_Clear_ITS_TM")]
        private static extern int _dll_JSCH_Get_PM_Wafer_Clear_ITS_TM_x86(int PM_Side, int TM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Wafer_Clear_ITS_TM")]
        private static extern int _dll_JSCH_Get_PM_Wafer_Clear_ITS_TM_x64(int PM_Side, int TM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Wafer_Number")]
        private static extern int _dll_JSCH_Get_PM_Wafer_Number_x86(int PM_Side, int TM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Wafer_Number")]
        private static extern int _dll_JSCH_Get_PM_Wafer_Number_x64(int PM_Side, int TM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Wafer_Result")]
        private static extern int _dll_JSCH_Get_PM_Wafer_Result_x86(int PM_Side, int TM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Wafer_Result")]
        private static extern int _dll_JSCH_Get_PM_Wafer_Result_x64(int PM_Side, int TM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Wafer_Source")]
        private static extern int _dll_JSCH_Get_PM_Wafer_Source_x86(int PM_Side, int PM_Slot);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_PM_Wafer_Source")]
        private static extern int _dll_JSCH_Get_PM_Wafer_Source_x64(int PM_Side, int PM_Slot);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Pick_Priority")]
        private static extern int _dll_JSCH_Get_Pick_Priority_x86(int Ch_Type, int Ch_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Pick_Priority")]
        private static extern int _dll_JSCH_Get_Pick_Priority_x64(int Ch_Type, int Ch_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Place_Priority")]
        private static extern int _dll_JSCH_Get_Place_Priority_x86(int Ch_Type, int Ch_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Place_Priority")]
        private static extern int _dll_JSCH_Get_Place_Priority_x64(int Ch_Type, int Ch_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_RbtAni_BM_Extend")]
        private static extern double _dll_JSCH_Get_RbtAni_BM_Extend_x86(int BM_Side, int TM_Side, int TM_Finger);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_RbtAni_BM_Extend")]
        private static extern double _dll_JSCH_Get_RbtAni_BM_Extend_x64(int BM_Side, int TM_Side, int TM_Finger);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_RbtAni_BM_MoveX")]
        private static extern double _dll_JSCH_Get_RbtAni_BM_MoveX_x86(int BM_Side, int TM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_RbtAni_BM_MoveX")]
        private static extern double _dll_JSCH_Get_RbtAni_BM_MoveX_x64(int BM_Side, int TM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_RbtAni_BM_MoveY")]
        private static extern double _dll_JSCH_Get_RbtAni_BM_MoveY_x86(int BM_Side, int TM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_RbtAni_BM_MoveY")]
        private static extern double _dll_JSCH_Get_RbtAni_BM_MoveY_x64(int BM_Side, int TM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_RbtAni_BM_Rotate")]
        private static extern double _dll_JSCH_Get_RbtAni_BM_Rotate_x86(int BM_Side, int TM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_RbtAni_BM_Rotate")]
        private static extern double _dll_JSCH_Get_RbtAni_BM_Rotate_x64(int BM_Side, int TM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_RbtAni_CM_Extend")]
        private static extern double _dll_JSCH_Get_RbtAni_CM_Extend_x86(int BM_Side, int TM_Side, int TM_Finger);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_RbtAni_CM_Extend")]
        private static extern double _dll_JSCH_Get_RbtAni_CM_Extend_x64(int BM_Side, int TM_Side, int TM_Finger);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_RbtAni_CM_MoveX")]
        private static extern double _dll_JSCH_Get_RbtAni_CM_MoveX_x86(int CM_Side, int TM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_RbtAni_CM_MoveX")]
        private static extern double _dll_JSCH_Get_RbtAni_CM_MoveX_x64(int CM_Side, int TM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_RbtAni_CM_MoveY")]
        private static extern double _dll_JSCH_Get_RbtAni_CM_MoveY_x86(int CM_Side, int TM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_RbtAni_CM_MoveY")]
        private static extern double _dll_JSCH_Get_RbtAni_CM_MoveY_x64(int CM_Side, int TM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_RbtAni_CM_Rotate")]
        private static extern double _dll_JSCH_Get_RbtAni_CM_Rotate_x86(int CM_Side, int TM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_RbtAni_CM_Rotate")]
        private static extern double _dll_JSCH_Get_RbtAni_CM_Rotate_x64(int CM_Side, int TM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_RbtAni_Extend")]
        private static extern double _dll_JSCH_Get_RbtAni_Extend_x86(int CM_Side, int TM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_RbtAni_Extend")]
        private static extern double _dll_JSCH_Get_RbtAni_Extend_x64(int CM_Side, int TM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_RbtAni_Hom_Extend")]
        private static extern double _dll_JSCH_Get_RbtAni_Hom_Extend_x86(int TM_Side, int TM_Finger);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_RbtAni_Hom_Extend")]
        private static extern double _dll_JSCH_Get_RbtAni_Hom_Extend_x64(int TM_Side, int TM_Finger);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_RbtAni_Hom_MoveX")]
        private static extern double _dll_JSCH_Get_RbtAni_Hom_MoveX_x86(int TM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_RbtAni_Hom_MoveX")]
        private static extern double _dll_JSCH_Get_RbtAni_Hom_MoveX_x64(int TM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_RbtAni_Hom_MoveY")]
        private static extern double _dll_JSCH_Get_RbtAni_Hom_MoveY_x86(int TM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_RbtAni_Hom_MoveY")]
        private static extern double _dll_JSCH_Get_RbtAni_Hom_MoveY_x64(int TM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_RbtAni_Hom_Rotate")]
        private static extern double _dll_JSCH_Get_RbtAni_Hom_Rotate_x86(int TM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_RbtAni_Hom_Rotate")]
        private static extern double _dll_JSCH_Get_RbtAni_Hom_Rotate_x64(int TM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_RbtAni_Map_Extend")]
        private static extern double _dll_JSCH_Get_RbtAni_Map_Extend_x86(int CM_Side, int TM_Finger);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_RbtAni_Map_Extend")]
        private static extern double _dll_JSCH_Get_RbtAni_Map_Extend_x64(int CM_Side, int TM_Finger);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_RbtAni_Map_MoveX")]
        private static extern double _dll_JSCH_Get_RbtAni_Map_MoveX_x86(int CM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_RbtAni_Map_MoveX")]
        private static extern double _dll_JSCH_Get_RbtAni_Map_MoveX_x64(int CM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_RbtAni_Map_MoveY")]
        private static extern double _dll_JSCH_Get_RbtAni_Map_MoveY_x86(int CM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_RbtAni_Map_MoveY")]
        private static extern double _dll_JSCH_Get_RbtAni_Map_MoveY_x64(int CM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_RbtAni_Map_Rotate")]
        private static extern double _dll_JSCH_Get_RbtAni_Map_Rotate_x86(int CM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_RbtAni_Map_Rotate")]
        private static extern double _dll_JSCH_Get_RbtAni_Map_Rotate_x64(int CM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_RbtAni_MoveX")]
        private static extern double _dll_JSCH_Get_RbtAni_MoveX_x86(int CM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_RbtAni_MoveX")]
        private static extern double _dll_JSCH_Get_RbtAni_MoveX_x64(int CM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_RbtAni_MoveY")]
        private static extern double _dll_JSCH_Get_RbtAni_MoveY_x86(int CM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_RbtAni_MoveY")]
        private static extern double _dll_JSCH_Get_RbtAni_MoveY_x64(int CM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_RbtAni_PM_Extend")]
        private static extern double _dll_JSCH_Get_RbtAni_PM_Extend_x86(int PM_Side, int TM_Side, int TM_Finger);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_RbtAni_PM_Extend")]
        private static extern double _dll_JSCH_Get_RbtAni_PM_Extend_x64(int PM_Side, int TM_Side, int TM_Finger);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_RbtAni_PM_MoveX")]
        private static extern double _dll_JSCH_Get_RbtAni_PM_MoveX_x86(int PM_Side, int TM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_RbtAni_PM_MoveX")]
        private static extern double _dll_JSCH_Get_RbtAni_PM_MoveX_x64(int PM_Side, int TM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_RbtAni_PM_MoveY")]
        private static extern double _dll_JSCH_Get_RbtAni_PM_MoveY_x86(int PM_Side, int TM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_RbtAni_PM_MoveY")]
        private static extern double _dll_JSCH_Get_RbtAni_PM_MoveY_x64(int PM_Side, int TM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_RbtAni_PM_Rotate")]
        private static extern double _dll_JSCH_Get_RbtAni_PM_Rotate_x86(int PM_Side, int TM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_RbtAni_PM_Rotate")]
        private static extern double _dll_JSCH_Get_RbtAni_PM_Rotate_x64(int PM_Side, int TM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_RbtAni_Rotate")]
        private static extern double _dll_JSCH_Get_RbtAni_Rotate_x86(int TM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_RbtAni_Rotate")]
        private static extern double _dll_JSCH_Get_RbtAni_Rotate_x64(int TM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_Count")]
        private static extern int _dll_JSCH_Get_TM_Count_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_Count")]
        private static extern int _dll_JSCH_Get_TM_Count_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_Enable")]
        private static extern int _dll_JSCH_Get_TM_Enable_x86(int TM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_Enable")]
        private static extern int _dll_JSCH_Get_TM_Enable_x64(int TM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_End_Flag")]
        private static extern int _dll_JSCH_Get_TM_End_Flag_x86(int TM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_End_Flag")]
        private static extern int _dll_JSCH_Get_TM_End_Flag_x64(int TM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_Finger_Count")]
        private static extern int _dll_JSCH_Get_TM_Finger_Count_x86(int TM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_Finger_Count")]
        private static extern int _dll_JSCH_Get_TM_Finger_Count_x64(int TM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_Finger_Enable")]
        private static extern int _dll_JSCH_Get_TM_Finger_Enable_x86(int TM_Side, int TM_Finger);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_Finger_Enable")]
        private static extern int _dll_JSCH_Get_TM_Finger_Enable_x64(int TM_Side, int TM_Finger);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_Finger_Inch")]
        private static extern int _dll_JSCH_Get_TM_Finger_Inch_x86(int TM_Side, int TM_Finger);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_Finger_Inch")]
        private static extern int _dll_JSCH_Get_TM_Finger_Inch_x64(int TM_Side, int TM_Finger);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_Job_Using")]
        private static extern int _dll_JSCH_Get_TM_Job_Using_x86(int TM_Side, int CM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_Job_Using")]
        private static extern int _dll_JSCH_Get_TM_Job_Using_x64(int TM_Side, int CM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_Job_Using2")]
        private static extern int _dll_JSCH_Get_TM_Job_Using2_x86(int TM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_Job_Using2")]
        private static extern int _dll_JSCH_Get_TM_Job_Using2_x64(int TM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_Last_Module_Side")]
        private static extern int _dll_JSCH_Get_TM_Last_Module_Side_x86(int TM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_Last_Module_Side")]
        private static extern int _dll_JSCH_Get_TM_Last_Module_Side_x64(int TM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_Last_Module_Type")]
        private static extern int _dll_JSCH_Get_TM_Last_Module_Type_x86(int TM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_Last_Module_Type")]
        private static extern int _dll_JSCH_Get_TM_Last_Module_Type_x64(int TM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_Last_Pick_Module_Side")]
        private static extern int _dll_JSCH_Get_TM_Last_Pick_Module_Side_x86(int TM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_Last_Pick_Module_Side")]
        private static extern int _dll_JSCH_Get_TM_Last_Pick_Module_Side_x64(int TM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_Last_Pick_Module_Type")]
        private static extern int _dll_JSCH_Get_TM_Last_Pick_Module_Type_x86(int TM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_Last_Pick_Module_Type")]
        private static extern int _dll_JSCH_Get_TM_Last_Pick_Module_Type_x64(int TM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_Last_Place_Module_Side")]
        private static extern int _dll_JSCH_Get_TM_Last_Place_Module_Side_x86(int TM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_Last_Place_Module_Side")]
        private static extern int _dll_JSCH_Get_TM_Last_Place_Module_Side_x64(int TM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_Last_Place_Module_Type")]
        private static extern int _dll_JSCH_Get_TM_Last_Place_Module_Type_x86(int TM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_Last_Place_Module_Type")]
        private static extern int _dll_JSCH_Get_TM_Last_Place_Module_Type_x64(int TM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_Module_ID")]
        private static extern IntPtr _dll_JSCH_Get_TM_Module_ID_x86(int TM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_Module_ID")]
        private static extern IntPtr _dll_JSCH_Get_TM_Module_ID_x64(int TM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_Module_Name")]
        private static extern IntPtr _dll_JSCH_Get_TM_Module_Name_x86(int TM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_Module_Name")]
        private static extern IntPtr _dll_JSCH_Get_TM_Module_Name_x64(int TM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_PickGroup_BM")]
        private static extern int _dll_JSCH_Get_TM_PickGroup_BM_x86(int TM_Side, int BM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_PickGroup_BM")]
        private static extern int _dll_JSCH_Get_TM_PickGroup_BM_x64(int TM_Side, int BM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_PickGroup_CM")]
        private static extern int _dll_JSCH_Get_TM_PickGroup_CM_x86(int TM_Side, int CM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_PickGroup_CM")]
        private static extern int _dll_JSCH_Get_TM_PickGroup_CM_x64(int TM_Side, int CM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_PickGroup_PM")]
        private static extern int _dll_JSCH_Get_TM_PickGroup_PM_x86(int TM_Side, int PM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_PickGroup_PM")]
        private static extern int _dll_JSCH_Get_TM_PickGroup_PM_x64(int TM_Side, int PM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_PickMode_BM")]
        private static extern int _dll_JSCH_Get_TM_PickMode_BM_x86(int TM_Side, int PM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_PickMode_BM")]
        private static extern int _dll_JSCH_Get_TM_PickMode_BM_x64(int TM_Side, int PM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_PickMode_CM")]
        private static extern int _dll_JSCH_Get_TM_PickMode_CM_x86(int TM_Side, int CM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_PickMode_CM")]
        private static extern int _dll_JSCH_Get_TM_PickMode_CM_x64(int TM_Side, int CM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_PickMode_PM")]
        private static extern int _dll_JSCH_Get_TM_PickMode_PM_x86(int TM_Side, int PM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_PickMode_PM")]
        private static extern int _dll_JSCH_Get_TM_PickMode_PM_x64(int TM_Side, int PM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_PickMode_TM")]
        private static extern int _dll_JSCH_Get_TM_PickMode_TM_x86(int TM_Side, int TM_Sidex);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_PickMode_TM")]
        private static extern int _dll_JSCH_Get_TM_PickMode_TM_x64(int TM_Side, int TM_Sidex);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_Pick_Priority")]
        private static extern int _dll_JSCH_Get_TM_Pick_Priority_x86(int TM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_Pick_Priority")]
        private static extern int _dll_JSCH_Get_TM_Pick_Priority_x64(int TM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_PlaceGroup_BM")]
        private static extern int _dll_JSCH_Get_TM_PlaceGroup_BM_x86(int TM_Side, int BM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_PlaceGroup_BM")]
        private static extern int _dll_JSCH_Get_TM_PlaceGroup_BM_x64(int TM_Side, int BM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_PlaceGroup_CM")]
        private static extern int _dll_JSCH_Get_TM_PlaceGroup_CM_x86(int TM_Side, int BM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_PlaceGroup_CM")]
        private static extern int _dll_JSCH_Get_TM_PlaceGroup_CM_x64(int TM_Side, int BM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_PlaceGroup_PM")]
        private static extern int _dll_JSCH_Get_TM_PlaceGroup_PM_x86(int TM_Side, int BM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_PlaceGroup_PM")]
        private static extern int _dll_JSCH_Get_TM_PlaceGroup_PM_x64(int TM_Side, int BM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_PlaceMode_BM")]
        private static extern int _dll_JSCH_Get_TM_PlaceMode_BM_x86(int TM_Side, int BM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_PlaceMode_BM")]
        private static extern int _dll_JSCH_Get_TM_PlaceMode_BM_x64(int TM_Side, int BM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_PlaceMode_CM")]
        private static extern int _dll_JSCH_Get_TM_PlaceMode_CM_x86(int TM_Side, int CM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_PlaceMode_CM")]
        private static extern int _dll_JSCH_Get_TM_PlaceMode_CM_x64(int TM_Side, int CM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_PlaceMode_PM")]
        private static extern int _dll_JSCH_Get_TM_PlaceMode_PM_x86(int TM_Side, int PM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_PlaceMode_PM")]
        private static extern int _dll_JSCH_Get_TM_PlaceMode_PM_x64(int TM_Side, int PM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_PlaceMode_TM")]
        private static extern int _dll_JSCH_Get_TM_PlaceMode_TM_x86(int TM_Side, int TM_Sidex);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_PlaceMode_TM")]
        private static extern int _dll_JSCH_Get_TM_PlaceMode_TM_x64(int TM_Side, int TM_Sidex);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_Place_Priority")]
        private static extern int _dll_JSCH_Get_TM_Place_Priority_x86(int TM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_Place_Priority")]
        private static extern int _dll_JSCH_Get_TM_Place_Priority_x64(int TM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_Ready_Flag")]
        private static extern int _dll_JSCH_Get_TM_Ready_Flag_x86(int TM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_Ready_Flag")]
        private static extern int _dll_JSCH_Get_TM_Ready_Flag_x64(int TM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_Running")]
        private static extern int _dll_JSCH_Get_TM_Running_x86(int TM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_Running")]
        private static extern int _dll_JSCH_Get_TM_Running_x64(int TM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_Wafer_Number")]
        private static extern int _dll_JSCH_Get_TM_Wafer_Number_x86(int TM_Side, int TM_Finger);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_Wafer_Number")]
        private static extern int _dll_JSCH_Get_TM_Wafer_Number_x64(int TM_Side, int TM_Finger);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_Wafer_Result")]
        private static extern int _dll_JSCH_Get_TM_Wafer_Result_x86(int TM_Side, int TM_Finger);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_Wafer_Result")]
        private static extern int _dll_JSCH_Get_TM_Wafer_Result_x64(int TM_Side, int TM_Finger);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_Wafer_Source")]
        private static extern int _dll_JSCH_Get_TM_Wafer_Source_x86(int TM_Side, int TM_Finger);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_TM_Wafer_Source")]
        private static extern int _dll_JSCH_Get_TM_Wafer_Source_x64(int TM_Side, int TM_Finger);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Util_CM_Supply_Interval_Time")]
        private static extern int _dll_JSCH_Get_Util_CM_Supply_Interval_Time_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Util_CM_Supply_Interval_Time")]
        private static extern int _dll_JSCH_Get_Util_CM_Supply_Interval_Time_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Util_CM_Supply_Max_WaferCount")]
        private static extern int _dll_JSCH_Get_Util_CM_Supply_Max_WaferCount_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Util_CM_Supply_Max_WaferCount")]
        private static extern int _dll_JSCH_Get_Util_CM_Supply_Max_WaferCount_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Util_CM_Supply_Mode")]
        private static extern int _dll_JSCH_Get_Util_CM_Supply_Mode_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Util_CM_Supply_Mode")]
        private static extern int _dll_JSCH_Get_Util_CM_Supply_Mode_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Util_CM_Supply_Pause_When_FM_Has_Wafer")]
        private static extern int _dll_JSCH_Get_Util_CM_Supply_Pause_When_FM_Has_Wafer_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Util_CM_Supply_Pause_When_FM_Has_Wafer")]
        private static extern int _dll_JSCH_Get_Util_CM_Supply_Pause_When_FM_Has_Wafer_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Util_CM_Supply_Pause_When_NoWafer_Place")]
        private static extern int _dll_JSCH_Get_Util_CM_Supply_Pause_When_NoWafer_Place_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Util_CM_Supply_Pause_When_NoWafer_Place")]
        private static extern int _dll_JSCH_Get_Util_CM_Supply_Pause_When_NoWafer_Place_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Util_CM_Supply_When_Processing")]
        private static extern int _dll_JSCH_Get_Util_CM_Supply_When_Processing_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Util_CM_Supply_When_Processing")]
        private static extern int _dll_JSCH_Get_Util_CM_Supply_When_Processing_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Util_Job_Start_Env_Check")]
        private static extern int _dll_JSCH_Get_Util_Job_Start_Env_Check_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Util_Job_Start_Env_Check")]
        private static extern int _dll_JSCH_Get_Util_Job_Start_Env_Check_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Util_Job_Stop_When_PM_Pause_DeadLock")]
        private static extern int _dll_JSCH_Get_Util_Job_Stop_When_PM_Pause_DeadLock_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Util_Job_Stop_When_PM_Pause_DeadLock")]
        private static extern int _dll_JSCH_Get_Util_Job_Stop_When_PM_Pause_DeadLock_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Util_Map_Style_When_Loop_Test")]
        private static extern int _dll_JSCH_Get_Util_Map_Style_When_Loop_Test_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Util_Map_Style_When_Loop_Test")]
        private static extern int _dll_JSCH_Get_Util_Map_Style_When_Loop_Test_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Util_Map_Style_When_Multi_Run")]
        private static extern int _dll_JSCH_Get_Util_Map_Style_When_Multi_Run_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Util_Map_Style_When_Multi_Run")]
        private static extern int _dll_JSCH_Get_Util_Map_Style_When_Multi_Run_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Util_PM_Inline_In_Side")]
        private static extern int _dll_JSCH_Get_Util_PM_Inline_In_Side_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Util_PM_Inline_In_Side")]
        private static extern int _dll_JSCH_Get_Util_PM_Inline_In_Side_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Util_PM_Inline_Out_Side")]
        private static extern int _dll_JSCH_Get_Util_PM_Inline_Out_Side_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Util_PM_Inline_Out_Side")]
        private static extern int _dll_JSCH_Get_Util_PM_Inline_Out_Side_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Util_PM_Recipe_Multi_Run")]
        private static extern int _dll_JSCH_Get_Util_PM_Recipe_Multi_Run_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Util_PM_Recipe_Multi_Run")]
        private static extern int _dll_JSCH_Get_Util_PM_Recipe_Multi_Run_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Util_Preprocess_Recipe_Check")]
        private static extern int _dll_JSCH_Get_Util_Preprocess_Recipe_Check_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Util_Preprocess_Recipe_Check")]
        private static extern int _dll_JSCH_Get_Util_Preprocess_Recipe_Check_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Util_Sch_Change_Process_Wafer")]
        private static extern int _dll_JSCH_Get_Util_Sch_Change_Process_Wafer_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Util_Sch_Change_Process_Wafer")]
        private static extern int _dll_JSCH_Get_Util_Sch_Change_Process_Wafer_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Util_Sch_Start_Option")]
        private static extern int _dll_JSCH_Get_Util_Sch_Start_Option_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Util_Sch_Start_Option")]
        private static extern int _dll_JSCH_Get_Util_Sch_Start_Option_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Util_Transfer_Wafer_Alg_Direct_Return")]
        private static extern int _dll_JSCH_Get_Util_Transfer_Wafer_Alg_Direct_Return_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Util_Transfer_Wafer_Alg_Direct_Return")]
        private static extern int _dll_JSCH_Get_Util_Transfer_Wafer_Alg_Direct_Return_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Util_Wafer_Order_Mode")]
        private static extern int _dll_JSCH_Get_Util_Wafer_Order_Mode_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Util_Wafer_Order_Mode")]
        private static extern int _dll_JSCH_Get_Util_Wafer_Order_Mode_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Wafer_Cluster_PM_Recipe")]
        private static extern IntPtr _dll_JSCH_Get_Wafer_Cluster_PM_Recipe_x86(int CM_Side, int CM_Slot, int Step, int Col);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Wafer_Cluster_PM_Recipe")]
        private static extern IntPtr _dll_JSCH_Get_Wafer_Cluster_PM_Recipe_x64(int CM_Side, int CM_Slot, int Step, int Col);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Wafer_Cluster_PM_Side")]
        private static extern int _dll_JSCH_Get_Wafer_Cluster_PM_Side_x86(int CM_Side, int CM_Slot, int Step, int Col);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Wafer_Cluster_PM_Side")]
        private static extern int _dll_JSCH_Get_Wafer_Cluster_PM_Side_x64(int CM_Side, int CM_Slot, int Step, int Col);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Wafer_Cluster_Priority")]
        private static extern int _dll_JSCH_Get_Wafer_Cluster_Priority_x86(int CM_Side, int CM_Slot);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Wafer_Cluster_Priority")]
        private static extern int _dll_JSCH_Get_Wafer_Cluster_Priority_x64(int CM_Side, int CM_Slot);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Wafer_Cluster_Recipe")]
        private static extern IntPtr _dll_JSCH_Get_Wafer_Cluster_Recipe_x86(int CM_Side, int CM_Slot);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Wafer_Cluster_Recipe")]
        private static extern IntPtr _dll_JSCH_Get_Wafer_Cluster_Recipe_x64(int CM_Side, int CM_Slot);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Wafer_Cluster_Step")]
        private static extern int _dll_JSCH_Get_Wafer_Cluster_Step_x86(int CM_Side, int CM_Slot);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Wafer_Cluster_Step")]
        private static extern int _dll_JSCH_Get_Wafer_Cluster_Step_x64(int CM_Side, int CM_Slot);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Wafer_Cluster_Step_Count")]
        private static extern int _dll_JSCH_Get_Wafer_Cluster_Step_Count_x86(int CM_Side, int CM_Slot);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Wafer_Cluster_Step_Count")]
        private static extern int _dll_JSCH_Get_Wafer_Cluster_Step_Count_x64(int CM_Side, int CM_Slot);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Wafer_Enable")]
        private static extern int _dll_JSCH_Get_Wafer_Enable_x86(int CM_Side, int CM_Slot);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Wafer_Enable")]
        private static extern int _dll_JSCH_Get_Wafer_Enable_x64(int CM_Side, int CM_Slot);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Wafer_Flow_Counter")]
        private static extern int _dll_JSCH_Get_Wafer_Flow_Counter_x86(int CM_Side, int CM_Slot);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Wafer_Flow_Counter")]
        private static extern int _dll_JSCH_Get_Wafer_Flow_Counter_x64(int CM_Side, int CM_Slot);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Wafer_Flow_Module_InTime")]
        private static extern double _dll_JSCH_Get_Wafer_Flow_Module_InTime_x86(int CM_Side, int CM_Slot, int Flow_Counter);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Wafer_Flow_Module_InTime")]
        private static extern double _dll_JSCH_Get_Wafer_Flow_Module_InTime_x64(int CM_Side, int CM_Slot, int Flow_Counter);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Wafer_Flow_Module_OutTime")]
        private static extern double _dll_JSCH_Get_Wafer_Flow_Module_OutTime_x86(int CM_Side, int CM_Slot, int Flow_Counter);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Wafer_Flow_Module_OutTime")]
        private static extern double _dll_JSCH_Get_Wafer_Flow_Module_OutTime_x64(int CM_Side, int CM_Slot, int Flow_Counter);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Wafer_Flow_Module_Side")]
        private static extern double _dll_JSCH_Get_Wafer_Flow_Module_Side_x86(int CM_Side, int CM_Slot, int Flow_Counter);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Wafer_Flow_Module_Side")]
        private static extern double _dll_JSCH_Get_Wafer_Flow_Module_Side_x64(int CM_Side, int CM_Slot, int Flow_Counter);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Wafer_Flow_Module_Slot")]
        private static extern double _dll_JSCH_Get_Wafer_Flow_Module_Slot_x86(int CM_Side, int CM_Slot, int Flow_Counter);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Wafer_Flow_Module_Slot")]
        private static extern double _dll_JSCH_Get_Wafer_Flow_Module_Slot_x64(int CM_Side, int CM_Slot, int Flow_Counter);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Wafer_Flow_Module_Type")]
        private static extern double _dll_JSCH_Get_Wafer_Flow_Module_Type_x86(int CM_Side, int CM_Slot, int Flow_Counter);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Wafer_Flow_Module_Type")]
        private static extern double _dll_JSCH_Get_Wafer_Flow_Module_Type_x64(int CM_Side, int CM_Slot, int Flow_Counter);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Wafer_Target_Slot")]
        private static extern int _dll_JSCH_Get_Wafer_Target_Slot_x86(int CM_Side, int CM_Slot);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Wafer_Target_Slot")]
        private static extern int _dll_JSCH_Get_Wafer_Target_Slot_x64(int CM_Side, int CM_Slot);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Wafer_Target_Source")]
        private static extern int _dll_JSCH_Get_Wafer_Target_Source_x86(int CM_Side, int CM_Slot);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Get_Wafer_Target_Source")]
        private static extern int _dll_JSCH_Get_Wafer_Target_Source_x64(int CM_Side, int CM_Slot);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Inc_Wafer_Cluster_Step")]
        private static extern int _dll_JSCH_Inc_Wafer_Cluster_Step_x86(int CM_Side, int CM_Slot);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Inc_Wafer_Cluster_Step")]
        private static extern int _dll_JSCH_Inc_Wafer_Cluster_Step_x64(int CM_Side, int CM_Slot);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Inc_Wafer_Flow_Counter")]
        private static extern int _dll_JSCH_Inc_Wafer_Flow_Counter_x86(int CM_Side, int CM_Slot);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Inc_Wafer_Flow_Counter")]
        private static extern int _dll_JSCH_Inc_Wafer_Flow_Counter_x64(int CM_Side, int CM_Slot);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_IsValid")]
        private static extern int _dll_JSCH_IsValid_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_IsValid")]
        private static extern int _dll_JSCH_IsValid_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_RUN_F_EAP")]
        private static extern int _dll_JSCH_RUN_F_EAP_x86([MarshalAs(UnmanagedType.LPStr)] string Run_Param);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_RUN_F_EAP")]
        private static extern int _dll_JSCH_RUN_F_EAP_x64([MarshalAs(UnmanagedType.LPStr)] string Run_Param);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_RUN_F_SCHEDULER")]
        private static extern int _dll_JSCH_RUN_F_SCHEDULER_x86([MarshalAs(UnmanagedType.LPStr)] string Run_Param);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_RUN_F_SCHEDULER")]
        private static extern int _dll_JSCH_RUN_F_SCHEDULER_x64([MarshalAs(UnmanagedType.LPStr)] string Run_Param);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_BM_Enable")]
        private static extern int _dll_JSCH_Set_BM_Enable_x86(int BM_Side, bool Enable);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_BM_Enable")]
        private static extern int _dll_JSCH_Set_BM_Enable_x64(int BM_Side, bool Enable);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_BM_End_Flag")]
        private static extern int _dll_JSCH_Set_BM_End_Flag_x86(int BM_Side, bool Enable);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_BM_End_Flag")]
        private static extern int _dll_JSCH_Set_BM_End_Flag_x64(int BM_Side, bool Enable);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_BM_Job_Using")]
        private static extern int _dll_JSCH_Set_BM_Job_Using_x86(int BM_Side, int CM_Side, bool Value);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_BM_Job_Using")]
        private static extern int _dll_JSCH_Set_BM_Job_Using_x64(int BM_Side, int CM_Side, bool Value);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_BM_Pick_Assist_In")]
        private static extern int _dll_JSCH_Set_BM_Pick_Assist_In_x86(int BM_Side, int TM_Side, int TM_Finger, bool Intlk);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_BM_Pick_Assist_In")]
        private static extern int _dll_JSCH_Set_BM_Pick_Assist_In_x64(int BM_Side, int TM_Side, int TM_Finger, bool Intlk);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_BM_Pick_Assist_Out")]
        private static extern int _dll_JSCH_Set_BM_Pick_Assist_Out_x86(int BM_Side, int TM_Side, int TM_Finger, bool Intlk);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_BM_Pick_Assist_Out")]
        private static extern int _dll_JSCH_Set_BM_Pick_Assist_Out_x64(int BM_Side, int TM_Side, int TM_Finger, bool Intlk);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_BM_Pick_Intlk")]
        private static extern int _dll_JSCH_Set_BM_Pick_Intlk_x86(int BM_Side, int TM_Side, int TM_Finger, bool Intlk);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_BM_Pick_Intlk")]
        private static extern int _dll_JSCH_Set_BM_Pick_Intlk_x64(int BM_Side, int TM_Side, int TM_Finger, bool Intlk);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_BM_Pick_Priority")]
        private static extern int _dll_JSCH_Set_BM_Pick_Priority_x86(int BM_Side, int Priority);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_BM_Pick_Priority")]
        private static extern int _dll_JSCH_Set_BM_Pick_Priority_x64(int BM_Side, int Priority);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_BM_Place_Assist_In")]
        private static extern int _dll_JSCH_Set_BM_Place_Assist_In_x86(int BM_Side, int TM_Side, int TM_Finger, bool Intlk);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_BM_Place_Assist_In")]
        private static extern int _dll_JSCH_Set_BM_Place_Assist_In_x64(int BM_Side, int TM_Side, int TM_Finger, bool Intlk);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_BM_Place_Assist_Out")]
        private static extern int _dll_JSCH_Set_BM_Place_Assist_Out_x86(int BM_Side, int TM_Side, int TM_Finger, bool Intlk);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_BM_Place_Assist_Out")]
        private static extern int _dll_JSCH_Set_BM_Place_Assist_Out_x64(int BM_Side, int TM_Side, int TM_Finger, bool Intlk);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_BM_Place_Intlk")]
        private static extern int _dll_JSCH_Set_BM_Place_Intlk_x86(int BM_Side, int TM_Side, int TM_Finger, bool Intlk);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_BM_Place_Intlk")]
        private static extern int _dll_JSCH_Set_BM_Place_Intlk_x64(int BM_Side, int TM_Side, int TM_Finger, bool Intlk);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_BM_Place_Priority")]
        private static extern int _dll_JSCH_Set_BM_Place_Priority_x86(int BM_Side, int Priority);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_BM_Place_Priority")]
        private static extern int _dll_JSCH_Set_BM_Place_Priority_x64(int BM_Side, int Priority);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_BM_Ready_Flag")]
        private static extern int _dll_JSCH_Set_BM_Ready_Flag_x86(int BM_Side, bool Data);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_BM_Ready_Flag")]
        private static extern int _dll_JSCH_Set_BM_Ready_Flag_x64(int BM_Side, bool Data);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_BM_Running")]
        private static extern int _dll_JSCH_Set_BM_Running_x86(int BM_Side, bool Running);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_BM_Running")]
        private static extern int _dll_JSCH_Set_BM_Running_x64(int BM_Side, bool Running);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_BM_Slot_Count")]
        private static extern int _dll_JSCH_Set_BM_Slot_Count_x86(int BM_Side, int Slot_Count);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_BM_Slot_Count")]
        private static extern int _dll_JSCH_Set_BM_Slot_Count_x64(int BM_Side, int Slot_Count);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_BM_Slot_Inch")]
        private static extern int _dll_JSCH_Set_BM_Slot_Inch_x86(int BM_Side, int BM_Slot, int Inch);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_BM_Slot_Inch")]
        private static extern int _dll_JSCH_Set_BM_Slot_Inch_x64(int BM_Side, int BM_Slot, int Inch);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_BM_Wafer_Clear_ITS_TM")]
        private static extern int _dll_JSCH_Set_BM_Wafer_Clear_ITS_TM_x86(int BM_Side, int TM_Side, bool Value);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_BM_Wafer_Clear_ITS_TM")]
        private static extern int _dll_JSCH_Set_BM_Wafer_Clear_ITS_TM_x64(int BM_Side, int TM_Side, bool Value);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_BM_Wafer_Number")]
        private static extern int _dll_JSCH_Set_BM_Wafer_Number_x86(int BM_Side, int BM_Slot, int Wafer_Number);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_BM_Wafer_Number")]
        private static extern int _dll_JSCH_Set_BM_Wafer_Number_x64(int BM_Side, int BM_Slot, int Wafer_Number);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_BM_Wafer_Result")]
        private static extern int _dll_JSCH_Set_BM_Wafer_Result_x86(int BM_Side, int BM_Slot, int Wafer_Result);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_BM_Wafer_Result")]
        private static extern int _dll_JSCH_Set_BM_Wafer_Result_x64(int BM_Side, int BM_Slot, int Wafer_Result);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_BM_Wafer_Source")]
        private static extern int _dll_JSCH_Set_BM_Wafer_Source_x86(int BM_Side, int BM_Slot, int Wafer_Source);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_BM_Wafer_Source")]
        private static extern int _dll_JSCH_Set_BM_Wafer_Source_x64(int BM_Side, int BM_Slot, int Wafer_Source);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_CM_Enable")]
        private static extern int _dll_JSCH_Set_CM_Enable_x86(int CM_Side, bool Enable);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_CM_Enable")]
        private static extern int _dll_JSCH_Set_CM_Enable_x64(int CM_Side, bool Enable);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_CM_End_Flag")]
        private static extern int _dll_JSCH_Set_CM_End_Flag_x86(int CM_Side, bool Data);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_CM_End_Flag")]
        private static extern int _dll_JSCH_Set_CM_End_Flag_x64(int CM_Side, bool Data);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_CM_Last_Mapping_Time")]
        private static extern int _dll_JSCH_Set_CM_Last_Mapping_Time_x86(int CM_Side, double Time);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_CM_Last_Mapping_Time")]
        private static extern int _dll_JSCH_Set_CM_Last_Mapping_Time_x64(int CM_Side, double Time);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_CM_Last_Supply_Time")]
        private static extern int _dll_JSCH_Set_CM_Last_Supply_Time_x86(int CM_Side, double Time);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_CM_Last_Supply_Time")]
        private static extern int _dll_JSCH_Set_CM_Last_Supply_Time_x64(int CM_Side, double Time);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_CM_Pick_Assist_In")]
        private static extern int _dll_JSCH_Set_CM_Pick_Assist_In_x86(int CM_Side, int TM_Side, int TM_Finger, bool Intlk);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_CM_Pick_Assist_In")]
        private static extern int _dll_JSCH_Set_CM_Pick_Assist_In_x64(int CM_Side, int TM_Side, int TM_Finger, bool Intlk);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_CM_Pick_Assist_Out")]
        private static extern int _dll_JSCH_Set_CM_Pick_Assist_Out_x86(int CM_Side, int TM_Side, int TM_Finger, bool Intlk);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_CM_Pick_Assist_Out")]
        private static extern int _dll_JSCH_Set_CM_Pick_Assist_Out_x64(int CM_Side, int TM_Side, int TM_Finger, bool Intlk);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_CM_Pick_Intlk")]
        private static extern int _dll_JSCH_Set_CM_Pick_Intlk_x86(int CM_Side, int TM_Side, int TM_Finger, bool Intlk);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_CM_Pick_Intlk")]
        private static extern int _dll_JSCH_Set_CM_Pick_Intlk_x64(int CM_Side, int TM_Side, int TM_Finger, bool Intlk);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_CM_Pick_Priority")]
        private static extern int _dll_JSCH_Set_CM_Pick_Priority_x86(int CM_Side, int Priority);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_CM_Pick_Priority")]
        private static extern int _dll_JSCH_Set_CM_Pick_Priority_x64(int CM_Side, int Priority);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_CM_Place_Assist_In")]
        private static extern int _dll_JSCH_Set_CM_Place_Assist_In_x86(int CM_Side, int TM_Side, int TM_Finger, bool Intlk);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_CM_Place_Assist_In")]
        private static extern int _dll_JSCH_Set_CM_Place_Assist_In_x64(int CM_Side, int TM_Side, int TM_Finger, bool Intlk);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_CM_Place_Assist_Out")]
        private static extern int _dll_JSCH_Set_CM_Place_Assist_Out_x86(int CM_Side, int TM_Side, int TM_Finger, bool Intlk);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_CM_Place_Assist_Out")]
        private static extern int _dll_JSCH_Set_CM_Place_Assist_Out_x64(int CM_Side, int TM_Side, int TM_Finger, bool Intlk);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_CM_Place_Intlk")]
        private static extern int _dll_JSCH_Set_CM_Place_Intlk_x86(int CM_Side, int TM_Side, int TM_Finger, bool Intlk);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_CM_Place_Intlk")]
        private static extern int _dll_JSCH_Set_CM_Place_Intlk_x64(int CM_Side, int TM_Side, int TM_Finger, bool Intlk);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_CM_Place_Priority")]
        private static extern int _dll_JSCH_Set_CM_Place_Priority_x86(int CM_Side, int Priority);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_CM_Place_Priority")]
        private static extern int _dll_JSCH_Set_CM_Place_Priority_x64(int CM_Side, int Priority);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_CM_Ready_Flag")]
        private static extern int _dll_JSCH_Set_CM_Ready_Flag_x86(int CM_Side, bool Data);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_CM_Ready_Flag")]
        private static extern int _dll_JSCH_Set_CM_Ready_Flag_x64(int CM_Side, bool Data);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_CM_Slot_Count")]
        private static extern int _dll_JSCH_Set_CM_Slot_Count_x86(int CM_Side, int Slot_Count);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_CM_Slot_Count")]
        private static extern int _dll_JSCH_Set_CM_Slot_Count_x64(int CM_Side, int Slot_Count);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_CM_Slot_Inch")]
        private static extern int _dll_JSCH_Set_CM_Slot_Inch_x86(int CM_Side, int CM_Slot, int Inch);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_CM_Slot_Inch")]
        private static extern int _dll_JSCH_Set_CM_Slot_Inch_x64(int CM_Side, int CM_Slot, int Inch);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_CM_Wafer_Status")]
        private static extern int _dll_JSCH_Set_CM_Wafer_Status_x86(int CM_Side, int CM_Slot, int Wafer_Status);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_CM_Wafer_Status")]
        private static extern int _dll_JSCH_Set_CM_Wafer_Status_x64(int CM_Side, int CM_Slot, int Wafer_Status);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_CM_Wafer_Status_All")]
        private static extern int _dll_JSCH_Set_CM_Wafer_Status_All_x86(int Wafer_Status);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_CM_Wafer_Status_All")]
        private static extern int _dll_JSCH_Set_CM_Wafer_Status_All_x64(int Wafer_Status);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Job_END_SLOT")]
        private static extern int _dll_JSCH_Set_Job_END_SLOT_x86(int CM_Side, int Value);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Job_END_SLOT")]
        private static extern int _dll_JSCH_Set_Job_END_SLOT_x64(int CM_Side, int Value);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Job_IN_PATH")]
        private static extern int _dll_JSCH_Set_Job_IN_PATH_x86(int CM_Side, int Value);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Job_IN_PATH")]
        private static extern int _dll_JSCH_Set_Job_IN_PATH_x64(int CM_Side, int Value);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Job_LOOP_COUNT")]
        private static extern int _dll_JSCH_Set_Job_LOOP_COUNT_x86(int CM_Side, int Value);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Job_LOOP_COUNT")]
        private static extern int _dll_JSCH_Set_Job_LOOP_COUNT_x64(int CM_Side, int Value);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Job_Name")]
        private static extern int _dll_JSCH_Set_Job_Name_x86(int CM_Side, [MarshalAs(UnmanagedType.LPStr)] string Job_Name);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Job_Name")]
        private static extern int _dll_JSCH_Set_Job_Name_x64(int CM_Side, [MarshalAs(UnmanagedType.LPStr)] string Job_Name);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Job_OUT_PATH")]
        private static extern int _dll_JSCH_Set_Job_OUT_PATH_x86(int CM_Side, int Data);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Job_OUT_PATH")]
        private static extern int _dll_JSCH_Set_Job_OUT_PATH_x64(int CM_Side, int Data);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Job_Recipe")]
        private static extern int _dll_JSCH_Set_Job_Recipe_x86(int CM_Side, [MarshalAs(UnmanagedType.LPStr)] string Job_Recipe);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Job_Recipe")]
        private static extern int _dll_JSCH_Set_Job_Recipe_x64(int CM_Side, [MarshalAs(UnmanagedType.LPStr)] string Job_Recipe);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Job_Running")]
        private static extern int _dll_JSCH_Set_Job_Running_x86(int CM_Side, bool Value);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Job_Running")]
        private static extern int _dll_JSCH_Set_Job_Running_x64(int CM_Side, bool Value);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Job_START_SLOT")]
        private static extern int _dll_JSCH_Set_Job_START_SLOT_x86(int CM_Side, int Value);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Job_START_SLOT")]
        private static extern int _dll_JSCH_Set_Job_START_SLOT_x64(int CM_Side, int Value);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Job_Signal_Abort")]
        private static extern int _dll_JSCH_Set_Job_Signal_Abort_x86(int CM_Side, bool Signal);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Job_Signal_Abort")]
        private static extern int _dll_JSCH_Set_Job_Signal_Abort_x64(int CM_Side, bool Signal);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Job_Signal_Cancel")]
        private static extern int _dll_JSCH_Set_Job_Signal_Cancel_x86(int CM_Side, bool Signal);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Job_Signal_Cancel")]
        private static extern int _dll_JSCH_Set_Job_Signal_Cancel_x64(int CM_Side, bool Signal);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Job_Signal_Continue")]
        private static extern int _dll_JSCH_Set_Job_Signal_Continue_x86(int CM_Side, bool Signal);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Job_Signal_Continue")]
        private static extern int _dll_JSCH_Set_Job_Signal_Continue_x64(int CM_Side, bool Signal);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Job_Signal_End")]
        private static extern int _dll_JSCH_Set_Job_Signal_End_x86(int CM_Side, bool Signal);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Job_Signal_End")]
        private static extern int _dll_JSCH_Set_Job_Signal_End_x64(int CM_Side, bool Signal);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Job_Signal_Finish")]
        private static extern int _dll_JSCH_Set_Job_Signal_Finish_x86(int CM_Side, bool Signal);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Job_Signal_Finish")]
        private static extern int _dll_JSCH_Set_Job_Signal_Finish_x64(int CM_Side, bool Signal);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Job_Signal_FirstIn")]
        private static extern int _dll_JSCH_Set_Job_Signal_FirstIn_x86(int CM_Side, bool Signal);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Job_Signal_FirstIn")]
        private static extern int _dll_JSCH_Set_Job_Signal_FirstIn_x64(int CM_Side, bool Signal);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Job_Signal_LastIn")]
        private static extern int _dll_JSCH_Set_Job_Signal_LastIn_x86(int CM_Side, bool Signal);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Job_Signal_LastIn")]
        private static extern int _dll_JSCH_Set_Job_Signal_LastIn_x64(int CM_Side, bool Signal);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Job_Signal_Pause")]
        private static extern int _dll_JSCH_Set_Job_Signal_Pause_x86(int CM_Side, bool Signal);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Job_Signal_Pause")]
        private static extern int _dll_JSCH_Set_Job_Signal_Pause_x64(int CM_Side, bool Signal);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Job_Signal_Start")]
        private static extern int _dll_JSCH_Set_Job_Signal_Start_x86(int CM_Side, bool Signal);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Job_Signal_Start")]
        private static extern int _dll_JSCH_Set_Job_Signal_Start_x64(int CM_Side, bool Signal);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Job_Signal_Urgent")]
        private static extern int _dll_JSCH_Set_Job_Signal_Urgent_x86(int CM_Side, bool Signal);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Job_Signal_Urgent")]
        private static extern int _dll_JSCH_Set_Job_Signal_Urgent_x64(int CM_Side, bool Signal);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Job_Using_Tag")]
        private static extern int _dll_JSCH_Set_Job_Using_Tag_x86(int CM_Side, int Value);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Job_Using_Tag")]
        private static extern int _dll_JSCH_Set_Job_Using_Tag_x64(int CM_Side, int Value);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_MessageF")]
        private static extern int _dll_JSCH_Set_MessageF_x86([MarshalAs(UnmanagedType.LPStr)] string Message);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_MessageF")]
        private static extern int _dll_JSCH_Set_MessageF_x64([MarshalAs(UnmanagedType.LPStr)] string Message);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Enable")]
        private static extern int _dll_JSCH_Set_PM_Enable_x86(int PM_Side, bool Enable);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Enable")]
        private static extern int _dll_JSCH_Set_PM_Enable_x64(int PM_Side, bool Enable);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_End_Flag")]
        private static extern int _dll_JSCH_Set_PM_End_Flag_x86(int PM_Side, bool Data);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_End_Flag")]
        private static extern int _dll_JSCH_Set_PM_End_Flag_x64(int PM_Side, bool Data);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Job_Using")]
        private static extern int _dll_JSCH_Set_PM_Job_Using_x86(int PM_Side, int CM_Side, bool Value);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Job_Using")]
        private static extern int _dll_JSCH_Set_PM_Job_Using_x64(int PM_Side, int CM_Side, bool Value);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Pick_Assist_In")]
        private static extern int _dll_JSCH_Set_PM_Pick_Assist_In_x86(int PM_Side, int TM_Side, int TM_Finger, bool Intlk);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Pick_Assist_In")]
        private static extern int _dll_JSCH_Set_PM_Pick_Assist_In_x64(int PM_Side, int TM_Side, int TM_Finger, bool Intlk);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Pick_Assist_Out")]
        private static extern int _dll_JSCH_Set_PM_Pick_Assist_Out_x86(int PM_Side, int TM_Side, int TM_Finger, bool Intlk);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Pick_Assist_Out")]
        private static extern int _dll_JSCH_Set_PM_Pick_Assist_Out_x64(int PM_Side, int TM_Side, int TM_Finger, bool Intlk);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Pick_Intlk")]
        private static extern int _dll_JSCH_Set_PM_Pick_Intlk_x86(int PM_Side, int TM_Side, int TM_Finger, bool Intlk);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Pick_Intlk")]
        private static extern int _dll_JSCH_Set_PM_Pick_Intlk_x64(int PM_Side, int TM_Side, int TM_Finger, bool Intlk);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Pick_Priority")]
        private static extern int _dll_JSCH_Set_PM_Pick_Priority_x86(int PM_Side, int Priority);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Pick_Priority")]
        private static extern int _dll_JSCH_Set_PM_Pick_Priority_x64(int PM_Side, int Priority);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Place_Assist_In")]
        private static extern int _dll_JSCH_Set_PM_Place_Assist_In_x86(int PM_Side, int TM_Side, int TM_Finger, bool Intlk);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Place_Assist_In")]
        private static extern int _dll_JSCH_Set_PM_Place_Assist_In_x64(int PM_Side, int TM_Side, int TM_Finger, bool Intlk);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Place_Assist_Out")]
        private static extern int _dll_JSCH_Set_PM_Place_Assist_Out_x86(int PM_Side, int TM_Side, int TM_Finger, bool Intlk);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Place_Assist_Out")]
        private static extern int _dll_JSCH_Set_PM_Place_Assist_Out_x64(int PM_Side, int TM_Side, int TM_Finger, bool Intlk);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Place_Intlk")]
        private static extern int _dll_JSCH_Set_PM_Place_Intlk_x86(int PM_Side, int TM_Side, int TM_Finger, bool Intlk);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Place_Intlk")]
        private static extern int _dll_JSCH_Set_PM_Place_Intlk_x64(int PM_Side, int TM_Side, int TM_Finger, bool Intlk);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Place_Priority")]
        private static extern int _dll_JSCH_Set_PM_Place_Priority_x86(int PM_Side, int Priority);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Place_Priority")]
        private static extern int _dll_JSCH_Set_PM_Place_Priority_x64(int PM_Side, int Priority);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Prior_Pick")]
        private static extern int _dll_JSCH_Set_PM_Prior_Pick_x86(int PM_Side, bool Value);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Prior_Pick")]
        private static extern int _dll_JSCH_Set_PM_Prior_Pick_x64(int PM_Side, bool Value);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Process_End_Time")]
        private static extern int _dll_JSCH_Set_PM_Process_End_Time_x86(int PM_Side, double Time);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Process_End_Time")]
        private static extern int _dll_JSCH_Set_PM_Process_End_Time_x64(int PM_Side, double Time);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Process_Loop_Count")]
        private static extern int _dll_JSCH_Set_PM_Process_Loop_Count_x86(int PM_Side, int Value);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Process_Loop_Count")]
        private static extern int _dll_JSCH_Set_PM_Process_Loop_Count_x64(int PM_Side, int Value);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Process_Recipe")]
        private static extern int _dll_JSCH_Set_PM_Process_Recipe_x86(int PM_Side, [MarshalAs(UnmanagedType.LPStr)] string PM_Recipe);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Process_Recipe")]
        private static extern int _dll_JSCH_Set_PM_Process_Recipe_x64(int PM_Side, [MarshalAs(UnmanagedType.LPStr)] string PM_Recipe);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Process_Remain_Time")]
        private static extern int _dll_JSCH_Set_PM_Process_Remain_Time_x86(int PM_Side, double Time);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Process_Remain_Time")]
        private static extern int _dll_JSCH_Set_PM_Process_Remain_Time_x64(int PM_Side, double Time);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Process_Start_Time")]
        private static extern int _dll_JSCH_Set_PM_Process_Start_Time_x86(int PM_Side, double Time);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Process_Start_Time")]
        private static extern int _dll_JSCH_Set_PM_Process_Start_Time_x64(int PM_Side, double Time);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Process_Timer")]
        private static extern int _dll_JSCH_Set_PM_Process_Timer_x86(int PM_Side, double Time);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Process_Timer")]
        private static extern int _dll_JSCH_Set_PM_Process_Timer_x64(int PM_Side, double Time);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Process_Wafer_Count")]
        private static extern int _dll_JSCH_Set_PM_Process_Wafer_Count_x86(int PM_Side, int Value);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Process_Wafer_Count")]
        private static extern int _dll_JSCH_Set_PM_Process_Wafer_Count_x64(int PM_Side, int Value);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Ready_Flag")]
        private static extern int _dll_JSCH_Set_PM_Ready_Flag_x86(int PM_Side, bool Data);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Ready_Flag")]
        private static extern int _dll_JSCH_Set_PM_Ready_Flag_x64(int PM_Side, bool Data);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Run_Intlk_CM")]
        private static extern int _dll_JSCH_Set_PM_Run_Intlk_CM_x86(int PM_Side, int CM_Side, bool Value);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Run_Intlk_CM")]
        private static extern int _dll_JSCH_Set_PM_Run_Intlk_CM_x64(int PM_Side, int CM_Side, bool Value);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Running")]
        private static extern int _dll_JSCH_Set_PM_Running_x86(int PM_Side, bool Running);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Running")]
        private static extern int _dll_JSCH_Set_PM_Running_x64(int PM_Side, bool Running);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Skip_Process")]
        private static extern int _dll_JSCH_Set_PM_Skip_Process_x86(int PM_Side, bool Value);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Skip_Process")]
        private static extern int _dll_JSCH_Set_PM_Skip_Process_x64(int PM_Side, bool Value);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Slot_Count")]
        private static extern int _dll_JSCH_Set_PM_Slot_Count_x86(int PM_Side, int Slot_Count);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Slot_Count")]
        private static extern int _dll_JSCH_Set_PM_Slot_Count_x64(int PM_Side, int Slot_Count);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Slot_Inch")]
        private static extern int _dll_JSCH_Set_PM_Slot_Inch_x86(int PM_Side, int PM_Slot, int Inch);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Slot_Inch")]
        private static extern int _dll_JSCH_Set_PM_Slot_Inch_x64(int PM_Side, int PM_Slot, int Inch);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Wafer_Clear_Clean")]
        private static extern int _dll_JSCH_Set_PM_Wafer_Clear_Clean_x86(int PM_Side, bool Value);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Wafer_Clear_Clean")]
        private static extern int _dll_JSCH_Set_PM_Wafer_Clear_Clean_x64(int PM_Side, bool Value);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Wafer_Clear_ITS_TM")]
        private static extern int _dll_JSCH_Set_PM_Wafer_Clear_ITS_TM_x86(int PM_Side, int TM_Side, bool Value);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Wafer_Clear_ITS_TM")]
        private static extern int _dll_JSCH_Set_PM_Wafer_Clear_ITS_TM_x64(int PM_Side, int TM_Side, bool Value);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Wafer_Number")]
        private static extern int _dll_JSCH_Set_PM_Wafer_Number_x86(int PM_Side, int PM_Slot, int Wafer_Number);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Wafer_Number")]
        private static extern int _dll_JSCH_Set_PM_Wafer_Number_x64(int PM_Side, int PM_Slot, int Wafer_Number);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Wafer_Result")]
        private static extern int _dll_JSCH_Set_PM_Wafer_Result_x86(int PM_Side, int PM_Slot, int Wafer_Result);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Wafer_Result")]
        private static extern int _dll_JSCH_Set_PM_Wafer_Result_x64(int PM_Side, int PM_Slot, int Wafer_Result);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Wafer_Source")]
        private static extern int _dll_JSCH_Set_PM_Wafer_Source_x86(int PM_Side, int PM_Slot, int Wafer_Source);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_PM_Wafer_Source")]
        private static extern int _dll_JSCH_Set_PM_Wafer_Source_x64(int PM_Side, int PM_Slot, int Wafer_Source);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Pick_Priority")]
        private static extern int _dll_JSCH_Set_Pick_Priority_x86(int Ch_Type, int Ch_Side, int Value);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Pick_Priority")]
        private static extern int _dll_JSCH_Set_Pick_Priority_x64(int Ch_Type, int Ch_Side, int Value);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Place_Priority")]
        private static extern int _dll_JSCH_Set_Place_Priority_x86(int Ch_Type, int Ch_Side, int Value);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Place_Priority")]
        private static extern int _dll_JSCH_Set_Place_Priority_x64(int Ch_Type, int Ch_Side, int Value);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_RbtAni_BM_Extend")]
        private static extern int _dll_JSCH_Set_RbtAni_BM_Extend_x86(int BM_Side, int TM_Side, int TM_Finger, double Extend);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_RbtAni_BM_Extend")]
        private static extern int _dll_JSCH_Set_RbtAni_BM_Extend_x64(int BM_Side, int TM_Side, int TM_Finger, double Extend);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_RbtAni_BM_MoveX")]
        private static extern int _dll_JSCH_Set_RbtAni_BM_MoveX_x86(int BM_Side, int TM_Side, double MoveX);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_RbtAni_BM_MoveX")]
        private static extern int _dll_JSCH_Set_RbtAni_BM_MoveX_x64(int BM_Side, int TM_Side, double MoveX);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_RbtAni_BM_MoveY")]
        private static extern int _dll_JSCH_Set_RbtAni_BM_MoveY_x86(int BM_Side, int TM_Side, double MoveY);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_RbtAni_BM_MoveY")]
        private static extern int _dll_JSCH_Set_RbtAni_BM_MoveY_x64(int BM_Side, int TM_Side, double MoveY);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_RbtAni_BM_Rotate")]
        private static extern int _dll_JSCH_Set_RbtAni_BM_Rotate_x86(int BM_Side, int TM_Side, double Rotate);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_RbtAni_BM_Rotate")]
        private static extern int _dll_JSCH_Set_RbtAni_BM_Rotate_x64(int BM_Side, int TM_Side, double Rotate);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_RbtAni_CM_Extend")]
        private static extern int _dll_JSCH_Set_RbtAni_CM_Extend_x86(int CM_Side, int TM_Side, int TM_Finger, double Extend);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_RbtAni_CM_Extend")]
        private static extern int _dll_JSCH_Set_RbtAni_CM_Extend_x64(int CM_Side, int TM_Side, int TM_Finger, double Extend);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_RbtAni_CM_MoveX")]
        private static extern int _dll_JSCH_Set_RbtAni_CM_MoveX_x86(int CM_Side, int TM_Side, double MoveX);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_RbtAni_CM_MoveX")]
        private static extern int _dll_JSCH_Set_RbtAni_CM_MoveX_x64(int CM_Side, int TM_Side, double MoveX);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_RbtAni_CM_MoveY")]
        private static extern int _dll_JSCH_Set_RbtAni_CM_MoveY_x86(int CM_Side, int TM_Side, double MoveY);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_RbtAni_CM_MoveY")]
        private static extern int _dll_JSCH_Set_RbtAni_CM_MoveY_x64(int CM_Side, int TM_Side, double MoveY);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_RbtAni_CM_Rotate")]
        private static extern int _dll_JSCH_Set_RbtAni_CM_Rotate_x86(int CM_Side, int TM_Side, double Rotate);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_RbtAni_CM_Rotate")]
        private static extern int _dll_JSCH_Set_RbtAni_CM_Rotate_x64(int CM_Side, int TM_Side, double Rotate);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_RbtAni_Extend")]
        private static extern int _dll_JSCH_Set_RbtAni_Extend_x86(int TM_Side, int TM_Finger, double Extend);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_RbtAni_Extend")]
        private static extern int _dll_JSCH_Set_RbtAni_Extend_x64(int TM_Side, int TM_Finger, double Extend);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_RbtAni_Hom_Extend")]
        private static extern int _dll_JSCH_Set_RbtAni_Hom_Extend_x86(int TM_Side, int TM_Finger, double Extend);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_RbtAni_Hom_Extend")]
        private static extern int _dll_JSCH_Set_RbtAni_Hom_Extend_x64(int TM_Side, int TM_Finger, double Extend);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_RbtAni_Hom_MoveX")]
        private static extern int _dll_JSCH_Set_RbtAni_Hom_MoveX_x86(int TM_Side, double MoveX);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_RbtAni_Hom_MoveX")]
        private static extern int _dll_JSCH_Set_RbtAni_Hom_MoveX_x64(int TM_Side, double MoveX);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_RbtAni_Hom_MoveY")]
        private static extern int _dll_JSCH_Set_RbtAni_Hom_MoveY_x86(int TM_Side, double MoveY);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_RbtAni_Hom_MoveY")]
        private static extern int _dll_JSCH_Set_RbtAni_Hom_MoveY_x64(int TM_Side, double MoveY);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_RbtAni_Hom_Rotate")]
        private static extern int _dll_JSCH_Set_RbtAni_Hom_Rotate_x86(int TM_Side, double Rotate);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_RbtAni_Hom_Rotate")]
        private static extern int _dll_JSCH_Set_RbtAni_Hom_Rotate_x64(int TM_Side, double Rotate);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_RbtAni_Map_Extend")]
        private static extern int _dll_JSCH_Set_RbtAni_Map_Extend_x86(int CM_Side, int TM_Finger, double Extend);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_RbtAni_Map_Extend")]
        private static extern int _dll_JSCH_Set_RbtAni_Map_Extend_x64(int CM_Side, int TM_Finger, double Extend);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_RbtAni_Map_MoveX")]
        private static extern int _dll_JSCH_Set_RbtAni_Map_MoveX_x86(int CM_Side, double MoveX);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_RbtAni_Map_MoveX")]
        private static extern int _dll_JSCH_Set_RbtAni_Map_MoveX_x64(int CM_Side, double MoveX);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_RbtAni_Map_MoveY")]
        private static extern int _dll_JSCH_Set_RbtAni_Map_MoveY_x86(int CM_Side, double MoveY);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_RbtAni_Map_MoveY")]
        private static extern int _dll_JSCH_Set_RbtAni_Map_MoveY_x64(int CM_Side, double MoveY);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_RbtAni_Map_Rotate")]
        private static extern int _dll_JSCH_Set_RbtAni_Map_Rotate_x86(int CM_Side, double Rotate);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_RbtAni_Map_Rotate")]
        private static extern int _dll_JSCH_Set_RbtAni_Map_Rotate_x64(int CM_Side, double Rotate);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_RbtAni_MoveX")]
        private static extern int _dll_JSCH_Set_RbtAni_MoveX_x86(int TM_Side, double MoveX);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_RbtAni_MoveX")]
        private static extern int _dll_JSCH_Set_RbtAni_MoveX_x64(int TM_Side, double MoveX);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_RbtAni_MoveY")]
        private static extern int _dll_JSCH_Set_RbtAni_MoveY_x86(int TM_Side, double MoveY);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_RbtAni_MoveY")]
        private static extern int _dll_JSCH_Set_RbtAni_MoveY_x64(int TM_Side, double MoveY);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_RbtAni_PM_Extend")]
        private static extern int _dll_JSCH_Set_RbtAni_PM_Extend_x86(int PM_Side, int TM_Side, int TM_Finger, double Extend);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_RbtAni_PM_Extend")]
        private static extern int _dll_JSCH_Set_RbtAni_PM_Extend_x64(int PM_Side, int TM_Side, int TM_Finger, double Extend);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_RbtAni_PM_MoveX")]
        private static extern int _dll_JSCH_Set_RbtAni_PM_MoveX_x86(int PM_Side, int TM_Side, double MoveX);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_RbtAni_PM_MoveX")]
        private static extern int _dll_JSCH_Set_RbtAni_PM_MoveX_x64(int PM_Side, int TM_Side, double MoveX);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_RbtAni_PM_MoveY")]
        private static extern int _dll_JSCH_Set_RbtAni_PM_MoveY_x86(int PM_Side, int TM_Side, double MoveY);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_RbtAni_PM_MoveY")]
        private static extern int _dll_JSCH_Set_RbtAni_PM_MoveY_x64(int PM_Side, int TM_Side, double MoveY);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_RbtAni_PM_Rotate")]
        private static extern int _dll_JSCH_Set_RbtAni_PM_Rotate_x86(int PM_Side, int TM_Side, double Rotate);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_RbtAni_PM_Rotate")]
        private static extern int _dll_JSCH_Set_RbtAni_PM_Rotate_x64(int PM_Side, int TM_Side, double Rotate);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_RbtAni_Rotate")]
        private static extern int _dll_JSCH_Set_RbtAni_Rotate_x86(int TM_Side, double Rotate);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_RbtAni_Rotate")]
        private static extern int _dll_JSCH_Set_RbtAni_Rotate_x64(int TM_Side, double Rotate);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_Enable")]
        private static extern int _dll_JSCH_Set_TM_Enable_x86(int TM_Side, bool Enable);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_Enable")]
        private static extern int _dll_JSCH_Set_TM_Enable_x64(int TM_Side, bool Enable);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_End_Flag")]
        private static extern int _dll_JSCH_Set_TM_End_Flag_x86(int TM_Side, bool Data);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_End_Flag")]
        private static extern int _dll_JSCH_Set_TM_End_Flag_x64(int TM_Side, bool Data);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_Finger_Count")]
        private static extern int _dll_JSCH_Set_TM_Finger_Count_x86(int TM_Side, int Finger_Count);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_Finger_Count")]
        private static extern int _dll_JSCH_Set_TM_Finger_Count_x64(int TM_Side, int Finger_Count);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_Finger_Enable")]
        private static extern int _dll_JSCH_Set_TM_Finger_Enable_x86(int TM_Side, int TM_Finger, bool Enable);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_Finger_Enable")]
        private static extern int _dll_JSCH_Set_TM_Finger_Enable_x64(int TM_Side, int TM_Finger, bool Enable);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_Finger_Inch")]
        private static extern int _dll_JSCH_Set_TM_Finger_Inch_x86(int TM_Side, int TM_Finger, int Inch);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_Finger_Inch")]
        private static extern int _dll_JSCH_Set_TM_Finger_Inch_x64(int TM_Side, int TM_Finger, int Inch);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_Job_Using")]
        private static extern int _dll_JSCH_Set_TM_Job_Using_x86(int TM_Side, int CM_Side, bool Value);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_Job_Using")]
        private static extern int _dll_JSCH_Set_TM_Job_Using_x64(int TM_Side, int CM_Side, bool Value);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_Last_Module_Side")]
        private static extern int _dll_JSCH_Set_TM_Last_Module_Side_x86(int TM_Side, int Ch_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_Last_Module_Side")]
        private static extern int _dll_JSCH_Set_TM_Last_Module_Side_x64(int TM_Side, int Ch_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_Last_Module_Type")]
        private static extern int _dll_JSCH_Set_TM_Last_Module_Type_x86(int TM_Side, int Ch_Type);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_Last_Module_Type")]
        private static extern int _dll_JSCH_Set_TM_Last_Module_Type_x64(int TM_Side, int Ch_Type);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_Last_Pick_Module_Side")]
        private static extern int _dll_JSCH_Set_TM_Last_Pick_Module_Side_x86(int TM_Side, int Ch_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_Last_Pick_Module_Side")]
        private static extern int _dll_JSCH_Set_TM_Last_Pick_Module_Side_x64(int TM_Side, int Ch_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_Last_Pick_Module_Type")]
        private static extern int _dll_JSCH_Set_TM_Last_Pick_Module_Type_x86(int TM_Side, int Ch_Type);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_Last_Pick_Module_Type")]
        private static extern int _dll_JSCH_Set_TM_Last_Pick_Module_Type_x64(int TM_Side, int Ch_Type);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_Last_Place_Module_Side")]
        private static extern int _dll_JSCH_Set_TM_Last_Place_Module_Side_x86(int TM_Side, int Ch_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_Last_Place_Module_Side")]
        private static extern int _dll_JSCH_Set_TM_Last_Place_Module_Side_x64(int TM_Side, int Ch_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_Last_Place_Module_Type")]
        private static extern int _dll_JSCH_Set_TM_Last_Place_Module_Type_x86(int TM_Side, int Ch_Type);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_Last_Place_Module_Type")]
        private static extern int _dll_JSCH_Set_TM_Last_Place_Module_Type_x64(int TM_Side, int Ch_Type);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_PickGroup_BM")]
        private static extern int _dll_JSCH_Set_TM_PickGroup_BM_x86(int TM_Side, int BM_Side, bool Value);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_PickGroup_BM")]
        private static extern int _dll_JSCH_Set_TM_PickGroup_BM_x64(int TM_Side, int BM_Side, bool Value);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_PickGroup_CM")]
        private static extern int _dll_JSCH_Set_TM_PickGroup_CM_x86(int TM_Side, int CM_Side, bool Value);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_PickGroup_CM")]
        private static extern int _dll_JSCH_Set_TM_PickGroup_CM_x64(int TM_Side, int CM_Side, bool Value);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_PickGroup_PM")]
        private static extern int _dll_JSCH_Set_TM_PickGroup_PM_x86(int TM_Side, int PM_Side, bool Value);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_PickGroup_PM")]
        private static extern int _dll_JSCH_Set_TM_PickGroup_PM_x64(int TM_Side, int PM_Side, bool Value);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_PickMode_BM")]
        private static extern int _dll_JSCH_Set_TM_PickMode_BM_x86(int TM_Side, int BM_Side, int Value);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_PickMode_BM")]
        private static extern int _dll_JSCH_Set_TM_PickMode_BM_x64(int TM_Side, int BM_Side, int Value);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_PickMode_CM")]
        private static extern int _dll_JSCH_Set_TM_PickMode_CM_x86(int TM_Side, int CM_Side, int Value);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_PickMode_CM")]
        private static extern int _dll_JSCH_Set_TM_PickMode_CM_x64(int TM_Side, int CM_Side, int Value);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_PickMode_PM")]
        private static extern int _dll_JSCH_Set_TM_PickMode_PM_x86(int TM_Side, int PM_Side, int Value);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_PickMode_PM")]
        private static extern int _dll_JSCH_Set_TM_PickMode_PM_x64(int TM_Side, int PM_Side, int Value);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_PickMode_TM")]
        private static extern int _dll_JSCH_Set_TM_PickMode_TM_x86(int TM_Side, int TM_Sidex, int Value);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_PickMode_TM")]
        private static extern int _dll_JSCH_Set_TM_PickMode_TM_x64(int TM_Side, int TM_Sidex, int Value);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_Pick_Priority")]
        private static extern int _dll_JSCH_Set_TM_Pick_Priority_x86(int TM_Side, int Priority);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_Pick_Priority")]
        private static extern int _dll_JSCH_Set_TM_Pick_Priority_x64(int TM_Side, int Priority);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_PlaceGroup_BM")]
        private static extern int _dll_JSCH_Set_TM_PlaceGroup_BM_x86(int TM_Side, int BM_Side, bool Value);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_PlaceGroup_BM")]
        private static extern int _dll_JSCH_Set_TM_PlaceGroup_BM_x64(int TM_Side, int BM_Side, bool Value);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_PlaceGroup_CM")]
        private static extern int _dll_JSCH_Set_TM_PlaceGroup_CM_x86(int TM_Side, int CM_Side, bool Value);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_PlaceGroup_CM")]
        private static extern int _dll_JSCH_Set_TM_PlaceGroup_CM_x64(int TM_Side, int CM_Side, bool Value);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_PlaceGroup_PM")]
        private static extern int _dll_JSCH_Set_TM_PlaceGroup_PM_x86(int TM_Side, int PM_Side, bool Value);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_PlaceGroup_PM")]
        private static extern int _dll_JSCH_Set_TM_PlaceGroup_PM_x64(int TM_Side, int PM_Side, bool Value);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_PlaceMode_BM")]
        private static extern int _dll_JSCH_Set_TM_PlaceMode_BM_x86(int TM_Side, int BM_Side, int Value);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_PlaceMode_BM")]
        private static extern int _dll_JSCH_Set_TM_PlaceMode_BM_x64(int TM_Side, int BM_Side, int Value);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_PlaceMode_CM")]
        private static extern int _dll_JSCH_Set_TM_PlaceMode_CM_x86(int TM_Side, int CM_Side, int Value);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_PlaceMode_CM")]
        private static extern int _dll_JSCH_Set_TM_PlaceMode_CM_x64(int TM_Side, int CM_Side, int Value);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_PlaceMode_PM")]
        private static extern int _dll_JSCH_Set_TM_PlaceMode_PM_x86(int TM_Side, int PM_Side, int Value);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_PlaceMode_PM")]
        private static extern int _dll_JSCH_Set_TM_PlaceMode_PM_x64(int TM_Side, int PM_Side, int Value);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_PlaceMode_TM")]
        private static extern int _dll_JSCH_Set_TM_PlaceMode_TM_x86(int TM_Side, int TM_Sidex, int Value);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_PlaceMode_TM")]
        private static extern int _dll_JSCH_Set_TM_PlaceMode_TM_x64(int TM_Side, int TM_Sidex, int Value);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_Place_Priority")]
        private static extern int _dll_JSCH_Set_TM_Place_Priority_x86(int TM_Side, int Priority);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_Place_Priority")]
        private static extern int _dll_JSCH_Set_TM_Place_Priority_x64(int TM_Side, int Priority);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_Ready_Flag")]
        private static extern int _dll_JSCH_Set_TM_Ready_Flag_x86(int TM_Side, bool Data);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_Ready_Flag")]
        private static extern int _dll_JSCH_Set_TM_Ready_Flag_x64(int TM_Side, bool Data);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_Running")]
        private static extern int _dll_JSCH_Set_TM_Running_x86(int TM_Side, bool Running);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_Running")]
        private static extern int _dll_JSCH_Set_TM_Running_x64(int TM_Side, bool Running);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_Wafer_Number")]
        private static extern int _dll_JSCH_Set_TM_Wafer_Number_x86(int TM_Side, int TM_Finger, int Wafer_Number);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_Wafer_Number")]
        private static extern int _dll_JSCH_Set_TM_Wafer_Number_x64(int TM_Side, int TM_Finger, int Wafer_Number);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_Wafer_Result")]
        private static extern int _dll_JSCH_Set_TM_Wafer_Result_x86(int TM_Side, int TM_Finger, int Wafer_Result);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_Wafer_Result")]
        private static extern int _dll_JSCH_Set_TM_Wafer_Result_x64(int TM_Side, int TM_Finger, int Wafer_Result);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_Wafer_Source")]
        private static extern int _dll_JSCH_Set_TM_Wafer_Source_x86(int TM_Side, int TM_Finger, int Wafer_Source);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_TM_Wafer_Source")]
        private static extern int _dll_JSCH_Set_TM_Wafer_Source_x64(int TM_Side, int TM_Finger, int Wafer_Source);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Util_CM_Supply_Interval_Time")]
        private static extern int _dll_JSCH_Set_Util_CM_Supply_Interval_Time_x86(int Data);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Util_CM_Supply_Interval_Time")]
        private static extern int _dll_JSCH_Set_Util_CM_Supply_Interval_Time_x64(int Data);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Util_CM_Supply_Max_WaferCount")]
        private static extern int _dll_JSCH_Set_Util_CM_Supply_Max_WaferCount_x86(int Data);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Util_CM_Supply_Max_WaferCount")]
        private static extern int _dll_JSCH_Set_Util_CM_Supply_Max_WaferCount_x64(int Data);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Util_CM_Supply_Mode")]
        private static extern int _dll_JSCH_Set_Util_CM_Supply_Mode_x86(int Data);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Util_CM_Supply_Mode")]
        private static extern int _dll_JSCH_Set_Util_CM_Supply_Mode_x64(int Data);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Util_CM_Supply_Pause_When_FM_Has_Wafer")]
        private static extern int _dll_JSCH_Set_Util_CM_Supply_Pause_When_FM_Has_Wafer_x86(int Data);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Util_CM_Supply_Pause_When_FM_Has_Wafer")]
        private static extern int _dll_JSCH_Set_Util_CM_Supply_Pause_When_FM_Has_Wafer_x64(int Data);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Util_CM_Supply_Pause_When_NoWafer_Place")]
        private static extern int _dll_JSCH_Set_Util_CM_Supply_Pause_When_NoWafer_Place_x86(int Data);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Util_CM_Supply_Pause_When_NoWafer_Place")]
        private static extern int _dll_JSCH_Set_Util_CM_Supply_Pause_When_NoWafer_Place_x64(int Data);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Util_CM_Supply_When_Processing")]
        private static extern int _dll_JSCH_Set_Util_CM_Supply_When_Processing_x86(int Data);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Util_CM_Supply_When_Processing")]
        private static extern int _dll_JSCH_Set_Util_CM_Supply_When_Processing_x64(int Data);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Util_Job_Start_Env_Check")]
        private static extern int _dll_JSCH_Set_Util_Job_Start_Env_Check_x86(int Data);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Util_Job_Start_Env_Check")]
        private static extern int _dll_JSCH_Set_Util_Job_Start_Env_Check_x64(int Data);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Util_Job_Stop_When_PM_Pause_DeadLock")]
        private static extern int _dll_JSCH_Set_Util_Job_Stop_When_PM_Pause_DeadLock_x86(int Data);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Util_Job_Stop_When_PM_Pause_DeadLock")]
        private static extern int _dll_JSCH_Set_Util_Job_Stop_When_PM_Pause_DeadLock_x64(int Data);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Util_Map_Style_When_Loop_Test")]
        private static extern int _dll_JSCH_Set_Util_Map_Style_When_Loop_Test_x86(int Data);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Util_Map_Style_When_Loop_Test")]
        private static extern int _dll_JSCH_Set_Util_Map_Style_When_Loop_Test_x64(int Data);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Util_Map_Style_When_Multi_Run")]
        private static extern int _dll_JSCH_Set_Util_Map_Style_When_Multi_Run_x86(int Data);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Util_Map_Style_When_Multi_Run")]
        private static extern int _dll_JSCH_Set_Util_Map_Style_When_Multi_Run_x64(int Data);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Util_PM_Inline_In_Side")]
        private static extern int _dll_JSCH_Set_Util_PM_Inline_In_Side_x86(int PM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Util_PM_Inline_In_Side")]
        private static extern int _dll_JSCH_Set_Util_PM_Inline_In_Side_x64(int PM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Util_PM_Inline_Out_Side")]
        private static extern int _dll_JSCH_Set_Util_PM_Inline_Out_Side_x86(int PM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Util_PM_Inline_Out_Side")]
        private static extern int _dll_JSCH_Set_Util_PM_Inline_Out_Side_x64(int PM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Util_PM_Recipe_Multi_Run")]
        private static extern int _dll_JSCH_Set_Util_PM_Recipe_Multi_Run_x86(int Data);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Util_PM_Recipe_Multi_Run")]
        private static extern int _dll_JSCH_Set_Util_PM_Recipe_Multi_Run_x64(int Data);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Util_Preprocess_Recipe_Check")]
        private static extern int _dll_JSCH_Set_Util_Preprocess_Recipe_Check_x86(int Data);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Util_Preprocess_Recipe_Check")]
        private static extern int _dll_JSCH_Set_Util_Preprocess_Recipe_Check_x64(int Data);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Util_Sch_Change_Process_Wafer")]
        private static extern int _dll_JSCH_Set_Util_Sch_Change_Process_Wafer_x86(int Data);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Util_Sch_Change_Process_Wafer")]
        private static extern int _dll_JSCH_Set_Util_Sch_Change_Process_Wafer_x64(int Data);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Util_Sch_Start_Option")]
        private static extern int _dll_JSCH_Set_Util_Sch_Start_Option_x86(int Data);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Util_Sch_Start_Option")]
        private static extern int _dll_JSCH_Set_Util_Sch_Start_Option_x64(int Data);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Util_Transfer_Wafer_Alg_Direct_Return")]
        private static extern int _dll_JSCH_Set_Util_Transfer_Wafer_Alg_Direct_Return_x86(int Data);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Util_Transfer_Wafer_Alg_Direct_Return")]
        private static extern int _dll_JSCH_Set_Util_Transfer_Wafer_Alg_Direct_Return_x64(int Data);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Util_Wafer_Order_Mode")]
        private static extern int _dll_JSCH_Set_Util_Wafer_Order_Mode_x86(int Data);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Util_Wafer_Order_Mode")]
        private static extern int _dll_JSCH_Set_Util_Wafer_Order_Mode_x64(int Data);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Wafer_Cluster_PM_Recipe")]
        private static extern int _dll_JSCH_Set_Wafer_Cluster_PM_Recipe_x86(int CM_Side, int CM_Slot, int Row, int Col, [MarshalAs(UnmanagedType.LPStr)] string Recipe);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Wafer_Cluster_PM_Recipe")]
        private static extern int _dll_JSCH_Set_Wafer_Cluster_PM_Recipe_x64(int CM_Side, int CM_Slot, int Row, int Col, [MarshalAs(UnmanagedType.LPStr)] string Recipe);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Wafer_Cluster_PM_Side")]
        private static extern int _dll_JSCH_Set_Wafer_Cluster_PM_Side_x86(int CM_Side, int CM_Slot, int Row, int Col, int PM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Wafer_Cluster_PM_Side")]
        private static extern int _dll_JSCH_Set_Wafer_Cluster_PM_Side_x64(int CM_Side, int CM_Slot, int Row, int Col, int PM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Wafer_Cluster_Priority")]
        private static extern int _dll_JSCH_Set_Wafer_Cluster_Priority_x86(int CM_Side, int CM_Slot, int Priority);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Wafer_Cluster_Priority")]
        private static extern int _dll_JSCH_Set_Wafer_Cluster_Priority_x64(int CM_Side, int CM_Slot, int Priority);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Wafer_Cluster_Recipe")]
        private static extern int _dll_JSCH_Set_Wafer_Cluster_Recipe_x86(int CM_Side, int CM_Slot, [MarshalAs(UnmanagedType.LPStr)] string Recipe);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Wafer_Cluster_Recipe")]
        private static extern int _dll_JSCH_Set_Wafer_Cluster_Recipe_x64(int CM_Side, int CM_Slot, [MarshalAs(UnmanagedType.LPStr)] string Recipe);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Wafer_Cluster_Step")]
        private static extern int _dll_JSCH_Set_Wafer_Cluster_Step_x86(int CM_Side, int CM_Slot, int Step);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Wafer_Cluster_Step")]
        private static extern int _dll_JSCH_Set_Wafer_Cluster_Step_x64(int CM_Side, int CM_Slot, int Step);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Wafer_Cluster_Step_Count")]
        private static extern int _dll_JSCH_Set_Wafer_Cluster_Step_Count_x86(int CM_Side, int CM_Slot, int Step_Count);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Wafer_Cluster_Step_Count")]
        private static extern int _dll_JSCH_Set_Wafer_Cluster_Step_Count_x64(int CM_Side, int CM_Slot, int Step_Count);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Wafer_Enable")]
        private static extern int _dll_JSCH_Set_Wafer_Enable_x86(int CM_Side, int Slot, bool Enable);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Wafer_Enable")]
        private static extern int _dll_JSCH_Set_Wafer_Enable_x64(int CM_Side, int Slot, bool Enable);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Wafer_Flow_Counter")]
        private static extern int _dll_JSCH_Set_Wafer_Flow_Counter_x86(int CM_Side, int CM_Slot, int Flow_Counter);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Wafer_Flow_Counter")]
        private static extern int _dll_JSCH_Set_Wafer_Flow_Counter_x64(int CM_Side, int CM_Slot, int Flow_Counter);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Wafer_Flow_Module_InTime")]
        private static extern int _dll_JSCH_Set_Wafer_Flow_Module_InTime_x86(int CM_Side, int CM_Slot, int Flow_Counter, double In_Time);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Wafer_Flow_Module_InTime")]
        private static extern int _dll_JSCH_Set_Wafer_Flow_Module_InTime_x64(int CM_Side, int CM_Slot, int Flow_Counter, double In_Time);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Wafer_Flow_Module_OutTime")]
        private static extern int _dll_JSCH_Set_Wafer_Flow_Module_OutTime_x86(int CM_Side, int CM_Slot, int Flow_Counter, double Out_Time);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Wafer_Flow_Module_OutTime")]
        private static extern int _dll_JSCH_Set_Wafer_Flow_Module_OutTime_x64(int CM_Side, int CM_Slot, int Flow_Counter, double Out_Time);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Wafer_Flow_Module_Side")]
        private static extern int _dll_JSCH_Set_Wafer_Flow_Module_Side_x86(int CM_Side, int CM_Slot, int Flow_Counter, int Module_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Wafer_Flow_Module_Side")]
        private static extern int _dll_JSCH_Set_Wafer_Flow_Module_Side_x64(int CM_Side, int CM_Slot, int Flow_Counter, int Module_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Wafer_Flow_Module_Slot")]
        private static extern int _dll_JSCH_Set_Wafer_Flow_Module_Slot_x86(int CM_Side, int CM_Slot, int Flow_Counter, int Module_Slot);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Wafer_Flow_Module_Slot")]
        private static extern int _dll_JSCH_Set_Wafer_Flow_Module_Slot_x64(int CM_Side, int CM_Slot, int Flow_Counter, int Module_Slot);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Wafer_Flow_Module_Type")]
        private static extern int _dll_JSCH_Set_Wafer_Flow_Module_Type_x86(int CM_Side, int CM_Slot, int Flow_Counter, int Module_Type);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Wafer_Flow_Module_Type")]
        private static extern int _dll_JSCH_Set_Wafer_Flow_Module_Type_x64(int CM_Side, int CM_Slot, int Flow_Counter, int Module_Type);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Wafer_Target_Slot")]
        private static extern int _dll_JSCH_Set_Wafer_Target_Slot_x86(int CM_Side, int CM_Slot, int Tgt_Slot);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Wafer_Target_Slot")]
        private static extern int _dll_JSCH_Set_Wafer_Target_Slot_x64(int CM_Side, int CM_Slot, int Tgt_Slot);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Wafer_Target_Source")]
        private static extern int _dll_JSCH_Set_Wafer_Target_Source_x86(int CM_Side, int CM_Slot, int Tgt_CM_Side);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSCH_Set_Wafer_Target_Source")]
        private static extern int _dll_JSCH_Set_Wafer_Target_Source_x64(int CM_Side, int CM_Slot, int Tgt_CM_Side);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JString_Get_Annotation")]
        private static extern IntPtr _dll_JString_Get_Annotation_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JString_Get_Annotation")]
        private static extern IntPtr _dll_JString_Get_Annotation_x64(int IO_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JString_Get_Append")]
        private static extern IntPtr _dll_JString_Get_Append_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JString_Get_Append")]
        private static extern IntPtr _dll_JString_Get_Append_x64(int IO_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JString_Get_IDrv_Name")]
        private static extern IntPtr _dll_JString_Get_IDrv_Name_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JString_Get_IDrv_Name")]
        private static extern IntPtr _dll_JString_Get_IDrv_Name_x64(int IO_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JString_Get_IDrv_Point")]
        private static extern int _dll_JString_Get_IDrv_Point_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JString_Get_IDrv_Point")]
        private static extern int _dll_JString_Get_IDrv_Point_x64(int IO_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JString_Get_IDrv_Type")]
        private static extern int _dll_JString_Get_IDrv_Type_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JString_Get_IDrv_Type")]
        private static extern int _dll_JString_Get_IDrv_Type_x64(int IO_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JString_Get_IParam")]
        private static extern void _dll_JString_Get_IParam_x86(int IO_Point, int[] IParam);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JString_Get_IParam")]
        private static extern void _dll_JString_Get_IParam_x64(int IO_Point, int[] IParam);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JString_Get_Init")]
        private static extern IntPtr _dll_JString_Get_Init_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JString_Get_Init")]
        private static extern IntPtr _dll_JString_Get_Init_x64(int IO_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JString_Get_Mode")]
        private static extern int _dll_JString_Get_Mode_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JString_Get_Mode")]
        private static extern int _dll_JString_Get_Mode_x64(int IO_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JString_Get_Name")]
        private static extern IntPtr _dll_JString_Get_Name_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JString_Get_Name")]
        private static extern IntPtr _dll_JString_Get_Name_x64(int IO_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JString_Get_ODrv_Name")]
        private static extern IntPtr _dll_JString_Get_ODrv_Name_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JString_Get_ODrv_Name")]
        private static extern IntPtr _dll_JString_Get_ODrv_Name_x64(int IO_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JString_Get_ODrv_Point")]
        private static extern int _dll_JString_Get_ODrv_Point_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JString_Get_ODrv_Point")]
        private static extern int _dll_JString_Get_ODrv_Point_x64(int IO_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JString_Get_ODrv_Type")]
        private static extern int _dll_JString_Get_ODrv_Type_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JString_Get_ODrv_Type")]
        private static extern int _dll_JString_Get_ODrv_Type_x64(int IO_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JString_Get_OParam")]
        private static extern void _dll_JString_Get_OParam_x86(int IO_Point, int[] OParam);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JString_Get_OParam")]
        private static extern void _dll_JString_Get_OParam_x64(int IO_Point, int[] OParam);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JString_Get_Tag_Flag")]
        private static extern int _dll_JString_Get_Tag_Flag_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JString_Get_Tag_Flag")]
        private static extern int _dll_JString_Get_Tag_Flag_x64(int IO_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JString_Get_Tag_Name")]
        private static extern IntPtr _dll_JString_Get_Tag_Name_x86(int IO_Point, int Tag_Index);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JString_Get_Tag_Name")]
        private static extern IntPtr _dll_JString_Get_Tag_Name_x64(int IO_Point, int Tag_Index);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JString_Get_Tag_Type")]
        private static extern IntPtr _dll_JString_Get_Tag_Type_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JString_Get_Tag_Type")]
        private static extern IntPtr _dll_JString_Get_Tag_Type_x64(int IO_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JString_Read")]
        private static extern int _dll_JString_Read_x86(int IO_Point, IntPtr value_buf);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JString_Read")]
        private static extern int _dll_JString_Read_x64(int IO_Point, IntPtr value_buf);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JString_Read_Mem")]
        private static extern IntPtr _dll_JString_Read_Mem_x86(int IO_Point);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JString_Read_Mem")]
        private static extern IntPtr _dll_JString_Read_Mem_x64(int IO_Point);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JString_Read_Mutex")]
        private static extern int _dll_JString_Read_Mutex_x86(int IO_Point, IntPtr value_buf);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JString_Read_Mutex")]
        private static extern int _dll_JString_Read_Mutex_x64(int IO_Point, IntPtr value_buf);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JString_Write")]
        private static extern int _dll_JString_Write_x86(int IO_Point, [MarshalAs(UnmanagedType.LPStr)] string Write_Data);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JString_Write")]
        private static extern int _dll_JString_Write_x64(int IO_Point, [MarshalAs(UnmanagedType.LPStr)] string Write_Data);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JString_Write_Mem")]
        private static extern void _dll_JString_Write_Mem_x86(int IO_Point, [MarshalAs(UnmanagedType.LPStr)] string Write_Data);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JString_Write_Mem")]
        private static extern void _dll_JString_Write_Mem_x64(int IO_Point, [MarshalAs(UnmanagedType.LPStr)] string Write_Data);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JString_Write_Message")]
        private static extern void _dll_JString_Write_Message_x86(int IO_Point, [MarshalAs(UnmanagedType.LPStr)] string Write_Data);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JString_Write_Message")]
        private static extern void _dll_JString_Write_Message_x64(int IO_Point, [MarshalAs(UnmanagedType.LPStr)] string Write_Data);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JString_Write_Mutex")]
        private static extern int _dll_JString_Write_Mutex_x86(int IO_Point, [MarshalAs(UnmanagedType.LPStr)] string Write_Data);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JString_Write_Mutex")]
        private static extern int _dll_JString_Write_Mutex_x64(int IO_Point, [MarshalAs(UnmanagedType.LPStr)] string Write_Data);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Abort_Manager_Get")]
        private static extern int _dll_JSystem_Abort_Manager_Get_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Abort_Manager_Get")]
        private static extern int _dll_JSystem_Abort_Manager_Get_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Abort_Manager_Set")]
        private static extern void _dll_JSystem_Abort_Manager_Set_x86(bool Value);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Abort_Manager_Set")]
        private static extern void _dll_JSystem_Abort_Manager_Set_x64(bool Value);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Get_Alarm_Count")]
        private static extern int _dll_JSystem_Get_Alarm_Count_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Get_Alarm_Count")]
        private static extern int _dll_JSystem_Get_Alarm_Count_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Get_Alarm_Description_Path")]
        private static extern IntPtr _dll_JSystem_Get_Alarm_Description_Path_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Get_Alarm_Description_Path")]
        private static extern IntPtr _dll_JSystem_Get_Alarm_Description_Path_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Get_Analog_Count")]
        private static extern int _dll_JSystem_Get_Analog_Count_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Get_Analog_Count")]
        private static extern int _dll_JSystem_Get_Analog_Count_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Get_Database_Path")]
        private static extern IntPtr _dll_JSystem_Get_Database_Path_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Get_Database_Path")]
        private static extern IntPtr _dll_JSystem_Get_Database_Path_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Get_Digital_Count")]
        private static extern int _dll_JSystem_Get_Digital_Count_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Get_Digital_Count")]
        private static extern int _dll_JSystem_Get_Digital_Count_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Get_Driver_Count")]
        private static extern int _dll_JSystem_Get_Driver_Count_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Get_Driver_Count")]
        private static extern int _dll_JSystem_Get_Driver_Count_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Get_Enum_Count")]
        private static extern int _dll_JSystem_Get_Enum_Count_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Get_Enum_Count")]
        private static extern int _dll_JSystem_Get_Enum_Count_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Get_Function_Count")]
        private static extern int _dll_JSystem_Get_Function_Count_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Get_Function_Count")]
        private static extern int _dll_JSystem_Get_Function_Count_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Get_Group_Name")]
        private static extern IntPtr _dll_JSystem_Get_Group_Name_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Get_Group_Name")]
        private static extern IntPtr _dll_JSystem_Get_Group_Name_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Get_History_Full_Path")]
        private static extern IntPtr _dll_JSystem_Get_History_Full_Path_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Get_History_Full_Path")]
        private static extern IntPtr _dll_JSystem_Get_History_Full_Path_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Get_History_Path")]
        private static extern IntPtr _dll_JSystem_Get_History_Path_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Get_History_Path")]
        private static extern IntPtr _dll_JSystem_Get_History_Path_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Get_Language")]
        private static extern LANGUAGE _dll_JSystem_Get_Language_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Get_Language")]
        private static extern LANGUAGE _dll_JSystem_Get_Language_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Get_Log_Status")]
        private static extern int _dll_JSystem_Get_Log_Status_x86(int Log_Type);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Get_Log_Status")]
        private static extern int _dll_JSystem_Get_Log_Status_x64(int Log_Type);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Get_Machine_Path")]
        private static extern IntPtr _dll_JSystem_Get_Machine_Path_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Get_Machine_Path")]
        private static extern IntPtr _dll_JSystem_Get_Machine_Path_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Get_Module_Count")]
        private static extern int _dll_JSystem_Get_Module_Count_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Get_Module_Count")]
        private static extern int _dll_JSystem_Get_Module_Count_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Get_Simulation")]
        private static extern int _dll_JSystem_Get_Simulation_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Get_Simulation")]
        private static extern int _dll_JSystem_Get_Simulation_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Get_Start_Time")]
        private static extern IntPtr _dll_JSystem_Get_Start_Time_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Get_Start_Time")]
        private static extern IntPtr _dll_JSystem_Get_Start_Time_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Get_String_Count")]
        private static extern int _dll_JSystem_Get_String_Count_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Get_String_Count")]
        private static extern int _dll_JSystem_Get_String_Count_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Get_User_Code_Version")]
        private static extern IntPtr _dll_JSystem_Get_User_Code_Version_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Get_User_Code_Version")]
        private static extern IntPtr _dll_JSystem_Get_User_Code_Version_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Get_User_Level")]
        private static extern int _dll_JSystem_Get_User_Level_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Get_User_Level")]
        private static extern int _dll_JSystem_Get_User_Level_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Get_User_Name")]
        private static extern IntPtr _dll_JSystem_Get_User_Name_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Get_User_Name")]
        private static extern IntPtr _dll_JSystem_Get_User_Name_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Hide_About_Dialog")]
        private static extern int _dll_JSystem_Hide_About_Dialog_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Hide_About_Dialog")]
        private static extern int _dll_JSystem_Hide_About_Dialog_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Hide_Main_Console")]
        private static extern int _dll_JSystem_Hide_Main_Console_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Hide_Main_Console")]
        private static extern int _dll_JSystem_Hide_Main_Console_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Hide_Sequence_Manager")]
        private static extern int _dll_JSystem_Hide_Sequence_Manager_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Hide_Sequence_Manager")]
        private static extern int _dll_JSystem_Hide_Sequence_Manager_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Kill_All")]
        private static extern int _dll_JSystem_Kill_All_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Kill_All")]
        private static extern int _dll_JSystem_Kill_All_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Log")]
        private static extern void _dll_JSystem_Log_x86(int Log_Type, [MarshalAs(UnmanagedType.LPStr)] string Log_Text);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Log")]
        private static extern void _dll_JSystem_Log_x64(int Log_Type, [MarshalAs(UnmanagedType.LPStr)] string Log_Text);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Log_Ex")]
        private static extern void _dll_JSystem_Log_x86([MarshalAs(UnmanagedType.LPStr)] string Log_Title, int Log_Type, [MarshalAs(UnmanagedType.LPStr)] string Log_Text);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Log_Ex")]
        private static extern void _dll_JSystem_Log_x64([MarshalAs(UnmanagedType.LPStr)] string Log_Title, int Log_Type, [MarshalAs(UnmanagedType.LPStr)] string Log_Text);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Set_Group_Name")]
        private static extern void _dll_JSystem_Set_Group_Name_x86([MarshalAs(UnmanagedType.LPStr)] string Group_Name);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Set_Group_Name")]
        private static extern void _dll_JSystem_Set_Group_Name_x64([MarshalAs(UnmanagedType.LPStr)] string Group_Name);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Set_Language")]
        private static extern void _dll_JSystem_Set_Language_x86(LANGUAGE Language);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Set_Language")]
        private static extern void _dll_JSystem_Set_Language_x64(LANGUAGE Language);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Set_Log_Status")]
        private static extern void _dll_JSystem_Set_Log_Status_x86(int Log_Type, int Log_Status);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Set_Log_Status")]
        private static extern void _dll_JSystem_Set_Log_Status_x64(int Log_Type, int Log_Status);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Set_User_Level")]
        private static extern void _dll_JSystem_Set_User_Level_x86(int User_Level);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Set_User_Level")]
        private static extern void _dll_JSystem_Set_User_Level_x64(int User_Level);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Set_User_Name")]
        private static extern void _dll_JSystem_Set_User_Name_x86([MarshalAs(UnmanagedType.LPStr)] string User_Name);
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Set_User_Name")]
        private static extern void _dll_JSystem_Set_User_Name_x64([MarshalAs(UnmanagedType.LPStr)] string User_Name);

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Show_About_Dialog")]
        private static extern int _dll_JSystem_Show_About_Dialog_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Show_About_Dialog")]
        private static extern int _dll_JSystem_Show_About_Dialog_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Show_Main_Console")]
        private static extern int _dll_JSystem_Show_Main_Console_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Show_Main_Console")]
        private static extern int _dll_JSystem_Show_Main_Console_x64();

        [DllImport("JI/JSeqCon/JSeqCon.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Show_Sequence_Manager")]
        private static extern int _dll_JSystem_Show_Sequence_Manager_x86();
        [DllImport("JI/JSeqCon/JSeqCon_x64.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "JSystem_Show_Sequence_Manager")]
        private static extern int _dll_JSystem_Show_Sequence_Manager_x64();
    }
}
