using System;
using System.Collections.Generic;
using System.IO;
using SyvaNex.AlmeLor;
using Xunit;

namespace SyvaNex.Tests
{
    // The controller calls of the runtime through the JSeqCon and JLog wrappers, on
    // the stand-in kernel with the io_table.txt and cell_table.txt copied beside the tests. The
    // kernel keeps its state per process, so each test uses points of its own.
    public class KernelTests
    {
        /// <summary>
        /// JIO_Find fills both the point and the type from the name.
        /// </summary>
        [Fact]
        public void IO_By_Name_And_Point()
        {
            int point = -1;
            IO_TYPE type = IO_TYPE.IO_UNKNOWN;
            Assert.True(JSeqCon.JIO_Find(ref point, ref type, "DO_PUMP_RUN"));
            Assert.Equal(IO_TYPE.IO_D, type);
            Assert.Equal("DO_PUMP_RUN", JSeqCon.JDigital_Get_Name(point));

            // The text "ON" maps through the point's values to the digital value 1 and reads back
            // as "ON".
            Assert.True(JSeqCon.JIO_Write("DO_PUMP_RUN", "ON"));
            Assert.Equal(1, JSeqCon.JDigital_Read(point));
            string text = string.Empty;
            Assert.True(JSeqCon.JIO_Read("DO_PUMP_RUN", ref text));
            Assert.Equal("ON", text);

            Assert.Equal(IO_TYPE.IO_A, JSeqCon.JIO_Find_Type("AI_HEATER_TEMP"));
            Assert.True(JSeqCon.JAnalog_Write("AI_HEATER_TEMP", 180.5));
            double value = 0;
            Assert.True(JSeqCon.JAnalog_Read("AI_HEATER_TEMP", ref value));
            // Exact equality holds because 180.5 is exactly representable as a double.
            Assert.Equal(180.5, value);

            int sPoint = JSeqCon.JIO_Find_Point(IO_TYPE.IO_S, "SI_RECIPE_NAME");
            Assert.True(JSeqCon.JString_Write(sPoint, "RCP-7"));
            Assert.Equal("RCP-7", JSeqCon.JString_Read(sPoint));
        }

        [Fact]
        public void IO_Name_The_Table_Lacks_Is_Refused()
        {
            string text = "kept";
            Assert.False(JSeqCon.JIO_Read("NO_SUCH_POINT", ref text));
            Assert.False(JSeqCon.JIO_Write("NO_SUCH_POINT", "1"));
            // An unknown name gives -1, not an exception.
            Assert.Equal(-1, JSeqCon.JIO_Find_Point(IO_TYPE.IO_D, "NO_SUCH_POINT"));
            // A digital point refuses a text that is not one of its values.
            Assert.False(JSeqCon.JIO_Write("DO_LAMP_RED", "MAYBE"));
        }

        [Fact]
        public void Alarms_Queue_From_Post_To_Clear_Retry_Ignore_Abort()
        {
            int[] ids = { 1001, 1002, 2001 };
            var points = new List<int>();
            foreach (int id in ids)
            {
                int point = -1;
                Assert.True(JSeqCon.JAlarm_Find_Point(ref point, id));
                Assert.True(JSeqCon.JAlarm_Post(point, "slot 3"));
                points.Add(point);
            }
            // All three posted alarms are queued.
            Assert.Equal(3, JSeqCon.JAlarm_Queue_Count());
            Assert.Equal(1, JSeqCon.JAlarm_Queue_Count(3, 9));
            int firstId = 0, count = 0;
            // Queue index 0 holds the first alarm posted, 1001.
            Assert.True(JSeqCon.JAlarm_Queue_ID(0, ref firstId, ref count));
            Assert.Equal(1001, firstId);

            string text = string.Empty;
            Assert.True(JSeqCon.JAlarm_Get_Text(points[0], LANGUAGE.ENGLISH, ref text));
            Assert.Equal("Chamber door open", text);
            var options = new List<string>();
            // This alarm offers two recovery choices.
            Assert.Equal(2, JSeqCon.JAlarm_Get_Recovery_Result_Message(points[0], ref options));

            Assert.True(JSeqCon.JAlarm_Retry(points[0]));
            Assert.True(JSeqCon.JAlarm_Ignore(points[1]));
            // Retry and Ignore each take one alarm off the queue, leaving 1 of 3.
            Assert.Equal(1, JSeqCon.JAlarm_Queue_Count());
            Assert.True(JSeqCon.JAlarm_Abort(points[2]));
            Assert.Equal(0, JSeqCon.JAlarm_Queue_Count());
            // An alarm that is no longer posted cannot be handled again.
            Assert.False(JSeqCon.JAlarm_Clear(points[2]));
        }

        [Fact]
        public void Scheduler_Parameters_Modules_And_Schedule_File()
        {
            // A Guid-named temp file keeps SAVE and RELOAD off any shared file. The variable is
            // process-wide and stays set for later tests.
            Environment.SetEnvironmentVariable("SYVANEX_SCHEDULE_FILE", Path.Combine(Path.GetTempPath(), "syvanex_schedule_" + Guid.NewGuid() + ".txt"));
            Assert.Equal(2, JSeqCon.JSCH_Get_PM_Count());
            // Module indexes start at 0, so index 1 is PM2.
            Assert.Equal("PM2", JSeqCon.JSCH_Get_PM_Module_Name(1));
            string name = "LP1";
            // The name is replaced in place: LP1 becomes CM1.
            Assert.True(JSeqCon.JModule_Name_To_ID(ref name));
            Assert.Equal("CM1", name);

            Assert.True(JSeqCon.JSCH_Set_PM_Enable(1, true));
            Assert.True(JSeqCon.JSCH_Get_PM_Enable(1));
            Assert.Equal(1, JSeqCon.JSCH_RUN_F_SCHEDULER("FILE_SCHEDULE_SAVE"));
            JSeqCon.JSCH_Set_PM_Enable(1, false);
            // The flag was cleared after saving, so reading true again proves RELOAD read the
            // file.
            Assert.Equal(1, JSeqCon.JSCH_RUN_F_SCHEDULER("FILE_SCHEDULE_RELOAD"));
            Assert.True(JSeqCon.JSCH_Get_PM_Enable(1));
        }

        [Fact]
        public void Function_Registration_Status_Flags_And_Events()
        {
            // Registers this process as the function; JFunction_Get_Point then returns its point.
            Assert.True(JSeqCon.JSeqCon_Initial("KERNEL_TEST_FUNC"));
            int point = JSeqCon.JFunction_Get_Point();
            Assert.True(point >= 0);
            Assert.Equal("KERNEL_TEST_FUNC", JSeqCon.JFunction_Get_Name(point));

            JSeqCon.JFunction_Set_Run_Status(point, FUNC_STATUS.SYS_RUNNING);
            Assert.Equal(FUNC_STATUS.SYS_RUNNING, JSeqCon.JFunction_Get_Run_Status(point));
            Assert.True(JSeqCon.JFunction_Check_Locker(point));
            JSeqCon.JFunction_Set_Run_Status(point, FUNC_STATUS.SYS_SUCCESS);
            // By name, the function is found as a FUNCTION IO.
            Assert.Equal(FUNC_STATUS.SYS_SUCCESS, JSeqCon.JFunction_Run_Wait("KERNEL_TEST_FUNC", 1.0));

            Assert.True(JSeqCon.JFunction_Exit(point));
            Assert.True(JSeqCon.JFunction_Get_Exit_Flag(point));

            Assert.True(JSeqCon.JFunction_Post_Event(point, "DOOR_OPEN"));
            Assert.Equal(FUNC_STATUS.SYS_WAITTING, JSeqCon.JFunction_Get_Event_Status(point));
            Assert.False(JSeqCon.JFunction_Wait_Event(point));
        }

        [Fact]
        public void System_Gui_And_Factory_Host_Answer_From_The_Kernel_State()
        {
            JSeqCon.JSystem_Set_User_Name("operator1");
            Assert.Equal("operator1", JSeqCon.JSystem_Get_User_Name());
            // The IO table holds 8 digital points.
            Assert.Equal(8, JSeqCon.JSystem_Get_Digital_Count());
            Assert.True(JSeqCon.JGui_MainForm_Exit());

            Assert.True(JSeqCon.JFA_Request_Enable());
            Assert.Equal(1, JSeqCon.JFA_Get_Enable());
            Assert.True(JSeqCon.JFA_Report_Recipe_Lot_Create("LOT_A"));
            Assert.True(JSeqCon.JFA_Set_T3(45));
            Assert.Equal(45, JSeqCon.JFA_Get_T3());
        }

        [Fact]
        public void Log_Path_And_Kernel_Strings()
        {
            string folder = Path.Combine(Path.GetTempPath(), "syvanex_log_" + Guid.NewGuid());
            Directory.CreateDirectory(folder);
            JLog.JLogSetPath(folder);
            JSeqCon.JSystem_Log("unit", (int)LOG_TYPE.LOG_EVENT, "logged line");
            // LOG_EVENT writes to JSystem_EVENT.log, with the source name in brackets.
            Assert.Contains("[unit] logged line", File.ReadAllText(Path.Combine(folder, "JSystem_EVENT.log")));

            // The texts of an enum are strings that the kernel allocates and frees again.
            int point = JSeqCon.JIO_Find_Point(IO_TYPE.IO_D, "DI_DOOR_CLOSED");
            var texts = new List<string>();
            // The enum point comes from the digital point; its texts come back in table order.
            Assert.Equal(2, JSeqCon.JEnum_Get_SData_All(JSeqCon.JDigital_Get_Enum_Point(point), ref texts));
            Assert.Equal(new[] { "OPEN", "CLOSE" }, texts);
        }
    }
}
