// Stands in for the vendored HZH WinForms control set (plain WinForms replacement written
// from the callers in this repo). FrmWithTitle is a borderless Form with a 60-pixel title bar
// (Title text and, with IsShowCloseBtn, a close button) and a 1-pixel line under it, so child
// controls start at y = 61. Dragging the title bar moves the window. It does not resize by
// its edges, has no maximize/minimize buttons and no shadow.

using System;
using System.Drawing;
using System.Windows.Forms;
using SyvaNex.Gui.ThirdParty.HZHControls.Controls;

namespace SyvaNex.Gui.ThirdParty.HZHControls.Forms
{
    // Note: inside this namespace the simple name "Form" means the sibling namespace
    // SyvaNex.Gui.ThirdParty.HZHControls.Form, so the WinForms type is written out in full.

    /// <summary>A borderless window with a title bar.</summary>
    public class FrmWithTitle : System.Windows.Forms.Form
    {
        private readonly Panel _titleBar = new Panel();
        private readonly Label _titleLabel = new Label();
        private readonly Label _closeBtn = new Label();
        private Point _dragStart;
        private bool _dragging;

        public FrmWithTitle()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterParent;
            BackColor = Color.White;
            ShowInTaskbar = false;
            Size = new Size(400, 300);

            _titleBar.Dock = DockStyle.Top;
            _titleBar.Height = 60;
            _titleBar.BackColor = Color.White;
            _titleLabel.Dock = DockStyle.Fill;
            _titleLabel.TextAlign = ContentAlignment.MiddleCenter;
            _titleLabel.Font = new Font("Microsoft Sans Serif", 14F);
            _titleLabel.ForeColor = Color.FromArgb(66, 66, 66);
            _closeBtn.Dock = DockStyle.Right;
            _closeBtn.Width = 50;
            _closeBtn.Text = "\u00D7";
            _closeBtn.Font = new Font("Microsoft Sans Serif", 18F);
            _closeBtn.ForeColor = Color.FromArgb(120, 120, 120);
            _closeBtn.TextAlign = ContentAlignment.MiddleCenter;
            _closeBtn.Cursor = Cursors.Hand;
            _closeBtn.Visible = false;
            _closeBtn.Click += (s, e) => Close();
            _titleBar.Controls.Add(_titleLabel);
            _titleBar.Controls.Add(_closeBtn);
            foreach (Control c in new Control[] { _titleBar, _titleLabel })
            {
                c.MouseDown += TitleMouseDown;
                c.MouseMove += TitleMouseMove;
                c.MouseUp += (s, e) => _dragging = false;
            }

            // Docking handles the control with the highest index first, so the title bar (added
            // last) takes the top edge and the line sits under it.
            UCSplitLine_H line = new UCSplitLine_H { Dock = DockStyle.Top };
            Controls.Add(line);
            Controls.Add(_titleBar);
        }

        /// <summary>Text in the title bar (also used as the window caption).</summary>
        public string Title
        {
            get => _titleLabel.Text;
            set
            {
                _titleLabel.Text = value ?? "";
                Text = _titleLabel.Text;
            }
        }

        /// <summary>Shows the close button at the right of the title bar.</summary>
        public bool IsShowCloseBtn
        {
            get => _closeBtn.Visible;
            set => _closeBtn.Visible = value;
        }

        private void TitleMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _dragging = true;
                _dragStart = Cursor.Position;
            }
        }

        private void TitleMouseMove(object sender, MouseEventArgs e)
        {
            if (!_dragging)
            {
                return;
            }
            Point now = Cursor.Position;
            Location = new Point(Location.X + now.X - _dragStart.X, Location.Y + now.Y - _dragStart.Y);
            _dragStart = now;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen p = new Pen(Color.FromArgb(200, 200, 200)))
            {
                e.Graphics.DrawRectangle(p, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
            }
        }
    }
}
