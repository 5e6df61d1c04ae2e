/*
 * Drives the Scheduler Manager page through its real WinForms controls. Each test writes kernel
 * values with JSeqCon setters and opens the page on one tab through WithPage. It then clicks grid
 * cells and buttons and checks both the cell text and the kernel getters. Clicks reach the page
 * through the protected OnClick and OnCellClick methods found by reflection. The dialog a click
 * opens is answered by an Action<Form> queued with MainToolTests.AnswerNextDialog before the
 * click. Choose, Number, Check and CheckNamed build those answers by filling the dialog's list,
 * number box or checked list and pressing OK.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SyvaNex.AlmeLor;
using SyvaNex.Gui.ThirdParty.HZHControls.Controls;
using SyvaNex.Gui.ThirdParty.HZHControls.Forms;
using SyvaNex.Gui.UserPages;
using Xunit;

namespace SyvaNex.Tests
{
    // The Scheduler Manager page driven like a user on the stand-in kernel, whose cell table
    // has CM1 LP1 (sizes 8|12), CM2 LP2 (12), BM1 AL1, TM1 ROBOT1, PM1 and PM2. Each test sets the
    // kernel values it reads.
    public class SchedulerPageTests
    {
        /// <summary>
        /// Control.OnClick is protected, so reflection is how Press raises Click on any control,
        /// including HZH buttons and list items, without a real mouse.
        /// </summary>
        private static readonly MethodInfo OnClick = typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);
        /// <summary>
        /// DataGridView.OnCellClick is protected as well; invoking it raises CellClick with the
        /// given column and row, which is where the page reacts to a cell.
        /// </summary>
        private static readonly MethodInfo OnCellClick = typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>
        /// Shows the page in a window as the main window does and opens one of its tabs. An error
        /// box of the page ("程序错误") is closed and fails the test.
        /// </summary>
        private static void WithPage(int tab, Action<GuiSchedulerManager> act)
        {
            // Set before the page is built, so captions and cell words compared below, such as
            // "ENABLE", "Balance" and "Continue", come out in English.
            JSeqCon.JSystem_Set_Language(LANGUAGE.ENGLISH);
            int errors = 0;
            // A WinForms timer ticks on the UI thread, so the check for error boxes runs only
            // while messages are pumped, by PumpUntil or by a dialog's own loop.
            using (Timer guard = new Timer { Interval = 100 })
            using (Form host = new Form { Size = new Size(1280, 800) })
            {
                guard.Tick += (s, e) =>
                {
                    // ToList copies the matches first, because closing a form changes
                    // Application.OpenForms while it is being enumerated.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Text == "程序错误").ToList())
                    {
                        errors++;
                        box.Close();
                    }
                };
                guard.Start();
                GuiSchedulerManager page = new GuiSchedulerManager { Dock = DockStyle.Fill };
                host.Controls.Add(page);
                page.ResetComponent();
                page.SetLanguage();
                page.SetIcon();
                host.Show();
                page.ShowPage();
                // Tab indexes used by the tests (0 modules, 1 utility, 2 run interlocks and so on)
                // follow the page order of this TabControl.
                Find<TabControl>(page, "m_tabControl").SelectedIndex = tab;
                // The condition is never true, so this only pumps messages until the 100 limit
                // runs out, letting the page's first refresh fill the grids before act reads them.
                MainToolTests.PumpUntil(() => false, 100);
                act(page);
            }
            // Checked after the host and timer are disposed, so an error box seen at any point
            // during act fails the test even if act's own asserts passed.
            Assert.Equal(0, errors);
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // With searchAllChildren true, Find looks through every nested control; indexing [0]
            // throws when the name is absent, which surfaces as a test failure.
            return (T)parent.Controls.Find(name, true)[0];
        }

        private static DataGridViewCell Cell(Control page, string grid, int row, int col)
        {
            return Find<DataGridView>(page, grid).Rows[row].Cells[col];
        }

        private static string Text(Control page, string grid, int row, int col)
        {
            // Convert.ToString gives an empty string for a null cell value, so an empty cell
            // compares as "".
            return Convert.ToString(Cell(page, grid, row, col).Value);
        }

        /// <summary>
        /// Clicks a cell, answers the dialog it opens and gives the cell's text afterwards.
        /// </summary>
        private static string Click(Control page, string grid, int row, int col, Action<Form> answer)
        {
            DataGridView view = Find<DataGridView>(page, grid);
            // The answer must be queued before the click, because the click is what opens the
            // dialog.
            MainToolTests.AnswerNextDialog(answer);
            // The current cell is moved first, as a real click would, so a handler that reads
            // CurrentCell rather than the event arguments sees the clicked cell.
            view.CurrentCell = view.Rows[row].Cells[col];
            OnCellClick.Invoke(view, new object[] { new DataGridViewCellEventArgs(col, row) });
            // Read after the handler has returned, so it is the text the page wrote once the
            // dialog was answered.
            return Text(page, grid, row, col);
        }

        private static void Press(Control control)
        {
            OnClick.Invoke(control, new object[] { EventArgs.Empty });
        }

        private static void PickItem(UCListExt list, int index)
        {
            // ElementAt counts only the UCListItemExt children, in Controls order, and throws when
            // the index is past the last item.
            Press(list.Controls.OfType<UCListItemExt>().ElementAt(index));
        }

        private static void Ok(Form dialog)
        {
            ((Button)dialog.Controls.Find("m_OK_Button", true)[0]).PerformClick();
        }

        private static Action<Form> Choose(int index)
        {
            // Selects by position, not by text: in the utility test Choose(2) on the supply-mode
            // cell gives "Balance".
            return f => { ((ListBox)f.Controls.Find("m_Item_ListBox", true)[0]).SelectedIndex = index; Ok(f); };
        }

        private static Action<Form> Number(double value)
        {
            // NumericUpDown.Value throws ArgumentOutOfRangeException for a value outside the box's
            // Minimum and Maximum, so the test fails rather than silently clamping.
            return f => { ((NumericUpDown)f.Controls.Find("m_Value_NumBox", true)[0]).Value = (decimal)value; Ok(f); };
        }

        private static Action<Form> Check(params bool[] marks)
        {
            return f =>
            {
                CheckedListBox list = (CheckedListBox)f.Controls.Find("m_Item_CheckedListBox", true)[0];
                for (int i = 0; i < list.Items.Count; i++)
                {
                    // Items past the end of marks are unchecked; Check(true) on a two-finger list
                    // checks only the first item, which the grid then shows as "Y:N".
                    list.SetItemChecked(i, i < marks.Length && marks[i]);
                }
                Ok(f);
            };
        }

        private static Action<Form> CheckNamed(params string[] names)
        {
            return f =>
            {
                CheckedListBox list = (CheckedListBox)f.Controls.Find("m_Item_CheckedListBox", true)[0];
                for (int i = 0; i < list.Items.Count; i++)
                {
                    // Matches item text exactly; a name that is not in the list checks nothing.
                    list.SetItemChecked(i, names.Contains((string)list.Items[i]));
                }
                Ok(f);
            };
        }

        /// <summary>
        /// Answers a button dialog with its first button; the save test uses it to confirm saving.
        /// </summary>
        private static readonly Action<Form> FirstButton = f => ((Button)f.Controls.Find("m_Button0", true)[0]).PerformClick();

        private static string LastTip()
        {
            // LastOrDefault takes the most recently opened tip, or null when none is open; the
            // tip's text is that of its first child control.
            FrmTips tip = Application.OpenForms.OfType<FrmTips>().LastOrDefault();
            return tip == null ? null : tip.Controls[0].Text;
        }

        private static void CloseTips()
        {
            // Copied with ToList because closing changes OpenForms; clearing old tips keeps
            // LastTip from returning a stale message.
            foreach (FrmTips tip in Application.OpenForms.OfType<FrmTips>().ToList())
            {
                tip.Close();
            }
        }

        [Fact]
        public void Module_Settings_Are_Edited_In_The_Kernel_And_Shown_From_It()
        {
            JSeqCon.JSCH_Set_CM_Pick_Priority(1, 9);
            JSeqCon.JSCH_Set_PM_Place_Priority(1, 0);
            JSeqCon.JSCH_Set_TM_Enable(0, false);
            JSeqCon.JSCH_Set_BM_Slot_Count(0, 0);
            JSeqCon.JSCH_Set_BM_Running(0, true);
            JSeqCon.JSCH_Set_PM_Process_Timer(0, 0);
            const string grid = "m_MODULE_GridView"; // rows CM1, CM2, PM1, PM2, TM1, BM1
            WithPage(0, page =>
            {
                // Each CM row header pairs the module with its load port, here CM2 with LP2.
                Assert.Equal("CM2[LP2]", Find<DataGridView>(page, grid).Rows[1].HeaderCell.Value);
                Assert.Equal("9", Text(page, grid, 1, 2));
                Assert.Equal("0", Text(page, grid, 5, 3)); // the BM's slot count, not its running flag
                // Save stays disabled until a cell has been edited.
                Assert.False(Find<UCBtnImg>(page, "m_Save_ucBtn").Enabled);

                // Row 3 column 1 is PM2's place priority; the edit reaches the kernel at once,
                // marks the cell red as unsaved and enables Save.
                Assert.Equal("37", Click(page, grid, 3, 1, Number(37)));
                Assert.Equal(37, JSeqCon.JSCH_Get_PM_Place_Priority(1));
                Assert.Equal(Color.Red, Cell(page, grid, 3, 1).Style.BackColor);
                Assert.True(Find<UCBtnImg>(page, "m_Save_ucBtn").Enabled);

                // Choose(1) on the TM1 enable cell sets the kernel flag to true.
                Click(page, grid, 4, 0, Choose(1));
                Assert.True(JSeqCon.JSCH_Get_TM_Enable(0));
                Click(page, grid, 5, 3, Number(25));
                Assert.Equal(25, JSeqCon.JSCH_Get_BM_Slot_Count(0));
                // Row 2 column 7 is PM1's process timer, which keeps the fraction 12.5.
                Click(page, grid, 2, 7, Number(12.5));
                Assert.Equal(12.5, JSeqCon.JSCH_Get_PM_Process_Timer(0));

                // The page refreshes from the kernel: the BM depth is its slot count as well.
                Assert.True(MainToolTests.PumpUntil(() => Text(page, grid, 5, 4) == "25" && Text(page, grid, 4, 0) == "ENABLE"));
            });
        }

        [Fact]
        public void Global_Scheduler_Options_Are_Edited_In_The_Kernel()
        {
            JSeqCon.JSCH_Set_Util_CM_Supply_Mode(0);
            JSeqCon.JSCH_Set_Util_PM_Inline_In_Side(-1);
            JSeqCon.JSCH_Set_Util_CM_Supply_Max_WaferCount(3);
            JSeqCon.JSCH_Set_Util_Sch_Start_Option(0);
            const string grid = "m_UTILITY_GridView";
            WithPage(1, page =>
            {
                // The PM inline side of -1 set above is shown as "-".
                Assert.Equal("-", Text(page, grid, 12, 0));
                Assert.Equal("3", Text(page, grid, 10, 0));
                Assert.Equal("Balance", Click(page, grid, 5, 0, Choose(2)));
                Assert.Equal(2, JSeqCon.JSCH_Get_Util_CM_Supply_Mode());
                // The choice index is one above the stored PM index: choosing 2 gives PM2 and
                // stores 1, which fits a first entry standing for -1.
                Assert.Equal("PM2(PM2)", Click(page, grid, 12, 0, Choose(2)));
                Assert.Equal(1, JSeqCon.JSCH_Get_Util_PM_Inline_In_Side());
                Assert.Equal("20", Click(page, grid, 10, 0, Number(20)));
                Assert.Equal(20, JSeqCon.JSCH_Get_Util_CM_Supply_Max_WaferCount());

                // Changed after the page is open, so only the page's periodic refresh can bring
                // "Continue" into the grid.
                JSeqCon.JSCH_Set_Util_Sch_Start_Option(1);
                Assert.True(MainToolTests.PumpUntil(() => Text(page, grid, 0, 0) == "Continue"));
            });
        }

        [Fact]
        public void Cassette_To_PM_Map_Is_Edited_For_The_Chosen_Cassette()
        {
            // The first argument is the PM and the second the cassette; a true flag shows as
            // "DENY", as the PM2 row for CM2 confirms below.
            JSeqCon.JSCH_Set_PM_Run_Intlk_CM(0, 0, false);
            JSeqCon.JSCH_Set_PM_Run_Intlk_CM(0, 1, false);
            JSeqCon.JSCH_Set_PM_Run_Intlk_CM(1, 1, true);
            const string grid = "m_RUNINTLKS_GridView"; // rows PM1, PM2
            WithPage(2, page =>
            {
                // Picking the second list item switches the grid to cassette CM2 before anything
                // is read.
                PickItem(Find<UCListExt>(page, "m_RUNINTLKS_ListBox"), 1);
                Assert.Equal("ALLOW", Text(page, grid, 0, 0));
                Assert.Equal("DENY", Text(page, grid, 1, 0));
                Assert.Equal("DENY", Click(page, grid, 0, 0, Choose(1)));
                Assert.True(JSeqCon.JSCH_Get_PM_Run_Intlk_CM(0, 1));
                // Only the chosen cassette's entry changed; PM1's entry for CM1 stays false.
                Assert.False(JSeqCon.JSCH_Get_PM_Run_Intlk_CM(0, 0));
            });
        }

        [Fact]
        public void Wafer_Sizes_Are_Set_Per_Slot_And_Finger_And_All_At_Once()
        {
            // PM1 gets two slots, and the grid shows one row per slot of the selected module.
            JSeqCon.JSCH_Set_PM_Slot_Count(0, 2);
            JSeqCon.JSCH_Set_PM_Slot_Count(1, 0);
            JSeqCon.JSCH_Set_BM_Slot_Count(0, 1);
            JSeqCon.JSCH_Set_BM_Running(0, false);
            JSeqCon.JSCH_Set_TM_Finger_Count(0, 2);
            JSeqCon.JSCH_Set_PM_Slot_Inch(0, 0, 0);
            JSeqCon.JSCH_Set_PM_Slot_Inch(0, 1, 0);
            const string grid = "m_INCHINTLKS_GridView";
            WithPage(3, page =>
            {
                UCListExt list = Find<UCListExt>(page, "m_INCHINTLKS_ListBox"); // PM1, PM2, BM1, TM1
                Assert.Equal(2, Find<DataGridView>(page, grid).Rows.Count); // the slots of PM1

                string[] sizes = null;
                Assert.Equal("12", Click(page, grid, 1, 0, f =>
                {
                    sizes = ((CheckedListBox)f.Controls.Find("m_Item_CheckedListBox", true)[0]).Items.Cast<string>().ToArray();
                    CheckNamed("12")(f);
                }));
                Assert.Equal(new[] { "8", "12" }, sizes); // the sizes the cassettes take, bits 64 and 128
                // Checking only "12" stores 128 for slot 2 and leaves slot 1 at 0.
                Assert.Equal(128, JSeqCon.JSCH_Get_PM_Slot_Inch(0, 1));
                Assert.Equal(0, JSeqCon.JSCH_Get_PM_Slot_Inch(0, 0));

                UCBtnImg setAll = Find<UCBtnImg>(page, "m_AdaptInch_ucBtn");
                Assert.True(setAll.Visible);
                MainToolTests.AnswerNextDialog(CheckNamed("8", "12"));
                Press(setAll);
                // Checking both sizes stores 64 | 128 = 192, written to every PM slot, BM slot and
                // TM finger at once.
                Assert.Equal(192, JSeqCon.JSCH_Get_PM_Slot_Inch(0, 0));
                Assert.Equal(192, JSeqCon.JSCH_Get_BM_Slot_Inch(0, 0));
                Assert.Equal(192, JSeqCon.JSCH_Get_TM_Finger_Inch(0, 1));

                // TM1 is the fourth list item; its two fingers give two rows, and a mask of 192 is
                // shown as "8:12".
                PickItem(list, 3);
                Assert.Equal(2, Find<DataGridView>(page, grid).Rows.Count);
                Assert.Equal("8:12", Text(page, grid, 1, 0));
            });
        }

        [Fact]
        public void Finger_Deny_Transit_And_Assist_Are_Edited_Per_Module()
        {
            JSeqCon.JSCH_Set_TM_Finger_Count(0, 2);
            JSeqCon.JSCH_Set_BM_Pick_Intlk(0, 0, 0, false);
            JSeqCon.JSCH_Set_BM_Pick_Intlk(0, 0, 1, false);
            JSeqCon.JSCH_Set_PM_Wafer_Clear_ITS_TM(0, 0, false);
            JSeqCon.JSCH_Set_BM_Wafer_Clear_ITS_TM(0, 0, true);
            JSeqCon.JSCH_Set_PM_Place_Assist_In(1, 0, 0, false);
            const string grid = "m_GETPUTINTLKS_GridView"; // rows CM1, CM2, PM1, PM2, BM1 for TM1
            WithPage(4, page =>
            {
                // Column 2 is the wafer-clear flag: off for PM1, on for BM1 as set above.
                Assert.Equal("OFF", Text(page, grid, 2, 2));
                Assert.Equal("ON", Text(page, grid, 4, 2));
                // Column 0 of BM1 holds one mark per finger; Check(false, true) sets finger 2's
                // pick interlock only and shows "N:Y".
                Assert.Equal("N:Y", Click(page, grid, 4, 0, Check(false, true)));
                Assert.True(JSeqCon.JSCH_Get_BM_Pick_Intlk(0, 0, 1));
                Assert.False(JSeqCon.JSCH_Get_BM_Pick_Intlk(0, 0, 0));
                Assert.Equal("OFF", Click(page, grid, 4, 2, Choose(0)));
                Assert.False(JSeqCon.JSCH_Get_BM_Wafer_Clear_ITS_TM(0, 0));
                // Row 3 column 5 is PM2's place assist; Check(true) sets finger 1 and leaves
                // finger 2 off.
                Assert.Equal("Y:N", Click(page, grid, 3, 5, Check(true)));
                Assert.True(JSeqCon.JSCH_Get_PM_Place_Assist_In(1, 0, 0));
            });
        }

        [Fact]
        public void Robot_Pick_And_Place_Groups_And_Modes_Are_Edited()
        {
            JSeqCon.JSCH_Set_TM_PlaceGroup_CM(0, 1, true);
            JSeqCon.JSCH_Set_TM_PickGroup_PM(0, 0, false);
            JSeqCon.JSCH_Set_TM_PlaceMode_BM(0, 0, 0);
            const string grid = "m_GETPUTGROUP_GridView"; // rows CM1, CM2, PM1, PM2, BM1, TM1 for TM1
            WithPage(5, page =>
            {
                Assert.Equal("Y", Text(page, grid, 1, 1));
                // Row 2 column 0 is PM1's pick group; choice 1 turns it on and shows "Y".
                Assert.Equal("Y", Click(page, grid, 2, 0, Choose(1)));
                Assert.True(JSeqCon.JSCH_Get_TM_PickGroup_PM(0, 0));
                // Row 4 column 3 is BM1's place mode; choice 2 stores 10.
                Assert.Equal("10", Click(page, grid, 4, 3, Choose(2)));
                Assert.Equal(10, JSeqCon.JSCH_Get_TM_PlaceMode_BM(0, 0));
            });
        }

        [Fact]
        public void Job_Signals_Are_Set_Per_Cassette()
        {
            JSeqCon.JSCH_Set_Job_Signal_Start(0, true);
            JSeqCon.JSCH_Set_Job_Signal_Pause(0, false);
            JSeqCon.JSCH_Set_Job_Signal_Pause(1, false);
            JSeqCon.JSCH_Set_Job_Signal_Abort(1, false);
            JSeqCon.JSCH_Set_Job_Using_Tag(1, 0);
            const string grid = "m_JobSignal_GridView"; // rows JOB1, JOB2
            WithPage(6, page =>
            {
                Assert.Equal("ON", Text(page, grid, 0, 0));
                // Row 1 column 5 is JOB2's pause signal; JOB1's pause stays off.
                Assert.Equal("ON", Click(page, grid, 1, 5, Choose(1)));
                Assert.True(JSeqCon.JSCH_Get_Job_Signal_Pause(1));
                Assert.False(JSeqCon.JSCH_Get_Job_Signal_Pause(0));
                Click(page, grid, 1, 8, Choose(1));
                Assert.Equal(1, JSeqCon.JSCH_Get_Job_Using_Tag(1));

                // Set from outside the page, so the grid only shows it after a refresh.
                JSeqCon.JSCH_Set_Job_Signal_Abort(1, true);
                Assert.True(MainToolTests.PumpUntil(() => Text(page, grid, 1, 6) == "ON"));
            });
        }

        [Fact]
        public void Module_Flags_And_Process_Times_Are_Set_From_The_Monitor()
        {
            JSeqCon.JSCH_Set_TM_Ready_Flag(0, true);
            JSeqCon.JSCH_Set_BM_Running(0, false);
            JSeqCon.JSCH_Set_CM_End_Flag(0, false);
            JSeqCon.JSCH_Set_PM_Process_Remain_Time(1, 0);
            const string grid = "m_Monitor2_GridView"; // rows CM1, CM2, PM1, PM2, TM1, BM1
            // Tab 6 holds this monitor grid as well as the job signal grid.
            WithPage(6, page =>
            {
                Assert.Equal("ON", Text(page, grid, 4, 0));
                Click(page, grid, 5, 2, Choose(1));
                Assert.True(JSeqCon.JSCH_Get_BM_Running(0));
                Click(page, grid, 0, 1, Choose(1));
                Assert.True(JSeqCon.JSCH_Get_CM_End_Flag(0));
                // The expected text is built with the current culture, so the assert holds where
                // the decimal separator is not a dot.
                Assert.Equal(42.5.ToString(), Click(page, grid, 3, 5, Number(42.5)));
                Assert.Equal(42.5, JSeqCon.JSCH_Get_PM_Process_Remain_Time(1));
            });
        }

        [Fact]
        public void Step_Detail_Form_Shows_The_Module_And_Its_Step()
        {
            JSeqCon.JSCH_Set_TM_Enable(0, true);
            JSeqCon.JSCH_Set_TM_Ready_Flag(0, true);
            JSeqCon.JSCH_Set_TM_End_Flag(0, false);
            JSeqCon.JSCH_Set_TM_Running(0, false);
            // Captured outside the page so the assert runs after WithPage; if the form never
            // opens, shown stays null and the assert fails.
            string[] shown = null;
            WithPage(7, page =>
            {
                // Row TM1, column 6 is the PICK_WAFER step.
                Click(page, "m_TM_Inf_GridView", 0, 6, form =>
                {
                    DataGridView grid = (DataGridView)form.Controls.Find("m_Inf_GridView", true)[0];
                    shown = grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[0].Value)).ToArray();
                    form.Close();
                });
            });
            // After the row header and module come the step and then the flags in the order set
            // above: enable true, ready true, end false, running false.
            Assert.Equal(new[] { "TM1[ROBOT1]", "TM1", "PICK_WAFER", "ENABLE", "ON", "OFF", "OFF" }, shown);
        }

        [Fact]
        public void Schedule_Is_Saved_To_And_Reloaded_From_The_File()
        {
            // GetTempFileName creates an empty file; the environment variable points the page's
            // save and reload at it.
            string file = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("SYVANEX_SCHEDULE_FILE", file);
            JSeqCon.JSCH_Set_Util_CM_Supply_Interval_Time(0);
            const string grid = "m_UTILITY_GridView";
            try
            {
                WithPage(1, page =>
                {
                    UCBtnImg save = Find<UCBtnImg>(page, "m_Save_ucBtn");
                    Click(page, grid, 4, 0, Number(111));
                    // Old tips are closed so LastTip can only return the one the save opens.
                    CloseTips();
                    MainToolTests.AnswerNextDialog(FirstButton);
                    Press(save);
                    Assert.Equal("保存成功!", LastTip());
                    Assert.False(save.Enabled);
                    // A saved cell loses its red unsaved mark and goes back to an empty color.
                    Assert.Equal(Color.Empty, Cell(page, grid, 4, 0).Style.BackColor);
                    Assert.Contains("111", File.ReadAllText(file));

                    // Changed in the kernel only, so a successful reload must bring back 111 from
                    // the file.
                    JSeqCon.JSCH_Set_Util_CM_Supply_Interval_Time(222);
                    Press(Find<UCBtnImg>(page, "m_Reload_ucBtn"));
                    Assert.Equal("重载成功!", LastTip());
                    Assert.Equal(111, JSeqCon.JSCH_Get_Util_CM_Supply_Interval_Time());
                    Assert.True(MainToolTests.PumpUntil(() => Find<DataGridView>(page, grid).Rows.Count == 17 && Text(page, grid, 4, 0) == "111"));

                    // A path that does not exist makes the reload fail with its own tip.
                    Environment.SetEnvironmentVariable("SYVANEX_SCHEDULE_FILE", file + ".missing");
                    Press(Find<UCBtnImg>(page, "m_Reload_ucBtn"));
                    Assert.Equal("重载失败!", LastTip());
                });
            }
            finally
            {
                // Runs even after a failed assert so the variable, the file and any open tips do
                // not carry into other tests.
                Environment.SetEnvironmentVariable("SYVANEX_SCHEDULE_FILE", null);
                File.Delete(file);
                CloseTips();
            }
        }
    }
}
