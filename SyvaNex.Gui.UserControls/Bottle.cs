/*
 * Wraps a third-party bottle gauge (UCBottle) in a ControlBase so that it can be set up from XML,
 * saved back to XML, and driven by IO points. SetXmlConfigration passes each attribute to a
 * setter. The setters turn IO point names into addresses and parse colour strings into
 * dictionaries keyed "0", and GetXmlConfigration writes the same attribute names back out.
 * RefreshTickSub polls the value point and the alarm point. Only when either reading has changed
 * does it post the new level and liquid colour to the UI thread with BeginInvoke. One static
 * property panel is shared by every bottle.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

using SyvaNex.Gui.ThirdParty.HZHControls.Controls;

using SyvaNex.AlmeLor;
using SyvaNex.Gui.MainTool;

namespace SyvaNex.Gui.UserControls
{
    public class Bottle : SyvaNex.Gui.MainTool.ControlBase, SyvaNex.Gui.MainTool.IControlBase
    {
        /// <summary>
        /// Shared by all Bottle instances and created lazily by GetPropertyPanel. Until that first
        /// call, SetPropertyPanel does nothing.
        /// </summary>
        public static BottlePanel m_BottlePanel = null;

        /// <summary>
        /// An address of -1 means no point is bound. RefreshTickSub exits at once when the value
        /// address is negative, and it reads the alarm only when its address is zero or more.
        /// </summary>
        private IO_TYPE Type_ValueIO;
        private int Address_ValueIO = -1;
        private int Address_D_AlarmIO = -1;

        /// <summary>
        /// These are the readings from the previous tick, used to detect changes. They start at 0,
        /// so a point that reads 0 on the first tick causes no redraw.
        /// </summary>
        private int m_Value = 0;
        private int m_LastValue = 0;
        private int m_Alarm = 0;
        private int m_LastAlarm = 0;

        /// <summary>  
        /// 液体颜色数组  
        /// </summary> 
        public Dictionary<string, Color> _liquidColorArray = new Dictionary<string, Color>();

        /// <summary>  
        /// 瓶子颜色数组  
        /// </summary> 
        public Dictionary<string, Color> _bottleColorArray = new Dictionary<string, Color>();

        /// <summary>  
        /// 瓶口颜色数组  
        /// </summary> 
        public Dictionary<string, Color> _mouthColorArray = new Dictionary<string, Color>();

        protected SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCBottle m_ucBottle;

        /// <summary>
        /// Colour strings exactly as configured, so that the getters return the original text
        /// instead of rebuilding it from the parsed dictionaries.
        /// </summary>
        private string m_bottleColorString = string.Empty;
        private string m_liquidColorString = string.Empty;
        private string m_mouthColorString = string.Empty;

        public Bottle()
        {
            // These styles are applied before InitializeComponent creates the child gauge.
            this.SetStyle(ControlStyles.UserPaint
                         | ControlStyles.Opaque
                         | ControlStyles.ResizeRedraw
                         | ControlStyles.UserMouse
                         | ControlStyles.SupportsTransparentBackColor   //transparency
                         | ControlStyles.AllPaintingInWmPaint, true);             //Turn off the background redraw
            this.InitializeComponent();
            // The child gauge covers almost the whole control, so its mouse events are forwarded
            // to the base handlers. Without this, clicks and drags over the gauge would never
            // reach the base logic.
            m_ucBottle.MouseDown += base.MouseDownHandler;
            m_ucBottle.MouseUp += base.MouseUpHandler;
            m_ucBottle.MouseMove += base.MouseMoveHandler;
            m_ucBottle.MouseClick += base.MouseClickHandler;
            m_ucBottle.MouseLeave += base.MouseLeaveHandler;
        }

        protected override void OnMouseClickCallBack(object sender, MouseEventArgs e)
        {
            // Clicking does something only in simulation mode.
            if (JSeqCon.JSystem_Get_Simulation())
            {  //模拟
                string error = string.Empty;
                // In simulation, a click writes the input; the point's name titles the dialog.
                SyvaNex.Gui.MainTool.JSeqCon2.JIO_Write(this, Address_ValueIO, Type_ValueIO, GetValueIO(), ref error);
            }
        }

        public override System.Xml.XmlElement SetXmlConfigration(string xmlStr, string nodeStr)
        {
            XmlElement node = base.SetXmlConfigration(xmlStr, nodeStr);

            // The value point is resolved first because, in simulation mode, whether clicking is
            // enabled depends on the resulting address.
            SetValueIO(node.GetAttribute("valueIO"));
            SetAlarmIO(node.GetAttribute("alarmIO"));

            SetLiquidColor(node.GetAttribute("liquidColor"));
            SetBottleColor(node.GetAttribute("bottleColor"));
            SetMouthColor(node.GetAttribute("mouthColor"));

            this.SetMaxValue(node.GetAttribute("maxValue"));
            this.SetDirection(node.GetAttribute("direction"));
            this.SetBottleNO(node.GetAttribute("bottleNO"));
            this.SetBottleTitle(node.GetAttribute("bottleTitle"));
            // Re-applies the 40-pixel minimum and re-positions the child gauge inside the border.
            this.SetSize(this.Width, this.Height);

            if (JSeqCon.JSystem_Get_Simulation())
            {  //模拟

                if (Address_ValueIO >= 0)
                {
                    this.SetClickEnable(true);
                }
                else
                {
                    this.SetClickEnable(false);
                }
            }

            // Redraws once with all loaded settings. Live values arrive later through
            // RefreshTickSub.
            BottleRefresh();

            return node;
        }
        public override string GetXmlConfigration()
        {
            string strItemPros = string.Empty;

            strItemPros += string.Format(" valueIO=\"{0}\"", GetValueIO());
            strItemPros += string.Format(" alarmIO=\"{0}\"", GetAlarmIO());

            strItemPros += string.Format(" liquidColor=\"{0}\"", GetLiquidColor());
            strItemPros += string.Format(" bottleColor=\"{0}\"", GetBottleColor());
            strItemPros += string.Format(" mouthColor=\"{0}\"", GetMouthColor());

            strItemPros += string.Format(" maxValue=\"{0}\"", GetMaxValue().ToString());
            strItemPros += string.Format(" direction=\"{0}\"", GetDirection().ToString());
            strItemPros += string.Format(" bottleNO=\"{0}\"", GetBottleNO());
            strItemPros += string.Format(" bottleTitle=\"{0}\"", GetBottleTitle());

            // The attribute names match those read in SetXmlConfigration, so saving and reloading
            // restores the same settings.
            return string.Format("<Bottle {0} {1}/>", base.GetXmlContent(), strItemPros);
        }

        public override void SetSize(int width, int height)
        {
            // The size is clamped to at least 40 by 40. For example, with a border thickness of 0
            // (treated as 1) on a 100 by 80 control, the gauge is placed at (1,1) with a size of
            // 98 by 78.
            if (width < 40)
            {
                width = 40;
            }
            if (height < 40)
            {
                height = 40;
            }
            base.SetSize(width, height);

            int borderThickness = this.GetBorderThickness() > 0 ? this.GetBorderThickness() : 1;
            m_ucBottle.Location = new Point(borderThickness, borderThickness);
            m_ucBottle.Size = new Size(this.Width - borderThickness * 2, this.Height - borderThickness * 2);
        }

        public override void SetDragEnable(bool enable)
        {
            if (enable)
            {
                // While dragging is enabled, the gauge is undocked and inset by hand so the border
                // stays visible. Otherwise it is docked to fill the control.
                m_ucBottle.Dock = DockStyle.None;
                SetSize(this.Width, this.Height);
            }
            else
            {
                m_ucBottle.Dock = DockStyle.Fill;
            }

            base.SetDragEnable(enable);
        }

        public override void SetBackColor(string colorstr)
        {
            base.SetBackColor(colorstr);

            // The base parser stores the primary colour under key "0", and only that entry is
            // passed on to the gauge.
            m_ucBottle.BackColor = this.m_backColorArray["0"];
        }

        public override void SetFontColor(string colorstr)
        {
            base.SetFontColor(colorstr);

            m_ucBottle.ForeColor = this.m_fontColorArray["0"];
        }

        public override void SetFont(string fontstr)
        {
            base.SetFont(fontstr);

            m_ucBottle.Font = this.Font;
        }

        public void SetValueIO(string valueiostr)
        {
            // An empty name clears the binding and disables clicking in any mode. A non-empty name
            // fills in both the address and the type by ref, and clicking is enabled only in
            // simulation mode when the lookup gives an address of zero or more.
            if (valueiostr != "")
            {
                valueiostr = valueiostr.Trim();
                JSeqCon.JIO_Find(ref this.Address_ValueIO, ref this.Type_ValueIO, valueiostr);

                if (JSeqCon.JSystem_Get_Simulation())
                {  //模拟
                    if(Address_ValueIO >= 0)
                    {
                        this.SetClickEnable(true);
                    }
                    else
                    {
                        this.SetClickEnable(false);
                    }
                }
            }
            else
            {
                this.Address_ValueIO = -1;
                this.SetClickEnable(false);
            }
        }
        public string GetValueIO()
        {
            // The name is looked up according to the point's type. An unbound point or an unknown
            // type returns an empty string, so the saved XML contains valueIO="".
            if (Address_ValueIO >= 0 && Type_ValueIO == IO_TYPE.Digital)
            {
                return JSeqCon.JDigital_Get_Name(Address_ValueIO);
            }
            else if (Address_ValueIO >= 0 && Type_ValueIO == IO_TYPE.Analog)
            {
                return JSeqCon.JAnalog_Get_Name(Address_ValueIO);
            }
            else
            {
                return string.Empty;
            }
        }

        public void SetAlarmIO(string alarmiostr)
        {
            if (alarmiostr != "")
            {
                alarmiostr = alarmiostr.Trim();
                // The alarm is always looked up as a digital point.
                this.Address_D_AlarmIO = JSeqCon.JIO_Find_Point(IO_TYPE.Digital, alarmiostr);
            }
            else
            {
                this.Address_D_AlarmIO = -1;
            }
        }
        public string GetAlarmIO()
        {
            if (Address_D_AlarmIO >= 0)
            {
                return JSeqCon.JDigital_Get_Name(this.Address_D_AlarmIO);
            }

            return string.Empty;
        }

        public void SetLiquidColor(string colorstr)
        {
            // The colour is re-parsed when the text changes, and always when it is empty, so that
            // the default "#03A9F3" is applied again. Only entry "0" is pushed to the gauge.
            if (m_liquidColorString != colorstr || colorstr == string.Empty)
            {
                m_liquidColorString = colorstr;
                //液体颜色数组 
                ParseTool.ParseColor(ref this._liquidColorArray, this.m_liquidColorString, "#03A9F3");
                m_ucBottle.LiquidColor = this._liquidColorArray["0"];
            }
        }
        public string GetLiquidColor()
        {
            // Returns the configured text when there is one. Otherwise it serialises the parsed
            // dictionary against the same default.
            if(m_liquidColorString != string.Empty)
            {
                return m_liquidColorString;
            }

            return ParseTool.GetParseColorStr(_liquidColorArray, "#03A9F3");
        }

        public void SetBottleColor(string colorstr)
        {
            // Works the same way as the liquid colour, with a default of "#C0C0C0".
            if (m_bottleColorString != colorstr || colorstr == string.Empty)
            {
                m_bottleColorString = colorstr;
                //瓶子颜色数组 
                ParseTool.ParseColor(ref this._bottleColorArray, this.m_bottleColorString, "#C0C0C0");
                m_ucBottle.BottleColor = this._bottleColorArray["0"];
            }
        }
        public string GetBottleColor()
        {
            if (m_bottleColorString != string.Empty)
            {
                return m_bottleColorString;
            }

            return ParseTool.GetParseColorStr(_bottleColorArray, "#C0C0C0");
        }

        public void SetMouthColor(string colorstr)
        {
            // Works the same way as the liquid colour, with a default of "#696969".
            if (m_mouthColorString != colorstr || colorstr == string.Empty)
            {
                m_mouthColorString = colorstr;
                //瓶口颜色数组 
                ParseTool.ParseColor(ref this._mouthColorArray, this.m_mouthColorString, "#696969");
                m_ucBottle.BottleMouthColor = this._mouthColorArray["0"];
            }
        }
        public string GetMouthColor()
        {
            if (m_mouthColorString != string.Empty)
            {
                return m_mouthColorString;
            }

            return ParseTool.GetParseColorStr(_mouthColorArray, "#696969");
        }

        public void SetBottleNO(string bottlenostr)
        {
            this.m_ucBottle.NO = bottlenostr;
        }
        public string GetBottleNO()
        {
            return this.m_ucBottle.NO;
        }

        public void SetBottleTitle(string titlestr)
        {
            this.m_ucBottle.Title = titlestr;
        }
        public string GetBottleTitle()
        {
            return this.m_ucBottle.Title;
        }

        public void SetDirection(string directionstr)
        {
            // The match ignores case. Any text other than "up" or "down", including an empty
            // attribute, leaves the current direction unchanged.
            switch (directionstr.ToLower())
            {
                case "up":
                    this.m_ucBottle.Direction = Direction.Up;
                    return;
                case "down":
                    this.m_ucBottle.Direction = Direction.Down;
                    return;
            } 
        }
        public Direction GetDirection()
        {
            return this.m_ucBottle.Direction;
        }

        public void SetMaxValue(string maxvaluestr)
        {
            int value = 100;
            // If parsing fails, the gauge's maximum is left as it is (100 from InitializeComponent
            // unless changed). For example, "abc" keeps 100, while "250" sets 250.
            if (Int32.TryParse(maxvaluestr, out value))
            {
                this.m_ucBottle.MaxValue = value;
            }
        }
        public int GetMaxValue()
        {
            // The gauge stores its maximum as a decimal, and the cast drops any fractional part.
            return (int)this.m_ucBottle.MaxValue;
        }

        public void BottleRefresh()
        {
            this.m_ucBottle.Refresh();
        }

        public override void RefreshTickSub(object state)
        {
            // Results are posted with BeginInvoke rather than set directly, so this method is
            // written to run away from the UI thread.
            if(Address_ValueIO < 0)
            {
                return;
            }

            bool refresh = false;
            if (this.Type_ValueIO == IO_TYPE.Digital)
            {
                m_Value = JSeqCon.JDigital_Read(Address_ValueIO);
            }
            else if(this.Type_ValueIO == IO_TYPE.Analog)
            {
                double analogValue = JSeqCon.JAnalog_Read(Address_ValueIO);

                // Analog readings are truncated toward zero. For example, 42.9 becomes 42 and -0.5
                // becomes 0.
                m_Value = (int)analogValue;
            }

            if (Address_D_AlarmIO >= 0)
            {
                m_Alarm = JSeqCon.JDigital_Read(Address_D_AlarmIO);
            }

            // A change in either the level or the alarm state triggers one redraw. For example,
            // the value staying at 50 while the alarm goes from 0 to 1 still refreshes, so the
            // liquid turns red.
            if(m_Value != m_LastValue || m_Alarm != m_LastAlarm)
            {
                refresh = true;
                m_LastValue = m_Value;
                m_LastAlarm = m_Alarm;
            }

            if (refresh)
            {
                int value = m_Value;

                Color color = SystemColors.Control;
                // Any alarm reading above 0 shows the liquid in red. Otherwise the configured
                // liquid colour from entry "0" is used, and the initial Control colour is always
                // overwritten.
                if(m_Alarm > 0)
                {
                    color = Color.Red;
                }
                else
                {
                    color = this._liquidColorArray["0"];
                }

                // The level and colour are passed in as arguments, so the UI update uses this
                // tick's values even if a later tick changes the fields first.
                BeginInvoke(new Action<int, Color>((int level, Color liquidColor) =>
                {
                    this.m_ucBottle.Value = level;
                    this.m_ucBottle.LiquidColor = liquidColor;
                    this.Refresh();
                }), value, color);
            }
        }

        public override PropertyPanel GetPropertyPanel()
        {
            // The panel is created on first use and then reused for every bottle.
            if (m_BottlePanel == null)
            {
                m_BottlePanel = new BottlePanel();
            }

            return m_BottlePanel;
        }

        public override void SetPropertyPanel()
        {
            if (m_BottlePanel == null)
            {
                return;
            }

            m_BottlePanel.SetProperty();
        }

        /// <summary>
        /// The gauge's starting values match the setters' defaults: a silver bottle, a mouth of
        /// grey 105, liquid equal to "#03A9F3", and a maximum of 100.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_ucBottle = new UCBottle();
            this.SuspendLayout();
            // 
            // m_ucBottle
            // 
            this.m_ucBottle.BottleColor = System.Drawing.Color.Silver;
            this.m_ucBottle.BottleMouthColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
            this.m_ucBottle.Direction = SyvaNex.Gui.ThirdParty.HZHControls.Controls.Direction.Up;
            this.m_ucBottle.LiquidColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(169)))), ((int)(((byte)(243)))));
            this.m_ucBottle.Location = new System.Drawing.Point(3, 3);
            this.m_ucBottle.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.m_ucBottle.Name = "m_ucBottle";
            this.m_ucBottle.NO = null;
            this.m_ucBottle.Size = new System.Drawing.Size(158, 206);
            this.m_ucBottle.TabIndex = 0;
            this.m_ucBottle.Title = "瓶子1";
            this.m_ucBottle.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // Bottle
            // 
            this.Controls.Add(m_ucBottle);
            this.Margin = new Padding(0);
            this.Name = "Bottle";
            this.Size = new Size(164, 212);
            this.ResumeLayout(false);
        }
    }
}
