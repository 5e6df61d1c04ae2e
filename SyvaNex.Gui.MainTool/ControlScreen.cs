/*
 * Builds a screen at run time from its XML file and keeps its controls working. LoadScreen turns
 * each child element of the file's root into a control type of the SyvaNex.Gui.UserControls
 * namespace, places it on the canvas and records it in m_controls. That list is then shared by
 * painting, edit mode, the refresh timer and saving. ResetComponent must run after ConfigFile is
 * set, because it loads the file and starts the timer. The edit check box switches every control
 * into drag mode. A click then selects a control and embeds its property panel on the right.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using SyvaNex.AlmeLor;

namespace SyvaNex.Gui.MainTool
{
    /// <summary>
    /// A screen of controls loaded from its XML file (ConfigFile): each element is a control
    /// of the GUI named by its tag, set up by its own SetXmlConfigration. A timer refreshes the
    /// controls through RefreshTickSub. In edit mode the controls can be dragged and resized,
    /// a click opens the control's property panel beside the screen, Apply hands the panel to
    /// the control and Save writes the screen back to its file.
    /// </summary>
    public class ControlScreen : PageBase
    {
        private readonly Panel m_Canvas_Panel = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.White, Name = "m_Canvas_Panel" };
        private readonly Panel m_Property_Panel = new Panel { Dock = DockStyle.Right, Width = 330, Visible = false, Name = "m_Property_Panel" };
        private readonly FlowLayoutPanel m_Tool_Panel = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 40, Name = "m_Tool_Panel" };
        private readonly CheckBox m_Edit_CheckBox = new CheckBox { Appearance = Appearance.Button, AutoSize = true, Name = "m_Edit_CheckBox" };
        private readonly Button m_Apply_Button = new Button { AutoSize = true, Name = "m_Apply_Button" };
        private readonly Button m_Save_Button = new Button { AutoSize = true, Name = "m_Save_Button" };
        private readonly List<ControlBase> m_controls = new List<ControlBase>();
        private System.Threading.Timer m_refreshTimer;
        private ControlBase m_selected;

        public ControlScreen()
        {
            m_Tool_Panel.Controls.AddRange(new Control[] { m_Edit_CheckBox, m_Apply_Button, m_Save_Button });
            // Docking is laid out in reverse order of addition, so the Fill canvas, added first,
            // gets only the space left by the tool bar on top and the property panel on the right.
            this.Controls.Add(m_Canvas_Panel);
            this.Controls.Add(m_Property_Panel);
            this.Controls.Add(m_Tool_Panel);
            // Raises SetEditMode only when the checked state actually changes, so the assignment
            // inside SetEditMode re-enters at most once.
            m_Edit_CheckBox.CheckedChanged += (s, e) => this.SetEditMode(m_Edit_CheckBox.Checked);
            // With nothing selected, Apply does nothing.
            m_Apply_Button.Click += (s, e) => m_selected?.SetPropertyPanel();
            m_Save_Button.Click += (s, e) => this.SaveScreen();
            m_Canvas_Panel.Paint += Canvas_Paint;
        }

        public IList<ControlBase> ScreenControls => m_controls;

        public override void SetLanguage()
        {
            m_Edit_CheckBox.Text = LanguageHelper.GetString("编辑", "Edit");
            m_Apply_Button.Text = LanguageHelper.GetString("应用", "Apply");
            m_Save_Button.Text = LanguageHelper.GetString("保存", "Save");
        }

        public override void ResetComponent()
        {
            base.ResetComponent();
            this.LoadScreen();
            // The first tick comes 200 ms after loading and then every 200 ms, on a thread-pool
            // thread.
            m_refreshTimer = new System.Threading.Timer(RefreshTick, null, 200, 200);
        }

        public void LoadScreen()
        {
            XmlDocument document = new XmlDocument();
            document.Load(this.ConfigFile);
            foreach (XmlElement element in document.DocumentElement.ChildNodes.OfType<XmlElement>())
            {
                // The tag name must match a class name in this assembly's SyvaNex.Gui.UserControls
                // namespace. Elements that match nothing or are not ControlBase types are logged
                // and skipped, so the rest of the screen still loads.
                Type type = typeof(ControlScreen).Assembly.GetType("SyvaNex.Gui.UserControls." + element.Name);
                if (type == null || !typeof(ControlBase).IsAssignableFrom(type))
                {
                    JPrint.JPrint_Red("SyvaNex/Gui/MainTool", "未知控件: " + element.Name);
                    continue;
                }
                ControlBase control = (ControlBase)Activator.CreateInstance(type);
                m_Canvas_Panel.Controls.Add(control);
                control.SetXmlConfigration(element.OuterXml, element.Name);
                // Starts outside drag mode, with the cursor set by the control's clickable state.
                control.SetDragEnable(false);
                control.MouseClick += Control_MouseClick;
                // The edit frames are painted on the canvas around each control, so the canvas
                // repaints whenever a control is moved or resized.
                control.LocationChanged += (s, e) => m_Canvas_Panel.Invalidate();
                control.SizeChanged += (s, e) => m_Canvas_Panel.Invalidate();
                m_controls.Add(control);
            }
        }

        public void SaveScreen()
        {
            XmlDocument document = new XmlDocument();
            // The whole file is rebuilt from the controls' own XML in list order under a Screen
            // root. It is parsed first, so malformed output throws before the file is overwritten.
            document.LoadXml("<Screen>" + string.Concat(m_controls.Select(c => c.GetXmlConfigration())) + "</Screen>");
            document.Save(this.ConfigFile);
        }

        public void SetEditMode(bool edit)
        {
            m_Edit_CheckBox.Checked = edit;
            foreach (ControlBase control in m_controls)
            {
                control.SetDragEnable(edit);
            }
            // The panel only shows in edit mode and only after a control has been selected;
            // leaving edit mode hides it but keeps the selection.
            m_Property_Panel.Visible = edit && m_selected != null;
            m_Canvas_Panel.Invalidate();
        }

        /// <summary>
        /// In edit mode each control has a frame, with a mark at the corner that resizes it.
        /// </summary>
        private void Canvas_Paint(object sender, PaintEventArgs e)
        {
            if (!m_Edit_CheckBox.Checked)
            {
                return;
            }
            using (Pen pen = new Pen(Color.DodgerBlue) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dash })
            {
                foreach (ControlBase control in m_controls)
                {
                    // Example: bounds (10,10,100,50) inflate to (8,8,104,54), so Right is 112 and
                    // Bottom is 62, and the 8-pixel mark is filled at (108,58), centred on that
                    // corner.
                    Rectangle frame = Rectangle.Inflate(control.Bounds, 2, 2);
                    e.Graphics.DrawRectangle(pen, frame);
                    e.Graphics.FillRectangle(control == m_selected ? Brushes.OrangeRed : Brushes.DodgerBlue, frame.Right - ControlBase.ResizeGrip / 2, frame.Bottom - ControlBase.ResizeGrip / 2, ControlBase.ResizeGrip, ControlBase.ResizeGrip);
                }
            }
        }

        private void Control_MouseClick(object sender, MouseEventArgs e)
        {
            if (m_Edit_CheckBox.Checked)
            {
                this.SelectControl((ControlBase)sender);
            }
        }

        /// <summary>
        /// Shows the property panel of the control, bound to it.
        /// </summary>
        public void SelectControl(ControlBase control)
        {
            // A control with no property panel cannot be selected; the previous selection then
            // stays as it was.
            PropertyPanel panel = control.GetPropertyPanel();
            if (panel == null)
            {
                return;
            }
            m_selected = control;
            // Binds the panel to this control before SetControl, which presumably fills the panel
            // from it. Apply later hands the panel back through SetPropertyPanel.
            panel.m_userControl = control;
            panel.SetLanguage();
            panel.SetControl();
            // Re-parents the panel only when it is not already shown. It must stop being a
            // top-level form before it can be embedded as a child.
            if (panel.Parent != m_Property_Panel)
            {
                m_Property_Panel.Controls.Clear();
                panel.TopLevel = false;
                panel.FormBorderStyle = FormBorderStyle.None;
                panel.Dock = DockStyle.Fill;
                m_Property_Panel.Controls.Add(panel);
            }
            panel.Show();
            m_Property_Panel.Visible = true;
            m_Canvas_Panel.Invalidate();
        }

        private void RefreshTick(object state)
        {
            if (SystemPara.ExitFlag || this.IsDisposed)
            {
                m_refreshTimer?.Dispose();
                return;
            }
            // Iterates over a snapshot, so changes to the list during a tick do not break the
            // loop. Controls without a window handle are skipped.
            foreach (ControlBase control in m_controls.ToArray())
            {
                try
                {
                    if (control.IsHandleCreated)
                    {
                        control.RefreshTickSub(state);
                    }
                }
                catch (Exception ex)
                {
                    // Logs a failing control and goes on, so one error does not stop the refresh
                    // of the others.
                    JPrint.JPrint_Red("SyvaNex/Gui/MainTool", ex.ToString());
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_refreshTimer?.Dispose();
                // A property panel is shared by every control of its kind: it outlives the screen.
                m_Property_Panel.Controls.Clear();
            }
            base.Dispose(disposing);
        }
    }
}
