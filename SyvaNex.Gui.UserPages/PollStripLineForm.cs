/*
 * Dialog for one Y-axis strip line: the constructor shows the given name, colour and value.
 * OK_Click checks them, copies the trimmed texts and the width into the public m_StripLine*
 * fields, and closes with DialogResult.OK. The caller reads those fields after the dialog returns,
 * with the colour and the value kept as text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyvaNex.Gui.MainTool;

namespace SyvaNex.Gui.UserPages
{
    /// <summary>
    /// Asks for a horizontal strip line of a chart: its name (without ':'), its colour (a name or
    /// "#RRGGBB"), its Y value and its width. On OK the m_StripLine* fields hold the answer.
    /// </summary>
    public class PollStripLineForm : Form
    {
        private readonly TextBox m_Name_TextBox = new TextBox { Name = "m_Name_TextBox", Location = new Point(100, 12), Size = new Size(200, 26) };
        private readonly TextBox m_Color_TextBox = new TextBox { Name = "m_Color_TextBox", Location = new Point(100, 46), Size = new Size(160, 26) };
        private readonly Button m_Color_Button = new Button { Name = "m_Color_Button", Location = new Point(264, 45), Size = new Size(36, 28), Text = "..." };
        private readonly TextBox m_Value_TextBox = new TextBox { Name = "m_Value_TextBox", Location = new Point(100, 80), Size = new Size(200, 26) };
        private readonly NumericUpDown m_Width_NumBox = new NumericUpDown { Name = "m_Width_NumBox", Location = new Point(100, 114), Size = new Size(200, 26), Minimum = 1, Maximum = 50, Value = 1 };

        public string m_StripLineName;
        public string m_StripLineColor;
        public string m_StripLineValue;
        /// <summary>
        /// The width box is not filled from any argument, so it always opens at 1, and this field
        /// stays 1 unless OK is accepted.
        /// </summary>
        public int m_StripLineWidth = 1;

        public PollStripLineForm(string strName, string strColor, string strValue)
        {
            // The fields start as the passed values, so a caller that reads them after Cancel gets
            // back what it passed in.
            m_StripLineName = strName;
            m_StripLineColor = strColor;
            m_StripLineValue = strValue;
            this.Controls.Add(m_Name_TextBox);
            this.Controls.Add(m_Color_TextBox);
            this.Controls.Add(m_Color_Button);
            this.Controls.Add(m_Value_TextBox);
            this.Controls.Add(m_Width_NumBox);
            // SetUpDialog lays the form out with the title, size and four captions and returns the
            // OK button, whose click is wired below.
            Button ok = PollItemEditForm.SetUpDialog(this, LanguageHelper.GetString("插入Y轴标线", "Insert Y StripLine"), new Size(320, 195), new Point(130, 152),
                LanguageHelper.GetString("名称", "Name"), LanguageHelper.GetString("颜色", "Colour"), LanguageHelper.GetString("数值", "Value"), LanguageHelper.GetString("宽度", "Width"));
            m_Name_TextBox.Text = strName;
            m_Color_TextBox.Text = strColor;
            m_Value_TextBox.Text = strValue;
            m_Color_Button.Click += (s, e) => PollItemEditForm.PickColor(m_Color_TextBox);
            ok.Click += OK_Click;
        }

        /// <summary>
        /// Takes the answer when the name, the colour and the value are usable, else says which is
        /// not and stays open.
        /// </summary>
        private void OK_Click(object sender, EventArgs e)
        {
            string name = m_Name_TextBox.Text.Trim();
            double value;
            // Color.Empty marks a colour that cannot be used: FromHtml throws on text it cannot
            // read, so the catch leaves Empty, and an empty box also yields Empty; the check below
            // rejects both.
            Color color = Color.Empty;
            try
            {
                color = ColorTranslator.FromHtml(m_Color_TextBox.Text.Trim());
            }
            catch (Exception)
            {
            }
            // The value is parsed with the current culture only to check it; the text, not the
            // parsed number, is what gets stored.
            if (name.Length == 0 || name.Contains(":") || color.IsEmpty || !double.TryParse(m_Value_TextBox.Text.Trim(), out value))
            {
                MessageBox.Show(this, LanguageHelper.GetString("名称(不含':')、颜色或数值无效", "The name (without ':'), the colour or the value is not valid"),
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            m_StripLineName = name;
            m_StripLineColor = m_Color_TextBox.Text.Trim();
            m_StripLineValue = m_Value_TextBox.Text.Trim();
            m_StripLineWidth = (int)m_Width_NumBox.Value;
            // Setting DialogResult closes a modal form; a rejected entry returns above without
            // setting it, so the form stays open.
            this.DialogResult = DialogResult.OK;
        }
    }
}
