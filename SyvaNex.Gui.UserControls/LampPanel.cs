/*
 * Edits a Lamp in a two-column grid of labels and editors. The colour, highlight, border, blinker
 * and style editors write into the lamp through their change events as soon as they change. The
 * value and alarm IO boxes only change their own text until SetProperty applies them and refreshes
 * the lamp. The search buttons open the IO name picker or the colour list dialog on these boxes.
 * The screen sets m_userControl and then calls SetControl to load the lamp's settings into the
 * editors.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using SyvaNex.Gui.MainTool;
using SyvaNex.Gui.ThirdParty.HZHControls;
using SyvaNex.Gui.ThirdParty.HZHControls.Controls;

namespace SyvaNex.Gui.UserControls
{
    /// <summary>
    /// The property panel of a Lamp. Colours, highlight, border, blinking and style are written
    /// into the lamp as they change; the value and alarm IO are applied by SetProperty.
    /// </summary>
    public class LampPanel : PropertyPanel, IPropertyPanel
    {
        /// <summary>
        /// Auto-sized with two columns; each AddRow adds a label and then an editor, which fill one
        /// row from left to right.
        /// </summary>
        private readonly TableLayoutPanel m_Layout_Panel = new TableLayoutPanel { Dock = DockStyle.Top, ColumnCount = 2, AutoSize = true };
        private readonly Label m_ValueIO_Label = new Label();
        private readonly Label m_AlarmIO_Label = new Label();
        private readonly Label m_LampColor_Label = new Label();
        private readonly Label m_Highlight_Label = new Label();
        private readonly Label m_LampBorder_Label = new Label();
        private readonly Label m_BlinkerEnable_Label = new Label();
        private readonly Label m_BlinkerRate_Label = new Label();
        private readonly Label m_BlinkerValue_Label = new Label();
        private readonly Label m_LampStyle_Label = new Label();
        /// <summary>
        /// Not readonly, because these text boxes are passed by ref to the dialogs.
        /// </summary>
        private UCTextBoxEx m_ValueIO_ucTxtBox = new UCTextBoxEx { Name = "m_ValueIO_ucTxtBox", IsShowSearchBtn = true };
        private UCTextBoxEx m_AlarmIO_ucTxtBox = new UCTextBoxEx { Name = "m_AlarmIO_ucTxtBox", IsShowSearchBtn = true };
        private UCTextBoxEx m_LampColor_ucTxtBox = new UCTextBoxEx { Name = "m_LampColor_ucTxtBox", IsShowSearchBtn = true };
        private readonly UCCheckBox m_Highlight_ucChkBox = new UCCheckBox { Name = "m_Highlight_ucChkBox" };
        private readonly UCCheckBox m_LampBorder_ucChkBox = new UCCheckBox { Name = "m_LampBorder_ucChkBox" };
        private readonly UCCheckBox m_BlinkerEnable_ucChkBox = new UCCheckBox { Name = "m_BlinkerEnable_ucChkBox" };
        /// <summary>
        /// The rate is in milliseconds, from 0 to 10000 in steps of 100; the blinker value ranges
        /// from 0 to 255.
        /// </summary>
        private readonly UCNumTextBox m_BlinkerRate_ucNumBox = new UCNumTextBox { Name = "m_BlinkerRate_ucNumBox", MinValue = 0, MaxValue = 10000, Increment = 100, InputType = TextInputType.Number };
        private readonly UCNumTextBox m_BlinkerValue_ucNumBox = new UCNumTextBox { Name = "m_BlinkerValue_ucNumBox", MinValue = 0, MaxValue = 255, Increment = 1, InputType = TextInputType.Number };
        private readonly UCCombox m_LampStyle_ucCombox = new UCCombox { Name = "m_LampStyle_ucCombox" };

        public LampPanel()
        {
            this.Text = "LampPanel";
            this.ClientSize = new Size(300, 420);
            this.AutoScroll = true;
            this.Font = new Font("微软雅黑", 10F);
            AddRow(m_ValueIO_Label, m_ValueIO_ucTxtBox);
            AddRow(m_AlarmIO_Label, m_AlarmIO_ucTxtBox);
            AddRow(m_LampColor_Label, m_LampColor_ucTxtBox);
            AddRow(m_Highlight_Label, m_Highlight_ucChkBox);
            AddRow(m_LampBorder_Label, m_LampBorder_ucChkBox);
            AddRow(m_BlinkerEnable_Label, m_BlinkerEnable_ucChkBox);
            AddRow(m_BlinkerRate_Label, m_BlinkerRate_ucNumBox);
            AddRow(m_BlinkerValue_Label, m_BlinkerValue_ucNumBox);
            AddRow(m_LampStyle_Label, m_LampStyle_ucCombox);
            this.Controls.Add(m_Layout_Panel);

            // SetControl selects the entry by the index (int)GetLampStyle(), so the list order
            // must match the enum numbers of Circle and Square.
            m_LampStyle_ucCombox.Source = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>(((int)LampStyle.Circle).ToString(), LampStyle.Circle.ToString()),
                new KeyValuePair<string, string>(((int)LampStyle.Square).ToString(), LampStyle.Square.ToString()),
            };

            // The IO picker replaces the box's text on OK; the lamp itself gets the new IO only in
            // SetProperty.
            m_ValueIO_ucTxtBox.SearchClick += (s, e) => new ToolForm_IONameList().ShowDialog(ref this.m_userControl, ref this.m_ValueIO_ucTxtBox, this);
            m_AlarmIO_ucTxtBox.SearchClick += (s, e) => new ToolForm_IONameList().ShowDialog(ref this.m_userControl, ref this.m_AlarmIO_ucTxtBox, this);
            m_LampColor_ucTxtBox.SearchClick += m_LampColor_ucTxtBox_SearchClick;
            // These handlers write straight into the lamp. Lamp is null when m_userControl is not
            // a Lamp, and then ?. skips the write.
            m_LampColor_ucTxtBox.txtInputTextChanged += (s, e) => Lamp?.SetLampColor(m_LampColor_ucTxtBox.InputText);
            m_Highlight_ucChkBox.CheckedChangeEvent += (s, e) => Lamp?.SetHighlight(m_Highlight_ucChkBox.Checked.ToString());
            m_LampBorder_ucChkBox.CheckedChangeEvent += (s, e) => Lamp?.SetLampBorder(m_LampBorder_ucChkBox.Checked.ToString());
            m_BlinkerEnable_ucChkBox.CheckedChangeEvent += (s, e) => Lamp?.SetBlinkerEnabled(m_BlinkerEnable_ucChkBox.Checked.ToString());
            // Num is truncated to int and passed as text, matching the lamp's string setters.
            m_BlinkerRate_ucNumBox.NumChanged += (s, e) => Lamp?.SetBlinkerRate(((int)m_BlinkerRate_ucNumBox.Num).ToString());
            m_BlinkerValue_ucNumBox.NumChanged += (s, e) => Lamp?.SetBlinkerValue(((int)m_BlinkerValue_ucNumBox.Num).ToString());
            m_LampStyle_ucCombox.SelectedChangedEvent += (s, e) => Lamp?.SetLampStyle(m_LampStyle_ucCombox.SelectedText);
        }

        /// <summary>
        /// The cast uses as, so any other control type gives null.
        /// </summary>
        private Lamp Lamp => this.m_userControl as Lamp;

        private void AddRow(Label label, Control editor)
        {
            label.AutoSize = true;
            label.Anchor = AnchorStyles.Left;
            // Every editor gets the same 170 x 32 size, so the rows line up.
            editor.Size = new Size(170, 32);
            m_Layout_Panel.Controls.Add(label);
            m_Layout_Panel.Controls.Add(editor);
        }

        public override void SetLanguage()
        {
            this.m_ValueIO_Label.Text = LanguageHelper.GetString("值IO:", "Value IO:");
            this.m_AlarmIO_Label.Text = LanguageHelper.GetString("报警IO:", "Alarm IO:");
            this.m_LampColor_Label.Text = LanguageHelper.GetString("灯颜色:", "Lamp Color:");
            this.m_Highlight_Label.Text = LanguageHelper.GetString("高亮:", "Highlight:");
            this.m_LampBorder_Label.Text = LanguageHelper.GetString("边框:", "Border:");
            this.m_BlinkerEnable_Label.Text = LanguageHelper.GetString("闪烁:", "Blinker:");
            this.m_BlinkerRate_Label.Text = LanguageHelper.GetString("闪烁间隔(ms):", "Blinker Rate(ms):");
            this.m_BlinkerValue_Label.Text = LanguageHelper.GetString("闪烁值:", "Blinker Value:");
            this.m_LampStyle_Label.Text = LanguageHelper.GetString("样式:", "Style:");
        }

        /// <summary>
        /// Shows the settings of the lamp in m_userControl.
        /// </summary>
        public override void SetControl()
        {
            // Requires m_userControl to be a Lamp, since lamp is used here without a null check.
            // The style index comes from the enum's numeric value.
            Lamp lamp = this.Lamp;
            this.m_ValueIO_ucTxtBox.InputText = lamp.GetValueIO();
            this.m_AlarmIO_ucTxtBox.InputText = lamp.GetAlarmIO();
            this.m_LampColor_ucTxtBox.InputText = lamp.GetLampColor();
            this.m_Highlight_ucChkBox.Checked = lamp.GetHighlight();
            this.m_LampBorder_ucChkBox.Checked = lamp.GetLampBorder();
            this.m_BlinkerEnable_ucChkBox.Checked = lamp.GetBlinkerEnabled();
            this.m_BlinkerRate_ucNumBox.Num = lamp.GetBlinkerRate();
            this.m_BlinkerValue_ucNumBox.Num = lamp.GetBlinkerValue();
            this.m_LampStyle_ucCombox.SelectedIndex = (int)lamp.GetLampStyle();
        }

        /// <summary>
        /// Applies the value and alarm IO to the lamp.
        /// </summary>
        public override void SetProperty()
        {
            // Only the two IO boxes are applied here; LampRefresh then redraws the lamp with them.
            this.Lamp.SetValueIO(this.m_ValueIO_ucTxtBox.InputText);
            this.Lamp.SetAlarmIO(this.m_AlarmIO_ucTxtBox.InputText);
            this.Lamp.LampRefresh();
        }

        private void m_LampColor_ucTxtBox_SearchClick(object sender, EventArgs e)
        {
            ToolForm_IOColorList colorForm = new ToolForm_IOColorList();
            // The dialog gets the lamp's colour text rather than a dictionary, so it parses that
            // text with Black as the default. Its ShowDialog puts the first colour into the box;
            // on OK the whole list from ColorResult replaces it, and the box's text change handler
            // writes it into the lamp.
            if (DialogResult.OK == colorForm.ShowDialog(ref this.m_userControl, null, this.Lamp.GetLampColor(), ref this.m_LampColor_ucTxtBox, this))
            {
                this.m_LampColor_ucTxtBox.InputText = colorForm.ColorResult();
            }
        }
    }
}
