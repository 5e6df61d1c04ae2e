// Stands in for the vendored HZH WinForms control set (plain WinForms replacement written
// from the callers in this repo). FrmTips is a small borderless, top-most tip window showing
// one message on a green (success) or red (error) band, placed near the bottom of the owner
// (or in the middle of the screen when the owner is null). With autoClose it closes by itself
// after 3 seconds; a click always closes it. It does not stack several tips, fade or play
// sounds, and has no warning/info kinds.

using System;
using System.Drawing;
using System.Windows.Forms;

namespace SyvaNex.Gui.ThirdParty.HZHControls.Forms
{
    // Note: inside this namespace the simple name "Form" means the sibling namespace
    // SyvaNex.Gui.ThirdParty.HZHControls.Form, so the WinForms type is written out in full.

    /// <summary>A short-lived message window.</summary>
    public class FrmTips : System.Windows.Forms.Form
    {
        /// <summary>How long an auto-closing tip stays, in milliseconds.</summary>
        private const int AutoCloseMs = 3000;

        private readonly Timer _timer = new Timer();

        private FrmTips(string message, Color back)
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            TopMost = true;
            BackColor = back;
            Label label = new Label
            {
                Dock = DockStyle.Fill,
                Text = message ?? "",
                ForeColor = Color.White,
                Font = new Font("Microsoft Sans Serif", 11F),
                TextAlign = ContentAlignment.MiddleCenter,
                Padding = new Padding(12, 0, 12, 0),
            };
            label.Click += (s, e) => Close();
            Controls.Add(label);
            Size measured = TextRenderer.MeasureText(label.Text, label.Font);
            Size = new Size(Math.Max(240, Math.Min(800, measured.Width + 40)), Math.Max(50, measured.Height + 24));
            _timer.Interval = AutoCloseMs;
            _timer.Tick += (s, e) => { _timer.Stop(); Close(); };
        }

        protected override bool ShowWithoutActivation => true;

        /// <summary>Shows a green tip. <paramref name="frm"/> may be null.</summary>
        public static FrmTips ShowTipsSuccess(System.Windows.Forms.Form frm, string strMsg, bool autoClose = true)
        {
            return ShowTips(frm, strMsg, Color.FromArgb(46, 160, 67), autoClose);
        }

        /// <summary>Shows a red tip. <paramref name="frm"/> may be null.</summary>
        public static FrmTips ShowTipsError(System.Windows.Forms.Form frm, string strMsg, bool autoClose = true)
        {
            return ShowTips(frm, strMsg, Color.FromArgb(218, 55, 52), autoClose);
        }

        private static FrmTips ShowTips(System.Windows.Forms.Form owner, string message, Color back, bool autoClose)
        {
            FrmTips tip = new FrmTips(message, back);
            Rectangle area = owner != null && owner.Visible ? owner.Bounds : Screen.PrimaryScreen.WorkingArea;
            int y = owner != null && owner.Visible
                ? area.Bottom - tip.Height - 40
                : area.Y + (area.Height - tip.Height) / 2;
            tip.Location = new Point(area.X + (area.Width - tip.Width) / 2, Math.Max(area.Y, y));
            if (owner != null && owner.Visible)
            {
                tip.Show(owner);
            }
            else
            {
                tip.Show();
            }
            if (autoClose)
            {
                tip._timer.Start();
            }
            return tip;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
