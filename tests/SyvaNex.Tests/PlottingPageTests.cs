/*
 * Exercises the Plotting Manager page, GuiPlottingManager, and its per-group DataPollCollection
 * views inside a plain test form. Each test writes its own XML and points SYVANEX_HOME at a new
 * temporary folder, which receives the page's log files. Open writes the XML, builds the page and
 * waits for its handle; Group and Xml compose the config; Show selects a group and returns its
 * view. Private menu items and methods are reached through reflection, and dialogs are answered
 * with AnswerNextDialog. Values go in through JSeqCon and are read back from chart series, CSV
 * exports and log files. Dispose stops the sampling threads before removing the folder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml.Linq;
using SyvaNex.AlmeLor;
using SyvaNex.Gui.MainTool;
using SyvaNex.Gui.ThirdParty.HZHControls.Controls;
using SyvaNex.Gui.UserPages;
using Xunit;
using static SyvaNex.Tests.MainToolTests;

namespace SyvaNex.Tests
{
    // The Plotting Manager page on a temporary copy of its XML, with its log files under a
    // temporary SYVANEX_HOME.
    public class PlottingPageTests : IDisposable
    {
        /// <summary>
        /// A new folder for each test instance, deleted in Dispose.
        /// </summary>
        private readonly string m_home = Path.Combine(Path.GetTempPath(), "syvanex_plot_" + Guid.NewGuid());
        private readonly string m_xml;
        private readonly Form m_form = new Form { Size = new Size(1200, 800) };
        /// <summary>
        /// The period Dispose waits on; Open sets it to the longest period that test uses.
        /// </summary>
        private int m_longestPeriod = 100;

        public PlottingPageTests()
        {
            Directory.CreateDirectory(m_home);
            m_xml = Path.Combine(m_home, "Plotting.xml");
            // The variable is process-wide, which the one-at-a-time test order allows.
            Environment.SetEnvironmentVariable("SYVANEX_HOME", m_home);
            // Each test gets its own settings form (the page shares one in a static).
            DataPollCollection.glb_staticPollSettingForm = null;
        }

        public void Dispose()
        {
            // The form goes first, and the page with it.
            m_form.Dispose();
            // The sampling threads end on the exit flag, seen once per period.
            SystemPara.ExitFlag = true;
            // Five longest periods plus 500 ms, e.g. 5 × 20 + 500 = 600 ms, so each sampling
            // thread sees the flag before it is cleared.
            PumpUntil(() => false, m_longestPeriod * 5 + 500);
            // Cleared so the next test's sampling threads keep running.
            SystemPara.ExitFlag = false;
            Environment.SetEnvironmentVariable("SYVANEX_HOME", null);
            // Deleted only after the threads have stopped, so no log is still being written into
            // the folder.
            Directory.Delete(m_home, true);
        }

        /// <summary>
        /// ConfigFile is set before ResetComponent, SetLanguage and SetIcon run; the handle is
        /// awaited so that later clicks and samples have a window to act on.
        /// </summary>
        private GuiPlottingManager Open(string xml, int longestPeriod)
        {
            m_longestPeriod = longestPeriod;
            File.WriteAllText(m_xml, xml);
            GuiPlottingManager page = new GuiPlottingManager { Dock = DockStyle.Fill, ConfigFile = m_xml };
            page.ResetComponent();
            page.SetLanguage();
            page.SetIcon();
            m_form.Controls.Add(page);
            m_form.Show();
            Assert.True(PumpUntil(() => page.IsHandleCreated));
            return page;
        }

        private static string Group(string name, string setting, params string[] items)
        {
            // E.g. Group("x", "Period=\"20\"", "AI_A") gives <Group name="x"><Setting Period="20"
            // /><IO><item IOName="AI_A" /></IO></Group>; the setting text goes in as raw
            // attributes.
            return "<Group name=\"" + name + "\"><Setting " + setting + " /><IO>"
                + string.Concat(items.Select(item => "<item IOName=\"" + item + "\" />")) + "</IO></Group>";
        }

        private static string Xml(params string[] groups)
        {
            // An empty DataBase element precedes Items.
            return "<DataBase><DataBase /><Items>" + string.Concat(groups) + "</Items></DataBase>";
        }

        private static string[] Titles(GuiPlottingManager page)
        {
            // Titles in navigation-list order.
            return page.m_ListBoxNavigate.Controls.OfType<UCListItemExt>().Select(item => item.DataSource.Title).ToArray();
        }

        private static DataPollCollection Show(GuiPlottingManager page, string name)
        {
            // Items are matched by title, so a group written as "extra" must be looked up as
            // "EXTRA".
            UCListItemExt item = page.m_ListBoxNavigate.Controls.OfType<UCListItemExt>().First(i => i.DataSource.Title == name);
            // Clicked only when not already selected.
            if (page.m_ListBoxNavigate.SelectItem != item)
            {
                Click(item);
            }
            // The group's view is named after its title.
            return Find<DataPollCollection>(page, name);
        }

        private static T Find<T>(Control root, string name) where T : Control
        {
            // Recursive search; the first match is taken, and no match throws.
            return (T)root.Controls.Find(name, true)[0];
        }

        private static IEnumerable<Control> All(Control root)
        {
            // Every descendant, depth first, each control before its children.
            return root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        private static void Click(Control control)
        {
            // Invokes the protected OnClick, which raises Click on controls that have no
            // PerformClick, such as the image buttons and list items.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        private static void Menu(DataPollCollection group, string item)
        {
            ((ToolStripMenuItem)typeof(DataPollCollection).GetField(item, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(group)).PerformClick();
        }

        private static string[] LogFiles(string dir)
        {
            // Sorted file names, or none while the folder does not exist yet, so waits can poll it
            // before the first log is written.
            return Directory.Exists(dir) ? Directory.GetFiles(dir).OrderBy(f => f).ToArray() : new string[0];
        }

        [Fact]
        public void Manager_Lists_Reloads_And_Saves_The_Groups_Of_Its_Xml()
        {
            // The Plotting.xml next to the test binaries, with 1000 ms as the longest period for
            // Dispose.
            GuiPlottingManager page = Open(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Plotting.xml")), 1000);
            Assert.Equal(new[] { "TANK", "CHAMBER" }, Titles(page));
            DataPollCollection tank = Show(page, "TANK");
            Chart chart = Find<Chart>(tank, "m_chart");
            // One series per IO item, named after it, in file order.
            Assert.Equal(new[] { "AI_TANK_LEVEL", "DO_PUMP_RUN" }, chart.Series.Select(s => s.Name));
            // TANK starts on load and samples once it is shown.
            Assert.True(PumpUntil(() => chart.Series[0].Points.Count > 0));

            // Reload adds the new group and keeps the loaded ones as they are.
            XElement file = XElement.Load(m_xml);
            // Only the file changes: after Reload the loaded TANK keeps minY -10, and Save writes
            // -10 back.
            file.Element("Items").Element("Group").Element("Setting").SetAttributeValue("MinY", "-500");
            file.Element("Items").Add(XElement.Parse(Group("extra", "Period=\"20\" Start=\"true\"", "AI_HEATER_TEMP")));
            file.Save(m_xml);
            Click(Find<UCBtnImg>(page, "m_Reload_ucBtn"));
            // Reload keeps the loaded groups and appends the new one, listed as "EXTRA".
            Assert.Equal(new[] { "TANK", "CHAMBER", "EXTRA" }, Titles(page));
            Assert.Equal(-10, tank.m_dataPollItemInfo.settingInfo.minY);
            // The new group starts on load and samples once it is shown (not before: it has no
            // window yet).
            PumpUntil(() => false, 200);
            DataPollCollection extra = Show(page, "EXTRA");
            Assert.True(PumpUntil(() => Find<Chart>(extra, "m_chart").Series[0].Points.Count > 0));
            // Changed in memory only, so Save must write it out as RangeX="300".
            extra.m_dataPollItemInfo.settingInfo.rangeX = 300;
            Click(Find<UCBtnImg>(page, "m_Save_ucBtn"));
            XElement saved = XElement.Load(m_xml);
            // Save writes the groups back in list order.
            Assert.Equal(new[] { "TANK", "CHAMBER", "EXTRA" }, saved.Element("Items").Elements("Group").Select(g => (string)g.Attribute("name")));
            XElement savedExtra = saved.Element("Items").Elements("Group").Last();
            Assert.Equal("20", (string)savedExtra.Element("Setting").Attribute("Period"));
            Assert.Equal("300", (string)savedExtra.Element("Setting").Attribute("RangeX"));
            Assert.Equal(new[] { "AI_HEATER_TEMP" }, savedExtra.Element("IO").Elements("item").Select(i => (string)i.Attribute("IOName")));
            XElement savedTank = saved.Element("Items").Element("Group").Element("Setting");
            Assert.Equal("-10", (string)savedTank.Attribute("MinY"));
            Assert.Equal("true", (string)savedTank.Attribute("Start"));
            // Save writes the point database as well, with each description kept whole,
            // '|'-separated parts included.
            Assert.Contains(saved.Element("DataBase").Elements("item"),
                i => (string)i.Attribute("IOName") == "AI_TANK_LEVEL" && (string)i.Attribute("Description") == "Tank Level|液位");
        }

        [Fact]
        public void Live_Chart_Samples_Stops_Zooms_Draws_Exports_Clears_And_Logs()
        {
            // Group and Dispose both use a 20 ms period.
            GuiPlottingManager page = Open(Xml(Group("LIVE", "Name=\"Live\" Period=\"20\" Start=\"true\"", "AI_TANK_LEVEL", "DO_PUMP_RUN")), 20);
            DataPollCollection live = Show(page, "LIVE");
            DataPollSettingInfo setting = live.m_dataPollItemInfo.settingInfo;
            Chart chart = Find<Chart>(live, "m_chart");
            ChartArea area = chart.ChartAreas[0];
            Series level = chart.Series.Single(s => s.Name == "AI_TANK_LEVEL");
            JSeqCon.JAnalog_Write("AI_TANK_LEVEL", 33.5);
            JSeqCon.JIO_Write("DO_PUMP_RUN", "ON");
            // The digital ON is plotted as 1.
            Assert.True(PumpUntil(() => level.Points.Any(p => p.YValues[0] == 33.5) && chart.Series.Single(s => s.Name == "DO_PUMP_RUN").Points.Any(p => p.YValues[0] == 1)));

            Click(Find<UCBtnImg>(live, "m_Stop_ucBtn"));
            // The first wait lets a sample already under way land, so the count taken next must
            // not grow during the second wait.
            PumpUntil(() => false, 300);
            int count = level.Points.Count;
            PumpUntil(() => false, 300);
            Assert.Equal(count, level.Points.Count);

            double size = area.AxisX.ScaleView.Size;
            Click(Find<UCBtnImg>(live, "m_ZoomA_ucBtn"));
            // Zoom in narrows the X view by 10 and zoom out widens it by 10, e.g. 60 → 50 → 60.
            Assert.Equal(size - 10, area.AxisX.ScaleView.Size);
            Click(Find<UCBtnImg>(live, "m_ZoomD_ucBtn"));
            Assert.Equal(size, area.AxisX.ScaleView.Size);

            // Answers the value dialog that the strip-line menu item opens.
            AnswerNextDialog(form =>
            {
                Find<TextBox>(form, "m_Value_TextBox").Text = "12.5";
                Find<Button>(form, "m_OK_Button").PerformClick();
            });
            Menu(live, "addStripLineToolStripMenuItem");
            StripLine strip = area.AxisY.StripLines.Single();
            // The line sits at the entered value, is labelled "StripLine1:" and is red.
            Assert.Equal(12.5, strip.IntervalOffset);
            Assert.StartsWith("StripLine1:", strip.Text);
            Assert.Equal(Color.Red.ToArgb(), strip.BackColor.ToArgb());

            AnswerNextDialog(form =>
            {
                Find<NumericUpDown>(form, "m_Value_NumBox").Value = 3;
                Find<Button>(form, "m_OK_Button").PerformClick();
            });
            // The entered width goes to both the axis grid and the group settings.
            Menu(live, "GridLineWidthXToolStripMenuItem");
            Assert.Equal(3, area.AxisX.MajorGrid.LineWidth);
            Assert.Equal(3, setting.gridLineWidthX);
            // The colour dialog is confirmed with the colour it starts with (black).
            AnswerNextDialog(form => All(form).OfType<Button>().First(b => b.Text == "OK").PerformClick());
            Menu(live, "AxisLineColorXToolStripMenuItem");
            Assert.Equal(Color.Black.ToArgb(), area.AxisX.LineColor.ToArgb());
            Assert.Equal(Color.Black.ToArgb(), setting.AxisLineColorX.ToArgb());

            // Export writes the points as CSV and empties the chart.
            string csv = Path.Combine(m_home, "export.csv");
            // ExportDataFile is private and takes the target path.
            typeof(DataPollCollection).GetMethod("ExportDataFile", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(live, new object[] { csv });
            string[] lines = File.ReadAllLines(csv);
            Assert.Equal("TIME,AI_TANK_LEVEL,DO_PUMP_RUN", lines[0]);
            // A TIME header plus one row per point sampled before Stop, i.e. count + 1 lines.
            Assert.Equal(count + 1, lines.Length);
            Assert.Contains(lines, l => l.EndsWith(",33.5,1"));
            // Exporting empties the series.
            Assert.Empty(level.Points);

            // Clear (confirmed) empties the chart and stops.
            Click(Find<UCBtnImg>(live, "m_Start_ucBtn"));
            Assert.True(PumpUntil(() => level.Points.Count > 2));
            // m_Button0 confirms the clear.
            AnswerNextDialog(form => Find<Button>(form, "m_Button0").PerformClick());
            Click(Find<UCBtnImg>(live, "m_Clear_ucBtn"));
            PumpUntil(() => false, 100);
            Assert.Empty(level.Points);

            // Restarted with the old points removed, every interval (0 here) writes a file whose
            // rows hold a value for each point.
            Click(Find<UCBtnImg>(live, "m_Start_ucBtn"));
            // More than two points before stopping, so the next start has old points to remove.
            Assert.True(PumpUntil(() => level.Points.Count > 2));
            Click(Find<UCBtnImg>(live, "m_Stop_ucBtn"));
            setting.fileInterval = 0;
            // m_Button0 removes the old points on start.
            AnswerNextDialog(form => Find<Button>(form, "m_Button0").PerformClick());
            Click(Find<UCBtnImg>(live, "m_Start_ucBtn"));
            // Logs go to SYVANEX_HOME/History/POLL_LOG/<group>/<yyyy-MM-dd>, dated on the day of
            // the run.
            string dir = Path.Combine(m_home, "History", "POLL_LOG", "LIVE", DateTime.Now.ToString("yyyy-MM-dd"));
            Assert.True(PumpUntil(() => LogFiles(dir).Length >= 2, 5000));
            Click(Find<UCBtnImg>(live, "m_Stop_ucBtn"));
            foreach (string log in LogFiles(dir))
            {
                lines = File.ReadAllLines(log);
                // The header gives each IO name followed by '|' and an integer.
                Assert.Matches(@"^TIME,AI_TANK_LEVEL\|-?\d+,DO_PUMP_RUN\|-?\d+$", lines[0]);
                Assert.True(lines.Length > 1);
                // Only 33.5 and ON were ever written, so every row reads like 12:34:56:78,33.5,1.
                Assert.All(lines.Skip(1), l => Assert.Matches(@"^\d\d:\d\d:\d\d:\d\d,33.5,1$", l));
            }
        }

        [Fact]
        public void Settings_Form_Adds_Edits_And_Deletes_Polled_Items()
        {
            // Without Start, the group does not sample until its Start button is clicked.
            GuiPlottingManager page = Open(Xml(Group("SET", "Period=\"20\"", "AI_TANK_LEVEL")), 20);
            DataPollCollection group = Show(page, "SET");
            Chart chart = Find<Chart>(group, "m_chart");
            Func<string[]> rows = () => group.m_dataPollItemInfo.dataPollItems.Select(i => i.ItemTextValue).ToArray();
            Click(Find<UCBtnImg>(group, "m_Set_ucBtn"));
            // The one settings form shared in a static, reset to null in the constructor for each
            // test.
            PollSettingForm form = DataPollCollection.glb_staticPollSettingForm;
            Assert.True(form.Visible);
            ComboBox name = Find<ComboBox>(form, "m_IOName_ComboBox");
            TextBox color = Find<TextBox>(form, "m_Color_TextBox");
            ListBox polled = Find<ListBox>(form, "m_Polled_ListBox");

            // Added: a new series that samples its point.
            name.Text = "DI_TANK_LEVEL_H";
            // Parsed as (255, 128, 0), checked on the new series below.
            color.Text = "#FF8000";
            Find<TextBox>(form, "m_Description_TextBox").Text = "Level H|高液位";
            // Add creates a polled row and a series and enters the point in the DataPollSelectDB
            // map.
            Find<Button>(form, "m_Add_Button").PerformClick();
            Assert.Equal(new[] { "AI_TANK_LEVEL", "DI_TANK_LEVEL_H" }, rows());
            Assert.Equal(new[] { "AI_TANK_LEVEL", "DI_TANK_LEVEL_H" }, chart.Series.Select(s => s.Name));
            Assert.Equal(Color.FromArgb(255, 128, 0).ToArgb(), chart.Series[1].Color.ToArgb());
            Assert.True(DataPollSelectDB.GetAllItemFromMap().ContainsKey("DI_TANK_LEVEL_H"));
            JSeqCon.JIO_Write("DI_TANK_LEVEL_H", "ON");
            Click(Find<UCBtnImg>(group, "m_Start_ucBtn"));
            Assert.True(PumpUntil(() => chart.Series[1].Points.Any(p => p.YValues[0] == 1)));

            // Edited through its own row: renamed to another point and recoloured.
            Click(Find<UCBtnImg>(group, "m_Stop_ucBtn"));
            JSeqCon.JIO_Write("DI_TANK_LEVEL_H", "OFF");
            // The point is set OFF after Stop, and the wait lets a last sample land.
            PumpUntil(() => false, 300);
            AnswerNextDialog(edit =>
            {
                Find<TextBox>(edit, "m_Name_TextBox").Text = "DO_LAMP_GREEN";
                Find<TextBox>(edit, "m_Color_TextBox").Text = "Blue";
                Find<Button>(edit, "m_OK_Button").PerformClick();
            });
            // The row's own Edit button opens the dialog answered above.
            Find<Button>(All(group).OfType<DataPollItem>().Single(i => i.ItemTextValue == "DI_TANK_LEVEL_H"), "m_Edit_Button").PerformClick();
            Assert.Equal(new[] { "AI_TANK_LEVEL", "DO_LAMP_GREEN" }, rows());
            Assert.Equal(new[] { "AI_TANK_LEVEL", "DO_LAMP_GREEN" }, chart.Series.Select(s => s.Name));
            Assert.Equal(Color.Blue.ToArgb(), chart.Series[1].Color.ToArgb());
            Assert.True(DataPollSelectDB.GetAllItemFromMap().ContainsKey("DO_LAMP_GREEN"));
            // Renaming moves the map entry: the new name is added and the old one removed.
            Assert.False(DataPollSelectDB.GetAllItemFromMap().ContainsKey("DI_TANK_LEVEL_H"));
            JSeqCon.JIO_Write("DO_LAMP_GREEN", "ON");
            // Old points are removed on start, so the last point is sampled after the rename,
            // reading 1 for ON.
            AnswerNextDialog(f => Find<Button>(f, "m_Button0").PerformClick());
            Click(Find<UCBtnImg>(group, "m_Start_ucBtn"));
            Assert.True(PumpUntil(() => chart.Series[1].Points.Count > 0 && chart.Series[1].Points.Last().YValues[0] == 1));

            // The group's settings, in the form opened again (it lists the items anew).
            Find<Button>(form, "m_Close_Button").PerformClick();
            Click(Find<UCBtnImg>(group, "m_Set_ucBtn"));
            Find<NumericUpDown>(form, "m_MinY_NumBox").Value = -50;
            Find<NumericUpDown>(form, "m_MaxY_NumBox").Value = 150;
            // Apply sets the chart's Y axis and the group settings together.
            Find<Button>(form, "m_Apply_Button").PerformClick();
            Assert.Equal(-50, chart.ChartAreas[0].AxisY.Minimum);
            Assert.Equal(150, group.m_dataPollItemInfo.settingInfo.maxY);

            polled.SelectedItem = "DO_LAMP_GREEN";
            // Deleting the selected item removes both its row and its series.
            Find<Button>(form, "m_Delete_Button").PerformClick();
            Assert.Equal(new[] { "AI_TANK_LEVEL" }, rows());
            Assert.Equal(new[] { "AI_TANK_LEVEL" }, chart.Series.Select(s => s.Name));
            Find<Button>(form, "m_Close_Button").PerformClick();
            // Close hides the shared form rather than disposing it.
            Assert.False(form.Visible);
            Click(Find<UCBtnImg>(group, "m_Stop_ucBtn"));
        }

        [Fact]
        public void Log_Viewer_Lists_The_Saved_Logs_And_Plots_The_Chosen_One()
        {
            // Written before the page opens, so every sample holds these two values.
            JSeqCon.JAnalog_Write("AI_CHAMBER_PRESSURE", 750.5);
            JSeqCon.JAnalog_Write("AI_HEATER_TEMP", 180.25);
            GuiPlottingManager page = Open(Xml(Group("VIEW", "Period=\"20\" Start=\"true\"", "AI_CHAMBER_PRESSURE", "AI_HEATER_TEMP")), 20);
            DataPollCollection group = Show(page, "VIEW");
            Series first = Find<Chart>(group, "m_chart").Series[0];
            Assert.True(PumpUntil(() => first.Points.Count >= 5));
            // Restarted keeping the old points (CANCEL): the first log holds the points sampled since.
            Click(Find<UCBtnImg>(group, "m_Stop_ucBtn"));
            // m_Button1 keeps the old points on start.
            AnswerNextDialog(form => Find<Button>(form, "m_Button1").PerformClick());
            Click(Find<UCBtnImg>(group, "m_Start_ucBtn"));
            int kept = first.Points.Count;
            Assert.True(PumpUntil(() => first.Points.Count >= kept + 5));
            // Set after the restart, so each interval then writes a file of the points sampled
            // since.
            group.m_dataPollItemInfo.settingInfo.fileInterval = 0;
            string day = DateTime.Now.ToString("yyyy-MM-dd");
            string dir = Path.Combine(m_home, "History", "POLL_LOG", "VIEW", day);
            Assert.True(PumpUntil(() => LogFiles(dir).Length >= 2, 5000));
            Click(Find<UCBtnImg>(group, "m_Stop_ucBtn"));
            // The first by name, which the wait above made sure exists, with more than five lines.
            string chosen = LogFiles(dir).First();
            Assert.True(File.ReadAllLines(chosen).Length > 5);

            string[] days = null, files = null, series = null;
            List<double> values = null;
            Exception error = null;
            // Results are captured inside the dialog and checked after it closes; any exception is
            // stored and surfaces through Assert.Null rather than inside the timer tick.
            AnswerNextDialog(form =>
            {
                try
                {
                    TreeView tree = Find<TreeView>(form, "m_treeViewEx");
                    days = tree.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
                    files = tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
                    // Selecting the file's node plots that file in the viewer chart.
                    tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == Path.GetFileName(chosen));
                    Chart chart = Find<Chart>(form, "m_chart");
                    series = chart.Series.Select(s => s.Name).ToArray();
                    values = chart.Series.SelectMany(s => s.Points.Select(p => p.YValues[0])).ToList();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                // Closed whatever happened, so the Log button's click can return.
                form.Close();
            });
            // Opens the viewer modally; the call returns once the callback has closed it.
            Click(Find<UCBtnImg>(page, "m_Log_ucBtn"));
            Assert.Null(error);

            Assert.Equal(new[] { day }, days);
            Assert.Equal(LogFiles(dir).Select(Path.GetFileName).OrderBy(f => f), files.OrderBy(f => f));
            Assert.Equal(new[] { "AI_CHAMBER_PRESSURE", "AI_HEATER_TEMP" }, series);
            int rows = File.ReadAllLines(chosen).Length - 1;
            // Every row holds the same pair, so the values are rows copies of 750.5 and then rows
            // copies of 180.25; e.g. a log of 7 lines gives 6 of each.
            Assert.Equal(Enumerable.Repeat(750.5, rows).Concat(Enumerable.Repeat(180.25, rows)), values);
        }
    }
}
