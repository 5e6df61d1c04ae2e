/*
 * Exercises Bottle, BottleD and Lamp as placed on a ControlScreen loaded from a private copy of
 * Screen.xml. xUnit builds a new instance for each test, so each test gets its own copy, form and
 * screen, and Dispose removes them afterwards. Tests write IO points through JSeqCon and pump
 * messages with PumpUntil until the inner HZH controls show the expected state. They also edit
 * settings through the property panels, save and reload the screen file, and call the mouse
 * handlers directly.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SyvaNex.AlmeLor;
using SyvaNex.Gui.MainTool;
using SyvaNex.Gui.ThirdParty.HZHControls.Controls;
using SyvaNex.Gui.UserControls;
using Xunit;
using static SyvaNex.Tests.MainToolTests;

namespace SyvaNex.Tests
{
    // Bottle, BottleD and Lamp on the control screen, loaded from the Screen.xml that ships with
    // the GUI, on the stand-in kernel's IO points.
    public class UserControlTests : IDisposable
    {
        /// <summary>
        /// A GUID in the name keeps SaveScreen from writing over the shipped Screen.xml or another
        /// test's copy.
        /// </summary>
        private readonly string m_screenFile = Path.Combine(Path.GetTempPath(), "syvanex_screen_" + Guid.NewGuid() + ".xml");
        private readonly Form m_form = new Form { Size = new Size(900, 600) };
        private readonly ControlScreen m_screen;

        public UserControlTests()
        {
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Screen.xml"), m_screenFile);
            m_screen = OpenScreen(m_form, m_screenFile);
        }

        private static ControlScreen OpenScreen(Form form, string file)
        {
            ControlScreen screen = new ControlScreen { Dock = DockStyle.Fill, ConfigFile = file };
            form.Controls.Add(screen);
            screen.ResetComponent();
            form.Show();
            // Waits until the screen has a window handle before the test touches it.
            PumpUntil(() => screen.IsHandleCreated);
            return screen;
        }

        /// <summary>
        /// The exact-type check keeps Find&lt;Bottle&gt; from returning a control of a type derived
        /// from Bottle.
        /// </summary>
        private T Find<T>() where T : ControlBase => m_screen.ScreenControls.OfType<T>().First(c => c.GetType() == typeof(T));

        public void Dispose()
        {
            m_form.Dispose();
            File.Delete(m_screenFile);
        }

        [Fact]
        public void Controls_Follow_Their_Points_And_Show_The_Alarm()
        {
            JSeqCon.JAnalog_Write("AI_TANK_LEVEL", 75);
            foreach (string name in new[] { "DI_TANK_LEVEL_HH", "DI_TANK_LEVEL_H", "DI_TANK_LEVEL_L", "DI_TANK_LEVEL_LL", "DO_PUMP_RUN", "DO_LAMP_RED" })
            {
                JSeqCon.JIO_Write(name, "OFF");
            }
            JSeqCon.JIO_Write("DI_TANK_LEVEL_L", "ON");
            JSeqCon.JIO_Write("DO_PUMP_RUN", "ON");

            UCBottle bottle = (UCBottle)Find<Bottle>().Controls[0];
            UCBottle switches = (UCBottle)Find<BottleD>().Controls[0];
            UCSignalLamp lamp = (UCSignalLamp)Find<Lamp>().Controls[0];
            // The controls refresh from their points on their own, so the test pumps until all
            // three agree: level 75, switch value 2 and the lamp signal on.
            Assert.True(PumpUntil(() => bottle.Value == 75 && switches.Value == 2 && lamp.SignalValue == 1));
            Assert.NotEqual(Color.Red, bottle.LiquidColor);

            // DI_TANK_LEVEL_HH is the tank's alarm and its top switch; DO_LAMP_RED the lamp's alarm.
            JSeqCon.JIO_Write("DI_TANK_LEVEL_HH", "ON");
            JSeqCon.JIO_Write("DO_LAMP_RED", "ON");
            Assert.True(PumpUntil(() => bottle.LiquidColor == Color.Red && switches.Value == 4 && lamp.LampColor[0] == Color.Red));

            // An inverted switch shows liquid at 0.
            Find<BottleD>().SetSignal_HH("True");
            Assert.True(PumpUntil(() => switches.Value == 2));
        }

        [Fact]
        public void Property_Panels_Show_And_Apply_The_Settings()
        {
            Button apply = (Button)m_screen.Controls.Find("m_Apply_Button", true)[0];
            m_screen.SetEditMode(true);

            // Each case gives a control, its panel's text box, the point it shows now, the point
            // to apply and a getter to read the result back.
            var cases = new (ControlBase control, string box, string shown, string applied, Func<string> read)[]
            {
                (Find<Bottle>(), "m_ValueIO_ucTxtBox", "AI_TANK_LEVEL", "AI_HEATER_TEMP", () => Find<Bottle>().GetValueIO()),
                (Find<BottleD>(), "m_IOHH_ucTxtBox", "DI_TANK_LEVEL_HH", "DI_DOOR_CLOSED", () => Find<BottleD>().GetValueIO_HH()),
                (Find<Lamp>(), "m_AlarmIO_ucTxtBox", "DO_LAMP_RED", "DO_LAMP_GREEN", () => Find<Lamp>().GetAlarmIO()),
            };
            foreach (var c in cases)
            {
                m_screen.SelectControl(c.control);
                PropertyPanel panel = c.control.GetPropertyPanel();
                Assert.Same(c.control, panel.m_userControl);
                UCTextBoxEx box = (UCTextBoxEx)panel.Controls.Find(c.box, true)[0];
                Assert.Equal(c.shown, box.InputText);
                box.InputText = c.applied;
                // Apply writes the panel's text into the selected control, which the getter then
                // reports.
                apply.PerformClick();
                Assert.Equal(c.applied, c.read());
            }

            // Look settings go through at once: the lamp's style.
            m_screen.SelectControl(Find<Lamp>());
            UCCombox style = (UCCombox)Find<Lamp>().GetPropertyPanel().Controls.Find("m_LampStyle_ucCombox", true)[0];
            style.SelectedIndex = 1;
            Assert.Equal(LampStyle.Square, Find<Lamp>().GetLampStyle());
        }

        [Fact]
        public void A_Saved_Screen_Loads_With_Every_Binding_And_Property()
        {
            Find<Lamp>().SetBlinkerEnabled("true");
            Find<BottleD>().SetSignal_L("True");
            Find<Bottle>().Location = new Point(44, 55);
            // Order follows ScreenControls: index 0 is the bottle and index 2 the lamp.
            string[] before = m_screen.ScreenControls.Select(c => c.GetXmlConfigration()).ToArray();
            Assert.Contains("valueIO=\"AI_TANK_LEVEL\"", before[0]);
            Assert.Contains("alarmIO=\"DO_LAMP_RED\"", before[2]);
            m_screen.SaveScreen();

            using (Form other = new Form())
            {
                ControlScreen loaded = OpenScreen(other, m_screenFile);
                // A second screen on the same file must give the same XML for every control, in
                // the same order.
                Assert.Equal(before, loaded.ScreenControls.Select(c => c.GetXmlConfigration()).ToArray());
            }
        }

        [Fact]
        public void Edit_Mode_Drags_And_Resizes_While_Run_Mode_Clicks_Write_In_Simulation()
        {
            Lamp lamp = Find<Lamp>();
            Control inner = lamp.Controls[0];
            Point start = lamp.Location;
            // Handlers get the inner control as sender; subtracting its offset turns lamp
            // coordinates into inner ones, so a drag from 10,10 to 30,40 moves the lamp by 20,30.
            Action<Action<object, MouseEventArgs>, int, int> mouse = (handler, x, y) => handler(inner, new MouseEventArgs(MouseButtons.Left, 1, x - inner.Left, y - inner.Top, 0));

            m_screen.SetEditMode(true);
            mouse(lamp.MouseDownHandler, 10, 10);
            mouse(lamp.MouseMoveHandler, 30, 40);
            mouse(lamp.MouseUpHandler, 30, 40);
            Assert.Equal(new Point(start.X + 20, start.Y + 30), lamp.Location);

            Size size = lamp.Size;
            // Pressing 2 pixels inside the bottom-right corner starts a resize; moving 40 right
            // and 30 down grows the lamp by 40 by 30.
            mouse(lamp.MouseDownHandler, size.Width - 2, size.Height - 2);
            mouse(lamp.MouseMoveHandler, size.Width + 38, size.Height + 28);
            mouse(lamp.MouseUpHandler, size.Width + 38, size.Height + 28);
            Assert.Equal(new Size(size.Width + 40, size.Height + 30), lamp.Size);

            // With simulation on, a click writes the point only in run mode; in edit mode the same
            // click leaves DO_PUMP_RUN at "OFF".
            Environment.SetEnvironmentVariable("SYVANEX_SIMULATION", "1");
            try
            {
                JSeqCon.JIO_Write("DO_PUMP_RUN", "OFF");
                mouse(lamp.MouseClickHandler, 20, 20);
                Assert.Equal("OFF", Read("DO_PUMP_RUN"));
                m_screen.SetEditMode(false);
                mouse(lamp.MouseClickHandler, 20, 20);
                Assert.Equal("ON", Read("DO_PUMP_RUN"));
            }
            finally
            {
                Environment.SetEnvironmentVariable("SYVANEX_SIMULATION", null);
            }
        }

        private static string Read(string name)
        {
            // Starts empty, which is what comes back if JIO_Read leaves the ref argument unset.
            string value = string.Empty;
            JSeqCon.JIO_Read(name, ref value);
            return value;
        }
    }
}
