/*
 * Drives a Bottle from four digital level switches and saves them with its other settings.
 * SetXmlConfigration reads the switch names and inversion flags from the node after the base has
 * read its own attributes. GetXmlConfigration writes them back along with the bottle's colours,
 * direction, number and title. RefreshTickSub reads the switches highest first, turns them into a
 * level from 0 to 4 and, when the level changes, posts it to the UI thread to set the inner
 * bottle's value. A single BottleDPanel, held in a static field, is shared by every BottleD.
 */
using System;
using System.Xml;

using SyvaNex.AlmeLor;
using SyvaNex.Gui.MainTool;

namespace SyvaNex.Gui.UserControls
{
    /// <summary>
    /// Direction of a bottle, as the property panels list it.
    /// </summary>
    public enum DirectionKind
    {
        UP = 0,
        DOWN = 1,
    }

    /// <summary>
    /// A bottle driven by four digital level switches, HH, H, L and LL. A switch shows liquid
    /// when it reads 1, or 0 when its signal is inverted; the level is the highest switch that
    /// shows liquid (LL 1, L 2, H 3, HH 4, none 0) on a bottle of 4. Colours, direction, number,
    /// title, size and edit mode are those of Bottle.
    /// </summary>
    public class BottleD : Bottle
    {
        /// <summary>
        /// Created on first request by GetPropertyPanel and then shared by all BottleD instances;
        /// SetPropertyPanel does nothing until it exists.
        /// </summary>
        public static BottleDPanel m_BottleDPanel = null;

        /// <summary>
        /// Indexes into m_points and m_inverted in scan order. HH is read first, so it wins when
        /// several switches show liquid.
        /// </summary>
        private const int HH = 0, H = 1, L = 2, LL = 3;

        /// <summary>
        /// Kernel digital point number for each switch; -1 means no IO is assigned, and the switch
        /// is skipped when reading.
        /// </summary>
        private readonly int[] m_points = { -1, -1, -1, -1 };
        private readonly bool[] m_inverted = new bool[4];
        /// <summary>
        /// The last level shown. -1 differs from every computed level (0 to 4), so the first tick
        /// after creation or loading always pushes a value.
        /// </summary>
        private int m_level = -1;

        public BottleD()
        {
            // The inner bottle's maximum is 4, one step per switch.
            this.SetMaxValue("4");
        }

        public override XmlElement SetXmlConfigration(string xmlStr, string nodeStr)
        {
            XmlElement node = base.SetXmlConfigration(xmlStr, nodeStr);

            this.SetValueIO_HH(node.GetAttribute("ioHH"));
            this.SetValueIO_H(node.GetAttribute("ioH"));
            this.SetValueIO_L(node.GetAttribute("ioL"));
            this.SetValueIO_LL(node.GetAttribute("ioLL"));
            this.SetSignal_HH(node.GetAttribute("signalHH"));
            this.SetSignal_H(node.GetAttribute("signalH"));
            this.SetSignal_L(node.GetAttribute("signalL"));
            this.SetSignal_LL(node.GetAttribute("signalLL"));
            // Set after the base call, so 4 is the maximum in force whatever the base read.
            // m_level is reset so that the next tick redraws.
            this.SetMaxValue("4");
            m_level = -1;

            return node;
        }

        public override string GetXmlConfigration()
        {
            string strItemPros = string.Empty;

            // Names are written rather than point numbers, so they are looked up again on load; an
            // unassigned switch writes an empty name.
            strItemPros += string.Format(" ioHH=\"{0}\" ioH=\"{1}\" ioL=\"{2}\" ioLL=\"{3}\"", GetValueIO_HH(), GetValueIO_H(), GetValueIO_L(), GetValueIO_LL());
            strItemPros += string.Format(" signalHH=\"{0}\" signalH=\"{1}\" signalL=\"{2}\" signalLL=\"{3}\"", GetSignal_HH(), GetSignal_H(), GetSignal_L(), GetSignal_LL());
            strItemPros += string.Format(" liquidColor=\"{0}\"", GetLiquidColor());
            strItemPros += string.Format(" bottleColor=\"{0}\"", GetBottleColor());
            strItemPros += string.Format(" mouthColor=\"{0}\"", GetMouthColor());
            strItemPros += string.Format(" direction=\"{0}\"", GetDirection().ToString());
            strItemPros += string.Format(" bottleNO=\"{0}\"", GetBottleNO());
            strItemPros += string.Format(" bottleTitle=\"{0}\"", GetBottleTitle());

            // The element name, the base content and these attributes form one self-closing
            // BottleD element.
            return string.Format("<BottleD {0} {1}/>", base.GetXmlContent(), strItemPros);
        }

        private void SetSwitch(int index, string iostr)
        {
            // A blank name gives -1; any other name is looked up among the kernel's digital
            // points.
            m_points[index] = iostr.Trim() != string.Empty ? JSeqCon.JIO_Find_Point(IO_TYPE.IO_D, iostr.Trim()) : -1;
        }

        private string GetSwitch(int index)
        {
            return m_points[index] >= 0 ? JSeqCon.JDigital_Get_Name(m_points[index]) : string.Empty;
        }

        public void SetValueIO_HH(string iostr) { SetSwitch(HH, iostr); }
        public void SetValueIO_H(string iostr) { SetSwitch(H, iostr); }
        public void SetValueIO_L(string iostr) { SetSwitch(L, iostr); }
        public void SetValueIO_LL(string iostr) { SetSwitch(LL, iostr); }
        public string GetValueIO_HH() { return GetSwitch(HH); }
        public string GetValueIO_H() { return GetSwitch(H); }
        public string GetValueIO_L() { return GetSwitch(L); }
        public string GetValueIO_LL() { return GetSwitch(LL); }

        /// <summary>
        /// "True" inverts the switch: 0 then shows liquid.
        /// </summary>
        public void SetSignal_HH(string boolstr) { m_inverted[HH] = boolstr.ToLower() == "true"; }
        public void SetSignal_H(string boolstr) { m_inverted[H] = boolstr.ToLower() == "true"; }
        public void SetSignal_L(string boolstr) { m_inverted[L] = boolstr.ToLower() == "true"; }
        public void SetSignal_LL(string boolstr) { m_inverted[LL] = boolstr.ToLower() == "true"; }
        public bool GetSignal_HH() { return m_inverted[HH]; }
        public bool GetSignal_H() { return m_inverted[H]; }
        public bool GetSignal_L() { return m_inverted[L]; }
        public bool GetSignal_LL() { return m_inverted[LL]; }

        public override void RefreshTickSub(object state)
        {
            int level = 0;
            // The loop stops at the first switch, from HH down to LL, that shows liquid, and 4 - i
            // gives HH 4, H 3, L 2, LL 1. Example: with L reading 1 and H reading 0, both not
            // inverted, HH and H are passed over and L gives 4 - 2 = 2. With no switch showing
            // liquid the level stays 0.
            for (int i = HH; i <= LL && level == 0; i++)
            {
                // A switch shows liquid when (read == 1) differs from its inverted flag: it reads
                // 1 and is not inverted, or reads 0 and is inverted.
                if (m_points[i] >= 0 && (JSeqCon.JDigital_Read(m_points[i]) == 1) != m_inverted[i])
                {
                    level = 4 - i;
                }
            }
            // An unchanged level returns early, so the UI thread is posted to only on a change.
            if (level == m_level)
            {
                return;
            }
            m_level = level;
            // BeginInvoke queues the update on the thread that owns the control and returns
            // without waiting. The level travels as an argument, so the lambda does not read
            // m_level later.
            BeginInvoke(new Action<int>(value =>
            {
                this.m_ucBottle.Value = value;
                this.Refresh();
            }), level);
        }

        public override PropertyPanel GetPropertyPanel()
        {
            if (m_BottleDPanel == null)
            {
                m_BottleDPanel = new BottleDPanel();
            }

            return m_BottleDPanel;
        }

        public override void SetPropertyPanel()
        {
            if (m_BottleDPanel == null)
            {
                return;
            }

            // Writes the panel's editors into the control that the panel holds in m_userControl.
            m_BottleDPanel.SetProperty();
        }
    }
}
