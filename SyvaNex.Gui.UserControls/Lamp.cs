/*
 * Binds a signal-lamp widget to a digital IO point and, optionally, an alarm point, and renders it
 * with an inner UCSignalLamp. Settings come in as XML attribute strings through the Set* methods
 * and go back out through the matching Get* methods, so saving and reloading gives the same
 * attribute set. Once the value point is bound, RefreshTickSub polls both points and pushes
 * changes to the lamp through BeginInvoke. In simulation mode a click writes the bound point. All
 * Lamp instances share one property panel through a static field.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Collections.Generic;

using SyvaNex.Gui.MainTool;
using SyvaNex.Gui.ThirdParty.HZHControls.Controls;
using SyvaNex.AlmeLor;

namespace SyvaNex.Gui.UserControls
{
    public partial class Lamp : ControlBase, IControlBase
    {
        /// <summary>
        /// Static, so every Lamp shares the single panel that GetPropertyPanel creates lazily the
        /// first time it is called.
        /// </summary>
        public static LampPanel m_LampPanel;

        /// <summary>
        /// Index of the bound digital point; -1 means unbound, which makes RefreshTickSub do
        /// nothing and GetValueIO return an empty name.
        /// </summary>
        private int Address_D_ValueIO;

        /// <summary>
        /// Index of the alarm point; -1 means no alarm is read, and m_Alarm keeps whatever value it
        /// last held.
        /// </summary>
        private int Address_D_AlarmIO;

        /// <summary>
        /// Parsed lamp colors by key; key "0" is the normal color that RefreshTickSub restores
        /// after an alarm clears.
        /// </summary>
        public Dictionary<string, Color> _lampColorArray;

        public Lamp()
        {
            // Both points start unbound until SetValueIO and SetAlarmIO run.
            this.Address_D_ValueIO = -1;
            this.Address_D_AlarmIO = -1;

            _lampColorArray = new Dictionary<string, Color>();
            // With blinking enabled and no blinkerValue attribute, a value of exactly 1 blinks.
            this.m_BlinkerValue = 1;
            // Starting empty means the first SetLampColor call always parses, even when it is
            // given an empty string.
            m_lampColorString = string.Empty;
            

            base.SetStyle(ControlStyles.UserPaint |
                       ControlStyles.Opaque |
                       ControlStyles.ResizeRedraw |
                       ControlStyles.UserMouse |
                       ControlStyles.SupportsTransparentBackColor |
                       ControlStyles.AllPaintingInWmPaint, true);
            InitializeComponent();

            // The inner lamp covers the control, so its mouse events are forwarded to the base
            // handlers so that clicking and dragging work on the lamp itself.
            m_Lamp.MouseDown += MouseDownHandler;
            m_Lamp.MouseUp += MouseUpHandler;
            m_Lamp.MouseMove += MouseMoveHandler;
            m_Lamp.MouseClick += MouseClickHandler;
            m_Lamp.MouseLeave += MouseLeaveHandler;
        }

        /// <summary>
        /// Clicks only write the signal in simulation mode. The point's own name goes with it, to
        /// name the point in the write.
        /// </summary>
        protected override void OnMouseClickCallBack(object sender, MouseEventArgs e)
        {
            if (JSeqCon.JSystem_Get_Simulation())
            {
                string message = string.Empty;
                JSeqCon2.JIO_Write(this, this.Address_D_ValueIO, IO_TYPE.eDIGITAL, this.GetValueIO(), ref message);
            }
        }

        public override XmlElement SetXmlConfigration(string xmlStr, string nodeStr)
        {
            var _Node = base.SetXmlConfigration(xmlStr, nodeStr);

            // This sets attributes in order, then fixes the size and repaints once at the end.
            SetValueIO(_Node.GetAttribute("valueIO"));
            SetAlarmIO(_Node.GetAttribute("alarmIO"));
            SetHighlight(_Node.GetAttribute("highlight"));
            SetLampBorder(_Node.GetAttribute("lampBorder"));
            SetLampColor(_Node.GetAttribute("lampColor"));
            SetBlinkerEnabled(_Node.GetAttribute("blinkerEnable"));
            SetBlinkerRate(_Node.GetAttribute("blinkerRate"));
            SetBlinkerValue(_Node.GetAttribute("blinkerValue"));
            SetLampStyle(_Node.GetAttribute("lampStyle"));

            // The size is reapplied after the attributes so the inner lamp is inset by the border
            // thickness that base loaded.
            this.SetSize(base.Width, base.Height);
            LampRefresh();

            return _Node;
        }

        public override string GetXmlConfigration()
        {
            string _xmlStr = string.Empty;

            _xmlStr += string.Format(" valueIO=\"{0}\"", GetValueIO());
            _xmlStr += string.Format(" alarmIO=\"{0}\"", GetAlarmIO());
            _xmlStr += string.Format(" highlight=\"{0}\"", GetHighlight());
            _xmlStr += string.Format(" lampBorder=\"{0}\"", GetLampBorder());
            _xmlStr += string.Format(" lampColor=\"{0}\"", GetLampColor());
            _xmlStr += string.Format(" blinkerEnable=\"{0}\"", GetBlinkerEnabled());
            _xmlStr += string.Format(" blinkerRate=\"{0}\"", GetBlinkerRate());
            _xmlStr += string.Format(" blinkerValue=\"{0}\"", GetBlinkerValue());
            _xmlStr += string.Format(" lampStyle=\"{0}\"", GetLampStyle());

            // Attribute names match those read in SetXmlConfigration, so the output can be loaded
            // back; bools format as "True"/"False" and the style as its enum name, and the setters
            // accept both.
            return string.Format("<Lamp {0} {1}/>", base.GetXmlContent(), _xmlStr);
        }

        public override void SetSize(int width, int height)
        {
            // Clamps each side to at least 10 pixels, so 5x40 becomes 10x40.
            if (width < 10)
            {
                width = 10;
            }
            if (height < 10)
            {
                height = 10;
            }
            base.SetSize(width, height);

            // Uses the border thickness, or 1 when there is no border; at 60x60 with no border the
            // lamp sits at (1,1) and is 58x58.
            var inset = base.GetBorderThickness() > 0 ? base.GetBorderThickness() : 1;

            m_Lamp.Location = new Point(inset, inset);
            m_Lamp.Size = new Size(base.Width - (inset * 2), base.Height - (inset * 2));
        }

        public override void SetDragEnable(bool enable)
        {
            // While dragging, the lamp is undocked and inset by SetSize; otherwise it fills the
            // control.
            if (enable)
            {
                m_Lamp.Dock = DockStyle.None;
                this.SetSize(base.Width, base.Height);
            }
            else
            {
                m_Lamp.Dock = DockStyle.Fill;
            }
            base.SetDragEnable(enable);
        }

        public override void SetBackColor(string colorstr)
        {
            base.SetBackColor(colorstr);
            // Copies the base background color stored under key "0" onto the inner lamp so the two
            // match.
            m_Lamp.BackColor = m_backColorArray["0"];
        }

        public void SetValueIO(string valueiostr)
        {
            // Unlike SetAlarmIO, the name is not trimmed before lookup. XmlElement.GetAttribute
            // returns an empty string for a missing attribute, which unbinds the point here.
            if (valueiostr != "")
            {
                this.Address_D_ValueIO = JSeqCon.JIO_Find_Point(IO_TYPE.eDIGITAL, valueiostr);
                m_isClickable = true;
            }
            else
            {
                this.Address_D_ValueIO = -1;
                this.Cursor = Cursors.Default;
                m_Lamp.Cursor = Cursors.Default;
                m_isClickable = false;
            }
        }

        public string GetValueIO()
        {
            string iostr = string.Empty;
            if (this.Address_D_ValueIO >= 0)
            {
                iostr = JSeqCon.JDigital_Get_Name(this.Address_D_ValueIO);
            }
            return iostr;
        }

        public void SetAlarmIO(string alarmiostr)
        {
            if (alarmiostr != "")
            {
                alarmiostr = alarmiostr.Trim();
                this.Address_D_AlarmIO = JSeqCon.JIO_Find_Point(IO_TYPE.eDIGITAL, alarmiostr);
            }
            else
            {
                this.Address_D_AlarmIO = -1;
            }
        }

        public string GetAlarmIO()
        {
            string alarmstr = string.Empty;
            if (this.Address_D_AlarmIO >= 0)
            {
                alarmstr = JSeqCon.JDigital_Get_Name(this.Address_D_AlarmIO);
            }
            return alarmstr;
        }

        public void SetLampColor(string colorstr)
        {
            // Parsing is skipped only when the string is the same and not empty; an empty string
            // always re-parses to the default.
            if (this.m_lampColorString == colorstr && colorstr != string.Empty)
            {
                // 不做工作
                return;
            }

            this.m_lampColorString = colorstr;

            // An empty or unparsable string uses the default pair "#007F00|Lime".
            ParseTool.ParseColor(ref _lampColorArray, this.m_lampColorString, "#007F00|Lime");

            // Ensures a second entry exists, so a single configured color gets Red added under key
            // "1".
            if (_lampColorArray.Count <= 1)
            {
                _lampColorArray.Add("1", Color.Red);
            }

            this.m_Lamp.LampColor = _lampColorArray.Values.ToArray();
        }

        public string GetLampColor()
        {
            if (this.m_lampColorString != string.Empty)
            {
                return this.m_lampColorString;
            }

            // With no stored string, the text is rebuilt from the dictionary.
            return ParseTool.GetParseColorStr(_lampColorArray, "#007F00|Lime");
        }

        public void SetHighlight(string highlightstr)
        {
            // "true" in any case, or "1", turns highlight on; anything else, including a missing
            // attribute, turns it off.
            if (highlightstr.ToLower() == "true" || highlightstr == "1")
            {
                m_Lamp.IsHighlight = true;
            }
            else
            {
                m_Lamp.IsHighlight = false;
            }
        }

        public bool GetHighlight()
        {
            return m_Lamp.IsHighlight;
        }

        public void SetLampBorder(string lampborderstr)
        {
            // Only "false" in any case hides the border; a missing attribute leaves it shown.
            if (lampborderstr.ToLower() == "false")
            {
                this.m_Lamp.IsShowBorder = false;
            }
            else
            {
                this.m_Lamp.IsShowBorder = true;
            }
        }

        public bool GetLampBorder()
        {
            return this.m_Lamp.IsShowBorder;
        }

        public void SetLampStyle(string stylestr)
        {
            // A missing attribute gives Circle; any string other than "Circle" or "Square" leaves
            // the current style unchanged.
            if (stylestr == string.Empty)
            {
                m_Lamp.LampStyle = LampStyle.Circle;
            }
            else if (stylestr == "Circle")
            {
                m_Lamp.LampStyle = LampStyle.Circle;
            }
            else if (stylestr == "Square")
            {
                m_Lamp.LampStyle = LampStyle.Square;
            }
        }

        public LampStyle GetLampStyle()
        {
            return m_Lamp.LampStyle;
        }

        public void SetBlinkerRate(string blinkerratestr)
        {
            int out_blinkerrate = 0;
            // A non-numeric or missing value leaves the rate as it was.
            if (int.TryParse(blinkerratestr, out out_blinkerrate))
            {
                this.m_BlinkerRate = out_blinkerrate;
            }
        }

        public int GetBlinkerRate()
        {
            return this.m_BlinkerRate;
        }

        public void SetBlinkerEnabled(string boolstr)
        {
            if (boolstr.ToLower() == "true" || boolstr == "1")
            {
                this.m_BlinkerEnabled = true;
            }
            else
            {
                this.m_BlinkerEnabled = false;
            }
        }

        public bool GetBlinkerEnabled()
        {
            return this.m_BlinkerEnabled;
        }

        /// <summary>
        /// 设置闪烁设定值
        /// </summary>
        public void SetBlinkerValue(string blinkervaluestr)
        {
            int out_blinkervalue = 0;
            // As with the rate, a string that does not parse leaves the previous value in place.
            if (int.TryParse(blinkervaluestr, out out_blinkervalue))
            {
                this.m_BlinkerValue = out_blinkervalue;
            }
        }

        /// <summary>
        /// 获取闪烁设定值
        /// </summary>
        public int GetBlinkerValue()
        {
            return this.m_BlinkerValue;
        }

        /// <summary>
        /// 执行lamp的刷新
        /// </summary>
        public void LampRefresh()
        {
            m_Lamp.Refresh();
        }

        public override void RefreshTickSub(object state)
        {
            // An unbound lamp is never polled or updated.
            if (this.Address_D_ValueIO < 0)
            {
                return;
            }

            var _needflush = false;
            JSeqCon.JDigital_Read(this.Address_D_ValueIO, ref m_Value);
            if (this.Address_D_AlarmIO >= 0)
            {
                // The alarm is read only when bound; otherwise the last value is kept.
                this.m_Alarm = JSeqCon.JDigital_Read(this.Address_D_AlarmIO);
            }

            // UI work happens only when the value or alarm changed since the last tick; a value
            // that stays 0 from the start never triggers a repaint.
            if (m_Value != m_LastValue ||
                m_Alarm != m_LastAlarm)
            {
                _needflush = true;
                m_LastValue = m_Value;
                m_LastAlarm = m_Alarm;
            }

            if (!_needflush)
            {
                return;
            }

            var _signalValue = 0;
            var _twinkleSpeed = 0;
            var _color = Color.Empty;

            // Any positive reading lights the lamp, so 1, 2 and 5 all map to 1.
            if (m_Value > 0)
            {
                _signalValue = 1;
            }
            else
            {
                _signalValue = 0;
            }

            // Blinking needs the lamp lit, blinking enabled, and an exact match with the blink
            // value. With blink value 2 and rate 500, a reading of 2 blinks at 500, a reading of 1
            // stays lit, and 0 is off.
            if (_signalValue == 0)
            {
                _twinkleSpeed = 0;
            }
            else
            {
                if (!m_BlinkerEnabled)
                {
                    _twinkleSpeed = 0;
                }
                else
                {
                    if (m_Value == m_BlinkerValue)
                    {
                        _twinkleSpeed = m_BlinkerRate;
                    }
                    else
                    {
                        _twinkleSpeed = 0;
                    }
                }
            }

            // An alarm of exactly 1 forces red. Otherwise, if the lamp is still red, the normal
            // color from key "0" is restored. In any other case _color stays Empty and the color
            // is left alone.
            if (m_Alarm == 1)
            {
                _color = Color.Red;
            }
            else
            {
                if (m_Lamp.LampColor[0] == Color.Red)
                {
                    _color = _lampColorArray["0"];
                }
            }

            // The computed values are passed as arguments, and BeginInvoke queues the update on
            // the control's UI thread without waiting for it.
            BeginInvoke(new Action<int, int,Color>(
                (
                    (signalValue, twinkleSpeed,lampColor) =>
                    {
                        m_Lamp.SignalValue = signalValue;
                        m_Lamp.TwinkleSpeed = twinkleSpeed;

                        // Only the first color slot is replaced; the other slots keep the colors
                        // from SetLampColor.
                        if(lampColor!=Color.Empty)
                        {
                            m_Lamp.LampColor[0] = lampColor;
                        }
                        this.Refresh();
                    }
                )),
                new object[] { _signalValue, _twinkleSpeed, _color });
        }

        public override PropertyPanel GetPropertyPanel()
        {
            if (m_LampPanel == null)
            {
                m_LampPanel = new LampPanel();
            }
            return m_LampPanel;
        }

        public override void SetPropertyPanel()
        {
            // Nothing is done until GetPropertyPanel has created the shared panel.
            if (m_LampPanel == null)
            {
                return;
            }

            m_LampPanel.SetProperty();
        }
    }
}
