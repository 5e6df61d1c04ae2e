/*
 * Opens a window with a navigation bar on the left and a page area filling the rest. Each AddEntry
 * puts one button on the bar; its click calls ShowEntry with the entry's position. ShowEntry
 * creates a page on its first call and keeps it. A PageBase page is set up once, in a fixed order,
 * and gets ShowPage on every call. Closing the window raises the shared exit flag that page timers
 * check.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SyvaNex.Gui.MainTool
{
    /// <summary>
    /// The main window: a navigation bar with one button for each entry, and the page of the
    /// chosen entry. A page is made the first time its entry is chosen; a PageBase gets its
    /// configuration file, ResetComponent, SetLanguage and SetIcon then, and ShowPage each time
    /// it comes to the front. Closing the window sets SystemPara.ExitFlag.
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>
        /// Holds one navigation entry: its two captions, an optional configuration file, a page
        /// factory, and the page and button once they exist.
        /// </summary>
        private class Entry
        {
            public string Chinese, English, ConfigFile;
            public Func<Control> Create;
            public Control Page;
            public Button Button;
        }

        private readonly FlowLayoutPanel m_Navigation_Panel = new FlowLayoutPanel { Dock = DockStyle.Left, Width = 190, FlowDirection = FlowDirection.TopDown, BackColor = Color.FromArgb(48, 54, 65), Name = "m_Navigation_Panel" };
        private readonly Panel m_Page_Panel = new Panel { Dock = DockStyle.Fill, Name = "m_Page_Panel" };
        private readonly List<Entry> m_entries = new List<Entry>();

        public MainForm()
        {
            this.Text = LanguageHelper.GetString("SyvaNex 主控", "SyvaNex Main Tool");
            this.Size = new Size(1280, 800);
            this.Font = new Font("微软雅黑", 10f);
            // The Fill page panel is added first, so it is laid out last and takes the width the
            // navigation bar leaves.
            this.Controls.Add(m_Page_Panel);
            this.Controls.Add(m_Navigation_Panel);
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            // Configuration files are looked up in the program's folder; the scheduler entry gets
            // the empty default.
            AddEntry("控制画面", "Control Screen", () => new ControlScreen(), System.IO.Path.Combine(folder, "Screen.xml"));
            AddEntry("调度管理", "Scheduler Manager", () => new SyvaNex.Gui.UserPages.GuiSchedulerManager());
            AddEntry("绘图管理", "Plotting Manager", () => new SyvaNex.Gui.UserPages.GuiPlottingManager(), System.IO.Path.Combine(folder, "Plotting.xml"));
        }

        /// <summary>
        /// The entry shown now, or -1.
        /// </summary>
        public int CurrentEntry { get; private set; } = -1;

        public Control CurrentPage => CurrentEntry >= 0 ? m_entries[CurrentEntry].Page : null;

        public void AddEntry(string chinese, string english, Func<Control> create, string configFile = "")
        {
            Entry entry = new Entry { Chinese = chinese, English = english, Create = create, ConfigFile = configFile };
            // The position is taken before the entry is added, so it equals the entry's index in
            // m_entries, which the click lambda passes to ShowEntry.
            int index = m_entries.Count;
            entry.Button = new Button
            {
                Text = LanguageHelper.GetString(chinese, english),
                Size = new Size(180, 44),
                FlatStyle = FlatStyle.Flat,
                ForeColor = Color.White,
                Name = "m_Entry" + index + "_Button",
            };
            entry.Button.Click += (s, e) => ShowEntry(index);
            m_entries.Add(entry);
            m_Navigation_Panel.Controls.Add(entry.Button);
        }

        public void ShowEntry(int index)
        {
            Entry entry = m_entries[index];
            if (entry.Page == null)
            {
                // Every created page stays inside m_Page_Panel and keeps its state while other
                // entries are shown.
                entry.Page = entry.Create();
                entry.Page.Dock = DockStyle.Fill;
                PageBase page = entry.Page as PageBase;
                if (page != null)
                {
                    // ConfigFile must be set before ResetComponent, because ControlScreen reads
                    // its file there.
                    page.ConfigFile = entry.ConfigFile;
                    page.ResetComponent();
                    page.SetLanguage();
                    page.SetIcon();
                }
                m_Page_Panel.Controls.Add(entry.Page);
            }
            for (int i = 0; i < m_entries.Count; i++)
            {
                // Highlights only the chosen button; all the others go back to transparent.
                m_entries[i].Button.BackColor = i == index ? SystemPara.m_FontIconColor : Color.Transparent;
            }
            // All created pages share the panel, so the chosen page is brought above the rest.
            entry.Page.BringToFront();
            CurrentEntry = index;
            (entry.Page as PageBase)?.ShowPage();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Shows the first entry when the window first appears, unless an entry was already
            // shown.
            if (m_entries.Count > 0 && CurrentEntry < 0)
            {
                ShowEntry(0);
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Page timers, such as the screen's refresh timer, dispose of themselves when they see
            // this flag.
            SystemPara.ExitFlag = true;
            base.OnFormClosing(e);
        }
    }
}
