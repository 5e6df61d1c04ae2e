using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml;

namespace SyvaNex.Gui.MainTool
{
    /// <summary>
    /// What the screen asks of every control of its own.
    /// </summary>
    public interface IControlBase
    {
        void Invalidate();
    }

    /// <summary>
    /// A control whose look and visibility may follow a condition.
    /// </summary>
    public interface IConditionEP
    {
    }

    /// <summary>
    /// Base of the controls of a screen. It keeps the back, font and border colours as '|'
    /// colour lists (entry "0" is the colour in use), the font and the border thickness, paints
    /// the background and the border, reads and writes the common XML attributes, and in edit
    /// (drag) mode lets the user move the control and resize it from its lower-right corner
    /// (the last ResizeGrip pixels).
    /// Outside edit mode a click is passed on to OnMouseClickCallBack only when the control is
    /// clickable. The child controls forward their mouse events to the handlers below.
    /// </summary>
    public class ControlBase : UserControl
    {
        public const int ResizeGrip = 8;

        protected Dictionary<string, Color> m_backColorArray = new Dictionary<string, Color>();
        protected Dictionary<string, Color> m_fontColorArray = new Dictionary<string, Color>();
        protected Dictionary<string, Color> m_borderColorArray = new Dictionary<string, Color>();
        protected string m_backColorString = string.Empty;
        protected string m_fontColorString = string.Empty;
        protected string m_borderColorString = string.Empty;
        protected int m_borderThickness = 0;
        protected bool m_isClickable = false;
        protected bool m_dragEnable = false;

        private Point m_mouseDownPoint;
        private Size m_resizeOffset;
        private bool m_moving;
        private bool m_resizing;

        public ControlBase()
        {
            ParseTool.ParseColor(ref m_backColorArray, m_backColorString, "Control");
            ParseTool.ParseColor(ref m_fontColorArray, m_fontColorString, "Black");
            ParseTool.ParseColor(ref m_borderColorArray, m_borderColorString, "Transparent");
        }

        /// <summary>
        /// Reads the element nodeStr of xmlStr and applies the common attributes; the control
        /// reads its own attributes from the element it gets back.
        /// </summary>
        public virtual XmlElement SetXmlConfigration(string xmlStr, string nodeStr)
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml(xmlStr);
            XmlElement node = document.DocumentElement.Name == nodeStr ? document.DocumentElement : (XmlElement)document.DocumentElement.SelectSingleNode(nodeStr);

            if (node.HasAttribute("name"))
            {
                this.Name = node.GetAttribute("name");
            }
            int x, y, width, height, thickness;
            if (int.TryParse(node.GetAttribute("x"), out x) && int.TryParse(node.GetAttribute("y"), out y))
            {
                this.Location = new Point(x, y);
            }
            if (int.TryParse(node.GetAttribute("width"), out width) && int.TryParse(node.GetAttribute("height"), out height))
            {
                this.SetSize(width, height);
            }
            if (int.TryParse(node.GetAttribute("borderThickness"), out thickness))
            {
                m_borderThickness = thickness;
            }
            this.SetBackColor(node.GetAttribute("backColor"));
            this.SetFontColor(node.GetAttribute("fontColor"));
            this.SetBorderColor(node.GetAttribute("borderColor"));
            if (node.GetAttribute("font") != string.Empty)
            {
                this.SetFont(node.GetAttribute("font"));
            }
            return node;
        }

        public virtual string GetXmlConfigration()
        {
            return string.Format("<{0} {1}/>", this.GetType().Name, this.GetXmlContent());
        }

        /// <summary>
        /// The common attributes, as they stand in the element of the control.
        /// </summary>
        public string GetXmlContent()
        {
            return string.Format("name=\"{0}\" x=\"{1}\" y=\"{2}\" width=\"{3}\" height=\"{4}\" backColor=\"{5}\" fontColor=\"{6}\" borderColor=\"{7}\" borderThickness=\"{8}\" font=\"{9}\"",
                SecurityElementEscape(this.Name), this.Left, this.Top, this.Width, this.Height,
                ParseTool.GetParseColorStr(m_backColorArray, "Control"), ParseTool.GetParseColorStr(m_fontColorArray, "Black"),
                this.GetBorderColor(), m_borderThickness, SecurityElementEscape(TypeDescriptor.GetConverter(typeof(Font)).ConvertToInvariantString(this.Font)));
        }

        private static string SecurityElementEscape(string text)
        {
            return System.Security.SecurityElement.Escape(text ?? string.Empty);
        }

        public virtual void SetSize(int width, int height)
        {
            this.Size = new Size(width, height);
        }

        public int GetBorderThickness()
        {
            return m_borderThickness;
        }

        public virtual void SetDragEnable(bool enable)
        {
            m_dragEnable = enable;
            this.Cursor = enable ? Cursors.SizeAll : (m_isClickable ? Cursors.Hand : Cursors.Default);
            this.Invalidate();
        }

        public void SetClickEnable(bool enable)
        {
            m_isClickable = enable;
            if (!m_dragEnable)
            {
                this.Cursor = enable ? Cursors.Hand : Cursors.Default;
            }
        }

        public virtual void SetBackColor(string colorstr)
        {
            m_backColorString = colorstr;
            ParseTool.ParseColor(ref m_backColorArray, colorstr, "Control");
            this.Invalidate();
        }

        public virtual void SetFontColor(string colorstr)
        {
            m_fontColorString = colorstr;
            ParseTool.ParseColor(ref m_fontColorArray, colorstr, "Black");
            this.ForeColor = m_fontColorArray["0"];
        }

        public virtual void SetBorderColor(string colorstr)
        {
            m_borderColorString = colorstr;
            ParseTool.ParseColor(ref m_borderColorArray, colorstr, "Transparent");
            this.Invalidate();
        }

        public virtual string GetBorderColor()
        {
            return ParseTool.GetParseColorStr(m_borderColorArray, "Transparent");
        }

        /// <summary>
        /// A font as "name, size[, style]" (for example "微软雅黑, 10pt").
        /// </summary>
        public virtual void SetFont(string fontstr)
        {
            this.Font = (Font)TypeDescriptor.GetConverter(typeof(Font)).ConvertFromInvariantString(fontstr);
        }

        /// <summary>
        /// Called by the screen's refresh timer, off the UI thread.
        /// </summary>
        public virtual void RefreshTickSub(object state)
        {
        }

        public virtual PropertyPanel GetPropertyPanel()
        {
            return null;
        }

        /// <summary>
        /// Applies the property panel to the control.
        /// </summary>
        public virtual void SetPropertyPanel()
        {
        }

        protected virtual void OnMouseClickCallBack(object sender, MouseEventArgs e)
        {
        }

        public void MouseDownHandler(object sender, MouseEventArgs e) { this.OnMouseDown(ToOwn(sender, e)); }
        public void MouseUpHandler(object sender, MouseEventArgs e) { this.OnMouseUp(ToOwn(sender, e)); }
        public void MouseMoveHandler(object sender, MouseEventArgs e) { this.OnMouseMove(ToOwn(sender, e)); }
        public void MouseClickHandler(object sender, MouseEventArgs e) { this.OnMouseClick(ToOwn(sender, e)); }
        public void MouseLeaveHandler(object sender, EventArgs e) { this.OnMouseLeave(e); }

        /// <summary>
        /// The mouse event of a child, in the coordinates of this control.
        /// </summary>
        private MouseEventArgs ToOwn(object sender, MouseEventArgs e)
        {
            Control child = sender as Control;
            if (child == null || child == this)
            {
                return e;
            }
            Point point = this.PointToClient(child.PointToScreen(e.Location));
            return new MouseEventArgs(e.Button, e.Clicks, point.X, point.Y, e.Delta);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (m_dragEnable && e.Button == MouseButtons.Left)
            {
                m_mouseDownPoint = e.Location;
                m_resizeOffset = new Size(this.Width - e.X, this.Height - e.Y);
                m_resizing = e.X >= this.Width - ResizeGrip && e.Y >= this.Height - ResizeGrip;
                m_moving = !m_resizing;
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (m_dragEnable)
            {
                if (m_moving)
                {
                    this.Location = new Point(this.Left + e.X - m_mouseDownPoint.X, this.Top + e.Y - m_mouseDownPoint.Y);
                }
                else if (m_resizing)
                {
                    this.SetSize(Math.Max(e.X + m_resizeOffset.Width, 1), Math.Max(e.Y + m_resizeOffset.Height, 1));
                }
                else
                {
                    this.Cursor = e.X >= this.Width - ResizeGrip && e.Y >= this.Height - ResizeGrip ? Cursors.SizeNWSE : Cursors.SizeAll;
                }
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            m_moving = m_resizing = false;
            base.OnMouseUp(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (!m_dragEnable && m_isClickable)
            {
                this.OnMouseClickCallBack(this, e);
            }
            base.OnMouseClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (SolidBrush brush = new SolidBrush(m_backColorArray["0"]))
            {
                e.Graphics.FillRectangle(brush, this.ClientRectangle);
            }
            if (m_borderThickness > 0 && m_borderColorArray["0"].A > 0)
            {
                using (Pen pen = new Pen(m_borderColorArray["0"], m_borderThickness) { Alignment = PenAlignment.Inset })
                {
                    e.Graphics.DrawRectangle(pen, 0, 0, this.Width - 1, this.Height - 1);
                }
            }
            base.OnPaint(e);
        }
    }
}
