// Stands in for the vendored HZH WinForms control set (plain WinForms replacement written
// from the callers in this repo). UCSplitLine_H and UCSplitLine_V are thin divider lines: a
// control that only shows its BackColor (1 pixel high or wide by default, usually docked).
// They do nothing else.

using System.Drawing;
using System.Windows.Forms;

namespace SyvaNex.Gui.ThirdParty.HZHControls.Controls
{
    /// <summary>A horizontal divider line painted in BackColor.</summary>
    public class UCSplitLine_H : Control
    {
        public UCSplitLine_H()
        {
            SetStyle(ControlStyles.Selectable, false);
            BackColor = Color.FromArgb(232, 232, 232);
            Size = new Size(100, 1);
            TabStop = false;
        }
    }

    /// <summary>A vertical divider line painted in BackColor.</summary>
    public class UCSplitLine_V : Control
    {
        public UCSplitLine_V()
        {
            SetStyle(ControlStyles.Selectable, false);
            BackColor = Color.FromArgb(232, 232, 232);
            Size = new Size(1, 100);
            TabStop = false;
        }
    }
}
