/*
 * Lets a property panel edit a '|' colour list in a modal dialog. ShowDialog loads m_colors from
 * the parsed dictionary, or parses the text with "Black" as the default, ordered by numeric key.
 * The Add, Edit and Delete buttons change m_colors and rebuild the list box through FillList, and
 * DrawColorItem paints each row from m_colors at the same index. After OK the first colour goes
 * into the passed text box, and ColorResult joins m_colors back into text for the caller to read
 * once ShowDialog has returned OK.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SyvaNex.Gui.ThirdParty.HZHControls.Controls;

namespace SyvaNex.Gui.MainTool
{
    /// <summary>
    /// Edits a '|' colour list: add, change (colour dialog) and remove entries. ColorResult is
    /// the list after OK; its first colour also goes into the text box of the property panel.
    /// </summary>
    public class ToolForm_IOColorList : Form
    {
        /// <summary>
        /// Owner-drawn so that each row shows a swatch. Row i is painted from m_colors[i], so
        /// FillList must run after each change to m_colors.
        /// </summary>
        private readonly ListBox m_Color_ListBox = new ListBox { Dock = DockStyle.Fill, Name = "m_Color_ListBox", IntegralHeight = false, DrawMode = DrawMode.OwnerDrawFixed, ItemHeight = 24 };
        /// <summary>
        /// The working list; its order becomes the keys 0, 1, ... of the colour list text.
        /// </summary>
        private readonly List<Color> m_colors = new List<Color>();

        public ToolForm_IOColorList()
        {
            this.Text = LanguageHelper.GetString("颜色列表", "Color List");
            this.Size = new Size(380, 360);
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40 };
            // Add appends Black and opens the colour dialog on it at once; if that dialog is
            // cancelled, the Black entry stays.
            bar.Controls.Add(NewButton(LanguageHelper.GetString("添加", "Add"), "m_Add_Button", () => { m_colors.Add(Color.Black); EditColor(m_colors.Count - 1); }));
            bar.Controls.Add(NewButton(LanguageHelper.GetString("修改", "Edit"), "m_Edit_Button", () => EditColor(m_Color_ListBox.SelectedIndex)));
            // With nothing selected (index -1), Delete removes nothing but still rebuilds the
            // list.
            bar.Controls.Add(NewButton(LanguageHelper.GetString("删除", "Delete"), "m_Delete_Button", () => { if (m_Color_ListBox.SelectedIndex >= 0) m_colors.RemoveAt(m_Color_ListBox.SelectedIndex); FillList(); }));
            // Its DialogResult closes the form with OK. No other button closes it, so the close
            // box gives Cancel.
            Button ok = new Button { Text = LanguageHelper.GetString("确定", "OK"), Name = "m_OK_Button", DialogResult = DialogResult.OK, AutoSize = true };
            bar.Controls.Add(ok);
            this.AcceptButton = ok;
            this.Controls.Add(m_Color_ListBox);
            this.Controls.Add(bar);
            m_Color_ListBox.DrawItem += DrawColorItem;
        }

        private Button NewButton(string text, string name, System.Action click)
        {
            Button button = new Button { Text = text, Name = name, AutoSize = true };
            button.Click += (s, e) => click();
            return button;
        }

        private void EditColor(int index)
        {
            // A negative index, such as Edit with no selection, is ignored.
            if (index < 0)
            {
                return;
            }
            using (ColorDialog dialog = new ColorDialog { Color = m_colors[index] })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    m_colors[index] = dialog.Color;
                }
            }
            // The list is rebuilt and the row reselected whether or not the dialog was accepted,
            // because Items.Clear drops the selection.
            FillList();
            m_Color_ListBox.SelectedIndex = index;
        }

        private void FillList()
        {
            m_Color_ListBox.Items.Clear();
            m_Color_ListBox.Items.AddRange(m_colors.Select(c => (object)ParseTool.GetParseColorStr(c)).ToArray());
        }

        private void DrawColorItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                using (SolidBrush brush = new SolidBrush(m_colors[e.Index]))
                {
                    // The swatch is 40 px wide with a 2 px margin, and the text starts at X+48,
                    // past it. With the 24 px item height the swatch is 20 px high.
                    e.Graphics.FillRectangle(brush, e.Bounds.X + 2, e.Bounds.Y + 2, 40, e.Bounds.Height - 4);
                }
                // The row text is the index and the colour text, for example "0: Red".
                TextRenderer.DrawText(e.Graphics, e.Index + ": " + m_Color_ListBox.Items[e.Index], e.Font, new Point(e.Bounds.X + 48, e.Bounds.Y + 4), e.ForeColor);
            }
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Edits the list given as parsed colours, or else as its text.
        /// </summary>
        public DialogResult ShowDialog(ref ControlBase control, Dictionary<string, Color> colorArray, string colorList, ref UCTextBoxEx textBox, IWin32Window owner)
        {
            // When a dictionary is given, colorList is not read. When it is null, the text is
            // parsed into a new dictionary, and an empty text gives a single Black entry.
            Dictionary<string, Color> colors = colorArray ?? new Dictionary<string, Color>();
            if (colorArray == null)
            {
                ParseTool.ParseColor(ref colors, colorList, "Black");
            }
            m_colors.Clear();
            // Keys are sorted as integers, so "10" comes after "2"; a key that is not a number
            // makes int.Parse throw.
            m_colors.AddRange(colors.OrderBy(kv => int.Parse(kv.Key)).Select(kv => kv.Value));
            FillList();
            DialogResult result = this.ShowDialog(owner);
            // Only the first colour goes into the text box here; with an empty list the box keeps
            // its text.
            if (result == DialogResult.OK && m_colors.Count > 0)
            {
                textBox.InputText = ParseTool.GetParseColorStr(m_colors[0]);
            }
            return result;
        }

        public string ColorResult()
        {
            // Joins m_colors with '|' in list order, so Red then #102030 gives "Red|#102030"; an
            // empty list gives an empty string.
            return string.Join("|", m_colors.Select(c => ParseTool.GetParseColorStr(c)));
        }
    }
}
