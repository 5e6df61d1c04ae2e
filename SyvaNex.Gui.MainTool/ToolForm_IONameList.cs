using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SyvaNex.AlmeLor;
using SyvaNex.Gui.ThirdParty.HZHControls.Controls;

namespace SyvaNex.Gui.MainTool
{
    /// <summary>
    /// Picks an IO name from the kernel's digital and analog points, filtered by what is typed;
    /// the name chosen goes into the text box of the property panel.
    /// </summary>
    public class ToolForm_IONameList : Form
    {
        private readonly TextBox m_Filter_TextBox = new TextBox { Dock = DockStyle.Top, Name = "m_Filter_TextBox" };
        private readonly ListBox m_Name_ListBox = new ListBox { Dock = DockStyle.Fill, Name = "m_Name_ListBox", IntegralHeight = false };
        private readonly string[] m_names;

        public ToolForm_IONameList()
        {
            this.Text = LanguageHelper.GetString("IO列表", "IO List");
            this.Size = new Size(320, 420);
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            m_names = Enumerable.Range(0, JSeqCon.JSystem_Get_Digital_Count()).Select(i => JSeqCon.JDigital_Get_Name(i))
                .Concat(Enumerable.Range(0, JSeqCon.JSystem_Get_Analog_Count()).Select(i => JSeqCon.JAnalog_Get_Name(i))).ToArray();
            Button ok = new Button { Text = LanguageHelper.GetString("确定", "OK"), Dock = DockStyle.Bottom, Name = "m_OK_Button", DialogResult = DialogResult.OK, Height = 34 };
            this.Controls.Add(m_Name_ListBox);
            this.Controls.Add(m_Filter_TextBox);
            this.Controls.Add(ok);
            this.AcceptButton = ok;
            m_Filter_TextBox.TextChanged += (s, e) => FillList();
            m_Name_ListBox.DoubleClick += (s, e) => { if (m_Name_ListBox.SelectedIndex >= 0) this.DialogResult = DialogResult.OK; };
            FillList();
        }

        private void FillList()
        {
            m_Name_ListBox.Items.Clear();
            m_Name_ListBox.Items.AddRange(m_names.Where(n => n.IndexOf(m_Filter_TextBox.Text, System.StringComparison.OrdinalIgnoreCase) >= 0).ToArray());
        }

        /// <summary>
        /// Shows the list with the box's name selected; on OK the chosen name replaces the box's
        /// text.
        /// </summary>
        public DialogResult ShowDialog(ref ControlBase control, ref UCTextBoxEx textBox, IWin32Window owner)
        {
            m_Name_ListBox.SelectedItem = textBox.InputText;
            DialogResult result = this.ShowDialog(owner);
            if (result == DialogResult.OK && m_Name_ListBox.SelectedIndex >= 0)
            {
                textBox.InputText = (string)m_Name_ListBox.SelectedItem;
            }
            return result;
        }
    }
}
