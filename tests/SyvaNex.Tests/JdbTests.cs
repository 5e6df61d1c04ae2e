using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using SyvaNex.AlmeLor;
using Xunit;

namespace SyvaNex.Tests
{
    // The database calls of the runtime (JDB) on the stand-in kernel. Each test points the
    // database at a folder of its own; the tests of this class run one after the other.
    public class JdbTests : IDisposable
    {
        /// <summary>
        /// A new Guid per instance keeps each test's database files apart. xUnit builds one
        /// instance per fact, so every test gets a fresh folder.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "syvanex_jdb_" + Guid.NewGuid());

        public JdbTests()
        {
            // This runs before each test, so every JDB call in the test reads and writes under
            // this folder.
            Assert.True(JDB.JDB_Set_Path(folder));
        }

        public void Dispose()
        {
            // The recursive delete removes every table the test made. Directory.Delete throws if
            // the folder is gone, which fails the test at dispose.
            Directory.Delete(folder, true);
        }

        private static DataRow One(DataTable table)
        {
            // Exactly one row is required, so Rows[0] cannot throw on an empty table and cannot
            // hide a second row.
            Assert.Equal(1, table.Rows.Count);
            return table.Rows[0];
        }

        [Fact]
        public void Lot_Cluster_And_PM_Recipes()
        {
            var lot = new LotRecipe_Item { Name = "LOT_A", Group = "ENG", User = "amy", Time = "2024/03/01 10:00:00", Content = "CM1\t1-25\nPM1" };
            Assert.True(JDB.JDB_New_LotRecipe(ref lot));
            lot.Content = "CM1\t1-5";
            Assert.True(JDB.JDB_Modify_LotRecipe(ref lot, default(RECIPE_STATUS)));
            var lotB = new LotRecipe_Item { Name = "LOT_B", Group = "ENG", User = "bob", Time = "", Content = "" };
            // Save on a name that does not exist yet creates the recipe; the name list below then
            // holds both.
            Assert.True(JDB.JDB_Save_LotRecipe(ref lotB));
            var got = new LotRecipe_Item();
            Assert.True(JDB.JDB_Get_LotRecipe("LOT_A", ref got));
            Assert.Equal(("amy", "CM1\t1-5"), (got.User, got.Content));
            var names = new List<string>();
            Assert.True(JDB.JDB_Get_LotRecipe_Name_List(ref names));
            // The exact order of the names is asserted, not just their presence.
            Assert.Equal(new[] { "LOT_A", "LOT_B" }, names);
            var found = new List<LotRecipe_Item>();
            // The prefix "LOT_" matches both recipes; the return value is the count found.
            Assert.Equal(2, JDB.JDB_Find_LotRecipe("LOT_", ref found));
            // The new name comes first and the old name second, so LOT_B becomes LOT_C.
            Assert.True(JDB.JDB_Rename_LotRecipe("LOT_C", "LOT_B"));
            Assert.True(JDB.JDB_Delete_LotRecipe("LOT_A"));
            var lots = new DataTable();
            Assert.True(JDB.JDB_Get_LotRecipe_List(ref lots));
            Assert.Equal("LOT_C", One(lots)["Name"]);
            // After the whole table is dropped, the name list call still succeeds and returns
            // nothing.
            Assert.True(JDB.JDB_Delete_LotRecipe_Table());
            Assert.True(JDB.JDB_Get_LotRecipe_Name_List(ref names));
            Assert.Empty(names);

            var cluster = new ClusterRecipe_Item { Name = "CLU_1", Group = "ENG", User = "amy", Time = "", Content = "PM1,PM2" };
            Assert.True(JDB.JDB_New_ClusterRecipe(ref cluster));
            // A second New with the same name is refused; New never overwrites.
            Assert.False(JDB.JDB_New_ClusterRecipe(ref cluster));
            cluster.Content = "PM2";
            Assert.True(JDB.JDB_Save_ClusterRecipe(ref cluster));
            Assert.True(JDB.JDB_Modify_ClusterRecipe(ref cluster, default(RECIPE_STATUS)));
            // Rename again takes the new name first, then the old one.
            Assert.True(JDB.JDB_Rename_ClusterRecipe("CLU_2", "CLU_1"));
            var clusters = new List<ClusterRecipe_Item>();
            Assert.True(JDB.JDB_Find_ClusterRecipe("CLU", ref clusters));
            Assert.Equal(("CLU_2", "PM2"), (Assert.Single(clusters).Name, clusters[0].Content));
            var clusterItem = new ClusterRecipe_Item();
            Assert.True(JDB.JDB_Get_ClusterRecipe("CLU_2", ref clusterItem));
            var clusterNames = new DataTable();
            Assert.True(JDB.JDB_Get_ClusterRecipe_Name_List(ref clusterNames));
            Assert.Equal("CLU_2", One(clusterNames)["Name"]);
            Assert.True(JDB.JDB_Delete_ClusterRecipe("CLU_2"));
            Assert.True(JDB.JDB_Get_ClusterRecipe_List(ref clusters));
            Assert.Empty(clusters);

            // PM recipes are kept per module.
            var pm1 = new PM_Recipe_Item { Name = "ETCH_1", Module = "PM1", Group = "ENG", User = "amy", Time = "", Content = "RF=300" };
            // This has the same name as pm1 in another module; PM recipes are keyed by module and
            // name.
            var pm2 = new PM_Recipe_Item { Name = "ETCH_1", Module = "PM2", Group = "ENG", User = "amy", Time = "", Content = "RF=200" };
            Assert.True(JDB.JDB_New_PM_Recipe(ref pm1));
            Assert.True(JDB.JDB_Save_PM_Recipe(ref pm2));
            pm1.Content = "RF=310";
            Assert.True(JDB.JDB_Modify_PM_Recipe(ref pm1, 0));
            var pmItem = new PM_Recipe_Item();
            Assert.True(JDB.JDB_Get_PM_Recipe("PM1", "ETCH_1", ref pmItem));
            Assert.Equal(("PM1", "RF=310"), (pmItem.Module, pmItem.Content));
            // The arguments are the module, the new name, then the old name.
            Assert.True(JDB.JDB_Rename_PM_Recipe("PM2", "ETCH_2", "ETCH_1"));
            var pmList = new List<PM_Recipe_Item>();
            Assert.True(JDB.JDB_Find_PM_Recipe("PM2", "ETCH", ref pmList));
            Assert.Equal("ETCH_2", Assert.Single(pmList).Name);
            var pmNames = new List<string>();
            Assert.True(JDB.JDB_Get_PM_Recipe_Name_List("PM1", ref pmNames));
            Assert.Equal(new[] { "ETCH_1" }, pmNames);
            Assert.True(JDB.JDB_Delete_PM_Recipe("PM1", "ETCH_1"));
            var pmTable = new DataTable();
            Assert.True(JDB.JDB_Get_PM_Recipe_List("PM2", ref pmTable));
            // Only the renamed PM2 recipe is left, still holding RF=200, so the rename kept its
            // content.
            Assert.Equal("RF=200", One(pmTable)["Content"]);
            Assert.True(JDB.JDB_Delete_PM_Recipe_Table());
            Assert.True(JDB.JDB_Get_PM_Recipe_List("PM2", ref pmList));
            Assert.Empty(pmList);
        }

        [Fact]
        public void Unknown_Recipe_And_Missing_Table_Are_Refused()
        {
            var lot = new LotRecipe_Item { Name = "NO_SUCH_LOT", Group = "", User = "", Time = "", Content = "" };
            var got = new LotRecipe_Item();
            // None of these calls creates what it cannot find; each returns false.
            Assert.False(JDB.JDB_Get_LotRecipe("NO_SUCH_LOT", ref got));
            Assert.False(JDB.JDB_Modify_LotRecipe(ref lot, default(RECIPE_STATUS)));
            Assert.False(JDB.JDB_Rename_ClusterRecipe("NEW", "NO_SUCH_CLUSTER"));
            Assert.False(JDB.JDB_Delete_PM_Recipe("PM1", "NO_SUCH_RECIPE"));

            string value = "kept";
            Assert.False(JDB.JDB_Get_Config("SPEED", ref value, "NO_SUCH_TABLE"));
            var alarms = new List<AlarmLog_Item>();
            // A day with no alarm table yields a count of 0, not an error.
            Assert.Equal(0, JDB.JDB_Get_AlarmLog("2000/01/01", ref alarms));
            Assert.False(JDB.JDB_Delete_OpLog("2000/01/01"));
            var last = new ProcessLog_Item();
            Assert.False(JDB.JDB_Get_Last_ProcessLog("KEY", "NO_SUCH_TABLE", ref last));
        }

        [Fact]
        public void Config_Table()
        {
            var items = new List<JDB.Config_Item> { new JDB.Config_Item { IO_Name = "SPEED", IO_Value = "10" } };
            Assert.True(JDB.JDB_Save_Config(items, "ROBOT"));
            // In the string form, pairs are split by '&' and name from value by ','. SPEED goes
            // from 10 to 20 and ACCEL is added, giving 2 entries.
            Assert.True(JDB.JDB_Save_Config("SPEED,20&ACCEL,5", "ROBOT"));
            string value = string.Empty;
            Assert.True(JDB.JDB_Get_Config("SPEED", ref value, "ROBOT"));
            Assert.Equal("20", value);
            Assert.Equal(2, JDB.JDB_Get_Config_List(ref items, "ROBOT"));
            // The value column of the returned table is named with a space, "IO VALUE".
            DataTable table = JDB.JDB_Get_Config_List("ACCEL,SPEED", "ROBOT");
            Assert.Equal("5", table.Rows[0]["IO VALUE"]);

            // Delete matches on IO_Name; the value is left empty.
            Assert.True(JDB.JDB_Delete_Config(new List<JDB.Config_Item> { new JDB.Config_Item { IO_Name = "ACCEL", IO_Value = "" } }, "ROBOT"));
            Assert.Equal(1, JDB.JDB_Get_Config_List(ref items, "ROBOT"));
            Assert.Equal("SPEED", items[0].IO_Name);
        }

        [Fact]
        public void Login_Groups_Users_And_User_Log()
        {
            // The login tables are connected before any group or user call.
            Assert.True(JDB.JDB_Connect_Login());
            var groups = new List<LoginGroup_Item> { new LoginGroup_Item { GroupID = 7, GroupName = "ENGINEER", GroupLevel = 3 } };
            Assert.True(JDB.JDB_Save_LoginGroup(ref groups));
            var op = new LoginGroup_Item { GroupID = 9, GroupName = "OPERATOR", GroupLevel = 1 };
            Assert.True(JDB.JDB_Save_LoginGroup(ref op));
            int id = 0;
            Assert.True(JDB.JDB_Get_LoginGroupID("OPERATOR", ref id));
            Assert.Equal(9, id);
            string name = string.Empty;
            Assert.True(JDB.JDB_Get_LoginGroupName(7, ref name));
            Assert.Equal("ENGINEER", name);
            string oldName = "OPERATOR", newName = "OP";
            // Login renames take the old name first, the reverse of the recipe renames.
            Assert.True(JDB.JDB_Rename_LoginGroup(ref oldName, ref newName));
            oldName = "ENGINEER"; newName = "ENG";
            // Edit renames the group and sets its level to 5 in one call.
            Assert.True(JDB.JDB_Edit_LoginGroup(ref oldName, ref newName, 5));
            Assert.True(JDB.JDB_Get_LoginGroup_List(ref groups));
            Assert.Equal(new[] { (7, "ENG", 5), (id, "OP", 1) }, groups.ConvertAll(g => (g.GroupID, g.GroupName, g.GroupLevel)));

            var users = new List<LoginUser_Item>
            {
                new LoginUser_Item { UserName = "amy", Password = "a1", GroupID = 7 },
                new LoginUser_Item { UserName = "bob", Password = "b1", GroupID = id },
            };
            Assert.True(JDB.JDB_Save_LoginUser(ref users));
            var names = new List<string>();
            // The name list is filtered by GroupID 7.
            Assert.True(JDB.JDB_Get_LoginUser_Name_List(7, ref names));
            Assert.Equal(new[] { "amy" }, names);
            oldName = "bob"; newName = "bert";
            Assert.True(JDB.JDB_Rename_LoginUser(ref oldName, ref newName));
            oldName = "amy"; newName = "ann";
            string password = "a2";
            // Edit also moves the user to the OPERATOR group, which is why the list by id holds
            // both users.
            Assert.True(JDB.JDB_Edit_LoginUser(ref oldName, ref newName, ref password, id));
            Assert.True(JDB.JDB_Get_LoginUser_List(id, ref users));
            Assert.Equal(new[] { ("ann", "a2"), ("bert", "b1") }, users.ConvertAll(u => (u.UserName, u.Password)));
            string user = "bert", group = "OP";
            Assert.True(JDB.JDB_Delete_LoginUser(ref user));
            // The OP group is deleted while "ann" is still in it. She remains in the full name
            // list, so deleting a group leaves its users.
            Assert.True(JDB.JDB_Delete_LoginGroup(ref group));
            Assert.True(JDB.JDB_Get_LoginUser_Name_List(ref names));
            Assert.Equal(new[] { "ann" }, names);
            Assert.True(JDB.JDB_Get_LoginGroup_Name_List(ref names));
            Assert.Equal(new[] { "ENG" }, names);

            // The user log is written with the current user into today's operation log.
            Assert.True(JDB.JDB_Add_UserLog("logged in"));
            // The table is found by DateTime.Now, the same day the user log used.
            DataTable log = JDB.JDB_Get_OpLog(DateTime.Now);
            Assert.Equal("logged in", One(log)["LogText"]);
        }

        [Fact]
        public void Alarm_Log_Per_Day_And_Op_Log()
        {
            Assert.True(JDB.JDB_Connect_AlarmLog());
            // The table name for today passes the check.
            string today = JDB.JDB_New_Log_Table_Name();
            Assert.True(JDB.JDB_Check_Log_TableName(ref today));
            string bad = "2024/02/30";
            // A day that is not in the calendar is refused.
            Assert.False(JDB.JDB_Check_Log_TableName(ref bad));

            // Two alarms an hour apart on either side of midnight, in the tables of their days.
            DateTime day = new DateTime(2024, 3, 1);
            // The times are 23.5 and 24.5 hours after the start of the day: 23:30 on it and 00:30
            // on the next, so each lands in a different day table.
            foreach (DateTime time in new[] { day.AddHours(23.5), day.AddHours(24.5) })
            {
                var alarm = new AlarmLog_Item
                {
                    AlarmName = "DOOR", AlarmText = "Door open|門開", PostTime = time.ToString("yyyy/MM/dd HH:mm:ss"), Recover = "",
                    RecoverTime = "", Module = time.Day == 1 ? "PM1" : "PM2", AlarmID = "1001", AlarmLevel = "1", CodePosition = "", Description = "",
                };
                // The table name is the day of the post time in yyyy/MM/dd.
                Assert.True(JDB.JDB_Add_AlarmLog(time.ToString("yyyy/MM/dd"), ref alarm));
            }
            var tables = new List<string>();
            // tables[1] is the later day, which holds the PM2 alarm.
            Assert.Equal(2, JDB.JDB_Get_AlarmLog_Name_List(ref tables));
            var alarms = new List<AlarmLog_Item>();
            Assert.Equal(1, JDB.JDB_Get_AlarmLog(tables[1], ref alarms));
            Assert.Equal("PM2", alarms[0].Module);
            // The module filter ignores case, and the day overload reads that day's table only, so
            // PM2 is not found.
            Assert.Equal("PM1", One(JDB.JDB_Get_AlarmLog(day, 5, "pm1"))["Module"]);
            Assert.Empty(JDB.JDB_Get_AlarmLog(day, 5, "PM2").Rows);

            // The range 23:00 to 01:00 spans both day tables.
            DataTable range = JDB.JDB_Get_AlarmLog(day.AddHours(23), day.AddHours(25));
            Assert.Equal(2, range.Rows.Count);
            // The stored text holds two parts split by '|'; the range query returns one of them.
            Assert.Contains((string)range.Rows[0]["AlarmText"], new[] { "Door open", "門開" });
            Assert.Equal("PM2", One(JDB.JDB_Get_AlarmLog(day.AddHours(23), day.AddHours(25), 5, "pm2"))["Module"]);
            Assert.True(JDB.JDB_Delete_AlarmLog(day.AddHours(23), day.AddHours(25)));
            Assert.Empty(JDB.JDB_Get_AlarmLog(day.AddHours(23), day.AddHours(25)).Rows);
            // Deleting by range emptied the rows; deleting by name drops the table itself.
            Assert.True(JDB.JDB_Delete_AlarmLog(tables[0]));
            Assert.False(JDB.JDB_Find_AlarmLog(tables[0]));

            // The op log: a record to a named day and one, with the current user, to today.
            Assert.True(JDB.JDB_Connect_OpLog());
            var entry = new OpLog_Item { UserName = "amy", GroupName = "ENG", PageModule = "Recipe", LogTime = "2024/03/01 09:00:00", LogText = "saved LOT_A" };
            Assert.True(JDB.JDB_Add_OpLog("2024/03/01", ref entry));
            // The two-argument form writes to today's table with the current user. Its result is
            // not checked here.
            JDB.JDB_Add_OpLog("Scheduler", "PM1 enabled");
            Assert.Equal("PM1 enabled", One(JDB.JDB_Get_OpLog(DateTime.Now))["LogText"]);
            // The page filter ignores case. "LOT" matches "saved LOT_A", so the text filter is not
            // a prefix match.
            Assert.Equal("saved LOT_A", One(JDB.JDB_Get_OpLog(day, "recipe", "LOT"))["LogText"]);
            // The Scheduler record went to today's table, so the named day has none.
            Assert.Empty(JDB.JDB_Get_OpLog(day, "Scheduler", "").Rows);
            // There are two tables: the named day and today.
            Assert.Equal(2, JDB.JDB_Get_OpLog_Name_List(ref tables));
            Assert.True(JDB.JDB_Delete_OpLog("2024/03/01"));
            Assert.False(JDB.JDB_Find_OpLog("2024/03/01"));
            var ops = new List<OpLog_Item>();
            Assert.Equal(0, JDB.JDB_Get_OpLog("2024/03/01", ref ops));
        }

        [Fact]
        public void Data_Log_Process_Log_And_Lot_Log()
        {
            Assert.True(JDB.JDB_Connect_DataLog("ETCH"));
            var data = new DataLog_Item { LotID = "LOT_7", PM_Recipe = "ETCH_1", ProcessID = "1", Time = "2024/03/01 10:00:00", Data = "RF=300" };
            // ETCH names the data log and RUN_1 its table.
            Assert.True(JDB.JDB_Add_DataLog("ETCH", "RUN_1", ref data));
            var tables = new List<string>();
            Assert.Equal(1, JDB.JDB_Get_DataLog_Name_List("ETCH", ref tables));
            var rows = new List<DataLog_Item>();
            Assert.Equal(1, JDB.JDB_Get_DataLog("ETCH", "RUN_1", ref rows));
            Assert.Equal("RF=300", rows[0].Data);
            Assert.True(JDB.JDB_Delete_DataLog("ETCH", "RUN_1"));
            Assert.False(JDB.JDB_Find_DataLog("ETCH", "RUN_1"));

            // The IO list of a data log takes the point and type of each IO from the IO table.
            Assert.True(JDB.JDB_Add_DataLog_IO("ETCH", "DO_PUMP_RUN", 500));
            // With no poll time given, 1000 is stored, shown as the text "1000" in row 1 of the
            // table.
            Assert.True(JDB.JDB_Add_DataLog_IO("ETCH", "OTHER_LOG"));
            var io = new List<DataLog_IO_Item>();
            Assert.True(JDB.JDB_Get_DataLog_IO("ETCH", ref io));
            // The point and type are looked up from the IO table, the same as JIO_Find_Point
            // gives.
            Assert.Equal((500, JSeqCon.JIO_Find_Point(IO_TYPE.IO_D, "DO_PUMP_RUN"), IO_TYPE.IO_D), (io[0].Poll_Time, io[0].IO_Point, io[0].IO_Type));
            Assert.Equal("1000", JDB.JDB_Get_DataLog_IO("ETCH").Rows[1]["POLL TIME"]);
            Assert.True(JDB.JDB_Delete_DataLog_IO("ETCH", "DO_PUMP_RUN"));
            Assert.True(JDB.JDB_Get_DataLog_IO("ETCH", ref io));
            Assert.Equal("OTHER_LOG", Assert.Single(io).IO_Name);
            Assert.True(JDB.JDB_Delete_DataLog_IO("ETCH"));
            // Once the whole IO list is deleted, Get returns false rather than an empty list.
            Assert.False(JDB.JDB_Get_DataLog_IO("ETCH", ref io));

            // The process log of a lot, closed out, and its lot log.
            Assert.True(JDB.JDB_Connect_ProcessLog("ETCH"));
            // The invariant culture keeps the '/' separator on any machine, so the record counts
            // as today for JDB_Get_Today_ProcessLog.
            string now = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture);
            var run = new ProcessLog_Item { LotID = "LOT_7", Source = "CM1", Slot = "3", PM_Recipe = "ETCH_1", ProcessID = "1", Status = "DONE", StartTime = now, EndTime = "", Data = "", Type = "AUTO" };
            Assert.True(JDB.JDB_Add_ProcessLog("ETCH", "PM1", ref run));
            Assert.True(JDB.JDB_New_ProcessID("ETCH", "PM1", false));
            var last = new ProcessLog_Item();
            Assert.True(JDB.JDB_Get_Last_ProcessLog("ETCH", "PM1", ref last));
            // The record added by JDB_New_ProcessID gets the ID after 1 and type MANUAL.
            Assert.Equal(("2", "MANUAL"), (last.ProcessID, last.Type));
            var runs = new List<ProcessLog_Item>();
            Assert.True(JDB.JDB_Get_Today_ProcessLog("ETCH", ref runs));
            Assert.Equal(2, runs.Count);
            // Outdate fills EndTime on the open records, checked for both below.
            Assert.True(JDB.JDB_Outdate_ProcessLog("ETCH", "PM1"));
            Assert.Equal(2, JDB.JDB_Get_ProcessLog("ETCH", "PM1", ref runs));
            Assert.All(runs, r => Assert.NotEqual("", r.EndTime));
            Assert.Equal(1, JDB.JDB_Get_ProcessLog_Name_List("ETCH", ref tables));

            Assert.True(JDB.JDB_Connect_LotLog());
            Assert.Equal(1, JDB.JDB_Get_LotLog_Name_List(ref tables));
            // The lot log call takes unmanaged ANSI strings. The name is freed with FreeHGlobal
            // and the list with JDB_Free_LotLog, after Source has been read from it.
            IntPtr lot = Marshal.StringToHGlobalAnsi(tables[0]), list = IntPtr.Zero;
            int count = 0;
            Assert.Equal(1, JDB.JDB_Get_LotLog(lot, ref list, ref count));
            Assert.Equal("CM1", Marshal.PtrToStringAnsi(((ProcessLog_ItemPtr)Marshal.PtrToStructure(list, typeof(ProcessLog_ItemPtr))).Source));
            JDB.JDB_Free_LotLog(ref list, count);
            Marshal.FreeHGlobal(lot);
            Assert.True(JDB.JDB_Delete_ProcessLog("ETCH", "PM1"));
            Assert.False(JDB.JDB_Find_ProcessLog("ETCH", "PM1"));
        }
    }
}
