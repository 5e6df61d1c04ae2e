/*
 * Edits one BottleD control held in m_userControl, and every method casts that field with "as
 * BottleD", so it must hold a BottleD before SetControl or any handler runs; otherwise the cast
 * yields null and the first call throws NullReferenceException. SetControl copies the control's
 * values into the widgets. The colour boxes, number, title and direction handlers then write each
 * edit straight back to the control. The four IO names and four signal flags reach the control
 * only when SetProperty runs, which ends with BottleRefresh. Each colour is kept as a
 * '|'-separated string, and this panel reads and rewrites only its first segment.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Text;
using SyvaNex.Gui.MainTool;
using SyvaNex.Gui.ThirdParty.HZHControls;
using SyvaNex.AlmeLor;

namespace SyvaNex.Gui.UserControls
{
    /// <summary>
    /// 用户控件属性编辑窗口1
    /// </summary>
    public partial class BottleDPanel : PropertyPanel, IPropertyPanel
    {
        public BottleDPanel()
        {
            // Turns on user painting with double buffering and a full repaint on resize; this runs
            // before InitializeComponent creates the child controls.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
            InitializeComponent();
        }

        /// <summary>
        /// 设置界面语言
        /// </summary>
        public override void SetLanguage()
        {
            // Each label takes its text from LanguageHelper, which gets two strings per call; the
            // four IO labels pass the same text in both.
            m_IOHH_Label.Text = LanguageHelper.GetString("IO HH:", "IO HH:");
            m_IOH_Label.Text = LanguageHelper.GetString("IO H:", "IO H:");
            m_IOL_Label.Text = LanguageHelper.GetString("IO L:", "IO L:");
            m_IOLL_Label.Text = LanguageHelper.GetString("IO LL:", "IO LL:");
            m_LiquidColor_Label.Text = LanguageHelper.GetString("液体颜色:", "Liquid Color:");
            m_BottleColor_Label.Text = LanguageHelper.GetString("瓶体颜色:", "BottleD Color:");
            m_MouthColor_Label.Text = LanguageHelper.GetString("瓶嘴颜色:", "Mouth Color:");
            m_Direction_Label.Text = LanguageHelper.GetString("方向:", "Direction:");
            m_BottleNO_Label.Text = LanguageHelper.GetString("瓶子编号:", "Bottle NO:");
            m_BottleTitle_Label.Text = LanguageHelper.GetString("瓶子标题:", "Bottle Title:");
        }
        /// <summary>
        /// 根据用户自定义控件的属性设置界面
        /// </summary>
        public override void SetControl()
        {
            // Fills the IO name boxes with the control's current names, one getter per box in the
            // order HH, H, L, LL.
            this.m_IOHH_ucTxtBox.InputText = (m_userControl as BottleD).GetValueIO_HH();
            this.m_IOH_ucTxtBox.InputText = (m_userControl as BottleD).GetValueIO_H();
            this.m_IOL_ucTxtBox.InputText = (m_userControl as BottleD).GetValueIO_L();
            this.m_IOLL_ucTxtBox.InputText = (m_userControl as BottleD).GetValueIO_LL();

            // String.Split always returns at least one element, so _values[0] exists even for an
            // empty colour string. The segment is parsed with "#03A9F3", the same value the
            // middle-click reset writes. The text box is then filled from the parsed Color, not
            // the raw segment, so it shows ParseTool's formatting of the colour.
            string[] _values = (m_userControl as BottleD).GetLiquidColor().Split('|');
            this.m_LiquidColor_ucBtn.FillColor = ParseTool.ParseColor(_values[0], "#03A9F3");
            this.m_LiquidColor_ucTxtBox.InputText = ParseTool.GetParseColorStr(this.m_LiquidColor_ucBtn.FillColor);

            // Same steps for the bottle colour, with "#C0C0C0" as the second argument.
            _values = (m_userControl as BottleD).GetBottleColor().Split('|');
            this.m_BottleColor_ucBtn.FillColor = ParseTool.ParseColor(_values[0], "#C0C0C0");
            this.m_BottleColor_ucTxtBox.InputText = ParseTool.GetParseColorStr(this.m_BottleColor_ucBtn.FillColor);

            // Same steps for the mouth colour, with "#696969" as the second argument.
            _values = (m_userControl as BottleD).GetMouthColor().Split('|');
            this.m_MouthColor_ucBtn.FillColor = ParseTool.ParseColor(_values[0], "#696969");
            this.m_MouthColor_ucTxtBox.InputText = ParseTool.GetParseColorStr(this.m_MouthColor_ucBtn.FillColor);

            // Each item's key is the DirectionKind value as a decimal string, and its display text
            // is "Up" or "Down". The list is rebuilt on every SetControl call.
            List<KeyValuePair<string, string>> directionItems = new List<KeyValuePair<string, string>>();
            directionItems.Add(new KeyValuePair<string, string>(((int)DirectionKind.UP).ToString(), "Up"));
            directionItems.Add(new KeyValuePair<string, string>(((int)DirectionKind.DOWN).ToString(), "Down"));

            this.m_Direction_ucCombox.Source = directionItems;
            this.m_Direction_ucCombox.txtInput.Text = (m_userControl as BottleD).GetDirection().ToString();
            // The selected index is the direction converted to int, so this is right only while UP
            // and DOWN convert to 0 and 1, matching their positions in directionItems.
            this.m_Direction_ucCombox.SelectedIndex = Convert.ToInt32((m_userControl as BottleD).GetDirection());

            this.m_BottleNO_ucTxtBox.InputText = (m_userControl as BottleD).GetBottleNO();
            this.m_BottleTitle_ucTxtBox.InputText = (m_userControl as BottleD).GetBottleTitle();

            // The label on the panel states the meaning of these boxes: unchecked means 0 is no
            // liquid and 1 is liquid, and checked reverses that.
            this.m_HH_ucChkBox.Checked = (m_userControl as BottleD).GetSignal_HH();
            this.m_H_ucChkBox.Checked = (m_userControl as BottleD).GetSignal_H();
            this.m_L_ucChkBox.Checked = (m_userControl as BottleD).GetSignal_L();
            this.m_LL_ucChkBox.Checked = (m_userControl as BottleD).GetSignal_LL();
        }

        /// <summary>
        /// Builds the autocomplete list for the HH box on the first click, from the names of
        /// digital points 0 to count-1. After that the list is never rebuilt, so names added later
        /// do not appear. If the count is 0 the list stays empty, and every later click tries
        /// again.
        /// </summary>
        private void m_ValueIO_HH_ucTxtBox_Click(object sender, EventArgs e)
        {
            if (this.m_IOHH_ucTxtBox.txtInput.AutoCompleteCustomSource.Count <= 0)
            {
                string _name = string.Empty;
                AutoCompleteStringCollection _vec = new AutoCompleteStringCollection();
                // JSystem_Get_Digital_Count is called again on every pass of the loop, not once
                // before it.
                for (int i = 0; i < JSeqCon.JSystem_Get_Digital_Count(); ++i)
                {
                    _name = JSeqCon.JDigital_Get_Name(i);
                    _vec.Add(_name);
                }
                this.m_IOHH_ucTxtBox.txtInput.AutoCompleteCustomSource = _vec;
            }
        }
        /// <summary>
        /// Same lazy autocomplete fill as the HH handler, for the H box.
        /// </summary>
        private void m_ValueIO_H_ucTxtBox_Click(object sender, EventArgs e)
        {
            if (this.m_IOH_ucTxtBox.txtInput.AutoCompleteCustomSource.Count <= 0)
            {
                string _name = string.Empty;
                AutoCompleteStringCollection _vec = new AutoCompleteStringCollection();
                for (int i = 0; i < JSeqCon.JSystem_Get_Digital_Count(); ++i)
                {
                    _name = JSeqCon.JDigital_Get_Name(i);
                    _vec.Add(_name);
                }
                this.m_IOH_ucTxtBox.txtInput.AutoCompleteCustomSource = _vec;
            }
        }
        /// <summary>
        /// Same lazy autocomplete fill as the HH handler, for the L box.
        /// </summary>
        private void m_ValueIO_L_ucTxtBox_Click(object sender, EventArgs e)
        {
            if (this.m_IOL_ucTxtBox.txtInput.AutoCompleteCustomSource.Count <= 0)
            {
                string _name = string.Empty;
                AutoCompleteStringCollection _vec = new AutoCompleteStringCollection();
                for (int i = 0; i < JSeqCon.JSystem_Get_Digital_Count(); ++i)
                {
                    _name = JSeqCon.JDigital_Get_Name(i);
                    _vec.Add(_name);
                }
                this.m_IOL_ucTxtBox.txtInput.AutoCompleteCustomSource = _vec;
            }
        }
        /// <summary>
        /// Same lazy autocomplete fill as the HH handler, for the LL box.
        /// </summary>
        private void m_ValueIO_LL_ucTxtBox_Click(object sender, EventArgs e)
        {
            if (this.m_IOLL_ucTxtBox.txtInput.AutoCompleteCustomSource.Count <= 0)
            {
                string _name = string.Empty;
                AutoCompleteStringCollection _vec = new AutoCompleteStringCollection();
                for (int i = 0; i < JSeqCon.JSystem_Get_Digital_Count(); ++i)
                {
                    _name = JSeqCon.JDigital_Get_Name(i);
                    _vec.Add(_name);
                }
                this.m_IOLL_ucTxtBox.txtInput.AutoCompleteCustomSource = _vec;
            }
        }
      
        /// <summary>
        /// 设置用户自定义控件的属性
        /// </summary>
        public override void SetProperty()
        {
            (m_userControl as BottleD).SetValueIO_HH(this.m_IOHH_ucTxtBox.InputText);
            (m_userControl as BottleD).SetValueIO_H(this.m_IOH_ucTxtBox.InputText);
            (m_userControl as BottleD).SetValueIO_L(this.m_IOL_ucTxtBox.InputText);
            (m_userControl as BottleD).SetValueIO_LL(this.m_IOLL_ucTxtBox.InputText);   

            (m_userControl as BottleD).SetSignal_HH(m_HH_ucChkBox.Checked.ToString());
            (m_userControl as BottleD).SetSignal_H(m_H_ucChkBox.Checked.ToString());
            (m_userControl as BottleD).SetSignal_L(m_L_ucChkBox.Checked.ToString());
            (m_userControl as BottleD).SetSignal_LL(m_LL_ucChkBox.Checked.ToString());

            (m_userControl as BottleD).BottleRefresh();
        }

        /// <summary>
        /// Opens the IO name list modally. Because the control field and the text box field are
        /// passed by ref, the dialog can read them and can even reassign them.
        /// </summary>
        private void m_ValueIO_HH_ucTxtBox_SearchClick(object sender, EventArgs e)
        {
            ToolForm_IONameList _fm = new ToolForm_IONameList();
            _fm.ShowDialog(ref m_userControl, ref this.m_IOHH_ucTxtBox, this);
        }
        /// <summary>
        /// Same as the HH search handler, for the H box.
        /// </summary>
        private void m_ValueIO_H_ucTxtBox_SearchClick(object sender, EventArgs e)
        {
            ToolForm_IONameList _fm = new ToolForm_IONameList();
            _fm.ShowDialog(ref m_userControl, ref this.m_IOH_ucTxtBox, this);
        }
        /// <summary>
        /// Same as the HH search handler, for the L box.
        /// </summary>
        private void m_ValueIO_L_ucTxtBox_SearchClick(object sender, EventArgs e)
        {
            ToolForm_IONameList _fm = new ToolForm_IONameList();
            _fm.ShowDialog(ref m_userControl, ref this.m_IOL_ucTxtBox, this);
        }
        /// <summary>
        /// Same as the HH search handler, for the LL box.
        /// </summary>
        private void m_ValueIO_LL_ucTxtBox_SearchClick(object sender, EventArgs e)
        {
            ToolForm_IONameList _fm = new ToolForm_IONameList();
            _fm.ShowDialog(ref m_userControl, ref this.m_IOLL_ucTxtBox, this);
        }

       

        /// <summary>
        /// The dialog gets the whole stored colour string, not just its first segment. On OK,
        /// ColorResult replaces the entire string; on any other result nothing is stored.
        /// </summary>
        private void m_LiquidColor_ucBtn_BtnClick(object sender, EventArgs e)
        {
            ToolForm_IOColorList _fm = new ToolForm_IOColorList();
            if (DialogResult.OK == _fm.ShowDialog(ref m_userControl, null, (m_userControl as BottleD).GetLiquidColor(), ref this.m_LiquidColor_ucTxtBox, this))
            {
                (m_userControl as BottleD).SetLiquidColor(_fm.ColorResult());
            }
        }
        /// <summary>
        /// A left double-click opens the system colour picker. On OK only the text box is written;
        /// this method does not touch the button colour or the BottleD.
        /// </summary>
        private void m_LiquidColor_ucTxtBox_txtInputMouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ColorDialog MyDialog = new ColorDialog();
                if (MyDialog.ShowDialog() == DialogResult.OK)
                {
                    this.m_LiquidColor_ucTxtBox.InputText = ParseTool.GetParseColorStr(MyDialog.Color);
                }

            }
        }
        /// <summary>
        /// A single middle click resets the box and button to "#03A9F3". Any middle press, double
        /// clicks included, then writes the box text into segment 0 and repaints. Example: stored
        /// "#FF0000|#00FF00" becomes "#03A9F3|#00FF00" on a single middle click.
        /// </summary>
        private void m_LiquidColor_ucTxtBox_txtInputMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Middle)
            {
                if (e.Clicks == 1)
                {
                    this.m_LiquidColor_ucTxtBox.InputText = "#03A9F3";
                    this.m_LiquidColor_ucBtn.FillColor = ColorTranslator.FromHtml(this.m_LiquidColor_ucTxtBox.InputText);
                }

                string _colors = (m_userControl as BottleD).GetLiquidColor();
                string[] _values = _colors.Split('|');
                // Only segment 0 is replaced, so any later segments are kept unchanged.
                _values[0] = this.m_LiquidColor_ucTxtBox.InputText;
                _colors = string.Join("|", _values);
                (m_userControl as BottleD).SetLiquidColor(_colors);

                (m_userControl as BottleD).Invalidate();
            }
        }
        /// <summary>
        /// Runs on each text change. Text that ColorTranslator.FromHtml cannot parse throws, and
        /// the empty catch swallows it, so the button and the stored colour keep their last good
        /// value until the text parses again. A failure in the get or set calls is swallowed the
        /// same way.
        /// </summary>
        private void m_LiquidColor_ucTxtBox_txtInputTextChanged(object sender, EventArgs e)
        {
            try
            {
                this.m_LiquidColor_ucBtn.FillColor = ColorTranslator.FromHtml(this.m_LiquidColor_ucTxtBox.InputText);

                string _colors = (m_userControl as BottleD).GetLiquidColor();
                string[] _values = _colors.Split('|');
                _values[0] = this.m_LiquidColor_ucTxtBox.InputText;
                _colors = string.Join("|", _values);
                (m_userControl as BottleD).SetLiquidColor(_colors);

                (m_userControl as BottleD).Invalidate();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same as the liquid colour button, for the bottle colour.
        /// </summary>
        private void m_BottleColor_ucBtn_BtnClick(object sender, EventArgs e)
        {
            ToolForm_IOColorList _fm = new ToolForm_IOColorList();
            if (DialogResult.OK == _fm.ShowDialog(ref m_userControl, null, (m_userControl as BottleD).GetBottleColor(), ref this.m_BottleColor_ucTxtBox, this))
            {
                (m_userControl as BottleD).SetBottleColor(_fm.ColorResult());
            }
        }
        /// <summary>
        /// Same as the liquid colour double-click, for the bottle colour box.
        /// </summary>
        private void m_BottleColor_ucTxtBox_txtInputMouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ColorDialog MyDialog = new ColorDialog();
                if (MyDialog.ShowDialog() == DialogResult.OK)
                {
                    this.m_BottleColor_ucTxtBox.InputText = ParseTool.GetParseColorStr(MyDialog.Color);
                }

            }
        }
        /// <summary>
        /// Same as the liquid colour middle click, with "#C0C0C0" as the reset value.
        /// </summary>
        private void m_BottleColor_ucTxtBox_txtInputMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Middle)
            {
                if (e.Clicks == 1)
                {
                    this.m_BottleColor_ucTxtBox.InputText = "#C0C0C0";
                    this.m_BottleColor_ucBtn.FillColor = ColorTranslator.FromHtml(this.m_BottleColor_ucTxtBox.InputText);
                }

                string _colors = (m_userControl as BottleD).GetBottleColor();
                string[] _values = _colors.Split('|');
                _values[0] = this.m_BottleColor_ucTxtBox.InputText;
                _colors = string.Join("|", _values);
                (m_userControl as BottleD).SetBottleColor(_colors);

                (m_userControl as BottleD).Invalidate();
            }
        }
        /// <summary>
        /// Same as the liquid colour text handler, applied to the bottle colour.
        /// </summary>
        private void m_BottleColor_ucTxtBox_txtInputTextChanged(object sender, EventArgs e)
        {
            try
            {
                this.m_BottleColor_ucBtn.FillColor = ColorTranslator.FromHtml(this.m_BottleColor_ucTxtBox.InputText);

                string _colors = (m_userControl as BottleD).GetBottleColor();
                string[] _values = _colors.Split('|');
                _values[0] = this.m_BottleColor_ucTxtBox.InputText;
                _colors = string.Join("|", _values);
                (m_userControl as BottleD).SetBottleColor(_colors);

                (m_userControl as BottleD).Invalidate();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same as the liquid colour button, for the mouth colour.
        /// </summary>
        private void m_MouthColor_ucBtn_BtnClick(object sender, EventArgs e)
        {
            ToolForm_IOColorList _fm = new ToolForm_IOColorList();
            if (DialogResult.OK == _fm.ShowDialog(ref m_userControl, null, (m_userControl as BottleD).GetMouthColor(), ref this.m_MouthColor_ucTxtBox, this))
            {
                (m_userControl as BottleD).SetMouthColor(_fm.ColorResult());
            }
        }
        /// <summary>
        /// Same as the liquid colour double-click, for the mouth colour box.
        /// </summary>
        private void m_MouthColor_ucTxtBox_txtInputMouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ColorDialog MyDialog = new ColorDialog();
                if (MyDialog.ShowDialog() == DialogResult.OK)
                {
                    this.m_MouthColor_ucTxtBox.InputText = ParseTool.GetParseColorStr(MyDialog.Color);
                }

            }
        }
        /// <summary>
        /// Same as the liquid colour middle click, with "#696969" as the reset value.
        /// </summary>
        private void m_MouthColor_ucTxtBox_txtInputMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Middle)
            {
                if (e.Clicks == 1)
                {
                    this.m_MouthColor_ucTxtBox.InputText = "#696969";
                    this.m_MouthColor_ucBtn.FillColor = ColorTranslator.FromHtml(this.m_MouthColor_ucTxtBox.InputText);
                }

                string _colors = (m_userControl as BottleD).GetMouthColor();
                string[] _values = _colors.Split('|');
                _values[0] = this.m_MouthColor_ucTxtBox.InputText;
                _colors = string.Join("|", _values);
                (m_userControl as BottleD).SetMouthColor(_colors);

                (m_userControl as BottleD).Invalidate();
            }
        }
        /// <summary>
        /// Same as the liquid colour text handler, applied to the mouth colour.
        /// </summary>
        private void m_MouthColor_ucTxtBox_txtInputTextChanged(object sender, EventArgs e)
        {
            try
            {
                this.m_MouthColor_ucBtn.FillColor = ColorTranslator.FromHtml(this.m_MouthColor_ucTxtBox.InputText);

                string _colors = (m_userControl as BottleD).GetMouthColor();
                string[] _values = _colors.Split('|');
                _values[0] = this.m_MouthColor_ucTxtBox.InputText;
                _colors = string.Join("|", _values);
                (m_userControl as BottleD).SetMouthColor(_colors);

                (m_userControl as BottleD).Invalidate();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Every keystroke goes straight to the control with no check, so an empty box stores an
        /// empty number.
        /// </summary>
        private void m_BottleNO_ucTxtBox_txtInputTextChanged(object sender, EventArgs e)
        {
            (m_userControl as BottleD).SetBottleNO(this.m_BottleNO_ucTxtBox.InputText);
        }

        /// <summary>
        /// Every keystroke goes straight to the control with no check, like the number box.
        /// </summary>
        private void m_BottleTitle_ucTxtBox_txtInputTextChanged(object sender, EventArgs e)
        {
            (m_userControl as BottleD).SetBottleTitle(this.m_BottleTitle_ucTxtBox.InputText);
        }

        /// <summary>
        /// SetDirection gets the combo's SelectedText string, while SetControl selects by index.
        /// The item order in directionItems therefore ties the two together.
        /// </summary>
        private void m_Direction_ucCombox_SelectedChangedEvent(object sender, EventArgs e)
        {
            (m_userControl as BottleD).SetDirection(this.m_Direction_ucCombox.SelectedText);
        }

    }
}
