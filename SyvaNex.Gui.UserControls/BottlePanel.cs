/*
 * Edits the settings of a Bottle control through a WinForms panel of text boxes, colour buttons, a
 * direction combo and a number box. SetControl copies the Bottle's values into the editors. It
 * must run only after the inherited m_userControl field holds a Bottle, because every handler
 * casts it. Colour, maximum, number, title and direction handlers write back as soon as the user
 * changes them, while the two IO names reach the Bottle only when SetProperty runs. Each colour is
 * kept as a '|'-separated string: the text box edits only its first segment, and the list dialog
 * can replace the whole string.
 */
using SyvaNex.Gui.MainTool;
using SyvaNex.Gui.ThirdParty.HZHControls.Controls;
using SyvaNex.AlmeLor;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace SyvaNex.Gui.UserControls
{
    /// <summary>
    /// Every member below works on the same m_userControl and casts it to Bottle at each use, so
    /// the panel is only usable for that control type.
    /// </summary>
    public class BottlePanel : PropertyPanel, IPropertyPanel
    {
        /// <summary>
        /// The designer container that owns the tooltip; Dispose releases it.
        /// </summary>
        private IContainer components = null;
        private Label m_ValueIO_Label;
        private ToolTip m_toolTip;
        private UCTextBoxEx m_ValueIO_ucTxtBox;
        private UCBtnImg m_LiquidColor_ucBtn;
        private UCTextBoxEx m_LiquidColor_ucTxtBox;
        private Label m_LiquidColor_Label;
        private Label m_AlarmIO_Label;
        private UCTextBoxEx m_AlarmIO_ucTxtBox;
        private Label m_MaxValue_Label;
        private Label m_BottleColor_Label;
        private UCTextBoxEx m_BottleColor_ucTxtBox;
        private UCBtnImg m_BottleColor_ucBtn;
        private Label m_MouthColor_Label;
        private UCTextBoxEx m_MouthColor_ucTxtBox;
        private UCBtnImg m_MouthColor_ucBtn;
        private Label m_Direction_Label;
        private UCCombox m_Direction_ucCombox;
        private UCTextBoxEx m_BottleNO_ucTxtBox;
        private Label m_BottleNO_Label;
        private Label m_BottleTitle_Label;
        private UCTextBoxEx m_BottleTitle_ucTxtBox;
        /// <summary>
        /// Number editor limited to 0..1920 in steps of 1 and starting at 1. Its change handler
        /// passes the value to the Bottle as text.
        /// </summary>
        private UCNumTextBox m_MaxValue_ucTxtBox;

        public BottlePanel()
        {
            // Double-buffered user painting reduces flicker when the panel redraws or is resized.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            // Builds the child controls and wires every handler. Neither SetLanguage nor
            // SetControl is called here, so labels keep their designer text and the editors stay
            // empty until the owner calls them.
            this.InitializeComponent();
        }

        /// <summary>
        /// Each label takes the Chinese or English string chosen by the helper, overwriting the
        /// designer text.
        /// </summary>
        public override void SetLanguage()
        {
            this.m_ValueIO_Label.Text = LanguageHelper.GetString("值IO:", "Value IO:");
            this.m_AlarmIO_Label.Text = LanguageHelper.GetString("报警IO:", "Alarm IO:");
            this.m_LiquidColor_Label.Text = LanguageHelper.GetString("液体颜色:", "Liquid Color:");
            this.m_BottleColor_Label.Text = LanguageHelper.GetString("瓶体颜色:", "Bottle Color:");
            this.m_MouthColor_Label.Text = LanguageHelper.GetString("瓶嘴颜色:", "Mouth Color:");
            this.m_Direction_Label.Text = LanguageHelper.GetString("方向:", "Direction:");
            this.m_MaxValue_Label.Text = LanguageHelper.GetString("最大值:", "Max Value:");
            // The designer text "BottleNO:" is replaced here by "Bottle NO:", so labels differ
            // slightly until this method has run.
            this.m_BottleNO_Label.Text = LanguageHelper.GetString("瓶子编号:", "Bottle NO:");
            this.m_BottleTitle_Label.Text = LanguageHelper.GetString("瓶子标题:", "Bottle Title:");
        }

        /// <summary>
        /// Loads every editor from the linked Bottle. m_userControl must already be a Bottle, or
        /// the casts throw.
        /// </summary>
        public override void SetControl()
        {
            // IO names are copied as plain text and aren't checked against the signal list.
            this.m_ValueIO_ucTxtBox.InputText = ((Bottle)this.m_userControl).GetValueIO();
            this.m_AlarmIO_ucTxtBox.InputText = ((Bottle)this.m_userControl).GetAlarmIO();
            // The number box is limited to 0..1920 in the designer, so a stored maximum outside
            // that range is presented under the control's own limits.
            this.m_MaxValue_ucTxtBox.Num = (decimal)((Bottle)this.m_userControl).GetMaxValue();
            // Each colour is stored as a '|'-separated string whose first segment is the colour.
            // Only that segment is shown here, and a colour that doesn't parse falls back to the
            // same default the middle-click reset uses.
            string[] strArray = ((Bottle)this.m_userControl).GetLiquidColor().Split('|');
            this.m_LiquidColor_ucBtn.FillColor = ParseTool.ParseColor(strArray[0], "#03A9F3");
            // The text is formatted from the parsed button colour rather than copied from the raw
            // segment, so text and swatch show the same colour even after a fallback.
            this.m_LiquidColor_ucTxtBox.InputText = ParseTool.GetParseColorStr(this.m_LiquidColor_ucBtn.FillColor);
            // A stored string with no '|' splits into one element, so segment 0 is the whole
            // value; "#C0C0C0" gives ["#C0C0C0"].
            strArray = ((Bottle)this.m_userControl).GetBottleColor().Split('|');
            this.m_BottleColor_ucBtn.FillColor = ParseTool.ParseColor(strArray[0], "#C0C0C0");
            this.m_BottleColor_ucTxtBox.InputText = ParseTool.GetParseColorStr(this.m_BottleColor_ucBtn.FillColor);
            strArray = ((Bottle)this.m_userControl).GetMouthColor().Split('|');
            this.m_MouthColor_ucBtn.FillColor = ParseTool.ParseColor(strArray[0], "#696969");
            this.m_MouthColor_ucTxtBox.InputText = ParseTool.GetParseColorStr(this.m_MouthColor_ucBtn.FillColor);
            // The item keys "0" and "1" line up with the list index. Below, the stored direction
            // is used directly as SelectedIndex, so only 0 and 1 select an item.
            List<KeyValuePair<string, string>> source = new List<KeyValuePair<string ,string>>();
            source.Add(new KeyValuePair<string, string>(0.ToString(), "Up"));
            source.Add(new KeyValuePair<string, string>(1.ToString(), "Down"));
            // A new list replaces the source on each call, so calling SetControl again doesn't add
            // duplicate items.
            this.m_Direction_ucCombox.Source = source;
            // Writes the raw direction value into the combo text in addition to setting the index.
            this.m_Direction_ucCombox.txtInput.Text = ((Bottle)this.m_userControl).GetDirection().ToString();
            // A stored direction of 1 selects index 1, the "Down" item. If the value can't be
            // converted to an integer, Convert.ToInt32 throws and the number and title boxes below
            // are left unloaded.
            this.m_Direction_ucCombox.SelectedIndex = Convert.ToInt32(((Bottle)this.m_userControl).GetDirection());
            this.m_BottleNO_ucTxtBox.InputText = ((Bottle)this.m_userControl).GetBottleNO();
            this.m_BottleTitle_ucTxtBox.InputText = ((Bottle)this.m_userControl).GetBottleTitle();
        }

        #region 事件
        /// <summary>
        /// Builds the signal-name autocomplete list only on the first click, while the list is
        /// still empty. Names added to the system afterwards won't appear until the panel is
        /// rebuilt.
        /// </summary>
        private void m_ValueIO_ucTxtBox_Click(object sender, EventArgs e)
        {
            // The list is built once per text box. The value and alarm boxes each keep their own
            // copy.
            if (m_ValueIO_ucTxtBox.txtInput.AutoCompleteCustomSource.Count <= 0)
            {
                string nameRet = string.Empty;
                AutoCompleteStringCollection collect = new AutoCompleteStringCollection();
                // The digital count is queried again on each loop pass, and every index from 0 up
                // to that count is added by name.
                for (int i = 0; i < JSeqCon.JSystem_Get_Digital_Count(); i++)
                {
                    // Indexes run from 0 to count minus one, and each name is added as returned,
                    // including duplicates.
                    nameRet = JSeqCon.JDigital_Get_Name(i);
                    collect.Add(nameRet);
                }
                // If the system reports no digital signals, an empty collection is assigned and
                // the next click tries to build it again.
                m_ValueIO_ucTxtBox.txtInput.AutoCompleteCustomSource = collect;
            }
        }
        /// <summary>
        /// Same one-time autocomplete build as the value IO box, using the digital signal names.
        /// </summary>
        private void m_AlarmIO_ucTxtBox_Click(object sender, EventArgs e)
        {
            // Same test as the value box, applied to the alarm box's own list.
            if (m_AlarmIO_ucTxtBox.txtInput.AutoCompleteCustomSource.Count <= 0)
            {
                string nameRet = string.Empty;
                AutoCompleteStringCollection collect = new AutoCompleteStringCollection();
                for (int i = 0; i < JSeqCon.JSystem_Get_Digital_Count(); i++)
                {
                    nameRet = JSeqCon.JDigital_Get_Name(i);
                    collect.Add(nameRet);
                }
                m_AlarmIO_ucTxtBox.txtInput.AutoCompleteCustomSource = collect;
            }
        }

        /// <summary>
        /// Only the two IO names are applied here. Colours, maximum, number, title and direction
        /// are written to the control immediately by their change handlers.
        /// </summary>
        public override void SetProperty()
        {
            ((Bottle)this.m_userControl).SetValueIO(this.m_ValueIO_ucTxtBox.InputText);
            ((Bottle)this.m_userControl).SetAlarmIO(this.m_AlarmIO_ucTxtBox.InputText);
            ((Bottle)this.m_userControl).BottleRefresh();
        }

        /// <summary>
        /// The name-list dialog receives the control and this text box by ref, so a chosen name can
        /// be written straight into the box.
        /// </summary>
        private void m_ValueIO_ucTxtBox_SearchClick(object sender, EventArgs e)
        {
            ToolForm_IONameList listForm = new ToolForm_IONameList();
            // The dialog's result is ignored here, unlike the colour buttons, so whatever the
            // dialog writes through the by-ref box is all that changes. The stored IO name is
            // updated later by SetProperty.
            listForm.ShowDialog(ref this.m_userControl, ref this.m_ValueIO_ucTxtBox, this);
        }

        /// <summary>
        /// Same as the value IO search, but the dialog targets the alarm text box.
        /// </summary>
        private void m_AlarmIO_ucTxtBox_SearchClick(object sender, EventArgs e)
        {
            ToolForm_IONameList listForm = new ToolForm_IONameList();
            listForm.ShowDialog(ref this.m_userControl, ref this.m_AlarmIO_ucTxtBox, this);
        }

        /// <summary>
        /// The list dialog receives the full stored colour string and the text box by ref. The
        /// string it returns replaces the whole stored value, not just segment 0.
        /// </summary>
        private void m_LiquidColor_ucBtn_BtnClick(object sender, EventArgs e)
        {
            ToolForm_IOColorList colorForm = new ToolForm_IOColorList();
            // On any result other than OK, the stored colour string stays as it was.
            if (DialogResult.OK == colorForm.ShowDialog(ref this.m_userControl, null, ((Bottle)this.m_userControl).GetLiquidColor(), ref this.m_LiquidColor_ucTxtBox, this))
            {
                ((Bottle)this.m_userControl).SetLiquidColor(colorForm.ColorResult());
            }
        }

        /// <summary>
        /// Left double-click opens the system colour picker. Cancelling leaves the text untouched.
        /// </summary>
        private void m_LiquidColor_ucTxtBox_txtInputMouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a left double-click opens the picker. Middle clicks are handled by the
            // mouse-down reset.
            if (e.Button != MouseButtons.Left) return;
            ColorDialog colorDialog = new ColorDialog();
            if (colorDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Only the text is set here. No swatch or stored colour is written in this handler
                // itself.
                this.m_LiquidColor_ucTxtBox.InputText = ParseTool.GetParseColorStr(colorDialog.Color);
            }
        }

        /// <summary>
        /// A single middle click first resets the text and swatch to the default liquid colour. The
        /// write-back block below then runs for any middle click, not only a single one.
        /// </summary>
        private void m_LiquidColor_ucTxtBox_txtInputMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Middle) return;
            // A middle double-click arrives with Clicks of 2, so it skips the reset and writes the
            // current text back instead.
            if (e.Clicks == 1)
            {
                this.m_LiquidColor_ucTxtBox.InputText = "#03A9F3";
                // The constant is valid HTML colour text, so this conversion doesn't throw, unlike
                // the text-changed handler.
                this.m_LiquidColor_ucBtn.FillColor = ColorTranslator.FromHtml(this.m_LiquidColor_ucTxtBox.InputText);
            }
            {
                // Stores the box text into segment 0 and keeps the remaining segments, as the
                // text-changed handler does.
                string parm = ((Bottle)this.m_userControl).GetLiquidColor();
                // An empty stored string splits into [""], so the result is just the box text.
                // "#111|a|b" with box "#03A9F3" becomes "#03A9F3|a|b".
                string[] parms = parm.Split('|');
                parms[0] = this.m_LiquidColor_ucTxtBox.InputText;
                parm = string.Join("|", parms);
                ((Bottle)this.m_userControl).SetLiquidColor(parm);
            }
            ((Bottle)this.m_userControl).Invalidate();
        }

        /// <summary>
        /// Runs on every keystroke. ColorTranslator.FromHtml throws while the text is still a
        /// partial or invalid colour, and the empty catch swallows that. Because the button fill is
        /// set first, the stored colour only changes once the text parses.
        /// </summary>
        private void m_LiquidColor_ucTxtBox_txtInputTextChanged(object sender, EventArgs e)
        {
            // The try covers the store and the repaint as well, so an exception from the Bottle's
            // getter or setter is swallowed too.
            try
            {
                // If this throws, the swatch keeps its last valid colour and nothing below runs
                // for this keystroke.
                this.m_LiquidColor_ucBtn.FillColor = ColorTranslator.FromHtml(this.m_LiquidColor_ucTxtBox.InputText);
                {
                    // Only segment 0 is replaced, so the segments after the first '|' are kept.
                    // For example, "#03A9F3|x" with "#FF0000" typed becomes "#FF0000|x".
                    string parm = ((Bottle)this.m_userControl).GetLiquidColor();
                    string[] parms = parm.Split('|');
                    parms[0] = this.m_LiquidColor_ucTxtBox.InputText;
                    parm = string.Join("|", parms);
                    ((Bottle)this.m_userControl).SetLiquidColor(parm);
                }
                ((Bottle)this.m_userControl).Invalidate();
            }
            catch { }
        }

        /// <summary>
        /// Same list-dialog flow as the liquid colour button, applied to the bottle colour string.
        /// </summary>
        private void m_BottleColor_ucBtn_BtnClick(object sender, EventArgs e)
        {
            ToolForm_IOColorList colorForm = new ToolForm_IOColorList();
            if (DialogResult.OK == colorForm.ShowDialog(ref this.m_userControl, null, ((Bottle)this.m_userControl).GetBottleColor(), ref this.m_BottleColor_ucTxtBox, this))
            {
                ((Bottle)this.m_userControl).SetBottleColor(colorForm.ColorResult());
            }
        }

        /// <summary>
        /// Left double-click opens the system picker and writes only the bottle colour text. Cancel
        /// changes nothing.
        /// </summary>
        private void m_BottleColor_ucTxtBox_txtInputMouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            ColorDialog colorDialog = new ColorDialog();
            if (colorDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.m_BottleColor_ucTxtBox.InputText = ParseTool.GetParseColorStr(colorDialog.Color);
            }
        }

        /// <summary>
        /// Same behaviour as the liquid-colour middle click, with "#C0C0C0" as the default.
        /// </summary>
        private void m_BottleColor_ucTxtBox_txtInputMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Middle) return;
            // A single middle click resets to "#C0C0C0" first. Any middle click then stores the
            // box text into segment 0.
            if (e.Clicks == 1)
            {
                this.m_BottleColor_ucTxtBox.InputText = "#C0C0C0";
                this.m_BottleColor_ucBtn.FillColor = ColorTranslator.FromHtml(this.m_BottleColor_ucTxtBox.InputText);
            }
            {
                // Replaces only segment 0, keeping later segments, the same way the text-changed
                // handler below does.
                string parm = ((Bottle)this.m_userControl).GetBottleColor();
                string[] parms = parm.Split('|');
                parms[0] = this.m_BottleColor_ucTxtBox.InputText;
                parm = string.Join("|", parms);
                ((Bottle)this.m_userControl).SetBottleColor(parm);
            }
            ((Bottle)this.m_userControl).Invalidate();
        }

        /// <summary>
        /// Same parse-then-store rule as the liquid colour: invalid or partial text is ignored by
        /// the empty catch.
        /// </summary>
        private void m_BottleColor_ucTxtBox_txtInputTextChanged(object sender, EventArgs e)
        {
            try
            {
                // Invalid text throws here, before the stored bottle colour is touched.
                this.m_BottleColor_ucBtn.FillColor = ColorTranslator.FromHtml(this.m_BottleColor_ucTxtBox.InputText);
                {
                    string parm = ((Bottle)this.m_userControl).GetBottleColor();
                    string[] parms = parm.Split('|');
                    parms[0] = this.m_BottleColor_ucTxtBox.InputText;
                    parm = string.Join("|", parms);
                    ((Bottle)this.m_userControl).SetBottleColor(parm);
                }
                ((Bottle)this.m_userControl).Invalidate();
            }
            catch { }
        }

        /// <summary>
        /// Same list-dialog flow as the liquid colour button, applied to the mouth colour string.
        /// </summary>
        private void m_MouthColor_ucBtn_BtnClick(object sender, EventArgs e)
        {
            ToolForm_IOColorList colorForm = new ToolForm_IOColorList();
            if (DialogResult.OK == colorForm.ShowDialog(ref this.m_userControl, null, ((Bottle)this.m_userControl).GetMouthColor(), ref this.m_MouthColor_ucTxtBox, this))
            {
                ((Bottle)this.m_userControl).SetMouthColor(colorForm.ColorResult());
            }
        }

        /// <summary>
        /// Left double-click opens the system picker and writes only the mouth colour text.
        /// </summary>
        private void m_MouthColor_ucTxtBox_txtInputMouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            ColorDialog colorDialog = new ColorDialog();
            if (colorDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.m_MouthColor_ucTxtBox.InputText = ParseTool.GetParseColorStr(colorDialog.Color);
            }
        }

        /// <summary>
        /// Same behaviour as the liquid-colour middle click, with "#696969" as the default.
        /// </summary>
        private void m_MouthColor_ucTxtBox_txtInputMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Middle) return;
            // Clicks of 1 resets to "#696969" before the write-back. A double middle click stores
            // the current text unchanged.
            if (e.Clicks == 1)
            {
                this.m_MouthColor_ucTxtBox.InputText = "#696969";
                this.m_MouthColor_ucBtn.FillColor = ColorTranslator.FromHtml(this.m_MouthColor_ucTxtBox.InputText);
            }
            {
                // "#696969" stored as "#000000|x" becomes "#696969|x", keeping every segment after
                // the first.
                string parm = ((Bottle)this.m_userControl).GetMouthColor();
                string[] parms = parm.Split('|');
                parms[0] = this.m_MouthColor_ucTxtBox.InputText;
                parm = string.Join("|", parms);
                ((Bottle)this.m_userControl).SetMouthColor(parm);
            }
            ((Bottle)this.m_userControl).Invalidate();
        }

        /// <summary>
        /// Same parse-then-store rule as the liquid colour: invalid or partial text is ignored by
        /// the empty catch.
        /// </summary>
        private void m_MouthColor_ucTxtBox_txtInputTextChanged(object sender, EventArgs e)
        {
            try
            {
                // Invalid or partial text throws here, so the stored mouth colour changes only
                // when the text parses.
                this.m_MouthColor_ucBtn.FillColor = ColorTranslator.FromHtml(this.m_MouthColor_ucTxtBox.InputText);
                {
                    string parm = ((Bottle)this.m_userControl).GetMouthColor();
                    string[] parms = parm.Split('|');
                    parms[0] = this.m_MouthColor_ucTxtBox.InputText;
                    parm = string.Join("|", parms);
                    ((Bottle)this.m_userControl).SetMouthColor(parm);
                }
                ((Bottle)this.m_userControl).Invalidate();
            }
            catch { }
        }

        /// <summary>
        /// The decimal is passed on as text, and parsing it is left to the control.
        /// </summary>
        private void m_MaxValue_ucTxtBox_NumChanged(object sender, EventArgs e)
        {
            ((Bottle)this.m_userControl).SetMaxValue(this.m_MaxValue_ucTxtBox.Num.ToString());
        }

        /// <summary>
        /// Each keystroke stores the current text, including an empty box, with no checking.
        /// </summary>
        private void m_BottleNO_ucTxtBox_txtInputTextChanged(object sender, EventArgs e)
        {
            ((Bottle)this.m_userControl).SetBottleNO(this.m_BottleNO_ucTxtBox.InputText);
        }

        /// <summary>
        /// Each keystroke stores the current title as typed, empty text included.
        /// </summary>
        private void m_BottleTitle_ucTxtBox_txtInputTextChanged(object sender, EventArgs e)
        {
            ((Bottle)this.m_userControl).SetBottleTitle(this.m_BottleTitle_ucTxtBox.InputText);
        }

        /// <summary>
        /// Stores the selected item's text rather than its key, while SetControl reads the
        /// direction back as a number.
        /// </summary>
        private void m_Direction_ucCombox_SelectedChangedEvent(object sender, EventArgs e)
        {
            ((Bottle)this.m_userControl).SetDirection(this.m_Direction_ucCombox.SelectedText);
        }
        #endregion

        #region disposing
        /// <summary>
        /// Releases the designer container, which owns the tooltip, before base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When called from a finalizer (disposing false), the container is skipped and only
            // base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal runs on both paths and releases the child controls added to this
            // panel.
            base.Dispose(disposing);
        }
        #endregion

        #region 窗体设计
        /// <summary>
        /// Creates, places and configures the controls, then wires their events. The colour boxes
        /// get text-changed, mouse-down and double-click handlers, the IO boxes get search and
        /// click handlers, the combo gets its selection handler and the number box gets its change
        /// handler. SuspendLayout and ResumeLayout(false) batch the layout work while the controls
        /// are added. Text boxes start empty, the combo starts with no source and index -1, and the
        /// number box starts at 1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SyvaNex.Gui.UserControls.BottlePanel));
            this.m_ValueIO_Label = new System.Windows.Forms.Label();
            this.m_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.m_LiquidColor_Label = new System.Windows.Forms.Label();
            this.m_LiquidColor_ucBtn = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCBtnImg();
            this.m_LiquidColor_ucTxtBox = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCTextBoxEx();
            this.m_ValueIO_ucTxtBox = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCTextBoxEx();
            this.m_AlarmIO_Label = new System.Windows.Forms.Label();
            this.m_AlarmIO_ucTxtBox = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCTextBoxEx();
            this.m_MaxValue_Label = new System.Windows.Forms.Label();
            this.m_BottleColor_Label = new System.Windows.Forms.Label();
            this.m_BottleColor_ucTxtBox = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCTextBoxEx();
            this.m_BottleColor_ucBtn = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCBtnImg();
            this.m_MouthColor_Label = new System.Windows.Forms.Label();
            this.m_MouthColor_ucTxtBox = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCTextBoxEx();
            this.m_MouthColor_ucBtn = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCBtnImg();
            this.m_Direction_Label = new System.Windows.Forms.Label();
            this.m_Direction_ucCombox = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCCombox();
            this.m_BottleNO_ucTxtBox = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCTextBoxEx();
            this.m_BottleNO_Label = new System.Windows.Forms.Label();
            this.m_BottleTitle_Label = new System.Windows.Forms.Label();
            this.m_BottleTitle_ucTxtBox = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCTextBoxEx();
            this.m_MaxValue_ucTxtBox = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCNumTextBox();
            this.SuspendLayout();
            // 
            // m_ValueIO_Label
            // 
            this.m_ValueIO_Label.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.m_ValueIO_Label.Location = new System.Drawing.Point(9, 5);
            this.m_ValueIO_Label.Margin = new System.Windows.Forms.Padding(0);
            this.m_ValueIO_Label.Name = "m_ValueIO_Label";
            this.m_ValueIO_Label.Size = new System.Drawing.Size(104, 20);
            this.m_ValueIO_Label.TabIndex = 2;
            this.m_ValueIO_Label.Text = "Value IO:";
            this.m_ValueIO_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_LiquidColor_Label
            // 
            this.m_LiquidColor_Label.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.m_LiquidColor_Label.Location = new System.Drawing.Point(3, 280);
            this.m_LiquidColor_Label.Name = "m_LiquidColor_Label";
            this.m_LiquidColor_Label.Size = new System.Drawing.Size(91, 25);
            this.m_LiquidColor_Label.TabIndex = 74;
            this.m_LiquidColor_Label.Text = "Liquid Color:";
            this.m_LiquidColor_Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_LiquidColor_ucBtn
            // 
            this.m_LiquidColor_ucBtn.BackColor = System.Drawing.Color.White;
            this.m_LiquidColor_ucBtn.BtnBackColor = System.Drawing.Color.White;
            this.m_LiquidColor_ucBtn.BtnFont = new System.Drawing.Font("微软雅黑", 10F);
            this.m_LiquidColor_ucBtn.BtnForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.m_LiquidColor_ucBtn.BtnText = "+";
            this.m_LiquidColor_ucBtn.ConerRadius = 5;
            this.m_LiquidColor_ucBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_LiquidColor_ucBtn.EnabledMouseEffect = false;
            this.m_LiquidColor_ucBtn.FillColor = System.Drawing.Color.White;
            this.m_LiquidColor_ucBtn.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.m_LiquidColor_ucBtn.ForeColor = System.Drawing.Color.White;
            this.m_LiquidColor_ucBtn.Image = null;
            this.m_LiquidColor_ucBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_LiquidColor_ucBtn.ImageFontIcons = null;
            this.m_LiquidColor_ucBtn.IsRadius = true;
            this.m_LiquidColor_ucBtn.IsShowRect = true;
            this.m_LiquidColor_ucBtn.IsShowTips = false;
            this.m_LiquidColor_ucBtn.Location = new System.Drawing.Point(97, 279);
            this.m_LiquidColor_ucBtn.Margin = new System.Windows.Forms.Padding(2);
            this.m_LiquidColor_ucBtn.Name = "m_LiquidColor_ucBtn";
            this.m_LiquidColor_ucBtn.RectColor = System.Drawing.Color.Gainsboro;
            this.m_LiquidColor_ucBtn.RectWidth = 1;
            this.m_LiquidColor_ucBtn.Size = new System.Drawing.Size(40, 28);
            this.m_LiquidColor_ucBtn.TabIndex = 76;
            this.m_LiquidColor_ucBtn.TabStop = false;
            this.m_LiquidColor_ucBtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_LiquidColor_ucBtn.TipsColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(30)))), ((int)(((byte)(99)))));
            this.m_LiquidColor_ucBtn.TipsText = "";
            this.m_LiquidColor_ucBtn.BtnClick += new System.EventHandler(this.m_LiquidColor_ucBtn_BtnClick);
            // 
            // m_LiquidColor_ucTxtBox
            // 
            this.m_LiquidColor_ucTxtBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_LiquidColor_ucTxtBox.BackColor = System.Drawing.Color.White;
            this.m_LiquidColor_ucTxtBox.ClearBtnImage = ((System.Drawing.Image)(resources.GetObject("m_LiquidColor_ucTxtBox.ClearBtnImage")));
            this.m_LiquidColor_ucTxtBox.ConerRadius = 5;
            this.m_LiquidColor_ucTxtBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.m_LiquidColor_ucTxtBox.DecLength = 2;
            this.m_LiquidColor_ucTxtBox.FillColor = System.Drawing.Color.White;
            this.m_LiquidColor_ucTxtBox.FocusBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))));
            this.m_LiquidColor_ucTxtBox.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.m_LiquidColor_ucTxtBox.InputText = "";
            this.m_LiquidColor_ucTxtBox.InputType = SyvaNex.Gui.ThirdParty.HZHControls.TextInputType.NotControl;
            this.m_LiquidColor_ucTxtBox.IsFocusColor = true;
            this.m_LiquidColor_ucTxtBox.IsRadius = true;
            this.m_LiquidColor_ucTxtBox.IsShowClearBtn = false;
            this.m_LiquidColor_ucTxtBox.IsShowKeyboard = false;
            this.m_LiquidColor_ucTxtBox.IsShowRect = true;
            this.m_LiquidColor_ucTxtBox.IsShowSearchBtn = false;
            this.m_LiquidColor_ucTxtBox.KeyBoardType = SyvaNex.Gui.ThirdParty.HZHControls.Controls.KeyBoardType.AlphabetOnly;
            this.m_LiquidColor_ucTxtBox.KeybordBtnImage = ((System.Drawing.Image)(resources.GetObject("m_LiquidColor_ucTxtBox.KeybordBtnImage")));
            this.m_LiquidColor_ucTxtBox.Location = new System.Drawing.Point(138, 279);
            this.m_LiquidColor_ucTxtBox.Margin = new System.Windows.Forms.Padding(2);
            this.m_LiquidColor_ucTxtBox.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.m_LiquidColor_ucTxtBox.MinValue = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.m_LiquidColor_ucTxtBox.Multiline = false;
            this.m_LiquidColor_ucTxtBox.Name = "m_LiquidColor_ucTxtBox";
            this.m_LiquidColor_ucTxtBox.Padding = new System.Windows.Forms.Padding(5);
            this.m_LiquidColor_ucTxtBox.PasswordChar = '\0';
            this.m_LiquidColor_ucTxtBox.PromptColor = System.Drawing.Color.Silver;
            this.m_LiquidColor_ucTxtBox.PromptFont = new System.Drawing.Font("微软雅黑", 10F);
            this.m_LiquidColor_ucTxtBox.PromptText = "";
            this.m_LiquidColor_ucTxtBox.ReadOnly = false;
            this.m_LiquidColor_ucTxtBox.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.m_LiquidColor_ucTxtBox.RectWidth = 1;
            this.m_LiquidColor_ucTxtBox.RegexPattern = "";
            this.m_LiquidColor_ucTxtBox.SearchBtnImage = ((System.Drawing.Image)(resources.GetObject("m_LiquidColor_ucTxtBox.SearchBtnImage")));
            this.m_LiquidColor_ucTxtBox.Size = new System.Drawing.Size(93, 28);
            this.m_LiquidColor_ucTxtBox.TabIndex = 75;
            this.m_LiquidColor_ucTxtBox.txtInputTextChanged += new System.EventHandler(this.m_LiquidColor_ucTxtBox_txtInputTextChanged);
            this.m_LiquidColor_ucTxtBox.txtInputMouseDown += new System.Windows.Forms.MouseEventHandler(this.m_LiquidColor_ucTxtBox_txtInputMouseDown);
            this.m_LiquidColor_ucTxtBox.txtInputMouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.m_LiquidColor_ucTxtBox_txtInputMouseDoubleClick);
            // 
            // m_ValueIO_ucTxtBox
            // 
            this.m_ValueIO_ucTxtBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ValueIO_ucTxtBox.BackColor = System.Drawing.Color.Transparent;
            this.m_ValueIO_ucTxtBox.ClearBtnImage = ((System.Drawing.Image)(resources.GetObject("m_ValueIO_ucTxtBox.ClearBtnImage")));
            this.m_ValueIO_ucTxtBox.ConerRadius = 5;
            this.m_ValueIO_ucTxtBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.m_ValueIO_ucTxtBox.DecLength = 2;
            this.m_ValueIO_ucTxtBox.FillColor = System.Drawing.Color.White;
            this.m_ValueIO_ucTxtBox.FocusBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))));
            this.m_ValueIO_ucTxtBox.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.m_ValueIO_ucTxtBox.InputText = "";
            this.m_ValueIO_ucTxtBox.InputType = SyvaNex.Gui.ThirdParty.HZHControls.TextInputType.NotControl;
            this.m_ValueIO_ucTxtBox.IsFocusColor = true;
            this.m_ValueIO_ucTxtBox.IsRadius = true;
            this.m_ValueIO_ucTxtBox.IsShowClearBtn = false;
            this.m_ValueIO_ucTxtBox.IsShowKeyboard = false;
            this.m_ValueIO_ucTxtBox.IsShowRect = true;
            this.m_ValueIO_ucTxtBox.IsShowSearchBtn = true;
            this.m_ValueIO_ucTxtBox.KeyBoardType = SyvaNex.Gui.ThirdParty.HZHControls.Controls.KeyBoardType.Full;
            this.m_ValueIO_ucTxtBox.KeybordBtnImage = ((System.Drawing.Image)(resources.GetObject("m_ValueIO_ucTxtBox.KeybordBtnImage")));
            this.m_ValueIO_ucTxtBox.Location = new System.Drawing.Point(11, 27);
            this.m_ValueIO_ucTxtBox.Margin = new System.Windows.Forms.Padding(2);
            this.m_ValueIO_ucTxtBox.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.m_ValueIO_ucTxtBox.MinValue = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.m_ValueIO_ucTxtBox.Multiline = false;
            this.m_ValueIO_ucTxtBox.Name = "m_ValueIO_ucTxtBox";
            this.m_ValueIO_ucTxtBox.Padding = new System.Windows.Forms.Padding(5);
            this.m_ValueIO_ucTxtBox.PasswordChar = '\0';
            this.m_ValueIO_ucTxtBox.PromptColor = System.Drawing.Color.Silver;
            this.m_ValueIO_ucTxtBox.PromptFont = new System.Drawing.Font("微软雅黑", 10F);
            this.m_ValueIO_ucTxtBox.PromptText = "";
            this.m_ValueIO_ucTxtBox.ReadOnly = false;
            this.m_ValueIO_ucTxtBox.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.m_ValueIO_ucTxtBox.RectWidth = 1;
            this.m_ValueIO_ucTxtBox.RegexPattern = "";
            this.m_ValueIO_ucTxtBox.SearchBtnImage = ((System.Drawing.Image)(resources.GetObject("m_ValueIO_ucTxtBox.SearchBtnImage")));
            this.m_ValueIO_ucTxtBox.Size = new System.Drawing.Size(220, 30);
            this.m_ValueIO_ucTxtBox.TabIndex = 55;
            this.m_ValueIO_ucTxtBox.SearchClick += new System.EventHandler(this.m_ValueIO_ucTxtBox_SearchClick);
            this.m_ValueIO_ucTxtBox.txtInputClick += new System.EventHandler(this.m_ValueIO_ucTxtBox_Click);
            // 
            // m_AlarmIO_Label
            // 
            this.m_AlarmIO_Label.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.m_AlarmIO_Label.Location = new System.Drawing.Point(9, 59);
            this.m_AlarmIO_Label.Margin = new System.Windows.Forms.Padding(0);
            this.m_AlarmIO_Label.Name = "m_AlarmIO_Label";
            this.m_AlarmIO_Label.Size = new System.Drawing.Size(104, 20);
            this.m_AlarmIO_Label.TabIndex = 2;
            this.m_AlarmIO_Label.Text = "Alarm IO:";
            this.m_AlarmIO_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_AlarmIO_ucTxtBox
            // 
            this.m_AlarmIO_ucTxtBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_AlarmIO_ucTxtBox.BackColor = System.Drawing.Color.Transparent;
            this.m_AlarmIO_ucTxtBox.ClearBtnImage = ((System.Drawing.Image)(resources.GetObject("m_AlarmIO_ucTxtBox.ClearBtnImage")));
            this.m_AlarmIO_ucTxtBox.ConerRadius = 5;
            this.m_AlarmIO_ucTxtBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.m_AlarmIO_ucTxtBox.DecLength = 2;
            this.m_AlarmIO_ucTxtBox.FillColor = System.Drawing.Color.White;
            this.m_AlarmIO_ucTxtBox.FocusBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))));
            this.m_AlarmIO_ucTxtBox.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.m_AlarmIO_ucTxtBox.InputText = "";
            this.m_AlarmIO_ucTxtBox.InputType = SyvaNex.Gui.ThirdParty.HZHControls.TextInputType.NotControl;
            this.m_AlarmIO_ucTxtBox.IsFocusColor = true;
            this.m_AlarmIO_ucTxtBox.IsRadius = true;
            this.m_AlarmIO_ucTxtBox.IsShowClearBtn = false;
            this.m_AlarmIO_ucTxtBox.IsShowKeyboard = false;
            this.m_AlarmIO_ucTxtBox.IsShowRect = true;
            this.m_AlarmIO_ucTxtBox.IsShowSearchBtn = true;
            this.m_AlarmIO_ucTxtBox.KeyBoardType = SyvaNex.Gui.ThirdParty.HZHControls.Controls.KeyBoardType.Full;
            this.m_AlarmIO_ucTxtBox.KeybordBtnImage = ((System.Drawing.Image)(resources.GetObject("m_AlarmIO_ucTxtBox.KeybordBtnImage")));
            this.m_AlarmIO_ucTxtBox.Location = new System.Drawing.Point(11, 81);
            this.m_AlarmIO_ucTxtBox.Margin = new System.Windows.Forms.Padding(2);
            this.m_AlarmIO_ucTxtBox.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.m_AlarmIO_ucTxtBox.MinValue = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.m_AlarmIO_ucTxtBox.Multiline = false;
            this.m_AlarmIO_ucTxtBox.Name = "m_AlarmIO_ucTxtBox";
            this.m_AlarmIO_ucTxtBox.Padding = new System.Windows.Forms.Padding(5);
            this.m_AlarmIO_ucTxtBox.PasswordChar = '\0';
            this.m_AlarmIO_ucTxtBox.PromptColor = System.Drawing.Color.Silver;
            this.m_AlarmIO_ucTxtBox.PromptFont = new System.Drawing.Font("微软雅黑", 10F);
            this.m_AlarmIO_ucTxtBox.PromptText = "";
            this.m_AlarmIO_ucTxtBox.ReadOnly = false;
            this.m_AlarmIO_ucTxtBox.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.m_AlarmIO_ucTxtBox.RectWidth = 1;
            this.m_AlarmIO_ucTxtBox.RegexPattern = "";
            this.m_AlarmIO_ucTxtBox.SearchBtnImage = ((System.Drawing.Image)(resources.GetObject("m_AlarmIO_ucTxtBox.SearchBtnImage")));
            this.m_AlarmIO_ucTxtBox.Size = new System.Drawing.Size(220, 30);
            this.m_AlarmIO_ucTxtBox.TabIndex = 55;
            this.m_AlarmIO_ucTxtBox.SearchClick += new System.EventHandler(this.m_AlarmIO_ucTxtBox_SearchClick);
            this.m_AlarmIO_ucTxtBox.txtInputClick += new System.EventHandler(this.m_AlarmIO_ucTxtBox_Click);
            // 
            // m_MaxValue_Label
            // 
            this.m_MaxValue_Label.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.m_MaxValue_Label.Location = new System.Drawing.Point(5, 378);
            this.m_MaxValue_Label.Margin = new System.Windows.Forms.Padding(0);
            this.m_MaxValue_Label.Name = "m_MaxValue_Label";
            this.m_MaxValue_Label.Size = new System.Drawing.Size(102, 20);
            this.m_MaxValue_Label.TabIndex = 72;
            this.m_MaxValue_Label.Text = "Max Value:";
            this.m_MaxValue_Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_BottleColor_Label
            // 
            this.m_BottleColor_Label.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.m_BottleColor_Label.Location = new System.Drawing.Point(3, 312);
            this.m_BottleColor_Label.Name = "m_BottleColor_Label";
            this.m_BottleColor_Label.Size = new System.Drawing.Size(91, 25);
            this.m_BottleColor_Label.TabIndex = 74;
            this.m_BottleColor_Label.Text = "Bottle Color:";
            this.m_BottleColor_Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_BottleColor_ucTxtBox
            // 
            this.m_BottleColor_ucTxtBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_BottleColor_ucTxtBox.BackColor = System.Drawing.Color.White;
            this.m_BottleColor_ucTxtBox.ClearBtnImage = ((System.Drawing.Image)(resources.GetObject("m_BottleColor_ucTxtBox.ClearBtnImage")));
            this.m_BottleColor_ucTxtBox.ConerRadius = 5;
            this.m_BottleColor_ucTxtBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.m_BottleColor_ucTxtBox.DecLength = 2;
            this.m_BottleColor_ucTxtBox.FillColor = System.Drawing.Color.White;
            this.m_BottleColor_ucTxtBox.FocusBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))));
            this.m_BottleColor_ucTxtBox.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.m_BottleColor_ucTxtBox.InputText = "";
            this.m_BottleColor_ucTxtBox.InputType = SyvaNex.Gui.ThirdParty.HZHControls.TextInputType.NotControl;
            this.m_BottleColor_ucTxtBox.IsFocusColor = true;
            this.m_BottleColor_ucTxtBox.IsRadius = true;
            this.m_BottleColor_ucTxtBox.IsShowClearBtn = false;
            this.m_BottleColor_ucTxtBox.IsShowKeyboard = false;
            this.m_BottleColor_ucTxtBox.IsShowRect = true;
            this.m_BottleColor_ucTxtBox.IsShowSearchBtn = false;
            this.m_BottleColor_ucTxtBox.KeyBoardType = SyvaNex.Gui.ThirdParty.HZHControls.Controls.KeyBoardType.AlphabetOnly;
            this.m_BottleColor_ucTxtBox.KeybordBtnImage = ((System.Drawing.Image)(resources.GetObject("m_BottleColor_ucTxtBox.KeybordBtnImage")));
            this.m_BottleColor_ucTxtBox.Location = new System.Drawing.Point(138, 311);
            this.m_BottleColor_ucTxtBox.Margin = new System.Windows.Forms.Padding(2);
            this.m_BottleColor_ucTxtBox.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.m_BottleColor_ucTxtBox.MinValue = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.m_BottleColor_ucTxtBox.Multiline = false;
            this.m_BottleColor_ucTxtBox.Name = "m_BottleColor_ucTxtBox";
            this.m_BottleColor_ucTxtBox.Padding = new System.Windows.Forms.Padding(5);
            this.m_BottleColor_ucTxtBox.PasswordChar = '\0';
            this.m_BottleColor_ucTxtBox.PromptColor = System.Drawing.Color.Silver;
            this.m_BottleColor_ucTxtBox.PromptFont = new System.Drawing.Font("微软雅黑", 10F);
            this.m_BottleColor_ucTxtBox.PromptText = "";
            this.m_BottleColor_ucTxtBox.ReadOnly = false;
            this.m_BottleColor_ucTxtBox.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.m_BottleColor_ucTxtBox.RectWidth = 1;
            this.m_BottleColor_ucTxtBox.RegexPattern = "";
            this.m_BottleColor_ucTxtBox.SearchBtnImage = ((System.Drawing.Image)(resources.GetObject("m_BottleColor_ucTxtBox.SearchBtnImage")));
            this.m_BottleColor_ucTxtBox.Size = new System.Drawing.Size(93, 28);
            this.m_BottleColor_ucTxtBox.TabIndex = 75;
            this.m_BottleColor_ucTxtBox.txtInputTextChanged += new System.EventHandler(this.m_BottleColor_ucTxtBox_txtInputTextChanged);
            this.m_BottleColor_ucTxtBox.txtInputMouseDown += new System.Windows.Forms.MouseEventHandler(this.m_BottleColor_ucTxtBox_txtInputMouseDown);
            this.m_BottleColor_ucTxtBox.txtInputMouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.m_BottleColor_ucTxtBox_txtInputMouseDoubleClick);
            // 
            // m_BottleColor_ucBtn
            // 
            this.m_BottleColor_ucBtn.BackColor = System.Drawing.Color.White;
            this.m_BottleColor_ucBtn.BtnBackColor = System.Drawing.Color.White;
            this.m_BottleColor_ucBtn.BtnFont = new System.Drawing.Font("微软雅黑", 10F);
            this.m_BottleColor_ucBtn.BtnForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.m_BottleColor_ucBtn.BtnText = "+";
            this.m_BottleColor_ucBtn.ConerRadius = 5;
            this.m_BottleColor_ucBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_BottleColor_ucBtn.EnabledMouseEffect = false;
            this.m_BottleColor_ucBtn.FillColor = System.Drawing.Color.White;
            this.m_BottleColor_ucBtn.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.m_BottleColor_ucBtn.ForeColor = System.Drawing.Color.White;
            this.m_BottleColor_ucBtn.Image = null;
            this.m_BottleColor_ucBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_BottleColor_ucBtn.ImageFontIcons = null;
            this.m_BottleColor_ucBtn.IsRadius = true;
            this.m_BottleColor_ucBtn.IsShowRect = true;
            this.m_BottleColor_ucBtn.IsShowTips = false;
            this.m_BottleColor_ucBtn.Location = new System.Drawing.Point(97, 311);
            this.m_BottleColor_ucBtn.Margin = new System.Windows.Forms.Padding(2);
            this.m_BottleColor_ucBtn.Name = "m_BottleColor_ucBtn";
            this.m_BottleColor_ucBtn.RectColor = System.Drawing.Color.Gainsboro;
            this.m_BottleColor_ucBtn.RectWidth = 1;
            this.m_BottleColor_ucBtn.Size = new System.Drawing.Size(40, 28);
            this.m_BottleColor_ucBtn.TabIndex = 76;
            this.m_BottleColor_ucBtn.TabStop = false;
            this.m_BottleColor_ucBtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_BottleColor_ucBtn.TipsColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(30)))), ((int)(((byte)(99)))));
            this.m_BottleColor_ucBtn.TipsText = "";
            this.m_BottleColor_ucBtn.BtnClick += new System.EventHandler(this.m_BottleColor_ucBtn_BtnClick);
            // 
            // m_MouthColor_Label
            // 
            this.m_MouthColor_Label.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.m_MouthColor_Label.Location = new System.Drawing.Point(3, 344);
            this.m_MouthColor_Label.Name = "m_MouthColor_Label";
            this.m_MouthColor_Label.Size = new System.Drawing.Size(91, 25);
            this.m_MouthColor_Label.TabIndex = 74;
            this.m_MouthColor_Label.Text = "Mouth Color:";
            this.m_MouthColor_Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_MouthColor_ucTxtBox
            // 
            this.m_MouthColor_ucTxtBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_MouthColor_ucTxtBox.BackColor = System.Drawing.Color.White;
            this.m_MouthColor_ucTxtBox.ClearBtnImage = ((System.Drawing.Image)(resources.GetObject("m_MouthColor_ucTxtBox.ClearBtnImage")));
            this.m_MouthColor_ucTxtBox.ConerRadius = 5;
            this.m_MouthColor_ucTxtBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.m_MouthColor_ucTxtBox.DecLength = 2;
            this.m_MouthColor_ucTxtBox.FillColor = System.Drawing.Color.White;
            this.m_MouthColor_ucTxtBox.FocusBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))));
            this.m_MouthColor_ucTxtBox.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.m_MouthColor_ucTxtBox.InputText = "";
            this.m_MouthColor_ucTxtBox.InputType = SyvaNex.Gui.ThirdParty.HZHControls.TextInputType.NotControl;
            this.m_MouthColor_ucTxtBox.IsFocusColor = true;
            this.m_MouthColor_ucTxtBox.IsRadius = true;
            this.m_MouthColor_ucTxtBox.IsShowClearBtn = false;
            this.m_MouthColor_ucTxtBox.IsShowKeyboard = false;
            this.m_MouthColor_ucTxtBox.IsShowRect = true;
            this.m_MouthColor_ucTxtBox.IsShowSearchBtn = false;
            this.m_MouthColor_ucTxtBox.KeyBoardType = SyvaNex.Gui.ThirdParty.HZHControls.Controls.KeyBoardType.AlphabetOnly;
            this.m_MouthColor_ucTxtBox.KeybordBtnImage = ((System.Drawing.Image)(resources.GetObject("m_MouthColor_ucTxtBox.KeybordBtnImage")));
            this.m_MouthColor_ucTxtBox.Location = new System.Drawing.Point(138, 343);
            this.m_MouthColor_ucTxtBox.Margin = new System.Windows.Forms.Padding(2);
            this.m_MouthColor_ucTxtBox.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.m_MouthColor_ucTxtBox.MinValue = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.m_MouthColor_ucTxtBox.Multiline = false;
            this.m_MouthColor_ucTxtBox.Name = "m_MouthColor_ucTxtBox";
            this.m_MouthColor_ucTxtBox.Padding = new System.Windows.Forms.Padding(5);
            this.m_MouthColor_ucTxtBox.PasswordChar = '\0';
            this.m_MouthColor_ucTxtBox.PromptColor = System.Drawing.Color.Silver;
            this.m_MouthColor_ucTxtBox.PromptFont = new System.Drawing.Font("微软雅黑", 10F);
            this.m_MouthColor_ucTxtBox.PromptText = "";
            this.m_MouthColor_ucTxtBox.ReadOnly = false;
            this.m_MouthColor_ucTxtBox.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.m_MouthColor_ucTxtBox.RectWidth = 1;
            this.m_MouthColor_ucTxtBox.RegexPattern = "";
            this.m_MouthColor_ucTxtBox.SearchBtnImage = ((System.Drawing.Image)(resources.GetObject("m_MouthColor_ucTxtBox.SearchBtnImage")));
            this.m_MouthColor_ucTxtBox.Size = new System.Drawing.Size(93, 28);
            this.m_MouthColor_ucTxtBox.TabIndex = 75;
            this.m_MouthColor_ucTxtBox.txtInputTextChanged += new System.EventHandler(this.m_MouthColor_ucTxtBox_txtInputTextChanged);
            this.m_MouthColor_ucTxtBox.txtInputMouseDown += new System.Windows.Forms.MouseEventHandler(this.m_MouthColor_ucTxtBox_txtInputMouseDown);
            this.m_MouthColor_ucTxtBox.txtInputMouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.m_MouthColor_ucTxtBox_txtInputMouseDoubleClick);
            // 
            // m_MouthColor_ucBtn
            // 
            this.m_MouthColor_ucBtn.BackColor = System.Drawing.Color.White;
            this.m_MouthColor_ucBtn.BtnBackColor = System.Drawing.Color.White;
            this.m_MouthColor_ucBtn.BtnFont = new System.Drawing.Font("微软雅黑", 10F);
            this.m_MouthColor_ucBtn.BtnForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.m_MouthColor_ucBtn.BtnText = "+";
            this.m_MouthColor_ucBtn.ConerRadius = 5;
            this.m_MouthColor_ucBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_MouthColor_ucBtn.EnabledMouseEffect = false;
            this.m_MouthColor_ucBtn.FillColor = System.Drawing.Color.White;
            this.m_MouthColor_ucBtn.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.m_MouthColor_ucBtn.ForeColor = System.Drawing.Color.White;
            this.m_MouthColor_ucBtn.Image = null;
            this.m_MouthColor_ucBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_MouthColor_ucBtn.ImageFontIcons = null;
            this.m_MouthColor_ucBtn.IsRadius = true;
            this.m_MouthColor_ucBtn.IsShowRect = true;
            this.m_MouthColor_ucBtn.IsShowTips = false;
            this.m_MouthColor_ucBtn.Location = new System.Drawing.Point(97, 343);
            this.m_MouthColor_ucBtn.Margin = new System.Windows.Forms.Padding(2);
            this.m_MouthColor_ucBtn.Name = "m_MouthColor_ucBtn";
            this.m_MouthColor_ucBtn.RectColor = System.Drawing.Color.Gainsboro;
            this.m_MouthColor_ucBtn.RectWidth = 1;
            this.m_MouthColor_ucBtn.Size = new System.Drawing.Size(40, 28);
            this.m_MouthColor_ucBtn.TabIndex = 76;
            this.m_MouthColor_ucBtn.TabStop = false;
            this.m_MouthColor_ucBtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_MouthColor_ucBtn.TipsColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(30)))), ((int)(((byte)(99)))));
            this.m_MouthColor_ucBtn.TipsText = "";
            this.m_MouthColor_ucBtn.BtnClick += new System.EventHandler(this.m_MouthColor_ucBtn_BtnClick);
            // 
            // m_Direction_Label
            // 
            this.m_Direction_Label.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.m_Direction_Label.Location = new System.Drawing.Point(9, 113);
            this.m_Direction_Label.Margin = new System.Windows.Forms.Padding(0);
            this.m_Direction_Label.Name = "m_Direction_Label";
            this.m_Direction_Label.Size = new System.Drawing.Size(130, 20);
            this.m_Direction_Label.TabIndex = 78;
            this.m_Direction_Label.Text = "Direction:";
            this.m_Direction_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_Direction_ucCombox
            // 
            this.m_Direction_ucCombox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_Direction_ucCombox.BackColor = System.Drawing.Color.Transparent;
            this.m_Direction_ucCombox.BackColorExt = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.m_Direction_ucCombox.BoxStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.m_Direction_ucCombox.ConerRadius = 5;
            this.m_Direction_ucCombox.DropPanelHeight = 300;
            this.m_Direction_ucCombox.FillColor = System.Drawing.Color.White;
            this.m_Direction_ucCombox.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.m_Direction_ucCombox.IsRadius = true;
            this.m_Direction_ucCombox.IsShowRect = true;
            this.m_Direction_ucCombox.ItemFont = new System.Drawing.Font("微软雅黑", 10F);
            this.m_Direction_ucCombox.ItemHeight = 40;
            this.m_Direction_ucCombox.ItemWidth = 100;
            this.m_Direction_ucCombox.Location = new System.Drawing.Point(12, 135);
            this.m_Direction_ucCombox.Margin = new System.Windows.Forms.Padding(2);
            this.m_Direction_ucCombox.Name = "m_Direction_ucCombox";
            this.m_Direction_ucCombox.PromptColor = System.Drawing.Color.Silver;
            this.m_Direction_ucCombox.PromptFont = new System.Drawing.Font("微软雅黑", 10F);
            this.m_Direction_ucCombox.PromptText = "";
            this.m_Direction_ucCombox.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.m_Direction_ucCombox.RectWidth = 1;
            this.m_Direction_ucCombox.SelectedIndex = -1;
            this.m_Direction_ucCombox.SelectedValue = "";
            this.m_Direction_ucCombox.SelectFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))));
            this.m_Direction_ucCombox.Size = new System.Drawing.Size(219, 28);
            this.m_Direction_ucCombox.Source = null;
            this.m_Direction_ucCombox.TabIndex = 77;
            this.m_Direction_ucCombox.TextValue = null;
            this.m_Direction_ucCombox.TriangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))));
            this.m_Direction_ucCombox.txtInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.m_Direction_ucCombox.SelectedChangedEvent += new System.EventHandler(this.m_Direction_ucCombox_SelectedChangedEvent);
            // 
            // m_BottleNO_ucTxtBox
            // 
            this.m_BottleNO_ucTxtBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_BottleNO_ucTxtBox.BackColor = System.Drawing.Color.White;
            this.m_BottleNO_ucTxtBox.ClearBtnImage = ((System.Drawing.Image)(resources.GetObject("m_BottleNO_ucTxtBox.ClearBtnImage")));
            this.m_BottleNO_ucTxtBox.ConerRadius = 5;
            this.m_BottleNO_ucTxtBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.m_BottleNO_ucTxtBox.DecLength = 2;
            this.m_BottleNO_ucTxtBox.FillColor = System.Drawing.Color.White;
            this.m_BottleNO_ucTxtBox.FocusBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))));
            this.m_BottleNO_ucTxtBox.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.m_BottleNO_ucTxtBox.InputText = "";
            this.m_BottleNO_ucTxtBox.InputType = SyvaNex.Gui.ThirdParty.HZHControls.TextInputType.NotControl;
            this.m_BottleNO_ucTxtBox.IsFocusColor = true;
            this.m_BottleNO_ucTxtBox.IsRadius = true;
            this.m_BottleNO_ucTxtBox.IsShowClearBtn = false;
            this.m_BottleNO_ucTxtBox.IsShowKeyboard = false;
            this.m_BottleNO_ucTxtBox.IsShowRect = true;
            this.m_BottleNO_ucTxtBox.IsShowSearchBtn = false;
            this.m_BottleNO_ucTxtBox.KeyBoardType = SyvaNex.Gui.ThirdParty.HZHControls.Controls.KeyBoardType.Full;
            this.m_BottleNO_ucTxtBox.KeybordBtnImage = ((System.Drawing.Image)(resources.GetObject("m_BottleNO_ucTxtBox.KeybordBtnImage")));
            this.m_BottleNO_ucTxtBox.Location = new System.Drawing.Point(12, 188);
            this.m_BottleNO_ucTxtBox.Margin = new System.Windows.Forms.Padding(2);
            this.m_BottleNO_ucTxtBox.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.m_BottleNO_ucTxtBox.MinValue = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.m_BottleNO_ucTxtBox.Multiline = false;
            this.m_BottleNO_ucTxtBox.Name = "m_BottleNO_ucTxtBox";
            this.m_BottleNO_ucTxtBox.Padding = new System.Windows.Forms.Padding(5);
            this.m_BottleNO_ucTxtBox.PasswordChar = '\0';
            this.m_BottleNO_ucTxtBox.PromptColor = System.Drawing.Color.Silver;
            this.m_BottleNO_ucTxtBox.PromptFont = new System.Drawing.Font("微软雅黑", 10F);
            this.m_BottleNO_ucTxtBox.PromptText = "";
            this.m_BottleNO_ucTxtBox.ReadOnly = false;
            this.m_BottleNO_ucTxtBox.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.m_BottleNO_ucTxtBox.RectWidth = 1;
            this.m_BottleNO_ucTxtBox.RegexPattern = "";
            this.m_BottleNO_ucTxtBox.SearchBtnImage = ((System.Drawing.Image)(resources.GetObject("m_BottleNO_ucTxtBox.SearchBtnImage")));
            this.m_BottleNO_ucTxtBox.Size = new System.Drawing.Size(219, 28);
            this.m_BottleNO_ucTxtBox.TabIndex = 80;
            this.m_BottleNO_ucTxtBox.txtInputTextChanged += new System.EventHandler(this.m_BottleNO_ucTxtBox_txtInputTextChanged);
            // 
            // m_BottleNO_Label
            // 
            this.m_BottleNO_Label.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.m_BottleNO_Label.Location = new System.Drawing.Point(9, 166);
            this.m_BottleNO_Label.Name = "m_BottleNO_Label";
            this.m_BottleNO_Label.Size = new System.Drawing.Size(129, 20);
            this.m_BottleNO_Label.TabIndex = 79;
            this.m_BottleNO_Label.Text = "BottleNO:";
            this.m_BottleNO_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_BottleTitle_Label
            // 
            this.m_BottleTitle_Label.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.m_BottleTitle_Label.Location = new System.Drawing.Point(10, 218);
            this.m_BottleTitle_Label.Name = "m_BottleTitle_Label";
            this.m_BottleTitle_Label.Size = new System.Drawing.Size(129, 20);
            this.m_BottleTitle_Label.TabIndex = 79;
            this.m_BottleTitle_Label.Text = "BottleTitle:";
            this.m_BottleTitle_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_BottleTitle_ucTxtBox
            // 
            this.m_BottleTitle_ucTxtBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_BottleTitle_ucTxtBox.BackColor = System.Drawing.Color.White;
            this.m_BottleTitle_ucTxtBox.ClearBtnImage = ((System.Drawing.Image)(resources.GetObject("m_BottleTitle_ucTxtBox.ClearBtnImage")));
            this.m_BottleTitle_ucTxtBox.ConerRadius = 5;
            this.m_BottleTitle_ucTxtBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.m_BottleTitle_ucTxtBox.DecLength = 2;
            this.m_BottleTitle_ucTxtBox.FillColor = System.Drawing.Color.White;
            this.m_BottleTitle_ucTxtBox.FocusBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))));
            this.m_BottleTitle_ucTxtBox.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.m_BottleTitle_ucTxtBox.InputText = "";
            this.m_BottleTitle_ucTxtBox.InputType = SyvaNex.Gui.ThirdParty.HZHControls.TextInputType.NotControl;
            this.m_BottleTitle_ucTxtBox.IsFocusColor = true;
            this.m_BottleTitle_ucTxtBox.IsRadius = true;
            this.m_BottleTitle_ucTxtBox.IsShowClearBtn = false;
            this.m_BottleTitle_ucTxtBox.IsShowKeyboard = false;
            this.m_BottleTitle_ucTxtBox.IsShowRect = true;
            this.m_BottleTitle_ucTxtBox.IsShowSearchBtn = false;
            this.m_BottleTitle_ucTxtBox.KeyBoardType = SyvaNex.Gui.ThirdParty.HZHControls.Controls.KeyBoardType.Full;
            this.m_BottleTitle_ucTxtBox.KeybordBtnImage = ((System.Drawing.Image)(resources.GetObject("m_BottleTitle_ucTxtBox.KeybordBtnImage")));
            this.m_BottleTitle_ucTxtBox.Location = new System.Drawing.Point(11, 240);
            this.m_BottleTitle_ucTxtBox.Margin = new System.Windows.Forms.Padding(2);
            this.m_BottleTitle_ucTxtBox.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.m_BottleTitle_ucTxtBox.MinValue = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.m_BottleTitle_ucTxtBox.Multiline = false;
            this.m_BottleTitle_ucTxtBox.Name = "m_BottleTitle_ucTxtBox";
            this.m_BottleTitle_ucTxtBox.Padding = new System.Windows.Forms.Padding(5);
            this.m_BottleTitle_ucTxtBox.PasswordChar = '\0';
            this.m_BottleTitle_ucTxtBox.PromptColor = System.Drawing.Color.Silver;
            this.m_BottleTitle_ucTxtBox.PromptFont = new System.Drawing.Font("微软雅黑", 10F);
            this.m_BottleTitle_ucTxtBox.PromptText = "";
            this.m_BottleTitle_ucTxtBox.ReadOnly = false;
            this.m_BottleTitle_ucTxtBox.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.m_BottleTitle_ucTxtBox.RectWidth = 1;
            this.m_BottleTitle_ucTxtBox.RegexPattern = "";
            this.m_BottleTitle_ucTxtBox.SearchBtnImage = ((System.Drawing.Image)(resources.GetObject("m_BottleTitle_ucTxtBox.SearchBtnImage")));
            this.m_BottleTitle_ucTxtBox.Size = new System.Drawing.Size(219, 28);
            this.m_BottleTitle_ucTxtBox.TabIndex = 80;
            this.m_BottleTitle_ucTxtBox.txtInputTextChanged += new System.EventHandler(this.m_BottleTitle_ucTxtBox_txtInputTextChanged);
            // 
            // m_MaxValue_ucTxtBox
            // 
            this.m_MaxValue_ucTxtBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_MaxValue_ucTxtBox.BtnAddImage = ((System.Drawing.Image)(resources.GetObject("m_MaxValue_ucTxtBox.BtnAddImage")));
            this.m_MaxValue_ucTxtBox.BtnMinusImage = ((System.Drawing.Image)(resources.GetObject("m_MaxValue_ucTxtBox.BtnMinusImage")));
            this.m_MaxValue_ucTxtBox.ConerRadius = 24;
            this.m_MaxValue_ucTxtBox.FillColor = System.Drawing.Color.Transparent;
            this.m_MaxValue_ucTxtBox.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.m_MaxValue_ucTxtBox.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.m_MaxValue_ucTxtBox.InputType = SyvaNex.Gui.ThirdParty.HZHControls.TextInputType.Number;
            this.m_MaxValue_ucTxtBox.IsNumCanInput = true;
            this.m_MaxValue_ucTxtBox.IsRadius = false;
            this.m_MaxValue_ucTxtBox.IsShowRect = false;
            this.m_MaxValue_ucTxtBox.KeyBoardType = SyvaNex.Gui.ThirdParty.HZHControls.Controls.KeyBoardType.Number;
            this.m_MaxValue_ucTxtBox.Location = new System.Drawing.Point(111, 378);
            this.m_MaxValue_ucTxtBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.m_MaxValue_ucTxtBox.MaxValue = new decimal(new int[] {
            1920,
            0,
            0,
            0});
            this.m_MaxValue_ucTxtBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.m_MaxValue_ucTxtBox.Name = "m_MaxValue_ucTxtBox";
            this.m_MaxValue_ucTxtBox.Num = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.m_MaxValue_ucTxtBox.Padding = new System.Windows.Forms.Padding(2);
            this.m_MaxValue_ucTxtBox.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.m_MaxValue_ucTxtBox.RectWidth = 1;
            this.m_MaxValue_ucTxtBox.Size = new System.Drawing.Size(120, 25);
            this.m_MaxValue_ucTxtBox.TabIndex = 73;
            this.m_MaxValue_ucTxtBox.NumChanged += new System.EventHandler(this.m_MaxValue_ucTxtBox_NumChanged);
            // 
            // BottlePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(242, 430);
            this.Controls.Add(this.m_BottleTitle_ucTxtBox);
            this.Controls.Add(this.m_BottleNO_ucTxtBox);
            this.Controls.Add(this.m_BottleTitle_Label);
            this.Controls.Add(this.m_BottleNO_Label);
            this.Controls.Add(this.m_Direction_Label);
            this.Controls.Add(this.m_Direction_ucCombox);
            this.Controls.Add(this.m_MouthColor_ucBtn);
            this.Controls.Add(this.m_MouthColor_ucTxtBox);
            this.Controls.Add(this.m_BottleColor_ucBtn);
            this.Controls.Add(this.m_BottleColor_ucTxtBox);
            this.Controls.Add(this.m_MouthColor_Label);
            this.Controls.Add(this.m_LiquidColor_ucBtn);
            this.Controls.Add(this.m_BottleColor_Label);
            this.Controls.Add(this.m_LiquidColor_ucTxtBox);
            this.Controls.Add(this.m_LiquidColor_Label);
            this.Controls.Add(this.m_MaxValue_ucTxtBox);
            this.Controls.Add(this.m_MaxValue_Label);
            this.Controls.Add(this.m_AlarmIO_ucTxtBox);
            this.Controls.Add(this.m_ValueIO_ucTxtBox);
            this.Controls.Add(this.m_AlarmIO_Label);
            this.Controls.Add(this.m_ValueIO_Label);
            this.Name = "BottlePanel";
            this.Text = "BottlePanel";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
