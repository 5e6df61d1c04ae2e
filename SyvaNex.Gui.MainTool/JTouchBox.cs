using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SyvaNex.Gui.MainTool
{
    /// <summary>
    /// Small modal dialogs for touch input. Each returns true when the user confirms, and then
    /// gives the choice or the value back through its ref argument; closing the dialog returns
    /// false and leaves the argument as it was.
    /// </summary>
    public static class JTouchBox
    {
        /// <summary>
        /// A message with one button for each '|'-separated text; selectedIndex is the button
        /// pressed (0 is the first).
        /// </summary>
        public static bool Message_Box(Control owner, string title, string message, string buttons, ref int selectedIndex, bool topMost)
        {
            using (Form form = NewForm(title, topMost))
            {
                Label label = new Label { Text = message, Dock = DockStyle.Fill, Padding = new Padding(10), Name = "m_Message_Label" };
                FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 44, FlowDirection = FlowDirection.RightToLeft };
                string[] texts = buttons.Split('|');
                int chosen = -1;
                for (int i = texts.Length - 1; i >= 0; i--)
                {
                    int index = i;
                    Button button = new Button { Text = texts[i], Name = "m_Button" + i, AutoSize = true, Height = 34 };
                    button.Click += (s, e) => { chosen = index; form.DialogResult = DialogResult.OK; };
                    bar.Controls.Add(button);
                }
                form.Controls.Add(label);
                form.Controls.Add(bar);
                // The box is as large as its whole text; lines wrap at the width of the screen.
                Size text = TextRenderer.MeasureText(message, form.Font, new Size(Screen.FromControl(form).WorkingArea.Width - 60, 0), TextFormatFlags.WordBreak);
                form.ClientSize = new Size(Math.Max(420, text.Width + 40), text.Height + 40 + bar.Height);
                if (form.ShowDialog(owner) != DialogResult.OK)
                {
                    return false;
                }
                selectedIndex = chosen;
                return true;
            }
        }

        /// <summary>
        /// A choice of one of the '|'-separated items; index is the item chosen (in: the item
        /// shown first) and text its label.
        /// </summary>
        public static bool Enum_Box(Control owner, string title, string items, ref int index, ref string text, bool topMost)
        {
            ListBox list = new ListBox { Dock = DockStyle.Fill, Name = "m_Item_ListBox", IntegralHeight = false, ItemHeight = 28 };
            list.Items.AddRange(items.Split('|'));
            if (index >= 0 && index < list.Items.Count)
            {
                list.SelectedIndex = index;
            }
            if (!ShowInput(owner, title, list, topMost, 300, 320) || list.SelectedIndex < 0)
            {
                return false;
            }
            index = list.SelectedIndex;
            text = (string)list.SelectedItem;
            return true;
        }

        /// <summary>
        /// Any number of the '|'-separated items; checkedItems is "Y" or "N" for each item, joined by
        /// ':' (for example "Y:N:Y").
        /// </summary>
        public static bool Checked_Box(Control owner, string title, string items, ref string checkedItems, bool topMost)
        {
            CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, Name = "m_Item_CheckedListBox", CheckOnClick = true };
            string[] names = items.Split('|');
            string[] marks = (checkedItems ?? string.Empty).Split(':');
            for (int i = 0; i < names.Length; i++)
            {
                list.Items.Add(names[i], i < marks.Length && marks[i] == "Y");
            }
            if (!ShowInput(owner, title, list, topMost, 300, 320))
            {
                return false;
            }
            checkedItems = string.Join(":", Enumerable.Range(0, names.Length).Select(i => list.GetItemChecked(i) ? "Y" : "N"));
            return true;
        }

        /// <summary>
        /// A whole number from min to max.
        /// </summary>
        public static bool Digital_Box(Control owner, string title, int min, int max, ref int value, bool topMost)
        {
            NumberInput box = NumberBox(min, max, 0, value);
            if (!ShowInput(owner, title, box, topMost, 300, 130))
            {
                return false;
            }
            value = (int)box.Typed;
            return true;
        }

        /// <summary>
        /// A number from min to max with the given number of decimals.
        /// </summary>
        public static bool Analog_Box(Control owner, string title, double min, double max, int decimals, ref double value, bool topMost)
        {
            NumberInput box = NumberBox(min, max, decimals, value);
            if (!ShowInput(owner, title, box, topMost, 300, 130))
            {
                return false;
            }
            value = (double)box.Typed;
            return true;
        }

        /// <summary>
        /// A number box whose value includes what was typed last (Mono keeps typed text out of
        /// Value until the box is left).
        /// </summary>
        private class NumberInput : NumericUpDown
        {
            public decimal Typed
            {
                get
                {
                    this.ValidateEditText();
                    return this.Value;
                }
            }
        }

        private static NumberInput NumberBox(double min, double max, int decimals, double value)
        {
            NumberInput box = new NumberInput { Dock = DockStyle.Top, Name = "m_Value_NumBox", DecimalPlaces = decimals, Font = new Font(Control.DefaultFont.FontFamily, 14f) };
            box.Minimum = (decimal)min;
            box.Maximum = (decimal)max;
            box.Value = Math.Min(box.Maximum, Math.Max(box.Minimum, (decimal)value));
            return box;
        }

        private static Form NewForm(string title, bool topMost)
        {
            return new Form
            {
                Text = title,
                TopMost = topMost,
                FormBorderStyle = FormBorderStyle.FixedDialog,
                MinimizeBox = false,
                MaximizeBox = false,
                ShowInTaskbar = false,
                StartPosition = FormStartPosition.CenterParent,
                Font = new Font(Control.DefaultFont.FontFamily, 11f),
            };
        }

        /// <summary>
        /// Shows the input control with OK and Cancel; true when confirmed.
        /// </summary>
        private static bool ShowInput(Control owner, string title, Control input, bool topMost, int width, int height)
        {
            using (Form form = NewForm(title, topMost))
            {
                FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 44, FlowDirection = FlowDirection.RightToLeft };
                Button cancel = new Button { Text = LanguageHelper.GetString("取消", "Cancel"), Name = "m_Cancel_Button", DialogResult = DialogResult.Cancel, Height = 34 };
                Button ok = new Button { Text = LanguageHelper.GetString("确定", "OK"), Name = "m_OK_Button", DialogResult = DialogResult.OK, Height = 34 };
                bar.Controls.Add(cancel);
                bar.Controls.Add(ok);
                form.Controls.Add(input);
                form.Controls.Add(bar);
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                form.Size = new Size(width, height);
                // A number typed at once replaces the value shown.
                NumericUpDown number = input as NumericUpDown;
                form.Shown += (s, e) => number?.Select(0, number.Text.Length);
                return form.ShowDialog(owner) == DialogResult.OK;
            }
        }
    }
}
