/*
 * Tests for the main window and helpers of SyvaNex.Gui.MainTool, run on the test thread by pumping
 * window messages instead of a real message loop. PumpUntil polls a condition while it lets queued
 * messages run. AnswerNextDialog arms a WinForms timer that finds and acts on a modal dialog from
 * inside that dialog's own loop, which is how calls that block until a dialog closes, such as the
 * JTouchBox boxes, get answered. Only one answer is armed at a time, through the shared
 * s_pendingAnswer field. PlottingPageTests imports both helpers statically.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SyvaNex.Gui.MainTool;
using Xunit;

// The kernel stand-in keeps one state per process (IO values, language), so the tests run one
// after the other.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SyvaNex.Tests
{
    // The GUI framework of SyvaNex.Gui.MainTool and the main window.
    public class MainToolTests
    {
        /// <summary>
        /// Pumps the window messages until the condition holds or the time is up.
        /// </summary>
        internal static bool PumpUntil(Func<bool> condition, int milliseconds = 10000)
        {
            // Wall-clock deadline; the condition is tested before each pump, so a condition that
            // already holds returns without pumping at all.
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition() && DateTime.Now < end)
            {
                // DoEvents lets timers, clicks and handle creation run; the 10 ms sleep keeps the
                // loop from spinning.
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            // Evaluated once more so the result is the final state; with a condition that never
            // holds, such as () => false, the call is simply a timed pump of the given length.
            return condition();
        }

        [Fact]
        public void Main_Window_Opens_And_Switches_Between_Its_Entries()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                // Showing the form selects entry 0; waiting for it makes sure the form has
                // finished loading.
                Assert.True(PumpUntil(() => form.CurrentEntry == 0));
                // Only direct children are searched; each child of the panel is taken to be one
                // entry button.
                Control panel = form.Controls.Find("m_Navigation_Panel", false)[0];
                int entries = panel.Controls.Count;
                Assert.True(entries >= 1);
                // Clicks run from the last entry down to the first, so with more than one entry
                // the first click moves away from entry 0.
                for (int i = entries - 1; i >= 0; i--)
                {
                    ((Button)panel.Controls[i]).PerformClick();
                    Assert.Equal(i, form.CurrentEntry);
                    // The chosen page must be brought to the front, which is z-order index 0 in
                    // its parent.
                    Assert.Equal(0, form.CurrentPage.Parent.Controls.GetChildIndex(form.CurrentPage));
                }
                form.Close();
                // Closing the main window sets the global exit flag; it is reset so that the later
                // tests, which run one at a time, start clear.
                Assert.True(SystemPara.ExitFlag);
                SystemPara.ExitFlag = false;
            }
        }

        [Fact]
        public void Colour_Lists_Parse_With_Defaults_And_Format_Back()
        {
            var colors = new Dictionary<string, Color>();
            // Three values against three defaults: "nonsense" does not parse, so its slot takes
            // the third default, White; keys are the indices "0", "1", "2".
            ParseTool.ParseColor(ref colors, "Red|#00FF80|nonsense", "Black|Blue|White");
            Assert.Equal(new[] { "0", "1", "2" }, colors.Keys.ToArray());
            Assert.Equal(Color.Red, colors["0"]);
            // Compared by ARGB so only the channels count, not whether the Color was built from a
            // name.
            Assert.Equal(Color.FromArgb(0, 255, 128).ToArgb(), colors["1"].ToArgb());
            Assert.Equal(Color.White, colors["2"]);
            // Formatting writes each colour back by name or as #RRGGBB, in key order.
            Assert.Equal("Red|#00FF80|White", ParseTool.GetParseColorStr(colors, "Black"));

            // Empty text takes every default, and the three earlier entries do not survive: only
            // two come back out.
            ParseTool.ParseColor(ref colors, "", "#007F00|Lime");
            Assert.Equal("#007F00|Lime", ParseTool.GetParseColorStr(colors, "Black"));
            // "#12" is too short to parse, so the default Gray is returned.
            Assert.Equal(Color.Gray, ParseTool.ParseColor("#12", "Gray"));
        }

        [Fact]
        public void Touch_Dialog_Returns_The_Choice_Or_Leaves_It_When_Cancelled()
        {
            int index = 0;
            string text = string.Empty;
            // Armed before the call, because Enum_Box does not return until its dialog closes.
            AnswerNextDialog(form =>
            {
                ((ListBox)form.Controls.Find("m_Item_ListBox", true)[0]).SelectedIndex = 2;
                ((Button)form.Controls.Find("m_OK_Button", true)[0]).PerformClick();
            });
            // Options are separated by '|'; choosing index 2 and OK gives true, index 2 and the
            // text "ON2".
            Assert.True(JTouchBox.Enum_Box(null, "", "OFF|ON|ON2", ref index, ref text, true));
            Assert.Equal(2, index);
            Assert.Equal("ON2", text);

            int value = 7;
            AnswerNextDialog(form => ((Button)form.Controls.Find("m_Cancel_Button", true)[0]).PerformClick());
            // Cancel gives false and leaves the ref value at 7.
            Assert.False(JTouchBox.Digital_Box(null, "", 0, 9999, ref value, true));
            Assert.Equal(7, value);
        }

        /// <summary>
        /// Acts on the next dialog that opens, from inside its modal loop.
        /// </summary>
        internal static void AnswerNextDialog(Action<Form> answer)
        {
            // Only the answer armed last is pending: one whose dialog never opened must not
            // answer a later one.
            s_pendingAnswer?.Dispose();
            // Forms already open are remembered so that the main window, or any form open before
            // the dialog, is never taken for it.
            HashSet<Form> open = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // A WinForms timer ticks on the UI thread and keeps ticking inside a modal loop, so
            // the answer runs on the dialog's own thread.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The dialog is the last open form that is modal, visible and new since arming.
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !open.Contains(f));
                if (dialog != null)
                {
                    // Disposed before answering, so a tick during the answer, which may pump
                    // messages, cannot act on the dialog a second time.
                    timer.Dispose();
                    answer(dialog);
                }
            };
            // Kept so the next call can dispose it if its dialog never opened.
            s_pendingAnswer = timer;
            timer.Start();
        }

        /// <summary>
        /// The timer armed last; it stays set after its dialog is answered, and disposing it again
        /// on the next arm has no further effect.
        /// </summary>
        private static Timer s_pendingAnswer;
    }
}
