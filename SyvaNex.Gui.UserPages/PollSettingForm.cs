/*
 * Edits the settings and the polled IO of whichever poll group the page last passed to ShowDialog;
 * one instance stays alive and is pointed at each group in turn instead of being rebuilt.
 * ShowDialog stores the group's DataPollItemInfo in m_info, copies its settings into the boxes and
 * refills both lists. Apply writes the boxes back into that group's settingInfo and then raises
 * SetPollAfter. Add first writes the IO into the registry and then raises AddPollItem, while
 * Delete raises DeletePollItem; both refill the lists afterwards so they show the group's new
 * state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SyvaNex.AlmeLor;
using SyvaNex.Gui.MainTool;

namespace SyvaNex.Gui.UserPages
{
    /// <summary>
    /// The settings of the poll group shown (name, period, Y range, X width, log interval,
    /// duration, start on load) and its polled IO: the left list is the registry of known IO
    /// (DataPollSelectDB), the right one the items of the group. One form serves every group; it
    /// stays open beside the page (ShowDialog shows it without blocking) and is pointed at the
    /// group that comes to the front. The group acts on AddPollItem, DeletePollItem and
    /// SetPollAfter; an edit goes through the item itself (DataPollItem.UpdateItem).
    /// </summary>
    public class PollSettingForm : Form
    {
        private readonly TextBox m_Name_TextBox = new TextBox { Name = "m_Name_TextBox", Location = new Point(130, 12), Size = new Size(250, 26) };
        /// <summary>
        /// These limits also bound what Apply can write: period 10 to 3,600,000 ms in whole
        /// numbers, Y limits ±1,000,000,000 shown with one decimal, X range 10 to 1,000,000, file
        /// interval 1 to 60 and duration 1 to 999,999.
        /// </summary>
        private readonly NumericUpDown m_Period_NumBox = NewNumBox("m_Period_NumBox", 530, 12, 10, 3600000, 0);
        private readonly NumericUpDown m_MinY_NumBox = NewNumBox("m_MinY_NumBox", 130, 46, -1000000000, 1000000000, 1);
        private readonly NumericUpDown m_MaxY_NumBox = NewNumBox("m_MaxY_NumBox", 530, 46, -1000000000, 1000000000, 1);
        private readonly NumericUpDown m_RangeX_NumBox = NewNumBox("m_RangeX_NumBox", 130, 80, 10, 1000000, 0);
        private readonly NumericUpDown m_FileInterval_NumBox = NewNumBox("m_FileInterval_NumBox", 530, 80, 1, 60, 0);
        private readonly NumericUpDown m_Duration_NumBox = NewNumBox("m_Duration_NumBox", 130, 114, 1, 999999, 0);
        private readonly CheckBox m_Start_CheckBox = new CheckBox { Name = "m_Start_CheckBox", Location = new Point(400, 116), Size = new Size(230, 26) };
        private readonly Button m_Apply_Button = new Button { Name = "m_Apply_Button", Location = new Point(660, 112), Size = new Size(100, 32) };

        private readonly Label m_Registry_Label = new Label { Location = new Point(10, 160), AutoSize = true };
        private readonly Label m_Polled_Label = new Label { Location = new Point(400, 160), AutoSize = true };
        private readonly ListBox m_Registry_ListBox = new ListBox { Name = "m_Registry_ListBox", Location = new Point(10, 185), Size = new Size(370, 230), IntegralHeight = false };
        private readonly ListBox m_Polled_ListBox = new ListBox { Name = "m_Polled_ListBox", Location = new Point(400, 185), Size = new Size(360, 230), IntegralHeight = false };

        private readonly ComboBox m_IOName_ComboBox = new ComboBox { Name = "m_IOName_ComboBox", Location = new Point(60, 428), Size = new Size(200, 26) };
        private readonly TextBox m_Color_TextBox = new TextBox { Name = "m_Color_TextBox", Location = new Point(330, 428), Size = new Size(110, 26) };
        private readonly Button m_Color_Button = new Button { Name = "m_Color_Button", Location = new Point(444, 427), Size = new Size(36, 28), Text = "..." };
        private readonly TextBox m_Description_TextBox = new TextBox { Name = "m_Description_TextBox", Location = new Point(590, 428), Size = new Size(170, 26) };
        private readonly Label m_IOName_Label = new Label { Location = new Point(10, 431), AutoSize = true };
        private readonly Label m_Color_Label = new Label { Location = new Point(270, 431), AutoSize = true };
        private readonly Label m_Description_Label = new Label { Location = new Point(490, 431), AutoSize = true };

        private readonly Button m_Add_Button = new Button { Name = "m_Add_Button", Location = new Point(10, 470), Size = new Size(110, 32) };
        private readonly Button m_Delete_Button = new Button { Name = "m_Delete_Button", Location = new Point(250, 470), Size = new Size(110, 32) };
        private readonly Button m_Close_Button = new Button { Name = "m_Close_Button", Location = new Point(660, 470), Size = new Size(100, 32) };

        /// <summary>
        /// The seven caption labels of the setting boxes, in the order Name, Period, Min Y, Max Y,
        /// X Range, File Interval, Duration; SetLanguage fills them by index, so this order must
        /// match its text array.
        /// </summary>
        private readonly List<Label> m_settingLabels = new List<Label>();
        /// <summary>
        /// The group shown; it is null until the first ShowDialog, and the handlers that would
        /// change a group return early while it is null.
        /// </summary>
        private DataPollItemInfo m_info;
        /// <summary>
        /// The group title that SetLanguage appends to the caption; it is empty until ShowDialog,
        /// so the caption is then just "Poll Settings".
        /// </summary>
        private string m_title = string.Empty;

        /// <summary>
        /// An IO of the registry is to be polled by the group shown.
        /// </summary>
        public event AddPollItemDelegate AddPollItem;

        /// <summary>
        /// A polled IO is to be removed from the group shown.
        /// </summary>
        public event DeletePollItemDelegate DeletePollItem;

        /// <summary>
        /// The settings were applied to the group's DataPollSettingInfo.
        /// </summary>
        public event Action SetPollAfter;

        public PollSettingForm()
        {
            this.ClientSize = new Size(780, 515);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Font = new Font("微软雅黑", 10F);
            // Each row is the (x, y) of one caption, 3 px lower than its box so the texts line up;
            // the row order gives the index that SetLanguage uses.
            int[,] labelAt = { { 10, 15 }, { 400, 15 }, { 10, 49 }, { 400, 49 }, { 10, 83 }, { 400, 83 }, { 10, 117 } };
            for (int i = 0; i < labelAt.GetLength(0); i++)
            {
                Label label = new Label { Location = new Point(labelAt[i, 0], labelAt[i, 1]), AutoSize = true };
                m_settingLabels.Add(label);
                this.Controls.Add(label);
            }
            this.Controls.AddRange(new Control[]
            {
                m_Name_TextBox, m_Period_NumBox, m_MinY_NumBox, m_MaxY_NumBox, m_RangeX_NumBox, m_FileInterval_NumBox,
                m_Duration_NumBox, m_Start_CheckBox, m_Apply_Button, m_Registry_Label, m_Polled_Label, m_Registry_ListBox,
                m_Polled_ListBox, m_IOName_Label, m_IOName_ComboBox, m_Color_Label, m_Color_TextBox, m_Color_Button,
                m_Description_Label, m_Description_TextBox, m_Add_Button, m_Delete_Button,
                m_Close_Button,
            });
            // Offers every digital IO name (indexes 0 to the digital count minus 1) followed by
            // every analog name, read from the kernel once here; a name typed by hand is accepted
            // as well, since Add_Click reads the box text.
            m_IOName_ComboBox.Items.AddRange(Enumerable.Range(0, JSeqCon.JSystem_Get_Digital_Count()).Select(i => JSeqCon.JDigital_Get_Name(i))
                .Concat(Enumerable.Range(0, JSeqCon.JSystem_Get_Analog_Count()).Select(i => JSeqCon.JAnalog_Get_Name(i))).ToArray());
            // Runs here with m_title still empty, so the labels have text before the form is first
            // shown; ShowDialog runs it again with the group title.
            SetLanguage();

            // Selecting in either list shows that IO's details below; clearing a list can raise
            // this with no selected item, which the null check in ShowItem ignores.
            m_Registry_ListBox.SelectedIndexChanged += (s, e) => ShowItem(m_Registry_ListBox.SelectedItem as string);
            m_Polled_ListBox.SelectedIndexChanged += (s, e) => ShowItem(m_Polled_ListBox.SelectedItem as string);
            m_Color_Button.Click += (s, e) => PollItemEditForm.PickColor(m_Color_TextBox);
            m_Apply_Button.Click += Apply_Click;
            m_Add_Button.Click += Add_Click;
            m_Delete_Button.Click += Delete_Click;
            // Hides instead of closing, so the same instance, with its handlers, can be shown
            // again for the next group.
            m_Close_Button.Click += (s, e) => this.Hide();
        }

        private static NumericUpDown NewNumBox(string name, int x, int y, double min, double max, int decimals)
        {
            return new NumericUpDown
            {
                Name = name,
                Location = new Point(x, y),
                Size = new Size(120, 26),
                Minimum = (decimal)min,
                Maximum = (decimal)max,
                DecimalPlaces = decimals,
            };
        }

        /// <summary>
        /// Clamps into the box's range before assigning, because NumericUpDown.Value throws
        /// ArgumentOutOfRangeException outside Minimum..Maximum; a stored file interval of 120
        /// shows as 60, and Apply would then write 60 back.
        /// </summary>
        private static void SetNum(NumericUpDown box, double value)
        {
            box.Value = Math.Min(box.Maximum, Math.Max(box.Minimum, (decimal)value));
        }

        /// <summary>
        /// Only sets texts, so it can be rerun at any time to apply the current language to the
        /// caption, labels and buttons.
        /// </summary>
        public void SetLanguage()
        {
            this.Text = LanguageHelper.GetString("采集设置", "Poll Settings") + (m_title.Length > 0 ? " - " + m_title : string.Empty);
            string[] texts =
            {
                LanguageHelper.GetString("名称", "Name"), LanguageHelper.GetString("周期(ms)", "Period (ms)"),
                LanguageHelper.GetString("Y最小值", "Min Y"), LanguageHelper.GetString("Y最大值", "Max Y"),
                LanguageHelper.GetString("X显示点数", "X Range"), LanguageHelper.GetString("存档间隔(分)", "File Interval (min)"),
                LanguageHelper.GetString("时长(分)", "Duration (min)"),
            };
            for (int i = 0; i < texts.Length; i++)
            {
                m_settingLabels[i].Text = texts[i];
            }
            m_Start_CheckBox.Text = LanguageHelper.GetString("加载时开始", "Start on load");
            m_Apply_Button.Text = LanguageHelper.GetString("应用", "Apply");
            m_Registry_Label.Text = LanguageHelper.GetString("已登记的IO", "IO Registry");
            m_Polled_Label.Text = LanguageHelper.GetString("采集的IO", "Polled IO");
            m_IOName_Label.Text = "IO";
            m_Color_Label.Text = LanguageHelper.GetString("颜色", "Colour");
            m_Description_Label.Text = LanguageHelper.GetString("描述", "Description");
            m_Add_Button.Text = LanguageHelper.GetString("添加", "Add");
            m_Delete_Button.Text = LanguageHelper.GetString("删除", "Delete");
            m_Close_Button.Text = LanguageHelper.GetString("关闭", "Close");
        }

        /// <summary>
        /// Points the form at the group and shows it, without waiting for it to close.
        /// </summary>
        public void ShowDialog(IWin32Window owner, string title, ref DataPollItemInfo info)
        {
            // The title is stored before SetLanguage runs, so the caption names the new group.
            m_title = title ?? string.Empty;
            // Only the reference is kept; the ref parameter is read but never reassigned, so the
            // caller's variable is left as it was.
            m_info = info;
            SetLanguage();
            DataPollSettingInfo setting = info.settingInfo;
            m_Name_TextBox.Text = setting.name;
            SetNum(m_Period_NumBox, setting.period);
            SetNum(m_MinY_NumBox, setting.minY);
            SetNum(m_MaxY_NumBox, setting.maxY);
            SetNum(m_RangeX_NumBox, setting.rangeX);
            SetNum(m_FileInterval_NumBox, setting.fileInterval);
            SetNum(m_Duration_NumBox, setting.Duration);
            m_Start_CheckBox.Checked = setting.isStart;
            // The lists are filled after m_info is set, because the polled list comes from it.
            FillLists();
            // Show runs only while the form is hidden; Activate then brings an already open form
            // to the front for the new group.
            if (!this.Visible)
            {
                this.Show();
            }
            this.Activate();
        }

        private void FillLists()
        {
            // The registry is read fresh on each fill, so entries written by Add_Click appear at
            // once.
            List<PollItemInfo> items = new List<PollItemInfo>();
            DataPollSelectDB.GetItemFromMap(ref items);
            m_Registry_ListBox.Items.Clear();
            m_Registry_ListBox.Items.AddRange(items.Select(item => (object)item.ItemName).ToArray());
            // Clearing both lists drops any selection, so after an Add or a Delete nothing is
            // selected and a further Delete needs a new selection.
            m_Polled_ListBox.Items.Clear();
            if (m_info != null)
            {
                m_Polled_ListBox.Items.AddRange(m_info.dataPollItems.Select(item => (object)item.ItemTextValue).ToArray());
            }
        }

        /// <summary>
        /// Shows the name, colour and description of the IO (from the registry, else from the
        /// polled item) in the boxes below the lists.
        /// </summary>
        private void ShowItem(string name)
        {
            if (name == null)
            {
                return;
            }
            Color color = Color.Gray;
            string description = string.Empty;
            // Looks the item up by its display text; the first polled item with that name is used.
            DataPollItem polled = m_info?.dataPollItems.Find(item => item.ItemTextValue == name);
            if (polled != null)
            {
                color = polled.ItemColor;
                description = polled.ItemDescription;
            }
            // The registry is read after the polled item, so when the registry has an entry, its
            // colour and description replace the item's. An IO found only in the group keeps the
            // item's values, and one found in neither shows Gray with an empty description.
            DataPollSelectDB.GetItemInfoFromMap(name, ref color, ref description);
            m_IOName_ComboBox.Text = name;
            m_Color_TextBox.Text = ParseTool.GetParseColorStr(color);
            m_Description_TextBox.Text = description;
        }

        private void Apply_Click(object sender, EventArgs e)
        {
            if (m_info == null)
            {
                return;
            }
            DataPollSettingInfo setting = m_info.settingInfo;
            setting.name = m_Name_TextBox.Text;
            setting.period = (int)m_Period_NumBox.Value;
            setting.minY = (double)m_MinY_NumBox.Value;
            setting.maxY = (double)m_MaxY_NumBox.Value;
            // As on loading: a maximum not above the minimum becomes the minimum plus 100.
            if (setting.minY >= setting.maxY)
            {
                // For example, Min Y 50 with Max Y 20 stores 150; the box is updated so that the
                // form shows what was stored.
                setting.maxY = setting.minY + 100;
                SetNum(m_MaxY_NumBox, setting.maxY);
            }
            setting.rangeX = (int)m_RangeX_NumBox.Value;
            setting.fileInterval = (int)m_FileInterval_NumBox.Value;
            setting.Duration = (int)m_Duration_NumBox.Value;
            setting.isStart = m_Start_CheckBox.Checked;
            // Raised only after every field is written, so the listener sees the complete new
            // settings.
            SetPollAfter?.Invoke();
        }

        /// <summary>
        /// Enters the IO with the colour and description in the boxes into the registry (or
        /// updates its entry) and adds it to the group.
        /// </summary>
        private void Add_Click(object sender, EventArgs e)
        {
            // Trimmed, so a name typed with spaces around it matches the registry key.
            string name = m_IOName_ComboBox.Text.Trim();
            if (name.Length == 0 || m_info == null)
            {
                return;
            }
            Color color = ParseTool.ParseColor(m_Color_TextBox.Text, "Gray");
            // An existing entry is updated in place, with the same old and new name. A new name is
            // added with its colour as an HTML string, such as "Red" for a named colour or
            // "#1E90FF" for any other.
            if (DataPollSelectDB.GetAllItemFromMap().ContainsKey(name))
            {
                DataPollSelectDB.UpdateItemFromMap(name, name, color, m_Description_TextBox.Text);
            }
            else
            {
                DataPollSelectDB.AddItemMap(name, ColorTranslator.ToHtml(color), m_Description_TextBox.Text);
            }
            // The registry is written even when no handler is attached; only the event adds the
            // item to the group.
            AddPollItem?.Invoke(name);
            FillLists();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Only an item chosen in the polled list can be deleted, and its registry entry is
            // kept.
            string name = m_Polled_ListBox.SelectedItem as string;
            if (name == null)
            {
                return;
            }
            DeletePollItem?.Invoke(name);
            FillLists();
        }

        /// <summary>
        /// Closing by the user only hides the form, which all groups share.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Other close reasons, such as the application or Windows shutting down, pass through,
            // so the form does not block the exit.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
            base.OnFormClosing(e);
        }
    }
}
